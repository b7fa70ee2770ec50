/*
 * A reader's own state: its address, link status and events, the 128-byte configuration cache
 * with the tables that say which bytes WriteConfigBytes may send, the typed properties over the
 * cache, and the version and block requests that fill it.
 *
 * The configuration bytes (the reader reports them; the stand-in's readers hold the same):
 *   0-1    HardwareSubType (LE)                       identity, read-only, never public
 *   2-5    SerialNumber (LE)                          identity
 *   6      capabilities: 0x01 Is125kHzReader, 0x02 Is13_56MHzReader, 0x04 HasKeypadInternal,
 *          0x08 HasIO3Configurable, 0x10 License102, 0x20 License104,
 *          0x40 License104And105Available, 0x80 RemoteConfigurationAvailable
 *   7      capabilities: 0x01 RemoteFirmwareUploadAvailable
 *   8      flags: 0x01 EmergencyModeEnabled, 0x02 AperioDisableDetectionOfMifareSectorData,
 *          0x04 EMBytesMirroring, 0x08 EMSingleByteNibblesMirroring,
 *          0x10 EMSingleNibbleBitsMirroring, 0x20 EMCrosspointCodeInterpretationEnabled
 *   9      KeypadSetting              10-11  KeypadLockTime (LE)
 *   12     WiegandInterfaceSetting    13     Output1Setting      14  Output2Setting
 *   15     EMIDFormatSetting          16     IOPort3FunctionSetting
 *   17     IOPort3ReadingSynchronizationMode
 *   18-20  UserIDFormat1: flags (0x01 Enabled, 0x02 ReverseBytes), FirstDataBit, LastDataBit
 *   21-23  UserIDFormat2 (same layout)
 *   24-28  reserved
 *   29     RFID125 flags              30     RFID_32bitUID_Format  31  RFID_56bitUID_Format
 *   32     NFC_TFMobileID_Format (3.01 and up)
 *   33-35  reserved (read on 2.82-2.84)
 *   36     EmergencyModeSetting (from 2.84)
 *   37-99  reserved
 *   100    Output1OverloadDetectionBlankingTime     101  Output2OverloadDetectionBlankingTime
 *   102    reserved                   103    AddressesCount      104-105  reserved
 *   106    EntryReaderKeypadFunction  107    EntryReaderKeypadLockTime   108  reserved
 *   109    PowersaveSetting           110    ~WakeupTrigger      111  PowersaveTimeout
 *   112    AlsSensitivitySetting      113-127 reserved
 * Settings are public; those below 32 are defined in the 03_00 table (used for them on every
 * firmware), 32 and 100-112 in the 03_01 table. Typed properties change only the cache.
 */
using System;

namespace APS400.Net.TCPConnector
{
    public partial class NetworkReader
    {
        readonly SystemConnector _connector;
        readonly byte _hwAddress;
        readonly byte[] _configBytes = new byte[128];
        bool _directCommunicationEnabled;
        byte _firmwareVersionMajor;
        byte _firmwareVersionMinor;

        /// <summary>Bytes the program may write: every setting, never identity or reserved bytes.</summary>
        static readonly bool[] _configPublic = Mark(8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23,
                                                    29, 30, 31, 32, 36, 100, 101, 103, 106, 107, 109, 110, 111, 112);
        /// <summary>Settings firmware 3.00 defines; it also decides bytes below 32 on every firmware.</summary>
        static readonly bool[] _configDefined_03_00 = Mark(8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23,
                                                           29, 30, 31);
        /// <summary>Settings from 32 up that firmware 3.01 and later define.</summary>
        static readonly bool[] _configDefined_03_01 = Mark(32, 100, 101, 103, 106, 107, 109, 110, 111, 112);

        static bool[] Mark(params int[] addresses)
        {
            bool[] table = new bool[128];
            foreach (int a in addresses)
                table[a] = true;
            return table;
        }

        /// <summary>
        /// A reader at a hardware address, reached through the connector; its status is Unknown and
        /// direct communication is off until the connector reports it online.
        /// </summary>
        internal NetworkReader(SystemConnector connector, byte hwAddress)
        {
            _connector = connector;
            _hwAddress = hwAddress;
            CommunicationStatus = NetworkCommunicationStatuses.Unknown;
            UserIDFormat1 = new UserIDFormat(this, 18);
            UserIDFormat2 = new UserIDFormat(this, 21);
        }

        #region Events

