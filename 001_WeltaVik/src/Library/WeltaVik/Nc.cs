using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using WeltaVik.Models;
using static WeltaVik.Models.DataStructures;

namespace WeltaVik
{
    /// <summary>
    /// Base for every controller brand. Members are grouped by prefix (NC_, MEM_, FILES_, TOOLS_,
    /// PLC_, PROC_, AXES_). Each returns a TaldarenError status and passes its data through ref
    /// parameters. The few members with bodies here only read or assign fields, or return a fixed
    /// error, and never contact the controller.
    /// </summary>
    public abstract class Nc
    {
        #region fields

        /// <summary>
        /// library name
        /// </summary>
        internal string LibName = "WeltaVik.dll";

        /// <summary>
        /// correspond at PARAM_LING
        /// </summary>
        internal MEMORY_CELL PARAM_LING_FANUC = new MEMORY_CELL(MEMORY_TYPE.Null, 3281, 0, 1);

        /// <summary>
        /// correspond at PARAM_LING
        /// </summary>
        internal MEMORY_CELL PARAM_LING_FANUC_W = new MEMORY_CELL(MEMORY_TYPE.Fanuc_G, 581, 0, 1);

        /// <summary>
        /// the state of connection
        /// </summary>
        internal bool Connected;

        /// <summary>
        /// cnc ip
        /// </summary>
        internal string Ip;

        /// <summary>
        /// cnc port
        /// </summary>
        internal ushort Port;

        internal bool UseProxy;

        #endregion

        #region Costants

        /// <summary>
        /// Public constants are copied into calling assemblies when those are compiled. A new value
        /// reaches them only after they are rebuilt. The same holds for W, R and UNDEF_PROC below.
        /// </summary>
        public const int REFRESH_ALL_ALARMS_SFKEY_INDEX = 29;

        /// <summary>
        /// it is for port Siemens PLC Memory
        /// </summary>
        public const bool W = true;

        /// <summary>
        /// it is for port Siemens PLC Memory
        /// </summary>
        public const bool R = false;

        /// <summary>
        /// undefined process.
        /// </summary>
        public const ushort UNDEF_PROC = 0;

        #endregion

        #region Constants

        /// <summary>
        /// specifies the type of the memory and identified the the type of the cnc because everly
        /// brand has the memories base on csv
        /// </summary>
        internal const string FANUC_MEMTYPE = "Fanuc_";

        /// <summary>
        /// These prefixes match the start of the MEMORY_TYPE member names, like FANUC_MEMTYPE above
        /// (Siemens_DB, Osai_I, Fanuc_G). A member renamed without its prefix no longer matches by
        /// name.
        /// </summary>
        internal const string SIEMENS_MEMTYPE = "Siemens_";
        internal const string OSAI_MEMTYPE = "Osai_";
        internal const string DEMO_MEMTYPE = "Demo_";
        /// <summary>
        /// Equals the name of MEMORY_TYPE.Null, so MEMORY_TYPE.Null.ToString() yields this string;
        /// -1 is shared by no other member.
        /// </summary>
        internal const string UNDEFINED_MEMTYPE = "Null";
        /// <summary>
        /// A composite format string. string.Format(CUSTOM_MAIN_PROGRAM, 2) gives
        /// "ACTIVE_LOADER_2". A literal brace added to the text would need doubling, or Format
        /// throws FormatException.
        /// </summary>
        internal const string CUSTOM_MAIN_PROGRAM = "ACTIVE_LOADER_{0}";

        internal const ushort NC_MIN_SEC_READ_STATIC_DATA = 10;

        /// <summary>
        /// constant that specifies the max length of the array that for read and write 
        /// User Macro Global Variables
        /// </summary>
        internal const short FANUC_MAXNVAR = 1024;

        /// <summary>
        /// constant that specifies the max length of alarms message
        /// </summary>
        internal const short FANUC_MAXMSGCNC = 10;

        /// <summary>
        /// constant that specifies the max length of consort alarms message
        /// </summary>
        internal const short FANUC_MAXMSGPMC = 5;

        /// <summary>
        /// specifies the Absolute position
        /// </summary>
        internal const short FANUC_ABSOLUTEPOS = 0;

        /// <summary>
        /// specifies the Machine position
        /// </summary>
        internal const short FANUC_MACHINEPOS = 1;

        /// <summary>
        /// specifies the Relative position
        /// </summary>
        internal const short FANUC_RELATIVEPOS = 2;

        /// <summary>
        /// specifies the distance to go
        /// </summary>
        internal const short FANUC_DISTTOGO = 3;

        /// <summary>
        /// specifies when reading all position in one call
        /// </summary>
        internal const short FANUC_ALLPOS = -1;

        /// <summary>
        /// The Osai position selectors run 1..6 as ushort. The Fanuc selectors above run 0..3 as
        /// short, with -1 for all at once. Equal meanings have different numbers, e.g. machine
        /// position is 1 for Fanuc but 6 for Osai, and distance to go is 3 versus 5. The two sets
        /// cannot be swapped.
        /// </summary>
        internal const ushort OSAI_PROGRAMMEDPOS = 1;

        internal const ushort OSAI_INTERPOLPOS = 2;

        internal const ushort OSAI_TRANSDUCERPOS = 3;

        internal const ushort OSAI_FOLLERROR = 4;

        internal const ushort OSAI_DISTTOGO = 5;

