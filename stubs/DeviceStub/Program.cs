// DeviceStub: a plain stand-in for the real device, not the device itself. It serves the
// project's own UDP text protocol from data files so the program can be tried and tested.
using System;
using System.IO;
using System.Threading;

namespace DeviceStub
{
    public static class Program
    {
        // Arguments are pairs: port dataFile [port dataFile ...]. With none, the two shipped
        // devices are served on 4800 (new firmware) and 4801 (old firmware).
        public static int Main(string[] args)
        {
            if (args.Length == 0)
                args = new[] { "4800", "new-device.txt", "4801", "old-device.txt" };
            if (args.Length % 2 != 0)
            {
                Console.Error.WriteLine("usage: DeviceStub.exe [port dataFile]...");
                return 1;
            }
            for (int i = 0; i < args.Length; i += 2)
            {
                int port;
                if (!int.TryParse(args[i], out port) || port < 1 || port > 65535)
                {
                    Console.Error.WriteLine("bad port: " + args[i]);
                    return 1;
                }
                // A file named relative to the current folder is taken from there if it exists;
                // otherwise StubDevice looks for it beside the exe.
                string file = File.Exists(args[i + 1]) ? Path.GetFullPath(args[i + 1]) : args[i + 1];
                var device = new StubDevice(port, file);
                device.Start();
                Console.WriteLine("serving " + device.DataFile + " on 127.0.0.1:" + port);
            }
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
