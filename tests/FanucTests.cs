using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using WeltaVik;
using WeltaVik.Fanuc;
using WeltaVik.Models;
using Xunit;
using static WeltaVik.Models.DataStructures;

namespace Tests
{
    /// <summary>
    /// Nc_Fanuc's jobs against the Focas1 stand-in: each test switches on its own CNC (32i-B, two paths, axes X Y Z B)
    /// on its own port of 127.0.0.1. PMC addresses are those of WeltaVik.Fanuc.MEMORY_ADDRESS (R20000 + n, D20000 - n).
    /// </summary>
    public class FanucTests
    {
        const string Ip = "127.0.0.1";
        /// <summary>
        /// These are the FOCAS PMC address types (G 0, F 1, R 5, D 9) passed as the area of
        /// pmc_rdpmcrng and pmc_wrpmcrng.
        /// </summary>
        const short G = 0, F = 1, R = 5, D = 9;
        static int lastPort = 18200;

        static Nc_Fanuc Cnc(out ushort port, bool connect = true)
        {
            // Interlocked keeps ports unique even when tests run concurrently, so no two tests
            // share a CNC or its memory. The first port handed out is 18201.
            port = (ushort)Interlocked.Increment(ref lastPort);
            Focas1.InstallCnc(Ip, port, "32", 0x0200, "A1B2-03", "SN" + port, 2, "X", "Y", "Z", "B");
            var nc = new Nc_Fanuc(Ip, port, 3000);
            if (connect) Assert.False(nc.NC_Connect().IsError());
            return nc;
        }

        /// <summary>
        /// The machine's PLC: PMC bytes through its own FOCAS handle, and the handshakes it answers while alive
        /// </summary>
        sealed class Plc : IDisposable
        {
            public readonly ushort Handle;
            readonly CancellationTokenSource stop = new CancellationTokenSource();
            readonly List<Task> loops = new List<Task>();

            /// <summary>
            /// Ids (from 1) of the HMI strobes the PLC acknowledged
            /// </summary>
            public readonly HashSet<int> Strobes = new HashSet<int>();

            public Plc(ushort port)
            {
                // A separate FOCAS handle lets the PLC's reads and writes run alongside the HMI's
                // connection.
                Focas1.cnc_allclibhndl3(Ip, port, 1, out Handle);
            }

            public byte[] Read(short area, int address, int count)
            {
                var buf = new Focas1.IODBPMC0 { cdata = new byte[count] };
                // The length is 8 + count: the 8-byte header of IODBPMC0 (type_a, type_d,
                // datano_s, datano_e) followed by the data, so 4 bytes need 12. datano_e is
                // inclusive, hence address + count - 1.
                Assert.Equal(0, Focas1.pmc_rdpmcrng(Handle, area, 0, (ushort)address, (ushort)(address + count - 1), (ushort)(8 + count), buf));
                return buf.cdata;
            }

            public void Write(short area, int address, params byte[] data)
            {
                // type_d stays 0, so the range is written as bytes; the length follows the same 8
                // + data rule as Read.
                var buf = new Focas1.IODBPMC0 { type_a = area, datano_s = (short)address, datano_e = (short)(address + data.Length - 1), cdata = data };
                Assert.Equal(0, Focas1.pmc_wrpmcrng(Handle, (ushort)(8 + data.Length), buf));
            }

            /// <summary>
            /// HMI strobes: the PLC's ack follows the strobe
            /// </summary>
            public void Acknowledge(short area, int strobe, int ack, int bytes)
            {
                Loop(() =>
                {
                    var s = Read(area, strobe, bytes);
                    // Bit i of the strobe bytes is id i + 1, so bit 1 of the second byte is id 10.
                    // Ids from different areas share one set, and the set is never cleared.
                    for (int i = 0; i < bytes * 8; i++)
                        if ((s[i / 8] & (1 << (i % 8))) != 0) Strobes.Add(i + 1);
                    Write(area, ack, s);
                });
            }

            /// <summary>
            /// PLC strobes: the PLC drops each strobe the HMI acknowledges
            /// </summary>
            public void DropOnAck(short area, int strobe, int ack, int bytes)
            {
                Loop(() =>
                {
                    var s = Read(area, strobe, bytes);
                    var a = Read(area, ack, bytes);
                    // Clears in the strobe every bit the HMI set in the ack: strobe 0x06 with ack
                    // 0x02 becomes 0x04.
                    Write(area, strobe, s.Select((b, i) => (byte)(b & ~a[i])).ToArray());
                });
            }

            void Loop(Action step)
            {
                loops.Add(Task.Run(() =>
                {
                    while (!stop.IsCancellationRequested)
                    {
                        // One lock serializes every loop of this PLC, so their PMC writes on the
                        // shared handle never interleave and the HashSet is never added to by two
                        // loops at once.
                        lock (Strobes) step();
                        Thread.Sleep(5);
                    }
                }));
            }

            public void Dispose()
            {
                stop.Cancel();
                // Waits for the loops before freeing the handle, so no loop touches a freed
                // handle. An assertion that failed inside a loop surfaces here as an
                // AggregateException.
                Task.WaitAll(loops.ToArray());
                Focas1.cnc_freelibhndl(Handle);
            }
        }

        static void Ok(TaldarenError err) => Assert.Equal(TALDAREN_ERROR_CODES.OK, err.errorCode);

        #region 1. Connect / disconnect

        [Fact]
        public void Connect_OneHandlePerPath_DisconnectAndConnectAgain_NoCncAtTheAddressIsNotConnected()
        {
            ushort port;
            var nc = Cnc(out port);
            ushort processes = 0;
            Ok(nc.NC_RProcessesNum(ref processes));
            Assert.Equal(2, processes);

            Ok(nc.NC_Disconnect());
            Assert.False(nc.NC_IsConnected());
            Ok(nc.NC_Connect());
            var status = PROC_STATUS.ERROR;
            // Process 2 answers after reconnecting, so the handles of both paths are opened again.
            Ok(nc.PROC_RStatus(2, ref status));
            Assert.Equal(PROC_STATUS.IDLE, status);

            // The port is taken from the same counter, so no CNC is ever installed there.
            var none = new Nc_Fanuc(Ip, (ushort)Interlocked.Increment(ref lastPort), 3000);
            Assert.Equal(TALDAREN_ERROR_CODES.NOT_CONNECTED, none.NC_Connect().errorCode);
            Assert.False(none.NC_IsConnected());
        }

