/*
 * Command-line check of one controller driver. The brand argument picks the Nc class and the
 * memory area for the word test, or hands s7 over to RunS7. For an Nc it connects and prints the
 * identity, the clock, each process's status, the machine axes, and the alarms of the NC and of
 * process 1. It then writes a word, reads it back and disconnects. RunS7 first seeds the
 * in-process PLC data block, then does similar reads through NcThermo. Exit code 2 means bad
 * arguments, 1 a failed connect and 0 a finished run.
 */
using System;
using System.Collections.Generic;
using WeltaVik;
using WeltaVik.Models;
using static WeltaVik.Models.DataStructures;
using System.Linq;
using System.Text;
using S7.Net;
using WeltaVik.S7Net;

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
            // Too few arguments print the usage and exit with 2, the same code as an unknown
            // brand.
            if (args.Length < 3)
            {
                Console.WriteLine("usage: mono WeltaVikExample.exe <brand> <ip> <port>");
                return 2;
            }
            string brand = args[0].ToLowerInvariant();
            string ip = args[1];
            // ushort.Parse throws on a port that is not a number from 0 to 65535, so a bad port
            // ends the program with an exception rather than with code 2.
            ushort port = ushort.Parse(args[2]);

            Nc nc;
            Nc.MEMORY_TYPE memType;
            int memTable, memIndex;
            // Each Nc case also sets the memory type, table and index that the word test at the
            // end writes and reads.
            switch (brand)
            {
                case "s7":
                    // Nc_S7Net is an NcThermo, not an Nc: it has its own flow
                    return RunS7(ip, port);
                case "osai":
                    // the OPENcontrol web service of the CNC at http://ip:port (stand-in: stubs/OpenControlServer)
                    nc = new WeltaVik.Osai.Nc_Osai(ip, port, 5000);
                    memType = Nc.MEMORY_TYPE.Osai_MW;
                    memTable = 0;
                    memIndex = 100;
                    break;
                case "fanuc":
                    nc = new WeltaVik.Fanuc.Nc_Fanuc(ip, port, 5000);
                    memType = Nc.MEMORY_TYPE.Fanuc_R;
                    memTable = 0;
                    memIndex = 100;
                    break;
                case "siemens":
                    // SINUMERIK Operate runs on the HMI itself (no ip, no port): the stand-in's NC, set up in a temp folder
                    SiemensMachine.SetUp();
                    nc = new WeltaVik.Siemens.Nc_Siemens(5000);
                    memType = Nc.MEMORY_TYPE.Siemens_DB;
                    memTable = 255;
                    memIndex = 200;
                    break;
                default:
                    Console.WriteLine("unknown brand: " + brand);
                    return 2;
            }

            TaldarenError err = nc.NC_Connect();
            Console.WriteLine("connect: " + err.errorCode);
            if (err.IsError()) return 1;

            // The variables are given start values because ref arguments must be definitely
            // assigned; the results of these reads are not checked.
            string serial = "", model = "", version = "";
            DateTime time = DateTime.MinValue;
            nc.NC_RSerialNumber(ref serial);
            nc.NC_RModelName(ref model);
            nc.NC_RSoftwareVersion(ref version);
            nc.NC_RDateTime(ref time);
            Console.WriteLine($"serial: {serial}, model: {model}, version: {version}, date/time: {time:yyyy-MM-dd HH:mm:ss}");

            ushort processes = 0;
            nc.NC_RProcessesNum(ref processes);
            // Processes are numbered from 1 up to the count read, so a count of 0 prints no
            // process.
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
            List<AlarmModel> processAlarms = new List<AlarmModel>();
            nc.PROC_RActiveAlarms(1, ref processAlarms);
            alarms.AddRange(processAlarms);
            foreach (AlarmModel alarm in alarms)
                Console.WriteLine($"alarm {alarm.Id}: {alarm.Message}");

            ushort word = 0x2A5;
            // true writes 0x2A5 (677). The word is then zeroed, so the value printed can only come
            // from the read, which runs only if the write succeeded. If the write fails, 0 is
            // printed with the write's error code.
            err = nc.MEM_RWWord(true, 0, memType, memTable, memIndex, ref word);
            word = 0;
            if (!err.IsError()) err = nc.MEM_RWWord(false, 0, memType, memTable, memIndex, ref word);
            Console.WriteLine($"memory word written and read back: {word} ({err.errorCode})");

            Console.WriteLine("disconnect: " + nc.NC_Disconnect().errorCode);
            return 0;
        }

        /// <summary>
        /// The flow on the S7 thermoforming PLC. Its PLC is the S7.Net stand-in, kept in this process: the identity and one
        /// message are put in its data block 604 first, as the PLC program would.
        /// </summary>
        private static int RunS7(string ip, ushort port)
        {
            // S7.Net's Plc takes the CPU type, the address, rack 0 and slot 1; the port is not
            // passed here, only to Nc_S7Net below.
            Plc plc = new Plc(CpuType.S71500, ip, 0, 1);
            plc.Open();
            // Layout of the 48 bytes: "0042" in bytes 0 to 3, the version in a 2 + 20 byte S7
            // string slot from byte 4 to 25, and the serial in a 2 + 16 byte slot from 26 to 43.
            // S7String writes only the used characters, so "V2.3.1" fills 8 bytes and the rest of
            // its slot stays zero.
            byte[] identity = new byte[48];
            Encoding.ASCII.GetBytes("0042").CopyTo(identity, 0);
            S7String("V2.3.1", 20).CopyTo(identity, 4);
            S7String("SN-7781", 16).CopyTo(identity, 26);
            plc.WriteBytes(DataType.DataBlock, 604, 6720, identity);
            plc.WriteBytes(DataType.DataBlock, 604, 14, new byte[] { 0x04 });   // message 3 is active...
            plc.WriteBytes(DataType.DataBlock, 604, 149, new byte[] { 0x81 });  // ...in process 1, as a warning
            plc.Close();

            NcThermo nc = new Nc_S7Net(ip, port, 1000);
            // Show returns true on an error, so a failed connect ends RunS7 with 1.
            if (Show("connect", nc.NC_Connect(), "ok")) return 1;

            string model = "", machine = "", version = "", serial = "";
            DateTime now = DateTime.MinValue;
            Show("model", nc.NC_RModelName(ref model), model);
            Show("machine number", nc.NC_RMachineNumber(false, ref machine), machine);
            Show("software version", nc.NC_RSoftwareVersion(ref version), version);
            Show("serial number", nc.NC_RSerialNumber(ref serial), serial);
            Show("date/time", nc.NC_RDateTime(ref now), now);

            PROC_STATUS status = PROC_STATUS.IDLE;
            Show("process 1 status", nc.PROC_RStatus(1, ref status), status);
            Dictionary<string, double> axes = new Dictionary<string, double>();
            Show("axes", nc.AXES_RMachinePosition(1, ref axes), string.Join(", ", axes.Select(a => a.Key + "=" + a.Value)));

            List<PlcAlarmModel> messages = new List<PlcAlarmModel>();
            Show("PLC messages", nc.PLC_RActiveMessages(ref messages),
                string.Join(", ", messages.Select(m => m.Id + (m.IsWarning ? " (warning)" : "") + " in process " + string.Join("/", m.Process))));

            // 0xA5C3 is written to byte 0 of DB100, zeroed and read back. Both results print as
            // four hex digits, so a working round trip shows A5C3.
            ushort word = 0xA5C3;
            Show("write DB100.DBW0", nc.MEM_RWWord(true, 0, Nc.MEMORY_TYPE.Siemens_DB, 100, 0, ref word), word.ToString("X4"));
            word = 0;
            Show("read DB100.DBW0", nc.MEM_RWWord(false, 0, Nc.MEMORY_TYPE.Siemens_DB, 100, 0, ref word), word.ToString("X4"));

            Show("disconnect", nc.NC_Disconnect(), "ok");
            return 0;
        }

        /// <summary>
        /// Builds an S7 STRING: one byte for the declared maximum, one for the actual length, then
        /// the ASCII characters with no padding. For example, ("SN-7781", 16) gives 16, 7 and the
        /// seven characters, 9 bytes in all.
        /// </summary>
        private static byte[] S7String(string text, int maxLength)
        {
            return new[] { (byte)maxLength, (byte)text.Length }.Concat(Encoding.ASCII.GetBytes(text)).ToArray();
        }

        /// <summary>
        /// Prints the error code when the call failed, otherwise the value, and returns whether it
        /// failed so that callers can stop early.
        /// </summary>
        private static bool Show(string what, TaldarenError error, object value)
        {
            Console.WriteLine("{0}: {1}", what, error.IsError() ? error.errorCode.ToString() : value);
            return error.IsError();
        }
    }
}
