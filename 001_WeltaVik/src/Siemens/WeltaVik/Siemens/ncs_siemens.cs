/*
 * Part of the Siemens controller adapter: it answers the tool-manager requests of the Nc base
 * class and holds the helpers the rest of the class uses to talk to the Siemens services. Static
 * controller data (type, version, channels, language, serial number, units) is read in one batch
 * through a DataSvc and kept for ten seconds. Subscription callbacks fill the shared
 * MagazineAction and MagazinePositionsData state, and the TOOLS_R methods hand that state back to
 * callers without reading the NC again. Exceptions from the Siemens services go through
 * ManageException, which maps them to TaldarenError codes and can clear Connected. Most write-side
 * tool-manager operations are not supported here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Globalization;
using System.Text.RegularExpressions;

using Siemens.Sinumerik.Operate.Services;
using WeltaVik.Models;
using WeltaVik.Utils;

namespace WeltaVik.Siemens
{
    public partial class Nc_Siemens : Nc
    {
        #region Overrides
        /// <summary>
        /// Returns in tools every tool-table entry whose Id is not mounted in any magazine
        /// position. multiTools is left as it was. With an empty MagazineMountedTools list, the
        /// whole tool table is returned. Always reports NO_ERROR.
        /// </summary>
        public override TaldarenError TOOLS_RAvailableTools(ref List<ShankModel> multiTools, ref List<SiemensToolModel> tools)
        {
            List<int> occupiedIds = new List<int>();
            foreach (MountedToolModel mt in MagazineMountedTools)
            {
                // GetToolOrMultitool returns null for an id missing from the tool table, and the
                // `is` test below is false for null, so an unknown mounted id is skipped.
                object obj = GetToolOrMultitool(mt.ToolId);
                if (obj is SiemensToolModel)
                {
                    occupiedIds.Add((obj as SiemensToolModel).Id);
                }
            }

            // Filtering keeps the tool-table order. occupiedIds may hold duplicates if a tool is
            // mounted twice, which does not change the result.
            tools = ToolTableData.Where(x => !occupiedIds.Contains(x.Id)).ToList();

            TaldarenError err = DataStructures.NO_ERROR;
            return err;
        }

        /// <summary>
        /// Looks up a tool-table entry by Id and returns the first match, or null when none exists.
        /// It never returns a multitool, because only ToolTableData is searched.
        /// </summary>
        private object GetToolOrMultitool(int toolId)
        {
            int toolIndex = ToolTableData.FindIndex(x => x.Id == toolId);
            if (toolIndex >= 0)
            {
                return ToolTableData[toolIndex];
            }

            return null;
        }

        /// <summary>
        /// Hands back the cached MagazineAction that MagazineAction_OnChange last built. No NC
        /// access happens here, so the value is only as fresh as the latest subscription callback.
        /// </summary>
        public override TaldarenError TOOLS_RMagazineAction(ref MagazineActionModel magazineAction)
        {
            magazineAction = MagazineAction;
            return DataStructures.NO_ERROR;
        }

        /// <summary>
        /// This method and every override after it up to the end of the region return
        /// FUNCTION_NOT_ALLOWED_ERROR. Their ref arguments are left untouched, so callers must
        /// check the error before using them.
        /// </summary>
        public override TaldarenError TOOLS_RMagazineConfig(ref List<NcMagazineConfigModel> config)
        {
            return DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_WOptions(ToolManagerOptionsModel options)
        {
            return DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_ROffset(short offsetId, ref OffsetModel offset)
        {
            return DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_WOffset(short offsetId, ref OffsetModel offset)
        {
            return DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_WStartEditData()
        {
            return DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_WStopEditData()
        {
            return DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_WUpdateTools(List<NcToolModel> list)
        {
            return DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_WUpdateFamilies(List<NcFamilyModel> list)
        {
            return DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_WUpdateShanks(List<NcShankModel> list)
        {
            return DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_WUpdateMagazinePositions(List<NcMagazinePositionModel> list)
        {
            return DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_WStartEditTooling(int magazineId)
        {
            return DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_WStopEditTooling(int magazineId)
        {
            return DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_WRestoreBackup()
        {
            return DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_RUpdatedToolsData(ref Dictionary<int, byte> updatedStatus, ref Dictionary<int, UInt32> updatedLives)
        {
            return DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_RStoredData(ref List<NcToolModel> tools, ref List<NcFamilyModel> families, ref List<NcShankModel> shanks)
        {
            return DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_RMagazineBlock(ref List<int> ids)
        {
            return DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_WFreeMagazines()
        {
            return DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_RMagazineStatus(ref Dictionary<int, bool> magazineStatus)
        {
            return DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }


        #endregion

        #region Inner Tools

        /// <summary>
        /// Reads one byte from the fixed SELF_ADAPTIVE_PATH memory location on process 0 into step.
        /// On failure the error from MEM_RWByte is passed through, and step may not have been
        /// written.
        /// </summary>
        public override TaldarenError TOOLS_RAdatpivePathStep(ref byte step)
        {
            TaldarenError err = MEM_RWByte(bWrite: false, Process: 0, MEMORY_ADDRESS.SELF_ADAPTIVE_PATH.MemType, MEMORY_ADDRESS.SELF_ADAPTIVE_PATH.Address, MEMORY_ADDRESS.SELF_ADAPTIVE_PATH.SubAddress, 0, ref step);
            if (err.IsError()) return err;
            return DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Writes step to the same SELF_ADAPTIVE_PATH location that TOOLS_RAdatpivePathStep reads.
        /// The value is passed by ref only because MEM_RWByte takes the buffer that way for both
        /// directions.
        /// </summary>
        public override TaldarenError TOOLS_WAdatpivePathStep(byte step)
        {
            TaldarenError err = MEM_RWByte(bWrite: true, Process: 0, MEMORY_ADDRESS.SELF_ADAPTIVE_PATH.MemType, MEMORY_ADDRESS.SELF_ADAPTIVE_PATH.Address, MEMORY_ADDRESS.SELF_ADAPTIVE_PATH.SubAddress, 0, ref step);
            if (err.IsError()) return err;

            return DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Each of these factories builds a new DataSvc on every call, using the shared
        /// TimeoutConn. This one uses SlPriority.HIGH.
        /// </summary>
        private DataSvc HighPriorityDataSvc()
        {
            return new DataSvc()
            {
                PriorityFlag = SlPriority.HIGH,
                Timeout = TimeoutConn
            };
        }

        /// <summary>
        /// Despite its name, this factory sets SlPriority.LOW. ReadStaticNCData uses it for the
        /// static data batch.
        /// </summary>
        private DataSvc DefaultPriorityDataSvc()
        {
            return new DataSvc()
            {
                PriorityFlag = SlPriority.LOW,
                Timeout = TimeoutConn
            };

        }

        /// <summary>
        /// Uses a raw priority flag value instead of a named SlPriority member.
        /// </summary>
        private DataSvc LowPriorityDataSvc()
        {
            return new DataSvc()
            {
                PriorityFlag = (SlPriority)0x00010000,
                Timeout = TimeoutConn
            };

        }

        /// <summary>
        /// Subscription callback for the alarm service. It copies the delivered array into
        /// SiemensAlarms, so later changes to the caller's array do not show through. A null
        /// delivery keeps the previous alarms, and any exception is only written to the console.
        /// </summary>
        private void AlarmsChanged(Guid guid, Alarm[] alarms)
        {
            try
            {
                if (alarms != null)
                    SiemensAlarms = alarms.ToArray();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Swaps the alarm service for one built with the new language. Unsubscribing first stops
        /// the old service from calling AlarmsChanged. Subscribing the new one last makes sure
        /// alarms arrive in the new language.
        /// </summary>
        private void NcLanguageChanged(string language)
        {
            SiemensAlmSvc.UnSubscribe(AlarmsChanged);
            SiemensAlmSvc = new AlarmSvc(language);
            SiemensAlmSvc.Subscribe(AlarmsChanged);
        }

        /// <summary>
        /// bitIndex is 1-based, because subtraction binds tighter than the shift. Example: intVal
        /// 0, val true, bitIndex 3 gives 1 &lt;&lt; 2 = 4. Clearing the same bit from 7 gives 7
        /// &amp; ~4 = 3.
        /// </summary>
        private int SetBitValue(int intVal, bool val, int bitIndex)
        {
            if (val)
                return intVal | (1 << bitIndex - 1);
            else
                return intVal & ~(1 << bitIndex - 1);
        }

        /// <summary>
        /// mode 0 is split further by AdvMode. Example: mode 0, AdvMode 0, JogMode 3 gives JOGINC,
        /// and JogMode 6 or more gives JOG. mode 1 is MDI and mode 2 is AUTO. Any other
        /// combination, including mode 0 with AdvMode above 3, falls through to ERROR.
        /// </summary>
        private DataStructures.PROC_MODE ConvertToSTEPMode(uint mode, uint JogMode, uint AdvMode)
        {
            if (mode == 0)
            {
                if (AdvMode == 0)
                    return JogMode < 6 ? DataStructures.PROC_MODE.JOGINC : DataStructures.PROC_MODE.JOG;
                if (AdvMode == 1)
                    return DataStructures.PROC_MODE.RETPROF;
                if (AdvMode == 2)
                    return DataStructures.PROC_MODE.TEACH;
                if (AdvMode == 3)
                    return DataStructures.PROC_MODE.REF;
            }
            else
            {
                if (mode == 1)
                    return DataStructures.PROC_MODE.MDI;
                if (mode == 2)
                    return DataStructures.PROC_MODE.AUTO;
            }

            return DataStructures.PROC_MODE.ERROR;

        }



        /// <summary>
        /// Maps 0, 1 and 2 to IDLE, RUN and HOLD. Every other value becomes PROC_STATUS.ERROR
        /// rather than throwing.
        /// </summary>
        private DataStructures.PROC_STATUS ConvertToSTEPStatus(uint status)
        {
            switch (status)
            {
                case 0:
                    return DataStructures.PROC_STATUS.IDLE;
                case 1:
                    return DataStructures.PROC_STATUS.RUN;
                case 2:
                    return DataStructures.PROC_STATUS.HOLD;
                default:
                    return DataStructures.PROC_STATUS.ERROR;
            }
        }

        /// <summary>
        /// Accepts bit numbers 0 to 7 inclusive, which are the bits of one byte.
        /// </summary>
        private TaldarenError CheckBitRange(int bitnum)
        {
            if (bitnum < 0 || bitnum > 7)
                return DataStructures.BIT_NOT_IN_RANGE_ERROR;

            return DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Builds a DB item path for the DataSvc. Example: Address 10, SubAddress 4, SubBit 2, 'X'
        /// gives "DB10.DBX4.2". Address 10, SubAddress 4, Qty 1, 'W' gives "DB10.DBW4[1]". The
        /// memory type's name must start with Nc.SIEMENS_MEMTYPE, and MemAccess must be X, B, W or
        /// D. Qty below 1 is rejected, even though bit access ignores Qty.
        /// </summary>
        private TaldarenError ConvertMemToPath(Nc.MEMORY_TYPE MemoryType, int Address, int SubAddress, int SubBit, int Qty, char MemAccess, out string item)
        {
            char[] accepted = new char[] { 'X', 'B', 'W', 'D' };
            if (!MemoryType.ToString().StartsWith(Nc.SIEMENS_MEMTYPE)
                || !accepted.Contains(MemAccess)
                || Qty < 1)
            {
                item = "";
                return DataStructures.INCORRECT_PARAMETERS_ERROR;
            }

            if (MemAccess == 'X')
                item = $"DB{Address}.DB{MemAccess}{SubAddress}.{SubBit}";
            else
                item = $"DB{Address}.DB{MemAccess}{SubAddress}[{Qty}]";

            return DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Fails with NOT_CONNECTED_ERROR whenever NC_IsConnected reports false. It does not try to
        /// reconnect.
        /// </summary>
        private TaldarenError CheckConnection()
        {
            if (!this.NC_IsConnected())
                return DataStructures.NOT_CONNECTED_ERROR;

            return DataStructures.NO_ERROR;
        }

        /// <summary>
        /// The environment variable named by SinumerikEnvVar must exist and be non-empty. Otherwise
        /// the Siemens environment counts as missing.
        /// </summary>
        private TaldarenError CheckSiemensEnv()
        {
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable(SinumerikEnvVar)))
                return DataStructures.SIEMENS_ENVIRONMENT_NOT_FOUND_ERROR;

            return DataStructures.NO_ERROR;
        }

        /// <summary>
        /// The checks run in order and the first match wins. Because &amp;&amp; binds tighter than
        /// ||, any message containing "CORBA" counts as HMI not running, whatever the exception
        /// type. The two branches that report HMI-not-running or not-connected also set Connected
        /// to false, so later CheckConnection calls fail until a reconnect. Anything unmatched
        /// becomes an internal error that carries the exception.
        /// </summary>
        private TaldarenError ManageException(Exception ex)
        {
            if (ex is OperateMissingOptionException && ex.Message.Contains(OptionHMINotRunning) || ex.Message.Contains("CORBA"))
            {
                this.Connected = false;
                return DataStructures.SIEMENS_HMI_NOT_RUNNING_ERROR;
            }
            else
            if (ex is FileNotFoundException && ex.Message.Contains(HMIDllName))
            {
                return DataStructures.SIEMENS_ENVIRONMENT_NOT_FOUND_ERROR;
            }
            else
            if (ex.Message.Contains(NcNotFound) || ex.Message.Contains(NcNotFound2) || ex.Message.Contains(NcNotFound3) || ex.Message.Contains("Read() failed:"))
            {
                this.Connected = false;
                return DataStructures.NOT_CONNECTED_ERROR;
            }
            else if (ex.Message.Contains("m_pSlToolMngmntSvc"))
            {
                return DataStructures.SIEMENS_TOOL_TABLE_ERROR;
            }
            else
            {
                return TaldarenError.InternalError(ex.Message, ex);
            }
        }

        /// <summary>
        /// Wraps a plain message as an NC-side error with no exception attached.
        /// </summary>
        private TaldarenError GetError(string message)
        {
            return TaldarenError.NcError(message);
        }

        /// <summary>
        /// The NC is read at most once every ten seconds. Last_Static_Read is updated only after
        /// every read and conversion succeeds, so a failed attempt is retried on the next call.
        /// Within the window, the call returns NO_ERROR without touching the cached fields.
        /// </summary>
        private TaldarenError ReadStaticNCData()
        {
            TaldarenError err = CheckConnection();
            if (err.IsError())
                return err;

            if (DateTime.Now - Last_Static_Read > new TimeSpan(10 * TimeSpan.TicksPerSecond))
            {
                try
                {
                    // Read project data values
                    DataSvc defaultPrioritySvc = this.DefaultPriorityDataSvc();
                    Item ncType = new Item(NC_TYPE_PATH);
                    Item ncVersion = new Item(NC_VERSION_PATH);
                    Item maxChannelNo = new Item(MAX_CHANNEL_NO_PATH);
                    Item confChannelNo = new Item(CONF_CHANNEL_NO_PATH);
                    Item ncLanguage = new Item(LANGUAGE_PATH);
                    Item ncSerialNo = new Item(SERIAL_NO_PATH);
                    Item unitOfMeasure = new Item(UNIT_OF_MEASURE);
                    // The machine number sits in a data block rather than a fixed path, so its
                    // item path is built as a single word read at the MATR_MACCH_SIEMENS address.
                    err = ConvertMemToPath(MEMORY_ADDRESS.MATR_MACCH_SIEMENS.MemType, MEMORY_ADDRESS.MATR_MACCH_SIEMENS.Address, MEMORY_ADDRESS.MATR_MACCH_SIEMENS.SubAddress, 0, 1, 'W', out string item);
                    if (err.IsError()) return err;
                    Item ncMatrMacch = new Item(item);
                    defaultPrioritySvc.Read(ncType);
                    defaultPrioritySvc.Read(ncVersion);
                    defaultPrioritySvc.Read(maxChannelNo);
                    defaultPrioritySvc.Read(confChannelNo);
                    defaultPrioritySvc.Read(ncLanguage);
                    defaultPrioritySvc.Read(ncSerialNo);
                    defaultPrioritySvc.Read(ncMatrMacch);
                    defaultPrioritySvc.Read(unitOfMeasure);

                    // The unboxing casts below throw if the service delivers a different type.
                    // That exception is caught and mapped by ManageException, and the fields
                    // already assigned in this block keep their new values.
                    Cnc_name = GetName((UInt32)ncType.Value);
                    // Inserts a dot after every two characters of the version number. Example:
                    // 405020 becomes "40.50.20." and then "40.50.20" after the trailing dot is
                    // trimmed.
                    Cnc_SftVersion = Regex.Replace(((Double)ncVersion.Value).ToString(), ".{2}", "$0.").TrimEnd('.');
                    Cnc_SeriesNum = (string)ncSerialNo.Value;
                    MaxChannelNo = (UInt32)maxChannelNo.Value;
                    ConfChannelNo = (UInt32)confChannelNo.Value;
                    SiemensLanguage = (UInt32)ncLanguage.Value;
                    Taldaren_MachNumber = ((UInt32)ncMatrMacch.Value).ToString();
                    // Only 0 means millimetres. Every other value is shown as inches.
                    UnitOfMeasure = ((UInt32)unitOfMeasure.Value) == 0 ? "mm" : "inches";
                    Last_Static_Read = DateTime.Now;
                }
                catch (Exception ex)
                {
                    return ManageException(ex);
                }
            }

            return DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Known type codes add a model name. For any other code the result is just "Siemens " with
        /// its trailing space.
        /// </summary>
        private string GetName(UInt32 value)
        {
            string name = "Siemens ";
            switch (value)
            {
                case 0:
                    name += "840D pl";
                    break;
                case 1000:
                    name += "FM-NC";
                    break;
                case 2000:
                    name += "810D pl";
                    break;
                case 3000:
                    name += "802S";
                    break;
                case 4000:
                    name += "802D pl";
                    break;
                case 5000:
                    name += "840Di pl";
                    break;
                case 6000:
                    name += "SOLUTIONLINE";
                    break;
                case 10700:
                    name += "840D sl";
                    break;
                case 14000:
                    name += "802D sl T/M - N/G - C/U";
                    break;
                case 15000:
                    name += "840Di sl";
                    break;
            }
            return name;
        }

        /// <summary>
        /// Converts the controller's numeric language code to a CultureInfo. Codes without a case,
        /// 5 for example, fall back to English rather than failing.
        /// </summary>
        private CultureInfo ConvertToSTEPLanguage(UInt32 language)
        {

            switch (language)
            {
                case 1:
                    return new CultureInfo("de");
                case 2:
                    return new CultureInfo("fr");
                case 3:
                    return new CultureInfo("en");
                case 4:
                    return new CultureInfo("es");
                case 6:
                    return new CultureInfo("it");
                case 7:
                    return new CultureInfo("nl");
                case 8:
                    return new CultureInfo("zh-CHS");
                case 9:
                    return new CultureInfo("sv");
                case 18:
                    return new CultureInfo("hu");
                case 19:
                    return new CultureInfo("fi");
                case 26:
                    return new CultureInfo("el");
                case 28:
                    return new CultureInfo("cs");
                case 50:
                    return new CultureInfo("pt-BR");
                case 53:
                    return new CultureInfo("pl");
                case 55:
                    return new CultureInfo("da");
                case 57:
                    return new CultureInfo("ru");
                case 65:
                    return new CultureInfo("hr-HR");
                case 68:
                    return new CultureInfo("sk");
                case 69:
                    return new CultureInfo("sl");
                case 72:
                    return new CultureInfo("ro");
                case 75:
                    return new CultureInfo("bg");
                case 80:
                    return new CultureInfo("zh-CHT");
                case 85:
                    return new CultureInfo("ko");
                case 87:
                    return new CultureInfo("ja");
                case 89:
                    return new CultureInfo("tr");
                case 122:
                    return new CultureInfo("id");
                case 212:
                    return new CultureInfo("th");
                case 213:
                    return new CultureInfo("vi");
                case 230:
                    return new CultureInfo("ms");
                default:
                    return new CultureInfo("en");
            }
        }

        /// <summary>
        /// Returns the .NET three-letter ISO name, so a CultureInfo for "en" gives "eng".
        /// </summary>
        private string ConvertToNCLanguage(CultureInfo language)
        {
            return language.ThreeLetterISOLanguageName;
        }

        /// <summary>
        /// Reverses the four bytes. Example: 0x11223344 becomes 0x44332211. Masking each shifted
        /// byte with 0xFF removes the sign bits that &gt;&gt; copies in for negative values.
        /// </summary>
        private int SwapIntEndianFormat(int value)
        {
            int originalValue = unchecked((int)0x000000FF);
            int secondByte = value >> 8 & originalValue;
            int thirdByte = value >> 16 & originalValue;
            int fourhByte = value >> 24 & originalValue;
            int convertedValue = ((value & originalValue) << 24) | (secondByte << 16) | (thirdByte << 8) | fourhByte;

            return convertedValue;
        }

        /// <summary>
        /// Swaps the two bytes. Example: 0x1234 becomes 0x3412. The mask again discards sign
        /// extension from shifting a negative value.
        /// </summary>
        private Int16 SwapShortEndianFormat(Int16 value)
        {
            int originalValue = 0x000000FF;
            int secondByte = value >> 8 & originalValue;
            int convertedValue = ((value & originalValue) << 8) | (secondByte);

            return (Int16)convertedValue;
        }

        private UInt16 SwapShortEndianFormat(UInt16 value)
        {
            int originalValue = 0x000000FF;
            int secondByte = value >> 8 & originalValue;
            int convertedValue = ((value & originalValue) << 8) | (secondByte);

            return (UInt16)convertedValue;
        }

        /// <summary>
        /// Returns a new list in the same order with each element byte-swapped. The input list is
        /// not modified, and an empty input gives an empty list.
        /// </summary>
        private List<int> ChangeIntListEndianess(List<int> bigEndianvalues)
        {
            List<int> littleEndianValue = new List<int>();
            foreach (int value in bigEndianvalues)
            {
                int convertedValue = SwapIntEndianFormat(value);
                littleEndianValue.Add(convertedValue);
            }
            return littleEndianValue;
        }

        /// <summary>
        /// The 16-bit counterpart of ChangeIntListEndianess, using the unsigned swap overload.
        /// </summary>
        private List<UInt16> ChangeUShortListEndianess(List<UInt16> bigEndianvalues)
        {
            List<UInt16> littleEndianValue = new List<UInt16>();
            foreach (UInt16 value in bigEndianvalues)
            {
                UInt16 convertedValue = SwapShortEndianFormat(value);
                littleEndianValue.Add(convertedValue);
            }
            return littleEndianValue;
        }

        /// <summary>
        /// A position counts as holding the tool only when its ToolId equals toolId exactly.
        /// </summary>
        private bool PositionContainsTool(MountedToolModel mounted, int toolId)
        {
            //get tool id
            if (mounted.ToolId == toolId)
                return true;

            return false;
        }

        /// <summary>
        /// Maps a Siemens screen page to its HMI area name. Pages without a case get an empty
        /// string.
        /// </summary>
        private string ConvertStepToSiemensScreen(SCREEN_PAGE page)
        {
            switch (page)
            {
                case SCREEN_PAGE.Siemens_Machine:
                    return "AreaMachine";
                case SCREEN_PAGE.Siemens_Parameter:
                    return "AreaParameter";
                case SCREEN_PAGE.Siemens_Program:
                    return "AreaProgramEdit";
                case SCREEN_PAGE.Siemens_ProgramManager:
                    return "AreaProgramManager";
                case SCREEN_PAGE.Siemens_Setup:
                    return "AreaStartup";
                case SCREEN_PAGE.Siemens_Diagnostics:
                    return "AreaDiagnosis";
                default:
                    return "";
            }
        }

        private string[] ReadToolTableFile()
        {
            // FileMode.Create creates or truncates the local copy before the NC file is streamed
            // into it.
            FileStream locFile = new FileStream(LOCALE_TOOL_FILE_PATH, FileMode.Create);
            TaldarenError err = FILES_RProgramToFile(NC_TOOL_FILE_PATH, locFile);
            // The stream is closed before checking the error, so the written data is flushed and
            // the file is released before File.ReadAllLines opens it.
            locFile.Close();
            if (err.IsError())
                throw new IOException("Tool table file could not be read from the NC: " + err);

            return File.ReadAllLines(LOCALE_TOOL_FILE_PATH);
        }

        /// <summary>
        /// Subscription callback for magazine-position items. items and status are parallel arrays,
        /// which is why i advances for every item, failed ones included. Each item's symbolic name
        /// encodes magazine and position ids separated by an underscore: for example, "2_15" is
        /// magazine 2, position 15. Bit 0 of the value sets Disabled on every matching entry in
        /// MagazinePositionsData.
        /// </summary>
        private void MagazinePositionEnabled_OnChange(Guid guid, Item[] items, DataSvcStatus[] status)
        {
            int i = 0;
            foreach (Item it in items)
            {
                if (status[i].Ok) //SUCCESS
                {
                    string[] var = it.SymbolicName.Split('_');
                    int magId = Convert.ToInt32(var[0]);
                    int posId = Convert.ToInt32(var[1]);
                    foreach (PositionModel pos in MagazinePositionsData)
                    {
                        if (pos.PositionId == posId && pos.MagazineId == magId)
                        {
                            Boolean disabled = Nc_Utils.GetBitValue(Convert.ToInt32(it.Value), 0);
                            pos.Disabled = disabled;
                        }
                    }
                }
                i++;
            }
        }

        /// <summary>
        /// Subscription callback for the magazine-action word. It reconnects if needed, then reads
        /// the six words that start two bytes after MAGAZINE_ACTION and rebuilds the shared
        /// MagazineAction. Word layout: 0 is the first tool id, 1 the second tool id, 2 and 3 the
        /// destination magazine and position, 4 and 5 the origin magazine and position.
        /// </summary>
        private void MagazineAction_OnChange(Guid guid, Item item, DataSvcStatus status)
        {
            TaldarenError err = DataStructures.NO_ERROR;
            if (!Connected)
                NC_Connect();

            List<UInt16> words = new List<ushort>();
            err = MEM_RWWordList(bWrite: false, Process: 0, MEMORY_ADDRESS.MAGAZINE_ACTION.MemType, MEMORY_ADDRESS.MAGAZINE_ACTION.Address, MEMORY_ADDRESS.MAGAZINE_ACTION.SubAddress + 2, 6, ref words);
            // If the read fails, the cached action is replaced with NOT_READY and zeroed
            // positions, so TOOLS_RMagazineAction never returns stale tool data after a failed
            // read.
            if (err.IsError())
            {
                MagazineAction = new MagazineActionModel()
                {
                    Action = DataStructures.MAGAZINE_ACTIONS.NOT_READY,
                    Tool = null,
                    SecondTool = null,
                    OriginMagazine = 0,
                    OriginPosition = 0,
                    DestinationMagazine = 0,
                    DestinationPosition = 0,
                };
                return;
            }

            MagazineActionToolModel t1 = null;
            MagazineActionToolModel t2 = null;

            // Tool id 0 means no tool. An id missing from the tool table also leaves the tool
            // null, because FirstOrDefault returns null.
            UInt16 toolId = words[0];
            if (toolId != 0)
                t1 = ToolTableData.Where(x => x.Id == toolId).Select(x => new MagazineActionToolModel()
                {
                    Id = x.Id,
                    IsMultitool = false,
                    Name = x.FamilyName,
                    ToolType = x.ToolType,
                }).FirstOrDefault();

            toolId = words[1];
            if (toolId != 0)
                t2 = ToolTableData.Where(x => x.Id == toolId).Select(x => new MagazineActionToolModel()
                {
                    Id = x.Id,
                    IsMultitool = false,
                    Name = x.FamilyName,
                    ToolType = x.ToolType,
                }).FirstOrDefault();

            // The action itself comes from the subscribed item's value, not from the six words
            // read above.
            MagazineAction = new MagazineActionModel()
            {
                Action = (DataStructures.MAGAZINE_ACTIONS)Convert.ToInt32(item.Value), /* int conv from uint */
                Tool = t1,
                SecondTool = t2,
                OriginMagazine = words[4],
                OriginPosition = words[5],
                DestinationMagazine = words[2],
                DestinationPosition = words[3],
            };
        }
        #endregion Inner Tools
    }
}
