/*
 * Connects the shared Nc interface to a CNC controller through the Focas1 library, and every
 * override returns a TaldarenError. NC_Connect opens one library handle per controller path and
 * stores it in nLibHandle. Most reads first pass CheckConnection, then use either handle 0 or the
 * handle that GetHandleIndexFromPath picks from a 1-based process number. PLC memory calls of
 * every width go down to MEM_RWByteList, MEM_RWShortList or MEM_RWIntegerList, which split a range
 * into library calls of at most five elements. Model, version, serial and language are cached by
 * ReadStaticNCData and refreshed at most once every ten seconds. Many overrides return NO_ERROR
 * without contacting the controller.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.IO;
using System.Globalization;
using System.Xml;
using System.Threading;
using System.Diagnostics;
using static WeltaVik.DataStructures;

using DataStructures = WeltaVik.DataStructures;
using System.Linq;

using UtilsXml = DRATELOR.Utils.Xml;
using UtilsNet = DRATELOR.Utils.Net;
using UtilsFile = DRATELOR.Utils.Nc_Utils;
using DRATELOR.Utils;
using System.Windows.Forms;
using System.Security.Policy;
using System.Security.Cryptography.X509Certificates;
using System.Linq.Expressions;
using System.Diagnostics.Eventing.Reader;

#endregion Using directives

namespace DRATELOR.Fanuc
{
    /// <summary>
    /// Adapter whose state is the handle list, the path count and a cache of static controller
    /// data. Connected, Ip and Port come from the Nc base class. NC_Connect must succeed before any
    /// reading method, because almost all of them index nLibHandle directly after CheckConnection.
    /// </summary>
    public class Nc_Fanuc : Nc
    {
        /// <summary>
        /// Connection timeout in whole seconds, passed to cnc_allclibhndl3 for each handle. It is
        /// derived from the milliseconds given to the constructor, so 5000 becomes 5.
        /// </summary>
        private int TimeOut = 0;
        private Focas1 FocasEnv = null;
        /// <summary>
        /// Index i holds the handle bound to controller path i + 1. Index 0 also serves every
        /// controller-wide call (PMC memory, parameters, files, screens, date). Filled by
        /// NC_Connect and emptied by NC_Disconnect.
        /// </summary>
        private List<ushort> nLibHandle = null;

        private string Cnc_name;
        private string Cnc_SftVersion;
        private string Cnc_SeriesNum;
        /// <summary>
        /// Number of paths reported by cnc_getpath during NC_Connect. It is the upper bound checked
        /// by GetHandleIndexFromPath. While it is 0, every path lookup fails with -1.
        /// </summary>
        private short Cnc_NumPath = 0;

        /// <summary>
        /// Language code read by ReadStaticNCData through the byte overload of NC_RParam.
        /// ConvertToSTEPLanguage turns it into a CultureInfo.
        /// </summary>
        private byte FanucLanguage = 0;
        /// <summary>
        /// Time of the last successful ReadStaticNCData refresh. It starts at DateTime.MinValue, so
        /// the first call after construction always reads from the controller.
        /// </summary>
        private DateTime Last_Static_Read;

        /* ---- Public functions Methods ---- */
        #region 构造函数
        public Nc_Fanuc(string IpAddress, System.UInt16 RemotePort, System.UInt16 ConnectionTimeOut)
              : base()
        {
            this.Connected = false;
            this.Ip = IpAddress;
            this.Port = RemotePort;

            // Integer division truncates. For example, 1500 ms gives a 1 s timeout and anything
            // below 1000 ms gives 0.
            this.TimeOut = ConnectionTimeOut / 1000;
            this.FocasEnv = new Focas1();
            this.nLibHandle = new System.Collections.Generic.List<ushort>();
        }
        #endregion 构造函数

        #region Light Client Management
        /// <summary>
        /// Builds one handle per path. Path 1 uses the first handle, cnc_getpath reports how many
        /// paths exist, and each further path gets its own handle bound with cnc_setpath. With two
        /// paths the list ends as [h0, h1], with h0 set to path 1 and h1 to path 2. If a step
        /// fails, the method returns early, Connected stays false, and the handles already added
        /// stay in the list until NC_Disconnect runs.
        /// </summary>
        public override TaldarenError NC_Connect()
        {
            short lres;

            // When the flag is false, NC_Disconnect releases handles left by an earlier partial
            // attempt. The list then starts empty, so the index arithmetic below lines up with
            // path numbers.
            if (!this.Connected)
                NC_Disconnect();

            // Connect to all available paths of Fanuc
            lres = Focas1.cnc_allclibhndl3(this.Ip, (ushort)this.Port, this.TimeOut, out ushort lHandle);
            if (lres != (short)Focas1.focas_ret.EW_OK) return GetNcError(lres);

            // The first handle has to exist before cnc_getpath, which is called on it, can report
            // the path count.
            nLibHandle.Add(lHandle);

            // Get number of available paths
            lres = Focas1.cnc_getpath(nLibHandle[0], out short lChNo, out Cnc_NumPath);
            // lChNo receives the current path and is not used afterwards. Only Cnc_NumPath is
            // kept. An error here leaves the first handle in the list.
            if (lres != (short)Focas1.focas_ret.EW_OK) return GetNcError(lres);

            // Select each available path
            for (short i = 0; i < Cnc_NumPath; i++)
            {
                // Index 0 already holds the handle opened above. Each extra path gets a separate
                // handle, so selecting a path on one handle does not move the others.
                if (i > 0)
                {
                    // Connect to CNC channel (never one time)
                    lres = Focas1.cnc_allclibhndl3(this.Ip, (ushort)this.Port, this.TimeOut, out lHandle);
                    if (lres != (short)Focas1.focas_ret.EW_OK) return GetNcError(lres);

                    // Add active handle to handle list
                    nLibHandle.Add(lHandle);
                }

                // Select path
                lres = Focas1.cnc_setpath(nLibHandle[i], (short)(i + 1));
                // Loop index i is 0-based but Focas1 path numbers start at 1, hence i + 1. This
                // keeps nLibHandle[i] matching path i + 1, as GetHandleIndexFromPath expects.
                if (lres != (short)Focas1.focas_ret.EW_OK) return GetNcError(lres);
            }

            // Save this status
            this.Connected = true;

            return NO_ERROR;
        }
        /// <summary>
        /// Frees every stored handle, ignoring the return code of each cnc_freelibhndl call, and
        /// always reports NO_ERROR. It also runs when Connected is false but handles remain, which
        /// covers a failed NC_Connect. GetNcError calls it automatically after a socket error.
        /// </summary>
        public override TaldarenError NC_Disconnect()
        {
            // Close any active handle
            if (this.Connected || nLibHandle.Count > 0)
            {
                foreach (ushort i in nLibHandle) Focas1.cnc_freelibhndl(i);
                nLibHandle.Clear();
                this.Connected = false;
            }

            return NO_ERROR;
        }
        #endregion Light Client Management

        #region Language Managing
        /// <summary>
        /// Returns NO_ERROR and leaves the caller's dictionary exactly as passed in.
        /// </summary>
        public override TaldarenError NC_GetTranslatedPlcMessages(string language, ref Dictionary<int, string> messages)
        {
            return NO_ERROR;
        }
        /// <summary>
        /// The language comes from the ReadStaticNCData cache, so it can lag the controller by up
        /// to ten seconds. A code of 2 yields "de", and any code outside 0 to 21 yields "en".
        /// </summary>
        public override TaldarenError NC_RLanguage(ref CultureInfo Language)
        {
            TaldarenError lres = ReadStaticNCData();
            if (lres.IsError()) return lres;

            Language = ConvertToSTEPLanguage(FanucLanguage);

            return NO_ERROR;
        }
        public override TaldarenError NC_WLanguage(CultureInfo Language)
        {
            // The mapped code is combined with 0x80 before the write. For example, "it" maps to 5
            // and is written as 0x85. Any culture whose Name is not in the table, such as "en-US",
            // maps to 0 and is written as 0x80.
            byte value = (byte)((byte)ConvertToNCLanguage(Language) | (byte)0x80);
            // Goes through MEM_RWByte into MEM_RWByteList. That path requires
            // PARAM_LING_FANUC_W.MemType to pass CheckMemoryArea and always writes through handle
            // 0. The Process argument 0 is not used by the list methods.
            TaldarenError lres = MEM_RWByte(true, 0, (MEMORY_TYPE)PARAM_LING_FANUC_W.MemType, PARAM_LING_FANUC_W.Address, 0, ref value);
            if (lres.IsError()) return lres;

            return NO_ERROR;
        }
        #endregion Language Managing

        #region Information
        /// <summary>
        /// Returns the cached serial string, which is the decimal form of the controller ID read in
        /// ReadStaticNCData. It is "0" when that read reported EW_FUNC.
        /// </summary>
        public override TaldarenError NC_RSerialNumber(ref string SN)
        {
            //get line description(s)
            TaldarenError lres = ReadStaticNCData();
            if (lres.IsError()) return lres;

            SN = this.Cnc_SeriesNum;
            return NO_ERROR;
        }

        /// <summary>
        /// Returns the cached version text, built from the raw version characters of cnc_sysinfo
        /// without trimming.
        /// </summary>
        public override TaldarenError NC_RSoftwareVersion(ref string SWV)
        {
            //get line description(s)
            TaldarenError lres = ReadStaticNCData();
            if (lres.IsError()) return lres;

            SWV = this.Cnc_SftVersion;
            return NO_ERROR;
        }

        /// <summary>
        /// Returns the cached name composed by getName from the controller type and machine type
        /// fields.
        /// </summary>
        public override TaldarenError NC_RModelName(ref string ModelName)
        {
            //get line description(s)
            TaldarenError lres = ReadStaticNCData();
            if (lres.IsError()) return lres;

            ModelName = this.Cnc_name;
            return NO_ERROR;
        }
        /// <summary>
        /// The path count itself is set by NC_Connect. This method still runs ReadStaticNCData
        /// first, so a failure in the static read also fails this call and NC_RIsRunning.
        /// </summary>
        public override TaldarenError NC_RProcessesNum(ref UInt16 ProcNumber)
        {
            //get line description(s)
            TaldarenError lres = ReadStaticNCData();
            if (lres.IsError()) return lres;

            ProcNumber = (UInt16)this.Cnc_NumPath;
            return NO_ERROR;
        }

        /// <summary>
        /// Uses two cnc_gettimer calls on handle 0, one for the date and one for the clock. It then
        /// combines them into one local DateTime. DateTime's constructor throws if the controller
        /// returns an out-of-range field.
        /// </summary>
        public override TaldarenError NC_RDateTime(ref DateTime ActualTime)
        {
            TaldarenError lres = this.CheckConnection();
            if (lres.IsError()) return lres;

            Focas1.IODBTIMER lDeviceType = new Focas1.IODBTIMER();
            Focas1.IODBTIMER lCurrentTime = new Focas1.IODBTIMER();

            short lResFocas = 0;

            // Read Date
            lDeviceType.type = 0;
            // The type field tells cnc_gettimer which half of IODBTIMER to fill: 0 for the date
            // members and 1 for the time members.
            lCurrentTime.type = 1;
            // Read Date
            lResFocas = Focas1.cnc_gettimer(nLibHandle[0], lDeviceType);
            if (lResFocas != (short)Focas1.focas_ret.EW_OK) return GetNcError(lResFocas);

            // Read Time
            lResFocas = Focas1.cnc_gettimer(nLibHandle[0], lCurrentTime);
            if (lResFocas != (short)Focas1.focas_ret.EW_OK) return GetNcError(lResFocas);

            // Year, month and day come from the first struct and hour, minute and second from the
            // second. Seconds below one are not represented.
            ActualTime = new DateTime(lDeviceType.date.year, lDeviceType.date.month, lDeviceType.date.date, lCurrentTime.time.hour, lCurrentTime.time.minute, lCurrentTime.time.second);

            return NO_ERROR;
        }

        /// <summary>
        /// Reads one 16-bit word at MATR_MACCH_FANUC through MEM_RWWord, MEM_RWWordList and
        /// MEM_RWShortList. It returns the unsigned value as decimal text, so a word of 0x04D2
        /// becomes "1234".
        /// </summary>
        public override TaldarenError NC_RMachineNumber(ref string MachNumber)
        {
            UInt16 lres = 0;
            TaldarenError lError = MEM_RWWord(false, 0, (MEMORY_TYPE)MATR_MACCH_FANUC.MemType, MATR_MACCH_FANUC.Address, ref lres);
            if (lError.IsError()) return lError;

            MachNumber = lres.ToString();
            return NO_ERROR;
        }
        #endregion Information

        #region Messages
        /// <summary>
        /// Reads up to ten alarm messages from path 1 only. It asks for type -1 and keeps as many
        /// entries as cnc_rdalmmsg2 reports back in lIndex. Each entry's text is cut to msg_len
        /// characters and stamped with the local time of this call, not the time the alarm was
        /// raised.
        /// </summary>
        public override TaldarenError NC_RActiveAlarms(ref List<AlarmModel> alarms)
        {
            TaldarenError lres = this.CheckConnection();
            if (lres.IsError()) return lres;

            alarms.Clear();

            Focas1.ODBALMMSG2 lMessages = new Focas1.ODBALMMSG2();
            short retVal = 0;
            // In/out argument: 10 tells the library how many msg slots ODBALMMSG2 offers, and on
            // return it holds how many were filled.
            short lIndex = 10;

            // To get alarm message of PATH(not global)
            short lCncHandleIndex = GetHandleIndexFromPath(1);
            // Path 1 maps to index 0, so this only fails when Cnc_NumPath is 0.
            if (lCncHandleIndex < 0) return PROC_NOT_FOUND_ERROR;


            retVal = Focas1.cnc_rdalmmsg2(nLibHandle[lCncHandleIndex], -1, ref lIndex, lMessages);
            if (retVal != (short)Focas1.focas_ret.EW_OK) return GetNcError(retVal);

            alarms.Clear();
            // ODBALMMSG2 exposes msg1 to msg10 as separate fields, so each reported slot is copied
            // by its own line. If lIndex is 3, only msg1 to msg3 are added.
            if (lIndex >= 1) AddNcAlarmToList((ushort)lMessages.msg1.alm_no, lMessages.msg1.alm_msg.Substring(0, lMessages.msg1.msg_len), System.DateTime.Now, alarms);
            if (lIndex >= 2) AddNcAlarmToList((ushort)lMessages.msg2.alm_no, lMessages.msg2.alm_msg.Substring(0, lMessages.msg2.msg_len), System.DateTime.Now, alarms);
            if (lIndex >= 3) AddNcAlarmToList((ushort)lMessages.msg3.alm_no, lMessages.msg3.alm_msg.Substring(0, lMessages.msg3.msg_len), System.DateTime.Now, alarms);
            if (lIndex >= 4) AddNcAlarmToList((ushort)lMessages.msg4.alm_no, lMessages.msg4.alm_msg.Substring(0, lMessages.msg4.msg_len), System.DateTime.Now, alarms);
            if (lIndex >= 5) AddNcAlarmToList((ushort)lMessages.msg5.alm_no, lMessages.msg5.alm_msg.Substring(0, lMessages.msg5.msg_len), System.DateTime.Now, alarms);
            if (lIndex >= 6) AddNcAlarmToList((ushort)lMessages.msg6.alm_no, lMessages.msg6.alm_msg.Substring(0, lMessages.msg6.msg_len), System.DateTime.Now, alarms);
            if (lIndex >= 7) AddNcAlarmToList((ushort)lMessages.msg7.alm_no, lMessages.msg7.alm_msg.Substring(0, lMessages.msg7.msg_len), System.DateTime.Now, alarms);
            if (lIndex >= 8) AddNcAlarmToList((ushort)lMessages.msg8.alm_no, lMessages.msg8.alm_msg.Substring(0, lMessages.msg8.msg_len), System.DateTime.Now, alarms);
            if (lIndex >= 9) AddNcAlarmToList((ushort)lMessages.msg9.alm_no, lMessages.msg9.alm_msg.Substring(0, lMessages.msg9.msg_len), System.DateTime.Now, alarms);
            if (lIndex >= 10) AddNcAlarmToList((ushort)lMessages.msg10.alm_no, lMessages.msg10.alm_msg.Substring(0, lMessages.msg10.msg_len), System.DateTime.Now, alarms);
            return NO_ERROR;
        }
        #endregion Messages

        #region Process
        /// <summary>
        /// Checks each path's status with PROC_RStatus, from path 1 upward, and stops at the first
        /// one in RUN. With three paths where path 2 runs, it reads paths 1 and 2 only. The
        /// do-while always checks path 1, even when the path count is 0; that check then returns
        /// PROC_NOT_FOUND_ERROR.
        /// </summary>
        public override TaldarenError NC_RIsRunning(ref bool running)
        {
            ushort processesnum = 0;
            TaldarenError lres = NC_RProcessesNum(ref processesnum);
            if (lres.IsError()) return lres;

            ushort i = 1;
            running = false;

            do
            {
                PROC_STATUS status = PROC_STATUS.IDLE;
                lres = PROC_RStatus(i, ref status);
                if (lres.IsError()) return lres;

                if (status == PROC_STATUS.RUN) running = true;
                i++;
            }
            while ((!running) && (i <= processesnum));
            return NO_ERROR;
        }
        #endregion Process

        #region Screens
        /// <summary>
        /// Switches the controller display on handle 0. It writes the page only when cnc_getcurscrn
        /// reports a different page, so asking for the page already shown costs one library call.
        /// </summary>
        public override TaldarenError NC_SetScreenVisible(SCREEN_PAGE screen)
        {
            short retVal = 0;
            TaldarenError lres = this.CheckConnection();
            if (lres.IsError()) return lres;

            short lPageToShow = (short)this.ConvertStepToFanucScreen(screen);
            // ConvertStepToFanucScreen returns 0 for every SCREEN_PAGE it does not map, and that
            // value is rejected here before any library call.
            if (lPageToShow == 0) return INCORRECT_PARAMETERS_ERROR;

            retVal = Focas1.cnc_getcurscrn(nLibHandle[0], out short lCurPage);
            if (retVal != (short)Focas1.focas_ret.EW_OK) return this.GetNcError(retVal);

            if (lCurPage != lPageToShow)
            {
                retVal = Focas1.cnc_setcurscrn(nLibHandle[0], lPageToShow);
                if (retVal != (short)Focas1.focas_ret.EW_OK) return this.GetNcError(retVal);
            }

            return NO_ERROR;
        }

        #endregion Screens

        #region Plc Alarms
        /// <summary>
        /// Reads up to five operator messages on handle 0. An entry whose datano is negative is
        /// skipped. For example, lIndex 2 with msg1.datano 2003 and msg2.datano -1 adds one alarm
        /// with id 2003. Each added alarm uses the same flags and the single-element list {1}.
        /// </summary>
        public override TaldarenError PLC_RActiveMessages(ref List<PlcAlarmModel> alarms)
        {
            TaldarenError lres = this.CheckConnection();
            if (lres.IsError()) return lres;

            Focas1.OPMSG3 lMessages = new Focas1.OPMSG3();
            short retVal = 0;
            // In/out argument: 5 is the number of msg slots in OPMSG3, and the library returns how
            // many it filled.
            short lIndex = 5;

            retVal = Focas1.cnc_rdopmsg3(nLibHandle[0], -1, ref lIndex, lMessages);
            if (retVal != (short)Focas1.focas_ret.EW_OK) return this.GetNcError(retVal);

            // The list is cleared only after a successful read, so on a library error the caller
            // keeps its previous entries.
            alarms.Clear();
            if (lIndex >= 1 && lMessages.msg1.datano >= 0) AddPlcAlarmsToList((ushort)lMessages.msg1.datano, false, false, new List<int>() { 1 }, alarms);
            if (lIndex >= 2 && lMessages.msg2.datano >= 0) AddPlcAlarmsToList((ushort)lMessages.msg2.datano, false, false, new List<int>() { 1 }, alarms);
            if (lIndex >= 3 && lMessages.msg3.datano >= 0) AddPlcAlarmsToList((ushort)lMessages.msg3.datano, false, false, new List<int>() { 1 }, alarms);
            if (lIndex >= 4 && lMessages.msg4.datano >= 0) AddPlcAlarmsToList((ushort)lMessages.msg4.datano, false, false, new List<int>() { 1 }, alarms);
            if (lIndex >= 5 && lMessages.msg5.datano >= 0) AddPlcAlarmsToList((ushort)lMessages.msg5.datano, false, false, new List<int>() { 1 }, alarms);

            return NO_ERROR;
        }
        public override TaldarenError PLC_WRefreshMessage(uint id)
        {
            return NO_ERROR;
        }
        public override TaldarenError PLC_WRestoreMessage(uint id)
        {
            return NO_ERROR;
        }
        public override TaldarenError PLC_WRefreshAllMessages()
        {
            return NO_ERROR;
        }
        #endregion

        #region PLC Generic Data
        /// <summary>
        /// Returns NO_ERROR without filling the model, so the caller's object is unchanged.
        /// </summary>
        public override TaldarenError PLC_RPowerOnData(ref PreAndPostPowerOnModel powerOnModel)
        {
            return NO_ERROR;
        }
        public override TaldarenError PLC_WPowerOnData(uint id, bool value)
        {
            return NO_ERROR;
        }
        /// <summary>
        /// Replaces the caller's reference with a new empty list rather than clearing the one
        /// passed in.
        /// </summary>
        public override TaldarenError PLC_RFunctionAccess(ref List<FunctionalityModel> functions)
        {
            functions = new List<FunctionalityModel>();
            return NO_ERROR;
        }
        #endregion

        #region Axes Data
        /// <summary>
        /// No-op that reports success and leaves the reset data untouched.
        /// </summary>
        public override TaldarenError PLC_RAxesResetData(ref AxisResetDataModel axisResetData)
        {
            return NO_ERROR;
        }
        #endregion

        #region Nc Settings
        /// <summary>
        /// No-op that reports success with the counter list as passed.
        /// </summary>
        public override TaldarenError PLC_RMachineCounters(ref List<CounterModel> counters)
        {
            return NO_ERROR;
        }
        #endregion

        #region Soft Keys
        /// <summary>
        /// These soft-key members do nothing and return NO_ERROR.
        /// </summary>
        public override TaldarenError PLC_RNcSoftKeys(ref List<SoftKeysModel> ncSoftKeys)
        {
            return NO_ERROR;
        }
        public override TaldarenError PLC_RUserSoftKeys(ref List<SoftKeysModel> softKeys)
        {
            return NO_ERROR;
        }
        public override TaldarenError PLC_WNcSoftKey(uint id)
        {
            return NO_ERROR;
        }
        public override TaldarenError PLC_WUserSoftKey(uint id)
        {
            return NO_ERROR;
        }
        #endregion

        #region Resources And Heads

        /// <summary>
        /// No-op; neither the heads list nor the override sign reaches the controller.
        /// </summary>
        public override TaldarenError PLC_RHeadsData(List<HeadDataModel> heads, int number)
        {
            return NO_ERROR;
        }
        public override TaldarenError PLC_WHeadOverride(uint id, HEAD_OVERRIDE_SIGN sign)
        {
            return NO_ERROR;
        }

        #endregion


        #region Processes
        /// <summary>
        /// Returns NO_ERROR without reading, so processData keeps whatever the caller put in it.
        /// </summary>
        public override TaldarenError PROC_RStatusAndData(UInt16 procNumber, ref ProcessDataModel processData)
        {
            return NO_ERROR;
        }

        /// <summary>
        /// Always yields an empty list for any process number. Controller alarms are available
        /// through NC_RActiveAlarms.
        /// </summary>
        public override TaldarenError PROC_RActiveAlarms(UInt16 ProcNumber, ref List<AlarmModel> Alarms)
        {
            Alarms.Clear();
            return NO_ERROR;
        }
        /// <summary>
        /// Reads the block counter and then the text of the executing program for the given path,
        /// up to 256 characters. NUL padding is removed and the text is split on '\n'. A buffer
        /// holding "G01 X1\nG00 Y2\n" plus padding yields three lines, the last one empty.
        /// </summary>
        public override TaldarenError PROC_RPPLines(UInt16 ProcNumber, ref List<string> Lines)
        {
            TaldarenError lres = this.CheckConnection();
            if (lres.IsError()) return lres;

            short retVal = 0;
            int lLines;
            // Capacity passed to cnc_rdexecprog. It matches the length of lLinesInfo, so the
            // library is told exactly how much room the buffer has.
            ushort lNumber = 256;
            short lStartPos = 1;
            char[] lLinesInfo = new char[256];

            // To get process lines of PATH(not global)
            short lCncHandleIndex = GetHandleIndexFromPath(ProcNumber);
            if (lCncHandleIndex < 0) return PROC_NOT_FOUND_ERROR;

            // lStartPos receives the block count here and is then given as the out argument of
            // cnc_rdexecprog.
            retVal = Focas1.cnc_rdblkcount(nLibHandle[lCncHandleIndex], out lLines);
            lStartPos = (short)lLines;
            if (retVal != (short)Focas1.focas_ret.EW_OK) return GetNcError(retVal);

            lCncHandleIndex = GetHandleIndexFromPath(ProcNumber);
            if (lCncHandleIndex < 0) return PROC_NOT_FOUND_ERROR;

            retVal = Focas1.cnc_rdexecprog(nLibHandle[lCncHandleIndex], ref lNumber, out lStartPos, lLinesInfo);

            // The text is built before the status check. On failure the method returns before
            // Lines is touched, so the caller's list keeps its old content.
            string[] program = (new string(lLinesInfo)).Replace("\0", string.Empty).Split('\n');
            if (retVal != (short)Focas1.focas_ret.EW_OK) return GetNcError(retVal);

            Lines.Clear();
            foreach (string lLine in program) Lines.Add(lLine);

            return NO_ERROR;
        }
        /// <summary>
        /// Asks cnc_exeprgname for the program running on the given path. It returns the name
        /// characters of ODBEXEPRG with every NUL removed, wherever it sits.
        /// </summary>
        public override TaldarenError PROC_RSelectedPPName(UInt16 ProcNumber, ref string Name)
        {
            TaldarenError lres = this.CheckConnection();
            if (lres.IsError()) return lres;

            short retVal = 0;
            Focas1.ODBEXEPRG lNumber = new Focas1.ODBEXEPRG();

            // To get process name of PATH(not global)
            short lCncHandleIndex = GetHandleIndexFromPath(ProcNumber);
            if (lCncHandleIndex < 0) return PROC_NOT_FOUND_ERROR;

            retVal = Focas1.cnc_exeprgname(nLibHandle[lCncHandleIndex], lNumber);
            if (retVal != (short)Focas1.focas_ret.EW_OK) return GetNcError(retVal);

            Name = (new string(lNumber.name)).Replace("\0", string.Empty);

            return NO_ERROR;
        }
        /// <summary>
        /// Reads ODBST on the path's handle and maps it through ConverToSTEPStatus. NC_RIsRunning
        /// calls this once per path.
        /// </summary>
        public override TaldarenError PROC_RStatus(UInt16 Number, ref PROC_STATUS Status)
        {
            Focas1.ODBST lStatus = new Focas1.ODBST();
            TaldarenError lres = this.CheckConnection();
            short retVal;

            if (lres.IsError()) return lres;

            // To get process name of PATH(not global)
            short lCncHandleIndex = GetHandleIndexFromPath(Number);
            if (lCncHandleIndex < 0) return PROC_NOT_FOUND_ERROR;

            retVal = Focas1.cnc_statinfo(nLibHandle[lCncHandleIndex], lStatus);
            if (retVal != (short)Focas1.focas_ret.EW_OK) return GetNcError(retVal);

            Status = ConverToSTEPStatus(lStatus);

            return NO_ERROR;
        }
        /// <summary>
        /// Uses the same cnc_statinfo read as PROC_RStatus but maps the aut field through
        /// ConverToSTEPMode.
        /// </summary>
        public override TaldarenError PROC_RMode(UInt16 Number, ref PROC_MODE Mode)
        {
            Focas1.ODBST lStatus = new Focas1.ODBST();
            TaldarenError lres = this.CheckConnection();
            short retVal = 0;

            if (lres.IsError()) return lres;

            // To get process name of PATH(not global)
            short lCncHandleIndex = GetHandleIndexFromPath(Number);
            if (lCncHandleIndex < 0) return PROC_NOT_FOUND_ERROR;

            retVal = Focas1.cnc_statinfo(nLibHandle[lCncHandleIndex], lStatus);
            if (retVal != (short)Focas1.focas_ret.EW_OK) return GetNcError(retVal);

            Mode = ConverToSTEPMode(lStatus);

            return NO_ERROR;
        }

        /// <summary>
        /// Always reports process 1. PROC_WSelectProcess below stores nothing, so the reported
        /// selection never changes.
        /// </summary>
        public override TaldarenError PROC_RSelectedProcess(ref UInt16 procNumber)
        {
            procNumber = 1;
            return NO_ERROR;
        }
        public override TaldarenError PROC_WSelectProcess(UInt16 procNumber)
        {
            return NO_ERROR;
        }
        #endregion Processes

        #region Axes
        /// <summary>
        /// Calls cnc_rdposition with type 2 on the path's handle and takes the rel member of each
        /// returned axis entry. ReadRelativeAxisPos adds or updates one dictionary entry per
        /// displayed axis, so existing keys keep their dictionary position.
        /// </summary>
        public override TaldarenError AXES_RInterpPosition(UInt16 ProcNumber, ref Dictionary<string, Double> Axes)
        {
            TaldarenError lres = this.CheckConnection();
            if (lres.IsError()) return lres;

            Focas1.ODBPOS lPositions = new Focas1.ODBPOS();
            short retVal;
            // In/out argument: 32 tells the library how many entries ODBPOS holds, and it comes
            // back as the number of axes returned.
            short lAxesNumber = 32;
            short i;

            // To get axes position of PATH(not global)
            short lCncHandleIndex = GetHandleIndexFromPath(ProcNumber);
            if (lCncHandleIndex < 0) return PROC_NOT_FOUND_ERROR;

            retVal = Focas1.cnc_rdposition(nLibHandle[lCncHandleIndex], 2, ref lAxesNumber, lPositions);
            if (retVal != (short)Focas1.focas_ret.EW_OK) return GetNcError(retVal);

            // Remove old not available axes
            if (Axes.Count > lAxesNumber)
            {
                Axes.Clear();
            }

            // ODBPOS exposes p1 to p32 as named fields rather than an array, so the switch maps
            // each loop index to its field. Indices above 32 match no case.
            for (i = 1; i <= lAxesNumber; i++)
            {
                switch (i)
                {
                    case 1: this.ReadRelativeAxisPos(lPositions.p1.rel, ref Axes); break;
                    case 2: this.ReadRelativeAxisPos(lPositions.p2.rel, ref Axes); break;
                    case 3: this.ReadRelativeAxisPos(lPositions.p3.rel, ref Axes); break;
                    case 4: this.ReadRelativeAxisPos(lPositions.p4.rel, ref Axes); break;
                    case 5: this.ReadRelativeAxisPos(lPositions.p5.rel, ref Axes); break;
                    case 6: this.ReadRelativeAxisPos(lPositions.p6.rel, ref Axes); break;
                    case 7: this.ReadRelativeAxisPos(lPositions.p7.rel, ref Axes); break;
                    case 8: this.ReadRelativeAxisPos(lPositions.p8.rel, ref Axes); break;
                    case 9: this.ReadRelativeAxisPos(lPositions.p9.rel, ref Axes); break;
                    case 10: this.ReadRelativeAxisPos(lPositions.p10.rel, ref Axes); break;
                    case 11: this.ReadRelativeAxisPos(lPositions.p11.rel, ref Axes); break;
                    case 12: this.ReadRelativeAxisPos(lPositions.p12.rel, ref Axes); break;
                    case 13: this.ReadRelativeAxisPos(lPositions.p13.rel, ref Axes); break;
                    case 14: this.ReadRelativeAxisPos(lPositions.p14.rel, ref Axes); break;
                    case 15: this.ReadRelativeAxisPos(lPositions.p15.rel, ref Axes); break;
                    case 16: this.ReadRelativeAxisPos(lPositions.p16.rel, ref Axes); break;
                    case 17: this.ReadRelativeAxisPos(lPositions.p17.rel, ref Axes); break;
                    case 18: this.ReadRelativeAxisPos(lPositions.p18.rel, ref Axes); break;
                    case 19: this.ReadRelativeAxisPos(lPositions.p19.rel, ref Axes); break;
                    case 20: this.ReadRelativeAxisPos(lPositions.p20.rel, ref Axes); break;
                    case 21: this.ReadRelativeAxisPos(lPositions.p21.rel, ref Axes); break;
                    case 22: this.ReadRelativeAxisPos(lPositions.p22.rel, ref Axes); break;
                    case 23: this.ReadRelativeAxisPos(lPositions.p23.rel, ref Axes); break;
                    case 24: this.ReadRelativeAxisPos(lPositions.p24.rel, ref Axes); break;
                    case 25: this.ReadRelativeAxisPos(lPositions.p25.rel, ref Axes); break;
                    case 26: this.ReadRelativeAxisPos(lPositions.p26.rel, ref Axes); break;
                    case 27: this.ReadRelativeAxisPos(lPositions.p27.rel, ref Axes); break;
                    case 28: this.ReadRelativeAxisPos(lPositions.p28.rel, ref Axes); break;
                    case 29: this.ReadRelativeAxisPos(lPositions.p29.rel, ref Axes); break;
                    case 30: this.ReadRelativeAxisPos(lPositions.p30.rel, ref Axes); break;
                    case 31: this.ReadRelativeAxisPos(lPositions.p31.rel, ref Axes); break;
                    case 32: this.ReadRelativeAxisPos(lPositions.p32.rel, ref Axes); break;
                }
            }

            return NO_ERROR;
        }
        /// <summary>
        /// Same flow as AXES_RInterpPosition, but it passes type 1 to cnc_rdposition and reads the
        /// mach member of each entry.
        /// </summary>
        public override TaldarenError AXES_RMachinePosition(UInt16 ProcNumber, ref Dictionary<string, Double> Axes)
        {
            TaldarenError lres = this.CheckConnection();
            if (lres.IsError()) return lres;

            Focas1.ODBPOS lPositions = new Focas1.ODBPOS();
            short retVal;
            short lAxesNumber = 32;
            short i;

            // To get axes position of PATH(not global)
            short lCncHandleIndex = GetHandleIndexFromPath(ProcNumber);
            if (lCncHandleIndex < 0) return PROC_NOT_FOUND_ERROR;

            retVal = Focas1.cnc_rdposition(nLibHandle[lCncHandleIndex], 1, ref lAxesNumber, lPositions);
            if (retVal != (short)Focas1.focas_ret.EW_OK) return GetNcError(retVal);

            // Remove old not available axes
            if (Axes.Count > lAxesNumber)
            {
                Axes.Clear();
            }

            for (i = 1; i <= lAxesNumber; i++)
            {
                switch (i)
                {
                    case 1: this.ReadRelativeAxisPos(lPositions.p1.mach, ref Axes); break;
                    case 2: this.ReadRelativeAxisPos(lPositions.p2.mach, ref Axes); break;
                    case 3: this.ReadRelativeAxisPos(lPositions.p3.mach, ref Axes); break;
                    case 4: this.ReadRelativeAxisPos(lPositions.p4.mach, ref Axes); break;
                    case 5: this.ReadRelativeAxisPos(lPositions.p5.mach, ref Axes); break;
                    case 6: this.ReadRelativeAxisPos(lPositions.p6.mach, ref Axes); break;
                    case 7: this.ReadRelativeAxisPos(lPositions.p7.mach, ref Axes); break;
                    case 8: this.ReadRelativeAxisPos(lPositions.p8.mach, ref Axes); break;
                    case 9: this.ReadRelativeAxisPos(lPositions.p9.mach, ref Axes); break;
                    case 10: this.ReadRelativeAxisPos(lPositions.p10.mach, ref Axes); break;
                    case 11: this.ReadRelativeAxisPos(lPositions.p11.mach, ref Axes); break;
                    case 12: this.ReadRelativeAxisPos(lPositions.p12.mach, ref Axes); break;
                    case 13: this.ReadRelativeAxisPos(lPositions.p13.mach, ref Axes); break;
                    case 14: this.ReadRelativeAxisPos(lPositions.p14.mach, ref Axes); break;
                    case 15: this.ReadRelativeAxisPos(lPositions.p15.mach, ref Axes); break;
                    case 16: this.ReadRelativeAxisPos(lPositions.p16.mach, ref Axes); break;
                    case 17: this.ReadRelativeAxisPos(lPositions.p17.mach, ref Axes); break;
                    case 18: this.ReadRelativeAxisPos(lPositions.p18.mach, ref Axes); break;
                    case 19: this.ReadRelativeAxisPos(lPositions.p19.mach, ref Axes); break;
                    case 20: this.ReadRelativeAxisPos(lPositions.p20.mach, ref Axes); break;
                    case 21: this.ReadRelativeAxisPos(lPositions.p21.mach, ref Axes); break;
                    case 22: this.ReadRelativeAxisPos(lPositions.p22.mach, ref Axes); break;
                    case 23: this.ReadRelativeAxisPos(lPositions.p23.mach, ref Axes); break;
                    case 24: this.ReadRelativeAxisPos(lPositions.p24.mach, ref Axes); break;
                    case 25: this.ReadRelativeAxisPos(lPositions.p25.mach, ref Axes); break;
                    case 26: this.ReadRelativeAxisPos(lPositions.p26.mach, ref Axes); break;
                    case 27: this.ReadRelativeAxisPos(lPositions.p27.mach, ref Axes); break;
                    case 28: this.ReadRelativeAxisPos(lPositions.p28.mach, ref Axes); break;
                    case 29: this.ReadRelativeAxisPos(lPositions.p29.mach, ref Axes); break;
                    case 30: this.ReadRelativeAxisPos(lPositions.p30.mach, ref Axes); break;
                    case 31: this.ReadRelativeAxisPos(lPositions.p31.mach, ref Axes); break;
                    case 32: this.ReadRelativeAxisPos(lPositions.p32.mach, ref Axes); break;
                }
            }

            return NO_ERROR;
        }
        /// <summary>
        /// Same flow as the other position reads, but it passes type 3 and reads each entry's dist
        /// member. AXES_RProgrPosition consumes this result.
        /// </summary>
        public override TaldarenError AXES_RDistanceToGo(UInt16 ProcNumber, ref Dictionary<string, Double> Axes)
        {
            TaldarenError lres = this.CheckConnection();
            if (lres.IsError()) return lres;

            Focas1.ODBPOS lPositions = new Focas1.ODBPOS();
            short retVal;
            short lAxesNumber = 32;
            short i;

            // To get axes position of PATH(not global)
            short lCncHandleIndex = GetHandleIndexFromPath(ProcNumber);
            if (lCncHandleIndex < 0) return PROC_NOT_FOUND_ERROR;

            // The inline GetHandleIndexFromPath call repeats the lookup above with the same
            // argument, so it yields the same index that was just checked.
            retVal = Focas1.cnc_rdposition(nLibHandle[GetHandleIndexFromPath(ProcNumber)], 3, ref lAxesNumber, lPositions);
            if (retVal != (short)Focas1.focas_ret.EW_OK) return GetNcError(retVal);

            // Remove old not available axes
            if (Axes.Count > lAxesNumber)
            {
                Axes.Clear();
            }

            for (i = 1; i <= lAxesNumber; i++)
            {
                switch (i)
                {
                    case 1: this.ReadRelativeAxisPos(lPositions.p1.dist, ref Axes); break;
                    case 2: this.ReadRelativeAxisPos(lPositions.p2.dist, ref Axes); break;
                    case 3: this.ReadRelativeAxisPos(lPositions.p3.dist, ref Axes); break;
                    case 4: this.ReadRelativeAxisPos(lPositions.p4.dist, ref Axes); break;
                    case 5: this.ReadRelativeAxisPos(lPositions.p5.dist, ref Axes); break;
                    case 6: this.ReadRelativeAxisPos(lPositions.p6.dist, ref Axes); break;
                    case 7: this.ReadRelativeAxisPos(lPositions.p7.dist, ref Axes); break;
                    case 8: this.ReadRelativeAxisPos(lPositions.p8.dist, ref Axes); break;
                    case 9: this.ReadRelativeAxisPos(lPositions.p9.dist, ref Axes); break;
                    case 10: this.ReadRelativeAxisPos(lPositions.p10.dist, ref Axes); break;
                    case 11: this.ReadRelativeAxisPos(lPositions.p11.dist, ref Axes); break;
                    case 12: this.ReadRelativeAxisPos(lPositions.p12.dist, ref Axes); break;
                    case 13: this.ReadRelativeAxisPos(lPositions.p13.dist, ref Axes); break;
                    case 14: this.ReadRelativeAxisPos(lPositions.p14.dist, ref Axes); break;
                    case 15: this.ReadRelativeAxisPos(lPositions.p15.dist, ref Axes); break;
                    case 16: this.ReadRelativeAxisPos(lPositions.p16.dist, ref Axes); break;
                    case 17: this.ReadRelativeAxisPos(lPositions.p17.dist, ref Axes); break;
                    case 18: this.ReadRelativeAxisPos(lPositions.p18.dist, ref Axes); break;
                    case 19: this.ReadRelativeAxisPos(lPositions.p19.dist, ref Axes); break;
                    case 20: this.ReadRelativeAxisPos(lPositions.p20.dist, ref Axes); break;
                    case 21: this.ReadRelativeAxisPos(lPositions.p21.dist, ref Axes); break;
                    case 22: this.ReadRelativeAxisPos(lPositions.p22.dist, ref Axes); break;
                    case 23: this.ReadRelativeAxisPos(lPositions.p23.dist, ref Axes); break;
                    case 24: this.ReadRelativeAxisPos(lPositions.p24.dist, ref Axes); break;
                    case 25: this.ReadRelativeAxisPos(lPositions.p25.dist, ref Axes); break;
                    case 26: this.ReadRelativeAxisPos(lPositions.p26.dist, ref Axes); break;
                    case 27: this.ReadRelativeAxisPos(lPositions.p27.dist, ref Axes); break;
                    case 28: this.ReadRelativeAxisPos(lPositions.p28.dist, ref Axes); break;
                    case 29: this.ReadRelativeAxisPos(lPositions.p29.dist, ref Axes); break;
                    case 30: this.ReadRelativeAxisPos(lPositions.p30.dist, ref Axes); break;
                    case 31: this.ReadRelativeAxisPos(lPositions.p31.dist, ref Axes); break;
                    case 32: this.ReadRelativeAxisPos(lPositions.p32.dist, ref Axes); break;
                }
            }

            return NO_ERROR;
        }

        /// <summary>
        /// Adds each axis's machine position to its distance-to-go under the same name. For
        /// example, X at 100.0 with 25.5 still to go reports 125.5. The two reads are separate
        /// library calls and are not taken at the same instant. A mismatch in axis counts returns
        /// an internal error and leaves Axes untouched.
        /// </summary>
        public override TaldarenError AXES_RProgrPosition(UInt16 ProcNumber, ref Dictionary<string, Double> Axes)
        {
            Dictionary<string, Double> lCurAxesPos = new Dictionary<string, Double>();
            Dictionary<string, Double> lDistTogo = new Dictionary<string, Double>();

            TaldarenError err = this.AXES_RMachinePosition(ProcNumber, ref lCurAxesPos);
            if (err.IsError()) return err;

            err = this.AXES_RDistanceToGo(ProcNumber, ref lDistTogo);
            if (err.IsError()) return err;

            if (lCurAxesPos.Count == lDistTogo.Count)
            {
                // Remove old not available axes
                if (Axes.Count > lCurAxesPos.Count)
                {
                    Axes.Clear();
                }

                foreach (var axis in lCurAxesPos)
                {
                    // For a missing key, FirstOrDefault on the dictionary returns a default pair
                    // whose Key is null. That null check stands in for ContainsKey.
                    var item = Axes.FirstOrDefault(X => X.Key == axis.Key);
                    if (item.Key != null) Axes[item.Key] = axis.Value + lDistTogo[item.Key];
                    else Axes.Add(axis.Key, axis.Value + lDistTogo[axis.Key]);
                }
            }
            else
            {
                return TaldarenError.InternalError("Impossible to get programmed position");
            }

            return NO_ERROR;
        }

        /// <summary>
        /// Unlike most unimplemented members here, this one reports FUNCTION_NOT_ALLOWED_ERROR
        /// instead of NO_ERROR.
        /// </summary>
        public override TaldarenError AXES_RFollowingError(UInt16 ProcNumber, ref Dictionary<string, double> Axes)
        {
            return FUNCTION_NOT_ALLOWED_ERROR;
        }

        /// <summary>
        /// These axis members return NO_ERROR and leave their arguments as given.
        /// </summary>
        public override TaldarenError AXES_RAxesNames(ushort process, ref List<AxisModel> axesData)
        {
            return NO_ERROR;
        }

        public override TaldarenError AXES_RSelectedAxis(ref byte axisId)
        {
            return NO_ERROR;
        }

        public override TaldarenError AXES_WSelectAxis(byte axisId)
        {
            return NO_ERROR;
        }
        #endregion Axes

        #region PLC Memory
        /// <summary>
        /// Reads or writes one bit with a full-byte read-modify-write through MEM_RWByte. For bit 3
        /// the mask is 8. Reading 0x05 gives false. Writing true turns 0x05 into 0x0D, and writing
        /// false turns 0x0D back into 0x05. A write therefore costs two PMC calls.
        /// </summary>
        public override TaldarenError MEM_RWBoolean(bool bWrite, Int32 Process, Nc.MEMORY_TYPE MemType, Int32 MemIndex, Int32 MemBit, ref Boolean Value)
        {
            // The bit number is checked before the mask is used, so only 0 to 7 reach the shift
            // and mask arithmetic.
            TaldarenError err = this.CheckBitRange(MemBit);
            if (err.IsError()) return err;

            Byte lvalue = 0;
            Byte lMask = (Byte)Math.Pow(2, MemBit);

            //Read Data
            err = MEM_RWByte(false, Process, MemType, MemIndex, 0, ref lvalue);
            if (err.IsError()) return err;

            //Compose Data;
            if (bWrite == false)
            {
                Value = ((lvalue & lMask) == lMask);
            }
            else
            {
                if (Value == true) lvalue = (byte)(lvalue | (1 << MemBit));
                else lvalue = (byte)(lvalue & ~(1 << MemBit));

                err = MEM_RWByte(true, Process, MemType, MemIndex, 0, ref lvalue);
                if (err.IsError()) return err;
            }

            return NO_ERROR;
        }

        /// <summary>
        /// Wraps a single byte in a one-element list for MEM_RWByteList, which always starts at
        /// offset 0. MemByte is not used. On a read the list is cleared and refilled, so First
        /// returns the byte that came from the controller.
        /// </summary>
        public override TaldarenError MEM_RWByte(bool bWrite, Int32 Process, Nc.MEMORY_TYPE MemType, Int32 MemIndex, Int32 MemByte, ref Byte Value)
        {
            //Use Low level function
            List<byte> Values = new List<byte> { Value };
            TaldarenError lres = this.MEM_RWByteList(bWrite, Process, MemType, MemIndex, 0, 1, ref Values);
            if (lres.IsError()) return lres;
            Value = Values.First();
            return NO_ERROR;
        }

        /// <summary>
        /// Wraps one value for MEM_RWIntegerList and returns its first element after a read.
        /// </summary>
        public override TaldarenError MEM_RWInteger(Boolean bWrite, Int32 Process, Nc.MEMORY_TYPE MemType, Int32 MemIndex, ref Int32 Value)
        {
            List<int> Values = new List<int> { Value };
            TaldarenError lres = this.MEM_RWIntegerList(bWrite, Process, MemType, MemIndex, 1, ref Values);
            if (lres.IsError()) return lres;

            Value = Values.First();
            return NO_ERROR;
        }

        /// <summary>
        /// One-element wrapper over MEM_RWDWordList, which reassigns the list on reads, so this
        /// reads the new list back.
        /// </summary>
        public override TaldarenError MEM_RWDWord(Boolean bWrite, Int32 Process, Nc.MEMORY_TYPE MemType, Int32 MemIndex, ref UInt32 Value)
        {
            List<uint> Values = new List<uint> { Value };
            TaldarenError lres = this.MEM_RWDWordList(bWrite, Process, MemType, MemIndex, 1, ref Values);
            if (lres.IsError()) return lres;

            Value = Values.First();
            return NO_ERROR;
        }

        /// <summary>
        /// One-element wrapper over MEM_RWShortList.
        /// </summary>
        public override TaldarenError MEM_RWShort(Boolean bWrite, Int32 Process, Nc.MEMORY_TYPE MemType, Int32 MemIndex, ref Int16 Value)
        {
            List<short> Values = new List<short> { Value };
            TaldarenError lres = this.MEM_RWShortList(bWrite, Process, MemType, MemIndex, 1, ref Values);
            if (lres.IsError()) return lres;

            Value = Values.First();
            return NO_ERROR;
        }

        /// <summary>
        /// One-element wrapper over MEM_RWWordList, which reaches MEM_RWShortList through a
        /// ushort-to-short cast.
        /// </summary>
        public override TaldarenError MEM_RWWord(Boolean bWrite, Int32 Process, Nc.MEMORY_TYPE MemType, Int32 MemIndex, ref UInt16 Value)
        {
            List<ushort> Values = new List<ushort> { Value };
            TaldarenError lres = this.MEM_RWWordList(bWrite, Process, MemType, MemIndex, 1, ref Values);
            if (lres.IsError()) return lres;

            Value = Values.First();
            return NO_ERROR;
        }

        /// <summary>
        /// The overloads that take MemTable drop it and forward the other arguments, so the table
        /// number has no effect on this controller.
        /// </summary>
        public override TaldarenError MEM_RWBoolean(Boolean bWrite, Int32 Process, Nc.MEMORY_TYPE MemType, Int32 MemTable, Int32 MemIndex, Int32 MemBit, ref Boolean Value)
        {
            return this.MEM_RWBoolean(bWrite, Process, MemType, MemIndex, MemBit, ref Value);
        }

        public override TaldarenError MEM_RWByte(Boolean bWrite, Int32 Process, Nc.MEMORY_TYPE MemType, Int32 MemTable, Int32 MemIndex, Int32 MemByte, ref Byte Value)
        {
            return this.MEM_RWByte(bWrite, Process, MemType, MemIndex, MemByte, ref Value);
        }

        public override TaldarenError MEM_RWWord(Boolean bWrite, Int32 Process, Nc.MEMORY_TYPE MemType, Int32 MemTable, Int32 MemIndex, ref UInt16 Value)
        {
            return this.MEM_RWWord(bWrite, Process, MemType, MemIndex, ref Value);
        }

        public override TaldarenError MEM_RWShort(Boolean bWrite, Int32 Process, Nc.MEMORY_TYPE MemType, Int32 MemTable, Int32 MemIndex, ref Int16 Value)
        {
            return this.MEM_RWShort(bWrite, Process, MemType, MemIndex, ref Value);
        }

        public override TaldarenError MEM_RWDWord(Boolean bWrite, Int32 Process, Nc.MEMORY_TYPE MemType, Int32 MemTable, Int32 MemIndex, ref UInt32 Value)
        {
            return this.MEM_RWDWord(bWrite, Process, MemType, MemIndex, ref Value);
        }

        public override TaldarenError MEM_RWInteger(Boolean bWrite, Int32 Process, Nc.MEMORY_TYPE MemType, Int32 MemTable, Int32 MemIndex, ref Int32 Value)
        {
            return this.MEM_RWInteger(bWrite, Process, MemType, MemIndex, ref Value);
        }

        public override TaldarenError MEM_RWByteList(Boolean bWrite, Int32 Process, Nc.MEMORY_TYPE MemType, Int32 MemTable, Int32 MemIndex, Int32 MemByteStart, Int32 Number, ref List<Byte> Value)
        {
            return this.MEM_RWByteList(bWrite, Process, MemType, MemIndex, MemByteStart, Number, ref Value);
        }

        public override TaldarenError MEM_RWWordList(Boolean bWrite, Int32 Process, Nc.MEMORY_TYPE MemType, Int32 MemTable, Int32 MemIndex, Int32 Number, ref List<UInt16> Value)
        {
            return this.MEM_RWWordList(bWrite, Process, MemType, MemIndex, Number, ref Value);
        }
        public override TaldarenError MEM_RWShortList(Boolean bWrite, Int32 Process, Nc.MEMORY_TYPE MemType, Int32 MemTable, Int32 MemIndex, Int32 Number, ref List<Int16> Value)
        {
            return this.MEM_RWShortList(bWrite, Process, MemType, MemIndex, Number, ref Value);
        }

        public override TaldarenError MEM_RWDWordList(Boolean bWrite, Int32 Process, Nc.MEMORY_TYPE MemType, Int32 MemTable, Int32 MemIndex, Int32 Number, ref List<UInt32> Value)
        {
            return this.MEM_RWDWordList(bWrite, Process, MemType, MemIndex, Number, ref Value);
        }

        public override TaldarenError MEM_RWIntegerList(Boolean bWrite, Int32 Process, Nc.MEMORY_TYPE MemType, Int32 MemTable, Int32 MemIndex, Int32 Number, ref List<Int32> Value)
        {
            return this.MEM_RWIntegerList(bWrite, Process, MemType, MemIndex, Number, ref Value);
        }

        /// <summary>
        /// Splits a byte range into chunks of five bytes, one PMC call each, all on handle 0. For
        /// MemIndex 100 and Number 12, the chunks cover 100–104, 105–109 and 110–111. With Number
        /// 10, the third pass stops at once. With Number 0, the read returns an empty list and
        /// NO_ERROR.
        /// </summary>
        public override TaldarenError MEM_RWByteList(Boolean bWrite, Int32 Process, Nc.MEMORY_TYPE MemType, Int32 MemIndex, Int32 MemByteStart, Int32 Number, ref List<Byte> Value)
        {
            Focas1.IODBPMC0 lStBitMemory = new Focas1.IODBPMC0();
            // The cdata buffer holds exactly one chunk. Its length and the chunk size of 5 used
            // below must stay equal.
            lStBitMemory.cdata = new byte[5];
            short lres;
            int lBytesToRW;
            int lDataLength;
            int lRealPackedBytes;
            int lNumPackets;
            int lStAddress;
            int lEndAddress;
            int lBufferPos = 0;
            int lVectorPos = 0;

            // Check if connection is active
            TaldarenError err = this.CheckConnection();
            if (err.IsError()) return err;

            //Check memory area
            err = this.CheckMemoryArea(MemType.ToString());
            if (err.IsError()) return err;

            // On a write the list length decides the count and the Number argument is ignored. On
            // a read the list is emptied first so only freshly read bytes are returned.
            if (bWrite) Number = Value.Count();
            else Value.Clear();

            //Get number of packets to send
            lRealPackedBytes = Number % 5;
            lNumPackets = Number / 5;

            //Send all valid packets
            for (int i = 0; i <= lNumPackets; i++)
            {
                //Calculate base register address
                lStAddress = MemIndex + (i * 5);
                // When Number is an exact multiple of five, the extra pass has nothing to send and
                // stops here.
                if ((i == lNumPackets) && (lRealPackedBytes == 0)) break;

                //Calculate last register address
                if (i == lNumPackets) lEndAddress = lStAddress + lRealPackedBytes - 1;
                else lEndAddress = lStAddress + (5 - 1);

                //Calculate number of bytes to send in this packet
                lBytesToRW = (lEndAddress - lStAddress) + 1;
                // The length passed to the library is the data bytes plus 8 for the four short
                // header fields. A full chunk therefore gives 13.
                lDataLength = lBytesToRW + 8;

                lStBitMemory.datano_s = (short)lStAddress;
                lStBitMemory.datano_e = (short)lEndAddress;
                lStBitMemory.type_a = (short)MemType;
                // type_d 0 marks byte data. The short and integer variants set 1 and 2 and pass
                // the same code to pmc_rdpmcrng.
                lStBitMemory.type_d = 0;

                // Read All data from vector
                if (bWrite)
                {
                    // Calculate Vector Pos
                    lVectorPos = i * 5;
                    lBufferPos = 0;
                    // Chunk i takes list elements i*5 onward. On the last chunk only the leftover
                    // count is copied.
                    for (; lBufferPos < lBytesToRW; lBufferPos++) lStBitMemory.cdata[lBufferPos] = Value[lVectorPos + lBufferPos];
                }

                // Write the packet
                if (!bWrite)
                {
                    // A read passes area, type and address range as arguments. pmc_wrpmcrng
                    // receives only the length and the struct, so the header fields set above
                    // carry the address for writes.
                    lres = Focas1.pmc_rdpmcrng(nLibHandle[0], (short)MemType, 0, (ushort)lStAddress, (ushort)lEndAddress, (ushort)lDataLength, lStBitMemory);
                }
                else
                {
                    lres = Focas1.pmc_wrpmcrng(nLibHandle[0], (ushort)lDataLength, lStBitMemory);
                }

                if (lres != (short)Focas1.focas_ret.EW_OK) return this.GetNcError(lres);
                if (!bWrite)
                {
                    // Only the first lBytesToRW bytes belong to this chunk. Later slots can still
                    // hold data from the previous chunk, so Take trims them.
                    Value.AddRange(lStBitMemory.cdata.Take(lBytesToRW).ToArray());
                }
            }

            return NO_ERROR;
        }

        /// <summary>
        /// Same chunking as the byte variant, but addresses advance in bytes while each element is
        /// four bytes wide. For MemIndex 100 and Number 7, the first chunk covers 100–119 with five
        /// values and length 28. The second covers 120–127 with two values and length 16.
        /// </summary>
        public override TaldarenError MEM_RWIntegerList(Boolean bWrite, Int32 Process, Nc.MEMORY_TYPE MemType, Int32 MemIndex, Int32 Number, ref List<Int32> Value)
        {
            Focas1.IODBPMC2 lStLongMemory = new Focas1.IODBPMC2();
            lStLongMemory.ldata = new int[5];

            short lres;
            int lBytesToRW;
            int lDataLength;
            int lRealPackedBytes;
            int lNumPackets;
            int lStAddress;
            int lEndAddress;
            int lBufferPos = 0;
            int lVectorPos = 0;

            // Check if connection is active
            TaldarenError err = this.CheckConnection();
            if (err.IsError()) return err;

            //Check memory area
            err = this.CheckMemoryArea(MemType.ToString());
            if (err.IsError()) return err;

            if (bWrite) Number = Value.Count();
            else Value.Clear();

            //Get number of packets to send
            lRealPackedBytes = Number % 5;
            lNumPackets = Number / 5;

            //Send all valid packets
            for (int i = 0; i <= lNumPackets; i++)
            {
                //Calculate base register address
                lStAddress = MemIndex + (i * (5 * 4));
                if ((i == lNumPackets) && (lRealPackedBytes == 0)) break;

                //Calculate last register address
                if (i == lNumPackets) lEndAddress = lStAddress + (lRealPackedBytes * 4) - 1;
                else lEndAddress = lStAddress + ((5 * 4) - 1);

                //Calculate number of bytes to send in this packet
                lBytesToRW = (lEndAddress - lStAddress + 1) / 4;
                lDataLength = lBytesToRW * 4 + 8;

                lStLongMemory.datano_s = (short)lStAddress;
                lStLongMemory.datano_e = (short)lEndAddress;
                lStLongMemory.type_a = (short)MemType;
                lStLongMemory.type_d = 2;

                // Read All data from vector
                if (bWrite)
                {
                    // List position advances by five elements per chunk while the address advances
                    // by twenty bytes, so element k sits at MemIndex + 4k.
                    lVectorPos = i * 5;
                    lBufferPos = 0;
                    for (; lBufferPos < lBytesToRW; lBufferPos++) lStLongMemory.ldata[lBufferPos] = Value[lVectorPos + lBufferPos];
                }

                // Write the packet
                if (!bWrite)
                {
                    lres = Focas1.pmc_rdpmcrng(nLibHandle[0], (short)MemType, 2, (ushort)lStAddress, (ushort)lEndAddress, (ushort)lDataLength, lStLongMemory);
                }
                else
                {
                    lres = Focas1.pmc_wrpmcrng(nLibHandle[0], (ushort)lDataLength, lStLongMemory);
                }

                if (lres != (short)Focas1.focas_ret.EW_OK) return this.GetNcError(lres);
                if (!bWrite)
                {
                    Value.AddRange(lStLongMemory.ldata.Take(lBytesToRW).ToArray());
                }
            }

            return NO_ERROR;
        }

        /// <summary>
        /// Reuses the integer routine by casting each uint to int and back. In the default
        /// unchecked context, 4294967295 travels as -1 and returns as 4294967295. On a read the
        /// caller's reference is replaced by a new list.
        /// </summary>
        public override TaldarenError MEM_RWDWordList(Boolean bWrite, Int32 Process, Nc.MEMORY_TYPE MemType, Int32 MemIndex, Int32 Number, ref List<UInt32> Values)
        {
            List<int> Value = new List<int>();
            if (bWrite) Value = Values.Select(i => (int)i).ToList();

            TaldarenError lres = this.MEM_RWIntegerList(bWrite, Process, MemType, MemIndex, Number, ref Value);
            if (lres.IsError()) return lres;

            if (!bWrite) Values = Value.Select(i => (uint)i).ToList();

            return NO_ERROR;
        }

        /// <summary>
        /// Same chunking with 2-byte elements, so a full chunk spans ten addresses. For MemIndex 40
        /// and Number 3, a single partial chunk covers 40–45 with three values and length 14.
        /// </summary>
        public override TaldarenError MEM_RWShortList(Boolean bWrite, Int32 Process, Nc.MEMORY_TYPE MemType, Int32 MemIndex, Int32 Number, ref List<Int16> Value)
        {
            Focas1.IODBPMC1 lStShortMemory = new Focas1.IODBPMC1();
            lStShortMemory.idata = new short[5];
            short lres;
            int lBytesToRW;
            int lDataLength;
            int lRealPackedBytes;
            int lNumPackets;
            int lStAddress;
            int lEndAddress;
            int lBufferPos = 0;
            int lVectorPos = 0;

            // Check if connection is active
            TaldarenError err = this.CheckConnection();
            if (err.IsError()) return err;

            //Check memory area
            err = this.CheckMemoryArea(MemType.ToString());
            if (err.IsError()) return err;

            if (bWrite) Number = Value.Count();
            else Value.Clear();

            //Get number of packets to send
            lRealPackedBytes = Number % 5;
            lNumPackets = Number / 5;

            //Send all valid packets
            for (int i = 0; i <= lNumPackets; i++)
            {
                //Calculate base register address
                lStAddress = MemIndex + (i * (5 * 2));
                if ((i == lNumPackets) && (lRealPackedBytes == 0)) break;

                //Calculate last register address
                if (i == lNumPackets) lEndAddress = lStAddress + (lRealPackedBytes * 2) - 1;
                else lEndAddress = lStAddress + ((5 * 2) - 1);

                //Calculate number of bytes to send in this packet
                lBytesToRW = (lEndAddress - lStAddress + 1) / 2;
                lDataLength = lBytesToRW * 2 + 8;

                lStShortMemory.datano_s = (short)lStAddress;
                lStShortMemory.datano_e = (short)lEndAddress;
                lStShortMemory.type_a = (short)MemType;
                lStShortMemory.type_d = 1;

                // Read All data from vector
                if (bWrite)
                {
                    // Element position advances by five per chunk while the address advances by
                    // ten, so element k sits at MemIndex + 2k.
                    lVectorPos = i * 5;
                    lBufferPos = 0;
                    for (; lBufferPos < lBytesToRW; lBufferPos++) lStShortMemory.idata[lBufferPos] = Value[lVectorPos + lBufferPos];
                }

                // Write the packet
                if (!bWrite)
                {
                    lres = Focas1.pmc_rdpmcrng(nLibHandle[0], (short)MemType, 1, (ushort)lStAddress, (ushort)lEndAddress, (ushort)lDataLength, lStShortMemory);
                }
                else
                {
                    lres = Focas1.pmc_wrpmcrng(nLibHandle[0], (ushort)lDataLength, lStShortMemory);
                }

                if (lres != (short)Focas1.focas_ret.EW_OK) return this.GetNcError(lres);
                if (!bWrite)
                {
                    Value.AddRange(lStShortMemory.idata.Take(lBytesToRW).ToArray());
                }
            }

            return NO_ERROR;
        }

        /// <summary>
        /// Goes through MEM_RWShortList with unchecked ushort/short casts, so 65535 is exchanged as
        /// -1. On a read the caller's list reference is replaced.
        /// </summary>
        public override TaldarenError MEM_RWWordList(Boolean bWrite, Int32 Process, Nc.MEMORY_TYPE MemType, Int32 MemIndex, Int32 Number, ref List<UInt16> Values)
        {
            List<short> Value = new List<short>();
            if (bWrite) Value = Values.Select(i => (short)i).ToList();

            TaldarenError lres = this.MEM_RWShortList(bWrite, Process, MemType, MemIndex, Number, ref Value);
            if (lres.IsError()) return lres;

            if (!bWrite) Values = Value.Select(i => (ushort)i).ToList();

            return NO_ERROR;
        }
        #endregion PLC Memory

        #region PARAM
        /// <summary>
        /// Reads a parameter as a byte with cnc_rdparam on handle 0, with axis argument 0 and
        /// length 5, and tests one bit of cdata. For cdata 0x22 and Bit 1 the mask is 2 and the
        /// result is true. The bit range is checked before the library call.
        /// </summary>
        public override TaldarenError NC_RParam(Int16 Index, Int16 Bit, ref Boolean Value)
        {
            TaldarenError lres = this.CheckConnection();
            if (lres.IsError()) return lres;

            Focas1.IODBPSD_1 lParam = new Focas1.IODBPSD_1();
            short retVal;
            short lApplyToAllAxis = 0;
            short lDataLength = 5;
            byte lBitMask = (Byte)Math.Pow(2, Bit);

            lres = this.CheckBitRange(Bit);
            if (lres.IsError()) return lres;

            retVal = Focas1.cnc_rdparam(nLibHandle[0], Index, lApplyToAllAxis, lDataLength, lParam);
            if (retVal != (short)Focas1.focas_ret.EW_OK) return GetNcError(retVal);

            Value = (((lParam.cdata & lBitMask) == lBitMask) ? 1 : 0) != 0;

            return NO_ERROR;
        }
        /// <summary>
        /// The parameter overloads differ only in the length passed to cnc_rdparam and the member
        /// read back: cdata here, then idata, then ldata, then rdata. Each length must match the
        /// member it reads.
        /// </summary>
        public override TaldarenError NC_RParam(Int16 Index, ref Byte Value)
        {
            TaldarenError lres = this.CheckConnection();
            if (lres.IsError()) return lres;

            Focas1.IODBPSD_1 lParam = new Focas1.IODBPSD_1();
            short retVal;
            short lApplyToAllAxis = 0;
            short lDataLength = 5;

            retVal = Focas1.cnc_rdparam(nLibHandle[0], Index, lApplyToAllAxis, lDataLength, lParam);
            if (retVal != (short)Focas1.focas_ret.EW_OK) return GetNcError(retVal);

            Value = lParam.cdata;

            return NO_ERROR;
        }

        public override TaldarenError NC_RParam(Int16 Index, ref Int16 Value)
        {
            TaldarenError lres = this.CheckConnection();
            if (lres.IsError()) return lres;

            Focas1.IODBPSD_1 lParam = new Focas1.IODBPSD_1();
            short retVal;
            short lApplyToAllAxis = 0;
            short lDataLength = 6;

            retVal = Focas1.cnc_rdparam(nLibHandle[0], Index, lApplyToAllAxis, lDataLength, lParam);
            if (retVal != (short)Focas1.focas_ret.EW_OK) return GetNcError(retVal);

            Value = lParam.idata;

            return NO_ERROR;
        }

        public override TaldarenError NC_RParam(Int16 Index, ref Int32 Value)
        {
            TaldarenError lres = this.CheckConnection();
            if (lres.IsError()) return lres;

            Focas1.IODBPSD_1 lParam = new Focas1.IODBPSD_1();
            short retVal;
            short lApplyToAllAxis = 0;
            short lDataLength = 8;

            retVal = Focas1.cnc_rdparam(nLibHandle[0], Index, lApplyToAllAxis, lDataLength, lParam);
            if (retVal != (short)Focas1.focas_ret.EW_OK) return GetNcError(retVal);

            Value = lParam.ldata;

            return NO_ERROR;
        }

        /// <summary>
        /// Reads a real parameter and scales it by its decimal exponent. prm_val 12345 with dec_val
        /// 3 gives 12345 / 10^3 = 12.345, and dec_val 0 returns prm_val unchanged.
        /// </summary>
        public override TaldarenError NC_RParam(Int16 Index, ref Double Value)
        {
            TaldarenError lres = this.CheckConnection();
            if (lres.IsError()) return lres;

            Focas1.IODBPSD_2 lParam = new Focas1.IODBPSD_2();
            short retVal;
            short lApplyToAllAxis = 0;
            short lDataLength = 12;
            double lDecPoints = 1;

            retVal = Focas1.cnc_rdparam(nLibHandle[0], Index, lApplyToAllAxis, lDataLength, lParam);
            if (retVal != (short)Focas1.focas_ret.EW_OK) return GetNcError(retVal);

            lDecPoints = Math.Pow(10, lParam.rdata.dec_val);
            Value = lParam.rdata.prm_val / lDecPoints;

            return NO_ERROR;
        }
        #endregion NC_PARAM

        #region File Management
        /// <summary>
        /// The file-management members here return NO_ERROR and leave their arguments as given.
        /// </summary>
        public override TaldarenError FILES_RGetFileList(string path, ref List<PreviewFileModel> files)
        {
            return NO_ERROR;
        }
        public override TaldarenError FILES_RGetFileInfo(string path, ref InfoFile fileInfo)
        {
            return NO_ERROR;
        }

        public override TaldarenError FILES_WSetActiveProgram(int processId, string filePath, ref ActiveProgramDataModel data)
        {
            return NO_ERROR;
        }

        public override TaldarenError FILES_RActiveProgramData(int processId, ref ActiveProgramDataModel data)
        {
            return NO_ERROR;
        }

        public override TaldarenError FILES_WDeactivateProgram(int processId)
        {
            return NO_ERROR;
        }

        public override TaldarenError FILES_UploadPartProgram(string localPath, string name, ref string newFilePath)
        {
            return NO_ERROR;
        }

        #region Folder of Pat Program
        /// <summary>
        /// Uploads the program text with ReadPartProgramContent and writes it to the caller's
        /// stream through UtilsFile.WriteLocalFile. An exception from the write becomes an internal
        /// error carrying its message.
        /// </summary>
        public override TaldarenError FILES_RProgramToFile(string partProgramPath, FileStream localFile)
        {
            string content = "";
            TaldarenError err = ReadPartProgramContent(partProgramPath, ref content);
            if (err.IsError()) return err;

            try
            {
                UtilsFile.WriteLocalFile(content, ref localFile);
            }
            catch (Exception e)
            {
                return TaldarenError.InternalError(e.Message);
            }

            return NO_ERROR;
        }

        /// <summary>
        /// Reverse of FILES_RProgramToFile: reads the whole stream as text, then downloads it with
        /// WritePartProgramContent. Read exceptions become internal errors before any controller
        /// call.
        /// </summary>
        public override TaldarenError FILES_WProgramFromFile(string partProgramPath, FileStream localFile)
        {
            string content = "";
            try
            {
                content = UtilsFile.ReadLocalFile(localFile);
            }
            catch (Exception e)
            {
                return TaldarenError.InternalError(e.Message);
            }

            return WritePartProgramContent(partProgramPath, content);
        }

        /// <summary>
        /// Copies a program on the controller with cnc_pdf_copy. With failIfExist set, the copy's
        /// result is returned as-is. Otherwise an EW_DATA result leads to cnc_getdtailerr; on
        /// detail 0x0004 the destination is deleted and the copy retried once. The delete's own
        /// result is not checked; only the retried copy decides the outcome.
        /// </summary>
        public override TaldarenError FILES_CopyProgram(string partProgramPath, string newPartProgramPath, bool failIfExist)
        {
            short lres;
            TaldarenError err = CheckConnection();
            if (err.IsError()) return err;

            // Copying a program onto itself is refused locally with the library's data error,
            // without calling the controller.
            if (partProgramPath == newPartProgramPath) return GetNcError((short)Focas1.focas_ret.EW_DATA);

            if (failIfExist)
            {
                // try to copy
                lres = Focas1.cnc_pdf_copy(nLibHandle[0], partProgramPath, newPartProgramPath);
                return ErrorHandler(lres);
            }
            else
            {
                lres = Focas1.cnc_pdf_copy(nLibHandle[0], partProgramPath, newPartProgramPath);
                if ((int)lres == (short)Focas1.focas_ret.EW_DATA)
                {
                    // Get error message
                    Focas1.ODBERR details = new Focas1.ODBERR();
                    Focas1.cnc_getdtailerr(nLibHandle[0], details);
                    // if existing
                    if (details.err_no == 0x0004)
                    {
                        // try to remove previous copy and copy
                        FILES_DeleteProgram(newPartProgramPath, "");
                        lres = Focas1.cnc_pdf_copy(nLibHandle[0], partProgramPath, newPartProgramPath);
                        return ErrorHandler(lres);
                    }
                    else return GetNcError(lres);
                }
                else if (lres != (short)Focas1.focas_ret.EW_OK) return GetNcError(lres);
            }

            return NO_ERROR;
        }
        #endregion Folder of Pat Program
        
        #region Part Program
        /// <summary>
        /// Joins path and name with no separator. "DIR/" plus "O1000" deletes "DIR/O1000", so the
        /// caller must supply the separator. FILES_CopyProgram calls this with an empty name and
        /// the full destination path.
        /// </summary>
        public override TaldarenError FILES_DeleteProgram(string partProgramPath, string partProgramName)
        {
            short lres;
            TaldarenError err = CheckConnection();
            if (err.IsError()) return err;

            lres = Focas1.cnc_pdf_del(nLibHandle[0], partProgramPath + partProgramName);
            err = ErrorHandler(lres);
            if (err.IsError()) return err;

            return NO_ERROR;
        }
        #endregion Part Program
        
        #region Queue
        /// <summary>
        /// The queue members accept their arguments and report success without acting.
        /// </summary>
        public override TaldarenError FILES_RQueueData(ref List<QueueStatusModel> statusList)
        {
            return NO_ERROR;
        }

        public override TaldarenError FILES_RQueueDataByProcess(ref QueueStatusModel status, int processId)
        {
            return NO_ERROR;
        }

        public override TaldarenError FILES_WStartQueue()
        {
            return NO_ERROR;
        }

        public override TaldarenError FILES_WStopQueue()
        {
            return NO_ERROR;
        }

        public override TaldarenError FILES_WLoadNextPartProgram(string localPath, string ncFileName)
        {
            return NO_ERROR;
        }

        #endregion Queue
        #endregion File Management

        #region Tool Managament

        #region Configuration
        /// <summary>
        /// The tool-table configuration stub returns NO_ERROR and leaves config unchanged.
        /// </summary>
        public override TaldarenError TOOLS_RConfiguration(ref ToolTableConfiguration config)
        {
            return NO_ERROR;
        }
        #endregion Configuration
        
        #region Data Management
        /// <summary>
        /// Tool, shank, family and magazine-position members return NO_ERROR without reading or
        /// writing the controller.
        /// </summary>
        public override TaldarenError TOOLS_RToolsData(ref List<SiemensToolModel> toolTable)
        {
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_RShanksData(ref List<ShankModel> shanksData)
        {
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_RFamilyData(ref List<FamilyModel> families)
        {
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_RMagazinePositions(ref List<PositionModel> positions)
        {
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_WAddTool(ref SiemensToolModel tool)
        {
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_WAddFamily(ref FamilyModel family)
        {
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_WAddShank(ref ShankModel shank)
        {
            return NO_ERROR;
        }
        public override TaldarenError TOOLS_WUpdateFamilyData(string oldName, string newName)
        {
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_WUpdatePosition(PositionModel position)
        {
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_WUpdateTool(ref SiemensToolModel tool)
        {
            return NO_ERROR;
        }
        #endregion Data Management
        
        #region Deletion
        /// <summary>
        /// Deletion members report success for any id and remove nothing.
        /// </summary>
        public override TaldarenError TOOLS_WDeleteTool(int id)
        {
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_WDeleteShank(int id)
        {
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_WDeleteFamily(string name)
        {
            return NO_ERROR;
        }
        #endregion Deletion

        #region Edge
        public override TaldarenError TOOLS_WDeleteEdge(int toolId, int edgeId)
        {
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_WAddEdge(int toolId, ref EdgeModel edge)
        {
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_WUpdateEdge(int toolId, ref EdgeModel newEdge)
        {
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_WUpdateShank(ref ShankModel shank)
        {
            return NO_ERROR;
        }
        #endregion Edge

        #region Magazine
        /// <summary>
        /// Magazine members return NO_ERROR and leave output references as passed.
        /// </summary>
        public override TaldarenError TOOLS_RMagazineTools(int magazineId, ref List<MountedToolModel> magazinePos)
        {
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_RAvailableTools(ref List<ShankModel> multiTools, ref List<SiemensToolModel> tools)
        {
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_WLoadToolInMagazine(int magazine, NewToolInMagazineModel newMagazineTool)
        {
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_WUnloadToolFromMagazine(int magazineId, int positionId)
        {
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_WLoadToolIntoShank(int shankId, int positionId, int toolId)
        {
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_WUnloadToolFromShank(int shankId, int positionId)
        {
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_GetMagazinesStatus(ref MagazineActionModel magazineAction)
        {
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_RMagazineConfig(ref List<NcMagazineConfigModel> config)
        {
            return NO_ERROR;
        }
        #endregion Magazine
        
        #region Options
        public override TaldarenError TOOLS_WOptions(ToolManagerOptionsModel options)
        {
            return NO_ERROR;
        }
        #endregion Options
        
        #region Offset
        /// <summary>
        /// Offset read and write are no-ops. A read leaves the caller's OffsetModel unchanged.
        /// </summary>
        public override TaldarenError TOOLS_ROffset(short offsetId, ref OffsetModel offset)
        {
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_WOffset(short offsetId, OffsetModel offset)
        {
            return NO_ERROR;
        }
        #endregion Offset

        #region Edit Tool Table
        /// <summary>
        /// Tool-table editing members, including the batch update methods, report success without
        /// contacting the controller.
        /// </summary>
        public override TaldarenError TOOLS_WStartEditData()
        {
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_WStopEditData()
        {
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_WUpdateTools(List<NcToolModel> list)
        {
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_WUpdateFamilies(List<NcFamilyModel> list)
        {
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_WUpdateShanks(List<NcShankModel> list)
        {
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_WUpdateMagazinePositions(List<NcMagazinePositionModel> list)
        {
            return NO_ERROR;
        }
        #endregion Edit Tool Table

        #region Edit Tooling Table
        public override TaldarenError TOOLS_WStartEditTooling(int magazineId)
        {
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_WStopEditTooling(int magazineId)
        {
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_WRestoreBackup()
        {
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_RUpdatedToolsData(ref Dictionary<int, byte> updatedStatus, ref Dictionary<int, uint> updatedLives)
        {
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_RStoredData()
        {
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_RMagazineStatus(ref Dictionary<int, bool> magazineStatus)
        {
            return NO_ERROR;
        }

        #endregion Edit Tooling Table
        #endregion Tools

        /* ---- Private support methods ---- */
        #region Private support methods

        private Focas1.page_code ConvertStepToFanucScreen(SCREEN_PAGE page)
        {
            // Maps the supported screen values to Focas1 page codes. Every other SCREEN_PAGE
            // returns 0, which NC_SetScreenVisible rejects.
            switch (page)
            {
                case SCREEN_PAGE.Fanuc_Pos: return Focas1.page_code.ABS;
                case SCREEN_PAGE.Fanuc_Prog: return Focas1.page_code.PROG;
                case SCREEN_PAGE.Fanuc_Offset: return Focas1.page_code.OFFSET;
                case SCREEN_PAGE.Fanuc_Message: return Focas1.page_code.ALARM;
                case SCREEN_PAGE.Fanuc_System: return Focas1.page_code.PARAM;
                case SCREEN_PAGE.Fanuc_Custom1: return Focas1.page_code.TMAC1;
                case SCREEN_PAGE.Fanuc_Custom2: return Focas1.page_code.TMAC2;
                case SCREEN_PAGE.Fanuc_Graph: return Focas1.page_code.GRAPH;
                default: return 0;
            }
        }

        /// <summary>
        /// Turns a Focas1 return code into NO_ERROR on EW_OK, or otherwise into GetNcError's
        /// result, including the disconnect on a socket error.
        /// </summary>
        private TaldarenError ErrorHandler(short exNum)
        {
            if (exNum != (short)Focas1.focas_ret.EW_OK) return GetNcError(exNum);
            return NO_ERROR;
        }

        /// <summary>
        /// Shared by all three position reads, whichever member they pass. Entries with disp 0 are
        /// skipped. The name is the axis letter plus the suffix with NUL trimmed, so 'X' with '\0'
        /// becomes "X" and 'X' with '1' becomes "X1". The value is data / 10^dec, so 123456 with
        /// dec 3 gives 123.456.
        /// </summary>
        private void ReadRelativeAxisPos(Focas1.POSELM pos, ref Dictionary<string, double> Axes)
        {
            if (pos.disp != 0)
            {
                string AxName = pos.name.ToString() + pos.suff.ToString().Trim('\0');
                double AxPosition = (pos.data / Math.Pow(10, pos.dec));
                var item = Axes.FirstOrDefault(X => X.Key == AxName);
                if (item.Key != null) Axes[item.Key] = AxPosition;
                else Axes.Add(AxName, AxPosition);
            }
        }

        /// <summary>
        /// Maps controller language codes 0 to 21 to cultures. Any other code falls back to
        /// English. ConvertToNCLanguage uses the same table in reverse.
        /// </summary>
        private CultureInfo ConvertToSTEPLanguage(byte language)
        {
            switch (language)
            {
                case 0: return new CultureInfo("en");
                case 1: return new CultureInfo("ja");
                case 2: return new CultureInfo("de");
                case 3: return new CultureInfo("fr");
                case 4: return new CultureInfo("zh-CHT");
                case 5: return new CultureInfo("it");
                case 6: return new CultureInfo("ko");
                case 7: return new CultureInfo("es");
                case 8: return new CultureInfo("nl");
                case 9: return new CultureInfo("da");
                case 10: return new CultureInfo("pt");
                case 11: return new CultureInfo("pl");
                case 12: return new CultureInfo("hu");
                case 13: return new CultureInfo("sv");
                case 14: return new CultureInfo("cs");
                case 15: return new CultureInfo("zh-CHS");
                case 16: return new CultureInfo("ru");
                case 17: return new CultureInfo("tr");
                case 18: return new CultureInfo("bg");
                case 19: return new CultureInfo("ro");
                case 20: return new CultureInfo("sk");
                case 21: return new CultureInfo("fi");
                default: return new CultureInfo("en");
            }
        }

        /// <summary>
        /// Matches the culture Name exactly. Regional names such as "de-DE" miss every case and
        /// fall back to 0, like English.
        /// </summary>
        private byte ConvertToNCLanguage(CultureInfo language)
        {
            switch (language.Name)
            {
                case "en":
                    return 0;
                case "ja":
                    return 1;
                case "de":
                    return 2;
                case "fr":
                    return 3;
                case "zh-CHT":
                    return 4;
                case "it":
                    return 5;
                case "ko":
                    return 6;
                case "es":
                    return 7;
                case "nl":
                    return 8;
                case "da":
                    return 9;
                case "pt":
                    return 10;
                case "pl":
                    return 11;
                case "hu":
                    return 12;
                case "sv":
                    return 13;
                case "cs":
                    return 14;
                case "zh-CHS":
                    return 15;
                case "ru":
                    return 16;
                case "tr":
                    return 17;
                case "bg":
                    return 18;
                case "ro":
                    return 19;
                case "sk":
                    return 20;
                case "fi":
                    return 21;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Emergency wins over alarm, and alarm wins over the run field. Run values 2, 3, 4, 5 and
        /// 7 all map to RUN, 0 to IDLE, 1 to HOLD and 8 to RESET. Any other value, 6 included, maps
        /// to ERROR.
        /// </summary>
        private PROC_STATUS ConverToSTEPStatus(Focas1.ODBST status)
        {
            if (status.emergency != 0) return PROC_STATUS.EMERG;
            else if (status.alarm != 0) return PROC_STATUS.ERROR;
            else
            {
                switch (status.run)
                {
                    case 0:
                        return PROC_STATUS.IDLE;
                    case 1:
                        return PROC_STATUS.HOLD;
                    case 2:
                        return PROC_STATUS.RUN;
                    case 3:
                        return PROC_STATUS.RUN;
                    case 4:
                        return PROC_STATUS.RUN;
                    case 5:
                        return PROC_STATUS.RUN;
                    case 7:
                        return PROC_STATUS.RUN;
                    case 8:
                        return PROC_STATUS.RESET;
                    default:
                        return PROC_STATUS.ERROR;
                }
            }

        }

        /// <summary>
        /// Maps the aut field. Both 6 and 7 map to TEACH, while 2 and any value above 10 map to
        /// ERROR.
        /// </summary>
        private PROC_MODE ConverToSTEPMode(Focas1.ODBST status)
        {
            switch (status.aut)
            {
                case 0: return PROC_MODE.MDI;
                case 1: return PROC_MODE.AUTO;
                case 2: return PROC_MODE.ERROR;
                case 3: return PROC_MODE.EDIT;
                case 4: return PROC_MODE.HANDLE;
                case 5: return PROC_MODE.JOG;
                case 6: return PROC_MODE.TEACH;
                case 7: return PROC_MODE.TEACH;
                case 8: return PROC_MODE.JOGINC;
                case 9: return PROC_MODE.REF;
                case 10: return PROC_MODE.REMOTE;
                default: return PROC_MODE.ERROR;
            }
        }

        /// <summary>
        /// Converts a 1-based path number into an index into nLibHandle. With Cnc_NumPath 2, path 1
        /// gives 0, path 2 gives 1, and paths 0 and 3 give -1. Callers treat -1 as
        /// PROC_NOT_FOUND_ERROR.
        /// </summary>
        private short GetHandleIndexFromPath(UInt16 Path)
        {
            if (Path > Cnc_NumPath) return -1;
            // Path is unsigned, so this test only catches 0.
            if (Path <= 0) return -1;
            return (short)(Path - 1);
        }

        /// <summary>
        /// Refreshes the cached language, model name, software version and serial number. It reads
        /// the language parameter, cnc_sysinfo and cnc_rdcncid on handle 0. Last_Static_Read is set
        /// only after all reads succeed, so a failed refresh is retried on the next call. Each
        /// failure shows a message box before returning the error.
        /// </summary>
        private TaldarenError ReadStaticNCData()
        {
            TaldarenError err = CheckConnection();
            if (err.IsError()) return err;

            Int16 retVal, lres2;
            Focas1.ODBSYS lPositions = new Focas1.ODBSYS();
            Focas1.ODBSYS lPositions2 = new Focas1.ODBSYS();
            Focas1.ODBSYSEX lPositions3 = new Focas1.ODBSYSEX();
            UInt64 lCNCID = 0;

            // Get info only if necessary data has not been read in last seconds
            if ((DateTime.Now - this.Last_Static_Read) > (new TimeSpan(1000000000 / 10)))
            {
                // Read Language
                err = this.NC_RParam((short)PARAM_LING_FANUC.Address, ref FanucLanguage);
                if (err.IsError())
                {
                    MessageBox.Show(err.localizationKey);
                    return err;
                }

                // Read Model and Software and Versions
                retVal = Focas1.cnc_sysinfo(this.nLibHandle[0], lPositions2);
                // Both variables now refer to the same ODBSYS object, so lPositions holds what
                // cnc_sysinfo returned.
                lPositions = lPositions2;
                // Read Serial number
                lres2 = Focas1.cnc_rdcncid(this.nLibHandle[0], out lCNCID);
                if (retVal != (short)Focas1.focas_ret.EW_OK)
                {
                    MessageBox.Show("return 1 " + retVal);
                    return GetNcError(retVal);
                }
                // EW_FUNC from the ID read is accepted. lCNCID then stays 0 and the cached serial
                // becomes "0".
                if (lres2 != (short)Focas1.focas_ret.EW_OK && lres2 != (short)Focas1.focas_ret.EW_FUNC)
                {
                    MessageBox.Show("return 2 " + lres2);
                    return GetNcError(lres2);
                }

                this.Cnc_name = this.getName(lPositions.cnc_type, lPositions.mt_type);
                this.Cnc_SftVersion = new String(lPositions.version);
                this.Cnc_SeriesNum = lCNCID.ToString();
                this.Last_Static_Read = DateTime.Now;
            }

            return NO_ERROR;
        }

        /// <summary>
        /// A socket error also releases every handle through NC_Disconnect and reports
        /// NOT_CONNECTED_ERROR. The caller must then run NC_Connect again. Any other code becomes
        /// an NC error carrying the text from GetErrorMessage.
        /// </summary>
        private TaldarenError GetNcError(Int16 exNum)
        {
            if (exNum == (int)Focas1.focas_ret.EW_SOCKET)
            {
                NC_Disconnect();
                return NOT_CONNECTED_ERROR;
            }
            else return TaldarenError.NcError(GetErrorMessage(exNum));
        }

        /// <summary>
        /// Checks the connection.
        /// </summary>
        /// <returns></returns>
        private TaldarenError CheckConnection()
        {
            // Relies on NC_IsConnected from the base class; nothing here contacts the controller.
            if (!NC_IsConnected()) return NOT_CONNECTED_ERROR;
            return NO_ERROR;
        }

        /// <summary>
        /// Check if a given string represents an available memeory area type
        /// </summary>
        /// <param name="AreaName">Area name string</param>
        /// <returns>NO_ERROR</returns>
        private TaldarenError CheckMemoryArea(string AreaName)
        {
            // Checks only the prefix of the enum member's name. Any MEMORY_TYPE whose name begins
            // with FANUC_MEMTYPE or UNDEFINED_MEMTYPE passes, and all others are refused before
            // any PMC call.
            if ((!AreaName.StartsWith(FANUC_MEMTYPE)) && (!AreaName.StartsWith(UNDEFINED_MEMTYPE)))
                return INCORRECT_PARAMETERS_ERROR;

            return NO_ERROR;
        }

        /// <summary>
        /// Check if a given bit address is valid for PLC memory in Fanuc
        /// </summary>
        /// <param name="bitnum">bit number</param>
        /// <returns>NO_ERROR</returns>
        private TaldarenError CheckBitRange(int bitnum)
        {
            // Bit numbers 0 to 7 are accepted, matching one PMC byte.
            if ((bitnum < 0) || (bitnum > 7)) return BIT_NOT_IN_RANGE_ERROR;
            return NO_ERROR;
        }

        /// <summary>
        /// Builds "Fanuc " plus a series label plus a space plus the machine type characters. The
        /// switch compares the whole cnc_type array as a string, so padding characters take part in
        /// the match. An unmatched type gives "Fanuc  " with two spaces before the machine type.
        /// </summary>
        string getName(char[] Cnc_Type, char[] Mt_Type)
        {
            string name = "Fanuc ";

            switch (new String(Cnc_Type))
            {
                case "15":
                    name += "15 Series";
                    break;
                case "16":
                    name += "16 Series";
                    break;
                case "18":
                    name += "18 Series";
                    break;
                case "21":
                    name += "21 Series";
                    break;
                case "30":
                    name += "30i Series";
                    break;
                case "31":
                    name += "31i Series";
                    break;
                case "32":
                    name += "21i Series";
                    break;
                case "35":
                    name += "35i Series";
                    break;
                case "0":
                    name += "0i Series";
                    break;
            }

            name = name + " " + new String(Mt_Type);
            return name;
        }


        /// <summary>
        /// Writes the part program content.
        /// </summary>
        /// <param name="partProgramPath">The part program path.</param>
        /// <param name="partProgramContent">Content of the part program.</param>
        /// <returns></returns>
        private TaldarenError WritePartProgramContent(string partProgramPath, string partProgramContent)
        {
            // Opens a download with cnc_dwnstart4, waits one second, then sends the remaining text
            // repeatedly. After each call lLength holds how many characters the library took. With
            // 5000 characters and 1400 accepted, the next call sends Substring(1400) with length
            // 3600. EW_BUFFER retries at once with no delay. Empty content opens and closes the
            // download without sending.
            short lres;
            TaldarenError err = CheckConnection();
            if (err.IsError()) return err;

            lres = Focas1.cnc_dwnstart4(nLibHandle[0], 0, partProgramPath);
            err = ErrorHandler(lres);
            if (err.IsError()) return err;

            Thread.Sleep(1000);
            int lSent = 0;
            while (lSent < partProgramContent.Length)
            {
                int lLength = partProgramContent.Length - lSent;
                lres = Focas1.cnc_download4(nLibHandle[0], ref lLength, partProgramContent.Substring(lSent));
                if (lres == (short)Focas1.focas_ret.EW_BUFFER) continue;
                if (lres != (short)Focas1.focas_ret.EW_OK)
                {
                    // The download is closed before the error is returned, so the controller does
                    // not stay in download mode after a failed chunk.
                    Focas1.cnc_dwnend4(nLibHandle[0]);
                    return GetNcError(lres);
                }
                lSent += lLength;
            }

            lres = Focas1.cnc_dwnend4(nLibHandle[0]);
            err = ErrorHandler(lres);
            if (err.IsError()) return err;

            return NO_ERROR;
        }

        /// <summary>
        /// Read the program content from NC
        /// </summary>
        /// <param name="partProgramPath">The part program path.</param>
        /// <param name="partProgramContent">Content of the part program.</param>
        /// <returns></returns>
        private TaldarenError ReadPartProgramContent(string partProgramPath, ref string partProgramContent)
        {
            // Opens an upload, then calls cnc_upload4 into a fresh 256-character buffer until it
            // returns EW_RESET or any code other than OK or EW_BUFFER. Each OK appends the whole
            // buffer, padding included. Text is appended to whatever partProgramContent already
            // held.
            TaldarenError err = CheckConnection();
            if (err.IsError()) return err;

            bool lExit = false;
            // lLen goes by reference and is not reset between calls, so each call asks for the
            // length left by the previous one.
            int lLen = 256;
            short lres;

            lres = Focas1.cnc_upstart4(nLibHandle[0], 0, partProgramPath);
            err = ErrorHandler(lres);
            if (err.IsError()) return err;

            //read the program;
            do
            {
                char[] lUploadBuffer = new char[256];
                lres = Focas1.cnc_upload4(nLibHandle[0], ref lLen, lUploadBuffer);

                switch (lres)
                {
                    case (short)Focas1.focas_ret.EW_OK: partProgramContent += new string(lUploadBuffer); break;
                    case (short)Focas1.focas_ret.EW_BUFFER: break; //ignore buffer error
                    case (short)Focas1.focas_ret.EW_RESET: lExit = true; break;
                    // Any other code returns at once, before cnc_upend4, with the partial text
                    // already in partProgramContent.
                    default: return GetNcError(lres);
                }
            } while (((lres == (short)Focas1.focas_ret.EW_OK) || (lres == (short)Focas1.focas_ret.EW_BUFFER)) && !lExit);

            lres = Focas1.cnc_upend4(nLibHandle[0]);
            // The result of cnc_upend4 is discarded, so the method reports NO_ERROR once the loop
            // has ended normally.
            ErrorHandler(lres);

            // Removes the NUL padding appended with every full 256-character buffer.
            partProgramContent = partProgramContent.Replace("\0", string.Empty);
            return NO_ERROR;
        }

        /// <summary>
        /// Marks the connection as down and wraps the exception text as an internal error. The
        /// handles in nLibHandle are not freed here.
        /// </summary>
        private TaldarenError ManageException(Exception ex)
        {
            this.Connected = false;
            return TaldarenError.InternalError(ex.Message);
        }

        /// <summary>
        /// Convert an Fanuc library error into a usable string
        /// </summary>
        /// <param name="Value">number of error</param>
        /// <returns>String</returns>
        private string GetErrorMessage(Int16 Value)
        {
            // Prefixes a short English description for each known Focas1 return code. An unlisted
            // value goes through the enum's ToString, so an undefined number prints as digits
            // after "Error Number: ".
            string err;
            err = "Fanuc-Core-Error: ";

            Focas1.focas_ret error = (Focas1.focas_ret)Value;
            switch (error)
            {
                case Focas1.focas_ret.EW_PROTOCOL: return err + "protocol error";
                case Focas1.focas_ret.EW_SOCKET: return err + "Windows socket error";
                case Focas1.focas_ret.EW_NODLL: return err + "DLL not exist error";
                case Focas1.focas_ret.EW_BUS: return err + "bus error";
                case Focas1.focas_ret.EW_SYSTEM2: return err + "system error";
                case Focas1.focas_ret.EW_HSSB: return err + "hssb communication error";
                case Focas1.focas_ret.EW_HANDLE: return err + "Windows library handle error";
                case Focas1.focas_ret.EW_VERSION: return err + "CNC/PMC version missmatch";
                case Focas1.focas_ret.EW_UNEXP: return err + "abnormal error";
                case Focas1.focas_ret.EW_SYSTEM: return err + "system error";
                case Focas1.focas_ret.EW_PARITY: return err + "shared RAM parity error";
                case Focas1.focas_ret.EW_MMCSYS: return err + "emm386 or mmcsys install error";
                case Focas1.focas_ret.EW_RESET: return err + "reset or stop occured error";
                case Focas1.focas_ret.EW_BUSY: return err + "busy error";
                case Focas1.focas_ret.EW_FUNC: return err + "command prepare error / pmc not exist";
                case Focas1.focas_ret.EW_LENGTH: return err + "data block length error";
                case Focas1.focas_ret.EW_NUMBER: return err + "data number / address range  error";
                case Focas1.focas_ret.EW_ATTRIB: return err + "data type / attribute error";
                case Focas1.focas_ret.EW_DATA: return err + "data error";
                case Focas1.focas_ret.EW_NOOPT: return err + "no option error";
                case Focas1.focas_ret.EW_PROT: return err + "write protect error";
                case Focas1.focas_ret.EW_OVRFLOW: return err + "memory overflow error";
                case Focas1.focas_ret.EW_PARAM: return err + "cnc parameter not correct error";
                case Focas1.focas_ret.EW_BUFFER: return err + "buffer error";
                case Focas1.focas_ret.EW_PATH: return err + "path error";
                case Focas1.focas_ret.EW_MODE: return err + "cnc mode error";
                case Focas1.focas_ret.EW_REJECT: return err + "execution rejected error";
                case Focas1.focas_ret.EW_DTSRVR: return err + "data server error";
                case Focas1.focas_ret.EW_ALARM: return err + "alarm has been occurred";
                case Focas1.focas_ret.EW_STOP: return err + "CNC is not running";
                case Focas1.focas_ret.EW_PASSWD: return err + "protection data error";
                default: return err + "Generic Error On Function, Error Number: " + error;
            }
        }
        #endregion Private support methods
    }
}
