/*
 * Implements the Siemens side of the tool-management calls on Nc: tools, multitools (shanks),
 * families and cutting edges. Checks run against the in-memory tables ToolTableData,
 * MultitoolsData, FamiliesData and MagazineMountedTools. Changes go to the control through DataSvc
 * item writes or PiSvc service starts. Add operations first create the object on the control and
 * then call the matching update method to fill in its data, so both paths share one set of checks
 * and writes. Each failure is returned as a TaldarenError, and exceptions are turned into one by
 * ManageException.
 */
using WeltaVik;
using WeltaVik.DataStructures;
using WeltaVik.Siemens;
using Siemens.Sinumerik.Operate.Services;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace DRATELOR.Siemens
{
    public partial class Nc_Siemens : Nc
    {
        public override TaldarenError TOOLS_WUpdateTool(ref SiemensToolModel tool)
        {
            // Validation may shorten tool.FamilyName through the ref parameter, so the name
            // written below is the shortened one.
            TaldarenError error = CheckToolData(ref tool);
            if (error.IsError()) return error;

            try
            {
                DataSvc dataSvc = new DataSvc();

                // The eight flags are packed into one int by BitArray.CopyTo, with the first flag
                // as bit 0. For example, IsActive plus IsInUse gives 1 + 128 = 129.
                BitArray activeBit = new BitArray(new bool[] { tool.IsActive, tool.IsEnabled, tool.IsInhibited, tool.IsMeasured, tool.PreAlarm, tool.InChangeTool, tool.InFixedPlace, tool.IsInUse }); ;
                int[] activeBitArray = new int[1];
                activeBit.CopyTo(activeBitArray, 0);

                // Edge column 25 is read before it is written, so SetBitValue can change positions
                // 9 to 12 on top of the control's current value instead of starting from zero.
                Item MSETTING_C25_ITEM = new Item($"/Tool/Compensation/edgeData[c{tool.Id},25]");
                dataSvc.Read(MSETTING_C25_ITEM);
                int mSetting = Convert.ToInt32(MSETTING_C25_ITEM.Value);

                bool clockWhiseBit = false;
                bool counterClockWiseBit = false;
                // A Rotation that matches neither case leaves both direction bits false.
                switch (tool.Rotation)
                {
                    case ROTATION.CLOCKWHISE:
                        clockWhiseBit = true;
                        counterClockWiseBit = false;
                        break;
                    case ROTATION.COUNTERCLOCKWHISE:
                        clockWhiseBit = false;
                        counterClockWiseBit = true;
                        break;
                }

                mSetting = SetBitValue(mSetting, clockWhiseBit, 9);
                mSetting = SetBitValue(mSetting, counterClockWiseBit, 10);
                mSetting = SetBitValue(mSetting, tool.Cooling1, 11);
                mSetting = SetBitValue(mSetting, tool.Cooling2, 12);
                MSETTING_C25_ITEM.Value = mSetting;

                // All fields go out in one Write call. The column-25 item is reused with its value
                // already updated.
                List<Item> items = new List<Item> {
                    new Item($"/Tool/Data/toolIdent[{tool.Id}]"){Value = tool.FamilyName},
                    new Item{Path = $"/Tool/Data/toolsize_left[{tool.Id}]", Value = tool.LeftSize},
                    new Item{Path = $"/Tool/Data/toolsize_right[{tool.Id}]", Value = tool.RightSize},
                    new Item{Path = $"/Tool/Data/toolplace_spec[{tool.Id}]", Value = tool.MagazinePositionType},
                    new Item{Path = $"/Tool/Data/toolStateL[{tool.Id}]", Value = activeBitArray[0]},
                    new Item{Path = $"/Tool/Compensation/edgeData[c{tool.Id},1]", Value = tool.ToolType},
                    MSETTING_C25_ITEM,
                    new Item{Path = $"/Tool/Data/toolMaxVelo[{tool.Id}]", Value = tool.MaxSpeed},
                    new Item{Path = $"/Tool/Data/toolMaxAcc[{tool.Id}]", Value = tool.MaxAcceleration}
                };
                // Life-monitoring mode is written only when the life option is on, and is cast to
                // its int code.
                if (LIFE_OPTION_ACTIVE) items.Add(new Item{ Path = $"/Tool/Data/toolMon[{tool.Id}]", Value = (int)tool.LifeType });
                dataSvc.Write(items.ToArray());

                // The duplicate number is read back after the write and returned to the caller as
                // ChildId. TOOLS_RFamilyData later sorts family members by this value.
                Item item = new Item { Path = $"/Tool/Data/duploNo[{tool.Id}]" };
                dataSvc.Read(item);
                tool.ChildId = Convert.ToInt32(item.Value);

            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }

            return TaldarenError.NO_ERROR;
        }

        public override TaldarenError TOOLS_WDeleteTool(int id)

        {
            // Existence and mounting are checked against the cached tables only, so a tool unknown
            // there is rejected before the control is contacted.
            SiemensToolModel tool = ToolTableData.Where(x => x.Id == id).FirstOrDefault();
            if (tool == null) return TaldarenError.INCORRECT_PARAMETERS_ERROR;

            // A tool still listed in a magazine cannot be deleted.
            if (MagazineMountedTools.Exists(x => x.ToolId == tool.Id)) return TaldarenError.TOOL_IS_MOUNTED_ERROR;

            try
            {
                // The tool number is zero-padded to five characters, for example 42 becomes
                // "00042".
                PiSvc service = new PiSvc("/NC", "401", id.ToString().PadLeft(5, '0'), "_N_DELETO");
                service.Start();
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }

            return TaldarenError.NO_ERROR;
        }

        /// <summary>
        /// Runs before every tool write. It checks the connection, the table capacity, the family
        /// size and the name length, in that order.
        /// </summary>
        private TaldarenError CheckToolData(ref SiemensToolModel tool)
        {
            TaldarenError error = CheckConnection();
            if (error.IsError()) return error;

            int toolId = tool.Id;
            // The capacity limit applies only to new ids. Updating an existing tool is allowed
            // even when the table is full.
            bool isExistingTool = ToolTableData.Any(x => x.Id == toolId);
            if (!isExistingTool && ToolTableData.Count == MAX_TOOL_NUMER) return TaldarenError.MAX_TOOL_REACHED_ERROR;

            string family = tool.FamilyName;
            // The tool itself is left out of the count, so re-saving a tool already in a full
            // family does not fail.
            int familyCount = ToolTableData.Where(x => x.FamilyName == family && x.Id != toolId).Count();
            if (familyCount >= MAX_TOOLS_PER_FAMILY)
                return TaldarenError.MAX_FAMILY_REACHED_ERROR;

            // Names longer than 32 characters are cut to their first 32, and the change reaches
            // the caller through the ref parameter.
            if (tool.FamilyName.Count() > 32)
                tool.FamilyName = tool.FamilyName.Substring(0, 32);

            return TaldarenError.NO_ERROR;
        }

        public override TaldarenError TOOLS_RShanksData(ref List<ShankModel> shanksData)
        {
            // Magazine placement is recomputed on every call rather than kept from earlier reads.
            shanksData = MultitoolsData;

            foreach (ShankModel shank in shanksData)
            {
                // Shanks are matched to magazine entries by comparing the shank Id with ToolId.
                MountedToolModel mountedTool = MagazineMountedTools.Where(y => y.ToolId == shank.Id).FirstOrDefault();
                if (mountedTool != null)
                {
                    shank.MagazineId = mountedTool.MagazineId;
                    shank.PositionId = mountedTool.PositionId;
                }
                else
                {
                    // Zero for both magazine and position marks a shank that is not mounted.
                    shank.MagazineId = 0;
                    shank.PositionId = 0;
                }

                foreach (ShankChildModel child in shank.ChildsTools)
                {
                    // Children with no matching tool in the table keep whatever family name and
                    // type they already had.
                    SiemensToolModel tool = ToolTableData.Where(x => x.Id == child.Id).FirstOrDefault();
                    if (tool != null)
                    {
                        child.FamilyName = tool.FamilyName;
                        child.ToolType = tool.ToolType;
                    }
                }
            }

            return TaldarenError.NO_ERROR;
        }

        public override TaldarenError TOOLS_WAddShank(ref ShankModel shank)
        {
            // The count limit is checked before CheckMultitoolData, so it is reported even when
            // the connection is down.
            if (MultitoolsData.Count >= MAX_MULTITOOLS_NUMBER)
                return TaldarenError.MAX_MULTITOOL_REACHED_ERROR;

            TaldarenError error = CheckMultitoolData(ref shank, false);
            if (error.IsError()) return error;

            try
            {
                // The name is trimmed and then padded to 32 characters, and the place count is
                // zero-padded to three digits.
                PiSvc service = new PiSvc("/NC", "401", shank.Name.Trim().PadRight(32), "-0001", "00000", MAX_TOOLS_PER_MULTITOOL.ToString().PadLeft(3, '0'), "1", "_N_TMCRMT");
                service.Start();

                // The new shank's Id is taken from GetLastMultitoolId after creation, so nothing
                // else may create a multitool between these two steps.
                shank.Id = GetLastMultitoolId();

                DataSvc dataSvc = new DataSvc();
                for (int i = 0; i < MAX_TOOLS_PER_MULTITOOL; i++)
                {
                    // Each place uses six columns, and the value at the third one is set to zero.
                    // Place 0 writes column 3, place 1 writes column 9, and so on.
                    int offset = i * 6 + 3;
                    Item item = new Item { Path = $"/Tool/MTPlace/mtPlaceData[c{shank.Id},{offset}]", Value = 0 };
                    dataSvc.Write(item);
                }

                // The remaining fields are written by the update path, which validates again with
                // isUpdate set to true.
                error = TOOLS_WUpdateShank(ref shank);
                if (error.IsError()) return error;
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }

            return TaldarenError.NO_ERROR;
        }

        public override TaldarenError TOOLS_WUpdateShank(ref ShankModel shank)
        {
            TaldarenError error = CheckMultitoolData(ref shank, true);
            if (error.IsError()) return error;

            try
            {
                DataSvc dataSvc = new DataSvc();

                // Bits 0, 3 and 4 are always cleared for a shank. For example, IsEnabled plus
                // InUse gives 2 + 128 = 130.
                BitArray activeBit = new BitArray(new bool[] { false, shank.IsEnabled, shank.IsInhibited, false, false, shank.InChangeTool, shank.InFixedPlace, shank.InUse });
                int[] activeBitArray = new int[1];
                activeBit.CopyTo(activeBitArray, 0);

                List<Item> items = new List<Item> {
                    new Item($"/Tool/MT/multitoolIdent[{shank.Id}]"){Value = shank.Name},
                    new Item{Path = $"/Tool/MT/multitoolsize_left[{shank.Id}]", Value = shank.LeftSize <= 0 ? 1 : shank.LeftSize},
                    new Item{Path = $"/Tool/MT/multitoolsize_right[{shank.Id}]", Value = shank.RightSize <= 0 ? 1 : shank.RightSize},
                    new Item{Path = $"/Tool/MT/multitoolplace_spec[{shank.Id}]", Value = shank.MagazinePositionType <= 0 ? 1 : shank.MagazinePositionType},
                    new Item{Path = $"/Tool/MT/multitoolStateL[{shank.Id}]", Value = activeBitArray[0]}
                };
                dataSvc.Write(items.ToArray());

            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }

            return TaldarenError.NO_ERROR;
        }

        /// <summary>
        /// The name is truncated before the duplicate check, so two names that match in their first
        /// 32 characters count as duplicates.
        /// </summary>
        private TaldarenError CheckMultitoolData(ref ShankModel shank, bool isUpdate)
        {
            TaldarenError error = CheckConnection();
            if (error.IsError()) return error;

            if (shank.Name.Count() > 32)
                shank.Name = shank.Name.Substring(0, 32);

            int freeLocations = 0;

            foreach (ShankModel item in MultitoolsData)
            {
                // The same name is allowed only when it belongs to the shank with the same Id,
                // which is the update case.
                if (shank.Name == item.Name && shank.Id != item.Id) return TaldarenError.INCORRECT_PARAMETERS_ERROR;
                // Despite its name, freeLocations adds up the places already used by every
                // existing multitool.
                freeLocations += item.MaxChilds;
            }

            // Only additions are limited. For example, with 90 places used, 10 places per
            // multitool and a limit of 100, an add is allowed, but with 91 used it is refused.
            if (!isUpdate && (freeLocations + MAX_TOOLS_PER_MULTITOOL) > MAX_MULTITOOLS_LOCATIONS)
            {
                return TaldarenError.MAX_MULTITOOL_LOCATION_REACHED_ERROR;
            }

            return TaldarenError.NO_ERROR;
        }

        public override TaldarenError TOOLS_WDeleteShank(int id)
        {
            TaldarenError error = CheckConnection();
            if (error.IsError()) return error;

            ShankModel multitool = MultitoolsData.Where(x => x.Id == id).FirstOrDefault();
            if (multitool == null) return TaldarenError.INCORRECT_PARAMETERS_ERROR;

            // A shank listed in a magazine cannot be deleted.
            bool isMounted = MagazineMountedTools.Exists(x => x.ToolId == multitool.Id);
            if (isMounted) return TaldarenError.TOOL_IS_MOUNTED_ERROR;

            try
            {
                // The name field is sent as 32 spaces and the id is zero-padded to five digits.
                PiSvc service = new PiSvc("/NC", "401", "".PadRight(32), "00000", id.ToString().PadLeft(5, '0'), "1", "_N_TMDLMT");
                service.Start();
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }

            return TaldarenError.NO_ERROR;
        }

        public override TaldarenError TOOLS_RFamilyData(ref List<FamilyModel> families)
        {
            families = FamiliesData;

            foreach (FamilyModel family in families)
            {
                // Each family's member list is rebuilt from the tool table by matching the name
                // exactly, replacing any list set earlier.
                family.ChildTools = ToolTableData.Where(x => x.FamilyName == family.Name).Select(x => new FamilyChildModel {
                    Id = x.Id,
                    ChildId = x.ChildId,
                    ToolType = x.ToolType
                }).ToList();

                // Members are ordered by ascending ChildId.
                family.ChildTools.Sort(delegate (FamilyChildModel p, FamilyChildModel q) { return p.ChildId.CompareTo(q.ChildId); });
            }

            return TaldarenError.NO_ERROR;
        }

        public override TaldarenError TOOLS_WAddFamily(ref FamilyModel family)
        {
            // Families cannot be created, renamed or deleted through this class. These three
            // methods return FUNCTION_NOT_ALLOWED_ERROR without contacting the control.
            return TaldarenError.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_WUpdateFamilyData(string oldName, string newName)
        {
            return TaldarenError.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_WDeleteFamily(string name)
        {
            return TaldarenError.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_WAddEdge(int toolId, ref EdgeModel edge)
        {
            TaldarenError error = CheckConnection();
            if (error.IsError()) return error;

            SiemensToolModel tool = ToolTableData.Where(x => x.Id == toolId).FirstOrDefault();
            if (tool == null)
                return TaldarenError.INCORRECT_PARAMETERS_ERROR;

            // Because fewer than MAX_EDGES_PER_TOOL edges exist, removing them from the range
            // 1..MAX leaves at least one free number, so free[0] below always exists.
            if (tool.EdgesData.Count >= MAX_EDGES_PER_TOOL)
                return TaldarenError.MAX_EDGES_PER_TOOL_REACHED_ERROR;

            List<int> free = Enumerable.Range(1, MAX_EDGES_PER_TOOL).ToList();
            foreach (EdgeModel e in tool.EdgesData)
            {
                free.Remove(e.Id);
            }
            // The lowest unused number is chosen. For example, with edges 1 and 3 present, the new
            // edge gets 2.
            int newEdgeId = free[0];

            try
            {
                PiSvc service = new PiSvc("/NC", "401", toolId.ToString().PadLeft(5, '0'), "00000", "_N_CRCEDN");
                service.Start();

                // The edge data is written by TOOLS_WUpdateEdge, and the assigned Id reaches the
                // caller through the ref parameter.
                edge.Id = newEdgeId;
                error = TOOLS_WUpdateEdge(toolId, ref edge);
                if (error.IsError()) return error;
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }

            return TaldarenError.NO_ERROR;
        }

        public override TaldarenError TOOLS_WUpdateEdge(int toolId, ref EdgeModel edge)
        {
            TaldarenError error = CheckConnection();
            if (error.IsError()) return error;

            SiemensToolModel tool = ToolTableData.Where(x => x.Id == toolId).FirstOrDefault();
            if (tool == null) return TaldarenError.INCORRECT_PARAMETERS_ERROR;
            // Tools of type 9999 are rejected here, so no edge data is written for them.
            if (tool.ToolType == 9999) return TaldarenError.INCORRECT_PARAMETERS_ERROR;

            try
            {
                SiemensEdgesConfiguration edgesConfig = new SiemensEdgesConfiguration();
                // The parameter layout is looked up by tool type. A type that has no configuration
                // makes this lookup throw, and ManageException handles the exception.
                List<EdgeConfigModel> configuration = edgesConfig.EdgesConfig[tool.ToolType];

                DataSvc dataSvc = new DataSvc();
                List<Item> items = new List<Item>();

                // Each edge has nine supervision columns. For edge 2, lifeStart is 9, so TIME
                // writes columns 11, 10 and 14, and COUNT writes columns 12, 15 and 13.
                int lifeStart = (edge.Id - 1) * 9;
                if (LIFE_OPTION_ACTIVE)
                {
                    // Life types other than TIME and COUNT write no supervision data.
                    switch (tool.LifeType)
                    {
                        case SIEMENS_LIFE_TYPE.TIME:
                            items.Add(new Item { Path = $"/Tool/Supervision/data[c{tool.Id}, {lifeStart + 2}]", Value = edge.PreAlmLife });
                            items.Add(new Item { Path = $"/Tool/Supervision/data[c{tool.Id}, {lifeStart + 1}]", Value = edge.NominalLife });
                            items.Add(new Item { Path = $"/Tool/Supervision/data[c{tool.Id}, {lifeStart + 5}]", Value = edge.ResidualLife });
                            break;
                        case SIEMENS_LIFE_TYPE.COUNT:
                            items.Add(new Item { Path = $"/Tool/Supervision/data[c{tool.Id}, {lifeStart + 3}]", Value = edge.PreAlmLife });
                            items.Add(new Item { Path = $"/Tool/Supervision/data[c{tool.Id}, {lifeStart + 6}]", Value = edge.NominalLife });
                            items.Add(new Item { Path = $"/Tool/Supervision/data[c{tool.Id}, {lifeStart + 4}]", Value = edge.ResidualLife });
                            break;
                    }
                }

                // Each edge has 35 compensation columns. For edge 2, the offset is 35, the tool
                // type goes to column 36, and a parameter numbered 3 goes to column 38.
                int offset = (edge.Id - 1) * 35;

                items.Add(new Item { Path = $"/Tool/Compensation/edgeData[c{tool.Id},{offset + 1}]", Value = tool.ToolType });
                foreach (EdgeConfigModel config in configuration)
                {
                    // Only configured parameters that the caller supplied are written. Other
                    // columns stay unchanged, and supplied names that are not in the configuration
                    // are ignored.
                    if (edge.EdgeAdditionalParams.ContainsKey(config.Name))
                    {
                        items.Add(new Item { Path = $"/Tool/Compensation/edgeData[c{tool.Id}, {offset + config.Number}]", Value = edge.EdgeAdditionalParams[config.Name] });
                    }
                }

                // Supervision and compensation values are written together in one call.
                dataSvc.Write(items.ToArray());
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }

            return TaldarenError.NO_ERROR;
        }

        public override TaldarenError TOOLS_WDeleteEdge(int toolId, int edgeId)
        {
            TaldarenError error = CheckConnection();
            if (error.IsError()) return error;

            SiemensToolModel tool = ToolTableData.Where(x => x.Id == toolId).FirstOrDefault();
            if (tool == null) return TaldarenError.INCORRECT_PARAMETERS_ERROR;

            // The edge must be known in the cached tool data before the control is asked to delete
            // it.
            if (tool.EdgesData.Where(x => x.Id == edgeId).FirstOrDefault() == null)
                return TaldarenError.INCORRECT_PARAMETERS_ERROR;

            // The last remaining edge of a tool cannot be deleted.
            if (tool.EdgesData.Count == 1) return TaldarenError.INCORRECT_PARAMETERS_ERROR;

            try
            {
                // Both the tool number and the edge number are zero-padded to five digits.
                PiSvc service = new PiSvc("/NC", "401", toolId.ToString().PadLeft(5, '0'), edgeId.ToString().PadLeft(5, '0'), "_N_DELECE");
                service.Start();
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }

            return TaldarenError.NO_ERROR;
        }
    }
}