        internal const ushort OSAI_MACHINEPOS = 6;

        #endregion

        #region enums

        /// <summary>
        /// The underlying type is short. BYTE, WORD and LONG are 0, 1 and 2 by their order, so
        /// reordering them changes the numbers.
        /// </summary>
        internal enum FANUC_DType : short
        {
            BYTE,
            WORD,
            LONG
        }

        /// <summary>
        /// Values are not unique across brands. Osai_I and Osai_O reuse 0 and 1, which Fanuc_G and
        /// Fanuc_F get implicitly. A bare number cannot tell the brand, and a switch cannot list
        /// both Fanuc_G and Osai_I as cases, since they share one label value. Only the member name
        /// prefix tells the brands apart.
        /// </summary>
        public enum MEMORY_TYPE
        {
            /// <summary>
            /// Null is -1, outside every brand's numbers. default(MEMORY_TYPE) is 0, not Null, so
            /// an unassigned field of this type reads as Fanuc_G or Osai_I.
            /// </summary>
            Null = -1,

            //Mem Type Fanuc
            Fanuc_G,
            /// <summary>
            /// From Fanuc_G on, the values are implicit. Fanuc_G is 0 and each next member is one
            /// more, up to Fanuc_Z at 13. Inserting or reordering a member here renumbers every one
            /// after it. A member added after Fanuc_Z would take 14, and Fanuc_CM stays pinned at
            /// 100.
            /// </summary>
            Fanuc_F,
            Fanuc_Y,
            Fanuc_X,
            Fanuc_A,
            Fanuc_R,
            Fanuc_T,
            Fanuc_K,
            Fanuc_C,
            Fanuc_D,
            Fanuc_M,
            Fanuc_N,
            Fanuc_E,
            Fanuc_Z,
            Fanuc_CM = 100,

            //Mem Type Osai
            Osai_I = 0,
            /// <summary>
            /// Osai values are explicit and not ascending, so their order here carries no meaning;
            /// only the numbers do.
            /// </summary>
            Osai_O = 1,
            Osai_MW = 20,
            Osai_GW = 21,
            Osai_SW = 22,
            Osai_PW = 62,
            Osai_UW = 63,
            Osai_MD = 40,
            Osai_GD = 41,
            Osai_SD = 42,
            Osai_PD = 43,
            Osai_UD = 44,
            Osai_L = 145,
            Osai_LS = 18,
            Osai_AA = 28,
            Osai_A = 45,
            Osai_SC = 50,
            Osai_SYMO = 102,

            // Internal Siemens memory type
            Siemens_DB = 1000,
            
            
            // Internal Demo memory type
            Demo = 10000
        }

        /// <summary>
        /// The hundreds digit groups the brand: 1xx are Siemens pages and 2xx are Fanuc pages, so
        /// value / 100 gives 1 or 2. Unlike MEMORY_TYPE, no two members share a value.
        /// default(SCREEN_PAGE) is 0, which names no page.
        /// </summary>
        public enum SCREEN_PAGE
        {
            //Siemens GUI's
            Siemens_Machine = 100,
            Siemens_Parameter = 101,
            Siemens_Program = 102,
            Siemens_ProgramManager = 103,
            Siemens_Diagnostics = 104,
            Siemens_Setup = 105,

            //Fanuc GUI's
            Fanuc_Pos = 200,
            Fanuc_Prog = 201,
            Fanuc_Offset = 202,
            Fanuc_System = 203,
            Fanuc_Message = 204,
            Fanuc_MGI = 205,
            Fanuc_Graph = 206,
            Fanuc_Custom2 = 207
        }

        #endregion


        #region CNCS

        /// <summary>
        /// Connect a Customer cnc
        /// </summary>
        public abstract TaldarenError NC_Connect();

        /// <summary>
        /// Disconnect a Customer cnc
        /// </summary>
        public abstract TaldarenError NC_Disconnect();

        /// <summary>
        /// Get info Date and time.
        /// </summary>
        public abstract TaldarenError NC_RDateTime(ref DateTime ActualTime);

        /// <summary>
        /// Gets the serial number of the machining center.
        /// </summary>
        /// <param name="SN">The Serial number will be put here</param>
        public abstract TaldarenError NC_RSerialNumber(ref string SN);

        /// <summary>
        /// Gets the Model number of the machining center.
        /// </summary>
        /// <param name="ModelName">The Model name will be put here</param>
        public abstract TaldarenError NC_RModelName(ref string ModelName);

        /// <summary>
        /// Gets the disk version of the machining center.
        /// </summary>
        /// <param name="SWV"> Version Software will be put here</param>
        public abstract TaldarenError NC_RSoftwareVersion(ref string SWV);

        /// <summary>
        /// Read the machine identifier of the machine
        /// </summary>
        public abstract TaldarenError NC_RMachineNumber(bool hasLetters, ref string MachNumber);

        /// <summary>
        /// Read the number of processes
        /// </summary>
        public abstract TaldarenError NC_RProcessesNum(ref ushort ProcNumber);

        /// <summary>
        /// Get the current machine gui language based on a standardized culture code.
        /// </summary>
        /// <param name="Language">current language</param>
        public abstract TaldarenError NC_RLanguage(ref CultureInfo Language);

        /// <summary>
        /// set the current machine gui language based on the language culture code
        /// </summary>
        /// <param name="Language">current language</param>
        public abstract TaldarenError NC_WLanguage(CultureInfo Language);