        /// <summary>Raised when the reader comes online.</summary>
        public event EventHandler Online;
        /// <summary>Raised when the reader is lost.</summary>
        public event EventHandler Lost;
        /// <summary>Raised when the reader is disconnected.</summary>
        public event EventHandler Disconnected;
        /// <summary>Raised after every change of CommunicationStatus.</summary>
        public event EventHandler StatusChanged;
        /// <summary>Raised when the whole configuration the firmware has is in the cache.</summary>
        public event EventHandler ConfigurationRead;
        /// <summary>Raised when an online reader reported its firmware version.</summary>
        public event EventHandler FirmwareVersionRead;
        /// <summary>Raised when the reader refuses a licence file.</summary>
        public event EventHandler LicenseUpgradeRejected;
        /// <summary>Raised when the reader accepted a file-transfer step.</summary>
        public event EventHandler FileTransferProgress;
        /// <summary>Raised when the reader reports a failed file-transfer step.</summary>
        public event EventHandler FileTransferFailed;

        #endregion

        #region Status and requests

        /// <summary>The reader's hardware address on the controller's bus (1-64).</summary>
        public byte HWAddress
        {
            get { return _hwAddress; }
        }

        /// <summary>State of the link to the reader.</summary>
        public NetworkCommunicationStatuses CommunicationStatus { get; private set; }

