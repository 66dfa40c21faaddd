// Stand-in for the control processor's SimplSharp socket library (Crestron.SimplSharp.CrestronSockets):
// a TCP client over a real socket, written from what this project's files call.
using System;
using System.Net.Sockets;
using System.Threading.Tasks;

namespace Crestron.SimplSharp.CrestronSockets
{
    public enum SocketStatus
    {
        SOCKET_STATUS_NO_CONNECT,
        SOCKET_STATUS_CONNECTED
    }

    public enum SocketErrorCodes
    {
        SOCKET_OK,
        SOCKET_NOT_CONNECTED,
        SOCKET_CONNECT_FAILED
    }

    public delegate void TCPClientSocketStatusChangeEventHandler(TCPClient myTCPClient, SocketStatus clientSocketStatus);

    public delegate void TCPClientReceiveCallback(TCPClient myTCPClient, int numberOfBytesReceived);

    public class TCPClient
    {
        readonly int _port;
        Socket _socket;

        public event TCPClientSocketStatusChangeEventHandler SocketStatusChange;

        public string AddressClientConnectedTo { get; private set; }

        public byte[] IncomingDataBuffer { get; private set; }

        public TCPClient(string addressToConnectTo, int portNumber, int bufferSize)
        {
            AddressClientConnectedTo = addressToConnectTo;
            _port = portNumber;
            IncomingDataBuffer = new byte[bufferSize];
        }

        /// <summary>
        /// Connects, then reports SOCKET_STATUS_CONNECTED, or SOCKET_STATUS_NO_CONNECT when the
        /// connection is refused.
        /// </summary>
        public SocketErrorCodes ConnectToServer()
        {
            var socket = new Socket(SocketType.Stream, ProtocolType.Tcp);
            try
            {
                socket.Connect(AddressClientConnectedTo, _port);
            }
            catch (SocketException)
            {
                socket.Dispose();
                ReportStatus(SocketStatus.SOCKET_STATUS_NO_CONNECT);
                return SocketErrorCodes.SOCKET_CONNECT_FAILED;
            }
            _socket = socket;
            ReportStatus(SocketStatus.SOCKET_STATUS_CONNECTED);
            return SocketErrorCodes.SOCKET_OK;
        }

        /// <summary>
        /// Reads once into IncomingDataBuffer and calls back with the byte count; 0 when the peer
        /// closed, which also reports SOCKET_STATUS_NO_CONNECT.
        /// </summary>
        public SocketErrorCodes ReceiveDataAsync(TCPClientReceiveCallback callback)
        {
            var socket = _socket;
            if (socket == null)
                return SocketErrorCodes.SOCKET_NOT_CONNECTED;
            socket.ReceiveAsync(IncomingDataBuffer, SocketFlags.None).ContinueWith(read =>
            {
                int count = read.Status == TaskStatus.RanToCompletion ? read.Result : 0;
                if (count == 0 && Drop(socket))
                    ReportStatus(SocketStatus.SOCKET_STATUS_NO_CONNECT);
                callback(this, count);
            });
            return SocketErrorCodes.SOCKET_OK;
        }

        public SocketErrorCodes SendData(byte[] data, int length)
        {
            var socket = _socket;
            if (socket == null)
                return SocketErrorCodes.SOCKET_NOT_CONNECTED;
            try
            {
                socket.Send(data, 0, length, SocketFlags.None);
            }
            catch (SocketException)
            {
                Drop(socket);
                return SocketErrorCodes.SOCKET_NOT_CONNECTED;
            }
            return SocketErrorCodes.SOCKET_OK;
        }

        /// <summary>
        /// Closes the connection without reporting a status change.
        /// </summary>
        public SocketErrorCodes DisconnectFromServer()
        {
            var socket = _socket;
            if (socket == null)
                return SocketErrorCodes.SOCKET_NOT_CONNECTED;
            Drop(socket);
            return SocketErrorCodes.SOCKET_OK;
        }

        // Forgets the socket if it is still the current one; true when it was.
        bool Drop(Socket socket)
        {
            bool current;
            lock (this)
            {
                current = _socket == socket;
                if (current)
                    _socket = null;
            }
            socket.Close();
            return current;
        }

        void ReportStatus(SocketStatus status)
        {
            var handler = SocketStatusChange;
            if (handler != null)
                handler(this, status);
        }
    }
}
