/*
 * Links a networked video decoder to a Crestron control program through a PELSABEX_Device object
 * from the SyteMex library. Pushes, analog changes and serial strings on the module's inputs
 * become text commands passed to SendCommand, and the library's status events are copied back onto
 * digital, analog and string outputs. Startup runs in a set order: LogosSplusInitialize builds and
 * registers every signal and handler, LogosSimplSharpInitialize creates the device object, and
 * FunctionMain seeds ADDR, arms a wait that later sets READY, and subscribes to the library's two
 * static events. A CONNECT push calls INIT only once READY is 1, and a CONNECT release stops the
 * device. The events are static, so both event handlers drop anything whose IP differs from ADDR,
 * and DYNAMIC_IP_ADDRESS can replace ADDR at run time.
 */
using System;
using Crestron.SimplSharp;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using SyteMex;

namespace UserModule_SYTEMEX_N2600S_DECODER
{
    /// <summary>
    /// Each placed copy of the module is one instance with its own signals, ADDR, caches and
    /// DECODER. The lock and the two library events it subscribes to are shared by the type rather
    /// than by the instance.
    /// </summary>
    public class UserModuleClass_SYTEMEX_N2600S_DECODER : SplusObject
    {
        /// <summary>
        /// Static, so every instance of this module uses the same lock. FunctionMain holds it only
        /// while adding its handlers to the library's static events, so modules that start together
        /// add their subscriptions one at a time.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        
        #pragma warning disable 162
        
        /// <summary>
        /// Index of each digital input, counted from 0. LogosSplusInitialize passes the same
        /// constant both to the signal's constructor and as its key in m_DigitalInputList, so each
        /// value must stay unique among digital inputs.
        /// </summary>
        const uint CONNECT__DigitalInput__ = 0;
        const uint PLAY_LIVE__DigitalInput__ = 1;
        const uint PLAY_LOCAL__DigitalInput__ = 2;
        const uint PLAY_OFF__DigitalInput__ = 3;
        const uint MUTE_ON__DigitalInput__ = 4;
        const uint MUTE_OFF__DigitalInput__ = 5;
        const uint VIDEO_MUTE_ON__DigitalInput__ = 6;
        const uint VIDEO_MUTE_OFF__DigitalInput__ = 7;
        const uint HDMI_ON__DigitalInput__ = 8;
        const uint HDMI_OFF__DigitalInput__ = 9;
        const uint KVM_ENABLE__DigitalInput__ = 10;
        const uint KVM_DISABLE__DigitalInput__ = 11;
        const uint USB_ENABLE__DigitalInput__ = 12;
        const uint USB_DISABLE__DigitalInput__ = 13;
        const uint RECEIVE_H26X__DigitalInput__ = 14;
        const uint RECEIVE_MWC__DigitalInput__ = 15;
        const uint REBOOT__DigitalInput__ = 16;
        /// <summary>
        /// Analog inputs and serial inputs share this one sequence: 0 to 4 are analog inputs in
        /// m_AnalogInputList, and 5 to 11 are string or buffer inputs in m_StringInputList. A new
        /// input of either kind takes the next free number here rather than restarting at 0.
        /// </summary>
        const uint SET_STREAM__AnalogSerialInput__ = 0;
        const uint SET_AUDIO__AnalogSerialInput__ = 1;
        const uint PLAYLIST__AnalogSerialInput__ = 2;
        const uint LINEOUT_LEFT__AnalogSerialInput__ = 3;
        const uint LINEOUT_RIGHT__AnalogSerialInput__ = 4;
        const uint SEND_SERIAL_PRESET__AnalogSerialInput__ = 5;
        const uint SEND_IR_PRESET__AnalogSerialInput__ = 6;
        const uint SEND_IR_HEX__AnalogSerialInput__ = 7;
        const uint KVM_USB_IP_ADDRESS__AnalogSerialInput__ = 8;
        const uint RTP_STREAM__AnalogSerialInput__ = 9;
        const uint CUSTOMCOMMAND__AnalogSerialInput__ = 10;
        const uint DYNAMIC_IP_ADDRESS__AnalogSerialInput__ = 11;
        /// <summary>
        /// Digital outputs have their own sequence from 0, used as keys in m_DigitalOutputList.
        /// </summary>
        const uint CONNECTED__DigitalOutput__ = 0;
        const uint PLAY_LIVE_FB__DigitalOutput__ = 1;
        const uint PLAY_LOCAL_FB__DigitalOutput__ = 2;
        const uint MUTE_FB__DigitalOutput__ = 3;
        const uint VIDEO_MUTE_FB__DigitalOutput__ = 4;
        const uint HDMI_FB__DigitalOutput__ = 5;
        const uint HDMI_CONNECTION_FB__DigitalOutput__ = 6;
        const uint KVM_ENABLE_FB__DigitalOutput__ = 7;
        const uint USB_ENABLE_FB__DigitalOutput__ = 8;
        /// <summary>
        /// Analog outputs 0 to 4 and string outputs 5 to 10 likewise share one sequence, split
        /// between m_AnalogOutputList and m_StringOutputList.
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
        /// Keys for the three parameters in m_ParameterList; POLLTIME and PORT are read as ushort
        /// values and IP_ADDRESS as text.
        /// </summary>
        const uint POLLTIME__Parameter__ = 10;
        const uint PORT__Parameter__ = 11;
        const uint IP_ADDRESS__Parameter__ = 12;
        
        #pragma warning restore 162
        
