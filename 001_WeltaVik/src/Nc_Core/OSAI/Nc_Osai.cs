/*
 * Adapts the generic Nc controller interface to a controller reached through the OPENcontrol SOAP
 * client over plain HTTP. Each call becomes one or more client requests, and the controller's
 * error class and number pair is mapped to a TaldarenError. NC_Connect must run first: it builds
 * the binding and the client, and it sets Connected only when the boot phase reads 4; most other
 * methods start with CheckConnection. PLC data goes through layered helpers in which the bit,
 * byte, short, dword and integer accessors all end in MEM_RWWordList, and commands use a
 * strobe/acknowledge handshake that polls memory. File and tool-manager methods move part programs
 * and CSV tables between local disk and the controller, with a local backup kept while tool data
 * is edited; any exception routed through ManageException also marks the session as disconnected.
 */
using System;
using DRATELOR.Utils;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using DRATELOR.Exceptions;
using System.IO;
using DRATELOR.File_Asynch;
using WeltaVik;
using WeltaVik.DataStructures;
using System.Globalization;
using System.ServiceModel;
using System.Linq;
using System.Runtime.InteropServices.ComTypes;
using System.ServiceModel.Description;
using System.ServiceModel.Channels;
using System.ComponentModel;
using WeltaVik.OPENControl;
using System.Reflection;
using BriteRa.Milevia;

namespace DRATELOR.Osai
{
    /// <summary>
    /// Keeps one OPENcontrol session per instance. Connection settings arrive through the
    /// constructor, NC_Connect creates the client, and the boot phase, identity strings and
    /// language live in instance fields. The PLC message table is static and so is shared by every
    /// instance in the process.
    /// </summary>
    public class Nc_Osai : Nc
    {
        #region Private Properties
        string Url;
        private static List<string> EXT_PP = new List<string> { "", "TXT", "CNC", "INI" };
        private static List<string> EXT_IMG = new List<string> { "PNG", "JPG", "JPEG" };
        private const string ConfigFile = @"Config\OSAI_WIN.INI";
        /// <summary>
        /// Highest process number NC_RProcessesNum will probe; if no terminating error arrives, it
        /// reports all 64.
        /// </summary>
        private const Int16 MAX_PROC = 64;

        private const string TOOL_MANAGER_DIRECTORY_PATH = "STEP\\";
        /// <summary>
        /// Root folder put in front of relative paths by FILES_RGetFileList, so a request for \JOBS
        /// searches CAMBIO\JOBS\*.
        /// </summary>
        private const string NC_PROGRAM_PATH = "CAMBIO\\";
        /// <summary>
        /// Target folder for uploads. FILES_UploadPartProgram always writes here, and
        /// FILES_WProgramFromFile falls back to it when given no destination path.
        /// </summary>
        private const string NC_PROGRAM_UPLOAD_PATH = "CAMBIO\\UPLOADED_PP\\";
        /// <summary>
        /// FILES_RGetFileInfo copies at most this many lines of a program into the preview content.
        /// </summary>
        private const uint MAX_ROWS_FILE_PREVIEW = 10;
        private const string TOOL_MANAGER_BACKUP_DIRECTORY_PATH = "C:\\TALDAREN\\STEP\\TMP\\";
        /// <summary>
        /// Base names of the five tool-manager tables. The backup and restore methods expand each
        /// one into STEP\&lt;name&gt;.csv on the controller and
        /// C:\TALDAREN\STEP\TMP\&lt;name&gt;.csv locally.
        /// </summary>
        private const string FAMILIES_FILE_NAME = "Families";
        private const string FAM_SIZE_FILE_NAME = "Fam_Sizes";
        private const string MAG_POSITION_FILE_NAME = "Mag_Positions";
        private const string SHANKS_FILE_NAME = "Shanks";
        private const string TOOLS_FILE_NAME = "Tools";

        #region OPENcontrol Library
        /// <summary>
        /// SOAP client for the controller; null until the first NC_Connect and replaced by each
        /// later call.
        /// </summary>
        private OPENcontrolPortTypeClient OpenNC;
        #endregion

        private UInt16 CNCPhase;            //The current boot phase only 1, 2, 3 ,4 ,5
        private String Cnc_SftVersion;      //Software versions
        private String Cnc_SeriesNum;        //Controller serial numbers
        private String Cnc_name;			//NC name
        /// <summary>
        /// Time of the last successful GetCodeNumber; its default value lies far in the past, so
        /// the first ReadStaticNCData always queries the controller.
        /// </summary>
        private DateTime Last_Static_Read;  //Last static data read
        /// <summary>
        /// Language name as written in the controller's INI file, lowercased. It selects the
        /// Messaggi_&lt;language&gt;.txt message file and is mapped to a CultureInfo by
        /// NC_RLanguage.
        /// </summary>
        private String OsaiLanguages;       //NC Language File name
        /// <summary>
        /// Milliseconds; SetupConnection turns it into the binding's send and receive timeouts.
        /// </summary>
        private ushort timeOutConn;
        /// <summary>
        /// Static, so the message file is loaded once by the first constructor and then shared;
        /// NC_GetTranslatedPlcMessages resets it to an empty dictionary.
        /// </summary>
        private static Dictionary<int, string> PlcMessages;

        private EndpointAddress endPointAddress;
        /// <summary>
        /// Rebuilt by SetupConnection on every NC_Connect, so the current UseProxy value is applied
        /// on each reconnect.
        /// </summary>
        private BasicHttpBinding HttpBinding;
        #endregion

        #region CONSTRUCTORS
        /// <summary>
        /// Only stores settings and loads language data; no network traffic happens until
        /// NC_Connect. ConnectionTimeOut is in milliseconds, so 5000 gives five-second send and
        /// receive timeouts.
        /// </summary>
        public Nc_Osai(string IpAddress, UInt16 RemotePort, UInt16 ConnectionTimeOut)
            : base()
        {
            Connected = false;
            // UseProxy is read later by SetupConnection, so it must be set before NC_Connect to
            // have any effect.
            UseProxy = false;

            //timeout in milliseconds.
            timeOutConn = ConnectionTimeOut;

            //Read config
            Ip = IpAddress;
            Port = RemotePort;

            //Default Language
            OsaiLanguages = "english";

            // The returned error is ignored. If the INI file is missing or its ID_LANGUAGE line is
            // malformed, OsaiLanguages keeps the english default set above.
            LanguageConfig();
            // Loaded only when no earlier instance has filled the static table, using the language
            // just read, so all instances share the first instance's language.
            if (PlcMessages == null)
                ReadPlcMessages();
        }
        #endregion
        #region PUBLIC METHODS
        /// <summary>
        /// Creates a fresh binding and client on each call, then asks the controller for its boot
        /// phase; only phase 4 counts as connected.
        /// </summary>
        public override TaldarenError NC_Connect()
        {
            // The binding must exist before the client is constructed from it a few lines below.
            SetupConnection();
            Url = "http://" + Ip + ":" + Port;

            endPointAddress = new EndpointAddress(new Uri(Url));
            OpenNC = new OPENcontrolPortTypeClient(HttpBinding, endPointAddress);
            try
            {
                UInt16 ret;
                UInt32 err1;
                UInt32 err2;
                // First network call of the session; a refused or unreachable endpoint shows up
                // here as an exception, which ManageException maps.
                ret = OpenNC.BootPhaseEnquiry(out CNCPhase, out err1, out err2);
                // This is the convention for OPENcontrol calls in this class: a zero return, or
                // any nonzero error class or number, is a failure. GetNCError turns the
                // class/number pair into a readable TaldarenError.
                if ((err1 != 0) || (err2 != 0) || ret == 0)
                    return GetNCError(err1, err2);

                else
                {
                    // Any other phase leaves Connected false.
                    if (CNCPhase == 4) //PHASE 3 NOT ALLOWED (PP are not Loaded in PHASE 3)
                        Connected = true;
                    else
                        Connected = false;
                }
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }
            // Also reached when the phase is not 4, so NO_ERROR here does not mean the session is
            // usable; callers see that through NC_IsConnected and CheckConnection.
            return NO_ERROR;
        }

        /// <summary>
        /// Closes the client only when a session was established. Connected is cleared in any case,
        /// so later calls fail CheckConnection with NOT_CONNECTED_ERROR.
        /// </summary>
        public override TaldarenError NC_Disconnect()
        {
            if (Connected)
                OpenNC.Close();

            Connected = false;
            return NO_ERROR;
        }

        /// <summary>
        /// Loads the message file for a requested culture into the caller's dictionary without
        /// using the connection. The file name comes from the English name of the language: it-IT,
        /// for example, resolves through its parent culture it to Messaggi_Italian.txt.
        /// </summary>
        public override TaldarenError NC_GetTranslatedPlcMessages(string language, ref Dictionary<int, string> messages)
        {
            try
            {
                // Empties the shared static table; the file read below fills only the messages
                // argument, not this field.
                PlcMessages = new Dictionary<int, string>();

                // CreateSpecificCulture throws for unknown names, and the catch turns that into an
                // internal error.
                CultureInfo MyLocale = CultureInfo.CreateSpecificCulture(language);
                string lang = "";
                // A specific culture such as en-US is reduced to its neutral parent, so the name
                // is English rather than English (United States).
                if (MyLocale.IsNeutralCulture)
                    lang = MyLocale.EnglishName;
                else
                    lang = MyLocale.Parent.EnglishName;

                string path = OSAI_PlcMessagesPath + "Messaggi_" + lang + ".txt";

                // Each line is split on commas, and only the first two fields, code and text, are
                // kept. A comma inside the text cuts it short. A line with no comma, a non-numeric
                // code or a repeated code throws, which returns an error and leaves messages as it
                // was.
                messages = System.IO.File.ReadAllLines(path)
                   .Select(line => line.Split(','))
                   .ToDictionary(line => Convert.ToInt32(line[0]), line => line[1]);

                return NO_ERROR;
            }
            catch (Exception e)
            {
                // ManageException also clears Connected, even when the failure is a local file
                // problem.
                return ManageException(e);
            }
        }
        #endregion

        #region GENERIC DATA FUNCTIONS
        /// <summary>
        /// Does not query the controller; it maps the language read from the local INI file at
        /// construction, but it still requires an open session.
        /// </summary>
        public override TaldarenError NC_RLanguage(ref CultureInfo Language)
        {
            TaldarenError err = CheckConnection();
            if (err.IsError())
                return err;

            Language = ConverToSTEPLanguage(OsaiLanguages);
            return NO_ERROR;
        }
        public override TaldarenError NC_WLanguage(CultureInfo Language)
        {
            return NO_ERROR;
        }
        /// <summary>
        /// Serial number, software version and model name share ReadStaticNCData. That method
        /// queries the controller at most once every ten seconds and otherwise returns the cached
        /// strings.
        /// </summary>
        public override TaldarenError NC_RSerialNumber(ref String SN)
        {
            TaldarenError Err = ReadStaticNCData();
            if (Err.IsError())
                return Err;

            SN = Cnc_SeriesNum;
            return NO_ERROR;
        }
        public override TaldarenError NC_RSoftwareVersion(ref String SWV)
        {
            TaldarenError Err = ReadStaticNCData();
            if (Err.IsError())
                return Err;

            SWV = Cnc_SftVersion;
            return NO_ERROR;
        }
        /// <summary>
        /// The model name is the fixed text set in ReadStaticNCData, not a value read from the
        /// controller.
        /// </summary>
        public override TaldarenError NC_RModelName(ref String ModelName)
        {
            TaldarenError Err = ReadStaticNCData();
            if (Err.IsError())
                return Err;

            ModelName = Cnc_name;
            return NO_ERROR;
        }
        /// <summary>
        /// Reads the controller clock field by field and builds a local DateTime with no time zone
        /// attached.
        /// </summary>
        public override TaldarenError NC_RDateTime(ref DateTime ActualTime)
        {
            TaldarenError err = CheckConnection();
            if (err.IsError())
                return err;

            try
            {
                UInt16 result;
                UInt16 year;
                UInt16 month;
                UInt16 day;
                UInt16 hour;
                UInt16 minute;
                UInt16 second;
                UInt32 errorClass;
                UInt32 errorNum;
                result = OpenNC.GetDateTime(out year, out month, out day, out hour, out minute, out second, out errorClass, out errorNum);
                if ((errorClass != 0) || (errorNum != 0) || result == 0)
                    return GetNCError(errorClass, errorNum);

                // The DateTime constructor throws for out-of-range values such as month 0; the
                // catch below turns that into an internal error.
                ActualTime = new DateTime(year, month, day, hour, minute, second);
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }
            return NO_ERROR;
        }
        /// <summary>
        /// Reads one 16-bit word at MATR_MACCH_OSAI and returns it as a decimal string, for example
        /// 1234. The connection check happens inside MEM_RWWordList.
        /// </summary>
        public override TaldarenError NC_RMachineNumber(ref String MachNumber)
        {
            UInt16 Value = 0;
            TaldarenError err = MEM_RWWord(false, 0, MEMORY_ADDRESS.MATR_MACCH_OSAI.MemType, MEMORY_ADDRESS.MATR_MACCH_OSAI.Address, ref Value);

            if (err.IsError())
                return err;

            MachNumber = Value.ToString();
            return NO_ERROR;
        }

        /// <summary>
        /// Counts configured processes by probing numbers 1 to MAX_PROC in order until the
        /// controller reports the first missing one.
        /// </summary>
        public override TaldarenError NC_RProcessesNum(ref UInt16 ProcNumber)
        {
            TaldarenError err = CheckConnection();

            if (err.IsError())
                return err;

            UInt16 procs = 0;
            try
            {
                UInt16 ret;
                // Process numbers start at 1, so the bound MAX_PROC + 1 probes 1 through 64.
                for (UInt16 i = 1; i < MAX_PROC + 1; i++)
                {
                    UInt32 ErrorClass, ErrorNum;
                    ret = OpenNC.GetProcessStatus(i, out PROCDATA status, out ErrorClass, out ErrorNum);
                    // Class 2 number 6 is the server error "Function of a non-existing process
                    // requested" listed in GetNCErrorMessage; here it marks the end of the
                    // configured processes. With three processes, probe 4 returns it and
                    // ProcNumber becomes 3.
                    if ((ErrorClass == 2) && (ErrorNum == 6) && ret == 0)
                    {
                        break; //fix bug in Osai channel error implementation
                    }

                    // Any other failure aborts the count and leaves ProcNumber unchanged.
                    if ((ErrorClass != 0) || (ErrorNum != 0) || ret == 0)
                        return GetNCError(ErrorClass, ErrorNum);

                    procs++;
                }
                ProcNumber = procs;
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }

            return NO_ERROR;
        }

        /// <summary>
        /// Reports at most one emergency: only index 0 of the current emergency list is read,
        /// translated and added.
        /// </summary>
        public override TaldarenError NC_RActiveAlarms(ref List<AlarmModel> alarms)
        {
            TaldarenError err = CheckConnection();
            if (err.IsError())
                return err;

            try
            {
                // The caller's list is cleared first, so an error after this point leaves it empty
                // rather than stale.
                alarms.Clear();

                UInt16 ret;
                MSGEMERGENCY EmergList;
                UInt32 ErrorClass, ErrorNum;

                ret = OpenNC.ReadCurrentEmergMsg(0, out EmergList, out ErrorClass, out ErrorNum);
                if ((ErrorClass != 0) || (ErrorNum != 0) || ret == 0)
                    return GetNCError(ErrorClass, ErrorNum);

                // A CodeErr of 0 means no emergency is active, so the list stays empty.
                if (EmergList.CodeErr != 0)
                {
                    MESSAGE_TEXT message = new MESSAGE_TEXT();
                    // The OPENcontrol structure is copied into the Milevia type first, because
                    // OSAIErrorManagerLibrary translates only that type into display text.
                    MSG_EMERGENCY TransEmergList = ConverToMileviaMessage(EmergList);
                    OSAIErrorManagerLibrary.TranslateEmergMsg(ref TransEmergList, ref message);
                    // The alarm is stamped with the local time of this read, not the time the
                    // controller raised it.
                    AddNcAlarmToList((UInt16)TransEmergList.Code_Err, OsaiToStepMessage(message), DateTime.Now, alarms);
                }
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }

            return NO_ERROR;
        }

        /// <summary>
        /// Reports whether any process is in RUN and stops at the first one found. Each status read
        /// is a separate request, so six idle processes cost one count scan plus six status calls.
        /// </summary>
        public override TaldarenError NC_RIsRunning(ref bool running)
        {
            UInt16 procs = 0;
            TaldarenError err = NC_RProcessesNum(ref procs);
            if (err.IsError())
                return err;

            UInt16 i = 1;
            running = false;
            // This is a do-while, so process 1 is queried even when the count is 0; a failure on
            // that query is returned.
            do
            {
                PROC_STATUS status = PROC_STATUS.IDLE;
                err = PROC_RStatus(i, ref status);
                if (err.IsError())
                    return err;

                if (status == PROC_STATUS.RUN)
                    running = true;

                i++;
            }
            while (!running && i <= procs);

            return NO_ERROR;
        }

        public override TaldarenError NC_SetScreenVisible(SCREEN_PAGE screen)
        {
            //Not Allowed
            return NO_ERROR;
        }
        #endregion

