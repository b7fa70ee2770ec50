/*
 * The connection to the system controller and the 64 readers behind it. Reader commands go out
 * wrapped in the frames TCPConnector.cs describes; every reply from a reader goes to that
 * reader's MessageReceived, and the controller's status reports set the readers' communication
 * status and raise NetworkReaderOnline, NetworkReaderLost or NetworkReaderDisconnected. A reader
 * that comes online is asked its firmware version, which starts its configuration read.
 */
namespace APS400.Net.TCPConnector
{
    /// <summary>
    /// The system controller's connection with its readers, one per hardware address 1-64.
    /// </summary>
    public class SystemConnector : TCPConnector
    {
        /// <summary>
        /// Handles a change of one reader's status.
        /// </summary>
        public delegate void NetworkReaderEventHandler(object sender, NetworkReader reader);

        /// <summary>Raised on the receive thread when the controller reports a reader online.</summary>
        public event NetworkReaderEventHandler NetworkReaderOnline;
        /// <summary>Raised on the receive thread when the controller reports a reader lost.</summary>
        public event NetworkReaderEventHandler NetworkReaderLost;
        /// <summary>Raised on the receive thread when the controller reports a reader disconnected.</summary>
        public event NetworkReaderEventHandler NetworkReaderDisconnected;

        /// <summary>
        /// Creates the 64 readers and the controller; Connect opens the connection.
        /// </summary>
        public SystemConnector()
        {
            NetworkReaders = new NetworkReader[64];
            for (int i = 0; i < NetworkReaders.Length; i++)
            {
                NetworkReaders[i] = new NetworkReader(this, (byte)(i + 1));
            }
            SystemController = new SystemController(this);
        }

        /// <summary>
        /// The readers; index = hardware address - 1.
        /// </summary>
        public NetworkReader[] NetworkReaders { get; private set; }

        /// <summary>
        /// The system controller the connection goes to.
        /// </summary>
        public SystemController SystemController { get; private set; }

        /// <summary>
        /// Sent with every reader command: when true the controller passes the reader's reply
        /// back. Configuration and version requests set it; display and beep commands need no
        /// reply.
        /// </summary>
        public bool RegisterNetworkReadersResponses { get; set; }

        /// <summary>
        /// Sends a reader command {address, count, class, command, arguments...} through the
        /// controller.
        /// </summary>
        public void SendCommandToReader(byte[] command)
        {
            byte[] body = new byte[command.Length + 2];
            body[0] = 1;
            body[1] = (byte)(RegisterNetworkReadersResponses ? 1 : 0);
            command.CopyTo(body, 2);
            SendFrame(body);
        }

        /// <summary>
        /// Asks the controller to connect the reader at this address; it reports it online or lost.
        /// </summary>
        public void TryConnectNetworkReader(byte address)
        {
            SendFrame(new byte[] { 2, 2, address });
        }

        /// <summary>
        /// Asks the controller to disconnect the reader at this address; it reports it disconnected.
        /// </summary>
        public void DisconnectNetworkReader(byte address)
        {
            SendFrame(new byte[] { 2, 3, address });
        }

        /// <summary>
        /// Sends a frame body to the controller (used by SystemController).
        /// </summary>
        internal void SendToController(byte[] body)
        {
            SendFrame(body);
        }

        /// <summary>
        /// Passes reader replies to the reader and acts on the controller's reports.
        /// </summary>
        protected override void FrameReceived(byte[] body)
        {
            if (body.Length > 5 && body[0] == 1 && body[2] >= 1 && body[2] <= NetworkReaders.Length)
            {
                NetworkReaders[body[2] - 1].MessageReceived(body);
            }
            else if (body.Length > 4 && body[0] == 2 && body[1] == 1)
            {
                SystemController.FirmwareVersion = body[3] | (body[4] << 8);
            }
            else if (body.Length > 3 && body[0] == 2 && body[1] == 2 && body[2] >= 1 && body[2] <= NetworkReaders.Length)
            {
                ReaderStatusReported(NetworkReaders[body[2] - 1], body[3]);
            }
        }

        /// <summary>
        /// Sets the reader's status (1 online, 2 lost, 3 disconnected), asks an online reader its
        /// firmware version, and raises the connector's event.
        /// </summary>
        void ReaderStatusReported(NetworkReader reader, byte status)
        {
            switch (status)
            {
                case 1:
                    reader.SetCommunicationStatus(NetworkReader.NetworkCommunicationStatuses.Online);
                    reader.ReadFirmwareVersion();
                    if (NetworkReaderOnline != null)
                        NetworkReaderOnline(this, reader);
                    break;
                case 2:
                    reader.SetCommunicationStatus(NetworkReader.NetworkCommunicationStatuses.Lost);
                    if (NetworkReaderLost != null)
                        NetworkReaderLost(this, reader);
                    break;
                case 3:
                    reader.SetCommunicationStatus(NetworkReader.NetworkCommunicationStatuses.Disconnected);
                    if (NetworkReaderDisconnected != null)
                        NetworkReaderDisconnected(this, reader);
                    break;
            }
        }

        /// <summary>
        /// On connect the controller is asked its firmware version (it reports by itself which
        /// readers are online); when the connection ends every reader's status returns to Unknown.
        /// </summary>
        protected override void OnConnectionStatusChanged()
        {
            if (ConnectionStatus == ConnectionStatuses.Connected)
            {
                SendToController(new byte[] { 2, 1 });
            }
            else
            {
                foreach (NetworkReader reader in NetworkReaders)
                {
                    reader.SetCommunicationStatus(NetworkReader.NetworkCommunicationStatuses.Unknown);
                }
            }
            base.OnConnectionStatusChanged();
        }
    }
}
