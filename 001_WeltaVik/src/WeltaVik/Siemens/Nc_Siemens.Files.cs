/*
 * Maps the generic Nc driver's memory, parameter, file and tool calls onto the Sinumerik Operate
 * service objects DataSvc, FileSvc, PiSvc and Node. The memory methods check the connection and
 * build a variable path with ConvertMemToPath. They then read or write a single Item through
 * HighPriorityDataSvc and convert the unsigned values it returns into the requested list type. The
 * file methods list, copy, delete and select part programs through FileSvc, staging content in
 * local files whenever text has to be read. Service exceptions are caught and passed to
 * ManageException, and several members just return a fixed result.
 */
using WeltaVik.Models;
using static WeltaVik.Models.DataStructures;
using WeltaVik.Utils;
using Siemens.Sinumerik.Operate.Services;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace WeltaVik.Siemens
{
    public partial class Nc_Siemens : Nc
    {
        #region HIGH LEVEL FUNCTIONS

        #region MEM_RW

        /// <summary>
        /// Reads Number 16-bit words, or writes every element of Value, at the location
        /// ConvertMemToPath derives from MemType, MemTable and MemIndex with width code 'W'. An
        /// array read replaces Value with a new list, while a scalar read empties the caller's list
        /// and refills it.
        /// </summary>
        public override TaldarenError MEM_RWWordList(bool bWrite, int Process, Nc.MEMORY_TYPE MemType, int MemTable, int MemIndex, int Number, ref List<UInt16> Value)
        {
            var isConnected = CheckConnection();
            if (isConnected.IsError()) return isConnected;
            try
            {
                var dataSvc = HighPriorityDataSvc();
                // On write the element count is Value.Count and Number is ignored, so writing a
                // list of 3 words always asks for a 3-element path. On read, Number alone sets the
                // size.
                var errorConversion = ConvertMemToPath(MemType, MemTable, MemIndex, 0, bWrite ? Value.Count : Number, 'W', out var MemBufferPath);
                if (errorConversion.IsError()) return errorConversion;

                var item = new Item(MemBufferPath);
                if (bWrite)
                {
                    item.Value = Value.ToArray();
                    dataSvc.Write(item);
                }
                else
                {
                    dataSvc.Read(item);
                    // Cast<uint> unboxes each element, so elements boxed as any other type throw
                    // InvalidCastException, which the catch below handles. The (UInt16) cast runs
                    // unchecked by default and keeps the low 16 bits, so 0x00010005 becomes 5.
                    if (item.Value.GetType().IsArray) Value = Array.ConvertAll(((object[])item.Value).Cast<uint>().ToArray(), input => (UInt16)input).ToList();
                    else
                    {
                        // Unlike the array branch, Convert.ToUInt16 is checked and throws
                        // OverflowException for values above 65535.
                        Value.Clear();
                        Value.Add(Convert.ToUInt16((uint)item.Value));
                    }
                }
            }
            catch (Exception e)
            {
                // Any failure in path building, the service call or the conversions ends here, and
                // the caller gets ManageException's result instead of NO_ERROR.
                return ManageException(e);
            }


            return DataStructures.NO_ERROR;
        }


        /// <summary>
        /// Same flow as MEM_RWWordList, but the raw uint values are narrowed to signed 16 bits, so
        /// 65535 (0xFFFF) comes back as -1.
        /// </summary>
        public override TaldarenError MEM_RWShortList(bool bWrite, int Process, Nc.MEMORY_TYPE MemType, int MemTable, int MemIndex, int Number, ref List<Int16> Value)
        {
            var isConnected = CheckConnection();
            if (isConnected.IsError()) return isConnected;
            try
            {
                var dataSvc = HighPriorityDataSvc();

                var errorConversion = ConvertMemToPath(MemType, MemTable, MemIndex, 0, bWrite ? Value.Count : Number, 'W', out var MemBufferPath);

                if (errorConversion.IsError()) return errorConversion;

                var item = new Item(MemBufferPath);
                if (bWrite)
                {
                    item.Value = Value.ToArray();
                    dataSvc.Write(item);
                }
                else
                {
                    dataSvc.Read(item);
                    if (item.Value.GetType().IsArray) Value = Array.ConvertAll(((object[])item.Value).Cast<uint>().ToArray(), input => (Int16)input).ToList();
                    else
                    {
                        Value.Clear();
                        // Uses a plain cast rather than Convert, so the scalar case wraps in the
                        // same way as the array case instead of throwing.
                        Value.Add((Int16)(uint)item.Value);
                    }
                }

            }
            catch (Exception e)
            {
                return ManageException(e);
            }

            return DataStructures.NO_ERROR;
        }


        /// <summary>
        /// Uses width code 'D'. The service values are already uint, so no narrowing is done on
        /// read.
        /// </summary>
        public override TaldarenError MEM_RWDWordList(bool bWrite, int Process, Nc.MEMORY_TYPE MemType, int MemTable, int MemIndex, int Number, ref List<UInt32> Value)
        {
            var isConnected = CheckConnection();
            if (isConnected.IsError()) return isConnected;
            try
            {
                var dataSvc = HighPriorityDataSvc();

                var errorConversion = ConvertMemToPath(MemType, MemTable, MemIndex, 0, bWrite ? Value.Count : Number, 'D', out var MemBufferPath);

                if (errorConversion.IsError()) return errorConversion;

                var item = new Item(MemBufferPath);
                if (bWrite)
                {
                    item.Value = Value.ToArray();
                    dataSvc.Write(item);
                }
                else
                {
                    dataSvc.Read(item);
                    if (item.Value.GetType().IsArray) Value = ((object[])item.Value).Cast<uint>().ToList();
                    else
                    {
                        Value.Clear();
                        Value.Add((uint)item.Value);
                    }
                }

            }
            catch (Exception e)
            {
                return ManageException(e);
            }

            return DataStructures.NO_ERROR;
        }


        /// <summary>
        /// Uses width code 'D' like MEM_RWDWordList, but values pass through ChangeIntListEndianess
        /// before a write and again after a read, so both directions apply the same byte-order
        /// change.
        /// </summary>
        public override TaldarenError MEM_RWIntegerList(bool bWrite, int Process, Nc.MEMORY_TYPE MemType, int MemTable, int MemIndex, int Number, ref List<Int32> Value)
        {
            var isConnected = CheckConnection();
            if (isConnected.IsError()) return isConnected;
            try
            {
                var dataSvc = HighPriorityDataSvc();

                var errorConversion = ConvertMemToPath(MemType, MemTable, MemIndex, 0, bWrite ? Value.Count : Number, 'D', out var MemBufferPath);

                if (errorConversion.IsError()) return errorConversion;

                var item = new Item(MemBufferPath);
                if (bWrite)
                {
                    item.Value = ChangeIntListEndianess(Value).ToArray();
                    dataSvc.Write(item);
                }
                else
                {
                    dataSvc.Read(item);
                    // The unchecked uint-to-Int32 cast reinterprets the bits, so 4294967295
                    // becomes -1 before the byte-order step.
                    if (item.Value.GetType().IsArray) Value = Array.ConvertAll(((object[])item.Value).Cast<uint>().ToArray(), input => (Int32)input).ToList();
                    else
                    {
                        Value.Clear();
                        Value.Add((Int32)(uint)item.Value);
                    }

                    // Applied after both branches, so a scalar result is converted as well.
                    Value = ChangeIntListEndianess(Value);

                }

            }
            catch (Exception e)
            {
                return ManageException(e);
            }

            return DataStructures.NO_ERROR;
        }


        #endregion


        #region NC_

        /// <summary>
        /// Every NC_RParam overload refuses with FUNCTION_NOT_ALLOWED_ERROR and leaves Value as the
        /// caller passed it.
        /// </summary>
        public override TaldarenError NC_RParam(short Index, short Bit, ref bool Value)
        {
            return DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError NC_RParam(short Index, ref byte Value)
        {
            return DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }
        public override TaldarenError NC_RParam(short Index, ref short Value)
        {
            return DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }
        public override TaldarenError NC_RParam(short Index, ref int Value)
        {
            return DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError NC_RParam(short Index, ref double Value)
        {
            return DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }
        #endregion

        #region FILES_

        /// <summary>
        /// Lists one directory under BASE_FILE_PATH and appends a preview for each entry to files.
        /// The caller's list is never cleared, so repeated calls accumulate entries.
        /// </summary>
        public override TaldarenError FILES_RGetFileList(string path, ref List<DataStructures.PreviewFileModel> files)
        {
            // At the root only these three entries are exposed, and every other root entry is
            // skipped.
            String[] rootFolders = { "WKS.DIR", NC_FILE_PATH /* Directory with programs */, "SPF.DIR" /* Subroutines */ };
            try
            {
                // FormatPath turns the caller's backslash path into a slash path relative to
                // BASE_FILE_PATH. The root request becomes an empty string, so the node is
                // BASE_FILE_PATH itself.
                var formattedPath = FormatPath(path);
                var fileSvc = new FileSvc();
                var node = new Node(BASE_FILE_PATH + formattedPath);

                var responseFiles = fileSvc.List(node).ToList();
                foreach (var rsp in responseFiles)
                {
                    PreviewFileModel preview;
                    // The C# literal "\\\\" is two backslashes, and the filter applies only when
                    // the path exactly equals that root marker.
                    if (path == "\\\\")
                    {
                        if (rootFolders.Contains(rsp.Name))
                        {
                            preview = new PreviewFileModel
                            {
                                Path = path + "\\" + rsp.Name,
                                IsDirectory = rsp.IsDirNode,
                                Name = Nc_Utils.GetStringUntilOrEmpty(rsp.Name, "."),
                                AbsolutePath = rsp.LogicalPath
                            };
                            files.Add(preview);
                        }
                    }
                    else
                    {
                        // Path keeps the caller's backslash form, so the root plus "WKS.DIR" gives
                        // three backslashes followed by WKS.DIR. FormatPath on a later call trims
                        // those back to "WKS.DIR". Directory names go through
                        // GetStringUntilOrEmpty with ".", while file names are kept whole.
                        preview = new PreviewFileModel
                        {
                            Path = path + "\\" + rsp.Name,
                            IsDirectory = rsp.IsDirNode,
                            Name = rsp.IsDirNode ? Nc_Utils.GetStringUntilOrEmpty(rsp.Name, ".") : rsp.Name,
                            AbsolutePath = rsp.LogicalPath
                        };
                        files.Add(preview);
                    }
                }

            }
            catch (Exception e)
            {
                return ManageException(e);
            }

            return DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Builds an InfoFile by copying the program into a local file named after the node,
        /// reading that file's lines as Content and then deleting it.
        /// </summary>
        public override TaldarenError FILES_RGetFileInfo(string path, ref DataStructures.InfoFile fileInfo)
        {
            try
            {
                var fileSvc = new FileSvc();
                var node = new Node(path);

                if (node != null)
                {
                    String tmpFolderPath = "C://TALDAREN//Active//TMP//" + node.Name;
                    // FileMode.Create truncates any leftover file of the same name, and this
                    // stream is the destination FILES_RProgramToFile writes into.
                    var localFile = new FileStream(tmpFolderPath, FileMode.Create);
                    var copyError = FILES_RProgramToFile(path, localFile);
                    if (copyError.IsError()) return copyError;
                    fileInfo = new InfoFile
                    {
                        CreationDate = node.Attributes.LastAccess,
                        LastModDate = node.Attributes.LastAccess,
                        Name = node.Name,
                        Content = File.ReadAllLines(tmpFolderPath).ToList(),
                        AbsolutePath = node.LogicalPath
                    };
                    // The stream is closed only after the lines have been read, and the local copy
                    // is deleted last.
                    localFile.Close();
                    File.Delete(tmpFolderPath);
                }
            }
            catch (Exception e)
            {
                return ManageException(e);
            }
            return DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Selects filePath as the active program of processId. A missing node returns
        /// FILE_NOT_FOUND_ERROR before any selection is attempted.
        /// </summary>
        public override TaldarenError FILES_WSetActiveProgram(int processId, string filePath, ref DataStructures.ActiveProgramDataModel data)
        {
            try
            {
                var fileSvc = new FileSvc();
                var node = new Node(filePath);
                if (!node.Exists) return DataStructures.FILE_NOT_FOUND_ERROR;
                // Paths under BASE_FILE_PATH are selected with Select, and any other path with
                // SelectExtern.
                if (filePath.StartsWith(BASE_FILE_PATH))
                    fileSvc.Select(node, processId);
                else
                {
                    fileSvc.SelectExtern(node, processId);
                }

                // Reads the program data back after selecting, so data reflects the controller's
                // state following the selection.
                return FILES_RActiveProgramData(processId, ref data);
            }
            catch (Exception e)
            {
                return ManageException(e);
            }
        }

        public override TaldarenError FILES_WDeactivateProgram(int processId)
        {
            try
            {
                // Starts a PI service on "/NC" with 200 + processId as an argument, so processId 1
                // sends "201", together with "/MPF0". FILES_RActiveProgramData treats "/MPF0" as
                // having no program active.
                var piSvc = new PiSvc("/NC", (200 + processId).ToString(), "/MPF0", "_N_SELECT");
                piSvc.Start();
            }
            catch (Exception e)
            {
                return ManageException(e);
            }

            return DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Reads the selected program name and the active program text for the channel with one
        /// batched DataSvc call. The [u{processId}] suffix indexes the channel, so processId 1
        /// reads workPandProgName[u1].
        /// </summary>
        public override TaldarenError FILES_RActiveProgramData(int processId, ref DataStructures.ActiveProgramDataModel programData)
        {
            try
            {
                var dataSvc = new DataSvc();
                var items = new List<Item>
                {
                    new Item($"/Channel/ProgramInfo/workPandProgName[u{processId}]"),
                    new Item($"/Channel/ProgramInfo/actPartProgram[u{processId}]")
                };

                dataSvc.Read(items.ToArray());
                var resPath = (string)items[0].Value;
                // Removes every "_N_" marker and turns only the last underscore into a dot, so
                // "_N_A_B_MPF" becomes "A_B.MPF".
                resPath = resPath.Replace("_N_", "");
                var lastUnderscore = resPath.LastIndexOf("_");
                if (lastUnderscore >= 0) resPath = resPath.Remove(lastUnderscore, 1).Insert(lastUnderscore, ".");

                // The name that FILES_WDeactivateProgram selects yields an empty Path and an empty
                // IsoLines list instead of the program text.
                if (resPath == "/MPF0")
                {
                    programData = new DataStructures.ActiveProgramDataModel
                    {
                        Path = "",
                        IsoLines = new List<string>(),
                        TimeLeft = new DateTime()
                    };
                    return DataStructures.NO_ERROR;
                }

                var content = items[1].Value;

                // Splits on '\n' only, so lines may keep a trailing '\r'. The first line is
                // dropped, so single-line content gives an empty list.
                var splitContent = content.ToString().Split('\n').Skip(1).ToList();

                // TimeLeft is always default(DateTime), because no remaining time is read here.
                programData = new DataStructures.ActiveProgramDataModel
                {
                    Path = resPath,
                    IsoLines = splitContent,
                    TimeLeft = new DateTime()
                };

            }
            catch (Exception e)
            {
                return ManageException(e);
            }

            return DataStructures.NO_ERROR;
        }

        /// <summary>
        /// localPath is concatenated with name directly, so it must end with a separator. The copy
        /// overwrites any file of the same name in C:\PartPrg. There is no try block, so file
        /// exceptions reach the caller.
        /// </summary>
        public override TaldarenError FILES_UploadPartProgram(string localPath, string name, ref string newFilePath)
        {
            File.Copy(localPath + name, @"C:\PartPrg\" + name, true);
            newFilePath = @"C:\PartPrg\" + name;
            return DataStructures.NO_ERROR;
        }

        public override TaldarenError FILES_CopyProgram(string partProgramPath, string newPartProgramPath, bool failIfExist)
        {
            var isConnected = CheckConnection();
            if (isConnected.IsError()) return isConnected;
            try
            {
                var fileSvc = new FileSvc();
                var origNode = new Node(partProgramPath);
                var newNode = new Node(newPartProgramPath);
                // The overwrite flag is the inverse of failIfExist, so failIfExist = true makes
                // the copy refuse an existing target.
                fileSvc.Copy(origNode, newNode, !failIfExist);
            }
            catch (Exception e)
            {
                return ManageException(e);
            }

            return DataStructures.NO_ERROR;
        }
        public override TaldarenError FILES_DeleteProgram(string partProgramPath, string partProgramName)
        {
            var isConnected = CheckConnection();
            if (isConnected.IsError()) return isConnected;
            try
            {
                var fileSvc = new FileSvc();
                // Only partProgramPath identifies the node to delete.
                var delNode = new Node(partProgramPath);
                fileSvc.Delete(delNode);
            }
            catch (Exception e)
            {
                return ManageException(e);
            }
            return DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Copies an NC program into the caller's stream in two stages. First FileSvc copies it
        /// into a temporary file, then Nc_Utils transfers that file's bytes into localFile. The
        /// caller still owns and closes localFile.
        /// </summary>
        public override TaldarenError FILES_RProgramToFile(string partProgramPath, FileStream localFile)
        {
            var isConnected = CheckConnection();
            if (isConnected.IsError()) return isConnected;
            try
            {
                // Path.GetTempFileName already creates an empty file, which is why the copy below
                // passes overwrite as true.
                var tempFile = Path.GetTempFileName();
                var fileSvc = new FileSvc();

                var origNode = new Node(partProgramPath);
                var dstNode = new Node(tempFile);
                fileSvc.Copy(origNode, dstNode, true);

                FileStream sr = new FileStream(tempFile, FileMode.Open);
                Nc_Utils.WriteLocalFile(Nc_Utils.ReadLocalFile(sr), ref localFile);
                sr.Close();
                // The temporary file is closed before it is deleted, because deleting an open file
                // would fail.
                File.Delete(tempFile);
            }
            catch (Exception e)
            {
                return ManageException(e);
            }

            return DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Only localFile.Name is used as the source node and the stream itself is never read. Its
        /// data must therefore already be on disk before the call.
        /// </summary>
        public override TaldarenError FILES_WProgramFromFile(string partProgramPath, FileStream localFile)
        {
            var isConnected = CheckConnection();
            if (isConnected.IsError()) return isConnected;
            try
            {
                var fileSvc = new FileSvc();
                var originalNode = new Node(localFile.Name);
                var destNode = new Node(partProgramPath);

                fileSvc.Copy(originalNode, destNode, true);
            }
            catch (Exception e)
            {
                return ManageException(e);
            }
            return DataStructures.NO_ERROR;
        }

        /// <summary>
        /// These queue members report success without doing anything, and they leave their ref
        /// arguments untouched.
        /// </summary>
        public override TaldarenError FILES_RQueueData(ref List<DataStructures.QueueStatusModel> statusList)
        {
            return DataStructures.NO_ERROR;
        }

        public override TaldarenError FILES_RQueueDataByProcess(ref DataStructures.QueueStatusModel status, int processId)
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

        /*Not necessary*/
        public override TaldarenError FILES_WUploadJobFilesAndActivate(int processId, string jobExtractedPath, string fileToActivate)
        {
            return DataStructures.NO_ERROR;
        }

        public override TaldarenError FILES_RGetProgramType(ref DataStructures.PROGRAM_TYPE_ENUM programType)
        {
            // Always reports PART_PROGRAM, whatever is currently loaded.
            programType = DataStructures.PROGRAM_TYPE_ENUM.PART_PROGRAM;
            return DataStructures.NO_ERROR;
        }

        public override TaldarenError FILES_WCleanUploadFolder()
        {
            return DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        /// <summary>
        /// Writes the content into a local file named by formatting CUSTOM_MAIN_PROGRAM with
        /// processId, copies it to C:\PartPrg and selects the copy. The order matters, because the
        /// file must exist before FILES_WSetActiveProgram checks node.Exists. Nothing here catches
        /// exceptions.
        /// </summary>
        public override TaldarenError FILES_WUploadCustomMainProgramAndActivate(int processId, string customPartProgramContent, ref DataStructures.ActiveProgramDataModel activeData)
        {
            var filename = string.Format(CUSTOM_MAIN_PROGRAM, processId);
            // The trailing separator is required because FILES_UploadPartProgram joins the path
            // and the name by plain concatenation.
            var localPath = "C://TALDAREN//Active//TMP//";
            File.WriteAllText(localPath + filename, customPartProgramContent);

            string outFilePath = "";
            var isOk = FILES_UploadPartProgram(localPath, filename, ref outFilePath);
            if (isOk.IsError()) return isOk;

            isOk = FILES_WSetActiveProgram(processId, outFilePath, ref activeData);
            if (isOk.IsError()) return isOk;
            return DataStructures.NO_ERROR;
        }


        /// <summary>
        /// Yields lines lazily, and the StringReader is disposed when enumeration ends or the
        /// enumerator is disposed. ReadLine splits on "\r\n", "\n" or "\r" and drops the
        /// terminators.
        /// </summary>
        private IEnumerable<string> GetLinesFromString(string text)
        {
            using (var reader = new StringReader(text))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    yield return line;
                }
            }

        }
        /// <summary>
        /// Leading backslashes are removed first, then leading slashes, then trailing backslashes,
        /// and the rest are turned into slashes. "\\WKS.DIR\\SUB\\" becomes "WKS.DIR/SUB". A
        /// trailing '/' is kept.
        /// </summary>
        private string FormatPath(string path)
        {
            path = path.TrimStart('\\');
            path = path.TrimStart('/');
            path = path.TrimEnd('\\');
            return path.Replace('\\', '/');
        }

        #endregion

        #region TOOLS_

        /// <summary>
        /// Fills the caller's config from class constants and the ToolConfigurations tables, then
        /// derives the additional edge parameter names.
        /// </summary>
        public override TaldarenError TOOLS_RConfiguration(ref ToolTableConfiguration config)
        {
            config.MaxTools = MAX_TOOL_NUMER;
            config.MaxEdgesPerTools = MAX_EDGES_PER_TOOL;
            config.MaxToolsPerFamily = MAX_TOOLS_PER_FAMILY;
            config.MaxMultitools = MAX_MULTITOOLS_NUMBER;
            config.MaxToolsPerMultitools = MAX_TOOLS_PER_MULTITOOL;
            config.MultitoolOptionActive = MULTITOOL_OPTION_ACTIVE;
            config.FamilyOptionActive = true;
            config.MagPositionOptionActive = true;
            config.RadiusMetricType = false;
            config.LifeOption = true;
            config.ToolsConfiguration = ToolConfigurations.SiemensToolFieldsConfig;
            config.FamiliesConfiguration = ToolConfigurations.SiemensFamilyFieldsConfig;
            config.ShanksConfiguration = ToolConfigurations.SiemensShankFieldsConfig;
            config.MagazinePosConfiguration = ToolConfigurations.SiemensMagazinePosFieldsConfig;
            config.EdgesConfiguration = ToolConfigurations.SiemensEdgesFieldsConfiguration;
            config.SiemensBallufOption = BALLUF_OPTION_IS_ACTIVE;

            // A new dictionary is built on every call, because Add would throw on keys left over
            // from an earlier call.
            config.EdgesConfiguration.EdgesAdditionalParamsConfiguration = new Dictionary<int, List<string>>();

            // Each key of Add_Edges_Param_Config.EdgesConfig maps to the names of its parameters,
            // kept in their configured order.
            foreach (var k in Add_Edges_Param_Config.EdgesConfig.Keys)
            {
                var paramsList = new List<string>();

                foreach (var p in Add_Edges_Param_Config.EdgesConfig[k])
                {
                    paramsList.Add(p.Name);
                }

                config.EdgesConfiguration.EdgesAdditionalParamsConfiguration.Add(k, paramsList);
            }

            config.Magazines = MagazineConfig;
            return DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Replaces toolTable with a projection of ToolTableData. Magazine and position come from
        /// the first MagazineMountedTools entry whose ToolId matches, and both are set to 0 when
        /// none matches.
        /// </summary>
        public override TaldarenError TOOLS_RToolsData(ref List<SiemensToolModel> toolTable)
        {
            toolTable =
                new List<SiemensToolModel>(ToolTableData.Select(x =>
                {
                    var extraMount = MagazineMountedTools.Where(y => y.ToolId == x.Id).FirstOrDefault();
                    if (extraMount != null)
                    {
                        x.MagazineId = extraMount.MagazineId;
                        x.PositionId = extraMount.PositionId;
                    }
                    else
                    {
                        x.MagazineId = 0;
                        x.PositionId = 0;
                    }

                    // ToolIsInMultitool supplies the multitool id for each tool as it is
                    // projected.
                    x.MultitoolId = ToolIsInMultitool(x.Id);

                    return x;
                }).ToList()
                );

            return DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Creates a tool in order: validate it, start the creation PI service, fetch the new id,
        /// then push the rest of the fields through TOOLS_WUpdateTool. Finally it sets a single
        /// default edge on the returned model.
        /// </summary>
        public override TaldarenError TOOLS_WAddTool(ref SiemensToolModel tool)
        {
            // CheckToolData takes tool by ref and can reject it before anything is sent to the
            // controller.
            var checkData = CheckToolData(ref tool);
            if (checkData.IsError()) return checkData;

            try
            {
                // The family name is trimmed and padded to 32 characters, so "DRILL" is sent
                // followed by 27 spaces. Names longer than 32 characters are not cut.
                var piSvc = new PiSvc("/NC", "401", tool.FamilyName.Trim().PadRight(32), "00000", "00000", "_N_TMCRTO");
                piSvc.Start();

                // GetLastToolId runs after Start, so the id returned is the one read once the
                // creation call has been made.
                tool.Id = GetLastToolId();
                checkData = TOOLS_WUpdateTool(ref tool);
                if (checkData.IsError()) return checkData;

                var paramsEdges = new SiemensEdgesConfiguration();
                // A ToolType missing from EdgesConfig throws KeyNotFoundException, and duplicate
                // parameter names make ToDictionary throw. Both cases end in ManageException.
                var edgesConfig = paramsEdges.EdgesConfig[tool.ToolType];

                var dictionaryData = edgesConfig.ToDictionary(x => x.Name, x => 0d);
                // The edge list is set only on the returned model after TOOLS_WUpdateTool. It
                // holds one edge with id 1, all lives 0, and every additional parameter set to 0.
                tool.EdgesData = new List<EdgeModel>{new EdgeModel
                {
                    Id = 1,
                    ResidualLife = 0,
                    PreAlmLife = 0,
                    NominalLife = 0,
                    EdgeAdditionalParams = dictionaryData
                } };
            }
            catch (Exception e)
            {
                return ManageException(e);
            }
            return DataStructures.NO_ERROR;
        }
        #endregion

        #endregion
    }
}