        /// <summary>
        /// alarms
        /// </summary>
        public abstract TaldarenError NC_RActiveAlarms(ref List<AlarmModel> alarms);

        /// <summary>
        /// Retrieve machine is running or not.
        /// </summary>
        /// <param name="running">machine is running or not</param>
        public abstract TaldarenError NC_RIsRunning(ref bool running);

        /// <summary>
        /// Reads all PLC Translated Messages, if the message is not translated then will set the message number instead.
        /// </summary>
        /// <param name="messages">int ID, string Message</param>
        public abstract TaldarenError NC_GetTranslatedPlcMessages(string language, ref Dictionary<int, string> messages);

        /// <summary>
        /// Gets a list of available languages in machine
        /// </summary>
        /// <param name="languages">all languages installed</param>
        public abstract TaldarenError NC_GetAvailableLanguages(ref ICollection<CultureInfo> languages);

        /// <summary>
        /// Sets CNC screen to input page.
        /// </summary>
        /// <param name="screen">Screen to set. <see cref="SCREEN_PAGE"/></param>
        public abstract TaldarenError NC_SetScreenVisible(SCREEN_PAGE screen);

        /// <summary>
        /// Gets the units of measure.
        /// </summary>
        /// <param name="unitOfMeasure">Value of 0 means "Unknown" or 1 means "Metric" or 2 means "Inches", 3 means "Degrees" (only for Siemens)</param>
        public abstract TaldarenError NC_RUnitOfMeasure(ref string unitOfMeasure);

        #endregion


        #region NC params

        /// <summary>
        /// Read parameter bit value 
        /// </summary>
        /// <param name="Index">Parameter Index</param>
        /// <param name="Bit">Parameter Bit</param>
        /// <param name="Value">Obtained value</param>
        public abstract TaldarenError NC_RParam(short Index, short Bit, ref bool Value);

        /// <summary>
        /// Read parameter value
        /// </summary>
        /// <param name="Index">Parameter Index</param>
        /// <param name="Value">Obtained value</param>
        public abstract TaldarenError NC_RParam(short Index, ref byte Value);

        /// <summary>
        /// Read parameter value
        /// </summary>
        /// <param name="Index">Parameter Index</param>
        /// <param name="Value">Obtained value</param>
        public abstract TaldarenError NC_RParam(short Index, ref short Value);

        /// <summary>
        /// Read parameter value
        /// </summary>
        /// <param name="Index">Parameter Index</param>
        /// <param name="Value">Obtained value</param>
        public abstract TaldarenError NC_RParam(short Index, ref int Value);

        /// <summary>
        /// Read parameter value
        /// </summary>
        /// <param name="Index">Parameter Index</param>
        /// <param name="Value">Obtained value</param>
        public abstract TaldarenError NC_RParam(short Index, ref double Value);

        #endregion


        #region Info Machine and GUI

        public string LIB_GetIpAddress()
        {
            return Ip;
        }

        /// <summary>
        /// Only assigns the field. Connected keeps its value and no link is reopened here, so after
        /// a change while connected, NC_IsConnected still reports the earlier link's state.
        /// </summary>
        public void LIB_SetIpAddress(string ip)
        {
            Ip = ip;
        }

        public ushort LIB_GetPort()
        {
            return Port;
        }

        /// <summary>
        /// Like LIB_SetIpAddress, only the field changes. ushort bounds the port to 0..65535, and 0
        /// is stored as given.
        /// </summary>
        public void LIB_SetPort(ushort port)
        {
            Port = port;
        }

        public string LIB_GetLibraryVersion()
        {
            // Reads the product version resource of the file this assembly was loaded from. The
            // result is the version of the assembly defining Nc, whichever subclass or caller
            // invokes it. When the assembly has no file on disk, Location is empty and
            // GetVersionInfo throws ArgumentException.
            return FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location)
                .ProductVersion.ToString();
        }

        /// <summary>
        /// Check if the nc is connected or not
        /// </summary>
        /// <returns> true if nc is connected</returns>
        public bool NC_IsConnected()
        {
            // Returns the stored flag only, with no round trip to the controller. It is as current
            // as the last assignment to Connected.
            return Connected;
        }

        #endregion

        #region Write Command

        public abstract TaldarenError NC_WMDICommand(int processId, string mdiString);

        #endregion

        #region GENERIC OPERATION ON MEMORY

        /// <summary>
        /// read/write one single boolean value
        /// </summary>
        public abstract TaldarenError MEM_RWBoolean(bool bWrite, int Process, MEMORY_TYPE MemType, int MemIndex, int MemBit,
            ref bool Value);

        /// <summary>
        /// Takes an extra MemTable ahead of MemIndex. All coordinates are int, so a call with the
        /// two swapped still compiles, and the overloads are told apart only by argument count (6
        /// versus 7). The same holds for every MemTable overload below.
        /// </summary>
        public abstract TaldarenError MEM_RWBoolean(bool bWrite, int Process, MEMORY_TYPE MemType, int MemTable,
            int MemIndex, int MemBit, ref bool Value);

        /// <summary>
        /// read/write one single byte value
        /// </summary>
        public abstract TaldarenError MEM_RWByte(bool bWrite, int Process, MEMORY_TYPE MemType, int MemIndex, int MemByte,
            ref byte Value);

