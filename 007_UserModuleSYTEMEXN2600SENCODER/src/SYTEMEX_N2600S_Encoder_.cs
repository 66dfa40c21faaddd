/*
 * Connects the program's signals to one networked encoder. Digital presses, a playlist number and
 * a raw serial string become text commands passed to ENCODER.SendCommand, and status events raised
 * by the device class are copied onto digital, analog and serial feedback outputs. FunctionMain
 * copies IP_ADDRESS into ADDR, starts a short wait that later sets READY, and then attaches the
 * two device event handlers under a lock shared by all instances. A CONNECT press calls INIT to
 * start ENCODER with ADDR, PORT and POLLTIME, but only once READY is 1; releasing CONNECT stops it
 * and drops CONNECTED. Incoming events are matched against ADDR, so ADDR is the state both
 * directions share, and DYNAMIC_IP_ADDRESS can change it at run time.
 */
using System;
using Crestron;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;

namespace UserModule_SYTEMEX_N2600S_ENCODER
{
    /// <summary>
    /// Every field below belongs to one instance, except g_criticalSection. The signal, buffer and
    /// parameter fields stay null until LogosSplusInitialize builds them, and ENCODER stays null
    /// until LogosSimplSharpInitialize runs.
    /// </summary>
    public class UserModuleClass_SYTEMEX_N2600S_ENCODER : SplusObject
    {
        /// <summary>
        /// This lock is static, so every instance of the module shares it. FunctionMain holds it
        /// only while adding handlers to the device class's static events, so two instances never
        /// add handlers at the same moment.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        
        /// <summary>
        /// CONNECT is level-driven: a push starts the connection and a release stops it. Every
        /// other digital input acts only on its rising edge. Each input's pin index comes from the
        /// matching constant near the end of the class.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalInput CONNECT;
        Crestron.Logos.SplusObjects.DigitalInput PLAY_LIVE;
        Crestron.Logos.SplusObjects.DigitalInput PLAY_LOCAL;
        Crestron.Logos.SplusObjects.DigitalInput PLAY_OFF;
        Crestron.Logos.SplusObjects.DigitalInput MUTE_ON;
        Crestron.Logos.SplusObjects.DigitalInput MUTE_OFF;
        Crestron.Logos.SplusObjects.DigitalInput VIDEO_MUTE_ON;
        Crestron.Logos.SplusObjects.DigitalInput VIDEO_MUTE_OFF;
        Crestron.Logos.SplusObjects.DigitalInput HDMI1;
        Crestron.Logos.SplusObjects.DigitalInput HDMI2;
        Crestron.Logos.SplusObjects.DigitalInput AUTO;
        Crestron.Logos.SplusObjects.DigitalInput HDMI_AUDIO_ON;
        Crestron.Logos.SplusObjects.DigitalInput HDMI_AUDIO_OFF;
        Crestron.Logos.SplusObjects.DigitalInput KVM_ENABLE;
        Crestron.Logos.SplusObjects.DigitalInput KVM_DISABLE;
        Crestron.Logos.SplusObjects.DigitalInput USB_ENABLE;
        Crestron.Logos.SplusObjects.DigitalInput USB_DISABLE;
        Crestron.Logos.SplusObjects.DigitalInput REBOOT;
        /// <summary>
        /// PLAYLIST is accepted only from 1 to 8; PLAYLIST_OnChange_19 rejects any other value.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogInput PLAYLIST;
        /// <summary>
        /// CUSTOMCOMMAND holds up to 255 characters and is forwarded to the encoder unchanged on
        /// each change.
        /// </summary>
        Crestron.Logos.SplusObjects.StringInput CUSTOMCOMMAND;
        /// <summary>
        /// DYNAMIC_IP_ADDRESS holds up to 16 characters, which fits a dotted IPv4 address of at
        /// most 15. It replaces ADDR when it changes, without reconnecting.
        /// </summary>
        Crestron.Logos.SplusObjects.StringInput DYNAMIC_IP_ADDRESS;
        /// <summary>
        /// Feedback outputs are written only by the two device event handlers and by the CONNECT
        /// release. No command handler sets them, so they show what the encoder reports, not what
        /// was last pressed.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalOutput CONNECTED;
        Crestron.Logos.SplusObjects.DigitalOutput PLAY_LIVE_FB;
        Crestron.Logos.SplusObjects.DigitalOutput PLAY_LOCAL_FB;
        Crestron.Logos.SplusObjects.DigitalOutput MUTE_FB;
        Crestron.Logos.SplusObjects.DigitalOutput VIDEO_MUTE_FB;
        Crestron.Logos.SplusObjects.DigitalOutput HDMI1_FB;
        Crestron.Logos.SplusObjects.DigitalOutput HDMI2_FB;
        Crestron.Logos.SplusObjects.DigitalOutput AUTO_FB;
        Crestron.Logos.SplusObjects.DigitalOutput HDMI_AUDIO_FB;
        Crestron.Logos.SplusObjects.DigitalOutput HDMI1_CONNECTION_FB;
        Crestron.Logos.SplusObjects.DigitalOutput HDMI2_CONNECTION_FB;
        Crestron.Logos.SplusObjects.DigitalOutput KVM_ENABLE_FB;
        Crestron.Logos.SplusObjects.DigitalOutput USB_ENABLE_FB;
        /// <summary>
        /// The two analog feedbacks take the event's values through a ushort cast on every accepted
        /// status event.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogOutput OUTPUT_STREAM_FB;
        Crestron.Logos.SplusObjects.AnalogOutput PLAYLIST_FB;
        /// <summary>
        /// The serial feedbacks are written from status events. Each one has a CURRENT_* copy below
        /// that holds the last value published.
        /// </summary>
        Crestron.Logos.SplusObjects.StringOutput MODEL;
        Crestron.Logos.SplusObjects.StringOutput DEVICE_NAME;
        Crestron.Logos.SplusObjects.StringOutput MAC_ADDR;
        Crestron.Logos.SplusObjects.StringOutput WEB_VERSION;
        Crestron.Logos.SplusObjects.StringOutput FIRMWARE;
        Crestron.Logos.SplusObjects.StringOutput INPUT_RESOLUTION;
        /// <summary>
        /// ENCODER is this instance's own device object, created in LogosSimplSharpInitialize.
        /// INIT, the CONNECT release and every command handler act on this one object.
        /// </summary>
        SyteMex.PELSABEX_Device ENCODER;
        /// <summary>
        /// ADDR is the address this instance targets, up to 16 characters. FunctionMain sets it
        /// from IP_ADDRESS and DYNAMIC_IP_ADDRESS replaces it. INIT reads it when connecting, and
        /// both event handlers compare each event's IP against it.
        /// </summary>
        CrestronString ADDR;
        /// <summary>
        /// Each CURRENT_* string holds the last value written to its serial output, up to 255
        /// characters. ONN2600BASEENCODER compares them with each event to decide which outputs
        /// changed.
        /// </summary>
        CrestronString CURRENT_MODEL;
        CrestronString CURRENT_DEVICE_NAME;
        CrestronString CURRENT_MAC;
        CrestronString CURRENT_WEBVERSION;
        CrestronString CURRENT_FIRMWARE;
        CrestronString CURRENT_INPUT_RESOLUTION;
        /// <summary>
        /// READY gates CONNECT. FunctionMain sets it to 0, and the wait callback sets it to 1.
        /// Pushes made while it is 0 are dropped, not queued, so a CONNECT that goes high before
        /// READY becomes 1 does not connect until it is released and pushed again.
        /// </summary>
        ushort READY = 0;
        /// <summary>
        /// POLLTIME and PORT are module parameters set in the program. INIT passes both to
        /// ENCODER.Init as ushort values on every connect.
        /// </summary>
        UShortParameter POLLTIME;
        UShortParameter PORT;
        /// <summary>
        /// IP_ADDRESS is the starting address, copied into ADDR once in FunctionMain. After that,
        /// only DYNAMIC_IP_ADDRESS changes ADDR.
        /// </summary>
        StringParameter IP_ADDRESS;
        /// <summary>
        /// This delegate is built in LogosSplusInitialize and handed to CreateWait in FunctionMain;
        /// its target sets READY.
        /// </summary>
        private WaitFunction __SPLS_TMPVAR__WAITLABEL_1___Callback;
        /// <summary>
        /// This structure declares no members. LogosSplusInitialize creates it and assigns it to
        /// NVRAM.
        /// </summary>
        SplusNVRAM _SplusNVRAM = null;
        
