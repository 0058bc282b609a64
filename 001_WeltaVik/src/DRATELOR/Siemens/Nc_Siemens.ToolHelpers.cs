/*
 * Builds tool and multitool models from lines of a tool table shaped like key=value, and keeps the
 * cached tool table, multitool list, family list and magazine-mount list in step with
 * tool-management events. CreateToolFromId and CreateMultitoolFromId find each parameter by
 * matching the line prefix built from the parameter key and the tool number, then take the text
 * after the last '='. SetUpEdgeData chooses life fields by life type. ToolMngmtSvcHandler passes
 * each event to ActionsHandler, which deletes, adds, rebuilds or re-mounts entries. Magazine and
 * place numbers are read through DataSvc and recorded by MountToolToMagazineList.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Siemens.Sinumerik.Operate.Services;
using WeltaVik.DataStructures;
using System.Windows.Forms;
using WeltaVik.Siemens;
using static Siemens.Sinumerik.Operate.Services.ToolMngmntSvc;



namespace DRATELOR.Siemens
{
    public partial class Nc_Siemens : Nc
    {
        /// <summary>
        /// Returns null only when no $TC_TP8 line exists for the tool, which callers treat as "not
        /// a plain tool". Every later lookup assumes its line exists: a missing one makes
        /// FirstOrDefault yield null and the following Split throw NullReferenceException. Value
        /// extraction example: "$TC_TP3[5]=2" splits on '=' into "$TC_TP3[5]" and "2", and "2" is
        /// converted.
        /// </summary>
        private SiemensToolModel CreateToolFromId(int toolId, string[] toolsStrings) {
            // Only EdgesConfig is used from this object; it maps a tool type number to the extra
            // edge parameters to read.
            SiemensEdgesConfiguration edges = new SiemensEdgesConfiguration();

            var toolTP8 = toolsStrings.FirstOrDefault(X => X.StartsWith("$TC_TP8[" + toolId + "]"));
            if (toolTP8 == null) return null;
            // The $TC_TP8 value is kept as a bit set; the status flags below are each taken from
            // one bit of it through GetBitValue.
            int magazineType = Convert.ToInt32(toolTP8.Split('=').LastOrDefault());
            // This integer holds the rotation and cooling bits read below, while the
            // MagazinePositionType property is filled from a different key ($TC_TP7).
            int magazinePositionType = Convert.ToInt32(toolsStrings.FirstOrDefault(X => X.StartsWith("$TC_DP25[" + toolId + ",")).Split('=').LastOrDefault());

            ROTATION rotation = ROTATION.NONE;
            // Bit 9 is tested first, so if bits 9 and 10 are both set the rotation is CLOCKWHISE;
            // if neither is set it stays NONE.
            if (GetBitValue(magazinePositionType, 9)) rotation = ROTATION.CLOCKWHISE;
            else if (GetBitValue(magazinePositionType, 10)) rotation = ROTATION.COUNTERCLOCKWHISE;

          // Numeric values are parsed with numberFormat, and string values have their double
          // quotes stripped. Byte fields throw OverflowException for values above 255.
          SiemensToolModel newTopLevelTool = new SiemensToolModel
            {
                Id = toolId,
                ChildId = Convert.ToInt32(toolsStrings.FirstOrDefault(x => x.StartsWith("$TC_TP1[" + toolId + "]")).Split('=').LastOrDefault()),
                FamilyName = toolsStrings.FirstOrDefault(x => x.Contains("$TC_TP2[" + toolId + "]")).Split('=').LastOrDefault().Replace("\"", ""),
                LeftSize =
                    Convert.ToByte(toolsStrings.FirstOrDefault(X => X.StartsWith("$TC_TP3[" + toolId + "]")).Split('=')
                        .LastOrDefault()),
                RightSize =
                    Convert.ToByte(toolsStrings.FirstOrDefault(X => X.StartsWith("$TC_TP4[" + toolId + "]")).Split('=')
                        .LastOrDefault()),
                MagazinePositionType =
                    Convert.ToByte(toolsStrings.FirstOrDefault(x => x.StartsWith("$TC_TP7[" + toolId + "]")).Split('=')
                        .LastOrDefault()),
                Rotation = rotation,
                MaxSpeed =
                    Convert.ToDouble(
                        toolsStrings.FirstOrDefault(x => x.StartsWith("$TC_TP_MAX_VELO[" + toolId + "]")).Split('=')
                            .LastOrDefault(), numberFormat),
                MaxAcceleration =
                    Convert.ToDouble(
                        toolsStrings.FirstOrDefault(x => x.StartsWith("$TC_TP_MAX_ACC[" + toolId + "]")).Split('=')
                            .LastOrDefault(), numberFormat),
                LifeType = (SIEMENS_LIFE_TYPE)Convert.ToInt32(toolsStrings.FirstOrDefault(x => x.StartsWith("$TC_TP9[" + toolId + "]")).Split('=').LastOrDefault()),
                Cooling1 = GetBitValue(magazinePositionType, 11),
                Cooling2 = GetBitValue(magazinePositionType, 12),
                IsActive = GetBitValue(magazineType, 1),
                InFixedPlace = GetBitValue(magazineType, 2),
                IsInhibited = GetBitValue(magazineType, 3),
                IsMeasured = GetBitValue(magazineType, 4),
                InChangeTool = GetBitValue(magazineType, 5),
                IsEnabled = GetBitValue(magazineType, 6),
                IsInUse = GetBitValue(magazineType, 7),
                PreAlarm = GetBitValue(magazineType, 8),
                EdgesData = new List<EdgeModel>()
            };

            // Edges are numbered from 1 to MAX_EDGES_PER_TOOL; an edge number with no $TC_DP1 line
            // is skipped, so gaps are allowed.
            for (var i = 1; i <= MAX_EDGES_PER_TOOL; i++)
            {
                var tool = toolsStrings.FirstOrDefault(X => X.StartsWith("$TC_DP1[" + toolId + "," + i));
                if (tool == null) continue;
                int toolType = Convert.ToInt32(tool.Split('=').LastOrDefault());
                // The tool type comes only from edge 1; if edge 1 is absent, ToolType keeps its
                // default.
                if (i == 1) newTopLevelTool.ToolType = toolType;
                // An edge whose type has no entry in EdgesConfig is left out of EdgesData
                // entirely, not added without extra parameters.
                if (!edges.EdgesConfig.ContainsKey(toolType)) continue;
                List<EdgeConfigModel> edgeConfig = edges.EdgesConfig[toolType];
                EdgeModel newTopLevelEdge = SetUpEdgeData(toolsStrings, newTopLevelTool.LifeType, newTopLevelTool.Id, i);
                foreach (EdgeConfigModel edgeAdditionalParam in edgeConfig)
                {
                    // Each extra parameter is looked up by its configured Path followed by
                    // "toolId,edge", for example Path plus "5,2" for tool 5 edge 2, and stored
                    // under the parameter's Name.
                    newTopLevelEdge.EdgeAdditionalParams.Add(edgeAdditionalParam.Name,
                        Convert.ToDouble(
                            toolsStrings.FirstOrDefault(X => X.StartsWith(edgeAdditionalParam.Path + toolId + "," + i))
                                .Split('=').LastOrDefault(), numberFormat));
                }
                newTopLevelTool.EdgesData.Add(newTopLevelEdge);
            }

            return newTopLevelTool;
        }

        /// <summary>
        /// Returns null when no $TC_MTP8 line exists for the number. Otherwise it builds the
        /// multitool and its occupied places, then re-mounts it in MagazineMountedTools as a side
        /// effect, including when the call comes from a MODIFY event.
        /// </summary>
        private ShankModel CreateMultitoolFromId(int multitoolId, string[] toolsStrings)
        {
            SiemensEdgesConfiguration edges = new SiemensEdgesConfiguration();
            var toolTP8 = toolsStrings.FirstOrDefault(X => X.StartsWith("$TC_MTP8[" + multitoolId + "]"));
            if (toolTP8 == null) return null;
            // The flags below read different bit positions than a plain tool does, for example
            // IsInhibited uses bit 3 in both but IsEnabled uses bit 2 here and 6 for tools.
            int magazineType = Convert.ToInt32(toolTP8.Split('=').LastOrDefault());
            ShankModel symbolData = MultitoolsData.Where(x => x.Id == multitoolId).FirstOrDefault();
            ShankModel newTopLevelTool = new ShankModel
            {
                Id = multitoolId,
                Name = toolsStrings.FirstOrDefault(x => x.Contains("$TC_MTP2[" + multitoolId + "]")).Split('=').LastOrDefault().Replace("\"", ""),
                LeftSize = Convert.ToByte(toolsStrings.FirstOrDefault(X => X.StartsWith("$TC_MTP3[" + multitoolId + "]")).Split('=').LastOrDefault()),
                RightSize = Convert.ToByte(toolsStrings.FirstOrDefault(X => X.StartsWith("$TC_MTP4[" + multitoolId + "]")).Split('=').LastOrDefault()),
                MagazinePositionType = Convert.ToByte(toolsStrings.FirstOrDefault(x => x.StartsWith("$TC_MTP7[" + multitoolId + "]")).Split('=').LastOrDefault()),
                MaxChilds = Convert.ToInt32(toolsStrings.FirstOrDefault(x => x.StartsWith("$TC_MTPN[" + multitoolId + "]")).Split('=').LastOrDefault()),
                IsEnabled = GetBitValue(magazineType, 2),
                IsInhibited = GetBitValue(magazineType, 3),
                InChangeTool = GetBitValue(magazineType, 6),
                InFixedPlace = GetBitValue(magazineType, 7),
                InUse = GetBitValue(magazineType, 8),
                ChildsTools = new List<ShankChildModel>()
            };
            // Places run from 1 to MAX_TOOLS_PER_MULTITOOL; the place number is stored in
            // MultitoolId and the child tool number in Id.
            for (var i = 1; i <= MAX_TOOLS_PER_MULTITOOL; i++)
            {
                var tool = toolsStrings.FirstOrDefault(x => x.Contains("$TC_MTPP6[" + multitoolId + "," + i));
                if (tool == null) continue;
                int childId = Convert.ToInt32( tool.Split('=').LastOrDefault());
                // A child number of 0 marks an empty place and adds no child.
                if (childId == 0) continue;
                newTopLevelTool.ChildsTools.Add(new ShankChildModel()
                {
                    Id = childId,
                    MultitoolId = i
                });
            }
            // The magazine and place come from the live data service rather than from the table
            // lines, and magazine 0 makes the mount call below only remove old mounts.
            DataSvc mSvc = new DataSvc();
            Item item = new Item() { Path = string.Format("/Tool/MT/multitoolInMag[{0}]", multitoolId) };
            mSvc.Read(item);
            int magazineId = Convert.ToInt32(item.Value);
            item = new Item() { Path = string.Format("/Tool/MT/multitoolInPlace[{0}]", multitoolId) };
            mSvc.Read(item);
            int positionId = Convert.ToInt32(item.Value);
            MountToolToMagazineList(multitoolId, magazineId, positionId);
            return newTopLevelTool;
        }

        /// <summary>
        /// Picks which keys feed the three life values by life type: TIME uses MOP2, MOP11 and
        /// MOP1, COUNT uses MOP4, MOP13 and MOP3, WEAR uses MOP6, MOP15 and MOP5. Any other life
        /// type leaves all three at their defaults. A selected key with no line throws
        /// NullReferenceException at Split.
        /// </summary>
        private EdgeModel SetUpEdgeData(string[] toolsString, SIEMENS_LIFE_TYPE lifeType, int toolId, int edgeId)
        {
            EdgeModel newTopLevelEdge = new EdgeModel
            {
                Id = edgeId,
            };

            switch (lifeType)
            {
                case SIEMENS_LIFE_TYPE.TIME:
                    newTopLevelEdge.ResidualLife = Convert.ToDouble(toolsString.FirstOrDefault(X => X.StartsWith("$TC_MOP2[" + toolId + "," + edgeId)).Split('=').LastOrDefault(), numberFormat);
                    newTopLevelEdge.NominalLife = Convert.ToDouble(toolsString.FirstOrDefault(X => X.StartsWith("$TC_MOP11[" + toolId + "," + edgeId)).Split('=').LastOrDefault(), numberFormat);
                    newTopLevelEdge.PreAlmLife = Convert.ToDouble(toolsString.FirstOrDefault(X => X.StartsWith("$TC_MOP1[" + toolId + "," + edgeId)).Split('=').LastOrDefault(), numberFormat);
                    break;
                case SIEMENS_LIFE_TYPE.COUNT:
                    newTopLevelEdge.ResidualLife = Convert.ToDouble(toolsString.FirstOrDefault(X => X.StartsWith("$TC_MOP4[" + toolId + "," + edgeId)).Split('=').LastOrDefault(), numberFormat);
                    newTopLevelEdge.NominalLife = Convert.ToDouble(toolsString.FirstOrDefault(X => X.StartsWith("$TC_MOP13[" + toolId + "," + edgeId)).Split('=').LastOrDefault(), numberFormat);
                    newTopLevelEdge.PreAlmLife = Convert.ToDouble(toolsString.FirstOrDefault(X => X.StartsWith("$TC_MOP3[" + toolId + "," + edgeId)).Split('=').LastOrDefault(), numberFormat);
                    break;
                case SIEMENS_LIFE_TYPE.WEAR:
                    newTopLevelEdge.ResidualLife = Convert.ToDouble(toolsString.FirstOrDefault(X => X.StartsWith("$TC_MOP6[" + toolId + "," + edgeId)).Split('=').LastOrDefault(), numberFormat);
                    newTopLevelEdge.NominalLife = Convert.ToDouble(toolsString.FirstOrDefault(X => X.StartsWith("$TC_MOP15[" + toolId + "," + edgeId)).Split('=').LastOrDefault(), numberFormat);
                    newTopLevelEdge.PreAlmLife = Convert.ToDouble(toolsString.FirstOrDefault(X => X.StartsWith("$TC_MOP5[" + toolId + "," + edgeId)).Split('=').LastOrDefault(), numberFormat);
                    break;
            }

            return newTopLevelEdge;
        }

        /// <summary>
        /// Handles the events one at a time in array order, so a later event for the same tool sees
        /// the cached state left by earlier ones.
        /// </summary>
        private void ToolMngmtSvcHandler(Guid guid, ToolInfo[] toolInfos)
            {
                for (int i = 0; i < toolInfos.Count(); i++)
                {
                    ActionsHandler(toolInfos[i]);
                }
            }
            private void ActionsHandler(ToolInfo toolInfo)
            {
                switch (toolInfo.action)
                {
                    case ToolAction.DELETE:
                        // Tool numbers are searched in the plain tool table first; only if none
                        // matches and the multitool option is on is the number treated as a
                        // multitool.
                        var tool = ToolTableData.FirstOrDefault(t => t.Id == toolInfo.tNo);
                        if (tool != null)
                        {
                            // The family is dropped only when no other cached tool shares its
                            // name; the lookup must run before the tool is removed so the tool
                            // itself can be excluded.
                            var toolExist = ToolTableData.FirstOrDefault(t => t.FamilyName.Equals(tool.FamilyName) && !t.Equals(tool));
                            if (toolExist == null)
                            {
                                FamiliesData.RemoveAll(f => f.Name.Equals(tool.FamilyName));
                            }
                            ToolTableData.Remove(tool);
                        }
                        else if (MULTITOOL_OPTION_ACTIVE)
                        {
                            var multitool = MultitoolsData.FirstOrDefault(t => t.Id == toolInfo.tNo);
                            if (multitool != null)
                            {
                                // The multitool is removed only when reading its place throws; if
                                // the read succeeds the entry is kept.
                                try
                                {
                                    Item item = new Item(string.Format("/Tool/MT/multitoolMyPlace[u1, {0}]", toolInfo.tNo));
                                    DataSvc mSvc = new DataSvc();
                                    mSvc.Read(item);
                                }
                                catch (System.Exception)
                                {
                                    MultitoolsData.Remove(multitool);
                                }
                            }
                        }
                        break;

                    case ToolAction.ADD:
                        // The whole tool table is read again for every ADD event. A number without
                        // a $TC_TP8 line is then tried as a multitool.
                        var toolData = ReadToolTableFile();
                        var tempTool = CreateToolFromId((int)toolInfo.tNo, toolData);
                        if (tempTool != null)
                        {
                            ToolTableData.Add(tempTool);
                            // Adds the tool's family to FamiliesData only if no family of that
                            // name is cached yet.
                            AddOrUpdateFamilyChild(tempTool.FamilyName);
                        }
                        else  if (MULTITOOL_OPTION_ACTIVE)
                        {
                            var symbol = CreateMultitoolFromId((int)toolInfo.tNo, toolData);
                            if (symbol != null)
                                MultitoolsData.Add(symbol);
                        }
                        break;

                    case ToolAction.MODIFY:
                        var toolDataMod = ReadToolTableFile();
                        // A plain tool is rebuilt only if already cached; a tool number not in
                        // ToolTableData is never added here and falls through to the multitool
                        // branch.
                        var index = ToolTableData.FindIndex(t => t.Id == toolInfo.tNo);
                        if (index != -1)
                        {
                            var tempToolMod = CreateToolFromId((int)toolInfo.tNo, toolDataMod);
                            if(tempToolMod != null)
                                ToolTableData[index] = tempToolMod;
                        }
                        else if (MULTITOOL_OPTION_ACTIVE)
                        {
                            var index_multitool = MultitoolsData.FindIndex(t => t.Id == toolInfo.tNo);
                            if (index_multitool != -1)
                            {
                                var symbolMod = CreateMultitoolFromId((int)toolInfo.tNo, toolDataMod);
                                if(symbolMod != null)
                                    MultitoolsData[index_multitool] = symbolMod;
                            }
                            else
                            {
                                var symbolMod = CreateMultitoolFromId((int)toolInfo.tNo, toolDataMod);
                                if (symbolMod != null)
                                    MultitoolsData.Add(symbolMod);
                            }
                        }
                    // Resets every element of the freshly read table to null once this event is
                    // handled, whichever branch ran.
                    Array.Clear(toolDataMod, 0, toolDataMod.Count());
                    break;

                    case ToolAction.REASSIGN:
                        int locMagazine = 0;
                        int locPosition = 0;
                        // If the number is neither a tool nor a multitool, both locations stay 0
                        // and the mount call below only removes existing mounts for it.
                        object tool_multi = GetToolOrMultitool(Convert.ToInt32(toolInfo.tNo));
                        if (tool_multi is SiemensToolModel)
                        {
                            // A tool that sits in a multitool returns here without touching
                            // MagazineMountedTools, since ToolIsInMultitool returns the holding
                            // multitool's number instead of 0.
                            if(ToolIsInMultitool((int)toolInfo.tNo) != 0) return;
                            DataSvc mSvc = new DataSvc();
                            Item item = new Item() { Path = string.Format("/Tool/Data/toolInMag[{0}]", (int)toolInfo.tNo) };
                            mSvc.Read(item);
                            locMagazine = Convert.ToInt32(item.Value);
                            item = new Item() { Path = string.Format("/Tool/Data/toolInPlace[{0}]", toolInfo.tNo) };
                            mSvc.Read(item);
                            locPosition = Convert.ToInt32(item.Value);
                        }
                        else if (tool_multi is ShankModel)
                        {
                            DataSvc mSvc = new DataSvc();
                            Item item = new Item() { Path = string.Format("/Tool/MT/multitoolInMag[{0}]", (int)toolInfo.tNo) };
                            mSvc.Read(item);
                            locMagazine = Convert.ToInt32(item.Value);
                            item = new Item() { Path = string.Format("/Tool/MT/multitoolInPlace[{0}]", (int)toolInfo.tNo) };
                            mSvc.Read(item);
                            locPosition = Convert.ToInt32(item.Value);
                        }
                        MountToolToMagazineList((int)toolInfo.tNo, locMagazine, locPosition);
                        break;
                    }
            }

            /// <summary>
            /// First removes every entry for which PositionContainsTool matches this id, then adds
            /// at most one new entry. Magazine 0 means unmounted, so only the removal happens. A
            /// target position already held by another entry leaves the tool with no entry at all.
            /// </summary>
            private void MountToolToMagazineList(int toolId, int magazineId, int positionId)
            {
                MagazineMountedTools.RemoveAll(mountTool => PositionContainsTool(mountTool, toolId));
                if (magazineId != 0)
                {
                    MountedToolModel isOccupied = MagazineMountedTools.Where(x => x.MagazineId == magazineId && x.PositionId == positionId).FirstOrDefault();
                    if(isOccupied != null) return;
                    object toolMultitool = GetToolOrMultitool(toolId);
                    // Only ids that GetToolOrMultitool resolves to a tool or multitool model are
                    // recorded.
                    if (toolMultitool is SiemensToolModel || toolMultitool is ShankModel)
                        MagazineMountedTools.Add(new MountedToolModel
                        {
                            MagazineId = magazineId,
                            PositionId = positionId,
                            ToolId = toolId
                        });
                }
            }

            /// <summary>
            /// Reads the value live from the data service on every call through a new DataSvc, with
            /// nothing cached.
            /// </summary>
            private int GetLastToolId() {
                Item item = new Item() { Path = "/Tool/Catalogue/TnumWZV" };
                DataSvc mSvc = new DataSvc();
                mSvc.Read(item);
                return Convert.ToInt32(item.Value);
            }

            /// <summary>
            /// Same pattern as GetLastToolId but for the multitool path.
            /// </summary>
            private int GetLastMultitoolId() 
            {
                Item item = new Item() { Path = "/Tool/MTCatalogue/MTnumWZV" };
                DataSvc mSvc = new DataSvc();
                mSvc.Read(item);
                return Convert.ToInt32(item.Value);
            }

            /// <summary>
            /// Returns the first gap after the smallest existing edge number, or one past the
            /// largest. Examples: edges 1,2,4 give 3; edges 1,2,3 give 4; edges 2,3 give 4, not 1;
            /// no edges or an unknown tool give 1.
            /// </summary>
            private int GetLastEdgeId(int toolId)
            {
                var tool = ToolTableData.Where(x => x.Id == toolId).FirstOrDefault();
                var lastIdList = tool?.EdgesData.Select(x => x.Id).ToList();
                if (lastIdList == null) return 1;
                lastIdList.Sort((x, y) => x.CompareTo(y));
                if (lastIdList.Count == 0)
                {
                    return 1;
                }
                for (var i = 0; i < (lastIdList.Count - 1); i++)
                {
                    if (lastIdList[i] + 1 != lastIdList[i + 1])
                    {
                        return (lastIdList[i] + 1);
                    }
                }
                return lastIdList[lastIdList.Count - 1] + 1;
            }

            /// <summary>
            /// Only adds a missing family; an existing family is left unchanged.
            /// </summary>
            private void AddOrUpdateFamilyChild(string familyName)
            {
                var index = FamiliesData.FindIndex(x => x.Name == familyName);
                if (index < 0)
                {
                    FamiliesData.Add(new FamilyModel { Name = familyName });
                    return;
                }
            }

        /// <summary>
        /// Extracts the numbers between the brackets of a key. For "$TC_DP1[5,2]", '[' is at 7, so
        /// posBegin is 8, posComma is 10 and posEnd is 11, giving tool 5 and edge 2. For
        /// "$TC_TP8[12]" there is no comma, giving tool 12 and edge 0. Blank text or a missing
        /// bracket leaves both at 0, and non-numeric text between the brackets makes Convert throw.
        /// </summary>
        private static void GetIdsFromSiemensToolString(string text, out int toolId, out int edgeId)
        {
            toolId = 0; edgeId = 0;
            if (string.IsNullOrWhiteSpace(text)) return;
            int posBegin = text.IndexOf("[", StringComparison.Ordinal) + 1;
            int posComma = text.IndexOf(",", StringComparison.Ordinal) + 1;
            int posEnd = text.IndexOf("]", StringComparison.Ordinal);
            if ((posBegin > 0) && (posEnd > 0))
                if (posComma > 0)
                {
                    toolId = Convert.ToInt32(text.Substring(posBegin, posComma - (posBegin + 1)));
                    edgeId = Convert.ToInt32(text.Substring(posComma, posEnd - posComma));
                }
                else
                {
                    toolId = Convert.ToInt32(text.Substring(posBegin, posEnd - posBegin));
                    edgeId = 0;
                }
        }

        /// <summary>
        /// Returns the number of the first multitool whose children include the tool, or 0 when
        /// none does. Callers rely on 0 meaning "not in a multitool".
        /// </summary>
        private int ToolIsInMultitool(int toolId)
         {
             foreach (ShankModel shank in MultitoolsData)
             {
                 if (shank.ChildsTools.Count() <= 0) continue;
                 int index = shank.ChildsTools.FindIndex(x => x.Id == toolId);
                 if (-1 == index) continue;
                 return shank.Id;
             }
             return 0;
         }
    }
}
