/*
 * Connects a control module's signals to one network encoder through a SyteMex.PELSABEX_Device
 * object. Digital pushes, analog changes and serial strings become text commands passed to
 * ENCODER.SendCommand. Status reports come back through static PELSABEX_Device events; reports
 * whose IP does not match are dropped, and the rest are copied onto digital, analog and string
 * outputs. LogosSimplSharpInitialize creates ENCODER, LogosSplusInitialize builds and registers
 * every signal and attaches the input handlers, and FunctionMain loads ADDR, starts a wait that
 * sets READY and subscribes to both events. ADDR is the state shared by the connect path and both
 * event handlers.
 */
using System;
using Crestron.SimplSharp;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using SplusObjects = Crestron.Logos.SplusObjects;

namespace UserModule_SYTEMEX_N2400_ENCODER
{
    /// <summary>
    /// Each instance owns one ENCODER and one ADDR, while the device events and g_criticalSection
    /// are static and shared by every instance. Input handlers only send commands and never write
    /// feedback outputs themselves, with one exception: a CONNECT release clears CONNECTED. All
    /// other feedback arrives through ONDEVICECONNECTED and ONN2400ENCODER. To change a command's
    /// wording, edit its handler; to change what an output shows, edit ONN2400ENCODER.
    /// </summary>
    public class UserModuleClass_SYTEMEX_N2400_ENCODER : SplusObject
    {
        /// <summary>
        /// This lock is static and therefore shared by all instances of the module. It is held only
        /// while subscribing to the static PELSABEX_Device events.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        
        
        /// <summary>
        /// Digital input indices 0 to 24, in the same order as the DigitalInput fields.
        /// LogosSplusInitialize passes each index to the DigitalInput constructor and also uses it
        /// as the key in m_DigitalInputList, so a constant and its signal stay paired through that
        /// key. Adding an input means adding a constant, a field, a construction with registration,
        /// and a handler attachment.
        /// </summary>
        const uint CONNECT__DigitalInput__ = 0;
        const uint PLAY_LIVE__DigitalInput__ = 1;
        const uint PLAY_LOCAL__DigitalInput__ = 2;
        const uint PLAY_OFF__DigitalInput__ = 3;
        const uint MUTE_ON__DigitalInput__ = 4;
        const uint MUTE_OFF__DigitalInput__ = 5;
        const uint VIDEO_MUTE_ON__DigitalInput__ = 6;
        const uint VIDEO_MUTE_OFF__DigitalInput__ = 7;
        const uint DVI_ON__DigitalInput__ = 8;
        const uint DVI_OFF__DigitalInput__ = 9;
        const uint HDMI_AUDIO_ON__DigitalInput__ = 10;
        const uint HDMI_AUDIO_OFF__DigitalInput__ = 11;
        const uint HDMI_ONLY__DigitalInput__ = 12;
        const uint DVI_ONLY__DigitalInput__ = 13;
        const uint HDMI_VGA__DigitalInput__ = 14;
        const uint VGA_HDMI__DigitalInput__ = 15;
        const uint LOW_POWER_MODE_ON__DigitalInput__ = 16;
        const uint LOW_POWER_MODE_OFF__DigitalInput__ = 17;
        const uint AES67_ENABLE__DigitalInput__ = 18;
        const uint AES67_DISABLE__DigitalInput__ = 19;
        const uint PORT_1_ON__DigitalInput__ = 20;
        const uint PORT_1_OFF__DigitalInput__ = 21;
        const uint SETTINGS_LOCK_ON__DigitalInput__ = 22;
        const uint SETTINGS_LOCK_OFF__DigitalInput__ = 23;
        const uint REBOOT__DigitalInput__ = 24;
        /// <summary>
        /// Analog and serial inputs share one index range. PLAYLIST, AUDIO_GAIN_L and AUDIO_GAIN_R
        /// take 0 to 2 and go into m_AnalogInputList. The five string inputs take 3 to 7 and go
        /// into m_StringInputList, so no two inputs in this block reuse an index even though they
        /// sit in different lists.
        /// </summary>
        const uint PLAYLIST__AnalogSerialInput__ = 0;
        const uint AUDIO_GAIN_L__AnalogSerialInput__ = 1;
        const uint AUDIO_GAIN_R__AnalogSerialInput__ = 2;
        const uint SEND_SERIAL_PRESET__AnalogSerialInput__ = 3;
        const uint SEND_IR_PRESET__AnalogSerialInput__ = 4;
        const uint SEND_IR_HEX__AnalogSerialInput__ = 5;
        const uint CUSTOMCOMMAND__AnalogSerialInput__ = 6;
        const uint DYNAMIC_IP_ADDRESS__AnalogSerialInput__ = 7;
        /// <summary>
        /// Digital output indices 0 to 18, used the same way for the DigitalOutput constructors and
        /// m_DigitalOutputList. HDMI_DVI_FB at index 9 is the output that ONN2400ENCODER drives
        /// from the report's HDMI_VGA flag, which pairs it with the HDMI_VGA input and its
        /// vidsrc:hdmivga command.
        /// </summary>
        const uint CONNECTED__DigitalOutput__ = 0;
        const uint PLAY_LIVE_FB__DigitalOutput__ = 1;
        const uint PLAY_LOCAL_FB__DigitalOutput__ = 2;
        const uint MUTE_FB__DigitalOutput__ = 3;
        const uint VIDEO_MUTE_FB__DigitalOutput__ = 4;
        const uint DVI_FB__DigitalOutput__ = 5;
        const uint HDMI_AUDIO_FB__DigitalOutput__ = 6;
        const uint HDMI_ONLY_FB__DigitalOutput__ = 7;
        const uint DVI_ONLY_FB__DigitalOutput__ = 8;
        const uint HDMI_DVI_FB__DigitalOutput__ = 9;
        const uint VGA_HDMI_FB__DigitalOutput__ = 10;
        const uint LOW_POWER_MODE_FB__DigitalOutput__ = 11;
        const uint AES67_ENABLE_FB__DigitalOutput__ = 12;
        const uint PORT_1_FB__DigitalOutput__ = 13;
        const uint HDMI_CONNECTION_FB__DigitalOutput__ = 14;
        const uint VGA_CONNECTION_FB__DigitalOutput__ = 15;
        const uint HDMI_ACTIVE_FB__DigitalOutput__ = 16;
        const uint VGA_ACTIVE_FB__DigitalOutput__ = 17;
        const uint SETTINGS_LOCK_FB__DigitalOutput__ = 18;
        /// <summary>
        /// Analog and string outputs share a second index range. The eight numeric outputs take 0
        /// to 7 in m_AnalogOutputList, and the six text outputs take 8 to 13 in m_StringOutputList.
        /// </summary>
        const uint OUTPUT_STREAM_FB__AnalogSerialOutput__ = 0;
        const uint PLAYLIST_FB__AnalogSerialOutput__ = 1;
        const uint AUDIO_SAMPLE_RATE__AnalogSerialOutput__ = 2;
        const uint AUDIO_GAIN_L_FB__AnalogSerialOutput__ = 3;
        const uint AUDIO_GAIN_R_FB__AnalogSerialOutput__ = 4;
        const uint OUTPUT_STREAM_BANDWIDTH_FB__AnalogSerialOutput__ = 5;
        const uint FAN_SPEED__AnalogSerialOutput__ = 6;
        const uint TEMPERATURE__AnalogSerialOutput__ = 7;
        const uint MODEL__AnalogSerialOutput__ = 8;
        const uint DEVICE_NAME__AnalogSerialOutput__ = 9;
        const uint MAC_ADDR__AnalogSerialOutput__ = 10;
        const uint WEB_VERSION__AnalogSerialOutput__ = 11;
        const uint FIRMWARE__AnalogSerialOutput__ = 12;
        const uint INPUT_RESOLUTION__AnalogSerialOutput__ = 13;
        /// <summary>
        /// Parameter indices key POLLTIME, PORT and IP_ADDRESS in m_ParameterList. IP_ADDRESS is
        /// read once, in FunctionMain, to seed ADDR. PORT and POLLTIME are read on every INIT call.
        /// </summary>
        const uint POLLTIME__Parameter__ = 10;
        const uint PORT__Parameter__ = 11;
        const uint IP_ADDRESS__Parameter__ = 12;
        
