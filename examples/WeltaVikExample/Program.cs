using System;
using System.Collections.Generic;
using WeltaVik;
using WeltaVik.Models;
using static WeltaVik.Models.DataStructures;

namespace WeltaVikExample
{
    /// <summary>
    /// mono WeltaVikExample.exe &lt;brand&gt; &lt;ip&gt; &lt;port&gt;: creates the Nc of that brand, connects, prints its identity,
    /// process status, axes positions and active alarms, writes and reads back one memory word, disconnects.
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length < 3)
            {
                Console.WriteLine("usage: mono WeltaVikExample.exe <brand> <ip> <port>");
                return 2;
            }
            string brand = args[0].ToLowerInvariant();

            Nc nc;
            Nc.MEMORY_TYPE memType;
            int memTable, memIndex;
            switch (brand)
            {
                case "osai":
                    // the OPENcontrol web service of the CNC at http://ip:port (stand-in: stubs/OpenControlServer)
                    nc = new WeltaVik.Osai.Nc_Osai(args[1], ushort.Parse(args[2]), 5000);
                    memType = Nc.MEMORY_TYPE.Osai_MW;
                    memTable = 0;
                    memIndex = 100;
                    break;
                default:
                    Console.WriteLine("unknown brand: " + brand);
                    return 2;
            }

            TaldarenError err = nc.NC_Connect();
            Console.WriteLine("connect: " + err.errorCode);
            if (err.IsError()) return 1;

            string serial = "", model = "", version = "";
            DateTime time = DateTime.MinValue;
            nc.NC_RSerialNumber(ref serial);
            nc.NC_RModelName(ref model);
            nc.NC_RSoftwareVersion(ref version);
            nc.NC_RDateTime(ref time);
            Console.WriteLine($"serial: {serial}, model: {model}, version: {version}, date/time: {time:yyyy-MM-dd HH:mm:ss}");

            ushort processes = 0;
            nc.NC_RProcessesNum(ref processes);
            for (ushort process = 1; process <= processes; process++)
            {
                PROC_STATUS status = PROC_STATUS.ERROR;
                nc.PROC_RStatus(process, ref status);
                Console.WriteLine($"process {process}: {status}");
            }

            Dictionary<string, double> positions = new Dictionary<string, double>();
            nc.AXES_RMachinePosition(1, ref positions);
            foreach (KeyValuePair<string, double> axis in positions)
                Console.WriteLine($"axis {axis.Key}: {axis.Value}");

            List<AlarmModel> alarms = new List<AlarmModel>();
            nc.NC_RActiveAlarms(ref alarms);
            foreach (AlarmModel alarm in alarms)
                Console.WriteLine($"alarm {alarm.Id}: {alarm.Message}");

            ushort word = 0x2A5;
            err = nc.MEM_RWWord(true, 0, memType, memTable, memIndex, ref word);
            word = 0;
            if (!err.IsError()) err = nc.MEM_RWWord(false, 0, memType, memTable, memIndex, ref word);
            Console.WriteLine($"memory word written and read back: {word} ({err.errorCode})");

            Console.WriteLine("disconnect: " + nc.NC_Disconnect().errorCode);
            return 0;
        }
    }
}
