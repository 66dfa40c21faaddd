/*
 * Connects a Crestron control program to one network AV decoder through the PELSABEX_Device class
 * of the SyteMex library. LogosSplusInitialize builds the joins and hooks each input to a handler.
 * FunctionMain then copies the IP_ADDRESS parameter into ADDR, starts a short wait that sets
 * READY, and subscribes to two static library events. A CONNECT push after READY calls INIT, which
 * starts DECODER with the address, port and poll time, and the other inputs become text commands
 * for DECODER.SendCommand. Status comes back through the shared events, is filtered by ADDR, and
 * reaches each output only when its value changes.
 */
using System;
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;
using Crestron.SimplSharp;

using SyteMex;

namespace UserModule_SYTEMEX_N2600_WALL_PLATE_DECODER
{
    /// <summary>
    /// Each module instance holds its own DECODER, ADDR, READY flag and cached status strings. The
    /// library events it listens to are shared by every instance, so every status handler first
    /// compares the event's IP with ADDR before touching any output.
    /// </summary>
    public class UserModuleClass_SYTEMEX_N2600_WALL_PLATE_DECODER : SplusObject
    {
        /// <summary>
        /// Static, so one lock is shared by every instance of this module in the program. It is
        /// held only around the two event subscriptions in FunctionMain.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        /// <summary>
        /// Digital input join indices, 0 through 14 in declaration order. LogosSplusInitialize
        /// registers each input under its index, so renumbering or reordering these moves signals
        /// to different joins.
        /// </summary>
        const uint CONNECT__DigitalInput__ = 0;
        const uint PLAY_LIVE__DigitalInput__ = 1;
        const uint PLAY_LOCAL__DigitalInput__ = 2;
        const uint PLAY_OFF__DigitalInput__ = 3;
        const uint MUTE_ON__DigitalInput__ = 4;
        const uint MUTE_OFF__DigitalInput__ = 5;
        const uint HDMI_ON__DigitalInput__ = 6;
        const uint HDMI_OFF__DigitalInput__ = 7;
        const uint KVM_ENABLE__DigitalInput__ = 8;
        const uint KVM_DISABLE__DigitalInput__ = 9;
        const uint USB_ENABLE__DigitalInput__ = 10;
        const uint USB_DISABLE__DigitalInput__ = 11;
        const uint RECEIVE_H26X__DigitalInput__ = 12;
        const uint RECEIVE_MWC__DigitalInput__ = 13;
        const uint REBOOT__DigitalInput__ = 14;
        /// <summary>
        /// Analog and serial inputs share one index sequence, 0 through 11. The analog inputs take
        /// 0 to 4 and the string and buffer inputs take 5 to 11. SEND_IR_HEX holds 7 even though it
        /// is registered last.
        /// </summary>
        const uint SET_STREAM__AnalogSerialInput__ = 0;
        const uint SET_AUDIO__AnalogSerialInput__ = 1;
        const uint PLAYLIST__AnalogSerialInput__ = 2;
        const uint LINEOUT_LEFT__AnalogSerialInput__ = 3;
        const uint LINEOUT_RIGHT__AnalogSerialInput__ = 4;
        const uint SEND_SERIAL_PRESET__AnalogSerialInput__ = 5;
        const uint SEND_IR_PRESET__AnalogSerialInput__ = 6;
        const uint SEND_IR_HEX__AnalogSerialInput__ = 7;
        const uint KVM_IP_ADDRESS__AnalogSerialInput__ = 8;
        const uint RTP_STREAM__AnalogSerialInput__ = 9;
        const uint CUSTOMCOMMAND__AnalogSerialInput__ = 10;
        const uint DYNAMIC_IP_ADDRESS__AnalogSerialInput__ = 11;
        /// <summary>
        /// Digital output indices 0 to 7, for connection state and the device's reported on/off
        /// states.
        /// </summary>
        const uint CONNECTED__DigitalOutput__ = 0;
        const uint PLAY_LIVE_FB__DigitalOutput__ = 1;
        const uint PLAY_LOCAL_FB__DigitalOutput__ = 2;
        const uint MUTE_FB__DigitalOutput__ = 3;
        const uint HDMI_FB__DigitalOutput__ = 4;
        const uint HDMI_CONNECTION_FB__DigitalOutput__ = 5;
        const uint KVM_ENABLE_FB__DigitalOutput__ = 6;
        const uint USB_ENABLE_FB__DigitalOutput__ = 7;
        /// <summary>
        /// Analog and string outputs share one sequence: five analog feedbacks at 0 to 4, then six
        /// string outputs at 5 to 10.
        /// </summary>
        const uint OUTPUT_STREAM_FB__AnalogSerialOutput__ = 0;
        const uint AUDIO_STREAM_FB__AnalogSerialOutput__ = 1;
        const uint PLAYLIST_FB__AnalogSerialOutput__ = 2;
        const uint LINEOUT_LEFT_FB__AnalogSerialOutput__ = 3;
        const uint LINEOUT_RIGHT_FB__AnalogSerialOutput__ = 4;
        const uint MODEL__AnalogSerialOutput__ = 5;
        const uint DEVICE_NAME__AnalogSerialOutput__ = 6;
        const uint MAC_ADDR__AnalogSerialOutput__ = 7;
        const uint WEB_VERSION__AnalogSerialOutput__ = 8;
        const uint FIRMWARE__AnalogSerialOutput__ = 9;
        const uint INPUT_RESOLUTION__AnalogSerialOutput__ = 10;
        /// <summary>
        /// Parameter indices start at 10 and are separate from the join numbering. Each parameter
        /// is registered in m_ParameterList under its value.
        /// </summary>
        const uint POLLTIME__Parameter__ = 10;
        const uint PORT__Parameter__ = 11;
        const uint IP_ADDRESS__Parameter__ = 12;
        