        public abstract TaldarenError MEM_RWByte(bool bWrite, int Process, MEMORY_TYPE MemType, int MemTable, int MemIndex,
            int MemByte, ref byte Value);

        /// <summary>
        /// read/write one single word value
        /// </summary>
        public abstract TaldarenError MEM_RWWord(bool bWrite, int Process, MEMORY_TYPE MemType, int MemIndex,
            ref ushort Value);

        public abstract TaldarenError MEM_RWWord(bool bWrite, int Process, MEMORY_TYPE MemType, int MemTable, int MemIndex,
            ref ushort Value);

        /// <summary>
        /// read/write one single word value
        /// </summary>
        public abstract TaldarenError MEM_RWShort(bool bWrite, int Process, MEMORY_TYPE MemType, int MemIndex, ref short Value);

        public abstract TaldarenError MEM_RWShort(bool bWrite, int Process, MEMORY_TYPE MemType, int MemTable, int MemIndex,
            ref short Value);

        /// <summary>
        /// read/write one single dword value
        /// </summary>
        public abstract TaldarenError MEM_RWDWord(bool bWrite, int Process, MEMORY_TYPE MemType, int MemIndex, ref uint Value);

        public abstract TaldarenError MEM_RWDWord(bool bWrite, int Process, MEMORY_TYPE MemType, int MemTable, int MemIndex,
            ref uint Value);

        /// <summary>
        /// read/write one single integer value (signed 4 bytes)
        /// </summary>
        public abstract TaldarenError MEM_RWInteger(bool bWrite, int Process, MEMORY_TYPE MemType, int MemIndex, ref int Value);

        public abstract TaldarenError MEM_RWInteger(bool bWrite, int Process, MEMORY_TYPE MemType, int MemTable, int MemIndex,
            ref int Value);

        /// <summary>
        /// read/write one single double value
        /// </summary>
        public abstract TaldarenError MEM_RWDouble(bool bWrite, int process, MEMORY_TYPE memType, int memIndex,
            ref double value);