        #region PLC
        #region Alarms  
        /// <summary>
        /// Decodes the PLC alarm area, which holds a bitmap of active alarms followed by an
        /// eight-bit descriptor per alarm; both parts come back in one integer-list request.
        /// </summary>
        public override TaldarenError PLC_RActiveMessages(ref List<PlcAlarmModel> alarms)
        {
            try
            {
                alarms.Clear();

                var PlcMessages = new List<Int32>();
                // The status and data areas are read as one block starting at ALARMS_STATUS. Their
                // combined size in bytes divided by 4 gives the number of 32-bit integers to
                // fetch.
                var errorCode = MEM_RWIntegerList(false, 0, MEMORY_ADDRESS.ALARMS_STATUS.MemType, MEMORY_ADDRESS.ALARMS_STATUS.Address, (MEMORY_ADDRESS.ALARMS_STATUS.Size + MEMORY_ADDRESS.ALARMS_DATA.Size) / 4, ref PlcMessages);
                if (errorCode.IsError()) return errorCode;

                var status = Nc_Utils.IntToBool(PlcMessages.ToArray());

                // Bit i of the status area flags alarm i + 1; the loop covers every bit of that
                // area, Size * 8.
                for (int i = 0; i < MEMORY_ADDRESS.ALARMS_STATUS.Size * 8; i++)
                {
                    if (status[i])
                    {
                        // Descriptor bits for alarm i start at bit 1024 + 8 * i of the decoded
                        // array; alarm 3 (i = 2) uses bits 1040 to 1047.
                        var offset = i * 8 + 1024;

                        var processList = new List<int>();
                        // The first six descriptor bits name the processes the alarm applies to:
                        // bit k set gives process k + 1, so bits 0 and 2 give processes 1 and 3.
                        for (int j = offset; j < (offset + 6); j++)
                        {
                            if (status[j]) processList.Add(j + 1 - offset);
                        }

                        // Bit 6 of the descriptor is the restoration flag and bit 7 the warning
                        // flag.
                        alarms.Add(new PlcAlarmModel()
                        {
                            Id = (uint)(i + 1),
                            IsWarning = status[offset + 7],
                            RestorationIsActive = status[offset + 6],
                            Process = processList,
                        });
                    }
                }
            }
            catch (Exception e) { return ManageException(e); }

            return NO_ERROR;
        }

        /// <summary>
        /// Restore and refresh requests are handshakes on one bit per alarm id, acknowledged in
        /// ALARM_ACK; see PLC_WStrobe.
        /// </summary>
        public override TaldarenError PLC_WRestoreMessage(uint id)
        {
            var errorCode = PLC_WStrobe(MEMORY_ADDRESS.ALARM_ACK, MEMORY_ADDRESS.ALARM_RESTORATION_STROBE, id);
            if (errorCode.IsError()) return errorCode;
            return NO_ERROR;
        }

        public override TaldarenError PLC_WRefreshMessage(uint id)
        {
            var errorCode = PLC_WStrobe(MEMORY_ADDRESS.ALARM_ACK, MEMORY_ADDRESS.ALARM_REFRESH_STROBE, id);
            if (errorCode.IsError()) return errorCode;
            return NO_ERROR;
        }
        /// <summary>
        /// Sets every bit of the refresh strobe area at once with a plain write. Unlike the
        /// single-message refresh, it does not wait for an acknowledge and does not clear the bits
        /// afterwards.
        /// </summary>
        public override TaldarenError PLC_WRefreshAllMessages()
        {
            var size = 32;
            // 32 double words of all ones cover 1024 alarm bits.
            List<uint> userFieldList = Enumerable.Repeat<UInt32>(UInt32.MaxValue, size).ToList();

            var errorCode = MEM_RWDWordList(true, 0,
                MEMORY_ADDRESS.ALARM_REFRESH_STROBE.MemType,
                MEMORY_ADDRESS.ALARM_REFRESH_STROBE.Address,
                size,
                ref userFieldList);

            if (errorCode.IsError()) return errorCode;
            return NO_ERROR;
        }
        #endregion
        #region Power On
        /// <summary>
        /// Unpacks one 32-bit word. Bits 0 to 5 and 8 to 9 are the Active flags of the power-on
        /// steps, and the bit 16 places higher is each step's Clickable flag. Step ids equal the
        /// bit number + 1, so AxisReset on bit 8 has id 9.
        /// </summary>
        public override TaldarenError PLC_RPowerOnData(ref PreAndPostPowerOnModel powerOnModel)
        {
            int UserData = 0;
            var errorCode = MEM_RWInteger(false, 0, MEMORY_ADDRESS.PRE_POST_POWER_ON.MemType, MEMORY_ADDRESS.PRE_POST_POWER_ON.Address, ref UserData);
            if (errorCode.IsError()) return errorCode;

            bool[] status = new bool[32];
            status = Nc_Utils.IntToBool(UserData);

            var prePowerOnModel = new PrePowerOnModel()
            {
                PowerOn = new PowerOnDataModel() { Id = 1, Active = status[0], Clickable = status[16] },
                AirPressure = new PowerOnDataModel() { Id = 2, Active = status[1], Clickable = status[17] },
                ProtectionStatus = new PowerOnDataModel() { Id = 3, Active = status[2], Clickable = status[18] },
                EmergencyButtons = new PowerOnDataModel() { Id = 4, Active = status[3], Clickable = status[19] },
                SettingMode = new PowerOnDataModel() { Id = 5, Active = status[4], Clickable = status[20] },
                StartingKey = new PowerOnDataModel() { Id = 6, Active = status[5], Clickable = status[21] },
            };

            var postPowerOnModel = new PostPowerOnModel()
            {
                AxisReset = new PowerOnDataModel() { Id = 9, Active = status[8], Clickable = status[24] },
                WaterjetPump = new PowerOnDataModel() { Id = 10, Active = status[9], Clickable = status[25] },
            };

            powerOnModel = new PreAndPostPowerOnModel()
            {
                PostPowerOn = postPowerOnModel,
                PrePowerOn = prePowerOnModel,
            };

            return NO_ERROR;
        }
        /// <summary>
        /// Sends a power-on step request as a strobe handshake on bit id - 1 of
        /// PRE_POST_POWER_ON_CLICKED, acknowledged in PRE_POST_POWER_ON_ACK.
        /// </summary>
        public override TaldarenError PLC_WPowerOnData(uint id, bool value)
        {
            // Ids above 16 are rejected, so ids 1 to 16 all fall in the first word of the strobe
            // area.
            if (id > 16)
                return INCORRECT_PARAMETERS_ERROR;

            var errorCode = PLC_WStrobe(MEMORY_ADDRESS.PRE_POST_POWER_ON_ACK, MEMORY_ADDRESS.PRE_POST_POWER_ON_CLICKED, id);
            if (errorCode.IsError()) return errorCode;

            return NO_ERROR;
        }
        #endregion

        /// <summary>
        /// Creates one FunctionalityModel per decoded bit of the FUNCTION_ACCESS area, with Id =
        /// bit index + 1; a set bit gives IsActive true.
        /// </summary>
        public override TaldarenError PLC_RFunctionAccess(ref List<FunctionalityModel> functions)
        {
            List<int> result = new List<int>();
            // Size is in bytes; dividing by 4 gives the integer count, and the list wrapper reads
            // twice as many words.
            int size = MEMORY_ADDRESS.FUNCTION_ACCESS.Size / 4;
            var errorCode = MEM_RWIntegerList(false, 0,
                MEMORY_ADDRESS.FUNCTION_ACCESS.MemType,
                MEMORY_ADDRESS.FUNCTION_ACCESS.Address,
                size,
                ref result);
            if (errorCode.IsError()) return errorCode;

            functions = new List<FunctionalityModel>();
            bool[] status = Nc_Utils.IntToBool(result.ToArray());

            for (int i = 0; i < status.Count(); i++)
            {
                functions.Add(new FunctionalityModel()
                {
                    Id = (uint)(i + 1),
                    IsActive = status[i]
                });
            }

            return NO_ERROR;
        }
        /// <summary>
        /// Reads the low byte of the AXIS_RESET_PROCEDURE word. Bit 7 marks the procedure as
        /// active, and the lower seven bits carry its progress.
        /// </summary>
        public override TaldarenError PLC_RAxesResetData(ref AxisResetDataModel axisResetData)
        {
            byte status = 0;
            var errorCode = MEM_RWByte(false, 0,
                MEMORY_ADDRESS.AXIS_RESET_PROCEDURE.MemType,
                MEMORY_ADDRESS.AXIS_RESET_PROCEDURE.Address,
                0,
                ref status);
            if (errorCode.IsError()) return errorCode;

            // When bit 7 is clear, axisResetData is left exactly as the caller passed it.
            if (((status >> 7) & 1) == 1)
            {
                // Subtracting 128 removes the flag bit, and values above 100 are clamped: a byte
                // of 178 gives 50, and 250 gives 100.
                var percentage = (byte)((status - 128) > 100 ? 100 : (status - 128));
                axisResetData = new AxisResetDataModel()
                {
                    IsActive = true,
                    Percentage = percentage
                };
            }

            return NO_ERROR;
        }

        public override TaldarenError PLC_RMachineCounters(ref List<CounterModel> counters)
        {
            return NO_ERROR;
        }

        #region SoftKeys
        /// <summary>
        /// NC soft keys and user soft keys share one layout; they differ only in the memory cells
        /// passed to PLC_RSoftKeys.
        /// </summary>
        public override TaldarenError PLC_RNcSoftKeys(ref List<SoftKeysModel> ncSoftKeys)
        {
            var errorCode = this.PLC_RSoftKeys(MEMORY_ADDRESS.NC_SOFTKEYS_VALUE, MEMORY_ADDRESS.NC_SOFTKEYS_CLICKABLE, ref ncSoftKeys);
            if (errorCode.IsError()) return errorCode;
            return NO_ERROR;
        }

        public override TaldarenError PLC_RUserSoftKeys(ref List<SoftKeysModel> softKeys)
        {
            var errorCode = this.PLC_RSoftKeys(MEMORY_ADDRESS.USER_SOFTKEYS_VALUE, MEMORY_ADDRESS.USER_SOFTKEYS_CLICKABLE, ref softKeys);
            if (errorCode.IsError()) return errorCode;
            return NO_ERROR;
        }

        /// <summary>
        /// Reads the value bitmap and the clickable bitmap in one request, starting at the value
        /// area and assuming the clickable area follows it directly.
        /// </summary>
        private TaldarenError PLC_RSoftKeys(MEMORY_CELL softKeyStatusMemory, MEMORY_CELL softKeysClickableMemory, ref List<SoftKeysModel> softKeys)
        {
            softKeys = new List<SoftKeysModel>();

            var PlcMessages = new List<int>();
            var size = softKeyStatusMemory.Size + softKeysClickableMemory.Size;
            // Bit distance from a key's value flag to its clickable flag; with a 4-byte value
            // area, key 1 reads bits 0 and 32.
            var clickableToAdd = softKeyStatusMemory.Size * 8;
            var errorCode = MEM_RWIntegerList(false, 0, softKeyStatusMemory.MemType, softKeyStatusMemory.Address, size / 4, ref PlcMessages);
            if (errorCode.IsError()) return errorCode;


            var status = Nc_Utils.IntToBool(PlcMessages.ToArray());

            // Half of the decoded bits become keys, which lines up only when both areas have the
            // same size.
            for (ushort i = 0; i < status.Count() / 2; i++)
            {
                softKeys.Add(new SoftKeysModel()
                {
                    Id = (ushort)(i + 1),
                    Value = status[i],
                    Active = status[i + clickableToAdd]
                });
            }

            return NO_ERROR;
        }

        /// <summary>
        /// Ids above 32 are rejected, so NC soft keys use at most two words of strobe and
        /// acknowledge bits.
        /// </summary>
        public override TaldarenError PLC_WNcSoftKey(uint id)
        {
            if (id > 32)
                return INCORRECT_PARAMETERS_ERROR;

            var errorCode = PLC_WStrobe(MEMORY_ADDRESS.NC_SOFT_KEYS_ACK, MEMORY_ADDRESS.NC_SOFT_KEYS_CLICKED, id);
            if (errorCode.IsError()) return errorCode;

            return NO_ERROR;
        }
        /// <summary>
        /// User soft keys accept ids up to 128, spanning eight words; id 100 uses word offset 6,
        /// bit 3.
        /// </summary>
        public override TaldarenError PLC_WUserSoftKey(uint id)
        {
            if (id > 128)
                return INCORRECT_PARAMETERS_ERROR;

            var errorCode = PLC_WStrobe(MEMORY_ADDRESS.USER_SOFT_KEYS_ACK, MEMORY_ADDRESS.USER_SOFT_KEYS_CLICKED, id);
            if (errorCode.IsError()) return errorCode;

            return NO_ERROR;
        }
        #endregion

        /// <summary>
        /// Unpacks up to 20 heads from HEADS_DATA. The area size is split evenly among 20 heads,
        /// and each head's record is decoded from one flat byte list.
        /// </summary>
        public override TaldarenError PLC_RHeadsData(List<HeadDataModel> heads, int number)
        {
            // A number above 20 is rejected because the layout assumes a 20-head area.
            if (number > 20) return INCORRECT_PARAMETERS_ERROR;

            heads.Clear();
            var dwords = new List<int>();
            var bytes = new List<byte>();

            // Bytes per head; a 240-byte area gives 12.
            int headSize = MEMORY_ADDRESS.HEADS_DATA.Size / 20;
            // headSize / 4 is integer division, so a 12-byte head and a 13-byte head both request
            // 4 integers per head.
            double numberOfItems = Math.Ceiling(headSize / 4 + 1.0);

            // This goes through the overload with a MemTable argument, here 0, which is ignored;
            // the read covers numberOfItems * number integers from the start of the area.
            var errorCode = MEM_RWIntegerList(false, 0,
                MEMORY_ADDRESS.HEADS_DATA.MemType, 0, MEMORY_ADDRESS.HEADS_DATA.Address,
                (int)numberOfItems * number, ref dwords);

            if (errorCode.IsError()) return errorCode;

            // BitConverter writes each integer in the machine's byte order, and the fields below
            // are decoded in the same order.
            bytes = dwords.SelectMany(BitConverter.GetBytes).ToList();

            for (int i = 0; i < number; i++)
            {
                // Records are indexed by headSize, not by the rounded-up integer count, so head 2
                // starts at byte headSize.
                var headOffset = i * headSize;
                // Layout of each record: byte 0 is the process, byte 1 the override, bytes 2-3 an
                // unsigned and bytes 4-5 a signed 16-bit value, bytes 6-9 a 32-bit value, and byte
                // 10 holds flags in bits 0, 1 and 2.
                heads.Add(new HeadDataModel()
                {
                    Id = (uint)(i + 1),
                    Process = bytes[headOffset],
                    Override = bytes[headOffset + 1],
                    Load_Abrasive = BitConverter.ToUInt16(bytes.ToArray(), headOffset + 2),
                    MountedTool_Vacum = BitConverter.ToInt16(bytes.ToArray(), headOffset + 4),
                    ActualSpeed_Pressure = BitConverter.ToInt32(bytes.ToArray(), headOffset + 6),
                    IsActive =              (bytes[headOffset + 10] & 1) != 0,
                    IsSelected =            (bytes[headOffset + 10] & 2) != 0,
                    OverrideEditable =      (bytes[headOffset + 10] & 4) != 0
                });
            }

            return NO_ERROR;
        }
        /// <summary>
        /// Raises or lowers a head's override by strobing bit id - 1 in the increment or decrement
        /// area; both areas use HEADS_ACK for the acknowledge.
        /// </summary>
        public override TaldarenError PLC_WHeadOverride(uint id, HEAD_OVERRIDE_SIGN sign)
        {
            if (id > 20) return INCORRECT_PARAMETERS_ERROR;

            var strobe = sign == HEAD_OVERRIDE_SIGN.POSITIVE ? MEMORY_ADDRESS.HEADS_STROBE_INCREMENT : MEMORY_ADDRESS.HEADS_STROBE_DECREMENT;

            var errorCode = PLC_WStrobe(MEMORY_ADDRESS.HEADS_ACK, strobe, id);
            if (errorCode.IsError()) return errorCode;

            return NO_ERROR;
        }

        /// <summary>
        /// Sends one command bit to the PLC. The bit is set in the strobe area, the PLC answers by
        /// setting the matching bit in the acknowledge area, and ResetStrobe then clears the
        /// strobe. The call blocks for up to about 30 seconds while it polls.
        /// </summary>
        private TaldarenError PLC_WStrobe(MEMORY_CELL ackCell, MEMORY_CELL strobeCell, uint id)
        {
            TaldarenError err;

            //Init
            bool val = false;
            bool status = true;

            int ackWord, strobeWord, bit;
            // Id n maps to word (n - 1) / 16 past each base address and to bit (n - 1) % 16; id 17
            // gives word 1, bit 0.
            SetupAckStrobeAddresses(ackCell.Address, strobeCell.Address, id, out ackWord, out strobeWord, out bit);

            //1.Strobe is already 1
            err = MEM_RWBoolean(false, 0, strobeCell.MemType, strobeWord, bit, ref val);
            if (err.IsError()) return err;
            // A strobe that is still set means an earlier request is pending; the new one is
            // dropped and reported as success.
            if (val) return NO_ERROR;

            //2.Acknowledge is already 1
            err = MEM_RWBoolean(false, 0, ackCell.MemType, ackWord, bit, ref val);
            if (err.IsError()) return err;
            // Likewise, an acknowledge that is still set means the PLC has not finished the
            // previous cycle, so nothing is sent.
            if (val) return NO_ERROR;

            //3.Set Strobe to 1
            err = MEM_RWBoolean(true, 0, strobeCell.MemType, strobeWord, bit, ref status);
            // status is true, so this sets the strobe bit through a read-modify-write of its word.
            if (err.IsError()) return err;

            //4.Reset Strobe
            err = ResetStrobe(bit, strobeWord, ackWord, ackCell.MemType);
            // Returns only after the PLC acknowledged or the wait expired; the strobe bit is
            // cleared in both cases.
            if (err.IsError()) return err;

            return NO_ERROR;
        }

