/*
 * Part of the Siemens NC class. It keeps static caches of tool, magazine, multitool and axis data,
 * and it keeps the multitool cache current from Siemens tool-data text and the NC data service.
 * Each multitool is built from text lines such as "$TC_MTP8[id]=value": the line is split on '='
 * and the last piece is taken as the value. Its magazine and place are then read through DataSvc
 * paths and passed to MoveToolInMagazineList. CheckMultitoolData checks a model against the cached
 * MultitoolsData. The multitool-count change handler removes cached entries whose place can no
 * longer be read. Every cache is static, so all instances read and change the same lists.
 */
using Siemens.Sinumerik.Operate.Services;
using WeltaVik.Models;
using WeltaVik.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using static WeltaVik.Models.DataStructures;

namespace WeltaVik.Siemens
{
    public partial class Nc_Siemens : Nc
    {
        /// <summary>
        /// Extracts the tool and edge numbers from text of the form "...[tool,edge]" or
        /// "...[tool]". Both outputs stay 0 for null or blank text, or text lacking '[' or ']'.
        /// Trace for "X[12,3]": tStart is 2, cStart is 5 and ee is 6, so the tool is Substring(2,
        /// 2) = "12" and the edge is Substring(5, 1) = "3". For "X[12]" the tool is Substring(2, 2)
        /// and the edge stays 0. Non-numeric content makes Convert.ToInt32 throw.
        /// </summary>
        private static void GetIdsFromSiemensToolString(string text, out int toolId, out int edgeId)
        {
            toolId = 0;
            edgeId = 0;
            if (!string.IsNullOrWhiteSpace(text))
            {
                // IndexOf returns -1 when the character is absent, so adding 1 turns "not found"
                // into 0, which the checks below test with > 0.
                int tStart = text.IndexOf("[", StringComparison.Ordinal) + 1;
                int cStart = text.IndexOf(",", StringComparison.Ordinal) + 1;
                int ee = text.IndexOf("]", StringComparison.Ordinal);
                if ((tStart > 0) && (ee > 0))
                {
                    if (cStart > 0)
                    {
                        toolId = Convert.ToInt32(text.Substring(tStart, cStart - (tStart + 1)));
                        edgeId = Convert.ToInt32(text.Substring(cStart, ee - cStart));
                    }
                    else
                    {
                        toolId = Convert.ToInt32(text.Substring(tStart, ee - tStart));
                        edgeId = 0;
                    }
                }
            }
        }

        private static AlarmSvc SiemensAlmSvc = null;
        private static Alarm[] SiemensAlarms = new Alarm[] { };
        private static ToolMngmntSvc SiemensToolSvc = null;
        private static DataSvc MagazinePositionSvc = null;
        private static DataSvc MagazineActionsSvc = null;

        /// <summary>
        /// Built once, when the type is initialised, from the application base directory plus a
        /// fixed relative path.
        /// </summary>
        private static readonly string AXES_FILE_PATH = AppDomain.CurrentDomain.BaseDirectory + @"\Config\axesConfig.xml";
        public static List<FamilyModel> FamiliesData = new List<FamilyModel>();
        private static List<SiemensToolModel> ToolTableData = new List<SiemensToolModel>();
        private static List<PositionModel> MagazinePositionsData = new List<PositionModel>();
        private static List<ShankModel> MultitoolsData = new List<ShankModel>();
        private static List<MountedToolModel> MagazineMountedTools = new List<MountedToolModel>();
        public static MagazineActionModel MagazineAction = new MagazineActionModel();
        public static List<SiemensMagazineConfigModel> MagazineConfig = new List<SiemensMagazineConfigModel>();
        /// <summary>
        /// Last known multitool count; MultitoolsNumber_OnChange compares each new value with it
        /// before overwriting it.
        /// </summary>
        public static uint multitoolsNumber = 0;
        private static List<DataStructures.AxisModel> AxesData = new List<DataStructures.AxisModel>();
        public static uint MAX_AXES_FOR_PROCESS = 20;
        private static UInt16 SelectedProcess = 0;

        /// <summary>
        /// Four position maps with string keys, one for each kind of axis position, shared by all
        /// instances.
        /// </summary>
        private static Dictionary<string, double> MachineAxesPosition = new Dictionary<string, double>();
        private static Dictionary<string, double> ToGoAxesPosition = new Dictionary<string, double>();
        private static Dictionary<string, double> InterpAxesPosition = new Dictionary<string, double>();
        private static Dictionary<string, double> ProgrammedAxisPosition = new Dictionary<string, double>();

        /// <summary>
        /// Handles changes of the multitool count. Only when the count drops does it probe each
        /// cached multitool by reading that multitool's place path. A read that throws is treated
        /// as the multitool being gone, and the entry is removed. The new count is stored after
        /// this pruning, so the next change is compared with it.
        /// </summary>
        private void MultitoolsNumber_OnChange(Guid guid, Item item, DataSvcStatus status)
        {
            if ((uint)item.Value < multitoolsNumber)
            {
                for (int i = 0; i < MultitoolsData.Count; i++)
                {
                    try
                    {
                        Item itm = new Item()
                        {
                            Path = string.Format("/Tool/MT/multitoolMyPlace[u1, {0}]", MultitoolsData[i].Id)
                        };
                        DataSvc dataSvc = new DataSvc();
                        dataSvc.Read(itm);
                    }
                    catch (Exception)
                    {
                        MultitoolsData.RemoveAt(i);
                        // Stepping the index back after RemoveAt keeps the element that shifted
                        // into slot i from being skipped.
                        i--;
                    }
                }
            }
            multitoolsNumber = (uint)item.Value;
        }

