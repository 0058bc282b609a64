/*
 * Holds plain data types for the application: option flags, fixed-width numeric records for tools,
 * shanks, families, offsets and magazine positions, a tree of power-on states compared by value,
 * records for tools, shanks, edges and positions, and a DataStructures container of constants,
 * enums, shared error instances and interface models. Equality on the power-on tree passes
 * downward: PreAndPostPowerOnModel defers to PrePowerOnModel and PostPowerOnModel, and each of
 * those defers to PowerOnDataModel, which compares Id, Active and Clickable. Two explicit
 * conversions split one NcFamilyModel into a main file record and a size record that share the
 * same Id. Constructors create nested objects and lists up front, so readers can use them without
 * null checks.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;

// data strucutres used

namespace WeltaVik.Models
{   
#region oft

/// <summary>
/// Independent on/off flags with no link between them. Each one must be set on its own, and all are
/// false on a new instance.
/// </summary>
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
/// <summary>
/// Length, Radius, their wear values and RealLength/RealRadius are all stored fields, so nothing
/// here derives the real values from the others. Whoever fills the model keeps them consistent. Id
/// is a short, so it holds -32768 to 32767.
/// </summary>
public class OffsetModel
{
    public short Id { get; set; }
    public double Length { get; set; }
    public double Radius { get; set; }
    public double WearLength { get; set; }
    public double WearRadius { get; set; }
    public string UnitOfMeasure { get; set; }

    public double RealLength { get; set; }
    public double RealRadius { get; set; }

    /// <summary>
    /// Neither list is created by the model. Both stay null until assigned, so check them before
    /// enumerating.
    /// </summary>
    public List<double> CustomDouble { get; set; }
    public List<short> CustomInt { get; set; }
}

/// <summary>
/// Built from small unsigned types. Byte fields hold 0 to 255 and ushort fields 0 to 65535, so a
/// magazine id above 255 cannot be stored here. The Origin pair is a second magazine/position pair
/// kept beside MagazineId and PositionId.
/// </summary>
public class NcShankModel
{
    public ushort ShankId { get; set; }
    public ushort Balluf { get; set; }
    public byte MagazineId { get; set; }
    public ushort PositionId { get; set; }
    public byte MagazinePositionType { get; set; }
    public byte OriginMagazineId { get; set; }
    public ushort  OriginPositionId { get; set; }
}

/// <summary>
/// ToolId, FamilyId and ShankId are signed shorts, while NcShankModel.ShankId and
/// NcFamilyModel.FamilyId are ushort. Copying between them needs a cast. An id above 32767 turns
/// negative when narrowed without checking: for example, 40000 becomes -25536.
/// </summary>
public class NcToolModel
{
    public short ToolId { get; set; }
    public short FamilyId { get; set; }
    public short ShankId { get; set; }
    public byte Status { get; set; }
    public short OffsetLength { get; set; }
    public int ResidualLife { get; set; }

    /// <summary>
    /// Three offset ids per tool. They are unsigned here, although OffsetModel.Id is a short.
    /// </summary>
    public ushort OffsetId1 { get; set; }
    public ushort OffsetId2 { get; set; }
    public ushort OffsetId3 { get; set; }

    /// <summary>
    /// ResidualRevive is unsigned (0 to 4294967295) while ResidualLife is a signed int, so only
    /// ResidualLife can carry a negative value.
    /// </summary>
    public uint ResidualRevive { get; set; }
}

/// <summary>
/// The complete family as one object. The two file models below each take part of it through an
/// explicit conversion. A field added here reaches neither file model unless the matching
/// conversion is extended.
/// </summary>
public class NcFamilyModel
{
    public ushort FamilyId { get; set; }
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
/// <summary>
/// Family record without the two size fields. It has no access modifier, so it is internal and only
/// code in this assembly can use it. Id is an int, so a ushort FamilyId widens into it without
/// loss.
/// </summary>
class NcFamilyFileModel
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
    /// Copies every NcFamilyModel field except RightSize and LeftSize into a new object, widening
    /// FamilyId to int Id. For example, FamilyId 12 with RightSize 3 gives Id 12 and no size data.
    /// It is invoked as (NcFamilyFileModel)family, since there is no implicit form. A null argument
    /// throws NullReferenceException on the first member read.
    /// </summary>
    public static explicit operator NcFamilyFileModel(NcFamilyModel obj)
    {
        return new NcFamilyFileModel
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
            MinLoadPctAutoload = obj.MinLoadPctAutoload,
            MaxLoadPctAutoload = obj.MaxLoadPctAutoload,
            DynamicCompensation = obj.DynamicCompensation,
            LifeType = obj.LifeType,
            NominalLife = obj.NominalLife,
            ReviveDelta = obj.ReviveDelta
        };
    }
}
/// <summary>
/// Carries the two size fields that NcFamilyFileModel leaves out, under the same Id. One family
/// therefore becomes two records joined by Id.
/// </summary>
class NcFamilySizeFileModel
{
    public int Id { get; set; }
    public byte RightSize { get; set; }
    public byte LeftSize { get; set; }
    /// <summary>
    /// For example, FamilyId 12 with RightSize 3 and LeftSize 1 gives Id 12, RightSize 3 and
    /// LeftSize 1. A null argument throws NullReferenceException on the first member read.
    /// </summary>
    public static explicit operator NcFamilySizeFileModel(NcFamilyModel obj)
    {
        return new NcFamilySizeFileModel {
            Id = obj.FamilyId,
            RightSize = obj.RightSize,
            LeftSize = obj.LeftSize
        };
    }
}

/// <summary>
/// The byte MagazineId and byte Type match the widths of NcShankModel.MagazineId and
/// NcShankModel.MagazinePositionType, so values copy across without a cast.
/// </summary>
public class NcMagazinePositionModel
{
    public byte MagazineId { get; set; }
    public ushort PositionId { get; set; }
    public byte Type { get; set; }
}

#endregion

    /// <summary>
    /// Stores one integer passed to the constructor. It has no AttributeUsage, so it may go on any
    /// target, at most once per target, and is inherited by derived classes. Code that needs the
    /// number reads Val through reflection.
    /// </summary>
    public class OsaiOrderAttribute : System.Attribute
    {
        public int Val { get; set; }
        // This is a positional argument
        public OsaiOrderAttribute(int val)
        {
            Val = val;
        }
    }

    /// <summary>
    /// Same shape as OsaiOrderAttribute but a separate type. A member can carry both with different
    /// numbers, and each is looked up by its own type.
    /// </summary>
    public class FanucOrderAttribute : System.Attribute
    {
        public int Val { get; set; }
        // This is a positional argument
        public FanucOrderAttribute(int val)
        {
            Val = val;
        }
    }

    // data of power on settings
    public class PreAndPostPowerOnModel
    {
        /// <summary>
        /// Both halves are created in the constructor, and Equals calls straight into them. Keep
        /// them non-null: a null half makes Equals throw NullReferenceException instead of
        /// returning false.
        /// </summary>
        public PrePowerOnModel PrePowerOn { get; set; }
        public PostPowerOnModel PostPowerOn { get; set; }

        public PreAndPostPowerOnModel()
        {
            PrePowerOn = new PrePowerOnModel();
            PostPowerOn = new PostPowerOnModel();
        }

        /// <summary>
        /// Returns false for null or for an argument that is not a PreAndPostPowerOnModel.
        /// Otherwise it returns true only when PrePowerOnModel.Equals and PostPowerOnModel.Equals
        /// both hold, and those in turn compare each PowerOnDataModel field by field.
        /// </summary>
        public override bool Equals(object obj)
        {
            PreAndPostPowerOnModel obj2 = obj as PreAndPostPowerOnModel;

            if (obj2 == null)
                return false;
            if (PrePowerOn.Equals(obj2.PrePowerOn) == false || PostPowerOn.Equals(obj2.PostPowerOn) == false)
                return false;
            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

    }
    /// <summary>
    /// Seven conditions, each a PowerOnDataModel created by the constructor. Each starts with Id 0,
    /// Active false and Clickable false, so two fresh instances compare equal.
    /// </summary>
    public class PrePowerOnModel
    {
        public PowerOnDataModel PowerOn { get; set; }
        public PowerOnDataModel AirPressure { get; set; }
        public PowerOnDataModel ProtectionStatus { get; set; }
        public PowerOnDataModel EmergencyButtons { get; set; }
        public PowerOnDataModel SettingMode { get; set; }
        public PowerOnDataModel StartingKey { get; set; }
        public PowerOnDataModel BarriersNotOk { get; set; }
        public PrePowerOnModel()
        {
            PowerOn = new PowerOnDataModel();
            AirPressure = new PowerOnDataModel();
            ProtectionStatus = new PowerOnDataModel();
            EmergencyButtons = new PowerOnDataModel();
            SettingMode = new PowerOnDataModel();
            StartingKey = new PowerOnDataModel();
            BarriersNotOk = new PowerOnDataModel();
        }

        /// <summary>
        /// Returns false for null or another type. The first six members are ANDed inside one
        /// parenthesis, and BarriersNotOk is checked beside that group, so all seven must match.
        /// For example, StartingKey.Active true on one side and false on the other gives false.
        /// </summary>
        public override bool Equals(object obj)
        {
            PrePowerOnModel obj2 = obj as PrePowerOnModel;

            if (obj2 == null)
                return false;
            
            if ((this.PowerOn.Equals(obj2.PowerOn) &&
                this.AirPressure.Equals(obj2.AirPressure) &&
                this.ProtectionStatus.Equals(obj2.ProtectionStatus) &&
                this.EmergencyButtons.Equals(obj2.EmergencyButtons) &&
                this.SettingMode.Equals(obj2.SettingMode) &&
                this.StartingKey.Equals(obj2.StartingKey)) == false ||
                this.BarriersNotOk.Equals(obj2.BarriersNotOk) == false)
                return false;
            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

    }

    /// <summary>
    /// Two entries, both created in the constructor with the PowerOnDataModel defaults.
    /// </summary>
    public class PostPowerOnModel
    {
        public PowerOnDataModel AxisReset { get; set; }
        public PowerOnDataModel WaterjetPump { get; set; }

        public PostPowerOnModel()
        {
            AxisReset = new PowerOnDataModel();
            WaterjetPump = new PowerOnDataModel();
        }

        /// <summary>
        /// Returns false for null or another type, and false if AxisReset or WaterjetPump differs
        /// in Id, Active or Clickable. Otherwise it returns true.
        /// </summary>
        public override bool Equals(object obj)
        {
            PostPowerOnModel obj2 = obj as PostPowerOnModel;

            if (obj2 == null)
                return false;
            if (AxisReset.Equals(obj2.AxisReset) == false || 
                WaterjetPump.Equals(obj2.WaterjetPump) == false)
                return false;
            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

    }

    /// <summary>
    /// Leaf of the power-on tree: every Equals above ends up here. The constructor writes the
    /// values the fields would take anyway (0, false, false).
    /// </summary>
    public class PowerOnDataModel
    {
        public uint Id { get; set; }
        public bool Active { get; set; }
        public bool Clickable { get; set; }
        public PowerOnDataModel()
        {
            Id = 0;
            Active = false;
            Clickable = false;
        }

        /// <summary>
        /// All three fields must match. Id 3, Active true, Clickable false equals only another
        /// entry with exactly those values; a difference in Clickable alone gives false.
        /// </summary>
        public override bool Equals(object obj)
        {
            PowerOnDataModel obj2 = obj as PowerOnDataModel;

            if (obj2 == null)
                return false;
            if ((Id != obj2.Id || 
                Active != obj2.Active) || 
                Clickable != obj2.Clickable)
                return false;
            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }

    // siemens structures

    public class EdgeModel
    {
        /// <summary>
        /// One edge record. Its lives are doubles, and extra values go in a name-keyed map that the
        /// constructor creates empty.
        /// </summary>
        public int Id;
        public double ResidualLife;
        public double NominalLife;
        public double PreAlmLife;

        /// <summary>
        /// Adding an existing key with Add throws ArgumentException, while the indexer overwrites
        /// the old value.
        /// </summary>
        public Dictionary<string, double> EdgeAdditionalParams;

        public EdgeModel()
        {
            EdgeAdditionalParams = new Dictionary<string, double>();
        }
    }

    /// <summary>
    /// Flat record mixing tool, placement and family values. EdgesData is created empty by the
    /// constructor, so edges can be appended at once. FamilyName starts null.
    /// </summary>
    public class SiemensToolModel
    {
        public int Id;
        public string FamilyName;
        public int ChildId;
        /// <summary>
        /// Enum fields start at their zero member, which is NONE for both LifeType and Rotation.
        /// </summary>
        public DataStructures.SIEMENS_LIFE_TYPE LifeType;
        public int MagazinePositionType;
        public int ToolType;
        public int LeftSize;
        public int RightSize;
        public DataStructures.ROTATION Rotation;
        /// <summary>
        /// These initialisers give the same false that a bool field has by default.
        /// </summary>
        public bool Cooling1 = false;
        public bool Cooling2 = false;
        public bool IsEnabled;
        public bool IsActive;
        public bool InFixedPlace;
        public bool IsInhibited;
        public bool IsMeasured;
        public bool InChangeTool;
        public bool IsInUse;
        public bool PreAlarm;
        public double MaxSpeed;
        public int MagazineId;
        public int PositionId;
        public int MultitoolId;
        public List<EdgeModel> EdgesData;//aquí van a guardarse los datos de todas las navajas de todas las herramientas

        //FAMILIA
        public int Load;
        public int Gamma;
        public int MaxLoadPctAutoload;
        public int MinLoadPctAutoload;
        public int ToolTypeCode;

        public SiemensToolModel()
        {
            EdgesData = new List<EdgeModel>();
        }
    }
    
    /// <summary>
    /// ChildsTools is created empty by the constructor. MaxChilds is stored beside the list, but
    /// nothing here limits the list by it, so any cap is applied by the code that adds children.
    /// </summary>
    public class ShankModel
    {
        public int Id;
        public string Name;
        public bool IsEnabled;
        public bool IsInhibited;
        public bool InChangeTool;
        public bool InFixedPlace;
        public bool InUse;
        public int LeftSize;//FAMILIA
        public int RightSize;//FAMILIA
        public int MagazinePositionType;
        public int MaxChilds;
        public int MagazineId;
        public int PositionId;
        public List<ShankChildModel> ChildsTools;

        public ShankModel()
        {
            ChildsTools = new List<ShankChildModel>();
        }
    }

    /// <summary>
    /// Child entry kept inside ShankModel.ChildsTools. It names its family by string rather than by
    /// number.
    /// </summary>
    public class ShankChildModel
    {
        public int Id;
        public int MultitoolId;
        public string FamilyName;
        public int ToolType;//FAMILIA
    }

    /// <summary>
    /// Family keyed by Name. Its children go in a list the constructor creates empty, while Name
    /// starts null.
    /// </summary>
    public class FamilyModel 
    {
        public string Name;
        public List<FamilyChildModel> ChildTools;

        public FamilyModel()
        {
            ChildTools = new List<FamilyChildModel>();
        }
    }

    public class FamilyChildModel
        {
            public int Id;

            /// <summary>
            /// Child type id, DataStructures.SIEMENS_TOOL_TYPE* is child is tool, child type of shank(0x440x) * is shank
            /// </summary>
            public int ChildId;
            public int ToolType;//FAMILIA
        }

    /// <summary>
    /// PhysicalType is a POSITION_TYPE, while Type is a plain int holding a location-type code.
    /// Disabled and Occupied both start false.
    /// </summary>
    public class PositionModel
    {
        public int PositionId;
        public int MagazineId;
        public DataStructures.POSITION_TYPE PhysicalType;

        /// <summary>
        /// If is tool type e.g.: DataStructures.MAGAZINE_LOCATION_TYPE_TOOL 0x0001;
        /// If is shank type e.g.: DataStructures.MAGAZINE_LOCATION_TYPE_SHANK 0x2000;
        /// </summary>
        public int Type;

        public bool Disabled;
        public bool Occupied;
    }

    public class EdgeConfigModel
    {
        public string Name;
        public string Path;
        public int Number;
    }

    /// <summary>
    /// Both child references start null, and which one is filled depends on the code that builds
    /// the record.
    /// </summary>
    public class MountedToolModel
    {
        public int PositionId;
        public int MagazineId;
        public int ToolId;
        public SiemensToolModel ChildTool;
        public ShankModel ChildShank;
    }

    /// <summary>
    /// Pairs a position with a tool without naming a magazine.
    /// </summary>
    public class NewToolInMagazineModel
    {
        public int PositionId;
        public int ToolId;
    }

    // classes for the tool assembly algorithm

    public class MagazineActionModel
    {
        /// <summary>
        /// Magazine and position numbers here are ushort (0 to 65535), while PositionModel and
        /// MountedToolModel use int, so values need a cast when copied across. Tool and SecondTool
        /// start null.
        /// </summary>
        public DataStructures.MAGAZINE_ACTIONS Action;
        public ushort OriginMagazine;
        public ushort OriginPosition;
        public ushort DestinationMagazine;
        public ushort DestinationPosition;
        public MagazineActionToolModel Tool;
        public MagazineActionToolModel SecondTool;
    }

    /// <summary>
    /// Tool summary referenced by MagazineActionModel.Tool and MagazineActionModel.SecondTool.
    /// </summary>
    public class MagazineActionToolModel
    {
        public int Id;
        public int ToolType;
        public string Name;
        public bool IsMultitool;
    }

    /// <summary>
    /// Container with no instance state. Its members are reached as DataStructures.X, for example
    /// DataStructures.ROTATION or DataStructures.NO_ERROR.
    /// </summary>
    public class DataStructures
    {
        /// <summary>
        /// Ends with a separator, so a file name can be appended directly: PART_PRG_PATH + "a.cnc"
        /// gives C:\PartPrg\a.cnc.
        /// </summary>
        public const string PART_PRG_PATH = "C:\\PartPrg\\";

        /// <summary>
        /// Entries include the leading dot, the form Path.GetExtension returns. Readonly stops the
        /// arrays from being replaced but not their elements from being changed.
        /// </summary>
        public static readonly string[] VALID_PP_FORMATS = { ".txt", ".cnc", ".ini" };
        public static readonly string[] VALID_IMAGE_FORMATS = { ".jpg", ".jpeg", ".png" };

        /// <summary>
        /// The NumberFormatInfo of InvariantCulture is read-only, so Clone yields a writable copy
        /// with the same invariant settings, such as '.' as the decimal separator. Typed as
        /// IFormatProvider, it can be passed straight to Parse and ToString.
        /// </summary>
        public static System.IFormatProvider numberFormat = (System.Globalization.NumberFormatInfo)System.Globalization.CultureInfo.InvariantCulture.NumberFormat.Clone();

        // units of measure used in taldaren
        public const string MILLIMETERS = "mm";
        /// <summary>
        /// Compared with ==, these match only the exact lowercase text, so "MM" does not equal
        /// MILLIMETERS. A value in INCHES times INCHES_CONST gives millimetres: 2 inches becomes
        /// 50.8 mm.
        /// </summary>
        public const string INCHES = "inches";

        // inches constant in precise terms for conversion
        public const double INCHES_CONST = 25.4;

        //softkeys data
        public const int USER_SOFTKEYS_NUMBER = 128;
        /// <summary>
        /// These are counts: an array sized by NC_SOFTKEYS_NUMBER has indexes 0 to 31, and one
        /// sized by USER_SOFTKEYS_NUMBER has 0 to 127.
        /// </summary>
        public const int NC_SOFTKEYS_NUMBER = 32;

        // max number for taldaren process
        public const int MAX_PROCESS_NUMBER = 6;

        //alarms data
        public const int ALARMS_NUMBER = 1024;

        // suponemos que la aplicación no iba a tener más de 20 cabezales también a nivel de scada
        public const int MAX_HEADS_NUMBER = 20;

        /// <summary>
        /// Backed by ushort and numbered from 1, so default(PROC_STATUS) is 0, which matches no
        /// named member. Casting a raw number outside 1 to 6 does not throw; it just gives an
        /// unnamed value, which Enum.IsDefined can detect.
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
        /// Same pattern as PROC_STATUS, with named members 1 to 12 and an unnamed default of 0.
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
        /// NONE is 0, so an unset field of this type already reads NONE.
        /// </summary>
        public enum PROGRAM_TYPE_ENUM
        {
            NONE = 0,
            PART_PROGRAM = 1,
            JOB = 2
        }

        /// <summary>
        /// Values are explicit and skip 3, so existing members keep their numbers when the enum
        /// changes.
        /// </summary>
        public enum NC_MAGAZINE_TYPE
        {
            BOX_MAGAZINE = 0, //estantería
            DISK = 1,
            CHAIN = 2, //cadena
            MAGAZINE_TOOL_BUFFER = 4,
            INVISIBLE_MAGAZINE = 5
        }

        /// <summary>
        /// Only NONE and G54 have explicit values; the rest count up, so G55 is 2, G56 3, G57 4 and
        /// G505 5. Inserting a member in the middle renumbers every member after it.
        /// </summary>
        public enum ORIGIN
        {
            NONE = 0,
            G54 = 1,
            G55,
            G56,
            G57,
            G505
        }

        /// <summary>
        /// Immutable: all four fields are readonly and set only in a constructor.
        /// default(MEMORY_CELL) has every field zero.
        /// </summary>
        public struct MEMORY_CELL
        {
            public readonly Nc.MEMORY_TYPE MemType;
            public readonly int Address;
            public readonly int SubAddress;
            public readonly int Size;

            public MEMORY_CELL(Nc.MEMORY_TYPE MType, int Addr, int SubAddr, int Sz)
            {
                MemType = MType;
                Address = Addr;
                SubAddress = SubAddr;
                Size = Sz;
            }

            /// <summary>
            /// Form without a sub-address. MEMORY_CELL(t, 100, 2) gives Address 100, SubAddress 0
            /// and Size 2, the same as MEMORY_CELL(t, 100, 0, 2).
            /// </summary>
            public MEMORY_CELL(Nc.MEMORY_TYPE MType, int Addr, int Sz)
            {
                MemType = MType;
                Address = Addr;
                SubAddress = 0;
                Size = Sz;
            }
        }

        /// <summary>
        /// LINEAR is 0 and ROTATING is 1, so AxisModel.Type reads LINEAR when unset.
        /// </summary>
        public enum AXIS_TYPE
        {
            LINEAR = 0,
            ROTATING
        }

        /// <summary>
        /// NONE is 0, CLOCKWHISE 1 and COUNTERCLOCKWHISE 2. HeadDataModel.Rotation and
        /// SiemensToolModel.Rotation read NONE until set.
        /// </summary>
        public enum ROTATION
        {
            NONE = 0,
            CLOCKWHISE,
            COUNTERCLOCKWHISE
        }

        /// <summary>
        /// REAL is 0, MULTIPLE_BUTTONS 1 and SHOW_VAL 2. This is the type of
        /// M155InputIsNeededModel.Type.
        /// </summary>
        public enum M155_TYPE
        {
            REAL = 0,
            MULTIPLE_BUTTONS,
            SHOW_VAL
        }

        /// <summary>
        /// Sparse explicit values 1, 2, 3, 90 and 99. No member is 0, so an unset field holds an
        /// unnamed value.
        /// </summary>
        public enum SIEMENS_TDI_ACTION
        {
            LOAD = 1,
            UNLOAD = 2,
            NEW_DATA = 3,
            DELETE_TABLET = 90,
            ABORT = 99
        }

        /// <summary>
        /// PLUS is 0 and MINUS 1, so an unset field reads PLUS.
        /// </summary>
        public enum HEAD_OVERRIDE_SIGN
        {
            PLUS = 0,
            MINUS = 1
        }

        /// <summary>
        /// NONE is 0, EXCHANGE 1 and UNLOAD 2. AssistedToolingModel.Action starts at NONE.
        /// </summary>
        public enum ASSISTED_TOOLING_ACTION
        {
            NONE = 0,
            EXCHANGE,
            UNLOAD
        }

        /// <summary>
        /// Starts at 1, so PositionModel.PhysicalType is 0 and unnamed until it is set.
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

        /// <summary>
        /// NOT_READY is 0, READY 1, LOADING 2 and UNLOADING 3. EXCHANGE (5) and START_NEEDED (7)
        /// are fixed with 4 and 6 left unused, so keep these numbers when adding members.
        /// </summary>
        public enum MAGAZINE_ACTIONS
        {
            NOT_READY = 0,
            READY,
            LOADING,
            UNLOADING,
            EXCHANGE = 5,
            START_NEEDED = 7
        }

        /// <summary>
        /// NONE is 0, TRANSFER 1, TRANSFER_WITHOUT_ORIG 2 and SWITCH 3.
        /// MovementBetweenMagazinesModel.Action uses this enum and reads NONE when unset.
        /// </summary>
        public enum MOVEMENT_TYPE
        {
            NONE = 0,
            TRANSFER, //from current active to new active
            TRANSFER_WITHOUT_ORIG,
            SWITCH
        }

        /// <summary>
        /// NONE is 0 and OK is 1, so a zeroed result is not OK. The failure members run from 2 to
        /// 6.
        /// </summary>
        public enum MOVEMENT_RESPONSE
        {
            NONE = 0,
            OK,
            TOOL_NOT_FOUND,
            MAGAZINE_NOT_FOUND,
            POSITION_NOT_FOUND,
            POSITION_OCCUPIED,
            POSITION_INCOMPATIBLE
        }

        /// <summary>
        /// No explicit values, so BOOL is 0 through REAL at 4. A ScadaObjectModel whose MemType was
        /// never set reads BOOL.
        /// </summary>
        public enum SCADA_MEM_TYPE
        {
            BOOL,
            BYTE,
            WORD,
            INT,
            REAL
        }

        /// <summary>
        /// Runs from NOT_ACTIVE (0) to CLOSING (3). QueueStatusModel.Status starts at NOT_ACTIVE.
        /// </summary>
        public enum QUEUE_STATUS
        {
            NOT_ACTIVE = 0,
            RUNNING,
            WAITING_OPERATOR,
            CLOSING
        }

        /// <summary>
        /// Explicit values 0 to 4. SiemensToolModel.LifeType starts at NONE.
        /// </summary>
        public enum SIEMENS_LIFE_TYPE
        {
            NONE = 0,
            TIME = 1,
            COUNT = 2,
            DISTANCE = 3,
            WEAR = 4
        }

        /// <summary>
        /// Only odd values plus 99, and none is 0. Members share names with NC_MAGAZINE_TYPE but
        /// not numbers: BOX_MAGAZINE is 5 here and 0 there, so a cast between the two enums does
        /// not map by name.
        /// </summary>
        public enum SIEMENS_MAGAZINE_TYPE
        {
            CHAIN = 1,
            REVOLVER = 3,
            BOX_MAGAZINE = 5,
            MAGAZINE_TOOL_BUFFER = 7,
            MAGAZINE_LOADING_STATION = 9,
            INVISIBLE_MAGAZINE = 99
        }

        // errors code used in taldaren app, they are more specific to taldaren since in hmi errors are less detailed

        public static TaldarenError NO_ERROR = new TaldarenError(TALDAREN_ERROR_CODES.OK, "");
        /// <summary>
        /// Shared static instances, one per error kind. Codes are not unique to a name, so code
        /// that must tell two entries apart compares the second argument, not the code.
        /// NOT_FOUND_ERROR, for example, carries INTERNAL_ERROR.
        /// </summary>
        public static TaldarenError NOT_CONNECTED_ERROR = new TaldarenError(TALDAREN_ERROR_CODES.NOT_CONNECTED, "error_not_connected");
        public static TaldarenError NOT_FOUND_ERROR = new TaldarenError(TALDAREN_ERROR_CODES.INTERNAL_ERROR, "error_not_found");
        /// <summary>
        /// These four S7_PLC_ entries and PLC_MEM_CONF_ERROR all carry PLC_MEM_CONF_ERROR as their
        /// code.
        /// </summary>
        public static TaldarenError S7_PLC_EMPTY_READ = new TaldarenError(TALDAREN_ERROR_CODES.PLC_MEM_CONF_ERROR, "error_s7_empy_data");
        public static TaldarenError S7_PLC_WRONG_DATA = new TaldarenError(TALDAREN_ERROR_CODES.PLC_MEM_CONF_ERROR, "error_s7_wrong_data");
        public static TaldarenError S7_PLC_READ_ERROR = new TaldarenError(TALDAREN_ERROR_CODES.PLC_MEM_CONF_ERROR, "error_s7_read_error");
        public static TaldarenError S7_PLC_WRITE_ERROR = new TaldarenError(TALDAREN_ERROR_CODES.PLC_MEM_CONF_ERROR, "error_s7_write_error");
        /// <summary>
        /// Shares FUNCTION_NOT_ALLOWED with FUNCTION_NOT_ALLOWED_ERROR below.
        /// </summary>
        public static TaldarenError PROC_NOT_FOUND_ERROR = new TaldarenError(TALDAREN_ERROR_CODES.FUNCTION_NOT_ALLOWED, "error_process_not_found");
        public static TaldarenError FUNCTION_NOT_ALLOWED_ERROR = new TaldarenError(TALDAREN_ERROR_CODES.FUNCTION_NOT_ALLOWED, "error_function_not_allowed");
        public static TaldarenError BIT_NOT_IN_RANGE_ERROR = new TaldarenError(TALDAREN_ERROR_CODES.BIT_NOT_IN_RANGE, "error_bit_not_in_range");
        public static TaldarenError BYTE_NOT_IN_RANGE_ERROR = new TaldarenError(TALDAREN_ERROR_CODES.BYTE_NOT_IN_RANGE, "error_byte_not_in_range");
        public static TaldarenError INCORRECT_PARAMETERS_ERROR = new TaldarenError(TALDAREN_ERROR_CODES.INCORRECT_PARAMETERS, "error_incorrect_parameters");
        public static TaldarenError INCORRECT_LANGUAGE_ERROR = new TaldarenError(TALDAREN_ERROR_CODES.NC_LANGUAGE_ERROR, "error_invalid_language");
        public static TaldarenError SIEMENS_ENVIRONMENT_NOT_FOUND_ERROR = new TaldarenError(TALDAREN_ERROR_CODES.SIEMENS_ENVIRONMENT_NOT_FOUND, "error_siemens_enviroment_not_found_error");
        public static TaldarenError PLC_IP_NOT_FOUND_ERROR = new TaldarenError(TALDAREN_ERROR_CODES.PLC_IP_NOT_FOUND, "error_plc_ip_not_found_error");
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
        /// <summary>
        /// Shares TOOL_IS_MOUNTED with TOOL_IS_MOUNTED_ERROR above.
        /// </summary>
        public static TaldarenError TOOL_AND_POSITION_NOT_MATCHING_ERROR = new TaldarenError(TALDAREN_ERROR_CODES.TOOL_IS_MOUNTED, "error_tool_and_position_not_matching");
        public static TaldarenError FILE_NOT_FOUND_ERROR = new TaldarenError(TALDAREN_ERROR_CODES.FILE_NOT_FOUND, "error_file_not_found");
        public static TaldarenError PLC_NOT_RUNNING_ERROR = new TaldarenError(TALDAREN_ERROR_CODES.PLC_NOT_RUNNING, "error_plc_not_running");
        public static TaldarenError HMI_NOT_RESPONDING_ERROR = new TaldarenError(TALDAREN_ERROR_CODES.HMI_NOT_RESPONDING, "error_hmi_not_responding");
        public static TaldarenError PROGRAM_IS_SELECTED_ERROR = new TaldarenError(TALDAREN_ERROR_CODES.PROGRAM_IS_SELECTED, "error_program_is_selected");
        public static TaldarenError SELECTED_PROCESS_ERROR = new TaldarenError(TALDAREN_ERROR_CODES.SELECTED_PROCESS, "error_selected_process_not_found");
        public static TaldarenError OSAI_TT_FOLDER_NOT_FOUND_ERROR = new TaldarenError(TALDAREN_ERROR_CODES.OSAI_TT_FOLDER_NOT_FOUND, "osai_tt_folder_not_found_error");
        public static TaldarenError OPTION_NOT_CONSISTENT_ERROR = new TaldarenError(TALDAREN_ERROR_CODES.OPTION_NOT_CONSISTENT, "error_option_not_consistent");
        public static TaldarenError WRONG_TALDAREN_PP_ERROR = new TaldarenError(TALDAREN_ERROR_CODES.WRONG_TALDAREN_PP, "error_wrong_custom_part_program");
        public static TaldarenError SIEMENS_TOOL_TABLE_ERROR = new TaldarenError(TALDAREN_ERROR_CODES.SIEMENS_TOOL_TABLE_ERROR, "error_siemens_tool_table_error");
        public static TaldarenError PLC_MEM_CONF_ERROR = new TaldarenError(TALDAREN_ERROR_CODES.PLC_MEM_CONF_ERROR, "error_plc_mem_conf_not_found");

        //Alarm model to store an alarm
        public class AlarmModel
        {
            /// <summary>
            /// Ties one alarm to a single int Process, while PlcAlarmModel carries a list of
            /// processes.
            /// </summary>
            public uint Id;
            public string Message;
            public bool IsWarning;
            public int Process;
            public DateTime DateTime;
        }

        public class PlcAlarmModel
        {
            public uint Id;
            public bool IsWarning;
            public bool RestorationIsActive;
            /// <summary>
            /// There is no constructor, so this list is null until assigned.
            /// </summary>
            public List<int> Process;
        }

        #region HmiInterface

        public class ProcessDataModel
        {
            /// <summary>
            /// Status is text rather than a PROC_STATUS value, so any mapping between the two
            /// happens wherever the model is filled.
            /// </summary>
            public uint Id;
            public string Type;
            public bool IsInAlarm;
            public string PartProgramName;
            public string Status;
            public bool Visible;
            public ushort Reps;
            public bool IsSelected;
            public bool CanLoadProgram;
        }

        public class FunctionalityModel
        {
            public uint Id;
            public bool IsActive;
        }

        public class AxisResetDataModel
        {
            public bool IsActive;
            public int Percentage;

            /// <summary>
            /// Assigns the same values the fields would take by default.
            /// </summary>
            public AxisResetDataModel()
            {
                this.IsActive = false;
                this.Percentage = 0;
            }

            /// <summary>
            /// True only when both fields match: (true, 40) equals (true, 40) but not (true, 41).
            /// Returns false for null or another type.
            /// </summary>
            public override bool Equals(object obj)
            {
                AxisResetDataModel a = obj as AxisResetDataModel;
                if (a == null) return false;
                if (this.IsActive == a.IsActive && this.Percentage == a.Percentage) return true;
                else return false;
            }

            public override int GetHashCode()
            {
                return base.GetHashCode();
            }
        }

        /// <summary>
        /// Struct holding an array: copying the struct copies the reference, so two copies share
        /// one Parameters array, and an element changed through one shows in the other.
        /// </summary>
        public struct M154DataModel
        {
            public uint Process;
            public bool IsNeeded;
            public string[] Parameters;
        }

        public class M155InputIsNeededModel
        {
            public uint Process;
            public bool IsNeeded;
            public M155_TYPE Type;
            public string Message;
            public double Value;
            /// <summary>
            /// Keyed by byte, so it holds at most 256 distinct keys. It starts null because nothing
            /// creates it.
            /// </summary>
            public Dictionary<byte, string> Buttons;
        }

        public class M156InputIsNeededModel
        {
            public uint Process;
            public int Id;
            public double Value;
        }

        public class M157DataModel
        {
            public uint Process;
            /// <summary>
            /// A ushort, so it holds 0 to 65535.
            /// </summary>
            public ushort Timer;
            public bool CountdownIsActive;
            public bool TimerInputNeeded;
        }

        /// <summary>
        /// Struct: reading it from a list or dictionary gives a copy, so setting IsNeeded on that
        /// copy leaves the stored value unchanged.
        /// </summary>
        public struct MtConnectDataNeededModel
        {
            public uint Process;
            public bool IsNeeded;
        }

        /// <summary>
        /// A class, unlike the StrobeModel and CounterModel structs below, so edits made through
        /// any reference reach the one shared instance.
        /// </summary>
        public class SoftKeysModel // update from taldaren
        {
            public uint Id;
            public bool Active;
            public bool Value;
        }

        /// <summary>
        /// Value type: a StrobeModel taken from a collection must be written back after a change,
        /// or the change is lost.
        /// </summary>
        public struct StrobeModel
        {
            public uint Id;
            public bool IsActive;
        }

        public struct CounterModel
        {
            public uint Id;
            /// <summary>
            /// A uint, so the counter cannot hold a value below 0.
            /// </summary>
            public uint Value;
        }

        public class ToolInSpindleModel
        {
            public string ToolName;

            public int ChildId;

            /// <summary>
            /// Explicitly false, the same as the default. Measured and Broken also start false, and
            /// the three doubles start at 0.
            /// </summary>
            public bool Disabled = false;
            public bool Measured;
            public bool Broken;

            public double MaxLoad;
            public double MaxSpeed;
            public double ResidualLife;
        }

        public class HeadDataModel
        {
            public uint Id;
            public byte Process;
            /// <summary>
            /// A byte, so it holds 0 to 255.
            /// </summary>
            public byte Override;
            public short Param3;
            public int Param1;
            public short Param2;
            public bool IsActive;
            public bool IsSelected;
            public bool OverrideEditable;
            public bool AbrasiveIsActive;
            public bool Configured;
            public ROTATION Rotation;
            public uint WorkedTime;
            /// <summary>
            /// Starts null, so check it before reading tool fields.
            /// </summary>
            public ToolInSpindleModel Tool;
        }

        public class AxisModel
        {
            public int Id;
            public string Name;
            public bool IsSelectable;
            public AXIS_TYPE Type;
        }

        public class PreviewFileModel //just for osai
        {
            public string Name;
            public string Path;

            /// <summary>
            /// Kept beside Path, so a file carries both forms.
            /// </summary>
            public string AbsolutePath; //added for fanuc up and download, not used for user

            public bool IsDirectory;
        }

        public class InfoFile // fanuc up and down
        {
            public string Name;
            public DateTime CreationDate;
            public DateTime LastModDate;
            /// <summary>
            /// Content and PreviewBase64 start null until filled.
            /// </summary>
            public List<string> Content;
            public string PreviewBase64;
            public string AbsolutePath;
        }

        public class ActiveProgramDataModel
        {
            public string Path { get; set; }
            public List<string> IsoLines { get; set; }

            public DateTime TimeLeft { get; set; }
        }

        public class QueueStatusModel
        {
            /// <summary>
            /// An int, while most other models here name their process with a uint Process.
            /// </summary>
            public int ProcessId;
            public bool LoadNextProgram;
            public QUEUE_STATUS Status;
            public bool StartStopQueueEnabled;
        }

        public class SelectedProcessData
        {
            public short Origin { get; set; }
            public short ActiveOffsetId { get; set; }

            public string ProcessMessage { get; set; }

            /// <summary>
            /// The two overrides are bytes (0 to 255), while FeedOverride is a double.
            /// </summary>
            public byte RapidOverride { get; set; }
            public byte WorkOverride { get; set; }
            public double FeedOverride { get; set; }

            /// <summary>
            /// Starts null.
            /// </summary>
            public OffsetModel OffsetData { get; set; }
        }

        public class AssistedToolingModel
        {
            public bool IsActive { get; set; }
            /// <summary>
            /// Ids are ushort, and Action reads NONE when unset.
            /// </summary>
            public ushort ToolId { get; set; }
            public ushort MagazineId { get; set; }
            public ushort PositionId { get; set; }
            public ASSISTED_TOOLING_ACTION Action { get; set; }
        }

        public class MovementBetweenMagazinesModel
        {
            public ushort NewMagazineId { get; set; }
            public ushort NewPositionId { get; set; }
            public ushort OldMagazineId { get; set; }
            public ushort OldPositionId { get; set; }
            /// <summary>
            /// Reads NONE until set.
            /// </summary>
            public MOVEMENT_TYPE Action { get; set; }
        }

        #endregion

        // class with values and addresses of scada objects

        public class ScadaObjectModel
        {
            public int Id { get; set; }

            public string Address { get; set; }
            public SCADA_MEM_TYPE MemType { get; set; }

            /// <summary>
            /// Typed as object, so a value type stored here is boxed and must be cast or
            /// type-tested when read. MemType is a separate field, and nothing here keeps the two
            /// in step.
            /// </summary>
            public object Value { get; set; } // value getted in hmi

            public int Round { get; set; } // value used to get the round of a double

            public string Action { get; set; } // action to launch with the real value same as Value parameter

            public int ObjectType { get; set; } // 0 update, 1 is result of on click action o 2 is to int to double and 3 from double to int
        }
    }
}