        #endregion

        #region 2. Identity and state

        [Fact]
        public void Identity_SerialModelVersionDateMachineNumberLanguageUnitRunning()
        {
            ushort port;
            var nc = Cnc(out port, false);
            string serial = "";
            Assert.Equal(TALDAREN_ERROR_CODES.NOT_CONNECTED, nc.NC_RSerialNumber(ref serial).errorCode);
            // The language read below comes from parameter 3281, set before connecting.
            Focas1.SetParameter(Ip, port, 3281, 5);
            Ok(nc.NC_Connect());

            string model = "", version = "", number = "", letters = "", unit = "";
            var now = DateTime.MinValue;
            CultureInfo language = null;
            bool running = true;
            Ok(nc.NC_RSerialNumber(ref serial));
            Ok(nc.NC_RModelName(ref model));
            Ok(nc.NC_RSoftwareVersion(ref version));
            Ok(nc.NC_RDateTime(ref now));
            Ok(nc.NC_RLanguage(ref language));
            Ok(nc.NC_RIsRunning(ref running));
            Assert.Equal("SN" + port, serial);
            Assert.Equal("Fanuc 32i Series B", model);
            Assert.Equal("A1B2-03", version);
            // The window allows for the time the calls take.
            Assert.InRange(now, DateTime.Now.AddSeconds(-5), DateTime.Now.AddSeconds(1));
            Assert.Equal("it", language.Name);
            Assert.False(running);

            // Machine number: a word of MATR_MACCH_FANUC (D4018), or 4 letters of NEW_MATR_MACCH (R23049)
            ushort word = 4321;
            Ok(nc.MEM_RWWord(true, 0, Nc.MEMORY_TYPE.Fanuc_D, 4018, ref word));
            var ascii = "M042".Select(c => (byte)c).ToList();
            Ok(nc.MEM_RWByteList(true, 0, Nc.MEMORY_TYPE.Fanuc_R, 23049, 0, 4, ref ascii));
            Ok(nc.NC_RMachineNumber(false, ref number));
            Ok(nc.NC_RMachineNumber(true, ref letters));
            Assert.Equal("4321", number);
            Assert.Equal("M042", letters);

            // Unit: F2.0, inch input; running: any path started
            Ok(nc.NC_RUnitOfMeasure(ref unit));
            Assert.Equal("mm", unit);
            bool inch = true;
            Ok(nc.MEM_RWBoolean(true, 0, Nc.MEMORY_TYPE.Fanuc_F, 2, 0, ref inch));
            Ok(nc.NC_RUnitOfMeasure(ref unit));
            Assert.Equal("inches", unit);
            Focas1.SetStatus(Ip, port, 2, 1, 3, false, 0);
            Ok(nc.NC_RIsRunning(ref running));
            Assert.True(running);
        }

        #endregion

        #region 3. Alarms and PLC messages

        [Fact]
        public void Alarms_PerProcess_PlcMessagesAndTheirTranslations()
        {
            ushort port;
            var nc = Cnc(out port);
            Focas1.RaiseAlarm(Ip, port, 1, 1001, 2, 0, "SPINDLE ALARM");
            Focas1.RaiseAlarm(Ip, port, 1, 411, 4, 3, "EXCESS ERROR");
            Focas1.RaiseAlarm(Ip, port, 2, 500, 2, 0, "OVER TRAVEL");

            var alarms = new List<AlarmModel>();
            Ok(nc.PROC_RActiveAlarms(1, ref alarms));
            // The id packs the alarm's fourth argument into bits 24 to 31 above the alarm number:
            // 411 | 3 << 24 = 50332059.
            Assert.Equal(new uint[] { 1001, 411 | 3 << 24 }, alarms.Select(a => a.Id));
            Assert.Equal(new[] { "SPINDLE ALARM", "EXCESS ERROR" }, alarms.Select(a => a.Message));
            Assert.All(alarms, a => Assert.Equal(1, a.Process));
            Assert.Equal(TALDAREN_ERROR_CODES.FUNCTION_NOT_ALLOWED, nc.PROC_RActiveAlarms(3, ref alarms).errorCode);
            var status = PROC_STATUS.IDLE;
            Ok(nc.PROC_RStatus(2, ref status));
            Assert.Equal(PROC_STATUS.ERROR, status);

            // PLC messages 3 and 10: status bits in ALARMS_STATUS (R20013), data words in ALARMS_DATA (R20141)
            using (var plc = new Plc(port))
            {
                // Byte 0 bit 2 is message 3 and byte 1 bit 1 is message 10 (ids from 1).
                plc.Write(R, 20013, 0x04, 0x02);
                // Message n has its data word at R20141 + 2 (n - 1): 20145 for 3 and 20159 for 10.
                // As asserted below, bit 0 or 1 gives process 1 or 2, bit 7 a warning and bit 6 an
                // active restoration.
                plc.Write(R, 20145, 0x81);
                plc.Write(R, 20159, 0x42);
            }
            var messages = new List<PlcAlarmModel>();
            Ok(nc.PLC_RActiveMessages(ref messages));
            Assert.Equal(new uint[] { 3, 10 }, messages.Select(m => m.Id));
            Assert.Equal(new[] { 1 }, messages[0].Process);
            Assert.True(messages[0].IsWarning);
            Assert.Equal(new[] { 2 }, messages[1].Process);
            Assert.True(messages[1].RestorationIsActive);

            // Translations: C:/TALDAREN/FANUC/Messaggi_<language>.txt (a relative path under Mono)
            Directory.CreateDirectory("C:/TALDAREN/FANUC");
            // The "it-IT" culture is served by the _ita file. A culture with no file gives
            // FILE_NOT_FOUND.
            File.WriteAllLines("C:/TALDAREN/FANUC/Messaggi_ita.txt", new[] { "MESSAGGI PLC", "M 0 3 Porta aperta", "M 0 10 Aria bassa", "FINE" });
            try
            {
                var texts = new Dictionary<int, string>();
                Ok(nc.NC_GetTranslatedPlcMessages("it-IT", ref texts));
                Assert.Equal("Aria bassa", texts[10]);
                Assert.Equal(TALDAREN_ERROR_CODES.FILE_NOT_FOUND, nc.NC_GetTranslatedPlcMessages("de-DE", ref texts).errorCode);
                ICollection<CultureInfo> languages = new List<CultureInfo>();
                Ok(nc.NC_GetAvailableLanguages(ref languages));
                Assert.Equal(new[] { "it" }, languages.Select(l => l.TwoLetterISOLanguageName));
            }
            finally
            {
                // Deleted in finally, so the language list seen by later runs does not include
                // this file.
                File.Delete("C:/TALDAREN/FANUC/Messaggi_ita.txt");
            }
        }

