/*
 * Connects the controller class to the HMI services, reads controller identity and configuration,
 * and turns PLC memory bits into alarm, power-on, function-access and axis-reset models.
 * NC_Connect checks the environment and subscribes to alarm and language changes. When no tool
 * service exists yet, it also creates the tool and magazine data services and calls
 * SetupToolTableData, which reads machine-data limits into static fields, loads the tool table and
 * subscribes to magazine and multitool changes. The identity getters each call ReadStaticNCData
 * first and then return static fields, so every instance shares those values. PLC methods go
 * through the MEM_RW helpers or PLC_WStrobe and report failures as a TaldarenError.
 */
using WeltaVik.DataStructures;
using WeltaVik.ToolConfigurations;
using Siemens.Sinumerik.Operate.Services;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml.Linq;
using DRATELOR.Utils;
using WeltaVik.Siemens;
using BriteRa;
using DRATELOR;
using System.Text;

namespace DRATELOR.Siemens
{
    public partial class Nc_Siemens : Nc

    {
        #region constructor


        /// <summary>
        /// Starts disconnected with an empty alarm array, so NC_RActiveAlarms returns an empty list
        /// rather than hitting its null branch before any alarm data arrives. The timeout is kept
        /// for per-call reads such as NC_RDateTime.
        /// </summary>
        public Nc_Siemens(ushort ConnectionTimeOut) {
            Connected = false;
            TimeoutConn = ConnectionTimeOut;
            SiemensAlarms = new Alarm[] { };
        }

        #endregion

        #region attributes

        //Conection attribute:
        private AlarmSvc SiemensAlmSvc = null;
        private ushort TimeoutConn;
        static DateTime Last_Static_Read = new DateTime();

        //Static NC information:
        private static string Cnc_name;
        /// <summary>
        /// These fields are static, so every Nc_Siemens instance shares one copy. Whatever fills
        /// them for one instance is what the getters of every other instance return.
        /// </summary>
        private static string Cnc_SftVersion;
        private static string Cnc_SeriesNum;
        private static string Taldaren_MachNumber;
        private static uint ConfChannelNo;
        private static uint MaxChannelNo;
        private static uint SiemensLanguage;
        private static List<int[]> ChannelAxesId;


        /// <summary>
        /// NC_Connect resets this to an empty array, and NC_RActiveAlarms filters it into
        /// AlarmModel objects.
        /// </summary>
        private Alarm[] SiemensAlarms;
        private const string OptionHMINotRunning = "P66";
        private const string NcNotFound = "Missing response";
        private const string NcNotFound2 = "networking error";
        private const string NcNotFound3 = "Nc not Connected";

        /// <summary>
        /// NC_RActiveAlarms drops ids in either of these two ranges, both ends inclusive, from the
        /// NC alarm list.
        /// </summary>
        private const int IDMinPLCMessage = 700000;
        private const int IDMaxPLCMessage = 799999;
        private const int IDMinChannel = 10000;
        private const int IDMaxChannel = 19999;


        /// <summary>
        /// SetupToolTableData fills these limits from machine data. They keep their default of zero
        /// until it has run.
        /// </summary>
        static private int MAX_TOOL_NUMER;
        static private int MAX_EDGES_PER_TOOL;
        static private int MAX_TOOLS_PER_FAMILY;
        static private int MAX_MULTITOOLS_NUMBER;
        static private int MAX_TOOLS_PER_MULTITOOL;
        static private int MAX_MULTITOOLS_LOCATIONS;

        private Guid ToolMngmtListGuid = Guid.Empty;
        /// <summary>
        /// SetupToolTableData sets these flags from bits 6 and 11 of the tool management mask.
        /// </summary>
        static private bool LIFE_OPTION_ACTIVE;
        static private bool MULTITOOL_OPTION_ACTIVE;
        SiemensEdgesConfiguration Add_Edges_Param_Config = new SiemensEdgesConfiguration();

        private const string AXES_FILE_PATH = @"C:\TALDAREN\axes.xml";
        public const string BASE_FILE_PATH = @"//NC/";
        public const string NC_FILE_PATH = @"MPF.DIR";

        private const string SinumerikEnvVar = "HMI_INSTALL_DIR";

