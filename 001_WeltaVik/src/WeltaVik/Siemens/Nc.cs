/*
 * Reads and writes a machine controller's tool, edge and family data. Writes are built as lists of
 * path-addressed Item objects and sent in one DataSvc call, while tool deletion, edge creation and
 * edge deletion start PiSvc jobs. Most writing methods first check the connection and look up the
 * tool in the cached ToolTableData, returning an error code rather than throwing; exceptions from
 * the services go through ManageException. TOOLS_WAddEdge picks a free edge number, starts the
 * creation job, then hands the parameter writes to TOOLS_WUpdateEdge.
 */
using Siemens.Sinumerik.Operate.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using WeltaVik.Models;
using System.Collections;

namespace WeltaVik.Siemens
{
    public partial class Nc_Siemens : Nc
    {
        #region TOOLS

        /// <summary>
        /// Validates the tool, writes all its header data in one DataSvc.Write, then reads duploNo
        /// back into tool.ChildId, so the ref argument returns holding the controller's value; any
        /// exception becomes the ManageException result.
        /// </summary>
        public override TaldarenError TOOLS_WUpdateTool(ref SiemensToolModel tool)
        {            
            // CheckToolData may shorten tool.FamilyName, which is why it takes the tool by ref
            // before that name is written below.
            TaldarenError error = CheckToolData(ref tool);
            if (error.IsError())
                return error;
            try
            {
                DataSvc datasvc = new DataSvc();
                // BitArray keeps the array order, so IsActive is bit 0 and IsInUse bit 7; CopyTo
                // packs them into the low byte of flags[0], e.g. only IsActive and IsMeasured set
                // gives 1 + 8 = 9.
                BitArray flagBits = new BitArray(new bool[] { tool.IsActive, tool.IsEnabled, tool.IsInhibited, tool.IsMeasured, tool.PreAlarm, tool.InChangeTool, tool.InFixedPlace, tool.IsInUse });
                int[] flags = new int[1];
                flagBits.CopyTo(flags, 0);
                // Edge parameter 25 is read first so SetBitValue applies the rotation and cooling
                // bits to its current value rather than to zero; the same Item then goes into the
                // write list.
                Item coolingItem = new Item($"/Tool/Compensation/edgeData[c{tool.Id},25]");
                datasvc.Read(coolingItem);
                int parameterByte = Convert.ToInt32(coolingItem.Value);
                bool rotationRight = false;
                bool rotationLeft = false;
                // Any other rotation value leaves both flags false, so bits 9 and 10 are both
                // passed as false.
                switch (tool.Rotation)
                {
                    case DataStructures.ROTATION.CLOCKWHISE:
                        rotationRight = true;
                        rotationLeft = false;
                        break;
                    case DataStructures.ROTATION.COUNTERCLOCKWHISE:
                        rotationRight = false;
                        rotationLeft = true;
                        break;
                }
                parameterByte = SetBitValue(parameterByte, rotationRight, 9);
                parameterByte = SetBitValue(parameterByte, rotationLeft, 10);
                parameterByte = SetBitValue(parameterByte, tool.Cooling1, 11);
                parameterByte = SetBitValue(parameterByte, tool.Cooling2, 12);
                coolingItem.Value = parameterByte;
                // User data paths put the column (c1 to c5) first and the tool id second, while
                // edgeData puts c plus the tool id first; keep that order when adding entries.
                List <Item> items = new List<Item> { new Item($"/Tool/Data/toolIdent[{tool.Id}]") { Value= tool.FamilyName }, new Item() { Path = $"/Tool/Data/toolsize_left[{tool.Id}]", Value = tool.LeftSize }, new Item() { Path = $"/Tool/Data/toolsize_right[{tool.Id}]", Value = tool.RightSize }, new Item() { Path = $"/Tool/Data/toolplace_spec[{tool.Id}]", Value = tool.MagazinePositionType }, new Item() { Path = $"/Tool/Data/toolStateL[{tool.Id}]", Value = flags[0] }, new Item() { Path = $"/Tool/Compensation/edgeData[c{tool.Id},1]", Value = tool.ToolType }, coolingItem, new Item() { Path = $"/Tool/Data/toolMaxVelo[{tool.Id}]", Value = tool.MaxSpeed }, new Item() { Path = $"/Tool/User/data[c1,{tool.Id}]", Value = tool.Load }, new Item() { Path = $"/Tool/User/data[c2,{tool.Id}]", Value = tool.Gamma }, new Item() { Path = $"/Tool/User/data[c3,{tool.Id}]", Value = tool.MaxLoadPctAutoload }, new Item() { Path = $"/Tool/User/data[c4,{tool.Id}]", Value = tool.MinLoadPctAutoload }, new Item() { Path = $"/Tool/User/data[c5,{tool.Id}]", Value = tool.ToolTypeCode } };
                // toolMon is written only when LIFE_OPTION_ACTIVE is set, with the LifeType enum
                // sent as its int value.
                if (LIFE_OPTION_ACTIVE)
                    items.Add(new Item() { Path = $"/Tool/Data/toolMon[{tool.Id}]", Value = (int)tool.LifeType });

                datasvc.Write(items.ToArray());
                // Read after the write so ChildId reflects what the controller holds for this
                // tool.
                Item childItem = new Item() { Path = $"/Tool/Data/duploNo[{tool.Id}]" };
                datasvc.Read(childItem);
                tool.ChildId = Convert.ToInt32(childItem.Value);
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }
            return DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Refuses ids missing from the cached ToolTableData or still listed in
        /// MagazineMountedTools before starting the delete job; no connection check is made here.
        /// </summary>
        public override TaldarenError TOOLS_WDeleteTool(int id)
        {
            SiemensToolModel tool = ToolTableData.Where(x => x.Id == id).FirstOrDefault();
            if (tool == null)
                return DataStructures.INCORRECT_PARAMETERS_ERROR;
            bool isToolMounted = MagazineMountedTools.Exists(x => x.ToolId == tool.Id);
            if (isToolMounted)
                return DataStructures.TOOL_IS_MOUNTED_ERROR;
            try
            {
                // The id is zero-padded to five characters, e.g. 42 becomes "00042".
                PiSvc pisvc = new PiSvc("/NC", "401", id.ToString().PadLeft(5,'0'), "_N_DELETO");
                pisvc.Start();
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }
            return DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Checks run in the order connection, table capacity, family capacity, and the name is cut
        /// only once all pass.
        /// </summary>
        private TaldarenError CheckToolData(ref SiemensToolModel tool)
        {
            int toolId = tool.Id;
            TaldarenError error = CheckConnection();
            if (error.IsError())
                return error;
            // When the table is full, only an id already in it passes, so an existing tool can
            // still be updated.
            if (ToolTableData.Count == MAX_TOOL_NUMER && !ToolTableData.Any(x => x.Id == toolId))
                return DataStructures.MAX_TOOL_REACHED_ERROR;
            string family = tool.FamilyName;
            // The tool itself is left out of the count, so re-saving a tool inside its own family
            // is not blocked; with MAX_TOOLS_PER_FAMILY of 3 it fails only when three other tools
            // share the name.
            int nFamily = ToolTableData.Where(x => x.FamilyName == family && x.Id != toolId).Count();
            if (nFamily >= MAX_TOOLS_PER_FAMILY)
                return DataStructures.MAX_FAMILY_REACHED_ERROR;
            // Count() here counts characters; names longer than 32 are cut to their first 32.
            if (tool.FamilyName.Count() > 32)
                tool.FamilyName = tool.FamilyName.Substring(0, 32);
            return DataStructures.NO_ERROR;
        }

        #endregion

        #region SHANKS

        public override TaldarenError TOOLS_RShanksData(ref List<ShankModel> shanksData)
        {
            return (DataStructures.NO_ERROR);
        }

        public override TaldarenError TOOLS_WAddShank(ref ShankModel shank)
        {
            return DataStructures.NO_ERROR;
        }

        public override TaldarenError TOOLS_WUpdateShank(ref ShankModel shank)
        {
            return DataStructures.NO_ERROR;
        }

        public override TaldarenError TOOLS_WDeleteShank(int id)
        {
            return DataStructures.NO_ERROR;
        }

        #endregion

        #region FAMILIES

        /// <summary>
        /// Hands back the cached FamiliesData list itself and rebuilds each family's ChildTools
        /// from ToolTableData on every call, so the cached family objects change too.
        /// </summary>
        public override TaldarenError TOOLS_RFamilyData(ref List<FamilyModel> families)
        {
            families = FamiliesData;
            foreach (FamilyModel family in families)
            {
                // Tools are matched by exact FamilyName, and only Id, ChildId and ToolType are
                // copied into each child entry.
                family.ChildTools = ToolTableData.Where(x => x.FamilyName == family.Name).Select(x => new FamilyChildModel { Id = x.Id, ChildId = x.ChildId, ToolType = x.ToolType }).ToList();
                // Children are ordered by ascending ChildId.
                family.ChildTools.Sort((p, q) => p.ChildId.CompareTo(q.ChildId));
            }
            TaldarenError error = DataStructures.NO_ERROR;
            return error;
        }

        public override TaldarenError TOOLS_WAddFamily(ref FamilyModel family)
        {
            // Family add, rename and delete all return FUNCTION_NOT_ALLOWED_ERROR; membership is
            // derived from each tool's FamilyName in TOOLS_RFamilyData.
            return DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_WUpdateFamilyData(string oldName, string newName)
        {
            return DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_WDeleteFamily(string name)
        {
            return DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        #endregion

        #region EDGES

        /// <summary>
        /// Creates a new edge on an existing tool under the lowest free edge number, then writes
        /// its data through TOOLS_WUpdateEdge.
        /// </summary>
        public override TaldarenError TOOLS_WAddEdge(int toolId, ref EdgeModel edge)
        {
            TaldarenError error = CheckConnection();
            if (error.IsError())
                return error; 
            SiemensToolModel tool = ToolTableData.Where(x => x.Id == toolId).FirstOrDefault();
            if (tool == null)
                return DataStructures.INCORRECT_PARAMETERS_ERROR;
            if (tool.EdgesData.Count >= MAX_EDGES_PER_TOOL)
                return DataStructures.MAX_EDGES_PER_TOOL_REACHED_ERROR;

            // Candidates are 1 to MAX_EDGES_PER_TOOL minus the numbers in use, and the lowest left
            // is taken, e.g. existing edges 1 and 3 give 2; the count check above leaves at least
            // one candidate when existing ids are distinct and in that range.
            List<int> iList = Enumerable.Range(1, MAX_EDGES_PER_TOOL).ToList();
            foreach (EdgeModel e in tool.EdgesData)
            {
                iList.Remove(e.Id);
            }
            int edgeNumber = iList[0];
            try
            {
                // The job gets the five-digit tool id and "00000" in the edge position.
                PiSvc pisvc = new PiSvc("/NC", "401", toolId.ToString().PadLeft(5, '0'), "00000", "_N_CRCEDN");
                pisvc.Start();

                // The chosen number is stored in the caller's edge before the update, so ref edge
                // returns with its assigned Id.
                edge.Id = edgeNumber;
                // Errors from the update are returned as they are; the creation job has already
                // been started by then.
                error = TOOLS_WUpdateEdge(toolId, ref edge);
                if (error.IsError())
                    return error;
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }
            return DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Writes life values and compensation parameters for one edge in a single DataSvc.Write;
        /// edge.Id must be at least 1 for the slot offsets below to be positive.
        /// </summary>
        public override TaldarenError TOOLS_WUpdateEdge(int toolId, ref EdgeModel edge)
        {
            TaldarenError error = CheckConnection();
            if (error.IsError())
                return error;
            SiemensToolModel tool = ToolTableData.Where(x => x.Id == toolId).FirstOrDefault();
            if (tool == null)
                return DataStructures.INCORRECT_PARAMETERS_ERROR;
            if (tool.ToolType == 9999) //Tool type must be specified
                return DataStructures.INCORRECT_PARAMETERS_ERROR;           
            try
            {
                SiemensEdgesConfiguration edgeConfiguration = new SiemensEdgesConfiguration();
                // The parameter list is chosen by the tool's type; any exception from this lookup
                // falls to the catch below.
                List<EdgeConfigModel> edgeConfig = edgeConfiguration.EdgesConfig[tool.ToolType];
                DataSvc datasvc = new DataSvc();
                List<Item> items = new List<Item>();
                // Supervision data uses 9 slots per edge, so edge 2 starts at 9 and a TIME tool
                // writes slots 11, 10 and 14.
                int position = (edge.Id - 1) * 9;
                if (LIFE_OPTION_ACTIVE)
                {
                    // LifeType values other than these three add no supervision items.
                    switch (tool.LifeType)
                    {
                        case DataStructures.SIEMENS_LIFE_TYPE.TIME:
                            items.Add(new Item() { Path = $"/Tool/Supervision/data[c{tool.Id}, {position + 2}]", Value = edge.PreAlmLife });
                            items.Add(new Item() { Path = $"/Tool/Supervision/data[c{tool.Id}, {position + 1}]", Value = edge.NominalLife });
                            items.Add(new Item() { Path = $"/Tool/Supervision/data[c{tool.Id}, {position + 5}]", Value = edge.ResidualLife });
                            break;
                        case DataStructures.SIEMENS_LIFE_TYPE.COUNT:
                            items.Add(new Item() { Path = $"/Tool/Supervision/data[c{tool.Id}, {position + 3}]", Value = edge.PreAlmLife });
                            items.Add(new Item() { Path = $"/Tool/Supervision/data[c{tool.Id}, {position + 6}]", Value = edge.NominalLife });
                            items.Add(new Item() { Path = $"/Tool/Supervision/data[c{tool.Id}, {position + 4}]", Value = edge.ResidualLife });
                            break;
                        case DataStructures.SIEMENS_LIFE_TYPE.WEAR:
                            items.Add(new Item() { Path = $"/Tool/Supervision/data[c{tool.Id}, {position + 7}]", Value = edge.PreAlmLife });
                            items.Add(new Item() { Path = $"/Tool/Supervision/data[c{tool.Id}, {position + 9}]", Value = edge.NominalLife });
                            items.Add(new Item() { Path = $"/Tool/Supervision/data[c{tool.Id}, {position + 8}]", Value = edge.ResidualLife });
                            break;
                    }
                }
                // Compensation data uses 35 slots per edge: for edge 2, i is 35, so the type goes
                // to slot 36, the value 9 to slot 37, and a config entry with Number 5 to slot 40.
                int i = (edge.Id - 1) * 35;
                items.Add(new Item() { Path = $"/Tool/Compensation/edgeData[c{tool.Id},{i + 1}]", Value = tool.ToolType });
                items.Add(new Item() { Path = $"/Tool/Compensation/edgeData[c{tool.Id}, {i + 2}]", Value = 9 });
                // Only configured parameters the caller supplied are written; keys in
                // EdgeAdditionalParams that are not configured are ignored, and configured ones
                // that are absent are not written.
                foreach (EdgeConfigModel e in edgeConfig)
                {
                    if (edge.EdgeAdditionalParams.ContainsKey(e.Name))
                    {
                        items.Add(new Item() { Path = $"/Tool/Compensation/edgeData[c{tool.Id}, {i + e.Number}]", Value = edge.EdgeAdditionalParams[e.Name] });
                    }
                }

                datasvc.Write(items.ToArray());
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }
            return DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Deletes one edge through a PiSvc job after checking the connection, the tool, the edge
        /// and the edge count.
        /// </summary>
        public override TaldarenError TOOLS_WDeleteEdge(int toolId, int edgeId)
        {
            TaldarenError error = CheckConnection();
            if (error.IsError())
                return error;
            SiemensToolModel tool = ToolTableData.Where(x => x.Id == toolId).FirstOrDefault();
            if (tool == null)
                return DataStructures.INCORRECT_PARAMETERS_ERROR;
            // An edge id the cached tool doesn't list is refused before any job starts.
            if (tool.EdgesData.Where(x => x.Id == edgeId).FirstOrDefault() == null)
                return DataStructures.INCORRECT_PARAMETERS_ERROR;
            // A tool's last remaining edge cannot be deleted.
            if (tool.EdgesData.Count == 1)
                return DataStructures.INCORRECT_PARAMETERS_ERROR;
            try
            {
                // Both ids are zero-padded to five characters, e.g. tool 7, edge 2 becomes "00007"
                // and "00002".
                PiSvc pisvc = new PiSvc("/NC", "401", toolId.ToString().PadLeft(5, '0'), edgeId.ToString().PadLeft(5, '0'), "_N_DELECE");
                pisvc.Start();
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }
            return DataStructures.NO_ERROR;
        }
        #endregion
    }
}
