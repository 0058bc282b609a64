// Stand-in (not OSAI's code): starts the OPENcontrol stand-in server on 127.0.0.1.
// Usage: mono OpenControlServer.exe <port> [folder of the CNC drives] [number of processes]
// The CNC it serves has axes X, Y, Z in process 1, its PLC shows their buttons (MW 3610-3611: axes 1, 2, 3, as
// WeltaVik's Osai memory map reads them) and its drives hold the folder ACTIVE\ (the tool manager folder).
using System;
using System.IO;
using System.Threading;

namespace OpenControlServer
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 1 || !int.TryParse(args[0], out int port))
            {
                Console.Error.WriteLine("Usage: OpenControlServer.exe <port> [folder] [processes]");
                return 1;
            }
            string folder = args.Length > 1 ? args[1] : "OpenControlDrives";
            int processes = args.Length > 2 ? int.Parse(args[2]) : 2;

            var cnc = new OpenControlCnc(folder, processes, "OC-STANDIN-0001", "STANDIN 1.0");
            Directory.CreateDirectory(cnc.LocalPath("ACTIVE"));
            cnc.AddAxis(1, 'X', 100);
            cnc.AddAxis(1, 'Y', 50);
            cnc.AddAxis(1, 'Z', 25);
            cnc.WriteWords(20, 3610, new ushort[] { 0x0201, 0x0003 });

            using (new OpenControlServer(cnc, port))
            {
                Console.WriteLine("OPENcontrol stand-in on http://127.0.0.1:" + port + "/, drives in " + cnc.Root);
                Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }
    }
}