        /// <summary>
        /// Command inputs. Every one except CONNECT has only a push handler, so only the rising
        /// edge sends anything; CONNECT also has a release handler that stops the device.
        /// </summary>
        DigitalInput CONNECT;
        DigitalInput PLAY_LIVE;
        DigitalInput PLAY_LOCAL;
        DigitalInput PLAY_OFF;
        DigitalInput MUTE_ON;
        DigitalInput MUTE_OFF;
        DigitalInput VIDEO_MUTE_ON;
        DigitalInput VIDEO_MUTE_OFF;
        DigitalInput HDMI_ON;
        DigitalInput HDMI_OFF;
        DigitalInput KVM_ENABLE;
        DigitalInput KVM_DISABLE;
        DigitalInput USB_ENABLE;
        DigitalInput USB_DISABLE;
        DigitalInput RECEIVE_H26X;
        DigitalInput RECEIVE_MWC;
        DigitalInput REBOOT;
        /// <summary>
        /// Numeric inputs; each handler checks the value against an upper bound and, if it passes,
        /// formats it into a short command string.
        /// </summary>
        AnalogInput SET_STREAM;
        AnalogInput SET_AUDIO;
        AnalogInput PLAYLIST;
        AnalogInput LINEOUT_LEFT;
        AnalogInput LINEOUT_RIGHT;
        /// <summary>
        /// Text inputs; LogosSplusInitialize gives each a 255-character limit, except
        /// DYNAMIC_IP_ADDRESS which holds 16, and those limits bound the command lengths built from
        /// them.
        /// </summary>
        StringInput SEND_SERIAL_PRESET;
        StringInput SEND_IR_PRESET;
        /// <summary>
        /// A buffer input keeps collecting arriving text, unlike the string inputs that hold only
        /// the latest value, so its handler can take whole CR LF terminated lines out of it.
        /// </summary>
        BufferInput SEND_IR_HEX;
        StringInput KVM_USB_IP_ADDRESS;
        StringInput RTP_STREAM;
        StringInput CUSTOMCOMMAND;
        StringInput DYNAMIC_IP_ADDRESS;
        /// <summary>
        /// Digital feedback, written from the library's status events; CONNECTED is also set by
        /// DeviceConnected events and cleared directly by a CONNECT release.
        /// </summary>
        DigitalOutput CONNECTED;
        DigitalOutput PLAY_LIVE_FB;
        DigitalOutput PLAY_LOCAL_FB;
        DigitalOutput MUTE_FB;
        DigitalOutput VIDEO_MUTE_FB;
        DigitalOutput HDMI_FB;
        DigitalOutput HDMI_CONNECTION_FB;
        DigitalOutput KVM_ENABLE_FB;
        DigitalOutput USB_ENABLE_FB;
        /// <summary>
        /// Analog feedback, copied from numeric fields of each status event without any comparison.
        /// </summary>
        AnalogOutput OUTPUT_STREAM_FB;
        AnalogOutput AUDIO_STREAM_FB;
        AnalogOutput PLAYLIST_FB;
        AnalogOutput LINEOUT_LEFT_FB;
        AnalogOutput LINEOUT_RIGHT_FB;
        /// <summary>
        /// Text feedback about the device, written from status events.
        /// </summary>
        StringOutput MODEL;
        StringOutput DEVICE_NAME;
        StringOutput MAC_ADDR;
        StringOutput WEB_VERSION;
        StringOutput FIRMWARE;
        StringOutput INPUT_RESOLUTION;
        
        /// <summary>
        /// The library object for this instance, created in LogosSimplSharpInitialize. INIT hands
        /// it the address, port and poll time, a CONNECT release calls Stop on it, and every other
        /// input handler passes its text to its SendCommand method.
        /// </summary>
        PELSABEX_Device DECODER;
        
        /// <summary>
        /// Address this instance connects to and the value both event handlers compare each event's
        /// IP against. FunctionMain fills it from IP_ADDRESS and DYNAMIC_IP_ADDRESS overwrites it;
        /// it is created with room for 16 characters.
        /// </summary>
        CrestronString ADDR;
        /// <summary>
        /// Last text written for each of six device properties; the status handler compares each
        /// event field with its cache and writes the matching output only when they differ. Each
        /// holds up to 255 characters.
        /// </summary>
        CrestronString CURRENT_MODEL;
        CrestronString CURRENT_DEVICE_NAME;
        CrestronString CURRENT_MAC;
        CrestronString CURRENT_WEBVERSION;
        CrestronString CURRENT_FIRMWARE;
        CrestronString CURRENT_INPUT_RESOLUTION;
        /// <summary>
        /// Startup gate: FunctionMain sets it to 0 and only the wait callback sets it to 1, after
        /// which it never returns to 0. CONNECT pushes while it is 0 are dropped, not queued.
        /// </summary>
        ushort READY = 0;
        
        /// <summary>
        /// Module parameters: POLLTIME and PORT go to the library through INIT, and IP_ADDRESS
        /// seeds ADDR once in FunctionMain.
        /// </summary>
        UShortParameter POLLTIME;
        UShortParameter PORT;
        StringParameter IP_ADDRESS;
        
        /// <summary>
        /// Delegate for the startup wait, built in LogosSplusInitialize so FunctionMain can hand it
        /// to CreateWait.
        /// </summary>
        WaitFunction __SPLS_TMPVAR__WAITLABEL_1___Callback;
        /// <summary>
        /// Holder for nonvolatile values; its class declares no fields, so nothing is kept across
        /// restarts.
        /// </summary>
        SplusNVRAM _SplusNVRAM;
        
        /// <summary>
        /// Passes the current ADDR, PORT and POLLTIME to the library. ADDR is read at call time, so
        /// an address set through DYNAMIC_IP_ADDRESS is used only when this runs at the next
        /// accepted CONNECT push. The last two arguments are fixed at 0.
        /// </summary>
        private void INIT (  SplusExecutionContext __context__ ) 
            { 
            
            __context__.SourceCodeLine = 134;
            Trace( "Attempting to connect to CALLABEX encoder at {0}:{1:d}", ADDR , (ushort)PORT  .Value) ; 
            __context__.SourceCodeLine = 135;
            // PORT and POLLTIME are ushort parameters and are passed as ushort values without any
            // range check here.
            DECODER . Init ( ADDR .ToString(), (ushort)( PORT  .Value ), (ushort)( POLLTIME  .Value ), (ushort)( 0 ), (ushort)( 0 )) ; 
            
            }
            
        /// <summary>
        /// Routes a message to GenerateUserNotice and to Trace, each behind its own constant test,
        /// so either output can be switched on by itself. The range-check failures in the stream,
        /// audio and line-out handlers report through here, while the playlist and IR-hex handlers
        /// call Trace directly.
        /// </summary>
        private void LOG (  SplusExecutionContext __context__, CrestronString MSG ) 
            { 
            
            __context__.SourceCodeLine = 140;
            if ( Functions.TestForTrue  ( 0 ) ) 
                {
                __context__.SourceCodeLine = 140;
                GenerateUserNotice ( "{0}", MSG ) ; 
                }
            
            __context__.SourceCodeLine = 141;
            if ( Functions.TestForTrue  ( 0 ) ) 
                {
                __context__.SourceCodeLine = 141;
                Trace( "{0}", MSG ) ; 
                }
            
            
            }
            
        /// <summary>
        /// Starts the connection when READY is 1. A push before the startup wait expires does
        /// nothing, so the control side must push again afterwards. Every input handler in this
        /// class wraps its body the same way: the start call supplies the execution context,
        /// exceptions go to ObjectCatchHandler instead of out to the caller, and
        /// ObjectFinallyHandler always runs with the same event arguments.
        /// </summary>
        object CONNECT_OnPush_0 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ ) ;
                 
