/*
 * A TCP client to the system controller: it connects to the host and port it is given, sends
 * frames, and hands every frame it receives to its subclass on its own receive thread. The state
 * of the connection is ConnectionStatus; each change raises ConnectionStatusChanged.
 *
 * Frame format (both directions; the controller stand-in in stubs/ speaks the same):
 *   On the wire each frame is its body's length (2 bytes, little endian), then the body.
 *   Body byte 0 names the other end: 1 = a reader, 2 = the system controller.
 *   To a reader:          {1, register, command...}: register is RegisterNetworkReadersResponses
 *                         (1: the controller passes the reader's reply back, 0: it sends none);
 *                         command is NetworkReader's {address, count, class, command, arguments...}.
 *   From a reader:        {1, 0, address, class, command, kind, payload...}: class and command are
 *                         those of the request answered; NetworkReader.MessageReceived reads it.
 *   To the controller:    {2, 1} read its firmware version; {2, 2, address} try to connect a
 *                         reader; {2, 3, address} disconnect a reader; {2, 4, address, card code
 *                         (8 bytes LE)} and {2, 5, address, serial number (4 bytes LE)} give the
 *                         reader that shows that card, or has that serial number, the address.
 *   From the controller:  {2, 1, 0, version (2 bytes LE)} its firmware version;
 *                         {2, 2, address, status} a reader's status: 1 online, 2 lost,
 *                         3 disconnected.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;

namespace APS400.Net.TCPConnector
{
    /// <summary>
    /// A framed TCP connection to the system controller. Subclasses send with SendFrame and get
    /// each received frame body in FrameReceived, on the receive thread.
    /// </summary>
    public abstract class TCPConnector
    {
        /// <summary>
        /// States of the connection.
        /// </summary>
        public enum ConnectionStatuses
        {
            /// <summary>Not connected.</summary>
            Disconnected,
            /// <summary>Connect is in progress.</summary>
            Connecting,
            /// <summary>Connected; frames go both ways.</summary>
            Connected,
            /// <summary>The last Connect failed, e.g. nothing listens at that host and port.</summary>
            Failed
        }

        readonly object _sync = new object();
        readonly object _sendSync = new object();
        TcpClient _client;
        ConnectionStatuses _connectionStatus = ConnectionStatuses.Disconnected;

        /// <summary>
        /// The state of the connection.
        /// </summary>
        public ConnectionStatuses ConnectionStatus
        {
            get { return _connectionStatus; }
        }

        /// <summary>
        /// Raised after ConnectionStatus changes, on the thread that changed it (the caller of
        /// Connect or Disconnect, or the receive thread when the controller ends the connection).
        /// </summary>
        public event EventHandler ConnectionStatusChanged;

        /// <summary>
        /// Closes any open connection, connects to host and port and starts the receive thread.
        /// When the connection cannot be made the status becomes Failed and the exception (a
        /// SocketException when nothing listens) is thrown to the caller.
        /// </summary>
        public void Connect(string host, int port)
        {
            Disconnect();
            SetConnectionStatus(ConnectionStatuses.Connecting);
            TcpClient client = new TcpClient();
            try
            {
                client.Connect(host, port);
            }
            catch
            {
                client.Close();
                SetConnectionStatus(ConnectionStatuses.Failed);
                throw;
            }
            lock (_sync)
            {
                _client = client;
            }
            // Connected first, so the frames the receive thread hands on find the connection open.
            SetConnectionStatus(ConnectionStatuses.Connected);
            Thread thread = new Thread(() => Receive(client));
            thread.IsBackground = true;
            thread.Name = "TCPConnector receive";
            thread.Start();
        }

        /// <summary>
        /// Closes the connection, if one is open; the status becomes Disconnected.
        /// </summary>
        public void Disconnect()
        {
            TcpClient client;
            lock (_sync)
            {
                client = _client;
                _client = null;
            }
            if (client != null)
            {
                client.Close();
                SetConnectionStatus(ConnectionStatuses.Disconnected);
            }
        }

        /// <summary>
        /// Sends one frame body. Without a connection the frame is dropped; a failed write closes
        /// the connection, and the receive thread then reports it as Disconnected.
        /// </summary>
        protected void SendFrame(byte[] body)
        {
            TcpClient client;
            lock (_sync)
            {
                client = _client;
            }
            if (client == null)
            {
                Debug.WriteLine("TCPConnector: not connected, frame dropped");
                return;
            }
            byte[] frame = new byte[body.Length + 2];
            frame[0] = (byte)(body.Length & 0xFF);
            frame[1] = (byte)(body.Length >> 8);
            body.CopyTo(frame, 2);
            try
            {
                lock (_sendSync)
                {
                    client.GetStream().Write(frame, 0, frame.Length);
                }
            }
            catch (Exception e) when (e is IOException || e is ObjectDisposedException || e is InvalidOperationException)
            {
                Debug.WriteLine("TCPConnector: send failed: " + e.Message);
                client.Close();
            }
        }

        /// <summary>
        /// Handles one received frame body, on the receive thread.
        /// </summary>
        protected abstract void FrameReceived(byte[] body);

        /// <summary>
        /// Raises ConnectionStatusChanged; subclasses act on the new status first.
        /// </summary>
        protected virtual void OnConnectionStatusChanged()
        {
            EventHandler handler = ConnectionStatusChanged;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        void SetConnectionStatus(ConnectionStatuses status)
        {
            if (_connectionStatus != status)
            {
                _connectionStatus = status;
                OnConnectionStatusChanged();
            }
        }

        /// <summary>
        /// The receive thread: reads frames until the connection ends. An exception from a frame's
        /// handling is logged, so it cannot end the program.
        /// </summary>
        void Receive(TcpClient client)
        {
            try
            {
                NetworkStream stream = client.GetStream();
                byte[] length = new byte[2];
                while (ReadAll(stream, length))
                {
                    byte[] body = new byte[length[0] | (length[1] << 8)];
                    if (!ReadAll(stream, body))
                        break;
                    try
                    {
                        FrameReceived(body);
                    }
                    catch (Exception e)
                    {
                        Debug.WriteLine("TCPConnector: frame handling failed: " + e);
                    }
                }
            }
            catch (Exception e)
            {
                // Disconnect closing the socket ends a pending read here as well.
                Debug.WriteLine("TCPConnector: receive ended: " + e.Message);
            }
            bool lost;
            lock (_sync)
            {
                lost = _client == client;
                if (lost)
                    _client = null;
            }
            if (lost)
            {
                client.Close();
                SetConnectionStatus(ConnectionStatuses.Disconnected);
            }
        }

        /// <summary>
        /// Fills buffer from the stream; false when the stream ends first.
        /// </summary>
        static bool ReadAll(NetworkStream stream, byte[] buffer)
        {
            int read = 0;
            while (read < buffer.Length)
            {
                int n = stream.Read(buffer, read, buffer.Length - read);
                if (n <= 0)
                    return false;
                read += n;
            }
            return true;
        }
    }
}