        #region FUNCTIONS
        
        /// <summary>
        /// Starts the encoder connection with the current ADDR, PORT and POLLTIME, passing zero for
        /// the last two arguments. It is called only from CONNECT_OnPush_0, so an address changed
        /// through DYNAMIC_IP_ADDRESS is used only on the next CONNECT push.
        /// </summary>
        private void INIT (  SplusExecutionContext __context__ ) 
            { 
            
            // The SourceCodeLine assignments throughout the class only record a position in the
            // execution context for error reports; they do not change behavior.
            __context__.SourceCodeLine = 129;
            // {1:d} writes the port in plain decimal, so a PORT of 23 appears as :23 after the
            // address in the trace line.
            Trace( "Attempting to connect to CALLABEX encoder at {0}:{1:d}", ADDR , (ushort)PORT  .Value) ; 
            __context__.SourceCodeLine = 130;
            ENCODER . Init ( ADDR .ToString(), (ushort)( PORT  .Value ), (ushort)( POLLTIME  .Value ), (ushort)( 0 ), (ushort)( 0 )) ; 
            
            }
            
        /// <summary>
        /// Takes a message the caller has already built, as ONN2600BASEENCODER does with
        /// MakeString. Each of its two output paths, user notice and trace, sits behind its own
        /// condition.
        /// </summary>
        private void LOG (  SplusExecutionContext __context__, CrestronString MSG ) 
            { 
            
            __context__.SourceCodeLine = 135;
            if ( Functions.TestForTrue  ( 0 ) ) 
                { 
                __context__.SourceCodeLine = 135;
                GenerateUserNotice ( "{0}", MSG ) ; 
                } 
            
            __context__.SourceCodeLine = 136;
            if ( Functions.TestForTrue  ( 0 ) ) 
                { 
                __context__.SourceCodeLine = 136;
                Trace( "{0}", MSG ) ; 
                } 
            
            
            }
            
        /// <summary>
        /// Returns an int rather than a bool, matching the 1 and 0 truth values used elsewhere in
        /// the class. A null argument gives 1; any other object gives 0.
        /// </summary>
        public int IsNull (object obj)
        { if (obj != null) return 0; else return 1; }
        
        
        
        
        /// <summary>
        /// Push side of CONNECT: calls INIT only when READY equals 1, so it does nothing during the
        /// startup wait. Every signal handler below uses the same frame: SplusThreadStartCode opens
        /// a context for the event, exceptions go to ObjectCatchHandler, ObjectFinallyHandler
        /// always runs, and the method returns this.
        /// </summary>
        object CONNECT_OnPush_0 ( Object __EventInfo__ )
        
            { 
            // This hard cast sits before the try, so an argument of another type throws
            // InvalidCastException outside ObjectCatchHandler.
            SignalEventArgs __SPlusEventArg__ = (SignalEventArgs)__EventInfo__;
            
                try
                {
                    SplusExecutionContext __context__ = SplusThreadStartCode(__SPlusEventArg__);
                    
                    __context__.SourceCodeLine = 144;
                    // BoolToInt turns the comparison into 1 or 0, and TestForTrue treats non-zero
                    // as true. Every condition in the class uses this idiom.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (READY == 1 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 144;
                        INIT (  __context__  ) ; 
                        } 
                    
                    
                    
                }
                catch(Exception e) { ObjectCatchHandler(e); }
                finally { ObjectFinallyHandler( __SPlusEventArg__ ); }
                return this;
                
            }
            
        
        /// <summary>
        /// Runs on every release, whether or not the push actually connected. It stops ENCODER and
        /// clears CONNECTED at once instead of waiting for a device event to report the disconnect.
        /// </summary>
        object CONNECT_OnRelease_1 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SPlusEventArg__ = (SignalEventArgs)__EventInfo__;
            