        private const string MAX_CHANNEL_NO_PATH = "/Nck/Configuration/maxnumChannels";
        private const string CONF_CHANNEL_NO_PATH = "/Nck/Configuration/numChannels";
        private const string NC_TYPE_PATH = "/Nck/Configuration/nckType";
        private const string NC_VERSION_PATH = "/Nck/Configuration/nckVersion";
        private const string LANGUAGE_PATH = "/Nck/Configuration/anLanguageOnHmi";
        private const string SERIAL_NO_PATH = "/Nck/State/hwProductSerialNrL";
        private const string NC_TIME_PATH = "/Nck/State/sysTimeBCD";       
        private const string NC_GENERIC_MODE_PATH = "/Bag/State/opMode";
        private const string NC_GENERIC_STATE_PATH = "/Channel/State/chanStatus";
        private const string JOG_INCR_PATH = "/Channel/GeometricAxis/actIncrVal";
        private const string ADVANCED_JOG_PATH = "/Channel/State/machFunc";
        private const string RELATIVE_POS_PATH = "/Channel/GeometricAxis/actToolBasPosEN";
        private const string ACT_PROG_LINES_PATH = "/Channel/ProgramInfo/actPartProgram";
        private const string ACT_PROG_NAME_PATH = "/Channel/ProgramPointer/progName";


        private const string NC_TOOL_FILE_PATH = "//NC/ACT.DIR/TO.DIR/TO_INI.INI";
        private const string LOCALE_TOOL_FILE_PATH = @"C:\TO_INI.INI";
        #endregion

        #region public methods

        /// <summary>
        /// Runs the environment check, then alarm and language subscriptions, then the one-time
        /// tool setup. Any exception is turned into a report by ManageException instead of
        /// propagating.
        /// </summary>
        public override TaldarenError NC_Connect()
        {            
            try
            {
                TaldarenError Report = CheckSiemensEnv();
                if (Report.IsError()) return Report;
                // Connected is set before the subscriptions. If a later step throws, the flag
                // stays true while the exception report is returned.
                Connected = true;

                SiemensAlarms = new Alarm[] { };
                // The alarm service is created with the three-letter Windows name of the culture
                // that ConvertToSTEPLanguage derives from the stored SiemensLanguage.
                SiemensAlmSvc = new AlarmSvc(ConvertToSTEPLanguage(SiemensLanguage).ThreeLetterWindowsLanguageName);
                SiemensAlmSvc.Subscribe(AlarmsChanged);
                global::Siemens.Sinumerik.Operate.Services.Infrastructure.SubscribeLanguageChanged(NcLanguageChanged);

                // The tool setup runs only while SiemensToolSvc is null. NC_Disconnect sets it
                // back to null, so the next connect rebuilds the tool table and its subscriptions.
                if(SiemensToolSvc == null)
                {
                    SiemensToolSvc = new ToolMngmntSvc(1);
                    ToolMngmtListGuid = SiemensToolSvc.Subscribe(ToolMngmtSvcHandler);

                    // Both services must exist before SetupToolTableData, because it subscribes
                    // the magazine handlers on them.
                    MagazinePositionSvc = new DataSvc();
                    MagazineActionsSvc = new DataSvc();

                    SetupToolTableData();
                }
            }
            catch (Exception e)
            {
                return ManageException(e);
            }
            return NO_ERROR;

        }

        /// <summary>
        /// Clears Connected and removes each handler before disposing its service. Only
        /// SiemensToolSvc is reset to null, and that reset is what makes NC_Connect redo the tool
        /// setup.
        /// </summary>
        public override TaldarenError NC_Disconnect()
        {
            Connected = false;
            if(SiemensToolSvc != null)
            {
                SiemensToolSvc.UnSubscribe(ToolMngmtSvcHandler);
                SiemensToolSvc.Dispose();                
                SiemensToolSvc = null;
            }
            if (MagazinePositionSvc != null) {
                MagazinePositionSvc.UnSubscribe(MagazinePositionEnabled_OnChange);
                MagazinePositionSvc.Dispose();
            }
            if(MagazineActionsSvc != null)
            {
                MagazineActionsSvc.UnSubscribe(MagazineAction_OnChange);
                MagazineActionsSvc.Dispose();
            }
            return NO_ERROR;
        }

