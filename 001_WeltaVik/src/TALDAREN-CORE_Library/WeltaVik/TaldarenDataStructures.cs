using DRATELOR;
using DRATELOR.Nc;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace WeltaVik
{
    public static class DataStructures
    {
        // const
        public const int USER_SOFTKEYS_NUMBER = 128;
        /// <summary>
        /// Count of NC softkeys, kept apart from the 128 user softkeys whose ids run 0 to 127.
        /// </summary>
        public const int NC_SOFTKEYS_NUMBER = 32;
        /// <summary>
        /// Process ids run from 1 to this count, as stated on ProcessDataModel.
        /// </summary>
        public const int PROCESS_NUMBER = 6;
        public const int ALARMS_NUMBER = 1024;
        public const int HEADS_NUMBER = 20;

        //Errors
        public static TaldarenError NO_ERROR = new TaldarenError(TALDAREN_ERROR_CODES.OK, "");
        /// <summary>
        /// Each shared error is a single instance handed to every caller. Its fields are public and
        /// writable, so a change to one is seen by all users of that error.
        /// </summary>
        public static TaldarenError NOT_CONNECTED_ERROR = new TaldarenError(TALDAREN_ERROR_CODES.NOT_CONNECTED, "error_not_connected");
        public static TaldarenError PROC_NOT_FOUND_ERROR = new TaldarenError(TALDAREN_ERROR_CODES.FUNCTION_NOT_ALLOWED, "error_process_not_found");
        public static TaldarenError FUNCTION_NOT_ALLOWED_ERROR = new TaldarenError(TALDAREN_ERROR_CODES.FUNCTION_NOT_ALLOWED, "error_function_not_allowed");
        public static TaldarenError BIT_NOT_IN_RANGE_ERROR = new TaldarenError(TALDAREN_ERROR_CODES.BIT_NOT_IN_RANGE, "error_bit_not_in_range");
        public static TaldarenError BYTE_NOT_IN_RANGE_ERROR = new TaldarenError(TALDAREN_ERROR_CODES.BYTE_NOT_IN_RANGE, "error_byte_not_in_range");
        public static TaldarenError INCORRECT_PARAMETERS_ERROR = new TaldarenError(TALDAREN_ERROR_CODES.INCORRECT_PARAMETERS, "error_incorrect_parameters");
        public static TaldarenError INCORRECT_LANGUAGE_ERROR = new TaldarenError(TALDAREN_ERROR_CODES.NC_LANGUAGE_ERROR, "error_invalid_language");
        public static TaldarenError SIEMENS_ENVIRONMENT_NOT_FOUND_ERROR = new TaldarenError(TALDAREN_ERROR_CODES.SIEMENS_ENVIRONMENT_NOT_FOUND, "error_siemens_enviroment_not_found_error");
        public static TaldarenError SIEMENS_HMI_NOT_RUNNING_ERROR = new TaldarenError(TALDAREN_ERROR_CODES.SIEMENS_HMI_NOT_RUNNING, "error_siemens_hmi_not_running");
        public static TaldarenError MAX_TOOL_REACHED_ERROR = new TaldarenError(TALDAREN_ERROR_CODES.MAX_TOOL_REACHED, "error_max_tool_reached");
        public static TaldarenError MAX_EDGES_PER_TOOL_REACHED_ERROR = new TaldarenError(TALDAREN_ERROR_CODES.MAX_EDGES_PER_TOOL_REACHED, "error_max_edges_per_tool_reached");
        public static TaldarenError MAX_FAMILY_REACHED_ERROR = new TaldarenError(TALDAREN_ERROR_CODES.MAX_FAMILY_REACHED, "error_max_family_reached");
        public static TaldarenError MAX_MULTITOOL_REACHED_ERROR = new TaldarenError(TALDAREN_ERROR_CODES.MAX_MULTITOOL_REACHED, "error_max_multitools_reached");
        public static TaldarenError MAX_TOOLS_PER_MULTITOOL_REACHED_ERROR = new TaldarenError(TALDAREN_ERROR_CODES.MAX_TOOLS_PER_MULTITOOL_REACHED, "error_max_tools_per_multitool_reached");
        public static TaldarenError MAX_MULTITOOL_LOCATION_REACHED_ERROR = new TaldarenError(TALDAREN_ERROR_CODES.MAX_MULTITOOL_LOCATION_REACHED, "error_max_multitools_location_reached");
        public static TaldarenError MAGAZINE_POSITION_OCCUPIED_ERROR = new TaldarenError(TALDAREN_ERROR_CODES.MAG_POS_OCCUPIED, "error_magazine_position_occupied");
        public static TaldarenError MAGAZINE_BUSY_ERROR = new TaldarenError(TALDAREN_ERROR_CODES.MAGAZINE_OCCUPIED, "error_magazine_occupied");
        public static TaldarenError TOOL_IS_MOUNTED_ERROR = new TaldarenError(TALDAREN_ERROR_CODES.TOOL_IS_MOUNTED, "error_tool_mounted");
        public static TaldarenError TOOL_AND_POSITION_NOT_MATCHING_ERROR = new TaldarenError(TALDAREN_ERROR_CODES.TOOL_IS_MOUNTED, "error_tool_and_position_not_matching");
        public static TaldarenError FILE_NOT_FOUND_ERROR = new TaldarenError(TALDAREN_ERROR_CODES.FILE_NOT_FOUND, "error_file_not_found");

        // file extension
        public static readonly string[] VALID_PP_FORMATS = { ".txt", ".cnc", ".ini" };
        /// <summary>
        /// Each entry includes the leading dot, so it matches the form returned by
        /// Path.GetExtension. A bare "png" does not match.
        /// </summary>
        public static readonly string[] VALID_IMAGE_FORMATS = { ".jpg", ".jpeg", ".png" };

        // paths
        public static readonly string IMAGES_PATH = @"C:\TALDAREN\STEP\pp_img\";

        /// <summary>
        /// The invariant culture's NumberFormatInfo is read-only, so the Clone gives a writable
        /// copy that can be changed without touching the invariant culture. Parsing and formatting
        /// with it does not depend on the machine's regional settings, so "1.5" is always read as
        /// one and a half.
        /// </summary>
        public static IFormatProvider numberFormat = (NumberFormatInfo)CultureInfo.InvariantCulture.NumberFormat.Clone();

        #region Power On
        public class PreAndPostPowerOnModel
        {
            /// <summary>
            /// Both sub-models are built here because Equals dereferences them without a null
            /// check. Setting either property to null makes Equals on this instance throw.
            /// </summary>
            public PreAndPostPowerOnModel()
            {
                PrePowerOn = new PrePowerOnModel();
                PostPowerOn = new PostPowerOnModel();
            }

            public PrePowerOnModel PrePowerOn { get; set; }
            public PostPowerOnModel PostPowerOn { get; set; }

            public override bool Equals(object obj)
            {
                PreAndPostPowerOnModel matchingObject = obj as PreAndPostPowerOnModel;

                if (matchingObject == null)
                    return false;

                // Compares by value through the nested Equals overrides. A null sub-model on the
                // other object gives false. A null sub-model on this object throws.
                if (!PrePowerOn.Equals(matchingObject.PrePowerOn) || !PostPowerOn.Equals(matchingObject.PostPowerOn))
                    return false;
                return true;
            }

            public override int GetHashCode()
            {
                return base.GetHashCode();
            }
        }

        public class PrePowerOnModel
        {
            /// <summary>
            /// Every sub-model is created so that Equals can call through them. Each starts with Id
            /// 0, Active false and Clickable false.
            /// </summary>
            public PrePowerOnModel()
            {
                PowerOn = new PowerOnDataModel();
                AirPressure = new PowerOnDataModel();
                ProtectionStatus = new PowerOnDataModel();
                EmergencyButtons = new PowerOnDataModel();
                SettingMode = new PowerOnDataModel();
                StartingKey = new PowerOnDataModel();
            }
            public PowerOnDataModel PowerOn { get; set; }
            public PowerOnDataModel AirPressure { get; set; }
            public PowerOnDataModel ProtectionStatus { get; set; }
            public PowerOnDataModel EmergencyButtons { get; set; }
            public PowerOnDataModel SettingMode { get; set; }
            public PowerOnDataModel StartingKey { get; set; }

            public override bool Equals(object obj)
            {
                PrePowerOnModel matchingObject = obj as PrePowerOnModel;

                if (matchingObject == null)
                    return false;

                // Equal only when all six entries are equal. The first mismatch ends the check,
                // and a null entry on this side throws.
                if (!PowerOn.Equals(matchingObject.PowerOn) || !AirPressure.Equals(matchingObject.AirPressure) ||
                    !ProtectionStatus.Equals(matchingObject.ProtectionStatus) || !EmergencyButtons.Equals(matchingObject.EmergencyButtons) ||
                    !SettingMode.Equals(matchingObject.SettingMode) || !StartingKey.Equals(matchingObject.StartingKey))
                    return false;
                return true;
            }

            public override int GetHashCode()
            {
                return base.GetHashCode();
            }
        }

        public class PostPowerOnModel
        {
            /// <summary>
            /// Both entries are created here for the same reason as in PrePowerOnModel: Equals
            /// reads them without null checks.
            /// </summary>
            public PostPowerOnModel()
            {
                AxisReset = new PowerOnDataModel();
                WaterjetPump = new PowerOnDataModel();
            }
            public PowerOnDataModel AxisReset { get; set; }
            public PowerOnDataModel WaterjetPump { get; set; }

            public override bool Equals(object obj)
            {
                PostPowerOnModel matchingObject = obj as PostPowerOnModel;

                if (matchingObject == null)
                    return false;

                // A null AxisReset or WaterjetPump on this side throws. On the other side it only
                // gives false.
                if (!AxisReset.Equals(matchingObject.AxisReset) || !WaterjetPump.Equals(matchingObject.WaterjetPump))
                    return false;
                return true;
            }

            public override int GetHashCode()
            {
                return base.GetHashCode();
            }
        }

        public class PowerOnDataModel
        {
            public PowerOnDataModel()
            {
                Id = 0;
                Active = false;
                Clickable = false;
            }

            public uint Id { get; set; }
            public bool Active { get; set; }
            public bool Clickable { get; set; }

            public override bool Equals(object obj)
            {
                PowerOnDataModel matchingObject = obj as PowerOnDataModel;

                if (matchingObject == null)
                    return false;

                // Id, Active and Clickable must all match. Two freshly built models are equal,
                // since both hold 0, false and false.
                if (!Id.Equals(matchingObject.Id) || !Active.Equals(matchingObject.Active) || !Clickable.Equals(matchingObject.Clickable))
                    return false;
                return true;
            }

            public override int GetHashCode()
            {
                return base.GetHashCode();
            }
        }

        #endregion Power On

        #region Memory
        // Defines a structure for the reference of a value of type bit into a NC memory
        internal struct MEMORY_CELL
        {
            /// <summary>
            /// All fields are readonly, so a cell cannot change after it is built. Size is counted
            /// in bits, not bytes.
            /// </summary>
            public readonly MEMORY_TYPE MemType;   // memory type
            public readonly int Address;           // address
            public readonly int SubAddress;        // subaddress
            public readonly int Size;              // size in bits;

            public MEMORY_CELL(DRATELOR.Nc.MEMORY_TYPE MType, int Addr, int SubAddr, int Sz)
            {
                MemType = MType;
                Address = Addr;
                SubAddress = SubAddr;
                Size = Sz;
            }

            /// <summary>
            /// For cells with no sub-address. SubAddress is fixed at 0, the same as passing 0 to
            /// the four-argument constructor.
            /// </summary>
            public MEMORY_CELL(DRATELOR.Nc.MEMORY_TYPE MType, int Addr, int Sz)
            {
                MemType = MType;
                Address = Addr;
                SubAddress = 0;
                Size = Sz;
            }
        }
        #endregion Memory




        // Define memory structures
        // Describes an alarm entity containing alarm infos
        // Id          : alarm id in the range 0 ÷ 899
        // Message     : alarm text (if empty string do not exist)
        // IsWarning   : tell if is warning
        // Process     : if 0 alarm is shared, else is related to his specific process
        public class AlarmModel
        {
            public uint Id;
            public string Message;
            public bool IsWarning;
            /// <summary>
            /// 0 marks an alarm shared by all processes. Any other value names the one process it
            /// belongs to.
            /// </summary>
            public int Process;
            public DateTime DateTime;
        }

        public class PlcAlarmModel
        {
            public uint Id;
            public bool IsWarning;
            public bool RestorationIsActive;
            /// <summary>
            /// This list is not created by the class, so it stays null until a caller assigns it.
            /// </summary>
            public List<int> Process;
        }

        // describes a process entity containing process informations about state and processing
        // Id          : process id in the range 1 ÷ 6
        // Type        : returns the type -AUTOMATIC, MANUAL, REMOTE- of a channel(The value 'UNKNOWN' is returned in the an error state.)
        // IsInAlarm   : check if has allarm and is in alarm
        // PartProgramName : returns the name of program(The name is blank, if no job is active in the channel.)
        public class ProcessDataModel
        {
            public uint Id;
            public string Type;                   // Automatic / Manual
            public bool IsInAlarm;                // if true the process has alarm and is waiting for the resolutions
            public string PartProgramName;
            public string Status;                 // Run, Hold, Reset, ...
            public bool Visible;                  // hide unused process
            public ushort Reps;
            public bool IsSelected;
        }

        public class FunctionalityModel
        {
            public uint Id;
            public bool IsActive;
        }

        public class AxisResetDataModel
        {
            public AxisResetDataModel()
            {
                IsActive = false;
                Percentage = 0;
            }

            public bool IsActive;
            public int Percentage;

            public override bool Equals(object obj)
            {
                AxisResetDataModel matchingObject = obj as AxisResetDataModel;

                if (matchingObject == null)
                    return false;

                // Equal only when both the flag and the percentage match. Two default instances
                // are equal (false, 0).
                if (IsActive == matchingObject.IsActive && Percentage == matchingObject.Percentage)
                    return true;
                else
                    return false;
            }

            public override int GetHashCode()
            {
                return base.GetHashCode();
            }
        }

        // describes the state of the user softkeys
        // Id          : softkey id in the range 0 ÷ 127
        // Active      : tell if the softkey is active
        // Value       : tell if the softkey has his default value or is off
        public class SoftKeysModel
        {
            public uint Id;
            public bool Active;
            public bool Value;
        }

        // describes the values of a water jet head
        // no rate available, is in the functionalities
        public class HeadDataModel
        {
            public uint Id;
            public byte Process;
            public byte Override;
            public ushort Load_Abrasive;
            public int ActualSpeed_Pressure;
            public short MountedTool_Vacum;
            public bool IsActive;
            public bool IsSelected;
            public bool OverrideEditable;
            public bool AbrasiveIsActive;
        }

        // describes an axis with his id and his name
        public class AxisModel
        {
            public int Id;
            public string Name;
        }

        // describes a file with his preview image
        public class PreviewFileModel
        {
            public string Name;             //name of the file or the directory
            public string Path;
            public string AbsolutePath;
            public bool IsDirectory;
        }

        // describes a file its content and some useful information
        public class InfoFile
        {
            public string Name;     //name of the file or the directory
            public DateTime CreationDate;
            public DateTime LastModDate;
            public List<string> Content;
            /// <summary>
            /// The preview travels as a Base64 string inside the model rather than as raw bytes.
            /// </summary>
            public string PreviewBase64;
            public string AbsolutePath;
        }

        // describes informations about an active part program
        public class ActiveProgramDataModel
        {
            public string Path { get; set; }
            public List<string> IsoLines { get; set; }
            public DateTime TimeLeft { get; set; }
        }

        public class QueueStatusModel
        {
            public int ProcessId;
            public bool LoadNextProgram;
            public QUEUE_STATUS Status;
            public bool StartStopQueueEnabled;
        }

        // Custom data type to handle errors


        public enum TALDAREN_ERROR_CODES : uint
        {
            /// <summary>
            /// OK must keep value 0. IsError compares against it, and default(TALDAREN_ERROR_CODES)
            /// is OK. The members have no explicit numbers, so inserting or reordering entries
            /// renumbers every later code.
            /// </summary>
            OK,                                 // no error
            NC_PROD_ERROR,                      //!< In the API <b style="color:#000000;background-color:#FF0000">A NC Production error has occurred.</b>
            NOT_CONNECTED,                      //!< In the API <b style="color:#000000;background-color:#FF0000">There is no connection with HMI.</b>
            PROC_NOT_FOUND,                     //!< <b style="color:#000000;background-color:#FF0000">The specified channel is not valid or doesn't exist.</b>
            FUNCTION_NOT_ALLOWED,               //!< <b style="color:#000000;background-color:#FF0000">The requested function is not allowed in the current state.</b>
            BIT_NOT_IN_RANGE,                   //!< <b style="color:#000000;background-color:#FF0000">The selected bit is not in a defined range or memory structure.</b>
            BYTE_NOT_IN_RANGE,                  //!< <b style="color:#000000;background-color:#FF0000">The selected byte is not in a defined range or memory structure.</b>
            INTERNAL_ERROR,                     //!< <b style="color:#000000;background-color:#FF0000">A generical internal API error has occurred.</b>
            INCORRECT_PARAMETERS,               //!< <b style="color:#000000;background-color:#FF0000">The function provided an incorrect parameter as input.</b>
            NC_LANGUAGE_ERROR,                  //!< <b style="color:#000000;background-color:#FF0000">The specified HMI language index is not valid.</b>
            SIEMENS_ENVIRONMENT_NOT_FOUND,      //!< <b style="color:#000000;background-color:#FF0000">Siemens operate environment not found.</b><br>It means that OEM application is not running in a Siemens system, or it doesn't have the required privileges.
            SIEMENS_HMI_NOT_RUNNING,            //!< <b style="color:#000000;background-color:#FF0000">HMI is not started yet.</b>
            MAX_TOOL_REACHED,                   //!< <b style="color:#000000;background-color:#FF0000">Maximum tool reached.</b><br>It means that you must delete one or more unnecessary tools from tool table.
            MAX_EDGES_PER_TOOL_REACHED,         //!< <b style="color:#000000;background-color:#FF0000">Maximum number of edges per tool reached</b><br>It means that you must delete one or more unnecessary edges from the desired tool.
            MAX_FAMILY_REACHED,                 //!< <b style="color:#000000;background-color:#FF0000">Maximum families reached.</b><br>It means that you must delete one or more unnecessary families. Otherwise you can re-use an existing family.
            MAX_MULTITOOL_REACHED,              //!< <b style="color:#000000;background-color:#FF0000">Maximum multitools reached.</b><br>It means that you must delete one or more unnecessary shanks.
            MAX_TOOLS_PER_MULTITOOL_REACHED,    //!< <b style="color:#000000;background-color:#FF0000">Maximum tool per multitool reached.</b>
            MAX_MULTITOOL_LOCATION_REACHED,     //!< <b style="color:#000000;background-color:#FF0000">Maximum shank location reached.</b><br>It means that you must delete one or more unnecessary shanks from a specific magazine.
            MAG_POS_OCCUPIED,                   //!< <b style="color:#000000;background-color:#FF0000">The desired magazine location is already occupied.</b>
            MAGAZINE_OCCUPIED,                  //!< <b style="color:#000000;background-color:#FF0000">A magazine is already busy.</b><br>it means that another HMI channel is performing magazine routines like loading/unloading and so-on...
            TOOL_IS_MOUNTED,                    //!< <b style="color:#000000;background-color:#FF0000">The tool is already mounted on spindle.</b><br>It means that a tool or his parent is already mounted on spindle, so you cannot modify it.
            TOOL_AND_POSITION_NOT_MATCHING,     //!< <b style="color:#000000;background-color:#FF0000">The magazine location type not matching the tool type.</b>
            FILE_NOT_FOUND                      //!< <b style="color:#000000;background-color:#FF0000">File or directory not found</b>
        }

        public class TaldarenError
        {
            public TALDAREN_ERROR_CODES errorCode;
            public string localizationKey;

            /// <summary>
            /// The second argument is stored as a localization key, not display text. The shared
            /// instances pass keys such as "error_not_connected", and NO_ERROR passes an empty one.
            /// </summary>
            public TaldarenError(TALDAREN_ERROR_CODES errorCode, string message)
            {
                this.errorCode = errorCode;
                this.localizationKey = message;
            }

            /// <summary>
            /// True for every code except OK, whatever the key holds.
            /// </summary>
            public bool IsError()
            {
                if (errorCode == TALDAREN_ERROR_CODES.OK)
                    return false;
                return true;
            }

            /// <summary>
            /// The message becomes the localization key, with code INTERNAL_ERROR.
            /// </summary>
            public static TaldarenError InternalError(string message)
            {
                return new TaldarenError(TALDAREN_ERROR_CODES.INTERNAL_ERROR, message);
            }

            /// <summary>
            /// The message becomes the localization key, with code NC_PROD_ERROR.
            /// </summary>
            public static TaldarenError NcError(string message)
            {
                return new TaldarenError(TALDAREN_ERROR_CODES.NC_PROD_ERROR, message);
            }
        }

        public enum HEAD_OVERRIDE_SIGN   // segno override
        {
            PLUS,
            MINUS
        }

        // describes a counter data structure
        // Id          : 0 ÷ 7
        // Value       : actual value of the counter
        public struct CounterModel
        {
            public uint Id;
            public uint Value;
        }

        // describes a strobe data structure
        // Id          : 0 ÷ 7
        // IsActive    : tell if the strobe is active
        public struct StrobeModel
        {
            public uint Id;
            public bool IsActive;
        }

        /// <summary>
        /// The numbers are explicit after UNLOADING: 0, 1, 2, then 4 and 5. No member has value 3,
        /// so a cast from 3 gives an unnamed value.
        /// </summary>
        public enum MAGAZINE_ACTIONS
        {
            NONE,
            LOADING,
            UNLOADING,
            TRANSFER = 4,
            GENERIC = 5
        }

        /// <summary>
        /// Numbering starts at 1, so default(PROC_MODE), which is 0, is not a named mode.
        /// </summary>
        public enum PROC_MODE : ushort
        {
            AUTO = 1,
            EDIT = 2,
            MDI = 3,
            REMOTE = 4,
            TEACH = 5,
            REF = 6,
            JOG = 7,
            JOGINC = 8,
            RETPROF = 9,
            HANDLE = 10,
            RESTART = 11,
            ERROR = 12
        }

        /// <summary>
        /// Starts at 1 like PROC_MODE. A zero-initialized field holds no named status.
        /// </summary>
        public enum PROC_STATUS : ushort
        {
            IDLE = 1,
            RUN = 2,
            HOLD = 3,
            ERROR = 4,
            RESET = 5,
            EMERG = 6
        }

        /// <summary>
        /// NOT_ACTIVE is 0, so a new QueueStatusModel reports NOT_ACTIVE until Status is set.
        /// </summary>
        public enum QUEUE_STATUS : int
        {
            NOT_ACTIVE = 0,
            RUNNING = 1,
            WAITING_OPERATOR = 2,
            CLOSING = 3
        }

        /// <summary>
        /// NONE is 0, so a new SiemensToolModel has Rotation NONE by default.
        /// </summary>
        public enum ROTATION : int
        {
            NONE = 0,
            CLOCKWHISE = 1,
            COUNTERCLOCKWHISE = 2
        }

        /// <summary>
        /// The values are 0, 1, 2 and 4. There is no member for 3, and the enum is not marked as
        /// flags.
        /// </summary>
        public enum SIEMENS_LIFE_TYPE : int
        {
            NONE = 0,
            TIME = 1,
            COUNT = 2,
            WEAR = 4
        }

        /// <summary>
        /// These numbers differ from SIEMENS_MAGAZINE_TYPE: BOX_MAGAZINE is 0 here and 5 there,
        /// CHAIN is 2 here and 1 there. Converting between the two enums has to go by meaning,
        /// because a plain cast changes the type.
        /// </summary>
        public enum NC_MAGAZINE_TYPE : int
        {
            BOX_MAGAZINE = 0, 
            DISK = 1, 
            CHAIN = 2
        }

        /// <summary>
        /// The values are not consecutive (1, 3, 5, 7, 9). A cast from an integer outside this set
        /// yields an unnamed value rather than failing.
        /// </summary>
        public enum SIEMENS_MAGAZINE_TYPE : int
        {
            CHAIN = 1,
            REVOLVER = 3,
            BOX_MAGAZINE = 5,
            MAGAZINE_TOOL_BUFFER = 0x7,
            MAGAZINE_LOADING_STATION = 9
        }

        /// <summary>
        /// Starts at 1. An unset PhysicalType field (0) matches no member.
        /// </summary>
        public enum POSITION_TYPE
        {
            MAGAZINE_LOCATION = 1,
            SPINDLE = 2,
            GRIPPER = 3,
            LOADER = 4,
            TRANSFER_LOCATION = 5,
            LOADING_STATION = 6,
            LOADING_POINT = 7
        }

        #region Siemens Models
        /// <summary>
        /// Siemens Model Class.
        /// </summary>
        /// <remarks>
        /// Model is used as json message, in order to performe the autocomplition in <c>TM.js</c> file.
        /// </remarks>
        public class SiemensToolModel
        {
            public int Id;
            public string FamilyName;
            public int ChildId;
            public SIEMENS_LIFE_TYPE LifeType;
            public int MagazinePositionType;
            public int ToolType;
            public int LeftSize;
            public int RightSize;
            public ROTATION Rotation;
            public bool Cooling1;
            public bool Cooling2;
            public bool IsEnabled;
            public bool IsActive;
            public bool InFixedPlace;
            public bool IsInhibited;
            public bool IsMeasured;
            public bool InChangeTool;
            public bool IsInUse;
            public bool PreAlarm;
            public double MaxSpeed;
            public double MaxAcceleration;
            public int MagazineId;
            public int PositionId;
            public int MultitoolId;
            public List<EdgeModel> EdgesData;

            /// <summary>
            /// The edge list is created here, so a new tool carries an empty list rather than null.
            /// </summary>
            public SiemensToolModel()
            {
                EdgesData = new List<EdgeModel>();
            }
        }

        /// <summary>
        /// Edge Model Class.
        /// </summary>
        /// <remarks>
        /// Model is used as json message, in order to performe the autocomplition in <c>TM.js</c> file.
        /// </remarks>
        public class EdgeModel
        {
            public int Id;
            public double ResidualLife;
            public double NominalLife;
            public double PreAlmLife;
            public Dictionary<string, double> EdgeAdditionalParams;

            /// <summary>
            /// Starts with an empty dictionary, so callers can add parameters without a null check.
            /// </summary>
            public EdgeModel()
            {
                EdgeAdditionalParams = new Dictionary<string, double>();
            }
        }

        /// <summary>
        /// Shank Model Class.
        /// </summary>
        /// <remarks>
        /// Model is used as json message, in order to performe the autocomplition in <c>TM.js</c> file.
        /// </remarks>
        public class ShankModel
        {
            public int Id;
            public string Name;
            public bool IsEnabled;
            public bool IsInhibited;
            public bool InChangeTool;
            public bool InFixedPlace;
            public bool InUse;
            public int LeftSize;
            public int RightSize;
            public int MagazinePositionType;
            public int MaxChilds;
            public int MagazineId;
            public int PositionId;
            public List<ShankChildModel> ChildsTools;

            /// <summary>
            /// Starts with an empty child list, so a new shank holds no tools rather than null.
            /// </summary>
            public ShankModel()
            {
                ChildsTools = new List<ShankChildModel>();
            }
        }


        /// <summary>
        /// Shank Model Class.
        /// </summary>
        /// <remarks>
        /// Model is used as json message, in order to performe the autocomplition in <c>TM.js</c> file.
        /// </remarks>
        public class ShankChildModel
        {
            public int Id;
            public int MultitoolId;
            public string FamilyName;
            public int ToolType;
        }

        public class FamilyModel
        {
            public string Name;
            public List<FamilyChildModel> ChildTools;

            /// <summary>
            /// Starts with an empty child list, so a new family has no tools rather than null.
            /// </summary>
            public FamilyModel()
            {
                ChildTools = new List<FamilyChildModel>();
            }
        }

        public class FamilyChildModel
        {
            public int Id;
            public int ChildId;
            public int ToolType;
        }

        /// <summary>
        /// Position Model Class.
        /// </summary>
        /// <remarks>
        /// Model is used as json message, in order to performe the autocomplition in <c>TM.js</c> file.
        /// </remarks>
        public class PositionModel
        {
            public int PositionId;
            public int MagazineId;
            public POSITION_TYPE PhysicalType;
            public int Type;
            public bool Disabled;
        }

        /// <summary>
        /// Edge Config Model Class.
        /// </summary>
        /// <remarks>
        /// Model is used as json message, in order to performe the autocomplition in <c>TM.js</c> file.
        /// </remarks>
        public class EdgeConfigModel
        {
            public string Name;
            public string Path;
            public int Number;
        }

        /// <summary>
        /// Mounted Tool Model Class.
        /// </summary>
        /// <remarks>
        /// Model is used as json message, in order to performe the autocomplition in <c>TM.js</c> file.
        /// </remarks>
        public class MountedToolModel
        {
            public int PositionId;
            public int MagazineId;
            public int ToolId;
            /// <summary>
            /// ChildTool and ChildShank are separate references; the class itself does not set
            /// either one.
            /// </summary>
            public SiemensToolModel ChildTool;
            public ShankModel ChildShank;
        }

        /// <summary>
        /// New Tool In Magazine Model Class.
        /// </summary>
        /// <remarks>
        /// Model is used as json message, in order to performe the autocomplition in <c>TM.js</c> file.
        /// </remarks>
        public class NewToolInMagazineModel
        {
            public int PositionId;
            public int ToolId;
        }

        // describes an active Magazine Action
        // Action          : returns the type of the action (see structure "Action Type")
        // OriginMagazine      : returns the number of origin magazine (valid values are 1 and 2)
        // OriginPosition      : returns the number of origin position
        // DestinationMagazine : returns the number of destination magazine (valid values are 1 and 2)
        // DestinationPosition : returns the number of destination position
        // Tool   : returns tool;e with > = 0 if a tool is present in the location.
        // -1, otherwise tool can be a parent or a child (and in the second case the child Id is returned).
        // In case of multitool, use ni_IsMultiTool to check if the multitool_id is returned or nr of the tool contained in the multitool.
        public class MagazineActionModel
        {
            public MAGAZINE_ACTIONS Action;
            public int OriginMagazine;
            public int OriginPosition;
            public int DestinationMagazine;
            public int DestinationPosition;
            public MagazineActionToolModel Tool;
        }


        // describes the tool involved in an active Magazine Action
        public class MagazineActionToolModel
        {
            public int Id;
            public int ToolType;
            public string Name;
            public bool IsMultitool;
        }

        // Holds information about the fields of a tool type
        public class FieldsConfiguration
        {
            public string Name;
            public string Type;
            public string Category;
            public bool ReadOnly;
            public Dictionary<int, string> SelectValues;            // in case type = select
            /// <summary>
            /// The bounds are unsigned, so a numeric field's range cannot go below 0.
            /// </summary>
            public uint MinValue;                                 // in case type = numeric
            public uint MaxValue;                                 // in case type = numeric
        }

        // Holds the configuration of a Family configurations in the Tool manager page of Step
        //      Configuration         : contains the visible configurations
        //      ReadOnlyConfiguration : contains non visibles configurations
        //      ToolsConfiguration    : contains different configurations based on the tool type
        public class FamiliesConfiguration
        {
            public List<FieldsConfiguration> FamilyConfiguration;
            public List<FieldsConfiguration> FamilyReadOnlyConfiguration;
            public List<FieldsConfiguration> ToolsConfiguration;
        }

        // Holds the configuration of a Shanks configurations in the Tool manager page of Step
        //      Configuration         : contains the shank configurations
        //      ToolsConfiguration    : contains the shank childs configurations
        public class ShanksConfiguration
        {
            public List<FieldsConfiguration> ShankConfiguration;
            public List<FieldsConfiguration> ToolsConfiguration;
        }

        // Holds the configuration of the edges in the Tool manager page of Step
        //      EdgeConfiguration         : contains all standard edge configurations
        //      EdgesAdditionalParamsConfiguration    : contains additional parameters based on functionality (standard always present)
        public class EdgesConfiguration
        {
            public List<FieldsConfiguration> EdgeConfiguration;
            /// <summary>
            /// Keyed by an integer; each key maps to the names of the extra edge parameters for
            /// that key.
            /// </summary>
            public Dictionary<int, List<string>> EdgesAdditionalParamsConfiguration;
        }

        public class NcMagazineConfigModel
        {
            public byte Id;
            public NC_MAGAZINE_TYPE Type;
            public int MaxPositions;

        }

        public class SiemensMagazineConfigModel
        {
            public byte Id;
            public SIEMENS_MAGAZINE_TYPE Type;
            public int MaxPositions;
            public string Name;
            public bool LoadingIsActive;
            public int LoadPosition;
        }

        /// <summary>
        /// Tool Magager Configuration Class.
        /// </summary>
        /// <remarks>
        /// Model is used as json message, in order to performe the autocomplition in <c>TM.js</c> file.
        /// </remarks>
        public class ToolTableConfiguration
        {
            public int MaxTools;
            public int MaxEdgesPerTools;
            public int MaxToolsPerFamily;
            public int MaxMultitools;
            public int MaxToolsPerMultitools;
            public int MaxOffsets;
            public bool MultitoolOptionActive;
            public bool FamilyOptionActive;
            public bool MagPositionOptionActive;
            public bool OffsetOptionActive;
            public List<SiemensMagazineConfigModel> Magazines;
            public List<FieldsConfiguration> ToolsConfiguration;
            public FamiliesConfiguration FamiliesConfiguration;
            public ShanksConfiguration ShanksConfiguration;
            public List<FieldsConfiguration> MagazinePosConfiguration;
            public EdgesConfiguration EdgesConfiguration;
        }




        public class ToolManagerOptionsModel
        {
            public bool FamilyOpt { get; set; }
            public bool ShankOpt { get; set; }
            public bool MagPosTypeOpt { get; set; }
            public bool OffsetOpt { get; set; }
            public bool ReviveOpt { get; set; }
            public bool GammaOpt { get; set; }
            public bool LifeOpt { get; set; }
            public bool TcpOpt { get; set; }
            public bool CoolingOpt { get; set; }
            public bool MultidimensionalShankOpt { get; set; }
            public bool SelfAdaptivePathOpt { get; set; }
            public bool DynamicCompensationOpt { get; set; }
            public bool BallufOpt { get; set; }
        }
        #endregion

        #region Models
        public class OffsetModel
        {
            public short Id { get; set; }
            public double Length { get; set; }
            public double Radius { get; set; }
            public double WearLength { get; set; }
            public double WearRadius { get; set; }
        }
        #endregion

        #region Structures

        public class NcShankModel
        {
            public int ShankId { get; set; }
            public int Balluf { get; set; }
            public byte MagazineId { get; set; }
            public byte PositionId { get; set; }
            /// <summary>
            /// Magazine, position and position type are held as bytes, which limits each to 0 to
            /// 255.
            /// </summary>
            public byte MagazinePositionType { get; set; }
        }

        public class NcToolModel
        {
            public int ToolId { get; set; }
            public int FamilyId { get; set; }
            public int ShankId { get; set; }
            public byte Status { get; set; }
            public int OffsetLength { get; set; }
            public int ResidualLife { get; set; }
            public int OffsetId1 { get; set; }
            public int OffsetId2 { get; set; }
            public int OffsetId3 { get; set; }
            public int ResidualRevive { get; set; }
        }

        public class NcFamilyModel
        {
            public int FamilyId { get; set; }
            public byte ToolType { get; set; }
            public byte TcpTable { get; set; }
            public byte Gamma { get; set; }
            public byte RotationType { get; set; }
            public byte CoolingByte { get; set; }
            public ushort MaxSpeed { get; set; }
            public byte MaxLoad { get; set; }
            public byte MinLoadPctAutoload { get; set; }
            public byte MaxLoadPctAutoload { get; set; }
            public ushort DynamicCompensation { get; set; }
            public byte MinLoadDynamicCompensation { get; set; }
            public byte MaxLoadDynamicCompensation { get; set; }
            public byte LifeType { get; set; }
            public int NominalLife { get; set; }
            public ushort ReviveDelta { get; set; }
            public byte RightSize { get; set; }
            public byte LeftSize { get; set; }
        }

        internal class NcFamilyFileModel
        {
            public int Id { get; set; }
            public byte ToolType { get; set; }
            public byte TcpTable { get; set; }
            public byte Gamma { get; set; }
            public byte RotationType { get; set; }
            public byte CoolingByte { get; set; }
            public ushort MaxSpeed { get; set; }
            public byte MaxLoad { get; set; }
            public byte MinLoadPctAutoload { get; set; }
            public byte MaxLoadPctAutoload { get; set; }
            public ushort DynamicCompensation { get; set; }
            public byte MinLoadDynamicCompensation { get; set; }
            public byte MaxLoadDynamicCompensation { get; set; }
            public byte LifeType { get; set; }
            public int NominalLife { get; set; }
            public ushort ReviveDelta { get; set; }

            /// <summary>
            /// Copies every family field except RightSize and LeftSize; those go to
            /// NcFamilySizeFileModel instead. FamilyId is renamed to Id. A null argument throws
            /// NullReferenceException, because the initializer reads obj's members directly.
            /// </summary>
            public static explicit operator NcFamilyFileModel(NcFamilyModel obj)
            {
                return new NcFamilyFileModel()
                {
                    Id = obj.FamilyId,
                    ToolType = obj.ToolType,
                    TcpTable = obj.TcpTable,
                    Gamma = obj.Gamma,
                    RotationType = obj.RotationType,
                    CoolingByte = obj.CoolingByte,
                    MaxSpeed = obj.MaxSpeed,
                    MaxLoad = obj.MaxLoad,
                    MinLoadDynamicCompensation = obj.MinLoadDynamicCompensation,
                    MaxLoadDynamicCompensation = obj.MaxLoadDynamicCompensation,
                    MaxLoadPctAutoload = obj.MaxLoadPctAutoload,
                    MinLoadPctAutoload = obj.MinLoadPctAutoload,
                    DynamicCompensation = obj.DynamicCompensation,
                    LifeType = obj.LifeType,
                    NominalLife = obj.NominalLife,
                    ReviveDelta = obj.ReviveDelta
                };
            }
        }

        internal class NcFamilySizeFileModel
        {
            public int Id { get; set; }
            public byte RightSize { get; set; }
            public byte LeftSize { get; set; }

            /// <summary>
            /// The counterpart of the NcFamilyFileModel cast: it carries only the id and the two
            /// sizes. Both files have to be written to keep a whole family, for example FamilyId 12
            /// gives Id 12 in each.
            /// </summary>
            public static explicit operator NcFamilySizeFileModel(NcFamilyModel obj)
            {
                return new NcFamilySizeFileModel()
                {
                    Id = obj.FamilyId,
                    RightSize = obj.RightSize,
                    LeftSize = obj.LeftSize
                };
            }
        }

        /// <summary>
        /// Disabled is a byte here, while PositionModel holds the same idea as a bool. Moving
        /// between them needs an explicit conversion.
        /// </summary>
        public class NcMagazinePositionModel
        {
            public byte MagazineId { get; set; }
            public byte PositionId { get; set; }
            public byte Type { get; set; }
            public byte Disabled { get; set; }
        }

        #endregion
    }
}