        /// <summary>
        /// Polls the acknowledge bit every 25 ms, up to 1200 times (about 30 seconds), then clears
        /// the strobe bit. One memType serves both words, so the strobe and acknowledge cells must
        /// lie in the same memory area.
        /// </summary>
        private TaldarenError ResetStrobe(int bit, int strobeByte, int ackByte, MEMORY_TYPE memType)
        {
            int counter = 1200;
            bool ackBit = false;
            bool strobeBit = false;
            bool exitFromWhile = false;

            TaldarenError err;
            do
            {
                err = MEM_RWBoolean(false, 0, memType, ackByte, bit, ref ackBit);
                if (err.IsError()) return err;

                if (ackBit)
                {
                    // strobeBit is still false here, so this write clears the strobe; setting
                    // counter to 0 then ends the loop.
                    err = MEM_RWBoolean(true, 0, memType, strobeByte, bit, ref strobeBit);
                    if (err.IsError()) return err;
                    counter = 0;
                    exitFromWhile = true;
                }
                else
                {
                    counter--;
                    Thread.Sleep(25);
                }
            } while (counter > 0);

            // On time-out the strobe is cleared anyway, so the pending check in PLC_WStrobe does
            // not block the next request; the caller still receives the last read result.
            if (!exitFromWhile)
            {
                err = MEM_RWBoolean(true, 0, memType, strobeByte, bit, ref strobeBit);
                if (err.IsError()) return err;
            }

            return err;
        }
        /// <summary>
        /// The receiving side of the handshake, used when the PLC raises a strobe. The acknowledge
        /// bit is set first, then the strobe is polled every 25 ms, up to 1200 times, until the PLC
        /// clears it; only then is the acknowledge cleared.
        /// </summary>
        private TaldarenError ManageAcknowledge(int strobeByte, int strobeBit, int ackByte, int ackBit, MEMORY_TYPE memType)
        {
            int counter = 1200;
            bool strobe = false;
            bool ack = true;
            bool exitFromWhile = false;

            // ack starts true, so this write raises the acknowledge.
            TaldarenError err = MEM_RWBoolean(true, 0, memType, ackByte, ackBit, ref ack);
            if (err.IsError()) return err;

            do
            {
                err = MEM_RWBoolean(false, 0, memType, strobeByte, strobeBit, ref strobe);
                if (err.IsError()) return err;
                if (!strobe)
                {
                    ack = false;
                    err = MEM_RWBoolean(true, 0, memType, ackByte, ackBit, ref ack);
                    if (err.IsError()) return err;
                    counter = 0;
                    exitFromWhile = true;
                }
                else
                {
                    counter--;
                    Thread.Sleep(25);
                }
            } while (counter > 0);

            // If the strobe has not dropped after about 30 seconds, the acknowledge is cleared
            // anyway so the next cycle can start.
            if (!exitFromWhile)
            {
                ack = false;
                err = MEM_RWBoolean(true, 0, memType, ackByte, ackBit, ref ack);
                if (err.IsError()) return err;
            }

            return err;
        }
        #endregion

        #region PROCESS DATA FUNCTIONS
        /// <summary>
        /// Reads one process's state and maps the controller's numeric status to PROC_STATUS
        /// through ConverToSTEPStatus.
        /// </summary>
        public override TaldarenError PROC_RStatus(UInt16 Number, ref PROC_STATUS Status)
        {
            TaldarenError err = CheckConnection();
            if (err.IsError())
                return err;

            try
            {
                UInt16 ret;
                PROCDATA Proc;
                UInt32 ErrorClass, ErrorNum;

                ret = OpenNC.GetProcessStatus(Number, out Proc, out ErrorClass, out ErrorNum);

                // Status is converted before the error check, so the caller's variable is
                // overwritten even when the call reports a failure.
                Status = ConverToSTEPStatus(Proc.Status);
                if ((ErrorClass != 0) || (ErrorNum != 0) || ret == 0)
                    return GetNCError(ErrorClass, ErrorNum);

            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }

            return NO_ERROR;
        }
        /// <summary>
        /// Same request as PROC_RStatus, but the mode field is mapped through ConverToSTEPMode.
        /// </summary>
        public override TaldarenError PROC_RMode(UInt16 Number, ref PROC_MODE Mode)
        {
            TaldarenError err = CheckConnection();
            if (err.IsError())
                return err;

            try
            {
                UInt16 ret;
                PROCDATA Proc;
                UInt32 ErrorClass, ErrorNum;

                ret = OpenNC.GetProcessStatus(Number, out Proc, out ErrorClass, out ErrorNum);
                Mode = ConverToSTEPMode(Proc.Mode);
                if ((ErrorClass != 0) || (ErrorNum != 0) || ret == 0)
                    return GetNCError(ErrorClass, ErrorNum);

            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }

            return NO_ERROR;

        }
        /// <summary>
        /// Like NC_RActiveAlarms, but for one process's error list: only the first current message
        /// is read, and it is added when its code is nonzero.
        /// </summary>
        public override TaldarenError PROC_RActiveAlarms(ushort procNumber, ref List<AlarmModel> alarms)
        {
            TaldarenError err = CheckConnection();
            if (err.IsError())
                return err;

            try
            {
                alarms.Clear();

                UInt16 ret;
                MSGERROR OscErrorList;
                UInt32 ErrorClass, ErrorNum;

                ret = OpenNC.ReadCurrentErrorMsg(procNumber, out OscErrorList, out ErrorClass, out ErrorNum);

                if ((ErrorClass != 0) || (ErrorNum != 0) || ret == 0)
                    return GetNCError(ErrorClass, ErrorNum);

                if (OscErrorList.CodeErr != 0)
                {
                    MSG_ERROR TransErrorList = ConverToMileviaMessage(OscErrorList);
                    MESSAGE_TEXT message = new MESSAGE_TEXT();
                    OSAIErrorManagerLibrary.TranslateErrorMsg(ref TransErrorList, ref message);
                    AddAlarmToList((UInt32)TransErrorList.Code_Err, OsaiToStepMessage(message), procNumber, alarms);
                }

                return NO_ERROR;
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }
        }
        /// <summary>
        /// The controller returns exactly eight program lines in one call. They are stored in
        /// order, and the list contents are replaced only after the call succeeded.
        /// </summary>
        public override TaldarenError PROC_RPPLines(UInt16 ProcNumber, ref List<string> Lines)
        {
            TaldarenError err = CheckConnection();
            if (err.IsError())
                return err;

            UInt16 ret;
            String Line1 = "";
            String Line2 = "";
            String Line3 = "";
            String Line4 = "";
            String Line5 = "";
            String Line6 = "";
            String Line7 = "";
            String Line8 = "";
            try
            {
                UInt32 ErrorClass, ErrorNum;
                ret = OpenNC.GetPartProgramLines(ProcNumber, out Line1, out Line2, out Line3, out Line4, out Line5, out Line6, out Line7, out Line8, out ErrorClass, out ErrorNum);
                if ((ErrorClass != 0) || (ErrorNum != 0) || ret == 0)
                    return GetNCError(ErrorClass, ErrorNum);

                Lines.Clear();
                Lines.Add(Line1);
                Lines.Add(Line2);
                Lines.Add(Line3);
                Lines.Add(Line4);
                Lines.Add(Line5);
                Lines.Add(Line6);
                Lines.Add(Line7);
                Lines.Add(Line8);
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }

            return NO_ERROR;
        }
        /// <summary>
        /// Returns only the program name; the line number and unit outputs are discarded.
        /// PROC_RPPPath provides the full path instead.
        /// </summary>
        public override TaldarenError PROC_RSelectedPPName(UInt16 ProcNumber, ref String Name)
        {
            TaldarenError err = CheckConnection();
            if (err.IsError())
                return err;

            UInt16 ret;
            UInt16 Line;
            String PPName = "";
            String Unit = "";
            try
            {
                UInt32 ErrorClass, ErrorNum;
                ret = OpenNC.GetActivePartProgram(ProcNumber, out Line, out PPName, out Unit, out ErrorClass, out ErrorNum);
                if ((ErrorClass != 0) || (ErrorNum != 0) || ret == 0)
                    return GetNCError(ErrorClass, ErrorNum);

                Name = PPName;

            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }

            return NO_ERROR;
        }
        /// <summary>
        /// Combines the selected program name with a PLC status integer for the process.
        /// processData is filled field by field, so an early error leaves it partly updated.
        /// </summary>
        public override TaldarenError PROC_RStatusAndData(ushort procNumber, ref ProcessDataModel processData)
        {
            processData.Id = procNumber;
            var errorCode = PROC_RSelectedPPName(procNumber, ref processData.PartProgramName);
            if (errorCode.IsError()) return errorCode;

            int UserData = 0;
            // Each process owns one 32-bit integer, which is two words, so process 3 reads at
            // PROCESS_STATUS.Address + 4.
            errorCode = MEM_RWInteger(false, 0, MEMORY_ADDRESS.PROCESS_STATUS.MemType, MEMORY_ADDRESS.PROCESS_STATUS.Address + ((procNumber - 1) * 2), ref UserData);
            if (errorCode.IsError()) return errorCode;

            byte[] data = BitConverter.GetBytes(UserData);

            // Byte 0 holds four flags: bit 0 visible, bit 1 WORK rather than AUX, bit 2 selected,
            // bit 3 in alarm.
            BitArray bits = new BitArray(new byte[] { data[0] });
            processData.Visible = bits[0];
            processData.Type = bits[1] ? "WORK" : "AUX";
            processData.IsSelected = bits[2];
            processData.IsInAlarm = bits[3];
            // Byte 1 is a state code: 1 means HOLD, 2 means RUN, and any other value, 0 included,
            // means READY.
            if (data[1] == 1)
                processData.Status = "HOLD";
            else if (data[1] == 2)
                processData.Status = "RUN";
            else
                processData.Status = "READY";

            // Bytes 2 and 3 form the repetition count.
            processData.Reps = BitConverter.ToUInt16(data, 2);

            return NO_ERROR;
        }
        /// <summary>
        /// Scans six processes, each flagged by bit SubAddress of a word spaced two words apart,
        /// and returns the first one set. If none is set, procNumber is left as passed and NO_ERROR
        /// is returned.
        /// </summary>
        public override TaldarenError PROC_RSelectedProcess(ref ushort procNumber)
        {
            bool data = false;
            TaldarenError errorCode;
            for (int i = 0; i < 6; i++)
            {
                var address = MEMORY_ADDRESS.SELECTED_PROCESS.Address + (i * 2);
                errorCode = MEM_RWBoolean(false, 0, MEMORY_ADDRESS.SELECTED_PROCESS.MemType,
                    address, MEMORY_ADDRESS.SELECTED_PROCESS.SubAddress, ref data);

                if (errorCode.IsError()) return errorCode;

                if (data)
                {
                    procNumber = (ushort)(i + 1);
                    return NO_ERROR;
                }
            }

            return NO_ERROR;
        }
        /// <summary>
        /// Writes the process number into one byte of SELECT_PROCESS; numbers above 6 are refused.
        /// </summary>
        public override TaldarenError PROC_WSelectProcess(ushort procNumber)
        {
            TaldarenError errorCode;
            byte data = (byte)procNumber;
            if (data > 6) return INCORRECT_PARAMETERS_ERROR;

            errorCode = MEM_RWByte(true, 0, MEMORY_ADDRESS.SELECT_PROCESS.MemType,
                MEMORY_ADDRESS.SELECT_PROCESS.Address, MEMORY_ADDRESS.SELECT_PROCESS.SubAddress, ref data);
            if (errorCode.IsError()) return errorCode;

            return NO_ERROR;
        }
        #endregion

