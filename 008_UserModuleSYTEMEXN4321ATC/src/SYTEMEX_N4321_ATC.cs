/*
 * Turns presses and value changes on a module's inputs into text commands sent through a SyteMex
 * device object, and turns that library's connection and status events into feedback outputs.
 * LogosSplusInitialize builds the signals and binds the input handlers. LogosSimplSharpInitialize
 * creates the device object. FunctionMain copies the IP parameter into ADDR, schedules a short
 * wait that sets READY, and subscribes to two static device events. A CONNECT press calls Init
 * with ADDR, PORT and POLLTIME, but only once READY is 1, and a CONNECT release stops the device.
 * Because the status events are static, each subscribed instance receives every raised event and
 * keeps only those whose IP equals its ADDR; it then writes an output only when the new value
 * differs from the current one.
 */
using System;
using Crestron.SimplSharp;
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;
using SyteMex;
namespace UserModule_SYTEMEX_N4321_ATC
{
    /// <summary>
    /// Module for one N4321 ATC unit. Push and change inputs become text commands on a shared
    /// PELSABEX_Device, and status events filtered by IP drive the feedback outputs.
    /// </summary>
    public class UserModuleClass_SYTEMEX_N4321_ATC : SplusObject
    {
        /// <summary>
        /// Static, so one lock serves every instance of this module in the program. Only
        /// FunctionMain enters it, once around each of the two event subscriptions, and leaves it
        /// in a finally block so a throwing subscription still releases it.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        
        
        
        /// <summary>
        /// Digital input indexes 0 to 15. LogosSplusInitialize files each input in
        /// m_DigitalInputList under its number, so the number is the signal's key in that list.
        /// </summary>
        const uint CONNECT__DigitalInput__ = 0;
        const uint TX_ENABLE__DigitalInput__ = 1;
        const uint TX_DISABLE__DigitalInput__ = 2;
        const uint RX_ENABLE__DigitalInput__ = 3;
        const uint RX_DISABLE__DigitalInput__ = 4;
        const uint RX_MUTE_ON__DigitalInput__ = 5;
        const uint RX_MUTE_OFF__DigitalInput__ = 6;
        const uint RX_UNICAST_ON__DigitalInput__ = 7;
        const uint RX_UNICAST_OFF__DigitalInput__ = 8;
        const uint RELAY_1_ON__DigitalInput__ = 9;
        const uint RELAY_1_OFF__DigitalInput__ = 10;
        const uint RELAY_2_ON__DigitalInput__ = 11;
        const uint RELAY_2_OFF__DigitalInput__ = 12;
        const uint PORT_ON__DigitalInput__ = 13;
        const uint PORT_OFF__DigitalInput__ = 14;
        const uint REBOOT__DigitalInput__ = 15;
        /// <summary>
        /// Analog and string inputs share one numbering. The seven analog inputs take 0 to 6 and
        /// the two string inputs continue at 7 and 8, each filed in its own list under that number.
        /// </summary>
        const uint SET_STREAM__AnalogSerialInput__ = 0;
        const uint VOLUME_L__AnalogSerialInput__ = 1;
        const uint VOLUME_R__AnalogSerialInput__ = 2;
        const uint AUDIO_GAIN_L__AnalogSerialInput__ = 3;
        const uint AUDIO_GAIN_R__AnalogSerialInput__ = 4;
        const uint LINE_OUT_L__AnalogSerialInput__ = 5;
        const uint LINE_OUT_R__AnalogSerialInput__ = 6;
        const uint CUSTOMCOMMAND__AnalogSerialInput__ = 7;
        const uint DYNAMIC_IP_ADDRESS__AnalogSerialInput__ = 8;
        /// <summary>
        /// Digital outputs take 0 to 15 and are filed in m_DigitalOutputList under these keys.
        /// </summary>
        const uint CONNECTED__DigitalOutput__ = 0;
        const uint TX_ENABLE_FB__DigitalOutput__ = 1;
        const uint TX_DISABLE_FB__DigitalOutput__ = 2;
        const uint RX_ENABLE_FB__DigitalOutput__ = 3;
        const uint RX_DISABLE_FB__DigitalOutput__ = 4;
        const uint RXMUTE_ON_FB__DigitalOutput__ = 5;
        const uint RXMUTE_OFF_FB__DigitalOutput__ = 6;
        const uint RX_UNICAST_ON_FB__DigitalOutput__ = 7;
        const uint RX_UNICAST_OFF_FB__DigitalOutput__ = 8;
        const uint RELAY_1_ON_FB__DigitalOutput__ = 9;
        const uint RELAY_1_OFF_FB__DigitalOutput__ = 10;
        const uint RELAY_2_ON_FB__DigitalOutput__ = 11;
        const uint RELAY_2_OFF_FB__DigitalOutput__ = 12;
        const uint GPI_LEVEL_HIGH_FB__DigitalOutput__ = 13;
        const uint GPI_LEVEL_LOW_FB__DigitalOutput__ = 14;
        const uint PORT_FB__DigitalOutput__ = 15;
        /// <summary>
        /// As with the inputs, analog and string outputs share one sequence: the seven analog
        /// feedbacks take 0 to 6, then the five string outputs take 7 to 11.
        /// </summary>
        const uint OUTPUT_STREAM_FB__AnalogSerialOutput__ = 0;
        const uint VOLUME_L_FB__AnalogSerialOutput__ = 1;
        const uint VOLUME_R_FB__AnalogSerialOutput__ = 2;
        const uint AUDIO_GAIN_L_FB__AnalogSerialOutput__ = 3;
        const uint AUDIO_GAIN_R_FB__AnalogSerialOutput__ = 4;
        const uint LINE_OUT_L_FB__AnalogSerialOutput__ = 5;
        const uint LINE_OUT_R_FB__AnalogSerialOutput__ = 6;
        const uint MODEL__AnalogSerialOutput__ = 7;
        const uint DEVICE_NAME__AnalogSerialOutput__ = 8;
        const uint MAC_ADDR__AnalogSerialOutput__ = 9;
        const uint WEB_VERSION__AnalogSerialOutput__ = 10;
        const uint FIRMWARE__AnalogSerialOutput__ = 11;
        /// <summary>
        /// Parameter indexes start at 10, not 0, and run 10, 11 and 12 as their keys in
        /// m_ParameterList.
        /// </summary>
        const uint POLLTIME__Parameter__ = 10;
        const uint PORT__Parameter__ = 11;
        const uint IP_ADDRESS__Parameter__ = 12;
        