        #endregion

        #region 4. Processes

        [Fact]
        public void Processes_StatusModeProgramLinesSelectionAndData()
        {
            ushort port;
            var nc = Cnc(out port);
            // The last value is in tenths: 1500 gives the FeedOverride of 150 asserted below, and
            // 900 gives 90 for path 2.
            Focas1.SetStatus(Ip, port, 1, 1, 3, false, 1500);
            Focas1.SetStatus(Ip, port, 2, 0, 0, false, 0);
            var data = new ActiveProgramDataModel();
            using (var file = LocalFile("%\n<PART_A>\nG54 G90\nG00 X10 Y20\nM30\n%"))
                Ok(nc.FILES_WProgramFromFile("//CNC_MEM/USER/PATH1/", file));
            Ok(nc.FILES_WSetActiveProgram(1, "//CNC_MEM/USER/PATH1/PART_A", ref data));

            var status = PROC_STATUS.IDLE;
            var mode = PROC_MODE.ERROR;
            string name = "";
            var lines = new List<string>();
            Ok(nc.PROC_RStatus(1, ref status));
            Ok(nc.PROC_RMode(1, ref mode));
            Assert.Equal(PROC_STATUS.RUN, status);
            Assert.Equal(PROC_MODE.AUTO, mode);
            Ok(nc.PROC_RMode(2, ref mode));
            Assert.Equal(PROC_MODE.MDI, mode);
            Ok(nc.PROC_RSelectedPPName(1, ref name));
            Ok(nc.PROC_RPPLines(1, ref lines));
            Assert.Equal("PART_A", name);
            // Lines keep "%" and the program name, so the third block sits at index 3.
            Assert.Equal("G00 X10 Y20", lines[3]);

            // Selection: the HMI asks SELECT_PROCESS (R22605), the PLC flags it in SELECTED_PROCESS (R22581 + 4 n, bit 2)
            Ok(nc.PROC_WSelectProcess(2));
            Assert.Equal(TALDAREN_ERROR_CODES.INCORRECT_PARAMETERS, nc.PROC_WSelectProcess(7).errorCode);
            ushort selected = 0;
            using (var plc = new Plc(port))
            {
                Assert.Equal(2, plc.Read(R, 22605, 1)[0]);
                // With n counted from 0, process 2's block is R22581 + 4 = R22585. 0x07 has bit 2
                // set.
                plc.Write(R, 22585, 0x07, 0x02);
                // The override is read inverted from G12: ~0xF5 & 0xFF = 0x0A, the 10 asserted
                // below.
                plc.Write(G, 12, 0xF5);
            }
            Ok(nc.PROC_RSelectedProcess(ref selected));
            Assert.Equal(2, selected);
            var process = new ProcessDataModel();
            Ok(nc.PROC_RStatusAndData(2, ref process));
            Assert.True(process.IsSelected);
            Assert.Equal("RUN", process.Status);

            // Selected process data: work origin (G54), operator message (type 4), overrides (G12), actual feed
            Focas1.ShowOperatorMessage(Ip, port, 2001, 4, "CHANGE PALLET");
            var processData = new SelectedProcessData();
            Ok(nc.PROC_RSelectedProcessData(1, ref processData));
            Assert.Equal(54, processData.Origin);
            Assert.Equal("CHANGE PALLET", processData.ProcessMessage);
            Assert.Equal(10, processData.WorkOverride);
            Assert.Equal(150, processData.FeedOverride);
            // ... and those of process 2, from its own path
            Focas1.SetStatus(Ip, port, 2, 0, 0, false, 900);
            Ok(nc.PROC_RSelectedProcessData(2, ref processData));
            Assert.Equal(90, processData.FeedOverride);
        }

        #endregion

        #region 5. Axes

        [Fact]
        public void Axes_NamesPositionsAndSelection()
        {
            ushort port;
            var nc = Cnc(out port);
            Focas1.MoveAxis(Ip, port, 1, "X", 12.5, 2.5);
            Focas1.MoveAxis(Ip, port, 1, "B", -90.125, 0);
            var axes = new List<AxisModel>();
            using (var plc = new Plc(port))
                plc.Write(R, 23033, 1, 2, 4);
            Ok(nc.AXES_RAxesNames(1, ref axes));
            Assert.Equal(new[] { "X", "Y", "B" }, axes.Select(a => a.Name));
            Assert.Equal(AXIS_TYPE.ROTATING, axes[2].Type);
            Assert.All(axes, a => Assert.True(a.IsSelectable));

            var interpolated = new Dictionary<string, double>();
            var machine = new Dictionary<string, double>();
            var toGo = new Dictionary<string, double>();
            var programmed = new Dictionary<string, double>();
            Ok(nc.AXES_RInterpPosition(1, ref interpolated));
            Ok(nc.AXES_RMachinePosition(1, ref machine));
            Ok(nc.AXES_RDistanceToGo(1, ref toGo));
            Ok(nc.AXES_RProgrPosition(1, ref programmed));
            // Position dictionaries are keyed by axis number as text: "1" is X, "4" is B.
            Assert.Equal(12.5, interpolated["1"]);
            Assert.Equal(-90.125, machine["4"]);
            Assert.Equal(2.5, toGo["1"]);
            // The programmed position is position plus distance to go: 12.5 + 2.5 = 15.
            Assert.Equal(15, programmed["1"]);
            Assert.Equal(TALDAREN_ERROR_CODES.FUNCTION_NOT_ALLOWED, nc.AXES_RInterpPosition(3, ref interpolated).errorCode);
            Assert.Equal(TALDAREN_ERROR_CODES.FUNCTION_NOT_ALLOWED, nc.AXES_RFollowingError(1, ref interpolated).errorCode);

            // Selection: the HMI asks SELECT_AXIS (R22625), the PLC answers SELECTED_AXIS (R22624)
            byte axis = 0;
            Ok(nc.AXES_WSelectAxis(3));
            using (var plc = new Plc(port))
                plc.Write(R, 22624, plc.Read(R, 22625, 1));
            Ok(nc.AXES_RSelectedAxis(ref axis));
            Assert.Equal(3, axis);
        }