        /// <summary>
        /// The input fields are created and registered in LogosSplusInitialize. A field left out
        /// there would stay null, and attaching its handler in the same method would throw.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalInput CONNECT;
        Crestron.Logos.SplusObjects.DigitalInput PLAY_LIVE;
        Crestron.Logos.SplusObjects.DigitalInput PLAY_LOCAL;
        Crestron.Logos.SplusObjects.DigitalInput PLAY_OFF;
        Crestron.Logos.SplusObjects.DigitalInput MUTE_ON;
        Crestron.Logos.SplusObjects.DigitalInput MUTE_OFF;
        Crestron.Logos.SplusObjects.DigitalInput VIDEO_MUTE_ON;
        Crestron.Logos.SplusObjects.DigitalInput VIDEO_MUTE_OFF;
        Crestron.Logos.SplusObjects.DigitalInput DVI_ON;
        Crestron.Logos.SplusObjects.DigitalInput DVI_OFF;
        Crestron.Logos.SplusObjects.DigitalInput HDMI_AUDIO_ON;
        Crestron.Logos.SplusObjects.DigitalInput HDMI_AUDIO_OFF;
        Crestron.Logos.SplusObjects.DigitalInput HDMI_ONLY;
        Crestron.Logos.SplusObjects.DigitalInput DVI_ONLY;
        Crestron.Logos.SplusObjects.DigitalInput HDMI_VGA;
        Crestron.Logos.SplusObjects.DigitalInput VGA_HDMI;
        Crestron.Logos.SplusObjects.DigitalInput LOW_POWER_MODE_ON;
        Crestron.Logos.SplusObjects.DigitalInput LOW_POWER_MODE_OFF;
        Crestron.Logos.SplusObjects.DigitalInput AES67_ENABLE;
        Crestron.Logos.SplusObjects.DigitalInput AES67_DISABLE;
        Crestron.Logos.SplusObjects.DigitalInput PORT_1_ON;
        Crestron.Logos.SplusObjects.DigitalInput PORT_1_OFF;
        Crestron.Logos.SplusObjects.DigitalInput SETTINGS_LOCK_ON;
        Crestron.Logos.SplusObjects.DigitalInput SETTINGS_LOCK_OFF;
        Crestron.Logos.SplusObjects.DigitalInput REBOOT;
        Crestron.Logos.SplusObjects.AnalogInput PLAYLIST;
        Crestron.Logos.SplusObjects.AnalogInput AUDIO_GAIN_L;
        Crestron.Logos.SplusObjects.AnalogInput AUDIO_GAIN_R;
        Crestron.Logos.SplusObjects.StringInput SEND_SERIAL_PRESET;
        Crestron.Logos.SplusObjects.StringInput SEND_IR_PRESET;
        Crestron.Logos.SplusObjects.StringInput SEND_IR_HEX;
        Crestron.Logos.SplusObjects.StringInput CUSTOMCOMMAND;
        Crestron.Logos.SplusObjects.StringInput DYNAMIC_IP_ADDRESS;
        /// <summary>
        /// CONNECTED is the only output written outside ONN2400ENCODER: ONDEVICECONNECTED sets it
        /// from device reports and the CONNECT release handler clears it. Every other feedback
        /// output is set only from N2400Encoder reports.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalOutput CONNECTED;
        Crestron.Logos.SplusObjects.DigitalOutput PLAY_LIVE_FB;
        Crestron.Logos.SplusObjects.DigitalOutput PLAY_LOCAL_FB;
        Crestron.Logos.SplusObjects.DigitalOutput MUTE_FB;
        Crestron.Logos.SplusObjects.DigitalOutput VIDEO_MUTE_FB;
        Crestron.Logos.SplusObjects.DigitalOutput DVI_FB;
        Crestron.Logos.SplusObjects.DigitalOutput HDMI_AUDIO_FB;
        Crestron.Logos.SplusObjects.DigitalOutput HDMI_ONLY_FB;
        Crestron.Logos.SplusObjects.DigitalOutput DVI_ONLY_FB;
        Crestron.Logos.SplusObjects.DigitalOutput HDMI_DVI_FB;
        Crestron.Logos.SplusObjects.DigitalOutput VGA_HDMI_FB;
        Crestron.Logos.SplusObjects.DigitalOutput LOW_POWER_MODE_FB;
        Crestron.Logos.SplusObjects.DigitalOutput AES67_ENABLE_FB;
        Crestron.Logos.SplusObjects.DigitalOutput PORT_1_FB;
        Crestron.Logos.SplusObjects.DigitalOutput HDMI_CONNECTION_FB;
        Crestron.Logos.SplusObjects.DigitalOutput VGA_CONNECTION_FB;
        Crestron.Logos.SplusObjects.DigitalOutput HDMI_ACTIVE_FB;
        Crestron.Logos.SplusObjects.DigitalOutput VGA_ACTIVE_FB;
        Crestron.Logos.SplusObjects.DigitalOutput SETTINGS_LOCK_FB;
        /// <summary>
        /// These analog outputs get their values from ONN2400ENCODER, each report field passed
        /// through a ushort cast. They are written only when the reported value differs from the
        /// output's current Value.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogOutput OUTPUT_STREAM_FB;
        Crestron.Logos.SplusObjects.AnalogOutput PLAYLIST_FB;
        Crestron.Logos.SplusObjects.AnalogOutput AUDIO_SAMPLE_RATE;
        Crestron.Logos.SplusObjects.AnalogOutput AUDIO_GAIN_L_FB;
        Crestron.Logos.SplusObjects.AnalogOutput AUDIO_GAIN_R_FB;
        Crestron.Logos.SplusObjects.AnalogOutput OUTPUT_STREAM_BANDWIDTH_FB;
        Crestron.Logos.SplusObjects.AnalogOutput FAN_SPEED;
        Crestron.Logos.SplusObjects.AnalogOutput TEMPERATURE;
        /// <summary>
        /// DEVICE_NAME through INPUT_RESOLUTION are written only when the reported text differs
        /// from the matching CURRENT_* cache. MODEL is also written unconditionally on every report
        /// from this module's address.
        /// </summary>
        Crestron.Logos.SplusObjects.StringOutput MODEL;
        Crestron.Logos.SplusObjects.StringOutput DEVICE_NAME;
        Crestron.Logos.SplusObjects.StringOutput MAC_ADDR;
        Crestron.Logos.SplusObjects.StringOutput WEB_VERSION;
        Crestron.Logos.SplusObjects.StringOutput FIRMWARE;
        Crestron.Logos.SplusObjects.StringOutput INPUT_RESOLUTION;
        /// <summary>
        /// One device object per module instance, created in LogosSimplSharpInitialize. INIT, the
        /// CONNECT release and every command handler call its instance methods. Its DeviceConnected
        /// and N2400Encoder events are static and are subscribed through the type in FunctionMain.
        /// </summary>
        SyteMex.PELSABEX_Device ENCODER;
        /// <summary>
        /// The address currently in use, with a capacity of 16 characters, one more than the
        /// longest dotted IPv4 text. FunctionMain loads it from IP_ADDRESS, and DYNAMIC_IP_ADDRESS
        /// can replace it. It is passed to ENCODER.Init and is the value both event handlers
        /// compare args.IP against.
        /// </summary>
        SplusObjects.CrestronString ADDR;
        /// <summary>
        /// Last text pushed to each string output, 255 characters each. Comparing a report against
        /// these caches lets ONN2400ENCODER skip rewriting an output whose value has not changed
        /// since the previous report.
        /// </summary>
        SplusObjects.CrestronString CURRENT_MODEL;
        SplusObjects.CrestronString CURRENT_DEVICE_NAME;
        SplusObjects.CrestronString CURRENT_MAC;
        SplusObjects.CrestronString CURRENT_WEBVERSION;
        SplusObjects.CrestronString CURRENT_FIRMWARE;
        SplusObjects.CrestronString CURRENT_INPUT_RESOLUTION;
        /// <summary>
        /// Gate for CONNECT: FunctionMain sets it to 0, and the wait callback sets it to 1 once the
        /// wait expires. Nothing in this class sets it back to 0 afterwards, so once open the gate
        /// stays open.
        /// </summary>
        ushort READY;
        UShortParameter POLLTIME;
        UShortParameter PORT;
        StringParameter IP_ADDRESS;
        /// <summary>
        /// Delegate run when the wait started in FunctionMain expires. It is built in
        /// LogosSplusInitialize and must exist before FunctionMain hands it to CreateWait.
        /// </summary>
        WaitFunction __SPLS_TMPVAR__WAITLABEL_1___Callback;
        SplusNVRAM _SplusNVRAM;
        
        /// <summary>
        /// Starts the device connection with the current ADDR, PORT and POLLTIME, tracing the
        /// address, port and poll time first. It is reached only from the CONNECT push handler, and
        /// only when READY is 1. An address set through DYNAMIC_IP_ADDRESS therefore reaches the
        /// device only at the next CONNECT push. The last two Init arguments are fixed at zero.
        /// </summary>
        private void INIT (  SplusExecutionContext __context__ )
        {
            __context__.SourceCodeLine = 139;
            Trace( "Attempting to connect to CALLABEX encoder at {0}:{1:d}", ADDR , (ushort)( PORT .Value) ) ; 
            __context__.SourceCodeLine = 140;
            Trace( "poll time is {0:d}", (ushort)( POLLTIME .Value) ) ; 
            __context__.SourceCodeLine = 142;
            // PORT and POLLTIME are read from their parameters at call time, not cached. ADDR is
            // converted to a plain string, so Init receives the address as it stands at the moment
            // of the push.
            ENCODER . Init( ADDR .ToString(), (ushort)( PORT .Value), (ushort)( POLLTIME .Value), (ushort)( 0 ), (ushort)( 0 ) ) ; 
        }
        
        private void LOG (  SplusExecutionContext __context__, SplusObjects.CrestronString MSG )
        {
            __context__.SourceCodeLine = 147;
            if ( Functions.TestForTrue ( ( ( 0 ) ) ) ) 
                {
                __context__.SourceCodeLine = 147;
                GenerateUserNotice ( "{0}" , MSG ) ; 
                }
            
            __context__.SourceCodeLine = 148;
            if ( Functions.TestForTrue ( ( ( 0 ) ) ) ) 
                {
                __context__.SourceCodeLine = 148;
                Trace( "{0}", MSG ) ; 
                }
            
        }
        
        /// <summary>
        /// Every input handler has the same shape. The event info is cast to SignalEventArgs and
        /// SplusThreadStartCode sets up the execution context. Any exception goes to
        /// ObjectCatchHandler instead of escaping, and ObjectFinallyHandler runs on every exit,
        /// including the early returns. This handler calls INIT only when READY is 1. A push that
        /// arrives before the start-up wait has expired is dropped, not queued, so CONNECT must be
        /// pushed again.
        /// </summary>
        object CONNECT_OnPush_0 ( Object __EventInfo__ ) 
            { 
            SignalEventArgs __eventInfo__ = (SignalEventArgs) __EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode( __eventInfo__ );
                __context__.SourceCodeLine = 156;
                if ( Functions.TestForTrue ( Functions.BoolToInt (READY == 1) ) ) 
                    {
                    __context__.SourceCodeLine = 156;
                    INIT (  __context__  ) ; 
                    }
                
                }
                catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eventInfo__); }
            return this;
            
        }
        
    /// <summary>
    /// Releasing CONNECT stops the device and clears CONNECTED immediately, without waiting for a
    /// DeviceConnected report. It does not check READY, so a release before the wait expires still
    /// calls ENCODER.Stop. CONNECTED may later be set again if a matching DeviceConnected report
    /// arrives.
    /// </summary>
    object CONNECT_OnRelease_1 ( Object __EventInfo__ ) 
        { 
        SignalEventArgs __eventInfo__ = (SignalEventArgs) __EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode( __eventInfo__ );
            __context__.SourceCodeLine = 161;
            ENCODER . Stop( ) ; 
            __context__.SourceCodeLine = 162;
            CONNECTED  .Value = (ushort) ( 0 ) ; 
            }
            catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__eventInfo__); }
        return this;
        
    }
    
/// <summary>
/// PLAY_LIVE, PLAY_LOCAL and PLAY_OFF choose what the encoder outputs. Like every command handler,
/// they do not check READY or CONNECTED, so a press before connecting still reaches SendCommand.
/// PLAY_LIVE_FB and PLAY_LOCAL_FB change only when the next report says so.
/// </summary>
object PLAY_LIVE_OnPush_2 ( Object __EventInfo__ ) 
    { 
    SignalEventArgs __eventInfo__ = (SignalEventArgs) __EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __eventInfo__ );
        __context__.SourceCodeLine = 167;
        ENCODER . SendCommand( "live" ) ; 
        }
        catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__eventInfo__); }
    return this;
    
}