        /// <summary>
        /// Each signal field is created and registered in LogosSplusInitialize, where the handled
        /// inputs also get their press, release or change handlers.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalInput CONNECT;
        Crestron.Logos.SplusObjects.DigitalInput TX_ENABLE;
        Crestron.Logos.SplusObjects.DigitalInput TX_DISABLE;
        Crestron.Logos.SplusObjects.DigitalInput RX_ENABLE;
        Crestron.Logos.SplusObjects.DigitalInput RX_DISABLE;
        Crestron.Logos.SplusObjects.DigitalInput RX_MUTE_ON;
        Crestron.Logos.SplusObjects.DigitalInput RX_MUTE_OFF;
        Crestron.Logos.SplusObjects.DigitalInput RX_UNICAST_ON;
        Crestron.Logos.SplusObjects.DigitalInput RX_UNICAST_OFF;
        Crestron.Logos.SplusObjects.DigitalInput RELAY_1_ON;
        Crestron.Logos.SplusObjects.DigitalInput RELAY_1_OFF;
        Crestron.Logos.SplusObjects.DigitalInput RELAY_2_ON;
        Crestron.Logos.SplusObjects.DigitalInput RELAY_2_OFF;
        Crestron.Logos.SplusObjects.DigitalInput PORT_ON;
        Crestron.Logos.SplusObjects.DigitalInput PORT_OFF;
        Crestron.Logos.SplusObjects.DigitalInput REBOOT;
        Crestron.Logos.SplusObjects.AnalogInput SET_STREAM;
        Crestron.Logos.SplusObjects.AnalogInput VOLUME_L;
        Crestron.Logos.SplusObjects.AnalogInput VOLUME_R;
        Crestron.Logos.SplusObjects.AnalogInput AUDIO_GAIN_L;
        Crestron.Logos.SplusObjects.AnalogInput AUDIO_GAIN_R;
        Crestron.Logos.SplusObjects.AnalogInput LINE_OUT_L;
        Crestron.Logos.SplusObjects.AnalogInput LINE_OUT_R;
        Crestron.Logos.SplusObjects.StringInput CUSTOMCOMMAND;
        Crestron.Logos.SplusObjects.StringInput DYNAMIC_IP_ADDRESS;
        Crestron.Logos.SplusObjects.DigitalOutput CONNECTED;
        Crestron.Logos.SplusObjects.DigitalOutput TX_ENABLE_FB;
        Crestron.Logos.SplusObjects.DigitalOutput TX_DISABLE_FB;
        Crestron.Logos.SplusObjects.DigitalOutput RX_ENABLE_FB;
        Crestron.Logos.SplusObjects.DigitalOutput RX_DISABLE_FB;
        Crestron.Logos.SplusObjects.DigitalOutput RXMUTE_ON_FB;
        Crestron.Logos.SplusObjects.DigitalOutput RXMUTE_OFF_FB;
        Crestron.Logos.SplusObjects.DigitalOutput RX_UNICAST_ON_FB;
        Crestron.Logos.SplusObjects.DigitalOutput RX_UNICAST_OFF_FB;
        Crestron.Logos.SplusObjects.DigitalOutput RELAY_1_ON_FB;
        Crestron.Logos.SplusObjects.DigitalOutput RELAY_1_OFF_FB;
        Crestron.Logos.SplusObjects.DigitalOutput RELAY_2_ON_FB;
        Crestron.Logos.SplusObjects.DigitalOutput RELAY_2_OFF_FB;
        Crestron.Logos.SplusObjects.DigitalOutput GPI_LEVEL_HIGH_FB;
        Crestron.Logos.SplusObjects.DigitalOutput GPI_LEVEL_LOW_FB;
        Crestron.Logos.SplusObjects.DigitalOutput PORT_FB;
        Crestron.Logos.SplusObjects.AnalogOutput OUTPUT_STREAM_FB;
        Crestron.Logos.SplusObjects.AnalogOutput VOLUME_L_FB;
        Crestron.Logos.SplusObjects.AnalogOutput VOLUME_R_FB;
        Crestron.Logos.SplusObjects.AnalogOutput AUDIO_GAIN_L_FB;
        Crestron.Logos.SplusObjects.AnalogOutput AUDIO_GAIN_R_FB;
        Crestron.Logos.SplusObjects.AnalogOutput LINE_OUT_L_FB;
        Crestron.Logos.SplusObjects.AnalogOutput LINE_OUT_R_FB;
        Crestron.Logos.SplusObjects.StringOutput MODEL;
        Crestron.Logos.SplusObjects.StringOutput DEVICE_NAME;
        Crestron.Logos.SplusObjects.StringOutput MAC_ADDR;
        Crestron.Logos.SplusObjects.StringOutput WEB_VERSION;
        Crestron.Logos.SplusObjects.StringOutput FIRMWARE;
        /// <summary>
        /// Created per instance in LogosSimplSharpInitialize. INIT, the CONNECT release and every
        /// command handler go through it. Status does not come from this field directly: it arrives
        /// through PELSABEX_Device's static events and is filtered by ADDR.
        /// </summary>
        SyteMex.PELSABEX_Device N4000;
        CrestronString ADDR;
        /// <summary>
        /// Caches of the last identity strings taken from a status event. ONN4321ATCSTATE compares
        /// each new value with its cache and writes the string output only on a difference, so a
        /// repeated event leaves these outputs alone.
        /// </summary>
        CrestronString CURRENT_MODEL;
        CrestronString CURRENT_DEVICE_NAME;
        CrestronString CURRENT_MAC;
        CrestronString CURRENT_WEBVERSION;
        CrestronString CURRENT_FIRMWARE;
        /// <summary>
        /// Gate for CONNECT. FunctionMain sets it to 0, and the wait callback raises it to 1; no
        /// shown code lowers it again. A CONNECT press before the callback runs is ignored and must
        /// be repeated.
        /// </summary>
        ushort READY = 0;
        /// <summary>
        /// POLLTIME and PORT are read each time INIT runs. IP_ADDRESS is read once, in
        /// FunctionMain, to seed ADDR.
        /// </summary>
        UShortParameter POLLTIME;
        UShortParameter PORT;
        StringParameter IP_ADDRESS;
        /// <summary>
        /// Bound in LogosSplusInitialize to the callback that sets READY; FunctionMain hands it to
        /// CreateWait.
        /// </summary>
        private WaitFunction __SPLS_TMPVAR__WAITLABEL_1___Callback;
        /// <summary>
        /// A structure with no fields; LogosSplusInitialize creates it and assigns it to NVRAM.
        /// </summary>
        SplusNVRAM _SplusNVRAM = null;
        
        /// <summary>
        /// Starts the connection with the current ADDR, so an address received on
        /// DYNAMIC_IP_ADDRESS since the last connect takes effect only here. PORT and POLLTIME are
        /// read at call time, and the last two arguments are always zero. If Init throws, the
        /// exception reaches CONNECT_OnPush_0's catch and goes to ObjectCatchHandler.
        /// </summary>
        private void INIT (  SplusExecutionContext __context__ ) 
            { 
            
            __context__.SourceCodeLine = 129;
            // Traced before Init, so the attempt is recorded even when Init throws. {1:d} prints
            // the port in decimal; a PORT of 23, for example, ends the line with ":23".
            Trace ( "Attempting to connect to CALLABEX N4000 at {0}:{1:d}", ADDR , (ushort)( PORT  .Value) ) ; 
            __context__.SourceCodeLine = 130;
            // PORT and POLLTIME are UShortParameter values cast to ushort, so the device receives
            // them unchanged.
            N4000 . Init ( ADDR . ToString() , (ushort)( PORT  .Value) , (ushort)( POLLTIME  .Value) , (ushort)( 0 ) , (ushort)( 0 ) ) ; 
            
            }
            
        private void LOG (  SplusExecutionContext __context__, CrestronString MSG ) 
            { 
            
            __context__.SourceCodeLine = 135;
            if ( Functions.TestForTrue  ( ( 0)  ) ) 
                { 
                __context__.SourceCodeLine = 135;
                GenerateUserNotice ( "{0}" , MSG ) ; 
                } 
            
            __context__.SourceCodeLine = 136;
            if ( Functions.TestForTrue  ( ( 0)  ) ) 
                { 
                __context__.SourceCodeLine = 136;
                Trace ( "{0}" , MSG ) ; 
                } 
            
            }
            
        /// <summary>
        /// Press handler for CONNECT. It acts only when READY is 1; otherwise the press does
        /// nothing and is not retried. Like every input handler here, it passes any exception to
        /// ObjectCatchHandler, and ObjectFinallyHandler runs on every path.
        /// </summary>
        object CONNECT_OnPush_0 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                // Every handler gets its execution context from the signal event before any other
                // step. The finally block hands the same event args to ObjectFinallyHandler.
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                
                __context__.SourceCodeLine = 145;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (READY == 1))  ) ) 
                    { 
                    __context__.SourceCodeLine = 145;
                    INIT (  __context__  ) ; 
                    } 
                
                
            }
            catch(Exception __exception__)
            {
                ObjectCatchHandler(__exception__);
            }
            finally
            {
                ObjectFinallyHandler( __SignalEventArg__ );
            }
            return this;
            
        }
        
    /// <summary>
    /// Release of CONNECT. It has no READY check, so a release is acted on at any time, including
    /// before the wait has fired.
    /// </summary>
    object CONNECT_OnRelease_1 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            
            __context__.SourceCodeLine = 151;
            // Stopped first; CONNECTED is cleared only after Stop returns. If Stop throws, the
            // catch takes over and CONNECTED keeps its value.
            N4000 . Stop ( ) ; 
            __context__.SourceCodeLine = 152;
            // Cleared directly rather than waiting for a DeviceConnected event, so the output
            // falls even if no disconnect event arrives. A later matching DeviceConnected event
            // can set it again.
            CONNECTED  .Value = (ushort) ( 0 ) ; 
            
            
        }
        catch(Exception __exception__)
        {
            ObjectCatchHandler(__exception__);
        }
        finally
        {
            ObjectFinallyHandler( __SignalEventArg__ );
        }
        return this;
        
    }
    
