/*
 * Runs Nc_Siemens against SINUMERIK Operate services that keep one NC's state in this process. The
 * constructor builds a new working folder with the tool file, part programs and axes file, writes
 * NC and PLC values through the nck DataSvc, and connects last, so every test starts from the same
 * machine; Dispose undoes it. Tests read through the client and compare against the seeded values,
 * or write through it and read raw items back with Get. PlcAcknowledges and a few inline
 * subscriptions on the plc DataSvc play the PLC's half of strobe/ack handshakes, and tests check
 * their counts as soon as a call returns.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Siemens.Sinumerik.Operate.Services;
using WeltaVik;
using WeltaVik.Models;
using WeltaVik.Siemens;
using Xunit;
using static WeltaVik.Models.DataStructures;

namespace Tests
{
    /// <summary>
    /// Nc_Siemens and the SINUMERIK Operate stand-in share the state of one NC in this process, and the HMI files are
    /// read from the working folder: these tests run one at a time.
    /// </summary>
    [CollectionDefinition("Siemens", DisableParallelization = true)]
    public class SiemensCollection
    {
    }

    /// <summary>
    /// The jobs of Nc_Siemens, run through the SINUMERIK Operate stand-in. Each test starts on the same machine: the HMI
    /// files in a new working folder, the NC's values written through the data service, then NC_Connect.
    /// </summary>
    [Collection("Siemens")]
    public class SiemensTests : IDisposable
    {
        /// <summary>
        /// Relative to the working folder. The constructor writes a tool and magazine setup here
        /// that the client is expected to load on NC_Connect: tool 1 MILL_D10 with two edges, tool
        /// 2 DRILL_D6 with one, and magazine 1 with four positions.
        /// </summary>
        private const string ToolFile = "NC/ACT.DIR/TO.DIR/TO_INI.INI";
        /// <summary>
        /// The PLC message texts test writes its .ts files into this folder.
        /// </summary>
        private const string MessagesFolder = @"C:\Program Files (x86)\Siemens\MotionControl\oem\sinumerik\hmi\lng\";
        /// <summary>
        /// This file lives under the application base folder rather than the per-test folder, so
        /// Dispose deletes both spellings of it by name; otherwise a later test would still find
        /// the axes.
        /// </summary>
        private static readonly string AxesFile = AppDomain.CurrentDomain.BaseDirectory + @"\Config\axesConfig.xml";
        /// <summary>
        /// Captured when the instance is built, before the constructor switches folders; xUnit
        /// builds a new instance for each test, so each test gets its own folder, data services and
        /// client.
        /// </summary>
        private readonly string previousFolder = Environment.CurrentDirectory;
        private readonly string folder = Path.Combine(Path.GetTempPath(), "siemens-" + Guid.NewGuid().ToString("N"));
        private readonly DataSvc nck = new DataSvc();
        /// <summary>
        /// Used only to subscribe to strobe items on the PLC's behalf; nck does all reads and
        /// writes, including the PLC's acks.
        /// </summary>
        private readonly DataSvc plc = new DataSvc();
        private readonly Nc_Siemens nc = new Nc_Siemens(1000);

        /// <summary>
        /// Order matters: the folder, HMI_INSTALL_DIR and files must exist before NC_Connect, which
        /// runs last. Without HMI_INSTALL_DIR the connect fails with SIEMENS_ENVIRONMENT_NOT_FOUND.
        /// </summary>
        public SiemensTests()
        {
            Directory.CreateDirectory(folder);
            Environment.CurrentDirectory = folder;
            Environment.SetEnvironmentVariable("HMI_INSTALL_DIR", folder);
            foreach (string dir in new[] { "NC/ACT.DIR/TO.DIR", "NC/MPF.DIR", "NC/SPF.DIR", "NC/WKS.DIR", "NC/CST.DIR", "C:/TALDAREN/Active/TMP", MessagesFolder })
                Directory.CreateDirectory(dir);
            // According to the tool tests, $TC_DP1 gives the tool type (120, 200), $TC_DP3 each
            // edge's lenght parameter (75, 80, 90), and $TC_MOP3, $TC_MOP4 and $TC_MOP13 the
            // pre-alarm, residual and nominal life of edge 1 (10, 40, 100). $TC_MAP7 4 gives four
            // positions, and position 4, the only one with $TC_MPP4 set, is the only one read as
            // disabled.
            File.WriteAllLines(ToolFile, new[]
            {
                "CHANDATA(1)",
                "$TC_TP1[1]=1", "$TC_TP2[1]=\"MILL_D10\"", "$TC_TP3[1]=1", "$TC_TP4[1]=1", "$TC_TP7[1]=1", "$TC_TP8[1]=2", "$TC_TP9[1]=2",
                "$TC_DP1[1,1]=120", "$TC_DP3[1,1]=75", "$TC_DP6[1,1]=5", "$TC_MOP3[1,1]=10", "$TC_MOP4[1,1]=40", "$TC_MOP13[1,1]=100",
                "$TC_DP1[1,2]=120", "$TC_DP3[1,2]=80",
                "$TC_TP1[2]=1", "$TC_TP2[2]=\"DRILL_D6\"", "$TC_TP7[2]=1", "$TC_DP1[2,1]=200", "$TC_DP3[2,1]=90",
                "$TC_MAP1[1]=3", "$TC_MAP2[1]=\"REVOLVER\"", "$TC_MAP7[1]=4",
                "$TC_MPP1[1,1]=1", "$TC_MPP2[1,1]=1", "$TC_MPP1[1,2]=1", "$TC_MPP2[1,2]=1",
                "$TC_MPP1[1,3]=1", "$TC_MPP2[1,3]=1", "$TC_MPP1[1,4]=1", "$TC_MPP2[1,4]=1", "$TC_MPP4[1,4]=1",
                "$TC_MPP6[1,1]=1", "$TC_MLSR[1,1]=0",
                "M17"
            });
            // PART1 has four lines; the file test copies it and deletes PART2.
            File.WriteAllText("NC/MPF.DIR/PART1.MPF", "; PART1\nG0 X10\nG1 Y20 F500\nM30\n");
            File.WriteAllText("NC/MPF.DIR/PART2.MPF", "; PART2\nM30\n");
            // under Mono File.Exists reads the name of AXES_FILE_PATH with its backslashes, XDocument.Load the folder Config
            Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config"));
            // The file is written under both spellings, with backslashes and with slashes.
            foreach (string axesFile in new[] { AxesFile, AxesFile.Replace('\\', '/') })
                File.WriteAllText(axesFile, "<axes><axis id=\"1\">X</axis><axis id=\"2\">Y</axis><axis id=\"3\">C</axis><axis id=\"4\">Z2</axis></axes>");

            // Keys that start with S_ get no underscore after $MN: MM_NUM_TOOL becomes
            // $MN_MM_NUM_TOOL and S_ACCESS_WRITE_TM_SUPVIS becomes $MNS_ACCESS_WRITE_TM_SUPVIS.
            // MM_NUM_TOOL 100 reads back as MaxTools.
            foreach (var data in new Dictionary<string, int>
            {
                { "MM_NUM_TOOL", 100 }, { "MM_MAX_CUTTING_EDGE_PERTOOL", 9 }, { "MAXNUM_REPLACEMENT_TOOLS", 3 }, { "MM_NUM_MULTITOOL", 0 },
                { "MAX_TOOLS_PER_MULTITOOL", 0 }, { "MM_NUM_MULTITOOL_LOCATIONS", 0 }, { "S_ACCESS_WRITE_TM_SUPVIS", 7 }
            })
                Set("/NC/_N_NC_TEA_ACX/$MN" + (data.Key.StartsWith("S_") ? "" : "_") + data.Key, data.Value);
            Set("/NC/_N_CH_TEA_ACX/$MCS_TM_FUNCTION_MASK", 781);
            // The identity test expects nckType 10700 to read as 'Siemens 840D sl' and nckVersion
            // 460600 as '46.06.00', two digits per group.
            Set("/Nck/Configuration/nckType", 10700u);
            Set("/Nck/Configuration/nckVersion", 460600d);
            Set("/Nck/Configuration/maxnumChannels", 10u);
            // numChannels 2 is the process count and the upper bound for selecting a process;
            // maxnumChannels 10 does not raise that bound.
            Set("/Nck/Configuration/numChannels", 2u);
            // NC_RLanguage is expected to return this language code as the culture 'it', and
            // basicLengthUnit 0 reads as 'mm'.
            Set("/Nck/Configuration/anLanguageOnHmi", 6u);
            Set("/Nck/Configuration/basicLengthUnit", 0u);
            Set("/Nck/State/hwProductSerialNrL", "T-K12345");
            Set("/Nck/State/sysTimeBCD", new DateTime(2024, 5, 6, 7, 8, 9));
            // Reads back as machine number '4711'.
            Set("DB255.DBW0", 4711);
            // Axes 1 to 3 are active in channel 1 and axis 4 in channel 2. Only axes 1 to 4 are
            // displayed, and axis 3 is the one with axisType 1, read as ROTATING. The axes file
            // names them X, Y, C and Z2.
            for (int axis = 1; axis <= 20; axis++)
            {
                Set($"/Nck/MachineAxis/chanNoAxisIsActive[{axis}]", axis <= 3 ? 1 : axis == 4 ? 2 : 0);
                Set($"/Nck/MachineAxis/displayAxis[{axis}]", axis <= 4 ? 1 : 0);
                Set($"/Nck/Configuration/axisType[{axis}]", axis == 3 ? 1 : 0);
            }
            Set("DB258.DBB3044[4]", new byte[] { 1, 2, 3, 4 });
            Positions(1);
            // Bit 2 of byte 2582 set and bit 2 of byte 2586 clear report process 1 as selected;
            // tests flip both bits to select process 2.
            Set("DB258.DBX2582.2", true);
            Set("DB258.DBX2586.2", false);

            // Connecting last means the tool file and NC values are already in place when the
            // client loads them.
            Assert.Equal(NO_ERROR, nc.NC_Connect());
        }

        /// <summary>
        /// Runs after every test. The client disconnects before the services go away, an empty set
        /// of alarms is raised so the static alarms of one test do not reach the next, and the
        /// previous working folder is restored before this one is deleted, because Windows refuses
        /// to delete a folder that is still current.
        /// </summary>
        public void Dispose()
        {
            nc.NC_Disconnect();
            plc.Dispose();
            AlarmSvc.RaiseAlarms();
            Environment.CurrentDirectory = previousFolder;
            File.Delete(AxesFile);
            File.Delete(AxesFile.Replace('\\', '/'));
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Every seeded value, whether an NC variable or a PLC address, goes through the nck
        /// service as a single Item write.
        /// </summary>
        private void Set(string path, object value)
        {
            nck.Write(new Item(path) { Value = value });
        }

        /// <summary>
        /// Reads one item through nck and returns its boxed value; tests compare words and bytes
        /// against uint values, so that is the type these come back as.
        /// </summary>
        private object Get(string path)
        {
            Item item = new Item(path);
            nck.Read(item);
            return item.Value;
        }

        /// <summary>
        /// The axes X, Y, C of channel 1 at step * (10, 20, 30): machine, programmed, interpolated, to go
        /// </summary>
        private void Positions(double step)
        {
            // With step 2, axis 1 gets machine 20, programmed 21, interpolated 22, to go 23 and
            // lag 0.02, and axis 3 gets 60 to 63 and lag 0.06. Only channel 1 (u1) is written.
            for (int axis = 1; axis <= 3; axis++)
            {
                Set($"/Nck/MachineAxis/actToolBasePos[u1,{axis}]", step * axis * 10);
                Set($"/Channel/GeometricAxis/cmdProgPos[u1,{axis}]", step * axis * 10 + 1);
                Set($"/Channel/GeometricAxis/actToolEdgeCenterPos[u1,{axis}]", step * axis * 10 + 2);
                Set($"/Channel/MachineAxis/toolBaseDistToGo[u1,{axis}]", step * axis * 10 + 3);
                Set($"/Channel/MachineAxis/vaLagError[u1,{axis}]", step * axis / 100);
            }
        }

        /// <summary>
        /// The PLC's side of a strobe/ack handshake: it acknowledges the strobe bit the HMI sets, and takes the ack back
        /// when the strobe drops. Returns how many strobes it saw.
        /// </summary>
        private Func<int> PlcAcknowledges(string strobe, string ack)
        {
            int strobes = 0;
            // The callback runs on every change of the strobe item, both rising and falling.
            plc.Subscribe((guid, item, status) =>
            {
                // Only rising edges are counted, so one full handshake counts 1.
                if ((bool)item.Value) strobes++;
                // The ack is written through nck with the strobe's own value, so it rises and
                // falls with the strobe.
                nck.Write(new Item(ack) { Value = item.Value });
            }, new Item(strobe));
            // The count is read through this closure after the client call, not when the
            // subscription is made.
            return () => strobes;
        }

        #region 1 connect / disconnect

        [Fact]
        public void Connect_NeedsTheHmiEnvironment_AndDisconnectEndsTheSession()
        {
            // The constructor has already connected, so the first check needs no NC_Connect.
            Assert.True(nc.NC_IsConnected());
            nc.NC_Disconnect();
            Assert.False(nc.NC_IsConnected());

            // The variable is cleared only for this process; the next test's constructor sets it
            // again.
            Environment.SetEnvironmentVariable("HMI_INSTALL_DIR", null);
            Assert.Equal(TALDAREN_ERROR_CODES.SIEMENS_ENVIRONMENT_NOT_FOUND, nc.NC_Connect().errorCode);
            Assert.False(nc.NC_IsConnected());
            string serial = "";
            // After the failed connect, reads answer NOT_CONNECTED.
            Assert.Equal(TALDAREN_ERROR_CODES.NOT_CONNECTED, nc.NC_RSerialNumber(ref serial).errorCode);
        }

        #endregion

        #region 2 identity and state

        [Fact]
        public void Identity_AndState_AreReadFromTheNc()
        {
            string serial = "", model = "", version = "", number = "", letters = "", unit = "";
            DateTime time = DateTime.MinValue;
            ushort processes = 0;
            CultureInfo language = null;
            bool running = false;
            // These four bytes read back in reverse order as the letters form 'MA21'.
            Set("DB258.DBB3060[4]", new byte[] { (byte)'1', (byte)'2', (byte)'A', (byte)'M' });
            // With channel 1 at 0 and channel 2 at 1 the NC reads as running; after channel 2 is
            // set to 2 further down, it reads as not running.
            Set("/Channel/State/chanStatus[u1]", 0u);
            Set("/Channel/State/chanStatus[u2]", 1u);

            Assert.Equal(NO_ERROR, nc.NC_RSerialNumber(ref serial));
            Assert.Equal(NO_ERROR, nc.NC_RModelName(ref model));
            Assert.Equal(NO_ERROR, nc.NC_RSoftwareVersion(ref version));
            Assert.Equal(NO_ERROR, nc.NC_RDateTime(ref time));
            Assert.Equal(NO_ERROR, nc.NC_RMachineNumber(false, ref number));
            Assert.Equal(NO_ERROR, nc.NC_RMachineNumber(true, ref letters));
            Assert.Equal(NO_ERROR, nc.NC_RProcessesNum(ref processes));
            Assert.Equal(NO_ERROR, nc.NC_RLanguage(ref language));
            Assert.Equal(NO_ERROR, nc.NC_RUnitOfMeasure(ref unit));
            Assert.Equal(NO_ERROR, nc.NC_RIsRunning(ref running));
            // '4711' comes from DBW0 of DB255, and the 2 processes come from numChannels.
            Assert.Equal(new object[] { "T-K12345", "Siemens 840D sl", "46.06.00", new DateTime(2024, 5, 6, 7, 8, 9), "4711", "MA21", (ushort)2, "it", "mm", true },
                new object[] { serial, model, version, time, number, letters, processes, language.Name, unit, running });

            Set("/Channel/State/chanStatus[u2]", 2u);
            Assert.Equal(NO_ERROR, nc.NC_RIsRunning(ref running));
            Assert.False(running);
        }

        #endregion

        #region 3 alarms and PLC messages

        [Fact]
        public void Alarms_AreSplitIntoNcAndProcessAlarms()
        {
            DateTime at = new DateTime(2024, 1, 2, 3, 4, 5);
            // Alarms are raised through the static AlarmSvc, and Dispose raises an empty set after
            // each test.
            AlarmSvc.RaiseAlarms(
                new Alarm { Id = 25000, Instance = 1, Message = "Axis X encoder", TimeStamp = at, Parameters = new[] { "X" } },
                new Alarm { Id = 25000, Instance = 2, Message = "Axis Y encoder", TimeStamp = at, Parameters = new[] { "Y" } },
                new Alarm { Id = 10208, Instance = 1, Message = "Continue program with NC start", TimeStamp = at, Parameters = new[] { "2" } },
                new Alarm { Id = 700001, Instance = 1, Message = "PLC message", TimeStamp = at, Parameters = new[] { "" } });
            List<AlarmModel> ncAlarms = null, channel1 = null, channel2 = null;

            Assert.Equal(NO_ERROR, nc.NC_RActiveAlarms(ref ncAlarms));
            Assert.Equal(NO_ERROR, nc.PROC_RActiveAlarms(1, ref channel1));
            Assert.Equal(NO_ERROR, nc.PROC_RActiveAlarms(2, ref channel2));

            // Instance 1 keeps the plain id, while instance 2 is placed in the top byte: 25000 | 2
            // << 24 is 25000 + 33554432 = 33579432.
            Assert.Equal(new uint[] { 25000, 25000 | 2 << 24 }, ncAlarms.Select(x => x.Id));
            // Alarm 10208 goes to the process named by its parameter '2', so channel 1 gets
            // nothing; 700001 appears in neither list.
            Assert.Empty(channel1);
            Assert.Equal(10208u, channel2.Single().Id);
            Assert.Equal(2, channel2.Single().Process);
        }

        [Fact]
        public void PlcMessages_AreReadFromTheirBits_AndRefreshedThroughTheHandshake()
        {
            // messages 2 and 10 active; 10 is a warning of processes 1 and 3, with its restoration active
            Set("DB258.DBB14[2]", new byte[] { 0b10, 0b10 });
            // Detail byte of message 10: bits 0 and 2 give processes 1 and 3, bit 6 restoration
            // and bit 7 warning.
            Set("DB258.DBB160", 0b1100_0101);
            // The refresh strobe of message 10 is bit 1 of byte 2447, and the PLC acks it in bit 1
            // of byte 2191.
            Func<int> refreshes = PlcAcknowledges("DB258.DBX2447.1", "DB258.DBX2191.1");
            List<PlcAlarmModel> messages = new List<PlcAlarmModel>();

            Assert.Equal(NO_ERROR, nc.PLC_RActiveMessages(ref messages));
            Assert.Equal(new uint[] { 2, 10 }, messages.Select(x => x.Id));
            Assert.Equal(new[] { 1, 3 }, messages[1].Process);
            Assert.True(messages[1].IsWarning && messages[1].RestorationIsActive);
            Assert.False(messages[0].IsWarning);

            Assert.Equal(NO_ERROR, nc.PLC_WRefreshMessage(10));
            Assert.Equal(1, refreshes());
            // After the ack, the client has lowered its strobe again.
            Assert.False((bool)Get("DB258.DBX2447.1"));
            // 1025 is outside the message range.
            Assert.Equal(TALDAREN_ERROR_CODES.INCORRECT_PARAMETERS, nc.PLC_WRefreshMessage(1025).errorCode);
        }

        [Fact]
        public void PlcMessageTexts_AreReadFromTheHmiFileOfTheLanguage()
        {
            // The id is the part of source before the first '/', so '700001/0/0' reads as 700001;
            // the German text shows that translations are taken as written.
            string ts = "<TS><context><message><source>700001/0/0</source><translation>Door open</translation></message>"
                + "<message><source>700002</source><translation>Low air pressure</translation></message>"
                + "<message><source>700003</source><translation>Tür offen</translation></message></context></TS>";
            // MessagesFolder + name and Path.Combine give the same path, and 'en-US' is expected
            // to find the ENG file.
            File.WriteAllText(MessagesFolder + "cmsalarm_ENG.ts", ts);
            File.WriteAllText(Path.Combine(MessagesFolder, "cmsalarm_ita.ts"), ts);
            Dictionary<int, string> messages = null;
            ICollection<CultureInfo> languages = new List<CultureInfo>();

            Assert.Equal(NO_ERROR, nc.NC_GetTranslatedPlcMessages("en-US", ref messages));
            Assert.Equal(new[] { "Door open", "Low air pressure", "Tür offen" }, new[] { messages[700001], messages[700002], messages[700003] });
            // Without a German file the call gives NC_LANGUAGE_ERROR.
            Assert.Equal(TALDAREN_ERROR_CODES.NC_LANGUAGE_ERROR, nc.NC_GetTranslatedPlcMessages("de-DE", ref messages).errorCode);
            Assert.Equal(NO_ERROR, nc.NC_GetAvailableLanguages(ref languages));
            // Only 'it' is reported as available, even though an ENG file exists too.
            Assert.Equal("it", languages.Single().Name);
        }

        #endregion

        #region 4 processes

        [Fact]
        public void Processes_StatusModeProgramAndSelection()
        {
            Set("/Channel/State/chanStatus[u1]", 1u);
            Set("/Bag/State/opMode[u1]", 2u);
            Set("/Bag/State/opMode[u2]", 0u);
            Set("/Channel/GeometricAxis/actIncrVal[u1]", 0u);
            Set("/Channel/GeometricAxis/actIncrVal[u2]", 0u);
            Set("/Channel/State/machFunc[u1]", 0u);
            Set("/Channel/State/machFunc[u2]", 3u);
            // '_N_PART1_MPF' is expected to read as 'PART1.MPF': the '_N_' prefix is dropped and
            // the underscore before MPF becomes a dot.
            Set("/Channel/ProgramPointer/progName[u1]", "_N_PART1_MPF");
            // PROC_RPPLines returns the lines after the first one, N20 and N30.
            Set("/Channel/ProgramInfo/actPartProgram[u1]", "N10 G0 X10\r\nN20 G1 Y20\r\nN30 M30");
            // The first byte, 0b1_0111, includes bit 2, the selection bit of process 1; the 5 in
            // the third byte is the only 5 written, and it reads back as Reps.
            Set("DB258.DBB2582[4]", new byte[] { 0b1_0111, 2, 5, 0 });
            PROC_STATUS status = PROC_STATUS.ERROR;
            PROC_MODE mode1 = PROC_MODE.ERROR, mode2 = PROC_MODE.ERROR;
            string name = null;
            List<string> lines = new List<string>();
            ProcessDataModel data = new ProcessDataModel();
            ushort selected = 0;

            Assert.Equal(NO_ERROR, nc.PROC_RStatus(1, ref status));
            Assert.Equal(NO_ERROR, nc.PROC_RMode(1, ref mode1));
            Assert.Equal(NO_ERROR, nc.PROC_RMode(2, ref mode2));
            Assert.Equal(NO_ERROR, nc.PROC_RSelectedPPName(1, ref name));
            Assert.Equal(NO_ERROR, nc.PROC_RPPLines(1, ref lines));
            Assert.Equal(NO_ERROR, nc.PROC_RStatusAndData(1, ref data));
            // Channel 1, seeded with opMode 2, reads AUTO; channel 2, with opMode 0 and machFunc
            // 3, reads REF.
            Assert.Equal(new object[] { PROC_STATUS.RUN, PROC_MODE.AUTO, PROC_MODE.REF, "PART1.MPF" }, new object[] { status, mode1, mode2, name });
            Assert.Equal(new[] { "N20 G1 Y20", "N30 M30" }, lines);
            Assert.Equal(new object[] { "PART1.MPF", true, "WORK", true, true, "RUN", (ushort)5 }, new object[] { data.PartProgramName, data.Visible, data.Type, data.IsSelected, data.CanLoadProgram, data.Status, data.Reps });

            // the PLC reports the selection of process 2
            Set("DB258.DBX2582.2", false);
            Set("DB258.DBX2586.2", true);
            // The selection is read from the PLC's bits, not from what the HMI last requested.
            Assert.Equal(NO_ERROR, nc.PROC_RSelectedProcess(ref selected));
            Assert.Equal(2, selected);
            // The request goes to DBW2606 as the process number and leaves the PLC's selection
            // bits alone.
            Assert.Equal(NO_ERROR, nc.PROC_WSelectProcess(1));
            Assert.Equal(1u, Get("DB258.DBW2606"));
            // 7 lies within maxnumChannels 10 but above numChannels 2, so the bound is the
            // configured process count.
            Assert.Equal(TALDAREN_ERROR_CODES.INCORRECT_PARAMETERS, nc.PROC_WSelectProcess(7).errorCode);
        }

        [Fact]
        public void SelectedProcessData_ReadsTheActiveOffsetOfTheTool()
        {
            // Tool 1 with edge 2 is active in channel 1, so ActiveOffsetId reads the D number, 2.
            Set("/Channel/State/actTNumber[u1,1]", 1);
            Set("/Channel/State/actDNumber[u1,1]", 2);
            // Frame index 1 reads as Origin 54.
            Set("/Channel/State/actFrameIndex[u1]", 1);
            // DB21 bytes 4 and 5 give the work and rapid overrides, 80 and 100; actFeedRateIpo
            // 1500 goes to FeedOverride.
            Set("DB21.DBB4", 80);
            Set("DB21.DBB5", 100);
            Set("/Channel/State/actFeedRateIpo[u1,1]", 1500d);
            Set("/Nck/Configuration/numCuttEdgeParams[1]", 35);
            SelectedProcessData data = null;

            Assert.Equal(NO_ERROR, nc.PROC_RSelectedProcessData(1, ref data));

            Assert.Equal(new object[] { (short)2, (short)54, (byte)80, (byte)100, 1500d, 80d }, new object[] { data.ActiveOffsetId, data.Origin, data.WorkOverride, data.RapidOverride, data.FeedOverride, data.OffsetData.Length });
            // Process 0 is refused with FUNCTION_NOT_ALLOWED.
            Assert.Equal(TALDAREN_ERROR_CODES.FUNCTION_NOT_ALLOWED, nc.PROC_RSelectedProcessData(0, ref data).errorCode);
            // the origin follows the frame index (G54), whatever the D number
            Set("/Channel/State/actDNumber[u1,1]", 5);
            Assert.Equal(NO_ERROR, nc.PROC_RSelectedProcessData(1, ref data));
            Assert.Equal((short)54, data.Origin);
        }

        #endregion

        #region 5 axes

        [Fact]
        public void Axes_OfTheSelectedProcess_FollowTheNc()
        {
            List<AxisModel> axes = new List<AxisModel>();
            Dictionary<string, double> machine = null, programmed = null, interpolated = null, toGo = null, lag = null;
            byte selected = 0;

            // Names come from the axes file, by machine axis id, for the axes active in the
            // channel; axis 3's axisType 1 makes C rotating.
            Assert.Equal(NO_ERROR, nc.AXES_RAxesNames(1, ref axes));
            Assert.Equal(new[] { "X", "Y", "C" }, axes.Select(x => x.Name));
            Assert.Equal(AXIS_TYPE.ROTATING, axes[2].Type);

            // With step 2, each expected value below is step * axis * 10 plus 0 to 3, and the lag
            // is step * axis / 100.
            Positions(2);
            Assert.Equal(NO_ERROR, nc.AXES_RMachinePosition(1, ref machine));
            Assert.Equal(NO_ERROR, nc.AXES_RProgrPosition(1, ref programmed));
            Assert.Equal(NO_ERROR, nc.AXES_RInterpPosition(1, ref interpolated));
            Assert.Equal(NO_ERROR, nc.AXES_RDistanceToGo(1, ref toGo));
            Assert.Equal(NO_ERROR, nc.AXES_RFollowingError(1, ref lag));
            Assert.Equal(new[] { 20d, 40d, 60d }, machine.Values);
            Assert.Equal(new[] { 21d, 41d, 61d }, programmed.Values);
            Assert.Equal(new[] { 22d, 42d, 62d }, interpolated.Values);
            Assert.Equal(new[] { 23d, 43d, 63d }, toGo.Values);
            Assert.Equal(new[] { 0.02, 0.04, 0.06 }, lag.Values);

            // The requested axis goes to byte 2627 and the reported axis is read from byte 2626,
            // so the PLC's 3 wins over the requested 2.
            Assert.Equal(NO_ERROR, nc.AXES_WSelectAxis(2));
            Assert.Equal(2u, Get("DB258.DBB2627"));
            Set("DB258.DBB2626", 3);
            Assert.Equal(NO_ERROR, nc.AXES_RSelectedAxis(ref selected));
            Assert.Equal(3, selected);

            // Channel 2 holds only axis 4, named Z2 in the axes file.
            Assert.Equal(NO_ERROR, nc.AXES_RAxesNames(2, ref axes));
            Assert.Equal(new[] { "Z2" }, axes.Select(x => x.Name));
            Set("/Nck/MachineAxis/actToolBasePos[u2,4]", 7d);
            Set("DB258.DBX2582.2", false);
            Set("DB258.DBX2586.2", true);       // the TCU selects process 2
            // Position keys are axis ids as strings, so process 2 gives the single key '4'.
            Assert.Equal(NO_ERROR, nc.AXES_RMachinePosition(2, ref machine));
            Assert.Equal("4", machine.Keys.Single());

            // Only the backslash spelling is removed here, and AXES_RAxesNames then reports an
            // error.
            File.Delete(AxesFile);
            Assert.True(nc.AXES_RAxesNames(1, ref axes).IsError());
        }

        [Fact]
        public void Axes_FollowTheNcAgain_AfterAReconnect()
        {
            Dictionary<string, double> machine = null;
            nc.NC_Disconnect();
            Assert.Equal(NO_ERROR, nc.NC_Connect());

            // Positions are written after the reconnect, and the reads must see step 3: 30, 60 and
            // 90.
            Positions(3);

            Assert.Equal(NO_ERROR, nc.AXES_RMachinePosition(1, ref machine));
            Assert.Equal(new[] { 30d, 60d, 90d }, machine.Values);
        }

        #endregion

        #region 6 PLC memory

        [Fact]
        public void PlcMemory_BitsBytesWordsOfOneDataBlockAgree()
        {
            List<ushort> words = new List<ushort> { 0x1234, 0xABCD };
            List<byte> bytes = null;
            bool bit = false;
            uint dword = 0;
            double real = 2.5;
            ushort word = 0;

            // Two words written at byte 10 lie big-endian as 12 34 AB CD in bytes 10 to 13, which
            // the byte, bit, dword and word reads then take apart.
            Assert.Equal(NO_ERROR, nc.MEM_RWWordList(true, 0, Nc.MEMORY_TYPE.Siemens_DB, 100, 10, 2, ref words));
            Assert.Equal(NO_ERROR, nc.MEM_RWByteList(false, 0, Nc.MEMORY_TYPE.Siemens_DB, 100, 10, 0, 4, ref bytes));
            // Bit 2 of byte 11 is set, because 0x34 is 0011 0100.
            Assert.Equal(NO_ERROR, nc.MEM_RWBoolean(false, 0, Nc.MEMORY_TYPE.Siemens_DB, 100, 11, 2, ref bit));
            // The dword at 10 joins all four bytes into 0x1234ABCD, and the word at 12 is 0xABCD.
            Assert.Equal(NO_ERROR, nc.MEM_RWDWord(false, 0, Nc.MEMORY_TYPE.Siemens_DB, 100, 10, ref dword));
            Assert.Equal(NO_ERROR, nc.MEM_RWWord(false, 0, Nc.MEMORY_TYPE.Siemens_DB, 100, 12, ref word));
            Assert.Equal(new byte[] { 0x12, 0x34, 0xAB, 0xCD }, bytes);
            Assert.True(bit);
            Assert.Equal(0x1234ABCDu, dword);
            Assert.Equal(0xABCD, word);

            // 2.5 is an exact binary fraction, so the round trip compares equal.
            Assert.Equal(NO_ERROR, nc.MEM_RWDouble(true, 0, Nc.MEMORY_TYPE.Siemens_DB, 100, 20, ref real));
            real = 0;
            Assert.Equal(NO_ERROR, nc.MEM_RWDouble(false, 0, Nc.MEMORY_TYPE.Siemens_DB, 100, 20, ref real));
            Assert.Equal(2.5, real);

            int integer = -5;
            List<int> integers = new List<int> { 1, -100000 };
            // -100000 needs more than 16 bits, so its round trip shows that the integer list holds
            // at least 32-bit values.
            Assert.Equal(NO_ERROR, nc.MEM_RWInteger(true, 0, Nc.MEMORY_TYPE.Siemens_DB, 120, 0, ref integer));
            Assert.Equal(NO_ERROR, nc.MEM_RWIntegerList(true, 0, Nc.MEMORY_TYPE.Siemens_DB, 120, 4, 2, ref integers));
            integer = 0;
            integers = new List<int>();
            Assert.Equal(NO_ERROR, nc.MEM_RWInteger(false, 0, Nc.MEMORY_TYPE.Siemens_DB, 120, 0, ref integer));
            Assert.Equal(NO_ERROR, nc.MEM_RWIntegerList(false, 0, Nc.MEMORY_TYPE.Siemens_DB, 120, 4, 2, ref integers));
            Assert.Equal(-5, integer);
            Assert.Equal(new[] { 1, -100000 }, integers);
        }

        [Fact]
        public void PlcMemory_RefusesOtherBrandsAddressesAndTheOverloadsWithoutDataBlock()
        {
            ushort word = 1;
            bool bit = true;

            // Each refusal is checked while connected, so it comes from the argument checks:
            // another brand's memory type, the overload without a data block number, and bit 8
            // outside 0 to 7.
            Assert.Equal(TALDAREN_ERROR_CODES.INCORRECT_PARAMETERS, nc.MEM_RWWord(true, 0, Nc.MEMORY_TYPE.Fanuc_G, 100, 10, ref word).errorCode);
            Assert.Equal(TALDAREN_ERROR_CODES.FUNCTION_NOT_ALLOWED, nc.MEM_RWWord(true, 0, Nc.MEMORY_TYPE.Siemens_DB, 10, ref word).errorCode);
            Assert.Equal(TALDAREN_ERROR_CODES.BIT_NOT_IN_RANGE, nc.MEM_RWBoolean(true, 0, Nc.MEMORY_TYPE.Siemens_DB, 100, 10, 8, ref bit).errorCode);
            // Once disconnected, the same kind of read answers NOT_CONNECTED.
            nc.NC_Disconnect();
            Assert.Equal(TALDAREN_ERROR_CODES.NOT_CONNECTED, nc.MEM_RWWord(false, 0, Nc.MEMORY_TYPE.Siemens_DB, 100, 10, ref word).errorCode);
        }

        #endregion

        #region 7 NC parameters

        [Fact]
        public void NcParameters_AreNotReadOnSiemens()
        {
            int value = 0;
            // Parameter 1000 is refused; the constructor sets up no NC parameter.
            Assert.Equal(TALDAREN_ERROR_CODES.FUNCTION_NOT_ALLOWED, nc.NC_RParam(1000, ref value).errorCode);
        }

        #endregion

        #region 8 part programs and files

        [Fact]
        public void Files_ListInfoCopyDeleteDownloadUpload()
        {
            List<PreviewFileModel> root = new List<PreviewFileModel>(), programs = new List<PreviewFileModel>();
            InfoFile info = null;

            // The string holds two backslashes. The root lists the MPF, SPF and WKS folders with
            // .DIR dropped, and CST.DIR is not expected among them.
            Assert.Equal(NO_ERROR, nc.FILES_RGetFileList("\\\\", ref root));
            Assert.Equal(new[] { "MPF", "SPF", "WKS" }, root.Select(x => x.Name));
            // Copying to a new name with false succeeds; the same call onto the existing PART4
            // with true fails further down.
            Assert.Equal(NO_ERROR, nc.FILES_CopyProgram("//NC/MPF.DIR/PART1.MPF", "//NC/MPF.DIR/PART3.MPF", false));
            Assert.Equal(NO_ERROR, nc.FILES_DeleteProgram("//NC/MPF.DIR/PART2.MPF", "PART2.MPF"));
            Assert.Equal(NO_ERROR, nc.FILES_RGetFileList("\\MPF.DIR", ref programs));
            Assert.Equal(new[] { "PART1.MPF", "PART3.MPF" }, programs.Select(x => x.Name));
            Assert.Equal(NO_ERROR, nc.FILES_RGetFileInfo("//NC/MPF.DIR/PART3.MPF", ref info));
            // The copy carries PART1's content, including the comment line.
            Assert.Equal(new[] { "; PART1", "G0 X10", "G1 Y20 F500", "M30" }, info.Content);

            // The program is downloaded to a local file, extended, and uploaded as PART4, which
            // must end with the appended line.
            using (FileStream local = new FileStream("PART1.MPF", FileMode.Create))
                Assert.Equal(NO_ERROR, nc.FILES_RProgramToFile("//NC/MPF.DIR/PART1.MPF", local));
            File.AppendAllText("PART1.MPF", "; changed\n");
            using (FileStream local = new FileStream("PART1.MPF", FileMode.Open))
                Assert.Equal(NO_ERROR, nc.FILES_WProgramFromFile("//NC/MPF.DIR/PART4.MPF", local));
            Assert.EndsWith("M30\n; changed\n", File.ReadAllText("NC/MPF.DIR/PART4.MPF"));

            Assert.True(nc.FILES_CopyProgram("//NC/MPF.DIR/PART1.MPF", "//NC/MPF.DIR/PART4.MPF", true).IsError());
            // PART2 has already been deleted, so deleting it again fails.
            Assert.True(nc.FILES_DeleteProgram("//NC/MPF.DIR/PART2.MPF", "PART2.MPF").IsError());
        }

        [Fact]
        public void Programs_AreActivatedAndDeactivatedInTheirProcess()
        {
            ActiveProgramDataModel active = null, none = null;
            string uploaded = null;
            File.WriteAllText("JOB.MPF", "; JOB\nG0 Z0\nM30");

            Assert.Equal(NO_ERROR, nc.FILES_WSetActiveProgram(2, "//NC/MPF.DIR/PART1.MPF", ref active));
            // '.DIR' appears as '_DIR' in the active path.
            Assert.Equal("/MPF_DIR/PART1.MPF", active.Path);
            // The first line, the '; PART1' comment, is dropped, and the trailing newline leaves
            // an empty last entry.
            Assert.Equal(new[] { "G0 X10", "G1 Y20 F500", "M30", "" }, active.IsoLines);

            // The uploaded program's path comes back in uploaded and is used to activate it in
            // process 1, giving '/JOB.MPF'.
            Assert.Equal(NO_ERROR, nc.FILES_UploadPartProgram("", "JOB.MPF", ref uploaded));
            Assert.Equal(NO_ERROR, nc.FILES_WSetActiveProgram(1, uploaded, ref active));
            Assert.Equal("/JOB.MPF", active.Path);
            // '; LOADER\nM30' has no trailing newline, so only 'M30' remains.
            Assert.Equal(NO_ERROR, nc.FILES_WUploadCustomMainProgramAndActivate(2, "; LOADER\nM30", ref active));
            Assert.Equal(new[] { "M30" }, active.IsoLines);
            Assert.Equal(NO_ERROR, nc.FILES_WDeactivateProgram(2));
            Assert.Equal(NO_ERROR, nc.FILES_RActiveProgramData(2, ref none));
            // After deactivation the process reports an empty path.
            Assert.Equal("", none.Path);

            // A missing program gives FILE_NOT_FOUND.
            Assert.Equal(TALDAREN_ERROR_CODES.FILE_NOT_FOUND, nc.FILES_WSetActiveProgram(1, "//NC/MPF.DIR/PART9.MPF", ref active).errorCode);
        }

        #endregion

        #region 9 tools, magazines and offsets

        [Fact]
        public void Tools_AreReadFromTheToolFileOnConnect()
        {
            List<SiemensToolModel> tools = null;
            List<FamilyModel> families = null;
            List<PositionModel> positions = null;
            List<MountedToolModel> mounted = null;
            ToolTableConfiguration config = new ToolTableConfiguration();

            Assert.Equal(NO_ERROR, nc.TOOLS_RToolsData(ref tools));
            Assert.Equal(NO_ERROR, nc.TOOLS_RFamilyData(ref families));
            Assert.Equal(NO_ERROR, nc.TOOLS_RMagazinePositions(ref positions));
            Assert.Equal(NO_ERROR, nc.TOOLS_RMountedTools(1, ref mounted));
            Assert.Equal(NO_ERROR, nc.TOOLS_RConfiguration(ref config));

            Assert.Equal(new[] { "MILL_D10", "DRILL_D6" }, tools.Select(x => x.FamilyName));
            SiemensToolModel mill = tools[0];
            // Tool 1 is enabled, has the COUNT life type, and is mounted in magazine 1 at position
            // 1.
            Assert.Equal(new object[] { 120, SIEMENS_LIFE_TYPE.COUNT, true, 1, 1 }, new object[] { mill.ToolType, mill.LifeType, mill.IsEnabled, mill.MagazineId, mill.PositionId });
            Assert.Equal(new[] { 75d, 80d }, mill.EdgesData.Select(x => x.EdgeAdditionalParams["lenght"]));
            Assert.Equal(new[] { 10d, 40d, 100d }, new[] { mill.EdgesData[0].PreAlmLife, mill.EdgesData[0].ResidualLife, mill.EdgesData[0].NominalLife });
            Assert.Equal(new[] { "MILL_D10", "DRILL_D6" }, families.Select(x => x.Name));
            Assert.Equal(new[] { false, false, false, true }, positions.Select(x => x.Disabled));
            Assert.Equal(1, mounted.Single().ToolId);
            SiemensMagazineConfigModel magazine = config.Magazines.Single();
            // Magazine 1 is a REVOLVER with four positions and load position 1; config.MaxTools is
            // $MN_MM_NUM_TOOL.
            Assert.Equal(new object[] { SIEMENS_MAGAZINE_TYPE.REVOLVER, "REVOLVER", 4, true, 1 }, new object[] { magazine.Type, magazine.Name, magazine.MaxPositions, magazine.LoadingIsActive, magazine.LoadPosition });
            Assert.Equal(100, config.MaxTools);
        }

        [Fact]
        public void Tools_AddUpdateEdgesAndDelete()
        {
            SiemensToolModel tool = new SiemensToolModel { FamilyName = "MILL_D10", ToolType = 120, LifeType = SIEMENS_LIFE_TYPE.WEAR, IsEnabled = true, MaxSpeed = 12000 };
            EdgeModel edge = new EdgeModel { PreAlmLife = 5, NominalLife = 50, ResidualLife = 20 };
            edge.EdgeAdditionalParams["radius"] = 4.5;
            List<SiemensToolModel> tools = null;

            // TOOLS_WAddTool fills in tool.Id, 3 after the file's two tools, and ChildId.
            Assert.Equal(NO_ERROR, nc.TOOLS_WAddTool(ref tool));
            Assert.Equal(NO_ERROR, nc.TOOLS_WAddEdge(tool.Id, ref edge));
            Assert.Equal(NO_ERROR, nc.TOOLS_RToolsData(ref tools));
            SiemensToolModel added = tools.Single(x => x.Id == 3);
            Assert.Equal(new object[] { 3, 2, "MILL_D10", 120, SIEMENS_LIFE_TYPE.WEAR, 12000d }, new object[] { tool.Id, tool.ChildId, added.FamilyName, added.ToolType, added.LifeType, added.MaxSpeed });
            // The new tool already has edge 1 from TOOLS_WAddTool, so the added edge becomes 2 and
            // carries the given values.
            Assert.Equal(new[] { 1, 2 }, added.EdgesData.Select(x => x.Id));
            Assert.Equal(new[] { 5d, 50d, 20d, 4.5 }, new[] { added.EdgesData[1].PreAlmLife, added.EdgesData[1].NominalLife, added.EdgesData[1].ResidualLife, added.EdgesData[1].EdgeAdditionalParams["radius"] });

            Assert.Equal(NO_ERROR, nc.TOOLS_WDeleteEdge(3, 1));
            Assert.Equal(NO_ERROR, nc.TOOLS_RToolsData(ref tools));
            Assert.Equal(new[] { 2 }, tools.Single(x => x.Id == 3).EdgesData.Select(x => x.Id));
            // With edge 1 gone, deleting edge 2, the tool's last edge, is refused.
            Assert.Equal(TALDAREN_ERROR_CODES.INCORRECT_PARAMETERS, nc.TOOLS_WDeleteEdge(3, 2).errorCode);

            Assert.Equal(NO_ERROR, nc.TOOLS_WDeleteTool(3));
            Assert.Equal(NO_ERROR, nc.TOOLS_RToolsData(ref tools));
            Assert.Equal(new[] { 1, 2 }, tools.Select(x => x.Id));
            // Tool 1 is mounted in magazine 1, so it cannot be deleted.
            Assert.Equal(TALDAREN_ERROR_CODES.TOOL_IS_MOUNTED, nc.TOOLS_WDeleteTool(1).errorCode);
        }

        [Fact]
        public void Magazine_LoadsAndUnloadsToolsWhenThePlcIsReady()
        {
            MountedToolModel mounted = null;
            List<MountedToolModel> inMagazine = null;
            List<SiemensToolModel> tools = null;
            List<ShankModel> shanks = null;
            MagazineActionModel action = null;
            NewToolInMagazineModel drill = new NewToolInMagazineModel { ToolId = 2, PositionId = 3 };

            // While the PLC reports NOT_READY, a load is refused as MAGAZINE_OCCUPIED.
            Set("DB258.DBB4000", (byte)MAGAZINE_ACTIONS.NOT_READY);
            Assert.Equal(TALDAREN_ERROR_CODES.MAGAZINE_OCCUPIED, nc.TOOLS_WLoadToolInMagazine(1, drill, ref mounted).errorCode);
            // The first action word is tool 2, DRILL_D6, and the fourth is position 3; the
            // destination magazine reads as 1.
            Set("DB258.DBW4002[6]", new ushort[] { 2, 0, 1, 3, 9999, 1 });
            Set("DB258.DBB4000", (byte)MAGAZINE_ACTIONS.READY);
            Assert.Equal(NO_ERROR, nc.TOOLS_RMagazineAction(ref action));
            Assert.Equal(new object[] { MAGAZINE_ACTIONS.READY, "DRILL_D6", (ushort)1, (ushort)3 }, new object[] { action.Action, action.Tool.Name, action.DestinationMagazine, action.DestinationPosition });

            Assert.Equal(NO_ERROR, nc.TOOLS_WLoadToolInMagazine(1, drill, ref mounted));
            Assert.Equal(NO_ERROR, nc.TOOLS_RMountedTools(1, ref inMagazine));
            Assert.Equal(new[] { 1, 2 }, inMagazine.Select(x => x.ToolId));
            Assert.Equal(NO_ERROR, nc.TOOLS_RAvailableTools(ref shanks, ref tools));
            // With both tools mounted, none is available.
            Assert.Empty(tools);
            // Position 1 already holds tool 1.
            Assert.Equal(TALDAREN_ERROR_CODES.MAG_POS_OCCUPIED, nc.TOOLS_WLoadToolInMagazine(1, new NewToolInMagazineModel { ToolId = 2, PositionId = 1 }, ref mounted).errorCode);

            // Unloading leaves tool 2 mounted and makes MILL_D10 available again.
            Assert.Equal(NO_ERROR, nc.TOOLS_WUnloadToolFromMagazine(1, 1));
            Assert.Equal(NO_ERROR, nc.TOOLS_RMountedTools(1, ref inMagazine));
            Assert.Equal(new[] { 2 }, inMagazine.Select(x => x.ToolId));
            Assert.Equal(NO_ERROR, nc.TOOLS_RAvailableTools(ref shanks, ref tools));
            Assert.Equal("MILL_D10", tools.Single().FamilyName);
        }

        [Fact]
        public void MagazinePositions_AreDisabledAndEnabledInTheNc()
        {
            List<PositionModel> positions = null;

            // Position 2 is disabled, and position 4, which the tool file disabled, is enabled
            // again.
            Assert.Equal(NO_ERROR, nc.TOOLS_WUpdatePosition(new PositionModel { MagazineId = 1, PositionId = 2, Disabled = true }));
            Assert.Equal(NO_ERROR, nc.TOOLS_WUpdatePosition(new PositionModel { MagazineId = 1, PositionId = 4, Disabled = false }));
            Assert.Equal(NO_ERROR, nc.TOOLS_RMagazinePositions(ref positions));

            Assert.Equal(new[] { false, true, false, false }, positions.Select(x => x.Disabled));
            Assert.Equal(1, Get("/Tool/Magazine/placeData[c1,16]"));
        }

        [Fact]
        public void Tdi_SendsToolsToTheTabletThroughThePlc()
        {
            List<SiemensToolModel> tools = null;
            byte step = 0;
            // The tablet handshake strobes bit 0 of byte 4015, and the PLC acks it in bit 0 of
            // byte 4014.
            Func<int> actions = PlcAcknowledges("DB258.DBX4015.0", "DB258.DBX4014.0");
            Assert.Equal(NO_ERROR, nc.TOOLS_RToolsData(ref tools));

            // The tool name goes into 8 bytes from DB111.DBB2, exactly the length of MILL_D10; Get
            // returns them as an object array of bytes.
            Assert.Equal(NO_ERROR, nc.TOOLS_WEmptyBallufTablet(tools[0]));
            Assert.Equal("MILL_D10", new string(((object[])Get("DB111.DBB2[8]")).Select(x => (char)(byte)x).ToArray()));
            // DBW86 holds tool type 120, and DBD90 holds the bits of the 4-byte real 75, edge 1's
            // length, which BitConverter turns back into a float.
            Assert.Equal(new object[] { 120u, 75f }, new object[] { Get("DB111.DBW86"), BitConverter.ToSingle(BitConverter.GetBytes((uint)Get("DB111.DBD90")), 0) });
            Assert.Equal((uint)SIEMENS_TDI_ACTION.NEW_DATA, Get("DB258.DBB4016"));
            Assert.Equal(NO_ERROR, nc.TOOLS_WStartTDILoading(1, 3));
            // 256 + 3 is 0x0103: high byte 1 and low byte 3, the call's two arguments.
            Assert.Equal(256u + 3, Get("DB258.DBW4016"));
            // Two strobes were seen: one for the tablet data and one for the start of loading.
            Assert.Equal(2, actions());
            Assert.Equal(TALDAREN_ERROR_CODES.INCORRECT_PARAMETERS, nc.TOOLS_WStartTDIUnloading(1, 2, 2).errorCode);
            // tool 1 is mounted at position 1, not 2
            Assert.Equal(TALDAREN_ERROR_CODES.INCORRECT_PARAMETERS, nc.TOOLS_WStartTDIUnloading(1, 2, 1).errorCode);
            Assert.Equal(TALDAREN_ERROR_CODES.INCORRECT_PARAMETERS, nc.TOOLS_WClearBallufTablet(1, 2, 1).errorCode);

            Assert.Equal(NO_ERROR, nc.TOOLS_WAdatpivePathStep(4));
            Assert.Equal(NO_ERROR, nc.TOOLS_RAdatpivePathStep(ref step));
            // The step written to DB253.DBB16 reads back unchanged.
            Assert.Equal(new object[] { (byte)4, 4u }, new[] { step, Get("DB253.DBB16") });
        }

        #endregion

        #region 10 PLC HMI functions

        [Fact]
        public void SoftKeysAndPowerOn_AreReadFromThePlc_AndPressedThroughTheHandshake()
        {
            // The first four bytes hold the key values and the next four the active flags: bits 0
            // and 2 of the first byte set keys 1 and 3, and bit 2 of the fifth byte makes key 3
            // active.
            Set("DB258.DBB2610[8]", new byte[] { 0b101, 0, 0, 0, 0b100, 0, 0, 0 });
            Set("DB258.DBB2574[4]", new byte[] { 0b10, 0b01, 0b10, 0 });
            Func<int> pressed = PlcAcknowledges("DB258.DBX2623.1", "DB258.DBX2619.1");
            List<SoftKeysModel> keys = null;
            PreAndPostPowerOnModel powerOn = null;

            Assert.Equal(NO_ERROR, nc.PLC_RNcSoftKeys(ref keys));
            Assert.Equal(NO_ERROR, nc.PLC_RPowerOnData(ref powerOn));
            Assert.Equal(new uint[] { 1, 3 }, keys.Where(x => x.Value).Select(x => x.Id));
            Assert.Equal(new uint[] { 3 }, keys.Where(x => x.Active).Select(x => x.Id));
            Assert.True(powerOn.PrePowerOn.AirPressure.Active && powerOn.PrePowerOn.AirPressure.Clickable && powerOn.PostPowerOn.AxisReset.Active);
            Assert.False(powerOn.PrePowerOn.PowerOn.Active);

            // Key 10 strobes bit 1 of byte 2623, and the PLC acks it in bit 1 of byte 2619.
            Assert.Equal(NO_ERROR, nc.PLC_WNcSoftKey(10));
            Assert.Equal(1, pressed());
            // Four bytes hold 32 keys, so key 33 is refused.
            Assert.Equal(TALDAREN_ERROR_CODES.INCORRECT_PARAMETERS, nc.PLC_WNcSoftKey(33).errorCode);
        }

        [Fact]
        public void CountersAndWorkedTimes_AreReadAndResetThroughThePlc()
        {
            // Counters 1 to 3 are double words from 2944.
            Set("DB258.DBD2944[3]", new uint[] { 5, 7, 9 });
            // Counter 10 may be reset via bit (10-1) mod 8 = 1 of byte 3008 + (10-1)/8 = 3009;
            // counters[9] is that counter.
            Set("DB258.DBX3009.1", true);
            Set("DB254.DBD64", 3600u);
            Set("DB255.DBD94", 7200u);
            Set("DB255.DBX92.5", true);
            // Resetting counter 10 strobes bit 1 of byte 3013, and the PLC acks it in byte 3011.
            Func<int> counterResets = PlcAcknowledges("DB258.DBX3013.1", "DB258.DBX3011.1");
            int machineResets = 0;
            plc.Subscribe((guid, item, status) =>
            {
                // Writing false back fires this callback again, and returning on false keeps that
                // from being counted.
                if (!(bool)item.Value) return;
                machineResets++;
                // The PLC takes the machine reset request by clearing the bit.
                nck.Write(new Item(item.Path) { Value = false });
            }, new Item("DB255.DBX98.0"));
            List<CounterModel> counters = null;
            uint head = 0, machine = 0;

            Assert.Equal(NO_ERROR, nc.PLC_RMachineCounters(ref counters));
            Assert.Equal(new uint[] { 5, 7, 9 }, counters.Take(3).Select(x => x.Value));
            Assert.Equal(NO_ERROR, nc.PLC_WResetMachineCounters(counters[9].Id));
            Assert.Equal(1, counterResets());
            // Counter 2 has no allow bit.
            Assert.Equal(TALDAREN_ERROR_CODES.FUNCTION_NOT_ALLOWED, nc.PLC_WResetMachineCounters(2).errorCode);

            Assert.Equal(NO_ERROR, nc.PLC_RWorkedTimeHead(2, ref head));
            Assert.Equal(NO_ERROR, nc.PLC_RWorkedTimeMachine(ref machine));
            // Head 2's worked time sits at DBD64, the second double word from 60.
            Assert.Equal(new[] { 3600u, 7200u }, new[] { head, machine });
            Assert.Equal(NO_ERROR, nc.PLC_WResetWorkedTimeHead(2));
            // Bit 5, set earlier, is kept, and head number 2 goes into the low bits: 0b0010_0000 |
            // 2 is 34.
            Assert.Equal((uint)(0b0010_0000 | 2), Get("DB255.DBB92"));
            Assert.Equal(NO_ERROR, nc.PLC_WResetWorkedTimeMachine(60));
            // 60 replaces the machine time at DBD94, and the subscribed PLC takes exactly one
            // request.
            Assert.Equal(60u, Get("DB255.DBD94"));
            Assert.Equal(1, machineResets);
            // Head 21 is refused.
            Assert.Equal(TALDAREN_ERROR_CODES.INCORRECT_PARAMETERS, nc.PLC_WResetWorkedTimeHead(21).errorCode);
        }

        [Fact]
        public void Heads_AreReadFromThePlc_WithTheirTools()
        {
            // head 1: process 1, override 90, tool 1 (edge 1 active), active and selected; head 2: unconfigured
            Set("DB258.DBB2692[12]", new byte[] { 1, 90, 0, 7, 0, 1, 0, 0, 1, 0, 0b10011, 0 });
            // These are the worked times of heads 1 and 2.
            Set("DB254.DBD60[2]", new uint[] { 100, 200 });
            Set("/Channel/State/actDNumber[u1,1]", 1);
            Func<int> increments = PlcAcknowledges("DB258.DBX2936.1", "DB258.DBX2932.1");
            List<HeadDataModel> heads = new List<HeadDataModel>();

            Assert.Equal(NO_ERROR, nc.PLC_RHeadsData(heads, 2));
            // Head 1's Int pairs: bytes 2–3 give 7 for Param3, bytes 4–5 give 1 for Param2, and
            // bytes 8–9 give 0x0100 = 256 for Param1. Its tool is tool 1, edge 1, with residual
            // life 40 from the tool file, and its worked time is 100.
            Assert.Equal(new object[] { (byte)1, (byte)90, (short)7, (short)1, 256, true, true, false, ROTATION.CLOCKWHISE, 100u, "MILL_D10", 40d },
                new object[] { heads[0].Process, heads[0].Override, heads[0].Param3, heads[0].Param2, heads[0].Param1, heads[0].IsActive, heads[0].IsSelected, heads[0].Configured, heads[0].Rotation, heads[0].WorkedTime, heads[0].Tool.ToolName, heads[0].Tool.ResidualLife });
            Assert.Equal(new object[] { (byte)0, false, 200u }, new object[] { heads[1].Process, heads[1].IsActive, heads[1].WorkedTime });

            // Override PLUS for head 2 strobes bit 1 of byte 2936, and the PLC acks it in byte
            // 2932.
            Assert.Equal(NO_ERROR, nc.PLC_WHeadOverride(2, HEAD_OVERRIDE_SIGN.PLUS));
            Assert.Equal(1, increments());
            Assert.Equal(TALDAREN_ERROR_CODES.INCORRECT_PARAMETERS, nc.PLC_RHeadsData(heads, 21).errorCode);
        }

        [Fact]
        public void Dialogs_M154AndM155_AreReadFromTheActiveLines_AndAnswered()
        {
            // Bits 0 and 1 of byte 3014 ask for input from processes 1 and 2; bit 1 of byte 3043
            // is process 2's M154.
            Set("DB258.DBB3014", 0b11);
            Set("DB258.DBB3043", 0b10);
            Set("DB258.DBX0.1", true);
            // From 'M155[Insert part,OK,CANCEL]' the client is expected to read MULTIPLE_BUTTONS,
            // the message, and CANCEL as the third entry of Buttons; from 'M155[SHOWVAL,Depth,OK]'
            // it reads SHOW_VAL with message Depth.
            Set("/Channel/ProgramInfo/actBlock[u1,1]", "M155[Insert part,OK,CANCEL]");
            Set("/Channel/ProgramInfo/actBlock[u2,1]", "M155[SHOWVAL,Depth,OK] M154(3,5)");
            // R155 of channel 2 supplies the shown value 12.5 and receives the answer.
            Set("/channel/parameter/r[c2,155]", 12.5);
            Func<int> answers = PlcAcknowledges("DB258.DBX3016.1", "DB258.DBX3015.1");
            // the PLC drops the M154 strobe of process 2 once the HMI acknowledges it
            plc.Subscribe((guid, item, status) => { if ((bool)item.Value) nck.Write(new Item("DB258.DBX3043.1") { Value = false }); }, new Item("DB258.DBX3042.1"));
            List<M155InputIsNeededModel> inputs = new List<M155InputIsNeededModel>();
            List<M154DataModel> m154 = new List<M154DataModel>();
            bool on = false;

            Assert.Equal(NO_ERROR, nc.PLC_ROperatorInputIsNeeded(ref inputs));
            Assert.Equal(new object[] { M155_TYPE.MULTIPLE_BUTTONS, "Insert part", "CANCEL" }, new object[] { inputs[0].Type, inputs[0].Message, inputs[0].Buttons[2] });
            Assert.Equal(new object[] { 2u, M155_TYPE.SHOW_VAL, "Depth", 12.5 }, new object[] { inputs[1].Process, inputs[1].Type, inputs[1].Message, inputs[1].Value });
            // The answer 3.5 goes to R155 of channel 2 and is strobed on bit 1 of byte 3016, which
            // the PLC acks in byte 3015.
            Assert.Equal(NO_ERROR, nc.PLC_WOperatorInputResponse(2, 3.5));
            Assert.Equal(3.5, Get("/channel/parameter/r[c2,155]"));
            Assert.Equal(1, answers());
            // process 1 asks a plain value (no dialog on its line): process 2 is still reported
            Set("/Channel/ProgramInfo/actBlock[u1,1]", "G1 X10");
            inputs = new List<M155InputIsNeededModel>();
            Assert.Equal(NO_ERROR, nc.PLC_ROperatorInputIsNeeded(ref inputs));
            Assert.Equal(new uint[] { 1, 2 }, inputs.Select(x => x.Process));

            Assert.Equal(NO_ERROR, nc.PLC_RM154Data(ref m154, ref on));
            Assert.True(on);
            // The M154 parameters come, as strings, from 'M154(3,5)' on the same active line.
            Assert.Equal(new[] { "3", "5" }, m154.Single(x => x.Process == 2).Parameters);
            Assert.Equal(NO_ERROR, nc.PLC_W154ManageAck(2));
            // Both the PLC's strobe and the HMI's ack end low.
            Assert.Equal(new object[] { false, false }, new[] { Get("DB258.DBX3043.1"), Get("DB258.DBX3042.1") });
            // the M156 response of process 2 is strobed in the data block of the HMI
            Func<int> m156Answers = PlcAcknowledges("DB258.DBX3066.1", "DB258.DBX3065.1");
            Assert.Equal(NO_ERROR, nc.PLC_WM156Response(2, 1));
            Assert.Equal(1, m156Answers());
        }

        [Fact]
        public void ScadaValues_AreWrittenAndReadBack()
        {
            object word = null, real = null, bit = null, integer = null;
            // 'TRUE' is not an address; it reads as the value true.
            List<ScadaObjectModel> objects = new List<ScadaObjectModel>
            {
                new ScadaObjectModel { Address = "200.10", MemType = SCADA_MEM_TYPE.WORD },
                new ScadaObjectModel { Address = "200.12", MemType = SCADA_MEM_TYPE.REAL, Round = 2 },
                new ScadaObjectModel { Address = "TRUE", MemType = SCADA_MEM_TYPE.BOOL },
                new ScadaObjectModel { Address = "200.16.3", MemType = SCADA_MEM_TYPE.BOOL },
                new ScadaObjectModel { Address = "200.20", MemType = SCADA_MEM_TYPE.INT }
            };

            Assert.Equal(NO_ERROR, nc.PLC_WScadaValue("200.10", SCADA_MEM_TYPE.WORD, -321));
            Assert.Equal(NO_ERROR, nc.PLC_WScadaValue("200.12", SCADA_MEM_TYPE.REAL, 21.75));
            Assert.Equal(NO_ERROR, nc.PLC_WScadaValue("200.16.3", SCADA_MEM_TYPE.BOOL, true));
            Assert.Equal(NO_ERROR, nc.PLC_WScadaValue("200.20", SCADA_MEM_TYPE.INT, -77777));
            Assert.Equal(NO_ERROR, nc.PLC_RScadaValue("200.10", SCADA_MEM_TYPE.WORD, ref word));
            Assert.Equal(NO_ERROR, nc.PLC_RScadaValue("200.12", SCADA_MEM_TYPE.REAL, ref real));
            Assert.Equal(NO_ERROR, nc.PLC_RScadaValue("200.16.3", SCADA_MEM_TYPE.BOOL, ref bit));
            Assert.Equal(NO_ERROR, nc.PLC_RScadaValue("200.20", SCADA_MEM_TYPE.INT, ref integer));
            // WORD reads back as a signed short and INT as an int, and Round 2 leaves 21.75
            // unchanged.
            Assert.Equal(new object[] { (short)-321, 21.75, true, -77777 }, new[] { word, real, bit, integer });

            Assert.Equal(NO_ERROR, nc.PLC_RScadaSiemens(ref objects));
            Assert.Equal(new object[] { (short)-321, 21.75, true, true, -77777 }, objects.Select(x => x.Value));
            // An address with no byte part is refused.
            Assert.Equal(TALDAREN_ERROR_CODES.INCORRECT_PARAMETERS, nc.PLC_RScadaValue("200", SCADA_MEM_TYPE.WORD, ref word).errorCode);
        }

        [Fact]
        public void WatchdogCandyAndClient_AreKeptInThePlc()
        {
            long candy = 0;
            bool expired = false;
            int client = 0;
            // The only set bit of byte 4, bit 2, reads back as client 3.
            Set("DB258.DBB4", 0b100);
            Set("DB258.DBX0.0", false);

            // The first call raises bit 0 of byte 0; while it stays high the next call answers
            // PLC_NOT_RUNNING, and clearing it, as the PLC would, lets the call through again.
            Assert.Equal(NO_ERROR, nc.PLC_RWManageWatchdog());
            Assert.Equal(TALDAREN_ERROR_CODES.PLC_NOT_RUNNING, nc.PLC_RWManageWatchdog().errorCode);
            Set("DB258.DBX0.0", false);
            Assert.Equal(NO_ERROR, nc.PLC_RWManageWatchdog());

            // 0x1234_5678_9ABC needs 48 bits, so the round trip shows the candy is stored wider
            // than 32 bits.
            Assert.Equal(NO_ERROR, nc.PLC_WCandy(0x1234_5678_9ABC));
            Assert.Equal(NO_ERROR, nc.PLC_RCandy(ref candy));
            Assert.Equal(0x1234_5678_9ABC, candy);
            Assert.Equal(NO_ERROR, nc.PLC_WExpiredCandy(true));
            Assert.Equal(NO_ERROR, nc.PLC_RExpiredCandy(ref expired));
            Assert.True(expired);
            Assert.Equal(NO_ERROR, nc.PLC_RActiveClient(ref client));
            Assert.Equal(3, client);
        }

        #endregion

        #region 11 MDI and screens

        [Fact]
        public void Mdi_IsWrittenToTheBufferOfItsProcess_AndScreensSwitch()
        {
            Assert.Equal(NO_ERROR, nc.NC_WMDICommand(2, "G0 X10 Y20"));
            // The command lands in the MDA buffer of process 2, read back through FileSvc.
            Assert.Equal("G0 X10 Y20", new FileSvc().ReadMdaBuffer(2));

            Assert.Equal(NO_ERROR, nc.NC_SetScreenVisible(Nc.SCREEN_PAGE.Siemens_Program));
            // The program page switches the active area to AreaProgramEdit; a page belonging to
            // another brand is refused.
            Assert.Equal("AreaProgramEdit", Infrastructure.CurrentActiveArea);
            Assert.Equal(TALDAREN_ERROR_CODES.INCORRECT_PARAMETERS, nc.NC_SetScreenVisible(Nc.SCREEN_PAGE.Fanuc_Pos).errorCode);
        }

        #endregion
    }
}
