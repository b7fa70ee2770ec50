// Connects to the controller stand-in, waits for reader 1's configuration, prints a text on its
// display, shows the default screen after a delay, beeps, and prints a few capability answers.
using System;
using System.Threading;
using APS400.Net.TCPConnector;

class ConnectorExample
{
    static void Main(string[] args)
    {
        SystemConnector connector = new SystemConnector();
        NetworkReader reader = connector.NetworkReaders[0];
        ManualResetEvent read = new ManualResetEvent(false);
        reader.ConfigurationRead += (s, e) => read.Set();
        connector.Connect("127.0.0.1", int.Parse(args[0]));
        if (!read.WaitOne(5000))
            throw new TimeoutException("reader 1 did not answer");
        Console.WriteLine("reader 1: {0}, serial number {1}", reader.HardwareTypeName, reader.SerialNumberHex);

        reader.PrintText(10, 20, "Hello");
        reader.DefaultScreen(1500);
        reader.DoBeep(NetworkReader.BeepTypes.Short);

        Console.WriteLine("type of REP78_E_: {0}", NetworkReader.FromSubType(NetworkReader.HardwareSubTypes.REP78_E_));
        Console.WriteLine("subtypes of REM73: {0}", string.Join(", ", NetworkReader.GetHardwareSubTypes(NetworkReader.HardwareTypes.REM73)));
        Console.WriteLine("blanking time 20 snaps to {0} x 10 us", (byte)NetworkReader.GetNearest(20));
        Console.WriteLine("RCM77_NOGBKT_xxxxx is a box: {0}", NetworkReader.IsBox(NetworkReader.HardwareSubTypes.RCM77_NOGBKT_xxxxx, 0x704));
        Thread.Sleep(500);
        connector.Disconnect();
    }
}
