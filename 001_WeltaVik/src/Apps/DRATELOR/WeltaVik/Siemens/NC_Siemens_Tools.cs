/*
 * Tool and magazine operations of the Siemens NC adapter, working on cached lists (MagazineConfig,
 * MagazinePositionsData, MagazineMountedTools, ToolTableData, MultitoolsData) and on the
 * controller. Write operations check the caches first, then the connection, and then act on the
 * NC. Magazine load and unload start the _N_TMMVTL PI service through PiSvc, while shank and
 * position changes write tool-management items through DataSvc. After a successful magazine load
 * or unload the mounted-tools cache is changed locally; read operations only filter or hand out
 * cached data.
 */
using WeltaVik;
using WeltaVik.DataStructures;
using System.Collections.Generic;
using System;
using System.Linq;
using Siemens.Sinumerik.Operate.Services;

namespace DRATELOR.Siemens
{
    public partial class Nc_Siemens : DRATELOR.Nc
    {

        #region MAGAZINE
        /// <summary>
        /// Checks run in a fixed order and stop at the first failure: magazine idle, magazine known
        /// with loading active, position known and enabled, tool or shank known, position free,
        /// position type matching, no overlap with neighbours. The connection is checked last, so a
        /// check error is returned even when the NC is offline.
        /// </summary>
        public override TaldarenError TOOLS_WLoadToolInMagazine(int magazineId, NewToolInMagazineModel newMagazineTool)
        {

            // exit if the current magazine activity is busy
            if (MagazineAction.Action != MAGAZINE_ACTIONS.NO_ACTION)
                return MAGAZINE_BUSY_ERROR;

            //exit if magazine does not exist
            var mag = MagazineConfig.Where(x => x.Id == magazineId).FirstOrDefault();
            if (mag == null || !mag.LoadingIsActive)
                return INCORRECT_PARAMETERS_ERROR;

            var pos = MagazinePositionsData.Where(x => x.PositionId == newMagazineTool.PositionId && x.MagazineId == magazineId).FirstOrDefault();
            if (pos == null || pos.Disabled)
                return INCORRECT_PARAMETERS_ERROR;

            var TM = GetToolOrMultitool(newMagazineTool.ToolId);
            if (TM == null)
                return INCORRECT_PARAMETERS_ERROR;

            var InMag = MagazineMountedTools.Where(x=>x.MagazineId == magazineId && x.PositionId == newMagazineTool.PositionId).FirstOrDefault();
            if (InMag != null)
                return MAGAZINE_POSITION_OCCUPIED_ERROR;

            var magType = TM is SiemensToolModel ? (TM as SiemensToolModel).MagazinePositionType : (TM as ShankModel).MagazinePositionType;
            if (magType != pos.Type)
                return TOOL_AND_POSITION_NOT_MATCHING_ERROR;

            // Sizes are treated as halves on each side. A neighbour overlaps if its left edge
            // comes before the new tool's right edge, or its right edge reaches past the new
            // tool's left edge. Neighbours whose id is not in ToolTableData are not checked.
            foreach (var mountedTool in MagazineMountedTools)
            {
                if (mountedTool.PositionId != newMagazineTool.PositionId && mountedTool.MagazineId == magazineId)
                {
                    var toolIndex = ToolTableData.FindIndex(x => x.Id == mountedTool.ToolId);
                    if (toolIndex >= 0)
                    {
                        var RevolverPosition = mountedTool.PositionId;
                        var RevolverBackup = RevolverPosition;
                        // On non-box magazines the positions wrap around, so the neighbour is
                        // shifted by MaxPositions to measure forward (RevolverPosition) and
                        // backward (RevolverBackup). Example: MaxPositions 20, new tool at 18,
                        // neighbour at 2 gives forward 22, and backward stays 2.
                        if (mag.Type != SIEMENS_MAGAZINE_TYPE.BOX_MAGAZINE)
                        {
                            RevolverPosition = RevolverPosition < newMagazineTool.PositionId ? RevolverPosition + mag.MaxPositions : RevolverPosition;
                            RevolverBackup = RevolverBackup > newMagazineTool.PositionId ? RevolverBackup - mag.MaxPositions : RevolverBackup;
                        }
                        // Continuing with all sizes 2: diff = 22 - 1 = 21 and val = 18 + 1 = 19,
                        // so 21 < 19 is false. Then valback = 2 + 1 = 3 and diffback = 18 - 1 =
                        // 17, so 3 > 17 is false and the position is accepted.
                        double diff = RevolverPosition - (ToolTableData[toolIndex].LeftSize / 2d);
                        double val = newMagazineTool.PositionId + (((TM as SiemensToolModel)?.RightSize ?? (TM as ShankModel).RightSize) / 2d);
                        if (diff < val)
                            return MAGAZINE_POSITION_OCCUPIED_ERROR;
                        double valback = RevolverBackup + (ToolTableData[toolIndex].RightSize / 2d);
                        double diffback = newMagazineTool.PositionId - (((TM as SiemensToolModel)?.LeftSize ?? (TM as ShankModel).LeftSize) / 2d);
                        if (valback > diffback)
                            return MAGAZINE_POSITION_OCCUPIED_ERROR;
                    }
                }
            }

            //exit if sinumerik is not connected
            var checkConn = CheckConnection();
            if (checkConn.IsError())
            {
                return checkConn;
            }

            try
            {
                // Each number is zero-padded to five digits, so tool 42 becomes "00042". The order
                // is tool, load position, "09999", target position, magazine, then the PI name.
                string[] hmi_args = { "/NC", "401", newMagazineTool.ToolId.ToString().PadLeft(5, '0'), mag.LoadPosition.ToString().PadLeft(5, '0') , "09999", newMagazineTool.PositionId.ToString().PadLeft(5, '0'), magazineId.ToString().PadLeft(5, '0'), "_N_TMMVTL"};
                var x = new PiSvc(hmi_args);
                x.Start();
            }
            catch(Exception ex)
            {
                return ManageException(ex);
            }
            // The cache changes only after the PI service has started without an exception.
            MountToolToMagazineList(newMagazineTool.ToolId, magazineId, newMagazineTool.PositionId);
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_WUnloadToolFromMagazine(int magazineId, int positionId)
        {

            // exit if the current magazine activity is busy
            if (MagazineAction.Action != MAGAZINE_ACTIONS.NO_ACTION)
                return MAGAZINE_BUSY_ERROR;

            //exit if magazine does not exist
            var mag = MagazineConfig.Where(x => x.Id == magazineId).FirstOrDefault();
            if (mag == null || !mag.LoadingIsActive)
                return INCORRECT_PARAMETERS_ERROR;

            //exit if sinumerik is not connected
            var checkConn = CheckConnection();
            if (checkConn.IsError())
            {
                return checkConn;
            }

            try
            {
                // "-0001" fills the tool field, and the place fields come in the reverse order of
                // a load: magazine position and magazine first, then load position and "09999".
                string[] hmi_args = { "/NC", "401", "-0001", positionId.ToString().PadLeft(5, '0'), magazineId.ToString().PadLeft(5, '0'), mag.LoadPosition.ToString().PadLeft(5, '0'),  "09999", "_N_TMMVTL" };
                var x = new PiSvc(hmi_args);
                x.Start();
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }
            // The cached entry is removed if it is there; a missing entry is not an error.
            var idx = MagazineMountedTools.FindIndex(x => x.MagazineId == magazineId && x.PositionId == positionId);
            if (idx >= 0)
                MagazineMountedTools.Remove(MagazineMountedTools[idx]);
            return NO_ERROR;
        }

        
        /// <summary>
        /// Before the write, only the shank's existence and its child count are checked.
        /// </summary>
        public override TaldarenError TOOLS_WLoadToolIntoShank(int shankId, int positionId, int toolId)
        {
            var shank = MultitoolsData.Where(x => x.Id == shankId).FirstOrDefault();
            if (shank == null)
                return INCORRECT_PARAMETERS_ERROR;
            // check max tools childs loaded into shank
            if (shank.ChildsTools.Count >= MAX_TOOLS_PER_MULTITOOL)
                return MAX_TOOLS_PER_MULTITOOL_REACHED_ERROR;

            //exit if sinumerik is not connected
            var checkConn = CheckConnection();
            if (checkConn.IsError())
            {
                return checkConn;
            }

            try
            {
                DataSvc Data = new DataSvc();
                // Each multitool place takes six columns of mtPlaceData, and the tool id goes in
                // the fifth: position 1 gives column 5 and position 3 gives column 17.
                var plCol = (positionId - 1) * 6 + 5;
                var item = new Item() { Path = string.Format("/Tool/MTPlace/mtPlaceData[c{0},{1}]", shankId, plCol), Value = toolId };
                // The cached shank's ChildsTools list is not changed here.
                Data.Write(item);
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }
            return NO_ERROR;
        }

        /// <summary>
        /// Writes 0 into the column that TOOLS_WLoadToolIntoShank uses, which empties the place;
        /// the shank is not looked up in the cache.
        /// </summary>
        public override TaldarenError TOOLS_WUnloadToolFromShank(int shankId, int positionId)
        {
            //exit if sinumerik is not connected
            var checkConn = CheckConnection();
            if (checkConn.IsError())
            {
                return checkConn;
            }

            try
            {
                DataSvc Data = new DataSvc();
                var plCol = (positionId - 1) * 6 + 5;
                var item = new Item() { Path = string.Format("/Tool/MTPlace/mtPlaceData[c{0},{1}]", shankId, plCol), Value = 0 };
                Data.Write(item);
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_RMagazinePositions(ref List<PositionModel> positions)
        {
            // Hands out the cached list itself, so changes the caller makes reach
            // MagazinePositionsData.
            positions = MagazinePositionsData;
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_WUpdatePosition(PositionModel position)
        {
            //exit if sinumerik is not connected
            var checkConn = CheckConnection();
            if (checkConn.IsError())
            {
                return checkConn;
            }
            try
            {
                DataSvc Data = new DataSvc();
                // Each magazine place takes eleven columns, and the status word is the fifth:
                // position 2 gives column 16.
                var plCol = (position.PositionId - 1) * 11 + 5;
                var item = new Item() { Path = string.Format("/Tool/Magazine/placeData[c{0} , {1}]", position.MagazineId, plCol) };
                // Read-modify-write keeps the other status bits: bit 1 (value 1) is set when
                // Disabled is true and cleared otherwise. MagazinePositionsData is not updated.
                Data.Read(item);
                item.Value = SetBitValue(Convert.ToInt32(item.Value), position.Disabled, 1);
                Data.Write(item);
            }
            catch(Exception ex)
            {
                return ManageException(ex);
            }
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_RMagazineTools(int magazineId, ref List<MountedToolModel> magazinePos)
        {
            if(magazineId <= 0) 
                return INCORRECT_PARAMETERS_ERROR;

            magazinePos = MagazineMountedTools.Where(x => x.MagazineId == magazineId).ToList();
            // The list is new, but its entries are the cached objects, so ChildTool and ChildShank
            // are filled in on the cache. An id found in neither list leaves both fields
            // unchanged.
            foreach(var mountedTool in magazinePos)
            {
                object toolToolData = GetToolOrMultitool(mountedTool.ToolId);
                if (toolToolData is SiemensToolModel)
                    mountedTool.ChildTool = toolToolData as SiemensToolModel;
                else if (toolToolData is ShankModel)
                    mountedTool.ChildShank = toolToolData as ShankModel;
            }

            return NO_ERROR;
        }

        public override TaldarenError TOOLS_RAvailableTools(ref List<ShankModel> multiTools, ref List<SiemensToolModel> tools)
        {
            // Ids of tools mounted directly in a magazine, of mounted shanks and of every
            // multitool's children are gathered. Any matching id is left out of both result lists.
            List<int> mountedIds = new List<int>();

            foreach (var mTool in MagazineMountedTools)
            {
                var toolData = GetToolOrMultitool(mTool.ToolId);
                if (toolData is ShankModel)
                {
                    mountedIds.Add((toolData as ShankModel).Id);
                }
                else if (toolData is SiemensToolModel)
                {
                    mountedIds.Add((toolData as SiemensToolModel).Id);
                }
            }
            foreach (var mTool in MultitoolsData)
            {
                if(mTool.ChildsTools.Count>0)
                    mountedIds.AddRange(mTool.ChildsTools.Select(x => x.Id).ToList());
            }

            tools = ToolTableData.Where(x => !mountedIds.Contains(x.Id)).ToList();
            multiTools = MultitoolsData.Where(x => !mountedIds.Contains(x.Id)).ToList();

            return NO_ERROR;
        }

        /// <summary>
        /// ToolTableData is searched before MultitoolsData, so an id found in both gives the tool;
        /// null means neither has it.
        /// </summary>
        private object GetToolOrMultitool(int toolId)
        {
            var toolNotMount = ToolTableData.FindIndex(x => x.Id == toolId);
            if (toolNotMount >= 0)
            {
                return ToolTableData[toolNotMount];
            }

            var multitoolNotMount = MultitoolsData.FindIndex(x => x.Id == toolId);
            if (multitoolNotMount >= 0)
            {
                return MultitoolsData[multitoolNotMount];
            }
            return null;
        }

        public override TaldarenError TOOLS_GetMagazinesStatus(ref MagazineActionModel magazineAction)
        {
            // Hands out the cached MagazineAction object itself.
            magazineAction = MagazineAction;
            return NO_ERROR;
        }
        #endregion

        #region NOT IMPLEMENTED TOOLS
        // NOT IMPLEMENTED BY SIEMENS

        public override TaldarenError TOOLS_RMagazineConfig(ref List<NcMagazineConfigModel> config)
        {
            // Each method in this region returns FUNCTION_NOT_ALLOWED_ERROR at once and leaves any
            // ref arguments as the caller passed them.
            return FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_WOptions(ToolManagerOptionsModel options)
        {
            return FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_ROffset(short offsetId, ref OffsetModel offset)
        {
            return FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_WOffset(short offsetId, OffsetModel offset)
        {
            return FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_WStartEditData()
        {
            return FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_WStopEditData()
        {
            return FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_WUpdateTools(List<NcToolModel> list)
        {
            return FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_WUpdateFamilies(List<NcFamilyModel> list)
        {
            return FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_WUpdateShanks(List<NcShankModel> list)
        {
            return FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_WUpdateMagazinePositions(List<NcMagazinePositionModel> list)
        {
            return FUNCTION_NOT_ALLOWED_ERROR;
        }


        public override TaldarenError TOOLS_WStartEditTooling(int magazineId)
        {
            return FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_WStopEditTooling(int magazineId)
        {
            return FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_WRestoreBackup()
        {
            return FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_RUpdatedToolsData(ref Dictionary<int, byte> updatedStatus, ref Dictionary<int, uint> updatedLives)
        {
            return FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_RStoredData()
        {
            return FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_RMagazineStatus(ref Dictionary<int, bool> magazineStatus)
        {
            return FUNCTION_NOT_ALLOWED_ERROR;
        }
        #endregion

    }
}
