/*
 * Implements the controller side of a Fanuc CNC driver by overriding the base Nc operations with
 * FOCAS library calls and reads and writes of controller memory cells. Almost every operation
 * first calls CheckConnection, then passes FOCAS return codes through GetNcError or ErrorHandler,
 * and turns exceptions into errors through ManageException. Operations that act on a process use
 * nLibHandle[processId - 1], so process ids start at 1; the other operations use the first handle.
 * Activating a program may write a small loader program into NC_SUPPORT_FILE_PATH and select it.
 * Tool operations exchange flags and data with the PLC through fixed MEMORY_ADDRESS cells, and
 * changes are acknowledged with PLC_ManageActiveAck.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using WeltaVik.Models;
using WeltaVik.Utils;
using static WeltaVik.Models.DataStructures;
using static WeltaVik.Utils.Nc_Utils;

namespace WeltaVik.Fanuc
{
    public partial class Nc_Fanuc : Nc
    {
        #region 1. MEM: Directly access to the memory of the NC

        #region MEM_READ-WRITE

        /// <summary>
        /// Implements unsigned word access on top of MEM_RWShortList by reinterpreting the bits of
        /// each element, so no value is lost. For example, 65535 becomes -1 on the way in and -1
        /// becomes 65535 on the way out. On a write, Number and Values are passed through
        /// unchanged; on a read, Values is replaced by a new list.
        /// </summary>
        public override TaldarenError MEM_RWWordList(bool bWrite, int Process, MEMORY_TYPE MemType, int MemIndex, int Number,
            ref List<ushort> Values)
        {
            var sValues = new List<short>();

            // On a read the short list stays empty and MEM_RWShortList fills it, so the caller's
            // list is not used as input.
            if (bWrite) sValues = Values.Select(i => (short) i).ToList();

            var res = MEM_RWShortList(bWrite, Process, MemType, MemIndex, Number, ref sValues);

            if (res.IsError()) return res;

            // The caller's list is replaced only after a successful read, so on error the caller
            // keeps its previous Values.
            if (!bWrite) Values = sValues.Select(i => (ushort) i).ToList();

            return NO_ERROR;
        }

        #endregion

        #endregion

        #region 2. NC_: Directly access to low level Service.NC points (machine configuration values)

        #region NC READ

        /// <summary>
        /// Reads one bit of a byte parameter from the first handle. The connection check runs
        /// before the bit range check, so an invalid Bit on a disconnected NC reports the
        /// connection error.
        /// </summary>
        public override TaldarenError NC_RParam(short Index, short Bit, ref bool Value)
        {
            var bStatus = CheckConnection();

            if (bStatus.IsError())
            {
                return bStatus;
            }

            var Datain = new Focas1.IODBPSD_1();

            short retStatus;
            // Axis number 0 is passed for every overload in this region, so axis-specific
            // parameters are read for that axis setting only.
            short paramN = 0;
            // The length passed to cnc_rdparam differs between overloads and matches the union
            // field read after the call (cdata, idata, ldata or rdata).
            short lenBit = 5;
            // Turns the bit number into a mask, for example Bit 3 gives 2^3 = 8. Math.Pow returns
            // a double and the cast truncates it, so the range check below protects the mask.
            var byteBit = (byte) Math.Pow(2, Bit);


            bStatus = CheckBitRange(Bit);

            if (bStatus.IsError())
            {
                return bStatus;
            }

            retStatus = Focas1.cnc_rdparam(nLibHandle[0], Index, paramN, lenBit, Datain);
            if (retStatus != 0) return GetNcError(retStatus);
            // Masks the byte. For example, cdata 0b00001010 with mask 8 gives 8, so Value is true;
            // with mask 4 it gives 0, so Value is false.
            Value = (Datain.cdata & byteBit) == byteBit;
            return NO_ERROR;
        }

        /// <summary>
        /// Returns the whole byte value of a parameter without masking any bit.
        /// </summary>
        public override TaldarenError NC_RParam(short Index, ref byte Value)
        {
            var bStatus = CheckConnection();

            if (bStatus.IsError())
            {
                return bStatus;
            }

            var Datain = new Focas1.IODBPSD_1();

            short retStatus;
            short paramN = 0;
            short lenBit = 5;

            retStatus = Focas1.cnc_rdparam(nLibHandle[0], Index, paramN, lenBit, Datain);
            if (retStatus != 0) return GetNcError(retStatus);
            Value = Datain.cdata;
            return NO_ERROR;
        }

        /// <summary>
        /// Reads a word-sized parameter into a short through the idata field of the same IODBPSD_1
        /// union.
        /// </summary>
        public override TaldarenError NC_RParam(short Index, ref short Value)
        {
            var bStatus = CheckConnection();

            if (bStatus.IsError())
            {
                return bStatus;
            }

            var Datain = new Focas1.IODBPSD_1();

            short retStatus;
            short paramN = 0;
            short lenBit = 6;

            retStatus = Focas1.cnc_rdparam(nLibHandle[0], Index, paramN, lenBit, Datain);
            if (retStatus != 0) return GetNcError(retStatus);
            Value = Datain.idata;
            return NO_ERROR;
        }

        /// <summary>
        /// Reads a two-word parameter through the ldata field.
        /// </summary>
        public override TaldarenError NC_RParam(short Index, ref int Value)
        {
            var bStatus = CheckConnection();

            if (bStatus.IsError())
            {
                return bStatus;
            }

            var Datain = new Focas1.IODBPSD_1();

            short retStatus;
            short paramN = 0;
            short lenBit = 8;

            retStatus = Focas1.cnc_rdparam(nLibHandle[0], Index, paramN, lenBit, Datain);
            if (retStatus != 0) return GetNcError(retStatus);
            Value = Datain.ldata;
            return NO_ERROR;
        }

        /// <summary>
        /// Reads a real-type parameter, which the NC stores as an integer mantissa plus a decimal
        /// exponent, and scales it to a double.
        /// </summary>
        public override TaldarenError NC_RParam(short Index, ref double Value)
        {
            var bStatus = CheckConnection();

            if (bStatus.IsError())
            {
                return bStatus;
            }

            var Datain = new Focas1.IODBPSD_2();

            short retStatus;
            short paramN = 0;
            short lenBit = 12;
            double intDivide = 1;

            retStatus = Focas1.cnc_rdparam(nLibHandle[0], Index, paramN, lenBit, Datain);
            if (retStatus != 0) return GetNcError(retStatus);
            // Scales by the exponent. For example, prm_val 12345 with dec_val 3 divides by 1000
            // and gives 12.345; dec_val 0 leaves the value unchanged.
            intDivide = Math.Pow(10, Datain.rdata.dec_val);
            Value = Datain.rdata.prm_val / intDivide;

            return NO_ERROR;
        }

        #endregion

        #endregion

        #region 3. FILES_: Folder and program management

        /// <summary>
        /// Lists the folders and then the files of one NC directory, appending them to the caller's
        /// list without clearing it. If an NC call fails part way through, the entries already
        /// added remain in the list.
        /// </summary>
        public override TaldarenError FILES_RGetFileList(string path, ref List<PreviewFileModel> files)
        {
            var bStatus = CheckConnection();
            if (bStatus.IsError()) return bStatus;

            try
            {
                // Info of program area
                var oldrootdata = new Focas1.ODBPDFDRV();
                // Reads the drive information first, because drive1 is passed to FormatPathForNc.
                var code = Focas1.cnc_rdpdf_drive(nLibHandle[0], oldrootdata);
                if (code != Focas1.EW_OK) return GetNcError(code);

                // Info of folders and files
                var directoryContent = new Focas1.ODBPDFNFIL
                {
                    file_num = 0,
                    dir_num = 0
                };

                // Path of directory
                var formattedPath = FormatPathForNc(path, oldrootdata.drive1);

                // Folder(s) information
                code = Focas1.cnc_rdpdf_subdirn(nLibHandle[0], formattedPath, directoryContent);
                if (code != Focas1.EW_OK) return GetNcError(code);

                // num is the requested entry count passed by reference. It is set to 1 once and
                // reused for every call, so each call asks for a single entry selected by req_num.
                short num = 1;
                if (directoryContent.dir_num > 0)
                {
                    var condition = new Focas1.IDBPDFSDIR();
                    var subDirContent = new Focas1.ODBPDFSDIR();

                    // Folders are requested one at a time by index 0..dir_num-1 within the same
                    // formatted path.
                    for (short i = 0; i < directoryContent.dir_num; i++)
                    {
                        // Initializing all fields
                        subDirContent.dummy = 0;

                        condition.path = formattedPath;
                        condition.req_num = i;

                        code = Focas1.cnc_rdpdf_subdir(nLibHandle[0], ref num, condition, subDirContent);
                        if (code != Focas1.EW_OK) return GetNcError(code);

                        // A folder's absolute path gets a trailing slash from
                        // FormatAbsolutePathForHighLevel, while its Path keeps the caller's style.
                        files.Add(new PreviewFileModel
                        {
                            AbsolutePath = FormatAbsolutePathForHighLevel(formattedPath + subDirContent.d_f, true),
                            IsDirectory = true,
                            Name = subDirContent.d_f,
                            Path = FormatPathFroHighLevel(path, subDirContent.d_f)
                        });
                    }
                }

                // Files(s) information
                if (directoryContent.file_num > 0)
                {
                    var filesCondition = new Focas1.IDBPDFADIR();
                    var fileContent = new Focas1.ODBPDFADIR();

                    // Path of directory
                    filesCondition.path = formattedPath;
                    // Only size_kind carries an explanation here; the type value is passed as it
                    // stands.
                    filesCondition.type = 1;
                    // Size in bytes
                    filesCondition.size_kind = 1;

                    for (short i = 0; i < directoryContent.file_num; i++)
                    {
                        // File request indexes start after the folder count. For example, with 2
                        // folders and 3 files the files are requested at indexes 2, 3 and 4.
                        filesCondition.req_num = (short) (directoryContent.dir_num + i);
                        code = Focas1.cnc_rdpdf_alldir(nLibHandle[0], ref num, filesCondition, fileContent);
                        if (code != Focas1.EW_OK) return GetNcError(code);

                        files.Add(new PreviewFileModel
                        {
                            AbsolutePath = FormatAbsolutePathForHighLevel(formattedPath + fileContent.d_f, false),
                            IsDirectory = false,
                            Name = fileContent.d_f,
                            Path = FormatPathFroHighLevel(path, fileContent.d_f)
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

        /// <summary>
        /// Reads the whole program text through ReadPartProgramContent and splits it on '\n' only,
        /// so lines that end in CRLF keep their '\r'.
        /// </summary>
        public override TaldarenError FILES_RGetFileInfo(string path, ref InfoFile fileInfo)
        {
            string content = "";

            var error = ReadPartProgramContent(path, ref content);
            if (error.IsError()) return error;

            fileInfo = new InfoFile
            {
                AbsolutePath = path,
                Name = Path.GetFileName(path),
                Content = content.Split('\n').ToList()
            };

            return NO_ERROR;
        }

        #endregion

        #region 4. PROCESS_: NC process management

        /// <summary>
        /// Selects the main program of a process. Paths under //CNC_MEM are selected directly. Any
        /// other path is wrapped by a loader program built from M198_FILE_CONTENT with the process
        /// id and the file name. The loader is stored as ACTIVE_LOADER_{processId} in
        /// NC_SUPPORT_FILE_PATH and selected instead.
        /// </summary>
        public override TaldarenError FILES_WSetActiveProgram(int processId, string filePath,
            ref ActiveProgramDataModel data)
        {
            var bStatus = CheckConnection();

            if (bStatus.IsError()) return bStatus;

            try
            {
                // Check path origin
                if (filePath.StartsWith("//CNC_MEM"))
                {
                    // Path origin is .nc. No more actions needed
                    var code = Focas1.cnc_pdf_slctmain(nLibHandle[processId - 1], filePath);
                    if (code != Focas1.EW_OK) return GetNcError(code);
                }
                else
                {
                    // Path origin is .ppf. Create local program that checks .ppf program and call TALDAREN.
                    var processContent = string.Format(M198_FILE_CONTENT, processId, Path.GetFileName(filePath));
                    // The loader name includes the process id, so each process keeps its own
                    // loader file.
                    var processFilePath = string.Format("{0}ACTIVE_LOADER_{1}", NC_SUPPORT_FILE_PATH, processId);

                    bStatus = WritePPInTaldarenFolder(NC_SUPPORT_FILE_PATH, processContent);
                    if (bStatus.IsError()) return bStatus;

                    //Selects main part program
                    var code = Focas1.cnc_pdf_slctmain(nLibHandle[processId - 1], processFilePath);
                    if (code != Focas1.EW_OK) return GetNcError(code);

                    // The returned status is this read's result, so a failure here is reported
                    // even though the selection already succeeded.
                    bStatus = FILES_RActiveProgramData(processId, ref data);
                }
            }
            catch (Exception e)
            {
                return ManageException(e);
            }

            return bStatus;
        }

        /// <summary>
        /// Fills data with the selected program's path and the block text currently held for
        /// execution. Data is left untouched when the blank program is selected.
        /// </summary>
        public override TaldarenError FILES_RActiveProgramData(int processId, ref ActiveProgramDataModel data)
        {
            var bStatus = CheckConnection();

            if (bStatus.IsError()) return bStatus;

            try
            {
                // Get current selected program path
                var filePath = new char[240];
                // The NC writes the path into a 240-char buffer, and the unused tail holds NULs
                // that are trimmed below.
                var code = Focas1.cnc_pdf_rdmain(nLibHandle[processId - 1], filePath);
                if (code != Focas1.EW_OK) return GetNcError(code);

                var path = new string(filePath).TrimEnd('\0');

                // The blank program marks the "no active program" state set by
                // FILES_WDeactivateProgram, so there is nothing to report.
                if (path == BLANK_PART_PROGRAM_PATH) return NO_ERROR;

                // dataSize starts as the request limit of 200 chars and is updated by reference to
                // the count actually returned. The buffer has one extra char.
                ushort dataSize = 200;
                var isoLines = new char[201];
                short currentBlockIndex;

                // Read program by block
                code = Focas1.cnc_rdexecprog(nLibHandle[processId - 1], ref dataSize, out currentBlockIndex, isoLines);

                // Takes only dataSize chars, so stale buffer content past the returned length is
                // dropped.
                var content = new string(isoLines.Take(dataSize).ToArray());

                data = new ActiveProgramDataModel
                {
                    Path = path,
                    IsoLines = content.Split('\n').ToList(),
                    TimeLeft = default
                };
            }
            catch (Exception e)
            {
                return ManageException(e);
            }

            return NO_ERROR;
        }

        /// <summary>
        /// Deactivates a process by selecting the blank program. When selection fails with detail
        /// error 2, the method writes a minimal blank program into the support folder and then
        /// calls itself to select it again.
        /// </summary>
        public override TaldarenError FILES_WDeactivateProgram(int processId)
        {
            var bStatus = CheckConnection();

            if (bStatus.IsError()) return bStatus;

            try
            {
                // Select blank program
                var code = Focas1.cnc_pdf_slctmain(nLibHandle[processId - 1], BLANK_PART_PROGRAM_PATH);
                if (code != Focas1.EW_OK)
                {
                    var err = new Focas1.ODBERR();
                    // The detail error is read right after the failed call, because it describes
                    // the most recent FOCAS error on that handle.
                    Focas1.cnc_getdtailerr(nLibHandle[processId - 1], err);

                    if (err.err_no == 2)
                    {
                        // Blank program not found, create new
                        bStatus = WritePPInTaldarenFolder(NC_SUPPORT_FILE_PATH, "%\n<BLANK>\n%");
                        if (bStatus.IsError()) return bStatus;

                        return FILES_WDeactivateProgram(processId);
                    }

                    // Any other selection failure is returned with the original FOCAS code, not
                    // the detail number.
                    return GetNcError(code);
                }
            }
            catch (Exception e)
            {
                return ManageException(e);
            }

            return NO_ERROR;
        }

        /// <summary>
        /// Copies a local file into C:\PartPrg\ on the local disk and overwrites any existing copy.
        /// This method does not contact the NC.
        /// </summary>
        public override TaldarenError FILES_UploadPartProgram(string localPath, string name, ref string newFilePath)
        {
            var baseFolder = Path.GetFullPath(@"C:\PartPrg\");
            var destination = Path.GetFullPath(Path.Combine(baseFolder, name));
            // Both paths are resolved to full form first, so a name such as "..\x" that leaves the
            // base folder fails the prefix test. An empty name resolves to the base folder itself
            // and fails the length test. Both cases return EW_DATA.
            if (!destination.StartsWith(baseFolder, StringComparison.OrdinalIgnoreCase) ||
                destination.Length == baseFolder.Length)
                return GetNcError(Focas1.EW_DATA);

            // The source path is built by plain concatenation, so localPath must already end with
            // a separator.
            File.Copy(localPath + name, destination, true);
            // The returned path uses the literal folder and the raw name, not the resolved
            // destination.
            newFilePath = @"C:\PartPrg\" + name;

            return NO_ERROR;
        }

        /// <summary>
        /// Reads the NC program text and writes it to the caller's open stream. Exceptions from
        /// writing the local file become InternalError rather than going through ManageException.
        /// </summary>
        public override TaldarenError FILES_RProgramToFile(string partProgramPath, FileStream localFile)
        {
            var content = "";
            var error = ReadPartProgramContent(partProgramPath, ref content);

            if (error.IsError()) return error;

            try
            {
                WriteLocalFile(content, ref localFile);
            }
            catch (Exception e)
            {
                return TaldarenError.InternalError(e.Message, e);
            }

            return NO_ERROR;
        }

        /// <summary>
        /// Reads the whole local stream as text and writes it to the NC program through
        /// WritePartProgramContent. Read failures become InternalError.
        /// </summary>
        public override TaldarenError FILES_WProgramFromFile(string partProgramPath, FileStream localFile)
        {
            var content = "";

            try
            {
                content = ReadLocalFile(localFile);
            }
            catch (Exception e)
            {
                return TaldarenError.InternalError(e.Message, e);
            }

            return WritePartProgramContent(partProgramPath, content);
        }

        /// <summary>
        /// Copies an NC program on the first handle. Identical source and destination paths are
        /// rejected with EW_DATA before any NC call.
        /// </summary>
        public override TaldarenError FILES_CopyProgram(string partProgramPath, string newPartProgramPath, bool failIfExist)
        {
            var bStatus = CheckConnection();

            if (bStatus.IsError()) return bStatus;

            if (partProgramPath == newPartProgramPath) return GetNcError(Focas1.EW_DATA);

            short code;

            if (failIfExist) // Return error if new program already exists
            {
                code = Focas1.cnc_pdf_copy(nLibHandle[0], partProgramPath, newPartProgramPath);
                return ErrorHandler(code);
            }
            else //If new program exists: delete program and try to copy again.
            {
                // With failIfExist false, the method first attempts a plain copy and handles an
                // existing target only when the copy fails with EW_DATA.
                code = Focas1.cnc_pdf_copy(nLibHandle[0], partProgramPath, newPartProgramPath);

                if (code == Focas1.EW_DATA)
                {
                    var err = new Focas1.ODBERR();
                    Focas1.cnc_getdtailerr(nLibHandle[0], err);

                    // Detail error 4 is treated as an existing destination. The target is deleted,
                    // with its result not checked, and the copy is retried once; the retry's code
                    // decides the result.
                    if (err.err_no == 4)
                    {
                        FILES_DeleteProgram(newPartProgramPath, "");
                        code = Focas1.cnc_pdf_copy(nLibHandle[0], partProgramPath, newPartProgramPath);
                        return ErrorHandler(code);
                    }
                    return GetNcError(code);
                }
                else if (code != Focas1.EW_OK)
                {
                    return GetNcError(code);
                }
            }

            return NO_ERROR;
        }

        public override TaldarenError FILES_DeleteProgram(string partProgramPath, string partProgramName)
        {
            var bStatus = CheckConnection();

            if (bStatus.IsError()) return bStatus;

            // The NC path is the plain concatenation of both arguments, so callers may pass the
            // full path with an empty name, as FILES_CopyProgram does.
            var code = Focas1.cnc_pdf_del(nLibHandle[0], partProgramPath + partProgramName);
            return ErrorHandler(code);
        }

        /// <summary>
        /// This member and every member down to FILES_WCleanUploadFolder return NO_ERROR without
        /// contacting the NC. Their ref arguments are left as the caller passed them.
        /// </summary>
        public override TaldarenError FILES_RQueueData(ref List<QueueStatusModel> statusList)
        {
            return NO_ERROR; //QUEUE NOT IMPLEMENTED IN NC_NC
        }

        public override TaldarenError FILES_RQueueDataByProcess(ref QueueStatusModel status, int processId)
        {
            return NO_ERROR;
        }

        public override TaldarenError FILES_WStartQueue()
        {
            return NO_ERROR;
        }

        public override TaldarenError FILES_WStopQueue()
        {
            return NO_ERROR;
        }

        public override TaldarenError FILES_WLoadNextPartProgram(string localPath, string ncFileName)
        {
            return NO_ERROR;
        }

        #endregion

        #region 5. TASK_: NC task management

        public override TaldarenError FILES_WUploadJobFilesAndActivate(int processId, string jobExtractedPath,
            string fileToActivate)
        {
            return NO_ERROR;
        }

        #endregion

        #region 6. IO_: NC states, process control

        #endregion

        public override TaldarenError FILES_RGetProgramType(ref PROGRAM_TYPE_ENUM programType)
        {
            return NO_ERROR;
        }

        public override TaldarenError FILES_WCleanUploadFolder()
        {
            return NO_ERROR;
        }

        /// <summary>
        /// Uploads caller-supplied program text as the process loader and selects it. The first
        /// &lt;...&gt; tag in the text is renamed to ACTIVE_LOADER_{processId} so the stored
        /// program matches the selected path.
        /// </summary>
        public override TaldarenError FILES_WUploadCustomMainProgramAndActivate(int processId, string customPartProgramContent, ref ActiveProgramDataModel activeData)
        {
            var bStatus = CheckConnection();

            if (bStatus.IsError()) return bStatus;

            try
            {
                var processFilePath = string.Format("{0}ACTIVE_LOADER_{1}", NC_SUPPORT_FILE_PATH, processId);
                var expectedFileName = string.Format("ACTIVE_LOADER_{0}", processId);

                var fileWithExpectedName = customPartProgramContent;

                // Edit the local name 
                var regex = new Regex(@"\<(.*?)\>");
                // The pattern is non-greedy, so each <...> pair is matched on its own instead of
                // one match spanning from the first '<' to the last '>'.
                var match = regex.Match(customPartProgramContent);

                if (match.Success)
                {
                    // Regex.Replace rewrites every match, not only the first. For example, with
                    // process 2, "%\n<MYPROG>\nG0X0\n%" becomes "%\n<ACTIVE_LOADER_2>\nG0X0\n%".
                    // Text without tags is uploaded unchanged.
                    fileWithExpectedName = regex.Replace(customPartProgramContent, "<" + expectedFileName + ">");
                }

                // Upload program to machine
                bStatus = WritePPInTaldarenFolder(NC_SUPPORT_FILE_PATH, fileWithExpectedName);
                // Any write failure is reported as WRONG_TALDAREN_PP_ERROR, and the underlying
                // error is not passed on.
                if (bStatus.IsError()) return WRONG_TALDAREN_PP_ERROR;

                // Select main program to activate
                var code = Focas1.cnc_pdf_slctmain(nLibHandle[processId - 1], processFilePath);
                if (code != Focas1.EW_OK) return GetNcError(code);
            }
            catch (Exception e)
            {
                return ManageException(e);
            }

            return NO_ERROR;
        }

        #region Helpers

        /// Formats the [path] parameter according to the NC format
        private string FormatPathForNc(string path, string drive)
        {
            // The verbatim root marker (two backslashes) maps to the NC program root itself; the
            // drive argument is not used.
            if (path == @"\\") return NC_PROGRAM_PATH;

            // Backslash paths are rooted under NC_PROGRAM_PATH with a trailing slash. For example,
            // @"\PRG" becomes NC_PROGRAM_PATH + "PRG/". Inner backslashes are kept as they are.
            // Paths without backslashes pass through unchanged.
            if (path.Contains(@"\")) return NC_PROGRAM_PATH + path.TrimStart('\\') + "/";
            return path;
        }

        /// Formats the [path] parameter according to the high level format
        private string FormatAbsolutePathForHighLevel(string path, bool isFolder)
        {
            // Converts every backslash to a slash, and folders get a trailing slash. For example,
            // "A\B" as a folder becomes "A/B/".
            var formattedPath = path.Replace('\\', '/');

            if (isFolder) formattedPath += "/";

            return formattedPath;
        }

        /// Formats the [path] parameter according to the high level format
        private string FormatPathFroHighLevel(string path, string fileName)
        {
            // At the root the name is appended directly, giving @"\\O1". Elsewhere a slash is
            // inserted, giving "A/O1".
            if (path == @"\\") return path + fileName;
            return path + "/" + fileName;
        }

        #endregion

        #region 7. TALDAREN_: Simplified high level NC functions     

        #region 7.4 General Tool  Management

        /// <summary>
        /// Builds the tool table configuration from fixed limits, the shared field configurations
        /// and live data. The live data comes from the offset count on the NC, the magazine layout
        /// in PLC memory and the magazine enable bits. The first failing read stops the method,
        /// leaving config partly filled.
        /// </summary>
        public override TaldarenError TOOLS_RConfiguration(ref ToolTableConfiguration config)
        {
            var bStatus = CheckConnection();

            if (bStatus.IsError()) return bStatus;

            // Max tool number
            config.MaxTools = TOOL_OFFSET;

            //Max number of edges/cutters (D)
            config.MaxEdgesPerTools = 3;

            //Max number of Families
            config.MaxToolsPerFamily = TOOL_OFFSET;

            //Max number of multitools
            config.MaxMultitools = 100;

            //Max number of tools per multitool family
            config.MaxToolsPerMultitools = 3;

            //Fanuc uses diameter
            config.RadiusMetricType = false;

            //Tools configurations
            config.ToolsConfiguration = ToolConfigurations.NcToolFieldsConfig;
            config.FamiliesConfiguration = ToolConfigurations.NcFamilyFieldsConfig;
            config.ShanksConfiguration = ToolConfigurations.NcShankFieldsConfig;
            config.MagazinePosConfiguration = ToolConfigurations.NcMagazinePosFieldsConfig;
            config.EdgesConfiguration = ToolConfigurations.NcOffsetFieldsConfiguration;

            config.MagPositionOptionActive = true;

            //Adapted data for number of offsets
            var offsetInfo = new Focas1.ODBTLINF2();
            var ncResult = Focas1.cnc_rdtofsinfo2(nLibHandle[0], offsetInfo);
            if (ncResult != Focas1.EW_OK) return GetNcError(ncResult);

            // use_no from cnc_rdtofsinfo2 sets the number of offsets; the other limits above are
            // constants.
            config.MaxOffsets = offsetInfo.use_no;

            //Number of Magazines and max number of positions per magazine
            var magazineConfig = new List<NcMagazineConfigModel>();
            bStatus = TOOLS_RMagazineConfig(ref magazineConfig);
            if (bStatus.IsError()) return bStatus;

            var magazineStatus = new Dictionary<int, bool>();
            bStatus = TOOLS_RMagazineStatus(ref magazineStatus);
            if (bStatus.IsError()) return bStatus;

            // Each magazine whose position count is nonzero becomes one entry, named by its id.
            // Tool buffer magazines get loading disabled, and assisted tooling is always off.
            config.Magazines = magazineConfig.Select(x => new SiemensMagazineConfigModel()
            {
                Id = x.Id,
                Type = ConvertToSiemensMagazineType(x.Type),
                Name = x.Id.ToString(),
                LoadingIsActive = x.Type != NC_MAGAZINE_TYPE.MAGAZINE_TOOL_BUFFER,
                MaxPositions = x.MaxPositions,
                AssistedToolingIsActive = false
            }).ToList();

            //Empty additional parameters
            config.EdgesConfiguration.EdgesAdditionalParamsConfiguration = new Dictionary<int, List<string>>();

            return NO_ERROR;
        }

        /// <summary>
        /// The tool, shank, family, position, edge and load members from here to
        /// TOOLS_WUnloadToolFromShank return NO_ERROR without reading or writing the NC.
        /// </summary>
        public override TaldarenError TOOLS_RToolsData(ref List<SiemensToolModel> toolTable)
        {
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_RShanksData(ref List<ShankModel> shanksData)
        {
            return NO_ERROR;
        }


        public override TaldarenError TOOLS_RFamilyData(ref List<FamilyModel> families)
        {
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_RMagazinePositions(ref List<PositionModel> positions)
        {
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_WAddTool(ref SiemensToolModel tool)
        {
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_WAddFamily(ref FamilyModel family)
        {
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_WAddShank(ref ShankModel shank)
        {
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_WUpdateFamilyData(string oldName, string newName)
        {
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_WUpdatePosition(PositionModel position)
        {
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_WUpdateTool(ref SiemensToolModel tool)
        {
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_WDeleteTool(int id)
        {
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_WDeleteShank(int id)
        {
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_WDeleteFamily(string name)
        {
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_WDeleteEdge(int toolId, int edgeId)
        {
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_WAddEdge(int toolId, ref EdgeModel edge)
        {
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_WUpdateEdge(int toolId, ref EdgeModel newEdge)
        {
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_WUpdateShank(ref ShankModel shank)
        {
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_RMountedTools(int magazineId, ref List<MountedToolModel> magazinePos)
        {
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_RAvailableTools(ref List<ShankModel> multiTools, ref List<SiemensToolModel> tools)
        {
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_WLoadToolInMagazine(int magazine, NewToolInMagazineModel newMagazineTool,
            ref MountedToolModel newMountedTool)
        {
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_WUnloadToolFromMagazine(int magazineId, int positionId)
        {
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_WLoadToolIntoShank(int shankId, int positionId, int toolId)
        {
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_WUnloadToolFromShank(int shankId, int positionId)
        {
            return NO_ERROR;
        }

        /// <summary>
        /// Reads the PLC's current magazine movement. A nonzero flag byte gives both the action
        /// code and the signal to read six words of movement data; with a zero flag, magazineAction
        /// is left unchanged.
        /// </summary>
        public override TaldarenError TOOLS_RMagazineAction(ref MagazineActionModel magazineAction)
        {
            byte isMoving = 0;

            //Read current movement status
            var error = MEM_RWByte(false, 0, MEMORY_ADDRESS.MAGAZINE_ACTION.MemType,
                MEMORY_ADDRESS.MAGAZINE_ACTION.Address, 0, ref isMoving);
            if (error.IsError()) return error;

            if (isMoving != 0)
            {
                var data = new List<ushort>();

                //Read current movements' data
                error = MEM_RWWordList(false, 0, MEMORY_ADDRESS.MAGAZINE_ACTION.MemType,
                    MEMORY_ADDRESS.MAGAZINE_ACTION.Address + 1, 6, ref data);
                if (error.IsError()) return error;

                var toolA = new MagazineActionToolModel()
                {
                    Id = data[0]
                };

                var toolB = new MagazineActionToolModel()
                {
                    Id = data[1]
                };

                magazineAction = new MagazineActionModel
                {
                    Action = (MAGAZINE_ACTIONS) isMoving,
                    Tool = toolA,
                    SecondTool = toolB,
                    DestinationMagazine = data[2],
                    DestinationPosition = data[3],
                    OriginMagazine = data[4],
                    OriginPosition = data[5]
                };
            }

            return NO_ERROR;
        }

        /// <summary>
        /// The TDI, offset, stored-data, edit and backup members from here to TOOLS_WRestoreBackup
        /// return NO_ERROR without contacting the NC.
        /// </summary>
        public override TaldarenError TOOLS_WStartTDILoading(ushort magazineId, ushort positionId)
        {
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_WStartTDIUnloading(ushort magazineId, ushort positionId, ushort toolId)
        {
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_ROffset(short offsetId, ref OffsetModel offset)
        {
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_WOffset(short offsetId, ref OffsetModel offset)
        {
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_RStoredData(ref List<NcToolModel> tools, ref List<NcFamilyModel> families,
            ref List<NcShankModel> shanks)
        {
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_WStartEditData()
        {
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_WStopEditData()
        {
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_WUpdateTools(List<NcToolModel> list)
        {
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_WUpdateFamilies(List<NcFamilyModel> list)
        {
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_WUpdateShanks(List<NcShankModel> list)
        {
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_WUpdateMagazinePositions(List<NcMagazinePositionModel> list)
        {
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_WStartEditTooling(int magazineId)
        {
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_WStopEditTooling(int magazineId)
        {
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_WRestoreBackup()
        {
            return NO_ERROR;
        }

        /// <summary>
        /// Packs the thirteen option flags into one word, with bit i for the i-th array element:
        /// FamilyOpt is bit 0 and BallufOpt is bit 12. The word is then written to the PLC options
        /// cell.
        /// </summary>
        public override TaldarenError TOOLS_WOptions(ToolManagerOptionsModel options)
        {
            bool[] configurations =
            {
                options.FamilyOpt, options.ShankOpt, options.MagPosTypeOpt, options.OffsetOpt, options.ReviveOpt,
                options.GammaOpt, options.LifeOpt, options.TcpOpt, options.CoolingOpt, options.MultidimensionalShankOpt,
                options.SelfAdaptivePathOpt, options.DynamicCompensationOpt, options.BallufOpt
            };

            ushort configurationWord = 0;
            for (var i = 0; i < configurations.Length; i++)
            {
                // Each set flag adds its bit. For example, FamilyOpt and OffsetOpt alone give 1 +
                // 8 = 9, and all thirteen give 8191, which fits in a ushort.
                if (configurations[i]) configurationWord += (ushort) (1 << i);
            }

            return MEM_RWWord(true, 0, MEMORY_ADDRESS.TOOL_MANAGER_OPTIONS.MemType,
                MEMORY_ADDRESS.TOOL_MANAGER_OPTIONS.Address, ref configurationWord);
        }

        #endregion

        #region 7.5 Balluf Tablet Management

        /// <summary>
        /// The Balluf tablet operations are refused on this controller with
        /// FUNCTION_NOT_ALLOWED_ERROR, so callers can tell them apart from operations that succeed
        /// without acting.
        /// </summary>
        public override TaldarenError TOOLS_WEmptyBallufTablet(SiemensToolModel tool)
        {
            return FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_WAbortBallufTablet()
        {
            return FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_WClearBallufTablet(ushort magazineId, ushort positionId, ushort toolId)
        {
            return FUNCTION_NOT_ALLOWED_ERROR;
        }

        #endregion

        #region 7.6 Features specific to the NC (Case by case)

        /// <summary>
        /// Decodes the PLC magazine table of 30 words. The type bytes of magazines 1–10 are taken
        /// from the first bytes of the table, and the position counts come from words 10–19.
        /// </summary>
        public override TaldarenError TOOLS_RMagazineConfig(ref List<NcMagazineConfigModel> config)
        {
            var bStatus = CheckConnection();

            if (bStatus.IsError()) return bStatus;

            // Read magazine config memory
            var memory = new List<ushort>();
            bStatus = MEM_RWWordList(false, 0, MEMORY_ADDRESS.MAGAZINE_TYPES.MemType,
                MEMORY_ADDRESS.MAGAZINE_TYPES.Address, 30, ref memory);
            if (bStatus.IsError()) return bStatus;

            //Bytes array is reversed
            var types = new List<byte>();
            // BitConverter uses the host byte order, so on little-endian machines the low byte of
            // each word comes first. types[i] therefore reads the first ten bytes: words 0–4, two
            // bytes each.
            types = memory.SelectMany(BitConverter.GetBytes).ToList();

            //Number of magazines
            config = new List<NcMagazineConfigModel>();
            // Magazine ids are 1-based (i + 1), and a magazine with zero positions is skipped. For
            // example, memory[12] = 40 adds magazine 3 with 40 positions and types[2] as its type.
            for (var i = 0; i < 10; i++)
            {
                //Number of positions
                if (memory[i + 10] > 0) config.Add(new NcMagazineConfigModel {Id = (byte) (i + 1), MaxPositions = (ushort)memory[i + 10], Type = (NC_MAGAZINE_TYPE)types[i]});
            }

            return NO_ERROR;
        }

        /// <summary>
        /// Adds one enabled flag per bit of the PLC enable cell, keyed from 1. Entries go into the
        /// caller's dictionary, which must not already hold those keys, or Add throws.
        /// </summary>
        public override TaldarenError TOOLS_RMagazineStatus(ref Dictionary<int, bool> magazineStatus)
        {
            var bStatus = CheckConnection();

            if (bStatus.IsError()) return bStatus;

            // One bit per magazine: enabled
            var status = 0;
            bStatus = MEM_RWInteger(false, 0, MEMORY_ADDRESS.MAGAZINES_ENABLED_CMD.MemType,
                MEMORY_ADDRESS.MAGAZINES_ENABLED_CMD.Address, ref status);
            if (bStatus.IsError()) return bStatus;

            var bits = IntToBits(status);
            for (var i = 0; i < bits.Length; i++) magazineStatus.Add(i + 1, bits[i]);

            return NO_ERROR;
        }

        /// <summary>
        /// Returns the bit positions set in the tooling cell. These ids start at 0, while
        /// TOOLS_RMagazineStatus keys start at 1.
        /// </summary>
        public override TaldarenError TOOLS_RMagazineBlock(ref List<int> ids)
        {
            ids = new List<int>();

            // One bit per magazine: in tooling
            var status = 0;
            var error = MEM_RWInteger(false, 0, MEMORY_ADDRESS.MAGAZINES_TOOLING_CMD.MemType,
                MEMORY_ADDRESS.MAGAZINES_TOOLING_CMD.Address, ref status);
            if (error.IsError()) return error;

            var bits = IntToBits(status);
            for (var i = 0; i < bits.Length; i++)
            {
                if (bits[i]) ids.Add(i);
            }

            return NO_ERROR;
        }

        /// <summary>
        /// Writing zero clears every tooling bit at once.
        /// </summary>
        public override TaldarenError TOOLS_WFreeMagazines()
        {
            // Close the tooling of all magazines
            var value = 0;
            return MEM_RWInteger(true, 0, MEMORY_ADDRESS.MAGAZINES_TOOLING_CMD.MemType,
                MEMORY_ADDRESS.MAGAZINES_TOOLING_CMD.Address, ref value);
        }

        /// <summary>
        /// Collects the tool status and life changes flagged by the PLC for each head, then
        /// acknowledges each change. The flag words are read once, so changes flagged during the
        /// loop are picked up by a later call.
        /// </summary>
        public override TaldarenError TOOLS_RUpdatedToolsData(ref Dictionary<int, byte> updatedStatus,
            ref Dictionary<int, uint> updatedLives)
        {
            var bStatus = CheckConnection();

            if (bStatus.IsError()) return bStatus;

            updatedStatus = new Dictionary<int, byte>();
            updatedLives = new Dictionary<int, uint>();

            // Bits 0-31: status updated, bits 32-63: life updated (one bit per head)
            var updatedIds = new List<int>();
            bStatus = MEM_RWIntegerList(false, 0, MEMORY_ADDRESS.TOOL_STATUS_UPDATED_CMD.MemType,
                MEMORY_ADDRESS.TOOL_STATUS_UPDATED_CMD.Address, 2, ref updatedIds);
            if (bStatus.IsError()) return bStatus;

            var bits = IntToBits(updatedIds.ToArray());
            ushort id = 0;
            byte status = 0;
            uint life = 0;

            for (var index = 0; index < bits.Length; index++)
            {
                if (!bits[index]) continue;

                // The same head number serves both halves. For example, index 37 is in the life
                // half and refers to head 5.
                var head = index % 32;

                // Head id
                bStatus = MEM_RWWord(false, 0, MEMORY_ADDRESS.HEADS_DATA.MemType,
                    MEMORY_ADDRESS.HEADS_DATA.Address + 4 + head * 12, ref id);
                if (bStatus.IsError()) return bStatus;

                MEMORY_CELL cmd, ack;
                if (index < 32)
                {
                    // One status byte per head
                    bStatus = MEM_RWByte(false, 0, MEMORY_ADDRESS.TOOL_STATUS_UPDATED_DATA.MemType,
                        MEMORY_ADDRESS.TOOL_STATUS_UPDATED_DATA.Address + head, 0, ref status);
                    if (bStatus.IsError()) return bStatus;

                    // Status entries use Add, so two heads reporting the same tool id in one pass
                    // would throw, which ManageException does not catch here.
                    updatedStatus.Add(id, status);

                    cmd = MEMORY_ADDRESS.TOOL_STATUS_UPDATED_CMD;
                    ack = MEMORY_ADDRESS.TOOL_STATUS_UPDATED_ACK;
                }
                else
                {
                    // One life double word per head
                    bStatus = MEM_RWDWord(false, 0, MEMORY_ADDRESS.TOOL_LIFE_UPDATED_DATA.MemType,
                        MEMORY_ADDRESS.TOOL_LIFE_UPDATED_DATA.Address + head * 4, ref life);
                    if (bStatus.IsError()) return bStatus;

                    if (!updatedLives.ContainsKey(id)) updatedLives.Add(id, life);

                    cmd = MEMORY_ADDRESS.TOOL_LIFE_UPDATED_CMD;
                    ack = MEMORY_ADDRESS.TOOL_LIFE_UPDATED_ACK;
                }

                // Acknowledge variation
                bStatus = PLC_ManageActiveAck(cmd.Address + head / 8, head % 8, ack.Address + head / 8, head % 8,
                    cmd.MemType);
                if (bStatus.IsError()) return bStatus;
            }

            return NO_ERROR;
        }

        public override TaldarenError TOOLS_RAdatpivePathStep(ref byte step)
        {
            // Reads the self-adaptive path step as one byte from its PLC cell;
            // TOOLS_WAdatpivePathStep writes the same cell.
            return MEM_RWByte(false, 0, MEMORY_ADDRESS.SELF_ADAPTIVE_PATH.MemType,
                MEMORY_ADDRESS.SELF_ADAPTIVE_PATH.Address, 0, ref step);
        }

        public override TaldarenError TOOLS_WAdatpivePathStep(byte step)
        {
            return MEM_RWByte(true, 0, MEMORY_ADDRESS.SELF_ADAPTIVE_PATH.MemType,
                MEMORY_ADDRESS.SELF_ADAPTIVE_PATH.Address, 0, ref step);
        }

        #endregion

        #endregion
    }
}
