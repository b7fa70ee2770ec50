/*
 * The system controller behind a SystemConnector: its firmware version, asked when the
 * connection opens, and the requests that give a reader a new hardware address, the reader being
 * picked by a card shown to it or by its serial number.
 */
namespace APS400.Net.TCPConnector
{
    /// <summary>
    /// The system controller the readers are connected through.
    /// </summary>
    public class SystemController
    {
        readonly SystemConnector _connector;

        internal SystemController(SystemConnector connector)
        {
            _connector = connector;
        }

        /// <summary>
        /// The controller's firmware version as it reports it (e.g. 230); 0 until its reply to
        /// the request sent on connect arrives.
        /// </summary>
        public int FirmwareVersion { get; internal set; }

        /// <summary>
        /// Gives the reader that is shown the card with this code the hardware address.
        /// </summary>
        public void SetHWAddress(byte address, ulong cardCode)
        {
            byte[] body = new byte[11];
            body[0] = 2;
            body[1] = 4;
            body[2] = address;
            for (int i = 0; i < 8; i++)
            {
                body[3 + i] = (byte)(cardCode >> (8 * i));
            }
            _connector.SendToController(body);
        }

        /// <summary>
        /// Gives the reader with this serial number the hardware address (controller firmware
        /// 229 and above).
        /// </summary>
        public void SetHWAddress(byte address, uint serialNumber)
        {
            _connector.SendToController(new byte[] { 2, 5, address, (byte)serialNumber, (byte)(serialNumber >> 8),
                                                     (byte)(serialNumber >> 16), (byte)(serialNumber >> 24) });
        }
    }
}