        Crestron.Logos.SplusObjects.DigitalInput CONNECT;
        Crestron.Logos.SplusObjects.DigitalInput PLAY_LIVE;
        Crestron.Logos.SplusObjects.DigitalInput PLAY_LOCAL;
        Crestron.Logos.SplusObjects.DigitalInput PLAY_OFF;
        Crestron.Logos.SplusObjects.DigitalInput MUTE_ON;
        Crestron.Logos.SplusObjects.DigitalInput MUTE_OFF;
        Crestron.Logos.SplusObjects.DigitalInput HDMI_ON;
        Crestron.Logos.SplusObjects.DigitalInput HDMI_OFF;
        Crestron.Logos.SplusObjects.DigitalInput KVM_ENABLE;
        Crestron.Logos.SplusObjects.DigitalInput KVM_DISABLE;
        Crestron.Logos.SplusObjects.DigitalInput USB_ENABLE;
        Crestron.Logos.SplusObjects.DigitalInput USB_DISABLE;
        Crestron.Logos.SplusObjects.DigitalInput RECEIVE_H26X;
        Crestron.Logos.SplusObjects.DigitalInput RECEIVE_MWC;
        Crestron.Logos.SplusObjects.DigitalInput REBOOT;
        Crestron.Logos.SplusObjects.AnalogInput SET_STREAM;
        Crestron.Logos.SplusObjects.AnalogInput SET_AUDIO;
        Crestron.Logos.SplusObjects.AnalogInput PLAYLIST;
        Crestron.Logos.SplusObjects.AnalogInput LINEOUT_LEFT;
        Crestron.Logos.SplusObjects.AnalogInput LINEOUT_RIGHT;
        Crestron.Logos.SplusObjects.StringInput SEND_SERIAL_PRESET;
        Crestron.Logos.SplusObjects.StringInput SEND_IR_PRESET;
        Crestron.Logos.SplusObjects.BufferInput SEND_IR_HEX;
        Crestron.Logos.SplusObjects.StringInput KVM_IP_ADDRESS;
        Crestron.Logos.SplusObjects.StringInput RTP_STREAM;
        Crestron.Logos.SplusObjects.StringInput CUSTOMCOMMAND;
        Crestron.Logos.SplusObjects.StringInput DYNAMIC_IP_ADDRESS;
        Crestron.Logos.SplusObjects.DigitalOutput CONNECTED;
        Crestron.Logos.SplusObjects.DigitalOutput PLAY_LIVE_FB;
        Crestron.Logos.SplusObjects.DigitalOutput PLAY_LOCAL_FB;
        Crestron.Logos.SplusObjects.DigitalOutput MUTE_FB;
        Crestron.Logos.SplusObjects.DigitalOutput HDMI_FB;
        Crestron.Logos.SplusObjects.DigitalOutput HDMI_CONNECTION_FB;
        Crestron.Logos.SplusObjects.DigitalOutput KVM_ENABLE_FB;
        Crestron.Logos.SplusObjects.DigitalOutput USB_ENABLE_FB;
        Crestron.Logos.SplusObjects.AnalogOutput OUTPUT_STREAM_FB;
        Crestron.Logos.SplusObjects.AnalogOutput AUDIO_STREAM_FB;
        Crestron.Logos.SplusObjects.AnalogOutput PLAYLIST_FB;
        Crestron.Logos.SplusObjects.AnalogOutput LINEOUT_LEFT_FB;
        Crestron.Logos.SplusObjects.AnalogOutput LINEOUT_RIGHT_FB;
        Crestron.Logos.SplusObjects.StringOutput MODEL;
        Crestron.Logos.SplusObjects.StringOutput DEVICE_NAME;
        Crestron.Logos.SplusObjects.StringOutput MAC_ADDR;
        Crestron.Logos.SplusObjects.StringOutput WEB_VERSION;
        Crestron.Logos.SplusObjects.StringOutput FIRMWARE;
        Crestron.Logos.SplusObjects.StringOutput INPUT_RESOLUTION;
        /// <summary>
        /// Library object created in LogosSimplSharpInitialize. INIT starts it, the CONNECT release
        /// stops it, and every command handler sends through it.
        /// </summary>
        PELSABEX_Device DECODER;
        /// <summary>
        /// Address used both to start DECODER and to pick this device's events out of the shared
        /// ones. FunctionMain sets it from IP_ADDRESS and DYNAMIC_IP_ADDRESS replaces it. Its
        /// capacity of 16 holds a dotted IPv4 address of up to 15 characters.
        /// </summary>
        CrestronString ADDR;
        /// <summary>
        /// 0 until the wait started in FunctionMain fires, then 1 for the rest of the run. Only the
        /// CONNECT push handler reads it.
        /// </summary>
        ushort READY = 0;
        /// <summary>
        /// Last values written to the six string outputs. ONN2600WPDECODER compares each incoming
        /// text field with its cached copy and drives the output only when they differ, so repeated
        /// identical status does not resend serial data.
        /// </summary>
        CrestronString CURRENT_MODEL;
        CrestronString CURRENT_DEVICE_NAME;
        CrestronString CURRENT_MAC;
        CrestronString CURRENT_WEBVERSION;
        CrestronString CURRENT_FIRMWARE;
        CrestronString CURRENT_INPUT_RESOLUTION;
        /// <summary>
        /// POLLTIME and PORT are passed as-is to DECODER.Init, together with ADDR.
        /// </summary>
        UShortParameter POLLTIME;
        UShortParameter PORT;
        StringParameter IP_ADDRESS;
        /// <summary>
        /// Delegate for the one-shot wait in FunctionMain. LogosSplusInitialize builds it before
        /// FunctionMain runs, so CreateWait always gets a non-null callback.
        /// </summary>
        Crestron.Logos.SplusObjects.SplusObject.WaitFunction __SPLS_TMPVAR__WAITLABEL_1___Callback;
        SplusNVRAM _SplusNVRAM;
        
        /// <summary>
        /// Starts the device session with ADDR as a plain string, the PORT and POLLTIME parameter
        /// values and two zero arguments. CONNECT_OnPush_0 is the only caller, and only once READY
        /// is 1, so a new ADDR set through DYNAMIC_IP_ADDRESS reaches the library here on the next
        /// push.
        /// </summary>
        private void INIT (  SplusExecutionContext __context__ ) 
            { 
            __context__.SourceCodeLine = 131;
            Trace( "Attempting to connect to CALLABEX encoder at {0}:{1:d}" ,  ADDR ,  PORT.Value ) ; 
            __context__.SourceCodeLine = 132;
            DECODER . Init ( ADDR .ToString(), PORT.Value , POLLTIME.Value , (ushort)( 0 ) , (ushort)( 0 ) ) ; 
            
            
            }
            
        private void LOG (  SplusExecutionContext __context__, CrestronString MSG ) 
            { 
            __context__.SourceCodeLine = 137;
            if ( Functions.TestForTrue  ( ( 0)  ) ) 
                {
                __context__.SourceCodeLine = 137;
                GenerateUserNotice ( "{0}" ,  MSG ) ; 
                }
            
            __context__.SourceCodeLine = 138;
            if ( Functions.TestForTrue  ( ( 0)  ) ) 
                {
                __context__.SourceCodeLine = 138;
                Trace( "{0}" ,  MSG ) ; 
                }
            
            
            }
            