        #endregion

        #region 6. PLC memory

        [Fact]
        public void Memory_EachTypeReadsBackWhatWasWritten_WrongAreaBitOrAddressIsRefused()
        {
            ushort port;
            var nc = Cnc(out port);
            var r = Nc.MEMORY_TYPE.Fanuc_R;
            bool bit = true, bitRead = false;
            byte b = 0xA5, bRead = 0;
            short s = -1234, sRead = 0;
            uint dw = 0xDEADBEEF, dwRead = 0;
            Ok(nc.MEM_RWBoolean(true, 0, r, 100, 6, ref bit));
            Ok(nc.MEM_RWByte(true, 0, r, 101, 0, ref b));
            Ok(nc.MEM_RWShort(true, 0, Nc.MEMORY_TYPE.Fanuc_D, 0, 200, ref s));
            Ok(nc.MEM_RWDWord(true, 0, r, 300, ref dw));
            Ok(nc.MEM_RWBoolean(false, 0, r, 100, 6, ref bitRead));
            Ok(nc.MEM_RWByte(false, 0, r, 0, 101, 0, ref bRead));
            Ok(nc.MEM_RWShort(false, 0, Nc.MEMORY_TYPE.Fanuc_D, 200, ref sRead));
            Ok(nc.MEM_RWDWord(false, 0, r, 300, ref dwRead));
            Assert.True(bitRead);
            Assert.Equal(b, bRead);
            Assert.Equal(s, sRead);
            Assert.Equal(dw, dwRead);
            var bytes = new List<byte>();
            Ok(nc.MEM_RWByteList(false, 0, r, 300, 0, 4, ref bytes));
            // The double word is stored little-endian: 0xDEADBEEF lies at R300 to R303 as EF BE AD
            // DE.
            Assert.Equal(new byte[] { 0xEF, 0xBE, 0xAD, 0xDE }, bytes);

            // Bits run from 0 to 7.
            Assert.Equal(TALDAREN_ERROR_CODES.BIT_NOT_IN_RANGE, nc.MEM_RWBoolean(true, 0, r, 100, 8, ref bit).errorCode);
            Assert.Equal(TALDAREN_ERROR_CODES.INCORRECT_PARAMETERS, nc.MEM_RWByte(false, 0, Nc.MEMORY_TYPE.Osai_MW, 10, 0, ref b).errorCode);
            ushort word = 0;
            Assert.Equal(TALDAREN_ERROR_CODES.NC_PROD_ERROR, nc.MEM_RWWord(false, 0, r, 40000, ref word).errorCode);
            double value = 1.5;
            Assert.Equal(TALDAREN_ERROR_CODES.FUNCTION_NOT_ALLOWED, nc.MEM_RWDouble(true, 0, r, 100, ref value).errorCode);
        }

        [Fact]
        public void Memory_ListsOverManyChunksOf1024Elements_ReadBackWhole()
        {
            ushort port;
            var nc = Cnc(out port);
            // Every list is longer than 2048 elements, so each needs three chunks: bytes 1024 +
            // 1024 + 452, words 1024 + 1024 + 52, ints 1024 + 1024 + 952.
            var bytes = Enumerable.Range(0, 2500).Select(i => (byte)(i * 7)).ToList();
            var words = Enumerable.Range(0, 2100).Select(i => (ushort)(i * 31)).ToList();
            // The largest value is 2999 * 100003 = 299908997, well inside int, while the byte
            // values wrap modulo 256 through the cast.
            var ints = Enumerable.Range(0, 3000).Select(i => i * 100003).ToList();
            // The writes pass a count of 0. The reads below ask for the full lengths, so they
            // prove the whole list was written.
            Ok(nc.MEM_RWByteList(true, 0, Nc.MEMORY_TYPE.Fanuc_R, 1000, 0, 0, ref bytes));
            Ok(nc.MEM_RWWordList(true, 0, Nc.MEMORY_TYPE.Fanuc_D, 0, 0, ref words));
            // 3000 ints take 12000 bytes, D10000 to D21999, clear of the 4200 bytes of words at D0
            // to D4199.
            Ok(nc.MEM_RWIntegerList(true, 0, Nc.MEMORY_TYPE.Fanuc_D, 10000, 0, ref ints));

            List<byte> bytesRead = new List<byte>();
            List<ushort> wordsRead = new List<ushort>();
            List<int> intsRead = new List<int>();
            Ok(nc.MEM_RWByteList(false, 0, Nc.MEMORY_TYPE.Fanuc_R, 1000, 0, 2500, ref bytesRead));
            Ok(nc.MEM_RWWordList(false, 0, Nc.MEMORY_TYPE.Fanuc_D, 0, 2100, ref wordsRead));
            Ok(nc.MEM_RWIntegerList(false, 0, Nc.MEMORY_TYPE.Fanuc_D, 10000, 3000, ref intsRead));
            Assert.Equal(bytes, bytesRead);
            Assert.Equal(words, wordsRead);
            Assert.Equal(ints, intsRead);
        }

        #endregion

        #region 7. Parameters