                try
                {
                    SplusExecutionContext __context__ = SplusThreadStartCode(__SPlusEventArg__);
                    
                    __context__.SourceCodeLine = 149;
                    // CONNECTED is cleared only after Stop returns. If Stop throws, control jumps
                    // to ObjectCatchHandler and CONNECTED keeps its old value.
                    ENCODER . Stop ( ) ; 
                    __context__.SourceCodeLine = 150;
                    CONNECTED  .Value = (ushort) ( 0 ) ; 
                    
                    
                }
                catch(Exception e) { ObjectCatchHandler(e); }
                finally { ObjectFinallyHandler( __SPlusEventArg__ ); }
                return this;
                
            }
            
        
        /// <summary>
        /// Sends live on the rising edge only; PLAY_LIVE_FB changes only when a later status event
        /// reports it. The command handlers check neither READY nor CONNECTED, so presses made
        /// before connecting still reach SendCommand.
        /// </summary>
        object PLAY_LIVE_OnPush_2 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SPlusEventArg__ = (SignalEventArgs)__EventInfo__;
            
                try
                {
                    SplusExecutionContext __context__ = SplusThreadStartCode(__SPlusEventArg__);
                    
                    __context__.SourceCodeLine = 155;
                    ENCODER . SendCommand ( "live" ) ; 
                    
                    
                }
                catch(Exception e) { ObjectCatchHandler(e); }
                finally { ObjectFinallyHandler( __SPlusEventArg__ ); }
                return this;
                
            }
            
        
        /// <summary>
        /// Always sends local:1, the same string PLAYLIST produces for 1. Playlists 2 to 8 are
        /// reachable only through PLAYLIST.
        /// </summary>
        object PLAY_LOCAL_OnPush_3 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SPlusEventArg__ = (SignalEventArgs)__EventInfo__;
            
                try
                {
                    SplusExecutionContext __context__ = SplusThreadStartCode(__SPlusEventArg__);
                    
                    __context__.SourceCodeLine = 160;
                    ENCODER . SendCommand ( "local:1" ) ; 
                    
                    
                }
                catch(Exception e) { ObjectCatchHandler(e); }
                finally { ObjectFinallyHandler( __SPlusEventArg__ ); }
                return this;
                
            }
            
        
        /// <summary>
        /// Sends txdisable on the rising edge. No output is set here, and this state has no
        /// feedback output of its own.
        /// </summary>
        object PLAY_OFF_OnPush_4 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SPlusEventArg__ = (SignalEventArgs)__EventInfo__;
            
                try
                {
                    SplusExecutionContext __context__ = SplusThreadStartCode(__SPlusEventArg__);
                    
                    __context__.SourceCodeLine = 165;
                    ENCODER . SendCommand ( "txdisable" ) ; 
                    
                    
                }
                catch(Exception e) { ObjectCatchHandler(e); }
                finally { ObjectFinallyHandler( __SPlusEventArg__ ); }
                return this;
                
            }
            
        
        /// <summary>
        /// MUTE_ON and MUTE_OFF are separate pulses, not a toggle. Pressing one twice sends the
        /// same command twice, and the single MUTE_FB follows whatever the encoder reports next.
        /// </summary>
        object MUTE_ON_OnPush_5 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SPlusEventArg__ = (SignalEventArgs)__EventInfo__;
            
                try
                {
                    SplusExecutionContext __context__ = SplusThreadStartCode(__SPlusEventArg__);
                    
                    __context__.SourceCodeLine = 170;
                    ENCODER . SendCommand ( "mute" ) ; 
                    
                    
                }
                catch(Exception e) { ObjectCatchHandler(e); }
                finally { ObjectFinallyHandler( __SPlusEventArg__ ); }
                return this;
                
            }
            
        
        /// <summary>
        /// Counterpart of MUTE_ON; the result appears only through MUTE_FB on a later status event.
        /// </summary>
        object MUTE_OFF_OnPush_6 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SPlusEventArg__ = (SignalEventArgs)__EventInfo__;
            
                try
                {
                    SplusExecutionContext __context__ = SplusThreadStartCode(__SPlusEventArg__);
                    
                    __context__.SourceCodeLine = 175;
                    ENCODER . SendCommand ( "unmute" ) ; 
                    
                    
                }
                catch(Exception e) { ObjectCatchHandler(e); }
                finally { ObjectFinallyHandler( __SPlusEventArg__ ); }
                return this;
                
            }
            
        
        /// <summary>
        /// Video mute uses its own on and off pulses; VIDEO_MUTE_FB is updated only from status
        /// events.
        /// </summary>
        object VIDEO_MUTE_ON_OnPush_7 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SPlusEventArg__ = (SignalEventArgs)__EventInfo__;
            
                try
                {
                    SplusExecutionContext __context__ = SplusThreadStartCode(__SPlusEventArg__);
                    
                    __context__.SourceCodeLine = 180;
                    ENCODER . SendCommand ( "vmute" ) ; 
                    
                    
                }
                catch(Exception e) { ObjectCatchHandler(e); }
                finally { ObjectFinallyHandler( __SPlusEventArg__ ); }
                return this;
                
            }
            
        
        /// <summary>
        /// Counterpart of VIDEO_MUTE_ON; it sends vunmute whatever the current VIDEO_MUTE_FB value.
        /// </summary>
        object VIDEO_MUTE_OFF_OnPush_8 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SPlusEventArg__ = (SignalEventArgs)__EventInfo__;
            
                try
                {
                    SplusExecutionContext __context__ = SplusThreadStartCode(__SPlusEventArg__);
                    
                    __context__.SourceCodeLine = 185;
                    ENCODER . SendCommand ( "vunmute" ) ; 
                    
                    
                }
                catch(Exception e) { ObjectCatchHandler(e); }
                finally { ObjectFinallyHandler( __SPlusEventArg__ ); }
                return this;
                
            }
            
        
        /// <summary>
        /// One of three source choices, with HDMI2 and AUTO. HDMI1_FB, HDMI2_FB and AUTO_FB come
        /// from separate event fields, so this code does not force them to be mutually exclusive.
        /// </summary>
        object HDMI1_OnPush_9 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SPlusEventArg__ = (SignalEventArgs)__EventInfo__;
            
                try
                {
                    SplusExecutionContext __context__ = SplusThreadStartCode(__SPlusEventArg__);
                    
                    __context__.SourceCodeLine = 190;
                    ENCODER . SendCommand ( "vidsrc:hdmi1only" ) ; 
                    
                    
                }
                catch(Exception e) { ObjectCatchHandler(e); }
                finally { ObjectFinallyHandler( __SPlusEventArg__ ); }
                return this;
                
            }
            
        
        /// <summary>
        /// Selects the second HDMI input only; the reported choice returns through HDMI2_FB.
        /// </summary>
        object HDMI2_OnPush_10 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SPlusEventArg__ = (SignalEventArgs)__EventInfo__;
            
                try
                {
                    SplusExecutionContext __context__ = SplusThreadStartCode(__SPlusEventArg__);
                    
                    __context__.SourceCodeLine = 195;
                    ENCODER . SendCommand ( "vidsrc:hdmi2only" ) ; 
                    
                    
                }
                catch(Exception e) { ObjectCatchHandler(e); }
                finally { ObjectFinallyHandler( __SPlusEventArg__ ); }
                return this;
                
            }
            
        
        /// <summary>
        /// Hands source choice to the encoder; AUTO_FB reflects the event's SourceAuto field.
        /// </summary>
        object AUTO_OnPush_11 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SPlusEventArg__ = (SignalEventArgs)__EventInfo__;
            
                try
                {
                    SplusExecutionContext __context__ = SplusThreadStartCode(__SPlusEventArg__);
                    
                    __context__.SourceCodeLine = 200;
                    ENCODER . SendCommand ( "vidsrc:auto" ) ; 
                    
                    
                }
                catch(Exception e) { ObjectCatchHandler(e); }
                finally { ObjectFinallyHandler( __SPlusEventArg__ ); }
                return this;
                
            }
            
        
        /// <summary>
        /// Turns HDMI audio on through a setSettings command; the state returns through
        /// HDMI_AUDIO_FB.
        /// </summary>
        object HDMI_AUDIO_ON_OnPush_12 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SPlusEventArg__ = (SignalEventArgs)__EventInfo__;
            
                try
                {
                    SplusExecutionContext __context__ = SplusThreadStartCode(__SPlusEventArg__);
                    
                    __context__.SourceCodeLine = 205;
                    ENCODER . SendCommand ( "setSettings:hdmiAudio:on" ) ; 
                    
                    
                }
                catch(Exception e) { ObjectCatchHandler(e); }
                finally { ObjectFinallyHandler( __SPlusEventArg__ ); }
                return this;
                
            }
            
        
        /// <summary>
        /// Turns HDMI audio off; it uses the same setSettings key as HDMI_AUDIO_ON with the value
        /// off.
        /// </summary>
        object HDMI_AUDIO_OFF_OnPush_13 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SPlusEventArg__ = (SignalEventArgs)__EventInfo__;
            
                try
                {
                    SplusExecutionContext __context__ = SplusThreadStartCode(__SPlusEventArg__);
                    
                    __context__.SourceCodeLine = 210;
                    ENCODER . SendCommand ( "setSettings:hdmiAudio:off" ) ; 
                    
                    
                }
                catch(Exception e) { ObjectCatchHandler(e); }
                finally { ObjectFinallyHandler( __SPlusEventArg__ ); }
                return this;
                
            }
            
        
        /// <summary>
        /// Enables KVM through setSettings; KVM_ENABLE_FB shows the state the encoder reports
        /// afterwards.
        /// </summary>
        object KVM_ENABLE_OnPush_14 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SPlusEventArg__ = (SignalEventArgs)__EventInfo__;
            
                try
                {
                    SplusExecutionContext __context__ = SplusThreadStartCode(__SPlusEventArg__);
                    
                    __context__.SourceCodeLine = 215;
                    ENCODER . SendCommand ( "setSettings:kvmEnable:on" ) ; 
                    
                    
                }
                catch(Exception e) { ObjectCatchHandler(e); }
                finally { ObjectFinallyHandler( __SPlusEventArg__ ); }
                return this;
                
            }
            
        
        /// <summary>
        /// Disables KVM; the KVM_DISABLE input has no feedback of its own and shares KVM_ENABLE_FB.
        /// </summary>
        object KVM_DISABLE_OnPush_15 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SPlusEventArg__ = (SignalEventArgs)__EventInfo__;
            
                try
                {
                    SplusExecutionContext __context__ = SplusThreadStartCode(__SPlusEventArg__);
                    
                    __context__.SourceCodeLine = 220;
                    ENCODER . SendCommand ( "setSettings:kvmEnable:off" ) ; 
                    
                    
                }
                catch(Exception e) { ObjectCatchHandler(e); }
                finally { ObjectFinallyHandler( __SPlusEventArg__ ); }
                return this;
                
            }
            
        
        /// <summary>
        /// Enables USB through setSettings; the state returns through USB_ENABLE_FB.
        /// </summary>
        object USB_ENABLE_OnPush_16 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SPlusEventArg__ = (SignalEventArgs)__EventInfo__;
            
                try
                {
                    SplusExecutionContext __context__ = SplusThreadStartCode(__SPlusEventArg__);
                    
                    __context__.SourceCodeLine = 225;
                    ENCODER . SendCommand ( "setSettings:usbEnable:on" ) ; 
                    
                    
                }
                catch(Exception e) { ObjectCatchHandler(e); }
                finally { ObjectFinallyHandler( __SPlusEventArg__ ); }
                return this;
                
            }
            
        
        /// <summary>
        /// Disables USB; it uses the same key as USB_ENABLE with the value off.
        /// </summary>
        object USB_DISABLE_OnPush_17 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SPlusEventArg__ = (SignalEventArgs)__EventInfo__;
            
                try
                {
                    SplusExecutionContext __context__ = SplusThreadStartCode(__SPlusEventArg__);
                    
                    __context__.SourceCodeLine = 230;
                    ENCODER . SendCommand ( "setSettings:usbEnable:off" ) ; 
                    
                    
                }
                catch(Exception e) { ObjectCatchHandler(e); }
                finally { ObjectFinallyHandler( __SPlusEventArg__ ); }
                return this;
                
            }
            
        
        /// <summary>
        /// Sends the reboot setting once per push. Nothing here stops ENCODER or clears feedback,
        /// so the outputs keep their last values until later events or a CONNECT release change
        /// them.
        /// </summary>
        object REBOOT_OnPush_18 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SPlusEventArg__ = (SignalEventArgs)__EventInfo__;
            
                try
                {
                    SplusExecutionContext __context__ = SplusThreadStartCode(__SPlusEventArg__);
                    
                    __context__.SourceCodeLine = 235;
                    ENCODER . SendCommand ( "setSettings:reboot:reboot" ) ; 
                    
                    
                }
                catch(Exception e) { ObjectCatchHandler(e); }
                finally { ObjectFinallyHandler( __SPlusEventArg__ ); }
                return this;
                
            }
            
        
        /// <summary>
        /// Builds local:N for N from 1 to 8 and sends it; any other value goes to LOG and nothing
        /// is sent. For example, 3 sends local:3, while 0 or 9 take the early return.
        /// </summary>
        object PLAYLIST_OnChange_19 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SPlusEventArg__ = (SignalEventArgs)__EventInfo__;
            
                try
                {
                    SplusExecutionContext __context__ = SplusThreadStartCode(__SPlusEventArg__);
                    
                        CrestronString COMMAND;
                        // The capacity of 8 fits the longest command built here, local:8 at 7
                        // characters.
                        COMMAND  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 8, this );
                        
                    
                    __context__.SourceCodeLine = 242;
                    // Both bounds are checked on the unsigned value, so 0 and anything from 9 to
                    // 65535 are rejected.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.TestForTrue( Functions.BoolToInt( PLAYLIST  .UshortValue < 1 ) ) ) || Functions.TestForTrue ( Functions.BoolToInt ( PLAYLIST  .UshortValue > 8 ) ) ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 244;
                        LOG (  __context__ , "Playlist is ouit of range, must be between 1 and 8") ; 
                        __context__.SourceCodeLine = 245;
                        // Returning from inside the try still runs the finally block, so
                        // ObjectFinallyHandler also runs on the rejected path.
                        return this;
                        } 
                    
                    __context__.SourceCodeLine = 248;
                    // {0:d} writes the number in decimal with no padding, so 5 becomes local:5.
                    MakeString ( COMMAND, "local:{0:d}", PLAYLIST  .UshortValue ) ; 
                    __context__.SourceCodeLine = 249;
                    ENCODER . SendCommand ( COMMAND .ToString() ) ; 
                    
                    
                }
                catch(Exception e) { ObjectCatchHandler(e); }
                finally { ObjectFinallyHandler( __SPlusEventArg__ ); }
                return this;
                
            }
            
        
        /// <summary>
        /// Passes the whole serial string through on each change with no checks or framing, so an
        /// empty string is sent as well. The sender must supply the full command text.
        /// </summary>
        object CUSTOMCOMMAND_OnChange_20 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SPlusEventArg__ = (SignalEventArgs)__EventInfo__;
            
                try
                {
                    SplusExecutionContext __context__ = SplusThreadStartCode(__SPlusEventArg__);
                    
                    __context__.SourceCodeLine = 254;
                    ENCODER . SendCommand ( CUSTOMCOMMAND  .ToString() ) ; 
                    
                    
                }
                catch(Exception e) { ObjectCatchHandler(e); }
                finally { ObjectFinallyHandler( __SPlusEventArg__ ); }
                return this;
                
            }
            
        
        /// <summary>
        /// Only replaces ADDR; it neither reconnects nor stops the running ENCODER. The event
        /// filters use the new value at once, so events from the address connected earlier are
        /// ignored until a CONNECT push calls INIT with the new one.
        /// </summary>
        object DYNAMIC_IP_ADDRESS_OnChange_21 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SPlusEventArg__ = (SignalEventArgs)__EventInfo__;
            
                try
                {
                    SplusExecutionContext __context__ = SplusThreadStartCode(__SPlusEventArg__);
                    
                    __context__.SourceCodeLine = 259;
                    ADDR  .UpdateValue ( DYNAMIC_IP_ADDRESS  ) ; 
                    
                    
                }
                catch(Exception e) { ObjectCatchHandler(e); }
                finally { ObjectFinallyHandler( __SPlusEventArg__ ); }
                return this;
                
            }
            
        
    /// <summary>
    /// Handles the device class's connection event. It opens its context with
    /// SplusSimplSharpDelegateThreadStartCode, the entry for callbacks coming from SIMPL# code
    /// rather than from signals. It has no catch block, so an exception passes through the finally
    /// to whatever raised the event.
    /// </summary>
    public void ONDEVICECONNECTED ( Object __sender__ )
    {
        // The single argument is cast to the event data; its IP and Connected fields are read
        // below.
        var __SPlusEventArg__ = (SyteMex.DeviceConnectedEventArgs)__sender__;
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            __context__.SourceCodeLine = 268;
            // Both device event handlers subscribe to static events on PELSABEX_Device, so every
            // instance of this module receives events for every device. Comparing the event IP
            // with ADDR keeps one module from showing another encoder's state.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (__SPlusEventArg__.IP != ADDR))  ) ) 
                { 
                __context__.SourceCodeLine = 268;
                return ; 
                } 
            
            __context__.SourceCodeLine = 269;
            // The reported Connected value is copied as is, so CONNECTED can also go low from a
            // device event, not only from a CONNECT release.
            CONNECTED  .Value = (ushort) ( __SPlusEventArg__.Connected ) ; 
            
            
            
        }
        finally { ObjectFinallyHandler(); }
        }
    
    /// <summary>
    /// Handles status events: after the ADDR check it copies one full status snapshot onto every
    /// feedback output in a single pass. Digital and analog outputs are written on every accepted
    /// event. Serial outputs are first written only when their CURRENT_* copy differs, then written
    /// again directly from the event.
    /// </summary>
    public void ONN2600BASEENCODER ( object __sender__ )
    {
        var __SPlusEventArg__ = (SyteMex.N2600BaseEncoderEventArgs)__sender__;
        CrestronString MESSAGE;
        // A new 1024-character buffer is allocated on every event, before the IP check, and is
        // used only for the model log line.
        MESSAGE  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 1024, this );
        
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            __context__.SourceCodeLine = 276;
            // The same ADDR filter as in ONDEVICECONNECTED. An event whose IP differs, including
            // one from an address in use before a DYNAMIC_IP_ADDRESS change, returns here without
            // touching any output.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (__SPlusEventArg__.IP != ADDR))  ) ) 
                { 
                __context__.SourceCodeLine = 276;
                return ; 
                } 
            
            __context__.SourceCodeLine = 277;
            // Prefixes the reported model with RX_MODEL: for the LOG call below.
            MakeString ( MESSAGE, "RX_MODEL: {0}", __SPlusEventArg__.Model ) ; 
            __context__.SourceCodeLine = 278;
            LOG (  __context__ , MESSAGE) ; 
            __context__.SourceCodeLine = 280;
            // When the event's model matches CURRENT_MODEL, this block writes neither
            // CURRENT_MODEL nor MODEL. The five blocks below follow the same pattern for name,
            // MAC, web version, firmware and input resolution.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (CURRENT_MODEL != __SPlusEventArg__.Model))  ) ) 
                { 
                __context__.SourceCodeLine = 281;
                // The value is stored first and the stored copy is then published, so the output
                // and its cached value match.
                CURRENT_MODEL  .UpdateValue ( __SPlusEventArg__ . Model  ) ; 
                __context__.SourceCodeLine = 282;
                MODEL . UpdateValue ( CURRENT_MODEL ) ; 
                } 
            
            __context__.SourceCodeLine = 285;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (CURRENT_DEVICE_NAME != __SPlusEventArg__.Name))  ) ) 
                { 
                __context__.SourceCodeLine = 286;
                CURRENT_DEVICE_NAME  .UpdateValue ( __SPlusEventArg__ . Name  ) ; 
                __context__.SourceCodeLine = 287;
                DEVICE_NAME . UpdateValue ( CURRENT_DEVICE_NAME ) ; 
                } 
            
            __context__.SourceCodeLine = 290;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (CURRENT_MAC != __SPlusEventArg__.Mac))  ) ) 
                { 
                __context__.SourceCodeLine = 291;
                CURRENT_MAC  .UpdateValue ( __SPlusEventArg__ . Mac  ) ; 
                __context__.SourceCodeLine = 292;
                MAC_ADDR . UpdateValue ( CURRENT_MAC ) ; 
                } 
            
            __context__.SourceCodeLine = 295;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (CURRENT_WEBVERSION != __SPlusEventArg__.WebVersion))  ) ) 
                { 
                __context__.SourceCodeLine = 296;
                CURRENT_WEBVERSION  .UpdateValue ( __SPlusEventArg__ . WebVersion  ) ; 
                __context__.SourceCodeLine = 297;
                WEB_VERSION . UpdateValue ( CURRENT_WEBVERSION ) ; 
                } 
            
            __context__.SourceCodeLine = 300;
            // FIRMWARE and CURRENT_FIRMWARE take the event's SoftwareVersion field.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (CURRENT_FIRMWARE != __SPlusEventArg__.SoftwareVersion))  ) ) 
                { 
                __context__.SourceCodeLine = 301;
                CURRENT_FIRMWARE  .UpdateValue ( __SPlusEventArg__ . SoftwareVersion  ) ; 
                __context__.SourceCodeLine = 302;
                FIRMWARE . UpdateValue ( CURRENT_FIRMWARE ) ; 
                } 
            
            __context__.SourceCodeLine = 305;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (CURRENT_INPUT_RESOLUTION != __SPlusEventArg__.InputResolution))  ) ) 
                { 
                __context__.SourceCodeLine = 306;
                CURRENT_INPUT_RESOLUTION  .UpdateValue ( __SPlusEventArg__ . InputResolution  ) ; 
                __context__.SourceCodeLine = 307;
                INPUT_RESOLUTION . UpdateValue ( CURRENT_INPUT_RESOLUTION ) ; 
                } 
            
            __context__.SourceCodeLine = 310;
            // From here, each digital and analog output takes its event field through a ushort
            // cast on every accepted event, whether it changed or not.
            PLAY_LIVE_FB  .Value = (ushort) ( __SPlusEventArg__.PlayLive ) ; 
            __context__.SourceCodeLine = 311;
            PLAY_LOCAL_FB  .Value = (ushort) ( __SPlusEventArg__.PlayLocal ) ; 
            __context__.SourceCodeLine = 312;
            MUTE_FB  .Value = (ushort) ( __SPlusEventArg__.Mute ) ; 
            __context__.SourceCodeLine = 312;
            __context__.SourceCodeLine = 313;
            VIDEO_MUTE_FB  .Value = (ushort) ( __SPlusEventArg__.VideoMute ) ; 
            __context__.SourceCodeLine = 314;
            HDMI_AUDIO_FB  .Value = (ushort) ( __SPlusEventArg__.HDMIAudio ) ; 
            __context__.SourceCodeLine = 315;
            AUTO_FB  .Value = (ushort) ( __SPlusEventArg__.SourceAuto ) ; 
            __context__.SourceCodeLine = 316;
            // HDMI1_FB takes the event's SourceHDMI field and HDMI1_CONNECTION_FB takes
            // HDMIConnection; the HDMI2 outputs use the fields with a 2 suffix.
            HDMI1_FB  .Value = (ushort) ( __SPlusEventArg__.SourceHDMI ) ; 
            __context__.SourceCodeLine = 317;
            HDMI2_FB  .Value = (ushort) ( __SPlusEventArg__.SourceHDMI2 ) ; 
            __context__.SourceCodeLine = 318;
            HDMI1_CONNECTION_FB  .Value = (ushort) ( __SPlusEventArg__.HDMIConnection ) ; 
            __context__.SourceCodeLine = 319;
            HDMI2_CONNECTION_FB  .Value = (ushort) ( __SPlusEventArg__.HDMI2Connection ) ; 
            __context__.SourceCodeLine = 320;
            KVM_ENABLE_FB  .Value = (ushort) ( __SPlusEventArg__.KVMEnable ) ; 
            __context__.SourceCodeLine = 321;
            USB_ENABLE_FB  .Value = (ushort) ( __SPlusEventArg__.USBEnable ) ; 
            __context__.SourceCodeLine = 322;
            // OUTPUT_STREAM_FB and PLAYLIST_FB are analogs and pass the whole value. PLAYLIST_FB
            // is therefore not held to the 1 to 8 range that PLAYLIST enforces on input.
            OUTPUT_STREAM_FB  .Value = (ushort) ( __SPlusEventArg__.OutputStream ) ; 
            __context__.SourceCodeLine = 323;
            PLAYLIST_FB  .Value = (ushort) ( __SPlusEventArg__.Playlist ) ; 
            __context__.SourceCodeLine = 325;
            // Every serial output is written again straight from the event, so each one ends up
            // equal to its event field even when the comparison above skipped it. CURRENT_* is
            // updated only by the comparison blocks.
            MODEL . UpdateValue ( __SPlusEventArg__ . Model  ) ; 
            __context__.SourceCodeLine = 326;
            DEVICE_NAME . UpdateValue ( __SPlusEventArg__ . Name  ) ; 
            __context__.SourceCodeLine = 327;
            MAC_ADDR . UpdateValue ( __SPlusEventArg__ . Mac  ) ; 
            __context__.SourceCodeLine = 328;
            WEB_VERSION . UpdateValue ( __SPlusEventArg__ . WebVersion  ) ; 
            __context__.SourceCodeLine = 329;
            FIRMWARE . UpdateValue ( __SPlusEventArg__ . SoftwareVersion  ) ; 
            __context__.SourceCodeLine = 330;
            INPUT_RESOLUTION . UpdateValue ( __SPlusEventArg__ . InputResolution  ) ; 
            __context__.SourceCodeLine = 331;
            INPUT_RESOLUTION . UpdateValue ( __SPlusEventArg__ . InputResolution  ) ; 
            
            
        }
        finally { ObjectFinallyHandler(); }
        }
    
    /// <summary>
    /// Runs once when the 30-tick wait started in FunctionMain expires. It takes the wait off the
    /// module's list and then sets READY to 1, which lets CONNECT pushes call INIT. No other code
    /// in the class sets READY back to 0 afterwards.
    /// </summary>
    public void __SPLS_TMPVAR__WAITLABEL_1___CallbackFn ( object stateInfo )
        {
        try
            {
            Wait __LocalWait__ = (Wait)stateInfo;
            SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
            __LocalWait__.RemoveFromList();
            
                __context__.SourceCodeLine = 346;
                READY = (ushort) ( 1 ) ; 
            
            
            
            }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(); }
        
        }
        
    /// <summary>
    /// Startup: clears READY, seeds ADDR from IP_ADDRESS, starts the ready wait, waits for system
    /// initialization, then attaches the two static device event handlers. The wait and the handler
    /// attachment are independent, so status events can update outputs before CONNECT is allowed to
    /// connect.
    /// </summary>
    public override object FunctionMain (  object __obj__ ) 
        { 
        try
        {
            SplusExecutionContext __context__ = SplusFunctionMainStartCode();
            
            __context__.SourceCodeLine = 344;
            // READY is already 0 from its field initializer; setting it here again keeps CONNECT
            // closed for the whole startup sequence.
            READY = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 345;
            // ADDR is set before the handlers are attached, so the IP filter uses this instance's
            // address from the first event.
            ADDR  .UpdateValue ( IP_ADDRESS  ) ; 
            __context__.SourceCodeLine = 346;
            // Schedules __SPLS_TMPVAR__WAITLABEL_1___CallbackFn to run after 30 ticks. This call
            // does not block, so execution continues to the next line at once.
            CreateWait ( "__SPLS_TMPVAR__WAITLABEL_1__" , 30 , __SPLS_TMPVAR__WAITLABEL_1___Callback ) ;
            __context__.SourceCodeLine = 348;
            // Blocks until the control system reports that initialization is complete, so neither
            // device handler is attached before then.
            WaitForInitializationComplete ( ) ; 
            __context__.SourceCodeLine = 349;
            // Enter and Leave wrap the handler addition, and Leave sits in finally, so the shared
            // lock is released even if adding the handler throws.
            try { g_criticalSection.Enter(); SyteMex.PELSABEX_Device.DeviceConnected  += new SyteMex.PELSABEX_Device.DeviceConnectedHandler( ONDEVICECONNECTED ); } finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 350;
            // Attaches the status handler the same way, under the same lock, right after the
            // connection handler.
            try { g_criticalSection.Enter(); SyteMex.PELSABEX_Device.N2600BaseEncoder  += new SyteMex.PELSABEX_Device.N2600BaseEncoderHandler( ONN2600BASEENCODER ); } finally { g_criticalSection.Leave(); }
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(); }
        return __obj__;
        }
        
    
    /// <summary>
    /// Builds every string buffer, signal and parameter object, enters each into its list under its
    /// pin constant, and then attaches the input handlers. CONNECT is the only input given both
    /// push and release handlers.
    /// </summary>
    public override void LogosSplusInitialize()
    {
        SocketInfo __socketinfo__ = new SocketInfo( 1, this );
        InitialParametersClass.ResolveHostName = __socketinfo__.ResolveHostName;
        _SplusNVRAM = new SplusNVRAM( this );
        
        // ADDR and DYNAMIC_IP_ADDRESS share a capacity of 16, so a dynamic address fits into ADDR
        // at full length.
        ADDR  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 16, this );
        // The six CURRENT_* buffers hold 255 characters each.
        CURRENT_MODEL  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 255, this );
        CURRENT_DEVICE_NAME  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 255, this );
        CURRENT_MAC  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 255, this );
        CURRENT_WEBVERSION  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 255, this );
        CURRENT_FIRMWARE  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 255, this );
        CURRENT_INPUT_RESOLUTION  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 255, this );
        
        // Each input is created with its pin constant and stored in its list under that same
        // constant, so the constant, not the order of these lines, decides which pin it is.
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
        
        HDMI1 = new Crestron.Logos.SplusObjects.DigitalInput( HDMI1__DigitalInput__, this );
        m_DigitalInputList.Add( HDMI1__DigitalInput__, HDMI1 );
        
        HDMI2 = new Crestron.Logos.SplusObjects.DigitalInput( HDMI2__DigitalInput__, this );
        m_DigitalInputList.Add( HDMI2__DigitalInput__, HDMI2 );
        
        AUTO = new Crestron.Logos.SplusObjects.DigitalInput( AUTO__DigitalInput__, this );
        m_DigitalInputList.Add( AUTO__DigitalInput__, AUTO );
        
        HDMI_AUDIO_ON = new Crestron.Logos.SplusObjects.DigitalInput( HDMI_AUDIO_ON__DigitalInput__, this );
        m_DigitalInputList.Add( HDMI_AUDIO_ON__DigitalInput__, HDMI_AUDIO_ON );
        
        HDMI_AUDIO_OFF = new Crestron.Logos.SplusObjects.DigitalInput( HDMI_AUDIO_OFF__DigitalInput__, this );
        m_DigitalInputList.Add( HDMI_AUDIO_OFF__DigitalInput__, HDMI_AUDIO_OFF );
        
        KVM_ENABLE = new Crestron.Logos.SplusObjects.DigitalInput( KVM_ENABLE__DigitalInput__, this );
        m_DigitalInputList.Add( KVM_ENABLE__DigitalInput__, KVM_ENABLE );
        
        KVM_DISABLE = new Crestron.Logos.SplusObjects.DigitalInput( KVM_DISABLE__DigitalInput__, this );
        m_DigitalInputList.Add( KVM_DISABLE__DigitalInput__, KVM_DISABLE );
        
        USB_ENABLE = new Crestron.Logos.SplusObjects.DigitalInput( USB_ENABLE__DigitalInput__, this );
        m_DigitalInputList.Add( USB_ENABLE__DigitalInput__, USB_ENABLE );
        
        USB_DISABLE = new Crestron.Logos.SplusObjects.DigitalInput( USB_DISABLE__DigitalInput__, this );
        m_DigitalInputList.Add( USB_DISABLE__DigitalInput__, USB_DISABLE );
        
        REBOOT = new Crestron.Logos.SplusObjects.DigitalInput( REBOOT__DigitalInput__, this );
        m_DigitalInputList.Add( REBOOT__DigitalInput__, REBOOT );
        
        // Digital outputs follow the same pattern, numbered 0 to 12 with CONNECTED first.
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
        
        HDMI1_FB = new Crestron.Logos.SplusObjects.DigitalOutput( HDMI1_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( HDMI1_FB__DigitalOutput__, HDMI1_FB );
        
        HDMI2_FB = new Crestron.Logos.SplusObjects.DigitalOutput( HDMI2_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( HDMI2_FB__DigitalOutput__, HDMI2_FB );
        
        AUTO_FB = new Crestron.Logos.SplusObjects.DigitalOutput( AUTO_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( AUTO_FB__DigitalOutput__, AUTO_FB );
        
        HDMI_AUDIO_FB = new Crestron.Logos.SplusObjects.DigitalOutput( HDMI_AUDIO_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( HDMI_AUDIO_FB__DigitalOutput__, HDMI_AUDIO_FB );
        
        HDMI1_CONNECTION_FB = new Crestron.Logos.SplusObjects.DigitalOutput( HDMI1_CONNECTION_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( HDMI1_CONNECTION_FB__DigitalOutput__, HDMI1_CONNECTION_FB );
        
        HDMI2_CONNECTION_FB = new Crestron.Logos.SplusObjects.DigitalOutput( HDMI2_CONNECTION_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( HDMI2_CONNECTION_FB__DigitalOutput__, HDMI2_CONNECTION_FB );
        
        KVM_ENABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( KVM_ENABLE_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( KVM_ENABLE_FB__DigitalOutput__, KVM_ENABLE_FB );
        
        USB_ENABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( USB_ENABLE_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( USB_ENABLE_FB__DigitalOutput__, USB_ENABLE_FB );
        
        // Analog and serial inputs share one index sequence: PLAYLIST is 0, CUSTOMCOMMAND 1 and
        // DYNAMIC_IP_ADDRESS 2.
        PLAYLIST = new Crestron.Logos.SplusObjects.AnalogInput( PLAYLIST__AnalogSerialInput__, this );
        m_AnalogInputList.Add( PLAYLIST__AnalogSerialInput__, PLAYLIST );
        
        // Analog and serial outputs share one index sequence from 0 to 7, analogs first.
        OUTPUT_STREAM_FB = new Crestron.Logos.SplusObjects.AnalogOutput( OUTPUT_STREAM_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( OUTPUT_STREAM_FB__AnalogSerialOutput__, OUTPUT_STREAM_FB );
        
        PLAYLIST_FB = new Crestron.Logos.SplusObjects.AnalogOutput( PLAYLIST_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( PLAYLIST_FB__AnalogSerialOutput__, PLAYLIST_FB );
        
        // The numbers 255 and 16 set the longest value each serial input holds.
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
        
        // The three parameters use indexes 10 to 12, separate from the signal numbering.
        POLLTIME = new UShortParameter( POLLTIME__Parameter__, this );
        m_ParameterList.Add( POLLTIME__Parameter__, POLLTIME );
        
        PORT = new UShortParameter( PORT__Parameter__, this );
        m_ParameterList.Add( PORT__Parameter__, PORT );
        
        IP_ADDRESS = new StringParameter( IP_ADDRESS__Parameter__, this );
        m_ParameterList.Add( IP_ADDRESS__Parameter__, IP_ADDRESS );
        
        
        // The wait delegate is created here, before FunctionMain needs it for CreateWait.
        __SPLS_TMPVAR__WAITLABEL_1___Callback = new WaitFunction( __SPLS_TMPVAR__WAITLABEL_1___CallbackFn );
        // Handlers are attached only after every signal object exists, so a handler never reads a
        // field that has not been built.
        CONNECT.OnDigitalPush.Add( new InputChangeHandlerWrapper( CONNECT_OnPush_0, false ) );
        // No other digital input has a release handler, so their falling edges do nothing.
        CONNECT.OnDigitalRelease.Add( new InputChangeHandlerWrapper( CONNECT_OnRelease_1, false ) );
        PLAY_LIVE.OnDigitalPush.Add( new InputChangeHandlerWrapper( PLAY_LIVE_OnPush_2, false ) );
        PLAY_LOCAL.OnDigitalPush.Add( new InputChangeHandlerWrapper( PLAY_LOCAL_OnPush_3, false ) );
        PLAY_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( PLAY_OFF_OnPush_4, false ) );
        MUTE_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( MUTE_ON_OnPush_5, false ) );
        MUTE_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( MUTE_OFF_OnPush_6, false ) );
        VIDEO_MUTE_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( VIDEO_MUTE_ON_OnPush_7, false ) );
        VIDEO_MUTE_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( VIDEO_MUTE_OFF_OnPush_8, false ) );
        HDMI1.OnDigitalPush.Add( new InputChangeHandlerWrapper( HDMI1_OnPush_9, false ) );
        HDMI2.OnDigitalPush.Add( new InputChangeHandlerWrapper( HDMI2_OnPush_10, false ) );
        AUTO.OnDigitalPush.Add( new InputChangeHandlerWrapper( AUTO_OnPush_11, false ) );
        HDMI_AUDIO_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( HDMI_AUDIO_ON_OnPush_12, false ) );
        HDMI_AUDIO_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( HDMI_AUDIO_OFF_OnPush_13, false ) );
        KVM_ENABLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( KVM_ENABLE_OnPush_14, false ) );
        KVM_DISABLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( KVM_DISABLE_OnPush_15, false ) );
        USB_ENABLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( USB_ENABLE_OnPush_16, false ) );
        USB_DISABLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( USB_DISABLE_OnPush_17, false ) );
        REBOOT.OnDigitalPush.Add( new InputChangeHandlerWrapper( REBOOT_OnPush_18, false ) );
        // PLAYLIST and the two serial inputs use change handlers, so they act on each new value
        // rather than on an edge.
        PLAYLIST.OnAnalogChange.Add( new InputChangeHandlerWrapper( PLAYLIST_OnChange_19, false ) );
        CUSTOMCOMMAND.OnSerialChange.Add( new InputChangeHandlerWrapper( CUSTOMCOMMAND_OnChange_20, false ) );
        DYNAMIC_IP_ADDRESS.OnSerialChange.Add( new InputChangeHandlerWrapper( DYNAMIC_IP_ADDRESS_OnChange_21, false ) );
        _SplusNVRAM.PopulateCustomAttributeList( true );
        
        // The empty NVRAM structure is handed to the base class.
        NVRAM = _SplusNVRAM;
        
    }
    
    /// <summary>
    /// This is the only place ENCODER is assigned; INIT, the CONNECT release and every command
    /// handler use the object created here.
    /// </summary>
    public override void LogosSimplSharpInitialize()
    {
        
        ENCODER = new SyteMex.PELSABEX_Device();
        
    }
    
    /// <summary>
    /// Setup happens in the initialize overrides and FunctionMain; the constructor only passes the
    /// instance name, reference ID and string encoding to the base class.
    /// </summary>
    public UserModuleClass_SYTEMEX_N2600S_ENCODER ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
    
    
    
    
    /// <summary>
    /// Pin indexes: digital inputs run from 0 to 17 and digital outputs from 0 to 12. Analog and
    /// serial signals share one numbering per direction.
    /// </summary>
    const uint CONNECT__DigitalInput__ = 0;
    const uint PLAY_LIVE__DigitalInput__ = 1;
    const uint PLAY_LOCAL__DigitalInput__ = 2;
    const uint PLAY_OFF__DigitalInput__ = 3;
    const uint MUTE_ON__DigitalInput__ = 4;
    const uint MUTE_OFF__DigitalInput__ = 5;
    const uint VIDEO_MUTE_ON__DigitalInput__ = 6;
    const uint VIDEO_MUTE_OFF__DigitalInput__ = 7;
    const uint HDMI1__DigitalInput__ = 8;
    const uint HDMI2__DigitalInput__ = 9;
    const uint AUTO__DigitalInput__ = 10;
    const uint HDMI_AUDIO_ON__DigitalInput__ = 11;
    const uint HDMI_AUDIO_OFF__DigitalInput__ = 12;
    const uint KVM_ENABLE__DigitalInput__ = 13;
    const uint KVM_DISABLE__DigitalInput__ = 14;
    const uint USB_ENABLE__DigitalInput__ = 15;
    const uint USB_DISABLE__DigitalInput__ = 16;
    const uint REBOOT__DigitalInput__ = 17;
    /// <summary>
    /// The analog input is numbered 0, ahead of the two serial inputs, in the shared input
    /// sequence.
    /// </summary>
    const uint PLAYLIST__AnalogSerialInput__ = 0;
    const uint CUSTOMCOMMAND__AnalogSerialInput__ = 1;
    const uint DYNAMIC_IP_ADDRESS__AnalogSerialInput__ = 2;
    const uint CONNECTED__DigitalOutput__ = 0;
    const uint PLAY_LIVE_FB__DigitalOutput__ = 1;
    const uint PLAY_LOCAL_FB__DigitalOutput__ = 2;
    const uint MUTE_FB__DigitalOutput__ = 3;
    const uint VIDEO_MUTE_FB__DigitalOutput__ = 4;
    const uint HDMI1_FB__DigitalOutput__ = 5;
    const uint HDMI2_FB__DigitalOutput__ = 6;
    const uint AUTO_FB__DigitalOutput__ = 7;
    const uint HDMI_AUDIO_FB__DigitalOutput__ = 8;
    const uint HDMI1_CONNECTION_FB__DigitalOutput__ = 9;
    const uint HDMI2_CONNECTION_FB__DigitalOutput__ = 10;
    const uint KVM_ENABLE_FB__DigitalOutput__ = 11;
    const uint USB_ENABLE_FB__DigitalOutput__ = 12;
    /// <summary>
    /// The two analog outputs take 0 and 1, and the six serial outputs follow from 2 to 7.
    /// </summary>
    const uint OUTPUT_STREAM_FB__AnalogSerialOutput__ = 0;
    const uint PLAYLIST_FB__AnalogSerialOutput__ = 1;
    const uint MODEL__AnalogSerialOutput__ = 2;
    const uint DEVICE_NAME__AnalogSerialOutput__ = 3;
    const uint MAC_ADDR__AnalogSerialOutput__ = 4;
    const uint WEB_VERSION__AnalogSerialOutput__ = 5;
    const uint FIRMWARE__AnalogSerialOutput__ = 6;
    const uint INPUT_RESOLUTION__AnalogSerialOutput__ = 7;
    /// <summary>
    /// Parameters are numbered from 10; these match the indexes used in LogosSplusInitialize.
    /// </summary>
    const uint POLLTIME__Parameter__ = 10;
    const uint PORT__Parameter__ = 11;
    const uint IP_ADDRESS__Parameter__ = 12;
    
    /// <summary>
    /// This NVRAM structure declares no members, so the module stores no values in it.
    /// </summary>
    [SplusStructAttribute(-1, true, false)]
    public class SplusNVRAM : SplusStructureBase
    {
    
        public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
        
        
    }
    
    #endregion FUNCTIONS
    
    /// <summary>
    /// Wraps CEvent so that Reset, Set and Wait report 1 or 0 instead of a bool. Wait takes a
    /// timeout in milliseconds; for example, Wait(500) returns 1 if the event is set within half a
    /// second, otherwise 0.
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
    /// Wraps CMutex so that WaitForMutex reports 1 or 0 instead of a bool. Close and ReleaseMutex
    /// pass straight through to the base class.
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