        /// <summary>
        /// All input handlers below share one pattern: SplusThreadStartCode sets up the execution
        /// context, any exception goes to ObjectCatchHandler, and ObjectFinallyHandler always runs.
        /// Here a push that arrives while READY is still 0 does nothing and is not remembered. A
        /// CONNECT held high from startup therefore has no effect until it is released and pushed
        /// again.
        /// </summary>
        object CONNECT_OnPush_0 ( Object __EventInfo__ )
        { 
            SignalEventArgs __SignalEventArg__ = ( SignalEventArgs ) __EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 146;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (READY == 1))  ) ) 
                    { 
                    __context__.SourceCodeLine = 146;
                    INIT (  __context__ ) ; 
                    } 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// The release stops DECODER and drops CONNECTED to 0 directly, without waiting for a
    /// DeviceConnected event. It runs whether or not READY was 1 when CONNECT was pushed, so Stop
    /// can be called on a DECODER that was never started.
    /// </summary>
    object CONNECT_OnRelease_1 ( Object __EventInfo__ )
        { 
            SignalEventArgs __SignalEventArg__ = ( SignalEventArgs ) __EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 151;
                DECODER . Stop ( ) ; 
                __context__.SourceCodeLine = 152;
                CONNECTED  .Value = (ushort) ( 0 ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Each single-command push handler sends one fixed text command and nothing more. None checks
    /// READY or CONNECTED, and none sets feedback itself. PLAY_LIVE_FB and the other feedback
    /// outputs change only when ONN2600WPDECODER reports the device's new state.
    /// </summary>
    object PLAY_LIVE_OnPush_2 ( Object __EventInfo__ )
        { 
            SignalEventArgs __SignalEventArg__ = ( SignalEventArgs ) __EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 157;
                DECODER . SendCommand ( "live" ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Always requests playlist 1. For any other playlist, the PLAYLIST analog input builds local:N
    /// from its value.
    /// </summary>
    object PLAY_LOCAL_OnPush_3 ( Object __EventInfo__ )
        { 
            SignalEventArgs __SignalEventArg__ = ( SignalEventArgs ) __EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 162;
                DECODER . SendCommand ( "local:1" ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Stops playback. PLAY_LIVE_FB and PLAY_LOCAL_FB drop only when the next status event reports
    /// the change, not when this command is sent.
    /// </summary>
    object PLAY_OFF_OnPush_4 ( Object __EventInfo__ )
        { 
            SignalEventArgs __SignalEventArg__ = ( SignalEventArgs ) __EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 167;
                DECODER . SendCommand ( "off" ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Mute and unmute are separate pushes, not a toggle. The handler keeps no mute state of its
    /// own, and MUTE_FB shows what the device reports.
    /// </summary>
    object MUTE_ON_OnPush_5 ( Object __EventInfo__ )
        { 
            SignalEventArgs __SignalEventArg__ = ( SignalEventArgs ) __EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 172;
                DECODER . SendCommand ( "mute" ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Counterpart of MUTE_ON; the same feedback rule applies.
    /// </summary>
    object MUTE_OFF_OnPush_6 ( Object __EventInfo__ )
        { 
            SignalEventArgs __SignalEventArg__ = ( SignalEventArgs ) __EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 177;
                DECODER . SendCommand ( "unmute" ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// hdmiOn and hdmiOff form a pair whose result shows on HDMI_FB. HDMI_CONNECTION_FB is a
    /// separate reported field that no command in this module sets.
    /// </summary>
    object HDMI_ON_OnPush_7 ( Object __EventInfo__ )
        { 
            SignalEventArgs __SignalEventArg__ = ( SignalEventArgs ) __EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 182;
                DECODER . SendCommand ( "hdmiOn" ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Counterpart of HDMI_ON; HDMI_FB follows only through the status event.
    /// </summary>
    object HDMI_OFF_OnPush_8 ( Object __EventInfo__ )
        { 
            SignalEventArgs __SignalEventArg__ = ( SignalEventArgs ) __EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 187;
                DECODER . SendCommand ( "hdmiOff" ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// The KVM and USB switches use the setSettings:name:value form with on or off. Their results
    /// come back on KVM_ENABLE_FB and USB_ENABLE_FB.
    /// </summary>
    object KVM_ENABLE_OnPush_9 ( Object __EventInfo__ )
        { 
            SignalEventArgs __SignalEventArg__ = ( SignalEventArgs ) __EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 192;
                DECODER . SendCommand ( "setSettings:kvmEnable:on" ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Counterpart of KVM_ENABLE with the value off.
    /// </summary>
    object KVM_DISABLE_OnPush_10 ( Object __EventInfo__ )
        { 
            SignalEventArgs __SignalEventArg__ = ( SignalEventArgs ) __EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 197;
                DECODER . SendCommand ( "setSettings:kvmEnable:off" ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Same setSettings form for USB; USB_ENABLE_FB shows the reported state.
    /// </summary>
    object USB_ENABLE_OnPush_11 ( Object __EventInfo__ )
        { 
            SignalEventArgs __SignalEventArg__ = ( SignalEventArgs ) __EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 202;
                DECODER . SendCommand ( "setSettings:usbEnable:on" ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Counterpart of USB_ENABLE with the value off.
    /// </summary>
    object USB_DISABLE_OnPush_12 ( Object __EventInfo__ )
        { 
            SignalEventArgs __SignalEventArg__ = ( SignalEventArgs ) __EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 207;
                DECODER . SendCommand ( "setSettings:usbEnable:off" ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Selects the receive source through setSettings:ReceiveSrc. No output in this module reports
    /// which source is active.
    /// </summary>
    object RECEIVE_H26X_OnPush_13 ( Object __EventInfo__ )
        { 
            SignalEventArgs __SignalEventArg__ = ( SignalEventArgs ) __EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 212;
                DECODER . SendCommand ( "setSettings:ReceiveSrc:H26X" ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Counterpart of RECEIVE_H26X, selecting the other source value.
    /// </summary>
    object RECEIVE_MWC_OnPush_14 ( Object __EventInfo__ )
        { 
            SignalEventArgs __SignalEventArg__ = ( SignalEventArgs ) __EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 217;
                DECODER . SendCommand ( "setSettings:ReceiveSrc:MWC" ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Sent like any other setting. Nothing here stops DECODER or clears CONNECTED; those change
    /// only on a CONNECT release or a DeviceConnected event.
    /// </summary>
    object REBOOT_OnPush_15 ( Object __EventInfo__ )
        { 
            SignalEventArgs __SignalEventArg__ = ( SignalEventArgs ) __EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 222;
                DECODER . SendCommand ( "setSettings:reboot:reboot" ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Analog values arrive as 0 to 65535, and anything above 32767 returns without sending. For
    /// example, 12 sends set:12 and 40000 sends nothing. The longest accepted command, set:32767,
    /// is 9 characters and fits COMMAND's capacity of 16.
    /// </summary>
    object SET_STREAM_OnChange_16 ( Object __EventInfo__ )
        { 
            SignalEventArgs __SignalEventArg__ = ( SignalEventArgs ) __EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                CrestronString COMMAND;
                COMMAND  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 16, this );
                
                __context__.SourceCodeLine = 229;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( SET_STREAM.UshortValue > 32767 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 231;
                    LOG (  __context__ , "Stream number can't exceed 32767, skipping") ; 
                    __context__.SourceCodeLine = 232;
                    return this;
                    } 
                
                __context__.SourceCodeLine = 235;
                MakeString ( COMMAND , "set:{0:d}" ,  SET_STREAM.UshortValue ) ; 
                __context__.SourceCodeLine = 236;
                DECODER . SendCommand ( COMMAND .ToString() ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Same range rule as SET_STREAM with the seta prefix: 32767 sends seta:32767 and 32768 sends
    /// nothing. AUDIO_STREAM_FB is set only from the status event, not here.
    /// </summary>
    object SET_AUDIO_OnChange_17 ( Object __EventInfo__ )
        { 
            SignalEventArgs __SignalEventArg__ = ( SignalEventArgs ) __EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                CrestronString COMMAND;
                COMMAND  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 16, this );
                
                __context__.SourceCodeLine = 243;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (SET_AUDIO.UshortValue > 32767))  ) ) 
                    { 
                    __context__.SourceCodeLine = 245;
                    LOG (  __context__ , "Audio stream number can't exceed 32767, skipping") ; 
                    __context__.SourceCodeLine = 246;
                    return this;
                    } 
                
                __context__.SourceCodeLine = 249;
                MakeString ( COMMAND , "seta:{0:d}" ,  SET_AUDIO.UshortValue ) ; 
                __context__.SourceCodeLine = 250;
                DECODER . SendCommand ( COMMAND .ToString() ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Only selects a playlist by index. A rejected value goes to Trace directly, not through LOG
    /// as in the other analog handlers. PLAYLIST_FB changes only when the device reports it.
    /// </summary>
    object PLAYLIST_OnChange_18 ( Object __EventInfo__ )
        { 
            SignalEventArgs __SignalEventArg__ = ( SignalEventArgs ) __EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                CrestronString COMMAND;
                COMMAND  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 16, this );
                
                __context__.SourceCodeLine = 257;
                // Values 0 to 7 pass. For example, 3 sends "local:3", and 8 is refused.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( PLAYLIST.UshortValue > 7))  ) ) 
                    { 
                    __context__.SourceCodeLine = 259;
                    Trace( "Playlist is out of range, must be between 0 and 7") ; 
                    __context__.SourceCodeLine = 260;
                    return this;
                    } 
                
                __context__.SourceCodeLine = 263;
                MakeString ( COMMAND , "local:{0:d}" ,  PLAYLIST.UshortValue ) ; 
                __context__.SourceCodeLine = 264;
                DECODER . SendCommand ( COMMAND .ToString() ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Level range is 0 to 100. For example, 55 sends lovolleft:55 and 101 returns without sending.
    /// The longest command, lovolleft:100, is 13 characters, within COMMAND's 16.
    /// </summary>
    object LINEOUT_LEFT_OnChange_19 ( Object __EventInfo__ )
        { 
            SignalEventArgs __SignalEventArg__ = ( SignalEventArgs ) __EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                CrestronString COMMAND;
                COMMAND  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 16, this );
                
                __context__.SourceCodeLine = 271;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LINEOUT_LEFT.UshortValue > 100))  ) ) 
                    { 
                    __context__.SourceCodeLine = 273;
                    LOG (  __context__ , "Line Out Left Level can't exceed 100, skipping") ; 
                    __context__.SourceCodeLine = 274;
                    return this;
                    } 
                
                __context__.SourceCodeLine = 277;
                MakeString ( COMMAND , "lovolleft:{0:d}" ,  LINEOUT_LEFT.UshortValue ) ; 
                __context__.SourceCodeLine = 278;
                DECODER . SendCommand ( COMMAND .ToString() ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Same 0 to 100 rule as the left channel. lovolright:100 is 14 characters and still fits the
    /// 16-character COMMAND.
    /// </summary>
    object LINEOUT_RIGHT_OnChange_20 ( Object __EventInfo__ )
        { 
            SignalEventArgs __SignalEventArg__ = ( SignalEventArgs ) __EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                CrestronString COMMAND;
                COMMAND  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 16, this );
                
                __context__.SourceCodeLine = 284;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LINEOUT_RIGHT.UshortValue > 100))  ) ) 
                    { 
                    __context__.SourceCodeLine = 286;
                    LOG (  __context__ , "Line Out Right Level can't exceed 100, skipping") ; 
                    __context__.SourceCodeLine = 287;
                    return this;
                    } 
                
                __context__.SourceCodeLine = 290;
                MakeString ( COMMAND , "lovolright:{0:d}" ,  LINEOUT_RIGHT.UshortValue ) ; 
                __context__.SourceCodeLine = 291;
                // Traces every outgoing right-channel command, which the left-channel handler does
                // not do.
                Trace( "LINE_OUT_VOL_R: {0}" ,  COMMAND ) ; 
                __context__.SourceCodeLine = 292;
                DECODER . SendCommand ( COMMAND .ToString() ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Passes the input text as the argument of sendser with no checks. An empty input still sends
    /// the command, with an empty argument after the space.
    /// </summary>
    object SEND_SERIAL_PRESET_OnChange_21 ( Object __EventInfo__ )
        { 
            SignalEventArgs __SignalEventArg__ = ( SignalEventArgs ) __EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                CrestronString COMMAND;
                COMMAND  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 16, this );
                
                __context__.SourceCodeLine = 299;
                MakeString ( COMMAND , "sendser {0}" ,  SEND_SERIAL_PRESET ) ; 
                __context__.SourceCodeLine = 300;
                DECODER . SendCommand ( COMMAND .ToString() ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Same form as the serial preset, with the sendir prefix and no validation of the preset text.
    /// </summary>
    object SEND_IR_PRESET_OnChange_22 ( Object __EventInfo__ )
        { 
            SignalEventArgs __SignalEventArg__ = ( SignalEventArgs ) __EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                CrestronString COMMAND;
                COMMAND  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 16, this );
                
                __context__.SourceCodeLine = 307;
                MakeString ( COMMAND , "sendir {0}" ,  SEND_IR_PRESET ) ; 
                __context__.SourceCodeLine = 308;
                DECODER . SendCommand ( COMMAND .ToString() ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// COMMAND is sized 64 here, larger than in the preset handlers. The address goes out as typed
    /// and is not checked for format.
    /// </summary>
    object KVM_IP_ADDRESS_OnChange_23 ( Object __EventInfo__ )
        { 
            SignalEventArgs __SignalEventArg__ = ( SignalEventArgs ) __EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                CrestronString COMMAND;
                COMMAND  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 64, this );
                
                __context__.SourceCodeLine = 315;
                MakeString ( COMMAND , "KVMMainIP:{0}" ,  KVM_IP_ADDRESS ) ; 
                __context__.SourceCodeLine = 316;
                DECODER . SendCommand ( COMMAND .ToString() ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// COMMAND is sized 300 so it can hold the 22-character setSettings:streamURL: prefix plus a
    /// full 255-character input, 277 characters in all.
    /// </summary>
    object RTP_STREAM_OnChange_24 ( Object __EventInfo__ )
        { 
            SignalEventArgs __SignalEventArg__ = ( SignalEventArgs ) __EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                CrestronString COMMAND;
                COMMAND  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 300, this );
                
                __context__.SourceCodeLine = 323;
                MakeString ( COMMAND , "setSettings:streamURL:{0}" ,  RTP_STREAM ) ; 
                __context__.SourceCodeLine = 324;
                DECODER . SendCommand ( COMMAND .ToString() ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Sends the input text verbatim, with no prefix or range check. Anything the device accepts
    /// can be sent this way, including settings the other handlers cover.
    /// </summary>
    object CUSTOMCOMMAND_OnChange_25 ( Object __EventInfo__ )
        { 
            SignalEventArgs __SignalEventArg__ = ( SignalEventArgs ) __EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 330;
                DECODER . SendCommand ( CUSTOMCOMMAND .ToString() ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// SEND_IR_HEX is a buffer input, so serial data builds up across change events. Gather takes
    /// the text up to and including the first CR LF and removes it from the buffer, so each
    /// complete line is handled once.
    /// </summary>
    object SEND_IR_HEX_OnChange_26 ( Object __EventInfo__ )
        { 
            SignalEventArgs __SignalEventArg__ = ( SignalEventArgs ) __EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                CrestronString COMMAND;
                CrestronString FILTERED_BUFFER;
                ushort SPACE_INDEX = 0;
                COMMAND  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 16834, this );
                FILTERED_BUFFER  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 16834, this );
                
                
                __context__.SourceCodeLine = 339;
                // If no CR LF arrives within Gather's timeout the result is empty, and the length
                // check below returns without sending anything.
                FILTERED_BUFFER  .UpdateValue ( Functions.Gather ( "\r\n" , SEND_IR_HEX , 100 )  ) ; 
                __context__.SourceCodeLine = 341;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.Length( FILTERED_BUFFER ) == 0))  ) ) 
                    { 
                    __context__.SourceCodeLine = 341;
                    return this;
                    } 
                
                __context__.SourceCodeLine = 343;
                // Find is 1-based and returns 0 when there is no match. For A1 B2 followed by CR
                // LF it returns 3, so the whole line is dropped. The line has already left the
                // buffer and is not retried.
                SPACE_INDEX = (ushort) ( Functions.Find( " " , FILTERED_BUFFER ) ) ; 
                __context__.SourceCodeLine = 344;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( SPACE_INDEX != 0 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 346;
                    Trace( "Spaces are not allowed in the hex codes, skipping") ; 
                    __context__.SourceCodeLine = 347;
                    return this;
                    } 
                
                // The gathered text keeps its CR LF, so for A1B2 followed by CR LF the command is
                // sendirraw A1B2 with CR LF still at the end.
                __context__.SourceCodeLine = 351;
                MakeString ( COMMAND , "sendirraw {0}" ,  FILTERED_BUFFER ) ; 
                __context__.SourceCodeLine = 352;
                DECODER . SendCommand ( COMMAND .ToString() ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Only replaces ADDR. A running DECODER keeps its old address until CONNECT is released and
    /// pushed again. The status handlers switch to the new address at once, so events from the old
    /// device are dropped in the meantime.
    /// </summary>
    object DYNAMIC_IP_ADDRESS_OnChange_27 ( Object __EventInfo__ )
        { 
            SignalEventArgs __SignalEventArg__ = ( SignalEventArgs ) __EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 357;
                ADDR  .UpdateValue ( DYNAMIC_IP_ADDRESS  ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Subscribed to the static DeviceConnected event, so it is called for every such event in the
    /// program, whichever device raised it. It runs on a library thread, not on an input signal.
    /// </summary>
    public void ONDEVICECONNECTED ( Object __sender__ )
        {
        SyteMex.DeviceConnectedEventArgs __args__ = ( SyteMex.DeviceConnectedEventArgs )__sender__;
        
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            
            __context__.SourceCodeLine = 367;
            // Events whose IP differs from ADDR belong to another device and are ignored. With two
            // modules set to different addresses, each one sees both devices' events and keeps
            // only its own.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (__args__ .IP != ADDR))  ) ) 
                {
                __context__.SourceCodeLine = 367;
                return;
                }
            
            __context__.SourceCodeLine = 368;
            // CONNECTED follows the reported state in both directions, so a lost connection clears
            // it without a CONNECT release.
            CONNECTED  .Value = (ushort) ( __args__ .Connected ) ; 
            
        }
        finally
        {
            ObjectFinallyHandler();
            }
            
        }
        
    /// <summary>
    /// Handles the shared status event. After the address filter, it copies each of six text fields
    /// to its cache and string output only when the value changed. It then compares each of twelve
    /// numeric fields with the output's current Value and writes only when they differ.
    /// </summary>
    public void ONN2600WPDECODER ( Object __sender__ )
        {
        SyteMex.N2600WPDecoderEventArgs __args__ = ( SyteMex.N2600WPDecoderEventArgs )__sender__;
        
        CrestronString MESSAGE;
        // Allocated before the try, so it exists even if the event is dropped by the address
        // check.
        MESSAGE  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 255, this );
        
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            
            __context__.SourceCodeLine = 375;
            // Same IP filter as ONDEVICECONNECTED. Nothing in the event is used unless it belongs
            // to ADDR.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (__args__ .IP != ADDR))  ) ) 
                {
                __context__.SourceCodeLine = 375;
                return;
                }
            
            __context__.SourceCodeLine = 377;
            // The text shows the IP_ADDRESS parameter, which can differ from ADDR once
            // DYNAMIC_IP_ADDRESS has replaced it.
            MakeString ( MESSAGE , "RX_MODEL: {0}, IP: {1} (IP_Address: {2})" ,  __args__ .Model ,  __args__ .IP ,  IP_ADDRESS ) ; 
            __context__.SourceCodeLine = 378;
            LOG (  __context__ , MESSAGE) ; 
            __context__.SourceCodeLine = 380;
            // On the first matching event every cache is still empty, so each non-empty field is
            // written. After that, only fields that changed reach their outputs.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (CURRENT_MODEL != __args__ .Model))  ) ) 
                { 
                __context__.SourceCodeLine = 381;
                CURRENT_MODEL  .UpdateValue ( __args__ .Model  ) ; 
                __context__.SourceCodeLine = 382;
                MODEL  .UpdateValue ( CURRENT_MODEL  ) ; 
                } 
            
            __context__.SourceCodeLine = 385;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (CURRENT_DEVICE_NAME != __args__ .Name))  ) ) 
                { 
                __context__.SourceCodeLine = 386;
                CURRENT_DEVICE_NAME  .UpdateValue ( __args__ .Name  ) ; 
                __context__.SourceCodeLine = 387;
                DEVICE_NAME  .UpdateValue ( CURRENT_DEVICE_NAME  ) ; 
                } 
            
            __context__.SourceCodeLine = 390;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (CURRENT_MAC != __args__ .Mac))  ) ) 
                { 
                __context__.SourceCodeLine = 391;
                CURRENT_MAC  .UpdateValue ( __args__ .Mac  ) ; 
                __context__.SourceCodeLine = 392;
                MAC_ADDR  .UpdateValue ( CURRENT_MAC  ) ; 
                } 
            
            __context__.SourceCodeLine = 395;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (CURRENT_WEBVERSION != __args__ .WebVersion))  ) ) 
                { 
                __context__.SourceCodeLine = 396;
                CURRENT_WEBVERSION  .UpdateValue ( __args__ .WebVersion  ) ; 
                __context__.SourceCodeLine = 397;
                WEB_VERSION  .UpdateValue ( CURRENT_WEBVERSION  ) ; 
                } 
            
            __context__.SourceCodeLine = 400;
            // FIRMWARE is fed from the event's SoftwareVersion field.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (CURRENT_FIRMWARE != __args__ .SoftwareVersion))  ) ) 
                { 
                __context__.SourceCodeLine = 401;
                CURRENT_FIRMWARE  .UpdateValue ( __args__ .SoftwareVersion  ) ; 
                __context__.SourceCodeLine = 402;
                FIRMWARE  .UpdateValue ( CURRENT_FIRMWARE  ) ; 
                } 
            
            __context__.SourceCodeLine = 405;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (CURRENT_INPUT_RESOLUTION != __args__ .InputResolution))  ) ) 
                { 
                __context__.SourceCodeLine = 406;
                CURRENT_INPUT_RESOLUTION  .UpdateValue ( __args__ .InputResolution  ) ; 
                __context__.SourceCodeLine = 407;
                INPUT_RESOLUTION  .UpdateValue ( CURRENT_INPUT_RESOLUTION  ) ; 
                } 
            
            __context__.SourceCodeLine = 411;
            // The output itself holds the last value written, so no separate cache is needed here.
            // Comparing first keeps repeated identical polls from rewriting the outputs.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( PLAY_LIVE_FB .Value != __args__ .PlayLive ))  ) ) 
                {
                __context__.SourceCodeLine = 411;
                PLAY_LIVE_FB  .Value = (ushort) ( __args__ .PlayLive ) ; 
                }
            
            __context__.SourceCodeLine = 412;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( PLAY_LOCAL_FB .Value != __args__ .PlayLocal ))  ) ) 
                {
                __context__.SourceCodeLine = 412;
                PLAY_LOCAL_FB  .Value = (ushort) ( __args__ .PlayLocal ) ; 
                }
            
            __context__.SourceCodeLine = 413;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( MUTE_FB .Value != __args__ .Mute ))  ) ) 
                {
                __context__.SourceCodeLine = 413;
                MUTE_FB  .Value = (ushort) ( __args__ .Mute ) ; 
                }
            
            __context__.SourceCodeLine = 414;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( HDMI_FB .Value != __args__ .HDMI ))  ) ) 
                {
                __context__.SourceCodeLine = 414;
                HDMI_FB  .Value = (ushort) ( __args__ .HDMI ) ; 
                }
            
            __context__.SourceCodeLine = 415;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( HDMI_CONNECTION_FB .Value != __args__ .HDMIConnection ))  ) ) 
                {
                __context__.SourceCodeLine = 415;
                HDMI_CONNECTION_FB  .Value = (ushort) ( __args__ .HDMIConnection ) ; 
                }
            
            __context__.SourceCodeLine = 416;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( KVM_ENABLE_FB .Value != __args__ .KVMEnable ))  ) ) 
                {
                __context__.SourceCodeLine = 416;
                KVM_ENABLE_FB  .Value = (ushort) ( __args__ .KVMEnable ) ; 
                }
            
            __context__.SourceCodeLine = 417;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( USB_ENABLE_FB .Value != __args__ .USBEnable ))  ) ) 
                {
                __context__.SourceCodeLine = 417;
                USB_ENABLE_FB  .Value = (ushort) ( __args__ .USBEnable ) ; 
                }
            
            __context__.SourceCodeLine = 418;
            // OUTPUT_STREAM_FB, AUDIO_STREAM_FB and PLAYLIST_FB carry the device's reported
            // values. They are not copies of SET_STREAM, SET_AUDIO or PLAYLIST, so a rejected or
            // failed command leaves them unchanged.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( OUTPUT_STREAM_FB .Value != __args__ .OutputStream ))  ) ) 
                {
                __context__.SourceCodeLine = 418;
                OUTPUT_STREAM_FB  .Value = (ushort) ( __args__ .OutputStream ) ; 
                }
            
            __context__.SourceCodeLine = 419;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( AUDIO_STREAM_FB .Value != __args__ .StreamAudio ))  ) ) 
                {
                __context__.SourceCodeLine = 419;
                AUDIO_STREAM_FB  .Value = (ushort) ( __args__ .StreamAudio ) ; 
                }
            
            __context__.SourceCodeLine = 420;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( PLAYLIST_FB .Value != __args__ .Playlist ))  ) ) 
                {
                __context__.SourceCodeLine = 420;
                PLAYLIST_FB  .Value = (ushort) ( __args__ .Playlist ) ; 
                }
            
            __context__.SourceCodeLine = 421;
            // LineOutL and LineOutR map to the left and right line-out level feedbacks.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( LINEOUT_LEFT_FB .Value != __args__ .LineOutL ))  ) ) 
                {
                __context__.SourceCodeLine = 421;
                LINEOUT_LEFT_FB  .Value = (ushort) ( __args__ .LineOutL ) ; 
                }
            
            __context__.SourceCodeLine = 422;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( LINEOUT_RIGHT_FB .Value != __args__ .LineOutR ))  ) ) 
                {
                __context__.SourceCodeLine = 422;
                LINEOUT_RIGHT_FB  .Value = (ushort) ( __args__ .LineOutR ) ; 
                }
            
            
        }
        finally
        {
            ObjectFinallyHandler();
            }
            
        }
        
    /// <summary>
    /// Runs once at start, after LogosSplusInitialize has built every field. READY is cleared and
    /// ADDR loaded before the wait starts. The event subscriptions come after
    /// WaitForInitializationComplete, so the handlers are attached only once the module's start-up
    /// has finished.
    /// </summary>
    public override object FunctionMain (  object __obj__ ) 
        { 
        try
        {
            SplusExecutionContext __context__ = SplusFunctionMainStartCode();
            
            
            __context__.SourceCodeLine = 433;
            READY = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 434;
            ADDR  .UpdateValue ( IP_ADDRESS  ) ; 
            __context__.SourceCodeLine = 435;
            // One-shot wait of 30. S+ wait times count hundredths of a second, so READY turns 1
            // about 0.3 s after start, and CONNECT pushes before then are ignored.
            CreateWait ( "__SPLS_TMPVAR__WAITLABEL_1__" , 30 , __SPLS_TMPVAR__WAITLABEL_1___Callback ) ;
            __context__.SourceCodeLine = 437;
            WaitForInitializationComplete ( ) ; 
            __context__.SourceCodeLine = 438;
            // DeviceConnected and N2600WPDecoder are static events on PELSABEX_Device. Every module
            // instance in the program subscribes to the same events. The static lock keeps the
            // subscriptions from concurrent instances apart. Each handler therefore has to discard
            // events meant for other devices.
            try{ g_criticalSection.Enter(); SyteMex . PELSABEX_Device . DeviceConnected  += new SyteMex.PELSABEX_Device.DeviceConnectedHandler ( ONDEVICECONNECTED ) ;}
            finally{ g_criticalSection.Leave() ;};
            __context__.SourceCodeLine = 439;
            try{ g_criticalSection.Enter(); SyteMex . PELSABEX_Device . N2600WPDecoder  += new SyteMex.PELSABEX_Device.N2600WPDecoderHandler ( ONN2600WPDECODER ) ;}
            finally{ g_criticalSection.Leave() ;};
            
            
        }
        catch(Exception __exception__)
        {
            // Any exception during start-up, including one from a subscription, goes to the
            // standard handler. Subscriptions not yet made stay missing.
            ObjectCatchHandler ( __exception__ );
        }
        finally
        {
            ObjectFinallyHandler();
            }
            
        return __obj__; 
        }
        
    /// <summary>
    /// Runs once when the wait expires. It removes the wait from the module's list and sets READY.
    /// No code in this module sets READY back to 0 after this.
    /// </summary>
    public void __SPLS_TMPVAR__WAITLABEL_1___CallbackFn( object stateInfo )
{
    try
    {
        Wait __LocalWait__ = (Wait)stateInfo;
        SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
        __LocalWait__.RemoveFromList();
        
        __context__.SourceCodeLine = 435;
        READY = (ushort) ( 1 ) ; 
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(); }
    
}