        [Fact]
        public void Parameters_BitByteWordLongReal_BitAboveSevenOrMissingParameterIsRefused()
        {
            ushort port;
            var nc = Cnc(out port);
            Focas1.SetParameter(Ip, port, 3003, 0x24);
            Focas1.SetParameter(Ip, port, 1020, 88);
            Focas1.SetParameter(Ip, port, 1422, 12000);
            Focas1.SetParameter(Ip, port, 1320, 1200.125);

            bool bit2 = false, bit3 = true;
            byte b = 0;
            short w = 0;
            int l = 0;
            double real = 0;
            Ok(nc.NC_RParam(3003, 2, ref bit2));
            Ok(nc.NC_RParam(3003, 3, ref bit3));
            // The same parameter reads as 88 both as a byte and as a word.
            Ok(nc.NC_RParam(1020, ref b));
            Ok(nc.NC_RParam(1020, ref w));
            Ok(nc.NC_RParam(1422, ref l));
            Ok(nc.NC_RParam(1320, ref real));
            Assert.True(bit2);
            Assert.False(bit3);
            Assert.Equal(88, b);
            Assert.Equal(88, w);
            Assert.Equal(12000, l);
            Assert.Equal(1200.125, real);

            Assert.Equal(TALDAREN_ERROR_CODES.BIT_NOT_IN_RANGE, nc.NC_RParam(3003, 8, ref bit2).errorCode);
            // Parameter 9999 is not installed on this CNC.
            Assert.Equal(TALDAREN_ERROR_CODES.NC_PROD_ERROR, nc.NC_RParam(9999, ref l).errorCode);
        }

        #endregion

        #region 8. Part programs and files