/// <summary>
/// Each push handler from here through REBOOT sends one fixed command string and has no release
/// handler. None checks READY or CONNECTED before sending.
/// </summary>
object TX_ENABLE_OnPush_2 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 157;
        N4000 . SendCommand ( "txenable" ) ; 
        
        
    }
    catch(Exception __exception__)
    {
        ObjectCatchHandler(__exception__);
    }
    finally
    {
        ObjectFinallyHandler( __SignalEventArg__ );
    }
    return this;
    
}

/// <summary>
/// Counterpart of TX_ENABLE. Enable and disable are separate inputs rather than one toggle, and
/// their states come back on the two separate outputs TX_ENABLE_FB and TX_DISABLE_FB.
/// </summary>
object TX_DISABLE_OnPush_3 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 161;
        N4000 . SendCommand ( "txdisable" ) ; 
        
        
    }
    catch(Exception __exception__)
    {
        ObjectCatchHandler(__exception__);
    }
    finally
    {
        ObjectFinallyHandler( __SignalEventArg__ );
    }
    return this;
    
}

/// <summary>
/// Receiver enable uses the bare word "rxenable", with no setSettings prefix.
/// </summary>
object RX_ENABLE_OnPush_4 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 165;
        N4000 . SendCommand ( "rxenable" ) ; 
        
        
    }
    catch(Exception __exception__)
    {
        ObjectCatchHandler(__exception__);
    }
    finally
    {
        ObjectFinallyHandler( __SignalEventArg__ );
    }
    return this;
    
}

/// <summary>
/// Receiver disable uses the bare word "rxdisable".
/// </summary>
object RX_DISABLE_OnPush_5 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 169;
        N4000 . SendCommand ( "rxdisable" ) ; 
        
        
    }
    catch(Exception __exception__)
    {
        ObjectCatchHandler(__exception__);
    }
    finally
    {
        ObjectFinallyHandler( __SignalEventArg__ );
    }
    return this;
    
}

/// <summary>
/// Unicast on and off share the "RXenableUnicast:" prefix and differ only in the "on" or "off"
/// suffix.
/// </summary>
object RX_UNICAST_ON_OnPush_6 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 173;
        N4000 . SendCommand ( "RXenableUnicast:on" ) ; 
        
        
    }
    catch(Exception __exception__)
    {
        ObjectCatchHandler(__exception__);
    }
    finally
    {
        ObjectFinallyHandler( __SignalEventArg__ );
    }
    return this;
    
}

/// <summary>
/// Same prefix as RX_UNICAST_ON, with "off"; RX_UNICAST_OFF_FB reports the result separately from
/// RX_UNICAST_ON_FB.
/// </summary>
object RX_UNICAST_OFF_OnPush_7 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 177;
        N4000 . SendCommand ( "RXenableUnicast:off" ) ; 
        
        
    }
    catch(Exception __exception__)
    {
        ObjectCatchHandler(__exception__);
    }
    finally
    {
        ObjectFinallyHandler( __SignalEventArg__ );
    }
    return this;
    
}

/// <summary>
/// Relay ON maps to "close" in setSettings:relay1State, so ON means the relay contact closes.
/// </summary>
object RELAY_1_ON_OnPush_8 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 182;
        N4000 . SendCommand ( "setSettings:relay1State:close" ) ; 
        
        
    }
    catch(Exception __exception__)
    {
        ObjectCatchHandler(__exception__);
    }
    finally
    {
        ObjectFinallyHandler( __SignalEventArg__ );
    }
    return this;
    
}

/// <summary>
/// Relay OFF maps to "open".
/// </summary>
object RELAY_1_OFF_OnPush_9 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 187;
        N4000 . SendCommand ( "setSettings:relay1State:open" ) ; 
        
        
    }
    catch(Exception __exception__)
    {
        ObjectCatchHandler(__exception__);
    }
    finally
    {
        ObjectFinallyHandler( __SignalEventArg__ );
    }
    return this;
    
}

/// <summary>
/// Same close-for-ON mapping, applied to relay 2.
/// </summary>
object RELAY_2_ON_OnPush_10 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 192;
        N4000 . SendCommand ( "setSettings:relay2State:close" ) ; 
        
        
    }
    catch(Exception __exception__)
    {
        ObjectCatchHandler(__exception__);
    }
    finally
    {
        ObjectFinallyHandler( __SignalEventArg__ );
    }
    return this;
    
}

/// <summary>
/// Relay 2 OFF sends "open".
/// </summary>
object RELAY_2_OFF_OnPush_11 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 197;
        N4000 . SendCommand ( "setSettings:relay2State:open" ) ; 
        
        
    }
    catch(Exception __exception__)
    {
        ObjectCatchHandler(__exception__);
    }
    finally
    {
        ObjectFinallyHandler( __SignalEventArg__ );
    }
    return this;
    
}

/// <summary>
/// The setting names a shutdown, so PORT_ON sends shutdownPort1 "off" to enable the port, and
/// PORT_OFF sends "on".
/// </summary>
object PORT_ON_OnPush_12 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 202;
        N4000 . SendCommand ( "setSettings:shutdownPort1:off" ) ; 
        
        
    }
    catch(Exception __exception__)
    {
        ObjectCatchHandler(__exception__);
    }
    finally
    {
        ObjectFinallyHandler( __SignalEventArg__ );
    }
    return this;
    
}

/// <summary>
/// PORT_OFF turns the port's shutdown "on", the reverse of PORT_ON.
/// </summary>
object PORT_OFF_OnPush_13 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 207;
        N4000 . SendCommand ( "setSettings:shutdownPort1:on" ) ; 
        
        
    }
    catch(Exception __exception__)
    {
        ObjectCatchHandler(__exception__);
    }
    finally
    {
        ObjectFinallyHandler( __SignalEventArg__ );
    }
    return this;
    
}

/// <summary>
/// Sends the reboot setting once. Nothing here clears CONNECTED; that output changes only on a
/// CONNECT release or a DeviceConnected event.
/// </summary>
object REBOOT_OnPush_14 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 212;
        N4000 . SendCommand ( "setSettings:reboot:reboot" ) ; 
        
        
    }
    catch(Exception __exception__)
    {
        ObjectCatchHandler(__exception__);
    }
    finally
    {
        ObjectFinallyHandler( __SignalEventArg__ );
    }
    return this;
    
}

/// <summary>
/// Runs on each analog change of SET_STREAM. Values above 32767 are rejected and nothing is sent.
/// For example, 40000 logs and returns, 12 is sent as "set:12", and 0 passes the check and is sent
/// as "set:0".
/// </summary>
object SET_STREAM_OnChange_15 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        CrestronString COMMAND;
        // A 16-character buffer holds "set:" and the largest accepted number, "set:32767".
        COMMAND  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 16, this ) ;
        
        
        __context__.SourceCodeLine = 219;
        // UshortValue can reach 65535, so this comparison is the only bound; 32767 itself is
        // accepted.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( SET_STREAM  .UshortValue > 32767 ))  ) ) 
            { 
            __context__.SourceCodeLine = 221;
            LOG (  __context__ , "Stream number can't exceed 32767, skipping") ; 
            __context__.SourceCodeLine = 222;
            return this;
            } 
        
        __context__.SourceCodeLine = 225;
        // {0:d} writes the number in decimal with no padding, so the command has no fixed width.
        MakeString ( COMMAND , "set:{0:d}", SET_STREAM  .UshortValue) ; 
        __context__.SourceCodeLine = 226;
        // The command is copied to a plain string before sending; COMMAND itself is local to this
        // call.
        N4000 . SendCommand ( COMMAND . ToString() ) ; 
        
        
    }
    catch(Exception __exception__)
    {
        ObjectCatchHandler(__exception__);
    }
    finally
    {
        ObjectFinallyHandler( __SignalEventArg__ );
    }
    return this;
    
}

