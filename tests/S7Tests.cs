/*
 * Drives Nc_S7Net through the NcThermo interface against a PLC held in this process, and plays the
 * PLC program's part through separate S7.Net Plc connections to the same address. Each test either
 * writes raw big-endian bytes into data blocks and checks what the client reads, or calls a client
 * write and checks the raw bytes it left behind. Write, Read, Bit and SetBit open a new Plc for
 * each call. RunPlc, AnswerStrobe and Request run the PLC's half of a strobe/acknowledge handshake
 * on a pool thread, so a test starts that task before the client call and awaits it afterwards to
 * prove the handshake completed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using S7.Net;
using S7.Net.Types;
using WeltaVik;
using WeltaVik.Models;
using WeltaVik.S7Net;
using Xunit;
using static WeltaVik.Models.DataStructures;
using static WeltaVik.Models.ThermoModels;
using static WeltaVik.Models.ThermoModels.Thermo3k;

namespace Tests
{
    /// <summary>
    /// Nc_S7Net (NcThermo) on the S7.Net stand-in: the PLC on 127.0.0.1 is kept in this process, and the tests play the
    /// PLC program's part through another Plc on the same address.
    /// </summary>
    public class S7Tests
    {
        /// <summary>
        /// Both the client under test and every helper Plc connect to this address, which is how a
        /// test's raw writes reach the memory the client reads.
        /// </summary>
        private const string Ip = "127.0.0.1";
        /// <summary>
        /// Memory type passed to every MEM_RW call; another type, such as Osai_MW, is expected to
        /// be refused with INCORRECT_PARAMETERS_ERROR.
        /// </summary>
        private const Nc.MEMORY_TYPE DB = Nc.MEMORY_TYPE.Siemens_DB;

        /// <summary>
        /// Builds the client on port 102 and asserts NO_ERROR from NC_Connect, so a failed
        /// connection stops the test here instead of showing up later as a read error.
        /// </summary>
        private static NcThermo Connect()
        {
            NcThermo nc = new Nc_S7Net(Ip, 102, 1000);
            Ok(nc.NC_Connect());
            return nc;
        }

        private static Plc OpenPlc()
        {
            // S7.Net's constructor takes the CPU type, address, rack and slot, so this is an
            // S7-1500 at rack 0, slot 1.
            Plc plc = new Plc(CpuType.S71500, Ip, 0, 1);
            plc.Open();
            return plc;
        }

        /// <summary>
        /// Each call opens its own Plc and writes at byte start of data block db; multi-byte values
        /// are built with the S7.Net type converters, which produce the big-endian order S7 memory
        /// uses.
        /// </summary>
        private static void Write(int db, int start, params byte[] bytes) => OpenPlc().WriteBytes(DataType.DataBlock, db, start, bytes);

        private static byte[] Read(int db, int start, int count) => OpenPlc().ReadBytes(DataType.DataBlock, db, start, count);

        /// <summary>
        /// Bit 0 is the least significant, so a byte of 0x08 has bit 3 set and every other bit
        /// clear.
        /// </summary>
        private static bool Bit(int db, int index, int bit) => (Read(db, index, 1)[0] & (1 << bit)) != 0;

        /// <summary>
        /// Read-modify-write of one byte that keeps its other seven bits: setting bit 1 of 0x04
        /// writes 0x06, and clearing bit 2 of 0x06 writes 0x02.
        /// </summary>
        private static void SetBit(int db, int index, int bit, bool value)
        {
            byte b = Read(db, index, 1)[0];
            Write(db, index, (byte)(value ? b | (1 << bit) : b & ~(1 << bit)));
        }

        /// <summary>
        /// Errors are compared by localizationKey alone, so their other fields take no part in the
        /// check.
        /// </summary>
        private static void Expect(TaldarenError expected, TaldarenError error) => Assert.Equal(expected.localizationKey, error.localizationKey);

        private static void Ok(TaldarenError error) => Expect(NO_ERROR, error);

        /// <summary>
        /// The PLC program's cycle: runs every 10 ms, for 5 s at most, until it answers true.
        /// </summary>
        private static Task<bool> RunPlc(Func<bool> cycle)
        {
            // The cycle runs on a pool thread while the test thread is inside the client call, so
            // the two sides talk only through PLC memory.
            return Task.Run(() =>
            {
                // The first cycle runs at once and each false answer is followed by a 10 ms sleep;
                // after 500 tries the task answers false, so an awaiting Assert.True fails instead
                // of hanging.
                for (int i = 0; i < 500; i++, Thread.Sleep(10))
                    if (cycle()) return true;
                return false;
            });
        }

        /// <summary>
        /// The PLC's side of a command of the HMI: acks the strobe bit, drops the ack when the strobe falls.
        /// </summary>
        private static Task<bool> AnswerStrobe(int db, int strobeByte, int ackByte, int bit)
        {
            // seen holds the strobe level from the previous cycle; because it starts false, a
            // strobe that is already high at the first cycle counts as a rising edge.
            bool seen = false;
            return RunPlc(() =>
            {
                bool strobe = Bit(db, strobeByte, bit);
                // The ack follows every change of the strobe: it is set on a rising edge and
                // cleared on a falling one, and the other bits of the ack byte are kept.
                if (strobe != seen) SetBit(db, ackByte, bit, strobe);
                // The task finishes only after a full rise and fall, so a strobe that never rises,
                // or never drops, lets it time out with false.
                if (!strobe && seen) return true;
                seen = strobe;
                return false;
            });
        }

        /// <summary>
        /// A request of the PLC: raises the strobe bit, drops it when the HMI acks, done when the HMI drops its ack.
        /// </summary>
        private static Task<bool> Request(int db, int strobeByte, int ackByte, int bit)
        {
            // acked becomes true once the HMI's ack has been seen and then stays true, so a later
            // low ack can be told apart from an ack that never came.
            bool acked = false;
            // The strobe is raised before the task starts, so it is already high when the test
            // calls the client's ack method.
            SetBit(db, strobeByte, bit, true);
            return RunPlc(() =>
            {
                bool ack = Bit(db, ackByte, bit);
                // On the first high ack the strobe is dropped; the HMI is then expected to drop
                // its ack, and that ends the request.
                if (ack && !acked) SetBit(db, strobeByte, bit, false);
                if (!ack && acked) return true;
                acked |= ack;
                return false;
            });
        }

        private static byte[] S7String(string text, int maxLength)
        {
            // S7 STRING layout: byte 0 is the maximum length, byte 1 the current length, then the
            // ASCII characters. Only text.Length + 2 bytes are produced, so 'V4.12' with 20 gives
            // 7 bytes that start 20, 5.
            return new[] { (byte)maxLength, (byte)text.Length }.Concat(Encoding.ASCII.GetBytes(text)).ToArray();
        }

        [Fact]
        public void Connect_TwoClientsOnOnePlc_Disconnect_AndAnUnreachablePlcIsNotConnected()
        {
            // One client connects inline and the other through Connect, showing that two sessions
            // on one PLC both report connected.
            NcThermo nc = new Nc_S7Net(Ip, 102, 1000);
            Ok(nc.NC_Connect());
            NcThermo other = Connect();
            Assert.True(nc.NC_IsConnected() && other.NC_IsConnected());

            Ok(nc.NC_Disconnect());
            ushort word = 0;
            Assert.False(nc.NC_IsConnected());
            // After NC_Disconnect a memory read is answered with NOT_CONNECTED_ERROR.
            Expect(NOT_CONNECTED_ERROR, nc.MEM_RWWord(false, 0, DB, 604, 0, ref word));

            // ManageException: the library's "Missing response" means not connected
            Plc.SimulateNetworkFailure(Ip, true);
            // The failure switch is keyed by address, so finally turns it off even when an
            // assertion fails; otherwise later tests on this address could not connect.
            try
            {
                // While the network fails, NC_Connect answers NOT_CONNECTED_ERROR and the client
                // stays disconnected.
                Expect(NOT_CONNECTED_ERROR, nc.NC_Connect());
                Assert.False(nc.NC_IsConnected());
            }
            finally
            {
                Plc.SimulateNetworkFailure(Ip, false);
            }
        }

        [Fact]
        public void Identity_IsReadFromDataBlock604()
        {
            NcThermo nc = new Nc_S7Net(Ip, 102, 1000);
            string machine = "", version = "", serial = "", model = "", unit = "";
            // A client that has never connected refuses identity reads.
            Expect(NOT_CONNECTED_ERROR, nc.NC_RSerialNumber(ref serial));

            // The 48-byte block at offset 6720 holds 4 ASCII bytes of machine number at 0, a
            // STRING[20] from 4 using up to 22 bytes (to 25), and a STRING[16] from 26 using up to
            // 18 bytes (to 43); the remaining bytes stay zero.
            byte[] identity = new byte[48];
            Encoding.ASCII.GetBytes("T307").CopyTo(identity, 0);
            S7String("V4.12", 20).CopyTo(identity, 4);
            S7String("SN-20931", 16).CopyTo(identity, 26);
            Write(604, 6720, identity);
            nc = Connect();

            Ok(nc.NC_RMachineNumber(false, ref machine));
            Ok(nc.NC_RSoftwareVersion(ref version));
            Ok(nc.NC_RSerialNumber(ref serial));
            Ok(nc.NC_RModelName(ref model));
            Ok(nc.NC_RUnitOfMeasure(ref unit));
            // Model name and unit read as S71500 and mm even though neither is part of the written
            // block.
            Assert.Equal(new[] { "T307", "V4.12", "SN-20931", "S71500", "mm" }, new[] { machine, version, serial, model, unit });
            machine = "";
            Ok(nc.NC_RMachineNumber(true, ref machine));
            Assert.Equal("T307", machine);
        }

        [Fact]
        public async Task Messages_AreRead_Restored_AndRefreshed()
        {
            NcThermo nc = Connect();
            // Message n is bit (n-1) mod 8 of byte 14 + (n-1)/8: message 3 is bit 2 of byte 14
            // (0x04), and message 10 is bit 1 of byte 15 (0x02).
            Write(604, 14, 0x04, 0x02);     // messages 3 and 10 active
            // In the detail bytes, bits 0, 1 and 2 mark processes 1, 2 and 3, bit 6 restoration
            // and bit 7 warning, as the assertions on 0x81 and 0x46 show.
            Write(604, 149, 0x81);          // 3: process 1, warning
            Write(604, 159, 0x46);          // 10: processes 2 and 3, restoration active

            List<PlcAlarmModel> messages = new List<PlcAlarmModel>();
            // Messages come back in ascending id order, each listing the processes named in its
            // detail byte.
            Ok(nc.PLC_RActiveMessages(ref messages));
            Assert.Equal(new uint[] { 3, 10 }, messages.Select(m => m.Id));
            Assert.Equal(new[] { true, false }, messages.Select(m => m.IsWarning));
            Assert.Equal(new[] { false, true }, messages.Select(m => m.RestorationIsActive));
            Assert.Equal(new[] { "1", "2,3" }, messages.Select(m => string.Join(",", m.Process)));

            // Restoration strobes are byte-swapped in their word (fixEndian), refresh strobes are not
            Task<bool> plc = AnswerStrobe(604, 2318, 2190, 1);
            Ok(nc.PLC_WRestoreMessage(10));
            Assert.True(await plc);
            plc = AnswerStrobe(604, 2446, 2190, 2);
            Ok(nc.PLC_WRefreshMessage(3));
            Assert.True(await plc);
            // An id of 1025 is expected to be refused as outside the message range.
            Expect(INCORRECT_PARAMETERS_ERROR, nc.PLC_WRestoreMessage(1025));
        }

        [Fact]
        public void Translations_AreReadFromTheDictFilesOfTheWorkingFolder()
        {
            NcThermo nc = new Nc_S7Net(Ip, 102, 1000);
            Dictionary<int, string> messages = new Dictionary<int, string>();
            Dictionary<string, string> labels = new Dictionary<string, string>();
            // A unique temp folder keeps repeated runs from sharing Dict files.
            string folder = Path.Combine(Path.GetTempPath(), "S7Tests-" + Guid.NewGuid());
            string current = Environment.CurrentDirectory;
            Directory.CreateDirectory(Path.Combine(folder, "Dict"));
            // The Dict files are looked up relative to the working directory, so it is switched
            // here and restored in finally before the folder is deleted; Windows refuses to delete
            // a folder that is still current.
            Environment.CurrentDirectory = folder;
            try
            {
                // The entry with a space after its comma is expected to be trimmed, and the line
                // with no number is skipped without failing the load.
                File.WriteAllLines("Dict\\Messaggi_English.txt", new[] { "3,Vacuum pump overload", "10, Heater 2 open", "no text" });
                // Enums and labels both end up in the single labels dictionary.
                File.WriteAllLines("Dict\\Enums_English.txt", new[] { "MODE_AUTO,Automatic" });
                File.WriteAllLines("Dict\\Labels_English.txt", new[] { "LBL_TARGET,Target pieces" });
                Ok(nc.NC_GetTranslatedPlcMessages("en", ref messages));
                Ok(nc.NC_GetTranslatedThermoLabels("en", ref labels));
                // With no file for 'de' the call gives INTERNAL_ERROR; the checks below show that
                // the English messages already in the shared dictionary are still there.
                Assert.Equal(TALDAREN_ERROR_CODES.INTERNAL_ERROR, nc.NC_GetTranslatedPlcMessages("de", ref messages).errorCode);
            }
            finally
            {
                Environment.CurrentDirectory = current;
                Directory.Delete(folder, true);
            }
            Assert.Equal("Vacuum pump overload|Heater 2 open", string.Join("|", messages.OrderBy(m => m.Key).Select(m => m.Value)));
            Assert.Equal("Automatic", labels["MODE_AUTO"]);
            Assert.Equal("Target pieces", labels["LBL_TARGET"]);
        }

        [Fact]
        public void Watchdog_IsSet_AndAnswersPlcNotRunningUntilThePlcClearsIt()
        {
            NcThermo nc = Connect();
            // Byte 1 is cleared first so the watchdog bit starts low whatever an earlier test
            // left.
            Write(604, 1, 0x00);

            // The first call finds bit 0 of byte 1 low, raises it and answers NO_ERROR. A second
            // call that finds it still high answers PLC_NOT_RUNNING_ERROR, because the PLC program
            // is expected to lower it between calls, as SetBit does here.
            Ok(nc.PLC_RWManageWatchdog());
            Assert.True(Bit(604, 1, 0));
            Expect(PLC_NOT_RUNNING_ERROR, nc.PLC_RWManageWatchdog());
            SetBit(604, 1, 0, false);
            Ok(nc.PLC_RWManageWatchdog());

            // DInt 9 is 0x00000009, which sets bits 0 and 3 of the double word at offset 6; bit k
            // maps to function k+1, giving functions 1 and 4. Four more zero bytes follow.
            Write(604, 6, DInt.ToByteArray(9).Concat(new byte[4]).ToArray());     // functions 1 and 4 allowed
            List<FunctionalityModel> functions = null;
            Ok(nc.PLC_RFunctionAccess(ref functions));
            Assert.Equal(new uint[] { 1, 4 }, functions.Where(f => f.IsActive).Select(f => f.Id));
        }

        [Fact]
        public async Task Counters_AreRead_AndResetWhereThePlcAllowsIt()
        {
            NcThermo nc = Connect();
            // Sixteen 4-byte double words, offsets 2944 to 3007, are zeroed so that only the
            // values written next are nonzero.
            Write(604, 2944, new byte[64]);
            // i takes 0, 5, 10 and 15, writing 7, 5007, 10007 and 15007 at offsets 2944, 2964,
            // 2984 and 3004.
            for (uint i = 0; i < 16; i += 5)
                Write(604, 2944 + 4 * (int)i, DWord.ToByteArray(1000 * i + 7));
            // Counter n may be reset when bit (n-1) mod 8 of byte 3008 + (n-1)/8 is set: 0x02 is
            // bit 1 of 3008, counter 2, and 0x04 is bit 2 of 3009, counter 11.
            Write(604, 3008, 0x02, 0x04);   // only counters 2 and 11 can be reset

            List<CounterModel> counters = new List<CounterModel>();
            Ok(nc.PLC_RMachineCounters(ref counters));
            Assert.Equal(16, counters.Count);
            Assert.Equal(new uint[] { 7, 5007, 10007, 15007 }, new[] { 0, 5, 10, 15 }.Select(i => counters[i].Value));

            // The reset strobe of counter n uses the same bit in byte 3012 or 3013, and the PLC
            // acks it in byte 3010 or 3011; counters[1] is id 2 because ids start at 1.
            Task<bool> plc = AnswerStrobe(604, 3012, 3010, 1);
            Ok(nc.PLC_WResetMachineCounters(counters[1].Id));
            Assert.True(await plc);
            plc = AnswerStrobe(604, 3013, 3011, 2);
            Ok(nc.PLC_WResetMachineCounters(counters[10].Id));
            Assert.True(await plc);
            // Counter 3 has no allow bit, so FUNCTION_NOT_ALLOWED_ERROR comes back and no PLC task
            // is needed.
            Expect(FUNCTION_NOT_ALLOWED_ERROR, nc.PLC_WResetMachineCounters(3));
        }

        [Fact]
        public async Task WorkedTime_IsRead_AndResetThroughThePlc()
        {
            NcThermo nc = Connect();
            // 0x0001E240 is 123456 big-endian at offsets 94 to 97; bytes 98 and 99 are zero, so
            // the reset request, bit 0 of byte 99, starts low.
            Write(255, 94, 0x00, 0x01, 0xE2, 0x40, 0x00, 0x00);    // 123456 s, reset bit clear
            uint time = 0;
            Ok(nc.PLC_RWorkedTimeMachine(ref time));
            Assert.Equal(123456u, time);

            // The PLC task keeps clearing requests until the test cancels it, and then answers
            // true so the await succeeds.
            CancellationTokenSource stop = new CancellationTokenSource();
            Task<bool> plc = RunPlc(() =>
            {
                if (Bit(255, 99, 0)) SetBit(255, 99, 0, false);     // the PLC takes each reset request
                return stop.IsCancellationRequested;
            });
            // The call is expected to write 60 as the new time and to succeed only once the PLC
            // has taken the request.
            Ok(nc.PLC_WResetWorkedTimeMachine(60));
            stop.Cancel();
            Assert.True(await plc);
            Ok(nc.PLC_RWorkedTimeMachine(ref time));
            Assert.Equal(60u, time);
            // With no task clearing the request, the call answers PLC_NOT_RUNNING_ERROR, and the
            // next assertion shows it has lowered the bit itself.
            Expect(PLC_NOT_RUNNING_ERROR, nc.PLC_WResetWorkedTimeMachine(0));
            Assert.False(Bit(255, 99, 0));                      // the request is withdrawn
            // This client refuses per-head worked time with FUNCTION_NOT_ALLOWED_ERROR.
            Expect(FUNCTION_NOT_ALLOWED_ERROR, nc.PLC_RWorkedTimeHead(1, ref time));
        }

        [Fact]
        public void ScadaValues_AreWrittenAndRead_ByDataBlockByteAndBit()
        {
            NcThermo nc = Connect();
            // Addresses read as data block, byte and, for BOOL, bit: '610.12.3' is bit 3 of byte
            // 12 of DB610.
            Ok(nc.PLC_WScadaValue("610.0", SCADA_MEM_TYPE.INT, 70000));
            Ok(nc.PLC_WScadaValue("610.4", SCADA_MEM_TYPE.WORD, -12));
            Ok(nc.PLC_WScadaValue("610.6", SCADA_MEM_TYPE.REAL, 21.5));
            Ok(nc.PLC_WScadaValue("610.10", SCADA_MEM_TYPE.BYTE, 200));
            Ok(nc.PLC_WScadaValue("610.12.3", SCADA_MEM_TYPE.BOOL, true));
            // INT 70000 takes four bytes, 00 01 11 70; WORD -12 takes two, FF F4; REAL 21.5 is
            // IEEE 754 41 AC 00 00; BYTE 200 is the single byte at 10; byte 11 is never written
            // and stays 0; and bit 3 of byte 12 gives 0x08.
            Assert.Equal(new byte[] { 0x00, 0x01, 0x11, 0x70, 0xFF, 0xF4, 0x41, 0xAC, 0x00, 0x00, 0x00, 200, 0x08 }, Read(610, 0, 13));

            object[] values = new object[5];
            Ok(nc.PLC_RScadaValue("610.0", SCADA_MEM_TYPE.INT, ref values[0]));
            Ok(nc.PLC_RScadaValue("610.4", SCADA_MEM_TYPE.WORD, ref values[1]));
            Ok(nc.PLC_RScadaValue("610.6", SCADA_MEM_TYPE.REAL, ref values[2]));
            Ok(nc.PLC_RScadaValue("610.10", SCADA_MEM_TYPE.BYTE, ref values[3]));
            Ok(nc.PLC_RScadaValue("610.12.3", SCADA_MEM_TYPE.BOOL, ref values[4]));
            // Reads return int for INT, short for WORD, double for REAL, byte for BYTE and bool
            // for BOOL, so WORD -12 comes back as a signed value.
            Assert.Equal(new object[] { 70000, (short)-12, 21.5, (byte)200, true }, values);

            // A missing data block gives S7_PLC_READ_ERROR, while an address with no byte part
            // gives INCORRECT_PARAMETERS_ERROR.
            Expect(S7_PLC_READ_ERROR, nc.PLC_RScadaValue("9999.0", SCADA_MEM_TYPE.INT, ref values[0]));
            Expect(INCORRECT_PARAMETERS_ERROR, nc.PLC_RScadaValue("610", SCADA_MEM_TYPE.INT, ref values[0]));
            // ManageException: any other failure is an internal error
            Assert.Equal(TALDAREN_ERROR_CODES.INTERNAL_ERROR, nc.PLC_RScadaValue("DB610.0", SCADA_MEM_TYPE.INT, ref values[0]).errorCode);
        }

        [Fact]
        public void Memory_IsBigEndian_AndFixEndianSwapsTheBytesOfAWord()
        {
            NcThermo nc = Connect();
            ushort word = 0x1234;
            byte b = 0;
            bool bit = true;
            // The word is stored big-endian: 0x1234 becomes 12 34 at bytes 0 and 1.
            Ok(nc.MEM_RWWord(true, 0, DB, 620, 0, ref word));
            // With the swap flag set, bit 3 of byte 2 lands in the other byte of that word, so
            // bytes 2 and 3 read 00 08.
            Ok(nc.MEM_RWBoolean(true, true, 0, DB, 620, 2, 3, ref bit));
            Assert.Equal(new byte[] { 0x12, 0x34, 0x00, 0x08 }, Read(620, 0, 4));
            // Without the swap flag byte 0 reads 0x12; with it, the same index reads the other
            // byte of the word, 0x34.
            Ok(nc.MEM_RWByte(false, false, 0, DB, 620, 0, 0, ref b));
            Assert.Equal(0x12, b);
            Ok(nc.MEM_RWByte(false, true, 0, DB, 620, 0, 0, ref b));
            Assert.Equal(0x34, b);

            List<uint> dwords = new List<uint> { 1, 0xDEADBEEF };
            List<int> ints = new List<int> { -2, 40000 };
            List<double> reals = new List<double> { 0.5, -1250.25 };
            // The writes place two dwords at 4 to 11, two ints at 12 to 19 and two reals from 20,
            // so the areas do not overlap.
            Ok(nc.MEM_RWDWordList(true, 0, DB, 620, 4, 0, ref dwords));
            Ok(nc.MEM_RWIntegerList(true, 0, DB, 620, 12, 0, ref ints));
            Ok(nc.MEM_RWDoubleList(true, 0, DB, 620, 20, 0, ref reals));
            // The count argument is 8 for the dword and real reads but 2 for the integer read, and
            // each read is expected to return the two values written.
            Ok(nc.MEM_RWDWordList(false, 0, DB, 620, 4, 8, ref dwords));
            Ok(nc.MEM_RWIntegerList(false, 0, DB, 620, 12, 2, ref ints));
            Ok(nc.MEM_RWDoubleList(false, 0, DB, 620, 20, 8, ref reals));
            Assert.Equal(new uint[] { 1, 0xDEADBEEF }, dwords);
            Assert.Equal(new[] { -2, 40000 }, ints);
            // 0.5 and -1250.25 are exact binary fractions, so the round trip can be compared for
            // equality.
            Assert.Equal(new[] { 0.5, -1250.25 }, reals);

            Expect(INCORRECT_PARAMETERS_ERROR, nc.MEM_RWWord(false, 0, Nc.MEMORY_TYPE.Osai_MW, 620, 0, ref word));
            // The same missing block answers PLC_MEM_CONF_ERROR on a byte read but
            // S7_PLC_READ_ERROR on a dword list read.
            Expect(PLC_MEM_CONF_ERROR, nc.MEM_RWByte(false, true, 0, DB, 9999, 0, 0, ref b));
            Expect(S7_PLC_READ_ERROR, nc.MEM_RWDWordList(false, 0, DB, 9999, 0, 8, ref dwords));
        }

        [Fact]
        public async Task RecipeParameters_AreRead_Written_AndEdited()
        {
            NcThermo nc = Connect();
            for (short id = 1; id <= 5; id++)
            {
                // 20-byte records at 20 * id: Int id (2 bytes), then DInt HMI setpoint id*10, DInt
                // PLC setpoint id*11, DInt max 1000 and DInt min -1000 (4 bytes each), then Word
                // unit 3 (2 bytes). Parameter 2 starts at byte 40.
                Write(600, 20 * id, Int.ToByteArray(id).Concat(DInt.ToByteArray(id * 10)).Concat(DInt.ToByteArray(id * 11))
                    .Concat(DInt.ToByteArray(1000)).Concat(DInt.ToByteArray(-1000)).Concat(Word.ToByteArray(3)).ToArray());
                // 8-byte records at 8 * id in DB601: Int id, status byte 0x03 and a pad byte, then
                // DInt actual value id*12, which is 24 for id 2.
                Write(601, 8 * id, Int.ToByteArray(id).Concat(new byte[] { 0x03, 0 }).Concat(DInt.ToByteArray(id * 12)).ToArray());
            }

            Dictionary<int, RecipeParam> parameters = new Dictionary<int, RecipeParam>();
            Ok(nc.PLC_RRecipeParamList(false, ref parameters));
            RecipeParam p2 = parameters[2];
            Assert.Equal(new double[] { 20, 22, 1000, -1000, 3, 24 }, new[] { p2.SetpointHMI, p2.SetpointPLC, p2.ValMax, p2.ValMin, p2.UnitMeasure, p2.ValueAct });
            // Status 0x03 is expected to give a visible, enabled parameter with no error.
            Assert.True(p2.Visible && p2.Enabled && !p2.HasError);

            // Fewer than 5: each setpoint on its own; parameter 9 is not configured and is left alone
            Ok(nc.PLC_WRecipeParameters(new Dictionary<int, int> { { 1, 150 }, { 3, 350 }, { 9, 950 } }));
            Ok(nc.PLC_RRecipeParamList(false, ref parameters));
            Assert.Equal(new double[] { 150, 20, 350, 40, 50 }, Enumerable.Range(1, 5).Select(i => parameters[i].SetpointHMI));
            // Bytes 180 to 199 are where a record for id 9 would be (20 * 9), and they stay zero.
            Assert.Equal(new byte[20], Read(600, 180, 20));
            // 5 or more: the whole block
            Ok(nc.PLC_WRecipeParameters(Enumerable.Range(1, 5).ToDictionary(i => i, i => i * 100)));
            Ok(nc.PLC_RRecipeParamList(false, ref parameters));
            Assert.Equal(new double[] { 100, 200, 300, 400, 500 }, Enumerable.Range(1, 5).Select(i => parameters[i].SetpointHMI));

            // Recipe edit strobes bit 1 of byte 3, and the PLC acks it in byte 1.
            Task<bool> plc = AnswerStrobe(604, 3, 1, 1);
            Ok(nc.PLC_WRecipeEdit(true));
            Assert.True(await plc);
        }

        [Fact]
        public void ModuleBlocks_AreRead_WithTheirRunTimeData()
        {
            NcThermo nc = Connect();
            for (short id = 1; id <= 2; id++)
            {
                // 18-byte records at 18 * id in DB602: Int id, DInt estimated duration id*1000,
                // DInt estimated delay id*100, two zero bytes, Int id-1, then four zero bytes.
                Write(602, 18 * id, Int.ToByteArray(id).Concat(DInt.ToByteArray(id * 1000)).Concat(DInt.ToByteArray(id * 100))
                    .Concat(new byte[2]).Concat(Int.ToByteArray((short)(id - 1))).Concat(new byte[4]).ToArray());
                // 12-byte records at 12 * id in DB603: Int id, DInt actual duration id*900, DInt
                // actual delay id*90, a status byte (0x09 for module 1, 0x03 for module 2), then a
                // pad byte.
                Write(603, 12 * id, Int.ToByteArray(id).Concat(DInt.ToByteArray(id * 900)).Concat(DInt.ToByteArray(id * 90))
                    .Concat(new byte[] { (byte)(id == 1 ? 0x09 : 0x03), 0 }).ToArray());
            }

            Dictionary<int, ModuleBlock> modules = new Dictionary<int, ModuleBlock>();
            Ok(nc.PLC_RModulesBlockList(false, ref modules));
            Assert.Equal(new[] { 1, 2 }, modules.Keys.OrderBy(k => k));    // the other slots hold no id
            ModuleBlock m1 = modules[1], m2 = modules[2];
            Assert.Equal(new[] { 1000, 100, 900, 90, 2000, 200, 1800, 180 },
                new[] { m1.EstimatedDuration, m1.EstimatedDelay, m1.ActualDuration, m1.ActualDelay, m2.EstimatedDuration, m2.EstimatedDelay, m2.ActualDuration, m2.ActualDelay });
            // PrecedingId holds three values; module 2 gets 1 from its id-1 Int and zeros from the
            // bytes after it.
            Assert.Equal(new short[] { 1, 0, 0 }, m2.PrecedingId);
            // 0x09 and 0x03 share only bit 0, which matches Visible being the one flag true for
            // both modules.
            Assert.True(m1.Visible && m1.Terminated && !m1.Running && m2.Visible && m2.Running && !m2.Terminated);

            // Only the run-time data: the estimates stay as last read
            Write(602, 20, DInt.ToByteArray(5));
            Write(603, 14, DInt.ToByteArray(950));
            Ok(nc.PLC_RModulesBlockList(true, ref modules));
            Assert.Equal(new[] { 1000, 950 }, new[] { modules[1].EstimatedDuration, modules[1].ActualDuration });
        }

        [Fact]
        public void WarmerChannels_AreRead_AndTheirSettingsWritten()
        {
            NcThermo nc = Connect();
            ushort vuMin = 0;
            Expect(S7_PLC_READ_ERROR, nc.PLC_RWarmerConfVUMin(ref vuMin));   // no DB513 yet
            // 0x0190 big-endian is 400.
            Write(513, 0, 0x01, 0x90);
            Ok(nc.PLC_RWarmerConfVUMin(ref vuMin));
            Assert.Equal(400, vuMin);

            // Each channel array holds one byte per channel from a base offset, with channel 1 at
            // the base and channel 2 one byte on; the currents are 4-byte reals, so channel 2's
            // starts at 11780.
            Write(514, 9728, 1, 2);                                             // status
            Write(514, 10752, 35, 70);                                          // %
            // S7.Net.Types.Double writes 4-byte reals, and 4.5 and 9.25 are exact at that width.
            Write(514, 11776, S7.Net.Types.Double.ToByteArray(4.5).Concat(S7.Net.Types.Double.ToByteArray(9.25)).ToArray());
            Write(514, 128, 30, 60);                                            // setpoint PLC
            Write(614, 0, 33, 66);                                              // setpoint HMI
            Dictionary<int, WarmerChannel> channels = new Dictionary<int, WarmerChannel>();
            Ok(nc.PLC_RWarmerChannelList(ref channels));
            WarmerChannel c1 = channels[1], c2 = channels[2];
            Assert.Equal(new double[] { 1, 35, 4.5, 30, 33, 2, 70, 9.25, 60, 66 },
                new[] { c1.ChStatus, c1.PercAct, c1.CurrAct, c1.SetpointPLC, c1.SetpointHMI, c2.ChStatus, c2.PercAct, c2.CurrAct, c2.SetpointPLC, c2.SetpointHMI });

            Ok(nc.PLC_WWarmerChSetpHmi(new Dictionary<int, int> { { 1, 40 }, { 2, 55 } }));
            Ok(nc.PLC_WWarmerChSetpTCam(new Dictionary<int, int> { { 1, 41 } }));
            Ok(nc.PLC_WWarmerConfRefl(new Dictionary<int, int> { { 1, 0 }, { 2, 7 } }));
            Ok(nc.PLC_WWarmerConfMinCurr(new Dictionary<int, double> { { 1, 2.5 }, { 2, 3.25 } }));
            // Board keys start at 0, unlike channel keys: key 0 writes byte 64 and key 3 writes
            // byte 67.
            Ok(nc.PLC_WWarmerConfBoardEnabl(new Dictionary<int, int> { { 0, 1 }, { 3, 1 } }));
            Assert.Equal(new byte[] { 40, 55 }, Read(614, 0, 2));
            Assert.Equal(new byte[] { 1, 0 }, Read(514, 2176, 2));
            // The minimum currents read back as 4-byte reals at 3200 and 3204, for channels 1 and
            // 2.
            Assert.Equal(new[] { 2.5, 3.25 }, new[] { 3200, 3204 }.Select(i => S7.Net.Types.Double.FromByteArray(Read(514, i, 4))));
            Assert.Equal(new byte[] { 1, 0, 0, 1 }, Read(514, 64, 4));
        }

        [Fact]
        public void GaugeData_IsRead()
        {
            NcThermo nc = Connect();
            // Four DInts fill offsets 6 to 21 in the order TimeAdv, Power, Vacuum, Air; -7 checks
            // that the sign survives.
            Write(605, 6, new[] { 1500, 42, -7, 6 }.SelectMany(v => DInt.ToByteArray(v)).ToArray());
            LiveProdDataModel gauge = new LiveProdDataModel();
            Ok(nc.PLC_RGaugeData(ref gauge));
            Assert.Equal(new double[] { 1500, 42, -7, 6 }, new[] { gauge.TimeAdv, gauge.Power, gauge.Vacuum, gauge.Air });
        }

        [Fact]
        public async Task ProductionInfoAndCycle_AreRead_AndTheTargetWrittenAndReset()
        {
            NcThermo nc = Connect();
            ProdInfoModel info = new ProdInfoModel { NumTarget = 120, NumDone = 37, TimeWarm = 45, TimeCycleNet = 80, MoldTemp = 61.5, MouldEnergyIN = 0.75 };
            // The block is written through the model's own convertToByte, so the assertion checks
            // that the read is its inverse; Assert.Equal relies on ProdInfoModel comparing by
            // value.
            Write(606, 0, info.convertToByte());
            // 10 bytes: Word status 2, Word message id 17, byte mode 1, byte submode 3, then DWord
            // TimeAdv 1500 at offset 6, the same double word the gauge data reads as TimeAdv.
            Write(605, 0, Word.ToByteArray(2).Concat(Word.ToByteArray(17)).Concat(new byte[] { 1, 3 }).Concat(DWord.ToByteArray(1500)).ToArray());

            ProdInfoModel read = new ProdInfoModel();
            Ok(nc.PLC_RProdInfo(ref read));
            Assert.Equal(info, read);
            ProdCycleModel cycle = new ProdCycleModel();
            Ok(nc.PLC_RProdCycle(ref cycle));
            Assert.Equal(new ProdCycleModel { Status = 2, MessageId = 17, Mode = 1, Submode = 3, TimeAdv = 1500 }, cycle);

            // With false the call succeeds without any PLC task, so it runs no handshake; the 250
            // is overwritten by the next call.
            Ok(nc.PLC_WProdInfo(250, false));
            // With true the reset strobe is bit 1 of byte 2, which the PLC acks in byte 0.
            Task<bool> plc = AnswerStrobe(604, 2, 0, 1);
            Ok(nc.PLC_WProdInfo(300, true));
            Assert.True(await plc);
            Ok(nc.PLC_RProdInfo(ref read));
            info.NumTarget = 300;
            Assert.Equal(info, read);
        }

        [Fact]
        public async Task ModeSelect_StatusCommand_AndTheAcksOfThePlcRequests()
        {
            NcThermo nc = Connect();
            // Bytes 0 to 3 are cleared so every command and ack bit starts low.
            Write(604, 0, 0, 0, 0, 0);
            // AUTO strobes bit 5 and MAN_LOAD bit 4 of byte 3, and the PLC acks in byte 1.
            Task<bool> plc = AnswerStrobe(604, 3, 1, 5);
            Ok(nc.PLC_WModeSel((int)Thermo3k_Mode.AUTO));
            Assert.True(await plc);
            plc = AnswerStrobe(604, 3, 1, 4);
            Ok(nc.PLC_WModeSel((int)Thermo3k_Mode.MAN_LOAD));
            Assert.True(await plc);
            // Mode 9 is answered with NO_ERROR but writes nothing: bytes 0 to 3 are still zero
            // once the handshake tasks have dropped their acks.
            Ok(nc.PLC_WModeSel(9));
            Assert.Equal(new byte[4], Read(604, 0, 4));

            Write(604, 0, 0x01, 0x80);
            List<ushort> statusCmd = new List<ushort>();
            Ok(nc.PLC_RStatusCommand(ref statusCmd));
            // Bytes 01 80 read as the big-endian word 0x0180, and the second word comes from the
            // zero bytes 2 and 3.
            Assert.Equal(new ushort[] { 0x0180, 0 }, statusCmd);
            Write(604, 0, 0, 0);

            // Here the PLC requests and the HMI acks, the opposite direction to commands: the
            // strobe is bit 7 of byte 1 and the ack is the same bit of byte 3.
            plc = Request(604, 1, 3, 7);
            Ok(nc.PLC_WAckConfRiskRequest());
            Assert.True(await plc);
            // PLC_WAckPzProdEnd answers the request on bit 3 of byte 0, with its ack in byte 2.
            plc = Request(604, 0, 2, 3);
            Ok(nc.PLC_WAckPzProdEnd());
            Assert.True(await plc);
            Ok(nc.PLC_WAckProdUpdate());                // nothing requested: nothing to ack
            Assert.Equal(new byte[4], Read(604, 0, 4));

            plc = AnswerStrobe(604, 3066, 3065, 1);     // M156 response of process 2
            Ok(nc.PLC_WM156Response(2, 1));
            Assert.True(await plc);
        }
    }
}
