/*
 * Starts the controller stand-in of stubs/ on a free port of 127.0.0.1 with the readers given,
 * collects its log, and connects SystemConnectors to it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using APS400.Net.TCPConnector;

namespace APS400.Tests
{
    sealed class StandIn : IDisposable
    {
        /// <summary>The example readers: an RDR reader on 2.84, a reader on 3.01, an RCM77 box module on 7.04.</summary>
        public const string Rdr284 = "1:RDR7612DT_125kHz_WiegandIn_BLE:2.84:12345678:8D:01:card=ABCDEF01";
        public const string Rem301 = "2:REM73__:3.01.7:0A0B0C0D";
        public const string Rcm704 = "3:RCM77_NOGBKT_xxxxx:7.04:00C0FFEE:80:01";

        readonly Process _process;
        readonly Thread _reader;
        readonly List<string> _log = new List<string>();
        public readonly int Port;
        public readonly string FilesDir = Path.Combine(Path.GetTempPath(), "aps400-standin-" + Guid.NewGuid().ToString("N"));

        public StandIn(params string[] readers)
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Directory.CreateDirectory(FilesDir);
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "APS400ControllerStandIn.exe");
            _process = Process.Start(new ProcessStartInfo("mono", string.Format("\"{0}\" {1} --files \"{2}\" {3}", exe, Port, FilesDir, string.Join(" ", readers)))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            // A thread of its own reads the log, so a busy thread pool cannot hold the lines back;
            // it ends with the output, which Dispose waits for.
            StreamReader output = _process.StandardOutput;
            _reader = new Thread(() =>
            {
                try
                {
                    string line;
                    while ((line = output.ReadLine()) != null)
                        lock (_log) _log.Add(line);
                }
                catch (ObjectDisposedException) { }
                catch (IOException) { }
            }) { IsBackground = true };
            _reader.Start();
            if (!WaitFor(() => Log.Any(l => l.StartsWith("listening"))))
                throw new InvalidOperationException("the stand-in did not start: " + string.Join("\n", Log));
        }

        public string[] Log
        {
            get { lock (_log) return _log.ToArray(); }
        }

        /// <summary>Connects a SystemConnector and waits until the readers named are online and read.</summary>
        public SystemConnector Connect(params byte[] readAddresses)
        {
            SystemConnector connector = new SystemConnector();
            int read = 0;
            foreach (byte a in readAddresses)
                connector.NetworkReaders[a - 1].ConfigurationRead += (s, e) => Interlocked.Increment(ref read);
            connector.Connect("127.0.0.1", Port);
            if (!WaitFor(() => read >= readAddresses.Length))
                throw new TimeoutException("configuration not read:\n" + string.Join("\n", Log));
            // Single-byte replies of firmware 2.x may follow the block that raised the event.
            Thread.Sleep(300);
            return connector;
        }

        public static bool WaitFor(Func<bool> condition, int milliseconds = 10000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > milliseconds)
                    return false;
                Thread.Sleep(20);
            }
            return true;
        }

        public void Dispose()
        {
            try { _process.Kill(); } catch (InvalidOperationException) { }
            _reader.Join(5000);
            _process.Dispose();
            Directory.Delete(FilesDir, true);
        }
    }
}
