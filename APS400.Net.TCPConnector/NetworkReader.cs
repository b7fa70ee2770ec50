/*
 * Caches a reader's configuration bytes and exchanges frames with one networked reader through a
 * shared connector; every outgoing frame starts with the reader's hardware address and a length
 * byte. Reads are asynchronous: the request methods only send, and MessageReceived later fills the
 * cache from replies and raises events for a firmware version, a complete configuration or a
 * file-transfer step. A firmware-version reply starts the configuration read, and each block reply
 * requests the next block. Typed properties change only the cache; nothing reaches the reader
 * until WriteConfigBytes sends it, filtered by visibility and firmware version.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Text;

namespace APS400.Net.TCPConnector
{
    public partial class NetworkReader
    {
        /// <summary>
        /// Requests configuration bytes 0–31. MessageReceived stores the 32-byte block reply in
        /// indexes 0–31, and on firmware 3 and above that reply starts the reads of the later
        /// blocks. When direct communication is disabled nothing is sent, and the caller gets no
        /// sign of it.
        /// </summary>
        public void ReadConfigBytes0To31()
        {
            if (_directCommunicationEnabled)
            {
                // Every configuration request sets this connector flag before sending. The display
                // and beep commands below never set it.
                _connector.RegisterNetworkReadersResponses = true;
                // The second byte counts the bytes after the third one. Here only the 5 follows
                // the 249, so the count is 1.
                _connector.SendCommandToReader(new byte[] { _hwAddress, 1, 249, 5 });
            }
        }

        /// <summary>
        /// Requests one byte. MessageReceived writes a reply carrying this address and its value
        /// into the cache only when the address lies inside the array. It is used for bytes 33–36,
        /// which firmware 2.x does not return in blocks.
        /// </summary>
        public void ReadConfigByte(byte address)
        {
            if (_directCommunicationEnabled)
            {
                _connector.RegisterNetworkReadersResponses = true;
                // Two bytes, the command and the address, follow the 249, so the length is 2.
                _connector.SendCommandToReader(new byte[] { _hwAddress, 2, 249, 4, address });
            }
        }

        /// <summary>
        /// Addresses below 32 use the 03_00 table whatever the version. Addresses 33–36 need major
        /// version 2 or more and a minor version of at least 0x52 (82), 0x53 (83) or 0x54 (84).
        /// Address 32 and addresses from 37 up use the 03_00 table for exactly 3.00 and the 03_01
        /// table for any later 3.x or higher version. They are refused when the major version is
        /// below 3.
        /// </summary>
        bool ConfigurationByteIsValidForFirmwareVersion(byte address)
        {
            if (address < 32)
                return _configDefined_03_00[address];
            else if (address == 33)
                return ((_firmwareVersionMajor >= 2) && (_firmwareVersionMinor >= 0x52));
            else if (address >= 34 && address <= 35)
                return ((_firmwareVersionMajor >= 2) && (_firmwareVersionMinor >= 0x53));
            else if (address == 36)
                return ((_firmwareVersionMajor >= 2) && (_firmwareVersionMinor >= 0x54));
            else if (_firmwareVersionMajor == 3 && _firmwareVersionMinor == 0)
                return _configDefined_03_00[address];
            else if (_firmwareVersionMajor >= 3)
                return _configDefined_03_01[address];
            else
                return false;
        }
        /// <summary>
        /// Write config. byte to the reader
        /// </summary>
        /// <param name="address">config byte address</param>
        void WriteConfigByte(byte address)
        {
            // All three gates must pass: direct communication is on, the byte is marked public,
            // and the firmware accepts it. A byte that fails any of them is skipped silently, and
            // its cached value never reaches the reader.
            if (_directCommunicationEnabled && _configPublic[address] && ConfigurationByteIsValidForFirmwareVersion(address))
            {
                _connector.RegisterNetworkReadersResponses = true;
                // Three bytes follow the 249: the command, the address and the cached value.
                _connector.SendCommandToReader(new byte[] { _hwAddress, 3, 249, 1, 
                                                            address, _configBytes[address] });
                Debug.WriteLine(string.Format("Write ConfigByte[{0}] = {1}", address.ToString(), _configBytes[address].ToString("X2")));
            }
        }
        /// <summary>
        /// Draw default screen in the reader's RAM.
        /// </summary>
        public void DrawBackground()
        {
            // The length of 1 counts only the 0 after the 2, since no file name follows.
            _connector.SendCommandToReader(new byte[] { _hwAddress, 1, 2, 0 });
        }
        /// <summary>
        /// Sends the same command as the parameterless overload with the UTF-8 file name appended.
        /// The length is the name's byte count plus one: "BG.BMP" gives 6 name bytes, a 10-byte
        /// frame and a length of 7. Multi-byte characters count by byte, not by character. For a
        /// name of 255 bytes or more, the length cast keeps only the low eight bits.
        /// </summary>
        public void DrawBackground(string fileName)
        {
            byte[] nameBytes = Encoding.UTF8.GetBytes(fileName);
            byte[] data = new byte[nameBytes.Length + 4];
            // The name goes in after the four header bytes, which are filled in next.
            nameBytes.CopyTo(data, 4);
            data[0] = _hwAddress;
            data[1] = (byte)(nameBytes.Length + 1);
            data[2] = 2;
            data[3] = 0;

            _connector.SendCommandToReader(data);
        }

        /// <summary>
        /// Print text to the reader's default screen
        /// </summary>
        /// <param name="x">Text position [pixels]</param>
        /// <param name="y">Text position [pixels]</param>
        /// <param name="text">Text to print</param>
        public void PrintText(byte x, byte y, string text)
        {
            // The frame holds six header bytes (address, length, two command bytes, x and y), then
            // the UTF-8 text. For example, "Hi" at (10, 20) gives {addr, 5, 2, 4, 10, 20, 'H',
            // 'i'}, where 5 is the 2 text bytes plus 3. The text is not checked against the
            // display size and gets no terminator.
            byte[] message = new byte[Encoding.UTF8.GetByteCount(text) + 6];
            message[0] = _hwAddress;
            message[1] = (byte)(Encoding.UTF8.GetByteCount(text) + 3);
            message[2] = 2;
            message[3] = 4;
            message[4] = x;
            message[5] = y;
            Encoding.UTF8.GetBytes(text).CopyTo(message, 6);
            _connector.SendCommandToReader(message);
        }
        /// <summary>
        /// Set default screen with the specified delay
        /// </summary>
        /// <param name="delay">Time to return the default screen [ms]</param>
        public void DefaultScreen(UInt16 delay)
        {
            // The delay is sent low byte first. For example, 1500 ms is 0x05DC and goes out as
            // 0xDC, then 0x05.
            _connector.SendCommandToReader(new byte[] { _hwAddress, 3, 2, 5, (byte)(delay & 0xFF), (byte)((delay >> 8) & 0xFF) });
        }
        /// <summary>
        /// Do the reader beep.
        /// </summary>
        /// <param name="beepType">Type of beep</param>
        public void DoBeep(BeepTypes beepType)
        {
            // The beep type goes out as its one-byte value.
            _connector.SendCommandToReader(new byte[] { _hwAddress, 2, 2, 8, (byte)beepType });
        }

        /// <summary>
        /// Sends the whole cache to the reader, one frame per byte, and relies on WriteConfigByte
        /// to drop bytes that are not public or not valid for the firmware. Below major version 3
        /// only addresses 0–36 are tried. From version 3 on, every index of the array is tried.
        /// </summary>
        public void WriteConfigBytes()
        {
            int delkaZaApiVerze_2_82 = 37;
            if (FirmwareVersionMajor >= 0x03)
            {
                delkaZaApiVerze_2_82 = _configBytes.Length;
            }
            for (int i = 0; i < delkaZaApiVerze_2_82; i++)
            {
                WriteConfigByte((byte)i);
            }
        }

        /// <summary>
        /// Sends the caller's bytes unchanged after a 249, 2 prefix. This skips the public and
        /// firmware checks of WriteConfigByte and leaves the cache untouched. Nothing is sent
        /// unless direct communication is enabled, and a null array throws.
        /// </summary>
        public void WriteFactoryConfigBytes(byte[] data)
        {
            if (_directCommunicationEnabled)
            {
                byte[] buffer = new byte[data.Length + 4];
                buffer[0] = _hwAddress;
                buffer[1] = (byte)(data.Length + 1);
                buffer[2] = 249;
                buffer[3] = 2;
                for (int i = 0; i < data.Length; i++)
                {
                    buffer[i + 4] = data[i];
                }
                _connector.SendCommandToReader(buffer);
            }
        }

        /// <summary>
        /// Handles one incoming frame for this reader. Frames of six bytes or fewer, and frames
        /// whose third byte names another reader's address, are ignored. Byte 5 selects the message
        /// kind, and the payload starts at byte 6. Kinds 1 and 0xAA are accepted without action,
        /// and unknown kinds are only logged.
        /// </summary>
        internal void MessageReceived(byte[] data)
        {
            try
            {
                if ((data.Length > 5) && (data[2] == _hwAddress))
                {
                    if (data[5] == 1)
                    {
                    }
                    else if (data[5] == 0xAA)
                    {
                    }
                    else if (data[5] == 2)
                    {
                        if (LicenseUpgradeRejected != null)
                        {
                            LicenseUpgradeRejected(this, EventArgs.Empty);
                        }
                    }
                    else if (data[5] == 3)
                    {
                        // A version reply must carry bytes 6 and 7. Without them nothing happens,
                        // not even the event.
                        if (data.Length > 7)
                        {
                            _firmwareVersionMajor = data[6];
                            _firmwareVersionMinor = data[7];
                            if (data.Length > 9)
                            {
                                // The build number is little-endian: bytes 0x34, 0x12 give 0x1234,
                                // which is 4660. A reply of eight or nine bytes keeps the previous
                                // build number.
                                BuildNumber = (ushort)(data[8] + (data[9] << 8));
                            }
                            if (FirmwareVersion > 0)
                            {
                                // Starts the read chain. On 2.x firmware the bytes above 32 are
                                // fetched one by one, gated by the minor version: 2.82 reads 33,
                                // 2.83 adds 34–35, and 2.84 adds 36. These checks require a major
                                // version of exactly 2, since version 3 and above gets those bytes
                                // through block reads.
                                ReadConfigBytes0To31();

                                // load bytes from higher areas only for fw higher than v2.81
                                if ((_firmwareVersionMajor == 2) && (_firmwareVersionMinor >= 82))
                                {
                                    ReadConfigByte(33);
                                }
                                if ((_firmwareVersionMajor == 2) && (_firmwareVersionMinor >= 83))
                                {
                                    ReadConfigByte(34);
                                    ReadConfigByte(35);
                                }
                                if ((_firmwareVersionMajor == 2) && (_firmwareVersionMinor >= 84))
                                {
                                    ReadConfigByte(36);
                                }
                            }
                            // The event fires only while CommunicationStatus is OK. It fires after
                            // the configuration requests have gone out, so handlers see the new
                            // version while the configuration replies may still be pending.
                            if (this.FirmwareVersionRead != null && this.CommunicationStatus == NetworkCommunicationStatuses.OK)
                            {
                                this.FirmwareVersionRead(this, EventArgs.Empty);
                            }
                        }
                    }
                    else if (data[5] == 4)
                    {
                        // For a single-byte reply, byte 6 is the address and byte 7 the value;
                        // out-of-range addresses are dropped. No event is raised, so these bytes
                        // may arrive after ConfigurationRead has already fired.
                        if (data.Length > 7 && data[6] < _configBytes.Length)
                        {
                            _configBytes[data[6]] = data[7];
                        }
                    }
                    else if (data[5] == 5)
                    {
                        // A length above 37 guarantees payload bytes 6–37, exactly 32 values. A
                        // shorter reply is ignored, raises no event and requests no further block.
                        if (data.Length > 37)
                        {
                            for (int i = 0; i < 32; i++)
                            {
                                _configBytes[i] = data[i + 6];
                                Debug.WriteLine(string.Format("#{0}: Read ConfigByte[{1}] = {2}", HWAddress.ToString("00"), i, data[i + 6]));
                            }

                            // Firmware 3 and above goes on to the next block, and
                            // ConfigurationRead waits for the last one. Older firmware stops at
                            // this block, so the event fires here.
                            if (_firmwareVersionMajor >= 3)
                            {
                                ReadConfigBytes32To63();
                            }
                            else if (ConfigurationRead != null)
                            {
                                ConfigurationRead(this, EventArgs.Empty);

                            }
                        }
                    }
                    else if (data[5] == 6)
                    {
                        // The second block fills indexes 32–63 and requests the third block
                        // whatever the firmware version.
                        if (data.Length > 37)
                        {
                            for (int i = 0; i < 32; i++)
                            {
                                _configBytes[i + 32] = data[i + 6];
                                Debug.WriteLine(string.Format("#{0}: Read ConfigByte[{1}] = {2}", HWAddress.ToString("00"), i + 32, data[i + 6]));
                            }
                            ReadConfigBytes64To95();
                        }
                    }
                    else if (data[5] == 7)
                    {
                        // The third block fills indexes 64–95 and requests the last block.
                        if (data.Length > 37)
                        {
                            for (int i = 0; i < 32; i++)
                            {
                                _configBytes[i + 64] = data[i + 6];
                                Debug.WriteLine(string.Format("#{0}: Read ConfigByte[{1}] = {2}", HWAddress.ToString("00"), i + 64, data[i + 6]));
                            }
                            ReadConfigBytes96To127();
                        }
                    }
                    else if (data[5] == 8)
                    {
                        // The last block fills indexes 96–127, so the cache must hold at least 128
                        // entries. For firmware 3 and above, this is the only place
                        // ConfigurationRead is raised.
                        if (data.Length > 37)
                        {
                            for (int i = 0; i < 32; i++)
                            {
                                _configBytes[i + 96] = data[i + 6];
                                Debug.WriteLine(string.Format("#{0}: Read ConfigByte[{1}] = {2}", HWAddress.ToString("00"), i + 96, data[i + 6]));
                            }
                            if (ConfigurationRead != null)
                            {
                                ConfigurationRead(this, EventArgs.Empty);
                            }
                        }
                    }
                    else if (data[5] == 250)
                    {
                        Debug.WriteLine(string.Format("Reader{0}: file transfer", _hwAddress.ToString("00")));

                        // A file-transfer reply reports status only when byte 6 is 2. A zero in
                        // byte 7 reports progress, and any other value raises FileTransferFailed.
                        // Other sub-kinds are only logged.
                        if ((data.Length > 7) && (data[6] == 2))
                        {
                            if (data[7] == 0)
                            {
                                if (FileTransferProgress != null)
                                {
                                    FileTransferProgress(this, EventArgs.Empty);
                                }
                            }
                            else if (FileTransferFailed != null)
                            {
                                FileTransferFailed(this, EventArgs.Empty);
                            }
                        }


                    }
                    else
                    {
                        Debug.WriteLine(string.Format("Reader{0}: unknown message received ({1})", _hwAddress.ToString("00"), data[5].ToString("x2")));
                    }


                }
            }
            catch (Exception e)
            {
                // Any failure while parsing, including one thrown by an event handler, is logged
                // with its stack trace and rethrown unchanged to whoever delivered the frame.
                Debug.WriteLine(e.Message + Environment.NewLine + e.StackTrace);
                throw;
            }
        }

        /// <summary>
        /// Does nothing without a connector. The connector acts on this reader's hardware address,
        /// not on the reader object.
        /// </summary>
        public void TryConnect()
        {
            if (_connector != null)
                _connector.TryConnectNetworkReader(this.HWAddress);
        }

        public void Disconect()
        {
            // Does nothing without a connector. Like TryConnect, it passes only the hardware
            // address.
            if (this._connector != null)
                _connector.DisconnectNetworkReader(this.HWAddress);
        }

        /// <summary>
        /// Accepts names of at most 12 characters made of letters, digits, the dot and ~_-!, with
        /// at most one dot. "FW.BIN" passes, "fw.v2.bin" fails on its second dot, and "fw bin"
        /// fails on the space. An empty name passes, and null throws on Length.
        /// </summary>
        bool CheckFileName(string fileName)
        {
            if (fileName.Length > 12)
                return false;

            int dotCount = 0;
            for (int i = 0; i < fileName.Length; i++)
            {
                if (".abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789~_-!".Contains(fileName[i]) == false)
                    return false;
                if (fileName[i] == '.')
                    dotCount++;
            }

            if (dotCount >= 2) // not contains more than one dot in the file names
                return false;

            return true;
        }

        /// <summary>
        /// Sends a firmware file to the reader; see UploadFile.
        /// </summary>
        public void UploadFirmware(string fileName, byte[] data)
        {
            UploadFile(fileName, data, FTDestinations.Firmware);
        }

        /// <summary>
        /// Sends a licence file to the reader the same way; a reader that refuses it answers with
        /// kind 2, which raises LicenseUpgradeRejected.
        /// </summary>
        public void UploadLicense(string fileName, byte[] data)
        {
            UploadFile(fileName, data, FTDestinations.License);
        }

        /// <summary>
        /// Sends each request the transaction produces as one frame of address, request length, 249
        /// and the request bytes, stopping when the transaction returns an empty request. The
        /// length byte is the request's length cast to byte, so each request must stay under 256
        /// bytes to be counted correctly.
        /// </summary>
        void UploadFile(string fileName, byte[] data, FTDestinations destination)
        {
            if (CheckFileName(fileName) == false)
                throw new Exception("Invalid file name.");

            FTTransaction ft = new FTTransaction(FTTransactionTypes.FileWrite, data, fileName, destination);
            byte[] messageData = ft.GetRequest();

            int partCount = 0;
            while (messageData.Length > 0)
            {
                partCount++;
                byte[] message = new byte[messageData.Length + 3];
                message[0] = _hwAddress;
                message[1] = (byte)(messageData.Length);
                message[2] = 249;
                messageData.CopyTo(message, 3);
                _connector.SendCommandToReader(message);
                // The status changes from WriteInfoSend to Data after that frame is sent and
                // before the next request is fetched.
                if (ft.Status == FTStatuses.WriteInfoSend)
                    ft.Status = FTStatuses.Data;

                // A version read is sent once, after the second frame. Its reply then starts a
                // configuration read, as handled in MessageReceived.
                if (partCount == 2)
                    ReadFirmwareVersion();


                messageData = ft.GetRequest();
            }

            // After the last frame, the configuration and version are requested again. The replies
            // arrive later through MessageReceived.
            ReadConfigBytes0To31();
            ReadFirmwareVersion();

        }

        /// <summary>
        /// Byte 36: a stored 2 reads as Output2, 3 as both outputs, and any other value, 0
        /// included, as Output1. The setter writes 1 for Output1, so reading a stored 0 and
        /// assigning it back changes the byte to 1.
        /// </summary>
        public EmergencyModeSettings EmergencyModeSetting
        {
            get
            {
                switch (this._configBytes[36])
                {
                    case 2:
                        return EmergencyModeSettings.Output2;
                    case 3:
                        return EmergencyModeSettings.Output1AndOutput2;
                    default:
                        return EmergencyModeSettings.Output1;
                }
            }
            set
            {
                switch (value)
                {
                    case EmergencyModeSettings.Output2:
                        this._configBytes[36] = 2;
                        break;
                    case EmergencyModeSettings.Output1AndOutput2:
                        this._configBytes[36] = 3;
                        break;
                    default:
                        this._configBytes[36] = 1;
                        break;
                }
            }
        }

        /// <summary>
        /// Byte 29 holds three card-format flags: bit 0 here, bit 1 for Jablotron and bit 2 for
        /// HID. Each setter changes only its own bit, so 0x05 with this flag cleared becomes 0x04.
        /// </summary>
        public bool RFID125_TfEmPrastel_Enabled
        {
            get
            {
                return (_configBytes[29] & 0x01) == 0x01;
            }
            set
            {
                if (value)
                {
                    _configBytes[29] |= 0x01;
                }
                else
                {
                    _configBytes[29] &= 0xFE;
                }
            }
        }

        public bool RFID125_Jablotron_Enabled
        {
            get
            {
                return (_configBytes[29] & 0x02) == 0x02;
            }
            set
            {
                if (value)
                {
                    _configBytes[29] |= 0x02;
                }
                else
                {
                    _configBytes[29] &= 0xFD;
                }
            }
        }
        public bool RFID125_HID_Enabled
        {
            get
            {
                return (_configBytes[29] & 0x04) == 0x04;
            }
            set
            {
                if (value)
                {
                    _configBytes[29] |= 0x04;
                }
                else
                {
                    _configBytes[29] &= 0xFB;
                }
            }
        }

        /// <summary>
        /// Byte 30: a value not defined in the enum reads as _32_Bits_LSB, while the setter stores any
        /// value cast to byte without checking. Bytes 31 and 32 below follow the same rule, with
        /// fallbacks _56_Bits_LSB and _56_Bits_MSB.
        /// </summary>
        public RFID_1356bit_UID_Formats RFID_32bitUID_Format
        {
            get
            {
                if (Enum.IsDefined(typeof(RFID_1356bit_UID_Formats), (int)_configBytes[30]))
                {
                    return (RFID_1356bit_UID_Formats)_configBytes[30];
                }
                else
                {
                    return RFID_1356bit_UID_Formats._32_Bits_LSB;
                }
            }
            set
            {
                _configBytes[30] = (byte)value;
            }
        }

        public RFID_1356bit_UID_Formats RFID_56bitUID_Format
        {
            get
            {
                if (Enum.IsDefined(typeof(RFID_1356bit_UID_Formats), (int)_configBytes[31]))
                {
                    return (RFID_1356bit_UID_Formats)_configBytes[31];
                }
                else
                {
                    return RFID_1356bit_UID_Formats._56_Bits_LSB;
                }
            }
            set
            {
                _configBytes[31] = (byte)value;
            }
        }

        public RFID_1356bit_UID_Formats NFC_TFMobileID_Format
        {
            get
            {
                if (Enum.IsDefined(typeof(RFID_1356bit_UID_Formats), (int)_configBytes[32]))
                {
                    return (RFID_1356bit_UID_Formats)_configBytes[32];
                }
                else
                {
                    return RFID_1356bit_UID_Formats._56_Bits_MSB;
                }
            }
            set
            {
                _configBytes[32] = (byte)value;
            }
        }


        /// <summary>
        /// Returns Off for 0 and 0xFF. Otherwise it returns the filter whose value (6, 8, 10 or 80)
        /// is closest to the byte. For 20 the distances are 14, 12, 10 and 60, giving Filter10us.
        /// For 50 they are 44, 42, 40 and 30, giving Filter80us. Values halfway between two
        /// filters, such as 7 or 9, tie.
        /// </summary>
        public static OutputOverloadBlankingFilter GetNearest(byte value)
        {
            if (value == 0 || value == 0xFF)
                return OutputOverloadBlankingFilter.Off;
            return
                (from entry in new Dictionary<OutputOverloadBlankingFilter, decimal>() { 
                    { OutputOverloadBlankingFilter.Filter6us, Math.Abs(6 - value) },
                    { OutputOverloadBlankingFilter.Filter8us, Math.Abs(8 - value) },
                    { OutputOverloadBlankingFilter.Filter10us, Math.Abs(10 - value) },
                    { OutputOverloadBlankingFilter.Filter80us, Math.Abs(80 - value) },
                }
                 orderby entry.Value
                 select entry
                ).First().Key;
        }

        [Category("Alarms")]
        [Description("Gets or sets the time [10 us] of the \"Output 1 overload detection blanking time\".")]
        public byte Output1OverloadDetectionBlankingTime
        {
            // A raw copy of byte 100, not limited to the values GetNearest recognises.
            get { return _configBytes[100]; }
            set { _configBytes[100] = value; }
        }


        [Category("Alarms")]
        [Description("Gets or sets the time [10 us] of the \"Output 2 overload detection blanking time\".")]
        public byte Output2OverloadDetectionBlankingTime
        {
            get { return _configBytes[101]; }
            set { _configBytes[101] = value; }
        }


        /// <summary>
        /// Both availability checks depend only on the hardware subtype, not on the firmware
        /// version.
        /// </summary>
        public bool HasOutput1OverloadDetection
        {
            get { return Output1BlankingFilterAvailable(this.HardwareSubType); }
        }

        public bool HasOutput2OverloadDetection
        {
            get { return Output2BlankingFilterAvailable(this.HardwareSubType); }
        }

        [Category("Basic setting")]
        [Description("Addresses count (available in firmware v. 7.02 and higher).")]
        public byte AddressesCount
        {
            // Byte 103 has no firmware check here. WriteConfigBytes still skips it wherever
            // ConfigurationByteIsValidForFirmwareVersion refuses it.
            get { return _configBytes[103]; }
            set { _configBytes[103] = value; }
        }

        /// <summary>
        /// A device counts as a box exactly when AddressesCountSettingAvailable accepts its subtype
        /// with a zero second argument.
        /// </summary>
        public static bool IsBox(HardwareSubTypes hardwareSubType, int firmwareVersion)
        {
            return AddressesCountSettingAvailable(hardwareSubType, 0);
        }

        /// <summary>
        /// Exceptions from the static overload pass through unchanged.
        /// </summary>
        public bool IsBox()
        {
            return IsBox(this.HardwareSubType, this.FirmwareVersion);
        }

        public bool EntryReaderConfigurationAvailable
        {
            get
            {
                // Uses only the subtype and a zero second argument.
                return EntryReaderConnectionAvailable(this.HardwareSubType, 0);
            }
        }

        [Category("Entry reader keypad setting")]
        [Description("Addresses count (available in firmware v. 7.02 and higher).")]
        public EntryKeypadFunctionSettings EntryReaderKeypadFunction
        {
            get
            {
                // Byte 106: 1 reads as PIN keypad, 2 as code keypad, and any other value as
                // attendance keypad. The setter writes the enum value cast to byte.
                switch (_configBytes[106])
                {
                    case 1: return EntryKeypadFunctionSettings.PINKeypad;
                    case 2: return EntryKeypadFunctionSettings.CodeKeypad;
                    default: return EntryKeypadFunctionSettings.AttendanceKeypad;
                }

            }
            set
            {
                _configBytes[106] = (byte)value;
            }
        }

        [Category("Entry reader keypad setting")]
        [Description("Gets or sets the keypad lock time [10s].")]
        public byte EntryReaderKeypadLockTime
        {
            get
            {
                return _configBytes[107];
            }
            set
            {

                _configBytes[107] = value;
            }
        }
        [Category("Behaviour")]
        [Description("Gets or sets the powersave components setting (selected device types, fw 7.04 and higher).")]
        public PowersaveSettings PowersaveSetting
        {
            // Bytes 109 here and 111 below are cast directly, so an undefined byte comes back as
            // an undefined enum value rather than a fallback.
            get { return (PowersaveSettings)_configBytes[109]; }
            set { _configBytes[109] = (byte)value; }
        }

        public bool HasAlsSensor
        {
            // ALS presence and powersave support run the same test, AlsSensorAvailable, with the
            // firmware version cast to uint and address index 0.
            get { return AlsSensorAvailable(HardwareSubType, (uint)FirmwareVersion, 0); }
        }
        public bool SuportsPowersaving
        {
            get { return IsPowersaveFunctionAvailable(HardwareSubType, FirmwareVersion, 0); }
        }

        public static bool IsPowersaveFunctionAvailable(HardwareSubTypes hardwareSubType, int firmwareVersion, byte zeroBasedAddressIndex)
        {
            return AlsSensorAvailable(hardwareSubType, (uint)firmwareVersion, zeroBasedAddressIndex);
        }

        [Category("Behaviour")]
        [Description("Gets or sets the wakeup trigger setting (selected device types, fw 7.04 and higher).")]
        public WakeupTriggers WakeupTrigger
        {
            // Byte 110 holds the bitwise complement of the trigger flags. A trigger value of 0x01
            // is stored as 0xFE, and a byte of 0xFF reads back as 0.
            get { return (WakeupTriggers)(byte)~_configBytes[110]; }
            set { _configBytes[110] = (byte)~(byte)value; }
        }

        [Category("Behaviour")]
        [Description("Gets or sets the powersave timeout setting (selected device types, fw 7.04 and higher).")]
        public PowersaveTimeouts PowersaveTimeout
        {
            get { return (PowersaveTimeouts)_configBytes[111]; }
            set { _configBytes[111] = (byte)value; }
        }

        [Category("Behaviour")]
        [Description("Gets or sets the ambient light sensitivity setting (selected device types, fw 7.04 and higher).")]
        public AlsSensitivitySettings AlsSensitivitySetting
        {
            // Byte 112 reads as AlsOff when it is not a defined value.
            get { if (Enum.IsDefined(typeof(AlsSensitivitySettings), _configBytes[112]))
                {
                    return (AlsSensitivitySettings)_configBytes[112];
                } else {
                return AlsSensitivitySettings.AlsOff;
                }
            }
            set { _configBytes[112] = (byte)value; }
        }

        /// <summary>
        /// The hardware type is bits 8–15 of the subtype. For example, 0x0312 gives 0x0300 / 256 =
        /// 3. A number not defined in HardwareTypes returns Unknown.
        /// </summary>
        public static HardwareTypes FromSubType(HardwareSubTypes hardwareSubType)
        {
            int hardwareType = ((int)hardwareSubType & 0xFF00) / 256;
            if (Enum.IsDefined(typeof(HardwareTypes), hardwareType))
            {
                return (HardwareTypes)hardwareType ;
            } else {
                return HardwareTypes.Unknown;
            }

        }
        /// <summary>
        /// Reverses FromSubType: it keeps every subtype whose bits 8–15 equal the type number, in
        /// Enum.GetValues order. A type with no matches yields an empty array.
        /// </summary>
        public static HardwareSubTypes[] GetHardwareSubTypes(HardwareTypes hardwareType)
        {
            HardwareSubTypes[] values = (HardwareSubTypes[])Enum.GetValues(typeof(HardwareSubTypes));
            List<HardwareSubTypes> subTypes = new List<HardwareSubTypes>();
            foreach (HardwareSubTypes item in values)
            {
                if ((((int)item >> 8) & 0xFF) == (int)hardwareType)
                {
                    subTypes.Add(item);
                }
            }
            return subTypes.ToArray();
        }

        /// <summary>
        /// Stores the values 0x20 to 0x7E in the config bytes of the same address, so each of bytes
        /// 32–126 holds its own index, and sends each through WriteConfigByte. The cache changes
        /// even where the write filter skips the send, so the cache and the reader can differ
        /// afterwards.
        /// </summary>
        public void Test30()
        {
            for (byte i = 0x20; i < 0x7F; i++)
            {
                _configBytes[i] = i;
                WriteConfigByte(i);
            }
        }
    }
}
