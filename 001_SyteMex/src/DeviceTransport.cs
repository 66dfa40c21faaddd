/*
 * Wraps a Crestron TCP client for one device at a fixed address and port. It sends
 * carriage-return-terminated UTF-8 commands and passes raw incoming bytes out through the Receive
 * event. Start begins connecting, and the status handler arms an asynchronous receive once the
 * socket connects. recv then re-arms itself after each chunk, forming a read loop. Connection up
 * and down changes are reported through ClientConnected.
 */
using System;
using System.Text;
using Crestron.SimplSharp;
using Crestron.SimplSharp.CrestronSockets;

namespace SyteMex
{
    public class DeviceTransport
    {
        public delegate void ClientConnectedHandler(ConnectedEventArgs e);
        public delegate void ReceiveHandler(ReceiveEventArgs e);

        public event ClientConnectedHandler ClientConnected;
        public event ReceiveHandler Receive;

        private string _ip;
        private int _port;
        private int _tcpBufferSize = 8096;
        private TCPClient _client;
        private Log _log;

        /// <summary>
        /// The status handler is attached here rather than in Start, so it is already listening
        /// when the first connect attempt reports back.
        /// </summary>
        public DeviceTransport(string ip, ushort port, Log log)
        {
            _ip = ip;
            _port = port;
            _log = log;
            _log.Notice("Initialising Transport for CALLABEX Device on {0}:{1}", ip, port);
            _client = new TCPClient(ip, port, _tcpBufferSize);
            _client.SocketStatusChange += new TCPClientSocketStatusChangeEventHandler(SocketStatusChange);
        }

        public void Start()
        {
            SocketErrorCodes result = _client.ConnectToServer();
            _log.Notice(string.Format("CONNECT: {0}", result.ToString()));
        }

        public void Stop()
        {
            _client.DisconnectFromServer();
            // Once detached, later status changes are no longer observed, so receiving is not
            // re-armed and ClientConnected is not raised.
            _client.SocketStatusChange -= this.SocketStatusChange;
        }

        public void Send(string command)
        {
            _log.Notice(string.Format("SEND: {0}", command));
            // Each command gets a trailing carriage return. For example, "AB" becomes the bytes
            // 41-42-0D, which the next line logs in that dash-separated hex form.
            var byteString = Encoding.UTF8.GetBytes(string.Format("{0}\r", command));
            _log.Notice(BitConverter.ToString(byteString));
            var result = _client.SendData(byteString, byteString.Length);
            // When the socket is not connected, the command is neither queued nor resent and only
            // a reconnect is started. The caller has to send again after ClientConnected reports
            // true.
            if (result == SocketErrorCodes.SOCKET_NOT_CONNECTED)
            {
                Start();
            }
            else
            {
                _log.Notice(string.Format("SEND: {0}", result.ToString()));
            }
        }

        private void recv(TCPClient client, int totalBytes)
        {
            // A zero-byte read returns before ReceiveDataAsync is called again, so no further
            // reads are queued until the next connected status arms one.
            if (totalBytes == 0)
            {
                return;
            }
            //Since we got back a length, we know how big our incoming buffer is, so we can initilize our byte array to that size.
            var incomingByteBuffer = new byte[totalBytes];
            //Then we copy that many bytes out of the Client Buffer into the new byte array.
            Array.Copy(client.IncomingDataBuffer, 0, incomingByteBuffer, 0, totalBytes);
            // Receive runs inside the client's receive callback, so handlers finish before the
            // next read is armed.
            Receive(new ReceiveEventArgs(incomingByteBuffer));
            
            //Last of all, since we are done, we call the receive method again so we don't tie up the client's receive thread.
            _client.ReceiveDataAsync(recv);
        }

        private void SocketStatusChange(TCPClient client, SocketStatus status)
        {
            _log.Notice(string.Format("TCP_STATUS: {0}", status.ToString()));
            switch (status)
            {
                case SocketStatus.SOCKET_STATUS_CONNECTED:
                    {
                        SocketErrorCodes receiveResult = _client.ReceiveDataAsync(recv);
                        _log.Notice("CLIENT_CONN_STATE: {0}", receiveResult.ToString());
                        _log.Notice("CLIENT_IP: {0}", client.AddressClientConnectedTo);
                        ClientConnected(new ConnectedEventArgs(client.AddressClientConnectedTo, true));                        
                        break;
                    }
                case SocketStatus.SOCKET_STATUS_NO_CONNECT:
                    {
                        ClientConnected(new ConnectedEventArgs(client.AddressClientConnectedTo, false));
                        break;
                    }
                default:
                    {
                        //do nothing on other connection state change.
                        break;
                    }
            }
        }
    }
}