/// <summary>
/// Left ADC gain accepts 0 to 100 inclusive. For example, 75 becomes "setSettings:adcLeftGain:75",
/// while 101 or more only writes a trace. The 32-character buffer holds the longest form,
/// "setSettings:adcLeftGain:100", which is 27 characters.
/// </summary>
object AUDIO_GAIN_L_OnChange_16 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        CrestronString COMMAND;
        COMMAND  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 32, this ) ;
        
        
        __context__.SourceCodeLine = 233;
        // An out-of-range value is traced directly instead of through LOG, and the early return
        // skips the send; the finally block still runs.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( AUDIO_GAIN_L  .UshortValue > 100 ))  ) ) 
            { 
            __context__.SourceCodeLine = 235;
            Trace( "Audio Gain L is out of range, must be between 0 and 100") ; 
            __context__.SourceCodeLine = 236;
            return this;
            } 
        
        __context__.SourceCodeLine = 239;
        MakeString ( COMMAND , "setSettings:adcLeftGain:{0:d}", AUDIO_GAIN_L  .UshortValue) ; 
        __context__.SourceCodeLine = 240;
        N4000 . SendCommand ( COMMAND . ToString() ) ; 
        
        
    }
    catch(Exception __exception__)
    {
        ObjectCatchHandler(__exception__);
    }
    finally
    {
        ObjectFinallyHandler( __SignalEventArg__ );
    }
    return this;
    
}

/// <summary>
/// Same rule as the left gain, with the key adcRightGain. The longest command,
/// "setSettings:adcRightGain:100", is 28 characters, within the 32 allocated.
/// </summary>
object AUDIO_GAIN_R_OnChange_17 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        CrestronString COMMAND;
        COMMAND  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 32, this ) ;
        
        
        __context__.SourceCodeLine = 247;
        // The bound is 100 inclusive, so a value of 100 is sent.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( AUDIO_GAIN_R  .UshortValue > 100 ))  ) ) 
            { 
            __context__.SourceCodeLine = 249;
            Trace( "Audio Gain R is out of range, must be between 0 and 100") ; 
            __context__.SourceCodeLine = 250;
            return this;
            } 
        
        __context__.SourceCodeLine = 253;
        MakeString ( COMMAND , "setSettings:adcRightGain:{0:d}", AUDIO_GAIN_R  .UshortValue) ; 
        __context__.SourceCodeLine = 254;
        N4000 . SendCommand ( COMMAND . ToString() ) ; 
        
        
    }
    catch(Exception __exception__)
    {
        ObjectCatchHandler(__exception__);
    }
    finally
    {
        ObjectFinallyHandler( __SignalEventArg__ );
    }
    return this;
    
}

/// <summary>
/// Left line-out level, with the same 0 to 100 bound; 40, for example, sends "lovolleft:40". It is
/// a bare command rather than a setSettings key.
/// </summary>
object LINE_OUT_L_OnChange_18 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        CrestronString COMMAND;
        COMMAND  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 32, this ) ;
        
        
        __context__.SourceCodeLine = 261;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LINE_OUT_L  .UshortValue > 100 ))  ) ) 
            { 
            __context__.SourceCodeLine = 263;
            Trace( "Line Out L is out of range, must be between 0 and 100") ; 
            __context__.SourceCodeLine = 264;
            return this;
            } 
        
        __context__.SourceCodeLine = 267;
        MakeString ( COMMAND , "lovolleft:{0:d}", LINE_OUT_L  .UshortValue) ; 
        __context__.SourceCodeLine = 268;
        N4000 . SendCommand ( COMMAND . ToString() ) ; 
        
        
    }
    catch(Exception __exception__)
    {
        ObjectCatchHandler(__exception__);
    }
    finally
    {
        ObjectFinallyHandler( __SignalEventArg__ );
    }
    return this;
    
}

/// <summary>
/// Right line-out level; 100 sends "lovolright:100", which is 14 characters.
/// </summary>
object LINE_OUT_R_OnChange_19 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        CrestronString COMMAND;
        COMMAND  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 32, this ) ;
        
        
        __context__.SourceCodeLine = 276;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LINE_OUT_R  .UshortValue > 100 ))  ) ) 
            { 
            __context__.SourceCodeLine = 278;
            Trace( "Line Out R is out of range, must be between 0 and 100") ; 
            __context__.SourceCodeLine = 279;
            return this;
            } 
        
        __context__.SourceCodeLine = 282;
        MakeString ( COMMAND , "lovolright:{0:d}", LINE_OUT_R  .UshortValue) ; 
        __context__.SourceCodeLine = 283;
        N4000 . SendCommand ( COMMAND . ToString() ) ; 
        
        
    }
    catch(Exception __exception__)
    {
        ObjectCatchHandler(__exception__);
    }
    finally
    {
        ObjectFinallyHandler( __SignalEventArg__ );
    }
    return this;
    
}

/// <summary>
/// Forwards the text on CUSTOMCOMMAND as it stands, with no check, prefix or length test. The input
/// holds up to 255 characters.
/// </summary>
object CUSTOMCOMMAND_OnChange_20 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 289;
        N4000 . SendCommand ( CUSTOMCOMMAND  .ToString() ) ; 
        
        
    }
    catch(Exception __exception__)
    {
        ObjectCatchHandler(__exception__);
    }
    finally
    {
        ObjectFinallyHandler( __SignalEventArg__ );
    }
    return this;
    
}

/// <summary>
/// Replaces ADDR without reconnecting. Both status handlers filter on the new address at once. The
/// device object keeps its session until the next CONNECT press calls INIT, and until then events
/// carrying any other IP are dropped by this instance.
/// </summary>
object DYNAMIC_IP_ADDRESS_OnChange_21 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 294;
        // ADDR and this input both hold 16 characters, enough for a dotted IPv4 address.
        ADDR . UpdateValue ( DYNAMIC_IP_ADDRESS  ) ; 
        
        
    }
    catch(Exception __exception__)
    {
        ObjectCatchHandler(__exception__);
    }
    finally
    {
        ObjectFinallyHandler( __SignalEventArg__ );
    }
    return this;
    
}

/// <summary>
/// Handler for the static DeviceConnected event. It runs on a SIMPL# delegate thread, so its
/// context comes from SplusSimplSharpDelegateThreadStartCode rather than from a signal event. It
/// has no catch, so an exception passes through finally back to the code that raised the event.
/// </summary>
public void ONDEVICECONNECTED ( object __sender__ )

    { 
    // The single argument carries the event data and is cast to the library's args type.
    DeviceConnectedEventArgs args = (DeviceConnectedEventArgs)__sender__;
    try
    {
     
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        
        __context__.SourceCodeLine = 303;
        // Each subscribed instance is called for every device. An event whose IP differs from this
        // instance's ADDR is ignored; for example, with two instances on different addresses, only
        // the matching one updates CONNECTED.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( args . IP != ADDR ))  ) ) 
            { 
            __context__.SourceCodeLine = 303;
            return ; 
            } 
        
        __context__.SourceCodeLine = 304;
        // The event's value is cast to ushort and written as it is, with no compare first, so a
        // repeated event writes the same value again.
        CONNECTED  .Value = (ushort) ( args.Connected ) ; 
        
        
    }
    finally
    {
        ObjectFinallyHandler();
    }
    }
    