                __context__.SourceCodeLine = 150;
                // Only the exact value 1 counts as ready, and the wait callback is the only code
                // that sets it.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (READY == 1))  ) ) 
                    {
                    __context__.SourceCodeLine = 150;
                    INIT (  __context__  ) ; 
                    }
                    
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Stops the device and clears CONNECTED at once, without waiting for a DeviceConnected event.
    /// It does not check READY, so a release during startup still calls Stop.
    /// </summary>
    object CONNECT_OnRelease_1 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ ) ;
                 
                __context__.SourceCodeLine = 155;
                DECODER . Stop ( ) ; 
                __context__.SourceCodeLine = 156;
                CONNECTED  .Value = (ushort) ( 0 ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Sends the fixed command live. PLAY_LIVE_FB does not change here; it follows whatever the
    /// next status event reports.
    /// </summary>
    object PLAY_LIVE_OnPush_2 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ ) ;
                 
                __context__.SourceCodeLine = 161;
                DECODER . SendCommand ( "live" ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Sends local:1, the same text the PLAYLIST input produces for a value of 1.
    /// </summary>
    object PLAY_LOCAL_OnPush_3 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ ) ;
                 
                __context__.SourceCodeLine = 166;
                DECODER . SendCommand ( "local:1" ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Sends off; the play feedback outputs change only when the device reports the new state.
    /// </summary>
    object PLAY_OFF_OnPush_4 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ ) ;
                 
                __context__.SourceCodeLine = 171;
                DECODER . SendCommand ( "off" ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Mute on and off are two separate pushes rather than a toggle, so pushing one input twice
    /// sends the same command twice. MUTE_FB shows the device's reported state, not the last push.
    /// </summary>
    object MUTE_ON_OnPush_5 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ ) ;
                 
                __context__.SourceCodeLine = 176;
                DECODER . SendCommand ( "mute" ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Counterpart of MUTE_ON, sending unmute.
    /// </summary>
    object MUTE_OFF_OnPush_6 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ ) ;
                 
                __context__.SourceCodeLine = 181;
                DECODER . SendCommand ( "unmute" ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Video mute uses its own pair of commands, vmute and vunmute, independent of the audio mute
    /// pair; VIDEO_MUTE_FB comes from the device.
    /// </summary>
    object VIDEO_MUTE_ON_OnPush_7 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ ) ;
                 
                __context__.SourceCodeLine = 186;
                DECODER . SendCommand ( "vmute" ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Counterpart of VIDEO_MUTE_ON, sending vunmute.
    /// </summary>
    object VIDEO_MUTE_OFF_OnPush_8 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ ) ;
                 
                __context__.SourceCodeLine = 191;
                DECODER . SendCommand ( "vunmute" ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Sends hdmiOn; HDMI_FB follows the reported HDMI field and HDMI_CONNECTION_FB the separate
    /// HDMIConnection field.
    /// </summary>
    object HDMI_ON_OnPush_9 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ ) ;
                 
                __context__.SourceCodeLine = 196;
                DECODER . SendCommand ( "hdmiOn" ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Counterpart of HDMI_ON, sending hdmiOff.
    /// </summary>
    object HDMI_OFF_OnPush_10 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ ) ;
                 
                __context__.SourceCodeLine = 201;
                DECODER . SendCommand ( "hdmiOff" ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Settings commands here follow the form setSettings:key:value, in this case key kvmEnable
    /// with value on. KVM_ENABLE_FB follows the device's reported KVMEnable field.
    /// </summary>
    object KVM_ENABLE_OnPush_11 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ ) ;
                 
                __context__.SourceCodeLine = 206;
                DECODER . SendCommand ( "setSettings:kvmEnable:on" ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Same key as KVM_ENABLE with value off.
    /// </summary>
    object KVM_DISABLE_OnPush_12 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ ) ;
                 
                __context__.SourceCodeLine = 211;
                DECODER . SendCommand ( "setSettings:kvmEnable:off" ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Same setSettings form with key usbEnable and value on; USB_ENABLE_FB mirrors the reported
    /// USBEnable field.
    /// </summary>
    object USB_ENABLE_OnPush_13 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ ) ;
                 
                __context__.SourceCodeLine = 216;
                DECODER . SendCommand ( "setSettings:usbEnable:on" ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Same key as USB_ENABLE with value off.
    /// </summary>
    object USB_DISABLE_OnPush_14 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ ) ;
                 
                __context__.SourceCodeLine = 221;
                DECODER . SendCommand ( "setSettings:usbEnable:off" ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Sets key ReceiveSrc to H26X. Nothing in this module reports ReceiveSrc back, so no output
    /// shows which source is active.
    /// </summary>
    object RECEIVE_H26X_OnPush_15 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ ) ;
                 
                __context__.SourceCodeLine = 226;
                DECODER . SendCommand ( "setSettings:ReceiveSrc:H26X" ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Sets key ReceiveSrc to MWC, the other value used by the two receive-source inputs.
    /// </summary>
    object RECEIVE_MWC_OnPush_16 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ ) ;
                 
                __context__.SourceCodeLine = 231;
                DECODER . SendCommand ( "setSettings:ReceiveSrc:MWC" ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Sends a setSettings command whose key and value are both reboot. This handler does not touch
    /// READY or CONNECTED; any connection change reaches CONNECTED only through a DeviceConnected
    /// event.
    /// </summary>
    object REBOOT_OnPush_17 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ ) ;
                 
                __context__.SourceCodeLine = 236;
                DECODER . SendCommand ( "setSettings:reboot:reboot" ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Turns the analog value into set:N. Values from 0 to 32767 pass; a value from 32768 up, which
    /// a ushort can hold, goes to LOG and nothing is sent. For example 12 becomes set:12, and the
    /// longest accepted command, set:32767, is 9 characters, inside the 16-character CMD.
    /// </summary>
    object SET_STREAM_OnChange_18 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ ) ;
                CrestronString CMD;
                CMD  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 16, this );
                
                
                __context__.SourceCodeLine = 243;
                // UshortValue reads the input as unsigned, so the check needs only an upper bound.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( SET_STREAM  .UshortValue > 32767))  ) ) 
                    { 
                    __context__.SourceCodeLine = 245;
                    LOG ( __context__ , "Stream number can't exceed 32767, skipping") ; 
                    __context__.SourceCodeLine = 246;
                    return this;
                    } 
                
                __context__.SourceCodeLine = 249;
                MakeString ( CMD , "set:{0:d}", SET_STREAM  .UshortValue ) ; 
                __context__.SourceCodeLine = 250;
                DECODER . SendCommand ( CMD .ToString() ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Turns the analog value into seta:N with the same 0 to 32767 bound as SET_STREAM. For example
    /// 3 becomes seta:3; the longest, seta:32767, is 10 characters within the 16-character CMD.
    /// </summary>
    object SET_AUDIO_OnChange_19 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ ) ;
                CrestronString CMD;
                CMD  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 16, this );
                
                
                __context__.SourceCodeLine = 257;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( SET_AUDIO  .UshortValue > 32767))  ) ) 
                    { 
                    __context__.SourceCodeLine = 259;
                    LOG ( __context__ , "Audio stream number can't exceed 32767, skipping") ; 
                    __context__.SourceCodeLine = 260;
                    return this;
                    } 
                
                __context__.SourceCodeLine = 263;
                MakeString ( CMD , "seta:{0:d}", SET_AUDIO  .UshortValue ) ; 
                __context__.SourceCodeLine = 264;
                DECODER . SendCommand ( CMD .ToString() ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Sends local:N for a playlist number. CMD holds 8 characters, enough for the longest accepted
    /// command local:7 at 7 characters. Out-of-range values are reported straight to Trace instead
    /// of through LOG.
    /// </summary>
    object PLAYLIST_OnChange_20 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ ) ;
                CrestronString CMD;
                CMD  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 8, this );
                
                
                __context__.SourceCodeLine = 271;
                // Values above 7 are refused, as the message says.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( PLAYLIST  .UshortValue > 7))  ) ) 
                    { 
                    __context__.SourceCodeLine = 273;
                    Trace( "Playlist is out of range, must be between 0 and 7") ; 
                    __context__.SourceCodeLine = 274;
                    return this;
                    } 
                
                __context__.SourceCodeLine = 277;
                MakeString ( CMD , "local:{0:d}", PLAYLIST  .UshortValue ) ; 
                __context__.SourceCodeLine = 278;
                DECODER . SendCommand ( CMD .ToString() ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Sends the left line-out level as lovolleft:N for 0 to 100; 101 and above go to LOG and
    /// nothing is sent. For example 75 becomes lovolleft:75, and the longest, lovolleft:100, is 13
    /// characters in the 16-character CMD.
    /// </summary>
    object LINEOUT_LEFT_OnChange_21 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ ) ;
                CrestronString CMD;
                CMD  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 16, this );
                
                
                __context__.SourceCodeLine = 285;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LINEOUT_LEFT  .UshortValue > 100))  ) ) 
                    { 
                    __context__.SourceCodeLine = 287;
                    LOG ( __context__ , "Line Out Left Level can't exceed 100, skipping") ; 
                    __context__.SourceCodeLine = 288;
                    return this;
                    } 
                
                __context__.SourceCodeLine = 291;
                MakeString ( CMD , "lovolleft:{0:d}", LINEOUT_LEFT  .UshortValue ) ; 
                __context__.SourceCodeLine = 292;
                DECODER . SendCommand ( CMD .ToString() ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Same 0 to 100 bound as the left channel, sending lovolright:N; the longest command,
    /// lovolright:100, is 14 characters, still inside the 16-character CMD.
    /// </summary>
    object LINEOUT_RIGHT_OnChange_22 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ ) ;
                CrestronString CMD;
                CMD  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 16, this );
                
                
                __context__.SourceCodeLine = 298;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LINEOUT_RIGHT  .UshortValue > 100))  ) ) 
                    { 
                    __context__.SourceCodeLine = 300;
                    LOG ( __context__ , "Line Out Right Level can't exceed 100, skipping") ; 
                    __context__.SourceCodeLine = 301;
                    return this;
                    } 
                
                __context__.SourceCodeLine = 304;
                // For example, an input of 40 produces "lovolright:40".
                MakeString ( CMD , "lovolright:{0:d}", LINEOUT_RIGHT  .UshortValue ) ; 
                __context__.SourceCodeLine = 305;
                DECODER . SendCommand ( CMD .ToString() ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Prefixes the received text with sendser and a space. CMD holds 300 characters, which covers
    /// the 8-character prefix plus the 255 characters the input can hold, 263 in all. The text is
    /// passed as it arrives, with no check of its content.
    /// </summary>
    object SEND_SERIAL_PRESET_OnChange_23 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ ) ;
                CrestronString CMD;
                CMD  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 300, this );
                
                
                __context__.SourceCodeLine = 312;
                MakeString ( CMD , "sendser {0}", SEND_SERIAL_PRESET ) ; 
                __context__.SourceCodeLine = 313;
                DECODER . SendCommand ( CMD .ToString() ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Prefixes the received text with sendir and a space; 7 characters plus at most 255 from the
    /// input gives at most 262, within the 300-character CMD.
    /// </summary>
    object SEND_IR_PRESET_OnChange_24 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ ) ;
                CrestronString CMD;
                CMD  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 300, this );
                
                
                __context__.SourceCodeLine = 320;
                MakeString ( CMD , "sendir {0}", SEND_IR_PRESET ) ; 
                __context__.SourceCodeLine = 321;
                DECODER . SendCommand ( CMD .ToString() ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Sends the text after KVMMainIP: with no check that it is a valid address; the 10-character
    /// prefix plus up to 255 characters is at most 265, within CMD.
    /// </summary>
    object KVM_USB_IP_ADDRESS_OnChange_25 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ ) ;
                CrestronString CMD;
                CMD  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 300, this );
                
                
                __context__.SourceCodeLine = 328;
                MakeString ( CMD , "KVMMainIP:{0}", KVM_USB_IP_ADDRESS ) ; 
                __context__.SourceCodeLine = 329;
                DECODER . SendCommand ( CMD .ToString() ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Puts the received text after setSettings:streamURL:, a 22-character prefix; with up to 255
    /// characters of input the command is at most 277 characters, within the 300-character CMD.
    /// </summary>
    object RTP_STREAM_OnChange_26 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ ) ;
                CrestronString CMD;
                CMD  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 300, this );
                
                
                __context__.SourceCodeLine = 336;
                MakeString ( CMD , "setSettings:streamURL:{0}", RTP_STREAM ) ; 
                __context__.SourceCodeLine = 337;
                DECODER . SendCommand ( CMD .ToString() ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Passes the received text to SendCommand exactly as it arrives, with no prefix, bound or
    /// check, so any command string can be sent from the control side.
    /// </summary>
    object CUSTOMCOMMAND_OnChange_27 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ ) ;
                
                
                __context__.SourceCodeLine = 342;
                DECODER . SendCommand ( CUSTOMCOMMAND .ToString() ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Takes one CR LF terminated chunk from the buffer input, stops if it is empty or contains a
    /// space, and otherwise sends it after the sendirraw prefix. Each buffer change runs this
    /// handler once, so one call removes at most one line from the buffer.
    /// </summary>
    object SEND_IR_HEX_OnChange_28 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ ) ;
                
                CrestronString CMD;
                CrestronString FILTERED_BUFFER;
                ushort SPACE_INDEX = 0;
                CMD  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 16834, this );
                FILTERED_BUFFER  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 16834, this );
                
                
                __context__.SourceCodeLine = 351;
                // Gather takes the text up to and including the CR LF out of SEND_IR_HEX, so
                // FILTERED_BUFFER still ends with those two characters and they are sent as part
                // of the command.
                FILTERED_BUFFER  .UpdateValue ( Functions.Gather ( "\r\n" , SEND_IR_HEX , 100 )  ) ; 
                
                __context__.SourceCodeLine = 353;
                // When Gather returns nothing, the handler ends here and nothing is sent.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( FILTERED_BUFFER ) == 0))  ) ) 
                    {
                    __context__.SourceCodeLine = 353;
                    return this;
                    }
                
                __context__.SourceCodeLine = 355;
                // Find gives the 1-based position of the first space or 0 when there is none, so
                // any nonzero result rejects the whole line. For example, for AB CD it returns 3
                // and nothing is sent.
                SPACE_INDEX = (ushort) ( Functions.Find( " " , FILTERED_BUFFER ) ) ; 
                __context__.SourceCodeLine = 356;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( !( (SPACE_INDEX == 0))))  ) ) 
                    { 
                    __context__.SourceCodeLine = 358;
                    Trace( "Spaces are not allowed in the hex codes, skipping") ; 
                    __context__.SourceCodeLine = 359;
                    return this;
                    }
                
                __context__.SourceCodeLine = 363;
                // sendirraw and a space add 10 characters; CMD is allocated far larger than the
                // 255 characters the buffer input holds.
                MakeString ( CMD , "sendirraw {0}", FILTERED_BUFFER ) ; 
                __context__.SourceCodeLine = 364;
                DECODER . SendCommand ( CMD .ToString() ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Only replaces ADDR. It neither stops the current connection nor calls INIT, so the new
    /// address is used from the next accepted CONNECT push. From this point on, events whose IP
    /// matches the old address are ignored. Both the input and ADDR hold 16 characters.
    /// </summary>
    object DYNAMIC_IP_ADDRESS_OnChange_29 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ ) ;
                 
                __context__.SourceCodeLine = 369;
                ADDR . UpdateValue ( DYNAMIC_IP_ADDRESS  ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Receives connection changes from the static DeviceConnected event, which reaches every
    /// instance for every device, so an event whose IP differs from ADDR returns before changing
    /// anything. This handler has a finally block but no catch, so an exception goes on to the code
    /// that raised the event.
    /// </summary>
    public void ONDEVICECONNECTED ( object __sender__ )
        {
        SyteMex.DeviceConnectedEventArgs __SignalEventArg__ = (SyteMex.DeviceConnectedEventArgs)__sender__;
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 379;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( __SignalEventArg__ . IP != ADDR ))  ) ) 
                {
                __context__.SourceCodeLine = 379;
                return;
                }
            
            __context__.SourceCodeLine = 380;
            // CONNECTED takes the reported Connected value cast to ushort, so it follows the
            // device in both directions, not only on connect.
            CONNECTED  .Value = (ushort) ( __SignalEventArg__ . Connected ) ; 
            
        }
        finally { ObjectFinallyHandler();}
        }
        
    /// <summary>
    /// Maps one status event onto the outputs. After the same IP filter as ONDEVICECONNECTED, it
    /// compares six text fields with their caches and writes cache and output only on a change,
    /// then copies eight numeric fields to the digital outputs and five to the analog outputs, and
    /// finally writes the six text outputs again from the event.
    /// </summary>
    public void ONN2600BASEDECODER ( object __sender__ )
        {
        SyteMex.N2600BaseDecoderEventArgs __SignalEventArg__ = (SyteMex.N2600BaseDecoderEventArgs)__sender__;
        CrestronString MESSAGE;
        // Created before the try block with room for 1024 characters; it holds the 10-character
        // RX_MODEL prefix followed by the model text.
        MESSAGE  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 1024, this );
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 387;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( __SignalEventArg__ . IP != ADDR ))  ) ) 
                {
                __context__.SourceCodeLine = 387;
                return;
                }
            
            __context__.SourceCodeLine = 388;
            // The message goes to LOG, so it is produced only where LOG's own tests let it
            // through.
            MakeString ( MESSAGE , "RX_MODEL: {0}", __SignalEventArg__ . Model ) ; 
            __context__.SourceCodeLine = 389;
            LOG ( __context__ , MESSAGE) ; 
            __context__.SourceCodeLine = 391;
            // The != comparison here is between the cached text and the event's field; a match
            // skips both writes for that field.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( CURRENT_MODEL != __SignalEventArg__ . Model))  ) ) 
                {
                __context__.SourceCodeLine = 392;
                CURRENT_MODEL  .UpdateValue ( __SignalEventArg__ . Model  ) ; 
                __context__.SourceCodeLine = 393;
                MODEL  .UpdateValue ( CURRENT_MODEL  ) ; 
                }
            
            __context__.SourceCodeLine = 396;
            // Same compare-and-update step for the device name, kept in CURRENT_DEVICE_NAME.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( CURRENT_DEVICE_NAME != __SignalEventArg__ . Name))  ) ) 
                {
                __context__.SourceCodeLine = 397;
                CURRENT_DEVICE_NAME  .UpdateValue ( __SignalEventArg__ . Name  ) ; 
                __context__.SourceCodeLine = 398;
                DEVICE_NAME  .UpdateValue ( CURRENT_DEVICE_NAME  ) ; 
                }
            
            __context__.SourceCodeLine = 401;
            // Same step for the MAC text in CURRENT_MAC, written to MAC_ADDR.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( CURRENT_MAC != __SignalEventArg__ . Mac))  ) ) 
                {
                __context__.SourceCodeLine = 402;
                CURRENT_MAC  .UpdateValue ( __SignalEventArg__ . Mac  ) ; 
                __context__.SourceCodeLine = 403;
                MAC_ADDR  .UpdateValue ( CURRENT_MAC  ) ; 
                }
            
            __context__.SourceCodeLine = 406;
            // Same step for the web version text in CURRENT_WEBVERSION.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( CURRENT_WEBVERSION != __SignalEventArg__ . WebVersion))  ) ) 
                {
                __context__.SourceCodeLine = 407;
                CURRENT_WEBVERSION  .UpdateValue ( __SignalEventArg__ . WebVersion  ) ; 
                __context__.SourceCodeLine = 408;
                WEB_VERSION  .UpdateValue ( CURRENT_WEBVERSION  ) ; 
                }
            
            __context__.SourceCodeLine = 411;
            // FIRMWARE is fed from the SoftwareVersion field, cached in CURRENT_FIRMWARE.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( CURRENT_FIRMWARE != __SignalEventArg__ . SoftwareVersion))  ) ) 
                {
                __context__.SourceCodeLine = 412;
                CURRENT_FIRMWARE  .UpdateValue ( __SignalEventArg__ . SoftwareVersion  ) ; 
                __context__.SourceCodeLine = 413;
                FIRMWARE  .UpdateValue ( CURRENT_FIRMWARE  ) ; 
                }
            
            __context__.SourceCodeLine = 416;
            // Same step for the input resolution text in CURRENT_INPUT_RESOLUTION.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( CURRENT_INPUT_RESOLUTION != __SignalEventArg__ . InputResolution))  ) ) 
                {
                __context__.SourceCodeLine = 417;
                CURRENT_INPUT_RESOLUTION  .UpdateValue ( __SignalEventArg__ . InputResolution  ) ; 
                __context__.SourceCodeLine = 418;
                INPUT_RESOLUTION  .UpdateValue ( CURRENT_INPUT_RESOLUTION  ) ; 
                }
            
            __context__.SourceCodeLine = 421;
            // Digital feedback is written on every event without comparison, each field cast to
            // ushort.
            PLAY_LIVE_FB  .Value = (ushort) ( __SignalEventArg__ . PlayLive ) ; 
            __context__.SourceCodeLine = 422;
            PLAY_LOCAL_FB  .Value = (ushort) ( __SignalEventArg__ . PlayLocal ) ; 
            __context__.SourceCodeLine = 423;
            MUTE_FB  .Value = (ushort) ( __SignalEventArg__ . Mute ) ; 
            __context__.SourceCodeLine = 424;
            VIDEO_MUTE_FB  .Value = (ushort) ( __SignalEventArg__ . VideoMute ) ; 
            __context__.SourceCodeLine = 425;
            HDMI_FB  .Value = (ushort) ( __SignalEventArg__ . HDMI ) ; 
            __context__.SourceCodeLine = 426;
            HDMI_CONNECTION_FB  .Value = (ushort) ( __SignalEventArg__ . HDMIConnection ) ; 
            __context__.SourceCodeLine = 427;
            KVM_ENABLE_FB  .Value = (ushort) ( __SignalEventArg__ . KVMEnable ) ; 
            __context__.SourceCodeLine = 428;
            USB_ENABLE_FB  .Value = (ushort) ( __SignalEventArg__ . USBEnable ) ; 
            __context__.SourceCodeLine = 429;
            // Analog feedback follows the same way; AUDIO_STREAM_FB is fed from the StreamAudio
            // field and PLAYLIST_FB from Playlist.
            OUTPUT_STREAM_FB  .Value = (ushort) ( __SignalEventArg__ . OutputStream ) ; 
            __context__.SourceCodeLine = 430;
            AUDIO_STREAM_FB  .Value = (ushort) ( __SignalEventArg__ . StreamAudio ) ; 
            __context__.SourceCodeLine = 431;
            PLAYLIST_FB  .Value = (ushort) ( __SignalEventArg__ . Playlist ) ; 
            __context__.SourceCodeLine = 432;
            LINEOUT_LEFT_FB  .Value = (ushort) ( __SignalEventArg__ . LineOutL ) ; 
            __context__.SourceCodeLine = 433;
            LINEOUT_RIGHT_FB  .Value = (ushort) ( __SignalEventArg__ . LineOutR ) ; 
            __context__.SourceCodeLine = 435;
            // These six writes run on every event whatever the comparisons above found, so each
            // text output is written again from the event each time and the caches decide only the
            // earlier, conditional writes.
            MODEL  .UpdateValue ( __SignalEventArg__ . Model  ) ; 
            __context__.SourceCodeLine = 436;
            DEVICE_NAME  .UpdateValue ( __SignalEventArg__ . Name  ) ; 
            __context__.SourceCodeLine = 437;
            MAC_ADDR  .UpdateValue ( __SignalEventArg__ . Mac  ) ; 
            __context__.SourceCodeLine = 438;
            WEB_VERSION  .UpdateValue ( __SignalEventArg__ . WebVersion  ) ; 
            __context__.SourceCodeLine = 439;
            FIRMWARE  .UpdateValue ( __SignalEventArg__ . SoftwareVersion  ) ; 
            __context__.SourceCodeLine = 440;
            INPUT_RESOLUTION  .UpdateValue ( __SignalEventArg__ . InputResolution  ) ; 
            
        }
        finally { ObjectFinallyHandler();}
        }
        
    /// <summary>
    /// Runs when the startup wait expires: it takes the Wait from stateInfo, removes it from the
    /// module's wait list, and sets READY so CONNECT pushes start reaching INIT. Exceptions go to
    /// ObjectCatchHandler like the input handlers.
    /// </summary>
    public void __SPLS_TMPVAR__WAITLABEL_1___CallbackFn( object stateInfo )
{

	try
	{
		Wait __LocalWait__ = (Wait)stateInfo;
		SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
		__LocalWait__.RemoveFromList();
		
		__context__.SourceCodeLine = 453;
		READY = (ushort) ( 1 ) ; 
		
	
	}
	catch(Exception e) { ObjectCatchHandler(e); }
	finally { ObjectFinallyHandler(); }

}