        /// <summary>
        /// Reads each machine-data value into a new Item through one DataSvc. The (int) casts unbox
        /// Value, so each read must return a boxed int or an InvalidCastException goes up to
        /// NC_Connect.
        /// </summary>
        private void SetupToolTableData()
        {
            DataSvc svc = new DataSvc();
            
            //Get Machine Data for file access
            Item ActiveTools = new Item("/NC/_N_NC_TEA_ACX/$MN_MM_NUM_TOOL");
            svc.Read(ActiveTools);
            MAX_TOOL_NUMER = (int) ActiveTools.Value;

            ActiveTools = new Item("/NC/_N_NC_TEA_ACX/$MN_MM_MAX_CUTTING_EDGE_PERTOOL");
            svc.Read(ActiveTools);
            MAX_EDGES_PER_TOOL = (int)ActiveTools.Value;

            ActiveTools = new Item("/NC/_N_NC_TEA_ACX/$MN_MAXNUM_REPLACEMENT_TOOLS");
            svc.Read(ActiveTools);
            MAX_TOOLS_PER_FAMILY = (int)ActiveTools.Value;

            ActiveTools = new Item("/NC/_N_NC_TEA_ACX/$MN_MM_NUM_MULTITOOL");
            svc.Read(ActiveTools);
            MAX_MULTITOOLS_NUMBER = (int)ActiveTools.Value;

            ActiveTools = new Item("/NC/_N_NC_TEA_ACX/$MN_MAX_TOOLS_PER_MULTITOOL");
            svc.Read(ActiveTools);
            MAX_TOOLS_PER_MULTITOOL = (int)ActiveTools.Value;

            // The raw tool table lines are read here but parsed only after both option flags are
            // known.
            string[] ascii_reading = ReadToolTableFile();

            ActiveTools = new Item("/NC/_N_NC_TEA_ACX/$MN_MM_NUM_MULTITOOL_LOCATIONS");
            svc.Read(ActiveTools);
            MAX_MULTITOOLS_LOCATIONS = (int)ActiveTools.Value;

            ActiveTools = new Item("/NC/_N_NC_TEA_ACX/$MN_MM_TOOL_MANAGEMENT_MASK");
            svc.Read(ActiveTools);
            // Example: a mask of 0x840 has bits 6 and 11 set, so both the multitool option and the
            // life option are active.
            MULTITOOL_OPTION_ACTIVE = GetBitValue(Convert.ToInt32(ActiveTools.Value), 11);
            LIFE_OPTION_ACTIVE = GetBitValue(Convert.ToInt32(ActiveTools.Value), 6);
            // The life fields are removed before PopulateToolsTableFromFileStrings runs, so the
            // configuration it works with has no entries in the life category.
            if(!LIFE_OPTION_ACTIVE) RemoveLifeParamsFromConfig();
            PopulateToolsTableFromFileStrings(ascii_reading);
            // Clears the file strings once they have been parsed.
            Array.Clear(ascii_reading, 0, ascii_reading.Count());

            List<Item> MagazinesItemsList = new List<Item>();
            foreach(var Position in MagazinePositionsData) {
                // Each position gets an offset of 11 slots per earlier position plus 5. For
                // example, magazine 2, position 3 gives (3-1)*11+5 = 27, the path
                // "/Tool/Magazine/placeData[c2 , 27]" and the symbolic name "2_3".
                var offset = ((Position.PositionId - 1) * 11) + 5;
                MagazinesItemsList.Add(new Item()
                {
                    Path = string.Format("/Tool/Magazine/placeData[c{0} , {1}]", Position.MagazineId, offset),
                    SymbolicName = Position.MagazineId + "_" + Position.PositionId
                });
            }
           
            // The subscription is skipped when there are no magazine positions, so it never
            // receives an empty item array.
            if(MagazinesItemsList.Count > 0) MagazinePositionSvc.Subscribe(MagazinePositionEnabled_OnChange, MagazinesItemsList.ToArray());


            Item MagazinePositionAction = new Item() {
                Path = "DB258.DBW2944"
            };
           
            // A single PLC item drives MagazineAction_OnChange. It is subscribed even when no
            // magazine positions exist.
            MagazineActionsSvc.Subscribe(MagazineAction_OnChange, MagazinePositionAction);


            DataSvc multitoolsNumberSvc = new DataSvc();            
            Item multitoolsNumberItem = new Item()
            {
                Path = "/Tool/MTCatalogue/numMultiTools[u1]"
            };
            // The multitool count subscription uses its own local DataSvc, and
            // MultitoolsNumber_OnChange receives every change.
            multitoolsNumberSvc.Subscribe(MultitoolsNumber_OnChange, multitoolsNumberItem);
        }

