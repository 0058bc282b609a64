/*
 * Connects the generic Nc operations to the controller's Sinumerik Operate services. Memory reads
 * and writes go through DataSvc items addressed by a path from ConvertMemToPath, file operations
 * go through FileSvc nodes, and adding a tool starts a PiSvc call. Each working method builds a
 * fresh service object per call and, inside its try block, turns exceptions into a TaldarenError
 * through ManageException. The memory overloads without a table argument and every NC_RParam
 * overload return FUNCTION_NOT_ALLOWED_ERROR, and the queue and deactivate methods report success
 * without doing anything. The tool methods read class state (ToolTableData, MagazineMountedTools,
 * MagazineConfig and the configuration constants) rather than querying the controller.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;
using System.Xml.Linq;
using DRATELOR;
using DRATELOR.Utils;
using WeltaVik;
using WeltaVik.DataStructures;
using WeltaVik.DataStructures.LighthouseData;
using WeltaVik.Siemens;
using BriteRa.entities;
using Siemens.Sinumerik.Operate.Services;

namespace DRATELOR.Siemens
{
    public partial class Nc_Siemens : Nc
    {
        public override TaldarenError MEM_RWDWord(bool bWrite, int Process, MEMORY_TYPE MemType, int MemIndex, ref uint Value)
        {
            // Memory access is served only by the overloads that also take a MemTable, so this one
            // refuses without contacting the controller.
            return FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError MEM_RWInteger(bool bWrite, int Process, MEMORY_TYPE MemType, int MemIndex, ref int Value)
        {
            return FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError MEM_RWShort(bool bWrite, int Process, MEMORY_TYPE MemType, int MemIndex, ref short Value)
        {
            return FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError MEM_RWWord(bool bWrite, int Process, MEMORY_TYPE MemType, int MemIndex, ref ushort Value)
        {
            return FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError MEM_RWDWordList(bool bWrite, int Process, MEMORY_TYPE MemType, int MemIndex, int Number,
            ref List<uint> Value)
        {
           return FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError MEM_RWIntegerList(bool bWrite, int Process, MEMORY_TYPE MemType, int MemIndex, int Number,
            ref List<int> Value)
        {
            return FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError MEM_RWShortList(bool bWrite, int Process, MEMORY_TYPE MemType, int MemIndex, int Number,
            ref List<short> Value)
        {
            return FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError MEM_RWWordList(bool bWrite, int Process, MEMORY_TYPE MemType, int MemIndex, int Number,
            ref List<ushort> Value)
        {
            return FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError MEM_RWByteList(bool bWrite, int Process, MEMORY_TYPE MemType, int MemIndex, int MemByteStart,
            int Number, ref List<byte> Value)
        {
            return FUNCTION_NOT_ALLOWED_ERROR;
        }


        /// <summary>
        /// Reads or writes a run of bytes as a single DataSvc item, with the address built by
        /// ConvertMemToPath from type, table and index. Process and MemByteStart are not used here,
        /// because the path always starts at offset 0.
        /// </summary>
        public override TaldarenError MEM_RWByteList(bool bWrite, int Process, MEMORY_TYPE MemType, int MemTable, int MemIndex, int MemByteStart, int Number,
            ref List<byte> Value)
        {
            // The connection is checked before any service object is created, so a dropped link
            // returns its own error instead of a service exception.
            TaldarenError err = CheckConnection();
            if (err.IsError())
                return err;

            try {
                DataSvc dataSvc = new DataSvc
                {
                    Timeout = TimeoutConn,
                    PriorityFlag = SlPriority.SL_WRITE
                };

                // The element count comes from the list itself when writing and from Number when
                // reading. For example, writing a three-element list ignores Number and requests a
                // 3-byte range.
                err = ConvertMemToPath(MemType, MemTable, MemIndex, 0, bWrite ? Value.Count : Number, 'B', out string path);
                if (err.IsError())
                    return err;

                Item item = new Item(path);
                if (bWrite) {
                    // The whole list is sent as one array, so a write always covers exactly
                    // Value.Count consecutive bytes.
                    item.Value = Value.ToArray();
                    dataSvc.Write(item);
                } else {
                    dataSvc.Read(item);
                    // A range read comes back as an object array, and a single element comes back
                    // as a boxed value. Each case has its own conversion.
                    if (item.Value.GetType().IsArray)
                        Value = ((object[])item.Value).Cast<byte>().ToList();
                    else {
                        // On the single-value path the caller's own list is cleared and reused, so
                        // it ends up holding exactly one element.
                        Value.Clear();
                        // The scalar is unboxed as uint and narrowed to byte, which keeps the low
                        // 8 bits. For example, 0x1FF becomes 0xFF.
                        Value.Add((byte)((uint)item.Value));
                    }
                }

           } catch (Exception e) {
                // Any failure from the path conversion, the service call or a cast ends here and
                // is returned as an error code instead of being thrown.
                return ManageException(e);
           }
            return TaldarenError.NO_ERROR;
        }

        /// <summary>
        /// Same pattern as the byte overload, but it addresses 16-bit elements with type code 'W'
        /// and converts the values the controller returns as uint.
        /// </summary>
        public override TaldarenError MEM_RWWordList(bool bWrite, int Process, MEMORY_TYPE MemType, int MemTable, int MemIndex, int Number,
            ref List<ushort> Value)
        {
            TaldarenError err = CheckConnection();
            if (err.IsError())
                return err;

            try {
                DataSvc dataSvc = new DataSvc
                {
                    Timeout = TimeoutConn,
                    PriorityFlag = SlPriority.SL_WRITE
                };

                err = ConvertMemToPath(MemType, MemTable, MemIndex, 0, (bWrite)? Value.Count : Number, 'W', out string path);
                if (err.IsError())
                    return err;

                Item item = new Item(path);
                if (bWrite) {
                    item.Value = Value.ToArray();
                    dataSvc.Write(item);
                } else {
                    dataSvc.Read(item);
                    if (item.Value.GetType().IsArray)
                        Value = Array.ConvertAll(((object[])item.Value).Cast<uint>().ToArray(), input => (ushort)input).ToList();
                    else {
                        Value.Clear();
                        // Unlike the array path, Convert.ToUInt16 throws an OverflowException for
                        // values above 65535, and that exception goes to ManageException.
                        Value.Add(Convert.ToUInt16((uint)item.Value));
                    }
                }

            } catch (Exception e)
            {
                return ManageException(e);
            }

            
            return TaldarenError.NO_ERROR;
        }


        /// <summary>
        /// Reads or writes signed 16-bit values through the same 'W' path as the word overload, so
        /// the two differ only in how the returned uint values are converted.
        /// </summary>
        public override TaldarenError MEM_RWShortList(bool bWrite, int Process, MEMORY_TYPE MemType, int MemTable, int MemIndex, int Number, ref List<short> Value)
        {
            TaldarenError err = CheckConnection();
            if (err.IsError())
                return err;

            try
            {
                DataSvc dataSvc = new DataSvc
                {
                    Timeout = TimeoutConn,
                    PriorityFlag = SlPriority.SL_WRITE
                };

                err = ConvertMemToPath(MemType, MemTable, MemIndex, 0, (bWrite) ? Value.Count : Number, 'W', out string path);
                if (err.IsError())
                    return err;


                Item item = new Item(path);
                if (bWrite)
                {
                    item.Value = Value.ToArray();
                    dataSvc.Write(item);
                }
                else
                {
                    dataSvc.Read(item);

                    if (item.Value.GetType().IsArray)
                        Value =  Array.ConvertAll(((object[]) item.Value).Cast<uint>().ToArray(),
                            input => (short) input).ToList();
                    else {
                        Value.Clear();
                        // The scalar path does the same narrowing as the array path, so both give
                        // the same result for the same raw value.
                        Value.Add((short) ((uint) item.Value));
                    }
                }

            }
            catch (Exception e)
            {
                return ManageException(e);
            }

            
            return TaldarenError.NO_ERROR;
        }

        /// <summary>
        /// Reads or writes 32-bit unsigned values with type code 'D'. Because the element type
        /// already matches the controller's uint, no narrowing is needed.
        /// </summary>
        public override TaldarenError MEM_RWDWordList(bool bWrite, int Process, MEMORY_TYPE MemType, int MemTable, int MemIndex, int Number, ref List<uint> Value)
        {
            TaldarenError err = CheckConnection();
            if (err.IsError())
                return err;
            try
            {
                DataSvc dataSvc = new DataSvc
                {
                    Timeout = TimeoutConn,
                    PriorityFlag = SlPriority.SL_WRITE
                };

                err = ConvertMemToPath(MemType, MemTable, MemIndex, 0, bWrite ? Value.Count : Number, 'D', out string path);
                if (err.IsError())
                    return err;

                Item item = new Item(path);
                if (bWrite)
                {
                    item.Value = Value.ToArray();
                    dataSvc.Write(item);
                }
                else {
                    dataSvc.Read(item);
                    if (item.Value.GetType().IsArray)
                        Value = ((object[])item.Value).Cast<uint>().ToList();
                    else {
                        Value.Clear();
                        Value.Add((uint)item.Value);
                    }
                }

            }
            catch (Exception e)
            {
                return ManageException(e);
            }


            return TaldarenError.NO_ERROR;
        }

        /// <summary>
        /// Shares the 'D' path with the unsigned overload but returns signed values. On reads it
        /// also reverses the byte order of each value.
        /// </summary>
        public override TaldarenError MEM_RWIntegerList(bool bWrite, int Process, MEMORY_TYPE MemType, int MemTable, int MemIndex, int Number, ref List<int> Value)
        {
            TaldarenError err = CheckConnection();
            if (err.IsError())
                return err;
            try
            {
                DataSvc dataSvc = new DataSvc
                {
                    Timeout = TimeoutConn,
                    PriorityFlag = SlPriority.SL_WRITE
                };

                err = ConvertMemToPath(MemType, MemTable, MemIndex, 0, bWrite ? Value.Count : Number, 'D', out string path);
                if (err.IsError())
                    return err;

                var item = new Item(path);
                if (bWrite)
                {
                    item.Value = Value.ToArray();
                    dataSvc.Write(item);
                }
                else
                {
                    dataSvc.Read(item);

                    if (item.Value.GetType().IsArray)
                        Value = Array.ConvertAll(((object[])item.Value).Cast<uint>().ToArray(), input => (int)input).ToList();
                    else
                    {
                        Value.Clear();
                        Value.Add((int)((uint)item.Value));
                    }

                    // Only read results are passed through ChangeIntListEndianess. A write sends
                    // the caller's values as they are.
                    Value = ChangeIntListEndianess(Value);
                }

            }
            catch (Exception e)
            {
                return ManageException(e);
            }


            return TaldarenError.NO_ERROR;
        }


        public override TaldarenError NC_RParam(short Index, short Bit, ref bool Value)
        {
            // Parameter reads are not offered for this controller. Every NC_RParam overload
            // returns FUNCTION_NOT_ALLOWED_ERROR.
            return FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError NC_RParam(short Index, ref byte Value)
        {
            return FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError NC_RParam(short Index, ref short Value)
        {
            return FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError NC_RParam(short Index, ref int Value)
        {
            return FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError NC_RParam(short Index, ref double Value)
        {
            return FUNCTION_NOT_ALLOWED_ERROR;
        }

        /// <summary>
        /// Get file list for Siemens (path is defined with "/" for base directory and system that we are using)
        /// </summary>
        /// <param name="path">path from which the list must be produced (ex.'MPF.DIR')</param>
        /// <param name="files"></param>
        /// <returns></returns>
        public override TaldarenError FILES_RGetFileList(string path, ref List<PreviewFileModel> files)
        {
            try {
                // The caller's backslash path is normalised and appended to BASE_FILE_PATH, so
                // path is expected to be relative to the controller's base directory.
                string formatedPath = FormatPath(path);
                FileSvc fileSvc = new FileSvc();
                Node root = new Node(BASE_FILE_PATH + formatedPath);
                Node[] nodes = fileSvc.List(root);

                // Entries are appended to the list the caller passed in. The list is never
                // cleared, so it must be empty beforehand unless accumulating is intended.
                foreach (Node node in nodes) {
                    files.Add(new PreviewFileModel()
                    {
                        Path = path + "\\" + node.Name,
                        IsDirectory = node.IsDirNode,
                        Name = node.Name,
                        AbsolutePath = node.LogicalPath
                    });
                }

                
            } catch (Exception e)
            {
                return ManageException(e);
            }

            return NO_ERROR;
        }

        /// <summary>
        /// Get info file for siemens
        /// </summary>
        /// <param name="path">path of the file (must be whole pathname (ex. 'MPF.DIR/partp.MPF')</param>
        /// <param name="fileInfo"></param>
        /// <returns></returns>
        public override TaldarenError FILES_RGetFileInfo(string path, ref InfoFile fileInfo)
        {
            try {
                string formatedPath = FormatPath(path);
                FileSvc fileSvc = new FileSvc();
                // Unlike the file list, the node uses the formatted path without BASE_FILE_PATH,
                // so the caller must pass a path the file service resolves on its own.
                Node file = new Node(formatedPath);


                fileInfo = new InfoFile() {
                    CreationDate = file.Attributes.LastAccess,
                    LastModDate = file.Attributes.LastAccess,
                    Name = file.Name,
                    Content = new List<string>() { file.LogicalPath},
                    PreviewBase64 = Nc_Utils.FindImageBase64String(IMAGES_PATH, file.Name),
                    AbsolutePath = file.LogicalPath
                };
                
            } catch (Exception e) {
                    return ManageException(e);
            }
            

            return NO_ERROR;
        }

        /// <summary>
        /// This activates the loading of a part program into the interpreter
        /// </summary>
        /// <param name="processId">process where the active program must be selected (file channel index + 1) </param>
        /// <param name="filePath">path of the file (must be whole pathname (ex. 'MPF.DIR/partp.MPF')</param>
        /// <returns></returns>
        public override TaldarenError FILES_WSetActiveProgram(int processId, string filePath, ref ActiveProgramDataModel data)
        {
            try {

                string formatedPath = FormatPath(filePath);
                FileSvc fileSvc = new FileSvc();
                Node file = new Node(formatedPath);
                // Checks that the file exists before selection, so a missing file returns
                // FILE_NOT_FOUND_ERROR instead of a service exception.
                if (!file.Exists)
                    return FILE_NOT_FOUND_ERROR;

                // The prefix test runs on the unformatted filePath. Paths under BASE_FILE_PATH are
                // selected as controller files, and any other path is selected as an external
                // program on the same channel.
                if (filePath.StartsWith(BASE_FILE_PATH))
                    fileSvc.Select(file, processId);
                else
                    fileSvc.SelectExtern(file, processId);

                // After selection the active program is read back from the controller, so data
                // reflects what the channel actually reports.
                return FILES_RActiveProgramData(processId, ref data);
            } catch (Exception e) {
                return ManageException(e);
            }
        }

        /// <summary>
        /// This unloads the part program from the interpreter
        /// </summary>
        /// <param name="processId"></param>
        /// <returns></returns>
        public override TaldarenError FILES_WDeactivateProgram(int processId)
        {
            // Reports success without unloading anything on the controller.
            return NO_ERROR;
        }

        /// <summary>
        /// Retrieves the active program from the interpreter
        /// </summary>
        /// <param name="processId">process where the active program must be selected (file channel index + 1)</param>
        /// <param name="data"></param>
        /// <returns></returns>
        public override TaldarenError FILES_RActiveProgramData(int processId, ref ActiveProgramDataModel data)
        {
            try
            {
                var service = new DataSvc
                {
                    Timeout = TimeoutConn,
                    PriorityFlag = SlPriority.SL_WRITE
                };
                // The channel variable is addressed with a u-prefixed unit number. For example,
                // processId 1 reads "/Channel/ProgramInfo/actPartProgram[u1]".
                string path = string.Format("/Channel/ProgramInfo/actPartProgram[u{0}]", processId);
                var item = new Item(path);
                service.Read(item);
                string partProgramPath = ((string)item.Value);

                // Converts the controller's name form to a dotted file name by removing every
                // "_N_" and turning the last remaining underscore into a dot. For example,
                // "/_N_MPF_DIR/_N_PARTP_MPF" becomes "/MPF_DIR/PARTP_MPF" and then
                // "/MPF_DIR/PARTP.MPF".
                partProgramPath = partProgramPath.Replace("_N_", "");
                int index = partProgramPath.LastIndexOf("_");
                if (index >= 0)
                    partProgramPath = partProgramPath.Remove(index, 1).Insert(index, ".");

                // Path is left empty and TimeLeft is the default DateTime. IsoLines holds the
                // lines of the converted program name, not the program's content.
                data = new ActiveProgramDataModel()
                {
                    Path = "",
                    IsoLines = GetLinesFromString(partProgramPath).ToList(),
                    TimeLeft =  new DateTime(),
                };

            }
            catch (Exception e) {
                return ManageException(e);
            }

            return NO_ERROR;
        }


        /// <summary>
        /// Uploads a new program to the machine
        /// </summary>
        /// <param name="localPath">path of the directory</param>
        /// <param name="name">name of the file to copy</param>
        /// <param name="newFilePath">new file path relative to the Nc base one</param>
        /// <returns></returns>
        public override TaldarenError FILES_UploadPartProgram(string localPath, string name, ref string newFilePath)
        {


            // The stream is opened outside any try block, so a missing or locked local file raises
            // its exception to the caller instead of returning an error code.
            FileStream stream = new FileStream(localPath + "\\" + name, FileMode.Open);
            // The returned path is relative to the base directory. Only the copy call below adds
            // BASE_FILE_PATH.
            newFilePath = "MPF.DIR/" + name;
            TaldarenError err = FILES_WProgramFromFile(BASE_FILE_PATH + newFilePath, stream);
            if (err.IsError())
            {
                // The stream is closed on both the error path and the success path, so the local
                // file is not left open after the upload.
                stream.Close();
                return err;
            }

            stream.Close();
            return NO_ERROR;
        }

        /// <summary>
        /// This copies program into another path
        /// </summary>
        /// <param name="partProgramPath">original program pathname (ex. NC/part.MPF)</param>
        /// <param name="newPartProgramPath">new program pathname (ex. USERFILE/part.MPF)</param>
        /// <param name="failIfExist"> true, if it should fail if the destination file already exists</param>
        /// <returns></returns>
        public override TaldarenError FILES_CopyProgram(string partProgramPath, string newPartProgramPath, bool failIfExist)
        {
            TaldarenError err = CheckConnection();
            if (err.IsError())
                return err;

            try
            {
                FileSvc fileSvc = new FileSvc();
                // Both paths are passed to the file service exactly as given, with no FormatPath
                // call or base prefix, so they must already be in the service's form.
                Node source = new Node(partProgramPath);
                Node destination = new Node(newPartProgramPath);
                // When failIfExist is true, an existing destination makes the copy throw, and
                // ManageException turns that into the returned error.
                fileSvc.Copy(source, destination, failIfExist);

            } catch (Exception e) {
                return ManageException(e);
            }

            return NO_ERROR;
        }

        /// <summary>
        /// This deletes a program given its path and name
        /// </summary>
        /// <param name="partProgramPath">path of the program</param>
        /// <param name="partProgramName">name of the program</param>
        /// <returns></returns>
        public override TaldarenError FILES_DeleteProgram(string partProgramPath, string partProgramName)
        {
            TaldarenError err = CheckConnection();
            if (err.IsError())
                return err;

            try
            {
                FileSvc fileSvc = new FileSvc();
                // The node is built from partProgramPath alone, so that path must name the file
                // itself.
                Node source = new Node(partProgramPath);
                fileSvc.Delete(source);

            }
            catch (Exception e)
            {
                return ManageException(e);
            }

            return NO_ERROR;
        }

        /// <summary>
        /// Retrieve a program from the machine and save it in a local file
        /// </summary>
        /// <param name="partProgramPath">path of the source file in the machine</param>
        /// <param name="localFile">destination file</param>
        /// <returns></returns>
        public override TaldarenError FILES_RProgramToFile(string partProgramPath, FileStream localFile)
        {
            TaldarenError err = CheckConnection();
            if (err.IsError())
                return err;

            try
            {
                // GetTempFileName creates an empty file, which is why the copy below is allowed to
                // overwrite its destination.
                var tempPath = Path.GetTempFileName();
                FileSvc fileSvc = new FileSvc();
                Node source = new Node(partProgramPath);
                Node destination = new Node(tempPath);
                // The program is first copied from the controller into the temporary local file,
                // and only then are its bytes moved into the caller's stream.
                fileSvc.Copy(source, destination, true);

                FileStream stream = new FileStream(tempPath, FileMode.Open);
                Nc_Utils.WriteLocalFile(Nc_Utils.ReadLocalFile(stream), ref localFile);
                stream.Close();
                // The temporary file is deleted only when every earlier step succeeds. If a step
                // throws, it stays behind and the stream opened on it is not closed here.
                File.Delete(tempPath);
            }
            catch (Exception e)
            {
                return ManageException(e);
            }

            return NO_ERROR;
        }

        /// <summary>
        /// Upload a local file with the part program and create it in the path passed
        /// </summary>
        /// <param name="partProgramPath">path of the destination file in the machine</param>
        /// <param name="localFile">source local file</param>
        /// <returns></returns>
        public override TaldarenError FILES_WProgramFromFile(string partProgramPath, FileStream localFile)
        {
            TaldarenError err = CheckConnection();
            if (err.IsError())
                return err;

            try
            {
               
                FileSvc fileSvc = new FileSvc();
                // The copy uses the file name of the stream, so the file on disk is copied and the
                // stream's current position and any unflushed data play no part.
                Node source = new Node(localFile.Name);
                Node destination = new Node(partProgramPath);
                // Always overwrites an existing program at the destination.
                fileSvc.Copy(source, destination, true);

            }
            catch (Exception e)
            {
                return ManageException(e);
            }

            return NO_ERROR;
        }

        /// <summary>
        /// Get the status of all the file interpreters in the machine
        /// </summary>
        /// <param name="statusList"></param>
        /// <returns></returns>
        public override TaldarenError FILES_RQueueData(ref List<QueueStatusModel> statusList)
        {

            // Leaves statusList unchanged and reports success without querying the controller.
            return NO_ERROR;
        }

        /// <summary>
        /// Get the status of a file interpreter in the machine
        /// </summary>
        /// <param name="processId"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        public override TaldarenError FILES_RQueueDataByProcess(ref QueueStatusModel status, int processId)
        {
            // Leaves status unchanged and reports success for any processId.
            return NO_ERROR;
        }

        /// <summary>
        /// Start the work of the file interpreter
        /// </summary>
        /// <returns></returns>
        public override TaldarenError FILES_WStartQueue()
        {
            // Starts nothing on the controller. The call always succeeds.
            return NO_ERROR;
        }

        /// <summary>
        /// Stop the work of the file interpreter
        /// </summary>
        /// <returns></returns>
        public override TaldarenError FILES_WStopQueue()
        {
            return NO_ERROR;
        }

        /// <summary>
        /// Load a part program contained in a local file
        /// </summary>
        /// <param name="localPath"> path of the local file</param>
        /// <param name="ncFileName"> name of the file in the machine where the part program must be loaded </param>
        /// <returns></returns>
        public override TaldarenError FILES_WLoadNextPartProgram(string localPath, string ncFileName)
        {
           
            // Loads nothing and reports success whatever the arguments are.
            return NO_ERROR;
        }




        /// =================== PRIVATE FUNCTIONS ===================
        private IEnumerable<string> GetLinesFromString(string text)
        {
            // The lines are produced lazily, and the reader is disposed only once enumeration
            // finishes or is abandoned, which is why the caller forces it with ToList.
            using (var reader = new StringReader(text))
            {
                for (string line = reader.ReadLine(); line != null; line = reader.ReadLine())
                {
                    yield return line;
                    
                }
            }
        }

        // For siemens the base path for the hardrive is defined as /NC/ 
        private string FormatPath(string path)
        {
           
            // Strips leading and trailing backslashes and converts the inner ones to slashes. For
            // example, "\MPF.DIR\partp.MPF\" becomes "MPF.DIR/partp.MPF". Forward slashes at
            // either end are kept.
            path = path.TrimStart('\\');
            path = path.TrimEnd('\\');
            return path.Replace('\\', '/');
        }


        /// <summary>
        /// Fills the caller's existing config object with the class limits and Siemens field
        /// layouts. The family and magazine-position options are always reported as active.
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

            config.ToolsConfiguration = ToolConfigurations.SiemensToolFieldsConfig;
            config.FamiliesConfiguration = ToolConfigurations.SiemensFamilyFieldsConfig;
            config.ShanksConfiguration = ToolConfigurations.SiemensShankFieldsConfig;
            config.MagazinePosConfiguration = ToolConfigurations.SiemensMagazinePosFieldsConfig;
            config.EdgesConfiguration = ToolConfigurations.SiemensEdgesFieldsConfiguration;
            // A new dictionary is created on each call, so repeated calls never hit duplicate-key
            // errors from Add.
            config.EdgesConfiguration.EdgesAdditionalParamsConfiguration = new Dictionary<int, List<string>>();
                // For each tool type, only the names of its extra edge parameters are kept, in the
                // order they are configured.
                foreach(int tType in Add_Edges_Param_Config.EdgesConfig.Keys)
                {
                    List<string> paramList = new List<string>();
                    foreach(EdgeConfigModel p in Add_Edges_Param_Config.EdgesConfig[tType])
                    {
                        paramList.Add(p.Name);
                    }

                    config.EdgesConfiguration.EdgesAdditionalParamsConfiguration.Add(tType, paramList);
                }


            config.Magazines = MagazineConfig;
         
            return NO_ERROR;
        }

        /// <summary>
        /// Builds the tool list from cached class data without contacting the controller.
        /// </summary>
        public override TaldarenError TOOLS_RToolsData(ref List<SiemensToolModel> toolTable)
        {
            toolTable = new List<SiemensToolModel>(
                ToolTableData.Select(x => {
                    // Looks up where each tool is mounted. If several records share a ToolId, the
                    // first one wins, and an unmounted tool gets magazine and position 0.
                    MountedToolModel mounted = (from y in MagazineMountedTools where y.ToolId == x.Id select y).FirstOrDefault();
                    if (mounted != null) {
                        x.MagazineId = mounted.MagazineId;
                        x.PositionId = mounted.PositionId;
                    }else {
                        x.MagazineId = 0;
                        x.PositionId = 0;
                    }
                    // The multitool id is worked out per tool by ToolIsInMultitool, so this step
                    // costs one lookup per entry in ToolTableData.
                    x.MultitoolId = ToolIsInMultitool(x.Id);
                    return x;
                }).ToList());

            return NO_ERROR;
        }

        /// <summary>
        /// Add a new tool to the tool table of the machine
        /// </summary>
        /// <param name="tool"></param>
        /// <returns></returns>
        public override TaldarenError TOOLS_WAddTool(ref SiemensToolModel tool)
        {
            // The tool data is validated before anything is sent, so invalid input creates nothing
            // on the controller.
            TaldarenError err = CheckToolData(ref tool);
            if (err.IsError())
                return err;

            try {
                // The family name is trimmed and padded to 32 characters before it is passed with
                // the other fixed arguments to the tool-creation service.
                PiSvc piSvc = new PiSvc(new string[] { "/NC", "401", tool.FamilyName.Trim().PadRight(32), "00000", "00000", "_N_TMCRTO" });
                piSvc.Start();

                // The new tool's id is taken as the last id the controller reports, which relies
                // on the new tool being the latest one created.
                tool.Id = GetLastToolId();
                // The rest of the tool's fields are written to the newly created entry. If this
                // fails, the tool already exists on the controller and the error is returned.
                err = TOOLS_WUpdateTool(ref tool);
                if (err.IsError())
                    return err;


                SiemensEdgesConfiguration toolEdgeConfigData = new SiemensEdgesConfiguration();
                // The indexer throws if the tool type has no edge configuration. ToDictionary
                // below throws if two parameters share a name. ManageException handles both.
                List<EdgeConfigModel> edgeConfig = toolEdgeConfigData.EdgesConfig[tool.ToolType];
                Dictionary<string, double> additionalParams = edgeConfig.ToDictionary(x => x.Name, x => 0.00);
                // EdgesData is set only after the update call, so it reaches the caller through
                // the ref tool as one edge with id 1, zero lifetimes and every extra parameter at
                // 0.
                tool.EdgesData = new List<EdgeModel>() { new EdgeModel()
                {
                    Id = 1,
                    ResidualLife = 0.0,
                    PreAlmLife = 0.0,
                    NominalLife = 0.0,
                    EdgeAdditionalParams = additionalParams
                }};
            }
  
            catch (Exception e)
            {
                return ManageException(e);
            }

            return NO_ERROR;
        }

    }
}