/// <summary>
/// Startup sequence. READY is cleared and ADDR filled before the wait is armed, and
/// WaitForInitializationComplete is called before the two library events are subscribed, each under
/// g_criticalSection. A CONNECT push before the wait expires is ignored whatever ADDR holds.
/// </summary>
public override object FunctionMain (  object __obj__ ) 
    { 
    try
    {
        SplusExecutionContext __context__ = SplusFunctionMainStartCode();
        
        __context__.SourceCodeLine = 451;
        // Set explicitly even though the field starts at 0, so the gate is closed before the wait
        // is created.
        READY = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 452;
        // Copies the IP_ADDRESS parameter into the 16-character ADDR used by INIT and by both
        // event filters.
        ADDR  .UpdateValue ( IP_ADDRESS  ) ; 
        __context__.SourceCodeLine = 453;
        // Creates the named wait of 30 with the delegate built in LogosSplusInitialize; when it
        // expires, its callback is the only code that sets READY to 1.
        CreateWait ( "__SPLS_TMPVAR__WAITLABEL_1__" , 30 , __SPLS_TMPVAR__WAITLABEL_1___Callback ) ;
        __context__.SourceCodeLine = 455;
        WaitForInitializationComplete ( ) ; 
        
        __context__.SourceCodeLine = 456;
        try 
            {
            // The lock is released in finally, so an exception while subscribing does not leave it
            // held for other instances.
            g_criticalSection.Enter();
            // The event is on the type, not on DECODER, so this handler receives events for every
            // device, which is why ONDEVICECONNECTED checks the IP first.
            SyteMex.PELSABEX_Device.DeviceConnected += new SyteMex.PELSABEX_Device.DeviceConnectedHandler(ONDEVICECONNECTED);
            }
        finally { g_criticalSection.Leave(); }
        
        __context__.SourceCodeLine = 457;
        try 
            {
            g_criticalSection.Enter();
            // Same pattern for status events, which ONN2600BASEDECODER filters by ADDR in the same
            // way.
            SyteMex.PELSABEX_Device.N2600BaseDecoder += new SyteMex.PELSABEX_Device.N2600BaseDecoderHandler(ONN2600BASEDECODER);
            }
        finally { g_criticalSection.Leave(); }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(); }
    return __obj__;
}

    /// <summary>
    /// Builds every signal, registers each in the base-class list for its kind under its index
    /// constant, creates the text fields and the wait delegate, and attaches the input handlers.
    /// FunctionMain relies on IP_ADDRESS, ADDR and the wait delegate created here.
    /// </summary>
    public override void LogosSplusInitialize()
    {
        SocketInfo __socketinfo__ = new SocketInfo( 1, this );
        InitialParametersClass.ResolveHostName = __socketinfo__.ResolveHostName;
        
        _SplusNVRAM = new SplusNVRAM( this );
        
        // ADDR gets 16 characters, the same as DYNAMIC_IP_ADDRESS; each of the six caches gets
        // 255.
        ADDR  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 16, this );
        CURRENT_MODEL  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 255, this );
        CURRENT_DEVICE_NAME  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 255, this );
        CURRENT_MAC  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 255, this );
        CURRENT_WEBVERSION  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 255, this );
        CURRENT_FIRMWARE  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 255, this );
        CURRENT_INPUT_RESOLUTION  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 255, this );
        
        // Each signal uses one constant both for its constructor and as its key in the list, so
        // the two always agree.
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
        
        HDMI_ON = new DigitalInput( HDMI_ON__DigitalInput__, this );
        m_DigitalInputList.Add( HDMI_ON__DigitalInput__, HDMI_ON );
        
        HDMI_OFF = new DigitalInput( HDMI_OFF__DigitalInput__, this );
        m_DigitalInputList.Add( HDMI_OFF__DigitalInput__, HDMI_OFF );
        
        KVM_ENABLE = new DigitalInput( KVM_ENABLE__DigitalInput__, this );
        m_DigitalInputList.Add( KVM_ENABLE__DigitalInput__, KVM_ENABLE );
        
        KVM_DISABLE = new DigitalInput( KVM_DISABLE__DigitalInput__, this );
        m_DigitalInputList.Add( KVM_DISABLE__DigitalInput__, KVM_DISABLE );
        
        USB_ENABLE = new DigitalInput( USB_ENABLE__DigitalInput__, this );
        m_DigitalInputList.Add( USB_ENABLE__DigitalInput__, USB_ENABLE );
        
        USB_DISABLE = new DigitalInput( USB_DISABLE__DigitalInput__, this );
        m_DigitalInputList.Add( USB_DISABLE__DigitalInput__, USB_DISABLE );
        
        RECEIVE_H26X = new DigitalInput( RECEIVE_H26X__DigitalInput__, this );
        m_DigitalInputList.Add( RECEIVE_H26X__DigitalInput__, RECEIVE_H26X );
        
        RECEIVE_MWC = new DigitalInput( RECEIVE_MWC__DigitalInput__, this );
        m_DigitalInputList.Add( RECEIVE_MWC__DigitalInput__, RECEIVE_MWC );
        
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
        
        HDMI_FB = new DigitalOutput( HDMI_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( HDMI_FB__DigitalOutput__, HDMI_FB );
        
        HDMI_CONNECTION_FB = new DigitalOutput( HDMI_CONNECTION_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( HDMI_CONNECTION_FB__DigitalOutput__, HDMI_CONNECTION_FB );
        
        KVM_ENABLE_FB = new DigitalOutput( KVM_ENABLE_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( KVM_ENABLE_FB__DigitalOutput__, KVM_ENABLE_FB );
        
        USB_ENABLE_FB = new DigitalOutput( USB_ENABLE_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( USB_ENABLE_FB__DigitalOutput__, USB_ENABLE_FB );
        
        // Analog inputs 0 to 4 go into m_AnalogInputList; the string inputs that follow continue
        // the same sequence at 5.
        SET_STREAM = new AnalogInput( SET_STREAM__AnalogSerialInput__, this );
        m_AnalogInputList.Add( SET_STREAM__AnalogSerialInput__, SET_STREAM );
        
        SET_AUDIO = new AnalogInput( SET_AUDIO__AnalogSerialInput__, this );
        m_AnalogInputList.Add( SET_AUDIO__AnalogSerialInput__, SET_AUDIO );
        
        PLAYLIST = new AnalogInput( PLAYLIST__AnalogSerialInput__, this );
        m_AnalogInputList.Add( PLAYLIST__AnalogSerialInput__, PLAYLIST );
        
        LINEOUT_LEFT = new AnalogInput( LINEOUT_LEFT__AnalogSerialInput__, this );
        m_AnalogInputList.Add( LINEOUT_LEFT__AnalogSerialInput__, LINEOUT_LEFT );
        
        LINEOUT_RIGHT = new AnalogInput( LINEOUT_RIGHT__AnalogSerialInput__, this );
        m_AnalogInputList.Add( LINEOUT_RIGHT__AnalogSerialInput__, LINEOUT_RIGHT );
        
        OUTPUT_STREAM_FB = new AnalogOutput( OUTPUT_STREAM_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( OUTPUT_STREAM_FB__AnalogSerialOutput__, OUTPUT_STREAM_FB );
        
        AUDIO_STREAM_FB = new AnalogOutput( AUDIO_STREAM_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( AUDIO_STREAM_FB__AnalogSerialOutput__, AUDIO_STREAM_FB );
        
        PLAYLIST_FB = new AnalogOutput( PLAYLIST_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( PLAYLIST_FB__AnalogSerialOutput__, PLAYLIST_FB );
        
        LINEOUT_LEFT_FB = new AnalogOutput( LINEOUT_LEFT_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( LINEOUT_LEFT_FB__AnalogSerialOutput__, LINEOUT_LEFT_FB );
        
        LINEOUT_RIGHT_FB = new AnalogOutput( LINEOUT_RIGHT_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( LINEOUT_RIGHT_FB__AnalogSerialOutput__, LINEOUT_RIGHT_FB );
        
        // Each string input is limited to 255 characters, which the command handlers rely on when
        // sizing CMD at 300.
        SEND_SERIAL_PRESET = new StringInput( SEND_SERIAL_PRESET__AnalogSerialInput__, 255, this );
        m_StringInputList.Add( SEND_SERIAL_PRESET__AnalogSerialInput__, SEND_SERIAL_PRESET );
        
        SEND_IR_PRESET = new StringInput( SEND_IR_PRESET__AnalogSerialInput__, 255, this );
        m_StringInputList.Add( SEND_IR_PRESET__AnalogSerialInput__, SEND_IR_PRESET );
        
        KVM_USB_IP_ADDRESS = new StringInput( KVM_USB_IP_ADDRESS__AnalogSerialInput__, 255, this );
        m_StringInputList.Add( KVM_USB_IP_ADDRESS__AnalogSerialInput__, KVM_USB_IP_ADDRESS );
        
        RTP_STREAM = new StringInput( RTP_STREAM__AnalogSerialInput__, 255, this );
        m_StringInputList.Add( RTP_STREAM__AnalogSerialInput__, RTP_STREAM );
        
        CUSTOMCOMMAND = new StringInput( CUSTOMCOMMAND__AnalogSerialInput__, 255, this );
        m_StringInputList.Add( CUSTOMCOMMAND__AnalogSerialInput__, CUSTOMCOMMAND );
        
        // Limited to 16 characters, matching the capacity of ADDR that its handler writes into.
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
        
        INPUT_RESOLUTION = new StringOutput( INPUT_RESOLUTION__AnalogSerialOutput__, this );
        m_StringOutputList.Add( INPUT_RESOLUTION__AnalogSerialOutput__, INPUT_RESOLUTION );
        
        // The buffer input goes into m_StringInputList with the plain string inputs, under its own
        // key from the shared analog and serial sequence.
        SEND_IR_HEX = new BufferInput( SEND_IR_HEX__AnalogSerialInput__, 255, this );
        m_StringInputList.Add( SEND_IR_HEX__AnalogSerialInput__, SEND_IR_HEX );
        
        // Parameters are registered last among the signals, each under its own key.
        POLLTIME = new UShortParameter( POLLTIME__Parameter__, this );
        m_ParameterList.Add( POLLTIME__Parameter__, POLLTIME );
        
        PORT = new UShortParameter( PORT__Parameter__, this );
        m_ParameterList.Add( PORT__Parameter__, PORT );
        
        IP_ADDRESS = new StringParameter( IP_ADDRESS__Parameter__, this );
        m_ParameterList.Add( IP_ADDRESS__Parameter__, IP_ADDRESS );
        
        // Wraps the wait callback in the WaitFunction that FunctionMain passes to CreateWait.
        __SPLS_TMPVAR__WAITLABEL_1___Callback = new WaitFunction( __SPLS_TMPVAR__WAITLABEL_1___CallbackFn );
        
        // Only push events are hooked for these inputs, so releasing any of them does nothing.
        PLAY_LIVE.OnDigitalPush.Add( new InputChangeHandlerWrapper( PLAY_LIVE_OnPush_2, false ) );
        PLAY_LOCAL.OnDigitalPush.Add( new InputChangeHandlerWrapper( PLAY_LOCAL_OnPush_3, false ) );
        PLAY_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( PLAY_OFF_OnPush_4, false ) );
        MUTE_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( MUTE_ON_OnPush_5, false ) );
        MUTE_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( MUTE_OFF_OnPush_6, false ) );
        VIDEO_MUTE_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( VIDEO_MUTE_ON_OnPush_7, false ) );
        VIDEO_MUTE_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( VIDEO_MUTE_OFF_OnPush_8, false ) );
        HDMI_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( HDMI_ON_OnPush_9, false ) );
        HDMI_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( HDMI_OFF_OnPush_10, false ) );
        KVM_ENABLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( KVM_ENABLE_OnPush_11, false ) );
        KVM_DISABLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( KVM_DISABLE_OnPush_12, false ) );
        USB_ENABLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( USB_ENABLE_OnPush_13, false ) );
        USB_DISABLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( USB_DISABLE_OnPush_14, false ) );
        RECEIVE_H26X.OnDigitalPush.Add( new InputChangeHandlerWrapper( RECEIVE_H26X_OnPush_15, false ) );
        RECEIVE_MWC.OnDigitalPush.Add( new InputChangeHandlerWrapper( RECEIVE_MWC_OnPush_16, false ) );
        REBOOT.OnDigitalPush.Add( new InputChangeHandlerWrapper( REBOOT_OnPush_17, false ) );
        // Analog handlers run on each value change and serial handlers on each new string,
        // including the buffer input whose handler pulls one line per call.
        SET_STREAM.OnAnalogChange.Add( new InputChangeHandlerWrapper( SET_STREAM_OnChange_18, false ) );
        SET_AUDIO.OnAnalogChange.Add( new InputChangeHandlerWrapper( SET_AUDIO_OnChange_19, false ) );
        PLAYLIST.OnAnalogChange.Add( new InputChangeHandlerWrapper( PLAYLIST_OnChange_20, false ) );
        LINEOUT_LEFT.OnAnalogChange.Add( new InputChangeHandlerWrapper( LINEOUT_LEFT_OnChange_21, false ) );
        LINEOUT_RIGHT.OnAnalogChange.Add( new InputChangeHandlerWrapper( LINEOUT_RIGHT_OnChange_22, false ) );
        SEND_SERIAL_PRESET.OnSerialChange.Add( new InputChangeHandlerWrapper( SEND_SERIAL_PRESET_OnChange_23, false ) );
        SEND_IR_PRESET.OnSerialChange.Add( new InputChangeHandlerWrapper( SEND_IR_PRESET_OnChange_24, false ) );
        KVM_USB_IP_ADDRESS.OnSerialChange.Add( new InputChangeHandlerWrapper( KVM_USB_IP_ADDRESS_OnChange_25, false ) );
        RTP_STREAM.OnSerialChange.Add( new InputChangeHandlerWrapper( RTP_STREAM_OnChange_26, false ) );
        CUSTOMCOMMAND.OnSerialChange.Add( new InputChangeHandlerWrapper( CUSTOMCOMMAND_OnChange_27, false ) );
        SEND_IR_HEX.OnSerialChange.Add( new InputChangeHandlerWrapper( SEND_IR_HEX_OnChange_28, false ) );
        DYNAMIC_IP_ADDRESS.OnSerialChange.Add( new InputChangeHandlerWrapper( DYNAMIC_IP_ADDRESS_OnChange_29, false ) );
        // CONNECT is the only input with both a push and a release handler: the push starts the
        // connection once READY is 1 and the release stops it.
        CONNECT.OnDigitalPush.Add( new InputChangeHandlerWrapper( CONNECT_OnPush_0, false ) );
        CONNECT.OnDigitalRelease.Add( new InputChangeHandlerWrapper( CONNECT_OnRelease_1, false ) );
            
        // The NVRAM structure has no fields; it is still populated and assigned to the base NVRAM
        // property.
        _SplusNVRAM.PopulateCustomAttributeList( true );
        
        NVRAM = _SplusNVRAM;
    }
    
    /// <summary>
    /// Creates this instance's own device object. Event subscription is done separately, in
    /// FunctionMain, and on the type rather than on this object.
    /// </summary>
    public override void LogosSimplSharpInitialize()
    {
        DECODER  = new SyteMex.PELSABEX_Device();
        
        
    }
    
    /// <summary>
    /// Passes the instance name, reference ID and encoding straight to the SplusObject base
    /// constructor.
    /// </summary>
    public UserModuleClass_SYTEMEX_N2600S_DECODER ( string InstanceName, string ReferenceID, CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
    
    /// <summary>
    /// Empty structure handed to the base class as this module's NVRAM; adding fields here is how
    /// values would be kept across restarts.
    /// </summary>
    [SplusStructAttribute(-1, true, false)]
    public class SplusNVRAM : SplusStructureBase
    {
    
        public SplusNVRAM( SplusObject __caller__ ) : base ( __caller__ ) {}
        
    }
    
    
    /// <summary>
    /// Returns 1 for null and 0 otherwise, an integer result in place of a bool.
    /// </summary>
    public int IsNull( object obj ){ return (obj == null) ? 1 : 0; }
    
    /// <summary>
    /// Wraps CEvent so Reset, Set and Wait give 1 for true and 0 for false; Wait passes timeOutInMs
    /// straight to CEvent.Wait.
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
    /// Wraps CMutex the same way: WaitForMutex gives 1 for true and 0 for false, and Close and
    /// ReleaseMutex call the base methods.
    /// </summary>
    public class __CMutex__ : CMutex
    {
       public __CMutex__() { }
       public void Close() { base.Close(); }
       public void ReleaseMutex() { base.ReleaseMutex(); }
       public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
    }
}
}