        /// <summary>
        /// When the reported multitool count falls below the stored one, each known multitool is
        /// probed by reading its place item. A read that throws marks that multitool as gone, and
        /// it is removed. Whenever the count does not fall, the list is left as it is. The new
        /// count is stored in every case.
        /// </summary>
        void MultitoolsNumber_OnChange(Guid guid, Item item, DataSvcStatus status) {
            if((uint) item.Value < multitoolsNumber) {
                for(var index = 0; index < MultitoolsData.Count; index++) {
                    try {
                        Item item1 = new Item($"/Tool/MT/multitoolMyPlace[u1, {MultitoolsData[index].Id}]");
                        DataSvc svc = new DataSvc();
                        svc.Read(item1);
                    } catch(Exception e) {
                        MultitoolsData.RemoveAt(index);
                        // Stepping the index back keeps the loop on the element that moved into
                        // the removed slot. With [A,B,C], if B fails at index 1, the index goes to
                        // 0, the loop increments it to 1, and the next probe is C.
                        index--;
                    }
                }
            }
            multitoolsNumber = (uint) item.Value;
        }

        private void RemoveLifeParamsFromConfig()
        {
            // Removes every entry whose Category equals "life" exactly (ordinal, case-sensitive),
            // from both the tool field list and the edge field list.
            SiemensToolFieldsConfig.RemoveAll(x => x.Category == "life");
            SiemensEdgesFieldsConfiguration.EdgeConfiguration.RemoveAll(x => x.Category == "life");
        }

        /// <summary>
        /// Loads a translation file named after the three-letter Windows language code and maps
        /// numeric source ids to translated text. For "de-DE", ThreeLetterWindowsLanguageName is
        /// "DEU", so the file is cmsalarm_DEU.ts under PlcMessagesFilePath.
        /// </summary>
        public override TaldarenError NC_GetTranslatedPlcMessages(string language, ref Dictionary<int, string> messages)
        {
            TaldarenError Report;
            try
            {
                // The caller's dictionary is replaced before any check, so on a missing file or a
                // parse error it receives an empty dictionary.
                messages = new Dictionary<int, string>();
                CultureInfo ThreeLetterLanguage = CultureInfo.CreateSpecificCulture(language);

                string TSFilePath = PlcMessagesFilePath + @"cmsalarm_" + ThreeLetterLanguage.ThreeLetterWindowsLanguageName.ToUpper() + ".ts";
                if (!File.Exists(TSFilePath))
                {
                    Report = INCORRECT_LANGUAGE_ERROR;
                }
                else 
                {
                    XDocument doc;

                    using (StreamReader myFile = new StreamReader(TSFilePath, Encoding.UTF8))
                    {
                        doc = XDocument.Load(myFile);
                    
                    }

                    // Takes the message elements that are direct children of any context element,
                    // wherever the context sits in the document.
                    var messageDoc = from x in doc.Root.Descendants("context").Elements() where x.Name == "message" select x;

                    // The id is the text before the first '/' in the source element. For example,
                    // "700123/abc" gives 700123. A non-numeric prefix makes Convert.ToInt32 throw,
                    // and the catch turns that into a report.
                    var allMessages = from x in messageDoc select new { source = Convert.ToInt32(x.Element("source").Value.Split('/').FirstOrDefault()), translation = x.Element("translation").Value };

                    foreach (var item in allMessages)
                    {
                        // Duplicate ids keep the first translation found in document order.
                        if (!messages.Keys.Contains(item.source))
                        {
                            messages.Add(item.source, item.translation);
                        }
                    }
                    Report = NO_ERROR;
                }
            }
            catch (Exception e)
            {
                Report = ManageException(e);
            }
            return Report;
        }

        /// <summary>
        /// Returns the configured channel count. The cast to ushort keeps only the low 16 bits of
        /// ConfChannelNo.
        /// </summary>
        public override TaldarenError NC_RProcessesNum(ref ushort ProcNumber)
        {
            TaldarenError ReportError = ReadStaticNCData();

            if (ReportError.IsError()) return ReportError;
            else
            {
                ProcNumber = (ushort)ConfChannelNo;
                return NO_ERROR;
            }
        }