        private int ToolIsInMultitool(int toolId)
        {

            return 0;

        }
        /// <summary>
        /// Checks a multitool before it is written. It returns the connection error if
        /// CheckConnection reports one. It cuts the name to 32 characters, and it returns
        /// INCORRECT_PARAMETERS_ERROR when a multitool with a different Id already has the same
        /// name. The shank is passed by ref so the shortened name reaches the caller.
        /// </summary>
        private TaldarenError CheckMultitoolData(ref ShankModel shank, bool isUpdate)
        {
            TaldarenError err = CheckConnection();
            if (err.IsError()) return err;

            if (shank.Name.Count() > 32) shank.Name = shank.Name.Substring(0, 32); // Siemens Nc name limit

            int childs = 0;

            foreach (var multitool in MultitoolsData)
            {
                if (shank.Name == multitool.Name && shank.Id != multitool.Id)
                    return DataStructures.INCORRECT_PARAMETERS_ERROR;

                // Sums the child capacity of every cached multitool, including the one being
                // updated.
                childs += multitool.MaxChilds;
            }

            // Only new multitools get the capacity check, and each is counted as needing a full
            // MAX_TOOLS_PER_MULTITOOL locations. Example: cached children summing to 90, a
            // per-multitool maximum of 12 and a location limit of 100 give 102 > 100, so creation
            // is refused. An update with the same totals passes.
            if (!(isUpdate) && (childs + MAX_TOOLS_PER_MULTITOOL > MAX_MULTITOOLS_LOCATIONS)) return DataStructures.MAX_MULTITOOL_LOCATION_REACHED_ERROR;

            return DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Builds a ShankModel for one multitool from the tool-data lines, or returns null when no
        /// line starts with "$TC_MTP8[id]".
        /// </summary>
        private ShankModel CreateMultitoolFromId(int multitoolId, string[] toolsStrings)
        {
            SiemensEdgesConfiguration edgesConfiguration = new SiemensEdgesConfiguration();
            string strMultitool = toolsStrings.FirstOrDefault(X => X.StartsWith("$TC_MTP8[" + multitoolId + "]"));

            if (strMultitool == null) return null;

            // The MTP8 value is a state bit field; bits 1, 2, 5, 6 and 7 fill the enabled,
            // inhibited, in-change, fixed-place and in-use flags below.
            int mt_state = Convert.ToInt32(strMultitool.Split(new char[] { '=' }).LastOrDefault());

            ShankModel toolReadMultitool =
            (from x in MultitoolsData
             where x.Id == multitoolId
             select x).FirstOrDefault();

            ShankModel multitool = new ShankModel()
            {
                Id = multitoolId,
                Name = toolsStrings.FirstOrDefault(x => x.Contains("$TC_MTP2[" + multitoolId + "]")).Split(new char[] { '=' }).LastOrDefault().Replace("\"", ""),
                LeftSize = Convert.ToByte(toolsStrings.FirstOrDefault(X => X.StartsWith("$TC_MTP3[" + multitoolId + "]")).Split(new char[] { '=' }).LastOrDefault()),
                RightSize = Convert.ToByte(toolsStrings.FirstOrDefault(X => X.StartsWith("$TC_MTP4[" + multitoolId + "]")).Split(new char[] { '=' }).LastOrDefault()),
                MagazinePositionType = Convert.ToByte(toolsStrings.FirstOrDefault(x => x.StartsWith("$TC_MTP7[" + multitoolId + "]")).Split(new char[] { '=' }).LastOrDefault()),
                MaxChilds = Convert.ToInt32(toolsStrings.FirstOrDefault(x => x.StartsWith("$TC_MTPN[" + multitoolId + "]")).Split(new char[] { '=' }).LastOrDefault()),
                IsEnabled = Nc_Utils.GetBitValue(mt_state, 1),
                IsInhibited = Nc_Utils.GetBitValue(mt_state, 2),
                InChangeTool = Nc_Utils.GetBitValue(mt_state, 5),
                InFixedPlace = Nc_Utils.GetBitValue(mt_state, 6),
                InUse = Nc_Utils.GetBitValue(mt_state, 7),
                ChildsTools = new List<ShankChildModel>()
                {
                }
            };
            // Locations are numbered from 1. Each "$TC_MTPP6[id,i" line holding a non-zero tool
            // number adds a child whose MultitoolId is the location index i, so empty locations
            // add nothing.
            for (int i = 1; i <= MAX_TOOLS_PER_MULTITOOL; i++)
            {
                string location = toolsStrings.FirstOrDefault(x => x.Contains("$TC_MTPP6[" + multitoolId + "," + i));
                if (location != null)
                {
                    int toolInPlace = Convert.ToInt32(location.Split(new char[] { '=' }).LastOrDefault());
                    if (toolInPlace != 0)
                    {
                        multitool.ChildsTools.Add(new ShankChildModel
                        {
                            Id = toolInPlace,
                            MultitoolId = i
                        });
                    }
                }
            }
            // The magazine and place numbers are read live from the NC, not from the text. They
            // are passed with the multitool id to MoveToolInMagazineList before the model is
            // returned.
            DataSvc dataSvc = new DataSvc();
            Item item = new Item()
            {
                Path = string.Format("/Tool/MT/multitoolInMag[{0}]", multitoolId)
            };
            dataSvc.Read(item);
            int magPosition = Convert.ToInt32(item.Value);
            item = new Item()
            {
                Path = string.Format("/Tool/MT/multitoolInPlace[{0}]", multitoolId)
            };
            dataSvc.Read(item);
            int inPlacePosition = Convert.ToInt32(item.Value);
            MoveToolInMagazineList(multitoolId, magPosition, inPlacePosition);
            return multitool;
        }
    }
}
