/*
 * Turns the control program's digital, analog and serial inputs into text commands for one
 * networked video decoder, and turns that decoder's status reports back into feedback outputs.
 * Start-up order matters: LogosSplusInitialize builds every signal and binds its handler,
 * LogosSimplSharpInitialize creates DECODER, and FunctionMain copies IP_ADDRESS into ADDR, starts
 * the short wait that raises READY, then subscribes to the two PELSABEX_Device events. A
 * connection is opened through INIT only when CONNECT is pushed while READY is 1, and it is closed
 * when CONNECT is released. Each command handler makes one or two SendCommand calls and does not
 * touch any feedback output, apart from the CONNECTED reset on release. Feedback arrives through
 * ONDEVICECONNECTED and ONN2400DECODER, and each of these first compares the report's IP with
 * ADDR.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;
using SyteMex;
namespace UserModule_SYTEMEX_N2400_DECODER
{
    /// <summary>
    /// This is the S+ module for one decoder. Each push or value sent to an input becomes one text
    /// command to DECODER. Status reports from the shared PELSABEX_Device events are filtered by ADDR
    /// and mapped back to the feedback outputs.
    /// </summary>
    public class UserModuleClass_SYTEMEX_N2400_DECODER : SplusObject
    {
        /// <summary>
        /// Static, so every instance of this module class in the program shares this one lock.
        /// FunctionMain holds it around each += on the static PELSABEX_Device events, so modules
        /// that start together add their handlers one at a time.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        
        
        
        /// <summary>
        /// Indices of the 41 digital inputs, 0 through 40. Each value is passed to the DigitalInput
        /// constructor and also used as the key in m_DigitalInputList in LogosSplusInitialize, so
        /// the number decides which input signal drives which handler. Changing one of these
        /// without changing the module's signal list would make a push send the wrong command.
        /// </summary>
        private const uint CONNECT__DigitalInput__ = 0;
        private const uint PLAY_LIVE__DigitalInput__ = 1;
        private const uint PLAY_LOCAL__DigitalInput__ = 2;
        private const uint PLAY_OFF__DigitalInput__ = 3;
        private const uint MUTE_ON__DigitalInput__ = 4;
        private const uint MUTE_OFF__DigitalInput__ = 5;
        private const uint VIDEO_MUTE_ON__DigitalInput__ = 6;
        private const uint VIDEO_MUTE_OFF__DigitalInput__ = 7;
        private const uint DVI_ON__DigitalInput__ = 8;
        private const uint DVI_OFF__DigitalInput__ = 9;
        private const uint HDMI_AUDIO_ON__DigitalInput__ = 10;
        private const uint HDMI_AUDIO_OFF__DigitalInput__ = 11;
        private const uint SCALER_ON__DigitalInput__ = 12;
        private const uint SCALER_OFF__DigitalInput__ = 13;
        private const uint LOW_POWER_MODE_ON__DigitalInput__ = 14;
        private const uint LOW_POWER_MODE_OFF__DigitalInput__ = 15;
        private const uint AES67_ENABLE__DigitalInput__ = 16;
        private const uint AES67_DISABLE__DigitalInput__ = 17;
        private const uint PORT_1_ON__DigitalInput__ = 18;
        private const uint PORT_1_OFF__DigitalInput__ = 19;
        private const uint SETTINGS_LOCK_ON__DigitalInput__ = 20;
        private const uint SETTINGS_LOCK_OFF__DigitalInput__ = 21;
        private const uint FORCE_COPY_PROTECTION_ON__DigitalInput__ = 22;
        private const uint FORCE_COPY_PROTECTION_AUTO__DigitalInput__ = 23;
        private const uint VIDEO_OUT_AUTO__DigitalInput__ = 24;
        private const uint VIDEO_OUT_1080P24__DigitalInput__ = 25;
        private const uint VIDEO_OUT_1080P50__DigitalInput__ = 26;
        private const uint VIDEO_OUT_1080P60__DigitalInput__ = 27;
        private const uint VIDEO_OUT_1400X1050P60__DigitalInput__ = 28;
        private const uint VIDEO_OUT_1920X1200P60__DigitalInput__ = 29;
        private const uint VIDEO_OUT_2160P25__DigitalInput__ = 30;
        private const uint VIDEO_OUT_2160P30__DigitalInput__ = 31;
        private const uint VIDEO_OUT_2160P50__DigitalInput__ = 32;
        private const uint VIDEO_OUT_2160P60__DigitalInput__ = 33;
        private const uint VIDEO_OUT_2560X1440P60__DigitalInput__ = 34;
        private const uint VIDEO_OUT_2560X1600P60__DigitalInput__ = 35;
        private const uint VIDEO_OUT_720P50__DigitalInput__ = 36;
        private const uint VIDEO_OUT_720P60__DigitalInput__ = 37;
        private const uint VIDEO_OUT_1440X900P60__DigitalInput__ = 38;
        private const uint VIDEO_OUT_1366X768P60__DigitalInput__ = 39;
        private const uint REBOOT__DigitalInput__ = 40;
        /// <summary>
        /// Analog and string inputs share one index range. The six analog inputs take 0 to 5, and
        /// the three string inputs go on at 6 to 8 instead of starting again at 0, so no two
        /// constants in this group are the same.
        /// </summary>
        private const uint SET_STREAM__AnalogSerialInput__ = 0;
        private const uint SET_AUDIO__AnalogSerialInput__ = 1;
        private const uint PLAYLIST__AnalogSerialInput__ = 2;
        private const uint LINE_OUT_L__AnalogSerialInput__ = 3;
        private const uint LINE_OUT_R__AnalogSerialInput__ = 4;
        private const uint AES67_MUTLICAST_PORT__AnalogSerialInput__ = 5;
        private const uint AES67_MUTLICAST_IP__AnalogSerialInput__ = 6;
        private const uint CUSTOMCOMMAND__AnalogSerialInput__ = 7;
        private const uint DYNAMIC_IP_ADDRESS__AnalogSerialInput__ = 8;
        /// <summary>
        /// Indices of the 30 digital feedback outputs, 0 to 29. There are fewer outputs than
        /// digital inputs because each on/off pair of inputs has a single feedback output, and
        /// CONNECT, PLAY_OFF and REBOOT have none of their own.
        /// </summary>
        private const uint CONNECTED__DigitalOutput__ = 0;
        private const uint PLAY_LIVE_FB__DigitalOutput__ = 1;
        private const uint PLAY_LOCAL_FB__DigitalOutput__ = 2;
        private const uint MUTE_FB__DigitalOutput__ = 3;
        private const uint VIDEO_MUTE_FB__DigitalOutput__ = 4;
        private const uint DVI_FB__DigitalOutput__ = 5;
        private const uint HDMI_AUDIO_FB__DigitalOutput__ = 6;
        private const uint SCALER_FB__DigitalOutput__ = 7;
        private const uint LOW_POWER_MODE_FB__DigitalOutput__ = 8;
        private const uint AES67_ENABLE_FB__DigitalOutput__ = 9;
        private const uint PORT_1_FB__DigitalOutput__ = 10;
        private const uint SETTINGS_LOCK_FB__DigitalOutput__ = 11;
        private const uint FORCE_COPY_PROTECTION_ON_FB__DigitalOutput__ = 12;
        private const uint FORCE_COPY_PROTECTION_AUTO_FB__DigitalOutput__ = 13;
        private const uint VIDEO_OUT_AUTO_FB__DigitalOutput__ = 14;
        private const uint VIDEO_OUT_1080P24_FB__DigitalOutput__ = 15;
        private const uint VIDEO_OUT_1080P50_FB__DigitalOutput__ = 16;
        private const uint VIDEO_OUT_1080P60_FB__DigitalOutput__ = 17;
        private const uint VIDEO_OUT_1400X1050P60_FB__DigitalOutput__ = 18;
        private const uint VIDEO_OUT_1920X1200P60_FB__DigitalOutput__ = 19;
        private const uint VIDEO_OUT_2160P25_FB__DigitalOutput__ = 20;
        private const uint VIDEO_OUT_2160P30_FB__DigitalOutput__ = 21;
        private const uint VIDEO_OUT_2160P50_FB__DigitalOutput__ = 22;
        private const uint VIDEO_OUT_2160P60_FB__DigitalOutput__ = 23;
        private const uint VIDEO_OUT_2560X1440P60_FB__DigitalOutput__ = 24;
        private const uint VIDEO_OUT_2560X1600P60_FB__DigitalOutput__ = 25;
        private const uint VIDEO_OUT_720P50_FB__DigitalOutput__ = 26;
        private const uint VIDEO_OUT_720P60_FB__DigitalOutput__ = 27;
        private const uint VIDEO_OUT_1440X900P60_FB__DigitalOutput__ = 28;
        private const uint VIDEO_OUT_1366X768P60_FB__DigitalOutput__ = 29;
        /// <summary>
        /// Analog outputs take 0 to 7, and the string outputs go on in the same range at 8 to 13,
        /// following the same scheme as the inputs.
        /// </summary>
        private const uint OUTPUT_STREAM_FB__AnalogSerialOutput__ = 0;
        private const uint AUDIO_STREAM_FB__AnalogSerialOutput__ = 1;
        private const uint PLAYLIST_FB__AnalogSerialOutput__ = 2;
        private const uint AUDIO_SAMPLE_RATE__AnalogSerialOutput__ = 3;
        private const uint LINE_OUT_L_FB__AnalogSerialOutput__ = 4;
        private const uint LINE_OUT_R_FB__AnalogSerialOutput__ = 5;
        private const uint FAN_SPEED__AnalogSerialOutput__ = 6;
        private const uint TEMPERATURE__AnalogSerialOutput__ = 7;
        private const uint MODEL__AnalogSerialOutput__ = 8;
        private const uint DEVICE_NAME__AnalogSerialOutput__ = 9;
        private const uint MAC_ADDR__AnalogSerialOutput__ = 10;
        private const uint WEB_VERSION__AnalogSerialOutput__ = 11;
        private const uint FIRMWARE__AnalogSerialOutput__ = 12;
        private const uint INPUT_RESOLUTION__AnalogSerialOutput__ = 13;
        /// <summary>
        /// Keys for m_ParameterList. INIT reads POLLTIME and PORT at connect time, and FunctionMain
        /// reads IP_ADDRESS once at start-up.
        /// </summary>
        private const uint POLLTIME__Parameter__ = 10;
        private const uint PORT__Parameter__ = 11;
        private const uint IP_ADDRESS__Parameter__ = 12;
        /// <summary>
        /// Every digital input is created in LogosSplusInitialize and given a push handler there.
        /// CONNECT is the only one that also has a release handler.
        /// </summary>
        private Crestron.Logos.SplusObjects.DigitalInput CONNECT;
        private Crestron.Logos.SplusObjects.DigitalInput PLAY_LIVE;
        private Crestron.Logos.SplusObjects.DigitalInput PLAY_LOCAL;
        private Crestron.Logos.SplusObjects.DigitalInput PLAY_OFF;
        private Crestron.Logos.SplusObjects.DigitalInput MUTE_ON;
        private Crestron.Logos.SplusObjects.DigitalInput MUTE_OFF;
        private Crestron.Logos.SplusObjects.DigitalInput VIDEO_MUTE_ON;
        private Crestron.Logos.SplusObjects.DigitalInput VIDEO_MUTE_OFF;
        private Crestron.Logos.SplusObjects.DigitalInput DVI_ON;
        private Crestron.Logos.SplusObjects.DigitalInput DVI_OFF;
        private Crestron.Logos.SplusObjects.DigitalInput HDMI_AUDIO_ON;
        private Crestron.Logos.SplusObjects.DigitalInput HDMI_AUDIO_OFF;
        private Crestron.Logos.SplusObjects.DigitalInput SCALER_ON;
        private Crestron.Logos.SplusObjects.DigitalInput SCALER_OFF;
        private Crestron.Logos.SplusObjects.DigitalInput LOW_POWER_MODE_ON;
        private Crestron.Logos.SplusObjects.DigitalInput LOW_POWER_MODE_OFF;
        private Crestron.Logos.SplusObjects.DigitalInput AES67_ENABLE;
        private Crestron.Logos.SplusObjects.DigitalInput AES67_DISABLE;
        private Crestron.Logos.SplusObjects.DigitalInput PORT_1_ON;
        private Crestron.Logos.SplusObjects.DigitalInput PORT_1_OFF;
        private Crestron.Logos.SplusObjects.DigitalInput SETTINGS_LOCK_ON;
        private Crestron.Logos.SplusObjects.DigitalInput SETTINGS_LOCK_OFF;
        private Crestron.Logos.SplusObjects.DigitalInput FORCE_COPY_PROTECTION_ON;
        private Crestron.Logos.SplusObjects.DigitalInput FORCE_COPY_PROTECTION_AUTO;
        private Crestron.Logos.SplusObjects.DigitalInput VIDEO_OUT_AUTO;
        private Crestron.Logos.SplusObjects.DigitalInput VIDEO_OUT_1080P24;
        private Crestron.Logos.SplusObjects.DigitalInput VIDEO_OUT_1080P50;
        private Crestron.Logos.SplusObjects.DigitalInput VIDEO_OUT_1080P60;
        private Crestron.Logos.SplusObjects.DigitalInput VIDEO_OUT_1400X1050P60;
        private Crestron.Logos.SplusObjects.DigitalInput VIDEO_OUT_1920X1200P60;
        private Crestron.Logos.SplusObjects.DigitalInput VIDEO_OUT_2160P25;
        private Crestron.Logos.SplusObjects.DigitalInput VIDEO_OUT_2160P30;
        private Crestron.Logos.SplusObjects.DigitalInput VIDEO_OUT_2160P50;
        private Crestron.Logos.SplusObjects.DigitalInput VIDEO_OUT_2160P60;
        private Crestron.Logos.SplusObjects.DigitalInput VIDEO_OUT_2560X1440P60;
        private Crestron.Logos.SplusObjects.DigitalInput VIDEO_OUT_2560X1600P60;
        private Crestron.Logos.SplusObjects.DigitalInput VIDEO_OUT_720P50;
        private Crestron.Logos.SplusObjects.DigitalInput VIDEO_OUT_720P60;
        private Crestron.Logos.SplusObjects.DigitalInput VIDEO_OUT_1440X900P60;
        private Crestron.Logos.SplusObjects.DigitalInput VIDEO_OUT_1366X768P60;
        private Crestron.Logos.SplusObjects.DigitalInput REBOOT;
        /// <summary>
        /// Analog inputs. Five of them send a command when their value changes.
        /// AES67_MUTLICAST_PORT has no handler of its own; its value is read only when
        /// AES67_MUTLICAST_IP changes.
        /// </summary>
        private Crestron.Logos.SplusObjects.AnalogInput SET_STREAM;
        private Crestron.Logos.SplusObjects.AnalogInput SET_AUDIO;
        private Crestron.Logos.SplusObjects.AnalogInput PLAYLIST;
        private Crestron.Logos.SplusObjects.AnalogInput LINE_OUT_L;
        private Crestron.Logos.SplusObjects.AnalogInput LINE_OUT_R;
        private Crestron.Logos.SplusObjects.AnalogInput AES67_MUTLICAST_PORT;
        /// <summary>
        /// String inputs, created with capacities of 255, 255 and 16 in LogosSplusInitialize. The
        /// 16 for DYNAMIC_IP_ADDRESS matches the capacity of ADDR, which that input overwrites.
        /// </summary>
        private Crestron.Logos.SplusObjects.StringInput AES67_MUTLICAST_IP;
        private Crestron.Logos.SplusObjects.StringInput CUSTOMCOMMAND;
        private Crestron.Logos.SplusObjects.StringInput DYNAMIC_IP_ADDRESS;
        /// <summary>
        /// Digital feedback outputs. ONN2400DECODER writes every one of them except CONNECTED,
        /// which ONDEVICECONNECTED sets and CONNECT_OnRelease_1 clears.
        /// </summary>
        private Crestron.Logos.SplusObjects.DigitalOutput CONNECTED;
        private Crestron.Logos.SplusObjects.DigitalOutput PLAY_LIVE_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput PLAY_LOCAL_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput MUTE_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput VIDEO_MUTE_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput DVI_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput HDMI_AUDIO_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput SCALER_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput LOW_POWER_MODE_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput AES67_ENABLE_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput PORT_1_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput SETTINGS_LOCK_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput FORCE_COPY_PROTECTION_ON_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput FORCE_COPY_PROTECTION_AUTO_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput VIDEO_OUT_AUTO_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput VIDEO_OUT_1080P24_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput VIDEO_OUT_1080P50_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput VIDEO_OUT_1080P60_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput VIDEO_OUT_1400X1050P60_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput VIDEO_OUT_1920X1200P60_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput VIDEO_OUT_2160P25_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput VIDEO_OUT_2160P30_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput VIDEO_OUT_2160P50_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput VIDEO_OUT_2160P60_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput VIDEO_OUT_2560X1440P60_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput VIDEO_OUT_2560X1600P60_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput VIDEO_OUT_720P50_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput VIDEO_OUT_720P60_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput VIDEO_OUT_1440X900P60_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput VIDEO_OUT_1366X768P60_FB;
        /// <summary>
        /// Analog feedback outputs. The values come from numeric fields of the decoder report and
        /// are cast to ushort when they are written.
        /// </summary>
        private Crestron.Logos.SplusObjects.AnalogOutput OUTPUT_STREAM_FB;
        private Crestron.Logos.SplusObjects.AnalogOutput AUDIO_STREAM_FB;
        private Crestron.Logos.SplusObjects.AnalogOutput PLAYLIST_FB;
        private Crestron.Logos.SplusObjects.AnalogOutput AUDIO_SAMPLE_RATE;
        private Crestron.Logos.SplusObjects.AnalogOutput LINE_OUT_L_FB;
        private Crestron.Logos.SplusObjects.AnalogOutput LINE_OUT_R_FB;
        private Crestron.Logos.SplusObjects.AnalogOutput FAN_SPEED;
        private Crestron.Logos.SplusObjects.AnalogOutput TEMPERATURE;
        /// <summary>
        /// String feedback outputs. Each is written from its CURRENT_* cache below, and only when
        /// the reported text differs from the cached text.
        /// </summary>
        private Crestron.Logos.SplusObjects.StringOutput MODEL;
        private Crestron.Logos.SplusObjects.StringOutput DEVICE_NAME;
        private Crestron.Logos.SplusObjects.StringOutput MAC_ADDR;
        private Crestron.Logos.SplusObjects.StringOutput WEB_VERSION;
        private Crestron.Logos.SplusObjects.StringOutput FIRMWARE;
        private Crestron.Logos.SplusObjects.StringOutput INPUT_RESOLUTION;
        /// <summary>
        /// The device object this instance sends through. It is created per instance in
        /// LogosSimplSharpInitialize and opened by INIT. Status comes back through static events
        /// that every instance receives, which is why the handlers filter on ADDR.
        /// </summary>
        private SyteMex.PELSABEX_Device DECODER;
        /// <summary>
        /// The address this instance connects to and filters reports by. Its capacity of 16
        /// characters holds a dotted IPv4 address of up to 15 characters, such as 255.255.255.255.
        /// FunctionMain fills it from IP_ADDRESS, DYNAMIC_IP_ADDRESS overwrites it at run time, and
        /// INIT, ONDEVICECONNECTED and ONN2400DECODER read it.
        /// </summary>
        private Crestron.Logos.SplusObjects.CrestronString ADDR;
        /// <summary>
        /// Each cache, 255 characters long, holds the last text written to its matching string
        /// output. ONN2400DECODER compares new reports with these caches, so an unchanged model,
        /// name, MAC, web version, firmware or input resolution does not cause an output update.
        /// </summary>
        private Crestron.Logos.SplusObjects.CrestronString CURRENT_MODEL;
        private Crestron.Logos.SplusObjects.CrestronString CURRENT_DEVICE_NAME;
        private Crestron.Logos.SplusObjects.CrestronString CURRENT_MAC;
        private Crestron.Logos.SplusObjects.CrestronString CURRENT_WEBVERSION;
        private Crestron.Logos.SplusObjects.CrestronString CURRENT_FIRMWARE;
        private Crestron.Logos.SplusObjects.CrestronString CURRENT_INPUT_RESOLUTION;
        /// <summary>
        /// Gate for CONNECT. It is 0 from construction and is set to 0 again in FunctionMain. The
        /// wait callback sets it to 1, and nothing in this class sets it back to 0 after that.
        /// </summary>
        private ushort READY = 0;
        /// <summary>
        /// Module parameters. POLLTIME and PORT are read each time INIT runs. IP_ADDRESS is copied
        /// into ADDR only once, in FunctionMain.
        /// </summary>
        private UShortParameter POLLTIME;
        private UShortParameter PORT;
        private StringParameter IP_ADDRESS;
        /// <summary>
        /// Delegate for the start-up wait. It is built in LogosSplusInitialize and passed to
        /// CreateWait in FunctionMain, so it must exist before FunctionMain runs.
        /// </summary>
        private Crestron.Logos.SplusObjects.SplusObject.WaitFunction __SPLS_TMPVAR__WAITLABEL_1___Callback;
        /// <summary>
        /// Holds no members. LogosSplusInitialize creates it and hands it to the base NVRAM
        /// property.
        /// </summary>
        private SplusNVRAM _SplusNVRAM;
        /// <summary>
        /// Opens the device connection using whatever ADDR, PORT and POLLTIME hold at the moment of
        /// the call, so a DYNAMIC_IP_ADDRESS change followed by a new CONNECT push connects to the
        /// new address. CONNECT_OnPush_0 is the only caller, and it calls INIT only once READY is
        /// 1.
        /// </summary>
        private void INIT ( SplusExecutionContext __context__ ) 
            { 
            
            __context__.SourceCodeLine = 143;
            // PORT is cast to int for the {1:d} format. A port value of 23, for example, shows up
            // in the trace as ADDR followed by ":23".
            Trace( "Attempting to connect to CALLABEX encoder at {0}:{1:d}", ADDR , (int)( PORT  .Value )) ;
            __context__.SourceCodeLine = 144;
            // ADDR is passed as a .NET string, and PORT and POLLTIME as ushort values copied at
            // call time. Changing those parameters later therefore has no effect on DECODER until
            // INIT runs again.
            DECODER . Init ( ADDR .ToString() , (ushort)( PORT  .Value ) , (ushort)( POLLTIME  .Value ), (ushort) ( 0 ) , (ushort)( 0 ) ) ; 
            
            }
            
        /// <summary>
        /// Sends a message to GenerateUserNotice and to Trace, each behind its own constant test,
        /// so the message reaches an output only when that test's constant is nonzero. The stream
        /// range checks and the model report call it. The PLAYLIST and AES67 checks call Trace
        /// directly and bypass it.
        /// </summary>
        void LOG ( SplusExecutionContext __context__, CrestronString MSG ) 
            { 
            __context__.SourceCodeLine = 149;
            if ( Functions.TestForTrue  ( ( 0)  ) ) 
                {
                __context__.SourceCodeLine = 149;
                // The message is passed as an argument to a fixed "{0}" format, so braces inside
                // MSG are printed as text and not read as format items.
                GenerateUserNotice ( "{0}" , MSG) ; 
                }
            
            __context__.SourceCodeLine = 150;
            if ( Functions.TestForTrue  ( ( 0)  ) ) 
                {
                __context__.SourceCodeLine = 150;
                // Uses the same "{0}" pattern as the notice above, for the same reason.
                Trace( "{0}" , MSG ) ; 
                }
            
            
            }
            
        /// <summary>
        /// Connect request. A push that arrives before READY is 1 is dropped, not queued. In that
        /// case CONNECT has to be released and pushed again after the start-up wait for INIT to
        /// run.
        /// </summary>
        object CONNECT_OnPush_0 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                // Every input handler in this class starts by getting its execution context from
                // the event arguments. Every one passes exceptions to ObjectCatchHandler and calls
                // ObjectFinallyHandler in finally, and that finally also runs on an early return.
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 158;
                // BoolToInt turns the comparison into 1 or 0 and TestForTrue tests it for nonzero.
                // The pair is just READY == 1, and the same pattern wraps every condition in this
                // class.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( READY == 1 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 158;
                    INIT (  __context__  ) ; 
                    }
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            // Handlers bound through InputChangeHandlerWrapper return an object. Every one in this
            // class returns the module itself.
            return this;
            }
            
        /// <summary>
        /// Disconnect on release. Stop is called whether or not INIT ever ran, because READY is not
        /// checked here.
        /// </summary>
        object CONNECT_OnRelease_1 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 163;
                DECODER . Stop ( ) ; 
                __context__.SourceCodeLine = 164;
                // CONNECTED is cleared here at once rather than waiting for a DeviceConnected
                // report. A later report for ADDR with Connected set can raise it again.
                CONNECTED  .Value = (ushort) ( 0 ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            }
            
        /// <summary>
        /// Only the push edge of PLAY_LIVE is bound, so holding or releasing the input sends
        /// nothing more. PLAY_LIVE_FB changes only when a report for ADDR carries a new PlayLive
        /// value.
        /// </summary>
        object PLAY_LIVE_OnPush_2 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 169;
                // This is sent as is, with no check of the connection state. Whether it is sent
                // while disconnected depends on PELSABEX_Device.
                DECODER . SendCommand ( "live" ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            }
            
        /// <summary>
        /// Always asks for local playback of playlist 1. Any other playlist number, from 0 to 7,
        /// has to go through the PLAYLIST analog input, which builds the same "local:" command with
        /// that number.
        /// </summary>
        object PLAY_LOCAL_OnPush_3 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 174;
                DECODER . SendCommand ( "local:1" ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            }
            
        /// <summary>
        /// Stops playback. No feedback is set here; PLAY_LIVE_FB and PLAY_LOCAL_FB follow the next
        /// report.
        /// </summary>
        object PLAY_OFF_OnPush_4 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 179;
                DECODER . SendCommand ( "off" ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            }
            
        /// <summary>
        /// Audio mute and unmute are two separate fixed commands, one per input, not a toggle.
        /// MUTE_FB is driven only by the Mute field of reports.
        /// </summary>
        object MUTE_ON_OnPush_5 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 184;
                DECODER . SendCommand ( "mute" ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            }
            
        /// <summary>
        /// Counterpart of MUTE_ON. Pushing both inputs sends both commands, in the order the pushes
        /// arrive.
        /// </summary>
        object MUTE_OFF_OnPush_6 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 189;
                DECODER . SendCommand ( "unmute" ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            }
            
        /// <summary>
        /// Video mute works like audio mute but with its own command words. VIDEO_MUTE_FB follows
        /// the VideoMute field of reports.
        /// </summary>
        object VIDEO_MUTE_ON_OnPush_7 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 194;
                DECODER . SendCommand ( "vmute" ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            }
            
        /// <summary>
        /// Sends the video unmute command; nothing local changes until a report arrives.
        /// </summary>
        object VIDEO_MUTE_OFF_OnPush_8 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 199;
                DECODER . SendCommand ( "vunmute" ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            }
            
        /// <summary>
        /// Turns on the DVI setting with a single bare command word, unlike the HDMI audio setting
        /// below, which uses the setSettings form.
        /// </summary>
        object DVI_ON_OnPush_9 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 205;
                DECODER . SendCommand ( "dviOn" ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            }
            
        /// <summary>
        /// Counterpart of DVI_ON. DVI_FB reflects the DVI_FB field of the next report for ADDR.
        /// </summary>
        object DVI_OFF_OnPush_10 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 211;
                DECODER . SendCommand ( "dviOff" ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            }
            
        /// <summary>
        /// Commands of the form setSettings:&lt;name&gt;:&lt;value&gt; set one named device
        /// setting. Here the setting is hdmiAudio and the value is on.
        /// </summary>
        object HDMI_AUDIO_ON_OnPush_11 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 216;
                DECODER . SendCommand ( "setSettings:hdmiAudio:on" ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            }
            
        /// <summary>
        /// Same setting as HDMI_AUDIO_ON with the value off. HDMI_AUDIO_FB follows the reported
        /// HDMI_Audio_FB field.
        /// </summary>
        object HDMI_AUDIO_OFF_OnPush_12 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 221;
                DECODER . SendCommand ( "setSettings:hdmiAudio:off" ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            }
            
        /// <summary>
        /// Enables the scaler with a single command word. SCALER_FB follows the Scaler_FB field of
        /// reports.
        /// </summary>
        object SCALER_ON_OnPush_13 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 226;
                DECODER . SendCommand ( "scalerenable" ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            }
            
        /// <summary>
        /// Disables the scaler. Only the word after "scaler" differs from SCALER_ON.
        /// </summary>
        object SCALER_OFF_OnPush_14 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 231;
                DECODER . SendCommand ( "scalerdisable" ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            }
            
        /// <summary>
        /// Sets the lowPowerMode setting to on in the setSettings form. LOW_POWER_MODE_FB follows
        /// Low_Power_Mode_FB in reports.
        /// </summary>
        object LOW_POWER_MODE_ON_OnPush_15 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 236;
                DECODER . SendCommand ( "setSettings:lowPowerMode:on" ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            }
            
        /// <summary>
        /// Sets lowPowerMode to off.
        /// </summary>
        object LOW_POWER_MODE_OFF_OnPush_16 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 241;
                DECODER . SendCommand ( "setSettings:lowPowerMode:off" ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            }
            
        /// <summary>
        /// Turns on the aes67Audio setting. This is separate from the multicast port and address,
        /// which are sent by AES67_MUTLICAST_IP_OnChange_47.
        /// </summary>
        object AES67_ENABLE_OnPush_17 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 246;
                DECODER . SendCommand ( "setSettings:aes67Audio:on" ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            }
            
        /// <summary>
        /// Turns off the aes67Audio setting. AES67_ENABLE_FB follows the AES67_Enable_FB field of
        /// reports.
        /// </summary>
        object AES67_DISABLE_OnPush_18 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 251;
                DECODER . SendCommand ( "setSettings:aes67Audio:off" ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            }
            
        /// <summary>
        /// The device setting is a shutdown flag, so its sense is inverted: turning port 1 on sends
        /// shutdownPort1:off, and PORT_1_OFF below sends shutdownPort1:on.
        /// </summary>
        object PORT_1_ON_OnPush_19 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 256;
                DECODER . SendCommand ( "setSettings:shutdownPort1:off" ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            }
            
        /// <summary>
        /// Turns port 1 off by setting shutdownPort1 to on. PORT_1_FB is copied from the report's
        /// Port_1_FB field as it is reported, with no change of sense.
        /// </summary>
        object PORT_1_OFF_OnPush_20 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 261;
                DECODER . SendCommand ( "setSettings:shutdownPort1:on" ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            }
            
        /// <summary>
        /// The settings lock uses a "settingslock:" command of its own, outside the setSettings
        /// form.
        /// </summary>
        object SETTINGS_LOCK_ON_OnPush_21 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 266;
                DECODER . SendCommand ( "settingslock:on" ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            }
            
        /// <summary>
        /// Releases the settings lock. SETTINGS_LOCK_FB follows Settings_Lock_FB in reports.
        /// </summary>
        object SETTINGS_LOCK_OFF_OnPush_22 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 271;
                DECODER . SendCommand ( "settingslock:off" ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            }
            
        object FORCE_COPY_PROTECTION_ON_OnPush_23 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 276;
                DECODER . SendCommand ( "" ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            }
            
        object FORCE_COPY_PROTECTION_AUTO_OnPush_24 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 281;
                DECODER . SendCommand ( "" ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            }
            
        /// <summary>
        /// Each of the 16 output-mode inputs, from VIDEO_OUT_AUTO down to VIDEO_OUT_1366X768P60,
        /// sends "modeset: " followed by a mode name. The space after the colon is part of the text
        /// passed to SendCommand.
        /// </summary>
        object VIDEO_OUT_AUTO_OnPush_25 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 286;
                DECODER . SendCommand ( "modeset: Auto" ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            }
            
        /// <summary>
        /// Asks for 1080p24 output. VIDEO_OUT_1080P24_FB is set from the report's
        /// Video_Out_1080p24_FB field, not from this push.
        /// </summary>
        object VIDEO_OUT_1080P24_OnPush_26 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 291;
                DECODER . SendCommand ( "modeset: 1080p24" ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            }
            
        /// <summary>
        /// Asks for 1080p50 output. The matching feedback is VIDEO_OUT_1080P50_FB.
        /// </summary>
        object VIDEO_OUT_1080P50_OnPush_27 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 296;
                DECODER . SendCommand ( "modeset: 1080p50" ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            }
            
        /// <summary>
        /// Asks for 1080p60 output. Only the mode name after the space differs from the other
        /// modeset handlers.
        /// </summary>
        object VIDEO_OUT_1080P60_OnPush_28 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 301;
                DECODER . SendCommand ( "modeset: 1080p60" ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            }
            
        /// <summary>
        /// Mode names that are not standard broadcast formats give width x height followed by p and
        /// the refresh rate, as in 1400x1050p60.
        /// </summary>
        object VIDEO_OUT_1400X1050P60_OnPush_29 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 306;
                DECODER . SendCommand ( "modeset: 1400x1050p60" ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            }
            
        /// <summary>
        /// Asks for 1920x1200 at 60. VIDEO_OUT_1920X1200P60_FB reports whether the device took it.
        /// </summary>
        object VIDEO_OUT_1920X1200P60_OnPush_30 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 311;
                DECODER . SendCommand ( "modeset: 1920x1200p60" ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            }
            
        /// <summary>
        /// The 2160p modes are named by line count and frame rate, like the 1080p and 720p ones.
        /// This handler asks for 25.
        /// </summary>
        object VIDEO_OUT_2160P25_OnPush_31 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 316;
                DECODER . SendCommand ( "modeset: 2160p25" ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            }
            
        /// <summary>
        /// Asks for 2160p30. Its feedback output is VIDEO_OUT_2160P30_FB.
        /// </summary>
        object VIDEO_OUT_2160P30_OnPush_32 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 321;
                DECODER . SendCommand ( "modeset: 2160p30" ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            }
            
        /// <summary>
        /// Asks for 2160p50.
        /// </summary>
        object VIDEO_OUT_2160P50_OnPush_33 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 326;
                DECODER . SendCommand ( "modeset: 2160p50" ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            }
            
        /// <summary>
        /// Asks for 2160p60, the last of the four 2160p rates.
        /// </summary>
        object VIDEO_OUT_2160P60_OnPush_34 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 331;
                DECODER . SendCommand ( "modeset: 2160p60" ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            }
            
        /// <summary>
        /// Asks for 2560x1440 at 60.
        /// </summary>
        object VIDEO_OUT_2560X1440P60_OnPush_35 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 336;
                DECODER . SendCommand ( "modeset: 2560x1440p60" ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            }
            
        /// <summary>
        /// Asks for 2560x1600 at 60. VIDEO_OUT_2560X1600P60_FB follows Video_Out_2560x1600p60_FB in
        /// reports.
        /// </summary>
        object VIDEO_OUT_2560X1600P60_OnPush_36 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 341;
                DECODER . SendCommand ( "modeset: 2560x1600p60" ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            }
            
        /// <summary>
        /// Asks for 720p50.
        /// </summary>
        object VIDEO_OUT_720P50_OnPush_37 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 346;
                DECODER . SendCommand ( "modeset: 720p50" ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            }
            
        /// <summary>
        /// Asks for 720p60.
        /// </summary>
        object VIDEO_OUT_720P60_OnPush_38 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 351;
                DECODER . SendCommand ( "modeset: 720p60" ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            }
            
        /// <summary>
        /// Asks for 1440x900 at 60.
        /// </summary>
        object VIDEO_OUT_1440X900P60_OnPush_39 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 356;
                DECODER . SendCommand ( "modeset: 1440x900p60" ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            }
            
        /// <summary>
        /// Asks for 1366x768 at 60, the last of the output-mode inputs.
        /// </summary>
        object VIDEO_OUT_1366X768P60_OnPush_40 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 361;
                DECODER . SendCommand ( "modeset: 1366x768p60" ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            }
            
        /// <summary>
        /// Sends a reboot request in the setSettings form. CONNECTED is not cleared here; it
        /// changes only when a DeviceConnected report for ADDR arrives or CONNECT is released.
        /// </summary>
        object REBOOT_OnPush_41 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 367;
                DECODER . SendCommand ( "setSettings:reboot:reboot" ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            }
            
        /// <summary>
        /// Switches the decoder to a stream number. The 16-character buffer holds the longest
        /// command that passes the check, "set:32767", which is 9 characters.
        /// </summary>
        object SET_STREAM_OnChange_42 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                CrestronString __SPLS_TMPVAR__SENDSTR__1;
                __SPLS_TMPVAR__SENDSTR__1  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 16, this ); 
                
                __context__.SourceCodeLine = 374;
                // UshortValue ranges from 0 to 65535, and this check accepts only 0 to 32767. A
                // value of 40000, for example, is passed to LOG and nothing is sent. A value of
                // 32767 goes through.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (SET_STREAM  .UshortValue > 32767)))  ) ) 
                    { 
                    __context__.SourceCodeLine = 376;
                    LOG (  __context__ , "Stream number can't exceed 32767, skipping") ; 
                    __context__.SourceCodeLine = 377;
                    // The early return still runs the finally block, so ObjectFinallyHandler is
                    // called on this path too.
                    return this;
                    }
                
                __context__.SourceCodeLine = 380;
                // The value is cast to int and formatted with {0:d}, so 12 becomes "set:12" with
                // no padding.
                MakeString ( __SPLS_TMPVAR__SENDSTR__1 , "set:{0:d}", (int)SET_STREAM  .UshortValue) ; 
                __context__.SourceCodeLine = 381;
                DECODER . SendCommand ( __SPLS_TMPVAR__SENDSTR__1 .ToString() ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            }
            
        /// <summary>
        /// Same range check and formatting as SET_STREAM, with the "seta:" prefix. For example, 7
        /// becomes "seta:7", and the longest accepted command, "seta:32767", is 10 characters.
        /// </summary>
        object SET_AUDIO_OnChange_43 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                CrestronString __SPLS_TMPVAR__SENDSTR__2;
                __SPLS_TMPVAR__SENDSTR__2  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 16, this ); 
                
                __context__.SourceCodeLine = 388;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (SET_AUDIO  .UshortValue > 32767)))  ) ) 
                    { 
                    __context__.SourceCodeLine = 390;
                    LOG (  __context__ , "Audio stream number can't exceed 32767, skipping") ; 
                    __context__.SourceCodeLine = 391;
                    return this;
                    }
                
                __context__.SourceCodeLine = 394;
                MakeString ( __SPLS_TMPVAR__SENDSTR__2 , "seta:{0:d}", (int)SET_AUDIO  .UshortValue) ; 
                __context__.SourceCodeLine = 395;
                DECODER . SendCommand ( __SPLS_TMPVAR__SENDSTR__2 .ToString() ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            }
            
        /// <summary>
        /// Picks a playlist for local playback. The 8-character buffer fits the longest accepted
        /// command, "local:7", which is 7 characters.
        /// </summary>
        object PLAYLIST_OnChange_44 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                CrestronString __SPLS_TMPVAR__SENDSTR__3;
                __SPLS_TMPVAR__SENDSTR__3  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 8, this ); 
                
                __context__.SourceCodeLine = 402;
                // Only 0 to 7 pass. A value of 8 or more is traced and dropped.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (PLAYLIST  .UshortValue > 7)))  ) ) 
                    { 
                    __context__.SourceCodeLine = 404;
                    // This goes straight to Trace, so its output does not depend on the constants
                    // in LOG.
                    Trace( "Playlist is out of range, must be between 0 and 7"
                     ) ; 
                    __context__.SourceCodeLine = 405;
                    return this;
                    }
                
                __context__.SourceCodeLine = 408;
                // A value of 3, for example, sends "local:3". PLAY_LOCAL_OnPush_3 always sends
                // "local:1".
                MakeString ( __SPLS_TMPVAR__SENDSTR__3 , "local:{0:d}", (int)PLAYLIST  .UshortValue) ; 
                __context__.SourceCodeLine = 409;
                DECODER . SendCommand ( __SPLS_TMPVAR__SENDSTR__3 .ToString() ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            }
            
        /// <summary>
        /// Sends the left line-out level with no range check, so the full 0 to 65535 range is
        /// formatted. The longest result, "lovolleft:65535", is 15 characters and fits the
        /// 16-character buffer.
        /// </summary>
        object LINE_OUT_L_OnChange_45 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                CrestronString __SPLS_TMPVAR__SENDSTR__4;
                __SPLS_TMPVAR__SENDSTR__4  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 16, this ); 
                
                __context__.SourceCodeLine = 416;
                MakeString ( __SPLS_TMPVAR__SENDSTR__4 , "lovolleft:{0:d}", (int)LINE_OUT_L  .UshortValue) ; 
                __context__.SourceCodeLine = 417;
                DECODER . SendCommand ( __SPLS_TMPVAR__SENDSTR__4 .ToString() ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            }
            
        /// <summary>
        /// Right-channel counterpart of LINE_OUT_L. Its longest result, "lovolright:65535", is
        /// exactly 16 characters, the full capacity of the buffer.
        /// </summary>
        object LINE_OUT_R_OnChange_46 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                CrestronString __SPLS_TMPVAR__SENDSTR__5;
                __SPLS_TMPVAR__SENDSTR__5  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 16, this ); 
                
                __context__.SourceCodeLine = 424;
                MakeString ( __SPLS_TMPVAR__SENDSTR__5 , "lovolright:{0:d}", (int)LINE_OUT_R  .UshortValue) ; 
                __context__.SourceCodeLine = 425;
                DECODER . SendCommand ( __SPLS_TMPVAR__SENDSTR__5 .ToString() ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            }
            
        /// <summary>
        /// Sends the AES67 multicast port and address as two commands, port first. It runs only
        /// when the address string changes, so a new port value is sent with the next address
        /// change and not on its own.
        /// </summary>
        object AES67_MUTLICAST_IP_OnChange_47 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                CrestronString __SPLS_TMPVAR__SENDSTR__6;
                __SPLS_TMPVAR__SENDSTR__6  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 32, this ); 
                
                __context__.SourceCodeLine = 432;
                // A port of 0 stops both commands, which means AES67_MUTLICAST_PORT has to hold a
                // nonzero value before the address is set. The check is for 0 only; any other
                // value goes through.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( AES67_MUTLICAST_PORT  .UshortValue == 0 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 434;
                    Trace( "Please set the AES67 port value before the IP address"
                     ) ; 
                    __context__.SourceCodeLine = 435;
                    return this;
                    }
                
                __context__.SourceCodeLine = 438;
                // A port of 5004, for example, gives "aes67Port:5004". The longest port command,
                // "aes67Port:65535", is 15 characters and fits the 32-character buffer.
                MakeString ( __SPLS_TMPVAR__SENDSTR__6 , "aes67Port:{0:d}", (int)AES67_MUTLICAST_PORT  .UshortValue) ; 
                __context__.SourceCodeLine = 439;
                DECODER . SendCommand ( __SPLS_TMPVAR__SENDSTR__6 .ToString() ) ; 
                __context__.SourceCodeLine = 441;
                MakeString ( __SPLS_TMPVAR__SENDSTR__6 , "aes67MCIPAddr:{0}", AES67_MUTLICAST_IP ) ; 
                __context__.SourceCodeLine = 442;
                DECODER . SendCommand ( __SPLS_TMPVAR__SENDSTR__6 .ToString() ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            }
            
        /// <summary>
        /// Passes the serial text, up to the input's 255 characters, to SendCommand unchanged. Any
        /// command string the device accepts can be sent this way without adding a handler.
        /// </summary>
        object CUSTOMCOMMAND_OnChange_48 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 447;
                DECODER . SendCommand ( CUSTOMCOMMAND .ToString() ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            }
            
        /// <summary>
        /// Changes only ADDR; INIT is not called here. Both event filters switch to the new address
        /// at once. DECODER gets the new address the next time CONNECT is pushed while READY is 1.
        /// </summary>
        object DYNAMIC_IP_ADDRESS_OnChange_49 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 452;
                ADDR  .UpdateValue ( DYNAMIC_IP_ADDRESS  ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            }
            
        /// <summary>
        /// Called from the static DeviceConnected event rather than from a signal, so it starts
        /// with the SIMPL# delegate context. It has a finally block but no catch block.
        /// </summary>
        public void ONDEVICECONNECTED ( object __sender__ )
        
            { 
            SyteMex.DeviceConnectedEventArgs __SignalEventArg__ = (SyteMex.DeviceConnectedEventArgs)__sender__;
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                
                __context__.SourceCodeLine = 461;
                // Both device events are static on PELSABEX_Device, so every decoder module in the
                // program receives reports for every device. This check drops reports whose IP
                // differs from ADDR. It also means that after ADDR changes, reports from the
                // previously connected address are ignored here.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( __SignalEventArg__ .IP != ADDR ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 461;
                    return ; 
                    }
                
                __context__.SourceCodeLine = 462;
                // The Connected field is cast to ushort and drives CONNECTED directly. This
                // handler writes it every time, with no compare-first step.
                CONNECTED  .Value = (ushort) ( __SignalEventArg__.Connected ) ; 
                
                
            }
            finally { ObjectFinallyHandler( ); }
            }
            
        /// <summary>
        /// Copies one decoder status report onto the feedback outputs. String fields go through the
        /// CURRENT_* caches. Digital and analog fields are compared with the output's current Value
        /// and written only when they differ, so a report that repeats the previous one changes no
        /// output.
        /// </summary>
        public void ONN2400DECODER ( object __sender__ )
        
            { 
            SyteMex.N2400DecoderEventArgs __SignalEventArg__ = (SyteMex.N2400DecoderEventArgs)__sender__;
            CrestronString
                __SPLS_TMPVAR__SENDSTR__7;
            // A 1024-character buffer for the model log line, which is "RX_MODEL: " (10
            // characters) followed by the reported model text.
            __SPLS_TMPVAR__SENDSTR__7  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 1024, this ); 
            
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                
                __context__.SourceCodeLine = 470;
                // Same ADDR filter as ONDEVICECONNECTED. A report for another device returns
                // before any output or cache is touched.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( __SignalEventArg__ .IP != ADDR ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 470;
                    return ; 
                    }
                
                __context__.SourceCodeLine = 472;
                // Built and passed to LOG on every report for ADDR, whether or not the model
                // changed.
                MakeString ( __SPLS_TMPVAR__SENDSTR__7, "RX_MODEL: {0}", __SignalEventArg__ .Model ) ; 
                __context__.SourceCodeLine = 473;
                LOG (  __context__, __SPLS_TMPVAR__SENDSTR__7) ; 
                __context__.SourceCodeLine = 475;
                // The cache is updated first and the output is then written from the cache. If two
                // reports carry the same model text, the second one finds them equal and MODEL is
                // not written again.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( CURRENT_MODEL != __SignalEventArg__ .Model ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 476;
                    CURRENT_MODEL  .UpdateValue ( __SignalEventArg__ . Model  ) ; 
                    __context__.SourceCodeLine = 477;
                    MODEL  .UpdateValue ( CURRENT_MODEL  ) ; 
                    }
                
                __context__.SourceCodeLine = 480;
                // Device name, MAC, web version, firmware and input resolution each follow the
                // same pattern as the model: compare with the cache, then update the cache and the
                // output only on a difference.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( CURRENT_DEVICE_NAME != __SignalEventArg__ .Name ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 481;
                    CURRENT_DEVICE_NAME  .UpdateValue ( __SignalEventArg__ . Name  ) ; 
                    __context__.SourceCodeLine = 482;
                    DEVICE_NAME  .UpdateValue ( CURRENT_DEVICE_NAME  ) ; 
                    }
                
                __context__.SourceCodeLine = 485;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( CURRENT_MAC != __SignalEventArg__ .Mac ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 486;
                    CURRENT_MAC  .UpdateValue ( __SignalEventArg__ . Mac  ) ; 
                    __context__.SourceCodeLine = 487;
                    MAC_ADDR  .UpdateValue ( CURRENT_MAC  ) ; 
                    }
                
                __context__.SourceCodeLine = 490;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( CURRENT_WEBVERSION != __SignalEventArg__ .WebVersion ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 491;
                    CURRENT_WEBVERSION  .UpdateValue ( __SignalEventArg__ . WebVersion  ) ; 
                    __context__.SourceCodeLine = 492;
                    WEB_VERSION  .UpdateValue ( CURRENT_WEBVERSION  ) ; 
                    }
                
                __context__.SourceCodeLine = 495;
                // The report's SoftwareVersion field is what feeds the FIRMWARE output and its
                // CURRENT_FIRMWARE cache.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( CURRENT_FIRMWARE != __SignalEventArg__ .SoftwareVersion ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 496;
                    CURRENT_FIRMWARE  .UpdateValue ( __SignalEventArg__ . SoftwareVersion  ) ; 
                    __context__.SourceCodeLine = 497;
                    FIRMWARE  .UpdateValue ( CURRENT_FIRMWARE  ) ; 
                    }
                
                __context__.SourceCodeLine = 500;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( CURRENT_INPUT_RESOLUTION != __SignalEventArg__ .InputResolution ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 501;
                    CURRENT_INPUT_RESOLUTION  .UpdateValue ( __SignalEventArg__ . InputResolution  ) ; 
                    __context__.SourceCodeLine = 502;
                    INPUT_RESOLUTION  .UpdateValue ( CURRENT_INPUT_RESOLUTION  ) ; 
                    }
                
                __context__.SourceCodeLine = 505;
                // From here on, each digital output is compared with its own current Value instead
                // of a cache. If PLAY_LIVE_FB is 0 and the report has PlayLive 1, the output is
                // set to 1; a second report with 1 leaves it alone.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( !(PLAY_LIVE_FB  .Value == __SignalEventArg__ .PlayLive) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 505;
                    PLAY_LIVE_FB  .Value = (ushort) ( __SignalEventArg__.PlayLive ) ; 
                    }
                
                __context__.SourceCodeLine = 506;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( !(PLAY_LOCAL_FB  .Value == __SignalEventArg__ .PlayLocal) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 506;
                    PLAY_LOCAL_FB  .Value = (ushort) ( __SignalEventArg__.PlayLocal ) ; 
                    }
                
                __context__.SourceCodeLine = 507;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( !(MUTE_FB  .Value == __SignalEventArg__ .Mute) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 507;
                    MUTE_FB  .Value = (ushort) ( __SignalEventArg__.Mute ) ; 
                    }
                
                __context__.SourceCodeLine = 508;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( !(VIDEO_MUTE_FB  .Value == __SignalEventArg__ .VideoMute) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 508;
                    VIDEO_MUTE_FB  .Value = (ushort) ( __SignalEventArg__.VideoMute ) ; 
                    }
                
                __context__.SourceCodeLine = 509;
                // The DVI, HDMI audio, scaler, low-power and AES67 feedbacks each take the report
                // field of the same meaning, cast to ushort.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( !(DVI_FB  .Value == __SignalEventArg__ .DVI_FB) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 509;
                    DVI_FB  .Value = (ushort) ( __SignalEventArg__.DVI_FB ) ; 
                    }
                
                __context__.SourceCodeLine = 510;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( !(HDMI_AUDIO_FB  .Value == __SignalEventArg__ .HDMI_Audio_FB) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 510;
                    HDMI_AUDIO_FB  .Value = (ushort) ( __SignalEventArg__.HDMI_Audio_FB ) ; 
                    }
                
                __context__.SourceCodeLine = 511;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( !(SCALER_FB  .Value == __SignalEventArg__ .Scaler_FB) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 511;
                    SCALER_FB  .Value = (ushort) ( __SignalEventArg__.Scaler_FB ) ; 
                    }
                
                __context__.SourceCodeLine = 512;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( !(LOW_POWER_MODE_FB  .Value == __SignalEventArg__ .Low_Power_Mode_FB) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 512;
                    LOW_POWER_MODE_FB  .Value = (ushort) ( __SignalEventArg__.Low_Power_Mode_FB ) ; 
                    }
                
                __context__.SourceCodeLine = 513;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( !(AES67_ENABLE_FB  .Value == __SignalEventArg__ .AES67_Enable_FB) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 513;
                    AES67_ENABLE_FB  .Value = (ushort) ( __SignalEventArg__.AES67_Enable_FB ) ; 
                    }
                
                __context__.SourceCodeLine = 514;
                // Port_1_FB is copied as it is reported. Its sense is whatever the report uses;
                // the inversion in PORT_1_ON and PORT_1_OFF applies only to the commands sent.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( !(PORT_1_FB  .Value == __SignalEventArg__ .Port_1_FB) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 514;
                    PORT_1_FB  .Value = (ushort) ( __SignalEventArg__.Port_1_FB ) ; 
                    }
                // SETTINGS_LOCK_FB and the two copy-protection outputs follow the same
                // compare-then-write step as the lines around them.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( !(SETTINGS_LOCK_FB  .Value == __SignalEventArg__ .Settings_Lock_FB) ))  ) ) 
                    { 
                    SETTINGS_LOCK_FB  .Value = (ushort) ( __SignalEventArg__.Settings_Lock_FB ) ; 
                    }
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( !(FORCE_COPY_PROTECTION_ON_FB  .Value == __SignalEventArg__ .Force_Copy_Protection_On_FB) ))  ) ) 
                    { 
                    FORCE_COPY_PROTECTION_ON_FB  .Value = (ushort) ( __SignalEventArg__.Force_Copy_Protection_On_FB ) ; 
                    }
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( !(FORCE_COPY_PROTECTION_AUTO_FB  .Value == __SignalEventArg__ .Force_Copy_Protection_Auto_FB) ))  ) ) 
                    { 
                    FORCE_COPY_PROTECTION_AUTO_FB  .Value = (ushort) ( __SignalEventArg__.Force_Copy_Protection_Auto_FB ) ; 
                    }
                
                __context__.SourceCodeLine = 516;
                // Each output mode has its own digital feedback, each set from its own report
                // field. Whether only one of them is high at a time depends entirely on what the
                // report carries; this code does not clear the others.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( !(VIDEO_OUT_AUTO_FB  .Value == __SignalEventArg__ .Video_Out_Auto_FB) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 516;
                    VIDEO_OUT_AUTO_FB  .Value = (ushort) ( __SignalEventArg__.Video_Out_Auto_FB ) ; 
                    }
                
                __context__.SourceCodeLine = 517;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( !(VIDEO_OUT_1080P24_FB  .Value == __SignalEventArg__ .Video_Out_1080p24_FB) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 517;
                    VIDEO_OUT_1080P24_FB  .Value = (ushort) ( __SignalEventArg__.Video_Out_1080p24_FB ) ; 
                    }
                
                __context__.SourceCodeLine = 518;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( !(VIDEO_OUT_1080P50_FB  .Value == __SignalEventArg__ .Video_Out_1080p50_FB) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 518;
                    VIDEO_OUT_1080P50_FB  .Value = (ushort) ( __SignalEventArg__.Video_Out_1080p50_FB ) ; 
                    }
                
                __context__.SourceCodeLine = 519;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( !(VIDEO_OUT_1080P60_FB  .Value == __SignalEventArg__ .Video_Out_1080p60_FB) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 519;
                    VIDEO_OUT_1080P60_FB  .Value = (ushort) ( __SignalEventArg__.Video_Out_1080p60_FB ) ; 
                    }
                
                __context__.SourceCodeLine = 520;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( !(VIDEO_OUT_1400X1050P60_FB  .Value == __SignalEventArg__ .Video_Out_1400x1050p60_FB) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 520;
                    VIDEO_OUT_1400X1050P60_FB  .Value = (ushort) ( __SignalEventArg__.Video_Out_1400x1050p60_FB ) ; 
                    }
                
                __context__.SourceCodeLine = 521;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( !(VIDEO_OUT_1920X1200P60_FB  .Value == __SignalEventArg__ .Video_Out_1920x1200p60_FB) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 521;
                    VIDEO_OUT_1920X1200P60_FB  .Value = (ushort) ( __SignalEventArg__.Video_Out_1920x1200p60_FB ) ; 
                    }
                
                __context__.SourceCodeLine = 522;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( !(VIDEO_OUT_2160P25_FB  .Value == __SignalEventArg__ .Video_Out_2160p25_FB) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 522;
                    VIDEO_OUT_2160P25_FB  .Value = (ushort) ( __SignalEventArg__.Video_Out_2160p25_FB ) ; 
                    }
                
                __context__.SourceCodeLine = 523;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( !(VIDEO_OUT_2160P30_FB  .Value == __SignalEventArg__ .Video_Out_2160p30_FB) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 523;
                    VIDEO_OUT_2160P30_FB  .Value = (ushort) ( __SignalEventArg__.Video_Out_2160p30_FB ) ; 
                    }
                
                __context__.SourceCodeLine = 524;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( !(VIDEO_OUT_2160P50_FB  .Value == __SignalEventArg__ .Video_Out_2160p50_FB) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 524;
                    VIDEO_OUT_2160P50_FB  .Value = (ushort) ( __SignalEventArg__.Video_Out_2160p50_FB ) ; 
                    }
                
                __context__.SourceCodeLine = 525;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( !(VIDEO_OUT_2160P60_FB  .Value == __SignalEventArg__ .Video_Out_2160p60_FB) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 525;
                    VIDEO_OUT_2160P60_FB  .Value = (ushort) ( __SignalEventArg__.Video_Out_2160p60_FB ) ; 
                    }
                
                __context__.SourceCodeLine = 526;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( !(VIDEO_OUT_2560X1440P60_FB  .Value == __SignalEventArg__ .Video_Out_2560x1440p60_FB) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 526;
                    VIDEO_OUT_2560X1440P60_FB  .Value = (ushort) ( __SignalEventArg__.Video_Out_2560x1440p60_FB ) ; 
                    }
                
                __context__.SourceCodeLine = 527;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( !(VIDEO_OUT_2560X1600P60_FB  .Value == __SignalEventArg__ .Video_Out_2560x1600p60_FB) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 527;
                    VIDEO_OUT_2560X1600P60_FB  .Value = (ushort) ( __SignalEventArg__.Video_Out_2560x1600p60_FB ) ; 
                    }
                
                __context__.SourceCodeLine = 528;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( !(VIDEO_OUT_720P50_FB  .Value == __SignalEventArg__ .Video_Out_720p50_FB) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 528;
                    VIDEO_OUT_720P50_FB  .Value = (ushort) ( __SignalEventArg__.Video_Out_720p50_FB ) ; 
                    }
                
                __context__.SourceCodeLine = 529;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( !(VIDEO_OUT_720P60_FB  .Value == __SignalEventArg__ .Video_Out_720p60_FB) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 529;
                    VIDEO_OUT_720P60_FB  .Value = (ushort) ( __SignalEventArg__.Video_Out_720p60_FB ) ; 
                    }
                
                __context__.SourceCodeLine = 530;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( !(VIDEO_OUT_1440X900P60_FB  .Value == __SignalEventArg__ .Video_Out_1440x900p60_FB) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 530;
                    VIDEO_OUT_1440X900P60_FB  .Value = (ushort) ( __SignalEventArg__.Video_Out_1440x900p60_FB ) ; 
                    }
                
                __context__.SourceCodeLine = 531;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( !(VIDEO_OUT_1366X768P60_FB  .Value == __SignalEventArg__ .Video_Out_1366x768p60_FB) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 531;
                    VIDEO_OUT_1366X768P60_FB  .Value = (ushort) ( __SignalEventArg__.Video_Out_1366x768p60_FB ) ; 
                    }
                
                __context__.SourceCodeLine = 545;
                // Analog feedback starts here. OutputStream drives OUTPUT_STREAM_FB and
                // StreamAudio drives AUDIO_STREAM_FB. These are the feedback for the stream
                // numbers sent by SET_STREAM and SET_AUDIO.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( !(OUTPUT_STREAM_FB  .Value == __SignalEventArg__ .OutputStream) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 545;
                    OUTPUT_STREAM_FB  .Value = (ushort) ( __SignalEventArg__.OutputStream ) ; 
                    }
                
                __context__.SourceCodeLine = 546;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( !(AUDIO_STREAM_FB  .Value == __SignalEventArg__ .StreamAudio) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 546;
                    AUDIO_STREAM_FB  .Value = (ushort) ( __SignalEventArg__.StreamAudio ) ; 
                    }
                
                __context__.SourceCodeLine = 547;
                // The reported Playlist drives PLAYLIST_FB, the feedback for the PLAYLIST input
                // and the "local:" commands.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( !(PLAYLIST_FB  .Value == __SignalEventArg__ .Playlist) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 547;
                    PLAYLIST_FB  .Value = (ushort) ( __SignalEventArg__.Playlist ) ; 
                    }
                
                __context__.SourceCodeLine = 550;
                // The reported left line-out level drives LINE_OUT_L_FB. This is the feedback for
                // the unchecked LINE_OUT_L level.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( !(LINE_OUT_L_FB  .Value == __SignalEventArg__ .LineOutL) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 550;
                    LINE_OUT_L_FB  .Value = (ushort) ( __SignalEventArg__.LineOutL ) ; 
                    }
                
                __context__.SourceCodeLine = 551;
                // The reported right line-out level drives LINE_OUT_R_FB.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( !(LINE_OUT_R_FB  .Value == __SignalEventArg__ .LineOutR) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 551;
                    LINE_OUT_R_FB  .Value = (ushort) ( __SignalEventArg__.LineOutR ) ; 
                    }
                
                __context__.SourceCodeLine = 552;
                // Fan speed and temperature are read-only values that no command in this class
                // sets; they are cast to ushort and written when they change.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( !(FAN_SPEED  .Value == __SignalEventArg__ .Fan_Speed) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 552;
                    FAN_SPEED  .Value = (ushort) ( __SignalEventArg__.Fan_Speed ) ; 
                    }
                
                __context__.SourceCodeLine = 553;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( !(TEMPERATURE  .Value == __SignalEventArg__ .Temperature) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 553;
                    TEMPERATURE  .Value = (ushort) ( __SignalEventArg__.Temperature ) ; 
                    }
                
                
            }
            finally { ObjectFinallyHandler( ); }
            }
            
        /// <summary>
        /// Runs when the start-up wait created in FunctionMain expires. It takes the wait off the
        /// module's wait list and then sets READY, after which CONNECT pushes start calling INIT.
        /// </summary>
        public void __SPLS_TMPVAR__WAITLABEL_1___CallbackFn ( object stateInfo)
        {
            try
            {
                Wait __LocalWait__ = (Wait)stateInfo;
                SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
                __LocalWait__.RemoveFromList();
                
                __context__.SourceCodeLine = 570;
                READY = (ushort) ( 1 ) ; 
                
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(); }
            
        }
        
    /// <summary>
    /// Start-up sequence. It fills ADDR, starts the wait that later raises READY, waits for the
    /// rest of the program to finish initialising, and only then subscribes to the device events.
    /// Any report handled by this instance is therefore filtered against an ADDR that is already
    /// set.
    /// </summary>
    public override object FunctionMain (  object __obj__ ) 
        { 
        try
        {
            SplusExecutionContext __context__ = SplusFunctionMainStartCode();
            
            __context__.SourceCodeLine = 568;
            READY = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 569;
            // Copies the IP_ADDRESS parameter into ADDR before either subscription, so the event
            // filters never compare against an unset address.
            ADDR  .UpdateValue ( IP_ADDRESS  ) ; 
            __context__.SourceCodeLine = 570;
            // The S+ wait time is in hundredths of a second, so 30 means READY becomes 1 about 0.3
            // s after this line.
            CreateWait ( "__SPLS_TMPVAR__WAITLABEL_1__" , 30 , __SPLS_TMPVAR__WAITLABEL_1___Callback ) ;
            __context__.SourceCodeLine = 572;
            // WaitForInitializationComplete blocks until program initialisation finishes, so the
            // subscriptions below are added only after that point.
            WaitForInitializationComplete ( ) ; 
            __context__.SourceCodeLine = 573;
            try {
                // Enter and Leave sit in try/finally, so the shared lock is released even if the
                // subscription throws.
                g_criticalSection.Enter();
                // The event is static, so each module instance adds its own handler to the same
                // list, and every instance receives every device's connection reports.
                SyteMex.PELSABEX_Device.DeviceConnected  += new SyteMex.PELSABEX_Device.DeviceConnectedHandler( ONDEVICECONNECTED );
            }
            finally { g_criticalSection.Leave(); }
            ;
            __context__.SourceCodeLine = 574;
            try {
                g_criticalSection.Enter();
                // Second static subscription, in its own locked region. Every instance receives
                // every decoder status report and keeps only those whose IP matches its ADDR.
                SyteMex.PELSABEX_Device.N2400Decoder  += new SyteMex.PELSABEX_Device.N2400DecoderHandler( ONN2400DECODER );
            }
            finally { g_criticalSection.Leave(); }
            ;
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(); }
        return __obj__;
        }
        /// <summary>
        /// Returns 1 for null and 0 otherwise, an int because S+ code uses ints as booleans.
        /// </summary>
        public int IsNull( object obj){if (obj != null) return 0; return 1;}
        /// <summary>
        /// Empty NVRAM structure; this module keeps no values in it.
        /// </summary>
        [Crestron.Logos.SplusObjects.SplusStructAttribute(-1, true, false)]
public class SplusNVRAM : SplusStructureBase
        {
        
            public SplusNVRAM( SplusObject __caller__ ) : base ( __caller__ ) { }
            
        }
        
        /// <summary>
        /// Wraps CEvent so that Reset, Set and Wait return 1 or 0 instead of bool, the form S+ code
        /// can use.
        /// </summary>
        public class __CEvent__ : CEvent
        {
            public __CEvent__() : base() {}
            public new void Close() { base.Close(); }
            
            public new int Reset() { return base.Reset() ? 1 : 0; }
            public new int Set() { return base.Set() ? 1 : 0; }
            /// <summary>
            /// Returns 1 if the event is signalled within timeOutInMs milliseconds and 0 if the
            /// wait times out.
            /// </summary>
            public new int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs  ) ? 1 : 0; }
        }
        /// <summary>
        /// Same bool-to-int wrapping for CMutex. WaitForMutex returns 1 when the mutex is acquired.
        /// </summary>
        public class __CMutex__ : CMutex
        {
            public __CMutex__() : base() {}
            public new void Close() { base.Close(); }
            public new void ReleaseMutex() { base.ReleaseMutex(); }
            
            public new int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
        }
         /// <summary>
         /// Builds every signal, parameter and string buffer, then binds the handlers. This must be
         /// complete before FunctionMain runs, because FunctionMain reads IP_ADDRESS and ADDR and
         /// uses the wait delegate created here.
         /// </summary>
         public override void LogosSplusInitialize()
         {
             SocketInfo __socketinfo__ = new SocketInfo( 1, this );
             InitialParametersClass.ResolveHostName = __socketinfo__.ResolveHostName;
             _SplusNVRAM = new SplusNVRAM( this );
             
             // ADDR has 16 characters and each CURRENT_* cache has 255. The caches start out
             // empty, so the first report for ADDR carrying non-empty text writes every string
             // output it carries.
             ADDR  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 16, this );
             CURRENT_MODEL  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 255, this );
             CURRENT_DEVICE_NAME  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 255, this );
             CURRENT_MAC  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 255, this );
             CURRENT_WEBVERSION  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 255, this );
             CURRENT_FIRMWARE  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 255, this );
             CURRENT_INPUT_RESOLUTION  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 255, this );
             
             // Each input is built with its index constant and then added to m_DigitalInputList
             // under the same key. That shared key is what ties the field to its position in the
             // module's signal list.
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
             
             SCALER_ON = new Crestron.Logos.SplusObjects.DigitalInput( SCALER_ON__DigitalInput__, this );
             m_DigitalInputList.Add( SCALER_ON__DigitalInput__, SCALER_ON );
             
             SCALER_OFF = new Crestron.Logos.SplusObjects.DigitalInput( SCALER_OFF__DigitalInput__, this );
             m_DigitalInputList.Add( SCALER_OFF__DigitalInput__, SCALER_OFF );
             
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
             
             FORCE_COPY_PROTECTION_ON = new Crestron.Logos.SplusObjects.DigitalInput( FORCE_COPY_PROTECTION_ON__DigitalInput__, this );
             m_DigitalInputList.Add( FORCE_COPY_PROTECTION_ON__DigitalInput__, FORCE_COPY_PROTECTION_ON );
             
             FORCE_COPY_PROTECTION_AUTO = new Crestron.Logos.SplusObjects.DigitalInput( FORCE_COPY_PROTECTION_AUTO__DigitalInput__, this );
             m_DigitalInputList.Add( FORCE_COPY_PROTECTION_AUTO__DigitalInput__, FORCE_COPY_PROTECTION_AUTO );
             
             VIDEO_OUT_AUTO = new Crestron.Logos.SplusObjects.DigitalInput( VIDEO_OUT_AUTO__DigitalInput__, this );
             m_DigitalInputList.Add( VIDEO_OUT_AUTO__DigitalInput__, VIDEO_OUT_AUTO );
             
             VIDEO_OUT_1080P24 = new Crestron.Logos.SplusObjects.DigitalInput( VIDEO_OUT_1080P24__DigitalInput__, this );
             m_DigitalInputList.Add( VIDEO_OUT_1080P24__DigitalInput__, VIDEO_OUT_1080P24 );
             
             VIDEO_OUT_1080P50 = new Crestron.Logos.SplusObjects.DigitalInput( VIDEO_OUT_1080P50__DigitalInput__, this );
             m_DigitalInputList.Add( VIDEO_OUT_1080P50__DigitalInput__, VIDEO_OUT_1080P50 );
             
             VIDEO_OUT_1080P60 = new Crestron.Logos.SplusObjects.DigitalInput( VIDEO_OUT_1080P60__DigitalInput__, this );
             m_DigitalInputList.Add( VIDEO_OUT_1080P60__DigitalInput__, VIDEO_OUT_1080P60 );
             
             VIDEO_OUT_1400X1050P60 = new Crestron.Logos.SplusObjects.DigitalInput( VIDEO_OUT_1400X1050P60__DigitalInput__, this );
             m_DigitalInputList.Add( VIDEO_OUT_1400X1050P60__DigitalInput__, VIDEO_OUT_1400X1050P60 );
             
             VIDEO_OUT_1920X1200P60 = new Crestron.Logos.SplusObjects.DigitalInput( VIDEO_OUT_1920X1200P60__DigitalInput__, this );
             m_DigitalInputList.Add( VIDEO_OUT_1920X1200P60__DigitalInput__, VIDEO_OUT_1920X1200P60 );
             
             VIDEO_OUT_2160P25 = new Crestron.Logos.SplusObjects.DigitalInput( VIDEO_OUT_2160P25__DigitalInput__, this );
             m_DigitalInputList.Add( VIDEO_OUT_2160P25__DigitalInput__, VIDEO_OUT_2160P25 );
             
             VIDEO_OUT_2160P30 = new Crestron.Logos.SplusObjects.DigitalInput( VIDEO_OUT_2160P30__DigitalInput__, this );
             m_DigitalInputList.Add( VIDEO_OUT_2160P30__DigitalInput__, VIDEO_OUT_2160P30 );
             
             VIDEO_OUT_2160P50 = new Crestron.Logos.SplusObjects.DigitalInput( VIDEO_OUT_2160P50__DigitalInput__, this );
             m_DigitalInputList.Add( VIDEO_OUT_2160P50__DigitalInput__, VIDEO_OUT_2160P50 );
             
             VIDEO_OUT_2160P60 = new Crestron.Logos.SplusObjects.DigitalInput( VIDEO_OUT_2160P60__DigitalInput__, this );
             m_DigitalInputList.Add( VIDEO_OUT_2160P60__DigitalInput__, VIDEO_OUT_2160P60 );
             
             VIDEO_OUT_2560X1440P60 = new Crestron.Logos.SplusObjects.DigitalInput( VIDEO_OUT_2560X1440P60__DigitalInput__, this );
             m_DigitalInputList.Add( VIDEO_OUT_2560X1440P60__DigitalInput__, VIDEO_OUT_2560X1440P60 );
             
             VIDEO_OUT_2560X1600P60 = new Crestron.Logos.SplusObjects.DigitalInput( VIDEO_OUT_2560X1600P60__DigitalInput__, this );
             m_DigitalInputList.Add( VIDEO_OUT_2560X1600P60__DigitalInput__, VIDEO_OUT_2560X1600P60 );
             
             VIDEO_OUT_720P50 = new Crestron.Logos.SplusObjects.DigitalInput( VIDEO_OUT_720P50__DigitalInput__, this );
             m_DigitalInputList.Add( VIDEO_OUT_720P50__DigitalInput__, VIDEO_OUT_720P50 );
             
             VIDEO_OUT_720P60 = new Crestron.Logos.SplusObjects.DigitalInput( VIDEO_OUT_720P60__DigitalInput__, this );
             m_DigitalInputList.Add( VIDEO_OUT_720P60__DigitalInput__, VIDEO_OUT_720P60 );
             
             VIDEO_OUT_1440X900P60 = new Crestron.Logos.SplusObjects.DigitalInput( VIDEO_OUT_1440X900P60__DigitalInput__, this );
             m_DigitalInputList.Add( VIDEO_OUT_1440X900P60__DigitalInput__, VIDEO_OUT_1440X900P60 );
             
             VIDEO_OUT_1366X768P60 = new Crestron.Logos.SplusObjects.DigitalInput( VIDEO_OUT_1366X768P60__DigitalInput__, this );
             m_DigitalInputList.Add( VIDEO_OUT_1366X768P60__DigitalInput__, VIDEO_OUT_1366X768P60 );
             
             REBOOT = new Crestron.Logos.SplusObjects.DigitalInput( REBOOT__DigitalInput__, this );
             m_DigitalInputList.Add( REBOOT__DigitalInput__, REBOOT );
             
             // Digital outputs are registered the same way, keyed by their own index constants.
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
             
             SCALER_FB = new Crestron.Logos.SplusObjects.DigitalOutput( SCALER_FB__DigitalOutput__, this );
             m_DigitalOutputList.Add( SCALER_FB__DigitalOutput__, SCALER_FB );
             
             LOW_POWER_MODE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( LOW_POWER_MODE_FB__DigitalOutput__, this );
             m_DigitalOutputList.Add( LOW_POWER_MODE_FB__DigitalOutput__, LOW_POWER_MODE_FB );
             
             AES67_ENABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( AES67_ENABLE_FB__DigitalOutput__, this );
             m_DigitalOutputList.Add( AES67_ENABLE_FB__DigitalOutput__, AES67_ENABLE_FB );
             
             PORT_1_FB = new Crestron.Logos.SplusObjects.DigitalOutput( PORT_1_FB__DigitalOutput__, this );
             m_DigitalOutputList.Add( PORT_1_FB__DigitalOutput__, PORT_1_FB );
             
             SETTINGS_LOCK_FB = new Crestron.Logos.SplusObjects.DigitalOutput( SETTINGS_LOCK_FB__DigitalOutput__, this );
             m_DigitalOutputList.Add( SETTINGS_LOCK_FB__DigitalOutput__, SETTINGS_LOCK_FB );
             
             FORCE_COPY_PROTECTION_ON_FB = new Crestron.Logos.SplusObjects.DigitalOutput( FORCE_COPY_PROTECTION_ON_FB__DigitalOutput__, this );
             m_DigitalOutputList.Add( FORCE_COPY_PROTECTION_ON_FB__DigitalOutput__, FORCE_COPY_PROTECTION_ON_FB );
             
             FORCE_COPY_PROTECTION_AUTO_FB = new Crestron.Logos.SplusObjects.DigitalOutput( FORCE_COPY_PROTECTION_AUTO_FB__DigitalOutput__, this );
             m_DigitalOutputList.Add( FORCE_COPY_PROTECTION_AUTO_FB__DigitalOutput__, FORCE_COPY_PROTECTION_AUTO_FB );
             
             VIDEO_OUT_AUTO_FB = new Crestron.Logos.SplusObjects.DigitalOutput( VIDEO_OUT_AUTO_FB__DigitalOutput__, this );
             m_DigitalOutputList.Add( VIDEO_OUT_AUTO_FB__DigitalOutput__, VIDEO_OUT_AUTO_FB );
             
             VIDEO_OUT_1080P24_FB = new Crestron.Logos.SplusObjects.DigitalOutput( VIDEO_OUT_1080P24_FB__DigitalOutput__, this );
             m_DigitalOutputList.Add( VIDEO_OUT_1080P24_FB__DigitalOutput__, VIDEO_OUT_1080P24_FB );
             
             VIDEO_OUT_1080P50_FB = new Crestron.Logos.SplusObjects.DigitalOutput( VIDEO_OUT_1080P50_FB__DigitalOutput__, this );
             m_DigitalOutputList.Add( VIDEO_OUT_1080P50_FB__DigitalOutput__, VIDEO_OUT_1080P50_FB );
             
             VIDEO_OUT_1080P60_FB = new Crestron.Logos.SplusObjects.DigitalOutput( VIDEO_OUT_1080P60_FB__DigitalOutput__, this );
             m_DigitalOutputList.Add( VIDEO_OUT_1080P60_FB__DigitalOutput__, VIDEO_OUT_1080P60_FB );
             
             VIDEO_OUT_1400X1050P60_FB = new Crestron.Logos.SplusObjects.DigitalOutput( VIDEO_OUT_1400X1050P60_FB__DigitalOutput__, this );
             m_DigitalOutputList.Add( VIDEO_OUT_1400X1050P60_FB__DigitalOutput__, VIDEO_OUT_1400X1050P60_FB );
             
             VIDEO_OUT_1920X1200P60_FB = new Crestron.Logos.SplusObjects.DigitalOutput( VIDEO_OUT_1920X1200P60_FB__DigitalOutput__, this );
             m_DigitalOutputList.Add( VIDEO_OUT_1920X1200P60_FB__DigitalOutput__, VIDEO_OUT_1920X1200P60_FB );
             
             VIDEO_OUT_2160P25_FB = new Crestron.Logos.SplusObjects.DigitalOutput( VIDEO_OUT_2160P25_FB__DigitalOutput__, this );
             m_DigitalOutputList.Add( VIDEO_OUT_2160P25_FB__DigitalOutput__, VIDEO_OUT_2160P25_FB );
             
             VIDEO_OUT_2160P30_FB = new Crestron.Logos.SplusObjects.DigitalOutput( VIDEO_OUT_2160P30_FB__DigitalOutput__, this );
             m_DigitalOutputList.Add( VIDEO_OUT_2160P30_FB__DigitalOutput__, VIDEO_OUT_2160P30_FB );
             
             VIDEO_OUT_2160P50_FB = new Crestron.Logos.SplusObjects.DigitalOutput( VIDEO_OUT_2160P50_FB__DigitalOutput__, this );
             m_DigitalOutputList.Add( VIDEO_OUT_2160P50_FB__DigitalOutput__, VIDEO_OUT_2160P50_FB );
             
             VIDEO_OUT_2160P60_FB = new Crestron.Logos.SplusObjects.DigitalOutput( VIDEO_OUT_2160P60_FB__DigitalOutput__, this );
             m_DigitalOutputList.Add( VIDEO_OUT_2160P60_FB__DigitalOutput__, VIDEO_OUT_2160P60_FB );
             
             VIDEO_OUT_2560X1440P60_FB = new Crestron.Logos.SplusObjects.DigitalOutput( VIDEO_OUT_2560X1440P60_FB__DigitalOutput__, this );
             m_DigitalOutputList.Add( VIDEO_OUT_2560X1440P60_FB__DigitalOutput__, VIDEO_OUT_2560X1440P60_FB );
             
             VIDEO_OUT_2560X1600P60_FB = new Crestron.Logos.SplusObjects.DigitalOutput( VIDEO_OUT_2560X1600P60_FB__DigitalOutput__, this );
             m_DigitalOutputList.Add( VIDEO_OUT_2560X1600P60_FB__DigitalOutput__, VIDEO_OUT_2560X1600P60_FB );
             
             VIDEO_OUT_720P50_FB = new Crestron.Logos.SplusObjects.DigitalOutput( VIDEO_OUT_720P50_FB__DigitalOutput__, this );
             m_DigitalOutputList.Add( VIDEO_OUT_720P50_FB__DigitalOutput__, VIDEO_OUT_720P50_FB );
             
             VIDEO_OUT_720P60_FB = new Crestron.Logos.SplusObjects.DigitalOutput( VIDEO_OUT_720P60_FB__DigitalOutput__, this );
             m_DigitalOutputList.Add( VIDEO_OUT_720P60_FB__DigitalOutput__, VIDEO_OUT_720P60_FB );
             
             VIDEO_OUT_1440X900P60_FB = new Crestron.Logos.SplusObjects.DigitalOutput( VIDEO_OUT_1440X900P60_FB__DigitalOutput__, this );
             m_DigitalOutputList.Add( VIDEO_OUT_1440X900P60_FB__DigitalOutput__, VIDEO_OUT_1440X900P60_FB );
             
             VIDEO_OUT_1366X768P60_FB = new Crestron.Logos.SplusObjects.DigitalOutput( VIDEO_OUT_1366X768P60_FB__DigitalOutput__, this );
             m_DigitalOutputList.Add( VIDEO_OUT_1366X768P60_FB__DigitalOutput__, VIDEO_OUT_1366X768P60_FB );
             
             // Analog inputs are keyed by the shared analog/serial index range.
             SET_STREAM = new Crestron.Logos.SplusObjects.AnalogInput( SET_STREAM__AnalogSerialInput__, this );
             m_AnalogInputList.Add( SET_STREAM__AnalogSerialInput__, SET_STREAM );
             
             SET_AUDIO = new Crestron.Logos.SplusObjects.AnalogInput( SET_AUDIO__AnalogSerialInput__, this );
             m_AnalogInputList.Add( SET_AUDIO__AnalogSerialInput__, SET_AUDIO );
             
             PLAYLIST = new Crestron.Logos.SplusObjects.AnalogInput( PLAYLIST__AnalogSerialInput__, this );
             m_AnalogInputList.Add( PLAYLIST__AnalogSerialInput__, PLAYLIST );
             
             LINE_OUT_L = new Crestron.Logos.SplusObjects.AnalogInput( LINE_OUT_L__AnalogSerialInput__, this );
             m_AnalogInputList.Add( LINE_OUT_L__AnalogSerialInput__, LINE_OUT_L );
             
             LINE_OUT_R = new Crestron.Logos.SplusObjects.AnalogInput( LINE_OUT_R__AnalogSerialInput__, this );
             m_AnalogInputList.Add( LINE_OUT_R__AnalogSerialInput__, LINE_OUT_R );
             
             // AES67_MUTLICAST_PORT is registered here but gets no change handler below. It is
             // only read inside AES67_MUTLICAST_IP_OnChange_47.
             AES67_MUTLICAST_PORT = new Crestron.Logos.SplusObjects.AnalogInput( AES67_MUTLICAST_PORT__AnalogSerialInput__, this );
             m_AnalogInputList.Add( AES67_MUTLICAST_PORT__AnalogSerialInput__, AES67_MUTLICAST_PORT );
             
             OUTPUT_STREAM_FB = new Crestron.Logos.SplusObjects.AnalogOutput( OUTPUT_STREAM_FB__AnalogSerialOutput__, this );
             m_AnalogOutputList.Add( OUTPUT_STREAM_FB__AnalogSerialOutput__, OUTPUT_STREAM_FB );
             
             AUDIO_STREAM_FB = new Crestron.Logos.SplusObjects.AnalogOutput( AUDIO_STREAM_FB__AnalogSerialOutput__, this );
             m_AnalogOutputList.Add( AUDIO_STREAM_FB__AnalogSerialOutput__, AUDIO_STREAM_FB );
             
             PLAYLIST_FB = new Crestron.Logos.SplusObjects.AnalogOutput( PLAYLIST_FB__AnalogSerialOutput__, this );
             m_AnalogOutputList.Add( PLAYLIST_FB__AnalogSerialOutput__, PLAYLIST_FB );
             
             AUDIO_SAMPLE_RATE = new Crestron.Logos.SplusObjects.AnalogOutput( AUDIO_SAMPLE_RATE__AnalogSerialOutput__, this );
             m_AnalogOutputList.Add( AUDIO_SAMPLE_RATE__AnalogSerialOutput__, AUDIO_SAMPLE_RATE );
             
             LINE_OUT_L_FB = new Crestron.Logos.SplusObjects.AnalogOutput( LINE_OUT_L_FB__AnalogSerialOutput__, this );
             m_AnalogOutputList.Add( LINE_OUT_L_FB__AnalogSerialOutput__, LINE_OUT_L_FB );
             
             LINE_OUT_R_FB = new Crestron.Logos.SplusObjects.AnalogOutput( LINE_OUT_R_FB__AnalogSerialOutput__, this );
             m_AnalogOutputList.Add( LINE_OUT_R_FB__AnalogSerialOutput__, LINE_OUT_R_FB );
             
             FAN_SPEED = new Crestron.Logos.SplusObjects.AnalogOutput( FAN_SPEED__AnalogSerialOutput__, this );
             m_AnalogOutputList.Add( FAN_SPEED__AnalogSerialOutput__, FAN_SPEED );
             
             TEMPERATURE = new Crestron.Logos.SplusObjects.AnalogOutput( TEMPERATURE__AnalogSerialOutput__, this );
             m_AnalogOutputList.Add( TEMPERATURE__AnalogSerialOutput__, TEMPERATURE );
             
             // String inputs take a capacity: 255 characters for the AES67 address and custom
             // commands, and 16 for DYNAMIC_IP_ADDRESS, matching ADDR.
             AES67_MUTLICAST_IP = new Crestron.Logos.SplusObjects.StringInput( AES67_MUTLICAST_IP__AnalogSerialInput__, 255, this );
             m_StringInputList.Add( AES67_MUTLICAST_IP__AnalogSerialInput__, AES67_MUTLICAST_IP );
             
             CUSTOMCOMMAND = new Crestron.Logos.SplusObjects.StringInput( CUSTOMCOMMAND__AnalogSerialInput__, 255, this );
             m_StringInputList.Add( CUSTOMCOMMAND__AnalogSerialInput__, CUSTOMCOMMAND );
             
             DYNAMIC_IP_ADDRESS = new Crestron.Logos.SplusObjects.StringInput( DYNAMIC_IP_ADDRESS__AnalogSerialInput__, 16, this );
             m_StringInputList.Add( DYNAMIC_IP_ADDRESS__AnalogSerialInput__, DYNAMIC_IP_ADDRESS );
             
             // String outputs are created without a capacity argument, unlike the string inputs
             // and the CURRENT_* caches.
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
             
             // Parameters are registered under their own index constants in m_ParameterList.
             POLLTIME = new UShortParameter( POLLTIME__Parameter__, this );
             m_ParameterList.Add( POLLTIME__Parameter__, POLLTIME );
             
             PORT = new UShortParameter( PORT__Parameter__, this );
             m_ParameterList.Add( PORT__Parameter__, PORT );
             
             IP_ADDRESS = new StringParameter( IP_ADDRESS__Parameter__, this );
             m_ParameterList.Add( IP_ADDRESS__Parameter__, IP_ADDRESS );
             
             // The wait delegate has to exist before FunctionMain passes it to CreateWait.
             __SPLS_TMPVAR__WAITLABEL_1___Callback = new Crestron.Logos.SplusObjects.SplusObject.WaitFunction( __SPLS_TMPVAR__WAITLABEL_1___CallbackFn );
             
             // CONNECT is the only input bound on both edges: push calls INIT through the READY
             // gate, and release calls Stop.
             CONNECT.OnDigitalPush.Add( new InputChangeHandlerWrapper( CONNECT_OnPush_0, false ) );
             CONNECT.OnDigitalRelease.Add( new InputChangeHandlerWrapper( CONNECT_OnRelease_1, false ) );
             // Every other digital input is bound on push only, so each press sends one command
             // and the release is ignored.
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
             SCALER_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( SCALER_ON_OnPush_13, false ) );
             SCALER_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( SCALER_OFF_OnPush_14, false ) );
             LOW_POWER_MODE_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( LOW_POWER_MODE_ON_OnPush_15, false ) );
             LOW_POWER_MODE_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( LOW_POWER_MODE_OFF_OnPush_16, false ) );
             AES67_ENABLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( AES67_ENABLE_OnPush_17, false ) );
             AES67_DISABLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( AES67_DISABLE_OnPush_18, false ) );
             PORT_1_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( PORT_1_ON_OnPush_19, false ) );
             PORT_1_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( PORT_1_OFF_OnPush_20, false ) );
             SETTINGS_LOCK_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( SETTINGS_LOCK_ON_OnPush_21, false ) );
             SETTINGS_LOCK_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( SETTINGS_LOCK_OFF_OnPush_22, false ) );
             FORCE_COPY_PROTECTION_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( FORCE_COPY_PROTECTION_ON_OnPush_23, false ) );
             FORCE_COPY_PROTECTION_AUTO.OnDigitalPush.Add( new InputChangeHandlerWrapper( FORCE_COPY_PROTECTION_AUTO_OnPush_24, false ) );
             VIDEO_OUT_AUTO.OnDigitalPush.Add( new InputChangeHandlerWrapper( VIDEO_OUT_AUTO_OnPush_25, false ) );
             VIDEO_OUT_1080P24.OnDigitalPush.Add( new InputChangeHandlerWrapper( VIDEO_OUT_1080P24_OnPush_26, false ) );
             VIDEO_OUT_1080P50.OnDigitalPush.Add( new InputChangeHandlerWrapper( VIDEO_OUT_1080P50_OnPush_27, false ) );
             VIDEO_OUT_1080P60.OnDigitalPush.Add( new InputChangeHandlerWrapper( VIDEO_OUT_1080P60_OnPush_28, false ) );
             VIDEO_OUT_1400X1050P60.OnDigitalPush.Add( new InputChangeHandlerWrapper( VIDEO_OUT_1400X1050P60_OnPush_29, false ) );
             VIDEO_OUT_1920X1200P60.OnDigitalPush.Add( new InputChangeHandlerWrapper( VIDEO_OUT_1920X1200P60_OnPush_30, false ) );
             VIDEO_OUT_2160P25.OnDigitalPush.Add( new InputChangeHandlerWrapper( VIDEO_OUT_2160P25_OnPush_31, false ) );
             VIDEO_OUT_2160P30.OnDigitalPush.Add( new InputChangeHandlerWrapper( VIDEO_OUT_2160P30_OnPush_32, false ) );
             VIDEO_OUT_2160P50.OnDigitalPush.Add( new InputChangeHandlerWrapper( VIDEO_OUT_2160P50_OnPush_33, false ) );
             VIDEO_OUT_2160P60.OnDigitalPush.Add( new InputChangeHandlerWrapper( VIDEO_OUT_2160P60_OnPush_34, false ) );
             VIDEO_OUT_2560X1440P60.OnDigitalPush.Add( new InputChangeHandlerWrapper( VIDEO_OUT_2560X1440P60_OnPush_35, false ) );
             VIDEO_OUT_2560X1600P60.OnDigitalPush.Add( new InputChangeHandlerWrapper( VIDEO_OUT_2560X1600P60_OnPush_36, false ) );
             VIDEO_OUT_720P50.OnDigitalPush.Add( new InputChangeHandlerWrapper( VIDEO_OUT_720P50_OnPush_37, false ) );
             VIDEO_OUT_720P60.OnDigitalPush.Add( new InputChangeHandlerWrapper( VIDEO_OUT_720P60_OnPush_38, false ) );
             VIDEO_OUT_1440X900P60.OnDigitalPush.Add( new InputChangeHandlerWrapper( VIDEO_OUT_1440X900P60_OnPush_39, false ) );
             VIDEO_OUT_1366X768P60.OnDigitalPush.Add( new InputChangeHandlerWrapper( VIDEO_OUT_1366X768P60_OnPush_40, false ) );
             REBOOT.OnDigitalPush.Add( new InputChangeHandlerWrapper( REBOOT_OnPush_41, false ) );
             // Analog inputs call their handlers on a value change. AES67_MUTLICAST_PORT is left
             // out of this list.
             SET_STREAM.OnAnalogChange.Add( new InputChangeHandlerWrapper( SET_STREAM_OnChange_42, false ) );
             SET_AUDIO.OnAnalogChange.Add( new InputChangeHandlerWrapper( SET_AUDIO_OnChange_43, false ) );
             PLAYLIST.OnAnalogChange.Add( new InputChangeHandlerWrapper( PLAYLIST_OnChange_44, false ) );
             LINE_OUT_L.OnAnalogChange.Add( new InputChangeHandlerWrapper( LINE_OUT_L_OnChange_45, false ) );
             LINE_OUT_R.OnAnalogChange.Add( new InputChangeHandlerWrapper( LINE_OUT_R_OnChange_46, false ) );
             // Serial inputs call their handlers on a change. DYNAMIC_IP_ADDRESS only rewrites
             // ADDR, while the other two send commands straight away.
             AES67_MUTLICAST_IP.OnSerialChange.Add( new InputChangeHandlerWrapper( AES67_MUTLICAST_IP_OnChange_47, false ) );
             CUSTOMCOMMAND.OnSerialChange.Add( new InputChangeHandlerWrapper( CUSTOMCOMMAND_OnChange_48, false ) );
             DYNAMIC_IP_ADDRESS.OnSerialChange.Add( new InputChangeHandlerWrapper( DYNAMIC_IP_ADDRESS_OnChange_49, false ) );
             // Fills the attribute list of the empty NVRAM structure and hands it to the base
             // class.
             _SplusNVRAM.PopulateCustomAttributeList( true );
             
             NVRAM = _SplusNVRAM;
             
         }
         
    /// <summary>
    /// Creates one PELSABEX_Device per module instance. It is not opened here; INIT does that on a
    /// CONNECT push once READY is 1.
    /// </summary>
    public override void LogosSimplSharpInitialize()
    {
        DECODER  = new SyteMex.PELSABEX_Device();
        
        
    }
    
    /// <summary>
    /// Passes the instance name, reference ID and string encoding to SplusObject. All signal and
    /// field setup happens in the two initialise methods, not in this constructor.
    /// </summary>
    public UserModuleClass_SYTEMEX_N2400_DECODER ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
    

}


}
