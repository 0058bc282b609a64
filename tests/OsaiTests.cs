using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using OpenControlServer;
using WeltaVik;
using WeltaVik.Models;
using WeltaVik.Osai;
using Xunit;
using static WeltaVik.Models.DataStructures;

namespace Tests
{
    /// <summary>
    /// Tests must run one at a time because they change the process-wide current directory and
    /// write files under the same fixed names.
    /// </summary>
    [CollectionDefinition("Osai", DisableParallelization = true)]
    public class OsaiCollection { }

    /// <summary>
    /// Nc_Osai against the OPENcontrol stand-in (stubs/OpenControlServer), hosted here on a free port of 127.0.0.1.
    /// Each test runs in a new temp working folder (the Windows paths of the code are relative files there).
    /// </summary>
    [Collection("Osai")]
    public class OsaiTests : IDisposable
    {
        // Memory codes and addresses of WeltaVik's Osai memory map (WeltaVik/Osai/MEMORY_ADDRESS.cs)
        const Nc.MEMORY_TYPE MW = Nc.MEMORY_TYPE.Osai_MW, GW = Nc.MEMORY_TYPE.Osai_GW;
        /// <summary>
        /// These are word indices inside the MW and GW areas, as passed to the MEM_ calls below.
        /// </summary>
        const int ALARMS_STATUS = 2010, ALARMS_DATA = 2075, PROCESS_STATUS = 3310, SELECT_PROCESS = 3322, SELECT_AXIS = 3341;
        const int NC_SOFTKEYS_VALUE = 3330, NC_SOFTKEYS_CLICKABLE = 3334, NC_SOFT_KEYS_ACK = 3336, NC_SOFT_KEYS_CLICKED = 3338;
        const int COUNTERS_DATA = 3570, M155_INPUT_NEEDED = 3600, AXES_BUTTON_VISIBLE = 3610, MAGAZINES_ENABLED_CMD = 5160;
        const int MACHINE_WORKED_TIME = 1042, MATR_MACCH_OSAI = 1060, NEW_MATR_MACC = 1061;

        /// <summary>
        /// The folder is captured before the constructor changes it, so Dispose can restore it.
        /// </summary>
        readonly string previousFolder = Environment.CurrentDirectory;
        readonly string folder = Path.Combine(Path.GetTempPath(), "OsaiTests_" + Guid.NewGuid().ToString("N"));
        readonly int port = FreePort();
        readonly OpenControlCnc cnc;
        readonly OpenControlServer.OpenControlServer server;
        readonly Nc nc;

        public OsaiTests()
        {
            Directory.CreateDirectory(folder);
            // Relative file names used by the code under test resolve inside the per-test folder,
            // so no test sees another's files.
            Environment.CurrentDirectory = folder;
            // The CNC has two processes, which is where the expected process count of 2 comes
            // from.
            cnc = new OpenControlCnc(Path.Combine(folder, "drives"), 2, "OC-1234", "1.2.3");
            Directory.CreateDirectory(cnc.LocalPath(@"ACTIVE"));
            Directory.CreateDirectory(cnc.LocalPath(@"Programs"));
            // X and Y belong to process 1 and Z to process 2, so process 1 lists exactly X and Y.
            cnc.AddAxis(1, 'X', 10.5);
            cnc.AddAxis(1, 'Y', -2.25);
            cnc.AddAxis(2, 'Z', 7);
            server = new OpenControlServer.OpenControlServer(cnc, port);
            nc = new Nc_Osai("127.0.0.1", (ushort)port, 5000);
        }