        /// <summary>
        /// Like the other identity getters, this returns the error from ReadStaticNCData or else
        /// the static value. On error the ref argument is left unchanged.
        /// </summary>
        public override TaldarenError NC_RModelName(ref string ModelName)
        {
            TaldarenError ReportError = ReadStaticNCData();

            if (ReportError.IsError()) return ReportError;
            else
            {
                ModelName = Cnc_name;
                return NO_ERROR;
            }
        }

        public override TaldarenError NC_RSoftwareVersion(ref string SWV)
        {
            TaldarenError ReportError = ReadStaticNCData();

            if (ReportError.IsError()) return ReportError;
            else
            {
                SWV = Cnc_SftVersion;
                return NO_ERROR;
            }
        }

        /// <summary>
        /// The stored SiemensLanguage number is turned into a CultureInfo by ConvertToSTEPLanguage,
        /// the same conversion NC_Connect uses for the alarm service.
        /// </summary>
        public override TaldarenError NC_RLanguage(ref CultureInfo Language)
        {
            TaldarenError ReportError = ReadStaticNCData();

            if (ReportError.IsError()) return ReportError;
            else
            {
                Language = ConvertToSTEPLanguage(SiemensLanguage);
                return NO_ERROR;
            }
        }

        /// <summary>
        /// Sets the HMI language directly, without a connection check. It reports NO_ERROR unless
        /// the setter throws.
        /// </summary>
        public override TaldarenError NC_WLanguage(CultureInfo Language)
        {
            Infrastructure.CurrentLanguage = ConvertToNCLanguage(Language);

            return NO_ERROR;
        }

        public override TaldarenError NC_RSerialNumber(ref string SN)
        {
            TaldarenError ReportError = ReadStaticNCData();

            if (ReportError.IsError()) return ReportError;
            else
            {
                SN = Cnc_SeriesNum;
                return NO_ERROR;
            }
        }

        public override TaldarenError NC_RMachineNumber(ref string MachNumber)
        {
            TaldarenError ReportError = ReadStaticNCData();

            if (ReportError.IsError()) return ReportError;
            else
            {
                MachNumber = Taldaren_MachNumber;
                return NO_ERROR;
            }
        }

        /// <summary>
        /// Checks the connection, then reads the controller clock through a fresh DataSvc that uses
        /// the constructor timeout and HMI-critical priority. If Value is not a DateTime, the cast
        /// throws and ManageException produces the report.
        /// </summary>
        public override TaldarenError NC_RDateTime(ref DateTime ActualTime)
        {
            TaldarenError ReportError = CheckConnection();
            if (ReportError.IsError()) return ReportError;
            else
            {
                try
                {
                    DataSvc ysvc = new DataSvc();
                    ysvc.Timeout = TimeoutConn;
                    ysvc.PriorityFlag = SlPriority.AreaHmiCritical;
                    Item TimeItem = new Item(NC_TIME_PATH);
                    ysvc.Read(TimeItem);
                    ActualTime = (DateTime)TimeItem.Value;

                }
                catch (Exception e)
                {
                    return ManageException(e);
                }

                return NO_ERROR;
            }




        }

        /// <summary>
        /// Scans channels 1 to the configured count and stops at the first one whose status is RUN.
        /// Any status error ends the scan with that error. With zero channels, running stays false.
        /// </summary>
        public override TaldarenError NC_RIsRunning(ref bool running)
        {
            ushort channel_number = 0;
            TaldarenError ReportError = NC_RProcessesNum(ref channel_number);
            if (ReportError.IsError()) return ReportError;

            ushort chan_idx = 1;
            running = false;            
            while (!running && chan_idx <= channel_number)
            {
                PROC_STATUS status = PROC_STATUS.IDLE;
                ReportError = PROC_RStatus(chan_idx, ref status);
                if (ReportError.IsError()) return ReportError;
                if (status == PROC_STATUS.RUN) running = true;
                chan_idx++;
            }

            return NO_ERROR;

        }

