// Example of WeltaVik: connects to the NC of a brand, prints its identity, process status, axes positions and active
// alarms, writes and reads back one memory word, disconnects.
// Usage: mono WeltaVikExample.exe <brand> <ip> <port>
using System;
using System.Collections.Generic;
using WeltaVik;
using WeltaVik.Fanuc;
using WeltaVik.Models;
using static WeltaVik.Models.DataStructures;

namespace WeltaVikExample
{
    class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 3)
            {
                Console.WriteLine("Usage: mono WeltaVikExample.exe <brand> <ip> <port>");
                return 1;
            }

            string brand = args[0].ToLowerInvariant();
            string ip = args[1];
            ushort port = ushort.Parse(args[2]);

            Nc nc;
            Nc.MEMORY_TYPE memType;
            int memIndex;
            switch (brand)
            {
                case "fanuc":
                    nc = new Nc_Fanuc(ip, port, 5000);
                    memType = Nc.MEMORY_TYPE.Fanuc_R;
                    memIndex = 100;
                    break;
                default:
                    Console.WriteLine("Unknown brand: " + brand);
                    return 1;
            }

            TaldarenError err = nc.NC_Connect();
            Console.WriteLine("connect: " + err.errorCode);
            if (err.IsError()) return 2;

            string serial = "", model = "", version = "";
            DateTime now = DateTime.MinValue;
            nc.NC_RSerialNumber(ref serial);
            nc.NC_RModelName(ref model);
            nc.NC_RSoftwareVersion(ref version);
            nc.NC_RDateTime(ref now);
            Console.WriteLine("serial: " + serial + ", model: " + model + ", version: " + version + ", date/time: " + now);

            PROC_STATUS status = PROC_STATUS.IDLE;
            err = nc.PROC_RStatus(1, ref status);
            Console.WriteLine("process 1 status: " + status + " (" + err.errorCode + ")");

            var axes = new Dictionary<string, double>();
            err = nc.AXES_RInterpPosition(1, ref axes);
            foreach (var axis in axes)
                Console.WriteLine("axis " + axis.Key + ": " + axis.Value);

            var alarms = new List<AlarmModel>();
            nc.NC_RActiveAlarms(ref alarms);
            var processAlarms = new List<AlarmModel>();
            nc.PROC_RActiveAlarms(1, ref processAlarms);
            alarms.AddRange(processAlarms);
            Console.WriteLine("active alarms: " + alarms.Count);
            foreach (var alarm in alarms)
                Console.WriteLine("  " + alarm.Id + " " + alarm.Message);

            ushort written = (ushort)(DateTime.Now.Second * 1000 + DateTime.Now.Millisecond), read = 0;
            nc.MEM_RWWord(true, 0, memType, memIndex, ref written);
            err = nc.MEM_RWWord(false, 0, memType, memIndex, ref read);
            Console.WriteLine("memory word " + memType + " " + memIndex + ": wrote " + written + ", read " + read + " (" + err.errorCode + ")");

            err = nc.NC_Disconnect();
            Console.WriteLine("disconnect: " + err.errorCode);
            return 0;
        }
    }
}
