/*
 * Keeps a TCP link to a device, polls it with "getStatus" and relays each parsed status to
 * listeners through static events chosen by the status's model string. Init must run first: it
 * builds the log, the poll timer, the transport and the protocol. The transport's connect callback
 * starts polling. Each poll re-arms the timer, and SendCommand shortens the wait so a status
 * request follows soon after every command.
 */
using System;
using Crestron.SimplSharp;

namespace SyteMex
{
    public class PELSABEX_Device
    {
        private DeviceTransport _transport;
        private DeviceProtocol _protocol;
        /// <summary>
        /// Poll interval in milliseconds; stays at 10000 until Init overwrites it.
        /// </summary>
        private int pollTime = 10000;
        private Log _log;
        /// <summary>
        /// Shared by Poll, SendCommand and Connected; each of them reschedules it with Reset.
        /// </summary>
        private CTimer _pollTimer;

        #region Events

        public delegate void DeviceConnectedHandler(DeviceConnectedEventArgs e);
        /// <summary>
        /// These events are static, so every subscriber hears the connection and status changes of
        /// every instance of this class.
        /// </summary>
        public static event DeviceConnectedHandler DeviceConnected;

        public delegate void N2400EncoderHandler(N2400EncoderEventArgs e);
        public static event N2400EncoderHandler N2400Encoder;

        public delegate void N2400DecoderHandler(N2400DecoderEventArgs e);
        public static event N2400DecoderHandler N2400Decoder;


        public delegate void N2600BaseEncoderHandler(N2600BaseEncoderEventArgs e);
        public static event N2600BaseEncoderHandler N2600BaseEncoder;

        public delegate void N2600BaseDecoderHandler(N2600BaseDecoderEventArgs e);
        public static event N2600BaseDecoderHandler N2600BaseDecoder;

        
        public delegate void N2600WPEncoderHandler(N2600WPEncoderEventArgs e);
        public static event N2600WPEncoderHandler N2600WPEncoder;

        public delegate void N2600WPDecoderHandler(N2600WPDecoderEventArgs e);
        public static event N2600WPDecoderHandler N2600WPDecoder;


        public delegate void N4321DHandler(N4321DEventArgs e);
        public static event N4321DHandler N4321DState;

        public delegate void N4321ATCHandler(N4321ATCEventArgs e);
        public static event N4321ATCHandler N4321ATCState;

        #endregion

        /// <summary>
        /// Sets up device
        /// </summary>
        /// <param name="ip">IP address of the device</param>
        /// <param name="port">TCP port of the device</param>
        /// <param name="polltime">Poll interval setting</param>
        /// <param name="logToFile">1 to log to file</param>
        /// <param name="logToConsole">1 to log to console</param>
        public void Init(string ip, ushort port, ushort polltime, ushort logToFile, ushort logToConsole)
        {
            CrestronConsole.PrintLine("CALLABEX Encoder Init: {0}:{1}", ip, port);
            // The input is scaled by 10 to get milliseconds, e.g. 500 gives 5000 ms, which the
            // next line prints as 5 seconds; integer division turns 150 (1500 ms) into 1.
            pollTime = polltime * 10;
            CrestronConsole.PrintLine("Setting Poll Time to {0} seconds", pollTime / 1000);
            bool logDateTime = false;

            _log = new Log(logToFile == 1, logToConsole == 1, logDateTime);

            // A due time of -1 creates the timer without starting it; it first fires after
            // Connected resets it.
            _pollTimer = new CTimer(Poll, -1);

            // Setup the transport - when this endpoint connects start polling
           
            
            _transport = new DeviceTransport(ip, port, _log);
            // The handler is attached before Start so a connection made during startup is not
            // missed.
            _transport.ClientConnected += new DeviceTransport.ClientConnectedHandler(Connected);
            _transport.Start();

            // Setup protocol
            // Callback when a device status is received
            _protocol = new DeviceProtocol(_transport, _log);
            // Status replies to the polls arrive here, parsed by the protocol, and are dispatched
            // in UpdateState.
            _protocol.StateEvent += new DeviceProtocol.StateHandler(UpdateState);
        }