/// <summary>
/// Always asks for local:1. The PLAYLIST analog input builds the same command for any number from 0
/// to 7, so the two paths overlap when PLAYLIST is 1.
/// </summary>
object PLAY_LOCAL_OnPush_3 ( Object __EventInfo__ ) 
    { 
    SignalEventArgs __eventInfo__ = (SignalEventArgs) __EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __eventInfo__ );
        __context__.SourceCodeLine = 172;
        ENCODER . SendCommand( "local:1" ) ; 
        }
        catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__eventInfo__); }
    return this;
    
}

/// <summary>
/// Sends off. No output is cleared here; PLAY_LIVE_FB and PLAY_LOCAL_FB change only when the next
/// report says so.
/// </summary>
object PLAY_OFF_OnPush_4 ( Object __EventInfo__ ) 
    { 
    SignalEventArgs __eventInfo__ = (SignalEventArgs) __EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __eventInfo__ );
        __context__.SourceCodeLine = 177;
        ENCODER . SendCommand( "off" ) ; 
        }
        catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__eventInfo__); }
    return this;
    
}

/// <summary>
/// Audio mute on and off are separate inputs sending mute and unmute. A push on either only sends
/// text; MUTE_FB follows the device's report.
/// </summary>
object MUTE_ON_OnPush_5 ( Object __EventInfo__ ) 
    { 
    SignalEventArgs __eventInfo__ = (SignalEventArgs) __EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __eventInfo__ );
        __context__.SourceCodeLine = 182;
        ENCODER . SendCommand( "mute" ) ; 
        }
        catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__eventInfo__); }
    return this;
    
}

object MUTE_OFF_OnPush_6 ( Object __EventInfo__ ) 
    { 
    SignalEventArgs __eventInfo__ = (SignalEventArgs) __EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __eventInfo__ );
        __context__.SourceCodeLine = 187;
        ENCODER . SendCommand( "unmute" ) ; 
        }
        catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__eventInfo__); }
    return this;
    
}

/// <summary>
/// Video mute uses the same pair pattern with vmute and vunmute. VIDEO_MUTE_FB is updated only from
/// reports.
/// </summary>
object VIDEO_MUTE_ON_OnPush_7 ( Object __EventInfo__ ) 
    { 
    SignalEventArgs __eventInfo__ = (SignalEventArgs) __EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __eventInfo__ );
        __context__.SourceCodeLine = 192;
        ENCODER . SendCommand( "vmute" ) ; 
        }
        catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__eventInfo__); }
    return this;
    
}

object VIDEO_MUTE_OFF_OnPush_8 ( Object __EventInfo__ ) 
    { 
    SignalEventArgs __eventInfo__ = (SignalEventArgs) __EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __eventInfo__ );
        __context__.SourceCodeLine = 197;
        ENCODER . SendCommand( "vunmute" ) ; 
        }
        catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__eventInfo__); }
    return this;
    
}

/// <summary>
/// DVI on and off send dviOn and dviOff. DVI_FB reflects the reported state.
/// </summary>
object DVI_ON_OnPush_9 ( Object __EventInfo__ ) 
    { 
    SignalEventArgs __eventInfo__ = (SignalEventArgs) __EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __eventInfo__ );
        __context__.SourceCodeLine = 203;
        ENCODER . SendCommand( "dviOn" ) ; 
        }
        catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__eventInfo__); }
    return this;
    
}

object DVI_OFF_OnPush_10 ( Object __EventInfo__ ) 
    { 
    SignalEventArgs __eventInfo__ = (SignalEventArgs) __EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __eventInfo__ );
        __context__.SourceCodeLine = 209;
        ENCODER . SendCommand( "dviOff" ) ; 
        }
        catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__eventInfo__); }
    return this;
    
}

/// <summary>
/// HDMI audio uses the setSettings:name:value form shared by low power mode, AES67, port 1 and
/// reboot. Only the trailing on or off differs between the two inputs of each pair.
/// </summary>
object HDMI_AUDIO_ON_OnPush_11 ( Object __EventInfo__ ) 
    { 
    SignalEventArgs __eventInfo__ = (SignalEventArgs) __EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __eventInfo__ );
        __context__.SourceCodeLine = 214;
        ENCODER . SendCommand( "setSettings:hdmiAudio:on" ) ; 
        }
        catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__eventInfo__); }
    return this;
    
}

object HDMI_AUDIO_OFF_OnPush_12 ( Object __EventInfo__ ) 
    { 
    SignalEventArgs __eventInfo__ = (SignalEventArgs) __EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __eventInfo__ );
        __context__.SourceCodeLine = 219;
        ENCODER . SendCommand( "setSettings:hdmiAudio:off" ) ; 
        }
        catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__eventInfo__); }
    return this;
    
}

/// <summary>
/// The four source inputs each send one vidsrc value: hdmionly, dvionly, hdmivga or vgahdmi. Their
/// feedback outputs are HDMI_ONLY_FB, DVI_ONLY_FB, HDMI_DVI_FB and VGA_HDMI_FB, each set from its
/// own report flag.
/// </summary>
object HDMI_ONLY_OnPush_13 ( Object __EventInfo__ ) 
    { 
    SignalEventArgs __eventInfo__ = (SignalEventArgs) __EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __eventInfo__ );
        __context__.SourceCodeLine = 224;
        ENCODER . SendCommand( "vidsrc:hdmionly" ) ; 
        }
        catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__eventInfo__); }
    return this;
    
}

object DVI_ONLY_OnPush_14 ( Object __EventInfo__ ) 
    { 
    SignalEventArgs __eventInfo__ = (SignalEventArgs) __EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __eventInfo__ );
        __context__.SourceCodeLine = 228;
        ENCODER . SendCommand( "vidsrc:dvionly" ) ; 
        }
        catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__eventInfo__); }
    return this;
    
}

object HDMI_VGA_OnPush_15 ( Object __EventInfo__ ) 
    { 
    SignalEventArgs __eventInfo__ = (SignalEventArgs) __EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __eventInfo__ );
        __context__.SourceCodeLine = 232;
        ENCODER . SendCommand( "vidsrc:hdmivga" ) ; 
        }
        catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__eventInfo__); }
    return this;
    
}

object VGA_HDMI_OnPush_16 ( Object __EventInfo__ ) 
    { 
    SignalEventArgs __eventInfo__ = (SignalEventArgs) __EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __eventInfo__ );
        __context__.SourceCodeLine = 236;
        ENCODER . SendCommand( "vidsrc:vgahdmi" ) ; 
        }
        catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__eventInfo__); }
    return this;
    
}

/// <summary>
/// Low power mode on and off in the setSettings form. LOW_POWER_MODE_FB follows the report.
/// </summary>
object LOW_POWER_MODE_ON_OnPush_17 ( Object __EventInfo__ ) 
    { 
    SignalEventArgs __eventInfo__ = (SignalEventArgs) __EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __eventInfo__ );
        __context__.SourceCodeLine = 241;
        ENCODER . SendCommand( "setSettings:lowPowerMode:on" ) ; 
        }
        catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__eventInfo__); }
    return this;
    
}

object LOW_POWER_MODE_OFF_OnPush_18 ( Object __EventInfo__ ) 
    { 
    SignalEventArgs __eventInfo__ = (SignalEventArgs) __EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __eventInfo__ );
        __context__.SourceCodeLine = 246;
        ENCODER . SendCommand( "setSettings:lowPowerMode:off" ) ; 
        }
        catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__eventInfo__); }
    return this;
    
}

/// <summary>
/// AES67 audio on and off in the setSettings form. AES67_ENABLE_FB follows the report.
/// </summary>
object AES67_ENABLE_OnPush_19 ( Object __EventInfo__ ) 
    { 
    SignalEventArgs __eventInfo__ = (SignalEventArgs) __EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __eventInfo__ );
        __context__.SourceCodeLine = 251;
        ENCODER . SendCommand( "setSettings:aes67Audio:on" ) ; 
        }
        catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__eventInfo__); }
    return this;
    
}

object AES67_DISABLE_OnPush_20 ( Object __EventInfo__ ) 
    { 
    SignalEventArgs __eventInfo__ = (SignalEventArgs) __EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __eventInfo__ );
        __context__.SourceCodeLine = 256;
        ENCODER . SendCommand( "setSettings:aes67Audio:off" ) ; 
        }
        catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__eventInfo__); }
    return this;
    
}

/// <summary>
/// The wording is inverted relative to the input name: PORT_1_ON sends
/// setSettings:shutdownPort1:off, and PORT_1_OFF below sends shutdownPort1:on. Keep both handlers
/// in step if either command string changes.
/// </summary>
object PORT_1_ON_OnPush_21 ( Object __EventInfo__ ) 
    { 
    SignalEventArgs __eventInfo__ = (SignalEventArgs) __EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __eventInfo__ );
        __context__.SourceCodeLine = 261;
        ENCODER . SendCommand( "setSettings:shutdownPort1:off" ) ; 
        }
        catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__eventInfo__); }
    return this;
    
}

object PORT_1_OFF_OnPush_22 ( Object __EventInfo__ ) 
    { 
    SignalEventArgs __eventInfo__ = (SignalEventArgs) __EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __eventInfo__ );
        __context__.SourceCodeLine = 266;
        ENCODER . SendCommand( "setSettings:shutdownPort1:on" ) ; 
        }
        catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__eventInfo__); }
    return this;
    
}

/// <summary>
/// The settings lock uses its own settingslock:on and settingslock:off form rather than
/// setSettings. SETTINGS_LOCK_FB follows the report.
/// </summary>
object SETTINGS_LOCK_ON_OnPush_23 ( Object __EventInfo__ ) 
    { 
    SignalEventArgs __eventInfo__ = (SignalEventArgs) __EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __eventInfo__ );
        __context__.SourceCodeLine = 271;
        ENCODER . SendCommand( "settingslock:on" ) ; 
        }
        catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__eventInfo__); }
    return this;
    
}

object SETTINGS_LOCK_OFF_OnPush_24 ( Object __EventInfo__ ) 
    { 
    SignalEventArgs __eventInfo__ = (SignalEventArgs) __EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __eventInfo__ );
        __context__.SourceCodeLine = 276;
        ENCODER . SendCommand( "settingslock:off" ) ; 
        }
        catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__eventInfo__); }
    return this;
    
}