        /// <summary>
        /// Default for controllers that do not override it. It returns FUNCTION_NOT_ALLOWED_ERROR
        /// without reading or writing anything, and value stays as the caller passed it, whether
        /// bWrite is true or false.
        /// </summary>
        public virtual TaldarenError MEM_RWDoubleList(bool bWrite, int process, MEMORY_TYPE memType, int memIndex, int Number,
            ref List<double> value)
        {
            return DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        /// <summary>
        /// Table-addressed variant with the same refusing default as the overload above.
        /// </summary>
        public virtual TaldarenError MEM_RWDoubleList(bool bWrite, int process, MEMORY_TYPE memType, int memTable,
            int memIndex, int Number, ref List<double> value)
        {
            return DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public abstract TaldarenError MEM_RWDouble(bool bWrite, int process, MEMORY_TYPE memType, int memTable, int memIndex,
            ref double value);

        /// <summary>
        /// read/write a list of bytes
        /// </summary>
        public abstract TaldarenError MEM_RWByteList(bool bWrite, int Process, MEMORY_TYPE MemType, int MemIndex,
            int MemByteStart, int Number, ref List<byte> Value);

        /// <summary>
        /// Here MemByteStart and Number follow MemIndex, three ints in a row, so their order in a
        /// call is not checked by the compiler.
        /// </summary>
        public abstract TaldarenError MEM_RWByteList(bool bWrite, int Process, MEMORY_TYPE MemType, int MemTable,
            int MemIndex, int MemByteStart, int Number, ref List<byte> Value);

        /// <summary>
        /// read/write a list of words
        /// </summary>
        public abstract TaldarenError MEM_RWWordList(bool bWrite, int Process, MEMORY_TYPE MemType, int MemIndex, int Number,
            ref List<ushort> Value);

        public abstract TaldarenError MEM_RWWordList(bool bWrite, int Process, MEMORY_TYPE MemType, int MemTable,
            int MemIndex, int Number, ref List<ushort> Value);

        /// <summary>
        /// read/write a list of short
        /// </summary>
        public abstract TaldarenError MEM_RWShortList(bool bWrite, int Process, MEMORY_TYPE MemType, int MemIndex, int Number,
            ref List<short> Value);

        public abstract TaldarenError MEM_RWShortList(bool bWrite, int Process, MEMORY_TYPE MemType, int MemTable,
            int MemIndex, int Number, ref List<short> Value);

        /// <summary>
        /// read/write a list of dwords
        /// </summary>
        public abstract TaldarenError MEM_RWDWordList(bool bWrite, int Process, MEMORY_TYPE MemType, int MemIndex, int Number,
            ref List<uint> Value);

        public abstract TaldarenError MEM_RWDWordList(bool bWrite, int Process, MEMORY_TYPE MemType, int MemTable,
            int MemIndex, int Number, ref List<uint> Value);

        /// <summary>
        /// read/write list of integers (signed 4 bytes)
        /// </summary>
        public abstract TaldarenError MEM_RWIntegerList(bool bWrite, int Process, MEMORY_TYPE MemType, int MemIndex,
            int Number, ref List<int> Value);

        public abstract TaldarenError MEM_RWIntegerList(bool bWrite, int Process, MEMORY_TYPE MemType, int MemTable,
            int MemIndex, int Number, ref List<int> Value);

        #endregion

        #region File operations

        /// <summary>
        /// Read File list of certain directory
        /// </summary>
        /// <param name="directoryPath">Path where is possible to find the files</param>
        /// <param name="files">array with all files avalibable in the directory</param>
        /// <returns>return an error</returns>
        public abstract TaldarenError FILES_RGetFileList(string directoryPath, ref List<PreviewFileModel> files);

        /// <summary>
        /// get info about the file
        /// </summary>
        /// <param name="filePath"> local path where is possible to find the file</param>
        /// <param name="fileInfo">VALUE: info file -----> [nomeFile, dataCreazione, dataModifica,dimensione]</param>
        public abstract TaldarenError FILES_RGetFileInfo(string filePath, ref InfoFile fileInfo);

        /// <summary>
        /// Set active program in NC editor allowing apply M codes editing and start the program
        /// </summary>
        /// <param name="processId">processId with default 1</param>
        /// <param name="filePath">remote partprogram path</param>
        /// <param name="data">the data of the file</param>
        public abstract TaldarenError FILES_WSetActiveProgram(int processId, string filePath, ref ActiveProgramDataModel data);

        /// <summary>
        /// Deactivates active program in loader.
        /// </summary>
        /// <param name="processId">processId with default 1</param>
        public abstract TaldarenError FILES_WDeactivateProgram(int processId);

        /// <summary>
        /// Copy a file on NC hard drive in a particular folder
        /// F:TEST|Part-progam|AA-JK-CC.TXT  (path that file)
        /// localpath --> C:/temp/Main_Program.NC
        /// nameoffile  --> "Ciao.nc" the file have this name
        /// </summary>
        /// <param name="localPath">path of local file to copy e.g. "C:/MTC_Useful_Files/Siemens/Partprog_Example/WHPC11M_CH0.MPF"</param>
        /// <param name="name">new name of the file to copy</param>
        /// <param name="newFilePath">new local file path</param>
        public abstract TaldarenError FILES_UploadPartProgram(string localPath, string name, ref string newFilePath);

        public abstract TaldarenError FILES_RActiveProgramData(int processId, ref ActiveProgramDataModel data);

        /// <summary>
        /// Uploads given Fanuc NC file into machine.
        /// </summary>
        /// <param name="partProgramPath">Full path (including name) of the file in the machine </param>
        /// <param name="localFile">File descriptor of the local file to download</param>
        public abstract TaldarenError FILES_RProgramToFile(string partProgramPath, FileStream localFile);

        /// <summary>
        /// Upload part-program from local disk to machine
        /// @param partProgramName: path of local file
        /// @param localFile: file stream of local file
        /// @return
        /// </summary>
        /// <param name="partProgramPath">Full path (including name) of the file in the machine </param>
        /// <param name="localFile">File descriptor of the local file to download</param>
        public abstract TaldarenError FILES_WProgramFromFile(string partProgramPath, FileStream localFile);


        /// <summary>
        /// Duplicate a partprogram from local disk to remote machine, creating a root directory with same name of file
        /// example: File 'F:\Part-Program\BB-EE-TT.TXT' will be duplicate to 'localPath\BB-EE-TT.TXT'
        /// @param partProgramPath new remote partprogram path without name
        /// @param newPartProgramPath program path within the new path folder
        /// @param failIfExist fail the operation in case of file already exist
        /// @return
        /// </summary>
        /// <param name="partProgramPath">Full path (excluding name) of the file to copy </param>
        /// <param name="newPartProgramPath">Full path of the new partprogram</param>
        /// <param name="failIfExist">Fails the operation in case of file already exist</param>
        public abstract TaldarenError FILES_CopyProgram(string partProgramPath, string newPartProgramPath, bool failIfExist);

        /// <summary>
        /// delete a part program from machine
        /// </summary>
        /// <param name="partProgramPath">Full path (excluding name) of the file in the machine, that will be deleteted</param>
        /// <param name="partProgramName">Name of the file in the machine, that will be deleteted </param>
        public abstract TaldarenError FILES_DeleteProgram(string partProgramPath, string partProgramName);

        #endregion

        #region Queue operations

        /// <summary>
        /// Read Queue Data for all process
        /// </summary>
        public abstract TaldarenError FILES_RQueueData(ref List<QueueStatusModel> statusList);

        /// <summary>
        /// Read Queue Data for single process as QueueStatusModel
        /// </summary>
        /// <param name="status">All Queue Status's variables.</param>
        public abstract TaldarenError FILES_RQueueDataByProcess(ref QueueStatusModel status,
            int processId);

        /// <summary>
        /// Starts Taldaren priority queue if stopped.
        /// </summary>
        public abstract TaldarenError FILES_WStartQueue();

        /// <summary>
        /// Stops Taldaren priority queue if started.
        /// </summary>
        public abstract TaldarenError FILES_WStopQueue();

        /// <summary>
        /// Loads next program based on current multichannel positioning and current processGroup ini file. Loads .NC if two channel or only one process in PL.
        /// </summary>
        public abstract TaldarenError FILES_WLoadNextPartProgram(string localPath, string ncFileName);

        /// <summary>
        /// Sends all NC sub-folder files in given extracted folder path and activate .MPF and .NC files
        /// </summary>
        public abstract TaldarenError FILES_WUploadJobFilesAndActivate(int processId, string jobExtractedPath,
            string fileToActivate);

        /// <summary>
        /// Gets current partprogram type
        /// </summary>
        public abstract TaldarenError FILES_RGetProgramType(ref PROGRAM_TYPE_ENUM programType);

        /// <summary>
        /// Delete all files in TALDAREN loader's work folder.
        /// </summary>
        public abstract TaldarenError FILES_WCleanUploadFolder();

        /// <summary>
        /// Send given custom program content and activate it, once activated no other partprogram could be activated or loaded.
        /// </summary>
        public abstract TaldarenError FILES_WUploadCustomMainProgramAndActivate(int processId,
            string customPartProgramContent, ref ActiveProgramDataModel activeData);

        #endregion

        #region tool

        /// <summary>
        /// get the current steps of the path
        /// </summary>
        public abstract TaldarenError TOOLS_RAdatpivePathStep(ref byte step);

        /// <summary>
        /// set the current steps of the path
        /// </summary>
        public abstract TaldarenError TOOLS_WAdatpivePathStep(byte step);

        public abstract TaldarenError TOOLS_RConfiguration(ref ToolTableConfiguration config);

        public abstract TaldarenError TOOLS_RToolsData(ref List<SiemensToolModel> toolsData);

        public abstract TaldarenError TOOLS_RShanksData(ref List<ShankModel> shanksData);

        public abstract TaldarenError TOOLS_RFamilyData(ref List<FamilyModel> families);

        public abstract TaldarenError TOOLS_RMagazinePositions(ref List<PositionModel> positions);

        public abstract TaldarenError TOOLS_WAddTool(ref SiemensToolModel tool);

        public abstract TaldarenError TOOLS_WAddFamily(ref FamilyModel family);

        public abstract TaldarenError TOOLS_WAddShank(ref ShankModel shank);

        public abstract TaldarenError TOOLS_WUpdateFamilyData(string oldName, string newName);

        /// <summary>
        /// Updates magazine position properties
        /// </summary>
        /// <param name="positionData">All magazine position properties</param>
        public abstract TaldarenError TOOLS_WUpdatePosition(PositionModel positionData);

        public abstract TaldarenError TOOLS_WUpdateTool(ref SiemensToolModel toolData);

        /// <summary>
        /// Deletes tool from NC database
        /// </summary>
        /// <param name="id">Tool Number</param>
        public abstract TaldarenError TOOLS_WDeleteTool(int id);

        public abstract TaldarenError TOOLS_WDeleteShank(int id);

        /// <summary>
        /// Deletes family from NC database
        /// </summary>
        /// <param name="name">Name of family</param>
        public abstract TaldarenError TOOLS_WDeleteFamily(string name);

        public abstract TaldarenError TOOLS_WDeleteEdge(int toolId, int edgeId);

        public abstract TaldarenError TOOLS_WAddEdge(int toolId, ref EdgeModel edge);

        public abstract TaldarenError TOOLS_WUpdateEdge(int toolId, ref EdgeModel newEdge);

        /// <summary>
        /// Sets a shank data
        /// </summary>
        /// <param name="shankData">New shank data</param>
        public abstract TaldarenError TOOLS_WUpdateShank(ref ShankModel shankData);

        public abstract TaldarenError TOOLS_RMountedTools(int magazineId, ref List<MountedToolModel> magazinePos);

        public abstract TaldarenError TOOLS_RAvailableTools(ref List<ShankModel> multitools,
            ref List<SiemensToolModel> tools);

        public abstract TaldarenError TOOLS_WLoadToolInMagazine(int magazineId, NewToolInMagazineModel newMagazineTool,
            ref MountedToolModel newMountedTool);

        public abstract TaldarenError TOOLS_WUnloadToolFromMagazine(int magazineId, int positionId);

        public abstract TaldarenError TOOLS_WLoadToolIntoShank(int shankId, int positionId, int toolId);

        public abstract TaldarenError TOOLS_WUnloadToolFromShank(int shankId, int positionId);

        public abstract TaldarenError TOOLS_RMagazineAction(ref MagazineActionModel magazineAction);

        public abstract TaldarenError TOOLS_WStartTDILoading(ushort magazineId, ushort positionId);

        public abstract TaldarenError TOOLS_WStartTDIUnloading(ushort magazineId, ushort positionId, ushort toolId);

        public abstract TaldarenError TOOLS_WEmptyBallufTablet(SiemensToolModel tool);

        public abstract TaldarenError TOOLS_WAbortBallufTablet();

        public abstract TaldarenError TOOLS_WClearBallufTablet(ushort magazineId, ushort positionId, ushort toolId);

        public abstract TaldarenError TOOLS_WOptions(ToolManagerOptionsModel options);

        public abstract TaldarenError TOOLS_ROffset(short offsetId, ref OffsetModel offset);
        public abstract TaldarenError TOOLS_WOffset(short offsetId, ref OffsetModel offset);

        public abstract TaldarenError TOOLS_WStartEditData();

        public abstract TaldarenError TOOLS_WStopEditData();

        public abstract TaldarenError TOOLS_WUpdateTools(List<NcToolModel> list);

        public abstract TaldarenError TOOLS_WUpdateFamilies(List<NcFamilyModel> list);

        public abstract TaldarenError TOOLS_WUpdateShanks(List<NcShankModel> list);

        public abstract TaldarenError TOOLS_WUpdateMagazinePositions(List<NcMagazinePositionModel> list);

        public abstract TaldarenError TOOLS_WStartEditTooling(int magazineId);

        public abstract TaldarenError TOOLS_WStopEditTooling(int magazineId);

        public abstract TaldarenError TOOLS_WRestoreBackup();

        public abstract TaldarenError TOOLS_RMagazineConfig(ref List<NcMagazineConfigModel> config);

        /// <summary>
        /// Gets Tools DB update status and lives.
        /// </summary>
        /// <param name="updatedStatus">HashMap Key: TALDAREN ID | Value: Tool Status</param>
        /// <param name="updatedLives">HashMap Key: TALDAREN ID | Value: Tool Lives</param>
        public abstract TaldarenError TOOLS_RUpdatedToolsData(ref Dictionary<int, byte> updatedStatus,
            ref Dictionary<int, uint> updatedLives);

        /// <summary>
        /// Gets TMG Editor's Tools, Families and Shanks data
        /// </summary>
        /// <param name="tools">Tools Data</param>
        /// <param name="families">Families Data</param>
        /// <param name="shanks">Shanks Data</param>
        public abstract TaldarenError TOOLS_RStoredData(ref List<NcToolModel> tools, ref List<NcFamilyModel> families,
            ref List<NcShankModel> shanks);

        public abstract TaldarenError TOOLS_RMagazineBlock(ref List<int> ids);

        public abstract TaldarenError TOOLS_WFreeMagazines();

        public abstract TaldarenError TOOLS_RMagazineStatus(ref Dictionary<int, bool> magazineStatus);

        #endregion

        #region plc

        public abstract TaldarenError PLC_RWManageWatchdog();

        public abstract TaldarenError PLC_RActiveMessages(ref List<PlcAlarmModel> Alarms);

        public abstract TaldarenError PLC_WRefreshMessage(uint id);

        public abstract TaldarenError PLC_WRefreshAllMessages();

        public abstract TaldarenError PLC_WRestoreMessage(uint id);

        public abstract TaldarenError PLC_RPowerOnData(ref PreAndPostPowerOnModel powerOnModel);

        public abstract TaldarenError PLC_WPowerOnData(uint id, bool value);

        public abstract TaldarenError PLC_RFunctionAccess(ref List<FunctionalityModel> functions);

        public abstract TaldarenError PLC_RAxesResetData(ref AxisResetDataModel axisResetData);

        public abstract TaldarenError PLC_RMachineCounters(ref List<CounterModel> counters);

        public abstract TaldarenError PLC_WResetMachineCounters(uint counter);

        public abstract TaldarenError PLC_RNcSoftKeys(ref List<SoftKeysModel> ncSoftKeys);

        public abstract TaldarenError PLC_RUserSoftKeys(ref List<SoftKeysModel> softKeys);

        public abstract TaldarenError PLC_WNcSoftKey(uint id);

        public abstract TaldarenError PLC_WUserSoftKey(uint id);

        /// <summary>
        /// heads is passed by value, unlike the ref lists of the other reads. Results reach the
        /// caller only through changes made to that same list instance; a new list assigned inside
        /// an implementation is not seen outside.
        /// </summary>
        public abstract TaldarenError PLC_RHeadsData(List<HeadDataModel> heads, int number);

        public abstract TaldarenError PLC_WHeadOverride(uint id, HEAD_OVERRIDE_SIGN sign);

        public abstract TaldarenError PLC_ROperatorInputIsNeeded(ref List<M155InputIsNeededModel> value);

        public abstract TaldarenError PLC_WOperatorInputResponse(int process, double responseVal);

        public abstract TaldarenError PLC_RM154Data(ref List<M154DataModel> value, ref bool MTCCmd);

        public abstract TaldarenError PLC_W154ManageAck(int processId);

        public abstract TaldarenError PLC_RM156Data(ref List<M156InputIsNeededModel> value);

        public abstract TaldarenError PLC_WM156Response(int process, double responseVal);

        public abstract TaldarenError PLC_RM157Data(ref List<M157DataModel> value);

        public abstract TaldarenError PLC_WM157Timer(int process, ushort timerVal);

        public abstract TaldarenError PLC_RScadaValue(string memIndex, SCADA_MEM_TYPE memType, ref object value);

        public abstract TaldarenError PLC_WScadaValue(string memIndex, SCADA_MEM_TYPE memType, object value);

        public abstract TaldarenError PLC_RScadaSiemens(ref List<ScadaObjectModel> objects);

        public abstract TaldarenError PLC_RWorkedTimeHead(int head, ref uint time);

        public abstract TaldarenError PLC_WResetWorkedTimeHead(int head);

        public abstract TaldarenError PLC_RWorkedTimeMachine(ref uint time);

        public abstract TaldarenError PLC_WResetWorkedTimeMachine(uint time);

        public abstract TaldarenError PLC_RCandy(ref long value);

        public abstract TaldarenError PLC_WCandy(long value);

        public abstract TaldarenError PLC_RExpiredCandy(ref bool value);

        public abstract TaldarenError PLC_WExpiredCandy(bool value);

        public abstract TaldarenError PLC_RActiveClient(ref int clientId);

        public abstract TaldarenError PLC_RToolMovement(ref MovementBetweenMagazinesModel toolMovement);

        public abstract TaldarenError PLC_WTerminateMovementProcedure(MOVEMENT_RESPONSE resp);

        #endregion

        #region process

        public abstract TaldarenError PROC_RStatus(ushort ProcNumber, ref PROC_STATUS Status);

        /// <summary>
        /// Get current process mode
        /// </summary>
        public abstract TaldarenError PROC_RMode(ushort ProcNumber, ref PROC_MODE Mode);

        /// <summary>
        /// Gets alarms of the choose process
        /// </summary>
        public abstract TaldarenError PROC_RActiveAlarms(ushort procNumber, ref List<AlarmModel> alarms);

        public abstract TaldarenError PROC_RPPLines(ushort procNumber, ref List<string> Lines);

        /// <summary>
        /// Read  Selected partprogram name for the process num
        /// </summary>
        public abstract TaldarenError PROC_RSelectedPPName(ushort procNumber, ref string Name);

        public abstract TaldarenError PROC_RStatusAndData(ushort procNumber, ref ProcessDataModel processData);

        public abstract TaldarenError PROC_RSelectedProcess(ref ushort procNumber);

        /// <summary>
        /// Set active process
        /// </summary>
        public abstract TaldarenError PROC_WSelectProcess(ushort procNumber);

        public abstract TaldarenError PROC_RSelectedProcessData(int processId, ref SelectedProcessData processData);

        #endregion

        #region axes

        public abstract TaldarenError AXES_RInterpPosition(ushort ProcNumber, ref Dictionary<string, double> Axes);

        public abstract TaldarenError AXES_RProgrPosition(ushort ProcNumber, ref Dictionary<string, double> Axes);

        public abstract TaldarenError AXES_RMachinePosition(ushort ProcNumber, ref Dictionary<string, double> Axes);

        public abstract TaldarenError AXES_RFollowingError(ushort ProcNumber, ref Dictionary<string, double> Axes);

        public abstract TaldarenError AXES_RDistanceToGo(ushort ProcNumber, ref Dictionary<string, double> Axes);

        public abstract TaldarenError AXES_RAxesNames(ushort process, ref List<AxisModel> axesData);

        public abstract TaldarenError AXES_RSelectedAxis(ref byte axisId);

        public abstract TaldarenError AXES_WSelectAxis(byte axisId);

        public abstract TaldarenError AXES_ROrigin(int numberOfAxes);

        #endregion

        #region utilities

        public abstract TaldarenError PLC_WAssistedToolingCmd(ushort toolId, ushort familyId, ushort shankId,
            ushort magazineId, ushort positionId, ASSISTED_TOOLING_ACTION action);

        public abstract TaldarenError PLC_RAssistedToolingData(ref AssistedToolingModel data);

        public abstract TaldarenError PLC_WTerminateAssistedToolingProcedure();

        #endregion

        #region  conversione

        /// <summary>
        /// Process is set to UNDEF_PROC (0), so an alarm built here stays apart from process alarms
        /// only while real processes are numbered from 1. IsWarning is always false in this and the
        /// other NC alarm helpers. In every helper here, a null alarms list throws
        /// NullReferenceException on Add.
        /// </summary>
        internal void AddNcAlarmToList(uint id, string message, DateTime dateTime, List<AlarmModel> alarms)
        {
            alarms.Add(new AlarmModel
            {
                Id = id,
                Message = message,
                IsWarning = false,
                Process = UNDEF_PROC,
                DateTime = dateTime
            });
        }

        /// <summary>
        /// id and axisId are merged into one Id below, so the axis can be recovered only as Id
        /// &gt;&gt; 24, and the alarm number only as Id &amp; 0xFFFF.
        /// </summary>
        internal void AddAlarmToList(int id, short axisId, string message, int process, DateTime dateTime,
            List<AlarmModel> alarms)
        {
            // Packs the low 16 bits of id into bits 0..15 and axisId into bits 24 and up, so bits
            // 16..23 are always zero. Example: id 0x12345 with axisId 2 gives 0x02002345, because
            // the 0x1 above bit 15 is dropped. Ids that differ only above bit 15 therefore
            // collapse to the same Id. axisId must lie in 0..127. At 128 or more, or below zero,
            // the shifted int is negative and Convert.ToUInt32 throws OverflowException.
            alarms.Add(new AlarmModel
            {
                Id = Convert.ToUInt32((id & 0x0000ffff) | (axisId << 24)),
                Message = message,
                IsWarning = false,
                Process = process,
                DateTime = dateTime
            });
        }

        /// <summary>
        /// Unlike the overloads above, DateTime is not assigned, so it keeps whatever AlarmModel
        /// starts it at. id is stored as given, with no axis packed in.
        /// </summary>
        internal void AddAlarmToList(uint id, string message, int process, List<AlarmModel> alarms)
        {
            alarms.Add(new AlarmModel
            {
                Id = id,
                Message = message,
                IsWarning = false,
                Process = process
            });
        }

        /// <summary>
        /// Unlike the NC alarm helpers, the warning flag comes from the caller, and Process holds a
        /// list of processes rather than one number. No DateTime is set.
        /// </summary>
        internal void AddPlcAlarmsToList(uint id, bool isWaring, bool restorationIsActive, List<int> processes,
            List<PlcAlarmModel> alarms)
        {
            alarms.Add(new PlcAlarmModel
            {
                Id = id,
                IsWarning = isWaring,
                RestorationIsActive = restorationIsActive,
                Process = processes
            });
        }

        #endregion
    }
}