        public void Stop()
        {
            if (_pollTimer != null)
            {
                // The timer is stopped before disposal so no poll fires while the transport is
                // shutting down.
                _pollTimer.Stop();
                _pollTimer.Dispose();
            }

            if (_transport != null)
            {
                _transport.Stop();
                _transport.ClientConnected -= this.Connected;

            }
        }

        /// <summary>
        /// Sends a command to the device
        /// </summary>
        /// <param name="command">Command to send</param>
        public void SendCommand(string command)
        {
            // Guards against calls made before Init has built the transport.
            if (_transport == null)
                return;
            // Pause polling and poll again shortly after the command
             _pollTimer.Stop();
             _transport.Send(command);
            // Moves the next poll to 50 ms from now so the device's new state is read back
            // quickly; Poll then returns to the normal interval.
            _pollTimer.Reset(50);
            
        }

        private void Connected(ConnectedEventArgs e)
        {
            CrestronConsole.PrintLine("CONN :: IP: {0}, CONNECTED: {1}", e.IP, e.Connected);

            try
            {
                // Subscribers run inside the try, so an exception in a handler is caught below and
                // also skips starting the poll timer.
                if (DeviceConnected != null)
                    DeviceConnected(new DeviceConnectedEventArgs(e.IP, e.Connected));

                if (e.Connected)
                {
                    _log.Notice(string.Format("CALLABEX PelsaBex Device at {0} Connected! Starting Poll every {1}s", e.IP, pollTime/1000));


                    // The first poll runs one second after connecting and then repeats every
                    // pollTime.
                    if (_pollTimer != null)
                        _pollTimer.Reset(1000);
                    else
                        CrestronConsole.PrintLine("_pollTimer is null: {0}", _pollTimer == null);
                        
                }
                else _log.Warn("CALLABEX PelsaBex Device disconnected");
            }
            catch (Exception ex)
            {
                CrestronConsole.PrintLine("CONN_ERR for {0}", e.IP);
                CrestronConsole.PrintLine("CONN_ERR: {0} ({1})", ex.Message, e.IP);
                CrestronConsole.PrintLine("CONN_TRACE: {0}", ex.StackTrace);
            }
        }

        private void UpdateState(IStatus e)
        {
            _log.Notice("UPDATE_STATE: {0}", e.Model);

            // Only the eight listed model strings are relayed; any other model is logged above and
            // then dropped.
            switch (e.Model)
            {
                case "N2412A":
                    // The status object for each model must be the matching event-args type, or
                    // the cast throws InvalidCastException.
                    if (N2400Encoder != null)
                        N2400Encoder((N2400EncoderEventArgs)e);
                    break;

                case "N2422A":
                    if (N2400Decoder != null)
                        N2400Decoder((N2400DecoderEventArgs)e);
                    break;

                case "N2612S":
                    if (N2600BaseEncoder != null)
                        N2600BaseEncoder((N2600BaseEncoderEventArgs)e);
                    break;

                case "N2622S":
                    if (N2600BaseDecoder != null)
                        N2600BaseDecoder((N2600BaseDecoderEventArgs)e);
                    break;

                case "N2615WP":
                    if (N2600WPEncoder != null)
                        N2600WPEncoder((N2600WPEncoderEventArgs)e);
                    break;


                case "N2625WP":
                    if (N2600WPDecoder != null)
                        N2600WPDecoder((N2600WPDecoderEventArgs)e);
                    break;

                case "N4321D":
                    if (N4321DState != null)
                        N4321DState((N4321DEventArgs)e);
                    break;

                case "N432A":
                    if (N4321ATCState != null)
                        N4321ATCState((N4321ATCEventArgs)e);
                    break;
            }
        }

        private void Poll(object userObj)
        {

            // The reply is not read here; it reaches UpdateState through the protocol's
            // StateEvent.
            _transport.Send("getStatus");
            // Re-arming after each send makes the interval count from the last poll, so polling
            // continues until Stop.
            _pollTimer.Reset(pollTime);
        }
    }
}
