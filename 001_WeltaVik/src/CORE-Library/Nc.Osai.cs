/*
 * Drives an OSAI numerical control over a SOAP service client and maps its replies and PLC memory
 * areas onto the shared TaldarenError and model types. NC_Connect builds the client, and most
 * NC-side reads then call CheckConnection or ReadStaticNCData before querying it, checking every
 * reply's status, code and return value. PLC-side methods read raw memory blocks through the
 * MEM_RW helpers, expand them to bit arrays with Nc_Utils.IntToBits and decode fixed bit or byte
 * offsets into models. Writes toward the PLC go through PLC_WStrobe with an acknowledge cell and a
 * strobe cell. The PLC message table is static and shared by all instances.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BriteRa;
using System.IO;
using WeltaVik.Models;
using static WeltaVik.OSAIErrorManagerLibrary;
using System.Text;
using System.IO.Compression;
using WeltaVik.OPENControl;
using System.ServiceModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using static WeltaVik.Models.DataStructures;
using System.Globalization;
using WeltaVik.Utils;





namespace WeltaVik.Osai
{
    public partial class Nc_Osai : Nc
    {
        private const string ConfigFile = @"Config\OSAI_WIN.INI";

        /// <summary>
        /// Upper bound for the process probe in NC_RProcessesNum, which asks for process ids 1 to
        /// 64.
        /// </summary>
        private const short MAX_PROC = 64;

        private string Url;

        /// <summary>
        /// Created in NC_Connect; every NC query in this class goes through this client.
        /// </summary>
        private OPENcontrolPortTypeClient OpenNC;

        /// <summary>
        /// Boot phase reported by BootPhaseEnquiry; NC_Connect marks the link usable only when it
        /// equals 4.
        /// </summary>
        private ushort CNCPhase;
        private string Cnc_SftVersion;
        private string Cnc_SeriesNum;
        private string Cnc_name;

        private DateTime Last_Static_Read;

        private string OsaiLanguages;

        private ushort timeOutConn;

        private EndpointAddress endPointAddress;
        private BasicHttpBinding HttpBinding;

        /// <summary>
        /// Static so the message table is loaded once and reused by every instance; the constructor
        /// fills it only while it is still null.
        /// </summary>
        private static Dictionary<int, string> PlcMessages;
        readonly string WINNBI_PATH = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\OSAI\\WinNBI\\";
        private const string PLC_MESSAGE_PATH = @"C:\TALDAREN\OSAI\";
        private const string TOOL_MANAGER_DIRECTORY_PATH = @"ACTIVE\";
        private const string NC_PROGRAM_PATH = @"Programs\";
        private const string NC_PROGRAM_UPLOAD_PATH = @"Programs\UPLOADED_PP\";
        private const uint MAX_ROWS_FILE_PREVIEW = 10;
        private const string TOOL_MANAGER_BACKUP_DIRECTORY_PATH = @"C:\TALDAREN\Active\TMP\";
        // Tool Manager operations
        private const string FAMILIES_FILE_NAME = "Families";
        private const string FAM_SIZE_FILE_NAME = "Fam_Sizes";
        private const string MAG_POSITION_FILE_NAME = "Mag_Positions";
        private const string SHANKS_FILE_NAME = "Shanks";
        private const string TOOLS_FILE_NAME = "Tools";






        /// <summary>
        /// Only stores the connection settings and loads language data; no network call happens
        /// until NC_Connect.
        /// </summary>
        public Nc_Osai(string IpAddress, ushort RemotePort, ushort ConnectionTimeOut)
        {
            Connected = false;
            UseProxy = false;
            timeOutConn = ConnectionTimeOut;
            Ip = IpAddress;
            Port = RemotePort;
            OsaiLanguages = "english";              // Default Language
            LanguageConfig();
            if (PlcMessages == null)
                ReadPlcMessages();
        }

        #region GENERAL FUNCTIONS

        public override TaldarenError NC_Connect()
        {
            // Runs first because HttpBinding is used right after it to raise the buffer and
            // message size limits.
            SetupConnection();

            Url = "http://" + Ip + ":" + Port;
            endPointAddress = new EndpointAddress(new Uri(Url));

            HttpBinding.MaxBufferSize = int.MaxValue;
            HttpBinding.MaxReceivedMessageSize = 2147483647; /* 2GB */
            HttpBinding.MaxBufferPoolSize = 2147483647L;     /* 2GB */

            try
            {
                OpenNC = new OPENcontrolPortTypeClient(HttpBinding, endPointAddress);
                uint status, code;

                ushort ret = OpenNC.BootPhaseEnquiry(out CNCPhase, out status, out code);

                // Same reply check used throughout this class: a nonzero status or code, or a zero
                // return value, is turned into a TaldarenError by GetNCError.
                if (status != 0 || code != 0 || ret == 0)
                    return GetNCError(status, code);

                // Connect silently only in phase 4 (Running)
                if (CNCPhase == 4)
                    Connected = true;
                else
                    Connected = false;

                // Even when the NC is running, the connection is refused unless the tool manager
                // folder is found on the NC.
                bool exist = false;
                TaldarenError err = FileExist(TOOL_MANAGER_DIRECTORY_PATH, ref exist);
                if (err.IsError())
                    return err;

                if (!exist)
                {
                    // Connected is reset here because it may already have been set to true for
                    // phase 4 above.
                    Connected = false;
                    return OSAI_TT_FOLDER_NOT_FOUND_ERROR;
                }

            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }

            // A phase other than 4 with the folder present still returns NO_ERROR, but Connected
            // stays false, so later CheckConnection calls will fail.
            return NO_ERROR;
        }

        public override TaldarenError NC_Disconnect()
        {

            if (Connected)
                OpenNC.Close();
            Connected = false;
            return NO_ERROR;
        }

        #endregion GENERAL FUNCTIONS



        #region Language FUNCTIONS

        public override TaldarenError NC_GetTranslatedPlcMessages(string language, ref Dictionary<int, string> messages)
        {
            string path;
            TaldarenError err;

            try{
                PlcMessages = new Dictionary<int, string>();
                // A specific culture such as "it-IT" is not neutral, so its parent's English name,
                // here "Italian", becomes the file suffix.
                var cultureInfo = CultureInfo.CreateSpecificCulture(language);
                string cultureName = "";
                if (cultureInfo.IsNeutralCulture)
                    cultureName = cultureInfo.EnglishName;
                else
                    cultureName = cultureInfo.Parent.EnglishName;

                path = PLC_MESSAGE_PATH + "Messaggi_" + cultureName + ".txt";
                // Each line is expected as "id,text", for example "12,Door open" becomes 12 mapped
                // to "Door open"; lines without exactly two comma fields are skipped, while a
                // non-numeric id or a duplicate id throws and is returned through ManageException.
                messages = File.ReadAllLines(path, Encoding.Default)
                    .Select(line => line.Split(','))
                    .Where(line => line.Count() == 2)
                    .ToDictionary(line => Convert.ToInt32(line[0]), line => line[1].Trim());
                err = NO_ERROR;
            }
            catch (Exception ex)
            {
                err = ManageException(ex);
            }

            return err;
        }

        /// <summary>
        /// The caller must pass a non-null collection; matching cultures are appended to it and it
        /// is not cleared first.
        /// </summary>
        public override TaldarenError NC_GetAvailableLanguages(ref ICollection<CultureInfo> languages)
        {
            string fileName;
            CultureInfo cultureInfo;
            TaldarenError err;

            try
            {
                foreach (var file in Directory.GetFiles(PLC_MESSAGE_PATH))
                    if(Path.GetExtension(file) == ".txt")
                    {
                        fileName = Path.GetFileNameWithoutExtension(file);
                        // Only names with exactly one underscore count, for example
                        // "Messaggi_English" gives "English", which is matched case-insensitively
                        // against the English names of neutral cultures; names that match nothing
                        // are ignored.
                        var splittedFileName = fileName.Split('_');
                        if (splittedFileName.Count() == 2)
                        {
                            cultureInfo = CultureInfo
                                .GetCultures(CultureTypes.NeutralCultures)
                                .Where(ci => string.Equals(ci.EnglishName, splittedFileName[1], StringComparison.OrdinalIgnoreCase))
                                .FirstOrDefault();
                            if (cultureInfo != null)
                                languages.Add(cultureInfo);
                        }
                    }  

                err = NO_ERROR;
            }
            catch (Exception ex)
            {
                err = ManageException(ex);
            }

            return err;
        }

        public override TaldarenError NC_RLanguage(ref CultureInfo Language)
        {
            TaldarenError err = CheckConnection();
            if (err.IsError())
                return err;

            // Returns the language set at construction by LanguageConfig, not a value queried from
            // the NC.
            Language = ConverToSTEPLanguage(OsaiLanguages);

            return NO_ERROR;
        }
        public override TaldarenError NC_WLanguage(CultureInfo Language)
        {
            return FUNCTION_NOT_ALLOWED_ERROR;
        }

        #endregion





        #region INFO FUNCTIONS
        public override TaldarenError NC_RSerialNumber(ref string SN)
        {
            // The serial number, software version and model name all come from the fields filled
            // by ReadStaticNCData.
            TaldarenError err = ReadStaticNCData();
            if (err.IsError())
                return err;

            SN = Cnc_SeriesNum;

            return NO_ERROR;
        }

        public override TaldarenError NC_RSoftwareVersion(ref string SWV)
        {
            TaldarenError err = ReadStaticNCData();
            if (err.IsError())
                return err;

            SWV = Cnc_SftVersion;

            return NO_ERROR;
        }

        public override TaldarenError NC_RModelName(ref string ModelName)
        {
            TaldarenError err = ReadStaticNCData();
            if (err.IsError())
                return err;

            ModelName = Cnc_name;

            return NO_ERROR;
        }
        #endregion

        #region TIME FUNCTIONS
        public override TaldarenError NC_RDateTime(ref DateTime ActualTime)
        {
            TaldarenError err = CheckConnection();
            if (err.IsError())
                return err;

            try
            {
                ushort year, mon, day, hour, min, sec;
                uint status, code;

                ushort ret = OpenNC.GetDateTime(out year, out mon, out day, out hour, out min, out sec, out status, out code);
                if (status != 0 || code != 0 || ret == 0)
                    return GetNCError(status, code);

                // The DateTime constructor throws on out-of-range parts; that exception is turned
                // into an error by the catch below.
                ActualTime = new DateTime(year, mon, day, hour, min, sec);

            }
            catch (Exception e)
            {
                return ManageException(e);
            }

            return NO_ERROR;
        }
        #endregion


        /// <summary>
        /// hasLetters chooses between a 16-bit numeric machine number and a 4-byte ASCII one read
        /// from a different memory cell.
        /// </summary>
        public override TaldarenError NC_RMachineNumber(bool hasLetters, ref string MachNumber)
        {
            if(!hasLetters)
            {
                ushort machNumber = 0;
                var err = MEM_RWWord(false, 0, MEMORY_ADDRESS.MATR_MACCH_OSAI.MemType, MEMORY_ADDRESS.MATR_MACCH_OSAI.Address, ref machNumber);
                if (err.IsError())
                    return err;
                MachNumber = machNumber.ToString();
            }
            else
            {
                List<byte> chars = new List<byte>();
                var err = MEM_RWByteList(false, 0, MEMORY_ADDRESS.NEW_MATR_MACC.MemType, MEMORY_ADDRESS.NEW_MATR_MACC.Address, 0, 4, ref chars);
                if (err.IsError())
                    return err;
                // Exactly four bytes are decoded, so any padding bytes stored there also end up in
                // the string.
                MachNumber = Encoding.ASCII.GetString(chars.ToArray());

            }

            return NO_ERROR;
        }

        public override TaldarenError NC_RProcessesNum(ref ushort ProcNumber)
        {
            TaldarenError err = CheckConnection();
            if (err.IsError())
                return err;

            ushort num = 0;

            try
            {
                // Process ids are probed in order, so the count is the number of consecutive ids,
                // starting at 1, that the NC answers for.
                for (ushort i = 1; i < MAX_PROC + 1; i++)
                {
                    // 1) Get process status
                    PROCDATA data;
                    uint status, code;
                    ushort ret = OpenNC.GetProcessStatus(i, out data, out status, out code);
                    if (status == 2 && code == 6 && ret == 0)// no more active processes
                        break;

                    // Any other error during the probe aborts the count and ProcNumber is left
                    // unchanged.
                    if (status != 0 || code != 0 || ret == 0)
                        return GetNCError(status, code);

                    num++;

                }
                ProcNumber = num;
            }
            catch (Exception e)
            {
                return ManageException(e);
            }
            return NO_ERROR;
        }

        public override TaldarenError NC_RActiveAlarms(ref List<DataStructures.AlarmModel> alarms)
        {
            TaldarenError err = CheckConnection();
            if (err.IsError())
                return err;

            try
            {
                // Cleared up front so an empty list means no emergency message is active.
                alarms.Clear();
                MSGEMERGENCY msg;
                uint status, code;
                // 1) Read Current Emergency Message
                ushort ret = OpenNC.ReadCurrentEmergMsg(0, out msg, out status, out code);

                if (status != 0 || code != 0 || ret == 0)
                    return GetNCError(status, code);



                // A CodeErr of 0 means no emergency is active.
                if (msg.CodeErr != 0)
                {
                    MESSAGE_TEXT msgOut = new MESSAGE_TEXT();
                    // 2) Translate the alarm
                    var myMsg = ConverToMileviaMessage(msg);
                    TranslateEmergMsg(ref myMsg, ref msgOut);

                    // 3) Add the message to the collection
                    AddNcAlarmToList((ushort)(myMsg.Code_Err), OsaiToStepMessage(msgOut), DateTime.Now, alarms);

                }
            }
            catch (Exception e)
            {
                return ManageException(e);
            }

            return NO_ERROR;
        }

        /// <summary>
        /// Needs NC_RProcessesNum to succeed first; the loop then asks each process in turn and
        /// stops at the first one in RUN.
        /// </summary>
        public override TaldarenError NC_RIsRunning(ref bool running)
        {
            ushort procNumber = 0;
            TaldarenError err = NC_RProcessesNum(ref procNumber);
            if (err.IsError())
                return err;

            ushort k = 1;
            running = false;

            // 1) Check if at least one process is in status RUN
            do
            {
                PROC_STATUS status = PROC_STATUS.IDLE;
                err = PROC_RStatus(k, ref status);
                if (err.IsError())
                    return err;

                if (status == PROC_STATUS.RUN)
                    running = true;

                k++;

            } while (!running && k <= procNumber);            

            return NO_ERROR;
        }

        public override TaldarenError NC_SetScreenVisible(Nc.SCREEN_PAGE screen)
        {
            return NO_ERROR;
        }

        public override TaldarenError NC_RUnitOfMeasure(ref string unitOfMeasure)
        {

            try
            {
                GETINFO1DATA d;
                uint status, code;
                ushort ret = OpenNC.GetNcInfo1(1, out d, out status, out code);

                if (status != 0 || code != 0 || ret == 0)
                    return GetNCError(status, code);

                // Even values map to inches and odd values to mm; any other value leaves
                // unitOfMeasure as the caller passed it.
                switch (d.feedmisunit)
                {
                    case 0: unitOfMeasure = "inches"; break;
                    case 1: unitOfMeasure = "mm"; break;
                    case 2: unitOfMeasure = "inches"; break;
                    case 3: unitOfMeasure = "mm"; break;

                }
            }
            catch (Exception e)
            {
                return ManageException(e);
            }

            return NO_ERROR;
        }

        public override TaldarenError NC_WMDICommand(int processId, string mdiString)
        {
            TaldarenError err = CheckConnection();
            if (err.IsError())
                return err;

            uint status, code;
            // processId is narrowed to ushort, so values outside 0 to 65535 wrap.
            ushort ret = OpenNC.SetMdiString((ushort)processId, mdiString, out status, out code);
            if (status != 0 || code != 0 || ret == 0)
                return GetNCError(status, code);

            return NO_ERROR;
        }

        #region PLC
        #region WATCHDOG
        /// <summary>
        /// Manages the watchdog 
        /// If the watchdog bit is still set (not reset by the PLC) it returns an error
        /// After the check it sets the watchdog bit to 1
        /// </summary>
        /// <returns></returns>
        public override TaldarenError PLC_RWManageWatchdog()
        {
            bool watchdogVal = false;
            // Relies on the PLC clearing this bit between calls, so the method has to be called
            // periodically and the write must stay after the read.
            TaldarenError err = MEM_RWBoolean(false, 0, MEMORY_ADDRESS.NC_WATCHDOG.MemType, MEMORY_ADDRESS.NC_WATCHDOG.Address, 0, ref watchdogVal);
            if (err.IsError())
                return err;

            // 1) Read previous value, if plc is not running return an error
            if (watchdogVal)
                return PLC_NOT_RUNNING_ERROR;

            // 2) Write back new watchdogVal as 1
            watchdogVal = true;
            return MEM_RWBoolean(true, 0, MEMORY_ADDRESS.NC_WATCHDOG.MemType, MEMORY_ADDRESS.NC_WATCHDOG.Address, 0, ref watchdogVal);
        }
        #endregion

        #region ALARMS
        public override TaldarenError PLC_RActiveMessages(ref List<PlcAlarmModel> alarms)
        {
            try
            {
                alarms.Clear();

                List<int> words = new List<int>();
                // Both messages data and messages status are read
                TaldarenError err = MEM_RWIntegerList(false, 0, MEMORY_ADDRESS.ALARMS_STATUS.MemType, MEMORY_ADDRESS.ALARMS_STATUS.Address, (MEMORY_ADDRESS.ALARMS_STATUS.Size + MEMORY_ADDRESS.ALARMS_DATA.Size) / 2 + 1, ref words);
                if (err.IsError())
                    return err;

                var bits = Nc_Utils.IntToBits(words.ToArray());

                // Each status bit marks one alarm; alarm id is the bit index plus one.
                for (int i = 0; i < MEMORY_ADDRESS.ALARMS_STATUS.Size * 8; i++)
                {
                    if (bits[i])    // The active bit
                    {
                        // Retrieve data from related bits
                        var currBit = i * 16 + 1024 + 16;
                        var process = new List<int>();
                        for (var j = currBit; j < currBit + 6; j++)
                        {
                            if (bits[j])
                                process.Add(j + 1 - currBit);
                        }

                        alarms.Add(
                        new PlcAlarmModel { Id = (uint)(i + 1),
                            IsWarning = bits[currBit + 7],
                            RestorationIsActive = bits[currBit + 6],
                            Process = process
                        });
                    }
                }
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }
            return NO_ERROR;
        }

       


        public override TaldarenError PLC_WRestoreMessage(uint id)
        {
            // The alarm id is handed to the strobe handshake together with the acknowledge cell
            // and the restore strobe cell.
            TaldarenError err = PLC_WStrobe(MEMORY_ADDRESS.ALARM_ACK, MEMORY_ADDRESS.ALARM_RESTORATION_STROBE, id);
            if (err.IsError())
                return err;

            return NO_ERROR;
        }

        public override TaldarenError PLC_WRefreshMessage(uint id)
        {
            // Same handshake as PLC_WRestoreMessage, but on the refresh strobe cell.
            TaldarenError err = PLC_WStrobe(MEMORY_ADDRESS.ALARM_ACK, MEMORY_ADDRESS.ALARM_REFRESH_STROBE, id);
            if (err.IsError())
                return err;

            return NO_ERROR;
        }

        public override TaldarenError PLC_WRefreshAllMessages()
        {
            // Routed as NC soft key 29, so it shares the id check and strobe handshake of
            // PLC_WNcSoftKey.
            return PLC_WNcSoftKey(29);
        }
        #endregion

        #region POWER ON DATA
        public override TaldarenError PLC_RPowerOnData(ref PreAndPostPowerOnModel powerOnModel)
        {
            int value = 0;
            // One 32-bit word holds both halves: bits 0 to 15 are the Active flags and bits 16 to
            // 31 the Clickable flags at the same position plus 16.
            TaldarenError err = MEM_RWInteger(false, 0, MEMORY_ADDRESS.PRE_POST_POWER_ON.MemType, MEMORY_ADDRESS.PRE_POST_POWER_ON.Address, ref value);
            if (err.IsError())
                return err;

            bool[] val = new bool[32];
            val = Nc_Utils.IntToBits(value);

            // Ids are the bit index plus one, for example AirPressure uses bit 1 for Active and
            // bit 17 for Clickable and gets Id 2.
            PrePowerOnModel pre = new PrePowerOnModel
            {
                PowerOn = new PowerOnDataModel { Id = 1, Active = val[0], Clickable = val[16] },
                AirPressure = new PowerOnDataModel { Id = 2, Active = val[1], Clickable = val[17] },
                ProtectionStatus = new PowerOnDataModel { Id = 3, Active = val[2], Clickable = val[18] },
                EmergencyButtons = new PowerOnDataModel { Id = 4, Active = val[3], Clickable = val[19] },
                SettingMode = new PowerOnDataModel { Id = 5, Active = val[4], Clickable = val[20] },
                StartingKey = new PowerOnDataModel { Id = 6, Active = val[5], Clickable = val[21] },
                BarriersNotOk = new PowerOnDataModel { Id = 7, Active = val[6], Clickable = val[22] }
            };

            PostPowerOnModel post = new PostPowerOnModel
            {
                AxisReset = new PowerOnDataModel { Id = 9, Active = val[8], Clickable = val[24] },
                WaterjetPump = new PowerOnDataModel { Id = 10, Active = val[9], Clickable = val[25] }
            };

            powerOnModel = new PreAndPostPowerOnModel {PostPowerOn = post, PrePowerOn = pre};
            


            return NO_ERROR;
        }

        public override TaldarenError PLC_WPowerOnData(uint id, bool value)
        {
            // Only ids up to 16 are accepted, matching the 16 flag positions of the power-on word;
            // the value argument is not sent, the strobe only reports the id.
            if (id > 16)
                return INCORRECT_PARAMETERS_ERROR;

            TaldarenError err = PLC_WStrobe(MEMORY_ADDRESS.PRE_POST_POWER_ON_ACK, MEMORY_ADDRESS.PRE_POST_POWER_ON_CLICKED, id);
            if (err.IsError())
                return err;

            return NO_ERROR;
        }

        #endregion

        #region Machine status

        #region FUNCTION ACCESS

        public override TaldarenError PLC_RFunctionAccess(ref List<FunctionalityModel> functions)
        {
            List<int> words = new List<int>();
            // Size is in bytes and read as 4-byte integers; every bit of the block becomes one
            // functionality, with id equal to the bit index plus one.
            int wordsNumber = MEMORY_ADDRESS.FUNCTION_ACCESS.Size / 4;
            TaldarenError err = MEM_RWIntegerList(false, 0, MEMORY_ADDRESS.FUNCTION_ACCESS.MemType, MEMORY_ADDRESS.FUNCTION_ACCESS.Address, wordsNumber, ref words);
            if (err.IsError())
                return err;

            functions = new List<FunctionalityModel>();

            var bits = Nc_Utils.IntToBits(words.ToArray());
            for (int i = 0; i < bits.Count(); i++)
            {
                functions.Add(new FunctionalityModel { Id = (uint)(i + 1), IsActive = bits[i] });
            }

            return NO_ERROR;
        }
        #endregion

        #region AXES RESET

        public override TaldarenError PLC_RAxesResetData(ref AxisResetDataModel axisResetData)
        {
            byte axisInProgress = 0;
            TaldarenError err = MEM_RWByte(false, 0, MEMORY_ADDRESS.AXIS_RESET_PROCEDURE.MemType, MEMORY_ADDRESS.AXIS_RESET_PROCEDURE.Address, 0, ref axisInProgress);
            if (err.IsError())
                return err;

            // The top bit marks a reset in progress and the low seven bits carry the percentage,
            // capped at 100; for example 0x80 + 45 gives 45 percent. When the top bit is clear,
            // axisResetData is left untouched.
            if ((axisInProgress & 0x80) == 0x80)
            {
                byte percentage = (byte)((axisInProgress - 0x80) > 100 ? 100 : (axisInProgress - 0x80));
                axisResetData = new AxisResetDataModel { IsActive = true, Percentage = percentage };
            }

            return NO_ERROR;
        }
        #endregion

        public override TaldarenError PLC_RMachineCounters(ref List<CounterModel> counters)
        {
            List<uint> words = new List<uint>();
            uint i;
            TaldarenError err = MEM_RWDWordList(false, 0, MEMORY_ADDRESS.COUNTERS_DATA.MemType, MEMORY_ADDRESS.COUNTERS_DATA.Address, MEMORY_ADDRESS.COUNTERS_DATA.Size / 4, ref words);
            if (err.IsError())
                return err;

            i = 1;
            // The lambda increments the captured i for each element and ToList runs it
            // immediately, so counters get ids 1, 2, 3 in memory order.
            counters = words.Select(x => new CounterModel { Id = i++, Value = (uint)x }).ToList();

            return NO_ERROR;
        }

        public override TaldarenError PLC_WResetMachineCounters(uint counter)
        {
            bool canReset = false;

            // The resettable flag for a counter sits at bit counter minus 1, so counter ids are
            // 1-based here as in PLC_RMachineCounters.
            TaldarenError err = MEM_RWBoolean(false, 0, MEMORY_ADDRESS.COUNTER_IS_RESETTABLE.MemType, MEMORY_ADDRESS.COUNTER_IS_RESETTABLE.Address, (int)counter - 1, ref canReset);
            if (err.IsError())
                return err;

            // The strobe is sent only when the PLC marks the counter as resettable.
            if (!canReset)
                return FUNCTION_NOT_ALLOWED_ERROR;

            err = PLC_WStrobe(MEMORY_ADDRESS.COUNTER_IS_RESETTABLE_ACK, MEMORY_ADDRESS.COUNTER_IS_RESETTABLE_STROBE, counter);
            if (err.IsError())
                return err;

            return NO_ERROR;
        }

        public override TaldarenError PLC_RNcSoftKeys(ref List<SoftKeysModel> ncSoftKeys)
        {
            TaldarenError err = PLC_RSoftKeys(MEMORY_ADDRESS.NC_SOFTKEYS_VALUE, MEMORY_ADDRESS.NC_SOFTKEYS_CLICKABLE, ref ncSoftKeys);
            if (err.IsError())
                return err;

            return NO_ERROR;
        }

        

        public override TaldarenError PLC_RUserSoftKeys(ref List<SoftKeysModel> softKeys)
        {
            TaldarenError err = PLC_RSoftKeys(MEMORY_ADDRESS.USER_SOFTKEYS_VALUE, MEMORY_ADDRESS.USER_SOFTKEYS_CLICKABLE, ref softKeys);
            if (err.IsError())
                return err;

            return NO_ERROR;

        }

        /// <summary>
        /// Reads the status area, the clickable area and 4 extra bytes in one block; the clickable
        /// flag for key i sits at bit i plus the status size in bits plus 32. For example a 4-byte
        /// status area gives 32 keys and key 1's clickable flag at bit 64.
        /// </summary>
        private TaldarenError PLC_RSoftKeys(MEMORY_CELL softKeyStatusMemory, MEMORY_CELL softKeysClickableMemory, ref List<SoftKeysModel> softKeys)
        {
            softKeys = new List<SoftKeysModel>();
            List<int> words = new List<int>();
            var size = softKeyStatusMemory.Size + softKeysClickableMemory.Size + 4;
            var bitShift = softKeyStatusMemory.Size * 8 + 32;
            TaldarenError err = MEM_RWIntegerList(false, 0, softKeyStatusMemory.MemType, softKeyStatusMemory.Address, size / 4, ref words);
            if (err.IsError())
                return err;

            var bits = Nc_Utils.IntToBits(words.ToArray());
            for (ushort i = 0; i < softKeyStatusMemory.Size * 8; i++)
            {
                softKeys.Add(new SoftKeysModel
                {
                    Id = (ushort)(i + 1),
                    Value = bits[i],
                    Active = bits[i + bitShift]
                });
            }

            return NO_ERROR;
        }

        public override TaldarenError PLC_WNcSoftKey(uint id)
        {
            // NC soft keys accept ids up to 32; user soft keys below accept up to 128.
            if (id > 32)
                return INCORRECT_PARAMETERS_ERROR;

            TaldarenError err = PLC_WStrobe(MEMORY_ADDRESS.NC_SOFT_KEYS_ACK, MEMORY_ADDRESS.NC_SOFT_KEYS_CLICKED, id);
            if (err.IsError())
                return err;

            return NO_ERROR;
        }

        public override TaldarenError PLC_WUserSoftKey(uint id)
        {
            if (id > 128)
                return INCORRECT_PARAMETERS_ERROR;

            TaldarenError err = PLC_WStrobe(MEMORY_ADDRESS.USER_SOFT_KEYS_ACK, MEMORY_ADDRESS.USER_SOFT_KEYS_CLICKED, id);
            if (err.IsError())
                return err;

            return NO_ERROR;
        }

        public override TaldarenError PLC_RHeadsData(List<HeadDataModel> heads, int number)
        {
            // Heads data is treated as 20 equal slots, which is why more than 20 heads is
            // rejected.
            if (number > 20)
                return INCORRECT_PARAMETERS_ERROR;

            heads.Clear();

            List<int> words = new List<int>();
            List<byte> bytes = new List<byte>();
            List<uint> workedTimes = new List<uint>();

            // Per-head slot length in bytes; the read then takes that length divided by 4 plus one
            // words per head, for example a 12-byte slot gives 4 words.
            int headDataLength = MEMORY_ADDRESS.HEADS_DATA.Size / 20;
            var correctNumberOfWordsToRead = Math.Ceiling(headDataLength / 4 + 1d);
            TaldarenError err = MEM_RWIntegerList(false, 0, MEMORY_ADDRESS.HEADS_DATA.MemType, 0, MEMORY_ADDRESS.HEADS_DATA.Address, (int)correctNumberOfWordsToRead * number, ref words);
            if (err.IsError())
                return err;

            // Words are split into bytes in BitConverter's machine byte order, which the ToInt16
            // and ToInt32 calls below also assume.
            bytes = words.SelectMany(BitConverter.GetBytes).ToList();

            // Worked times are a separate block with one 32-bit value per head, indexed by the
            // same head position.
            err = MEM_RWDWordList(false, 0, MEMORY_ADDRESS.HEADS_WORKED_TIMES.MemType, MEMORY_ADDRESS.HEADS_WORKED_TIMES.Address, number, ref workedTimes);
            if (err.IsError())
                return err;

            for (int i = 0; i < number; i++)
            {
                // Slot layout: byte 0 process, byte 1 override, bytes 2 and 4 two 16-bit
                // parameters, bytes 6 to 9 a 32-bit parameter and byte 10 the flag bits 0 to 4; a
                // clear bit 4 means counterclockwise rotation.
                int j = i * headDataLength;
                heads.Add(new HeadDataModel
                {
                    Id = (uint)i + 1,
                    Process = bytes[j],
                    Override = bytes[j + 1],
                    Param3 = BitConverter.ToInt16(bytes.ToArray(), j + 2),
                    Param2 = BitConverter.ToInt16(bytes.ToArray(), j + 4),
                    Param1 = BitConverter.ToInt32(bytes.ToArray(), j + 6),
                    IsActive = (bytes[j + 10] & 0x01) != 0,
                    IsSelected = (bytes[j + 10] & 0x02) != 0,
                    OverrideEditable = (bytes[j + 10] & 0x04) != 0,
                    Configured = (bytes[j + 10] & 0x08) != 0,
                    Rotation = (bytes[j + 10] & 0x10) == 0 ? ROTATION.COUNTERCLOCKWHISE : ROTATION.CLOCKWHISE,
                    WorkedTime = workedTimes[i]

                });
            }
            return NO_ERROR;

        }

        #endregion
        #endregion
    }
}