        /// <summary>
        /// Returns null, not NO_ERROR, when the alarm array is null, so callers have to handle a
        /// null report.
        /// </summary>
        public override TaldarenError NC_RActiveAlarms(ref List<AlarmModel> alarms)
        {

            if (SiemensAlarms == null) return null;

            // Drops alarms whose ids fall in either excluded range, marks every result as a
            // non-warning for process 0, and keeps only the first alarm for each id.
            alarms = (from x in SiemensAlarms where (x.Id < IDMinPLCMessage || x.Id > IDMaxPLCMessage) && (x.Id < IDMinChannel || x.Id > IDMaxChannel) select new AlarmModel() { Id = (uint)x.Id, Message = x.Message, IsWarning = false, Process = 0, DateTime = x.TimeStamp }).GroupBy(x=> x.Id).Select(x=> x.First()).ToList();

            return NO_ERROR;
        }

        public override TaldarenError NC_SetScreenVisible(Nc.SCREEN_PAGE screen)
        {
            // Writes the current area name to the console before any change is made.
            Console.WriteLine(global::Siemens.Sinumerik.Operate.Services.Infrastructure.CurrentActiveArea);

            string ScreenArea = ConvertStepToSiemensScreen(screen);

            // Screens for which ConvertStepToSiemensScreen returns null or empty are rejected with
            // INCORRECT_PARAMETERS_ERROR.
            if (string.IsNullOrEmpty(ScreenArea))
            {
                return INCORRECT_PARAMETERS_ERROR;
            }
            // Switches areas only when the target differs from the current one.
            if (global::Siemens.Sinumerik.Operate.Services.Infrastructure.CurrentActiveArea != ScreenArea) global::Siemens.Sinumerik.Operate.Services.Infrastructure.SwitchToArea(ScreenArea);


            return NO_ERROR;
        }

        #endregion

        #region PLC

        /// <summary>
        /// Reads the status bits and the per-alarm data bits in one block and builds one
        /// PlcAlarmModel per set status bit. The caller's list is cleared first, so a null list
        /// throws and the catch returns ManageException's report.
        /// </summary>
        public override TaldarenError PLC_RActiveMessages(ref List<PlcAlarmModel> alarms)
        {
            try
            {
                alarms.Clear();
                List<int> AllAlarms = new List<int>();
                // The count divides the combined Size of the status and data blocks by 4, so the
                // sizes count bytes and each element read is a four-byte integer.
                TaldarenError ReportError = MEM_RWIntegerList(false, 0, Utils.MEMORY_ADDRESS.ALARMS_STATUS.MemType, Utils.MEMORY_ADDRESS.ALARMS_STATUS.Address, Utils.MEMORY_ADDRESS.ALARMS_STATUS.SubAddress, (Utils.MEMORY_ADDRESS.ALARMS_STATUS.Size + Utils.MEMORY_ADDRESS.ALARMS_DATA.Size) / 4, ref AllAlarms);
                if (ReportError.IsError()) return ReportError;

                bool[] abActiveAlarms = Utils.Nc_Utils.IntToBool(AllAlarms.ToArray());

                // Only the status part is scanned: Size bytes times 8 gives one bit per alarm.
                for (int i = 0; i < Utils.MEMORY_ADDRESS.ALARMS_STATUS.Size * 8; i++)
                {
                    if (abActiveAlarms[i])
                    {
                        // Each alarm has a 16-bit data record after the first 1024 bits. For alarm
                        // index 2 (id 3), the record starts at bit 1056. Bits 1056 to 1061 flag
                        // processes 1 to 6, bit 1062 is restoration and bit 1063 is warning.
                        int alarm_data_offset = (i * 16) + 1024;
                        List<int> ProcessList = new List<int>();
                        for (int j = alarm_data_offset; j < (alarm_data_offset + 6); j++)
                        {
                            if (abActiveAlarms[j])
                            {
                                // Converts the bit position into a 1-based process number. For
                                // example, j = offset + 2 gives process 3.
                                ProcessList.Add(j + 1 - alarm_data_offset);
                            }
                        }
                        alarms.Add(new PlcAlarmModel()
                        {
                            Id = (uint)(i + 1),
                            IsWarning = abActiveAlarms[alarm_data_offset + 7],
                            RestorationIsActive = abActiveAlarms[alarm_data_offset + 6],
                            Process = ProcessList
                        });
                    }
                }
            }
            catch (Exception e)
            {
                return ManageException(e);
            }

            return NO_ERROR;
        }