        /// <summary>
        /// Sets the status; direct communication is on only while Online. Raises Online, Lost or
        /// Disconnected for that status, then StatusChanged. An unchanged status does nothing.
        /// </summary>
        internal void SetCommunicationStatus(NetworkCommunicationStatuses status)
        {
            if (status == CommunicationStatus)
                return;
            CommunicationStatus = status;
            _directCommunicationEnabled = (status == NetworkCommunicationStatuses.Online);
            EventHandler handler = null;
            switch (status)
            {
                case NetworkCommunicationStatuses.Online: handler = Online; break;
                case NetworkCommunicationStatuses.Lost: handler = Lost; break;
                case NetworkCommunicationStatuses.Disconnected: handler = Disconnected; break;
            }
            handler?.Invoke(this, EventArgs.Empty);
            StatusChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Sends a configuration request {address, 1, 249, command} while direct communication is on.
        /// </summary>
        void SendConfigurationRequest(byte command)
        {
            if (_directCommunicationEnabled)
            {
                _connector.RegisterNetworkReadersResponses = true;
                _connector.SendCommandToReader(new byte[] { _hwAddress, 1, 249, command });
            }
        }

        /// <summary>Requests the firmware version; the reply (kind 3) starts the configuration read.</summary>
        public void ReadFirmwareVersion()
        {
            SendConfigurationRequest(3);
        }

        /// <summary>Requests bytes 32-63 (reply kind 6, which requests the next block).</summary>
        public void ReadConfigBytes32To63()
        {
            SendConfigurationRequest(6);
        }

        /// <summary>Requests bytes 64-95 (reply kind 7, which requests the last block).</summary>
        public void ReadConfigBytes64To95()
        {
            SendConfigurationRequest(7);
        }

        /// <summary>Requests bytes 96-127 (reply kind 8, which raises ConfigurationRead).</summary>
        public void ReadConfigBytes96To127()
        {
            SendConfigurationRequest(8);
        }

        #endregion

        #region Identity and capabilities (read-only)

        /// <summary>Firmware version as major &lt;&lt; 8 | minor: "2.84" is 0x254.</summary>
        public int FirmwareVersion
        {
            get { return _firmwareVersionMajor << 8 | _firmwareVersionMinor; }
        }

        /// <summary>Major firmware version.</summary>
        public byte FirmwareVersionMajor
        {
            get { return _firmwareVersionMajor; }
        }

        /// <summary>Minor firmware version (decimal units: 84 in "2.84").</summary>
        public byte FirmwareVersionMinor
        {
            get { return _firmwareVersionMinor; }
        }

        /// <summary>Firmware build number (reported from version 3 on).</summary>
        public ushort BuildNumber { get; private set; }

        /// <summary>Model variant (bytes 0-1).</summary>
        public HardwareSubTypes HardwareSubType
        {
            get { return (HardwareSubTypes)(_configBytes[0] | _configBytes[1] << 8); }
        }

        /// <summary>Model family of the subtype.</summary>
        public HardwareTypes HardwareType
        {
            get { return FromSubType(HardwareSubType); }
        }

        /// <summary>
        /// Name of the model variant without trailing underscores ("REP78_E_" gives "REP78_E"), or
        /// its number in hex when unnamed. The type names are not used: aliases share their values.
        /// </summary>
        public string HardwareTypeName
        {
            get
            {
                string name = Enum.GetName(typeof(HardwareSubTypes), HardwareSubType);
                return name != null ? name.TrimEnd('_') : string.Format("0x{0:X4}", (int)HardwareSubType);
            }
        }

        /// <summary>Serial number (bytes 2-5).</summary>
        public uint SerialNumber
        {
            get { return (uint)(_configBytes[2] | _configBytes[3] << 8 | _configBytes[4] << 16 | _configBytes[5] << 24); }
        }

        /// <summary>
        /// Serial number as eight hex digits, bytes 2-5 in order: the form the set-address dialog
        /// takes and shows.
        /// </summary>
        public string SerialNumberHex
        {
            get { return BitConverter.ToString(_configBytes, 2, 4).Replace("-", ""); }
        }

        /// <summary>Has a 125 kHz RFID part (byte 6, 0x01).</summary>
        public bool Is125kHzReader { get { return GetFlag(6, 0x01); } }
        /// <summary>Has a 13.56 MHz RFID part (byte 6, 0x02).</summary>
        public bool Is13_56MHzReader { get { return GetFlag(6, 0x02); } }
        /// <summary>Has an internal keypad (byte 6, 0x04).</summary>
        public bool HasKeypadInternal { get { return GetFlag(6, 0x04); } }
        /// <summary>I/O port 3 is configurable (byte 6, 0x08).</summary>
        public bool HasIO3Configurable { get { return GetFlag(6, 0x08); } }
        /// <summary>Licence 102 (byte 6, 0x10).</summary>
        public bool License102 { get { return GetFlag(6, 0x10); } }
        /// <summary>Licence 104 (byte 6, 0x20).</summary>
        public bool License104 { get { return GetFlag(6, 0x20); } }
        /// <summary>Licences 104 and 105 exist for this reader (byte 6, 0x40).</summary>
        public bool License104And105Available { get { return GetFlag(6, 0x40); } }
        /// <summary>The reader can be configured over the network (byte 6, 0x80).</summary>
        public bool RemoteConfigurationAvailable { get { return GetFlag(6, 0x80); } }
        /// <summary>The reader takes firmware over the network (byte 7, 0x01).</summary>
        public bool RemoteFirmwareUploadAvailable { get { return GetFlag(7, 0x01); } }

        /// <summary>The model has input 3.</summary>
        public bool HasInput3
        {
            get { return Input3Available(HardwareSubType); }
        }

        /// <summary>
        /// Output 1 overload detection: the door controllers whose output 1 drives the lock, i.e.
        /// those both ExternalReaderConnectionAvailable (door units) and
        /// Output1HoldingMagnetAvailable (a driven power output) name: WGD46, WGD46V24, DEM31.
        /// </summary>
        public static bool Output1BlankingFilterAvailable(HardwareSubTypes hardwareSubType)
        {
            return (hardwareSubType == HardwareSubTypes.WGD46__ ||
                    hardwareSubType == HardwareSubTypes.WGD46__IP ||
                    hardwareSubType == HardwareSubTypes.WGD46_XT_ ||
                    hardwareSubType == HardwareSubTypes.WGD46_XT_IP ||
                    hardwareSubType == HardwareSubTypes.WGD46_Lift_ ||
                    hardwareSubType == HardwareSubTypes.WGD46_Lift_IP ||
                    hardwareSubType == HardwareSubTypes.WGD46V24__ ||
                    hardwareSubType == HardwareSubTypes.WGD46V24__IP ||
                    hardwareSubType == HardwareSubTypes.WGD46V24_XT_ ||
                    hardwareSubType == HardwareSubTypes.WGD46V24_XT_IP ||
                    hardwareSubType == HardwareSubTypes.WGD46V24_Lift_ ||
                    hardwareSubType == HardwareSubTypes.WGD46V24_Lift_IP ||
                    hardwareSubType == HardwareSubTypes.DEM31__ ||
                    hardwareSubType == HardwareSubTypes.DEM31__IP);
        }

        /// <summary>
        /// Output 2 overload detection: of the door controllers above, those Output3Available also
        /// names, i.e. with driven outputs beyond the first: DEM31.
        /// </summary>
        public static bool Output2BlankingFilterAvailable(HardwareSubTypes hardwareSubType)
        {
            return (hardwareSubType == HardwareSubTypes.DEM31__ ||
                    hardwareSubType == HardwareSubTypes.DEM31__IP);
        }

        #endregion

        #region Settings

        bool GetFlag(int address, byte mask)
        {
            return (_configBytes[address] & mask) == mask;
        }

        void SetFlag(int address, byte mask, bool value)
        {
            if (value)
                _configBytes[address] |= mask;
            else
                _configBytes[address] &= (byte)~mask;
        }

        /// <summary>Emergency mode is on (byte 8, 0x01).</summary>
        public bool EmergencyModeEnabled
        {
            get { return GetFlag(8, 0x01); }
            set { SetFlag(8, 0x01, value); }
        }

        /// <summary>Mifare sector data of Aperio locks is not detected (byte 8, 0x02).</summary>
        public bool AperioDisableDetectionOfMifareSectorData
        {
            get { return GetFlag(8, 0x02); }
            set { SetFlag(8, 0x02, value); }
        }

        /// <summary>EM card number: byte order reversed (byte 8, 0x04).</summary>
        public bool EMBytesMirroring
        {
            get { return GetFlag(8, 0x04); }
            set { SetFlag(8, 0x04, value); }
        }

        /// <summary>EM card number: nibbles of each byte swapped (byte 8, 0x08).</summary>
        public bool EMSingleByteNibblesMirroring
        {
            get { return GetFlag(8, 0x08); }
            set { SetFlag(8, 0x08, value); }
        }

        /// <summary>EM card number: bits of each nibble reversed (byte 8, 0x10).</summary>
        public bool EMSingleNibbleBitsMirroring
        {
            get { return GetFlag(8, 0x10); }
            set { SetFlag(8, 0x10, value); }
        }

        /// <summary>EM card number read as a Crosspoint code (byte 8, 0x20).</summary>
        public bool EMCrosspointCodeInterpretationEnabled
        {
            get { return GetFlag(8, 0x20); }
            set { SetFlag(8, 0x20, value); }
        }

        /// <summary>Function of the internal keypad (byte 9).</summary>
        public KeypadSettings KeypadSetting
        {
            get { return (KeypadSettings)_configBytes[9]; }
            set { _configBytes[9] = (byte)value; }
        }

        /// <summary>Keypad lock time (bytes 10-11, LE).</summary>
        public int KeypadLockTime
        {
            get { return _configBytes[10] | _configBytes[11] << 8; }
            set
            {
                _configBytes[10] = (byte)value;
                _configBytes[11] = (byte)(value >> 8);
            }
        }

        /// <summary>Wiegand interface (byte 12).</summary>
        public WiegandInterfaceSettings WiegandInterfaceSetting
        {
            get { return (WiegandInterfaceSettings)_configBytes[12]; }
            set { _configBytes[12] = (byte)value; }
        }

        /// <summary>Polarity of output 1 (byte 13).</summary>
        public OutputSettings Output1Setting
        {
            get { return (OutputSettings)_configBytes[13]; }
            set { _configBytes[13] = (byte)value; }
        }

        /// <summary>Polarity of output 2 (byte 14).</summary>
        public OutputSettings Output2Setting
        {
            get { return (OutputSettings)_configBytes[14]; }
            set { _configBytes[14] = (byte)value; }
        }

        /// <summary>EM card-number format (byte 15).</summary>
        public EMIDFormatSettings EMIDFormatSetting
        {
            get { return (EMIDFormatSettings)_configBytes[15]; }
            set { _configBytes[15] = (byte)value; }
        }

        /// <summary>Function of I/O port 3 (byte 16).</summary>
        public IOPort3FunctionSettings IOPort3FunctionSetting
        {
            get { return (IOPort3FunctionSettings)_configBytes[16]; }
            set { _configBytes[16] = (byte)value; }
        }

        /// <summary>Reading synchronisation over I/O port 3 (byte 17).</summary>
        public ReadingSynchronizationModes IOPort3ReadingSynchronizationMode
        {
            get { return (ReadingSynchronizationModes)_configBytes[17]; }
            set { _configBytes[17] = (byte)value; }
        }

        /// <summary>First user ID format (bytes 18-20).</summary>
        public UserIDFormat UserIDFormat1 { get; }

        /// <summary>Second user ID format (bytes 21-23).</summary>
        public UserIDFormat UserIDFormat2 { get; }

        /// <summary>
        /// A user ID format over three cache bytes: flags (0x01 Enabled, 0x02 ReverseBytes), the
        /// first and the last data bit of the card number.
        /// </summary>
        public class UserIDFormat
        {
            readonly NetworkReader _reader;
            readonly int _address;

            internal UserIDFormat(NetworkReader reader, int address)
            {
                _reader = reader;
                _address = address;
            }

            /// <summary>The format is used.</summary>
            public bool Enabled
            {
                get { return _reader.GetFlag(_address, 0x01); }
                set { _reader.SetFlag(_address, 0x01, value); }
            }

            /// <summary>The data bytes are sent in reverse order.</summary>
            public bool ReverseBytes
            {
                get { return _reader.GetFlag(_address, 0x02); }
                set { _reader.SetFlag(_address, 0x02, value); }
            }

            /// <summary>Number of the first data bit.</summary>
            public byte FirstDataBit
            {
                get { return _reader._configBytes[_address + 1]; }
                set { _reader._configBytes[_address + 1] = value; }
            }

            /// <summary>Number of the last data bit.</summary>
            public byte LastDataBit
            {
                get { return _reader._configBytes[_address + 2]; }
                set { _reader._configBytes[_address + 2] = value; }
            }
        }

        #endregion
    }
}