/// <summary>
/// Sends a reboot request. The handler does not stop ENCODER or clear CONNECTED, so those change
/// only through later device reports or a CONNECT release.
/// </summary>
object REBOOT_OnPush_25 ( Object __EventInfo__ ) 
    { 
    SignalEventArgs __eventInfo__ = (SignalEventArgs) __EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __eventInfo__ );
        __context__.SourceCodeLine = 281;
        ENCODER . SendCommand( "setSettings:reboot:reboot" ) ; 
        }
        catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__eventInfo__); }
    return this;
    
}

/// <summary>
/// Builds local:N for a playlist number from 0 to 7; larger values are traced and dropped. The
/// input is unsigned, so no lower bound is needed. For example, PLAYLIST 3 gives local:3. The
/// longest result, local:7, is 7 characters and fits COMMAND's capacity of 8, so raising the upper
/// limit to two digits would also need a larger COMMAND.
/// </summary>
object PLAYLIST_OnChange_26 ( Object __EventInfo__ ) 
    { 
    SignalEventArgs __eventInfo__ = (SignalEventArgs) __EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __eventInfo__ );
        CrestronString COMMAND = new CrestronString( CrestronStringEncoding.eEncodingASCII, 8, this );
        __context__.SourceCodeLine = 288;
        // The check runs before MakeString, so an out-of-range value never reaches COMMAND or the
        // device. The early return still passes through the finally handler.
        if ( Functions.TestForTrue ( Functions.BoolToInt (PLAYLIST  .UshortValue > 7) ) ) 
            { 
            __context__.SourceCodeLine = 290;
            Trace( "Playlist is out of range, must be between 0 and 7") ; 
            __context__.SourceCodeLine = 291;
            return  this ; 
            } 
        
        
        else 
            { 
            }
        
        __context__.SourceCodeLine = 294;
        MakeString ( COMMAND , "local:{0:d}", PLAYLIST  .UshortValue) ; 
        __context__.SourceCodeLine = 295;
        ENCODER . SendCommand( COMMAND .ToString() ) ; 
        }
        catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__eventInfo__); }
    return this;
    
}

/// <summary>
/// Builds the left ADC gain command for 0 to 100; values above 100 are traced and dropped. A value
/// of 100 gives setSettings:adcLeftGain:100, 27 characters, inside COMMAND's 32. AUDIO_GAIN_L_FB is
/// not set here; it changes only when a report carries the device's gain.
/// </summary>
object AUDIO_GAIN_L_OnChange_27 ( Object __EventInfo__ ) 
    { 
    SignalEventArgs __eventInfo__ = (SignalEventArgs) __EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __eventInfo__ );
        CrestronString COMMAND = new CrestronString( CrestronStringEncoding.eEncodingASCII, 32, this );
        __context__.SourceCodeLine = 302;
        if ( Functions.TestForTrue ( Functions.BoolToInt (AUDIO_GAIN_L  .UshortValue > 100) ) ) 
            { 
            __context__.SourceCodeLine = 304;
            Trace( "Audio Gain L is out of range, must be between 0 and 100") ; 
            __context__.SourceCodeLine = 305;
            return  this ; 
            } 
        
        
        else 
            { 
            }
        
        __context__.SourceCodeLine = 308;
        MakeString ( COMMAND , "setSettings:adcLeftGain:{0:d}", AUDIO_GAIN_L  .UshortValue) ; 
        __context__.SourceCodeLine = 309;
        ENCODER . SendCommand( COMMAND .ToString() ) ; 
        }
        catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__eventInfo__); }
    return this;
    
}

/// <summary>
/// Same as the left gain with adcRightGain. The longest text, setSettings:adcRightGain:100, is 28
/// characters, still inside 32.
/// </summary>
object AUDIO_GAIN_R_OnChange_28 ( Object __EventInfo__ ) 
    { 
    SignalEventArgs __eventInfo__ = (SignalEventArgs) __EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __eventInfo__ );
        CrestronString COMMAND = new CrestronString( CrestronStringEncoding.eEncodingASCII, 32, this );
        __context__.SourceCodeLine = 316;
        if ( Functions.TestForTrue ( Functions.BoolToInt (AUDIO_GAIN_R  .UshortValue > 100) ) ) 
            { 
            __context__.SourceCodeLine = 318;
            Trace( "Audio Gain R is out of range, must be between 0 and 100") ; 
            __context__.SourceCodeLine = 319;
            return  this ; 
            } 
        
        
        else 
            { 
            }
        
        __context__.SourceCodeLine = 322;
        MakeString ( COMMAND , "setSettings:adcRightGain:{0:d}", AUDIO_GAIN_R  .UshortValue) ; 
        __context__.SourceCodeLine = 323;
        ENCODER . SendCommand( COMMAND .ToString() ) ; 
        }
        catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__eventInfo__); }
    return this;
    
}

/// <summary>
/// Forwards a serial preset name with the sendser: prefix and no other checks. The input holds up
/// to 255 characters and the prefix adds 8, so COMMAND's 263-character capacity fits the longest
/// possible result exactly. Raising the input's 255 limit would need a larger COMMAND.
/// </summary>
object SEND_SERIAL_PRESET_OnChange_29 ( Object __EventInfo__ ) 
    { 
    SignalEventArgs __eventInfo__ = (SignalEventArgs) __EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __eventInfo__ );
        CrestronString COMMAND = new CrestronString( CrestronStringEncoding.eEncodingASCII, 263, this );
        __context__.SourceCodeLine = 330;
        MakeString ( COMMAND , "sendser:{0}", SEND_SERIAL_PRESET ) ; 
        __context__.SourceCodeLine = 331;
        ENCODER . SendCommand( COMMAND .ToString() ) ; 
        }
        catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__eventInfo__); }
    return this;
    
}

/// <summary>
/// Forwards an IR preset name with the sendir: prefix. The prefix is 7 characters, so 255 plus 7 is
/// 262, one under COMMAND's 263.
/// </summary>
object SEND_IR_PRESET_OnChange_30 ( Object __EventInfo__ ) 
    { 
    SignalEventArgs __eventInfo__ = (SignalEventArgs) __EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __eventInfo__ );
        CrestronString COMMAND = new CrestronString( CrestronStringEncoding.eEncodingASCII, 263, this );
        __context__.SourceCodeLine = 338;
        MakeString ( COMMAND , "sendir:{0}", SEND_IR_PRESET ) ; 
        __context__.SourceCodeLine = 339;
        ENCODER . SendCommand( COMMAND .ToString() ) ; 
        }
        catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__eventInfo__); }
    return this;
    
}

/// <summary>
/// Passes the input text straight to SendCommand with no prefix, range check or filtering. Whatever
/// arrives, up to the input's 255 characters, is sent as typed.
/// </summary>
object CUSTOMCOMMAND_OnChange_31 ( Object __EventInfo__ ) 
    { 
    SignalEventArgs __eventInfo__ = (SignalEventArgs) __EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __eventInfo__ );
        __context__.SourceCodeLine = 344;
        ENCODER . SendCommand( CUSTOMCOMMAND .ToString()) ; 
        }
        catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__eventInfo__); }
    return this;
    
}

/// <summary>
/// Sends one raw IR hex line per call. Gather takes text from SEND_IR_HEX through a CR LF
/// delimiter, with 100 as its time limit. If it yields nothing, the handler returns without
/// sending. A line containing a space is rejected, and otherwise the line is sent with the
/// sendirraw: prefix.
/// </summary>
object SEND_IR_HEX_OnChange_32 ( Object __EventInfo__ ) 
    { 
    SignalEventArgs __eventInfo__ = (SignalEventArgs) __EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __eventInfo__ );
        // Both working buffers allow 16834 characters, far more than the 255-character input can
        // supply.
        CrestronString COMMAND = new CrestronString( CrestronStringEncoding.eEncodingASCII, 16834, this );
        CrestronString FILTERED_BUFFER = new CrestronString( CrestronStringEncoding.eEncodingASCII, 16834, this );
        
        ushort SPACE_INDEX = 0;
        
        
        __context__.SourceCodeLine = 353;
        FILTERED_BUFFER  .UpdateValue ( Functions.Gather ( "\r\n" , SEND_IR_HEX  , 100 )  ) ; 
        __context__.SourceCodeLine = 355;
        // An empty result from Gather ends the call here, so no bare sendirraw: command is ever
        // built.
        if ( Functions.TestForTrue ( Functions.BoolToInt (Functions.Length( FILTERED_BUFFER ) == 0) ) ) 
            { 
            __context__.SourceCodeLine = 355;
            return  this ; 
            } 
        
        
        else 
            { 
            }
        
        __context__.SourceCodeLine = 357;
        // Functions.Find returns the 1-based position of the first space, or 0 when there is none.
        // Any space at all, even as the first character, therefore makes SPACE_INDEX greater than
        // 0. For AB CD the result is 3, and the line is traced and dropped.
        SPACE_INDEX = (ushort) ( Functions.Find( " ", FILTERED_BUFFER ) ) ; 
        __context__.SourceCodeLine = 358;
        if ( Functions.TestForTrue ( Functions.BoolToInt (SPACE_INDEX > 0) ) ) 
            { 
            __context__.SourceCodeLine = 360;
            Trace( "Spaces are not allowed in the hex codes, skipping") ; 
            __context__.SourceCodeLine = 361;
            return  this ; 
            } 
        
        
        else 
            { 
            }
        
        __context__.SourceCodeLine = 365;
        // The CR LF that Gather kept at the end of the line is part of FILTERED_BUFFER, so it is
        // included in the sendirraw command text.
        MakeString ( COMMAND , "sendirraw:{0}", FILTERED_BUFFER ) ; 
        __context__.SourceCodeLine = 366;
        ENCODER . SendCommand( COMMAND .ToString() ) ; 
        }
        catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__eventInfo__); }
    return this;
    
}

/// <summary>
/// Replaces ADDR immediately, so both event handlers start filtering on the new address at once.
/// ENCODER keeps the address it was given until CONNECT is pushed again and INIT runs.
/// DYNAMIC_IP_ADDRESS and ADDR both hold 16 characters, so the copy is never shortened.
/// </summary>
object DYNAMIC_IP_ADDRESS_OnChange_33 ( Object __EventInfo__ ) 
    { 
    SignalEventArgs __eventInfo__ = (SignalEventArgs) __EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __eventInfo__ );
        __context__.SourceCodeLine = 371;
        ADDR  .UpdateValue ( DYNAMIC_IP_ADDRESS  ) ; 
        }
        catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__eventInfo__); }
    return this;
    
}