/// <summary>
/// Handler for the static N4321ATCState event. After the IP filter it refreshes the string outputs
/// through the CURRENT_* caches, then each digital and analog feedback, writing each output only
/// when its value differs from the new one. A status event that repeats the last state therefore
/// changes nothing. Like ONDEVICECONNECTED, it has no catch.
/// </summary>
public void ONN4321ATCSTATE ( object __sender__ )

    { 
    // MESSAGE is sized 1024 so the "RX_MODEL: " prefix plus a model string of up to 255 characters
    // fits without truncation.
    N4321ATCEventArgs args = (N4321ATCEventArgs)__sender__;
    CrestronString MESSAGE;
    // Allocated before the try on every event, including events for other addresses that are then
    // discarded.
    MESSAGE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 1024, this ) ;
    
    try
    {
     
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        
        __context__.SourceCodeLine = 312;
        // Same address filter as ONDEVICECONNECTED; nothing below runs for an event from another
        // device.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( args . IP != ADDR ))  ) ) 
            { 
            __context__.SourceCodeLine = 312;
            return ; 
            } 
        
        __context__.SourceCodeLine = 314;
        // Builds the model line and passes it to LOG before any output changes.
        MakeString ( MESSAGE , "RX_MODEL: {0}", args.Model ) ; 
        __context__.SourceCodeLine = 315;
        LOG (  __context__ , MESSAGE) ; 
        __context__.SourceCodeLine = 317;
        // On a mismatch the cache is updated first and the output is then set from the cache, so
        // cache and output always end up equal.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( CURRENT_MODEL != args . Model ))  ) ) 
            { 
            __context__.SourceCodeLine = 318;
            CURRENT_MODEL  .UpdateValue ( args . Model  ) ; 
            __context__.SourceCodeLine = 319;
            MODEL  .UpdateValue ( CURRENT_MODEL  ) ; 
            } 
        
        __context__.SourceCodeLine = 322;
        // The device name follows the same compare, cache, then output order.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( CURRENT_DEVICE_NAME != args . Name ))  ) ) 
            { 
            __context__.SourceCodeLine = 323;
            CURRENT_DEVICE_NAME  .UpdateValue ( args . Name  ) ; 
            __context__.SourceCodeLine = 324;
            DEVICE_NAME  .UpdateValue ( CURRENT_DEVICE_NAME  ) ; 
            } 
        
        __context__.SourceCodeLine = 327;
        // The MAC is held as text in a 255-character cache like the other identity strings.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( CURRENT_MAC != args . Mac ))  ) ) 
            { 
            __context__.SourceCodeLine = 328;
            CURRENT_MAC  .UpdateValue ( args . Mac  ) ; 
            __context__.SourceCodeLine = 329;
            MAC_ADDR  .UpdateValue ( CURRENT_MAC  ) ; 
            } 
        
        __context__.SourceCodeLine = 332;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( CURRENT_WEBVERSION != args . WebVersion ))  ) ) 
            { 
            __context__.SourceCodeLine = 333;
            CURRENT_WEBVERSION  .UpdateValue ( args . WebVersion  ) ; 
            __context__.SourceCodeLine = 334;
            WEB_VERSION  .UpdateValue ( CURRENT_WEBVERSION  ) ; 
            } 
        
        __context__.SourceCodeLine = 337;
        // SoftwareVersion feeds the FIRMWARE output through CURRENT_FIRMWARE.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( CURRENT_FIRMWARE != args . SoftwareVersion ))  ) ) 
            { 
            __context__.SourceCodeLine = 338;
            CURRENT_FIRMWARE  .UpdateValue ( args . SoftwareVersion  ) ; 
            __context__.SourceCodeLine = 339;
            FIRMWARE  .UpdateValue ( CURRENT_FIRMWARE  ) ; 
            } 
        
        __context__.SourceCodeLine = 342;
        // Digital feedbacks have no separate cache: each is compared with the output's own current
        // Value, and the event value is cast to ushort. Enable and disable come from separate
        // event fields and are written independently, so they are not forced to be opposites.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( TX_ENABLE_FB  .Value != args . TxEnabled ))  ) ) 
            { 
            __context__.SourceCodeLine = 342;
            TX_ENABLE_FB  .Value = (ushort) ( args.TxEnabled ) ; 
            }
        
        __context__.SourceCodeLine = 343;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( TX_DISABLE_FB  .Value != args . TxDisabled ))  ) ) 
            { 
            __context__.SourceCodeLine = 343;
            TX_DISABLE_FB  .Value = (ushort) ( args.TxDisabled ) ; 
            }
        
        __context__.SourceCodeLine = 344;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( RX_ENABLE_FB  .Value != args . RxEnabled ))  ) ) 
            { 
            __context__.SourceCodeLine = 344;
            RX_ENABLE_FB  .Value = (ushort) ( args.RxEnabled ) ; 
            }
        
        __context__.SourceCodeLine = 345;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( RX_DISABLE_FB  .Value != args . RxDisabled ))  ) ) 
            { 
            __context__.SourceCodeLine = 345;
            RX_DISABLE_FB  .Value = (ushort) ( args.RxDisabled ) ; 
            }
        
        __context__.SourceCodeLine = 346;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( RX_UNICAST_ON_FB  .Value != args . UnicastOn ))  ) ) 
            { 
            __context__.SourceCodeLine = 346;
            RX_UNICAST_ON_FB  .Value = (ushort) ( args.UnicastOn ) ; 
            }
        
        __context__.SourceCodeLine = 347;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( RX_UNICAST_OFF_FB  .Value != args . UnicastOff ))  ) ) 
            { 
            __context__.SourceCodeLine = 347;
            RX_UNICAST_OFF_FB  .Value = (ushort) ( args.UnicastOff ) ; 
            }
        
        __context__.SourceCodeLine = 348;
        // Mute feedback is written in the event's field order, not in the constants' numbering,
        // where RXMUTE outputs sit at 5 and 6.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( RXMUTE_ON_FB  .Value != args . RxMuteOn ))  ) ) 
            { 
            __context__.SourceCodeLine = 348;
            RXMUTE_ON_FB  .Value = (ushort) ( args.RxMuteOn ) ; 
            }
        
        __context__.SourceCodeLine = 349;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( RXMUTE_OFF_FB  .Value != args . RxMuteOff ))  ) ) 
            { 
            __context__.SourceCodeLine = 349;
            RXMUTE_OFF_FB  .Value = (ushort) ( args.RxMuteOff ) ; 
            }
        
        __context__.SourceCodeLine = 350;
        // Each relay has an on and an off output, each fed by its own event field.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( RELAY_1_ON_FB  .Value != args . Relay1On ))  ) ) 
            { 
            __context__.SourceCodeLine = 350;
            RELAY_1_ON_FB  .Value = (ushort) ( args.Relay1On ) ; 
            }
        
        __context__.SourceCodeLine = 351;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( RELAY_1_OFF_FB  .Value != args . Relay1Off ))  ) ) 
            { 
            __context__.SourceCodeLine = 351;
            RELAY_1_OFF_FB  .Value = (ushort) ( args.Relay1Off ) ; 
            }
        
        __context__.SourceCodeLine = 352;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( RELAY_2_ON_FB  .Value != args . Relay2On ))  ) ) 
            { 
            __context__.SourceCodeLine = 352;
            RELAY_2_ON_FB  .Value = (ushort) ( args.Relay2On ) ; 
            }
        
        __context__.SourceCodeLine = 353;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( RELAY_2_OFF_FB  .Value != args . Relay2Off ))  ) ) 
            { 
            __context__.SourceCodeLine = 353;
            RELAY_2_OFF_FB  .Value = (ushort) ( args.Relay2Off ) ; 
            }
        
        __context__.SourceCodeLine = 359;
        // Analog feedbacks follow the same compare-then-write rule. The stream, volumes, gains and
        // line-out levels are written as received, without the 0 to 100 or 32767 bounds the input
        // handlers apply.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( OUTPUT_STREAM_FB  .Value != args . OutputStream ))  ) ) 
            { 
            __context__.SourceCodeLine = 359;
            OUTPUT_STREAM_FB  .Value = (ushort) ( args.OutputStream ) ; 
            }
        
        __context__.SourceCodeLine = 360;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( VOLUME_L_FB  .Value != args . VolumeL ))  ) ) 
            { 
            __context__.SourceCodeLine = 360;
            VOLUME_L_FB  .Value = (ushort) ( args.VolumeL ) ; 
            }
        
        __context__.SourceCodeLine = 361;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( VOLUME_R_FB  .Value != args . VolumeR ))  ) ) 
            { 
            __context__.SourceCodeLine = 361;
            VOLUME_R_FB  .Value = (ushort) ( args.VolumeR ) ; 
            }
        
        __context__.SourceCodeLine = 362;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( AUDIO_GAIN_L_FB  .Value != args . AudioGainL ))  ) ) 
            { 
            __context__.SourceCodeLine = 362;
            AUDIO_GAIN_L_FB  .Value = (ushort) ( args.AudioGainL ) ; 
            }
        
        __context__.SourceCodeLine = 363;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( AUDIO_GAIN_R_FB  .Value != args . AudioGainR ))  ) ) 
            { 
            __context__.SourceCodeLine = 363;
            AUDIO_GAIN_R_FB  .Value = (ushort) ( args.AudioGainR ) ; 
            }
        
        __context__.SourceCodeLine = 364;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LINE_OUT_L_FB  .Value != args . LineOutL ))  ) ) 
            { 
            __context__.SourceCodeLine = 364;
            LINE_OUT_L_FB  .Value = (ushort) ( args.LineOutL ) ; 
            }
        
        __context__.SourceCodeLine = 365;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LINE_OUT_R_FB  .Value != args . LineOutR ))  ) ) 
            { 
            __context__.SourceCodeLine = 365;
            LINE_OUT_R_FB  .Value = (ushort) ( args.LineOutR ) ; 
            }
        
        
    }
    finally
    {
        ObjectFinallyHandler();
    }
    }
    
