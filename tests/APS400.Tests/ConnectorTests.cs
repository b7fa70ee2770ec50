/*
 * The connector library against the controller stand-in: readers coming online and read, the
 * configuration written back, reader status and address changes, and file transfers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using APS400.Net.TCPConnector;
using Xunit;

namespace APS400.Tests
{
    using NetworkReader = APS400.Net.TCPConnector.NetworkReader;
    using Status = APS400.Net.TCPConnector.NetworkReader.NetworkCommunicationStatuses;

    public class ConnectorTests : IDisposable
    {
        readonly StandIn _standIn = new StandIn(StandIn.Rdr284, StandIn.Rem301, StandIn.Rcm704);

        public void Dispose()
        {
            _standIn.Dispose();
        }

        IEnumerable<string> Lines(string prefix)
        {
            // Each call filters the log as it stands, so repeated calls inside WaitFor see new
            // lines.
            return _standIn.Log.Where(l => l.StartsWith(prefix));
        }

        [Fact]
        public void ReadersComeOnlineAndReadTheirConfiguration()
        {
            SystemConnector connector = new SystemConnector();
            // What the 3.01 reader holds when its event fires: byte 110 lies in the last block.
            NetworkReader.WakeupTriggers? wakeupAtEvent = null;
            // WakeupTrigger is captured at the moment the event fires, not after the test's wait.
            connector.NetworkReaders[1].ConfigurationRead += (s, e) => wakeupAtEvent = ((NetworkReader)s).WakeupTrigger;
            connector.Connect("127.0.0.1", _standIn.Port);
            // Waiting for all three readers covers the reads that finish last. The rest of the
            // test depends on all of them being done.
            Assert.True(StandIn.WaitFor(() => wakeupAtEvent != null && connector.NetworkReaders[0].EmergencyModeSetting == NetworkReader.EmergencyModeSettings.Output1
                && connector.NetworkReaders[2].FirmwareVersion == 0x704));
            Assert.Equal((NetworkReader.WakeupTriggers)0, wakeupAtEvent);

            NetworkReader rdr = connector.NetworkReaders[0];
            Assert.Equal(Status.Online, rdr.CommunicationStatus);
            Assert.Equal(NetworkReader.HardwareSubTypes.RDR7612DT_125kHz_WiegandIn_BLE, rdr.HardwareSubType);
            Assert.Equal(NetworkReader.HardwareTypes.RDR7612DT, rdr.HardwareType);
            // The version is stored as major in the high byte and the minor digits as hex in the
            // low byte, so 2.84 gives 0x254 and 7.04 gives 0x704.
            Assert.Equal(0x254, rdr.FirmwareVersion);
            Assert.Equal(0x78563412u, rdr.SerialNumber);
            Assert.True(rdr.Is125kHzReader && rdr.HasKeypadInternal && rdr.HasIO3Configurable && rdr.RemoteConfigurationAvailable);
            Assert.False(rdr.Is13_56MHzReader || rdr.License102);
            // Firmware 2.84 reads bytes 0-31 in one block and then 33-36 one at a time.
            // Substring(11) strips the "reader 01: " prefix.
            Assert.Equal(new[] { "read bytes 0-31", "read byte 33", "read byte 34", "read byte 35", "read byte 36" },
                Lines("reader 01: read b").Select(l => l.Substring(11)).ToArray());

            // The 3.01 reader reads its configuration in four block reads.
            Assert.Equal(4, Lines("reader 02: read bytes").Count());
            Assert.Equal(7, connector.NetworkReaders[1].BuildNumber);
            NetworkReader box = connector.NetworkReaders[2];
            Assert.Equal(NetworkReader.HardwareTypes.RCM77, box.HardwareType);
            Assert.True(box.IsBox() && box.SuportsPowersaving);
            Assert.All(connector.NetworkReaders.Skip(3), r => Assert.Equal(Status.Unknown, r.CommunicationStatus));
            connector.Disconnect();
        }

        int[] WrittenBytes(string reader)
        {
            // Pulls the byte index out of each "write byte N" log line, in the order the lines
            // were logged.
            return Lines(reader + ": write byte ").Select(l => int.Parse(Regex.Match(l, @"write byte (\d+)").Groups[1].Value)).ToArray();
        }

        [Fact]
        public void WriteConfigBytesSendsThePublicBytesOfTheFirmware()
        {
            SystemConnector connector = _standIn.Connect(1, 2);
            NetworkReader rdr = connector.NetworkReaders[0];
            rdr.KeypadLockTime = 300;
            rdr.EmergencyModeSetting = NetworkReader.EmergencyModeSettings.Output2;
            rdr.UserIDFormat2.LastDataBit = 40;
            rdr.EntryReaderKeypadLockTime = 9;
            rdr.WriteConfigBytes();
            // The 2.84 reader must write bytes 8-23 and 29-31, then byte 36 last: 20 writes in
            // that order.
            int[] settings = Enumerable.Range(8, 16).Concat(new[] { 29, 30, 31 }).ToArray();
            Assert.True(StandIn.WaitFor(() => WrittenBytes("reader 01").Length >= settings.Length + 1));
            Assert.Equal(settings.Concat(new[] { 36 }), WrittenBytes("reader 01"));

            connector.NetworkReaders[1].WriteConfigBytes();
            // The 3.01 reader writes the same bytes, then 32 and a chosen set between 100 and 112,
            // but not byte 36.
            int[] newer = settings.Concat(new[] { 32, 100, 101, 103, 106, 107, 109, 110, 111, 112 }).ToArray();
            Assert.True(StandIn.WaitFor(() => WrittenBytes("reader 02").Length >= newer.Length));
            Assert.Equal(newer, WrittenBytes("reader 02"));

            connector.Disconnect();

            // A new connection must read back the values written above.
            NetworkReader again = _standIn.Connect(1).NetworkReaders[0];
            Assert.Equal(300, again.KeypadLockTime);
            Assert.Equal(40, (int)again.UserIDFormat2.LastDataBit);
            Assert.Equal(NetworkReader.EmergencyModeSettings.Output2, again.EmergencyModeSetting);

            again.Disconect();
            // Once the reader has dropped its connection, WriteConfigBytes must send nothing.
            Assert.True(StandIn.WaitFor(() => again.CommunicationStatus == Status.Disconnected));
            int before = _standIn.Log.Length;
            again.WriteConfigBytes();
            // An absence cannot be waited for, so the test sleeps 300 ms to give any write time to
            // reach the log.
            System.Threading.Thread.Sleep(300);
            Assert.DoesNotContain(_standIn.Log.Skip(before), l => l.Contains("write byte"));
        }

        [Fact]
        public void ReadersChangeStatusAndAddress()
        {
            SystemConnector connector = _standIn.Connect(1, 2);
            List<string> events = new List<string>();
            connector.NetworkReaderOnline += (s, r) => events.Add("online " + r.HWAddress);
            connector.NetworkReaderLost += (s, r) => events.Add("lost " + r.HWAddress);
            NetworkReader[] readers = connector.NetworkReaders;

            readers[0].Disconect();
            Assert.True(StandIn.WaitFor(() => readers[0].CommunicationStatus == Status.Disconnected));
            // TryConnect brings the same reader back online after Disconect.
            readers[0].TryConnect();
            Assert.True(StandIn.WaitFor(() => readers[0].CommunicationStatus == Status.Online));

            connector.SystemController.SetHWAddress(5, 0xABCDEF01UL);
            // After the call, address 5 comes online with reader 1's serial number and address 1
            // turns Lost.
            Assert.True(StandIn.WaitFor(() => readers[4].CommunicationStatus == Status.Online));
            Assert.Equal(Status.Lost, readers[0].CommunicationStatus);
            Assert.True(StandIn.WaitFor(() => readers[4].SerialNumber == 0x78563412u));

            // Moving reader 2 to address 6 must also raise the connector's lost and online events,
            // which are checked below.
            connector.SystemController.SetHWAddress(6, readers[1].SerialNumber);
            Assert.True(StandIn.WaitFor(() => readers[5].CommunicationStatus == Status.Online));
            Assert.Equal(Status.Lost, readers[1].CommunicationStatus);
            Assert.Contains("lost 2", events);
            Assert.Contains("online 6", events);
            connector.Disconnect();
        }

        [Fact]
        public void FilesReachTheReaderAndLicencesAreRefused()
        {
            NetworkReader reader = _standIn.Connect(2).NetworkReaders[1];
            int steps = 0, rejected = 0;
            reader.FileTransferProgress += (s, e) => steps++;
            reader.LicenseUpgradeRejected += (s, e) => rejected++;
            // 1000 bytes of i * 7, cut to a byte, so the data is not all one value.
            byte[] data = Enumerable.Range(0, 1000).Select(i => (byte)(i * 7)).ToArray();

            // Assert.Throws matches the exact type Exception, not a subclass. No transfer is
            // logged for the refused name, since only one firmware transfer line is expected
            // below.
            Assert.Throws<Exception>(() => reader.UploadFirmware("fw.v2.bin", data));
            reader.UploadFirmware("FW.BIN", data);
            string file = Path.Combine(_standIn.FilesDir, "FW.BIN");
            Assert.True(StandIn.WaitFor(() => Lines("reader 02: file 'FW.BIN' complete").Any()));
            Assert.Equal(data, File.ReadAllBytes(file));
            // A 1000-byte transfer must report progress more than four times.
            Assert.True(StandIn.WaitFor(() => steps > 4));
            Assert.Single(Lines("reader 02: file transfer: firmware"));

            reader.UploadLicense("KEY.LIC", data);
            // A licence upload is answered with exactly one rejection event.
            Assert.True(StandIn.WaitFor(() => rejected == 1));
        }

        [Fact]
        public void DisplayBeepAndFactoryCommandsReachTheReader()
        {
            NetworkReader reader = _standIn.Connect(2).NetworkReaders[1];
            // Only lines after this mark are compared, so the configuration reads logged during
            // connecting are excluded.
            int before = _standIn.Log.Length;
            reader.PrintText(10, 20, "Hello");
            reader.DrawBackground();
            reader.DrawBackground("BG.BMP");
            reader.DefaultScreen(1500);
            // The Double beep is logged by its number, 3.
            reader.DoBeep(NetworkReader.BeepTypes.Double);
            reader.WriteFactoryConfigBytes(new byte[] { 0x27, 0, 0xA1 });
            reader.Test30();
            // Of bytes 32-126, firmware 3.01 takes only these, each written with its own index.
            int[] taken = { 32, 100, 101, 103, 106, 107, 109, 110, 111, 112 };
            string[] expected = new[]
            {
                "print text 'Hello' at 10,20",
                "draw background (default)",
                "draw background 'BG.BMP'",
                "default screen after 1500 ms",
                "beep 3",
                "factory write of 3 byte(s) from byte 0: 27-00-A1",
            }.Concat(taken.Select(i => string.Format("write byte {0} = {0:X2}", i))).ToArray();
            // A delegate, so the log is read again on each call while WaitFor polls.
            Func<string[]> sent = () => _standIn.Log.Skip(before).Where(l => l.StartsWith("reader 02: ")).Select(l => l.Substring(11)).ToArray();
            Assert.True(StandIn.WaitFor(() => sent().Length >= expected.Length));
            Assert.Equal(expected, sent());
        }
    }
}
