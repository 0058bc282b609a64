/*
 * Implements the file and tool-management operations of an Nc controller driver. Program files go
 * through the OpenNC file-system calls, and offsets go through its offset-table record calls.
 * Magazine, option and edit-mode state is read and written as bits and words in controller memory
 * through the MEM_RW helpers. Editing runs as a sequence: a start call (TOOLS_WStartEditData or
 * TOOLS_WStartEditTooling) sets a command bit and saves a local backup. The TOOLS_WUpdate methods
 * then rewrite the ACTIVE csv files, and the matching stop call clears the bit, drops the backup
 * and strobes the PLC. TOOLS_WRestoreBackup can push the saved csv files back instead.
 */
using WeltaVik.Models;
using static WeltaVik.Models.DataStructures;
using WeltaVik.OPENControl;
using WeltaVik.Utils;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace WeltaVik.Osai
{
    public partial class Nc_Osai : Nc
    {
        #region Files
        /// <summary>
        /// Deletes a part program on the controller. Every OpenNC call in this file reports failure
        /// either as a zero result or as a nonzero error class or code, and that pair is turned
        /// into a TaldarenError by GetNCError.
        /// </summary>
        public override TaldarenError FILES_DeleteProgram(string partProgramPath, string partProgramName)
        {
            var checkError = CheckConnection();
            if (checkError.IsError()) { return checkError; }
            try
            {
                ushort result;
                uint pErrClass, pErrCode;

                // The error class 5 / code 17 pair is accepted as success and is not treated as a
                // failure; any other nonzero pair, or a zero result, becomes an error. Exceptions
                // thrown by the call are mapped through ManageException.
                result = OpenNC.LogFSRemoveFile(partProgramPath, partProgramName, out pErrClass, out pErrCode);
                if (pErrClass == 5 && pErrCode == 17)
                {
                    return DataStructures.NO_ERROR;
                }
                else if (pErrClass != 0 || pErrCode != 0 || result == 0)
                {
                    return GetNCError(pErrClass, pErrCode);
                }
            }
            catch (Exception e)
            {
                return ManageException(e);
            }
            return DataStructures.NO_ERROR;
        }

        public override TaldarenError FILES_RQueueData(ref List<QueueStatusModel> statusList)
        {
            return DataStructures.NO_ERROR;
        }

        public override TaldarenError FILES_RQueueDataByProcess(ref QueueStatusModel status, int processId)
        {
            return DataStructures.NO_ERROR;
        }
        public override TaldarenError FILES_WStartQueue()
        {
            return DataStructures.NO_ERROR;
        }
        public override TaldarenError FILES_WStopQueue()
        {
            return DataStructures.NO_ERROR;
        }
        public override TaldarenError FILES_WLoadNextPartProgram(string localPath, string ncFileName)
        {
            return DataStructures.NO_ERROR;
        }

        public override TaldarenError FILES_WUploadJobFilesAndActivate(int processId, string jobExtractedPath, string fileToActivate)
        {
            return DataStructures.NO_ERROR;
        }
        public override TaldarenError FILES_RGetProgramType(ref PROGRAM_TYPE_ENUM programType)
        {
            return DataStructures.NO_ERROR;
        }
        /// <summary>
        /// Removes the whole upload directory (NC_PROGRAM_UPLOAD_PATH) on the controller.
        /// </summary>
        public override TaldarenError FILES_WCleanUploadFolder()
        {
            ushort result;
            uint pErrClass;
            uint pErrCode;
            result = OpenNC.LogFSRemoveDir(NC_PROGRAM_UPLOAD_PATH, out pErrClass, out pErrCode);
            // A zero result with class 6 / code 2 is reported as FILE_NOT_FOUND_ERROR rather than
            // through GetNCError, so callers can tell this case apart from other failures.
            if ((result == 0) && (pErrClass == 6) && pErrCode == 2)
            {
                return DataStructures.FILE_NOT_FOUND_ERROR;
            }
            else if (pErrClass != 0 || pErrCode != 0 || result == 0)
            {
                return GetNCError(pErrClass, pErrCode);
            }
            return DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Writes caller-supplied program text as a per-process main program and makes it the
        /// active program, in three steps that each stop on the first error: create the upload
        /// directory, write the file, then activate it.
        /// </summary>
        public override TaldarenError FILES_WUploadCustomMainProgramAndActivate(int processId, string customPartProgramContent, ref ActiveProgramDataModel activeData)
        {
            // The file name comes from the CUSTOM_MAIN_PROGRAM format with the process id filled
            // in, so each process gets its own file name. The path is the upload path and that
            // name joined by plain string concatenation.
            var customMainProgramName = String.Format(CUSTOM_MAIN_PROGRAM, processId);
            var customMainProgramPath = NC_PROGRAM_UPLOAD_PATH + customMainProgramName;
            try
            {
                ushort result;
                uint pErrClass;
                uint pErrCode;
                // The directory is created before writing, and any error reported here aborts the
                // upload before FILES_WProgram runs.
                result = OpenNC.LogFSCreateDir(NC_PROGRAM_UPLOAD_PATH, out pErrClass, out pErrCode);
                if (pErrClass != 0 || pErrCode != 0 || result == 0)
                {
                    return GetNCError(pErrClass, pErrCode);
                }

                var error = FILES_WProgram(customMainProgramPath, customPartProgramContent);
                if (error.IsError())
                {
                    return error;
                }
                // The outcome of activation is returned unchanged, and activeData is filled by
                // FILES_WSetActiveProgram.
                return FILES_WSetActiveProgram(processId, customMainProgramPath, ref activeData);
            }
            catch (Exception e)
            {
                return ManageException(e);
            }
        }
        #endregion

        #region ToolManagement

        /// <summary>
        /// Fills the tool-table configuration with fixed limits and field layouts, then adds the
        /// magazine list read from controller memory. If the magazine read fails, the error is
        /// returned, but the fixed fields set above stay in config.
        /// </summary>
        public override TaldarenError TOOLS_RConfiguration(ref ToolTableConfiguration config)
        {
            config.MaxTools = 300;
            config.MaxEdgesPerTools = 3;
            config.MaxToolsPerFamily = 300;
            config.MaxMultitools = 100;
            config.MaxToolsPerMultitools = 3;
            config.RadiusMetricType = false;
            config.ToolsConfiguration = ToolConfigurations.NcToolFieldsConfig;
            config.FamiliesConfiguration = ToolConfigurations.NcFamilyFieldsConfig;
            config.ShanksConfiguration = ToolConfigurations.NcShankFieldsConfig;
            config.MagazinePosConfiguration = ToolConfigurations.NcMagazinePosFieldsConfig;
            config.EdgesConfiguration = ToolConfigurations.NcOffsetFieldsConfiguration;
            config.MagPositionOptionActive = true;
            config.MaxOffsets = 300;
            var ncMagazineConfig = new List<NcMagazineConfigModel>();
            var checkError = TOOLS_RMagazineConfig(ref ncMagazineConfig);
            if (checkError.IsError()) { return checkError; }

            // Each controller magazine maps to one entry: its numeric id is reused as its name,
            // and loading is marked inactive only for the tool-buffer magazine type.
            config.Magazines = ncMagazineConfig.Select(x => new SiemensMagazineConfigModel
            {
                Id = x.Id,
                Type = Nc_Utils.ConvertToSiemensMagazineType(x.Type),
                Name = x.Id.ToString(),
                LoadingIsActive = x.Type != NC_MAGAZINE_TYPE.MAGAZINE_TOOL_BUFFER,
                MaxPositions = x.MaxPositions
            }).ToList();
            // The additional edge-parameter map is replaced with an empty dictionary on every
            // call.
            config.EdgesConfiguration.EdgesAdditionalParamsConfiguration = new Dictionary<int, List<string>>();
            return DataStructures.NO_ERROR;
        }

        public override TaldarenError TOOLS_RToolsData(ref List<SiemensToolModel> toolTable)
        {
            return DataStructures.NO_ERROR;
        }

        public override TaldarenError TOOLS_RShanksData(ref List<ShankModel> shanksData)
        {
            return DataStructures.NO_ERROR;
        }

        public override TaldarenError TOOLS_RFamilyData(ref List<FamilyModel> families)
        {
            return DataStructures.NO_ERROR;
        }

        public override TaldarenError TOOLS_RMagazinePositions(ref List<PositionModel> positions)
        {
            return DataStructures.NO_ERROR;
        }

        public override TaldarenError TOOLS_WAddTool(ref SiemensToolModel tool)
        {
            return DataStructures.NO_ERROR;
        }

        public override TaldarenError TOOLS_WAddFamily(ref FamilyModel family)
        {
            return DataStructures.NO_ERROR;
        }

        public override TaldarenError TOOLS_WAddShank(ref ShankModel shank)
        {
            return DataStructures.NO_ERROR;
        }

        public override TaldarenError TOOLS_WUpdateFamilyData(string oldName, string newName)
        {
            return DataStructures.NO_ERROR;
        }

        public override TaldarenError TOOLS_WUpdatePosition(PositionModel position)
        {
            return DataStructures.NO_ERROR;
        }

        public override TaldarenError TOOLS_WUpdateTool(ref SiemensToolModel tool)
        {
            return DataStructures.NO_ERROR;
        }

        public override TaldarenError TOOLS_WDeleteTool(int id)
        {
            return DataStructures.NO_ERROR;
        }

        public override TaldarenError TOOLS_WDeleteShank(int id)
        {
            return DataStructures.NO_ERROR;
        }

        public override TaldarenError TOOLS_WDeleteFamily(string name)
        {
            return DataStructures.NO_ERROR;
        }
        public override TaldarenError TOOLS_WDeleteEdge(int toolId, int edgeId)
        {
            return DataStructures.NO_ERROR;
        }
        public override TaldarenError TOOLS_WAddEdge(int toolId, ref EdgeModel edge)
        {
            return DataStructures.NO_ERROR;
        }
        public override TaldarenError TOOLS_WUpdateEdge(int toolId, ref EdgeModel newEdge)
        {
            return DataStructures.NO_ERROR;
        }

        public override TaldarenError TOOLS_WUpdateShank(ref ShankModel shank)
        {
            return DataStructures.NO_ERROR;
        }

        public override TaldarenError TOOLS_RMountedTools(int magazineId, ref List<MountedToolModel> magazinePos)
        {
            return DataStructures.NO_ERROR;
        }
        public override TaldarenError TOOLS_RAvailableTools(ref List<ShankModel> multiTools, ref List<SiemensToolModel> tools)
        {
            return DataStructures.NO_ERROR;
        }

        public override TaldarenError TOOLS_WLoadToolInMagazine(int magazine, NewToolInMagazineModel newMagazineTool, ref MountedToolModel newMountedTool)
        {
            return DataStructures.NO_ERROR;
        }

        public override TaldarenError TOOLS_WUnloadToolFromMagazine(int magazineId, int positionId)
        {
            return DataStructures.NO_ERROR;
        }

        public override TaldarenError TOOLS_WLoadToolIntoShank(int shankId, int positionId, int toolId)
        {
            return DataStructures.NO_ERROR;
        }

        public override TaldarenError TOOLS_WUnloadToolFromShank(int shankId, int positionId)
        {
            return DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Reads the pending magazine action from controller memory. A zero action byte means
        /// nothing is pending, and in that case magazineAction is left exactly as the caller passed
        /// it.
        /// </summary>
        public override TaldarenError TOOLS_RMagazineAction(ref MagazineActionModel magazineAction)
        {
            byte action=0;
            var checkError = MEM_RWByte(false, 0, MEMORY_ADDRESS.MAGAZINE_ACTION.MemType, MEMORY_ADDRESS.MAGAZINE_ACTION.Address, 0, ref action);
            if (checkError.IsError()) { return checkError; }
            if (action != 0)
            {
                var splittedMagCommands = new List<ushort>();
                // The six words that start right after the action byte hold, in order: first tool
                // id, second tool id, origin magazine, origin position, destination magazine and
                // destination position.
                checkError = MEM_RWWordList(false, 0, MEMORY_ADDRESS.MAGAZINE_ACTION.MemType, MEMORY_ADDRESS.MAGAZINE_ACTION.Address + 1, 6, ref splittedMagCommands);
                if (checkError.IsError()) { return checkError; }
                var magazineAction1 = new MagazineActionToolModel()
                {
                    Id = splittedMagCommands[0]
                };
                var magazineAction2 = new MagazineActionToolModel()
                {
                    Id = splittedMagCommands[1]
                };
                magazineAction = new MagazineActionModel()
                {
                    Action = (MAGAZINE_ACTIONS)action,
                    Tool = magazineAction1,
                    SecondTool = magazineAction2,
                    OriginMagazine = splittedMagCommands[2],
                    OriginPosition = splittedMagCommands[3],
                    DestinationMagazine = splittedMagCommands[4],
                    DestinationPosition = splittedMagCommands[5]
                };
            }
            return DataStructures.NO_ERROR;
        }

        public override TaldarenError TOOLS_WStartTDILoading(ushort magazineId, ushort positionId)
        {
            return DataStructures.NO_ERROR;
        }

        public override TaldarenError TOOLS_WStartTDIUnloading(ushort magazineId, ushort positionId, ushort toolId)
        {
            return DataStructures.NO_ERROR;
        }

        /// <summary>
        /// These three tablet operations always return FUNCTION_NOT_ALLOWED_ERROR without
        /// contacting the controller.
        /// </summary>
        public override TaldarenError TOOLS_WEmptyBallufTablet(SiemensToolModel tool)
        {
            return DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_WAbortBallufTablet()
        {
            return DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_WClearBallufTablet(ushort magazineId, ushort positionId, ushort toolId)
        {
            return DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        /// <summary>
        /// Builds the magazine list from a 32-word block of controller memory. Magazine slots 1 to
        /// 10 take their position counts from words 12 to 21. Their types come from the first ten
        /// bytes of the block.
        /// </summary>
        public override TaldarenError TOOLS_RMagazineConfig(ref List<NcMagazineConfigModel> config)
        {
            var checkError = CheckConnection();
            if (checkError.IsError()) { return checkError; }

            var splittedStructure = new List<ushort>();
            checkError = MEM_RWWordList(false, 0, MEMORY_ADDRESS.MAGAZINE_TYPES.MemType, MEMORY_ADDRESS.MAGAZINE_TYPES.Address, 32, ref splittedStructure);
            if (checkError.IsError()) { return checkError; }

            var magTypes = new List<byte>();
            // The words are flattened to bytes in the host's byte order (low byte first on
            // little-endian hosts), so each of words 0 to 4 supplies the types of two magazines.
            magTypes = splittedStructure.SelectMany(BitConverter.GetBytes).ToList();


            config = new List<NcMagazineConfigModel>();
            for (int i = 0; i < 10; i++)
            {
                // Slots with a zero position count are skipped, so ids may have gaps. For example,
                // if word 12 is 24, word 13 is 0 and word 14 is 16, the list holds magazines 1 and
                // 3 with 24 and 16 positions.
                if(splittedStructure[i+12]>0)
                config.Add(new NcMagazineConfigModel()
                {
                    Id = (byte)(i + 1),
                    MaxPositions = splittedStructure[i + 12],
                    Type = (NC_MAGAZINE_TYPE)magTypes[i],
                });
                
            }

            return DataStructures.NO_ERROR;

        }

        /// <summary>
        /// Packs the tool-manager option flags into one word and writes it to controller memory,
        /// with flag i stored as bit i. For example, FamilyOpt and OffsetOpt set alone give 1 + 8 =
        /// 9.
        /// </summary>
        public override TaldarenError TOOLS_WOptions(ToolManagerOptionsModel options)
        {
            // The order of this array fixes the bit positions: thirteen flags fill bits 0 to 12,
            // so reordering it changes what the controller reads.
            bool[] configurations = new bool[] {    options.FamilyOpt,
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
                                                    options.BallufOpt
                                };
            ushort configurationDouble = 0;
            for (int i = 0; i < configurations.Length; i++)
            {
                if (configurations[i])
                    configurationDouble += (ushort)(1 << i);
            }

            // A true first argument to the MEM_RW helpers writes the value and false reads it, as
            // their use throughout this file shows.
            return MEM_RWWord(true, 0, MEMORY_ADDRESS.TOOL_MANAGER_OPTIONS.MemType, MEMORY_ADDRESS.TOOL_MANAGER_OPTIONS.Address, ref configurationDouble);

        }

        /// <summary>
        /// Enters tool-data edit mode. It checks the connection, saves a local backup, checks the
        /// tool-manager status word, and only then sets bit 1 of the command area.
        /// </summary>
        public override TaldarenError TOOLS_WStartEditData()
        {
            var checkError = CheckConnection();
            if (checkError.IsError()) { return checkError; }
            checkError = CreateBackup();
            if (checkError.IsError()) { return checkError; }
            ushort managerStatus = 0;
            checkError = MEM_RWWord(
                    false,
                    0,
                    MEMORY_ADDRESS.TOOL_MANAGER_STATUS.MemType,
                    MEMORY_ADDRESS.TOOL_MANAGER_STATUS.Address,
                    ref managerStatus);
            if (checkError.IsError()) { return checkError; }
            bool[] toolManagerStatus = new bool[16];
            toolManagerStatus = Nc_Utils.IntToBits(managerStatus);
            // Editing is refused with MAGAZINE_BUSY_ERROR unless entry 1 of the status bits is set
            // and entry 2 is clear.
            if (!toolManagerStatus[1] || toolManagerStatus[2])
            {
                return DataStructures.MAGAZINE_BUSY_ERROR;
            }

            bool message = true;
            checkError = MEM_RWBoolean(
                true,
                0,
                MEMORY_ADDRESS.TOOL_MANAGER_COMMAND.MemType,
                MEMORY_ADDRESS.TOOL_MANAGER_COMMAND.Address,
                1,
                ref message);
            if (checkError.IsError()) { return checkError; }
            return DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Leaves tool-data edit mode, in the reverse order of the start call: the backup is
        /// dropped first, then command bit 1 is cleared, then PLC_WStrobe is run on the status and
        /// command areas for bit 1.
        /// </summary>
        public override TaldarenError TOOLS_WStopEditData()
        {
            var checkError = CheckConnection();
            if (checkError.IsError()) { return checkError; }
            checkError = DeleteBackup();
            if (checkError.IsError()) { return checkError; }
            bool message = false;
            checkError = MEM_RWBoolean(
                true,
                0,
                MEMORY_ADDRESS.TOOL_MANAGER_COMMAND.MemType,
                MEMORY_ADDRESS.TOOL_MANAGER_COMMAND.Address,
                1,
                ref message);
            if (checkError.IsError()) { return checkError; }
            checkError = PLC_WStrobe(
                MEMORY_ADDRESS.TOOL_MANAGER_STATUS,
                MEMORY_ADDRESS.TOOL_MANAGER_COMMAND,
                1);
            if (checkError.IsError()) { return checkError; }
            return DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Adds one entry per bit of the enabled-magazines word to the caller's dictionary, with
        /// keys starting at 1 for bit 0. Dictionary.Add throws if a key is already present, so the
        /// caller must pass a dictionary without those keys; the exception is not caught here.
        /// </summary>
        public override TaldarenError TOOLS_RMagazineStatus(ref Dictionary<int, bool> magazineStatus)
        {
            var checkError = CheckConnection();
            if (checkError.IsError()) { return checkError; }
            int status = 0;
            checkError = MEM_RWInteger(
                false,
                0,
                MEMORY_ADDRESS.MAGAZINES_ENABLED_CMD.MemType,
                MEMORY_ADDRESS.MAGAZINES_ENABLED_CMD.Address,
                ref status);
            if (checkError.IsError()) { return checkError; }

            bool[] magazineStatusArr = Nc_Utils.IntToBits(status);
            for (int i = 0; i < magazineStatusArr.Length; i++)
            {
                magazineStatus.Add(i + 1, magazineStatusArr[i]);
            }

            return DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Starts tooling for one magazine. magazineId is 1-based and selects bit magazineId - 1 in
        /// both the enabled and the tooling command areas, so magazine 3 uses bit 2.
        /// </summary>
        public override TaldarenError TOOLS_WStartEditTooling(int magazineId)
        {
            var checkError = CheckConnection();
            if (checkError.IsError()) { return checkError; }
            bool status = false;
            checkError = MEM_RWBoolean(
                false,
                0,
                MEMORY_ADDRESS.MAGAZINES_ENABLED_CMD.MemType,
                MEMORY_ADDRESS.MAGAZINES_ENABLED_CMD.Address,
                magazineId - 1,
                ref status);
            if (checkError.IsError()) { return checkError; }
            // A magazine whose enabled bit is clear is reported as busy, and its tooling bit is
            // not written.
            if (!status) { return DataStructures.MAGAZINE_BUSY_ERROR; }

            bool message = true;
            checkError = MEM_RWBoolean(
                true,
                0,
                MEMORY_ADDRESS.MAGAZINES_TOOLING_CMD.MemType,
                MEMORY_ADDRESS.MAGAZINES_TOOLING_CMD.Address,
                magazineId - 1,
                ref message);
            if (checkError.IsError()) { return checkError; }
            // Here the backup is taken after the tooling bit is set, unlike TOOLS_WStartEditData,
            // which backs up before touching memory.
            checkError = CreateBackup();
            if (checkError.IsError()) { return checkError; }
            return DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Ends tooling for one magazine: it clears that magazine's tooling bit, deletes the
        /// backup, then strobes the same tool-manager status and command bit 1 as
        /// TOOLS_WStopEditData.
        /// </summary>
        public override TaldarenError TOOLS_WStopEditTooling(int magazineId)
        {
            var checkError = CheckConnection();
            if (checkError.IsError()) { return checkError; }
            bool message = false;
            checkError = MEM_RWBoolean(
                true,
                0,
                MEMORY_ADDRESS.MAGAZINES_TOOLING_CMD.MemType,
                MEMORY_ADDRESS.MAGAZINES_TOOLING_CMD.Address,
                magazineId - 1,
                ref message);
            if (checkError.IsError()) { return checkError; }
            checkError = DeleteBackup();
            if (checkError.IsError()) { return checkError; }
            checkError = PLC_WStrobe(
                MEMORY_ADDRESS.TOOL_MANAGER_STATUS,
                MEMORY_ADDRESS.TOOL_MANAGER_COMMAND,
                1);
            if (checkError.IsError()) { return checkError; }
            return DataStructures.NO_ERROR;
        }
        /// <summary>
        /// Pushes locally saved csv files back to the controller's ACTIVE folder, in this order:
        /// families, family sizes, magazine positions, shanks, tools. A file with no local backup
        /// is skipped, and the first write error stops the restore before DeleteBackup runs.
        /// </summary>
        public override TaldarenError TOOLS_WRestoreBackup()
        {
            var checkError = CheckConnection();
            if (checkError.IsError()) { return checkError; }
            // Both patterns take the bare file name, so the same name maps a local backup file to
            // its controller path.
            var programPath = "ACTIVE\\{0}.csv";
            var backupPath = "C:\\TALDAREN\\Active\\TMP\\{0}.csv";
            string content = "";
            if (File.Exists(String.Format(backupPath, FAMILIES_FILE_NAME)))
            {
                content = File.ReadAllText(String.Format(backupPath, FAMILIES_FILE_NAME));
                checkError = FILES_WProgram(
                    String.Format(programPath, FAMILIES_FILE_NAME),
                    content);
                if (checkError.IsError()) { return checkError; }
            }
            if (File.Exists(String.Format(backupPath, FAM_SIZE_FILE_NAME)))
            {
                content = File.ReadAllText(String.Format(backupPath, FAM_SIZE_FILE_NAME));
                checkError = FILES_WProgram(
                    String.Format(programPath, FAM_SIZE_FILE_NAME),
                    content);
                if (checkError.IsError()) { return checkError; }
            }
            if (File.Exists(String.Format(backupPath, MAG_POSITION_FILE_NAME)))
            {
                content = File.ReadAllText(String.Format(backupPath, MAG_POSITION_FILE_NAME));
                checkError = FILES_WProgram(
                    String.Format(programPath, MAG_POSITION_FILE_NAME),
                    content);
                if (checkError.IsError()) { return checkError; }
            }
            if (File.Exists(String.Format(backupPath, SHANKS_FILE_NAME)))
            {
                content = File.ReadAllText(String.Format(backupPath, SHANKS_FILE_NAME));
                checkError = FILES_WProgram(
                    String.Format(programPath, SHANKS_FILE_NAME),
                    content);
                if (checkError.IsError()) { return checkError; }
            }
            if (File.Exists(String.Format(backupPath, TOOLS_FILE_NAME)))
            {
                content = File.ReadAllText(String.Format(backupPath, TOOLS_FILE_NAME));
                checkError = FILES_WProgram(
                    String.Format(programPath, TOOLS_FILE_NAME),
                    content);
                if (checkError.IsError()) { return checkError; }
            }
            // The backup is removed only after every existing file has been written back.
            return DeleteBackup();
        }

        /// <summary>
        /// Rewrites the controller's tools csv from the given list through UpdateToolManagerFile.
        /// </summary>
        public override TaldarenError TOOLS_WUpdateTools(List<NcToolModel> tools)
        {
            var checkError = CheckConnection();
            if (checkError.IsError()) { return checkError; }
            var paramPath = "ACTIVE\\Tools.csv";
            checkError = UpdateToolManagerFile(paramPath, tools);
            if (checkError.IsError()) { return checkError; }
            return DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Family data is split across two controller files. Each family model is converted by
        /// explicit cast into a families row and a family-size row, and each list is written
        /// separately.
        /// </summary>
        public override TaldarenError TOOLS_WUpdateFamilies(List<NcFamilyModel> families)
        {
            var checkError = CheckConnection();
            if (checkError.IsError()) { return checkError; }

            var paramPath = "ACTIVE\\Families.csv";
            var familyFiles = families.Select(x => (NcFamilyFileModel)x).ToList();
            checkError = UpdateToolManagerFile(paramPath, familyFiles);
            if (checkError.IsError()) { return checkError; }

            paramPath = "ACTIVE\\Fam_Sizes.csv";
            var familySizeFiles = families.Select(x => (NcFamilySizeFileModel)x).ToList();
            // If this second write fails, Families.csv has already been rewritten and is not
            // rolled back.
            checkError = UpdateToolManagerFile(paramPath, familySizeFiles);
            if (checkError.IsError()) { return checkError; }

            return DataStructures.NO_ERROR;
        }

        public override TaldarenError TOOLS_WUpdateShanks(List<NcShankModel> shanks)
        {
            var checkError = CheckConnection();
            if (checkError.IsError()) { return checkError; }
            var paramPath = "ACTIVE\\Shanks.csv";
            checkError = UpdateToolManagerFile(paramPath, shanks);
            if (checkError.IsError()) { return checkError; }
            return DataStructures.NO_ERROR;
        }

        public override TaldarenError TOOLS_WUpdateMagazinePositions(List<NcMagazinePositionModel> positions)
        {
            var checkError = CheckConnection();
            if (checkError.IsError()) { return checkError; }
            var paramPath = "ACTIVE\\Mag_Positions.csv";
            checkError = UpdateToolManagerFile(paramPath, positions);
            if (checkError.IsError()) { return checkError; }
            return DataStructures.NO_ERROR;
        }
        /// <summary>
        /// Reads one offset-table record and fills the model in display units. Only the first
        /// length and diameter entries are used, and each raw value is divided by the unit divider
        /// and rounded to 5 decimals.
        /// </summary>
        public override TaldarenError TOOLS_ROffset(short offsetId, ref OffsetModel offset)
        {
            var checkError = CheckConnection();
            if (checkError.IsError()) { return checkError; }
            try
            {
                ushort result;
                string measureUnit;
                double divider;
                // The unit name and divider come from the controller's configured offset unit. For
                // example, with a divider of 1000, a stored 12345 reads as 12.345.
                checkError = GetOffsetMisureAndDivider(out measureUnit, out divider);
                if (checkError.IsError()) { return checkError; }
                offset = new OffsetModel
                {
                    Id = offsetId
                };
                uint pErrClass, pErrCode;
                OFFSETTABLEII pOffsetRecord;
                result = OpenNC.GetOffsetTabRecordII((uint)offsetId, out pOffsetRecord, out pErrClass, out pErrCode);
                if (pErrClass != 0 || pErrCode != 0 || result == 0)
                {
                    return GetNCError(pErrClass, pErrCode);
                }
                // Radius and its wear value come from the diameter entry, while Length and its
                // wear come from the length entry.
                offset.Radius = Math.Round(pOffsetRecord.DiaVal[0].ValOrig / divider, 5);
                offset.WearRadius = Math.Round(pOffsetRecord.DiaVal[0].ActChangeVal / divider, 5);
                offset.Length = Math.Round(pOffsetRecord.LenVal[0].ValOrig / divider, 5);
                offset.WearLength = Math.Round(pOffsetRecord.LenVal[0].ActChangeVal / divider, 5);

                offset.UnitOfMeasure = measureUnit;

                // Real values are base plus wear, rounded again so that sums such as 12.345 + 0.01
                // keep 5 decimals.
                offset.RealLength = Math.Round(offset.Length + offset.WearLength, 5);
                offset.RealRadius = Math.Round(offset.Radius + offset.WearRadius, 5);
                // The user arrays are assigned by reference from the record.
                offset.CustomDouble = pOffsetRecord.Duser;
                offset.CustomInt = pOffsetRecord.Suser;
            }
            catch (Exception e)
            {
                return ManageException(e);
            }
            return DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Writes one offset-table record as read-modify-write. The record is fetched first so that
        /// fields not set here keep their controller values, and then values are converted from the
        /// model's unit back to raw units.
        /// </summary>
        public override TaldarenError TOOLS_WOffset(short offsetId, ref OffsetModel offset)
        {
            var checkError = CheckConnection();
            if (checkError.IsError()) { return checkError; }
            try
            {
                ushort result;
                double divider;
                // The divider comes from the model's own UnitOfMeasure, so a model read by
                // TOOLS_ROffset writes back in the same scale: 12.345 times 1000 gives 12345.
                checkError = GetOffsetDivider(offset.UnitOfMeasure, out divider);
                if (checkError.IsError()) { return checkError; }
                uint pErrClass, pErrCode;
                OFFSETTABLEII pOffsetRecord;
                result = OpenNC.GetOffsetTabRecordII((uint)offsetId, out pOffsetRecord, out pErrClass, out pErrCode);
                if (pErrClass != 0 || pErrCode != 0 || result == 0)
                {
                    return GetNCError(pErrClass, pErrCode);
                }

                pOffsetRecord.DiaVal[0].ValOrig = offset.Radius * divider;
                pOffsetRecord.DiaVal[0].ActChangeVal = offset.WearRadius * divider;
                pOffsetRecord.LenVal[0].ValOrig = offset.Length * divider;
                pOffsetRecord.LenVal[0].ActChangeVal = offset.WearLength * divider;
                // The loop runs over the length of CustomDouble. CustomInt must be at least that
                // long, and both must fit the record's user arrays; otherwise the index exception
                // is caught below and returned through ManageException.
                for (int i = 0; i < offset.CustomDouble.Count(); i++)
                {
                    pOffsetRecord.Duser[i] = offset.CustomDouble[i];
                    pOffsetRecord.Suser[i] = offset.CustomInt[i];
                }
                result = OpenNC.SetOffsetTabRecordII((uint)offsetId, pOffsetRecord, out pErrClass, out pErrCode);
                if (pErrClass != 0 || pErrCode != 0 || result == 0)
                {
                    return GetNCError(pErrClass, pErrCode);
                }

                // The derived real values on the caller's model are refreshed only after the
                // controller accepted the record.
                offset.RealLength = Math.Round(offset.Length + offset.WearLength, 5);
                offset.RealRadius = Math.Round(offset.Radius + offset.WearRadius, 5);
            }
            catch (Exception e)
            {
                return ManageException(e);
            }
            return DataStructures.NO_ERROR;
        }
        #endregion
    }
}
