// A stand-in for the APS400 system controller and its readers (a device), not the real thing.
/*
 * Listens on 127.0.0.1 and answers the frames described in
 * APS400.Net.TCPConnector/TCPConnector.cs as a system controller with the readers named on
 * its command line would. Each reader holds 128 configuration bytes (identity bytes 0-7 from the
 * command line, byte 12 = 2 (Wiegand interface: external reader), byte 36 = 1, byte 110 = 0xFF,
 * the rest 0); every reply is computed from that state, and every command received is logged on
 * one line of stdout. Stop it with Ctrl+C or by killing its process.
 *
 * Command line: port [--controller-fw N] [--files DIR] reader...
 *   reader = address:subtype:fw:serial[:cap6[:cap7]][:card=HEX]
 *     address      1-64
 *     subtype      a NetworkReader.HardwareSubTypes name, e.g. RDR7612DT_125kHz_WiegandIn_BLE
 *     fw           major.minor[.build], minor in decimal: 2.84, 3.01, 7.04.12
 *     serial       8 hex digits: configuration bytes 2-5 in this order, as the set-address dialog
 *                  takes a serial number (shorter text is padded with zeros on the right)
 *     cap6, cap7   capability bytes 6 and 7 in hex (default 80 and 01)
 *     card=HEX     the code of the card that picks this reader for a set-address request
 *   --controller-fw  the controller's firmware version (default 230)
 *   --files          the folder received files are written to, under their names (default: .)
 *
 * Behaviour: a new connection gets an online report for each connected reader. A reader drops a
 * command whose count byte is not the number of bytes after its class, and answers a command
 * only when its register byte is 1. Byte writes go into its bytes (ack kind 1);
 * factory writes store their data from byte 0 (ack kind 1); display and beep commands are logged
 * and acknowledged (kind 1). A file announcement opens a transfer; each step is answered with
 * kind 250 {2, 0}, or {2, 1} when it does not fit; the whole file is written to --files. A licence
 * is always refused with kind 2 and its chunks dropped. Try-connect reports online (lost where no
 * reader is), disconnect reports disconnected; set-address moves the reader with that card code
 * or serial number (controller firmware 229 and above) and reports it lost at the old address and
 * online at the new one.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using APS400.Net.TCPConnector;

namespace APS400ControllerStandIn
{
    /// <summary>
    /// One simulated reader and its open file transfer.
    /// </summary>
    class Reader
    {
        public byte Address;
        public readonly byte[] Bytes = new byte[128];
        public byte Major, Minor;
        public ushort Build;
        public ulong? Card;
        public bool Connected = true;
        public string FileName;
        public byte[] FileData;
        public int Received;
        public bool Open, Refused;

        /// <summary>The serial number as NetworkReader reads it: bytes 2-5, little endian.</summary>
        public uint Serial
        {
            get { return (uint)(Bytes[2] | Bytes[3] << 8 | Bytes[4] << 16 | Bytes[5] << 24); }
        }
    }

    /// <summary>
    /// The controller: command line, listener, and the answer to every frame.
    /// </summary>
    static class Program
    {
        const string Usage =
            "usage: mono APS400ControllerStandIn.exe port [--controller-fw N] [--files DIR] address:subtype:fw:serialHex[:cap6[:cap7]][:card=HEX] ...\n" +
            "  e.g. 10001 1:RDR7612DT_125kHz_WiegandIn_BLE:2.84:00A1B2C3:81:01:card=1234 2:REM73__:3.01:00D4E5F6:80:01 3:RCM77_NOGBKT_xxxxx:7.04:0012ABCD:80:01";
        static readonly string[] StatusNames = { "", "online", "lost", "disconnected" };
        static readonly object Gate = new object();
        static readonly List<Reader> Readers = new List<Reader>();
        static int _controllerFw = 230;
        static string _filesDir = ".";

        static int Main(string[] args)
        {
            int port;
            if (args.Length == 0)
            {
                Console.Error.WriteLine(Usage);
                return 1;
            }
            try
            {
                port = int.Parse(args[0]);
                for (int i = 1; i < args.Length; i++)
                {
                    if (args[i] == "--controller-fw")
                        _controllerFw = int.Parse(args[++i]);
                    else if (args[i] == "--files")
                        _filesDir = args[++i];
                    else
                        Readers.Add(ParseReader(args[i]));
                }
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e.Message);
                Console.Error.WriteLine(Usage);
                return 1;
            }
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Log("listening on 127.0.0.1:{0}, controller firmware {1}, {2} reader(s)", port, _controllerFw, Readers.Count);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                Thread thread = new Thread(() => Serve(client));
                thread.IsBackground = true;
                thread.Start();
            }
        }

        /// <summary>
        /// Parses address:subtype:fw:serial[:cap6[:cap7]][:card=HEX] into a reader.
        /// </summary>
        static Reader ParseReader(string text)
        {
            string[] f = text.Split(':');
            if (f.Length < 4)
                throw new FormatException("reader '" + text + "': address:subtype:fw:serial expected");
            Reader r = new Reader();
            r.Address = byte.Parse(f[0]);
            if (r.Address < 1 || r.Address > 64)
                throw new FormatException("reader '" + text + "': address 1-64 expected");
            int subType = (int)Enum.Parse(typeof(NetworkReader.HardwareSubTypes), f[1]);
            string[] v = f[2].Split('.');
            r.Major = byte.Parse(v[0]);
            r.Minor = byte.Parse(v[1]);
            if (v.Length > 2)
                r.Build = ushort.Parse(v[2]);
            uint serial = uint.Parse(f[3].PadRight(8, '0'), NumberStyles.HexNumber);
            r.Bytes[0] = (byte)subType;
            r.Bytes[1] = (byte)(subType >> 8);
            for (int i = 0; i < 4; i++)
                r.Bytes[2 + i] = (byte)(serial >> (24 - 8 * i));
            r.Bytes[6] = 0x80;
            r.Bytes[7] = 0x01;
            int cap = 6;
            for (int i = 4; i < f.Length; i++)
            {
                if (f[i].StartsWith("card="))
                    r.Card = ulong.Parse(f[i].Substring(5), NumberStyles.HexNumber);
                else if (cap <= 7)
                    r.Bytes[cap++] = byte.Parse(f[i], NumberStyles.HexNumber);
                else
                    throw new FormatException("reader '" + text + "': unexpected field " + f[i]);
            }
            r.Bytes[12] = 2;
            r.Bytes[36] = 1;
            r.Bytes[110] = 0xFF;
            return r;
        }

        /// <summary>
        /// Serves one connection: reports the connected readers, then answers frame by frame.
        /// </summary>
        static void Serve(TcpClient client)
        {
            Log("client connected");
            try
            {
                NetworkStream stream = client.GetStream();
                List<byte[]> replies = new List<byte[]>();
                lock (Gate)
                {
                    foreach (Reader r in Readers)
                        if (r.Connected)
                            replies.Add(Report(r.Address, 1));
                }
                Send(stream, replies);
                byte[] length = new byte[2];
                while (ReadAll(stream, length))
                {
                    byte[] body = new byte[length[0] | length[1] << 8];
                    if (!ReadAll(stream, body))
                        break;
                    replies.Clear();
                    lock (Gate)
                        Handle(body, replies);
                    Send(stream, replies);
                }
            }
            catch (IOException)
            {
            }
            client.Close();
            Log("client disconnected");
        }

        static void Handle(byte[] b, List<byte[]> replies)
        {
            try
            {
                if (b.Length >= 6 && b[0] == 1)
                    ReaderCommand(b, replies);
                else if (b.Length >= 2 && b[0] == 2)
                    ControllerCommand(b, replies);
                else
                    Log("unknown frame {0}", BitConverter.ToString(b));
            }
            catch (IndexOutOfRangeException)
            {
                Log("frame too short: {0}", BitConverter.ToString(b));
            }
        }

        /// <summary>
        /// {2, command, address, ...}: version, try-connect, disconnect, set address by card or serial.
        /// </summary>
        static void ControllerCommand(byte[] b, List<byte[]> replies)
        {
            if (b[1] == 1)
            {
                Log("controller: read firmware version -> {0}", _controllerFw);
                replies.Add(new byte[] { 2, 1, 0, (byte)_controllerFw, (byte)(_controllerFw >> 8) });
                return;
            }
            byte address = b[2];
            Reader r = At(address);
            switch (b[1])
            {
                case 2:
                    Log("controller: try connect reader {0:00}", address);
                    if (r != null)
                        r.Connected = true;
                    replies.Add(Report(address, r != null ? 1 : 2));
                    break;
                case 3:
                    Log("controller: disconnect reader {0:00}", address);
                    if (r != null)
                        r.Connected = false;
                    replies.Add(Report(address, 3));
                    break;
                case 4:
                    ulong card = 0;
                    for (int i = 0; i < 8; i++)
                        card |= (ulong)b[3 + i] << (8 * i);
                    Log("controller: set HW address {0:00} for the reader shown card {1:X}", address, card);
                    Move(Readers.Find(x => x.Card == card), address, replies);
                    break;
                case 5:
                    uint serial = (uint)(b[3] | b[4] << 8 | b[5] << 16 | b[6] << 24);
                    Log("controller: set HW address {0:00} for the reader with serial number {1:X8}", address, serial);
                    if (_controllerFw < 229)
                        Log("  not supported by controller firmware {0}", _controllerFw);
                    else
                        Move(Readers.Find(x => x.Serial == serial), address, replies);
                    break;
                default:
                    Log("controller: unknown command {0}", b[1]);
                    break;
            }
        }

        /// <summary>
        /// Gives the reader the address: lost at the old one, online at the new one.
        /// </summary>
        static void Move(Reader r, byte address, List<byte[]> replies)
        {
            Reader holder = At(address);
            if (r == null)
                Log("  no such reader");
            else if (address < 1 || address > 64 || (holder != null && holder != r))
                Log("  address {0:00} is not free", address);
            else
            {
                byte old = r.Address;
                r.Address = address;
                r.Connected = true;
                if (old != address)
                    replies.Add(Report(old, 2));
                replies.Add(Report(address, 1));
            }
        }

        /// <summary>
        /// {1, register, address, count, class, command, arguments...}: class 249 configuration and
        /// file transfer, class 2 display and beep.
        /// </summary>
        static void ReaderCommand(byte[] b, List<byte[]> replies)
        {
            byte address = b[2], cls = b[4], cmd = b[5];
            string who = string.Format("reader {0:00}: ", address);
            Reader r = At(address);
            if (r == null || !r.Connected)
            {
                Log(who + "not online, command {0} {1} dropped", cls, cmd);
                return;
            }
            if (b[3] != b.Length - 5)
            {
                Log(who + "count {0} does not match the {1} byte(s) after the class, command {2} {3} dropped", b[3], b.Length - 5, cls, cmd);
                return;
            }
            byte[] answer = null;
            if (cls == 249)
                answer = Configuration(r, who, cmd, b);
            else if (cls == 2)
                answer = Display(who, cmd, b);
            else
                Log(who + "unknown command {0} {1}", cls, cmd);
            if (answer == null)
                return;
            if (b[1] != 1)
            {
                Log("  no reply: responses not registered");
                return;
            }
            byte[] reply = new byte[answer.Length + 5];
            reply[0] = 1;
            reply[2] = address;
            reply[3] = cls;
            reply[4] = cmd;
            answer.CopyTo(reply, 5);
            replies.Add(reply);
        }

        /// <summary>
        /// Answers a class-249 command with {kind, payload...}, or null for no answer.
        /// </summary>
        static byte[] Configuration(Reader r, string who, byte cmd, byte[] b)
        {
            switch (cmd)
            {
                case 1:
                    Log(who + "write byte {0} = {1:X2}", b[6], b[7]);
                    if (b[6] < 128)
                        r.Bytes[b[6]] = b[7];
                    return new byte[] { 1, b[6], b[7] };
                case 2:
                    int n = Math.Min(b.Length - 6, 128);
                    Log(who + "factory write of {0} byte(s) from byte 0: {1}", n, BitConverter.ToString(b, 6, n));
                    Array.Copy(b, 6, r.Bytes, 0, n);
                    return new byte[] { 1 };
                case 3:
                    Log(who + "read firmware version -> {0}.{1:00}.{2}", r.Major, r.Minor, r.Build);
                    return new byte[] { 3, r.Major, r.Minor, (byte)r.Build, (byte)(r.Build >> 8) };
                case 4:
                    Log(who + "read byte {0}", b[6]);
                    return new byte[] { 4, b[6], b[6] < 128 ? r.Bytes[b[6]] : (byte)0 };
                case 5:
                case 6:
                case 7:
                case 8:
                    int first = (cmd - 5) * 32;
                    Log(who + "read bytes {0}-{1}", first, first + 31);
                    byte[] block = new byte[33];
                    block[0] = cmd;
                    Array.Copy(r.Bytes, first, block, 1, 32);
                    return block;
                case 250:
                    return FileStep(r, who, b);
                default:
                    Log(who + "unknown configuration command {0}", cmd);
                    return null;
            }
        }

        /// <summary>
        /// A file-transfer step: {250, 1, type, destination, size (4 LE), name} or
        /// {250, 2, offset (4 LE), data...}.
        /// </summary>
        static byte[] FileStep(Reader r, string who, byte[] b)
        {
            if (b[6] == 1)
            {
                bool licence = b[8] == (byte)FTDestinations.License;
                r.FileName = Encoding.ASCII.GetString(b, 13, b.Length - 13);
                r.FileData = new byte[ReadInt(b, 9)];
                r.Received = 0;
                r.Open = true;
                r.Refused = licence;
                Log(who + "file transfer: {0} '{1}', {2} bytes", licence ? "licence" : "firmware", r.FileName, r.FileData.Length);
                if (licence)
                {
                    Log("  licence refused");
                    return new byte[] { 2 };
                }
            }
            else
            {
                int offset = ReadInt(b, 7), count = b.Length - 11;
                Log(who + "file transfer: {0} bytes at {1}", count, offset);
                if (r.Open && r.Refused)
                {
                    Log("  dropped: the licence was refused");
                    return null;
                }
                if (!r.Open || b[6] != 2 || offset + count > r.FileData.Length)
                {
                    Log("  failed: no open transfer, or past its end");
                    return new byte[] { 250, 2, 1 };
                }
                Array.Copy(b, 11, r.FileData, offset, count);
                r.Received += count;
            }
            if (r.Received >= r.FileData.Length)
            {
                string path = Path.Combine(_filesDir, Path.GetFileName(r.FileName));
                File.WriteAllBytes(path, r.FileData);
                r.Open = false;
                Log(who + "file '{0}' complete, {1} bytes written to {2}", r.FileName, r.FileData.Length, path);
            }
            return new byte[] { 250, 2, 0 };
        }

        /// <summary>
        /// Logs a class-2 command and acknowledges it (kind 1).
        /// </summary>
        static byte[] Display(string who, byte cmd, byte[] b)
        {
            switch (cmd)
            {
                case 0:
                    Log(who + "draw background {0}", b.Length > 6 ? "'" + Encoding.UTF8.GetString(b, 6, b.Length - 6) + "'" : "(default)");
                    break;
                case 4:
                    Log(who + "print text '{0}' at {1},{2}", Encoding.UTF8.GetString(b, 8, b.Length - 8), b[6], b[7]);
                    break;
                case 5:
                    Log(who + "default screen after {0} ms", b[6] | b[7] << 8);
                    break;
                case 8:
                    Log(who + "beep {0}", b[6]);
                    break;
                default:
                    Log(who + "unknown display command {0}", cmd);
                    return null;
            }
            return new byte[] { 1 };
        }

        static Reader At(byte address)
        {
            return Readers.Find(x => x.Address == address);
        }

        static byte[] Report(byte address, int status)
        {
            Log("  report: reader {0:00} {1}", address, StatusNames[status]);
            return new byte[] { 2, 2, address, (byte)status };
        }

        static int ReadInt(byte[] b, int index)
        {
            return b[index] | b[index + 1] << 8 | b[index + 2] << 16 | b[index + 3] << 24;
        }

        static void Send(NetworkStream stream, List<byte[]> bodies)
        {
            foreach (byte[] body in bodies)
            {
                byte[] frame = new byte[body.Length + 2];
                frame[0] = (byte)body.Length;
                frame[1] = (byte)(body.Length >> 8);
                body.CopyTo(frame, 2);
                stream.Write(frame, 0, frame.Length);
            }
        }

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

        static void Log(string format, params object[] args)
        {
            Console.WriteLine(format, args);
            Console.Out.Flush();
        }
    }
}