        static FileStream LocalFile(string content)
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, content);
            // The temporary file is removed when the stream closes.
            return new FileStream(path, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 4096, FileOptions.DeleteOnClose);
        }

        [Fact]
        public void Programs_WriteListReadCopyDeleteActivateDeactivate_MissingProgramIsAnError()
        {
            ushort port;
            var nc = Cnc(out port);
            string longProgram = "%\n<LONG>\n" + string.Concat(Enumerable.Range(1, 40).Select(i => "N" + i + " G01 X" + i + " F1000\n")) + "M30\n%";
            using (var file = LocalFile(longProgram))
                Ok(nc.FILES_WProgramFromFile("//CNC_MEM/USER/PATH1/", file));
            using (var file = LocalFile("%\n<SHORT>\nM30\n%"))
                Ok(nc.FILES_WProgramFromFile("//CNC_MEM/USER/PATH1/", file));

            var files = new List<PreviewFileModel>();
            Ok(nc.FILES_RGetFileList("//CNC_MEM/USER/", ref files));
            // The list is passed again without clearing: the expected four names show the second
            // listing appends to the first, with the folders of the root coming first.
            Ok(nc.FILES_RGetFileList("//CNC_MEM/USER/PATH1/", ref files));
            Assert.Equal(new[] { "PATH1", "PATH2", "LONG", "SHORT" }, files.Select(f => f.Name));
            var info = new InfoFile();
            Ok(nc.FILES_RGetFileInfo("//CNC_MEM/USER/PATH1/LONG", ref info));
            // Joining the lines with "\n" must reproduce the source exactly, "%" lines included.
            Assert.Equal(longProgram, string.Join("\n", info.Content));
            string local = Path.GetTempFileName();
            using (var copy = new FileStream(local, FileMode.Create))
                Ok(nc.FILES_RProgramToFile("//CNC_MEM/USER/PATH1/SHORT", copy));
            Assert.Equal("%\n<SHORT>\nM30\n%", File.ReadAllText(local));
            File.Delete(local);

            Ok(nc.FILES_CopyProgram("//CNC_MEM/USER/PATH1/LONG", "//CNC_MEM/USER/PATH2/LONG", true));
            // With the third argument true, copying onto an existing program fails. With false it
            // replaces the program, which is why PATH2/LONG ends up with SHORT's content.
            Assert.True(nc.FILES_CopyProgram("//CNC_MEM/USER/PATH1/SHORT", "//CNC_MEM/USER/PATH2/LONG", true).IsError());
            Ok(nc.FILES_CopyProgram("//CNC_MEM/USER/PATH1/SHORT", "//CNC_MEM/USER/PATH2/LONG", false));
            Assert.Equal("Fanuc-Core-Error: data error", nc.FILES_CopyProgram("//CNC_MEM/USER/PATH1/NOPE_1", "//CNC_MEM/USER/PATH2/NOPE_2", false).localizationKey);
            Ok(nc.FILES_RGetFileInfo("//CNC_MEM/USER/PATH2/LONG", ref info));
            Assert.Equal("M30", info.Content[2]);
            Ok(nc.FILES_DeleteProgram("//CNC_MEM/USER/PATH2/", "LONG"));
            var missing = nc.FILES_DeleteProgram("//CNC_MEM/USER/PATH2/", "LONG");
            Assert.Equal("Fanuc-Core-Error: data error", missing.localizationKey);
            Assert.True(nc.FILES_RGetFileInfo("//CNC_MEM/USER/PATH2/LONG", ref info).IsError());

            // Activate a NC program, a .ppf (through TALDAREN/ACTIVE_LOADER_1), deactivate (TALDAREN/BLANK)
            var data = new ActiveProgramDataModel();
            string name = "";
            Ok(nc.FILES_WSetActiveProgram(1, "//CNC_MEM/USER/PATH1/SHORT", ref data));
            Ok(nc.PROC_RSelectedPPName(1, ref name));
            Assert.Equal("SHORT", name);
            Ok(nc.FILES_WDeactivateProgram(1));
            Ok(nc.FILES_WSetActiveProgram(1, "D:/Jobs/FRAME.ppf", ref data));
            Assert.Equal("//CNC_MEM/USER/PATH1/TALDAREN/ACTIVE_LOADER_1", data.Path);
            Assert.Equal("M198<FRAME.ppf>", data.IsoLines[2]);
            Ok(nc.FILES_WDeactivateProgram(1));
            Ok(nc.FILES_RActiveProgramData(1, ref data));
            Ok(nc.PROC_RSelectedPPName(1, ref name));
            Assert.Equal("BLANK", name);
            // A custom main program is also activated as ACTIVE_LOADER_1.
            Ok(nc.FILES_WUploadCustomMainProgramAndActivate(1, "%\n<MY_MAIN>\nM98 P100\n%", ref data));
            Ok(nc.PROC_RSelectedPPName(1, ref name));
            Assert.Equal("ACTIVE_LOADER_1", name);
        }

        #endregion

        #region 9. Tools and magazines

        [Fact]
        public void Tools_ConfigurationMagazinesOptionsAdaptiveStepAndUpdatedData()
        {
            ushort port;
            var nc = Cnc(out port);
            using (var plc = new Plc(port))
            {
                plc.Write(R, 24153, 2, 1);              // MAGAZINE_TYPES: magazine 1 chain, 2 box
                plc.Write(R, 24173, 24, 0, 8, 0);       // MAGAZINE_POSITIONS_NUMBER (words)
                plc.Write(R, 24213, 0x03);              // MAGAZINES_ENABLED_CMD: 1 and 2
                plc.Write(R, 24217, 0x02);              // MAGAZINES_TOOLING_CMD: magazine id 1 in tooling
            }
            var config = new ToolTableConfiguration();
            Ok(nc.TOOLS_RConfiguration(ref config));
            Assert.Equal(400, config.MaxOffsets);
            Assert.Equal(new[] { 24, 8 }, config.Magazines.Select(m => m.MaxPositions));
            var status = new Dictionary<int, bool>();
            Ok(nc.TOOLS_RMagazineStatus(ref status));
            Assert.True(status[2]);
            Assert.False(status[3]);
            var blocked = new List<int>();
            Ok(nc.TOOLS_RMagazineBlock(ref blocked));
            Assert.Equal(new[] { 1 }, blocked);
            Ok(nc.TOOLS_WFreeMagazines());
            Ok(nc.TOOLS_RMagazineBlock(ref blocked));
            Assert.Empty(blocked);

            byte step = 7;
            Ok(nc.TOOLS_WAdatpivePathStep(step));
            step = 0;
            Ok(nc.TOOLS_RAdatpivePathStep(ref step));
            Assert.Equal(7, step);
            Ok(nc.TOOLS_WOptions(new ToolManagerOptionsModel { FamilyOpt = true, LifeOpt = true }));
            ushort options = 0;
            Ok(nc.MEM_RWWord(false, 0, Nc.MEMORY_TYPE.Fanuc_R, 24017, ref options));
            Assert.Equal(0x41, options);
            Assert.Equal(TALDAREN_ERROR_CODES.FUNCTION_NOT_ALLOWED, nc.TOOLS_WAbortBallufTablet().errorCode);

            // Updated tools: status of head 2 (bit 1 of TOOL_STATUS_UPDATED_CMD), life of head 3 (bit 2 of TOOL_LIFE_UPDATED_CMD)
            var updatedStatus = new Dictionary<int, byte>();
            var updatedLives = new Dictionary<int, uint>();
            using (var plc = new Plc(port))
            {
                // Each head has a 12-byte block from R22690, with its tool word at offset 4: head
                // 2 at R22706, head 3 at R22718.
                plc.Write(R, 22690 + 12 + 4, 12, 0);                   // head 2: tool 12
                plc.Write(R, 22690 + 24 + 4, 13, 0);                   // head 3: tool 13
                plc.Write(R, 24053 + 1, 3);                            // status of head 2
                // One 4-byte little-endian life per head from R24073: head 3 at R24081. 0x2710 =
                // 10000.
                plc.Write(R, 24073 + 8, 0x10, 0x27, 0, 0);             // life of head 3: 10000
                plc.Write(R, 24037, 0x02);
                plc.Write(R, 24041, 0x04);
                // The 8 bytes from R24037 cover both the status strobes (R24037) and the life
                // strobes (R24041), each 4 bytes wide.
                plc.DropOnAck(R, 24037, 24045, 8);
                Ok(nc.TOOLS_RUpdatedToolsData(ref updatedStatus, ref updatedLives));
                Assert.Equal(new byte[] { 0, 0, 0, 0, 0, 0, 0, 0 }, plc.Read(R, 24037, 8));
            }
            // Updated data is keyed by tool number, not by head.
            Assert.Equal(3, updatedStatus[12]);
            Assert.Equal(10000u, updatedLives[13]);
        }

        #endregion

        #region 10. PLC HMI functions

        [Fact]
        public void Plc_SoftKeysCountersPowerOnAndAxisReset_StrobesReachThePlc()
        {
            ushort port;
            var nc = Cnc(out port);
            var keys = new List<SoftKeysModel>();
            var counters = new List<CounterModel>();
            var powerOn = new PreAndPostPowerOnModel();
            var axisReset = new AxisResetDataModel();
            var functions = new List<FunctionalityModel>();
            using (var plc = new Plc(port))
            {
                plc.Write(R, 22608, 0x05, 0, 0, 0, 0x04, 0, 0, 0);     // NC soft keys 1 and 3 on, 3 clickable
                // Counter values are 4-byte little-endian words: 0x10 = 16, 0x20 = 32.
                plc.Write(R, 22930, 0x10, 0, 0, 0, 0x20, 0, 0, 0);     // counters 0 and 1
                // Bit 1 of each byte gives ids 2 and 10, the ones reset below through counters[1]
                // and counters[9].
                plc.Write(R, 22998, 0x02, 0x02);                       // counters 2 and 10 resettable
                plc.Write(R, 22573, 0x01, 0, 0x01, 0);                 // power on active and clickable
                // The high bit goes with the percentage in the low 7 bits: 0x80 + 40 reads as 40.
                plc.Write(R, 22607, 0x80 + 40);                        // axis reset at 40%
                plc.Write(R, 20005, 0x81);                             // functions 1 and 8
                plc.Acknowledge(R, 22620, 22616, 4);                   // NC soft keys clicked / ack
                plc.Acknowledge(R, 23002, 23000, 2);                   // counters reset strobe / ack
                plc.Acknowledge(R, 22579, 22577, 2);                   // power on clicked / ack

                Ok(nc.PLC_RNcSoftKeys(ref keys));
                Ok(nc.PLC_WNcSoftKey(3));
                Ok(nc.PLC_WRefreshAllMessages());
                Ok(nc.PLC_RMachineCounters(ref counters));
                Ok(nc.PLC_WResetMachineCounters(counters[1].Id));
                Ok(nc.PLC_WResetMachineCounters(counters[9].Id));
                Ok(nc.PLC_RPowerOnData(ref powerOn));
                Ok(nc.PLC_WPowerOnData(1, true));
                Ok(nc.PLC_RAxesResetData(ref axisReset));
                Ok(nc.PLC_RFunctionAccess(ref functions));
                // The set merges ids of three areas. Power on gives 1, counter resets give 2 and
                // 10, and soft key 3 plus the refresh of all messages give 3 and 29.
                Assert.Equal(new[] { 1, 2, 3, 10, 29 }, plc.Strobes.OrderBy(id => id));   // power on 1, counters 2 and 10, soft keys 3 and 29
            }
            Assert.Equal(new[] { true, false, true }, keys.Take(3).Select(k => k.Value));
            Assert.True(keys[2].Active);
            Assert.Equal(new uint[] { 16, 32 }, counters.Take(2).Select(c => c.Value));
            Assert.True(powerOn.PrePowerOn.PowerOn.Active);
            Assert.True(powerOn.PrePowerOn.PowerOn.Clickable);
            Assert.Equal(40, axisReset.Percentage);
            Assert.Equal(new uint[] { 1, 8 }, functions.Where(f => f.IsActive).Select(f => f.Id));
            // Counter 1 is not flagged resettable, so its reset is refused.
            Assert.Equal(TALDAREN_ERROR_CODES.FUNCTION_NOT_ALLOWED, nc.PLC_WResetMachineCounters(1).errorCode);
            // Soft key ids run from 1 to 32, four strobe bytes.
            Assert.Equal(TALDAREN_ERROR_CODES.INCORRECT_PARAMETERS, nc.PLC_WNcSoftKey(33).errorCode);
        }

        [Fact]
        public void Plc_HeadsWorkedTimesAndOverride()
        {
            ushort port;
            var nc = Cnc(out port);
            var heads = new List<HeadDataModel>();
            uint headTime = 0, machineTime = 0;
            using (var plc = new Plc(port))
            {
                // Offsets 0, 1, 4 and 10 of head 2's 12-byte block hold process, override, id and
                // flags.
                plc.Write(R, 22690 + 12, 2, 95, 0, 0, 7, 0, 0, 0, 0, 0, 0x1B);   // head 2: process 2, override 95, id 7, flags
                // Head n's worked time is at D3060 + 4 (n - 1), little-endian: 0x000F4240 =
                // 1000000.
                plc.Write(D, 3060 + 4, 0x40, 0x42, 0x0F, 0);                     // head 2 worked 1000000 s
                // 0x000186A0 = 100000, little-endian.
                plc.Write(D, 7213, 0xA0, 0x86, 0x01, 0);                         // machine worked 100000 s
                plc.Acknowledge(R, 22924, 22921, 3);                              // heads increment / ack
                // Strobe and ack are the same byte here, so every bit set in D7212 is cleared on
                // the next poll, which is how the PLC accepts the reset.
                plc.DropOnAck(D, 7212, 7212, 1);                                  // reset of the machine worked time

                Ok(nc.PLC_RHeadsData(heads, 2));
                Ok(nc.PLC_RWorkedTimeHead(2, ref headTime));
                Ok(nc.PLC_RWorkedTimeMachine(ref machineTime));
                Ok(nc.PLC_WHeadOverride(2, HEAD_OVERRIDE_SIGN.PLUS));
                Ok(nc.PLC_WResetWorkedTimeHead(5));
                Ok(nc.PLC_WResetWorkedTimeMachine(50));
                Assert.Equal(new[] { 2 }, plc.Strobes);
                Assert.Equal(5, plc.Read(D, 7217, 1)[0]);
            }
            Assert.Equal(2, heads[1].Process);
            Assert.Equal(95, heads[1].Override);
            Assert.Equal(7, heads[1].Param2);
            Assert.True(heads[1].IsActive && heads[1].IsSelected && heads[1].Configured && !heads[1].OverrideEditable);
            Assert.Equal(ROTATION.COUNTERCLOCKWHISE, heads[1].Rotation);
            Assert.Equal(1000000u, heads[1].WorkedTime);
            Assert.Equal(1000000u, headTime);
            Assert.Equal(100000u, machineTime);
            Ok(nc.PLC_RWorkedTimeMachine(ref machineTime));
            Assert.Equal(50u, machineTime);
            Assert.Equal(TALDAREN_ERROR_CODES.INCORRECT_PARAMETERS, nc.PLC_WResetWorkedTimeHead(21).errorCode);
            // The PLC is disposed, so nothing clears D7212 any more and the request is refused as
            // PLC_NOT_RUNNING.
            Assert.Equal(TALDAREN_ERROR_CODES.PLC_NOT_RUNNING, nc.PLC_WResetWorkedTimeMachine(60).errorCode);
            using (var plc = new Plc(port))
                Assert.Equal(0, plc.Read(D, 7212, 1)[0] & 1);                     // the request is withdrawn
        }

        [Fact]
        public void Plc_OperatorDialogsM154M155M156M157()
        {
            ushort port;
            var nc = Cnc(out port);
            Focas1.SetStatus(Ip, port, 1, 0, 3, false, 0);
            Focas1.SetStatus(Ip, port, 2, 0, 3, false, 0);
            Ok(nc.NC_WMDICommand(1, "M155 (SHOWVAL,Check the part,OK,RETRY)\nM30"));
            Ok(nc.NC_WMDICommand(2, "M154 (12,ON,CLAMP)\nM30"));
            var m155 = new List<M155InputIsNeededModel>();
            var m154 = new List<M154DataModel>();
            var m156 = new List<M156InputIsNeededModel>();
            var m157 = new List<M157DataModel>();
            bool mtc = false;
            using (var plc = new Plc(port))
            {
                plc.Write(R, 23004, 0x01);                   // M155 needed on process 1
                plc.Write(R, 20000, 0x02);                   // M154 switched on
                plc.Write(R, 23032, 0x02);                   // M154 strobe of process 2
                plc.Write(R, 23053, 0x01);                   // M156 needed on process 1
                plc.Write(R, 23056, 42);                     // M156 id of process 1
                int one = 1;
                // Macro variable 954 holds the value reported with the M156 request.
                Focas1.cnc_wrmacror2(plc.Handle, 954, ref one, 7.25);
                plc.DropOnAck(R, 23032, 23031, 1);
                plc.Acknowledge(R, 23006, 23005, 1);        // M155 response strobe / ack
                plc.Acknowledge(R, 23055, 23054, 1);        // M156 response strobe / ack

                Ok(nc.PLC_WOperatorInputResponse(1, 12.5));
                Ok(nc.PLC_ROperatorInputIsNeeded(ref m155));
                Ok(nc.PLC_RM154Data(ref m154, ref mtc));
                Ok(nc.PLC_W154ManageAck(2));
                Ok(nc.PLC_RM156Data(ref m156));
                Assert.Equal(7.25, m156.Single().Value);
                Ok(nc.PLC_WM156Response(1, 3));
                // A fresh list, so the assertions below see only the second read.
                m156 = new List<M156InputIsNeededModel>();
                Ok(nc.PLC_RM156Data(ref m156));
                Assert.Equal(0, plc.Read(R, 23032, 1)[0]);
                Assert.Equal(0, plc.Read(R, 23031, 1)[0]);
            }
            Assert.Equal(M155_TYPE.SHOW_VAL, m155[0].Type);
            Assert.Equal("Check the part", m155[0].Message);
            Assert.Equal(new[] { "OK", "RETRY" }, m155[0].Buttons.Values);
            Assert.Equal(12.5, m155[0].Value);
            Assert.True(mtc);
            Assert.Equal(new[] { "12", "ON", "CLAMP" }, m154.Single().Parameters);
            Assert.Equal(2u, m154[0].Process);
            Assert.Equal(42, m156.Single().Id);
            Assert.Equal(3, m156[0].Value);

            // process 1 asks a plain value (no dialog on its line): process 2 is still reported
            using (var plc = new Plc(port))
                plc.Write(R, 23004, 0x03);
            Ok(nc.NC_WMDICommand(1, "G04 X1\nM30"));
            Ok(nc.NC_WMDICommand(2, "M155 (SHOWVAL,Load part,OK)\nM30"));
            m155 = new List<M155InputIsNeededModel>();
            Ok(nc.PLC_ROperatorInputIsNeeded(ref m155));
            Assert.Equal(new uint[] { 1, 2 }, m155.Select(x => x.Process));
            Ok(nc.PLC_RM157Data(ref m157));
            Assert.Empty(m157);
        }

        [Fact]
        public void Plc_ScadaWatchdogCandyAndActiveClient()
        {
            ushort port;
            var nc = Cnc(out port);
            object value = null;
            // Addresses are area, underscore and number, with an optional ".bit". "R500" without
            // the underscore is refused.
            Ok(nc.PLC_WScadaValue("R_500", SCADA_MEM_TYPE.INT, 123456));
            Ok(nc.PLC_WScadaValue("D_600", SCADA_MEM_TYPE.WORD, (short)-7));
            Ok(nc.PLC_WScadaValue("D_602.3", SCADA_MEM_TYPE.BOOL, true));
            Ok(nc.PLC_RScadaValue("R_500", SCADA_MEM_TYPE.INT, ref value));
            Assert.Equal(123456, value);
            Ok(nc.PLC_RScadaValue("D_600", SCADA_MEM_TYPE.WORD, ref value));
            Assert.Equal((short)-7, value);
            Ok(nc.PLC_RScadaValue("D_602.3", SCADA_MEM_TYPE.BOOL, ref value));
            Assert.Equal(true, value);
            Assert.Equal(TALDAREN_ERROR_CODES.INCORRECT_PARAMETERS, nc.PLC_RScadaValue("R500", SCADA_MEM_TYPE.INT, ref value).errorCode);

            // Watchdog: set by the HMI, reset by the PLC; still set means the PLC is not running
            Ok(nc.PLC_RWManageWatchdog());
            // No PLC loop resets the watchdog between the two calls, so the second call finds it
            // still set.
            Assert.Equal(TALDAREN_ERROR_CODES.PLC_NOT_RUNNING, nc.PLC_RWManageWatchdog().errorCode);

            long candy = 0;
            bool expired = false;
            Ok(nc.PLC_WCandy(0x123456789ABC));
            Ok(nc.PLC_RCandy(ref candy));
            Assert.Equal(0x123456789ABC, candy);
            Ok(nc.PLC_WExpiredCandy(true));
            Ok(nc.PLC_RExpiredCandy(ref expired));
            Assert.True(expired);

            int client = 0;
            using (var plc = new Plc(port))
                plc.Write(R, 20004, 0x04);
            Ok(nc.PLC_RActiveClient(ref client));
            Assert.Equal(3, client);
        }

        #endregion

        #region 11. MDI and screen

        [Fact]
        public void Mdi_CommandIsWhatThePathExecutes_ScreensOfFanucOnly()
        {
            ushort port;
            var nc = Cnc(out port);
            Focas1.SetStatus(Ip, port, 2, 0, 0, false, 0);
            Ok(nc.NC_WMDICommand(2, "G91 G01 X10. F500\nM30"));
            var lines = new List<string>();
            Ok(nc.PROC_RPPLines(2, ref lines));
            Assert.Equal(new[] { "G91 G01 X10. F500", "M30" }, lines);

            Ok(nc.NC_SetScreenVisible(Nc.SCREEN_PAGE.Fanuc_Prog));
            Ok(nc.NC_SetScreenVisible(Nc.SCREEN_PAGE.Fanuc_Custom2));
            Assert.Equal(TALDAREN_ERROR_CODES.INCORRECT_PARAMETERS, nc.NC_SetScreenVisible(Nc.SCREEN_PAGE.Siemens_Machine).errorCode);
        }

        #endregion

        #region Errors of the CNC

        [Fact]
        public void NcErrors_CarryTheFocasMeaning_LostConnectionDisconnects()
        {
            ushort port;
            var nc = Cnc(out port);
            ushort word = 0;
            // The localization key must match character for character, including the double space.
            Assert.Equal("Fanuc-Core-Error: data number / address range  error", nc.MEM_RWWord(false, 0, Nc.MEMORY_TYPE.Fanuc_R, 32767, ref word).localizationKey);
            var info = new InfoFile();
            Assert.Equal("Fanuc-Core-Error: data error", nc.FILES_RGetFileInfo("//CNC_MEM/USER/PATH1/NONE", ref info).localizationKey);

            Focas1.SwitchOff(Ip, port);
            // After the CNC is switched off, a call fails as NOT_CONNECTED and also drops the
            // connection.
            Assert.Equal(TALDAREN_ERROR_CODES.NOT_CONNECTED, nc.MEM_RWWord(false, 0, Nc.MEMORY_TYPE.Fanuc_R, 0, ref word).errorCode);
            Assert.False(nc.NC_IsConnected());
        }

        #endregion
    }
}