        public override TaldarenError PLC_WRestoreMessage(uint id)
        {
        
            // Only the upper bound is checked, so ids from 0 to 1024 are strobed.
            if (id > 1024) return INCORRECT_PARAMETERS_ERROR;

            TaldarenError ReportError = PLC_WStrobe(MEMORY_ADDRESS.ALARM_ACK, MEMORY_ADDRESS.ALARM_RESTORATION_STROBE, id);
            if (ReportError.IsError()) return ReportError;
            else return NO_ERROR;
        }

        public override TaldarenError PLC_WRefreshMessage (uint id)
        {
            if (id > 1024) return INCORRECT_PARAMETERS_ERROR;

            TaldarenError ReportError = PLC_WStrobe(MEMORY_ADDRESS.ALARM_ACK, MEMORY_ADDRESS.ALARM_REFRESH_STROBE, id);
            if (ReportError.IsError()) return ReportError;
            else return NO_ERROR;
        }

        public override TaldarenError PLC_WRefreshAllMessages()
        {
            // Writes 32 double words of all ones, which sets 32 × 32 = 1024 refresh bits at once.
            // This matches the 1024 limit on single-message ids.
            int AllSize = 32;
            List<uint> ListAll = Enumerable.Repeat(uint.MaxValue, AllSize).ToList();
            TaldarenError ReportError = MEM_RWDWordList(true, 0, MEMORY_ADDRESS.ALARM_REFRESH_STROBE.MemType, MEMORY_ADDRESS.ALARM_REFRESH_STROBE.Address, MEMORY_ADDRESS.ALARM_REFRESH_STROBE.SubAddress, AllSize, ref ListAll);
            if (ReportError.IsError()) return ReportError;
            else return NO_ERROR;
        }

        /// <summary>
        /// Reads one PLC integer and splits it into bits. Bits 0–5 are the pre-power-on items and
        /// bits 8–9 the post-power-on items. The matching clickable bit of each item sits 16
        /// positions higher. Each item id is its bit index plus 1.
        /// </summary>
        public override TaldarenError PLC_RPowerOnData(ref PreAndPostPowerOnModel powerOnModel)
        {
            int PowerOnData = 0;
            TaldarenError ReportError = MEM_RWInteger(false, 0, MEMORY_ADDRESS.PRE_POST_POWER_ON.MemType, MEMORY_ADDRESS.PRE_POST_POWER_ON.Address, MEMORY_ADDRESS.PRE_POST_POWER_ON.SubAddress, ref PowerOnData);
            if (ReportError.IsError()) return ReportError;
            else
            {
                bool[] bPowerOnData = new bool[32];
                bPowerOnData = Utils.Nc_Utils.IntToBool(PowerOnData);

                PrePowerOnModel PrePowerOn = new PrePowerOnModel()
                {
                    PowerOn = new PowerOnDataModel()
                    {
                        Id = 1,
                        Active = bPowerOnData[0],
                        Clickable = bPowerOnData[16]
                    },
                    AirPressure = new PowerOnDataModel()
                    {
                        Id = 2,
                        Active = bPowerOnData[1],
                        Clickable = bPowerOnData[17]
                    },
                    ProtectionStatus = new PowerOnDataModel()
                    {
                        Id = 3,
                        Active = bPowerOnData[2],
                        Clickable = bPowerOnData[18]
                    },
                    EmergencyButtons = new PowerOnDataModel()
                    {
                        Id = 4,
                        Active = bPowerOnData[3],
                        Clickable = bPowerOnData[19]
                    },
                    SettingMode = new PowerOnDataModel()
                    {
                        Id = 5,
                        Active = bPowerOnData[4],
                        Clickable = bPowerOnData[20]
                    },
                    StartingKey = new PowerOnDataModel()
                    {
                        Id = 6,
                        Active = bPowerOnData[5],
                        Clickable = bPowerOnData[21]
                    },
                };

                PostPowerOnModel PostPowerOn = new PostPowerOnModel()
                {
                    AxisReset = new PowerOnDataModel()
                    {
                        Id = 9,
                        Active = bPowerOnData[8],
                        Clickable = bPowerOnData[24]
                    },
                    WaterjetPump = new PowerOnDataModel()
                    {
                        Id = 10,
                        Active = bPowerOnData[9],
                        Clickable = bPowerOnData[25]
                    }
                };

                powerOnModel = new PreAndPostPowerOnModel()
                {
                    PostPowerOn = PostPowerOn,
                    PrePowerOn = PrePowerOn
                };


                return NO_ERROR;
            }
        }