/// <summary>
/// Builds every string, join and parameter object and registers each under its index constant. It
/// then attaches the input handlers. FunctionMain and all handlers depend on these objects, so this
/// must finish first.
/// </summary>
public override void LogosSplusInitialize()
{
    // Gives the module one socket slot and hands its host-name resolver to the shared start-up
    // parameters.
    SocketInfo __socketinfo__ = new SocketInfo( 1, this );
    InitialParametersClass.ResolveHostName = __socketinfo__.ResolveHostName;
    _SplusNVRAM = new SplusNVRAM( this );
    
    // ADDR and DYNAMIC_IP_ADDRESS both hold 16 characters, so a copied address always fits.
    ADDR  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 16, this );
    
    // Each status cache holds up to 255 characters, the same size as MESSAGE in the status
    // handler.
    CURRENT_MODEL  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 255, this );
    
    CURRENT_DEVICE_NAME  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 255, this );
    
    CURRENT_MAC  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 255, this );
    
    CURRENT_WEBVERSION  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 255, this );
    
    CURRENT_FIRMWARE  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 255, this );
    
    CURRENT_INPUT_RESOLUTION  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 255, this );
    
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
    
    HDMI_ON = new Crestron.Logos.SplusObjects.DigitalInput( HDMI_ON__DigitalInput__, this );
    m_DigitalInputList.Add( HDMI_ON__DigitalInput__, HDMI_ON );
    
    HDMI_OFF = new Crestron.Logos.SplusObjects.DigitalInput( HDMI_OFF__DigitalInput__, this );
    m_DigitalInputList.Add( HDMI_OFF__DigitalInput__, HDMI_OFF );
    
    KVM_ENABLE = new Crestron.Logos.SplusObjects.DigitalInput( KVM_ENABLE__DigitalInput__, this );
    m_DigitalInputList.Add( KVM_ENABLE__DigitalInput__, KVM_ENABLE );
    
    KVM_DISABLE = new Crestron.Logos.SplusObjects.DigitalInput( KVM_DISABLE__DigitalInput__, this );
    m_DigitalInputList.Add( KVM_DISABLE__DigitalInput__, KVM_DISABLE );
    
    USB_ENABLE = new Crestron.Logos.SplusObjects.DigitalInput( USB_ENABLE__DigitalInput__, this );
    m_DigitalInputList.Add( USB_ENABLE__DigitalInput__, USB_ENABLE );
    
    USB_DISABLE = new Crestron.Logos.SplusObjects.DigitalInput( USB_DISABLE__DigitalInput__, this );
    m_DigitalInputList.Add( USB_DISABLE__DigitalInput__, USB_DISABLE );
    
    RECEIVE_H26X = new Crestron.Logos.SplusObjects.DigitalInput( RECEIVE_H26X__DigitalInput__, this );
    m_DigitalInputList.Add( RECEIVE_H26X__DigitalInput__, RECEIVE_H26X );
    
    RECEIVE_MWC = new Crestron.Logos.SplusObjects.DigitalInput( RECEIVE_MWC__DigitalInput__, this );
    m_DigitalInputList.Add( RECEIVE_MWC__DigitalInput__, RECEIVE_MWC );
    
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
    
    HDMI_FB = new Crestron.Logos.SplusObjects.DigitalOutput( HDMI_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( HDMI_FB__DigitalOutput__, HDMI_FB );
    
    HDMI_CONNECTION_FB = new Crestron.Logos.SplusObjects.DigitalOutput( HDMI_CONNECTION_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( HDMI_CONNECTION_FB__DigitalOutput__, HDMI_CONNECTION_FB );
    
    KVM_ENABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( KVM_ENABLE_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( KVM_ENABLE_FB__DigitalOutput__, KVM_ENABLE_FB );
    
    USB_ENABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( USB_ENABLE_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( USB_ENABLE_FB__DigitalOutput__, USB_ENABLE_FB );
    
    SET_STREAM = new Crestron.Logos.SplusObjects.AnalogInput( SET_STREAM__AnalogSerialInput__, this );
    m_AnalogInputList.Add( SET_STREAM__AnalogSerialInput__, SET_STREAM );
    
    SET_AUDIO = new Crestron.Logos.SplusObjects.AnalogInput( SET_AUDIO__AnalogSerialInput__, this );
    m_AnalogInputList.Add( SET_AUDIO__AnalogSerialInput__, SET_AUDIO );
    
    PLAYLIST = new Crestron.Logos.SplusObjects.AnalogInput( PLAYLIST__AnalogSerialInput__, this );
    m_AnalogInputList.Add( PLAYLIST__AnalogSerialInput__, PLAYLIST );
    
    LINEOUT_LEFT = new Crestron.Logos.SplusObjects.AnalogInput( LINEOUT_LEFT__AnalogSerialInput__, this );
    m_AnalogInputList.Add( LINEOUT_LEFT__AnalogSerialInput__, LINEOUT_LEFT );
    
    LINEOUT_RIGHT = new Crestron.Logos.SplusObjects.AnalogInput( LINEOUT_RIGHT__AnalogSerialInput__, this );
    m_AnalogInputList.Add( LINEOUT_RIGHT__AnalogSerialInput__, LINEOUT_RIGHT );
    
    SEND_SERIAL_PRESET = new Crestron.Logos.SplusObjects.StringInput( SEND_SERIAL_PRESET__AnalogSerialInput__, 255, this );
    m_StringInputList.Add( SEND_SERIAL_PRESET__AnalogSerialInput__, SEND_SERIAL_PRESET );
    
    SEND_IR_PRESET = new Crestron.Logos.SplusObjects.StringInput( SEND_IR_PRESET__AnalogSerialInput__, 255, this );
    m_StringInputList.Add( SEND_IR_PRESET__AnalogSerialInput__, SEND_IR_PRESET );
    
    KVM_IP_ADDRESS = new Crestron.Logos.SplusObjects.StringInput( KVM_IP_ADDRESS__AnalogSerialInput__, 255, this );
    m_StringInputList.Add( KVM_IP_ADDRESS__AnalogSerialInput__, KVM_IP_ADDRESS );
    
    RTP_STREAM = new Crestron.Logos.SplusObjects.StringInput( RTP_STREAM__AnalogSerialInput__, 255, this );
    m_StringInputList.Add( RTP_STREAM__AnalogSerialInput__, RTP_STREAM );
    
    CUSTOMCOMMAND = new Crestron.Logos.SplusObjects.StringInput( CUSTOMCOMMAND__AnalogSerialInput__, 255, this );
    m_StringInputList.Add( CUSTOMCOMMAND__AnalogSerialInput__, CUSTOMCOMMAND );
    
    // Sized 16 to match ADDR, which it is copied into.
    DYNAMIC_IP_ADDRESS = new Crestron.Logos.SplusObjects.StringInput( DYNAMIC_IP_ADDRESS__AnalogSerialInput__, 16, this );
    m_StringInputList.Add( DYNAMIC_IP_ADDRESS__AnalogSerialInput__, DYNAMIC_IP_ADDRESS );
    
    OUTPUT_STREAM_FB = new Crestron.Logos.SplusObjects.AnalogOutput( OUTPUT_STREAM_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( OUTPUT_STREAM_FB__AnalogSerialOutput__, OUTPUT_STREAM_FB );
    
    AUDIO_STREAM_FB = new Crestron.Logos.SplusObjects.AnalogOutput( AUDIO_STREAM_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( AUDIO_STREAM_FB__AnalogSerialOutput__, AUDIO_STREAM_FB );
    
    PLAYLIST_FB = new Crestron.Logos.SplusObjects.AnalogOutput( PLAYLIST_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( PLAYLIST_FB__AnalogSerialOutput__, PLAYLIST_FB );
    
    LINEOUT_LEFT_FB = new Crestron.Logos.SplusObjects.AnalogOutput( LINEOUT_LEFT_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( LINEOUT_LEFT_FB__AnalogSerialOutput__, LINEOUT_LEFT_FB );
    
    LINEOUT_RIGHT_FB = new Crestron.Logos.SplusObjects.AnalogOutput( LINEOUT_RIGHT_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( LINEOUT_RIGHT_FB__AnalogSerialOutput__, LINEOUT_RIGHT_FB );
    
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
    
    // Registered as a buffer input, so changes accumulate for Gather in SEND_IR_HEX_OnChange_26.
    // It still goes into m_StringInputList under index 7.
    SEND_IR_HEX = new Crestron.Logos.SplusObjects.BufferInput( SEND_IR_HEX__AnalogSerialInput__, 255, this );
    m_StringInputList.Add( SEND_IR_HEX__AnalogSerialInput__, SEND_IR_HEX );
    
    // The three parameters take their values from the module's settings in the program. POLLTIME
    // and PORT are unsigned 16-bit values, and IP_ADDRESS is text.
    POLLTIME = new UShortParameter( POLLTIME__Parameter__, this );
    m_ParameterList.Add( POLLTIME__Parameter__, POLLTIME );
    
    PORT = new UShortParameter( PORT__Parameter__, this );
    m_ParameterList.Add( PORT__Parameter__, PORT );
    
    IP_ADDRESS = new StringParameter( IP_ADDRESS__Parameter__, this );
    m_ParameterList.Add( IP_ADDRESS__Parameter__, IP_ADDRESS );
    
    
    // Wraps the wait callback so FunctionMain's CreateWait can call it.
    __SPLS_TMPVAR__WAITLABEL_1___Callback = new Crestron.Logos.SplusObjects.SplusObject.WaitFunction( __SPLS_TMPVAR__WAITLABEL_1___CallbackFn );
    
    // CONNECT is the only input with a release handler; every other digital input acts on push
    // only. Analog handlers run on each value change, and serial handlers on each new string.
    CONNECT.OnDigitalPush.Add( new InputChangeHandlerWrapper( CONNECT_OnPush_0, false ) );
    CONNECT.OnDigitalRelease.Add( new InputChangeHandlerWrapper( CONNECT_OnRelease_1, false ) );
    PLAY_LIVE.OnDigitalPush.Add( new InputChangeHandlerWrapper( PLAY_LIVE_OnPush_2, false ) );
    PLAY_LOCAL.OnDigitalPush.Add( new InputChangeHandlerWrapper( PLAY_LOCAL_OnPush_3, false ) );
    PLAY_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( PLAY_OFF_OnPush_4, false ) );
    MUTE_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( MUTE_ON_OnPush_5, false ) );
    MUTE_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( MUTE_OFF_OnPush_6, false ) );
    HDMI_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( HDMI_ON_OnPush_7, false ) );
    HDMI_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( HDMI_OFF_OnPush_8, false ) );
    KVM_ENABLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( KVM_ENABLE_OnPush_9, false ) );
    KVM_DISABLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( KVM_DISABLE_OnPush_10, false ) );
    USB_ENABLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( USB_ENABLE_OnPush_11, false ) );
    USB_DISABLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( USB_DISABLE_OnPush_12, false ) );
    RECEIVE_H26X.OnDigitalPush.Add( new InputChangeHandlerWrapper( RECEIVE_H26X_OnPush_13, false ) );
    RECEIVE_MWC.OnDigitalPush.Add( new InputChangeHandlerWrapper( RECEIVE_MWC_OnPush_14, false ) );
    REBOOT.OnDigitalPush.Add( new InputChangeHandlerWrapper( REBOOT_OnPush_15, false ) );
    SET_STREAM.OnAnalogChange.Add( new InputChangeHandlerWrapper( SET_STREAM_OnChange_16, false ) );
    SET_AUDIO.OnAnalogChange.Add( new InputChangeHandlerWrapper( SET_AUDIO_OnChange_17, false ) );
    PLAYLIST.OnAnalogChange.Add( new InputChangeHandlerWrapper( PLAYLIST_OnChange_18, false ) );
    LINEOUT_LEFT.OnAnalogChange.Add( new InputChangeHandlerWrapper( LINEOUT_LEFT_OnChange_19, false ) );
    LINEOUT_RIGHT.OnAnalogChange.Add( new InputChangeHandlerWrapper( LINEOUT_RIGHT_OnChange_20, false ) );
    SEND_SERIAL_PRESET.OnSerialChange.Add( new InputChangeHandlerWrapper( SEND_SERIAL_PRESET_OnChange_21, false ) );
    SEND_IR_PRESET.OnSerialChange.Add( new InputChangeHandlerWrapper( SEND_IR_PRESET_OnChange_22, false ) );
    KVM_IP_ADDRESS.OnSerialChange.Add( new InputChangeHandlerWrapper( KVM_IP_ADDRESS_OnChange_23, false ) );
    RTP_STREAM.OnSerialChange.Add( new InputChangeHandlerWrapper( RTP_STREAM_OnChange_24, false ) );
    CUSTOMCOMMAND.OnSerialChange.Add( new InputChangeHandlerWrapper( CUSTOMCOMMAND_OnChange_25, false ) );
    SEND_IR_HEX.OnSerialChange.Add( new InputChangeHandlerWrapper( SEND_IR_HEX_OnChange_26, false ) );
    DYNAMIC_IP_ADDRESS.OnSerialChange.Add( new InputChangeHandlerWrapper( DYNAMIC_IP_ADDRESS_OnChange_27, false ) );
    // The NVRAM structure has no fields, so nothing in this module survives a restart.
    _SplusNVRAM.PopulateCustomAttributeList( true );
    
    NVRAM = _SplusNVRAM;
    
}

public override void LogosSimplSharpInitialize()
{
    // One PELSABEX_Device per module instance. Its events are still static and shared, which is why
    // the handlers filter by IP.
    DECODER = new SyteMex.PELSABEX_Device();
    
    
}

/// <summary>
/// Only passes the instance name, reference ID and encoding to the base class. All setup happens in
/// the two initialize methods and FunctionMain.
/// </summary>
public UserModuleClass_SYTEMEX_N2600_WALL_PLATE_DECODER ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}


/// <summary>
/// Returns 1 for null and 0 otherwise, as an int rather than a bool.
/// </summary>
public int IsNull ( object obj ){ return (obj == null) ? 1 : 0; }


/// <summary>
/// Empty structure. READY, ADDR and the status caches start fresh on every start.
/// </summary>
[SplusStructAttribute(-1, true, false)]
public class SplusNVRAM : SplusStructureBase
{

    public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) { }
    
    
};

/// <summary>
/// Wraps CEvent so each bool result becomes 1 for true and 0 for false.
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
/// Same int-result wrapping for CMutex. WaitForMutex gives 1 when the mutex was taken and 0
/// otherwise.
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
