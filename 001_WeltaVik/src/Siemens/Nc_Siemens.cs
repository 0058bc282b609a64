/*
 * Connects to a Sinumerik NC through the Sinumerik Operate service classes and exposes it as an
 * Nc. NC_Connect checks the environment and does one probe read before it marks the object
 * connected. It then creates static subscriptions: the selected-process bits, and, depending on
 * the constructor flags, the axes, alarms, tool-management and magazine listeners. When the
 * selected process changes, ManageSelectedProcess rebuilds the axis subscription, and ManageAxes
 * then fills four position dictionaries under nested locks. Most configuration getters call
 * ReadStaticNCData and then return cached static fields, and NC_Disconnect unsubscribes the
 * handlers and nulls the tool, magazine and selected-process services.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WeltaVik.Models;
using Siemens.Sinumerik.Operate.Services;
using WeltaVik.Utils;
using System.Text;
using System.Threading;
using System.IO;
using static WeltaVik.Models.DataStructures;
using System.Globalization;
using System.Xml.Linq;

namespace WeltaVik.Siemens
{
    public partial class Nc_Siemens : Nc
    {
        private const string OptionHMINotRunning = "P66";
        private const string HMIDllName = "Wrapper.dll";
        private const string NcNotFound = "Missing response";
        private const string NcNotFound2 = "networking error";
        private const string NcNotFound3 = "Nc not Connected";
        private const string SinumerikEnvVar = "HMI_INSTALL_DIR";
        /// <summary>
        /// Inclusive alarm id ranges that NC_RActiveAlarms leaves out of its result: 700000–799999
        /// and 10000–19999.
        /// </summary>
        private const int IDMinPLCMessage = 700000;
        private const int IDMaxPLCMessage = 799999;
        private const int IDMinChannel = 10000;
        private const int IDMaxChannel = 19999;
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
        private const string UNIT_OF_MEASURE = "/Nck/Configuration/basicLengthUnit";
        private const string ACT_PROG_LINES_PATH = "/Channel/ProgramInfo/actPartProgram";
        private const string ACT_PROG_NAME_PATH = "/Channel/ProgramPointer/progName";
        private const string MAGAZINE_ACTION_PATH = "DB258.DBB4000";
        private const string NC_TOOL_FILE_PATH = "//NC/ACT.DIR/TO.DIR/TO_INI.INI";
        private const string LOCALE_TOOL_FILE_PATH = "C:\\TALDAREN\\Active\\TMP\\TO_INI.INI";
        private static DateTime Last_Static_Read;
        private ushort TimeoutConn;
        /// <summary>
        /// These cached values are static, so every Nc_Siemens instance in the process shares them,
        /// along with the static service objects below.
        /// </summary>
        private static string Cnc_name;
        private static string Cnc_SftVersion;
        private static string Cnc_SeriesNum;
        private static string Taldaren_MachNumber;
        private static uint ConfChannelNo;
        private static uint MaxChannelNo;
        private static uint SiemensLanguage;
        private static string UnitOfMeasure;
        private SiemensEdgesConfiguration Add_Edges_Param_Config = new SiemensEdgesConfiguration();
        private static int MAX_TOOL_NUMER;
        private static int MAX_EDGES_PER_TOOL;
        private static int MAX_TOOLS_PER_FAMILY;
        private static int MAX_MULTITOOLS_NUMBER;
        private static int MAX_TOOLS_PER_MULTITOOL;
        private static int MAX_MULTITOOLS_LOCATIONS;
        private static bool LIFE_OPTION_ACTIVE;
        private static bool MULTITOOL_OPTION_ACTIVE;
        private static bool BALLUF_OPTION_IS_ACTIVE;
        private const string PLC_MESSAGES_FILE_PATH = @"C:\Program Files (x86)\Siemens\MotionControl\oem\sinumerik\hmi\lng\";
        public const string BASE_FILE_PATH = "//NC/";
        public const string NC_FILE_PATH = @"MPF.DIR";
        /// <summary>
        /// These are created only when null in NC_Connect, so a second instance or a second connect
        /// reuses an existing service and its subscriptions instead of creating another.
        /// </summary>
        private static DataSvc AxesSvc;
        private static DataSvc SelectedProcessSvc;
        private bool EnableAxes;
        private bool EnableAlarms;
        private bool EnableTools;
        /// <summary>
        /// Holds the identifier returned when NC_Connect subscribes to tool management, and stays
        /// Guid.Empty until that happens.
        /// </summary>
        private Guid ToolMngmtListGuid = Guid.Empty;

        public Nc_Siemens(ushort ConnectionTimeOut)
        {
            // With this constructor, all three optional listener groups (axes, alarms, tools) are
            // created on connect.
            EnableAxes = true;
            EnableAlarms = true;
            EnableTools = true;
            TimeoutConn = ConnectionTimeOut;
        }

        public Nc_Siemens(ushort ConnectionTimeOut, bool EnableAxes, bool EnableAlarms, bool EnableTools)
        {
            this.EnableAxes = EnableAxes;
            this.EnableAlarms = EnableAlarms;
            this.EnableTools = EnableTools;
            TimeoutConn = ConnectionTimeOut;
        }

        public override TaldarenError NC_Connect()
        {
            try
            {

                TaldarenError err = CheckSiemensEnv();
                if (err.IsError()) return err;
                // Probe read of one PLC bit: if it throws, the catch returns the translated error
                // and Connected is never set to true.
                Item ItemAdd = new Item("DB258.DBX0.0");

                DataSvc drsl = HighPriorityDataSvc();
                drsl.Read(ItemAdd);

                Connected = true;

                if (EnableAxes)
                {
                    if (AxesSvc == null) AxesSvc = new DataSvc();
                }

                // The selected-process subscription is created whatever the flags are. The six
                // bits are listed in process order, so ManageSelectedProcess maps index i to
                // process i+1.
                if (SelectedProcessSvc == null)
                {
                    SelectedProcessSvc = new DataSvc();
                    SelectedProcessSvc.Subscribe(ManageSelectedProcess, new Item() { Path = "DB258.DBX2582.2" },
                                                                  new Item() { Path = "DB258.DBX2586.2" },
                                                                  new Item() { Path = "DB258.DBX2590.2" },
                                                                  new Item() { Path = "DB258.DBX2594.2" },
                                                                  new Item() { Path = "DB258.DBX2598.2" },
                                                                  new Item() { Path = "DB258.DBX2602.2" }
                                                              );

                }

                if (EnableAlarms)
                {
                    if (SiemensAlmSvc == null)
                    {
                        SiemensAlarms = new Alarm[0];
                        // SiemensLanguage is not read in this method, so the alarm service takes
                        // its language from whatever value the static field already holds.
                        SiemensAlmSvc = new AlarmSvc(ConvertToSTEPLanguage(SiemensLanguage).ThreeLetterISOLanguageName);
                        SiemensAlmSvc.Subscribe(AlarmsChanged);
                        Infrastructure.SubscribeLanguageChanged(NcLanguageChanged);
                    }

                }
                if (EnableTools)
                {
                    if (SiemensToolSvc == null)
                    {
                        SiemensToolSvc = new ToolMngmntSvc(1);
                        ToolMngmtListGuid = SiemensToolSvc.Subscribe(ToolMngmtSvcHandler);
                        // Must run after the tool service exists, because it fills the limits and
                        // the tool table that the tool handler works with.
                        SetupToolTableData();
                    }
                    if(MagazinePositionSvc == null)
                    {
                        MagazinePositionSvc = new DataSvc();
                        // The service is assigned just before this call because the listener
                        // subscribes on MagazinePositionSvc and would fail on null.
                        SetupMagazinePositionListener();
                    }
                    if(MagazineActionsSvc == null)
                    {
                        MagazineActionsSvc = new DataSvc();
                        SetupMagazineActionListener();
                    }
                }
            }

            catch (Exception ex)
            {
                // Services created before the failure stay assigned, so a later connect skips
                // recreating them.
                return ManageException(ex);
            }

            return DataStructures.NO_ERROR;
        }

        /// <summary>
        /// This function it's needed to update the selected process when it's changed on the TCU.
        /// </summary>
        /// <param name="guid"></param>
        /// <param name="item"></param>
        /// <param name="status"></param>
        private void ManageSelectedProcess(Guid guid, Item[] item, DataSvcStatus[] status)
        {
            // Starts at 0 (no process) and lets the last set bit win. For example, bits false,
            // true, true, false, false, false give SelectedProcess 3.
            SelectedProcess = 0;
            //here i update the current selected process of the TCU
            for (int i = 0; i < item.Count(); i++)
            {
                if (status[i].Ok)
                {
                    if (Convert.ToBoolean(item[i].Value))
                        SelectedProcess = (ushort)(i + 1);
                }
            }
            //here i update the listener to read the axes based on the new selected process.
            if (EnableAxes)
            {
                // The old subscription is dropped first so positions of the previous process stop
                // arriving. If no bit is set, the axes stay unsubscribed.
                AxesSvc.UnSubscribe(ManageAxes);
                if (SelectedProcess > 0)
                {
                    AXES_RAxesNames(SelectedProcess, ref AxesData);
                    List<Item> items = new List<Item>();

                    // Each axis adds exactly four items in a fixed order (machine, programmed,
                    // interpolated, to-go). ManageAxes reads them back by position, so axis index
                    // 2 owns items 8 to 11.
                    foreach (AxisModel axis in AxesData)
                    {
                        // The axis Id becomes SymbolicName, which ManageAxes uses as the
                        // dictionary key.
                        items.Add(new Item() { Path = string.Format("/Nck/{0}[u{1},{2}]", "MachineAxis/actToolBasePos", SelectedProcess, axis.Id), SymbolicName = axis.Id.ToString() });
                        items.Add(new Item() { Path = string.Format("/Channel/{0}[u{1},{2}]", "GeometricAxis/cmdProgPos", SelectedProcess, axis.Id), SymbolicName = axis.Id.ToString() });
                        items.Add(new Item() { Path = string.Format("/Channel/{0}[u{1},{2}]", "GeometricAxis/actToolEdgeCenterPos", SelectedProcess, axis.Id), SymbolicName = axis.Id.ToString() });
                        items.Add(new Item() { Path = string.Format("/Channel/{0}[u{1},{2}]", "MachineAxis/toolBaseDistToGo", SelectedProcess, axis.Id), SymbolicName = axis.Id.ToString() });
                    }
                    if (items.Count() > 0)
                        AxesSvc.Subscribe(ManageAxes, items.ToArray());
                }
            }
        }

        /// <summary>
        /// This function is listening to all axes of the selected process
        /// and updates the machine, programmed, interpolated and to-go position of each axis
        /// </summary>
        private void ManageAxes(Guid guid, Item[] item, DataSvcStatus[] status)
        {
            // The four dictionaries are locked in this fixed order. Any other code that holds more
            // than one of them must take them in the same order, or two threads can deadlock.
            lock (MachineAxesPosition)
            {
                lock (ProgrammedAxisPosition)
                {
                    lock (InterpAxesPosition)
                    {
                        lock (ToGoAxesPosition)
                        {
                            // All four maps are cleared and rebuilt, so an axis whose read status
                            // is not Ok disappears rather than keeping a stale value.
                            MachineAxesPosition.Clear();
                            ProgrammedAxisPosition.Clear();
                            InterpAxesPosition.Clear();
                            ToGoAxesPosition.Clear();
                            for (int i = 0; i < AxesData.Count(); i++)
                            {
                                // Dictionary.Add throws if two axes in AxesData share the same Id,
                                // since they would produce the same key.
                                if (status[i * 4].Ok) MachineAxesPosition.Add(item[i * 4].SymbolicName, Convert.ToDouble(item[i * 4].Value));
                                if (status[i * 4 + 1].Ok) ProgrammedAxisPosition.Add(item[i * 4 + 1].SymbolicName, Convert.ToDouble(item[i * 4 + 1].Value));
                                if (status[i * 4 + 2].Ok) InterpAxesPosition.Add(item[i * 4 + 2].SymbolicName, Convert.ToDouble(item[i * 4 + 2].Value));
                                if (status[i * 4 + 3].Ok) ToGoAxesPosition.Add(item[i * 4 + 3].SymbolicName, Convert.ToDouble(item[i * 4 + 3].Value));
                            }
                        }
                    }
                }
            }
        }

        public override TaldarenError NC_Disconnect()
        {
            // The flag is cleared first, and then each service that is present is unsubscribed and
            // nulled so NC_Connect recreates it.
            Connected = false;
            if (SiemensToolSvc != null)
            {
                // The handler is unsubscribed before Dispose, and the reference is nulled so
                // NC_Connect builds a new service and reloads the tool table.
                SiemensToolSvc.UnSubscribe(ToolMngmtSvcHandler);
                SiemensToolSvc.Dispose();
                SiemensToolSvc = null;
            }
            if(MagazinePositionSvc != null)
            {
                MagazinePositionSvc.UnSubscribe(MagazinePositionEnabled_OnChange);
                MagazinePositionSvc = null;
            }
            if(MagazineActionsSvc != null)
            {
                MagazineActionsSvc.UnSubscribe(MagazineAction_OnChange);
                MagazineActionsSvc = null;
            }
            if (SelectedProcessSvc != null)
            {
                SelectedProcessSvc.UnSubscribe(ManageSelectedProcess);
                SelectedProcessSvc = null;
            }
            if (EnableAxes)
            {
                // AxesSvc is only unsubscribed, not nulled, so a reconnect reuses the same object.
                if (AxesSvc != null) AxesSvc.UnSubscribe(ManageAxes);
            }
            return DataStructures.NO_ERROR;
        }
        /// <summary>
        /// Reads the tool setup from the NC, including count of tools, cutting edges, and multitools.
        /// If the Siemens ToolLife option isn't active, it will remove the config field params as well.
        /// </summary>
        private void SetupToolTableData()
        {
            DataSvc dsvc = new DataSvc();
            // Each limit is read as its own item. The (int) cast unboxes item.Value and throws
            // InvalidCastException if the value is not a boxed int.
            Item item = new Item("/NC/_N_NC_TEA_ACX/$MN_MM_NUM_TOOL");
            dsvc.Read(item);
            MAX_TOOL_NUMER = (int)item.Value;

            item = new Item("/NC/_N_NC_TEA_ACX/$MN_MM_MAX_CUTTING_EDGE_PERTOOL");
            dsvc.Read(item);
            MAX_EDGES_PER_TOOL = (int)item.Value;

            item = new Item("/NC/_N_NC_TEA_ACX/$MN_MAXNUM_REPLACEMENT_TOOLS");
            dsvc.Read(item);
            MAX_TOOLS_PER_FAMILY = (int)item.Value;

            item = new Item("/NC/_N_NC_TEA_ACX/$MN_MM_NUM_MULTITOOL");
            dsvc.Read(item);
            MAX_MULTITOOLS_NUMBER = (int)item.Value;

            item = new Item("/NC/_N_NC_TEA_ACX/$MN_MAX_TOOLS_PER_MULTITOOL");
            dsvc.Read(item);
            MAX_TOOLS_PER_MULTITOOL = (int)item.Value;

            // The tool file is read here but parsed only at the end, after the life option check
            // has had a chance to trim the configuration.
            string[] tool_file = ReadToolTableFile();

            item = new Item("/NC/_N_NC_TEA_ACX/$MN_MM_NUM_MULTITOOL_LOCATIONS");
            dsvc.Read(item);
            MAX_MULTITOOLS_LOCATIONS = (int)item.Value;
            // The multitool flag is set to false here, whatever multitool limits were just read.
            MULTITOOL_OPTION_ACTIVE = false;

            item = new Item("/NC/_N_NC_TEA_ACX/$MNS_ACCESS_WRITE_TM_SUPVIS");
            dsvc.Read(item);
            // The life option counts as active only when the value is exactly 7.
            LIFE_OPTION_ACTIVE = (Convert.ToInt32(item.Value) == 7);
            // Runs before PopulateToolsTableFromFileStrings, so the table is filled with the
            // life-category fields already removed.
            if (!LIFE_OPTION_ACTIVE)
                RemoveLifeParamsFromConfig();

            PopulateToolsTableFromFileStrings(tool_file);

            // Array.Clear sets every entry to null but keeps the array length.
            Array.Clear(tool_file, 0, tool_file.Count());

            item = new Item("/NC/_N_CH_TEA_ACX/$MCS_TM_FUNCTION_MASK");
            dsvc.Read(item);

            // Every value other than 781 sets the flag.
            BALLUF_OPTION_IS_ACTIVE = Convert.ToInt32(item.Value) != 781;
        }
        private void SetupMagazinePositionListener()
        {
            List<Item> items = new List<Item>();
            foreach (PositionModel position in MagazinePositionsData)
            {
                // Works out the data index for each position as (PositionId − 1) × 11 + 5. For
                // example, position 1 gives 5 and position 3 gives 27.
                int type_addition = (position.PositionId - 1) * 11 + 5;
                items.Add(new Item
                {
                    Path = string.Format("/Tool/Magazine/placeData[c{0} , {1}]", position.MagazineId, type_addition),
                    SymbolicName = position.MagazineId + "_" + position.PositionId
                });
            }
            // With no magazine positions, nothing is subscribed.
            if (items.Count > 0)
                MagazinePositionSvc.Subscribe(MagazinePositionEnabled_OnChange, items.ToArray());
        }

        private void SetupMagazineActionListener()
        {
            // One PLC byte is watched, and every change to it goes to MagazineAction_OnChange.
            Item item = new Item() { Path = MAGAZINE_ACTION_PATH };
            MagazineActionsSvc.Subscribe(MagazineAction_OnChange, item);
        }

        private void RemoveLifeParamsFromConfig()
        {
            // Only entries whose Category is exactly "life" (case-sensitive) are removed, from
            // both the tool and the edge configuration.
            ToolConfigurations.SiemensToolFieldsConfig.RemoveAll(x => x.Category == "life");
            ToolConfigurations.SiemensEdgesFieldsConfiguration.EdgeConfiguration.RemoveAll(x => x.Category == "life");
        }

        public override TaldarenError NC_GetTranslatedPlcMessages(string language, ref Dictionary<int, string> messages)
        {
            CultureInfo lang;
            XDocument xmldoc;
            TaldarenError err;
            try
            {
                // The caller's dictionary is replaced at once, so it comes back empty or partial
                // on any error path below.
                messages = new Dictionary<int, string>();

                // CreateSpecificCulture throws for an unknown name, which ends in the catch and
                // its translated error.
                lang = CultureInfo.CreateSpecificCulture(language);
                // The file name uses the upper-cased three-letter ISO code. For example, "en"
                // gives eng, so the file is cmsalarm_ENG.ts.
                string messages_path = PLC_MESSAGES_FILE_PATH + "cmsalarm_" + lang.ThreeLetterISOLanguageName.ToUpper() + ".ts";
                if (!File.Exists(messages_path))
                    return DataStructures.INCORRECT_LANGUAGE_ERROR;

                //read the xml file
                using (StreamReader strmRdr = new StreamReader(messages_path, Encoding.UTF8))
                {
                    xmldoc = XDocument.Load(strmRdr);
                }

                //get the elements that has the translated messages
                IEnumerable<XElement> xels = from x in xmldoc.Root.Descendants("context").Elements()
                                             where x.Name == "message"
                                             select x;

                // save the elements in the messages dic
                var result = from x in xels
                             select new
                             {
                                 // The id is the text before the first '/' in source, so
                                 // "700001/x" gives 700001. A non-numeric prefix makes
                                 // Convert.ToInt32 throw while the foreach is running, and that
                                 // leaves the messages added so far.
                                 key = Convert.ToInt32(x.Element("source").Value.Split('/').FirstOrDefault()),
                                 value = x.Element("translation").Value
                             };

                foreach (var mess in result)
                {
                    // For a repeated id, the first translation in the file wins.
                    if (!messages.Keys.Contains(mess.key)) messages.Add(mess.key, mess.value);
                }

                err = DataStructures.NO_ERROR;
            }

            catch (Exception ex)
            {
                err = ManageException(ex);
            }

            return err;
        }

        public override TaldarenError NC_GetAvailableLanguages(ref ICollection<CultureInfo> languages)
        {
            try
            {
                // Directory.GetFiles throws if the folder is missing, and the catch turns that
                // into an error.
                foreach (string item in Directory.GetFiles(PLC_MESSAGES_FILE_PATH))
                {
                    string extension = Path.GetExtension(item);
                    // The extension check is case-sensitive, so ".TS" files are skipped.
                    if (extension == ".ts")
                    {
                        string filename = Path.GetFileNameWithoutExtension(item);
                        string[] filenames = filename.Split('_');
                        // Only names with exactly one underscore are accepted. "cmsalarm_ENG"
                        // gives type "cmsalarm" and lang "ENG", while "cmsalarm_a_b" is ignored.
                        if (filenames.Count() == 2)
                        {
                            string type = filenames[0];
                            string lang = filenames[1];
                            if (type.ToLower() == "cmsalarm")
                            {
                                CultureInfo culture = Nc_Utils.GetCultureFromThreeLetter(lang);
                                // Cultures are added to the caller's existing collection, which is
                                // not cleared first. The collection must be non-null, and codes
                                // the helper cannot resolve are skipped.
                                if (culture != null)
                                    languages.Add(culture);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }
            return DataStructures.NO_ERROR;
        }

        public override TaldarenError NC_RProcessesNum(ref ushort ProcNumber)
        {
            TaldarenError err = ReadStaticNCData();
            if (err.IsError()) return err;

            // Returns the configured channel count cached by ReadStaticNCData, not the maximum.
            ProcNumber = (ushort)ConfChannelNo;
            return DataStructures.NO_ERROR;
        }

        public override TaldarenError NC_RModelName(ref string ModelName)
        {
            TaldarenError err = ReadStaticNCData();
            if (err.IsError()) return err;

            ModelName = Cnc_name;
            return DataStructures.NO_ERROR;
        }

        public override TaldarenError NC_RSoftwareVersion(ref string SWV)
        {
            TaldarenError err = ReadStaticNCData();
            if (err.IsError()) return err;

            SWV = Cnc_SftVersion;
            return DataStructures.NO_ERROR;
        }

        public override TaldarenError NC_RLanguage(ref CultureInfo Language)
        {
            TaldarenError err = ReadStaticNCData();
            if (err.IsError()) return err;

            Language = ConvertToSTEPLanguage(SiemensLanguage);
            return DataStructures.NO_ERROR;
        }

        public override TaldarenError NC_WLanguage(CultureInfo Language)
        {
            return DataStructures.NO_ERROR;
        }

        public override TaldarenError NC_RSerialNumber(ref string serialNumber)
        {
            TaldarenError err = ReadStaticNCData();
            if (err.IsError()) return err;

            serialNumber = Cnc_SeriesNum;

            return DataStructures.NO_ERROR;
        }

        public override TaldarenError NC_RMachineNumber(bool hasLetters, ref string MachNumber)
        {
            // Without letters the number comes from the static cache. With letters, four bytes are
            // read straight from PLC memory.
            if (!hasLetters)
            {
                TaldarenError err = ReadStaticNCData();
                if (err.IsError()) return err;
                MachNumber = Taldaren_MachNumber;
            }
            else
            {
                List<byte> bytes = new List<byte>();
                TaldarenError err = MEM_RWByteList(false, 0, MEMORY_ADDRESS.NEW_MATR_MACC.MemType, MEMORY_ADDRESS.NEW_MATR_MACC.Address, MEMORY_ADDRESS.NEW_MATR_MACC.SubAddress, 0, 4, ref bytes);
                if (err.IsError()) return err;
                // The bytes are reversed before ASCII decoding, so bytes read as B0 B1 B2 B3
                // become the characters B3 B2 B1 B0.
                bytes.Reverse();
                MachNumber = Encoding.ASCII.GetString(bytes.ToArray());
            }
            return DataStructures.NO_ERROR;

        }

        public override TaldarenError NC_RDateTime(ref DateTime ActualTime)
        {
            TaldarenError err = CheckConnection();
            if (err.IsError()) return err;

            try
            {
                DataSvc dsvc = LowPriorityDataSvc();
                Item item = new Item(NC_TIME_PATH);
                dsvc.Read(item);
                // The unboxing cast throws if the value is not a boxed DateTime, and the catch
                // then returns the translated error.
                ActualTime = (DateTime)item.Value;
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }

            return DataStructures.NO_ERROR;
        }

        public override TaldarenError NC_RIsRunning(ref bool running)
        {
            ushort actProc = 0;
            TaldarenError err = NC_RProcessesNum(ref actProc);
            if (err.IsError()) return err;

            ushort proc = 1;
            running = false;
            // A do-while, so process 1 is queried even when the process count is 0. With 3
            // processes and process 2 running, it checks 1 and 2 and then stops.
            do
            {
                DataStructures.PROC_STATUS status = DataStructures.PROC_STATUS.IDLE;
                err = PROC_RStatus(proc, ref status);
                // An error from any single process aborts the scan and is returned as is.
                if (err.IsError()) return err;

                if (status == DataStructures.PROC_STATUS.RUN) running = true;
                proc = (ushort)(proc + 1);
            } while (!running && proc <= actProc);

            return DataStructures.NO_ERROR;
        }

        public override TaldarenError NC_RUnitOfMeasure(ref string unitOfMeasure)
        {
            TaldarenError err = ReadStaticNCData();
            if (err.IsError()) return err;

            unitOfMeasure = UnitOfMeasure;

            return DataStructures.NO_ERROR;
        }

        public override TaldarenError NC_RActiveAlarms(ref List<AlarmModel> alarms)
        {
            alarms = SiemensAlarms.Where(x => (x.Id < IDMinPLCMessage || x.Id > IDMaxPLCMessage) && (x.Id < IDMinChannel || x.Id > IDMaxChannel)).Select(x =>
            {
                // Instance 1 keeps the raw id. Otherwise the low 16 bits of the id are combined
                // with the instance shifted into bit 24 and up: Id 70000 (0x11170) with instance 2
                // gives 0x1170 + 2<<24 = 4464 + 33554432 = 33558896.
                uint alarmId = x.Instance == 1 ? (uint)x.Id : Convert.ToUInt32(((x.Id & 0x0000FFFF) | (x.Instance << 24)));
                return new AlarmModel()
                {
                    Id = alarmId,
                    Message = x.Message,
                    IsWarning = false,
                    Process = 0,
                    DateTime = x.TimeStamp
                };
            }).GroupBy(x => x.Id).Select(x => x.First()).ToList();

            return DataStructures.NO_ERROR;
        }

        public override TaldarenError NC_SetScreenVisible(SCREEN_PAGE screen)
        {
            int waitMs = 50;
            // Polls at most 40 times at 50 ms each, so the wait for the HMI to switch areas is
            // about 2 seconds.
            int waitAttempts = 40;
            int attemp = 0;

            string siemensScreen = ConvertStepToSiemensScreen(screen);

            // A screen with no Siemens mapping is rejected before the HMI is touched.
            if (string.IsNullOrEmpty(siemensScreen)) return DataStructures.INCORRECT_PARAMETERS_ERROR;

            // No switch is requested if the target area is already active.
            if (global::Siemens.Sinumerik.Operate.Services.Infrastructure.CurrentActiveArea != siemensScreen)
            {
                global::Siemens.Sinumerik.Operate.Services.Infrastructure.SwitchToArea(siemensScreen);
                while (global::Siemens.Sinumerik.Operate.Services.Infrastructure.CurrentActiveArea != siemensScreen)
                {
                    // The counter is checked before sleeping, so the error comes after the 40th
                    // wait with the area still unchanged.
                    if (attemp == waitAttempts) return DataStructures.HMI_NOT_RESPONDING_ERROR;
                    Thread.Sleep(waitMs);
                    attemp++;
                }
            }

            return DataStructures.NO_ERROR;
        }

        public override TaldarenError NC_WMDICommand(int processId, string mdiString)
        {
            TaldarenError err = CheckConnection();
            if (err.IsError()) return err;

            try
            {
                // A new FileSvc is created for each call, and an exception from either buffer call
                // becomes a TaldarenError.
                FileSvc fileSvc = new FileSvc();

                fileSvc.ReadMdaBuffer(processId);

                fileSvc.WriteMdaBuffer(processId, mdiString);
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }

            return DataStructures.NO_ERROR;
        }

        public override TaldarenError PLC_RWManageWatchdog()
        {
            //se lee la variable de donde el PLC devuelve el valor de watchdog
            bool SWatchdog = false;
            TaldarenError err = MEM_RWBoolean(false, 0, MEMORY_ADDRESS.NC_WATCHDOG.MemType, MEMORY_ADDRESS.NC_WATCHDOG.Address, MEMORY_ADDRESS.NC_WATCHDOG.SubAddress, 0, ref SWatchdog);
            if (err.IsError()) return err;
            // A flag still set from the previous write means nothing has cleared it since then,
            // and that is reported as PLC not running. Otherwise the flag is written back as true
            // for the next cycle.
            if (SWatchdog) return DataStructures.PLC_NOT_RUNNING_ERROR;

            //se envía el nuevo valor de watchdog
            SWatchdog = true;
            return MEM_RWBoolean(true, 0, MEMORY_ADDRESS.NC_WATCHDOG.MemType, MEMORY_ADDRESS.NC_WATCHDOG.Address, MEMORY_ADDRESS.NC_WATCHDOG.SubAddress, 0, ref SWatchdog);
        }
    }
}