/// <summary>
/// Copies the device's connection state onto CONNECTED. The argument is the event's args object,
/// cast directly before the try, and SplusSimplSharpDelegateThreadStartCode sets up the context for
/// a call that comes from the device rather than from a signal. The try has only a finally, so an
/// exception here leaves the method toward whoever raised DeviceConnected rather than going to
/// ObjectCatchHandler.
/// </summary>
public void ONDEVICECONNECTED ( object __sender__ ) 
    { 
    SyteMex.DeviceConnectedEventArgs args = (SyteMex.DeviceConnectedEventArgs) __sender__;
    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        __context__.SourceCodeLine = 381;
        // The device events are static and fire for every PELSABEX device, so reports whose IP does
        // not match this module's ADDR are ignored. If ADDR is changed through DYNAMIC_IP_ADDRESS
        // without a reconnect, reports from the old address stop reaching CONNECTED.
        if ( Functions.TestForTrue ( Functions.BoolToInt (args . IP != ADDR) ) ) 
            {
            __context__.SourceCodeLine = 381;
            return ; 
            }
            
        __context__.SourceCodeLine = 382;
        // CONNECTED is written on every report from this address, even when unchanged. This
        // differs from ONN2400ENCODER, which compares before each write.
        CONNECTED  .Value = (ushort) ( args.Connected ) ; 
        
        }
        
    finally
        {
        ObjectFinallyHandler();
        }
    
    }
    
    /// <summary>
    /// Copies one status report onto all feedback outputs. Reports whose IP differs from ADDR are
    /// dropped first. Each string output is then compared with its CURRENT_* cache, and each
    /// digital or analog output with its own current Value; only differing values are written. A
    /// report that repeats the last one changes no output apart from MODEL. MESSAGE is built before
    /// the try, holds 255 characters and is used only for LOG.
    /// </summary>
    public void ONN2400ENCODER ( object __sender__ ) 
        { 
        SyteMex.N2400EncoderEventArgs args = (SyteMex.N2400EncoderEventArgs) __sender__;
        CrestronString MESSAGE = new CrestronString( CrestronStringEncoding.eEncodingASCII, 255, this );
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 389;
            if ( Functions.TestForTrue ( Functions.BoolToInt (args . IP != ADDR) ) ) 
                {
                __context__.SourceCodeLine = 389;
                return ; 
                }
                
            __context__.SourceCodeLine = 391;
            MakeString ( MESSAGE , "RX_MODEL: {0}", args . Model ) ; 
            __context__.SourceCodeLine = 392;
            LOG (  __context__ , MESSAGE ) ; 
            __context__.SourceCodeLine = 394;
            // The cache is updated first and the output is then written from the cache. This keeps
            // the next comparison in step with exactly what was written. The same order is used
            // for every string output below.
            if ( Functions.TestForTrue ( Functions.BoolToInt (CURRENT_MODEL != args . Model) ) ) 
                {
                __context__.SourceCodeLine = 395;
                CURRENT_MODEL  .UpdateValue ( args . Model  ) ; 
                __context__.SourceCodeLine = 396;
                MODEL  .UpdateValue ( CURRENT_MODEL  ) ; 
                }
                
            __context__.SourceCodeLine = 398;
            // Written from args.Model regardless of the comparison above, so MODEL is refreshed on
            // every report from this address.
            MODEL  .UpdateValue ( args . Model  ) ; 
            __context__.SourceCodeLine = 400;
            if ( Functions.TestForTrue ( Functions.BoolToInt (CURRENT_DEVICE_NAME != args . Name) ) ) 
                {
                __context__.SourceCodeLine = 401;
                CURRENT_DEVICE_NAME  .UpdateValue ( args . Name  ) ; 
                __context__.SourceCodeLine = 402;
                DEVICE_NAME  .UpdateValue ( CURRENT_DEVICE_NAME  ) ; 
                }
                
            __context__.SourceCodeLine = 405;
            if ( Functions.TestForTrue ( Functions.BoolToInt (CURRENT_MAC != args . Mac) ) ) 
                {
                __context__.SourceCodeLine = 406;
                CURRENT_MAC  .UpdateValue ( args . Mac  ) ; 
                __context__.SourceCodeLine = 407;
                MAC_ADDR  .UpdateValue ( CURRENT_MAC  ) ; 
                }
                
            __context__.SourceCodeLine = 410;
            if ( Functions.TestForTrue ( Functions.BoolToInt (CURRENT_WEBVERSION != args . WebVersion) ) ) 
                {
                __context__.SourceCodeLine = 411;
                CURRENT_WEBVERSION  .UpdateValue ( args . WebVersion  ) ; 
                __context__.SourceCodeLine = 412;
                WEB_VERSION  .UpdateValue ( CURRENT_WEBVERSION  ) ; 
                }
                
            __context__.SourceCodeLine = 415;
            if ( Functions.TestForTrue ( Functions.BoolToInt (CURRENT_FIRMWARE != args . SoftwareVersion) ) ) 
                {
                __context__.SourceCodeLine = 416;
                CURRENT_FIRMWARE  .UpdateValue ( args . SoftwareVersion  ) ; 
                __context__.SourceCodeLine = 417;
                FIRMWARE  .UpdateValue ( CURRENT_FIRMWARE  ) ; 
                }
                
            __context__.SourceCodeLine = 420;
            if ( Functions.TestForTrue ( Functions.BoolToInt (CURRENT_INPUT_RESOLUTION != args . InputResolution) ) ) 
                {
                __context__.SourceCodeLine = 421;
                CURRENT_INPUT_RESOLUTION  .UpdateValue ( args . InputResolution  ) ; 
                __context__.SourceCodeLine = 422;
                INPUT_RESOLUTION  .UpdateValue ( CURRENT_INPUT_RESOLUTION  ) ; 
                }
                
            __context__.SourceCodeLine = 426;
            // Digital and analog feedback use the output's own Value as the previous state instead
            // of a separate cache. An output is written only when the report differs from what it
            // currently shows.
            if ( Functions.TestForTrue ( Functions.BoolToInt (PLAY_LIVE_FB  .Value != args . PlayLive) ) ) 
                {
                __context__.SourceCodeLine = 426;
                PLAY_LIVE_FB  .Value = (ushort) ( args.PlayLive ) ; 
                }
                
            __context__.SourceCodeLine = 427;
            if ( Functions.TestForTrue ( Functions.BoolToInt (PLAY_LOCAL_FB  .Value != args . PlayLocal) ) ) 
                {
                __context__.SourceCodeLine = 427;
                PLAY_LOCAL_FB  .Value = (ushort) ( args.PlayLocal ) ; 
                }
                
            __context__.SourceCodeLine = 428;
            if ( Functions.TestForTrue ( Functions.BoolToInt (MUTE_FB  .Value != args . Mute) ) ) 
                {
                __context__.SourceCodeLine = 428;
                MUTE_FB  .Value = (ushort) ( args.Mute ) ; 
                }
                
            __context__.SourceCodeLine = 429;
            if ( Functions.TestForTrue ( Functions.BoolToInt (VIDEO_MUTE_FB  .Value != args . VideoMute) ) ) 
                {
                __context__.SourceCodeLine = 429;
                VIDEO_MUTE_FB  .Value = (ushort) ( args.VideoMute ) ; 
                }
                
            __context__.SourceCodeLine = 430;
            if ( Functions.TestForTrue ( Functions.BoolToInt (DVI_FB  .Value != args . DVI_FB) ) ) 
                {
                __context__.SourceCodeLine = 430;
                DVI_FB  .Value = (ushort) ( args.DVI_FB ) ; 
                }
                
            __context__.SourceCodeLine = 431;
            if ( Functions.TestForTrue ( Functions.BoolToInt (HDMI_AUDIO_FB  .Value != args . HDMI_Audio) ) ) 
                {
                __context__.SourceCodeLine = 431;
                HDMI_AUDIO_FB  .Value = (ushort) ( args.HDMI_Audio ) ; 
                }
                
            __context__.SourceCodeLine = 432;
            if ( Functions.TestForTrue ( Functions.BoolToInt (HDMI_ONLY_FB  .Value != args . HDMI_Only) ) ) 
                {
                __context__.SourceCodeLine = 432;
                HDMI_ONLY_FB  .Value = (ushort) ( args.HDMI_Only ) ; 
                }
                
            __context__.SourceCodeLine = 434;
            if ( Functions.TestForTrue ( Functions.BoolToInt (DVI_ONLY_FB  .Value != args . DVI_Only) ) ) 
                {
                __context__.SourceCodeLine = 434;
                DVI_ONLY_FB  .Value = (ushort) ( args.DVI_Only ) ; 
                }
                
            __context__.SourceCodeLine = 435;
            // HDMI_DVI_FB takes the report's HDMI_VGA flag. That flag pairs with the HDMI_VGA
            // input and its vidsrc:hdmivga command.
            if ( Functions.TestForTrue ( Functions.BoolToInt (HDMI_DVI_FB  .Value != args . HDMI_VGA) ) ) 
                {
                __context__.SourceCodeLine = 435;
                HDMI_DVI_FB  .Value = (ushort) ( args.HDMI_VGA ) ; 
                }
                
            __context__.SourceCodeLine = 436;
            if ( Functions.TestForTrue ( Functions.BoolToInt (VGA_HDMI_FB  .Value != args . VGA_HDMI) ) ) 
                {
                __context__.SourceCodeLine = 436;
                VGA_HDMI_FB  .Value = (ushort) ( args.VGA_HDMI ) ; 
                }
                
            __context__.SourceCodeLine = 437;
            if ( Functions.TestForTrue ( Functions.BoolToInt (LOW_POWER_MODE_FB  .Value != args . Low_Power_Mode) ) ) 
                {
                __context__.SourceCodeLine = 437;
                LOW_POWER_MODE_FB  .Value = (ushort) ( args.Low_Power_Mode ) ; 
                }
                
            __context__.SourceCodeLine = 438;
            if ( Functions.TestForTrue ( Functions.BoolToInt (AES67_ENABLE_FB  .Value != args . AES67_Enable) ) ) 
                {
                __context__.SourceCodeLine = 438;
                AES67_ENABLE_FB  .Value = (ushort) ( args.AES67_Enable ) ; 
                }
                
            __context__.SourceCodeLine = 439;
            // PORT_1_FB takes args.Port_1 as reported. The inverted shutdownPort1 wording in the
            // PORT_1 command handlers is not applied to the feedback.
            if ( Functions.TestForTrue ( Functions.BoolToInt (PORT_1_FB  .Value != args . Port_1) ) ) 
                {
                __context__.SourceCodeLine = 439;
                PORT_1_FB  .Value = (ushort) ( args.Port_1 ) ; 
                }
                
            __context__.SourceCodeLine = 440;
            if ( Functions.TestForTrue ( Functions.BoolToInt (HDMI_CONNECTION_FB  .Value != args . HDMIConnection) ) ) 
                {
                __context__.SourceCodeLine = 440;
                HDMI_CONNECTION_FB  .Value = (ushort) ( args.HDMIConnection ) ; 
                }
                
            __context__.SourceCodeLine = 441;
            if ( Functions.TestForTrue ( Functions.BoolToInt (VGA_CONNECTION_FB  .Value != args . VGA_Connection) ) ) 
                {
                __context__.SourceCodeLine = 441;
                VGA_CONNECTION_FB  .Value = (ushort) ( args.VGA_Connection ) ; 
                }
                
            __context__.SourceCodeLine = 442;
            if ( Functions.TestForTrue ( Functions.BoolToInt (HDMI_ACTIVE_FB  .Value != args . HDMI_Active) ) ) 
                {
                __context__.SourceCodeLine = 442;
                HDMI_ACTIVE_FB  .Value = (ushort) ( args.HDMI_Active ) ; 
                }
                
            __context__.SourceCodeLine = 443;
            if ( Functions.TestForTrue ( Functions.BoolToInt (VGA_ACTIVE_FB  .Value != args . VGA_Active) ) ) 
                {
                __context__.SourceCodeLine = 443;
                VGA_ACTIVE_FB  .Value = (ushort) ( args.VGA_Active ) ; 
                }
                
            __context__.SourceCodeLine = 444;
            if ( Functions.TestForTrue ( Functions.BoolToInt (SETTINGS_LOCK_FB  .Value != args . Settings_Lock) ) ) 
                {
                __context__.SourceCodeLine = 444;
                SETTINGS_LOCK_FB  .Value = (ushort) ( args.Settings_Lock ) ; 
                }
                
            __context__.SourceCodeLine = 449;
            // Analog feedback starts here. Each report field goes through a ushort cast before it
            // is compared and written.
            if ( Functions.TestForTrue ( Functions.BoolToInt (OUTPUT_STREAM_FB  .Value != args . OutputStream) ) ) 
                {
                __context__.SourceCodeLine = 449;
                OUTPUT_STREAM_FB  .Value = (ushort) ( args.OutputStream ) ; 
                }
                
            __context__.SourceCodeLine = 450;
            if ( Functions.TestForTrue ( Functions.BoolToInt (PLAYLIST_FB  .Value != args . Playlist) ) ) 
                {
                __context__.SourceCodeLine = 450;
                // PLAYLIST_FB shows the playlist the device reports. The 0 to 7 limit applies only
                // to what the PLAYLIST input sends, and the reported value is not range checked
                // here.
                PLAYLIST_FB  .Value = (ushort) ( args.Playlist ) ; 
                }
                
            __context__.SourceCodeLine = 451;
            if ( Functions.TestForTrue ( Functions.BoolToInt (AUDIO_SAMPLE_RATE  .Value != args . AudioSampleRate) ) ) 
                {
                __context__.SourceCodeLine = 451;
                AUDIO_SAMPLE_RATE  .Value = (ushort) ( args.AudioSampleRate ) ; 
                }
                
            __context__.SourceCodeLine = 452;
            if ( Functions.TestForTrue ( Functions.BoolToInt (AUDIO_GAIN_L_FB  .Value != args . Audio_Gain_L_FB) ) ) 
                {
                __context__.SourceCodeLine = 452;
                AUDIO_GAIN_L_FB  .Value = (ushort) ( args.Audio_Gain_L_FB ) ; 
                }
                
            __context__.SourceCodeLine = 453;
            if ( Functions.TestForTrue ( Functions.BoolToInt (AUDIO_GAIN_R_FB  .Value != args . Audio_Gain_R_FB) ) ) 
                {
                __context__.SourceCodeLine = 453;
                AUDIO_GAIN_R_FB  .Value = (ushort) ( args.Audio_Gain_R_FB ) ; 
                }
                
            __context__.SourceCodeLine = 454;
            if ( Functions.TestForTrue ( Functions.BoolToInt (OUTPUT_STREAM_BANDWIDTH_FB  .Value != args . Output_Stream_Bandwidth) ) ) 
                {
                __context__.SourceCodeLine = 454;
                OUTPUT_STREAM_BANDWIDTH_FB  .Value = (ushort) ( args.Output_Stream_Bandwidth ) ; 
                }
                
            __context__.SourceCodeLine = 455;
            if ( Functions.TestForTrue ( Functions.BoolToInt (FAN_SPEED  .Value != args . Fan_Speed) ) ) 
                {
                __context__.SourceCodeLine = 455;
                FAN_SPEED  .Value = (ushort) ( args.Fan_Speed ) ; 
                }
                
            __context__.SourceCodeLine = 456;
            if ( Functions.TestForTrue ( Functions.BoolToInt (TEMPERATURE  .Value != args . Temperature) ) ) 
                {
                __context__.SourceCodeLine = 456;
                TEMPERATURE  .Value = (ushort) ( args.Temperature ) ; 
                }
                
            
            }
            
        finally
            {
            ObjectFinallyHandler();
            }
        
        }
        
        /// <summary>
        /// Runs start-up in a fixed order: READY is cleared, ADDR is loaded from IP_ADDRESS, the
        /// wait that later sets READY is started, WaitForInitializationComplete is called, and then
        /// both events are subscribed. ADDR is set before subscribing, so the first report either
        /// handler sees is already compared against the configured address. Any exception goes to
        /// ObjectCatchHandler, and the method returns its argument unchanged.
        /// </summary>
        public override object FunctionMain (  object __obj__ ) 
        { 
            try
            {
            SplusExecutionContext __context__ = SplusFunctionMainStartCode();
            __context__.SourceCodeLine = 467;
            READY = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 468;
            ADDR  .UpdateValue ( IP_ADDRESS  ) ; 
            __context__.SourceCodeLine = 469;
            // Starts the wait whose callback sets READY after a delay of 30. It is started before
            // WaitForInitializationComplete, so its delay counts from this point rather than from
            // the end of initialisation.
            CreateWait ( "__SPLS_TMPVAR__WAITLABEL_1__" , 30 , __SPLS_TMPVAR__WAITLABEL_1___Callback ) ;
            __context__.SourceCodeLine = 471;
            WaitForInitializationComplete ( ) ; 
            __context__.SourceCodeLine = 472;
            try
                { 
                // The DeviceConnected and N2400Encoder events are static on PELSABEX_Device, so every
                // instance of this module in the program subscribes to the same events.
                // g_criticalSection is also static, so subscriptions from several instances are
                // serialised against each other.
                g_criticalSection.Enter();
                SyteMex.PELSABEX_Device .DeviceConnected  += new SyteMex.PELSABEX_Device.DeviceConnectedHandler(ONDEVICECONNECTED); 
                }
            finally
                { 
                // Leave sits in the finally, so the shared lock is released even if subscribing
                // throws. Otherwise every other instance would stop at its own Enter.
                g_criticalSection.Leave();
                }
            
            __context__.SourceCodeLine = 473;
            try
                { 
                // Each subscription takes the lock on its own, so another instance may subscribe
                // between this module's two subscriptions.
                g_criticalSection.Enter();
                // Because this event is shared, each handler receives reports for every PELSABEX
                // encoder in the program. The handlers must filter by IP address against ADDR.
                SyteMex.PELSABEX_Device .N2400Encoder  += new SyteMex.PELSABEX_Device.N2400EncoderHandler(ONN2400ENCODER); 
                }
            finally
                { 
                g_criticalSection.Leave();
                }
            
            
            
            
            }
            catch ( Exception __splus_exception )
            {
                ObjectCatchHandler ( __splus_exception ) ;
            }
            finally
            {
                ObjectFinallyHandler () ;
            }
            
            return __obj__;
        }
        /// <summary>
        /// Runs when the start-up wait expires. The wait arrives as stateInfo, is cast to Wait and
        /// has RemoveFromList called on it, and READY is then set to 1. From then on, CONNECT
        /// pushes reach INIT. Exceptions go to ObjectCatchHandler.
        /// </summary>
        public void __SPLS_TMPVAR__WAITLABEL_1___CallbackFn( object stateInfo )
        {
        
            try
            {
                Wait __LocalWait__ = (Wait)stateInfo;
                SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
                __LocalWait__.RemoveFromList();
                
                __context__.SourceCodeLine = 469;
                READY = (ushort) ( 1 ) ; 
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(); }
            
        
        }
        
        /// <summary>
        /// Creates every string buffer, signal and parameter, and registers each in its list under
        /// its index constant. It then attaches 34 input handlers. CONNECT is the only input with
        /// both a push and a release handler, and the analog and string inputs use change handlers.
        /// </summary>
        public override void LogosSplusInitialize()
        {
            SocketInfo __socketinfo__ = new SocketInfo( 1, this );
            InitialParametersClass.ResolveHostName = __socketinfo__.ResolveHostName;
            _SplusNVRAM = new SplusNVRAM( this );
            // ADDR and DYNAMIC_IP_ADDRESS both get 16 characters, so a dynamic address always fits
            // into ADDR. Each CURRENT_* cache gets 255, the same size as MESSAGE in
            // ONN2400ENCODER.
            ADDR  = new SplusObjects.CrestronString( CrestronStringEncoding.eEncodingASCII, 16, this );
            CURRENT_MODEL  = new SplusObjects.CrestronString( CrestronStringEncoding.eEncodingASCII, 255, this );
            CURRENT_DEVICE_NAME  = new SplusObjects.CrestronString( CrestronStringEncoding.eEncodingASCII, 255, this );
            CURRENT_MAC  = new SplusObjects.CrestronString( CrestronStringEncoding.eEncodingASCII, 255, this );
            CURRENT_WEBVERSION  = new SplusObjects.CrestronString( CrestronStringEncoding.eEncodingASCII, 255, this );
            CURRENT_FIRMWARE  = new SplusObjects.CrestronString( CrestronStringEncoding.eEncodingASCII, 255, this );
            CURRENT_INPUT_RESOLUTION  = new SplusObjects.CrestronString( CrestronStringEncoding.eEncodingASCII, 255, this );
            CONNECT = new Crestron.Logos.SplusObjects.DigitalInput( CONNECT__DigitalInput__, this );
            m_DigitalInputList.Add( CONNECT__DigitalInput__, CONNECT );
            
            PLAY_LIVE = new Crestron.Logos.SplusObjects.DigitalInput( PLAY_LIVE__DigitalInput__, this );
            m_DigitalInputList.Add( PLAY_LIVE__DigitalInput__, PLAY_LIVE );
            
            PLAY_LOCAL = new Crestron.Logos.SplusObjects.DigitalInput( PLAY_LOCAL__DigitalInput__, this );
            m_DigitalInputList.Add( PLAY_LOCAL__DigitalInput__, PLAY_LOCAL );
            
            PLAY_OFF = new Crestron.Logos.SplusObjects.DigitalInput( PLAY_OFF__DigitalInput__, this );
            m_DigitalInputList.Add( PLAY_OFF__DigitalInput__, PLAY_OFF );
            
            MUTE_ON = new Crestron.Logos.SplusObjects.DigitalInput( MUTE_ON__DigitalInput__, this );
            m_DigitalInputList.Add( MUTE_ON__DigitalInput__, MUTE_ON );
            
            MUTE_OFF = new Crestron.Logos.SplusObjects.DigitalInput( MUTE_OFF__DigitalInput__, this );
            m_DigitalInputList.Add( MUTE_OFF__DigitalInput__, MUTE_OFF );
            
            VIDEO_MUTE_ON = new Crestron.Logos.SplusObjects.DigitalInput( VIDEO_MUTE_ON__DigitalInput__, this );
            m_DigitalInputList.Add( VIDEO_MUTE_ON__DigitalInput__, VIDEO_MUTE_ON );
            
            VIDEO_MUTE_OFF = new Crestron.Logos.SplusObjects.DigitalInput( VIDEO_MUTE_OFF__DigitalInput__, this );
            m_DigitalInputList.Add( VIDEO_MUTE_OFF__DigitalInput__, VIDEO_MUTE_OFF );
            
            DVI_ON = new Crestron.Logos.SplusObjects.DigitalInput( DVI_ON__DigitalInput__, this );
            m_DigitalInputList.Add( DVI_ON__DigitalInput__, DVI_ON );
            
            DVI_OFF = new Crestron.Logos.SplusObjects.DigitalInput( DVI_OFF__DigitalInput__, this );
            m_DigitalInputList.Add( DVI_OFF__DigitalInput__, DVI_OFF );
            
            HDMI_AUDIO_ON = new Crestron.Logos.SplusObjects.DigitalInput( HDMI_AUDIO_ON__DigitalInput__, this );
            m_DigitalInputList.Add( HDMI_AUDIO_ON__DigitalInput__, HDMI_AUDIO_ON );
            
            HDMI_AUDIO_OFF = new Crestron.Logos.SplusObjects.DigitalInput( HDMI_AUDIO_OFF__DigitalInput__, this );
            m_DigitalInputList.Add( HDMI_AUDIO_OFF__DigitalInput__, HDMI_AUDIO_OFF );
            
            HDMI_ONLY = new Crestron.Logos.SplusObjects.DigitalInput( HDMI_ONLY__DigitalInput__, this );
            m_DigitalInputList.Add( HDMI_ONLY__DigitalInput__, HDMI_ONLY );
            
            DVI_ONLY = new Crestron.Logos.SplusObjects.DigitalInput( DVI_ONLY__DigitalInput__, this );
            m_DigitalInputList.Add( DVI_ONLY__DigitalInput__, DVI_ONLY );
            
            HDMI_VGA = new Crestron.Logos.SplusObjects.DigitalInput( HDMI_VGA__DigitalInput__, this );
            m_DigitalInputList.Add( HDMI_VGA__DigitalInput__, HDMI_VGA );
            
            VGA_HDMI = new Crestron.Logos.SplusObjects.DigitalInput( VGA_HDMI__DigitalInput__, this );
            m_DigitalInputList.Add( VGA_HDMI__DigitalInput__, VGA_HDMI );
            
            LOW_POWER_MODE_ON = new Crestron.Logos.SplusObjects.DigitalInput( LOW_POWER_MODE_ON__DigitalInput__, this );
            m_DigitalInputList.Add( LOW_POWER_MODE_ON__DigitalInput__, LOW_POWER_MODE_ON );
            
            LOW_POWER_MODE_OFF = new Crestron.Logos.SplusObjects.DigitalInput( LOW_POWER_MODE_OFF__DigitalInput__, this );
            m_DigitalInputList.Add( LOW_POWER_MODE_OFF__DigitalInput__, LOW_POWER_MODE_OFF );
            
            AES67_ENABLE = new Crestron.Logos.SplusObjects.DigitalInput( AES67_ENABLE__DigitalInput__, this );
            m_DigitalInputList.Add( AES67_ENABLE__DigitalInput__, AES67_ENABLE );
            
            AES67_DISABLE = new Crestron.Logos.SplusObjects.DigitalInput( AES67_DISABLE__DigitalInput__, this );
            m_DigitalInputList.Add( AES67_DISABLE__DigitalInput__, AES67_DISABLE );
            
            PORT_1_ON = new Crestron.Logos.SplusObjects.DigitalInput( PORT_1_ON__DigitalInput__, this );
            m_DigitalInputList.Add( PORT_1_ON__DigitalInput__, PORT_1_ON );
            
            PORT_1_OFF = new Crestron.Logos.SplusObjects.DigitalInput( PORT_1_OFF__DigitalInput__, this );
            m_DigitalInputList.Add( PORT_1_OFF__DigitalInput__, PORT_1_OFF );
            
            SETTINGS_LOCK_ON = new Crestron.Logos.SplusObjects.DigitalInput( SETTINGS_LOCK_ON__DigitalInput__, this );
            m_DigitalInputList.Add( SETTINGS_LOCK_ON__DigitalInput__, SETTINGS_LOCK_ON );
            
            SETTINGS_LOCK_OFF = new Crestron.Logos.SplusObjects.DigitalInput( SETTINGS_LOCK_OFF__DigitalInput__, this );
            m_DigitalInputList.Add( SETTINGS_LOCK_OFF__DigitalInput__, SETTINGS_LOCK_OFF );
            
            REBOOT = new Crestron.Logos.SplusObjects.DigitalInput( REBOOT__DigitalInput__, this );
            m_DigitalInputList.Add( REBOOT__DigitalInput__, REBOOT );
            
            CONNECTED = new Crestron.Logos.SplusObjects.DigitalOutput( CONNECTED__DigitalOutput__, this );
            m_DigitalOutputList.Add( CONNECTED__DigitalOutput__, CONNECTED );
            
            PLAY_LIVE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( PLAY_LIVE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( PLAY_LIVE_FB__DigitalOutput__, PLAY_LIVE_FB );
            
            PLAY_LOCAL_FB = new Crestron.Logos.SplusObjects.DigitalOutput( PLAY_LOCAL_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( PLAY_LOCAL_FB__DigitalOutput__, PLAY_LOCAL_FB );
            
            MUTE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( MUTE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( MUTE_FB__DigitalOutput__, MUTE_FB );
            
            VIDEO_MUTE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( VIDEO_MUTE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( VIDEO_MUTE_FB__DigitalOutput__, VIDEO_MUTE_FB );
            
            DVI_FB = new Crestron.Logos.SplusObjects.DigitalOutput( DVI_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( DVI_FB__DigitalOutput__, DVI_FB );
            
            HDMI_AUDIO_FB = new Crestron.Logos.SplusObjects.DigitalOutput( HDMI_AUDIO_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( HDMI_AUDIO_FB__DigitalOutput__, HDMI_AUDIO_FB );
            
            HDMI_ONLY_FB = new Crestron.Logos.SplusObjects.DigitalOutput( HDMI_ONLY_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( HDMI_ONLY_FB__DigitalOutput__, HDMI_ONLY_FB );
            
            DVI_ONLY_FB = new Crestron.Logos.SplusObjects.DigitalOutput( DVI_ONLY_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( DVI_ONLY_FB__DigitalOutput__, DVI_ONLY_FB );
            
            HDMI_DVI_FB = new Crestron.Logos.SplusObjects.DigitalOutput( HDMI_DVI_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( HDMI_DVI_FB__DigitalOutput__, HDMI_DVI_FB );
            
            VGA_HDMI_FB = new Crestron.Logos.SplusObjects.DigitalOutput( VGA_HDMI_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( VGA_HDMI_FB__DigitalOutput__, VGA_HDMI_FB );
            
            LOW_POWER_MODE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( LOW_POWER_MODE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( LOW_POWER_MODE_FB__DigitalOutput__, LOW_POWER_MODE_FB );
            
            AES67_ENABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( AES67_ENABLE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( AES67_ENABLE_FB__DigitalOutput__, AES67_ENABLE_FB );
            
            PORT_1_FB = new Crestron.Logos.SplusObjects.DigitalOutput( PORT_1_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( PORT_1_FB__DigitalOutput__, PORT_1_FB );
            
            HDMI_CONNECTION_FB = new Crestron.Logos.SplusObjects.DigitalOutput( HDMI_CONNECTION_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( HDMI_CONNECTION_FB__DigitalOutput__, HDMI_CONNECTION_FB );
            
            VGA_CONNECTION_FB = new Crestron.Logos.SplusObjects.DigitalOutput( VGA_CONNECTION_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( VGA_CONNECTION_FB__DigitalOutput__, VGA_CONNECTION_FB );
            
            HDMI_ACTIVE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( HDMI_ACTIVE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( HDMI_ACTIVE_FB__DigitalOutput__, HDMI_ACTIVE_FB );
            
            VGA_ACTIVE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( VGA_ACTIVE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( VGA_ACTIVE_FB__DigitalOutput__, VGA_ACTIVE_FB );
            
            SETTINGS_LOCK_FB = new Crestron.Logos.SplusObjects.DigitalOutput( SETTINGS_LOCK_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( SETTINGS_LOCK_FB__DigitalOutput__, SETTINGS_LOCK_FB );
            
            PLAYLIST = new Crestron.Logos.SplusObjects.AnalogInput( PLAYLIST__AnalogSerialInput__, this );
            m_AnalogInputList.Add( PLAYLIST__AnalogSerialInput__, PLAYLIST );
            
            AUDIO_GAIN_L = new Crestron.Logos.SplusObjects.AnalogInput( AUDIO_GAIN_L__AnalogSerialInput__, this );
            m_AnalogInputList.Add( AUDIO_GAIN_L__AnalogSerialInput__, AUDIO_GAIN_L );
            
            AUDIO_GAIN_R = new Crestron.Logos.SplusObjects.AnalogInput( AUDIO_GAIN_R__AnalogSerialInput__, this );
            m_AnalogInputList.Add( AUDIO_GAIN_R__AnalogSerialInput__, AUDIO_GAIN_R );
            
            OUTPUT_STREAM_FB = new Crestron.Logos.SplusObjects.AnalogOutput( OUTPUT_STREAM_FB__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( OUTPUT_STREAM_FB__AnalogSerialOutput__, OUTPUT_STREAM_FB );
            
            PLAYLIST_FB = new Crestron.Logos.SplusObjects.AnalogOutput( PLAYLIST_FB__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( PLAYLIST_FB__AnalogSerialOutput__, PLAYLIST_FB );
            
            AUDIO_SAMPLE_RATE = new Crestron.Logos.SplusObjects.AnalogOutput( AUDIO_SAMPLE_RATE__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( AUDIO_SAMPLE_RATE__AnalogSerialOutput__, AUDIO_SAMPLE_RATE );
            
            AUDIO_GAIN_L_FB = new Crestron.Logos.SplusObjects.AnalogOutput( AUDIO_GAIN_L_FB__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( AUDIO_GAIN_L_FB__AnalogSerialOutput__, AUDIO_GAIN_L_FB );
            
            AUDIO_GAIN_R_FB = new Crestron.Logos.SplusObjects.AnalogOutput( AUDIO_GAIN_R_FB__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( AUDIO_GAIN_R_FB__AnalogSerialOutput__, AUDIO_GAIN_R_FB );
            
            OUTPUT_STREAM_BANDWIDTH_FB = new Crestron.Logos.SplusObjects.AnalogOutput( OUTPUT_STREAM_BANDWIDTH_FB__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( OUTPUT_STREAM_BANDWIDTH_FB__AnalogSerialOutput__, OUTPUT_STREAM_BANDWIDTH_FB );
            
            FAN_SPEED = new Crestron.Logos.SplusObjects.AnalogOutput( FAN_SPEED__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( FAN_SPEED__AnalogSerialOutput__, FAN_SPEED );
            
            TEMPERATURE = new Crestron.Logos.SplusObjects.AnalogOutput( TEMPERATURE__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( TEMPERATURE__AnalogSerialOutput__, TEMPERATURE );
            
            // The four command inputs take 255 characters each, the figure the COMMAND buffers in
            // the preset handlers are sized against. DYNAMIC_IP_ADDRESS takes 16 to match ADDR.
            SEND_SERIAL_PRESET = new Crestron.Logos.SplusObjects.StringInput( SEND_SERIAL_PRESET__AnalogSerialInput__, 255, this );
            m_StringInputList.Add( SEND_SERIAL_PRESET__AnalogSerialInput__, SEND_SERIAL_PRESET );
            
            SEND_IR_PRESET = new Crestron.Logos.SplusObjects.StringInput( SEND_IR_PRESET__AnalogSerialInput__, 255, this );
            m_StringInputList.Add( SEND_IR_PRESET__AnalogSerialInput__, SEND_IR_PRESET );
            
            SEND_IR_HEX = new Crestron.Logos.SplusObjects.StringInput( SEND_IR_HEX__AnalogSerialInput__, 255, this );
            m_StringInputList.Add( SEND_IR_HEX__AnalogSerialInput__, SEND_IR_HEX );
            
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
            
            INPUT_RESOLUTION = new Crestron.Logos.SplusObjects.StringOutput( INPUT_RESOLUTION__AnalogSerialOutput__, this );
            m_StringOutputList.Add( INPUT_RESOLUTION__AnalogSerialOutput__, INPUT_RESOLUTION );
            
            POLLTIME = new UShortParameter( POLLTIME__Parameter__, this );
            m_ParameterList.Add( POLLTIME__Parameter__, POLLTIME );
            
            PORT = new UShortParameter( PORT__Parameter__, this );
            m_ParameterList.Add( PORT__Parameter__, PORT );
            
            IP_ADDRESS = new StringParameter( IP_ADDRESS__Parameter__, this );
            m_ParameterList.Add( IP_ADDRESS__Parameter__, IP_ADDRESS );
            
            
            __SPLS_TMPVAR__WAITLABEL_1___Callback = new WaitFunction( __SPLS_TMPVAR__WAITLABEL_1___CallbackFn );
            
            // Each handler is attached to exactly one signal. CONNECT also gets OnDigitalRelease,
            // which is the only way the module calls ENCODER.Stop.
            CONNECT.OnDigitalPush.Add( new InputChangeHandlerWrapper( CONNECT_OnPush_0, false ) );
            CONNECT.OnDigitalRelease.Add( new InputChangeHandlerWrapper( CONNECT_OnRelease_1, false ) );
            PLAY_LIVE.OnDigitalPush.Add( new InputChangeHandlerWrapper( PLAY_LIVE_OnPush_2, false ) );
            PLAY_LOCAL.OnDigitalPush.Add( new InputChangeHandlerWrapper( PLAY_LOCAL_OnPush_3, false ) );
            PLAY_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( PLAY_OFF_OnPush_4, false ) );
            MUTE_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( MUTE_ON_OnPush_5, false ) );
            MUTE_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( MUTE_OFF_OnPush_6, false ) );
            VIDEO_MUTE_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( VIDEO_MUTE_ON_OnPush_7, false ) );
            VIDEO_MUTE_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( VIDEO_MUTE_OFF_OnPush_8, false ) );
            DVI_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( DVI_ON_OnPush_9, false ) );
            DVI_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( DVI_OFF_OnPush_10, false ) );
            HDMI_AUDIO_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( HDMI_AUDIO_ON_OnPush_11, false ) );
            HDMI_AUDIO_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( HDMI_AUDIO_OFF_OnPush_12, false ) );
            HDMI_ONLY.OnDigitalPush.Add( new InputChangeHandlerWrapper( HDMI_ONLY_OnPush_13, false ) );
            DVI_ONLY.OnDigitalPush.Add( new InputChangeHandlerWrapper( DVI_ONLY_OnPush_14, false ) );
            HDMI_VGA.OnDigitalPush.Add( new InputChangeHandlerWrapper( HDMI_VGA_OnPush_15, false ) );
            VGA_HDMI.OnDigitalPush.Add( new InputChangeHandlerWrapper( VGA_HDMI_OnPush_16, false ) );
            LOW_POWER_MODE_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( LOW_POWER_MODE_ON_OnPush_17, false ) );
            LOW_POWER_MODE_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( LOW_POWER_MODE_OFF_OnPush_18, false ) );
            AES67_ENABLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( AES67_ENABLE_OnPush_19, false ) );
            AES67_DISABLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( AES67_DISABLE_OnPush_20, false ) );
            PORT_1_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( PORT_1_ON_OnPush_21, false ) );
            PORT_1_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( PORT_1_OFF_OnPush_22, false ) );
            SETTINGS_LOCK_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( SETTINGS_LOCK_ON_OnPush_23, false ) );
            SETTINGS_LOCK_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( SETTINGS_LOCK_OFF_OnPush_24, false ) );
            REBOOT.OnDigitalPush.Add( new InputChangeHandlerWrapper( REBOOT_OnPush_25, false ) );
            PLAYLIST.OnAnalogChange.Add( new InputChangeHandlerWrapper( PLAYLIST_OnChange_26, false ) );
            AUDIO_GAIN_L.OnAnalogChange.Add( new InputChangeHandlerWrapper( AUDIO_GAIN_L_OnChange_27, false ) );
            AUDIO_GAIN_R.OnAnalogChange.Add( new InputChangeHandlerWrapper( AUDIO_GAIN_R_OnChange_28, false ) );
            SEND_SERIAL_PRESET.OnSerialChange.Add( new InputChangeHandlerWrapper( SEND_SERIAL_PRESET_OnChange_29, false ) );
            SEND_IR_PRESET.OnSerialChange.Add( new InputChangeHandlerWrapper( SEND_IR_PRESET_OnChange_30, false ) );
            // CUSTOMCOMMAND's handler is attached before SEND_IR_HEX's, the reverse of their index
            // order. Each handler is bound to its own signal, so this order does not change which
            // handler an input calls.
            CUSTOMCOMMAND.OnSerialChange.Add( new InputChangeHandlerWrapper( CUSTOMCOMMAND_OnChange_31, false ) );
            SEND_IR_HEX.OnSerialChange.Add( new InputChangeHandlerWrapper( SEND_IR_HEX_OnChange_32, false ) );
            DYNAMIC_IP_ADDRESS.OnSerialChange.Add( new InputChangeHandlerWrapper( DYNAMIC_IP_ADDRESS_OnChange_33, false ) );
            
            
            _SplusNVRAM.PopulateCustomAttributeList( true );
            
            // SplusNVRAM declares no fields, so the structure assigned to NVRAM holds no values
            // for this module.
            NVRAM = _SplusNVRAM;
            
        }
        
        /// <summary>
        /// Creates the per-instance device object. INIT, the CONNECT release and every command
        /// handler call it, so ENCODER must exist before any of them runs.
        /// </summary>
        public override void LogosSimplSharpInitialize()
        {
            ENCODER  = new SyteMex.PELSABEX_Device( );
            
            
        }
        
        /// <summary>
        /// Passes the instance name, reference id and string encoding to SplusObject. All remaining
        /// setup happens in the two initialise overrides and FunctionMain.
        /// </summary>
        public UserModuleClass_SYTEMEX_N2400_ENCODER ( string InstanceName, string ReferenceID, CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) { }
        
        /// <summary>
        /// Returns 1 for a null reference and 0 otherwise, giving an integer form of a null test.
        /// </summary>
        public int IsNull( object obj ) { if ( obj != null ) { return 0; } return 1; }
        
        
        /// <summary>
        /// A structure with no members; its constructor only passes the owning module to
        /// SplusStructureBase.
        /// </summary>
        [SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : SplusStructureBase
        {
        
            public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
            
            
            
        }
        
        /// <summary>
        /// Wraps CEvent so that Reset, Set and Wait return 1 for true and 0 for false instead of a
        /// bool. Wait passes its timeout through unchanged.
        /// </summary>
        public class __CEvent__ : CEvent
        {
            public __CEvent__() {}
            public void Close() { base.Close(); }
            public int Reset() { return base.Reset() ? 1 : 0; }
            public int Set() { return base.Set() ? 1 : 0; }
            public int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
        }
        /// <summary>
        /// Wraps CMutex: WaitForMutex returns 1 when the base call reports true and 0 otherwise,
        /// while Close and ReleaseMutex call straight through to the base.
        /// </summary>
        public class __CMutex__ : CMutex
        {
            public __CMutex__() {}
            public void Close() { base.Close(); }
            public void ReleaseMutex() { base.ReleaseMutex(); }
            public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
        }
    }
}