        public void Dispose()
        {
            // The client is closed before the server. The current directory is restored before the
            // delete, because a folder that is still the current directory cannot be removed.
            nc.NC_Disconnect();
            server.Dispose();
            Environment.CurrentDirectory = previousFolder;
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// The listener is stopped right away, so the port is free but nothing listens on it. The
        /// refused-connection test relies on that.
        /// </summary>
        static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        void Connect()
        {
            Assert.False(nc.NC_Connect().IsError());
            Assert.True(nc.NC_IsConnected());
        }

        /// <summary>
        /// The words are written through the NC itself, so the setup travels the same protocol as
        /// the reads under test. The count is taken from the list.
        /// </summary>
        void WriteWords(int index, params ushort[] words)
        {
            var values = words.ToList();
            Assert.False(nc.MEM_RWWordList(true, 0, MW, index, values.Count, ref values).IsError());
        }

        #region 1 connect

        [Fact]
        public void Connect_Disconnect()
        {
            Connect();
            Assert.False(nc.NC_Disconnect().IsError());

            ushort processes = 0;
            Assert.False(nc.NC_IsConnected());
            // After a disconnect, calls return NOT_CONNECTED instead of throwing.
            Assert.Equal(TALDAREN_ERROR_CODES.NOT_CONNECTED, nc.NC_RProcessesNum(ref processes).errorCode);
        }

        [Fact]
        public void Connect_Refused_IsNotConnected()
        {
            Nc refused = new Nc_Osai("127.0.0.1", (ushort)FreePort(), 2000);

            Assert.Equal(TALDAREN_ERROR_CODES.NOT_CONNECTED, refused.NC_Connect().errorCode);
            Assert.False(refused.NC_IsConnected());
        }

        [Fact]
        public void Connect_BootPhaseNot4_StaysDisconnected_AndBootPhaseErrorDisconnects()
        {
            // Boot phase 3 is refused and phase 4 accepted. Dropping the phase while connected
            // makes the next call fail and disconnect.
            cnc.BootPhase = 3;
            Assert.Equal(TALDAREN_ERROR_CODES.NOT_CONNECTED, nc.NC_Connect().errorCode);
            Assert.False(nc.NC_IsConnected());

            cnc.BootPhase = 4;
            Connect();
            cnc.BootPhase = 2;          // the CNC reboots: class 2 number 25
            DateTime now = DateTime.MinValue;
            Assert.Equal(TALDAREN_ERROR_CODES.NOT_CONNECTED, nc.NC_RDateTime(ref now).errorCode);
            Assert.False(nc.NC_IsConnected());
        }

        [Fact]
        public void Connect_WithoutToolManagerFolder_IsRefused()
        {
            // Without the ACTIVE folder the connection is refused, even though the server answers.
            Directory.Delete(cnc.LocalPath("ACTIVE"));

            Assert.Equal(TALDAREN_ERROR_CODES.OSAI_TT_FOLDER_NOT_FOUND, nc.NC_Connect().errorCode);
            Assert.False(nc.NC_IsConnected());
        }

        #endregion

        #region 2 identity and state

        [Fact]
        public void Identity_And_State()
        {
            Connect();
            string serial = "", model = "", version = "", number = "", unit = "";
            DateTime now = DateTime.MinValue;
            ushort processes = 0;
            bool running = true;
            CultureInfo language = null;
            Assert.False(nc.NC_RSerialNumber(ref serial).IsError());
            Assert.False(nc.NC_RModelName(ref model).IsError());
            Assert.False(nc.NC_RSoftwareVersion(ref version).IsError());
            Assert.False(nc.NC_RDateTime(ref now).IsError());
            Assert.False(nc.NC_RProcessesNum(ref processes).IsError());
            Assert.False(nc.NC_RLanguage(ref language).IsError());
            Assert.False(nc.NC_RUnitOfMeasure(ref unit).IsError());
            Assert.False(nc.NC_RIsRunning(ref running).IsError());
            Assert.Equal("OC-1234", serial);
            Assert.Equal("1.2.3", version);
            Assert.Equal("OSAI - Open Control", model);
            Assert.InRange(now, DateTime.Now.AddMinutes(-1), DateTime.Now.AddMinutes(1));
            Assert.Equal(2, processes);
            Assert.Equal("en", language.TwoLetterISOLanguageName);
            Assert.Equal("mm", unit);
            Assert.False(running);

            cnc.SimulateProcessStatus(2, 2, 2);   // process 2 in RUN
            // A FeedUnit of 0 is reported as "inches", and the default as "mm".
            cnc.FeedUnit = 0;
            Assert.False(nc.NC_RIsRunning(ref running).IsError());
            Assert.False(nc.NC_RUnitOfMeasure(ref unit).IsError());
            Assert.True(running);
            Assert.Equal("inches", unit);

            // NC_RMachineNumber(false) formats the GW word as a decimal string.
            // NC_RMachineNumber(true) reads the four bytes as characters.
            ushort matr = 4711;
            var letters = "AB12".Select(c => (byte)c).ToList();
            Assert.False(nc.MEM_RWWord(true, 0, GW, MATR_MACCH_OSAI, ref matr).IsError());
            Assert.False(nc.MEM_RWByteList(true, 0, GW, NEW_MATR_MACC, 0, 4, ref letters).IsError());
            Assert.False(nc.NC_RMachineNumber(false, ref number).IsError());
            Assert.Equal("4711", number);
            Assert.False(nc.NC_RMachineNumber(true, ref number).IsError());
            Assert.Equal("AB12", number);
        }

        #endregion

        #region 3 alarms and PLC messages

        [Fact]
        public void Alarms_Nc_Process_And_PlcMessages()
        {
            Connect();
            cnc.SimulateAlarm(0, 0x1A2, "EMERGENCY BUTTON PRESSED");
            cnc.SimulateAlarm(2, 0x305, "AXIS Z OUT OF LIMITS");
            var ncAlarms = new List<AlarmModel>();
            var procAlarms = new List<AlarmModel>();
            var quiet = new List<AlarmModel>();
            Assert.False(nc.NC_RActiveAlarms(ref ncAlarms).IsError());
            Assert.False(nc.PROC_RActiveAlarms(2, ref procAlarms).IsError());
            Assert.False(nc.PROC_RActiveAlarms(1, ref quiet).IsError());

            Assert.Equal(0x1A2u, ncAlarms.Single().Id);
            Assert.Contains("EMERGENCY BUTTON PRESSED", ncAlarms[0].Message);
            Assert.Equal(0x305u, procAlarms.Single().Id);
            Assert.Equal(2, procAlarms[0].Process);
            Assert.Contains("AXIS Z OUT OF LIMITS", procAlarms[0].Message);
            Assert.Empty(quiet);

            // wrong process number: SERVER error class 2-6
            TaldarenError err = nc.PROC_RActiveAlarms(3, ref quiet);
            Assert.Equal(TALDAREN_ERROR_CODES.NC_PROD_ERROR, err.errorCode);
            Assert.Contains("Function of a non-existing process requested", err.localizationKey);

            // PLC messages 1 (warning, process 1) and 18 (process 2), their texts from the language file
            WriteWords(ALARMS_STATUS, 0x0001, 0x0002);
            // The data word of PLC message n sits at ALARMS_DATA + n - 1: 2075 for message 1 and
            // 2092 for message 18.
            WriteWords(ALARMS_DATA, 0x0081);
            WriteWords(ALARMS_DATA + 17, 0x0002);
            File.WriteAllLines(@"C:\TALDAREN\OSAI\Messaggi_English.txt", new[] { "1,Door open", "18,Low air pressure" });
            Directory.CreateDirectory(@"C:\TALDAREN\OSAI\");     // under Mono the folder of the language files is another name
            File.WriteAllText(Path.Combine(@"C:\TALDAREN\OSAI\", "Messaggi_Italian.txt"), "");
            var messages = new List<PlcAlarmModel>();
            var texts = new Dictionary<int, string>();
            ICollection<CultureInfo> languages = new List<CultureInfo>();
            Assert.False(nc.PLC_RActiveMessages(ref messages).IsError());
            Assert.False(nc.NC_GetTranslatedPlcMessages("en", ref texts).IsError());
            Assert.False(nc.NC_GetAvailableLanguages(ref languages).IsError());
            Assert.Equal("it", languages.Single().Name);
            Assert.Equal(new uint[] { 1, 18 }, messages.Select(m => m.Id));
            Assert.True(messages[0].IsWarning);
            Assert.Equal(new[] { 1 }, messages[0].Process);
            Assert.Equal(new[] { 2 }, messages[1].Process);
            // Each language file line is "id,text", so "18,Low air pressure" becomes texts[18].
            Assert.Equal("Low air pressure", texts[18]);
        }

        #endregion

        #region 4 processes

        [Fact]
        public void Process_StatusModeProgramLines_AndSelection()
        {
            Connect();
            File.WriteAllLines(cnc.LocalPath(@"Programs\PART1.NC"), new[] { "G0 X0", "G1 X10 F100", "M30" });
            var active = new ActiveProgramDataModel();
            // The program must be active before the process can report its name and lines.
            Assert.False(nc.FILES_WSetActiveProgram(1, @"Programs\PART1.NC", ref active).IsError());
            cnc.SimulateProcessStatus(1, 4, 3);     // JOG, HOLD
            PROC_STATUS status = PROC_STATUS.IDLE;
            PROC_MODE mode = PROC_MODE.AUTO;
            string name = "";
            var lines = new List<string>();
            Assert.False(nc.PROC_RStatus(1, ref status).IsError());
            Assert.False(nc.PROC_RMode(1, ref mode).IsError());
            Assert.False(nc.PROC_RSelectedPPName(1, ref name).IsError());
            Assert.False(nc.PROC_RPPLines(1, ref lines).IsError());
            Assert.Equal(PROC_STATUS.HOLD, status);
            Assert.Equal(PROC_MODE.JOG, mode);
            Assert.Equal("PART1.NC", name);
            // The first line of the file comes back at index 1.
            Assert.Equal("G0 X0", lines[1]);
            Assert.Equal(@"Programs\PART1.NC", active.Path);

            // wrong process number
            Assert.Equal(TALDAREN_ERROR_CODES.NC_PROD_ERROR, nc.PROC_RStatus(9, ref status).errorCode);

            // selection goes to the PLC; the PLC shows the selected process
            byte selected = 0;
            ushort process = 0;
            Assert.False(nc.PROC_WSelectProcess(2).IsError());
            // The selected process is byte 0 of the SELECT_PROCESS word.
            Assert.False(nc.MEM_RWByte(false, 0, MW, SELECT_PROCESS, 0, ref selected).IsError());
            Assert.Equal(2, selected);
            // Process 7 is refused locally as INCORRECT_PARAMETERS, unlike the server-side
            // NC_PROD_ERROR for process 9 above.
            Assert.Equal(TALDAREN_ERROR_CODES.INCORRECT_PARAMETERS, nc.PROC_WSelectProcess(7).errorCode);
            // The two words for process 2 start at 3312.
            WriteWords(PROCESS_STATUS + 2, 0x0107, 0x0003);     // process 2: visible, WORK, selected; HOLD; 3 reps
            var data = new ProcessDataModel();
            Assert.False(nc.PROC_RSelectedProcess(ref process).IsError());
            Assert.False(nc.PROC_RStatusAndData(2, ref data).IsError());
            Assert.Equal(2, process);
            Assert.True(data.IsSelected);
            Assert.Equal("HOLD", data.Status);
            Assert.Equal(3, data.Reps);
        }

        [Fact]
        public void Process_SelectedProcessData_ReadsTheOriginOfASingleAxis()
        {
            Connect();
            // The MDI G55 selects origin 2 on process 2, which is what the Origin value reflects.
            Assert.False(nc.NC_WMDICommand(2, "G55").IsError());
            var data = new SelectedProcessData();
            Assert.False(nc.PROC_RSelectedProcessData(2, ref data).IsError());

            Assert.Equal(2, data.Origin);
            Assert.Equal(100, data.RapidOverride);
            // Process 0 yields the whole PROC_NOT_FOUND_ERROR value, not just a matching code.
            Assert.Equal(PROC_NOT_FOUND_ERROR, nc.PROC_RSelectedProcessData(0, ref data));
        }

        #endregion

        #region 5 axes

        [Fact]
        public void Axes_NamesPositions_AndSelection()
        {
            Connect();
            WriteWords(AXES_BUTTON_VISIBLE, 0x0201, 0x0003);    // the PLC shows the buttons of axes 1, 2, 3
            var names = new List<AxisModel>();
            var interpolated = new Dictionary<string, double>();
            var machine = new Dictionary<string, double>();
            var distance = new Dictionary<string, double>();
            Assert.False(nc.AXES_RAxesNames(1, ref names).IsError());
            Assert.False(nc.AXES_RInterpPosition(1, ref interpolated).IsError());
            Assert.False(nc.AXES_RMachinePosition(1, ref machine).IsError());
            Assert.False(nc.AXES_RDistanceToGo(1, ref distance).IsError());

            Assert.Equal(new[] { "X", "Y" }, names.Select(a => a.Name));
            // Position dictionaries are keyed by axis number as a string, not by axis name.
            Assert.Equal(10.5, interpolated["1"]);
            Assert.Equal(-2.25, machine["2"]);
            // The axes are not moving, so the distance to go is 0.
            Assert.Equal(0, distance["1"]);
            Assert.Equal(TALDAREN_ERROR_CODES.NC_PROD_ERROR, nc.AXES_RInterpPosition(5, ref interpolated).errorCode);

            byte axis = 0;
            Assert.False(nc.AXES_WSelectAxis(2).IsError());
            // The selected axis is byte 1 of the SELECT_AXIS word.
            Assert.False(nc.MEM_RWByte(false, 0, MW, SELECT_AXIS, 1, ref axis).IsError());
            Assert.Equal(2, axis);
        }

        #endregion

        #region 6 memory

        [Fact]
        public void Memory_ReadBackWhatIsWritten()
        {
            Connect();
            var dwords = new List<uint> { 0x12345678, 7 };
            double gd = 12.75;
            bool bit = true;
            byte hi = 0xAB;
            Assert.False(nc.MEM_RWDWordList(true, 0, MW, 100, 2, ref dwords).IsError());
            Assert.False(nc.MEM_RWDouble(true, 0, Nc.MEMORY_TYPE.Osai_GD, 20, ref gd).IsError());
            Assert.False(nc.MEM_RWBoolean(true, 0, MW, 104, 5, ref bit).IsError());
            Assert.False(nc.MEM_RWByte(true, 0, MW, 104, 1, ref hi).IsError());

            var readDwords = new List<uint>();
            var words = new List<ushort>();
            double readGd = 0;
            bool readBit = false;
            Assert.False(nc.MEM_RWDWordList(false, 0, MW, 100, 2, ref readDwords).IsError());
            Assert.False(nc.MEM_RWWordList(false, 0, MW, 100, 5, ref words).IsError());
            Assert.False(nc.MEM_RWDouble(false, 0, Nc.MEMORY_TYPE.Osai_GD, 20, ref readGd).IsError());
            Assert.False(nc.MEM_RWBoolean(false, 0, MW, 104, 5, ref readBit).IsError());
            Assert.Equal(dwords, readDwords);
            // Each dword is stored low word first: 0x12345678 gives 0x5678, 0x1234, and 7 gives 7,
            // 0. Word 104 holds bit 5 (0x0020) with byte 1 set to 0xAB, giving 0xAB20.
            Assert.Equal(new ushort[] { 0x5678, 0x1234, 7, 0, 0xAB20 }, words);
            Assert.Equal(12.75, readGd);
            Assert.True(readBit);

            // a memory type of another brand
            ushort w = 1;
            // A Fanuc memory type is rejected on Osai as INCORRECT_PARAMETERS.
            Assert.Equal(TALDAREN_ERROR_CODES.INCORRECT_PARAMETERS, nc.MEM_RWWord(true, 0, Nc.MEMORY_TYPE.Fanuc_R, 100, ref w).errorCode);
        }

        #endregion

        #region 7 parameters

        [Fact]
        public void Parameters_AreNotReadOnOsai()
        {
            Connect();
            int value = 0;
            bool bit = false;
            Assert.Equal(TALDAREN_ERROR_CODES.FUNCTION_NOT_ALLOWED, nc.NC_RParam(1, ref value).errorCode);
            Assert.Equal(TALDAREN_ERROR_CODES.FUNCTION_NOT_ALLOWED, nc.NC_RParam(1, 2, ref bit).errorCode);
        }

        #endregion

        #region 8 part programs and files

        [Fact]
        public void Files_ListInfoUploadDownloadCopyDelete()
        {
            Connect();
            File.WriteAllText(Path.Combine(folder, @"local\PART2.NC"), "G0 X1\nG0 X2\nM30\n");
            string uploaded = "";
            Assert.False(nc.FILES_UploadPartProgram(Path.Combine(folder, "local"), "PART2.NC", ref uploaded).IsError());
            // Uploads land in Programs\UPLOADED_PP, and the NC-side path is returned.
            Assert.Equal(@"Programs\UPLOADED_PP\PART2.NC", uploaded);
            Assert.False(nc.FILES_CopyProgram(uploaded, @"Programs\UPLOADED_PP\PART3.NC", true).IsError());
            // Copying onto an existing PART3.NC is an error, even with the same arguments that
            // just succeeded.
            Assert.True(nc.FILES_CopyProgram(uploaded, @"Programs\UPLOADED_PP\PART3.NC", true).IsError());

            var files = new List<PreviewFileModel>();
            var info = new InfoFile();
            // The listing path is relative to Programs, while the returned AbsolutePath starts
            // with Programs.
            Assert.False(nc.FILES_RGetFileList(@"\UPLOADED_PP", ref files).IsError());
            Assert.False(nc.FILES_RGetFileInfo(@"Programs\UPLOADED_PP\PART3.NC", ref info).IsError());
            Assert.Equal(new[] { "PART2.NC", "PART3.NC" }, files.Select(f => f.Name));
            Assert.Equal(@"Programs\UPLOADED_PP\PART3.NC", files[1].AbsolutePath);
            // The trailing "\n" produces a final empty entry, so three program lines give four
            // entries.
            Assert.Equal(new[] { "G0 X1", "G0 X2", "M30", "" }, info.Content);

            using (var local = new FileStream(Path.Combine(folder, "PART3.NC"), FileMode.Create))
                Assert.False(nc.FILES_RProgramToFile(@"Programs\UPLOADED_PP\PART3.NC", local).IsError());
            // The download keeps the bytes as stored, including the "\n" line ends.
            Assert.Equal("G0 X1\nG0 X2\nM30\n", File.ReadAllText(Path.Combine(folder, "PART3.NC")));

            Assert.False(nc.FILES_DeleteProgram(@"Programs\UPLOADED_PP", "PART3.NC").IsError());
            Assert.False(File.Exists(cnc.LocalPath(@"Programs\UPLOADED_PP\PART3.NC")));

            // a missing file: FILESYSTEM error class 5-17
            var active = new ActiveProgramDataModel();
            TaldarenError err = nc.FILES_WSetActiveProgram(1, @"Programs\MISSING.NC", ref active);
            Assert.Equal(TALDAREN_ERROR_CODES.NC_PROD_ERROR, err.errorCode);
            Assert.Contains("The requested file was not found.", err.localizationKey);
            Assert.True(nc.FILES_RGetFileInfo(@"Programs\MISSING.NC", ref info).IsError());

            Assert.False(nc.FILES_WCleanUploadFolder().IsError());
            Assert.False(Directory.Exists(cnc.LocalPath(@"Programs\UPLOADED_PP")));
            // Once the upload folder is gone, a second clean reports FILE_NOT_FOUND.
            Assert.Equal(TALDAREN_ERROR_CODES.FILE_NOT_FOUND, nc.FILES_WCleanUploadFolder().errorCode);
        }

        [Fact]
        public void Files_ActivateAndDeactivate()
        {
            Connect();
            File.WriteAllLines(cnc.LocalPath(@"Programs\MAIN.NC"), new[] { "G54", "M30" });
            var active = new ActiveProgramDataModel();
            // The leading backslash is dropped in the returned active.Path.
            Assert.False(nc.FILES_WSetActiveProgram(2, @"\Programs\MAIN.NC", ref active).IsError());
            Assert.Equal(@"Programs\MAIN.NC", active.Path);
            Assert.Equal("G54", active.IsoLines[1]);

            Assert.False(nc.FILES_WDeactivateProgram(2).IsError());
            string name = "x";
            Assert.False(nc.PROC_RSelectedPPName(2, ref name).IsError());
            // After deactivation the program name reads as empty.
            Assert.Equal("", name);
        }

        #endregion

        #region 9 tools and offsets

        [Fact]
        public void Tools_OffsetsMagazinesAndStoredData()
        {
            Connect();
            var written = new OffsetModel { Length = 120.5, Radius = 4, WearLength = 0.25, WearRadius = -0.1, UnitOfMeasure = "mm", CustomDouble = new List<double> { 9.5 }, CustomInt = new List<short> { 3 } };
            var read = new OffsetModel();
            var other = new OffsetModel();
            Assert.False(nc.TOOLS_WOffset(12, ref written).IsError());
            Assert.False(nc.TOOLS_ROffset(12, ref read).IsError());
            Assert.False(nc.TOOLS_ROffset(13, ref other).IsError());
            Assert.Equal(120.5, read.Length);
            Assert.Equal(-0.1, read.WearRadius);
            // RealLength is Length plus WearLength: 120.5 + 0.25 = 120.75.
            Assert.Equal(120.75, read.RealLength);
            Assert.Equal(9.5, read.CustomDouble[0]);
            // An offset that was never written reads as zero.
            Assert.Equal(0, other.Length);

            WriteWords(MAGAZINES_ENABLED_CMD, 0x0005, 0);
            var magazines = new Dictionary<int, bool>();
            Assert.False(nc.TOOLS_RMagazineStatus(ref magazines).IsError());
            // 0x0005 has bits 0 and 2 set, so magazines 1 and 3 are enabled and magazine 2 is not.
            Assert.True(magazines[1] && !magazines[2] && magazines[3]);

            // the tool manager files of the NC (ACTIVE\Tools.csv), read through a local backup
            Directory.CreateDirectory(@"C:\TALDAREN\Active\TMP\");
            var tools = new List<NcToolModel> { new NcToolModel { ToolId = 5, FamilyId = 2, ShankId = 1, Status = 1, OffsetLength = 100, ResidualLife = 50, OffsetId1 = 7, ResidualRevive = 3 } };
            var families = new List<NcFamilyModel>();
            var shanks = new List<NcShankModel>();
            // The tools are written and then read back through the same files, so the round trip
            // covers both directions.
            Assert.False(nc.TOOLS_WUpdateTools(tools).IsError());
            tools = new List<NcToolModel>();
            Assert.False(nc.TOOLS_RStoredData(ref tools, ref families, ref shanks).IsError());
            Assert.Equal(5, tools.Single().ToolId);
            Assert.Equal(7, tools[0].OffsetId1);
            Assert.Equal(3u, tools[0].ResidualRevive);
        }

        #endregion

        #region 10 PLC HMI functions

        /// <summary>The PLC's side of a strobe: it answers each strobe bit with the ack bit until the strobe is reset</summary>
        Task AnswerStrobes(int strobeWord, int ackWord, CancellationToken stop)
        {
            return Task.Run(() =>
            {
                while (!stop.IsCancellationRequested)
                {
                    // The strobe word is copied onto the ack word every 5 ms. When the strobe is
                    // reset, the ack drops back to 0 on the next pass.
                    lock (cnc) cnc.WriteWords(20, (ushort)ackWord, cnc.ReadWords(20, (ushort)strobeWord, 1));
                    Thread.Sleep(5);
                }
            });
        }

        [Fact]
        public void Plc_SoftKeysCountersWatchdogCandyAndOperatorInput()
        {
            Connect();
            WriteWords(NC_SOFTKEYS_VALUE, 0x0004, 0);
            WriteWords(NC_SOFTKEYS_CLICKABLE, 0x0006, 0);
            var softKeys = new List<SoftKeysModel>();
            Assert.False(nc.PLC_RNcSoftKeys(ref softKeys).IsError());
            // Two words give 32 keys, indexed from 0. Value 0x0004 sets key 2, and clickable
            // 0x0006 makes keys 1 and 2 active.
            Assert.Equal(32, softKeys.Count);
            Assert.True(softKeys[2].Value && softKeys[2].Active && softKeys[1].Active && !softKeys[1].Value);

            var stop = new CancellationTokenSource();
            Task plc = AnswerStrobes(NC_SOFT_KEYS_CLICKED, NC_SOFT_KEYS_ACK, stop.Token);
            // The strobe answerer must be running first, because the write waits for the ack.
            Assert.False(nc.PLC_WNcSoftKey(3).IsError());
            stop.Cancel();
            plc.Wait();
            Assert.Equal(0, cnc.ReadWords(20, NC_SOFT_KEYS_CLICKED, 1)[0]);
            // Key 33 lies past the 32 keys and is refused.
            Assert.Equal(TALDAREN_ERROR_CODES.INCORRECT_PARAMETERS, nc.PLC_WNcSoftKey(33).errorCode);

            var counters = new List<CounterModel>();
            // 70000 does not fit in a word, so the counters are written as dwords. Their ids start
            // at 1.
            var count = new List<uint> { 15, 70000 };
            uint worked = 0;
            uint hours = 321;
            Assert.False(nc.MEM_RWDWordList(true, 0, MW, COUNTERS_DATA, 2, ref count).IsError());
            Assert.False(nc.MEM_RWDWord(true, 0, GW, MACHINE_WORKED_TIME, ref hours).IsError());
            Assert.False(nc.PLC_RMachineCounters(ref counters).IsError());
            Assert.False(nc.PLC_RWorkedTimeMachine(ref worked).IsError());
            Assert.Equal(new uint[] { 15, 70000 }, counters.Take(2).Select(c => c.Value));
            Assert.Equal(new uint[] { 1, 2 }, counters.Take(2).Select(c => c.Id));
            Assert.Equal(321u, worked);

            // the watchdog bit the PLC has not reset yet
            Assert.False(nc.PLC_RWManageWatchdog().IsError());
            // A second call before the PLC has reset the watchdog bit reports PLC_NOT_RUNNING.
            Assert.Equal(TALDAREN_ERROR_CODES.PLC_NOT_RUNNING, nc.PLC_RWManageWatchdog().errorCode);

            long candy = 0;
            bool expired = false;
            // 0x123456789A needs more than 32 bits, so the round trip shows the full long is kept.
            Assert.False(nc.PLC_WCandy(0x123456789AL).IsError());
            Assert.False(nc.PLC_RCandy(ref candy).IsError());
            Assert.False(nc.PLC_WExpiredCandy(true).IsError());
            Assert.False(nc.PLC_RExpiredCandy(ref expired).IsError());
            Assert.Equal(0x123456789AL, candy);
            Assert.True(expired);

            // a SCADA REAL is written where it is read, and nowhere else
            object scada = null;
            double other = 0;
            Assert.False(nc.PLC_WScadaValue("MD_30", SCADA_MEM_TYPE.REAL, 4.5).IsError());
            Assert.False(nc.PLC_RScadaValue("MD_30", SCADA_MEM_TYPE.REAL, ref scada).IsError());
            Assert.False(nc.MEM_RWDouble(false, 0, Nc.MEMORY_TYPE.Osai_GD, 30, ref other).IsError());
            Assert.Equal(new object[] { 4.5, 0d }, new[] { scada, other });

            // M155 of process 1: the line in execution asks for a value with two buttons
            byte needed = 0x01;
            var inputs = new List<M155InputIsNeededModel>();
            Assert.False(nc.MEM_RWByte(true, 0, MW, M155_INPUT_NEEDED, 0, ref needed).IsError());
            // The MDI command puts the M155 line in execution, which is where the message and
            // buttons are read from.
            Assert.False(nc.NC_WMDICommand(1, "M155 [Thickness,OK,CANCEL]").IsError());
            Assert.False(nc.PLC_ROperatorInputIsNeeded(ref inputs).IsError());
            Assert.Equal("Thickness", inputs.Single().Message);
            Assert.Equal(M155_TYPE.MULTIPLE_BUTTONS, inputs[0].Type);
            // The bracket list is split at commas, and CANCEL ends at index 2.
            Assert.Equal("CANCEL", inputs[0].Buttons[2]);

            // process 1 asks a plain value (no dialog on its line): process 2 is still reported
            needed = 0x03;
            inputs = new List<M155InputIsNeededModel>();
            Assert.False(nc.MEM_RWByte(true, 0, MW, M155_INPUT_NEEDED, 0, ref needed).IsError());
            Assert.False(nc.NC_WMDICommand(1, "G0 X0").IsError());
            Assert.False(nc.NC_WMDICommand(2, "M155 [Thickness,OK,CANCEL]").IsError());
            Assert.False(nc.PLC_ROperatorInputIsNeeded(ref inputs).IsError());
            Assert.Equal(new uint[] { 1, 2 }, inputs.Select(x => x.Process));
        }

        #endregion

        #region 11 MDI and screen

        [Fact]
        public void Mdi_And_Screen()
        {
            Connect();
            Assert.False(nc.NC_WMDICommand(1, "G1 X5 F200").IsError());
            var lines = new List<string>();
            PROC_MODE mode = PROC_MODE.AUTO;
            Assert.False(nc.PROC_RPPLines(1, ref lines).IsError());
            Assert.False(nc.PROC_RMode(1, ref mode).IsError());
            // The MDI command shows as the first line at index 1, and switches the mode to MDI.
            Assert.Equal("G1 X5 F200", lines[1]);
            Assert.Equal(PROC_MODE.MDI, mode);
            // A Fanuc screen page requested on Osai does not return an error.
            Assert.False(nc.NC_SetScreenVisible(Nc.SCREEN_PAGE.Fanuc_Prog).IsError());

            // Process 4 does not exist, so the MDI command returns NC_PROD_ERROR.
            Assert.Equal(TALDAREN_ERROR_CODES.NC_PROD_ERROR, nc.NC_WMDICommand(4, "G0 X0").errorCode);
        }

        #endregion
    }
}
