/*
 * Connects a SIMPL+ signal interface to one network encoder through a PELSABEX_Device from the
 * SyteMex library. Each digital input push sends one fixed command string through
 * ENCODER.SendCommand. The PLAYLIST analog input builds a "local:N" command, and CUSTOMCOMMAND
 * forwards its text unchanged. A CONNECT push starts the connection by calling INIT, but only
 * after a startup wait has set READY; a CONNECT release stops the device and clears CONNECTED.
 * Feedback comes back through two static library events that FunctionMain subscribes to; each
 * handler drops events whose IP differs from ADDR and copies the rest onto the module's outputs,
 * while DYNAMIC_IP_ADDRESS can replace ADDR at run time.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;

using SyteMex;

namespace UserModule_SYTEMEX_N2600_WALL_PLATE_ENCODER
{
    /// <summary>
    /// One instance serves one encoder. It owns its own ENCODER object and its own ADDR, but the
    /// feedback events it listens to are shared by every instance, so each handler must check ADDR
    /// before it writes to any output of this instance.
    /// </summary>
    public class UserModuleClass_SYTEMEX_N2600_WALL_PLATE_ENCODER : SplusObject
    {
        /// <summary>
        /// Static, so one lock is shared by every instance of this module. The encoder events it
        /// guards are static on PELSABEX_Device, which means every instance adds its handlers to the
        /// same event lists.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();

        /// <summary>
        /// Each index constant gives a signal's position among signals of its own kind.
        /// LogosSplusInitialize passes the same index to the signal's constructor and uses it as
        /// the signal's key in the matching list. Changing one use without the other would attach
        /// the handler or the output to a different join. The digital inputs use 0 to 17.
        /// </summary>
        private const uint CONNECT__DigitalInput__ = 0;
        private const uint PLAY_LIVE__DigitalInput__ = 1;
        private const uint PLAY_LOCAL__DigitalInput__ = 2;
        private const uint PLAY_OFF__DigitalInput__ = 3;
        private const uint MUTE_ON__DigitalInput__ = 4;
        private const uint MUTE_OFF__DigitalInput__ = 5;
        private const uint VIDEO_MUTE_ON__DigitalInput__ = 6;
        private const uint VIDEO_MUTE_OFF__DigitalInput__ = 7;
        private const uint HDMI1__DigitalInput__ = 8;
        private const uint USB__DigitalInput__ = 9;
        private const uint AUTO__DigitalInput__ = 10;
        private const uint HDMI_AUDIO_ON__DigitalInput__ = 11;
        private const uint HDMI_AUDIO_OFF__DigitalInput__ = 12;
        private const uint KVM_ENABLE__DigitalInput__ = 13;
        private const uint KVM_DISABLE__DigitalInput__ = 14;
        private const uint USB_ENABLE__DigitalInput__ = 15;
        private const uint USB_DISABLE__DigitalInput__ = 16;
        private const uint REBOOT__DigitalInput__ = 17;
        /// <summary>
        /// Analog and serial inputs share one numbering: PLAYLIST is 0 and the two string inputs
        /// are 1 and 2. No index is used twice across the two kinds.
        /// </summary>
        private const uint PLAYLIST__AnalogSerialInput__ = 0;
        private const uint CUSTOMCOMMAND__AnalogSerialInput__ = 1;
        private const uint DYNAMIC_IP_ADDRESS__AnalogSerialInput__ = 2;
        /// <summary>
        /// The digital outputs run from 0 to 11. CONNECTED is 0 and the eleven feedback outputs
        /// follow it.
        /// </summary>
        private const uint CONNECTED__DigitalOutput__ = 0;
        private const uint PLAY_LIVE_FB__DigitalOutput__ = 1;
        private const uint PLAY_LOCAL_FB__DigitalOutput__ = 2;
        private const uint MUTE_FB__DigitalOutput__ = 3;
        private const uint VIDEO_MUTE_FB__DigitalOutput__ = 4;
        private const uint HDMI1_FB__DigitalOutput__ = 5;
        private const uint USB_FB__DigitalOutput__ = 6;
        private const uint AUTO_FB__DigitalOutput__ = 7;
        private const uint HDMI_AUDIO_FB__DigitalOutput__ = 8;
        private const uint HDMI_CONNECTION_FB__DigitalOutput__ = 9;
        private const uint KVM_ENABLE_FB__DigitalOutput__ = 10;
        private const uint USB_ENABLE_FB__DigitalOutput__ = 11;
        /// <summary>
        /// Analog and serial outputs share numbering in the same way. The two analog feedbacks take
        /// 0 and 1, and the seven string outputs take 2 to 8.
        /// </summary>
        private const uint OUTPUT_STREAM_FB__AnalogSerialOutput__ = 0;
        private const uint PLAYLIST_FB__AnalogSerialOutput__ = 1;
        private const uint MODEL__AnalogSerialOutput__ = 2;
        private const uint DEVICE_NAME__AnalogSerialOutput__ = 3;
        private const uint MAC_ADDR__AnalogSerialOutput__ = 4;
        private const uint WEB_VERSION__AnalogSerialOutput__ = 5;
        private const uint FIRMWARE__AnalogSerialOutput__ = 6;
        private const uint HDMI1_RESOLUTION__AnalogSerialOutput__ = 7;
        private const uint USB_RESOLUTION__AnalogSerialOutput__ = 8;
        /// <summary>
        /// Parameters are numbered from 10, separate from the signal indices. POLLTIME and PORT are
        /// read in INIT, and IP_ADDRESS is read once in FunctionMain to seed ADDR.
        /// </summary>
        private const uint POLLTIME__Parameter__ = 10;
        private const uint PORT__Parameter__ = 11;
        private const uint IP_ADDRESS__Parameter__ = 12;

        private DigitalInput CONNECT;
        private DigitalInput PLAY_LIVE;
        private DigitalInput PLAY_LOCAL;
        private DigitalInput PLAY_OFF;
        private DigitalInput MUTE_ON;
        private DigitalInput MUTE_OFF;
        private DigitalInput VIDEO_MUTE_ON;
        private DigitalInput VIDEO_MUTE_OFF;
        private DigitalInput HDMI1;
        private DigitalInput USB;
        private DigitalInput AUTO;
        private DigitalInput HDMI_AUDIO_ON;
        private DigitalInput HDMI_AUDIO_OFF;
        private DigitalInput KVM_ENABLE;
        private DigitalInput KVM_DISABLE;
        private DigitalInput USB_ENABLE;
        private DigitalInput USB_DISABLE;
        private DigitalInput REBOOT;
        /// <summary>
        /// PLAYLIST is analog, but only the values 1 to 8 produce a command; PLAYLIST_OnChange_19
        /// logs any other value and drops it.
        /// </summary>
        private AnalogInput PLAYLIST;
        /// <summary>
        /// CUSTOMCOMMAND holds up to 255 characters and DYNAMIC_IP_ADDRESS up to 16, as sized in
        /// LogosSplusInitialize.
        /// </summary>
        private StringInput CUSTOMCOMMAND;
        private StringInput DYNAMIC_IP_ADDRESS;
        private DigitalOutput CONNECTED;
        private DigitalOutput PLAY_LIVE_FB;
        private DigitalOutput PLAY_LOCAL_FB;
        private DigitalOutput MUTE_FB;
        private DigitalOutput VIDEO_MUTE_FB;
        private DigitalOutput HDMI1_FB;
        private DigitalOutput USB_FB;
        private DigitalOutput AUTO_FB;
        private DigitalOutput HDMI_AUDIO_FB;
        private DigitalOutput HDMI_CONNECTION_FB;
        private DigitalOutput KVM_ENABLE_FB;
        private DigitalOutput USB_ENABLE_FB;
        /// <summary>
        /// These two analog feedbacks are written straight from each accepted status event, cast to
        /// ushort, the same way as the digital feedbacks above them.
        /// </summary>
        private AnalogOutput OUTPUT_STREAM_FB;
        private AnalogOutput PLAYLIST_FB;
        private StringOutput MODEL;
        private StringOutput DEVICE_NAME;
        private StringOutput MAC_ADDR;
        private StringOutput WEB_VERSION;
        private StringOutput FIRMWARE;
        private StringOutput HDMI1_RESOLUTION;
        private StringOutput USB_RESOLUTION;
        /// <summary>
        /// Created per instance in LogosSimplSharpInitialize. Every SendCommand, Init and Stop call
        /// goes through this object, while status comes back through static events on its type
        /// rather than through this instance.
        /// </summary>
        private PELSABEX_Device ENCODER;
        /// <summary>
        /// The address this instance connects to and the filter for incoming events. It is loaded
        /// from IP_ADDRESS in FunctionMain and replaced each time DYNAMIC_IP_ADDRESS changes. Its
        /// capacity of 16 fits a dotted IPv4 address of up to 15 characters.
        /// </summary>
        private CrestronString ADDR;
        /// <summary>
        /// The CURRENT_ strings hold the last value seen for each identity and resolution field.
        /// ONN2600WPENCODER compares each incoming field against them to decide whether to update
        /// the cache and write the matching string output.
        /// </summary>
        private CrestronString CURRENT_MODEL;
        private CrestronString CURRENT_DEVICE_NAME;
        private CrestronString CURRENT_MAC;
        private CrestronString CURRENT_WEBVERSION;
        private CrestronString CURRENT_FIRMWARE;
        private CrestronString CURRENT_INPUT_RESOLUTION;
        private CrestronString CURRENT_USB_RESOLUTION;
        /// <summary>
        /// Gates CONNECT pushes. FunctionMain writes 0 at start, and the wait callback is the only
        /// place that writes 1. The wait is created once, so after READY becomes 1 it stays 1 for
        /// the rest of the run.
        /// </summary>
        private ushort READY = 0;
        private UShortParameter POLLTIME;
        private UShortParameter PORT;
        private StringParameter IP_ADDRESS;
        /// <summary>
        /// Delegate for the startup wait. LogosSplusInitialize builds it and FunctionMain hands it
        /// to CreateWait, so it has to exist before FunctionMain arms the wait.
        /// </summary>
        private WaitFunction __SPLS_TMPVAR__WAITLABEL_1___Callback;
        private SplusNVRAM _SplusNVRAM;

        /// <summary>
        /// MSG is passed as the argument of a "{0}" format, not as the format itself. Braces inside
        /// a string received from a device are therefore printed as text and are not read as
        /// placeholders. The context is used only to record the source line.
        /// </summary>
        private void LOG( SplusExecutionContext __context__, CrestronString MSG )
        {
            __context__.SourceCodeLine = 139;
            if ( Functions.TestForTrue ( 0 ) ) 
                { __context__.SourceCodeLine = 139;
                GenerateUserNotice( "{0}", MSG ); }
            
            __context__.SourceCodeLine = 140;
            if ( Functions.TestForTrue ( 0 ) ) 
                { __context__.SourceCodeLine = 140;
                Trace( "{0}", MSG ); }
        }
        
        
        /// <summary>
        /// A push that arrives before READY is set does nothing and is not retried; the input has
        /// to be released and pushed again after the wait has fired. Once READY is 1, every push
        /// calls INIT again, using whatever ADDR, PORT and POLLTIME hold at that moment.
        /// </summary>
        object CONNECT_OnPush_0 ( Object __EventInfo__ )
        
            { 
            // Every input handler follows this frame: cast the event argument, get an execution
            // context, run the body, pass any exception to ObjectCatchHandler, and call
            // ObjectFinallyHandler with the same argument in the finally block.
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 148;
                if ( Functions.TestForTrue  ( ( READY)  ) ) 
                    { __context__.SourceCodeLine = 148;
                    INIT ( __context__ ) ; }
                
            
            
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            }
            
        
        /// <summary>
        /// A release stops the library connection and clears CONNECTED directly, without waiting
        /// for a DeviceConnected event. It does not check READY, so Stop is called on every
        /// release, even if INIT has never run.
        /// </summary>
        object CONNECT_OnRelease_1 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 153;
                ENCODER . Stop ( ) ; 
                __context__.SourceCodeLine = 154;
                // A later DeviceConnected event carrying this ADDR can set CONNECTED again,
                // because ONDEVICECONNECTED writes whatever value the event reports.
                CONNECTED  .Value = (ushort) ( 0 ) ; 
                
            
            
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            }
            
        
        /// <summary>
        /// The push handlers from here through REBOOT each send one fixed command string and read
        /// no module state. None of them checks READY or CONNECTED, so SendCommand is called
        /// whatever the connection state is.
        /// </summary>
        object PLAY_LIVE_OnPush_2 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 159;
                ENCODER . SendCommand ( "live" ) ; 
                
            
            
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            }
            
        
        /// <summary>
        /// Sends the same text that PLAYLIST_OnChange_19 builds for a playlist value of 1.
        /// </summary>
        object PLAY_LOCAL_OnPush_3 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 164;
                ENCODER . SendCommand ( "local:1" ) ; 
                
            
            
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            }
            
        
        object PLAY_OFF_OnPush_4 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 169;
                ENCODER . SendCommand ( "off" ) ; 
                
            
            
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            }
            
        
        object MUTE_ON_OnPush_5 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 174;
                ENCODER . SendCommand ( "mute" ) ; 
                
            
            
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            }
            
        
        /// <summary>
        /// Mute has separate on and off pushes rather than one toggle, so sending the same push
        /// twice sends the same command twice. MUTE_FB is set only from status events, never by
        /// these pushes.
        /// </summary>
        object MUTE_OFF_OnPush_6 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 179;
                ENCODER . SendCommand ( "unmute" ) ; 
                
            
            
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            }
            
        
        object VIDEO_MUTE_ON_OnPush_7 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 184;
                ENCODER . SendCommand ( "vmute" ) ; 
                
            
            
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            }
            
        
        object VIDEO_MUTE_OFF_OnPush_8 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 189;
                ENCODER . SendCommand ( "vunmute" ) ; 
                
            
            
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            }
            
        
        /// <summary>
        /// HDMI1, USB and AUTO each send one video-source command. HDMI1_FB, USB_FB and AUTO_FB are
        /// set independently from each status event and do not depend on which of these pushes was
        /// sent last.
        /// </summary>
        object HDMI1_OnPush_9 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 194;
                ENCODER . SendCommand ( "vidsrc:hdmi1only" ) ; 
                
            
            
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            }
            
        
        object USB_OnPush_10 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 199;
                ENCODER . SendCommand ( "vidsrc:usbc-only" ) ; 
                
            
            
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            }
            
        
        object AUTO_OnPush_11 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 204;
                ENCODER . SendCommand ( "vidsrc:auto" ) ; 
                
            
            
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            }
            
        
        /// <summary>
        /// The setSettings commands share a colon-separated name and value form. Each on/off pair
        /// for HDMI audio, KVM and USB sends the same name with the opposite value.
        /// </summary>
        object HDMI_AUDIO_ON_OnPush_12 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 209;
                ENCODER . SendCommand ( "setSettings:hdmiAudio:on" ) ; 
                
            
            
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            }
            
        
        object HDMI_AUDIO_OFF_OnPush_13 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 214;
                ENCODER . SendCommand ( "setSettings:hdmiAudio:off" ) ; 
                
            
            
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            }
            
        
        object KVM_ENABLE_OnPush_14 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 219;
                ENCODER . SendCommand ( "setSettings:kvmEnable:on" ) ; 
                
            
            
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            }
            
        
        object KVM_DISABLE_OnPush_15 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 224;
                ENCODER . SendCommand ( "setSettings:kvmEnable:off" ) ; 
                
            
            
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            }
            
        
        object USB_ENABLE_OnPush_16 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 229;
                ENCODER . SendCommand ( "setSettings:usbEnable:on" ) ; 
                
            
            
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            }
            
        
        object USB_DISABLE_OnPush_17 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 234;
                ENCODER . SendCommand ( "setSettings:usbEnable:off" ) ; 
                
            
            
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            }
            
        
        /// <summary>
        /// Sent on every rising edge with no confirmation step, so each pulse on REBOOT sends the
        /// command once more.
        /// </summary>
        object REBOOT_OnPush_18 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 239;
                ENCODER . SendCommand ( "setSettings:reboot:reboot" ) ; 
                
            
            
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            }
            
        
        /// <summary>
        /// Checks the range before building the command. The value 0 and any value from 9 to 65535
        /// are logged and dropped, while 1 to 8 become "local:N". For example, PLAYLIST = 3 builds
        /// "local:3", which is seven characters and fits CMD's capacity of 8.
        /// </summary>
        object PLAYLIST_OnChange_19 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                CrestronString CMD;
                // Eight characters are enough, because the longest command this handler can build,
                // "local:8", has seven.
                CMD  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 8, this );
                
                
                __context__.SourceCodeLine = 246;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (PLAYLIST  .UshortValue < 1) || (PLAYLIST  .UshortValue > 8) ))  ) ) 
                    { __context__.SourceCodeLine = 248;
                    // Nothing is sent for an out-of-range value, and no output changes to show
                    // that the value was rejected.
                    LOG ( __context__, "Playlist is out of range, must be between 1 and 8") ; 
                    __context__.SourceCodeLine = 249;
                    // This return sits inside the try, so the finally block still calls
                    // ObjectFinallyHandler.
                    return this; }
                
                __context__.SourceCodeLine = 252;
                // {0:d} writes the value in decimal with no padding; for example, 5 becomes
                // "local:5".
                MakeString ( CMD , "local:{0:d}", PLAYLIST  .UshortValue ) ; 
                __context__.SourceCodeLine = 253;
                ENCODER . SendCommand ( CMD.ToString() ) ; 
                
            
            
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            }
            
        
        /// <summary>
        /// Forwards whatever text the input holds on every change, including an empty string. The
        /// text is not checked, trimmed or rewritten here.
        /// </summary>
        object CUSTOMCOMMAND_OnChange_20 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 258;
                ENCODER . SendCommand ( CUSTOMCOMMAND.ToString() ) ; 
                
            
            
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            }
            
        
        /// <summary>
        /// Updates ADDR only and does not reconnect. The new address takes effect at the next
        /// CONNECT push that passes READY. From this point the event handlers accept the new
        /// address and ignore reports that still carry the old one.
        /// </summary>
        object DYNAMIC_IP_ADDRESS_OnChange_21 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 263;
                ADDR  .UpdateValue ( DYNAMIC_IP_ADDRESS  ) ; 
                
            
            
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            }
            
        
    /// <summary>
    /// Raised for every PELSABEX device in the program, not just this one. Only an event whose IP is
    /// exactly equal to ADDR changes CONNECTED here.
    /// </summary>
    public void ONDEVICECONNECTED (  object __sender__ )
        {
        DeviceConnectedEventArgs EVTARGS = (DeviceConnectedEventArgs)__sender__;
        // Unlike the input handlers, the two delegate handlers have no catch block, only a finally
        // that calls ObjectFinallyHandler. An exception raised inside them therefore propagates to
        // the code that raised the event.
        try
        {
            // This context start is used for calls that come in from the library instead of from a
            // signal change.
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 272;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( EVTARGS . IP != ADDR ))  ) ) 
                { __context__.SourceCodeLine = 272;
                return; }
            
            __context__.SourceCodeLine = 273;
            // The event's Connected value is cast to ushort and written as it is, so the output
            // follows the event both up and down.
            CONNECTED  .Value = (ushort) ( EVTARGS.Connected ) ; 
            
        
        }
        finally { ObjectFinallyHandler(); }
        }
        
    /// <summary>
    /// Applies one status report from the library to this instance's outputs. A report for another
    /// address returns before anything is written. This lets several instances share the static
    /// event without overwriting each other's feedback.
    /// </summary>
    public void ONN2600WPENCODER (  object __sender__ )
        {
        N2600WPEncoderEventArgs EVTARGS = (N2600WPEncoderEventArgs)__sender__;
        CrestronString MESSAGE;
        // Room for the log line built around the model string.
        MESSAGE  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 1024, this );
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            
            __context__.SourceCodeLine = 280;
            // The same address filter as in ONDEVICECONNECTED. It runs first, so a report for
            // another encoder changes neither the CURRENT_ caches nor any output.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( EVTARGS . IP != ADDR ))  ) ) 
                { __context__.SourceCodeLine = 280;
                return; }
            
            __context__.SourceCodeLine = 282;
            MakeString ( MESSAGE , "RX_MODEL: {0}", EVTARGS.Model ) ; 
            __context__.SourceCodeLine = 283;
            LOG ( __context__, MESSAGE ) ; 
            __context__.SourceCodeLine = 285;
            // Each identity and resolution field is compared with its cached value, and only a
            // value that differs updates the cache and then the string output. On the first report
            // the caches hold nothing yet, so any field with content passes the check.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( CURRENT_MODEL != EVTARGS . Model ))  ) ) 
                { __context__.SourceCodeLine = 286;
                CURRENT_MODEL  .UpdateValue ( EVTARGS . Model  ) ; 
                __context__.SourceCodeLine = 287;
                MODEL  .UpdateValue ( CURRENT_MODEL  ) ; }
            
            __context__.SourceCodeLine = 290;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( CURRENT_DEVICE_NAME != EVTARGS . Name ))  ) ) 
                { __context__.SourceCodeLine = 291;
                CURRENT_DEVICE_NAME  .UpdateValue ( EVTARGS . Name  ) ; 
                __context__.SourceCodeLine = 292;
                DEVICE_NAME  .UpdateValue ( CURRENT_DEVICE_NAME  ) ; }
            
            __context__.SourceCodeLine = 295;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( CURRENT_MAC != EVTARGS . Mac ))  ) ) 
                { __context__.SourceCodeLine = 296;
                CURRENT_MAC  .UpdateValue ( EVTARGS . Mac  ) ; 
                __context__.SourceCodeLine = 297;
                MAC_ADDR  .UpdateValue ( CURRENT_MAC  ) ; }
            
            __context__.SourceCodeLine = 300;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( CURRENT_WEBVERSION != EVTARGS . WebVersion ))  ) ) 
                { __context__.SourceCodeLine = 301;
                CURRENT_WEBVERSION  .UpdateValue ( EVTARGS . WebVersion  ) ; 
                __context__.SourceCodeLine = 302;
                WEB_VERSION  .UpdateValue ( CURRENT_WEBVERSION  ) ; }
            
            __context__.SourceCodeLine = 305;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( CURRENT_FIRMWARE != EVTARGS . SoftwareVersion ))  ) ) 
                { __context__.SourceCodeLine = 306;
                CURRENT_FIRMWARE  .UpdateValue ( EVTARGS . SoftwareVersion  ) ; 
                __context__.SourceCodeLine = 307;
                FIRMWARE  .UpdateValue ( CURRENT_FIRMWARE  ) ; }
            
            __context__.SourceCodeLine = 310;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( CURRENT_INPUT_RESOLUTION != EVTARGS . InputResolution ))  ) ) 
                { __context__.SourceCodeLine = 311;
                CURRENT_INPUT_RESOLUTION  .UpdateValue ( EVTARGS . InputResolution  ) ; 
                __context__.SourceCodeLine = 312;
                HDMI1_RESOLUTION  .UpdateValue ( CURRENT_INPUT_RESOLUTION  ) ; }
            
            __context__.SourceCodeLine = 315;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( CURRENT_USB_RESOLUTION != EVTARGS . USBResolution ))  ) ) 
                { __context__.SourceCodeLine = 316;
                CURRENT_USB_RESOLUTION  .UpdateValue ( EVTARGS . USBResolution  ) ; 
                __context__.SourceCodeLine = 317;
                USB_RESOLUTION  .UpdateValue ( CURRENT_USB_RESOLUTION  ) ; }
            
            __context__.SourceCodeLine = 320;
            // The digital and analog feedbacks are written on every accepted report, without
            // comparing against their previous values. Each event field is cast to ushort before
            // it is assigned.
            PLAY_LIVE_FB  .Value = (ushort) ( EVTARGS.PlayLive ) ; 
            __context__.SourceCodeLine = 321;
            PLAY_LOCAL_FB  .Value = (ushort) ( EVTARGS.PlayLocal ) ; 
            __context__.SourceCodeLine = 322;
            MUTE_FB  .Value = (ushort) ( EVTARGS.Mute ) ; 
            __context__.SourceCodeLine = 322;
            __context__.SourceCodeLine = 323;
            VIDEO_MUTE_FB  .Value = (ushort) ( EVTARGS.VideoMute ) ; 
            __context__.SourceCodeLine = 324;
            HDMI1_FB  .Value = (ushort) ( EVTARGS.SourceHDMI ) ; 
            __context__.SourceCodeLine = 325;
            USB_FB  .Value = (ushort) ( EVTARGS.SourceUSB ) ; 
            __context__.SourceCodeLine = 326;
            AUTO_FB  .Value = (ushort) ( EVTARGS.SourceAuto ) ; 
            __context__.SourceCodeLine = 327;
            HDMI_AUDIO_FB  .Value = (ushort) ( EVTARGS.HDMIAudio ) ; 
            __context__.SourceCodeLine = 328;
            HDMI_CONNECTION_FB  .Value = (ushort) ( EVTARGS.HDMIConnection ) ; 
            __context__.SourceCodeLine = 329;
            KVM_ENABLE_FB  .Value = (ushort) ( EVTARGS.KVMEnable ) ; 
            __context__.SourceCodeLine = 330;
            USB_ENABLE_FB  .Value = (ushort) ( EVTARGS.USBEnable ) ; 
            __context__.SourceCodeLine = 331;
            OUTPUT_STREAM_FB  .Value = (ushort) ( EVTARGS.OutputStream ) ; 
            __context__.SourceCodeLine = 332;
            PLAYLIST_FB  .Value = (ushort) ( EVTARGS.Playlist ) ; 
            __context__.SourceCodeLine = 334;
            // All seven string outputs are written again here on every accepted report, whatever
            // the change checks above decided. The CURRENT_ caches still record the last value
            // seen, but from the outputs' side each report rewrites them all.
            MODEL  .UpdateValue ( EVTARGS . Model  ) ; 
            __context__.SourceCodeLine = 335;
            DEVICE_NAME  .UpdateValue ( EVTARGS . Name  ) ; 
            __context__.SourceCodeLine = 336;
            MAC_ADDR  .UpdateValue ( EVTARGS . Mac  ) ; 
            __context__.SourceCodeLine = 337;
            WEB_VERSION  .UpdateValue ( EVTARGS . WebVersion  ) ; 
            __context__.SourceCodeLine = 338;
            FIRMWARE  .UpdateValue ( EVTARGS . SoftwareVersion  ) ; 
            __context__.SourceCodeLine = 339;
            HDMI1_RESOLUTION  .UpdateValue ( EVTARGS . InputResolution  ) ; 
            __context__.SourceCodeLine = 340;
            USB_RESOLUTION  .UpdateValue ( EVTARGS . USBResolution  ) ; 
            
        
        }
        finally { ObjectFinallyHandler(); }
        }
        
    /// <summary>
    /// Runs once at program start. READY is cleared and ADDR is loaded before the wait is armed.
    /// Both library subscriptions are made only after WaitForInitializationComplete returns, so no
    /// status handler is attached until initialization has finished.
    /// </summary>
    public override object FunctionMain (  object __obj__ ) 
        { 
        try
        {
            SplusExecutionContext __context__ = SplusFunctionMainStartCode();
            __context__.SourceCodeLine = 352;
            READY = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 353;
            ADDR  .UpdateValue ( IP_ADDRESS  ) ; 
            __context__.SourceCodeLine = 354;
            // Arms the one-shot wait whose callback sets READY; until it fires, CONNECT pushes are
            // ignored. The 30 is the wait's duration, given in the wait's own time units.
            CreateWait ( "__SPLS_TMPVAR__WAITLABEL_1__", 30 , __SPLS_TMPVAR__WAITLABEL_1___Callback) ;
            __context__.SourceCodeLine = 356;
            WaitForInitializationComplete ( ) ; 
            __context__.SourceCodeLine = 357;
            // Each subscription takes the static lock, so instances that start at the same time do
            // not add to the shared event lists in the same moment.
            try{ g_criticalSection.Enter(); 
            // Because the event is static, each instance adds its own handler. A report about one
            // encoder reaches every instance's handler, and the ADDR check decides which instance
            // acts on it.
            PELSABEX_Device . DeviceConnected += new PELSABEX_Device.DeviceConnectedHandler( ONDEVICECONNECTED ); 
            }
            finally{ g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 358;
            try{ g_criticalSection.Enter(); 
            PELSABEX_Device . N2600WPEncoder += new PELSABEX_Device.N2600WPEncoderHandler( ONN2600WPENCODER ); 
            }
            finally{ g_criticalSection.Leave(); }
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(); }
        return __obj__;
        }
        
    /// <summary>
    /// Removes the wait from the module's wait list first and then sets READY. This is the only
    /// place where READY becomes 1.
    /// </summary>
    public void __SPLS_TMPVAR__WAITLABEL_1___CallbackFn( object stateInfo )
        {
        try
        {
            Wait __LocalWait__ = (Wait)stateInfo;
            SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
            __LocalWait__.RemoveFromList();
            
            __context__.SourceCodeLine = 354;
            READY = (ushort) ( 1 ) ; 
            
        
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(); }
        }
        
    /// <summary>
    /// Builds every string buffer, signal and parameter, then wires the input handlers. Each signal
    /// is constructed with its index constant and added to the list for its kind under that same
    /// key. The handlers are attached only after every signal exists.
    /// </summary>
    public override void LogosSplusInitialize()
    {
        SocketInfo __socketinfo__ = new SocketInfo( 1, this );
        InitialParametersClass.ResolveHostName = __socketinfo__.ResolveHostName;
        _SplusNVRAM = new SplusNVRAM( this );
        // These capacities bound what each string can hold: 16 for ADDR and 255 for each CURRENT_
        // cache.
        ADDR  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 16, this );
        CURRENT_MODEL  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 255, this );
        CURRENT_DEVICE_NAME  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 255, this );
        CURRENT_MAC  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 255, this );
        CURRENT_WEBVERSION  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 255, this );
        CURRENT_FIRMWARE  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 255, this );
        CURRENT_INPUT_RESOLUTION  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 255, this );
        CURRENT_USB_RESOLUTION  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 255, this );
        
        CONNECT = new DigitalInput( CONNECT__DigitalInput__, this );
        m_DigitalInputList.Add( CONNECT__DigitalInput__, CONNECT );
        
        PLAY_LIVE = new DigitalInput( PLAY_LIVE__DigitalInput__, this );
        m_DigitalInputList.Add( PLAY_LIVE__DigitalInput__, PLAY_LIVE );
        
        PLAY_LOCAL = new DigitalInput( PLAY_LOCAL__DigitalInput__, this );
        m_DigitalInputList.Add( PLAY_LOCAL__DigitalInput__, PLAY_LOCAL );
        
        PLAY_OFF = new DigitalInput( PLAY_OFF__DigitalInput__, this );
        m_DigitalInputList.Add( PLAY_OFF__DigitalInput__, PLAY_OFF );
        
        MUTE_ON = new DigitalInput( MUTE_ON__DigitalInput__, this );
        m_DigitalInputList.Add( MUTE_ON__DigitalInput__, MUTE_ON );
        
        MUTE_OFF = new DigitalInput( MUTE_OFF__DigitalInput__, this );
        m_DigitalInputList.Add( MUTE_OFF__DigitalInput__, MUTE_OFF );
        
        VIDEO_MUTE_ON = new DigitalInput( VIDEO_MUTE_ON__DigitalInput__, this );
        m_DigitalInputList.Add( VIDEO_MUTE_ON__DigitalInput__, VIDEO_MUTE_ON );
        
        VIDEO_MUTE_OFF = new DigitalInput( VIDEO_MUTE_OFF__DigitalInput__, this );
        m_DigitalInputList.Add( VIDEO_MUTE_OFF__DigitalInput__, VIDEO_MUTE_OFF );
        
        HDMI1 = new DigitalInput( HDMI1__DigitalInput__, this );
        m_DigitalInputList.Add( HDMI1__DigitalInput__, HDMI1 );
        
        USB = new DigitalInput( USB__DigitalInput__, this );
        m_DigitalInputList.Add( USB__DigitalInput__, USB );
        
        AUTO = new DigitalInput( AUTO__DigitalInput__, this );
        m_DigitalInputList.Add( AUTO__DigitalInput__, AUTO );
        
        HDMI_AUDIO_ON = new DigitalInput( HDMI_AUDIO_ON__DigitalInput__, this );
        m_DigitalInputList.Add( HDMI_AUDIO_ON__DigitalInput__, HDMI_AUDIO_ON );
        
        HDMI_AUDIO_OFF = new DigitalInput( HDMI_AUDIO_OFF__DigitalInput__, this );
        m_DigitalInputList.Add( HDMI_AUDIO_OFF__DigitalInput__, HDMI_AUDIO_OFF );
        
        KVM_ENABLE = new DigitalInput( KVM_ENABLE__DigitalInput__, this );
        m_DigitalInputList.Add( KVM_ENABLE__DigitalInput__, KVM_ENABLE );
        
        KVM_DISABLE = new DigitalInput( KVM_DISABLE__DigitalInput__, this );
        m_DigitalInputList.Add( KVM_DISABLE__DigitalInput__, KVM_DISABLE );
        
        USB_ENABLE = new DigitalInput( USB_ENABLE__DigitalInput__, this );
        m_DigitalInputList.Add( USB_ENABLE__DigitalInput__, USB_ENABLE );
        
        USB_DISABLE = new DigitalInput( USB_DISABLE__DigitalInput__, this );
        m_DigitalInputList.Add( USB_DISABLE__DigitalInput__, USB_DISABLE );
        
        REBOOT = new DigitalInput( REBOOT__DigitalInput__, this );
        m_DigitalInputList.Add( REBOOT__DigitalInput__, REBOOT );
        
        CONNECTED = new DigitalOutput( CONNECTED__DigitalOutput__, this );
        m_DigitalOutputList.Add( CONNECTED__DigitalOutput__, CONNECTED );
        
        PLAY_LIVE_FB = new DigitalOutput( PLAY_LIVE_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( PLAY_LIVE_FB__DigitalOutput__, PLAY_LIVE_FB );
        
        PLAY_LOCAL_FB = new DigitalOutput( PLAY_LOCAL_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( PLAY_LOCAL_FB__DigitalOutput__, PLAY_LOCAL_FB );
        
        MUTE_FB = new DigitalOutput( MUTE_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( MUTE_FB__DigitalOutput__, MUTE_FB );
        
        VIDEO_MUTE_FB = new DigitalOutput( VIDEO_MUTE_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( VIDEO_MUTE_FB__DigitalOutput__, VIDEO_MUTE_FB );
        
        HDMI1_FB = new DigitalOutput( HDMI1_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( HDMI1_FB__DigitalOutput__, HDMI1_FB );
        
        USB_FB = new DigitalOutput( USB_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( USB_FB__DigitalOutput__, USB_FB );
        
        AUTO_FB = new DigitalOutput( AUTO_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( AUTO_FB__DigitalOutput__, AUTO_FB );
        
        HDMI_AUDIO_FB = new DigitalOutput( HDMI_AUDIO_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( HDMI_AUDIO_FB__DigitalOutput__, HDMI_AUDIO_FB );
        
        HDMI_CONNECTION_FB = new DigitalOutput( HDMI_CONNECTION_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( HDMI_CONNECTION_FB__DigitalOutput__, HDMI_CONNECTION_FB );
        
        KVM_ENABLE_FB = new DigitalOutput( KVM_ENABLE_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( KVM_ENABLE_FB__DigitalOutput__, KVM_ENABLE_FB );
        
        USB_ENABLE_FB = new DigitalOutput( USB_ENABLE_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( USB_ENABLE_FB__DigitalOutput__, USB_ENABLE_FB );
        
        PLAYLIST = new AnalogInput( PLAYLIST__AnalogSerialInput__, this );
        m_AnalogInputList.Add( PLAYLIST__AnalogSerialInput__, PLAYLIST );
        
        OUTPUT_STREAM_FB = new AnalogOutput( OUTPUT_STREAM_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( OUTPUT_STREAM_FB__AnalogSerialOutput__, OUTPUT_STREAM_FB );
        
        PLAYLIST_FB = new AnalogOutput( PLAYLIST_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( PLAYLIST_FB__AnalogSerialOutput__, PLAYLIST_FB );
        
        // CUSTOMCOMMAND can carry up to 255 characters. DYNAMIC_IP_ADDRESS is limited to 16, the
        // same capacity as ADDR, which it is copied into.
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
        
        HDMI1_RESOLUTION = new StringOutput( HDMI1_RESOLUTION__AnalogSerialOutput__, this );
        m_StringOutputList.Add( HDMI1_RESOLUTION__AnalogSerialOutput__, HDMI1_RESOLUTION );
        
        USB_RESOLUTION = new StringOutput( USB_RESOLUTION__AnalogSerialOutput__, this );
        m_StringOutputList.Add( USB_RESOLUTION__AnalogSerialOutput__, USB_RESOLUTION );
        
        POLLTIME = new UShortParameter( POLLTIME__Parameter__, this );
        m_ParameterList.Add( POLLTIME__Parameter__, POLLTIME );
        
        PORT = new UShortParameter( PORT__Parameter__, this );
        m_ParameterList.Add( PORT__Parameter__, PORT );
        
        IP_ADDRESS = new StringParameter( IP_ADDRESS__Parameter__, this );
        m_ParameterList.Add( IP_ADDRESS__Parameter__, IP_ADDRESS );
        
        
        // Built here so that FunctionMain can pass it to CreateWait.
        __SPLS_TMPVAR__WAITLABEL_1___Callback = new WaitFunction( __SPLS_TMPVAR__WAITLABEL_1___CallbackFn );
        
        // CONNECT is the only input with both a push handler and a release handler. Every other
        // digital input reacts to a push only, PLAYLIST to an analog change, and the two string
        // inputs to serial changes.
        CONNECT.OnDigitalPush.Add( new InputChangeHandlerWrapper( CONNECT_OnPush_0, false ) );
        CONNECT.OnDigitalRelease.Add( new InputChangeHandlerWrapper( CONNECT_OnRelease_1, false ) );
        PLAY_LIVE.OnDigitalPush.Add( new InputChangeHandlerWrapper( PLAY_LIVE_OnPush_2, false ) );
        PLAY_LOCAL.OnDigitalPush.Add( new InputChangeHandlerWrapper( PLAY_LOCAL_OnPush_3, false ) );
        PLAY_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( PLAY_OFF_OnPush_4, false ) );
        MUTE_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( MUTE_ON_OnPush_5, false ) );
        MUTE_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( MUTE_OFF_OnPush_6, false ) );
        VIDEO_MUTE_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( VIDEO_MUTE_ON_OnPush_7, false ) );
        VIDEO_MUTE_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( VIDEO_MUTE_OFF_OnPush_8, false ) );
        HDMI1.OnDigitalPush.Add( new InputChangeHandlerWrapper( HDMI1_OnPush_9, false ) );
        USB.OnDigitalPush.Add( new InputChangeHandlerWrapper( USB_OnPush_10, false ) );
        AUTO.OnDigitalPush.Add( new InputChangeHandlerWrapper( AUTO_OnPush_11, false ) );
        HDMI_AUDIO_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( HDMI_AUDIO_ON_OnPush_12, false ) );
        HDMI_AUDIO_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( HDMI_AUDIO_OFF_OnPush_13, false ) );
        KVM_ENABLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( KVM_ENABLE_OnPush_14, false ) );
        KVM_DISABLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( KVM_DISABLE_OnPush_15, false ) );
        USB_ENABLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( USB_ENABLE_OnPush_16, false ) );
        USB_DISABLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( USB_DISABLE_OnPush_17, false ) );
        REBOOT.OnDigitalPush.Add( new InputChangeHandlerWrapper( REBOOT_OnPush_18, false ) );
        PLAYLIST.OnAnalogChange.Add( new InputChangeHandlerWrapper( PLAYLIST_OnChange_19, false ) );
        CUSTOMCOMMAND.OnSerialChange.Add( new InputChangeHandlerWrapper( CUSTOMCOMMAND_OnChange_20, false ) );
        DYNAMIC_IP_ADDRESS.OnSerialChange.Add( new InputChangeHandlerWrapper( DYNAMIC_IP_ADDRESS_OnChange_21, false ) );
        // The NVRAM structure declared at the end of the class has no members.
        _SplusNVRAM.PopulateCustomAttributeList( true );
        
        NVRAM = _SplusNVRAM;
    }
    /// <summary>
    /// Creates the per-instance library object. ENCODER is not touched in LogosSplusInitialize, and
    /// every command, Init and Stop call goes through this object.
    /// </summary>
    public override void LogosSimplSharpInitialize()
    {
        
        ENCODER  = new PELSABEX_Device();
    }
    
    /// <summary>
    /// Passes the instance name, reference ID and string encoding straight to SplusObject. All
    /// further setup happens in the two initialize methods and in FunctionMain.
    /// </summary>
    public UserModuleClass_SYTEMEX_N2600_WALL_PLATE_ENCODER ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
    /// <summary>
    /// Returns 1 for null and 0 for anything else, giving an integer result in place of a bool.
    /// </summary>
    public int IsNull ( object obj )
        {
        if ( obj == null )
            { return ( 1 ) ; }
        else
            { return ( 0 ) ; }
        
        }
        
    /// <summary>
    /// Starts the library connection using the current address, the PORT parameter, and the
    /// POLLTIME parameter, which is passed as the poll interval argument cast to ushort.
    /// </summary>
    private void INIT (  SplusExecutionContext __context__ ) 
        { 
        
        __context__.SourceCodeLine = 133;
        // Written with Trace directly rather than through LOG, so every INIT call produces this
        // line, showing ADDR and the PORT value.
        Trace( "Attempting to connect to CALLABEX encoder at {0}:{1:d}", ADDR , PORT  .Value ) ; 
        __context__.SourceCodeLine = 134;
        // ADDR is passed as a plain string, followed by PORT and POLLTIME each cast to ushort and
        // two trailing zero arguments. This runs again on every CONNECT push after READY, always
        // with the values current at that moment.
        ENCODER . Init ( ADDR.ToString() , (ushort)( PORT  .Value ), (ushort)( POLLTIME  .Value ), (ushort)( 0 ), (ushort)( 0 ) ) ; 
        
        }
        
    /// <summary>
    /// Wraps CEvent so that Reset, Set and Wait return 1 or 0 instead of a bool. The timeout is
    /// passed to the base Wait unchanged.
    /// </summary>
    public class __CEvent__ : CEvent
    {
        public __CEvent__() : base() {}
        public void Close() { base.Close(); }
    
        public int Reset() { return base.Reset() == true ? 1 : 0; }
        public int Set() { return base.Set() == true ? 1 : 0; }
        public int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) == true ? 1 : 0; } 
    }
    
    /// <summary>
    /// Wraps CMutex in the same way: WaitForMutex returns 1 or 0 instead of a bool, and Close and
    /// ReleaseMutex pass straight through.
    /// </summary>
    public class __CMutex__ : CMutex
    {
        public __CMutex__() : base() {} 
        public void Close() { base.Close(); }
    
        public void ReleaseMutex() { base.ReleaseMutex(); }
        public int WaitForMutex() { return base.WaitForMutex() == true ? 1 : 0; } 
    }
    

    /// <summary>
    /// An NVRAM structure with no fields, so this module stores nothing in it.
    /// </summary>
    [SplusStructAttribute(-1, true, false)]
    public class SplusNVRAM : SplusStructureBase
    {
    
        public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
        
        
    }
    
}
}