/// <summary>
/// Startup entry. ADDR is seeded from IP_ADDRESS before anything else, so INIT and the event filter
/// have an address. Next the wait that opens READY is scheduled, and after
/// WaitForInitializationComplete returns, the two static event handlers are attached. Any exception
/// goes to ObjectCatchHandler.
/// </summary>
public override object FunctionMain (  object __obj__ ) 
    { 
    try
    {
        SplusExecutionContext __context__ = SplusFunctionMainStartCode();
        
        __context__.SourceCodeLine = 376;
        // READY starts at 0, so CONNECT presses do nothing until the wait fires.
        READY = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 377;
        ADDR . UpdateValue ( IP_ADDRESS  ) ; 
        __context__.SourceCodeLine = 378;
        // Schedules the callback under this label with the delay 30. FunctionMain carries on
        // without waiting for it.
        CreateWait ( "__SPLS_TMPVAR__WAITLABEL_1__" , 30 , __SPLS_TMPVAR__WAITLABEL_1___Callback ) ;
        
        __context__.SourceCodeLine = 380;
        // The event handlers are attached only after this returns, so no status event reaches this
        // instance before then.
        WaitForInitializationComplete ( ) ; 
        __context__.SourceCodeLine = 381;
        // Both handlers attach to static events on PELSABEX_Device, so every module instance in the
        // program shares them; the critical section is static too, so that instances starting
        // together do not add handlers at the same moment.
        try { g_criticalSection.Enter();
        SyteMex . PELSABEX_Device . DeviceConnected  += new PELSABEX_Device.DeviceConnectedHandler( ONDEVICECONNECTED );
        } finally { g_criticalSection.Leave(); }
        __context__.SourceCodeLine = 382;
        try { g_criticalSection.Enter();
        // Attached under its own Enter and Leave; the lock is released between the two
        // subscriptions.
        SyteMex . PELSABEX_Device . N4321ATCState  += new PELSABEX_Device.N4321ATCHandler( ONN4321ATCSTATE );
        } finally { g_criticalSection.Leave(); }
        
        
    }
    catch(Exception __exception__)
    {
        ObjectCatchHandler(__exception__);
    }
    finally
    {
        ObjectFinallyHandler();
    }
    return __obj__;
    }
    
/// <summary>
/// Wait callback. It removes its Wait from the list first, then sets READY, after which a CONNECT
/// press starts the connection.
/// </summary>
public void __SPLS_TMPVAR__WAITLABEL_1___CallbackFn( object stateInfo )
    {
    try
    {
        // The state passed to the callback is the Wait that fired; it supplies both the context
        // and the entry to remove.
        Wait __LocalWait__ = (Wait)stateInfo;
        SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
        
        __LocalWait__.RemoveFromList();
        
        __context__.SourceCodeLine = 378;
        READY = (ushort) ( 1 ) ; 
        
        
    }
    catch(Exception __exception__)
    {
        ObjectCatchHandler(__exception__);
    }
    finally
    {
        ObjectFinallyHandler();
    }
    }
    