        #region AXES DATA FUNCTIONS
        /// <summary>
        /// Fills Axes with interpolated positions keyed by the axis id as a string, for example "1"
        /// for the first axis in the controller's table. The dictionary is updated in place, so
        /// keys persist between calls.
        /// </summary>
        public override TaldarenError AXES_RInterpPosition(UInt16 process, ref Dictionary<String, double> Axes)
        {
            TaldarenError err = CheckConnection();
            if (err.IsError())
                return err;

            else
            {

                UInt16 ret;
                // Num is in/out: up to 20 positions are requested, and the controller may report
                // fewer.
                UInt16 Num = 20;
                String AxName = "";
                List<AxisModel> dic = new List<AxisModel>();
                KeyValuePair<String, double> TempValue;

                try
                {
                    //Get axis names for channel
                    var errorCode = AXES_RAxesNames(process, ref dic);
                    // Names are read first so that each returned axis letter can be mapped to its
                    // table id.
                    if (errorCode != NO_ERROR)
                        return errorCode;

                    GETINTDATAC4array AxesPos;
                    UInt32 ErrorClass, ErrorNum;

                    // Among the five axis-position readers, only the third argument differs: 2
                    // here, and 1, 6, 4 and 5 in the others.
                    ret = OpenNC.GetAxesPosition(process, 0, 2, ref Num, out AxesPos, out ErrorClass, out ErrorNum);
                    if ((ErrorClass != 0) || (ErrorNum != 0) || ret == 0)
                        return GetNCError(ErrorClass, ErrorNum);

                    //if some axis is deleted, clear the dictionary
                    if (Axes.Count > AxesPos.Count)
                        Axes.Clear();

                    // The clear above runs only when the controller returns fewer entries than the
                    // dictionary holds; otherwise existing keys are simply overwritten.
                    foreach (GETINTDATA p in AxesPos)
                    {
                        if (p.AxisName > 0)
                        {
                            // AxisName is a character code; 0 marks an empty slot, and the letter
                            // is matched against the names from AXES_RAxesNames.
                            AxName = ((char)p.AxisName).ToString();
                            var axisId = dic.FirstOrDefault(x => x.Name == AxName).Id;

                            TempValue = Axes.FirstOrDefault(X => X.Key == axisId.ToString());

                            // Only positive ids are stored. TempValue.Key is null when the key is
                            // absent, which selects Add instead of the indexer.
                            if (axisId > 0)
                            {
                                if (TempValue.Key != null)
                                    Axes[axisId.ToString()] = p.position;
                                else
                                    Axes.Add(axisId.ToString(), p.position);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    return ManageException(ex);
                }
            }
            return NO_ERROR;
        }
        /// <summary>
        /// Identical to AXES_RInterpPosition except that selector 1 is passed to GetAxesPosition.
        /// </summary>
        public override TaldarenError AXES_RProgrPosition(UInt16 process, ref Dictionary<String, double> Axes)
        {
            TaldarenError err = CheckConnection();
            if (err.IsError())
                return err;

            else
            {

                UInt16 ret;
                UInt16 Num = 20;
                String AxName = "";
                List<AxisModel> dic = new List<AxisModel>();
                KeyValuePair<String, double> TempValue;

                try
                {
                    //Get axis names for channel
                    var errorCode = AXES_RAxesNames(process, ref dic);
                    if (errorCode != NO_ERROR)
                        return errorCode;

                    GETINTDATAC4array AxesPos;
                    UInt32 ErrorClass, ErrorNum;

                    ret = OpenNC.GetAxesPosition(process, 0, 1, ref Num, out AxesPos, out ErrorClass, out ErrorNum);
                    if ((ErrorClass != 0) || (ErrorNum != 0) || ret == 0)
                        return GetNCError(ErrorClass, ErrorNum);

                    //if some axis is deleted, clear the dictionary
                    if (Axes.Count > AxesPos.Count)
                        Axes.Clear();

                    foreach (GETINTDATA p in AxesPos)
                    {
                        if (p.AxisName > 0)
                        {
                            AxName = ((char)p.AxisName).ToString();
                            var axisId = dic.FirstOrDefault(x => x.Name == AxName).Id;

                            TempValue = Axes.FirstOrDefault(X => X.Key == axisId.ToString());

                            if (axisId > 0)
                            {
                                if (TempValue.Key != null)
                                    Axes[axisId.ToString()] = p.position;
                                else
                                    Axes.Add(axisId.ToString(), p.position);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    return ManageException(ex);
                }
            }
            return NO_ERROR;
        }
        /// <summary>
        /// Identical to AXES_RInterpPosition except that selector 6 is passed to GetAxesPosition.
        /// </summary>
        public override TaldarenError AXES_RMachinePosition(UInt16 process, ref Dictionary<String, double> Axes)
        {
            TaldarenError err = CheckConnection();
            if (err.IsError())
                return err;

            else
            {
                UInt16 ret;
                UInt16 Num = 20;
                String AxName = "";
                List<AxisModel> dic = new List<AxisModel>();
                KeyValuePair<String, double> TempValue;

                try
                {
                    //Get axis names for channel
                    var errorCode = AXES_RAxesNames(process, ref dic);
                    if (errorCode != NO_ERROR)
                        return errorCode;

                    GETINTDATAC4array AxesPos;
                    UInt32 ErrorClass, ErrorNum;

                    ret = OpenNC.GetAxesPosition(process, 0, 6, ref Num, out AxesPos, out ErrorClass, out ErrorNum);
                    if ((ErrorClass != 0) || (ErrorNum != 0) || ret == 0)
                        return GetNCError(ErrorClass, ErrorNum);

                    //if some axis is deleted, clear the dictionary
                    if (Axes.Count > AxesPos.Count)
                        Axes.Clear();

                    foreach (GETINTDATA p in AxesPos)
                    {
                        if (p.AxisName > 0)
                        {
                            AxName = ((char)p.AxisName).ToString();
                            var axisId = dic.FirstOrDefault(x => x.Name == AxName).Id;

                            TempValue = Axes.FirstOrDefault(X => X.Key == axisId.ToString());

                            if (axisId > 0)
                            {
                                if (TempValue.Key != null)
                                    Axes[axisId.ToString()] = p.position;
                                else
                                    Axes.Add(axisId.ToString(), p.position);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    return ManageException(ex);
                }
            }
            return NO_ERROR;
        }

        /// <summary>
        /// Same pattern with selector 4, except that positions are requested before the names, and
        /// the controller's error is checked only after the name lookup succeeds.
        /// </summary>
        public override TaldarenError AXES_RFollowingError(UInt16 process, ref Dictionary<String, double> Axes)
        {
            TaldarenError err = CheckConnection();
            if (err.IsError())
                return err;
            else
            {
                UInt16 ret;
                UInt16 Num = 20;
                String AxName = "";
                List<AxisModel> dic = new List<AxisModel>();
                KeyValuePair<String, double> TempValue;

                try
                {
                    GETINTDATAC4array AxesPos;
                    UInt32 ErrorClass, ErrorNum;

                    ret = OpenNC.GetAxesPosition(process, 0, 4, ref Num, out AxesPos, out ErrorClass, out ErrorNum);

                    //Get axis names for channel
                    var errorCode = AXES_RAxesNames(process, ref dic);
                    if (errorCode != NO_ERROR)
                        return errorCode;

                    if ((ErrorClass != 0) || (ErrorNum != 0) || ret == 0)
                        return GetNCError(ErrorClass, ErrorNum);

                    //if some axis is deleted, clear the dictionary
                    if (Axes.Count > AxesPos.Count)
                        Axes.Clear();

                    foreach (GETINTDATA p in AxesPos)
                    {
                        if (p.AxisName > 0)
                        {
                            AxName = ((char)p.AxisName).ToString();
                            var axisId = dic.FirstOrDefault(x => x.Name == AxName).Id;

                            TempValue = Axes.FirstOrDefault(X => X.Key == axisId.ToString());

                            if (axisId > 0)
                            {
                                if (TempValue.Key != null)
                                    Axes[axisId.ToString()] = p.position;
                                else
                                    Axes.Add(axisId.ToString(), p.position);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    return ManageException(ex);
                }
            }
            return NO_ERROR;
        }
        /// <summary>
        /// Same pattern as AXES_RInterpPosition with selector 5, written without the else block.
        /// </summary>
        public override TaldarenError AXES_RDistanceToGo(UInt16 process, ref Dictionary<String, double> Axes)
        {
            TaldarenError err = CheckConnection();
            if (err.IsError())
                return err;

            UInt16 ret;
            UInt16 Num = 20;
            String AxName = "";
            List<AxisModel> dic = new List<AxisModel>();
            KeyValuePair<String, double> TempValue;
            try
            {
                //Get axis names for channel
                var errorCode = AXES_RAxesNames(process, ref dic);
                if (errorCode != NO_ERROR)
                    return errorCode;

                GETINTDATAC4array AxesPos;
                UInt32 ErrorClass, ErrorNum;

                ret = OpenNC.GetAxesPosition(process, 0, 5, ref Num, out AxesPos, out  ErrorClass, out ErrorNum);
                if ((ErrorClass != 0) || (ErrorNum != 0) || ret == 0)
                    return GetNCError(ErrorClass, ErrorNum);

                //if some axis is deleted, clear the dictionary
                if (Axes.Count > AxesPos.Count)
                    Axes.Clear();

                foreach (GETINTDATA p in AxesPos)
                {
                    if (p.AxisName > 0)
                    {
                        AxName = ((char)p.AxisName).ToString();
                        var axisId = dic.FirstOrDefault(x => x.Name == AxName).Id;

                        TempValue = Axes.FirstOrDefault(X => X.Key == axisId.ToString());
                        if (axisId > 0)
                        {
                            if (TempValue.Key != null)
                                Axes[axisId.ToString()] = p.position;
                            else
                                Axes.Add(axisId.ToString(), p.position);

                        }

                    }
                }
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }

            return NO_ERROR;
        }


        /// <summary>
        /// Read Axes names
        /// </summary>
        /// <param name="process">Process number</param>
        /// <param name="axesData">List of axes of the process</param>
        /// <returns>Error Code</returns>
        public override TaldarenError AXES_RAxesNames(UInt16 process, ref List<AxisModel> axesData)
        {
            TaldarenError err = CheckConnection();
            if (err.IsError())
                return err;

            // The list is cleared before the request, so a failure leaves it empty.
            axesData.Clear();
            UInt16 ret;
            // In/out size of the axis table: 64 entries are requested, and the count the
            // controller reports is read back and used as the loop bound.
            UInt16 Size = 64;

            try
            {
                unsignedshortarray AxOwner;
                byte[] AxName;
                unsignedshortarray AxType;
                unsignedshortarray CorrAxisInd;
                UInt32 ErrorClass, ErrorNum;

                ret = OpenNC.GetAxesInfo3(UInt16.MaxValue, ref Size, out AxOwner, out AxName, out AxType, out CorrAxisInd, out ErrorClass, out ErrorNum);

                // The axis id is the table index + 1, which lets the position readers match names
                // to ids.
                for (int i = 0; i < Size; i++)
                {
                    var temp = Convert.ToChar(AxName[i]);
                    char[] ignoredVals = { 'a', 'b', 'c', 'd', 'e', 'f', 'g', 'h', 'i', 'j', 'k', 'l', 'm', 'n', 'o', 'p', 'q', 'r', 's', 't', 'u', 'v', 'w', 'x', 'y', 'z', 'S', (char)0 };
                    // Lowercase letters, S and NUL are excluded, and only axes owned by the
                    // requested process are kept; an uppercase X owned by process 1 at index 0
                    // becomes Id 1, Name X.
                    if (!ignoredVals.Contains(temp) && AxOwner[i] == process)
                    {
                        axesData.Add(new AxisModel()
                        {
                            Id = i + 1,
                            Name = temp.ToString()
                        });
                    }
                }

                return NO_ERROR;
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }
        }

        /// <summary>
        /// Reads one byte (SubAddress 0 for the low byte, 1 for the high) of the SELECTED_AXIS
        /// word; AXES_WSelectAxis writes a separate cell, SELECT_AXIS.
        /// </summary>
        public override TaldarenError AXES_RSelectedAxis(ref byte axisId)
        {
            var errorCode = MEM_RWByte(false, 0, MEMORY_ADDRESS.SELECTED_AXIS.MemType,
                MEMORY_ADDRESS.SELECTED_AXIS.Address, MEMORY_ADDRESS.SELECTED_AXIS.SubAddress, ref axisId);
            if (errorCode.IsError()) return errorCode;

            return NO_ERROR;
        }
        public override TaldarenError AXES_WSelectAxis(byte axisId)
        {
            var errorCode = MEM_RWByte(true, 0, MEMORY_ADDRESS.SELECT_AXIS.MemType,
                MEMORY_ADDRESS.SELECT_AXIS.Address, MEMORY_ADDRESS.SELECT_AXIS.SubAddress, ref axisId);

            if (errorCode.IsError()) return errorCode;
            return NO_ERROR;
        }
        #endregion

        #region MEMORY FUNCTIONS

        /// <summary>
        /// Bit access is built on word access: the whole 16-bit word is read, then tested, or
        /// modified and written back. MemBit must be 0 to 15.
        /// </summary>
        public override TaldarenError MEM_RWBoolean(bool bWrite, int Process, Nc.MEMORY_TYPE MemType, int MemIndex, int MemBit, ref bool Value)
        {
            UInt16 TempValue = 0;
            // Mask is 2^MemBit, for example 8 for bit 3.
            UInt16 Mask = (UInt16)Math.Pow(2, MemBit);
            // Writes read the word too, because the other 15 bits must be written back with their
            // current values; a PLC change made between this read and the write is overwritten.
            TaldarenError err = MEM_RWWord(false, Process, MemType, MemIndex, ref TempValue);
            if (err.IsError())
                return err;

            //Read
            if (!bWrite)
                Value = ((TempValue & Mask) == Mask);
            else
            {
                //Write
                if (Value)
                    TempValue = (UInt16)(TempValue | (1 << MemBit));
                else
                    TempValue = (UInt16)(TempValue & ~(1 << MemBit));

                err = MEM_RWWord(true, Process, MemType, MemIndex, ref TempValue);
                if (err.IsError())
                    return err;
            }
            return NO_ERROR;
        }
        /// <summary>
        /// Byte access within a 16-bit word: MemByte 1 is the high byte and any other value the low
        /// byte. Writing keeps the other byte, so writing 0xAB to byte 1 of 0x1234 gives 0xAB34.
        /// </summary>
        public override TaldarenError MEM_RWByte(bool bWrite, int Process, Nc.MEMORY_TYPE MemType, int MemIndex, int MemByte, ref Byte Value)
        {
            UInt16 TempValue = 0;
            UInt16 TempShort = 0;
            TaldarenError err = MEM_RWWord(false, Process, MemType, MemIndex, ref TempValue);
            if (err.IsError())
                return err;

            //Read
            if (!bWrite)
            {
                if (MemByte == 1)
                    Value = (Byte)(TempValue >> 8);
                else
                    Value = (Byte)(TempValue & Byte.MaxValue);
            }
            //Write
            else
            {
                if (MemByte == 1)
                {
                    TempShort = (ushort)(Value << 8);
                    TempValue = (ushort)(TempValue & Byte.MaxValue);
                }
                else
                {
                    TempShort = Value;
                    // (ushort)UInt16.MaxValue << 8 promotes to the int 0xFFFF00; ANDed with the
                    // word, it keeps only the high byte.
                    TempValue = (ushort)(TempValue & (ushort)UInt16.MaxValue << 8);
                }
                TempShort = (ushort)(TempShort | TempValue);

                err = MEM_RWWord(true, Process, MemType, MemIndex, ref TempShort);
                if (err.IsError())
                    return err;
            }
            return NO_ERROR;
        }
        /// <summary>
        /// Single-value reads and writes wrap the value in a one-element list, delegate to the list
        /// version and take the first element back; for a write, that element is the value sent.
        /// </summary>
        public override TaldarenError MEM_RWWord(bool bWrite, int Process, Nc.MEMORY_TYPE MemType, int MemIndex, ref UInt16 Value)
        {
            List<ushort> list = new List<ushort> { Value };
            TaldarenError err = MEM_RWWordList(bWrite, Process, MemType, MemIndex, 1, ref list);
            if (err.IsError())
                return err;

            Value = list.First();

            return NO_ERROR;
        }
        public override TaldarenError MEM_RWShort(bool bWrite, int Process, Nc.MEMORY_TYPE MemType, int MemIndex, ref Int16 Value)
        {
            List<Int16> list = new List<Int16> { Value };
            TaldarenError err = MEM_RWShortList(bWrite, Process, MemType, MemIndex, 1, ref list);
            if (err.IsError())
                return err;

            Value = list.First();

            return NO_ERROR;
        }
        public override TaldarenError MEM_RWDWord(bool bWrite, int Process, Nc.MEMORY_TYPE MemType, int MemIndex, ref uint Value)
        {
            List<uint> list = new List<uint> { Value };
            TaldarenError err = MEM_RWDWordList(bWrite, Process, MemType, MemIndex, 1, ref list);
            if (err.IsError())
                return err;

            Value = list.First();

            return NO_ERROR;
        }

        public override TaldarenError MEM_RWInteger(bool bWrite, int Process, Nc.MEMORY_TYPE MemType, int MemIndex, ref Int32 Value)
        {
            List<int> list = new List<int> { Value };
            TaldarenError err = MEM_RWIntegerList(bWrite, Process, MemType, MemIndex, 1, ref list);
            if (err.IsError())
                return err;

            Value = list.First();

            return NO_ERROR;
        }


        /// <summary>
        /// Overloads carrying MemTable drop it and forward to the versions without it; the address
        /// is set by MemType, process and index alone.
        /// </summary>
        public override TaldarenError MEM_RWBoolean(bool bWrite, int Process, MEMORY_TYPE MemType, int MemTable, int MemIndex, int MemBit, ref bool Value)
        {
            return MEM_RWBoolean(bWrite, Process, MemType, MemIndex, MemBit, ref Value);
        }
        public override TaldarenError MEM_RWByte(bool bWrite, int Process, Nc.MEMORY_TYPE MemType, int MemTable, int MemIndex, int MemByte, ref byte Value)
        {
            return MEM_RWByte(bWrite, Process, MemType, MemIndex, MemByte, ref Value);
        }
        public override TaldarenError MEM_RWWord(bool bWrite, int Process, Nc.MEMORY_TYPE MemType, int MemTable, int MemIndex, ref ushort Value)
        {
            return MEM_RWWord(bWrite, Process, MemType, MemIndex, ref Value);
        }
        public override TaldarenError MEM_RWShort(bool bWrite, int Process, Nc.MEMORY_TYPE MemType, int MemTable, int MemIndex, ref short Value)
        {
            return MEM_RWShort(bWrite, Process, MemType, MemIndex, ref Value);
        }
        public override TaldarenError MEM_RWDWord(bool bWrite, int Process, Nc.MEMORY_TYPE MemType, int MemTable, int MemIndex, ref uint Value)
        {
            return MEM_RWDWord(bWrite, Process, MemType, MemIndex, ref Value);
        }

        public override TaldarenError MEM_RWInteger(bool bWrite, int Process, Nc.MEMORY_TYPE MemType, int MemTable, int MemIndex, ref int Value)
        {
            return MEM_RWInteger(bWrite, Process, MemType, MemIndex, ref Value);
        }

        public override TaldarenError MEM_RWByteList(bool bWrite, int Process, Nc.MEMORY_TYPE MemType, int MemTable, int MemIndex, int MemByteStart, int Number, ref List<Byte> Value)
        {
            return MEM_RWByteList(bWrite, Process, MemType, MemIndex, MemByteStart, Number, ref Value);
        }
        public override TaldarenError MEM_RWWordList(bool bWrite, int Process, Nc.MEMORY_TYPE MemType, int MemTable, int MemIndex, int Number, ref List<ushort> Value)
        {
            return MEM_RWWordList(bWrite, Process, MemType, MemIndex, Number, ref Value);
        }
        public override TaldarenError MEM_RWShortList(bool bWrite, int Process, Nc.MEMORY_TYPE MemType, int MemTable, int MemIndex, int Number, ref List<Int16> Value)
        {
            return MEM_RWShortList(bWrite, Process, MemType, MemIndex, Number, ref Value);
        }
        public override TaldarenError MEM_RWDWordList(bool bWrite, int Process, Nc.MEMORY_TYPE MemType, int MemTable, int MemIndex, int Number, ref List<UInt32> Value)
        {
            return MEM_RWDWordList(bWrite, Process, MemType, MemIndex, Number, ref Value);
        }

        public override TaldarenError MEM_RWIntegerList(bool bWrite, int Process, Nc.MEMORY_TYPE MemType, int MemTable, int MemIndex, int Number, ref List<Int32> Value)
        {
            return MEM_RWIntegerList(bWrite, Process, MemType, MemIndex, Number, ref Value);
        }

        /// <summary>
        /// Walks the bytes two per word: byte 0, then byte 1 of MemIndex, then byte 0 of the next
        /// word. Starting at word 10 byte 1, three bytes use (10,1), (11,0) and (11,1). Each byte
        /// is a separate read or read-modify-write round trip.
        /// </summary>
        public override TaldarenError MEM_RWByteList(bool bWrite, int Process, Nc.MEMORY_TYPE MemType, int MemIndex, int MemByteStart, int Number, ref List<Byte> Values)
        {
            int startbit = 0;
            Byte tempByte = 0;
            int BaseIndex = MemIndex;
            List<UInt16> list = new List<UInt16>();
            TaldarenError err = null;

            startbit = MemByteStart;
            if (bWrite)
            {
                // Writes are driven by Values.Count and ignore Number.
                if (Values.Count == 0) return NO_ERROR;

                for (int i = 0; i < Values.Count; i++)
                {
                    tempByte = Values[i];
                    err = MEM_RWByte(true, Process, MemType, BaseIndex, startbit, ref tempByte);
                    if (err.IsError())
                        return err;

                    // startbit counts bytes, not bits: after byte 1 the walk moves on to the next
                    // word.
                    if (startbit == 1)
                    {
                        startbit = 0;
                        BaseIndex++;
                    }
                    else
                        startbit++;
                }
            }
            else
            {
                // Reads are driven by Number; Values is cleared only when at least one byte is
                // requested.
                if (Number == 0) return NO_ERROR;

                Values.Clear();

                for (int i = 0; i < Number; i++)
                {
                    err = MEM_RWByte(false, Process, MemType, BaseIndex, startbit, ref tempByte);
                    if (err.IsError())
                        return err;

                    Values.Add(tempByte);
                    if (startbit == 1)
                    {
                        startbit = 0;
                        BaseIndex++;
                    }
                    else
                        startbit++;
                }
            }
            return NO_ERROR;
        }
        /// <summary>
        /// All MEM_ methods in this class end here; this is where memory is exchanged with the
        /// controller. Number counts 16-bit words.
        /// </summary>
        public override TaldarenError MEM_RWWordList(bool bWrite, int Process, Nc.MEMORY_TYPE MemType, int MemIndex, int Number, ref List<UInt16> Values)
        {
            TaldarenError err = CheckConnection();
            if (err.IsError())
                return err;

            // MemType is checked by its enum name: only names starting with the OSAI_MEMTYPE or
            // UNDEFINED_MEMTYPE prefixes pass, before any request is made.
            err = CheckMemoryArea(MemType.ToString());
            if (err.IsError())
                return err;

            try
            {
                UInt32 ErrorClass, ErrorNum;
                UInt16 ret;

                if (bWrite)
                {
                    unsignedshortarray data = new unsignedshortarray();
                    foreach (UInt16 u in Values)
                        data.Add(u);

                    // On a write, the count sent is Values.Count, and Number is not used.
                    ret = OpenNC.WriteVarWord((UInt16)MemType, (UInt16)Process, (UInt16)MemIndex, (UInt16)data.Count, data, out ErrorClass, out ErrorNum);
                    if ((ErrorClass != 0) || (ErrorNum != 0) || ret == 0)
                        return GetNCError(ErrorClass, ErrorNum);
                }
                else
                {
                    unsignedshortarray data;
                    ret = OpenNC.ReadVarWord((UInt16)MemType, (UInt16)Process, (UInt16)MemIndex, (UInt16)Number, out data, out ErrorClass, out ErrorNum);
                    if ((ErrorClass != 0) || (ErrorNum != 0) || ret == 0)
                        return GetNCError(ErrorClass, ErrorNum);

                    // The read result replaces the caller's list object rather than filling the
                    // existing one.
                    Values = data.ToList<UInt16>();
                }
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }
            return NO_ERROR;
        }
        /// <summary>
        /// Signed words are reinterpreted bit for bit: -1 travels as 65535, and 65535 comes back as
        /// -1.
        /// </summary>
        public override TaldarenError MEM_RWShortList(bool bWrite, int Process, Nc.MEMORY_TYPE MemType, int MemIndex, int Number, ref List<Int16> Value)
        {
            List<UInt16> uinListTemp = Value.ConvertAll(x => (ushort)x);
            TaldarenError err = MEM_RWWordList(bWrite, Process, MemType, MemIndex, Number, ref uinListTemp);
            if (err.IsError())
                return err;

            if (!bWrite)
                Value = uinListTemp.ConvertAll(x => (short)x);

            return NO_ERROR;
        }
        /// <summary>
        /// Each 32-bit value occupies two words, so Number * 2 words are transferred; Nc_Utils
        /// splits the values into words and joins them back.
        /// </summary>
        public override TaldarenError MEM_RWDWordList(bool bWrite, int Process, Nc.MEMORY_TYPE MemType, int MemIndex, int Number, ref List<UInt32> Values)
        {
            List<UInt16> TList = new List<UInt16>();

            if (bWrite)
                TList = Nc_Utils.UIntTOWordList(Values);

            TaldarenError err = MEM_RWWordList(bWrite, Process, MemType, MemIndex, Number * 2, ref TList);
            if (err.IsError())
                return err;

            if (!bWrite)
                Values = Nc_Utils.WordTOUintList(TList);

            return NO_ERROR;
        }
        /// <summary>
        /// The signed counterpart of MEM_RWDWordList; callers in this class use it to fetch bitmaps
        /// and packed records.
        /// </summary>
        public override TaldarenError MEM_RWIntegerList(bool bWrite, int Process, Nc.MEMORY_TYPE MemType, int MemIndex, int Number, ref List<Int32> Values)
        {
            List<UInt16> TList = new List<UInt16>();

            if (bWrite)
                TList = Nc_Utils.IntTOWordList(Values);

            TaldarenError err = MEM_RWWordList(bWrite, Process, MemType, MemIndex, Number * 2, ref TList);
            if (err.IsError())
                return err;

            if (!bWrite)
                Values = Nc_Utils.WordTOIntList(TList);

            return NO_ERROR;
        }

        #endregion

        #region NC VARIABLES
        /// <summary>
        /// Parameter reads are not offered on this controller; each NC_RParam overload returns
        /// FUNCTION_NOT_ALLOWED_ERROR.
        /// </summary>
        public override TaldarenError NC_RParam(Int16 Index, Int16 Bit, ref bool Value)
        {
            return FUNCTION_NOT_ALLOWED_ERROR;
        }
        public override TaldarenError NC_RParam(Int16 Index, ref Byte Value)
        {
            return FUNCTION_NOT_ALLOWED_ERROR;
        }
        public override TaldarenError NC_RParam(Int16 Index, ref Int16 Value)
        {
            return FUNCTION_NOT_ALLOWED_ERROR;
        }
        public override TaldarenError NC_RParam(Int16 Index, ref Int32 Value)
        {
            return FUNCTION_NOT_ALLOWED_ERROR;
        }
        public override TaldarenError NC_RParam(Int16 Index, ref double Value)
        {
            return FUNCTION_NOT_ALLOWED_ERROR;
        }
        #endregion

        #region FILES WINDOW CUSTOM FUNCTIONS
        /// <summary>
        /// Lists one folder under CAMBIO and appends the entries to files without clearing it
        /// first. For a request of \JOBS, an entry gets Path JOBS\A.CNC and AbsolutePath
        /// CAMBIO\JOBS\A.CNC.
        /// </summary>
        public override TaldarenError FILES_RGetFileList(string path, ref List<PreviewFileModel> files)
        {
            UInt16 res;
            String fileizedPath;
            UInt32 handle;
            bool hasNext;
            FILEFINDDATA result = new FILEFINDDATA();

            TaldarenError err = CheckConnection();
            if (err.IsError())
                return err;

            fileizedPath = path;
            // Leading backslashes are removed so that joining with CAMBIO\ does not produce a
            // doubled separator.
            fileizedPath = fileizedPath.TrimStart('\\');
            UInt32 ErrorClass, ErrorNum;

            res = OpenNC.LogFSFindFirst(NC_PROGRAM_PATH + fileizedPath + "\\*", out result, out handle, out ErrorClass, out ErrorNum);
            if ((ErrorClass != 0) || (ErrorNum != 0) || res == 0)
                return GetNCError(ErrorClass, ErrorNum);


            // A handle of UInt32.MaxValue means nothing matched; the method returns at once, and
            // no close call is made.
            if (handle == UInt32.MaxValue)
            {
                //No files found
                return NO_ERROR;
            }

            do
            {
                // The first result comes from LogFSFindFirst, so it is added before the loop asks
                // for the next one.
                files.Add(new PreviewFileModel()
                {
                    Name = result.FileName,
                    Path = fileizedPath + '\\' + result.FileName,
                    AbsolutePath = NC_PROGRAM_PATH + fileizedPath + '\\' + result.FileName,
                    IsDirectory = result.FileAttributes == 0x00000010/*FILE_ATTRIBUTE_DIRECTORY*/
                });
                res = OpenNC.LogFSFindNext(handle, out result, out hasNext, out ErrorClass, out ErrorNum);
                if ((ErrorClass != 0) || (ErrorNum != 0) || res == 0)
                    return GetNCError(ErrorClass, ErrorNum);

            } while (hasNext);

            // The search handle is released after the loop ends.
            res = OpenNC.LogFSFindClose(handle, out ErrorClass, out ErrorNum);
            if ((ErrorClass != 0) || (ErrorNum != 0) || res == 0)
                return GetNCError(ErrorClass, ErrorNum);

            return NO_ERROR;
        }
        /// <summary>
        /// Builds the preview for one file: its name, a base64 image found under IMAGES_PATH by the
        /// name without extension, and its first MAX_ROWS_FILE_PREVIEW lines. The path is used as
        /// given, so it must already be a full controller path such as an AbsolutePath from
        /// FILES_RGetFileList.
        /// </summary>
        public override TaldarenError FILES_RGetFileInfo(string path, ref InfoFile fileInfo)
        {
            UInt16 res;
            String fileContent = "";
            UInt32 handle;
            List<string> fileLines;

            TaldarenError err = CheckConnection();
            if (err.IsError())
                return err;

            fileInfo.AbsolutePath = path;

            UInt32 ErrorClass, ErrorNum;
            res = OpenNC.LogFSFindFirst(fileInfo.AbsolutePath, out FILEFINDDATA result, out handle, out ErrorClass, out ErrorNum);
            if ((ErrorClass != 0) || (ErrorNum != 0) || res == 0)
                return GetNCError(ErrorClass, ErrorNum);

            fileInfo.Name = result.FileName;
            fileInfo.PreviewBase64 = Nc_Utils.FindImageBase64String(IMAGES_PATH, GetFilepathWithoutExt(result.FileName));

            res = OpenNC.LogFSFindClose(handle, out ErrorClass, out ErrorNum);
            if ((ErrorClass != 0) || (ErrorNum != 0) || res == 0)
                return GetNCError(ErrorClass, ErrorNum);

            err = FILES_RProgram(fileInfo.AbsolutePath, ref fileContent);
            if (err != NO_ERROR)
                return err;

            // Lines are split on \n only, so text with CR LF endings keeps a trailing \r on each
            // line.
            fileLines = fileContent.Split('\n').ToList();

            int lineNumber = 0;
            // Lines are appended to any content already present.
            if (fileInfo.Content == null)
                fileInfo.Content = new List<string>();

            foreach (var content in fileLines)
            {
                fileInfo.Content.Add(content);
                lineNumber++;
                if (lineNumber == MAX_ROWS_FILE_PREVIEW)
                    break;
            }

            return NO_ERROR;
        }
        /// <summary>
        /// Selects a program for a process, then reads the active program's lines and path back
        /// into data.
        /// </summary>
        public override TaldarenError FILES_WSetActiveProgram(int processId, string filePath, ref ActiveProgramDataModel data)
        {
            String Path = filePath;
            TaldarenError err = CheckConnection();
            if (err.IsError())
                return err;

            // Leading backslashes are stripped before the path is sent.
            Path = Path.TrimStart('\\');
            try
            {
                UInt16 ret;
                UInt32 ErrorClass, ErrorNum;

                ret = OpenNC.SelectPartProgramFromDrive((UInt16)processId, Path, out ErrorClass, out ErrorNum);
                if ((ErrorClass != 0) || (ErrorNum != 0) || ret == 0)
                    return GetNCError(ErrorClass, ErrorNum);

                err = FILES_RActiveProgramData(processId, ref data);
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }

            return NO_ERROR;
        }
        public override TaldarenError FILES_WDeactivateProgram(int processId)
        {
            TaldarenError err = CheckConnection();
            if (err.IsError())
                return err;

            try
            {
                UInt16 ret;
                UInt32 ErrorClass, ErrorNum;

                // An empty path deselects the current program.
                ret = OpenNC.SelectPartProgramFromDrive((UInt16)processId, "", out ErrorClass, out ErrorNum);
                if ((ErrorClass != 0) || (ErrorNum != 0) || ret == 0)
                    return GetNCError(ErrorClass, ErrorNum);

            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }

            return NO_ERROR;
        }
        /// <summary>
        /// Collects the eight current program lines and the active program path of a process
        /// through two independent calls.
        /// </summary>
        public override TaldarenError FILES_RActiveProgramData(int processId, ref ActiveProgramDataModel data)
        {
            TaldarenError err = CheckConnection();
            if (err.IsError())
                return err;

            List<String> Lines = new List<String>();
            String Path = "";
            try
            {
                PROC_RPPLines((UInt16)processId, ref Lines);

                PROC_RPPPath((UInt16)processId, ref Path);

                data.IsoLines = Lines;
                data.Path = Path;
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }

            return NO_ERROR;
        }

        #region Copy and Load Program

        /// <summary>
        /// Opens localPath\name and uploads it to CAMBIO\UPLOADED_PP\name, returning that
        /// controller path through newFilePath. A missing local file makes the FileStream
        /// constructor throw, and nothing here catches it.
        /// </summary>
        public override TaldarenError FILES_UploadPartProgram(string localPath, string name, ref string newFilePath)
        {
            var fileHandler = new FileStream(localPath + '\\' + name, FileMode.Open);
            newFilePath = NC_PROGRAM_UPLOAD_PATH + name;
            var errorCode = FILES_WProgramFromFile(newFilePath, fileHandler);
            fileHandler.Close();
            if (errorCode.IsError()) return errorCode;

            return NO_ERROR;
        }
        /// <summary>
        /// Downloads a program as text and writes it into a local stream that the caller has
        /// already opened.
        /// </summary>
        public override TaldarenError FILES_RProgramToFile(string partProgramPath, FileStream localFile)
        {
            String fileContent = "";

            TaldarenError err = FILES_RProgram(partProgramPath, ref fileContent);
            if (err.IsError())
                return err;

            try
            {
                Nc_Utils.WriteLocalFile(fileContent, ref localFile);
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }

            return NO_ERROR;
        }
        /// <summary>
        /// A two-step download: the size is queried first because GetBinaryFile takes the length to
        /// read, then the bytes are decoded as text.
        /// </summary>
        private TaldarenError FILES_RProgram(string filePath, ref string fileContent)
        {
            TaldarenError err = CheckConnection();
            if (err.IsError())
                return err;

            UInt16 ret;
            UInt32 FileLength = 0;

            try
            {
                UInt32 ErrorClass, ErrorNum;

                //Get FileSize to be able to read
                ret = OpenNC.LogFSGetFileSize(filePath, out FileLength, out ErrorClass, out ErrorNum);
                if ((ErrorClass != 0) || (ErrorNum != 0) || ret == 0)
                    return GetNCError(ErrorClass, ErrorNum);

                //Get File content
                byte[] PartProgramData;
                ret = OpenNC.GetBinaryFile(filePath, FileLength, out PartProgramData, out ErrorClass, out ErrorNum);

                // Decoded as UTF-8; byte sequences that are not valid UTF-8 become replacement
                // characters.
                fileContent = Encoding.UTF8.GetString(PartProgramData);
                if ((ErrorClass != 0) || (ErrorNum != 0) || ret == 0)
                    return GetNCError(ErrorClass, ErrorNum);
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }

            return NO_ERROR;
        }

        /// <summary>
        /// Reads the whole local stream as text and sends it as one file.
        /// </summary>
        public override TaldarenError FILES_WProgramFromFile(string partProgramPath, FileStream localFile)
        {
            var fileContent = "";
            try
            {
                fileContent = Nc_Utils.ReadLocalFile(localFile);
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }

            // An empty destination falls back to the upload folder combined with the stream's
            // Name.
            if (string.IsNullOrEmpty(partProgramPath))
                partProgramPath = NC_PROGRAM_UPLOAD_PATH + localFile.Name;

            return FILES_WProgram(partProgramPath, fileContent);
        }
        /// <summary>
        /// Uploads text content in a single PutFile call, passing its length in characters.
        /// </summary>
        private TaldarenError FILES_WProgram(string partProgramPath, string partProgramContent)
        {
            TaldarenError err = CheckConnection();
            if (err.IsError())
                return err;

            try
            {
                UInt16 ret;
                UInt32 ErrorClass, ErrorNum;

                ret = OpenNC.PutFile(partProgramContent, (uint)partProgramContent.Length, partProgramPath,
                                 out ErrorClass, out ErrorNum);
                if ((ErrorClass != 0) || (ErrorNum != 0) || ret == 0)
                    return GetNCError(ErrorClass, ErrorNum);
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }

            return NO_ERROR;
        }

        /// <summary>
        /// Copies a file on the controller's file system. Copying a path onto itself is rejected up
        /// front, and failIfExist is passed through to the controller.
        /// </summary>
        public override TaldarenError FILES_CopyProgram(string partProgramPath, string newPartProgramPath, bool failIfExist)
        {
            TaldarenError err = CheckConnection();
            if (err.IsError())
                return err;

            if (partProgramPath == newPartProgramPath)
                return INCORRECT_PARAMETERS_ERROR;

            try
            {
                UInt16 ret;
                UInt32 ErrorClass, ErrorNum;

                ret = OpenNC.LogFSCopyFile(partProgramPath, newPartProgramPath, failIfExist, out ErrorClass, out ErrorNum);
                if ((ErrorClass != 0) || (ErrorNum != 0) || ret == 0)
                    return GetNCError(ErrorClass, ErrorNum);
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }

            return NO_ERROR;
        }

        /// <summary>
        /// Deleting a missing file counts as success.
        /// </summary>
        public override TaldarenError FILES_DeleteProgram(string partProgramPath, string partProgramName)
        {
            TaldarenError err = CheckConnection();
            if (err.IsError())
                return err;

            try
            {
                UInt16 ret;
                UInt32 ErrorClass, ErrorNum;

                ret = OpenNC.LogFSRemoveFile(partProgramPath, partProgramName, out ErrorClass, out ErrorNum);
                // Class 5 number 17 is the file-system error "The requested file was not found",
                // so deleting the same file twice returns NO_ERROR both times.
                if (ErrorClass == 5 && ErrorNum == 17)
                    return NO_ERROR;

                if ((ErrorClass != 0) || (ErrorNum != 0) || ret == 0)
                    return GetNCError(ErrorClass, ErrorNum);
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }
            return NO_ERROR;
        }
        #endregion

        #region Queue        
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
        #endregion
        #endregion

        #region TOOLS
        /// <summary>
        /// Mostly fixed limits; only the magazine list is read from the PLC. Each magazine's
        /// numeric type is cast straight into SIEMENS_MAGAZINE_TYPE, and each magazine is named
        /// after its id.
        /// </summary>
        public override TaldarenError TOOLS_RConfiguration(ref ToolTableConfiguration config)
        {
            config.MaxTools = 300;
            config.MaxEdgesPerTools = 3;
            config.MaxToolsPerFamily = 300;
            config.MaxMultitools = 3;
            config.MaxToolsPerMultitools = 3;

            config.ToolsConfiguration = ToolConfigurations.NcToolFieldsConfig;
            config.FamiliesConfiguration = ToolConfigurations.NcFamilyFieldsConfig;
            config.ShanksConfiguration = ToolConfigurations.NcShankFieldsConfig;
            config.MagazinePosConfiguration = ToolConfigurations.NcMagazinePosFieldsConfig;
            config.EdgesConfiguration = ToolConfigurations.NcOffsetFieldsConfiguration;
            config.MagPositionOptionActive = true;
            config.MaxOffsets = 10;

            var magazineTypes = new List<NcMagazineConfigModel>();
            var errorCode = TOOLS_RMagazineConfig(ref magazineTypes);
            if (errorCode.IsError()) return errorCode;

            config.Magazines = magazineTypes.Select(x => new SiemensMagazineConfigModel
            {
                Id = x.Id,
                Type = (SIEMENS_MAGAZINE_TYPE)x.Type,
                Name = x.Id.ToString(),
                LoadingIsActive = true,
                MaxPositions = x.MaxPositions

            }).ToList();

            // Edges get no additional parameters on this controller, so this table is replaced by
            // an empty dictionary.
            config.EdgesConfiguration.EdgesAdditionalParamsConfiguration = new Dictionary<int, List<string>>();

            return NO_ERROR;
        }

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

        /// <summary>
        /// Reads 20 words (40 bytes) of magazine configuration: byte i is the type of magazine i +
        /// 1, and byte 20 + i is its number of positions, for up to ten magazines. Magazines with
        /// zero positions are left out, so the ids may have gaps.
        /// </summary>
        public override TaldarenError TOOLS_RMagazineConfig(ref List<NcMagazineConfigModel> config)
        {
            var errorCode = CheckConnection();
            if (errorCode.IsError())
                return errorCode;

            var result = new List<UInt16>();
            errorCode = MEM_RWWordList(false, 0, MEMORY_ADDRESS.MAGAZINE_TYPES.MemType, MEMORY_ADDRESS.MAGAZINE_TYPES.Address, 20, ref result);
            if (errorCode.IsError()) return errorCode;

            var bytes = new List<byte>();
            // Words are split into bytes in the machine's byte order.
            bytes = result.SelectMany(BitConverter.GetBytes).ToList();

            config = new List<NcMagazineConfigModel>();

            for (int i = 0; i < 10; i++)
            {
                // With bytes[22] = 24 and bytes[2] = 1, magazine 3 is added with 24 positions and
                // type 1.
                if (bytes[i + 20] > 0)
                {
                    config.Add(new NcMagazineConfigModel()
                    {
                        Id = (byte)(i + 1),
                        MaxPositions = bytes[i + 20],
                        Type = (NC_MAGAZINE_TYPE)bytes[i],
                    });
                }
            }

            return NO_ERROR;
        }

        /// <summary>
        /// Packs thirteen option flags into one word, with flag i on bit i in the order listed;
        /// FamilyOpt and OffsetOpt set give 1 + 8 = 9. The word is written whole, so bits 13 to 15
        /// are written as zero.
        /// </summary>
        public override TaldarenError TOOLS_WOptions(ToolManagerOptionsModel options)
        {
            bool[] optionsArray = {
                options.FamilyOpt,
                options.ShankOpt,
                options.MagPosTypeOpt,
                options.OffsetOpt,
                options.ReviveOpt,
                options.GammaOpt,
                options.LifeOpt,
                options.TcpOpt,
                options.CoolingOpt,
                options.MultidimensionalShankOpt,
                options.SelfAdaptivePathOpt,
                options.DynamicCompensationOpt,
                options.BallufOpt};

            UInt16 optionValues = 0;
            for (int i = 0; i < optionsArray.Length; i++)
            {
                if (optionsArray[i]) optionValues += (UInt16)(1 << i);
            }
            return MEM_RWWord(true, 0, MEMORY_ADDRESS.TOOL_MANAGER_OPTIONS.MemType,
                MEMORY_ADDRESS.TOOL_MANAGER_OPTIONS.Address, ref optionValues);
        }
        /// <summary>
        /// Enters tool-data edit mode. The tool-manager status word must have bit 1 set and bit 2
        /// clear, or MAGAZINE_BUSY_ERROR is returned; then command bit 1 is set, and the five tool
        /// tables are backed up locally.
        /// </summary>
        public override TaldarenError TOOLS_WStartEditData()
        {
            var errorCode = CheckConnection();
            if (errorCode.IsError())
                return errorCode;

            UInt16 statusWord = 0;
            errorCode = MEM_RWWord(false, 0, MEMORY_ADDRESS.TOOL_MANAGER_STATUS.MemType, MEMORY_ADDRESS.TOOL_MANAGER_STATUS.Address, ref statusWord);
            if (errorCode.IsError()) return errorCode;

            bool[] status = new bool[16];
            status = Nc_Utils.IntToBool(statusWord);
            if (!status[1] || status[2])
            {
                return MAGAZINE_BUSY_ERROR;
            }

            bool startEdit = true;
            errorCode = MEM_RWBoolean(true, 0, MEMORY_ADDRESS.TOOL_MANAGER_COMMAND.MemType,
                MEMORY_ADDRESS.TOOL_MANAGER_COMMAND.Address, 1, ref startEdit);
            if (errorCode.IsError()) return errorCode;

            //Create Backup
            errorCode = CreateBackup();
            // The command bit is set before the backup, so if the backup fails, edit mode stays
            // requested while an error is returned.
            if (errorCode.IsError()) return errorCode;

            return NO_ERROR;
        }
        /// <summary>
        /// Leaves edit mode in reverse order: the local backup is deleted, command bit 1 is
        /// cleared, and a handshake is sent on command bit 0, with the status word as acknowledge.
        /// After this, TOOLS_WRestoreBackup has nothing left to restore.
        /// </summary>
        public override TaldarenError TOOLS_WStopEditData()
        {
            var errorCode = CheckConnection();
            if (errorCode.IsError())
                return errorCode;

            errorCode = DeleteBackup();
            if (errorCode.IsError()) return errorCode;

            bool startEdit = false;
            errorCode = MEM_RWBoolean(true, 0, MEMORY_ADDRESS.TOOL_MANAGER_COMMAND.MemType,
                MEMORY_ADDRESS.TOOL_MANAGER_COMMAND.Address, 1, ref startEdit);
            if (errorCode.IsError()) return errorCode;

            errorCode = this.PLC_WStrobe(MEMORY_ADDRESS.TOOL_MANAGER_STATUS, MEMORY_ADDRESS.TOOL_MANAGER_COMMAND, 1);
            if (errorCode.IsError()) return errorCode;

            return NO_ERROR;
        }

        /// <summary>
        /// Each bit of the MAGAZINES_ENABLED_CMD integer becomes one entry keyed by magazine
        /// number, starting at 1. Add throws on an existing key, and nothing here catches it, so
        /// the dictionary must start empty.
        /// </summary>
        public override TaldarenError TOOLS_RMagazineStatus(ref Dictionary<int, bool> magazineStatus)
        {
            var errorCode = CheckConnection();
            if (errorCode.IsError())
                return errorCode;

            int magazinesStatus = 0;
            errorCode = MEM_RWInteger(false, 0, MEMORY_ADDRESS.MAGAZINES_ENABLED_CMD.MemType,
                MEMORY_ADDRESS.MAGAZINES_ENABLED_CMD.Address, ref magazinesStatus);

            if (errorCode.IsError()) return errorCode;

            bool[] magStatus = Nc_Utils.IntToBool(magazinesStatus);

            for (int i = 0; i < magStatus.Length; i++)
            {
                magazineStatus.Add(i + 1, magStatus[i]);
            }
            return NO_ERROR;
        }
        /// <summary>
        /// Tooling can start only when the magazine's enable bit, magazineId - 1 in the first
        /// MAGAZINES_ENABLED_CMD word, is set. The matching tooling bit is then raised and the
        /// tables are backed up; since bits come from one word, magazine ids 1 to 16 fit.
        /// </summary>
        public override TaldarenError TOOLS_WStartEditTooling(int magazineId)
        {
            TaldarenError Err = CheckConnection();
            if (Err.IsError())
                return Err;

            bool magazineStatus = false;
            var errorCode = MEM_RWBoolean(false, 0, MEMORY_ADDRESS.MAGAZINES_ENABLED_CMD.MemType,
                MEMORY_ADDRESS.MAGAZINES_ENABLED_CMD.Address, magazineId - 1, ref magazineStatus);
            if (errorCode.IsError()) return errorCode;

            if (!magazineStatus) return MAGAZINE_BUSY_ERROR;

            bool startEdit = true;
            errorCode = MEM_RWBoolean(true, 0, MEMORY_ADDRESS.MAGAZINES_TOOLING_CMD.MemType, MEMORY_ADDRESS.MAGAZINES_TOOLING_CMD.Address, magazineId - 1, ref startEdit);
            if (errorCode.IsError()) return errorCode;

            //Create Backup
            errorCode = CreateBackup();
            if (errorCode.IsError()) return errorCode;

            return NO_ERROR;
        }
        /// <summary>
        /// Clears the magazine's tooling bit, drops the backup and signals the PLC with the same
        /// bit-0 handshake as TOOLS_WStopEditData.
        /// </summary>
        public override TaldarenError TOOLS_WStopEditTooling(int magazineId)
        {
            TaldarenError Err = CheckConnection();
            if (Err.IsError())
                return Err;

            bool tooling = false;
            var errorCode = MEM_RWBoolean(true, 0, MEMORY_ADDRESS.MAGAZINES_TOOLING_CMD.MemType, MEMORY_ADDRESS.MAGAZINES_TOOLING_CMD.Address, magazineId - 1, ref tooling);
            if (errorCode.IsError()) return errorCode;

            errorCode = DeleteBackup();
            if (errorCode.IsError()) return errorCode;

            errorCode = this.PLC_WStrobe(MEMORY_ADDRESS.TOOL_MANAGER_STATUS, MEMORY_ADDRESS.TOOL_MANAGER_COMMAND, 1);
            if (errorCode.IsError()) return errorCode;

            return NO_ERROR;
        }

        /// <summary>
        /// Uploads each backup table that exists locally back to STEP\&lt;name&gt;.csv in a fixed
        /// order, then deletes the whole backup. A failed upload returns at once and keeps the
        /// backup files, so the restore can be run again.
        /// </summary>
        public override TaldarenError TOOLS_WRestoreBackup()
        {
            TaldarenError err = CheckConnection();
            if (err.IsError())
                return err;

            var fileNameFormat = "STEP\\{0}.csv";
            var backuFilePathFormat = "C:\\TALDAREN\\STEP\\TMP\\{0}.csv";
            var fileContent = "";

            //Families
            if (File.Exists(string.Format(backuFilePathFormat, FAMILIES_FILE_NAME)))
            {
                fileContent = File.ReadAllText(string.Format(backuFilePathFormat, FAMILIES_FILE_NAME));
                err = FILES_WProgram(string.Format(fileNameFormat, FAMILIES_FILE_NAME), fileContent);
                if (err.IsError()) return err;
            }

            //Fam_Sizes
            if (File.Exists(string.Format(backuFilePathFormat, FAM_SIZE_FILE_NAME)))
            {
                fileContent = File.ReadAllText(string.Format(backuFilePathFormat, FAM_SIZE_FILE_NAME));
                err = FILES_WProgram(string.Format(fileNameFormat, FAM_SIZE_FILE_NAME), fileContent);
                if (err.IsError()) return err;
            }

            //Mag_Positions
            if (File.Exists(string.Format(backuFilePathFormat, MAG_POSITION_FILE_NAME)))
            {
                fileContent = File.ReadAllText(string.Format(backuFilePathFormat, MAG_POSITION_FILE_NAME));
                err = FILES_WProgram(string.Format(fileNameFormat, MAG_POSITION_FILE_NAME), fileContent);
                if (err.IsError()) return err;
            }

            //Shanks
            if (File.Exists(string.Format(backuFilePathFormat, SHANKS_FILE_NAME)))
            {
                fileContent = File.ReadAllText(string.Format(backuFilePathFormat, SHANKS_FILE_NAME));
                err = FILES_WProgram(string.Format(fileNameFormat, SHANKS_FILE_NAME), fileContent);
                if (err.IsError()) return err;
            }

            //Tools
            if (File.Exists(string.Format(backuFilePathFormat, TOOLS_FILE_NAME)))
            {
                fileContent = File.ReadAllText(string.Format(backuFilePathFormat, TOOLS_FILE_NAME));
                err = FILES_WProgram(string.Format(fileNameFormat, TOOLS_FILE_NAME), fileContent);
                if (err.IsError()) return err;
            }

            //Delete backup
            return DeleteBackup();
        }

        /// <summary>
        /// Serializes the tools into one CSV table and replaces STEP\Tools.csv on the controller.
        /// </summary>
        public override TaldarenError TOOLS_WUpdateTools(List<NcToolModel> tools)
        {
            TaldarenError err = CheckConnection();
            if (err.IsError())
                return err;

            string NcFilePath = "STEP\\Tools.csv";

            err = UpdateToolManagerFile(NcFilePath, tools);
            if (err.IsError())
                return err;

            return NO_ERROR;
        }
        /// <summary>
        /// Families are stored in two tables: each family is converted once to its Families.csv row
        /// and once to its Fam_Sizes.csv row. If the second upload fails, the first table has
        /// already been replaced.
        /// </summary>
        public override TaldarenError TOOLS_WUpdateFamilies(List<NcFamilyModel> families)
        {
            TaldarenError err = CheckConnection();
            if (err.IsError())
                return err;

            string NcFilePath = "STEP\\Families.csv";

            List<NcFamilyFileModel> fileFamilies = families.Select(x => (NcFamilyFileModel)x).ToList();
            err = UpdateToolManagerFile(NcFilePath, fileFamilies);
            if (err.IsError())
                return err;

            NcFilePath = "STEP\\Fam_Sizes.csv";
            List<NcFamilySizeFileModel> sizes = families.Select(x => (NcFamilySizeFileModel)x).ToList();
            err = UpdateToolManagerFile(NcFilePath, sizes);
            if (err.IsError())
                return err;

            return NO_ERROR;
        }
        public override TaldarenError TOOLS_WUpdateShanks(List<NcShankModel> shanks)
        {
            TaldarenError err = CheckConnection();
            if (err.IsError())
                return err;

            string NcFilePath = "STEP\\Shanks.csv";

            err = UpdateToolManagerFile(NcFilePath, shanks);
            if (err.IsError())
                return err;

            return NO_ERROR;
        }
        public override TaldarenError TOOLS_WUpdateMagazinePositions(List<NcMagazinePositionModel> positions)
        {
            TaldarenError err = CheckConnection();
            if (err.IsError())
                return err;

            string NcFilePath = "STEP\\Mag_Positions.csv";

            err = UpdateToolManagerFile(NcFilePath, positions);
            if (err.IsError())
                return err;

            return NO_ERROR;
        }

        /// <summary>
        /// Only the first diameter and length entries of the offset record are mapped, with ValOrig
        /// as the nominal value and ActChangeVal as the wear.
        /// </summary>
        public override TaldarenError TOOLS_ROffset(short offsetId, ref OffsetModel offset)
        {
            TaldarenError err = CheckConnection();
            if (err.IsError())
                return err;

            try
            {
                offset = new OffsetModel() { Id = offsetId };
                UInt16 ret;
                UInt32 ErrorClass, ErrorNum;

                ret = OpenNC.GetOffsetTabRecordII((uint)offsetId, out OFFSETTABLEII status, out ErrorClass, out ErrorNum);
                if ((ErrorClass != 0) || (ErrorNum != 0) || ret == 0)
                    return GetNCError(ErrorClass, ErrorNum);

                offset.Radius = status.DiaVal[0].ValOrig;
                offset.WearRadius = status.DiaVal[0].ActChangeVal;
                offset.Length = status.LenVal[0].ValOrig;
                offset.WearLength = status.LenVal[0].ActChangeVal;

            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }

            return NO_ERROR;
        }

        /// <summary>
        /// Read-modify-write: the whole record is fetched so that fields this model does not carry
        /// are sent back unchanged, and only the first diameter and length entries are replaced.
        /// </summary>
        public override TaldarenError TOOLS_WOffset(short offsetId, OffsetModel offset)
        {
            TaldarenError err = CheckConnection();
            if (err.IsError())
                return err;

            try
            {
                UInt16 ret;
                UInt32 ErrorClass, ErrorNum;

                ret = OpenNC.GetOffsetTabRecordII((uint)offsetId, out OFFSETTABLEII status, out ErrorClass, out ErrorNum);
                if ((ErrorClass != 0) || (ErrorNum != 0) || ret == 0)
                    return GetNCError(ErrorClass, ErrorNum);

                status.DiaVal[0].ValOrig = offset.Radius;
                status.DiaVal[0].ActChangeVal = offset.WearRadius;
                status.LenVal[0].ValOrig = offset.Length;
                status.LenVal[0].ActChangeVal = offset.WearLength;

                ret = OpenNC.SetOffsetTabRecordII((uint)offsetId, status, out ErrorClass, out ErrorNum);
                if ((ErrorClass != 0) || (ErrorNum != 0) || ret == 0)
                    return GetNCError(ErrorClass, ErrorNum);

            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }

            return NO_ERROR;
        }

        /// <summary>
        /// Collects tool updates the PLC has flagged. Flags 0 to 31 report a new status byte and
        /// flags 32 to 63 a new life value. Each flagged entry is read, stored under a key read
        /// from HEADS_DATA, and acknowledged with ManageAcknowledge, which can block about 30
        /// seconds per flag the PLC does not release.
        /// </summary>
        public override TaldarenError TOOLS_RUpdatedToolsData(ref Dictionary<int, byte> updatedStatus, ref Dictionary<int, uint> updatedLives)
        {
            TaldarenError err = CheckConnection();
            if (err.IsError())
                return err;

            updatedStatus = new Dictionary<int, byte>();
            updatedLives = new Dictionary<int, UInt32>();
            var updated = new List<int>();
            // Two integers, four words, of update flags.
            var errorCode = MEM_RWIntegerList(false, 0, MEMORY_ADDRESS.TOOL_STATUS_UPDATED_CMD.MemType,
                MEMORY_ADDRESS.TOOL_STATUS_UPDATED_CMD.Address, 2, ref updated);

            if (errorCode.IsError()) return errorCode;

            bool[] updatedHeads = Nc_Utils.IntToBool(updated.ToArray());

            ushort head = 0; int strobe = 0; int ack = 0;
            byte status = 0;
            uint life = 0;
            for (int i = 0; i < updatedHeads.Length; i++)
            {
                if (updatedHeads[i])
                {
                    int headIndex = i;
                    // Flags 32 to 63 refer to the same heads as flags 0 to 31, so both ranges map
                    // to headIndex 0 to 31.
                    if (i >= 32) headIndex = headIndex - 32;

                    // The dictionary key comes from the word at HEADS_DATA.Address + 2 + 5 *
                    // headIndex. Two flagged entries that yield the same key make Add throw, and
                    // nothing here catches it.
                    int address = MEMORY_ADDRESS.HEADS_DATA.Address + 2 + (headIndex * 5);
                    errorCode = this.MEM_RWWord(false, 0, MEMORY_ADDRESS.HEADS_DATA.MemType, address, ref head);
                    if (errorCode.IsError()) return errorCode;

                    if (i < 32)
                    {
                        // Status bytes are packed two per word: flag 5 reads byte 1 of word
                        // TOOL_STATUS_UPDATED_DATA.Address + 2.
                        var byteIndex = i % 2;
                        var addressToRead = MEMORY_ADDRESS.TOOL_STATUS_UPDATED_DATA.Address + i / 2;
                        errorCode = this.MEM_RWByte(false, 0, MEMORY_ADDRESS.TOOL_STATUS_UPDATED_DATA.MemType, addressToRead, byteIndex, ref status);
                        if (errorCode.IsError()) return errorCode;

                        updatedStatus.Add(head, status);

                        // Flags 0 to 15 use the first strobe and acknowledge words, and flags 16
                        // to 31 the next ones.
                        strobe = i > 15 ? MEMORY_ADDRESS.TOOL_STATUS_UPDATED_CMD.Address + 1 : MEMORY_ADDRESS.TOOL_STATUS_UPDATED_CMD.Address;
                        ack = i > 15 ? MEMORY_ADDRESS.TOOL_STATUS_UPDATED_ACK.Address + 1 : MEMORY_ADDRESS.TOOL_STATUS_UPDATED_ACK.Address;
                    }
                    else
                    {
                        // Life values are 32-bit, two words each: flag 40 reads the double word at
                        // TOOL_LIFE_UPDATED_DATA.Address + 16.
                        var addressToRead = MEMORY_ADDRESS.TOOL_LIFE_UPDATED_DATA.Address + ((i - 32) * 2);
                        errorCode = this.MEM_RWDWord(false, 0, MEMORY_ADDRESS.TOOL_LIFE_UPDATED_DATA.MemType, addressToRead, ref life);
                        if (errorCode.IsError()) return errorCode;

                        updatedLives.Add(head, life);

                        // Flags 32 to 47 use the first life strobe and acknowledge words, and
                        // flags 48 to 63 the next ones.
                        strobe = i > 47 ? MEMORY_ADDRESS.TOOL_LIFE_UPDATED_CMD.Address + 1 : MEMORY_ADDRESS.TOOL_LIFE_UPDATED_CMD.Address;
                        ack = i > 47 ? MEMORY_ADDRESS.TOOL_LIFE_UPDATED_ACK.Address + 1 : MEMORY_ADDRESS.TOOL_LIFE_UPDATED_ACK.Address;
                    }

                    // This is the bit within the chosen word: flag 20 uses bit 4 of the second
                    // status word, and flag 40 uses bit 8 of the first life word.
                    headIndex = headIndex % 16;
                    // The handshake always runs in the Osai_MW memory type, whatever MemType the
                    // cells declare.
                    errorCode = this.ManageAcknowledge(strobe, headIndex, ack, headIndex, MEMORY_TYPE.Osai_MW);
                    if (errorCode.IsError()) return errorCode;
                }
            }
            return NO_ERROR;
        }

        /// <summary>
        /// Backs up the five tool tables from the controller, then parses each local copy: blank
        /// lines are skipped, fields are split on ';' and parsed by column position. A row with too
        /// few fields or a non-numeric value throws, and nothing here catches it.
        /// </summary>
        public override TaldarenError TOOLS_RStoredData()
        {
            //Backup current files
            var err = CreateBackup();
            if (err.IsError()) return err;

            var backuptPath = "C:\\TALDAREN\\STEP\\TMP\\{0}.csv";

            //FAMILIES
            List<NcFamilyFileModel> fileFamilies = File.ReadAllLines(string.Format(backuptPath, FAMILIES_FILE_NAME))
                            .Where(x => x != string.Empty).Select(x => x.Split(';'))
                            .Select(x => new NcFamilyFileModel()
                            {
                                Id = Int32.Parse(x[0]),
                                ToolType = byte.Parse(x[1]),
                                TcpTable = byte.Parse(x[2]),
                                Gamma = byte.Parse(x[3]),
                                RotationType = byte.Parse(x[4]),
                                CoolingByte = byte.Parse(x[5]),
                                MaxSpeed = UInt16.Parse(x[6]),
                                MaxLoad = byte.Parse(x[7]),
                                MinLoadPctAutoload = byte.Parse(x[8]),
                                MaxLoadPctAutoload = byte.Parse(x[9]),
                                DynamicCompensation = UInt16.Parse(x[10]),
                                MinLoadDynamicCompensation = byte.Parse(x[11]),
                                MaxLoadDynamicCompensation = byte.Parse(x[12]),
                                LifeType = byte.Parse(x[13]),
                                NominalLife = byte.Parse(x[14]),
                                ReviveDelta = UInt16.Parse(x[15])
                            }).ToList();

            //SIZES
            List<NcFamilySizeFileModel> sizes = File.ReadAllLines(string.Format(backuptPath, FAM_SIZE_FILE_NAME))
                            .Where(x => x != string.Empty).Select(x => x.Split(';'))
                            .Select(x => new NcFamilySizeFileModel()
                            {
                                Id = UInt16.Parse(x[0]),
                                RightSize = Byte.Parse(x[1]),
                                LeftSize = Byte.Parse(x[2])
                            }).ToList();

            //TOOLS
            List<NcToolModel> tools = File.ReadAllLines(string.Format(backuptPath, TOOLS_FILE_NAME))
                           .Where(x => x != string.Empty).Select(x => x.Split(';'))
                           .Select(x => new NcToolModel()
                           {
                               ToolId = Int32.Parse(x[0]),
                               FamilyId = Int32.Parse(x[1]),
                               ShankId = Int32.Parse(x[2]),
                               Status = byte.Parse(x[3]),
                               OffsetLength = UInt16.Parse(x[4]),
                               ResidualLife = byte.Parse(x[5]),
                               OffsetId1 = UInt16.Parse(x[6]),
                               OffsetId2 = byte.Parse(x[7]),
                               OffsetId3 = byte.Parse(x[8]),
                               ResidualRevive = byte.Parse(x[9])
                           }).ToList();
            //SHANKS
            List<NcShankModel> shanks = File.ReadAllLines(string.Format(backuptPath, SHANKS_FILE_NAME))
                           .Where(x => x != string.Empty).Select(x => x.Split(';'))
                           .Select(x => new NcShankModel()
                           {
                               ShankId = Int32.Parse(x[0]),
                               Balluf = Int32.Parse(x[1]),
                               MagazineId = Byte.Parse(x[2]),
                               PositionId = Byte.Parse(x[3]),
                               MagazinePositionType = Byte.Parse(x[4]),
                           }).ToList();


            //POSITIONS
            List<NcMagazinePositionModel> magPositions = File.ReadAllLines(string.Format(backuptPath, MAG_POSITION_FILE_NAME))
                          .Where(x => x != string.Empty).Select(x => x.Split(';'))
                          .Select(x => new NcMagazinePositionModel()
                          {
                              MagazineId = Byte.Parse(x[0]),
                              PositionId = Byte.Parse(x[1]),
                              Type = Byte.Parse(x[2]),
                              Disabled = Byte.Parse(x[3]) > 0 ? (byte)1 : (byte)0,
                          }).ToList();
            return NO_ERROR;
        }

        /// <summary>
        /// Writes the CSV text to a fixed local file, then uploads that file to filePath on the
        /// controller.
        /// </summary>
        private TaldarenError UpdateToolManagerFile<T>(string filePath, List<T> objs) where T : class
        {
            TaldarenError err = CheckConnection();
            if (err.IsError())
                return err;

            var linesArray = new List<string>();
            var line = GenerateCsvStringFromModel(objs);

            linesArray.Add(line);
            // WriteAllLines adds a line break after CSV text that already ends in one, so the
            // uploaded file ends with an empty line.
            File.WriteAllLines(@"C:\test.csv", linesArray);

            // OpenOrCreate without truncation is enough here, because WriteAllLines has just
            // replaced the file.
            using (FileStream fileHandler = new FileStream(@"C:\test.csv", FileMode.OpenOrCreate))
            {
                err = FILES_WProgramFromFile(filePath, fileHandler);
                if (err.IsError())
                    return err;
            }

            return NO_ERROR;
        }

        /// <summary>
        /// Produces one line per item, with the public property values of T joined by ';' in the
        /// order GetProperties returns them. A null property gives an empty field, so an item with
        /// Id 3 and Name null yields "3;". A type with no public properties makes Aggregate throw.
        /// </summary>
        public string GenerateCsvStringFromModel<T>(List<T> items) where T : class
        {
            var csvString = "";
            char delimiter = ';';

            using (var writer = new StringWriter())
            {
                foreach (var item in items)
                {
                    PropertyInfo[] properties = typeof(T).GetProperties();

                    var values = properties.Select(n => n.GetValue(item, null)).Select(n => n?.ToString());
                    string line = values.Aggregate((a, b) => a + delimiter + b);
                    writer.WriteLine(line);
                }

                csvString = writer.ToString();
            }

            return csvString;
        }

        /// <summary>
        /// Downloads each of the five tables in turn and overwrites its local copy under
        /// C:\TALDAREN\STEP\TMP, a folder that must already exist. The first failure stops the
        /// sequence, and the files written before it stay on disk.
        /// </summary>
        private TaldarenError CreateBackup()
        {
            var filePathFormat = "STEP\\{0}.csv";
            var backupFilePathFormat = "C:\\TALDAREN\\STEP\\TMP\\{0}.csv";
            var fileContent = "";

            //Families
            var errorCode = FILES_RProgram(string.Format(filePathFormat, FAMILIES_FILE_NAME), ref fileContent);
            if (errorCode.IsError())return errorCode;

            File.WriteAllText(string.Format(backupFilePathFormat, FAMILIES_FILE_NAME), fileContent);

            //Fam_Sizes
            errorCode = FILES_RProgram(string.Format(filePathFormat, FAM_SIZE_FILE_NAME), ref fileContent);
            if (errorCode.IsError()) return errorCode;

            File.WriteAllText(string.Format(backupFilePathFormat, FAM_SIZE_FILE_NAME), fileContent);

            //Mag_Positions
            errorCode = FILES_RProgram(string.Format(filePathFormat, MAG_POSITION_FILE_NAME), ref fileContent);
            if (errorCode.IsError()) return errorCode;

            File.WriteAllText(string.Format(backupFilePathFormat, MAG_POSITION_FILE_NAME), fileContent);

            //Shanks
            errorCode = FILES_RProgram(string.Format(filePathFormat, SHANKS_FILE_NAME), ref fileContent);
            if (errorCode.IsError()) return errorCode;

            File.WriteAllText(string.Format(backupFilePathFormat, SHANKS_FILE_NAME), fileContent);

            //Tools
            errorCode = FILES_RProgram(string.Format(filePathFormat, TOOLS_FILE_NAME), ref fileContent);
            if (errorCode.IsError()) return errorCode;

            File.WriteAllText(string.Format(backupFilePathFormat, TOOLS_FILE_NAME), fileContent);
            return errorCode;
        }
        /// <summary>
        /// Deletes whichever backup files exist and skips missing ones; the result is NO_ERROR
        /// unless File.Delete throws.
        /// </summary>
        private TaldarenError DeleteBackup()
        {
            var backuptPath = "C:\\TALDAREN\\STEP\\TMP\\{0}.csv";
            if (File.Exists(string.Format(backuptPath, FAMILIES_FILE_NAME)))
                File.Delete(string.Format(backuptPath, FAMILIES_FILE_NAME));

            if (File.Exists(string.Format(backuptPath, FAM_SIZE_FILE_NAME)))
                File.Delete(string.Format(backuptPath, FAM_SIZE_FILE_NAME));

            if (File.Exists(string.Format(backuptPath, MAG_POSITION_FILE_NAME)))
                File.Delete(string.Format(backuptPath, MAG_POSITION_FILE_NAME));

            if (File.Exists(string.Format(backuptPath, SHANKS_FILE_NAME)))
                File.Delete(string.Format(backuptPath, SHANKS_FILE_NAME));

            if (File.Exists(string.Format(backuptPath, TOOLS_FILE_NAME)))
                File.Delete(string.Format(backuptPath, TOOLS_FILE_NAME));

            return NO_ERROR;
        }

        #endregion

        #region PRIVATE METHODS
        /// <summary>
        /// Shared address math for both handshake directions, with the worked example in
        /// PLC_WStrobe; id must be at least 1.
        /// </summary>
        private void SetupAckStrobeAddresses(int ackAddress, int strobeAddress, uint id, out int ackWord, out int strobeWord, out int bit)
        {
            ackWord = ackAddress + (int)(id - 1) / 16;
            strobeWord = strobeAddress + (int)(id - 1) / 16;
            bit = (int)(id - 1) % 16;
        }

        private void SetupConnection()
        {

            // Timeouts are built from 100 ns ticks; 10000 ticks are one millisecond, so a
            // timeOutConn of 5000 gives 5 seconds, and even 65535 fits in the int product. Open
            // and close timeouts are fixed at 10 seconds, and replies are limited to 65536 bytes
            // by MaxReceivedMessageSize.
            HttpBinding = new BasicHttpBinding(BasicHttpSecurityMode.None)
            {
                #region configuration
                Name = "OPENcontrol",
                CloseTimeout = TimeSpan.Parse("00:00:10"),
                OpenTimeout = TimeSpan.Parse("00:00:10"),
                ReceiveTimeout = new TimeSpan(10000 * timeOutConn),
                SendTimeout = new TimeSpan(10000 * timeOutConn),
                AllowCookies = false,
                BypassProxyOnLocal = true,
                HostNameComparisonMode = HostNameComparisonMode.StrongWildcard,
                MaxBufferSize = 65536,
                MaxBufferPoolSize = 524288,
                MaxReceivedMessageSize = 65536,
                MessageEncoding = WSMessageEncoding.Text,
                TextEncoding = Encoding.UTF8,
                TransferMode = TransferMode.Buffered,
                UseDefaultWebProxy = UseProxy
                #endregion
            };
        }

        #region OSAI SPECIFIC

        /// <summary>
        /// Relies on the base class connection flag, which NC_Connect sets and which
        /// ManageException and NC_Disconnect clear.
        /// </summary>
        private TaldarenError CheckConnection()
        {
            if (!NC_IsConnected())
                return NOT_CONNECTED_ERROR;

            return NO_ERROR;
        }

        /// <summary>
        /// Accepts only enum names that start with OSAI_MEMTYPE or UNDEFINED_MEMTYPE; any other
        /// area is refused before a request is made.
        /// </summary>
        private TaldarenError CheckMemoryArea(string AreaName)
        {
            if (!AreaName.StartsWith(OSAI_MEMTYPE) && !AreaName.StartsWith(UNDEFINED_MEMTYPE))
                return INCORRECT_PARAMETERS_ERROR;

            return NO_ERROR;
        }

        /// <summary>
        /// Throttles GetCodeNumber to one request per ten seconds; callers in between get the
        /// cached strings. It does not call CheckConnection itself.
        /// </summary>
        private TaldarenError ReadStaticNCData()
        {
            //Read only when static time expires
            if ((DateTime.Now - Last_Static_Read) > new TimeSpan(100000000)) //every 10 seconds
            {
                try
                {
                    UInt16 ret;
                    UInt32 ErrorClass, ErrorNum;

                    // The serial number and software version go straight into the cached fields.
                    // Last_Static_Read advances only when the call succeeds, so a failed read is
                    // tried again on the next call.
                    ret = OpenNC.GetCodeNumber(out Cnc_SeriesNum, out Cnc_SftVersion, out ErrorClass, out ErrorNum);
                    if ((ErrorClass != 0) || (ErrorNum != 0) || ret == 0)
                        return GetNCError(ErrorClass, ErrorNum);

                    // The model name is constant text.
                    Cnc_name = "OSAI - Open Control";

                    Last_Static_Read = DateTime.Now; //Every time we try, we don't want to stress cnc
                }
                catch (Exception ex)
                {
                    return ManageException(ex);
                }
            }
            return NO_ERROR;
        }

        private TaldarenError CheckBitRange(int bitnum)
        {
            if (bitnum < 0 || bitnum > 7)
                return BIT_NOT_IN_RANGE_ERROR;

            return NO_ERROR;
        }

        private TaldarenError CheckByteRange(int bytenum)
        {
            if (bytenum < 0 || bytenum > 1)
                return BIT_NOT_IN_RANGE_ERROR;

            return NO_ERROR;
        }
        private string OsaiToStepMessage(MESSAGE_TEXT Message)
        {
            string result = Message.Line1.Trim();

            if (!string.IsNullOrWhiteSpace(Message.Line2))
                result += '\n' + Message.Line2.Trim();

            if (!string.IsNullOrWhiteSpace(Message.Line3))
                result += '\n' + Message.Line3.Trim();

            if (!string.IsNullOrWhiteSpace(Message.Line4))
                result += '\n' + Message.Line4.Trim();

            return result;
        }

        /// <summary>
        /// Finds the first line of the controller's INI file that contains ID_LANGUAGE, in any
        /// case, and takes the text after '=', lowercased; ID_LANGUAGE=Italian yields italian.
        /// </summary>
        private TaldarenError LanguageConfig()
        {
            try
            {
                String[] lines = File.ReadAllLines(OSAI_WinNbiPath + ConfigFile);

                String LanguageLine = lines.FirstOrDefault(X => X.ToUpper().Contains("ID_LANGUAGE"));

                if (String.IsNullOrEmpty(LanguageLine))
                    throw new Nc_Exception("'ID_LANGUAGE' Line in Osai Config File not Found");

                // Exactly one '=' is required. Spaces around it are kept, so "ID_LANGUAGE =
                // Italian" yields " italian" with a leading space.
                String[] values = LanguageLine.Split('=');
                if (values.Length != 2)
                    throw new Nc_Exception("'ID_LANGUAGE' Line in Osai Config File is not configured correctly");

                OsaiLanguages = values[1].ToLower();

                return NO_ERROR;
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }
        }

        /// <summary>
        /// Fills the static table from the message file for the language read at construction, in
        /// the same code,text format as NC_GetTranslatedPlcMessages. On any error the table stays
        /// empty.
        /// </summary>
        private TaldarenError ReadPlcMessages()
        {
            try
            {
                PlcMessages = new Dictionary<int, string>();

                string path = OSAI_PlcMessagesPath + "Messaggi_" + OsaiLanguages + ".txt";

                PlcMessages = System.IO.File.ReadAllLines(path)
                   .Select(line => line.Split(','))
                   .ToDictionary(line => Convert.ToInt32(line[0]), line => line[1]);

                return NO_ERROR;
            }
            catch (Exception e)
            {
                return ManageException(e);
            }
        }

        /// <summary>
        /// Matches the stored name against the English names of all cultures, ignoring case;
        /// "italian" finds the Italian culture, and no match falls back to en.
        /// </summary>
        private CultureInfo ConverToSTEPLanguage(string Lang)
        {
            CultureInfo Cul = CultureInfo.GetCultures(CultureTypes.AllCultures).FirstOrDefault(X => X.EnglishName.ToLower() == Lang.ToLower());
            if (Cul != null)
                return Cul;
            else
                return new CultureInfo("en"); //return Default
        }

        /// <summary>
        /// Several controller states collapse into one PROC_STATUS: 3, 4 and 5 become HOLD, and 2,
        /// 7 and 10 become RUN. Unknown codes map to ERROR, the same as code 6.
        /// </summary>
        private PROC_STATUS ConverToSTEPStatus(UInt16 status)
        {
            switch (status)
            {
                case (1):
                    return PROC_STATUS.IDLE; //idle
                case (2):
                    return PROC_STATUS.RUN; //run
                case (3):
                    return PROC_STATUS.HOLD; //cycle hold
                case (4):
                    return PROC_STATUS.HOLD; //active transition latency
                case (5):
                    return PROC_STATUS.HOLD; //feed hold
                case (6):
                    return PROC_STATUS.ERROR; //reset (error)
                case (7):
                    return PROC_STATUS.RUN; //executing AUX
                case (8):
                    return PROC_STATUS.RESET; //reset (cncreset)
                case (9):
                    return PROC_STATUS.EMERG; //emergency
                case (10):
                    return PROC_STATUS.RUN; //suspended in chain (only updated in auto chain)
                default:
                    return PROC_STATUS.ERROR;
            }
        }

        /// <summary>
        /// Codes 2 and 3 both map to AUTO; anything outside 1 to 7 maps to ERROR.
        /// </summary>
        private PROC_MODE ConverToSTEPMode(UInt16 status)
        {
            switch (status)
            {
                case (1):
                    return PROC_MODE.MDI; //mda
                case (2):
                    return PROC_MODE.AUTO; //auto
                case (3):
                    return PROC_MODE.AUTO; //active look-ahead
                case (4):
                    return PROC_MODE.JOG; //jog
                case (5):
                    return PROC_MODE.JOGINC; //inc
                case (6):
                    return PROC_MODE.RETPROF; //search
                case (7):
                    return PROC_MODE.REF; //homing
                default:
                    return PROC_MODE.ERROR;
            }
        }

        /// <summary>
        /// A field-by-field copy; the casts narrow Comando and SubCom to byte.
        /// </summary>
        private MSG_ERROR ConverToMileviaMessage(MSGERROR OpenError)
        {
            MSG_ERROR MileviaMess = new MSG_ERROR
            {
                BootID = (int)OpenError.BootID,
                UnIdSeq = (int)OpenError.UnIdSeq,
                Code_Err = (int)OpenError.CodeErr,
                Comando = (byte)OpenError.Comando,
                FormatTxt = OpenError.FormatTxt,
                Process = OpenError.Process,
                SubCom = (byte)OpenError.SubCom
            };
            return MileviaMess;
        }

        /// <summary>
        /// Emergency messages have no command fields, so only the common fields are copied.
        /// </summary>
        private MSG_EMERGENCY ConverToMileviaMessage(MSGEMERGENCY OpenError)
        {
            MSG_EMERGENCY MileviaMess = new MSG_EMERGENCY
            {
                BootID = (int)OpenError.BootID,
                UnIdSeq = (int)OpenError.UnIdSeq,
                Code_Err = (int)OpenError.CodeErr,
                FormatTxt = OpenError.FormatTxt,
                Process = OpenError.Process,
            };
            return MileviaMess;
        }

        /// <summary>
        /// Any exception routed here marks the session as disconnected, so later calls fail
        /// CheckConnection until NC_Connect succeeds again. Only EndpointNotFoundException becomes
        /// NOT_CONNECTED_ERROR; any other exception is returned as an internal error carrying its
        /// message.
        /// </summary>
        private TaldarenError ManageException(Exception ex)
        {
            Connected = false;
            if (ex is EndpointNotFoundException)
                return NOT_CONNECTED_ERROR;
            else
                return TaldarenError.InternalError(ex.Message);
        }
        private TaldarenError GetNCError(uint errorClass, uint errorNum)
        {
            return TaldarenError.NcError(GetNCErrorMessage(errorClass, errorNum));
        }
        #endregion

        #region Static Data
        /// <summary>
        /// Returns the full path of the active program with the network and user prefixes removed:
        /// \Network\User\CAMBIO\A.CNC becomes CAMBIO\A.CNC after two of the replacements below.
        /// Replace removes every occurrence, not just a leading one.
        /// </summary>
        private TaldarenError PROC_RPPPath(UInt16 procNumber, ref String path)
        {
            TaldarenError err = CheckConnection();
            if (err.IsError())
                return err;

            UInt16 ret;
            UInt16 Line;
            String PpName = "";
            String Unit = "";
            try
            {
                UInt32 ErrorClass, ErrorNum;
                ret = OpenNC.GetActivePartProgramFullPath(procNumber, out Line, out PpName, out Unit, out ErrorClass, out ErrorNum);
                //PathName: this is the absolute path name (must be less than 257 characters) which is composed by joining (with the character '\', backslash) the path field of the CNC (to which the user name is added) with the relative path and the name of file <PPName> See section 2.3.17for syntax details. If an error occurs, the function returns an empty string
                if ((ErrorClass != 0) || (ErrorNum != 0) || ret == 0)
                    return GetNCError(ErrorClass, ErrorNum);

                path = PpName.Replace("\\Network", "");
                path = path.Replace("\\User\\", "");
                path = path.Replace("\\user\\", "");
                path = path.Replace("\\USER\\", "");
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }

            return NO_ERROR;
        }

        /// <summary>
        /// Strips the extension from the last path segment: DIR\PART.CNC becomes DIR\PART. A name
        /// without a dot, or one ending in a dot, comes back unchanged.
        /// </summary>
        private String GetFilepathWithoutExt(string path)
        {
            var fileName = path.Split('\\').LastOrDefault();
            var ext = fileName.Split('.').LastOrDefault();
            if (string.IsNullOrWhiteSpace(ext) || fileName == ext) return path;
            // LastIndexOf finds the final occurrence, so A.CNC.CNC loses only the last .CNC.
            return path.Remove(path.LastIndexOf("." + ext));
        }

        private String getFileExt(string path)
        {
            var fileName = path.Split('\\').LastOrDefault();
            var ext = fileName.Split('.').LastOrDefault();
            if (fileName == ext) return "";
            return ext;
        }


        /// <summary>
        /// Builds the text "Osai-Core-Error: &lt;class&gt;: &lt;name&gt;
        /// (&lt;class&gt;-&lt;number&gt;)" from the controller's error pair. A number missing from
        /// its class table leaves the name empty, and an unknown class gives a generic line that
        /// shows both numbers.
        /// </summary>
        private String GetNCErrorMessage(UInt32 Class, UInt32 Num)
        {
            String ClassName = "";
            String ErrorName = "";
            String ErrorMessage = "";
            ErrorMessage = "Osai-Core-Error: ";

            // A failure reported only through a zero return value has class and number 0 and gets
            // the generic text.
            if ((Class == 0) && (Num == 0)) return ErrorMessage + "Generic Error On Function";
            else
            {
                switch (Class)
                {
                    case (2):
                        ClassName = "SERVER error class";
                        switch (Num)
                        {
                            case (1):
                                ErrorName = "Memory for dynamic allocations insufficient";
                                break;
                            case (2):
                                ErrorName = "Impossible to create synchronisation events";
                                break;
                            case (3):
                                ErrorName = "Session aborted and no longer usable";
                                break;
                            case (4):
                                ErrorName = "Session not open";
                                break;
                            case (5):
                                ErrorName = "Impossible to allocate a channel";
                                break;
                            case (6):
                                ErrorName = "Function of a non-existing process requested";
                                break;
                            case (7):
                                ErrorName = "Broadcasting command aborted";
                                break;
                            case (8):
                                ErrorName = "Buffer supplied by function in which the data supplied by the NC are copied is too small";
                                break;
                            case (9):
                                ErrorName = "Session already open";
                                break;
                            case (10):
                                ErrorName = "Broadcasting list invalid";
                                break;
                            case (11):
                                ErrorName = "Realtime command aborted";
                                break;
                            case (12):
                                ErrorName = "Function already active";
                                break;
                            case (13):
                                ErrorName = "Function not yet active";
                                break;
                            case (14):
                                ErrorName = "Reception thread ended";
                                break;
                            case (15):
                                ErrorName = "No reply to command received within allotted time";
                                break;
                            case (16):
                                ErrorName = "NC release to which you are connected is not compatible with communications with server";
                                break;
                            case (17):
                                ErrorName = "Cookie does not identify any communication session";
                                break;
                            case (18):
                                ErrorName = "Realtime thread cannot be created";
                                break;
                            case (19):
                                ErrorName = "No more sections available";
                                break;
                            case (20):
                                ErrorName = "Error in symbol acquisition";
                                break;
                            case (23):
                                ErrorName = "Internal object instance cannot be created";
                                break;
                            case (24):
                                ErrorName = "Broadcasting thread cannot be created";
                                break;
                            case (25):
                                ErrorName = "Function cannot be executed in the numerical control boot phase";
                                break;
                            case (26):
                                ErrorName = "Parameter wrong";
                                break;
                            case (27):
                                ErrorName = "Invalid buffer";
                                break;
                            case (29):
                                ErrorName = "Session identifier (UserSession) is invalid (session closed or never opened)";
                                break;
                            case (31):
                                ErrorName = "Session identifier is invalid (value out of range) or session has been closed automatically by Milevia server";
                                break;
                            case (32):
                                ErrorName = "Error writing registry";
                                break;
                            case (33):
                                ErrorName = "Out of memory";
                                break;
                            case (34):
                                ErrorName = "Function not available (boot phase is not correct or an error has occurred while loading the minimal SW configuration for running the requested command)";
                                break;
                            case (35):
                                ErrorName = "Time-out while waiting for a generic event (used during reboot)";
                                break;
                            case (36):
                                ErrorName = "Error when registering current thread as an OPENControl thread";
                                break;
                            case (37):
                                ErrorName = "Error when launching or running an external process or application";
                                break;
                            case (38):
                                ErrorName = "Function not implemented";
                                break;
                            case (39):
                                ErrorName = "DLL not found";
                                break;
                            case (40):
                                ErrorName = "A function entry point in a DLL was not found";
                                break;
                            case (41):
                                ErrorName = "Error while declaring a shared memory area for data exchange with an application";
                                break;
                            case (42):
                                ErrorName = "Unknown error";
                                break;
                            case (43):
                                ErrorName = "The index of the active AMP in BootAmp.txt is not valid";
                                break;
                            case (44):
                                ErrorName = "Error while reading from the registry";
                                break;
                            case (45):
                                ErrorName = "Registry key not present";
                                break;
                            case (46):
                                ErrorName = "Error while opening a file";
                                break;
                            case (47):
                                ErrorName = "Error while reading data from file";
                                break;
                            case (48):
                                ErrorName = "Error while writing data to file";
                                break;
                            case (49):
                                ErrorName = "CNC name too long";
                                break;
                        }
                        return ErrorMessage + ClassName + ": " + ErrorName + " (" + Class + "-" + Num + ")";
                    case (3):
                        ClassName = "NETBIOS error class";
                        switch (Num)
                        {
                            case (1):
                                ErrorName = "Illegal buffer length";
                                break;
                            case (3):
                                ErrorName = "Illegal command";
                                break;
                            case (5):
                                ErrorName = "Command timed out";
                                break;
                            case (6):
                                ErrorName = "Message incomplete, issue another command";
                                break;
                            case (7):
                                ErrorName = "Illegal buffer address";
                                break;
                            case (8):
                                ErrorName = "Session number out of range";
                                break;
                            case (9):
                                ErrorName = "No resource available";
                                break;
                            case (10):
                                ErrorName = "Session closed";
                                break;
                            case (11):
                                ErrorName = "Command cancelled";
                                break;
                            case (13):
                                ErrorName = "Duplicate name";
                                break;
                            case (14):
                                ErrorName = "Name table full";
                                break;
                            case (15):
                                ErrorName = "No deletions, name has active sessions";
                                break;
                            case (17):
                                ErrorName = "Local session table full";
                                break;
                            case (18):
                                ErrorName = "Remote session table full";
                                break;
                            case (19):
                                ErrorName = "Illegal name number";
                                break;
                            case (20):
                                ErrorName = "No callname";
                                break;
                            case (21):
                                ErrorName = "Cannot put * in NCB_NAME";
                                break;
                            case (22):
                                ErrorName = "Name in use on remote adapter";
                                break;
                            case (23):
                                ErrorName = "Name deleted";
                                break;
                            case (24):
                                ErrorName = "Session ended abnormally";
                                break;
                            case (25):
                                ErrorName = "Name conflict detected";
                                break;
                            case (33):
                                ErrorName = "Interface busy, IRET before retrying";
                                break;
                            case (34):
                                ErrorName = "Too many commands outstanding, retry later";
                                break;
                            case (35):
                                ErrorName = "Ncb_lana_num field invalid";
                                break;
                            case (36):
                                ErrorName = "Command completed while cancel occurring";
                                break;
                            case (38):
                                ErrorName = "Command not valid to cancel";
                                break;
                            case (48):
                                ErrorName = "Name defined by another local process";
                                break;
                            case (52):
                                ErrorName = "Environment undefined. RESET required";
                                break;
                            case (53):
                                ErrorName = "Required OS resources exhausted";
                                break;
                            case (54):
                                ErrorName = "Max number of applications exceeded";
                                break;
                            case (55):
                                ErrorName = "No saps available for netbios";
                                break;
                            case (56):
                                ErrorName = "Requested resources are not available";
                                break;
                            case (57):
                                ErrorName = "Invalid ncb address or length > segment";
                                break;
                            case (59):
                                ErrorName = "Invalid NCB DDID";
                                break;
                            case (60):
                                ErrorName = "Lock of user area failed";
                                break;
                            case (63):
                                ErrorName = "NETBIOS not loaded";
                                break;
                            case (64):
                                ErrorName = "System error";
                                break;
                        }
                        return ErrorMessage + ClassName + ": " + ErrorName + " (" + Class + "-" + Num + ")";
                    case (4):
                        ClassName = "CNC error class";
                        switch (Num)
                        {
                            case (257):
                                ErrorName = "Command unknown";
                                break;
                            case (258):
                                ErrorName = "No channel available";
                                break;
                            case (259):
                                ErrorName = "Tick requested not multiple of system tick";
                                break;
                            case (260):
                                ErrorName = "Id channel wrong";
                                break;
                            case (261):
                                ErrorName = "Data acquisition still underway";
                                break;
                            case (262):
                                ErrorName = "Channel not configured";
                                break;
                            case (263):
                                ErrorName = "Error on stop trigger";
                                break;
                            case (264):
                                ErrorName = "Channel already configured for other types of data";
                                break;
                            case (265):
                                ErrorName = "Error codes for Dry Run functions";
                                break;
                            case (512):
                                ErrorName = "Process not configured";
                                break;
                            case (513):
                                ErrorName = "Axis not present in process";
                                break;
                            case (514):
                                ErrorName = "Dry run not configured";
                                break;
                            case (515):
                                ErrorName = "Dry run already being executed";
                                break;
                            case (516):
                                ErrorName = "Dry run already in stop status";
                                break;
                        }
                        return ErrorMessage + ClassName + ": " + ErrorName + " (" + Class + "-" + Num + ")";
                    case (5):
                        ClassName = "FILESYSTEM error class";
                        switch (Num)
                        {
                            case (1):
                                ErrorName = "An error has occurred while opening a transaction with the target for file transfer.";
                                break;
                            case (2):
                                ErrorName = "An error has occurred while closing a transaction with the target for file transfer.";
                                break;
                            case (3):
                                ErrorName = "Invalid file ID.";
                                break;
                            case (4):
                                ErrorName = "The number of transaction is not valid.";
                                break;
                            case (5):
                                ErrorName = "Error opening file.";
                                break;
                            case (6):
                                ErrorName = "Error closing file.";
                                break;
                            case (7):
                                ErrorName = "A file path containing wildcards was passed to a function that does not support wildcards.";
                                break;
                            case (8):
                                ErrorName = "Error reading data from file.";
                                break;
                            case (9):
                                ErrorName = "Error writing data to file.";
                                break;
                            case (10):
                                ErrorName = "The logical drive was not found on the target.";
                                break;
                            case (12):
                                ErrorName = "The specified file path was not valid.";
                                break;
                            case (13):
                                ErrorName = "An attempt was made to create a logical drive on the target with the same name as an existing logical drive.";
                                break;
                            case (14):
                                ErrorName = "The invoked function requires a different security level on the target.";
                                break;
                            case (15):
                                ErrorName = "A logical drive cannot be created on a remote PC.";
                                break;
                            case (16):
                                ErrorName = "Insufficient disk space to complete the requested operation.";
                                break;
                            case (17):
                                ErrorName = "The requested file was not found.";
                                break;
                        }
                        return ErrorMessage + ClassName + ": " + ErrorName + " (" + Class + "-" + Num + ")";
                    case (6):
                        ClassName = "WINDOWS error class";
                        // Class 6 numbers are treated as Windows system error codes, so the text
                        // comes from Win32Exception and is in the local system's language.
                        ErrorName = new System.ComponentModel.Win32Exception((int)Num).Message;
                        return ErrorMessage + ClassName + ": " + ErrorName + " (" + Class + "-" + Num + ")";
                    case (10):
                        ClassName = "DLL_INTERFACE error class";
                        switch (Num)
                        {
                            case (1):
                                ErrorName = "The server has been created more than once";
                                break;
                            case (2):
                                ErrorName = "An error has occurred during the creation of the Milevia server";
                                break;
                            case (3):
                                ErrorName = "A function has been called without having created the Milevia server";
                                break;
                            case (4):
                                ErrorName = "One or more function input parameters are not valid";
                                break;
                            case (5):
                                ErrorName = "Option A06 -MileviaLink communication- for network communications with external applications is not enabled on the CNC you are trying to connect to";
                                break;
                        }
                        return ErrorMessage + ClassName + ": " + ErrorName + " (" + Class + "-" + Num + ")";
                    default:
                        return ErrorMessage + " Generic Osai Error - Class: " + Class + "  Num: " + Num;
                }
            }
        }

        #endregion

        #endregion
    }
}