        public override TaldarenError PLC_WPowerOnData(uint id, bool value)
        {
            // Ids above 16 are rejected. Otherwise the id is strobed through the power-on
            // acknowledge and clicked addresses.
            if (id > 16) return INCORRECT_PARAMETERS_ERROR;

            TaldarenError ReportError = PLC_WStrobe(MEMORY_ADDRESS.PRE_POST_POWER_ON_ACK, MEMORY_ADDRESS.PRE_POST_POWER_ON_CLICKED, id); 
            if (ReportError.IsError()) return ReportError;
            else return NO_ERROR;
        }

        /// <summary>
        /// Reads Size/4 integers and creates one FunctionalityModel per resulting bit, with 1-based
        /// ids in bit order. On a read error, the caller's list is left unchanged.
        /// </summary>
        public override TaldarenError PLC_RFunctionAccess(ref List<FunctionalityModel> functions)
        {
            List<int> functionData = new List<int>();
            int totalFunctionDwords = MEMORY_ADDRESS.FUNCTION_ACCESS.Size / 4;
            TaldarenError ReportError = MEM_RWIntegerList(false, 0, MEMORY_ADDRESS.FUNCTION_ACCESS.MemType, MEMORY_ADDRESS.FUNCTION_ACCESS.Address, MEMORY_ADDRESS.FUNCTION_ACCESS.SubAddress, totalFunctionDwords, ref functionData);
            if (ReportError.IsError()) return ReportError;
            else
            {
                functions = new List<FunctionalityModel>();

                bool[] bFunctionData = Utils.Nc_Utils.IntToBool(functionData.ToArray());
                for (int i = 0; i < bFunctionData.Count(); i++)
                {
                    functions.Add(new FunctionalityModel() { Id = (uint)(i + 1), IsActive = bFunctionData[i] });
                }
                return NO_ERROR;
            }
        }


        /// <summary>
        /// Reads one status byte. The top bit marks a reset in progress, and the lower seven bits
        /// are the percentage, capped at 100.
        /// </summary>
        public override TaldarenError PLC_RAxesResetData(ref AxisResetDataModel axisResetData)
        {
            byte resetStatus = 0;
            TaldarenError ReportError = MEM_RWByte(false, 0, MEMORY_ADDRESS.AXIS_RESET_PROCEDURE.MemType, MEMORY_ADDRESS.AXIS_RESET_PROCEDURE.Address, MEMORY_ADDRESS.AXIS_RESET_PROCEDURE.SubAddress, 0, ref resetStatus);
            if (ReportError.IsError()) return ReportError;
            else
            {
                // Example: 0xB2 (178) has the top bit set, and 178 - 128 gives 50%. A value of
                // 0xFF gives 127, which is capped to 100. When the top bit is clear, axisResetData
                // is not assigned.
                if ((resetStatus & 0x80) == 0x80)
                {

                    byte resetPercentage = (byte)((resetStatus - 0x80) > 100 ? 100 : resetStatus - 0x80);
                    axisResetData = new AxisResetDataModel() {IsActive = true, Percentage = resetPercentage };
                    
                }
                return NO_ERROR;
            }
        }
        public override TaldarenError PLC_RMachineCounters(ref List<CounterModel> counters)
        {            
            return NO_ERROR;

        }

        /// <summary>
        /// Reads the NC soft keys by passing their value address and clickable address to the
        /// shared PLC_RSoftKeys helper.
        /// </summary>
        public override TaldarenError PLC_RNcSoftKeys(ref List<SoftKeysModel> ncSoftKeys)
        {
             TaldarenError ReportError = PLC_RSoftKeys(MEMORY_ADDRESS.NC_SOFTKEYS_VALUE, MEMORY_ADDRESS.NC_SOFTKEYS_CLICKABLE, ref ncSoftKeys);
            if (ReportError.IsError()) return ReportError;
            else return NO_ERROR;
        }

        #endregion



    }



}