/// <summary>
/// Builds every signal and parameter, files each under its index constant, and binds the input
/// handlers. ADDR gets a capacity of 16 characters and the identity caches 255 each.
/// </summary>
public override void LogosSplusInitialize()
{
    // SocketInfo built with 1 supplies the host-name resolver that InitialParametersClass uses.
    SocketInfo __socketinfo__ = new SocketInfo( 1, this );
    InitialParametersClass.ResolveHostName = __socketinfo__.ResolveHostName;
    _SplusNVRAM = new SplusNVRAM( this );
    
    ADDR  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 16, this );
    CURRENT_MODEL  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 255, this );
    CURRENT_DEVICE_NAME  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 255, this );
    CURRENT_MAC  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 255, this );
    CURRENT_WEBVERSION  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 255, this );
    CURRENT_FIRMWARE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 255, this );
    
    CONNECT = new Crestron.Logos.SplusObjects.DigitalInput( CONNECT__DigitalInput__, this );
    m_DigitalInputList.Add( CONNECT__DigitalInput__, CONNECT );
    
    TX_ENABLE = new Crestron.Logos.SplusObjects.DigitalInput( TX_ENABLE__DigitalInput__, this );
    m_DigitalInputList.Add( TX_ENABLE__DigitalInput__, TX_ENABLE );
    
    TX_DISABLE = new Crestron.Logos.SplusObjects.DigitalInput( TX_DISABLE__DigitalInput__, this );
    m_DigitalInputList.Add( TX_DISABLE__DigitalInput__, TX_DISABLE );
    
    RX_ENABLE = new Crestron.Logos.SplusObjects.DigitalInput( RX_ENABLE__DigitalInput__, this );
    m_DigitalInputList.Add( RX_ENABLE__DigitalInput__, RX_ENABLE );
    
    RX_DISABLE = new Crestron.Logos.SplusObjects.DigitalInput( RX_DISABLE__DigitalInput__, this );
    m_DigitalInputList.Add( RX_DISABLE__DigitalInput__, RX_DISABLE );
    
    RX_MUTE_ON = new Crestron.Logos.SplusObjects.DigitalInput( RX_MUTE_ON__DigitalInput__, this );
    m_DigitalInputList.Add( RX_MUTE_ON__DigitalInput__, RX_MUTE_ON );
    
    RX_MUTE_OFF = new Crestron.Logos.SplusObjects.DigitalInput( RX_MUTE_OFF__DigitalInput__, this );
    m_DigitalInputList.Add( RX_MUTE_OFF__DigitalInput__, RX_MUTE_OFF );
    
    RX_UNICAST_ON = new Crestron.Logos.SplusObjects.DigitalInput( RX_UNICAST_ON__DigitalInput__, this );
    m_DigitalInputList.Add( RX_UNICAST_ON__DigitalInput__, RX_UNICAST_ON );
    
    RX_UNICAST_OFF = new Crestron.Logos.SplusObjects.DigitalInput( RX_UNICAST_OFF__DigitalInput__, this );
    m_DigitalInputList.Add( RX_UNICAST_OFF__DigitalInput__, RX_UNICAST_OFF );
    
    RELAY_1_ON = new Crestron.Logos.SplusObjects.DigitalInput( RELAY_1_ON__DigitalInput__, this );
    m_DigitalInputList.Add( RELAY_1_ON__DigitalInput__, RELAY_1_ON );
    
    RELAY_1_OFF = new Crestron.Logos.SplusObjects.DigitalInput( RELAY_1_OFF__DigitalInput__, this );
    m_DigitalInputList.Add( RELAY_1_OFF__DigitalInput__, RELAY_1_OFF );
    
    RELAY_2_ON = new Crestron.Logos.SplusObjects.DigitalInput( RELAY_2_ON__DigitalInput__, this );
    m_DigitalInputList.Add( RELAY_2_ON__DigitalInput__, RELAY_2_ON );
    
    RELAY_2_OFF = new Crestron.Logos.SplusObjects.DigitalInput( RELAY_2_OFF__DigitalInput__, this );
    m_DigitalInputList.Add( RELAY_2_OFF__DigitalInput__, RELAY_2_OFF );
    
    PORT_ON = new Crestron.Logos.SplusObjects.DigitalInput( PORT_ON__DigitalInput__, this );
    m_DigitalInputList.Add( PORT_ON__DigitalInput__, PORT_ON );
    
    PORT_OFF = new Crestron.Logos.SplusObjects.DigitalInput( PORT_OFF__DigitalInput__, this );
    m_DigitalInputList.Add( PORT_OFF__DigitalInput__, PORT_OFF );
    
    REBOOT = new Crestron.Logos.SplusObjects.DigitalInput( REBOOT__DigitalInput__, this );
    m_DigitalInputList.Add( REBOOT__DigitalInput__, REBOOT );
    
    CONNECTED = new Crestron.Logos.SplusObjects.DigitalOutput( CONNECTED__DigitalOutput__, this );
    m_DigitalOutputList.Add( CONNECTED__DigitalOutput__, CONNECTED );
    
    TX_ENABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( TX_ENABLE_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( TX_ENABLE_FB__DigitalOutput__, TX_ENABLE_FB );
    
    TX_DISABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( TX_DISABLE_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( TX_DISABLE_FB__DigitalOutput__, TX_DISABLE_FB );
    
    RX_ENABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( RX_ENABLE_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( RX_ENABLE_FB__DigitalOutput__, RX_ENABLE_FB );
    
    RX_DISABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( RX_DISABLE_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( RX_DISABLE_FB__DigitalOutput__, RX_DISABLE_FB );
    
    RXMUTE_ON_FB = new Crestron.Logos.SplusObjects.DigitalOutput( RXMUTE_ON_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( RXMUTE_ON_FB__DigitalOutput__, RXMUTE_ON_FB );
    
    RXMUTE_OFF_FB = new Crestron.Logos.SplusObjects.DigitalOutput( RXMUTE_OFF_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( RXMUTE_OFF_FB__DigitalOutput__, RXMUTE_OFF_FB );
    
    RX_UNICAST_ON_FB = new Crestron.Logos.SplusObjects.DigitalOutput( RX_UNICAST_ON_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( RX_UNICAST_ON_FB__DigitalOutput__, RX_UNICAST_ON_FB );
    
    RX_UNICAST_OFF_FB = new Crestron.Logos.SplusObjects.DigitalOutput( RX_UNICAST_OFF_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( RX_UNICAST_OFF_FB__DigitalOutput__, RX_UNICAST_OFF_FB );
    
    RELAY_1_ON_FB = new Crestron.Logos.SplusObjects.DigitalOutput( RELAY_1_ON_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( RELAY_1_ON_FB__DigitalOutput__, RELAY_1_ON_FB );
    
    RELAY_1_OFF_FB = new Crestron.Logos.SplusObjects.DigitalOutput( RELAY_1_OFF_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( RELAY_1_OFF_FB__DigitalOutput__, RELAY_1_OFF_FB );
    
    RELAY_2_ON_FB = new Crestron.Logos.SplusObjects.DigitalOutput( RELAY_2_ON_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( RELAY_2_ON_FB__DigitalOutput__, RELAY_2_ON_FB );
    
    RELAY_2_OFF_FB = new Crestron.Logos.SplusObjects.DigitalOutput( RELAY_2_OFF_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( RELAY_2_OFF_FB__DigitalOutput__, RELAY_2_OFF_FB );
    
    GPI_LEVEL_HIGH_FB = new Crestron.Logos.SplusObjects.DigitalOutput( GPI_LEVEL_HIGH_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( GPI_LEVEL_HIGH_FB__DigitalOutput__, GPI_LEVEL_HIGH_FB );
    
    GPI_LEVEL_LOW_FB = new Crestron.Logos.SplusObjects.DigitalOutput( GPI_LEVEL_LOW_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( GPI_LEVEL_LOW_FB__DigitalOutput__, GPI_LEVEL_LOW_FB );
    
    PORT_FB = new Crestron.Logos.SplusObjects.DigitalOutput( PORT_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( PORT_FB__DigitalOutput__, PORT_FB );
    
    SET_STREAM = new Crestron.Logos.SplusObjects.AnalogInput( SET_STREAM__AnalogSerialInput__, this );
    m_AnalogInputList.Add( SET_STREAM__AnalogSerialInput__, SET_STREAM );
    
    VOLUME_L = new Crestron.Logos.SplusObjects.AnalogInput( VOLUME_L__AnalogSerialInput__, this );
    m_AnalogInputList.Add( VOLUME_L__AnalogSerialInput__, VOLUME_L );
    
    VOLUME_R = new Crestron.Logos.SplusObjects.AnalogInput( VOLUME_R__AnalogSerialInput__, this );
    m_AnalogInputList.Add( VOLUME_R__AnalogSerialInput__, VOLUME_R );
    
    AUDIO_GAIN_L = new Crestron.Logos.SplusObjects.AnalogInput( AUDIO_GAIN_L__AnalogSerialInput__, this );
    m_AnalogInputList.Add( AUDIO_GAIN_L__AnalogSerialInput__, AUDIO_GAIN_L );
    
    AUDIO_GAIN_R = new Crestron.Logos.SplusObjects.AnalogInput( AUDIO_GAIN_R__AnalogSerialInput__, this );
    m_AnalogInputList.Add( AUDIO_GAIN_R__AnalogSerialInput__, AUDIO_GAIN_R );
    
    LINE_OUT_L = new Crestron.Logos.SplusObjects.AnalogInput( LINE_OUT_L__AnalogSerialInput__, this );
    m_AnalogInputList.Add( LINE_OUT_L__AnalogSerialInput__, LINE_OUT_L );
    
    LINE_OUT_R = new Crestron.Logos.SplusObjects.AnalogInput( LINE_OUT_R__AnalogSerialInput__, this );
    m_AnalogInputList.Add( LINE_OUT_R__AnalogSerialInput__, LINE_OUT_R );
    
    OUTPUT_STREAM_FB = new Crestron.Logos.SplusObjects.AnalogOutput( OUTPUT_STREAM_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( OUTPUT_STREAM_FB__AnalogSerialOutput__, OUTPUT_STREAM_FB );
    
    VOLUME_L_FB = new Crestron.Logos.SplusObjects.AnalogOutput( VOLUME_L_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( VOLUME_L_FB__AnalogSerialOutput__, VOLUME_L_FB );
    
    VOLUME_R_FB = new Crestron.Logos.SplusObjects.AnalogOutput( VOLUME_R_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( VOLUME_R_FB__AnalogSerialOutput__, VOLUME_R_FB );
    
    AUDIO_GAIN_L_FB = new Crestron.Logos.SplusObjects.AnalogOutput( AUDIO_GAIN_L_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( AUDIO_GAIN_L_FB__AnalogSerialOutput__, AUDIO_GAIN_L_FB );
    
    AUDIO_GAIN_R_FB = new Crestron.Logos.SplusObjects.AnalogOutput( AUDIO_GAIN_R_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( AUDIO_GAIN_R_FB__AnalogSerialOutput__, AUDIO_GAIN_R_FB );
    
    LINE_OUT_L_FB = new Crestron.Logos.SplusObjects.AnalogOutput( LINE_OUT_L_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( LINE_OUT_L_FB__AnalogSerialOutput__, LINE_OUT_L_FB );
    
    LINE_OUT_R_FB = new Crestron.Logos.SplusObjects.AnalogOutput( LINE_OUT_R_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( LINE_OUT_R_FB__AnalogSerialOutput__, LINE_OUT_R_FB );
    
    // CUSTOMCOMMAND holds up to 255 characters; DYNAMIC_IP_ADDRESS, below, holds 16 to match ADDR.
    CUSTOMCOMMAND = new Crestron.Logos.SplusObjects.StringInput( CUSTOMCOMMAND__AnalogSerialInput__, 255, this );
    m_StringInputList.Add( CUSTOMCOMMAND__AnalogSerialInput__, CUSTOMCOMMAND );
    
    DYNAMIC_IP_ADDRESS = new Crestron.Logos.SplusObjects.StringInput( DYNAMIC_IP_ADDRESS__AnalogSerialInput__, 16, this );
    m_StringInputList.Add( DYNAMIC_IP_ADDRESS__AnalogSerialInput__, DYNAMIC_IP_ADDRESS );
    
    MODEL = new Crestron.Logos.SplusObjects.StringOutput( MODEL__AnalogSerialOutput__, this );
    m_StringOutputList.Add( MODEL__AnalogSerialOutput__, MODEL );
    
    DEVICE_NAME = new Crestron.Logos.SplusObjects.StringOutput( DEVICE_NAME__AnalogSerialOutput__, this );
    m_StringOutputList.Add( DEVICE_NAME__AnalogSerialOutput__, DEVICE_NAME );
    
    MAC_ADDR = new Crestron.Logos.SplusObjects.StringOutput( MAC_ADDR__AnalogSerialOutput__, this );
    m_StringOutputList.Add( MAC_ADDR__AnalogSerialOutput__, MAC_ADDR );
    
    WEB_VERSION = new Crestron.Logos.SplusObjects.StringOutput( WEB_VERSION__AnalogSerialOutput__, this );
    m_StringOutputList.Add( WEB_VERSION__AnalogSerialOutput__, WEB_VERSION );
    
    FIRMWARE = new Crestron.Logos.SplusObjects.StringOutput( FIRMWARE__AnalogSerialOutput__, this );
    m_StringOutputList.Add( FIRMWARE__AnalogSerialOutput__, FIRMWARE );
    
    // Parameters are filed under 10, 11 and 12, matching their constants.
    POLLTIME = new UShortParameter( POLLTIME__Parameter__, this );
    m_ParameterList.Add( POLLTIME__Parameter__, POLLTIME );
    
    PORT = new UShortParameter( PORT__Parameter__, this );
    m_ParameterList.Add( PORT__Parameter__, PORT );
    
    IP_ADDRESS = new StringParameter( IP_ADDRESS__Parameter__, this );
    m_ParameterList.Add( IP_ADDRESS__Parameter__, IP_ADDRESS );
    
    // Wraps the callback method in the WaitFunction that FunctionMain passes to CreateWait.
    __SPLS_TMPVAR__WAITLABEL_1___Callback = new WaitFunction( __SPLS_TMPVAR__WAITLABEL_1___CallbackFn );
    
    // CONNECT is the only input given both a press and a release handler; each of the others gets
    // either a press handler or a change handler.
    CONNECT.OnDigitalPush.Add( new InputChangeHandlerWrapper( CONNECT_OnPush_0, false ) );
    CONNECT.OnDigitalRelease.Add( new InputChangeHandlerWrapper( CONNECT_OnRelease_1, false ) );
    TX_ENABLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( TX_ENABLE_OnPush_2, false ) );
    TX_DISABLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( TX_DISABLE_OnPush_3, false ) );
    RX_ENABLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX_ENABLE_OnPush_4, false ) );
    RX_DISABLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX_DISABLE_OnPush_5, false ) );
    RX_UNICAST_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX_UNICAST_ON_OnPush_6, false ) );
    RX_UNICAST_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX_UNICAST_OFF_OnPush_7, false ) );
    RELAY_1_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( RELAY_1_ON_OnPush_8, false ) );
    RELAY_1_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( RELAY_1_OFF_OnPush_9, false ) );
    RELAY_2_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( RELAY_2_ON_OnPush_10, false ) );
    RELAY_2_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( RELAY_2_OFF_OnPush_11, false ) );
    PORT_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( PORT_ON_OnPush_12, false ) );
    PORT_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( PORT_OFF_OnPush_13, false ) );
    REBOOT.OnDigitalPush.Add( new InputChangeHandlerWrapper( REBOOT_OnPush_14, false ) );
    // Analog and serial handlers run on each change of value rather than on a press.
    SET_STREAM.OnAnalogChange.Add( new InputChangeHandlerWrapper( SET_STREAM_OnChange_15, false ) );
    AUDIO_GAIN_L.OnAnalogChange.Add( new InputChangeHandlerWrapper( AUDIO_GAIN_L_OnChange_16, false ) );
    AUDIO_GAIN_R.OnAnalogChange.Add( new InputChangeHandlerWrapper( AUDIO_GAIN_R_OnChange_17, false ) );
    LINE_OUT_L.OnAnalogChange.Add( new InputChangeHandlerWrapper( LINE_OUT_L_OnChange_18, false ) );
    LINE_OUT_R.OnAnalogChange.Add( new InputChangeHandlerWrapper( LINE_OUT_R_OnChange_19, false ) );
    CUSTOMCOMMAND.OnSerialChange.Add( new InputChangeHandlerWrapper( CUSTOMCOMMAND_OnChange_20, false ) );
    DYNAMIC_IP_ADDRESS.OnSerialChange.Add( new InputChangeHandlerWrapper( DYNAMIC_IP_ADDRESS_OnChange_21, false ) );
    // Attributes are gathered for the NVRAM structure before it is published as NVRAM.
    _SplusNVRAM.PopulateCustomAttributeList( true );
    
    NVRAM = _SplusNVRAM;
    
}

/// <summary>
/// Creates this instance's device object. Every handler that sends a command, and INIT, uses this
/// field.
/// </summary>
public override void LogosSimplSharpInitialize()
{
    N4000  = new SyteMex.PELSABEX_Device();
    
    
}

/// <summary>
/// Passes the instance name, reference ID and encoding to SplusObject unchanged.
/// </summary>
public UserModuleClass_SYTEMEX_N4321_ATC ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}

[SplusStructAttribute(-1, true, false)]
public class SplusNVRAM : SplusStructureBase
{

    public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
    
}

/// <summary>
/// Returns 1 for null and 0 otherwise, giving the test an integer result.
/// </summary>
public int  IsNull ( object obj )
{
    return (obj == null) ? 1 : 0;
}

/// <summary>
/// Wraps CEvent so that each boolean result becomes 1 or 0. Wait takes its timeout in milliseconds.
/// </summary>
public class __CEvent__ : CEvent
{
    public __CEvent__() : base() {}
    public void Close() { base.Close(); }
    public int Reset() { return base.Reset() ? 1 : 0; }
    public int Set() { return base.Set() ? 1 : 0; }
    public int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
};

/// <summary>
/// Same integer conversion for CMutex's WaitForMutex; Close and ReleaseMutex pass straight through
/// to the base class.
/// </summary>
public class __CMutex__ : CMutex
{
    public __CMutex__() : base() {}
    public void Close() { base.Close(); }
    public void ReleaseMutex() { base.ReleaseMutex(); }
    public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
};

}
}
