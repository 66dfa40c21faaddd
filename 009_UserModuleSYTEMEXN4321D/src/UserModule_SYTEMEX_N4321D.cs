/*
 * Connects one instance of a control program's signals to one networked audio device object and
 * keeps the two in step. LogosSplusInitialize builds and registers every input, output and
 * parameter and attaches their handlers, and LogosSimplSharpInitialize creates the device object.
 * FunctionMain then loads the address, arms a short wait that sets READY, and subscribes to the
 * device's static events. A CONNECT push starts the link only once READY is 1, and its release
 * stops it. Pushes and value changes send fixed or formatted command strings, with range checks on
 * numbers. Incoming events are matched against ADDR, and each output is written only where its
 * value differs.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;
using SyteMex;

namespace UserModule_SYTEMEX_N4321D
{
    /// <summary>
    /// This is the SIMPL+ module for one networked audio transceiver. Panel inputs become text
    /// commands sent through PELSABEX_Device, and state events from that device are mirrored onto
    /// digital, analog and string outputs.
    /// </summary>
    public class UserModuleClass_SYTEMEX_N4321D : SplusObject
    {
        /// <summary>
        /// Because the field is static, one lock object is shared by every instance of this module
        /// class in the program, not one per instance. It is entered only around the two event
        /// subscriptions in FunctionMain, each inside try and finally, so the lock is released even
        /// if adding a handler throws.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();


        /// <summary>
        /// Holds the values this module keeps across restarts. It declares no fields, so nothing is
        /// stored, but LogosSplusInitialize still builds one, populates its attribute list and
        /// assigns it to NVRAM.
        /// </summary>
        [SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : SplusStructureBase
        {
            
            public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
                    
        };
        /// <summary>
        /// Stays null until LogosSplusInitialize creates the structure. Within this class it is
        /// otherwise used only to fill the attribute list and set NVRAM.
        /// </summary>
        SplusNVRAM _SplusNVRAM = null;
        
        /// <summary>
        /// Start-up gate for connecting. FunctionMain sets it to 0, and only the wait callback sets
        /// it to 1. CONNECT_OnPush_0 calls INIT only when it equals 1, so no connection can start
        /// before that wait has expired.
        /// </summary>
        int READY = 0;
        
        /// <summary>
        /// Slot numbers that bind each signal field to a position in the module's signal lists.
        /// LogosSplusInitialize passes each number both to the signal's constructor and as its key
        /// in the matching list. Each kind of signal counts from 0 on its own, so changing a value
        /// moves which connection the field reads or drives.
        /// </summary>
        private const Int32 CONNECT__DigitalInput__ = 0;
        private const Int32 TX_ENABLE__DigitalInput__ = 1;
        private const Int32 TX_DISABLE__DigitalInput__ = 2;
        private const Int32 RX_ENABLE__DigitalInput__ = 3;
        private const Int32 RX_DISABLE__DigitalInput__ = 4;
        private const Int32 RX_UNICAST_ON__DigitalInput__ = 5;
        private const Int32 RX_UNICAST_OFF__DigitalInput__ = 6;
        private const Int32 PELSABEX_MUTE_ON__DigitalInput__ = 7;
        private const Int32 PELSABEX_MUTE_OFF__DigitalInput__ = 8;
        private const Int32 DANTE_MUTE_ON__DigitalInput__ = 9;
        private const Int32 DANTE_MUTE_OFF__DigitalInput__ = 10;
        private const Int32 ANALOG_INPUT_ROUTE_PELSABEX__DigitalInput__ = 11;
        private const Int32 ANALOG_INPUT_ROUTE_DANTEOUT__DigitalInput__ = 12;
        private const Int32 ANALOG_INPUT_ROUTE_NONE__DigitalInput__ = 13;
        private const Int32 ANALOG_INPUT_ROUTE_ALL__DigitalInput__ = 14;
        private const Int32 PELSABEX_RX_ROUTE_ANALOG__DigitalInput__ = 15;
        private const Int32 PELSABEX_RX_ROUTE_DANTEOUT__DigitalInput__ = 16;
        private const Int32 PELSABEX_RX_ROUTE_NONE__DigitalInput__ = 17;
        private const Int32 PELSABEX_RX_ROUTE_ALL__DigitalInput__ = 18;
        private const Int32 DANTE_RX_ROUTE_ANALOG__DigitalInput__ = 19;
        private const Int32 DANTE_RX_ROUTE_PELSABEX__DigitalInput__ = 20;
        private const Int32 DANTE_RX_ROUTE_NONE__DigitalInput__ = 21;
        private const Int32 DANTE_RX_ROUTE_ALL__DigitalInput__ = 22;
        private const Int32 RELAY_1_ON__DigitalInput__ = 23;
        private const Int32 RELAY_1_OFF__DigitalInput__ = 24;
        private const Int32 RELAY_2_ON__DigitalInput__ = 25;
        private const Int32 RELAY_2_OFF__DigitalInput__ = 26;
        private const Int32 PORT_ON__DigitalInput__ = 27;
        private const Int32 PORT_OFF__DigitalInput__ = 28;
        private const Int32 SETTINGS_LOCK_ON__DigitalInput__ = 29;
        private const Int32 SETTINGS_LOCK_OFF__DigitalInput__ = 30;
        private const Int32 LOW_POWER_MODE_ON__DigitalInput__ = 31;
        private const Int32 LOW_POWER_MODE_OFF__DigitalInput__ = 32;
        private const Int32 REBOOT__DigitalInput__ = 33;
        /// <summary>
        /// Analog and string inputs share one sequence of slots. The seven analog inputs take 0 to
        /// 6, and the two string inputs continue at 7 and 8, which is why CUSTOMCOMMAND and
        /// DYNAMIC_IP_ADDRESS carry the AnalogSerialInput suffix.
        /// </summary>
        private const Int32 SET_STREAM__AnalogSerialInput__ = 0;
        private const Int32 VOLUME_L__AnalogSerialInput__ = 1;
        private const Int32 VOLUME_R__AnalogSerialInput__ = 2;
        private const Int32 AUDIO_GAIN_L__AnalogSerialInput__ = 3;
        private const Int32 AUDIO_GAIN_R__AnalogSerialInput__ = 4;
        private const Int32 LINE_OUT_L__AnalogSerialInput__ = 5;
        private const Int32 LINE_OUT_R__AnalogSerialInput__ = 6;
        private const Int32 CUSTOMCOMMAND__AnalogSerialInput__ = 7;
        private const Int32 DYNAMIC_IP_ADDRESS__AnalogSerialInput__ = 8;
        /// <summary>
        /// Digital outputs are numbered 0 to 31 in their own sequence, separate from the digital
        /// inputs. A feedback slot therefore need not match the slot of the input with the similar
        /// name: the PORT_ON input is 27, while PORT_FB is 29.
        /// </summary>
        private const Int32 CONNECTED__DigitalOutput__ = 0;
        private const Int32 TX_ENABLE_FB__DigitalOutput__ = 1;
        private const Int32 TX_DISABLE_FB__DigitalOutput__ = 2;
        private const Int32 RX_ENABLE_FB__DigitalOutput__ = 3;
        private const Int32 RX_DISABLE_FB__DigitalOutput__ = 4;
        private const Int32 RX_UNICAST_ON_FB__DigitalOutput__ = 5;
        private const Int32 RX_UNICAST_OFF_FB__DigitalOutput__ = 6;
        private const Int32 PELSABEX_MUTE_ON_FB__DigitalOutput__ = 7;
        private const Int32 PELSABEX_MUTE_OFF_FB__DigitalOutput__ = 8;
        private const Int32 DANTE_MUTE_ON_FB__DigitalOutput__ = 9;
        private const Int32 DANTE_MUTE_OFF_FB__DigitalOutput__ = 10;
        private const Int32 ANALOG_INPUT_ROUTE_PELSABEX_FB__DigitalOutput__ = 11;
        private const Int32 ANALOG_INPUT_ROUTE_DANTEOUT_FB__DigitalOutput__ = 12;
        private const Int32 ANALOG_INPUT_ROUTE_NONE_FB__DigitalOutput__ = 13;
        private const Int32 ANALOG_INPUT_ROUTE_ALL_FB__DigitalOutput__ = 14;
        private const Int32 PELSABEX_RX_ROUTE_ANALOG_FB__DigitalOutput__ = 15;
        private const Int32 PELSABEX_RX_ROUTE_DANTEOUT_FB__DigitalOutput__ = 16;
        private const Int32 PELSABEX_RX_ROUTE_NONE_FB__DigitalOutput__ = 17;
        private const Int32 PELSABEX_RX_ROUTE_ALL_FB__DigitalOutput__ = 18;
        private const Int32 DANTE_RX_ROUTE_ANALOG_FB__DigitalOutput__ = 19;
        private const Int32 DANTE_RX_ROUTE_PELSABEX_FB__DigitalOutput__ = 20;
        private const Int32 DANTE_RX_ROUTE_NONE_FB__DigitalOutput__ = 21;
        private const Int32 DANTE_RX_ROUTE_ALL_FB__DigitalOutput__ = 22;
        private const Int32 RELAY_1_ON_FB__DigitalOutput__ = 23;
        private const Int32 RELAY_1_OFF_FB__DigitalOutput__ = 24;
        private const Int32 RELAY_2_ON_FB__DigitalOutput__ = 25;
        private const Int32 RELAY_2_OFF_FB__DigitalOutput__ = 26;
        private const Int32 GPI_LEVEL_HIGH_FB__DigitalOutput__ = 27;
        private const Int32 GPI_LEVEL_LOW_FB__DigitalOutput__ = 28;
        private const Int32 PORT_FB__DigitalOutput__ = 29;
        private const Int32 SETTINGS_LOCK_FB__DigitalOutput__ = 30;
        private const Int32 LOW_POWER_MODE_FB__DigitalOutput__ = 31;
        /// <summary>
        /// Analog and string outputs also share one sequence: seven analog feedback values at 0 to
        /// 6, then the five device information strings at 7 to 11.
        /// </summary>
        private const Int32 OUTPUT_STREAM_FB__AnalogSerialOutput__ = 0;
        private const Int32 VOLUME_L_FB__AnalogSerialOutput__ = 1;
        private const Int32 VOLUME_R_FB__AnalogSerialOutput__ = 2;
        private const Int32 AUDIO_GAIN_L_FB__AnalogSerialOutput__ = 3;
        private const Int32 AUDIO_GAIN_R_FB__AnalogSerialOutput__ = 4;
        private const Int32 LINE_OUT_L_FB__AnalogSerialOutput__ = 5;
        private const Int32 LINE_OUT_R_FB__AnalogSerialOutput__ = 6;
        private const Int32 MODEL__AnalogSerialOutput__ = 7;
        private const Int32 DEVICE_NAME__AnalogSerialOutput__ = 8;
        private const Int32 MAC_ADDR__AnalogSerialOutput__ = 9;
        private const Int32 WEB_VERSION__AnalogSerialOutput__ = 10;
        private const Int32 FIRMWARE__AnalogSerialOutput__ = 11;
        /// <summary>
        /// Parameter slots start at 10 rather than 0. POLLTIME and PORT feed INIT, and IP_ADDRESS
        /// seeds ADDR in FunctionMain.
        /// </summary>
        private const Int32 POLLTIME__Parameter__ = 10;
        private const Int32 PORT__Parameter__ = 11;
        private const Int32 IP_ADDRESS__Parameter__ = 12;
        /// <summary>
        /// LogosSplusInitialize gives each of these 34 digital inputs a push handler that sends one
        /// or two fixed command strings. CONNECT is the only input that also has a release handler.
        /// </summary>
        private DigitalInput CONNECT;
        private DigitalInput TX_ENABLE;
        private DigitalInput TX_DISABLE;
        private DigitalInput RX_ENABLE;
        private DigitalInput RX_DISABLE;
        private DigitalInput RX_UNICAST_ON;
        private DigitalInput RX_UNICAST_OFF;
        private DigitalInput PELSABEX_MUTE_ON;
        private DigitalInput PELSABEX_MUTE_OFF;
        private DigitalInput DANTE_MUTE_ON;
        private DigitalInput DANTE_MUTE_OFF;
        private DigitalInput ANALOG_INPUT_ROUTE_PELSABEX;
        private DigitalInput ANALOG_INPUT_ROUTE_DANTEOUT;
        private DigitalInput ANALOG_INPUT_ROUTE_NONE;
        private DigitalInput ANALOG_INPUT_ROUTE_ALL;
        private DigitalInput PELSABEX_RX_ROUTE_ANALOG;
        private DigitalInput PELSABEX_RX_ROUTE_DANTEOUT;
        private DigitalInput PELSABEX_RX_ROUTE_NONE;
        private DigitalInput PELSABEX_RX_ROUTE_ALL;
        private DigitalInput DANTE_RX_ROUTE_ANALOG;
        private DigitalInput DANTE_RX_ROUTE_PELSABEX;
        private DigitalInput DANTE_RX_ROUTE_NONE;
        private DigitalInput DANTE_RX_ROUTE_ALL;
        private DigitalInput RELAY_1_ON;
        private DigitalInput RELAY_1_OFF;
        private DigitalInput RELAY_2_ON;
        private DigitalInput RELAY_2_OFF;
        private DigitalInput PORT_ON;
        private DigitalInput PORT_OFF;
        private DigitalInput SETTINGS_LOCK_ON;
        private DigitalInput SETTINGS_LOCK_OFF;
        private DigitalInput LOW_POWER_MODE_ON;
        private DigitalInput LOW_POWER_MODE_OFF;
        private DigitalInput REBOOT;
        /// <summary>
        /// SET_STREAM, AUDIO_GAIN_L, AUDIO_GAIN_R, LINE_OUT_L and LINE_OUT_R have change handlers.
        /// Each checks the new value's range and appends it as decimal text to a command prefix.
        /// </summary>
        private AnalogInput SET_STREAM;
        private AnalogInput VOLUME_L;
        private AnalogInput VOLUME_R;
        private AnalogInput AUDIO_GAIN_L;
        private AnalogInput AUDIO_GAIN_R;
        private AnalogInput LINE_OUT_L;
        private AnalogInput LINE_OUT_R;
        /// <summary>
        /// CUSTOMCOMMAND is created with room for 255 characters and is forwarded unchanged as a
        /// command. DYNAMIC_IP_ADDRESS is created with room for 16 characters and replaces ADDR.
        /// </summary>
        private StringInput CUSTOMCOMMAND;
        private StringInput DYNAMIC_IP_ADDRESS;
        /// <summary>
        /// Digital feedback. CONNECTED is set from connection events and cleared on CONNECT
        /// release. Most of the others are copied from the matching flag of each state event for
        /// this instance's address.
        /// </summary>
        private DigitalOutput CONNECTED;
        private DigitalOutput TX_ENABLE_FB;
        private DigitalOutput TX_DISABLE_FB;
        private DigitalOutput RX_ENABLE_FB;
        private DigitalOutput RX_DISABLE_FB;
        private DigitalOutput RX_UNICAST_ON_FB;
        private DigitalOutput RX_UNICAST_OFF_FB;
        private DigitalOutput PELSABEX_MUTE_ON_FB;
        private DigitalOutput PELSABEX_MUTE_OFF_FB;
        private DigitalOutput DANTE_MUTE_ON_FB;
        private DigitalOutput DANTE_MUTE_OFF_FB;
        private DigitalOutput ANALOG_INPUT_ROUTE_PELSABEX_FB;
        private DigitalOutput ANALOG_INPUT_ROUTE_DANTEOUT_FB;
        private DigitalOutput ANALOG_INPUT_ROUTE_NONE_FB;
        private DigitalOutput ANALOG_INPUT_ROUTE_ALL_FB;
        private DigitalOutput PELSABEX_RX_ROUTE_ANALOG_FB;
        private DigitalOutput PELSABEX_RX_ROUTE_DANTEOUT_FB;
        private DigitalOutput PELSABEX_RX_ROUTE_NONE_FB;
        private DigitalOutput PELSABEX_RX_ROUTE_ALL_FB;
        private DigitalOutput DANTE_RX_ROUTE_ANALOG_FB;
        private DigitalOutput DANTE_RX_ROUTE_PELSABEX_FB;
        private DigitalOutput DANTE_RX_ROUTE_NONE_FB;
        private DigitalOutput DANTE_RX_ROUTE_ALL_FB;
        private DigitalOutput RELAY_1_ON_FB;
        private DigitalOutput RELAY_1_OFF_FB;
        private DigitalOutput RELAY_2_ON_FB;
        private DigitalOutput RELAY_2_OFF_FB;
        private DigitalOutput GPI_LEVEL_HIGH_FB;
        private DigitalOutput GPI_LEVEL_LOW_FB;
        private DigitalOutput PORT_FB;
        private DigitalOutput SETTINGS_LOCK_FB;
        private DigitalOutput LOW_POWER_MODE_FB;
        /// <summary>
        /// Analog feedback, copied from the numeric fields of state events whenever they differ
        /// from the value already on the output.
        /// </summary>
        private AnalogOutput OUTPUT_STREAM_FB;
        private AnalogOutput VOLUME_L_FB;
        private AnalogOutput VOLUME_R_FB;
        private AnalogOutput AUDIO_GAIN_L_FB;
        private AnalogOutput AUDIO_GAIN_R_FB;
        private AnalogOutput LINE_OUT_L_FB;
        private AnalogOutput LINE_OUT_R_FB;
        /// <summary>
        /// Device information strings. Each is written only when its CURRENT_ cache changes, so a
        /// repeated state event with the same text leaves the output untouched.
        /// </summary>
        private StringOutput MODEL;
        private StringOutput DEVICE_NAME;
        private StringOutput MAC_ADDR;
        private StringOutput WEB_VERSION;
        private StringOutput FIRMWARE;
        /// <summary>
        /// Configuration values read at run time. POLLTIME and PORT are passed to the device object
        /// on each connect, and IP_ADDRESS is copied into ADDR once at start-up.
        /// </summary>
        private UShortParameter POLLTIME;
        private UShortParameter PORT;
        private StringParameter IP_ADDRESS;
        /// <summary>
        /// Address of the device this instance controls, sized at 16 characters, enough for a
        /// dotted address of up to 15. It is passed to Init and is the key both event handlers
        /// compare against. Changing it through DYNAMIC_IP_ADDRESS changes at once which events are
        /// accepted, but Init is not called again until the next CONNECT push.
        /// </summary>
        private CrestronString ADDR;
        /// <summary>
        /// Last values written to the string outputs, 255 characters each. ONN4321DSTATE compares
        /// incoming text with these to decide whether to update MODEL, DEVICE_NAME, MAC_ADDR,
        /// WEB_VERSION and FIRMWARE.
        /// </summary>
        private CrestronString CURRENT_MODEL;
        private CrestronString CURRENT_DEVICE_NAME;
        private CrestronString CURRENT_MAC;
        private CrestronString CURRENT_WEBVERSION;
        private CrestronString CURRENT_FIRMWARE;
        private CrestronString CURRENT_INPUT_RESOLUTION;
        
        /// <summary>
        /// This instance's own device connection object, created in LogosSimplSharpInitialize.
        /// Commands go out through its SendCommand method. Its state comes back through the static
        /// events subscribed in FunctionMain, not through this field.
        /// </summary>
        PELSABEX_Device N4000;
        
        /// <summary>
        /// Starts the link to the device from the current ADDR together with the PORT and POLLTIME
        /// parameters. It is reached only from a CONNECT push, and only once READY is 1.
        /// </summary>
        private void INIT (  SplusExecutionContext __context__ ) 
            { 
            
            __context__.SourceCodeLine = 138;
            // Writes the target to the trace before connecting. The {1:d} format prints the port
            // parameter as a decimal number after a colon, so address and port appear joined as
            // one endpoint.
            Trace( "Attempting to connect to CALLABEX N4000 at {0}:{1:d}", ADDR , (ushort)PORT  .Value) ; 
            __context__.SourceCodeLine = 139;
            // ADDR is converted to a plain string, and both parameters are cast to ushort. The
            // last two arguments are fixed at 0.
            N4000 . Init ( ADDR .ToString(), (ushort)( PORT  .Value ), (ushort)( POLLTIME  .Value ), (ushort)( 0 ), (ushort)( 0 )) ; 
            
            }
            
        /// <summary>
        /// Shared helper for text messages. Each of its two outputs, a user notice and a trace
        /// line, is guarded by its own constant test value. Enabling either one means changing that
        /// value to a nonzero number; callers have no say in it.
        /// </summary>
        private void LOG (  SplusExecutionContext __context__, CrestronString MSG ) 
            { 
            
            __context__.SourceCodeLine = 144;
            if ( Functions.TestForTrue  ( 0 ) ) 
                {
                __context__.SourceCodeLine = 144;
                GenerateUserNotice( "{0}", MSG ) ; 
                }
            
            __context__.SourceCodeLine = 145;
            if ( Functions.TestForTrue  ( 0 ) ) 
                {
                __context__.SourceCodeLine = 145;
                Trace( "{0}", MSG ) ; 
                }
            
            }
            
        /// <summary>
        /// Handles a rising CONNECT. Like every input handler below, it casts the event info to
        /// SignalEventArgs and obtains an execution context. It reports any exception through
        /// ObjectCatchHandler, always runs ObjectFinallyHandler with the same arguments, and
        /// returns the module object.
        /// </summary>
        object CONNECT_OnPush_0(Object __EventInfo__)
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 154;
                // A push that arrives while READY is still 0 is dropped, not queued. Another push
                // is needed after the wait has fired to start the link.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt(READY == 1))  ) ) 
                    {
                    __context__.SourceCodeLine = 154;
                    INIT (  __context__  ) ; 
                    }
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    
    /// <summary>
    /// Handles CONNECT going low. It does not check READY, so every release calls Stop on the
    /// device object, whether or not a connect was started.
    /// </summary>
    object CONNECT_OnRelease_1(Object __EventInfo__)
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 160;
            N4000 . Stop ( ) ; 
            __context__.SourceCodeLine = 161;
            // CONNECTED is cleared here directly, without waiting for a connection event, so the
            // output drops at once on release. A later ONDEVICECONNECTED event for this address
            // can still set it again.
            CONNECTED  .Value = (ushort) ( 0 ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
/// <summary>
/// Each push handler from here through REBOOT sends a fixed command string through
/// N4000.SendCommand and changes no local state. The feedback outputs only follow once the device
/// reports its new state in a later N4321DState event.
/// </summary>
object TX_ENABLE_OnPush_2(Object __EventInfo__)

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 166;
        N4000 . SendCommand ( "txenable" ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Pairs with TX_ENABLE. The two inputs send separate commands, and TX_ENABLE_FB and TX_DISABLE_FB
/// are each set from their own field of the device report.
/// </summary>
object TX_DISABLE_OnPush_3(Object __EventInfo__)

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 170;
        N4000 . SendCommand ( "txdisable" ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Receive-side counterpart of TX_ENABLE, using the lower-case rxenable command.
/// </summary>
object RX_ENABLE_OnPush_4(Object __EventInfo__)

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 174;
        N4000 . SendCommand ( "rxenable" ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Sends rxdisable. RX_ENABLE_FB and RX_DISABLE_FB reflect the result only after the next state
/// event.
/// </summary>
object RX_DISABLE_OnPush_5(Object __EventInfo__)

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 178;
        N4000 . SendCommand ( "rxdisable" ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Uses the RXenableUnicast command with the argument on. The command text is mixed case, and
/// SendCommand receives it exactly as written.
/// </summary>
object RX_UNICAST_ON_OnPush_6(Object __EventInfo__)

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 182;
        N4000 . SendCommand ( "RXenableUnicast:on" ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Same command as RX_UNICAST_ON, with the argument off.
/// </summary>
object RX_UNICAST_OFF_OnPush_7(Object __EventInfo__)

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 186;
        N4000 . SendCommand ( "RXenableUnicast:off" ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Settings commands follow a setSettings:name:value pattern. Here the pelsabexAudioOut setting
/// takes the value mute.
/// </summary>
object PELSABEX_MUTE_ON_OnPush_8(Object __EventInfo__)

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 190;
        N4000 . SendCommand ( "setSettings:pelsabexAudioOut:mute" ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Same setting as PELSABEX_MUTE_ON, with the separate word unmute rather than an off value.
/// </summary>
object PELSABEX_MUTE_OFF_OnPush_9(Object __EventInfo__)

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 194;
        N4000 . SendCommand ( "setSettings:pelsabexAudioOut:unmute" ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Same mute and unmute pattern as the PELSABEX output, applied to the danteAudioOut setting.
/// </summary>
object DANTE_MUTE_ON_OnPush_10(Object __EventInfo__)

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 198;
        N4000 . SendCommand ( "setSettings:danteAudioOut:mute" ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Sends unmute for danteAudioOut. The DANTE_MUTE_ON_FB and DANTE_MUTE_OFF_FB outputs are updated
/// from the device report.
/// </summary>
object DANTE_MUTE_OFF_OnPush_11(Object __EventInfo__)

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 202;
        N4000 . SendCommand ( "setSettings:danteAudioOut:unmute" ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Chooses where the analog input goes, through setAnalogIn. The PELSABEX route is spelled pcmTX in
/// the command.
/// </summary>
object ANALOG_INPUT_ROUTE_PELSABEX_OnPush_12(Object __EventInfo__)

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 206;
        N4000 . SendCommand ( "setSettings:setAnalogIn:pcmTX" ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Routes the analog input with the value danteTX.
/// </summary>
object ANALOG_INPUT_ROUTE_DANTEOUT_OnPush_13(Object __EventInfo__)

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 210;
        N4000 . SendCommand ( "setSettings:setAnalogIn:danteTX" ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Sends none for setAnalogIn.
/// </summary>
object ANALOG_INPUT_ROUTE_NONE_OnPush_14(Object __EventInfo__)

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 214;
        N4000 . SendCommand ( "setSettings:setAnalogIn:none" ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// There is no single all value. The handler sends pcmTX and then danteTX as two commands, in that
/// order. ANALOG_INPUT_ROUTE_ALL_FB is not worked out here; it is copied from the device's own
/// InputRouteAll field.
/// </summary>
object ANALOG_INPUT_ROUTE_ALL_OnPush_15(Object __EventInfo__)

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 218;
        N4000 . SendCommand ( "setSettings:setAnalogIn:pcmTX" ) ; 
        __context__.SourceCodeLine = 219;
        N4000 . SendCommand ( "setSettings:setAnalogIn:danteTX" ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Routes received PELSABEX audio with setPCMRX. The analog destination is spelled analogOut.
/// </summary>
object PELSABEX_RX_ROUTE_ANALOG_OnPush_16(Object __EventInfo__)

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 223;
        N4000 . SendCommand ( "setSettings:setPCMRX:analogOut" ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Sends setPCMRX with danteTX for the Dante output route.
/// </summary>
object PELSABEX_RX_ROUTE_DANTEOUT_OnPush_17(Object __EventInfo__)

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 228;
        N4000 . SendCommand ( "setSettings:setPCMRX:danteTX" ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Sends none for setPCMRX.
/// </summary>
object PELSABEX_RX_ROUTE_NONE_OnPush_18(Object __EventInfo__)

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 233;
        N4000 . SendCommand ( "setSettings:setPCMRX:none" ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Like the analog input ALL handler, this sends the two single routes back to back: analogOut
/// first, then danteTX.
/// </summary>
object PELSABEX_RX_ROUTE_ALL_OnPush_19(Object __EventInfo__)

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 238;
        N4000 . SendCommand ( "setSettings:setPCMRX:analogOut" ) ; 
        __context__.SourceCodeLine = 239;
        N4000 . SendCommand ( "setSettings:setPCMRX:danteTX" ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Routes received Dante audio with setDanteRX. The analog destination again uses analogOut.
/// </summary>
object DANTE_RX_ROUTE_ANALOG_OnPush_20(Object __EventInfo__)

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 244;
        N4000 . SendCommand ( "setSettings:setDanteRX:analogOut" ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Sends pcmTX for setDanteRX, which is the PELSABEX destination.
/// </summary>
object DANTE_RX_ROUTE_PELSABEX_OnPush_21(Object __EventInfo__)

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 249;
        N4000 . SendCommand ( "setSettings:setDanteRX:pcmTX" ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Sends none for setDanteRX.
/// </summary>
object DANTE_RX_ROUTE_NONE_OnPush_22(Object __EventInfo__)

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 254;
        N4000 . SendCommand ( "setSettings:setDanteRX:none" ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Sends analogOut and then pcmTX for setDanteRX as two separate commands.
/// </summary>
object DANTE_RX_ROUTE_ALL_OnPush_23(Object __EventInfo__)

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 259;
        N4000 . SendCommand ( "setSettings:setDanteRX:analogOut" ) ; 
        __context__.SourceCodeLine = 260;
        N4000 . SendCommand ( "setSettings:setDanteRX:pcmTX" ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// In the relay1State setting, relay ON maps to close and relay OFF maps to open.
/// </summary>
object RELAY_1_ON_OnPush_24(Object __EventInfo__)

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 265;
        N4000 . SendCommand ( "setSettings:relay1State:close" ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Opens relay 1 with the open value.
/// </summary>
object RELAY_1_OFF_OnPush_25(Object __EventInfo__)

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 270;
        N4000 . SendCommand ( "setSettings:relay1State:open" ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Closes relay 2, using the same close and open words as relay 1, under relay2State.
/// </summary>
object RELAY_2_ON_OnPush_26(Object __EventInfo__)

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 275;
        N4000 . SendCommand ( "setSettings:relay2State:close" ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Opens relay 2.
/// </summary>
object RELAY_2_OFF_OnPush_27(Object __EventInfo__)

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 280;
        N4000 . SendCommand ( "setSettings:relay2State:open" ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Turns lowPowerMode on. LOW_POWER_MODE_FB follows the device's LowPowerMode field.
/// </summary>
object LOW_POWER_MODE_ON_OnPush_28(Object __EventInfo__)

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 285;
        N4000 . SendCommand ( "setSettings:lowPowerMode:on" ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Sends off for lowPowerMode.
/// </summary>
object LOW_POWER_MODE_OFF_OnPush_29(Object __EventInfo__)

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 290;
        N4000 . SendCommand ( "setSettings:lowPowerMode:off" ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// The input and the setting have opposite senses: PORT_ON sends off for shutdownPort1.
/// </summary>
object PORT_ON_OnPush_30(Object __EventInfo__)

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 295;
        N4000 . SendCommand ( "setSettings:shutdownPort1:off" ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Sends on for shutdownPort1, the inverse of the input name, matching PORT_ON.
/// </summary>
object PORT_OFF_OnPush_31(Object __EventInfo__)

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 300;
        N4000 . SendCommand ( "setSettings:shutdownPort1:on" ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// settingslock is sent as a plain name:value command, without the setSettings prefix.
/// </summary>
object SETTINGS_LOCK_ON_OnPush_32(Object __EventInfo__)

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 305;
        N4000 . SendCommand ( "settingslock:on" ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Sends off for settingslock.
/// </summary>
object SETTINGS_LOCK_OFF_OnPush_33(Object __EventInfo__)

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 310;
        N4000 . SendCommand ( "settingslock:off" ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Sends the reboot setting with the value reboot. The device object is not stopped and CONNECTED
/// is not cleared here; CONNECTED changes only on a connection event or a CONNECT release.
/// </summary>
object REBOOT_OnPush_34(Object __EventInfo__)

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 316;
        N4000 . SendCommand ( "setSettings:reboot:reboot" ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Turns a new stream number into a set command.
/// </summary>
object SET_STREAM_OnChange_35(Object __EventInfo__)

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        CrestronString COMMAND;
        // Sixteen characters are enough, because the longest command this handler can build is
        // set:32767, which has 9.
        COMMAND  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 16, this );
        
        
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 323;
        // UshortValue can range from 0 to 65535, but values above 32767 are refused and passed to
        // LOG, and no command is sent. For example, 40000 returns here while 32767 is sent.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt(SET_STREAM  .UshortValue > 32767))  ) ) 
            { 
            __context__.SourceCodeLine = 325;
            LOG (  __context__ , ( CrestronString ) "Stream number can't exceed 32767, skipping") ; 
            __context__.SourceCodeLine = 326;
            return this ; 
            }
        
        __context__.SourceCodeLine = 329;
        // ItoA renders the number in decimal, so a value of 42 produces set:42.
        COMMAND . UpdateValue ( "set:" + Functions.ItoA (  (int) ( SET_STREAM  .UshortValue ) )  ) ; 
        __context__.SourceCodeLine = 330;
        N4000 . SendCommand ( COMMAND .ToString() ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Sends the left input gain as setSettings:adcLeftGain: followed by the value.
/// </summary>
object AUDIO_GAIN_L_OnChange_36(Object __EventInfo__)

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        CrestronString COMMAND;
        // Thirty-two characters leave room for the longest command, setSettings:adcLeftGain:100,
        // which has 27.
        COMMAND  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 32, this );
        
        
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 337;
        // Accepts 0 to 100. Anything above 100 is traced and dropped with no command sent, so 101
        // does nothing while 100 is sent. An unsigned value cannot be negative, so no lower check
        // is needed.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt(AUDIO_GAIN_L  .UshortValue > 100))  ) ) 
            { 
            __context__.SourceCodeLine = 339;
            Trace( "Audio Gain L is out of range, must be between 0 and 100") ; 
            __context__.SourceCodeLine = 340;
            return this ; 
            }
        
        __context__.SourceCodeLine = 343;
        // A value of 55 becomes setSettings:adcLeftGain:55.
        COMMAND . UpdateValue ( "setSettings:adcLeftGain:" + Functions.ItoA (  (int) ( AUDIO_GAIN_L  .UshortValue ) )  ) ; 
        __context__.SourceCodeLine = 344;
        N4000 . SendCommand ( COMMAND .ToString() ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Right-channel twin of AUDIO_GAIN_L_OnChange_36, using the adcRightGain setting.
/// </summary>
object AUDIO_GAIN_R_OnChange_37(Object __EventInfo__)

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        CrestronString COMMAND;
        // The longest result, setSettings:adcRightGain:100, is 28 characters, within the 32
        // allowed.
        COMMAND  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 32, this );
        
        
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 351;
        // Same 0 to 100 rule as the left gain: values out of range are traced and not sent.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt(AUDIO_GAIN_R  .UshortValue > 100))  ) ) 
            { 
            __context__.SourceCodeLine = 353;
            Trace( "Audio Gain R is out of range, must be between 0 and 100") ; 
            __context__.SourceCodeLine = 354;
            return this ; 
            }
        
        __context__.SourceCodeLine = 357;
        COMMAND . UpdateValue ( "setSettings:adcRightGain:" + Functions.ItoA (  (int) ( AUDIO_GAIN_R  .UshortValue ) )  ) ; 
        __context__.SourceCodeLine = 358;
        N4000 . SendCommand ( COMMAND .ToString() ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Sets the left line output level with the short lovolleft command, which does not use the
/// setSettings prefix.
/// </summary>
object LINE_OUT_L_OnChange_38(Object __EventInfo__)

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        CrestronString COMMAND;
        COMMAND  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 32, this );
        
        
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 365;
        // Values above 100 are traced and dropped; 0 to 100 inclusive are sent.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt(LINE_OUT_L  .UshortValue > 100))  ) ) 
            { 
            __context__.SourceCodeLine = 367;
            Trace( "Line Out L is out of range, must be between 0 and 100") ; 
            __context__.SourceCodeLine = 368;
            return this ; 
            }
        
        __context__.SourceCodeLine = 371;
        // A value of 80 becomes lovolleft:80. The longest form, lovolleft:100, has 13 characters.
        COMMAND . UpdateValue ( "lovolleft:" + Functions.ItoA (  (int) ( LINE_OUT_L  .UshortValue ) )  ) ; 
        __context__.SourceCodeLine = 372;
        N4000 . SendCommand ( COMMAND .ToString() ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Right-channel version using lovolright. Its longest command, lovolright:100, has 14 characters.
/// </summary>
object LINE_OUT_R_OnChange_39(Object __EventInfo__)

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        CrestronString COMMAND;
        COMMAND  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 32, this );
        
        
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 380;
        // Same 0 to 100 limit as the left line output.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt(LINE_OUT_R  .UshortValue > 100))  ) ) 
            { 
            __context__.SourceCodeLine = 382;
            Trace( "Line Out R is out of range, must be between 0 and 100") ; 
            __context__.SourceCodeLine = 383;
            return this ; 
            }
        
        __context__.SourceCodeLine = 386;
        COMMAND . UpdateValue ( "lovolright:" + Functions.ItoA (  (int) ( LINE_OUT_R  .UshortValue ) )  ) ; 
        __context__.SourceCodeLine = 387;
        N4000 . SendCommand ( COMMAND .ToString() ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Sends the text on CUSTOMCOMMAND unchanged, with no format or range check. It is the path for
/// device commands that have no dedicated input.
/// </summary>
object CUSTOMCOMMAND_OnChange_40(Object __EventInfo__)

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 393;
        N4000 . SendCommand ( CUSTOMCOMMAND .ToString() ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Replaces the target address without reconnecting.
/// </summary>
object DYNAMIC_IP_ADDRESS_OnChange_41(Object __EventInfo__)

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 398;
        // The new text takes effect at once for filtering in both event handlers, but INIT uses it
        // only on the next CONNECT push. DYNAMIC_IP_ADDRESS and ADDR both hold up to 16
        // characters.
        ADDR  .UpdateValue ( DYNAMIC_IP_ADDRESS  ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Receives connection events from the static DeviceConnected event and mirrors the connected state
/// of the matching device onto CONNECTED.
/// </summary>
public void ONDEVICECONNECTED (  object __sender__ )
    { DeviceConnectedEventArgs ARGS = (DeviceConnectedEventArgs)__sender__;
    try
    {
        // Unlike the input handlers, the two event handlers get their context from
        // SplusSimplSharpDelegateThreadStartCode and have a finally block but no catch. An
        // exception here is therefore not passed to ObjectCatchHandler and goes back to the code
        // that raised the event.
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        __context__.SourceCodeLine = 408;
        // Events come from every PELSABEX_Device in the program. Only the one whose IP matches ADDR
        // may drive this instance's outputs. The comparison is a plain string match, so a host
        // name in ADDR would not match a reported dotted IP.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( ARGS.IP != ADDR ))  ) ) 
            { 
            __context__.SourceCodeLine = 408;
            return ; 
            }
        
        __context__.SourceCodeLine = 409;
        // Written on every matching event, without the compare-before-write check used in
        // ONN4321DSTATE.
        CONNECTED  .Value = (ushort) ( ARGS.Connected ) ; 
        
        
    }
    finally { ObjectFinallyHandler(); } 
    }
    
/// <summary>
/// Handles each state report from the static N4321DState event. After the address check, it logs
/// the model, refreshes the five string outputs through their caches, and copies each reported flag
/// and level to the matching output.
/// </summary>
public void ONN4321DSTATE (  object __sender__ )
    { N4321DEventArgs ARGS = (N4321DEventArgs)__sender__;
    CrestronString MESSAGE;
    // Scratch buffer of 1024 characters for the log line built below. It is created before the try
    // block, once per event.
    MESSAGE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 1024, this );
    
    
    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        __context__.SourceCodeLine = 417;
        // Same address filter as ONDEVICECONNECTED. State for any other device is ignored before
        // anything is logged or cached.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( ARGS.IP != ADDR ))  ) ) 
            { 
            __context__.SourceCodeLine = 417;
            return ; 
            }
        
        __context__.SourceCodeLine = 418;
        // The RX_MODEL: prefix and model text form the message used only for LOG; no output
        // receives it.
        MESSAGE  .UpdateValue ( "RX_MODEL: " + ARGS.Model  ) ; 
        __context__.SourceCodeLine = 419;
        LOG (  __context__ , MESSAGE) ; 
        __context__.SourceCodeLine = 421;
        // Each string output has a cache, so it is driven only when the reported text differs from
        // what was last sent. If every poll reports the same model, MODEL is written once and then
        // left alone.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( CURRENT_MODEL != ARGS.Model ))  ) ) 
            { 
            __context__.SourceCodeLine = 422;
            // The cache is updated first and the output is then written from the cache, so both
            // hold the same text for the next comparison.
            CURRENT_MODEL  .UpdateValue ( ARGS . Model  ) ; 
            __context__.SourceCodeLine = 423;
            MODEL  .UpdateValue ( CURRENT_MODEL  ) ; 
            } 
        
        __context__.SourceCodeLine = 426;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( CURRENT_DEVICE_NAME != ARGS.Name ))  ) ) 
            { 
            __context__.SourceCodeLine = 427;
            CURRENT_DEVICE_NAME  .UpdateValue ( ARGS . Name  ) ; 
            __context__.SourceCodeLine = 428;
            DEVICE_NAME  .UpdateValue ( CURRENT_DEVICE_NAME  ) ; 
            } 
        
        __context__.SourceCodeLine = 431;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( CURRENT_MAC != ARGS.Mac ))  ) ) 
            { 
            __context__.SourceCodeLine = 432;
            CURRENT_MAC  .UpdateValue ( ARGS . Mac  ) ; 
            __context__.SourceCodeLine = 433;
            MAC_ADDR  .UpdateValue ( CURRENT_MAC  ) ; 
            } 
        
        __context__.SourceCodeLine = 436;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( CURRENT_WEBVERSION != ARGS.WebVersion ))  ) ) 
            { 
            __context__.SourceCodeLine = 437;
            CURRENT_WEBVERSION  .UpdateValue ( ARGS . WebVersion  ) ; 
            __context__.SourceCodeLine = 438;
            WEB_VERSION  .UpdateValue ( CURRENT_WEBVERSION  ) ; 
            } 
        
        __context__.SourceCodeLine = 441;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( CURRENT_FIRMWARE != ARGS.SoftwareVersion ))  ) ) 
            { 
            __context__.SourceCodeLine = 442;
            CURRENT_FIRMWARE  .UpdateValue ( ARGS . SoftwareVersion  ) ; 
            __context__.SourceCodeLine = 443;
            FIRMWARE  .UpdateValue ( CURRENT_FIRMWARE  ) ; 
            } 
        
        __context__.SourceCodeLine = 446;
        // From here on, each digital feedback is assigned only when its current output value
        // differs from the reported one. Repeated reports of an unchanged state therefore write
        // nothing.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( !( TX_ENABLE_FB.Value == ARGS.TxEnabled )))  ) ) 
            {
            __context__.SourceCodeLine = 446;
            TX_ENABLE_FB.Value = (ushort) ( ARGS.TxEnabled ) ;
            }
        
        __context__.SourceCodeLine = 447;
        // Each ON and OFF pair, such as TX_ENABLE_FB and TX_DISABLE_FB, is copied from two
        // separate fields. This code does not force the pair to be opposite; both follow whatever
        // the device reports.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( !( TX_DISABLE_FB.Value == ARGS.TxDisabled )))  ) ) 
            {
            __context__.SourceCodeLine = 447;
            TX_DISABLE_FB.Value = (ushort) ( ARGS.TxDisabled ) ;
            }
        
        __context__.SourceCodeLine = 448;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( !( RX_ENABLE_FB.Value == ARGS.RxEnabled )))  ) ) 
            {
            __context__.SourceCodeLine = 448;
            RX_ENABLE_FB.Value = (ushort) ( ARGS.RxEnabled ) ;
            }
        
        __context__.SourceCodeLine = 449;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( !( RX_DISABLE_FB.Value == ARGS.RxDisabled )))  ) ) 
            {
            __context__.SourceCodeLine = 449;
            RX_DISABLE_FB.Value = (ushort) ( ARGS.RxDisabled ) ;
            }
        
        __context__.SourceCodeLine = 450;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( !( RX_UNICAST_ON_FB.Value == ARGS.UnicastOn )))  ) ) 
            {
            __context__.SourceCodeLine = 450;
            RX_UNICAST_ON_FB.Value = (ushort) ( ARGS.UnicastOn ) ;
            }
        
        __context__.SourceCodeLine = 451;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( !( RX_UNICAST_OFF_FB.Value == ARGS.UnicastOff )))  ) ) 
            {
            __context__.SourceCodeLine = 451;
            RX_UNICAST_OFF_FB.Value = (ushort) ( ARGS.UnicastOff ) ;
            }
        
        __context__.SourceCodeLine = 452;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( !( PELSABEX_MUTE_ON_FB.Value == ARGS.PELSABEXMuteOn )))  ) ) 
            {
            __context__.SourceCodeLine = 452;
            PELSABEX_MUTE_ON_FB.Value = (ushort) ( ARGS.PELSABEXMuteOn ) ;
            }
        
        __context__.SourceCodeLine = 453;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( !( PELSABEX_MUTE_OFF_FB.Value == ARGS.PELSABEXMuteOff )))  ) ) 
            {
            __context__.SourceCodeLine = 453;
            PELSABEX_MUTE_OFF_FB.Value = (ushort) ( ARGS.PELSABEXMuteOff ) ;
            }
        
        __context__.SourceCodeLine = 454;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( !( DANTE_MUTE_ON_FB.Value == ARGS.DanteMuteOn )))  ) ) 
            {
            __context__.SourceCodeLine = 454;
            DANTE_MUTE_ON_FB.Value = (ushort) ( ARGS.DanteMuteOn ) ;
            }
        
        __context__.SourceCodeLine = 455;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( !( DANTE_MUTE_OFF_FB.Value == ARGS.DanteMuteOff )))  ) ) 
            {
            __context__.SourceCodeLine = 455;
            DANTE_MUTE_OFF_FB.Value = (ushort) ( ARGS.DanteMuteOff ) ;
            }
        
        __context__.SourceCodeLine = 456;
        // The four analog input route flags are copied independently, so several can be high
        // together if the device reports them that way. Nothing here makes them mutually
        // exclusive.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( !( ANALOG_INPUT_ROUTE_PELSABEX_FB.Value == ARGS.InputRoutePELSABEX )))  ) ) 
            {
            __context__.SourceCodeLine = 456;
            ANALOG_INPUT_ROUTE_PELSABEX_FB.Value = (ushort) ( ARGS.InputRoutePELSABEX ) ;
            }
        
        __context__.SourceCodeLine = 457;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( !( ANALOG_INPUT_ROUTE_DANTEOUT_FB.Value == ARGS.InputRouteDante )))  ) ) 
            {
            __context__.SourceCodeLine = 457;
            ANALOG_INPUT_ROUTE_DANTEOUT_FB.Value = (ushort) ( ARGS.InputRouteDante ) ;
            }
        
        __context__.SourceCodeLine = 458;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( !( ANALOG_INPUT_ROUTE_NONE_FB.Value == ARGS.InputRouteNone )))  ) ) 
            {
            __context__.SourceCodeLine = 458;
            ANALOG_INPUT_ROUTE_NONE_FB.Value = (ushort) ( ARGS.InputRouteNone ) ;
            }
        
        __context__.SourceCodeLine = 459;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( !( ANALOG_INPUT_ROUTE_ALL_FB.Value == ARGS.InputRouteAll )))  ) ) 
            {
            __context__.SourceCodeLine = 459;
            ANALOG_INPUT_ROUTE_ALL_FB.Value = (ushort) ( ARGS.InputRouteAll ) ;
            }
        
        __context__.SourceCodeLine = 460;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( !( PELSABEX_RX_ROUTE_ANALOG_FB.Value == ARGS.PELSABEXRouteAnalog )))  ) ) 
            {
            __context__.SourceCodeLine = 460;
            PELSABEX_RX_ROUTE_ANALOG_FB.Value = (ushort) ( ARGS.PELSABEXRouteAnalog ) ;
            }
        
        __context__.SourceCodeLine = 461;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( !( PELSABEX_RX_ROUTE_DANTEOUT_FB.Value == ARGS.PELSABEXRouteDante )))  ) ) 
            {
            __context__.SourceCodeLine = 461;
            PELSABEX_RX_ROUTE_DANTEOUT_FB.Value = (ushort) ( ARGS.PELSABEXRouteDante ) ;
            }
        
        __context__.SourceCodeLine = 462;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( !( PELSABEX_RX_ROUTE_NONE_FB.Value == ARGS.PELSABEXRouteNone )))  ) ) 
            {
            __context__.SourceCodeLine = 462;
            PELSABEX_RX_ROUTE_NONE_FB.Value = (ushort) ( ARGS.PELSABEXRouteNone ) ;
            }
        
        __context__.SourceCodeLine = 463;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( !( PELSABEX_RX_ROUTE_ALL_FB.Value == ARGS.PELSABEXRouteAll )))  ) ) 
            {
            __context__.SourceCodeLine = 463;
            PELSABEX_RX_ROUTE_ALL_FB.Value = (ushort) ( ARGS.PELSABEXRouteAll ) ;
            }
        
        __context__.SourceCodeLine = 464;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( !( DANTE_RX_ROUTE_ANALOG_FB.Value == ARGS.DanteRouteAnalog )))  ) ) 
            {
            __context__.SourceCodeLine = 464;
            DANTE_RX_ROUTE_ANALOG_FB.Value = (ushort) ( ARGS.DanteRouteAnalog ) ;
            }
        
        __context__.SourceCodeLine = 465;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( !( DANTE_RX_ROUTE_PELSABEX_FB.Value == ARGS.DanteRoutePELSABEX )))  ) ) 
            {
            __context__.SourceCodeLine = 465;
            DANTE_RX_ROUTE_PELSABEX_FB.Value = (ushort) ( ARGS.DanteRoutePELSABEX ) ;
            }
        
        __context__.SourceCodeLine = 466;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( !( DANTE_RX_ROUTE_NONE_FB.Value == ARGS.DanteRouteNone )))  ) ) 
            {
            __context__.SourceCodeLine = 466;
            DANTE_RX_ROUTE_NONE_FB.Value = (ushort) ( ARGS.DanteRouteNone ) ;
            }
        
        __context__.SourceCodeLine = 467;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( !( DANTE_RX_ROUTE_ALL_FB.Value == ARGS.DanteRouteAll )))  ) ) 
            {
            __context__.SourceCodeLine = 467;
            DANTE_RX_ROUTE_ALL_FB.Value = (ushort) ( ARGS.DanteRouteAll ) ;
            }
        
        __context__.SourceCodeLine = 468;
        // Relay feedback uses separate ON and OFF fields for each relay, matching the close and
        // open commands sent by the relay inputs.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( !( RELAY_1_ON_FB.Value == ARGS.Relay1On )))  ) ) 
            {
            __context__.SourceCodeLine = 468;
            RELAY_1_ON_FB.Value = (ushort) ( ARGS.Relay1On ) ;
            }
        
        __context__.SourceCodeLine = 469;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( !( RELAY_1_OFF_FB.Value == ARGS.Relay1Off )))  ) ) 
            {
            __context__.SourceCodeLine = 469;
            RELAY_1_OFF_FB.Value = (ushort) ( ARGS.Relay1Off ) ;
            }
        
        __context__.SourceCodeLine = 470;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( !( RELAY_2_ON_FB.Value == ARGS.Relay2On )))  ) ) 
            {
            __context__.SourceCodeLine = 470;
            RELAY_2_ON_FB.Value = (ushort) ( ARGS.Relay2On ) ;
            }
        
        __context__.SourceCodeLine = 471;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( !( RELAY_2_OFF_FB.Value == ARGS.Relay2Off )))  ) ) 
            {
            __context__.SourceCodeLine = 471;
            RELAY_2_OFF_FB.Value = (ushort) ( ARGS.Relay2Off ) ;
            }
        
        __context__.SourceCodeLine = 472;
        // SETTINGS_LOCK_FB and LOW_POWER_MODE_FB are single outputs, each copied from one field,
        // unlike the paired ON and OFF feedback above.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( !( SETTINGS_LOCK_FB.Value == ARGS.SettingsLock )))  ) ) 
            {
            __context__.SourceCodeLine = 472;
            SETTINGS_LOCK_FB.Value = (ushort) ( ARGS.SettingsLock ) ;
            }
        
        __context__.SourceCodeLine = 473;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( !( LOW_POWER_MODE_FB.Value == ARGS.LowPowerMode )))  ) ) 
            {
            __context__.SourceCodeLine = 473;
            LOW_POWER_MODE_FB.Value = (ushort) ( ARGS.LowPowerMode ) ;
            }
        
        __context__.SourceCodeLine = 475;
        // The GPI level has no matching input: it is only reported, as a HIGH and LOW pair.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( !( GPI_LEVEL_HIGH_FB.Value == ARGS.GPILevelHigh )))  ) ) 
            {
            __context__.SourceCodeLine = 475;
            GPI_LEVEL_HIGH_FB.Value = (ushort) ( ARGS.GPILevelHigh ) ;
            }
        
        __context__.SourceCodeLine = 476;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( !( GPI_LEVEL_LOW_FB.Value == ARGS.GPILevelLow )))  ) ) 
            {
            __context__.SourceCodeLine = 476;
            GPI_LEVEL_LOW_FB.Value = (ushort) ( ARGS.GPILevelLow ) ;
            }
        
        __context__.SourceCodeLine = 480;
        // Analog feedback follows the same compare-then-write rule. The values are written as the
        // device reports them, without the 0 to 100 or 32767 limits that the input handlers apply
        // to outgoing values.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( !( OUTPUT_STREAM_FB.Value == ARGS.OutputStream )))  ) ) 
            {
            __context__.SourceCodeLine = 480;
            OUTPUT_STREAM_FB.Value = (ushort) ( ARGS.OutputStream ) ;
            }
        
        __context__.SourceCodeLine = 481;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( !( VOLUME_L_FB.Value == ARGS.VolumeL )))  ) ) 
            {
            __context__.SourceCodeLine = 481;
            VOLUME_L_FB.Value = (ushort) ( ARGS.VolumeL ) ;
            }
        
        __context__.SourceCodeLine = 482;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( !( VOLUME_R_FB.Value == ARGS.VolumeR )))  ) ) 
            {
            __context__.SourceCodeLine = 482;
            VOLUME_R_FB.Value = (ushort) ( ARGS.VolumeR ) ;
            }
        
        __context__.SourceCodeLine = 483;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( !( AUDIO_GAIN_L_FB.Value == ARGS.AudioGainL )))  ) ) 
            {
            __context__.SourceCodeLine = 483;
            AUDIO_GAIN_L_FB.Value = (ushort) ( ARGS.AudioGainL ) ;
            }
        
        __context__.SourceCodeLine = 484;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( !( AUDIO_GAIN_R_FB.Value == ARGS.AudioGainR )))  ) ) 
            {
            __context__.SourceCodeLine = 484;
            AUDIO_GAIN_R_FB.Value = (ushort) ( ARGS.AudioGainR ) ;
            }
        
        __context__.SourceCodeLine = 485;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( !( LINE_OUT_L_FB.Value == ARGS.LineOutL )))  ) ) 
            {
            __context__.SourceCodeLine = 485;
            LINE_OUT_L_FB.Value = (ushort) ( ARGS.LineOutL ) ;
            }
        
        __context__.SourceCodeLine = 486;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( !( LINE_OUT_R_FB.Value == ARGS.LineOutR )))  ) ) 
            {
            __context__.SourceCodeLine = 486;
            LINE_OUT_R_FB.Value = (ushort) ( ARGS.LineOutR ) ;
            }
        
        
    }
    finally { ObjectFinallyHandler(); } 
    }
    
/// <summary>
/// Delegate for the start-up wait. It is created in LogosSplusInitialize and handed to CreateWait
/// in FunctionMain.
/// </summary>
WaitFunction __SPLS_TMPVAR__WAITLABEL_1___Callback;


/// <summary>
/// Runs when the start-up wait expires and opens the CONNECT gate.
/// </summary>
public void __SPLS_TMPVAR__WAITLABEL_1___CallbackFn( object stateInfo )
{
    
    try
    {
        Wait __LocalWait__ = (Wait)stateInfo;
        SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
        // The wait removes itself from the module's wait list before doing any work. Nothing in
        // this class creates it again, so it fires once per start.
        __LocalWait__.RemoveFromList();
        
        __context__.SourceCodeLine = 499;
        // From here on, CONNECT pushes reach INIT.
        READY = (ushort) ( 1 ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(); }
    
}

/// <summary>
/// Start-up sequence for the instance. It clears READY, loads ADDR from the IP_ADDRESS parameter,
/// and starts the wait that later sets READY. It then waits for the rest of initialization and only
/// after that subscribes to the two static device events.
/// </summary>
public override object FunctionMain (  object __obj__ )
    {  
    try
    {
        SplusExecutionContext __context__ = SplusFunctionMainStartCode();
        __context__.SourceCodeLine = 497;
        // READY is cleared before the wait is created, so CONNECT does nothing until the callback
        // sets it.
        READY = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 498;
        // ADDR starts as the configured parameter; DYNAMIC_IP_ADDRESS can replace it later.
        ADDR  .UpdateValue ( IP_ADDRESS  ) ; 
        __context__.SourceCodeLine = 499;
        // SIMPL+ wait times are in hundredths of a second, so READY becomes 1 about 0.3 s after
        // this call. The wait is created before WaitForInitializationComplete, so its countdown
        // runs while that call blocks.
        CreateWait ( "__SPLS_TMPVAR__WAITLABEL_1__" , 30 , __SPLS_TMPVAR__WAITLABEL_1___Callback ) ;
        __context__.SourceCodeLine = 501;
        // Blocks until the framework reports that initialization is finished. The subscriptions
        // come after it, so events raised earlier do not reach this instance.
        WaitForInitializationComplete ( ) ; 
        __context__.SourceCodeLine = 502;
        g_criticalSection.Enter();
        // PELSABEX_Device events are static, so every module instance in the program subscribes to the
        // same event. Each handler must therefore filter by IP address. The shared static critical
        // section keeps instances that start at the same time from adding handlers to the delegate
        // at once.
        try { PELSABEX_Device.DeviceConnected  += (PELSABEX_Device.DeviceConnectedHandler)  ONDEVICECONNECTED; }
        finally { g_criticalSection.Leave(); } 
        __context__.SourceCodeLine = 503;
        g_criticalSection.Enter();
        // Same locked subscription, for state events. Nothing in this class removes either
        // handler.
        try { PELSABEX_Device.N4321DState  += (PELSABEX_Device.N4321DHandler)  ONN4321DSTATE; }
        finally { g_criticalSection.Leave(); } 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(); }
    return __obj__;
    }
    
    
/// <summary>
/// Builds the module's signals. Strings and caches come first, then each input, output and
/// parameter with its slot number and its entry in the matching list. The wait delegate and the
/// input handlers follow, and the NVRAM structure comes last. The handlers are attached only after
/// every signal field has been set, since each Add call refers to one of them.
/// </summary>
public override void LogosSplusInitialize()
{
    // Creates the socket information for this module and copies its ResolveHostName setting into
    // InitialParametersClass.
    SocketInfo __socketinfo__ = new SocketInfo( 1, this );
    InitialParametersClass.ResolveHostName = __socketinfo__.ResolveHostName;
    _SplusNVRAM = new SplusNVRAM( this );
    
    // ADDR has the same 16-character size as DYNAMIC_IP_ADDRESS, so a copied address keeps every
    // character the input allows.
    ADDR  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 16, this );
    // Each of the string caches gets 255 characters.
    CURRENT_MODEL  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 255, this );
    CURRENT_DEVICE_NAME  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 255, this );
    CURRENT_MAC  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 255, this );
    CURRENT_WEBVERSION  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 255, this );
    CURRENT_FIRMWARE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 255, this );
    CURRENT_INPUT_RESOLUTION  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 255, this );
    // Each signal is constructed with its slot constant and registered in its list under that same
    // constant. The two must agree for the field and the list entry to refer to one connection.
    CONNECT = new DigitalInput( CONNECT__DigitalInput__, this );
    m_DigitalInputList.Add( CONNECT__DigitalInput__, CONNECT );
    
    TX_ENABLE = new DigitalInput( TX_ENABLE__DigitalInput__, this );
    m_DigitalInputList.Add( TX_ENABLE__DigitalInput__, TX_ENABLE );
    
    TX_DISABLE = new DigitalInput( TX_DISABLE__DigitalInput__, this );
    m_DigitalInputList.Add( TX_DISABLE__DigitalInput__, TX_DISABLE );
    
    RX_ENABLE = new DigitalInput( RX_ENABLE__DigitalInput__, this );
    m_DigitalInputList.Add( RX_ENABLE__DigitalInput__, RX_ENABLE );
    
    RX_DISABLE = new DigitalInput( RX_DISABLE__DigitalInput__, this );
    m_DigitalInputList.Add( RX_DISABLE__DigitalInput__, RX_DISABLE );
    
    RX_UNICAST_ON = new DigitalInput( RX_UNICAST_ON__DigitalInput__, this );
    m_DigitalInputList.Add( RX_UNICAST_ON__DigitalInput__, RX_UNICAST_ON );
    
    RX_UNICAST_OFF = new DigitalInput( RX_UNICAST_OFF__DigitalInput__, this );
    m_DigitalInputList.Add( RX_UNICAST_OFF__DigitalInput__, RX_UNICAST_OFF );
    
    PELSABEX_MUTE_ON = new DigitalInput( PELSABEX_MUTE_ON__DigitalInput__, this );
    m_DigitalInputList.Add( PELSABEX_MUTE_ON__DigitalInput__, PELSABEX_MUTE_ON );
    
    PELSABEX_MUTE_OFF = new DigitalInput( PELSABEX_MUTE_OFF__DigitalInput__, this );
    m_DigitalInputList.Add( PELSABEX_MUTE_OFF__DigitalInput__, PELSABEX_MUTE_OFF );
    
    DANTE_MUTE_ON = new DigitalInput( DANTE_MUTE_ON__DigitalInput__, this );
    m_DigitalInputList.Add( DANTE_MUTE_ON__DigitalInput__, DANTE_MUTE_ON );
    
    DANTE_MUTE_OFF = new DigitalInput( DANTE_MUTE_OFF__DigitalInput__, this );
    m_DigitalInputList.Add( DANTE_MUTE_OFF__DigitalInput__, DANTE_MUTE_OFF );
    
    ANALOG_INPUT_ROUTE_PELSABEX = new DigitalInput( ANALOG_INPUT_ROUTE_PELSABEX__DigitalInput__, this );
    m_DigitalInputList.Add( ANALOG_INPUT_ROUTE_PELSABEX__DigitalInput__, ANALOG_INPUT_ROUTE_PELSABEX );
    
    ANALOG_INPUT_ROUTE_DANTEOUT = new DigitalInput( ANALOG_INPUT_ROUTE_DANTEOUT__DigitalInput__, this );
    m_DigitalInputList.Add( ANALOG_INPUT_ROUTE_DANTEOUT__DigitalInput__, ANALOG_INPUT_ROUTE_DANTEOUT );
    
    ANALOG_INPUT_ROUTE_NONE = new DigitalInput( ANALOG_INPUT_ROUTE_NONE__DigitalInput__, this );
    m_DigitalInputList.Add( ANALOG_INPUT_ROUTE_NONE__DigitalInput__, ANALOG_INPUT_ROUTE_NONE );
    
    ANALOG_INPUT_ROUTE_ALL = new DigitalInput( ANALOG_INPUT_ROUTE_ALL__DigitalInput__, this );
    m_DigitalInputList.Add( ANALOG_INPUT_ROUTE_ALL__DigitalInput__, ANALOG_INPUT_ROUTE_ALL );
    
    PELSABEX_RX_ROUTE_ANALOG = new DigitalInput( PELSABEX_RX_ROUTE_ANALOG__DigitalInput__, this );
    m_DigitalInputList.Add( PELSABEX_RX_ROUTE_ANALOG__DigitalInput__, PELSABEX_RX_ROUTE_ANALOG );
    
    PELSABEX_RX_ROUTE_DANTEOUT = new DigitalInput( PELSABEX_RX_ROUTE_DANTEOUT__DigitalInput__, this );
    m_DigitalInputList.Add( PELSABEX_RX_ROUTE_DANTEOUT__DigitalInput__, PELSABEX_RX_ROUTE_DANTEOUT );
    
    PELSABEX_RX_ROUTE_NONE = new DigitalInput( PELSABEX_RX_ROUTE_NONE__DigitalInput__, this );
    m_DigitalInputList.Add( PELSABEX_RX_ROUTE_NONE__DigitalInput__, PELSABEX_RX_ROUTE_NONE );
    
    PELSABEX_RX_ROUTE_ALL = new DigitalInput( PELSABEX_RX_ROUTE_ALL__DigitalInput__, this );
    m_DigitalInputList.Add( PELSABEX_RX_ROUTE_ALL__DigitalInput__, PELSABEX_RX_ROUTE_ALL );
    
    DANTE_RX_ROUTE_ANALOG = new DigitalInput( DANTE_RX_ROUTE_ANALOG__DigitalInput__, this );
    m_DigitalInputList.Add( DANTE_RX_ROUTE_ANALOG__DigitalInput__, DANTE_RX_ROUTE_ANALOG );
    
    DANTE_RX_ROUTE_PELSABEX = new DigitalInput( DANTE_RX_ROUTE_PELSABEX__DigitalInput__, this );
    m_DigitalInputList.Add( DANTE_RX_ROUTE_PELSABEX__DigitalInput__, DANTE_RX_ROUTE_PELSABEX );
    
    DANTE_RX_ROUTE_NONE = new DigitalInput( DANTE_RX_ROUTE_NONE__DigitalInput__, this );
    m_DigitalInputList.Add( DANTE_RX_ROUTE_NONE__DigitalInput__, DANTE_RX_ROUTE_NONE );
    
    DANTE_RX_ROUTE_ALL = new DigitalInput( DANTE_RX_ROUTE_ALL__DigitalInput__, this );
    m_DigitalInputList.Add( DANTE_RX_ROUTE_ALL__DigitalInput__, DANTE_RX_ROUTE_ALL );
    
    RELAY_1_ON = new DigitalInput( RELAY_1_ON__DigitalInput__, this );
    m_DigitalInputList.Add( RELAY_1_ON__DigitalInput__, RELAY_1_ON );
    
    RELAY_1_OFF = new DigitalInput( RELAY_1_OFF__DigitalInput__, this );
    m_DigitalInputList.Add( RELAY_1_OFF__DigitalInput__, RELAY_1_OFF );
    
    RELAY_2_ON = new DigitalInput( RELAY_2_ON__DigitalInput__, this );
    m_DigitalInputList.Add( RELAY_2_ON__DigitalInput__, RELAY_2_ON );
    
    RELAY_2_OFF = new DigitalInput( RELAY_2_OFF__DigitalInput__, this );
    m_DigitalInputList.Add( RELAY_2_OFF__DigitalInput__, RELAY_2_OFF );
    
    PORT_ON = new DigitalInput( PORT_ON__DigitalInput__, this );
    m_DigitalInputList.Add( PORT_ON__DigitalInput__, PORT_ON );
    
    PORT_OFF = new DigitalInput( PORT_OFF__DigitalInput__, this );
    m_DigitalInputList.Add( PORT_OFF__DigitalInput__, PORT_OFF );
    
    SETTINGS_LOCK_ON = new DigitalInput( SETTINGS_LOCK_ON__DigitalInput__, this );
    m_DigitalInputList.Add( SETTINGS_LOCK_ON__DigitalInput__, SETTINGS_LOCK_ON );
    
    SETTINGS_LOCK_OFF = new DigitalInput( SETTINGS_LOCK_OFF__DigitalInput__, this );
    m_DigitalInputList.Add( SETTINGS_LOCK_OFF__DigitalInput__, SETTINGS_LOCK_OFF );
    
    LOW_POWER_MODE_ON = new DigitalInput( LOW_POWER_MODE_ON__DigitalInput__, this );
    m_DigitalInputList.Add( LOW_POWER_MODE_ON__DigitalInput__, LOW_POWER_MODE_ON );
    
    LOW_POWER_MODE_OFF = new DigitalInput( LOW_POWER_MODE_OFF__DigitalInput__, this );
    m_DigitalInputList.Add( LOW_POWER_MODE_OFF__DigitalInput__, LOW_POWER_MODE_OFF );
    
    REBOOT = new DigitalInput( REBOOT__DigitalInput__, this );
    m_DigitalInputList.Add( REBOOT__DigitalInput__, REBOOT );
    
    // Output signals are registered the same way, in the digital output list.
    CONNECTED = new DigitalOutput( CONNECTED__DigitalOutput__, this );
    m_DigitalOutputList.Add( CONNECTED__DigitalOutput__, CONNECTED );
    
    TX_ENABLE_FB = new DigitalOutput( TX_ENABLE_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( TX_ENABLE_FB__DigitalOutput__, TX_ENABLE_FB );
    
    TX_DISABLE_FB = new DigitalOutput( TX_DISABLE_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( TX_DISABLE_FB__DigitalOutput__, TX_DISABLE_FB );
    
    RX_ENABLE_FB = new DigitalOutput( RX_ENABLE_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( RX_ENABLE_FB__DigitalOutput__, RX_ENABLE_FB );
    
    RX_DISABLE_FB = new DigitalOutput( RX_DISABLE_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( RX_DISABLE_FB__DigitalOutput__, RX_DISABLE_FB );
    
    RX_UNICAST_ON_FB = new DigitalOutput( RX_UNICAST_ON_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( RX_UNICAST_ON_FB__DigitalOutput__, RX_UNICAST_ON_FB );
    
    RX_UNICAST_OFF_FB = new DigitalOutput( RX_UNICAST_OFF_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( RX_UNICAST_OFF_FB__DigitalOutput__, RX_UNICAST_OFF_FB );
    
    PELSABEX_MUTE_ON_FB = new DigitalOutput( PELSABEX_MUTE_ON_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( PELSABEX_MUTE_ON_FB__DigitalOutput__, PELSABEX_MUTE_ON_FB );
    
    PELSABEX_MUTE_OFF_FB = new DigitalOutput( PELSABEX_MUTE_OFF_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( PELSABEX_MUTE_OFF_FB__DigitalOutput__, PELSABEX_MUTE_OFF_FB );
    
    DANTE_MUTE_ON_FB = new DigitalOutput( DANTE_MUTE_ON_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( DANTE_MUTE_ON_FB__DigitalOutput__, DANTE_MUTE_ON_FB );
    
    DANTE_MUTE_OFF_FB = new DigitalOutput( DANTE_MUTE_OFF_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( DANTE_MUTE_OFF_FB__DigitalOutput__, DANTE_MUTE_OFF_FB );
    
    ANALOG_INPUT_ROUTE_PELSABEX_FB = new DigitalOutput( ANALOG_INPUT_ROUTE_PELSABEX_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( ANALOG_INPUT_ROUTE_PELSABEX_FB__DigitalOutput__, ANALOG_INPUT_ROUTE_PELSABEX_FB );
    
    ANALOG_INPUT_ROUTE_DANTEOUT_FB = new DigitalOutput( ANALOG_INPUT_ROUTE_DANTEOUT_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( ANALOG_INPUT_ROUTE_DANTEOUT_FB__DigitalOutput__, ANALOG_INPUT_ROUTE_DANTEOUT_FB );
    
    ANALOG_INPUT_ROUTE_NONE_FB = new DigitalOutput( ANALOG_INPUT_ROUTE_NONE_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( ANALOG_INPUT_ROUTE_NONE_FB__DigitalOutput__, ANALOG_INPUT_ROUTE_NONE_FB );
    
    ANALOG_INPUT_ROUTE_ALL_FB = new DigitalOutput( ANALOG_INPUT_ROUTE_ALL_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( ANALOG_INPUT_ROUTE_ALL_FB__DigitalOutput__, ANALOG_INPUT_ROUTE_ALL_FB );
    
    PELSABEX_RX_ROUTE_ANALOG_FB = new DigitalOutput( PELSABEX_RX_ROUTE_ANALOG_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( PELSABEX_RX_ROUTE_ANALOG_FB__DigitalOutput__, PELSABEX_RX_ROUTE_ANALOG_FB );
    
    PELSABEX_RX_ROUTE_DANTEOUT_FB = new DigitalOutput( PELSABEX_RX_ROUTE_DANTEOUT_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( PELSABEX_RX_ROUTE_DANTEOUT_FB__DigitalOutput__, PELSABEX_RX_ROUTE_DANTEOUT_FB );
    
    PELSABEX_RX_ROUTE_NONE_FB = new DigitalOutput( PELSABEX_RX_ROUTE_NONE_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( PELSABEX_RX_ROUTE_NONE_FB__DigitalOutput__, PELSABEX_RX_ROUTE_NONE_FB );
    
    PELSABEX_RX_ROUTE_ALL_FB = new DigitalOutput( PELSABEX_RX_ROUTE_ALL_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( PELSABEX_RX_ROUTE_ALL_FB__DigitalOutput__, PELSABEX_RX_ROUTE_ALL_FB );
    
    DANTE_RX_ROUTE_ANALOG_FB = new DigitalOutput( DANTE_RX_ROUTE_ANALOG_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( DANTE_RX_ROUTE_ANALOG_FB__DigitalOutput__, DANTE_RX_ROUTE_ANALOG_FB );
    
    DANTE_RX_ROUTE_PELSABEX_FB = new DigitalOutput( DANTE_RX_ROUTE_PELSABEX_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( DANTE_RX_ROUTE_PELSABEX_FB__DigitalOutput__, DANTE_RX_ROUTE_PELSABEX_FB );
    
    DANTE_RX_ROUTE_NONE_FB = new DigitalOutput( DANTE_RX_ROUTE_NONE_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( DANTE_RX_ROUTE_NONE_FB__DigitalOutput__, DANTE_RX_ROUTE_NONE_FB );
    
    DANTE_RX_ROUTE_ALL_FB = new DigitalOutput( DANTE_RX_ROUTE_ALL_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( DANTE_RX_ROUTE_ALL_FB__DigitalOutput__, DANTE_RX_ROUTE_ALL_FB );
    
    RELAY_1_ON_FB = new DigitalOutput( RELAY_1_ON_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( RELAY_1_ON_FB__DigitalOutput__, RELAY_1_ON_FB );
    
    RELAY_1_OFF_FB = new DigitalOutput( RELAY_1_OFF_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( RELAY_1_OFF_FB__DigitalOutput__, RELAY_1_OFF_FB );
    
    RELAY_2_ON_FB = new DigitalOutput( RELAY_2_ON_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( RELAY_2_ON_FB__DigitalOutput__, RELAY_2_ON_FB );
    
    RELAY_2_OFF_FB = new DigitalOutput( RELAY_2_OFF_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( RELAY_2_OFF_FB__DigitalOutput__, RELAY_2_OFF_FB );
    
    GPI_LEVEL_HIGH_FB = new DigitalOutput( GPI_LEVEL_HIGH_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( GPI_LEVEL_HIGH_FB__DigitalOutput__, GPI_LEVEL_HIGH_FB );
    
    GPI_LEVEL_LOW_FB = new DigitalOutput( GPI_LEVEL_LOW_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( GPI_LEVEL_LOW_FB__DigitalOutput__, GPI_LEVEL_LOW_FB );
    
    PORT_FB = new DigitalOutput( PORT_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( PORT_FB__DigitalOutput__, PORT_FB );
    
    SETTINGS_LOCK_FB = new DigitalOutput( SETTINGS_LOCK_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( SETTINGS_LOCK_FB__DigitalOutput__, SETTINGS_LOCK_FB );
    
    LOW_POWER_MODE_FB = new DigitalOutput( LOW_POWER_MODE_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( LOW_POWER_MODE_FB__DigitalOutput__, LOW_POWER_MODE_FB );
    
    // Analog inputs and outputs follow, using the shared analog and serial slot numbers.
    SET_STREAM = new AnalogInput( SET_STREAM__AnalogSerialInput__, this );
    m_AnalogInputList.Add( SET_STREAM__AnalogSerialInput__, SET_STREAM );
    
    VOLUME_L = new AnalogInput( VOLUME_L__AnalogSerialInput__, this );
    m_AnalogInputList.Add( VOLUME_L__AnalogSerialInput__, VOLUME_L );
    
    VOLUME_R = new AnalogInput( VOLUME_R__AnalogSerialInput__, this );
    m_AnalogInputList.Add( VOLUME_R__AnalogSerialInput__, VOLUME_R );
    
    AUDIO_GAIN_L = new AnalogInput( AUDIO_GAIN_L__AnalogSerialInput__, this );
    m_AnalogInputList.Add( AUDIO_GAIN_L__AnalogSerialInput__, AUDIO_GAIN_L );
    
    AUDIO_GAIN_R = new AnalogInput( AUDIO_GAIN_R__AnalogSerialInput__, this );
    m_AnalogInputList.Add( AUDIO_GAIN_R__AnalogSerialInput__, AUDIO_GAIN_R );
    
    LINE_OUT_L = new AnalogInput( LINE_OUT_L__AnalogSerialInput__, this );
    m_AnalogInputList.Add( LINE_OUT_L__AnalogSerialInput__, LINE_OUT_L );
    
    LINE_OUT_R = new AnalogInput( LINE_OUT_R__AnalogSerialInput__, this );
    m_AnalogInputList.Add( LINE_OUT_R__AnalogSerialInput__, LINE_OUT_R );
    
    OUTPUT_STREAM_FB = new AnalogOutput( OUTPUT_STREAM_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( OUTPUT_STREAM_FB__AnalogSerialOutput__, OUTPUT_STREAM_FB );
    
    VOLUME_L_FB = new AnalogOutput( VOLUME_L_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( VOLUME_L_FB__AnalogSerialOutput__, VOLUME_L_FB );
    
    VOLUME_R_FB = new AnalogOutput( VOLUME_R_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( VOLUME_R_FB__AnalogSerialOutput__, VOLUME_R_FB );
    
    AUDIO_GAIN_L_FB = new AnalogOutput( AUDIO_GAIN_L_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( AUDIO_GAIN_L_FB__AnalogSerialOutput__, AUDIO_GAIN_L_FB );
    
    AUDIO_GAIN_R_FB = new AnalogOutput( AUDIO_GAIN_R_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( AUDIO_GAIN_R_FB__AnalogSerialOutput__, AUDIO_GAIN_R_FB );
    
    LINE_OUT_L_FB = new AnalogOutput( LINE_OUT_L_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( LINE_OUT_L_FB__AnalogSerialOutput__, LINE_OUT_L_FB );
    
    LINE_OUT_R_FB = new AnalogOutput( LINE_OUT_R_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( LINE_OUT_R_FB__AnalogSerialOutput__, LINE_OUT_R_FB );
    
    // String inputs get their maximum lengths here: 255 characters for custom commands and 16 for
    // addresses.
    CUSTOMCOMMAND = new StringInput( CUSTOMCOMMAND__AnalogSerialInput__, 255, this );
    m_StringInputList.Add( CUSTOMCOMMAND__AnalogSerialInput__, CUSTOMCOMMAND );
    
    DYNAMIC_IP_ADDRESS = new StringInput( DYNAMIC_IP_ADDRESS__AnalogSerialInput__, 16, this );
    m_StringInputList.Add( DYNAMIC_IP_ADDRESS__AnalogSerialInput__, DYNAMIC_IP_ADDRESS );
    
    MODEL = new StringOutput( MODEL__AnalogSerialOutput__, this );
    m_StringOutputList.Add( MODEL__AnalogSerialOutput__, MODEL );
    
    DEVICE_NAME = new StringOutput( DEVICE_NAME__AnalogSerialOutput__, this );
    m_StringOutputList.Add( DEVICE_NAME__AnalogSerialOutput__, DEVICE_NAME );
    
    MAC_ADDR = new StringOutput( MAC_ADDR__AnalogSerialOutput__, this );
    m_StringOutputList.Add( MAC_ADDR__AnalogSerialOutput__, MAC_ADDR );
    
    WEB_VERSION = new StringOutput( WEB_VERSION__AnalogSerialOutput__, this );
    m_StringOutputList.Add( WEB_VERSION__AnalogSerialOutput__, WEB_VERSION );
    
    FIRMWARE = new StringOutput( FIRMWARE__AnalogSerialOutput__, this );
    m_StringOutputList.Add( FIRMWARE__AnalogSerialOutput__, FIRMWARE );
    
    // Parameters are registered under slots 10, 11 and 12.
    POLLTIME = new UShortParameter( POLLTIME__Parameter__, this );
    m_ParameterList.Add( POLLTIME__Parameter__, POLLTIME );
    
    PORT = new UShortParameter( PORT__Parameter__, this );
    m_ParameterList.Add( PORT__Parameter__, PORT );
    
    IP_ADDRESS = new StringParameter( IP_ADDRESS__Parameter__, this );
    m_ParameterList.Add( IP_ADDRESS__Parameter__, IP_ADDRESS );
    
    // The wait delegate must exist before FunctionMain passes it to CreateWait.
    __SPLS_TMPVAR__WAITLABEL_1___Callback = new Crestron.Logos.SplusObjects.SplusObject.WaitFunction( __SPLS_TMPVAR__WAITLABEL_1___CallbackFn );
    
    // Only CONNECT gets both a push and a release handler. Every other digital input acts on push
    // only, the five analog inputs with handlers act on any change, and the string inputs act on
    // each new string.
    CONNECT.OnDigitalPush.Add( new InputChangeHandlerWrapper( CONNECT_OnPush_0, false ) );
    CONNECT.OnDigitalRelease.Add( new InputChangeHandlerWrapper( CONNECT_OnRelease_1, false ) );
    TX_ENABLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( TX_ENABLE_OnPush_2, false ) );
    TX_DISABLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( TX_DISABLE_OnPush_3, false ) );
    RX_ENABLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX_ENABLE_OnPush_4, false ) );
    RX_DISABLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX_DISABLE_OnPush_5, false ) );
    RX_UNICAST_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX_UNICAST_ON_OnPush_6, false ) );
    RX_UNICAST_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( RX_UNICAST_OFF_OnPush_7, false ) );
    PELSABEX_MUTE_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( PELSABEX_MUTE_ON_OnPush_8, false ) );
    PELSABEX_MUTE_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( PELSABEX_MUTE_OFF_OnPush_9, false ) );
    DANTE_MUTE_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( DANTE_MUTE_ON_OnPush_10, false ) );
    DANTE_MUTE_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( DANTE_MUTE_OFF_OnPush_11, false ) );
    ANALOG_INPUT_ROUTE_PELSABEX.OnDigitalPush.Add( new InputChangeHandlerWrapper( ANALOG_INPUT_ROUTE_PELSABEX_OnPush_12, false ) );
    ANALOG_INPUT_ROUTE_DANTEOUT.OnDigitalPush.Add( new InputChangeHandlerWrapper( ANALOG_INPUT_ROUTE_DANTEOUT_OnPush_13, false ) );
    ANALOG_INPUT_ROUTE_NONE.OnDigitalPush.Add( new InputChangeHandlerWrapper( ANALOG_INPUT_ROUTE_NONE_OnPush_14, false ) );
    ANALOG_INPUT_ROUTE_ALL.OnDigitalPush.Add( new InputChangeHandlerWrapper( ANALOG_INPUT_ROUTE_ALL_OnPush_15, false ) );
    PELSABEX_RX_ROUTE_ANALOG.OnDigitalPush.Add( new InputChangeHandlerWrapper( PELSABEX_RX_ROUTE_ANALOG_OnPush_16, false ) );
    PELSABEX_RX_ROUTE_DANTEOUT.OnDigitalPush.Add( new InputChangeHandlerWrapper( PELSABEX_RX_ROUTE_DANTEOUT_OnPush_17, false ) );
    PELSABEX_RX_ROUTE_NONE.OnDigitalPush.Add( new InputChangeHandlerWrapper( PELSABEX_RX_ROUTE_NONE_OnPush_18, false ) );
    PELSABEX_RX_ROUTE_ALL.OnDigitalPush.Add( new InputChangeHandlerWrapper( PELSABEX_RX_ROUTE_ALL_OnPush_19, false ) );
    DANTE_RX_ROUTE_ANALOG.OnDigitalPush.Add( new InputChangeHandlerWrapper( DANTE_RX_ROUTE_ANALOG_OnPush_20, false ) );
    DANTE_RX_ROUTE_PELSABEX.OnDigitalPush.Add( new InputChangeHandlerWrapper( DANTE_RX_ROUTE_PELSABEX_OnPush_21, false ) );
    DANTE_RX_ROUTE_NONE.OnDigitalPush.Add( new InputChangeHandlerWrapper( DANTE_RX_ROUTE_NONE_OnPush_22, false ) );
    DANTE_RX_ROUTE_ALL.OnDigitalPush.Add( new InputChangeHandlerWrapper( DANTE_RX_ROUTE_ALL_OnPush_23, false ) );
    RELAY_1_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( RELAY_1_ON_OnPush_24, false ) );
    RELAY_1_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( RELAY_1_OFF_OnPush_25, false ) );
    RELAY_2_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( RELAY_2_ON_OnPush_26, false ) );
    RELAY_2_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( RELAY_2_OFF_OnPush_27, false ) );
    LOW_POWER_MODE_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( LOW_POWER_MODE_ON_OnPush_28, false ) );
    LOW_POWER_MODE_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( LOW_POWER_MODE_OFF_OnPush_29, false ) );
    PORT_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( PORT_ON_OnPush_30, false ) );
    PORT_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( PORT_OFF_OnPush_31, false ) );
    SETTINGS_LOCK_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( SETTINGS_LOCK_ON_OnPush_32, false ) );
    SETTINGS_LOCK_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( SETTINGS_LOCK_OFF_OnPush_33, false ) );
    REBOOT.OnDigitalPush.Add( new InputChangeHandlerWrapper( REBOOT_OnPush_34, false ) );
    SET_STREAM.OnAnalogChange.Add( new InputChangeHandlerWrapper( SET_STREAM_OnChange_35, false ) );
    AUDIO_GAIN_L.OnAnalogChange.Add( new InputChangeHandlerWrapper( AUDIO_GAIN_L_OnChange_36, false ) );
    AUDIO_GAIN_R.OnAnalogChange.Add( new InputChangeHandlerWrapper( AUDIO_GAIN_R_OnChange_37, false ) );
    LINE_OUT_L.OnAnalogChange.Add( new InputChangeHandlerWrapper( LINE_OUT_L_OnChange_38, false ) );
    LINE_OUT_R.OnAnalogChange.Add( new InputChangeHandlerWrapper( LINE_OUT_R_OnChange_39, false ) );
    CUSTOMCOMMAND.OnSerialChange.Add( new InputChangeHandlerWrapper( CUSTOMCOMMAND_OnChange_40, false ) );
    DYNAMIC_IP_ADDRESS.OnSerialChange.Add( new InputChangeHandlerWrapper( DYNAMIC_IP_ADDRESS_OnChange_41, false ) );
    // Populates the NVRAM attribute list and then exposes the structure through NVRAM.
    _SplusNVRAM.PopulateCustomAttributeList( true );
    
    NVRAM = _SplusNVRAM;
    
}

/// <summary>
/// Creates this instance's own device object. Each module instance therefore holds a separate
/// PELSABEX_Device, while events from all of them arrive through the shared static events.
/// </summary>
public override void LogosSimplSharpInitialize()
{
    
    N4000  = new PELSABEX_Device();
    
    
}

/// <summary>
/// Passes the instance name, reference id and string encoding straight to SplusObject; all setup
/// happens in the initialize methods.
/// </summary>
public UserModuleClass_SYTEMEX_N4321D ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) 
    {
    }
    
/// <summary>
/// Returns 1 for null and 0 otherwise, giving an integer result where a bool would be.
/// </summary>
public int IsNull( object obj ){ return ( obj == null ) ? 1 : 0; }


/// <summary>
/// Wrapper over CEvent whose Reset, Set and Wait return 1 or 0 instead of true or false.
/// </summary>
public class __CEvent__ : CEvent
{
    public __CEvent__() {}
    public void Close() { base.Close(); }
    public int Reset() { return base.Reset() ? 1 : 0; }
    public int Set() { return base.Set() ? 1 : 0; }
    /// <summary>
    /// Passes the timeout in milliseconds to CEvent.Wait and turns its true or false result into 1
    /// or 0.
    /// </summary>
    public int Wait( int timeOutInMs ){ return base.Wait( timeOutInMs ) ? 1 : 0; }
}
/// <summary>
/// Wrapper over CMutex with the same bool-to-int conversion for WaitForMutex.
/// </summary>
public class __CMutex__ : CMutex
{
    public __CMutex__() {}
    public void ReleaseMutex() { base.ReleaseMutex(); }
    public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
 public void Close() { base.Close(); }
}

}
}
