/*
 * Builds static tables that describe editable and display-only fields for tools, tool families,
 * shanks, magazine positions and edges, in two parallel sets: one made of the lists without a
 * prefix and one made of the Nc-prefixed lists. Each entry is a FieldsConfiguration that carries a
 * field name, a type token, a category, a read-only flag, numeric bounds and, for choice fields, a
 * code-to-label dictionary. The private dictionaries near the top supply those choice lists. C#
 * runs static field initializers in textual order, so the dictionaries exist before any list that
 * uses them is built. There are no methods; callers read the public static fields and constants
 * directly.
 */
using System;
using System.Collections.Generic;

using WeltaVik.Models;

namespace WeltaVik
{
    /// <summary>
    /// Static holder whose whole state is created once by its field initializers on first use. A
    /// duplicate dictionary key, or any other exception in an initializer, surfaces as a
    /// TypeInitializationException on every access to the class, not only on the faulty field. The
    /// public lists are ordinary static fields, not readonly, so an Add, a Remove or a change to an
    /// element is seen by every later reader in the process.
    /// </summary>
    public static class ToolConfigurations
    {
        /// <summary>
        /// Groups the category strings as static members of a struct that is never instantiated.
        /// These are static fields, not const, so they cannot be used as switch case labels or
        /// attribute arguments. The entries below write their Category values as literal strings,
        /// not through these fields, so changing a value here does not change any entry. Some
        /// categories used below, such as state, magazine, head, custom, family and position, have
        /// no member here.
        /// </summary>
        public struct CATEGORY_NAMES
        {
            /// <summary>
            /// Used as the Category of id, name, toolType and similar fields in both sets, and as
            /// the SubCategory of several entries in the read-only family list.
            /// </summary>
            public static string GENERAL = "general";
            /// <summary>
            /// Used by the disabled, broken, measured and integrityCheck flags of
            /// NcToolFieldsConfig.
            /// </summary>
            public static string STATUS = "status";
            /// <summary>
            /// Used by lifeType in both tool or family lists, by residualLife in NcToolFieldsConfig
            /// and by the three life fields of the first edge configuration.
            /// </summary>
            public static string LIFE = "life";
            /// <summary>
            /// Used by offsetId1, offsetId2 and offsetId3 in NcToolFieldsConfig, each bounded 0 to
            /// 65535.
            /// </summary>
            public static string OFFSET = "offset";
            /// <summary>
            /// Used only by leftSize and rightSize in the editable Nc family list; the read-only
            /// copies of those two fields use SubCategory general instead.
            /// </summary>
            public static string SHANK_OPT = "shankOpt";
            /// <summary>
            /// Used by tcpTable in the editable Nc family list, and as its SubCategory in the
            /// read-only copy.
            /// </summary>
            public static string TCP = "tcp";
            /// <summary>
            /// Used by gamma in the Nc family lists; the first tool list files its own gamma field
            /// under custom instead.
            /// </summary>
            public static string GAMMA = "gamma";
            /// <summary>
            /// Used by cooling1 and cooling2 in the first tool list, and by cooling and cooling1
            /// through cooling7 in the Nc family lists.
            /// </summary>
            public static string COOLING = "cooling";
            /// <summary>
            /// Used by maxSpeed and maxLoad in the Nc family lists; the first tool list puts
            /// maxSpeed under head.
            /// </summary>
            public static string LIMITS = "limits";
            /// <summary>
            /// Used by minLoadPctAutoload and maxLoadPctAutoload in the Nc family lists, while
            /// fields with the same names in the first tool list sit under custom.
            /// </summary>
            public static string SELF_ADAPTIVE = "selfAdaptive";
            /// <summary>
            /// Used as the Category of dynamicCompensation and of its min and max load companions,
            /// all bounded 0 to Byte.MaxValue.
            /// </summary>
            public static string DYNAMIC_COMPENSATION = "dynamicCompensation";
            /// <summary>
            /// Used only by reviveDelta, bounded 0 to 65535 in both Nc family lists.
            /// </summary>
            public static string REVIVE = "revive";
            /// <summary>
            /// Used only by the editable type field of NcMagazinePosFieldsConfig, whose choices
            /// come from toolTypeCodeList.
            /// </summary>
            public static string MAG_POS_TYPE = "magPosType";
            /// <summary>
            /// Used only by the field of the same name in NcShankFieldsConfig, the one editable
            /// shank field there besides none, bounded 0 to 32767.
            /// </summary>
            public static string BALLUF = "balluf";
        }
        #region DICTIONARIES
        /// <summary>
        /// Maps numeric tool type codes to label strings. The codes are grouped by hundreds (100 to
        /// 160, 200 to 250, 700 to 730, then 900) and are not contiguous, so a code such as 112 or
        /// 201 has no entry. The Dictionary indexer throws KeyNotFoundException for such a code, so
        /// lookups need TryGetValue or ContainsKey. The collection initializer calls Add, which
        /// throws on a repeated key and would break type initialization. This dictionary is passed
        /// as SelectValues to the toolType fields of the first set and to shankId in
        /// NcFamilyFieldsConfig.ToolsConfiguration.
        /// </summary>
        static Dictionary<int, string> toolTypeList = new Dictionary<int, string>()
        {
            { 100, "millingTool" },
            { 110, "ballNoseEndMill" },
            { 111, "conicalBallEnd" },
            { 120 , "endMill" },
            { 121, "endMillCornerRounding"},
            { 130, "angleHeadCutter"},
            { 131, "cornRoundAngHdCut"},
            { 140, "facingTool"},
            { 145, "threadCutter"},
            { 150, "sideMill"},
            { 151, "saw"},
            { 155, "bevelledCutter"},
            { 156, "bevelledCutterCorner"},
            { 157, "tapDieSinkCutter"},
            { 160, "drillThreadCut"},

            { 200 , "twistDrill"},
            { 205, "solidDrill"},
            { 210, "boringBar"},
            { 220, "centerDrill"},
            { 230, "counterSink"},
            { 231, "counterBore"},
            { 240, "tap"},
            { 241, "fineTap"},
            { 242, "tapWhitworth"},
            { 250, "reamer"},

            { 700, "slottingSaw" },
            { 710, "3Dprobe"},
            { 711, "edgeFinder"},
            { 712, "monoProbe"},
            { 713, "lProbe"},
            { 714, "starProbe"},
            { 725, "calibratingTool"},
            { 730, "stop"},
            { 900, "auxiliaryTools"},
        };

        /// <summary>
        /// Second code table, passed to toolTypeCode in the first tool list, to toolType in both Nc
        /// family lists and to type in NcMagazinePosFieldsConfig. Keys run 0, 10, 70 to 99, then
        /// 101 to 108, with no entry for 100. For example, code 75 gives diskUltrasound60 and code
        /// 85 gives bladeUltrasound60. The largest key, 108, lies within every upper bound given to
        /// the fields that use this table (110 and Byte.MaxValue, which is 255).
        /// </summary>
        static Dictionary<int, string> toolTypeCodeList = new Dictionary<int, string>()
        {
            { 0, "generic" },
            { 10, "angularTransmission" },

            {70, "diskUltrasound10" },
            {71, "diskUltrasound20" },
            {72, "diskUltrasound30" },
            {73, "diskUltrasound40" },
            {74, "diskUltrasound50" },
            {75, "diskUltrasound60" },
            {76, "diskUltrasound70" },
            {77, "diskUltrasound80" },
            {78, "diskUltrasound90" },
            {79, "diskUltrasound100" },
            {80, "bladeUltrasound10" },
            {81, "bladeUltrasound20" },
            {82, "bladeUltrasound30" },
            {83, "bladeUltrasound40" },
            {84, "bladeUltrasound50" },
            {85, "bladeUltrasound60" },
            {86, "bladeUltrasound70" },
            {87, "bladeUltrasound80" },
            {88, "bladeUltrasound90" },
            {89, "bladeUltrasound100" },

            {90, "blade1" },
            {91, "blade2" },
            {92, "blade3" },
            {93, "blade4" },
            {94, "blade5" },
            {95, "blade6" },
            {96, "blade7" },

            {97, "blade300" },
            {98, "blade400" },
            {99, "blade500" },

            {101, "radioProbe1.1" },
            {102, "radioProbe1.2" },
            {103, "radioProbe1.3" },
            {104, "radioProbe1.4" },

            {105, "radioProbe2.1" },
            {106, "radioProbe2.2" },
            {107, "radioProbe2.3" },
            {108, "radioProbe2.4" },
        };

        /// <summary>
        /// Three-entry life-type table with codes 0 to 2, used by lifeType in the first tool list.
        /// </summary>
        static Dictionary<int, string> toolLifeList = new Dictionary<int, string>()
        {
            {0, "none"},
            {1, "timeLife"},
            {2, "countLife"}
        };

        /// <summary>
        /// Same codes and labels as toolLifeList plus code 3, distanceLife; used by lifeType in the
        /// editable Nc family list. The read-only copy of lifeType has no choice table, so it shows
        /// the raw code.
        /// </summary>
        static Dictionary<int, string> taldarenToolLifeList = new Dictionary<int, string>()
        {
            {0, "none"},
            {1, "timeLife"},
            {2, "countLife" },
            {3, "distanceLife"},
        };

        /// <summary>
        /// Rotation choices with codes 0 to 2, used by the rotation field of the first tool list.
        /// </summary>
        static Dictionary<int, string> rotationTypeList = new Dictionary<int, string>()
    {
            {0, "none"},
            {1, "clockWhise"},
            {2, "counterClockWhise"},

    };

        /// <summary>
        /// Position-kind labels keyed 1 to 7, with no entry for 0; used only by physicalType in
        /// SiemensMagazinePosFieldsConfig. A position whose kind is 0 or above 7 has no label in
        /// this table.
        /// </summary>
        static Dictionary<int, string> physicalType = new Dictionary<int, string>()
    {
            {1, "magazine_location"},
            {2, "spindle"},
            {3, "gripper"},
            {4, "loader" },
            {5, "transfer_location"},
            {6, "loading_station" },
            {7, "loading_point" },

    };

        /// <summary>
        /// Rotation table with the same codes and labels as rotationTypeList plus code 3,
        /// doubleRotation; used by rotationType in the editable Nc family list, while the read-only
        /// copy holds a plain int.
        /// </summary>
        static Dictionary<int, string> taldarenRotationTypeList = new Dictionary<int, string>()
    {
            {0, "none"},
            {1, "clockWhise"},
            {2, "counterClockWhise"},
            {3, "doubleRotation"},
    };
        #endregion


        #region SIEMENS
        /// <summary>
        /// Field descriptors for a tool in the first set. It is the only list in this class that
        /// sets IsNeeded; entries that omit it keep that property's default. The type tokens across
        /// the class are limited to int, select, string, boolean and double. A select entry draws
        /// its choices from the dictionary given as SelectValues, so that dictionary must be
        /// initialized above this line.
        /// </summary>
        public static List<FieldsConfiguration> SiemensToolFieldsConfig = new List<FieldsConfiguration>()
    {
        new FieldsConfiguration()
        {
            // The id is read-only and has both bounds at 0, like most read-only id fields here;
            // the bound pair sits on fields that are not numeric ranges, so it does not limit ids
            // to 0.
            Name = "id",
            Type = "int",
            SelectValues = null,
            Category = "general",
            ReadOnly = true,
            MinValue = 0,
            MaxValue = 0,
            IsNeeded = true
        },
          new FieldsConfiguration()
        {
            Name = "toolType",
            Type = "select",
            SelectValues = toolTypeList,
            Category = "general",
            ReadOnly = false,
            MinValue = 0,
            MaxValue = 0,
            IsNeeded = true
        },
        new FieldsConfiguration()
        {
            Name = "lifeType",
            Type = "select",
            SelectValues = toolLifeList,
            Category = "life",
            ReadOnly = false,
            MinValue = 0,
            MaxValue = 0
        },
        new FieldsConfiguration()
        {
            Name = "familyName",
            Type = "string",
            SelectValues = null,
            Category = "family",
            ReadOnly = false,
            MinValue = 0,
            MaxValue = 0,
            IsNeeded = true
        },
        new FieldsConfiguration()
        {
            Name = "childId",
            Type = "int",
            SelectValues = null,
            Category = "family",
            ReadOnly = true,
            MinValue = 0,
            MaxValue = 0
        },
        new FieldsConfiguration()
        {
            Name = "isEnabled",
            Type = "boolean",
            SelectValues = null,
            Category = "state",
            ReadOnly = false,
            MinValue = 1,
            MaxValue = 0,
            IsNeeded = true
        },
        new FieldsConfiguration()
        {
            Name = "isActive",
            Type = "boolean",
            SelectValues = null,
            Category = "state",
            ReadOnly = false,
            MinValue = 0,
            MaxValue = 0,
            IsNeeded = true
        },
        new FieldsConfiguration()
        {
            Name = "isInhibited",
            Type = "boolean",
            SelectValues = null,
            Category = "state",
            ReadOnly = false,
            MinValue = 0,
            MaxValue = 0,
            IsNeeded = true
        },
        new FieldsConfiguration()
        {
            Name = "inFixedPlace",
            Type = "boolean",
            SelectValues = null,
            Category = "state",
            ReadOnly = false,
            MinValue = 0,
            MaxValue = 0,
            IsNeeded = true
        },
        new FieldsConfiguration()
        {
            Name = "isMeasured",
            Type = "boolean",
            SelectValues = null,
            Category = "state",
            ReadOnly = false,
            MinValue = 0,
            MaxValue = 0,
            IsNeeded = true
        },
        new FieldsConfiguration()
        {
            Name = "inChangeTool",
            Type = "boolean",
            SelectValues = null,
            Category = "state",
            ReadOnly = false,
            MinValue = 0,
            MaxValue = 0,
            IsNeeded = true
        },
        new FieldsConfiguration()
        {
            Name = "isInUse",
            Type = "boolean",
            SelectValues = null,
            Category = "state",
            ReadOnly = false,
            MinValue = 0,
            MaxValue = 0,
            IsNeeded = true
        },
        new FieldsConfiguration()
        {
            Name = "preAlarm",
            Type = "boolean",
            SelectValues = null,
            Category = "state",
            ReadOnly = false,
            MinValue = 0,
            MaxValue = 0,
            IsNeeded = true
        },
        new FieldsConfiguration()
        {
            Name = "cooling1",
            Type = "boolean",
            SelectValues = null,
            Category = "cooling",
            ReadOnly = false,
            MinValue = 0,
            MaxValue = 0
        },
        new FieldsConfiguration()
        {
            Name = "cooling2",
            Type = "boolean",
            SelectValues = null,
            Category = "cooling",
            ReadOnly = false,
            MinValue = 0,
            MaxValue = 0
        },
        new FieldsConfiguration()
        {
            Name = "magazinePositionType",
            Type = "int",
            SelectValues = null,
            Category = "magazine",
            ReadOnly = false,
            MinValue = 1,
            MaxValue = 7,
            IsNeeded = true
        },
        new FieldsConfiguration()
        {
            Name = "leftSize",
            Type = "int",
            SelectValues = null,
            Category = "magazine",
            ReadOnly = false,
            MinValue = 1,
            MaxValue = 7,
            IsNeeded = true
        },
        new FieldsConfiguration()
        {
            Name = "rightSize",
            Type = "int",
            SelectValues = null,
            Category = "magazine",
            ReadOnly = false,
            MinValue = 1,
            MaxValue = 7,
            IsNeeded = true
        },
        new FieldsConfiguration()
        {
            Name = "rotation",
            Type = "select",
            SelectValues = rotationTypeList,
            Category = "head",
            ReadOnly = false,
            MinValue = 0,
            MaxValue = 0
        },
        new FieldsConfiguration()
        {
            Name = "maxSpeed",
            Type = "double",
            SelectValues = null,
            Category = "head",
            ReadOnly = false,
            MinValue = 0,
            MaxValue = 40000
        },
        new FieldsConfiguration()
        {
            Name = "load",
            Type = "int",
            SelectValues = null,
            Category = "custom",
            ReadOnly = false,
            MinValue = 0,
            MaxValue = 149
        },
        new FieldsConfiguration()
        {
            Name = "gamma",
            Type = "int",
            SelectValues = null,
            Category = "custom",
            ReadOnly = false,
            MinValue = 0,
            MaxValue = 5
        },
        new FieldsConfiguration()
        {
            Name = "maxLoadPctAutoload",
            Type = "int",
            SelectValues = null,
            Category = "custom",
            ReadOnly = false,
            MinValue = 0,
            MaxValue = 149
        },
        new FieldsConfiguration()
        {
            Name = "minLoadPctAutoload",
            Type = "int",
            SelectValues = null,
            Category = "custom",
            ReadOnly = false,
            MinValue = 0,
            MaxValue = 149
        },
        new FieldsConfiguration()
        {
            Name = "toolTypeCode",
            Type = "select",
            SelectValues = toolTypeCodeList,
            Category = "custom",
            ReadOnly = false,
            MinValue = 0,
            MaxValue = 110
        }

    };

        /// <summary>
        /// Family view for the first set. FamilyConfiguration describes the family itself and
        /// ToolsConfiguration describes the tools listed under it. All four entries are read-only,
        /// so nothing in this view is editable.
        /// </summary>
        public static FamiliesConfiguration SiemensFamilyFieldsConfig = new FamiliesConfiguration()
        {
            FamilyConfiguration = new List<FieldsConfiguration>()
            {
                new FieldsConfiguration()
                {
                    // The family name is read-only here, while the first tool list's familyName is
                    // editable and marked IsNeeded.
                    Name = "name",
                    Type = "string",
                    SelectValues = null,
                    Category = "general",
                    ReadOnly = true,
                    MinValue = 0,
                    MaxValue = 0
                }
            },
            ToolsConfiguration = new List<FieldsConfiguration>()
            {
                 new FieldsConfiguration()
                {
                    // The tool rows shown under a family repeat id, toolType and childId, all
                    // read-only. toolType uses toolTypeList for its labels, and childId is filed
                    // under general here instead of family.
                    Name = "id",
                    Type = "int",
                    SelectValues = null,
                    Category = "general",
                    ReadOnly = true,
                    MinValue = 0,
                    MaxValue = 0
                },
                  new FieldsConfiguration()
                {
                    Name = "toolType",
                    Type = "select",
                    SelectValues = toolTypeList,
                    Category = "general",
                    ReadOnly = true,
                    MinValue = 0,
                    MaxValue = 0,
                },
                new FieldsConfiguration()
                {
                    Name = "childId",
                    Type = "int",
                    SelectValues = null,
                    Category = "general",
                    ReadOnly = true,
                    MinValue = 0,
                    MaxValue = 0
                }
            }
        };

        /// <summary>
        /// Shank view for the first set. ShankConfiguration holds ten shank fields, of which only
        /// id is read-only; the rest are a name, five state flags and three magazine sizing ints
        /// bounded 1 to 7. ToolsConfiguration lists the tools mounted on the shank.
        /// </summary>
        public static ShanksConfiguration SiemensShankFieldsConfig = new ShanksConfiguration()
        {
            ShankConfiguration = new List<FieldsConfiguration>()
            {
                 new FieldsConfiguration()
                {
                    // The only read-only field of the shank itself; name, the state flags and the
                    // sizes after it are editable.
                    Name = "id",
                    Type = "int",
                    SelectValues = null,
                    Category = "general",
                    ReadOnly = true,
                    MinValue = 0,
                    MaxValue = 0
                },

                new FieldsConfiguration()
                {
                    Name = "name",
                    Type = "string",
                    SelectValues = null,
                    Category = "general",
                    ReadOnly = false,
                    MinValue = 0,
                    MaxValue = 0
                },
                new FieldsConfiguration()
            {
                Name = "isEnabled",
                Type = "boolean",
                SelectValues = null,
                Category = "state",
                ReadOnly = false,
                MinValue = 0,
                MaxValue = 0
            },
                new FieldsConfiguration()
            {
                Name = "isInhibited",
                Type = "boolean",
                SelectValues = null,
                Category = "state",
                ReadOnly = false,
                MinValue = 0,
                MaxValue = 0
            },
                new FieldsConfiguration()
            {
                Name = "inFixedPlace",
                Type = "boolean",
                SelectValues = null,
                Category = "state",
                ReadOnly = false,
                MinValue = 0,
                MaxValue = 0
            },
                new FieldsConfiguration()
            {
                Name = "inChangeTool",
                Type = "boolean",
                SelectValues = null,
                Category = "state",
                ReadOnly = false,
                MinValue = 0,
                MaxValue = 0
            },
                new FieldsConfiguration()
            {
                Name = "inUse",
                Type = "boolean",
                SelectValues = null,
                Category = "state",
                ReadOnly = false,
                MinValue = 0,
                MaxValue = 0
            },

               new FieldsConfiguration()
            {
                Name = "leftSize",
                Type = "int",
                SelectValues = null,
                Category = "magazine",
                ReadOnly = false,
                MinValue = 1,
                MaxValue = 7
            },
                new FieldsConfiguration()
            {
                Name = "rightSize",
                Type = "int",
                SelectValues = null,
                Category = "magazine",
                ReadOnly = false,
                MinValue = 1,
                MaxValue = 7
            }   ,
                new FieldsConfiguration()
            {
                Name = "magazinePositionType",
                Type = "int",
                SelectValues = null,
                Category = "magazine",
                ReadOnly = false,
                MinValue = 1,
                MaxValue = 7
            }
            },
            ToolsConfiguration = new List<FieldsConfiguration>()
            {
                 new FieldsConfiguration()
                {
                    // Tool rows under a shank: id, multitoolId, familyName and toolType, all
                    // read-only, with toolType labeled through toolTypeList.
                    Name = "id",
                    Type = "int",
                    SelectValues = null,
                    Category = "general",
                    ReadOnly = true,
                    MinValue = 0,
                    MaxValue = 0
                },
                 new FieldsConfiguration()
                {
                    Name = "multitoolId",
                    Type = "int",
                    SelectValues = null,
                    Category = "general",
                    ReadOnly = true,
                    MinValue = 0,
                    MaxValue = 0
                },
                 new FieldsConfiguration()
                {
                    Name = "familyName",
                    Type = "string",
                    SelectValues = null,
                    Category = "general",
                    ReadOnly = true,
                    MinValue = 0,
                    MaxValue = 0
                },
                  new FieldsConfiguration()
                {
                    Name = "toolType",
                    Type = "select",
                    SelectValues = toolTypeList,
                    Category = "general",
                    ReadOnly = true,
                    MinValue = 0,
                    MaxValue = 0,
                }
            }
        };

        /// <summary>
        /// Magazine position fields for the first set. The ids, the int type and the physicalType
        /// select are all read-only, so disabled is the only editable field. physicalType takes its
        /// labels from the physicalType dictionary, keyed 1 to 7.
        /// </summary>
        public static List<FieldsConfiguration> SiemensMagazinePosFieldsConfig = new List<FieldsConfiguration>()
    {
        new FieldsConfiguration()
        {
            // Together, magazineId and positionId name a slot; both are read-only with bounds of 0
            // and 0.
            Name = "magazineId",
            Type = "int",
            SelectValues = null,
            Category = "general",
            ReadOnly = true,
            MinValue = 0,
            MaxValue = 0,
        },
         new FieldsConfiguration()
        {
            Name = "positionId",
            Type = "int",
            SelectValues = null,
            Category = "general",
            ReadOnly = true,
            MinValue = 0,
            MaxValue = 0,
        },
        new FieldsConfiguration()
        {
            Name = "type",
            Type = "int",
            SelectValues = null,
            Category = "general",
            ReadOnly = true,
            MinValue = 0,
            MaxValue = 0,
        },
        new FieldsConfiguration()
        {
            Name = "physicalType",
            Type = "select",
            SelectValues = physicalType,
            Category = "general",
            ReadOnly = true,
            MinValue = 0,
            MaxValue = 0,
        },
         new FieldsConfiguration()
        {
            Name = "disabled",
            Type = "boolean",
            SelectValues = null,
            Category = "general",
            ReadOnly = false,
            MinValue = 0,
            MaxValue = 0,
        }
        };

        /// <summary>
        /// Edge fields for the first set. EdgeConfiguration holds the id and three life values.
        /// EdgesAdditionalParamsConfiguration starts as an empty dictionary keyed by int, so it
        /// adds no extra parameters unless entries are added to it later.
        /// </summary>
        public static EdgesConfiguration SiemensEdgesFieldsConfiguration = new EdgesConfiguration()
        {
            EdgeConfiguration = new List<FieldsConfiguration>()
            {
                 #region BASE_EDGE_FIELDS

                 new FieldsConfiguration()
                {
                    // The life values below are doubles bounded 0 to Int32.MaxValue; a double
                    // represents every int in that range exactly, so the bounds convert without
                    // loss.
                    Name = "id",
                    Type = "int",
                    SelectValues = null,
                    Category = "general",
                    ReadOnly = true,
                    MinValue = 0,
                    MaxValue = 0
                },
                new FieldsConfiguration()
                {
                    Name = "residualLife",
                    Type = "double",
                    SelectValues = null,
                    Category = "life",
                    ReadOnly = false,
                    MinValue = 0,
                    MaxValue = Int32.MaxValue
                },
                new FieldsConfiguration()
                {
                    Name = "nominalLife",
                    Type = "double",
                    SelectValues = null,
                    Category = "life",
                    ReadOnly = false,
                    MinValue = 0,
                    MaxValue = Int32.MaxValue
                },
                new FieldsConfiguration()
                {
                    Name = "preAlmLife",
                    Type = "double",
                    SelectValues = null,
                    Category = "life",
                    ReadOnly = false,
                    MinValue = 0,
                    MaxValue = Int32.MaxValue
                }

                #endregion
            },
            EdgesAdditionalParamsConfiguration = new Dictionary<int, List<string>>()
        };
        #endregion


        #region FAGOR
        /// <summary>
        /// const values are copied into each caller when it is compiled, so an assembly that uses
        /// them keeps the old number after a change until it is rebuilt. This one caps tool numbers
        /// at 300.
        /// </summary>
        public const int NC_MAX_TOOL_NUMER = 300;
        /// <summary>
        /// Three edges per tool; NcToolFieldsConfig likewise has three offset id fields, offsetId1
        /// to offsetId3. A table sized tools by edges would hold 300 × 3 = 900 entries.
        /// </summary>
        public const int NC_MAX_EDGES_PER_TOOL = 3;
        /// <summary>
        /// Per-family tool cap, equal to the overall tool cap of 300.
        /// </summary>
        public const int NC_MAX_TOOLS_PER_FAMILY = 300;
        /// <summary>
        /// Cap on the number of multitools, 100.
        /// </summary>
        public const int NC_MAX_MULTITOOLS_NUMBER = 100;
        /// <summary>
        /// Cap on tools per multitool, 3; at 100 multitools that allows up to 300 tools in
        /// multitools, the same as NC_MAX_TOOL_NUMER.
        /// </summary>
        public const int NC_MAX_TOOLS_PER_MULTITOOL = 3;

        /// <summary>
        /// Tool fields for the Nc set: a read-only id bounded 0 to 65535, a read-only shankId, an
        /// editable familyId select, four status flags, residualLife and three offset ids. familyId
        /// gets a new, empty dictionary and not one of the shared tables, so it offers no choices
        /// until something adds entries to that instance. integrityCheck is the only entry in this
        /// list with a SubCategory.
        /// </summary>
        public static List<FieldsConfiguration> NcToolFieldsConfig = new List<FieldsConfiguration>()
    {
        #region BASE TOOL FIELDS
        new FieldsConfiguration()
        {
            // Unlike the first set's id, this id carries an upper bound of 65535, which equals
            // UInt16.MaxValue; the offset ids use the same bound.
            Name = "id",
            Type = "int",
            SelectValues = null,
            Category = "general",
            ReadOnly = true,
            MinValue = 0,
            MaxValue = 65535,
        },
        new FieldsConfiguration()
        {
            Name = "shankId",
            Type = "int",
            SelectValues = null,
            Category = "general",
            ReadOnly = true,
            MinValue = 0,
            MaxValue = 0,
        },
          new FieldsConfiguration()
        {
            Name = "familyId",
            Type = "select",
            SelectValues = new Dictionary<int, string>(),
            Category = "general",
            ReadOnly = false,
            MinValue = 0,
            MaxValue = 65535
        },
          new FieldsConfiguration()
        {
            Name = "disabled",
            Type = "boolean",
            SelectValues = null,
            Category = "status",
            ReadOnly = false,
            MinValue = 0,
            MaxValue = Int32.MaxValue
        },
          new FieldsConfiguration()
        {
            Name = "broken",
            Type = "boolean",
            SelectValues = null,
            Category = "status",
            ReadOnly = false,
            MinValue = 0,
            MaxValue = Int32.MaxValue
        },
          new FieldsConfiguration()
        {
            Name = "measured",
            Type = "boolean",
            SelectValues = null,
            Category = "status",
            ReadOnly = false,
           MinValue = 0,
            MaxValue = Int32.MaxValue
        },
         new FieldsConfiguration()
        {
            Name = "integrityCheck",
            Type = "boolean",
            SelectValues = null,
            Category = "status",
            SubCategory = "integrityCheck",
            ReadOnly = false,
           MinValue = 0,
            MaxValue = Int32.MaxValue
        },
        new FieldsConfiguration()
            {
                Name = "residualLife",
                Type = "int",
                SelectValues = null,
                Category = "life",
                ReadOnly = false,
                MinValue = 0,
                MaxValue = Int32.MaxValue
            },
            new FieldsConfiguration()
            {
                Name = "offsetId1",
                Type = "int",
                SelectValues = null,
                Category = "offset",
                ReadOnly = false,
                MinValue = 0,
                MaxValue = 65535
            },
             new FieldsConfiguration()
            {
                Name = "offsetId2",
                Type = "int",
                SelectValues = null,
                Category = "offset",
                ReadOnly = false,
                MinValue = 0,
                MaxValue = 65535
            },
            new FieldsConfiguration()
            {
                Name = "offsetId3",
                Type = "int",
                SelectValues = null,
                Category = "offset",
                ReadOnly = false,
                MinValue = 0,
                MaxValue = 65535
            }
        #endregion


        };

        /// <summary>
        /// Family view for the Nc set, with three lists. FamilyConfiguration holds the editable
        /// family fields. FamilyReadOnlyConfiguration repeats every one of them except id with
        /// ReadOnly set to true. ToolsConfiguration describes the tool rows under a family.
        /// </summary>
        public static FamiliesConfiguration NcFamilyFieldsConfig = new FamiliesConfiguration()
        {
            FamilyConfiguration = new List<FieldsConfiguration>()
            {
                #region BASE FAMILY FIELDS

                new FieldsConfiguration()
                {
                    // id appears only in this editable list; the read-only list starts with name.
                    // Most bounds below are Byte.MaxValue (255) or 65535, and leftSize and
                    // rightSize start at 1 instead of 0.
                    Name = "id",
                    Type = "int",
                    SelectValues = null,
                    Category = "general",
                    ReadOnly = true,
                    MinValue = 0,
                    MaxValue = 0
                },
                new FieldsConfiguration()
                {
                    Name = "name",
                    Type = "string",
                    SelectValues = null,
                    Category = "general",
                    ReadOnly = false,
                    MinValue = 0,
                    MaxValue = 0
                },
                new FieldsConfiguration()
                {
                Name = "toolType",
                Type = "select",
                SelectValues = toolTypeCodeList,
                Category = "general",
                ReadOnly = false,
                MinValue = 0,
                MaxValue = Byte.MaxValue
                },
                new FieldsConfiguration()
                {
                Name = "leftSize",
                Type = "int",
                SelectValues = null,
                Category = "shankOpt",
                ReadOnly = false,
                MinValue = 1,
                MaxValue = Byte.MaxValue
                },
                new FieldsConfiguration()
                {
                Name = "rightSize",
                Type = "int",
                SelectValues = null,
                Category = "shankOpt",
                ReadOnly = false,
                MinValue = 1,
                MaxValue = Byte.MaxValue
                },
               new FieldsConfiguration()
                {
                    Name = "tcpTable",
                    Type = "int",
                    SelectValues = null,
                    Category = "tcp",
                    ReadOnly = false,
                    MinValue = 0,
                    MaxValue = Byte.MaxValue
                },
                new FieldsConfiguration()
                {
                    Name = "gamma",
                    Type = "int",
                    SelectValues = null,
                    Category = "gamma",
                    ReadOnly = false,
                    MinValue = 0,
                    MaxValue = Byte.MaxValue
                },
               new FieldsConfiguration()
                {
                Name = "rotationType",
                Type = "select",
                SelectValues = taldarenRotationTypeList,
                Category = "general",
                ReadOnly = false,
                MinValue = 0,
                MaxValue = Byte.MaxValue
                },
                new FieldsConfiguration()
                {
                    Name = "cooling",
                    Type = "boolean",
                    SelectValues = null,
                    Category = "cooling",
                    ReadOnly = false,
                    MinValue = 0,
                    MaxValue = Int32.MaxValue
                },
                new FieldsConfiguration()
                {
                    Name = "cooling1",
                    Type = "boolean",
                    SelectValues = null,
                    Category = "cooling",
                    ReadOnly = false,
                    MinValue = 0,
                    MaxValue = Int32.MaxValue
                },
                new FieldsConfiguration()
                {
                    Name = "cooling2",
                    Type = "boolean",
                    SelectValues = null,
                    Category = "cooling",
                    ReadOnly = false,
                    MinValue = 0,
                    MaxValue = Int32.MaxValue
                },
                new FieldsConfiguration()
                {
                    Name = "cooling3",
                    Type = "boolean",
                    SelectValues = null,
                    Category = "cooling",
                    ReadOnly = false,
                    MinValue = 0,
                    MaxValue = Int32.MaxValue
                },
                new FieldsConfiguration()
                {
                    Name = "cooling4",
                    Type = "boolean",
                    SelectValues = null,
                    Category = "cooling",
                    ReadOnly = false,
                    MinValue = 0,
                    MaxValue = Int32.MaxValue
                },
                new FieldsConfiguration()
                {
                    Name = "cooling5",
                    Type = "boolean",
                    SelectValues = null,
                    Category = "cooling",
                    ReadOnly = false,
                    MinValue = 0,
                    MaxValue = Int32.MaxValue
                },
                new FieldsConfiguration()
                {
                    Name = "cooling6",
                    Type = "boolean",
                    SelectValues = null,
                    Category = "cooling",
                    ReadOnly = false,
                    MinValue = 0,
                    MaxValue = Int32.MaxValue
                },
                new FieldsConfiguration()
                {
                    Name = "cooling7",
                    Type = "boolean",
                    SelectValues = null,
                    Category = "cooling",
                    ReadOnly = false,
                    MinValue = 0,
                    MaxValue = Int32.MaxValue
                },
                new FieldsConfiguration()
                {
                    Name = "maxSpeed",
                    Type = "int",
                    SelectValues = null,
                    Category = "limits",
                    ReadOnly = false,
                    MinValue = 0,
                    MaxValue = 65535
                },
                new FieldsConfiguration()
                {
                    Name = "maxLoad",
                    Type = "int",
                    SelectValues = null,
                    Category = "limits",
                    ReadOnly = false,
                    MinValue = 0,
                    MaxValue = Byte.MaxValue
                },
                new FieldsConfiguration()
                {
                    Name = "minLoadPctAutoload",
                    Type = "int",
                    SelectValues = null,
                    Category = "selfAdaptive",
                    ReadOnly = false,
                    MinValue = 0,
                    MaxValue = Byte.MaxValue
                },
                new FieldsConfiguration()
                {
                    Name = "maxLoadPctAutoload",
                    Type = "int",
                    SelectValues = null,
                    Category = "selfAdaptive",
                    ReadOnly = false,
                    MinValue = 0,
                    MaxValue = Byte.MaxValue
                },
                new FieldsConfiguration()
                {
                    Name = "dynamicCompensation",
                    Type = "int",
                    SelectValues = null,
                    Category = "dynamicCompensation",
                    ReadOnly = false,
                    MinValue = 0,
                    MaxValue = Byte.MaxValue
                },
                new FieldsConfiguration()
                {
                    Name = "minLoadDynamicCompensation",
                    Type = "int",
                    SelectValues = null,
                    Category = "dynamicCompensation",
                    ReadOnly = false,
                    MinValue = 0,
                    MaxValue = Byte.MaxValue
                },
                new FieldsConfiguration()
                {
                    Name = "maxLoadDynamicCompensation",
                    Type = "int",
                    SelectValues = null,
                    Category = "dynamicCompensation",
                    ReadOnly = false,
                    MinValue = 0,
                    MaxValue = Byte.MaxValue
                },
                new FieldsConfiguration()
                {
                    Name = "lifeType",
                    Type = "select",
                    SelectValues = taldarenToolLifeList,
                    Category = "life",
                    ReadOnly = false,
                    MinValue = 0,
                    MaxValue = Byte.MaxValue
                },
                new FieldsConfiguration()
                {
                    Name = "nominalLife",
                    Type = "int",
                    SelectValues = null,
                    Category = "life",
                    ReadOnly = false,
                    MinValue = 0,
                    MaxValue = 65535
                },
                new FieldsConfiguration()
                {
                    Name = "reviveDelta",
                    Type = "int",
                    SelectValues = null,
                    Category = "revive",
                    ReadOnly = false,
                    MinValue = 0,
                    MaxValue = 65535
                },
                #endregion
            },
            FamilyReadOnlyConfiguration = new List<FieldsConfiguration>()
            {
                #region BASE FAMILY FIELDS
                
                new FieldsConfiguration()
                {
                    // Read-only mirror of the editable family list, with the same names and
                    // bounds. Every entry uses Category family and moves its topic into
                    // SubCategory, so grouping by Category puts all of them under one heading.
                    // name, toolType, leftSize, rightSize and rotationType use SubCategory
                    // general. rotationType and lifeType become plain int with no choice table,
                    // while toolType keeps toolTypeCodeList.
                    Name = "name",
                    Type = "string",
                    SelectValues = null,
                    Category = "family",
                    SubCategory = "general",
                    ReadOnly = true,
                    MinValue = 0,
                    MaxValue = 0
                },
                new FieldsConfiguration()
                {
                Name = "toolType",
                Type = "select",
                SelectValues = toolTypeCodeList,
                Category = "family",
                SubCategory = "general",
                ReadOnly = true,
                MinValue = 0,
                MaxValue = Byte.MaxValue
                },
                new FieldsConfiguration()
                {
                Name = "leftSize",
                Type = "int",
                SelectValues = null,
                Category = "family",
                SubCategory = "general",
                ReadOnly = true,
                MinValue = 1,
                MaxValue = Byte.MaxValue
                },
                new FieldsConfiguration()
                {
                Name = "rightSize",
                Type = "int",
                SelectValues = null,
                Category = "family",
                SubCategory = "general",
                ReadOnly = true,
                MinValue = 1,
                MaxValue = Byte.MaxValue
                },
               new FieldsConfiguration()
                {
                    Name = "tcpTable",
                    Type = "int",
                    SelectValues = null,
                    Category = "family",
                    SubCategory = "tcp",
                    ReadOnly = true,
                    MinValue = 0,
                    MaxValue = Byte.MaxValue
                },
                new FieldsConfiguration()
                {
                    Name = "gamma",
                    Type = "int",
                    SelectValues = null,
                    Category = "family",
                    SubCategory = "gamma",
                    ReadOnly = true,
                    MinValue = 0,
                    MaxValue = Byte.MaxValue
                },
               new FieldsConfiguration()
                {
                Name = "rotationType",
                Type = "int",
                SelectValues = null,
                Category = "family",
                SubCategory = "general",
                ReadOnly = true,
                MinValue = 0,
                MaxValue = Byte.MaxValue
                },
                new FieldsConfiguration()
                {
                    Name = "cooling",
                    Type = "boolean",
                    SelectValues = null,
                    Category = "family",
                    SubCategory = "cooling",
                    ReadOnly = true,
                    MinValue = 0,
                    MaxValue = Int32.MaxValue
                },
                new FieldsConfiguration()
                {
                    Name = "cooling1",
                    Type = "boolean",
                    SelectValues = null,
                    Category = "family",
                    SubCategory = "cooling",
                    ReadOnly = true,
                    MinValue = 0,
                    MaxValue = Int32.MaxValue
                },
                new FieldsConfiguration()
                {
                    Name = "cooling2",
                    Type = "boolean",
                    SelectValues = null,
                    Category = "family",
                    SubCategory = "cooling",
                    ReadOnly = true,
                    MinValue = 0,
                    MaxValue = Int32.MaxValue
                },
                new FieldsConfiguration()
                {
                    Name = "cooling3",
                    Type = "boolean",
                    SelectValues = null,
                    Category = "family",
                    SubCategory = "cooling",
                    ReadOnly = true,
                    MinValue = 0,
                    MaxValue = Int32.MaxValue
                },
                new FieldsConfiguration()
                {
                    Name = "cooling4",
                    Type = "boolean",
                    SelectValues = null,
                    Category = "family",
                    SubCategory = "cooling",
                    ReadOnly = true,
                    MinValue = 0,
                    MaxValue = Int32.MaxValue
                },
                new FieldsConfiguration()
                {
                    Name = "cooling5",
                    Type = "boolean",
                    SelectValues = null,
                    Category = "family",
                    SubCategory = "cooling",
                    ReadOnly = true,
                    MinValue = 0,
                    MaxValue = Int32.MaxValue
                },
                new FieldsConfiguration()
                {
                    Name = "cooling6",
                    Type = "boolean",
                    SelectValues = null,
                    Category = "family",
                    SubCategory = "cooling",
                    ReadOnly = true,
                    MinValue = 0,
                    MaxValue = Int32.MaxValue
                },
                new FieldsConfiguration()
                {
                    Name = "cooling7",
                    Type = "boolean",
                    SelectValues = null,
                    Category = "family",
                    SubCategory = "cooling",
                    ReadOnly = true,
                    MinValue = 0,
                    MaxValue = Int32.MaxValue
                },
                new FieldsConfiguration()
                {
                    Name = "maxSpeed",
                    Type = "int",
                    SelectValues = null,
                    Category = "family",
                    SubCategory = "limits",
                    ReadOnly = true,
                    MinValue = 0,
                    MaxValue = 65535
                },
                new FieldsConfiguration()
                {
                    Name = "maxLoad",
                    Type = "int",
                    SelectValues = null,
                    Category = "family",
                    SubCategory = "limits",
                    ReadOnly = true,
                    MinValue = 0,
                    MaxValue = Byte.MaxValue
                },
                new FieldsConfiguration()
                {
                    Name = "minLoadPctAutoload",
                    Type = "int",
                    SelectValues = null,
                    Category = "family",
                    SubCategory = "selfAdaptive",
                    ReadOnly = true,
                    MinValue = 0,
                    MaxValue = Byte.MaxValue
                },
                new FieldsConfiguration()
                {
                    Name = "maxLoadPctAutoload",
                    Type = "int",
                    SelectValues = null,
                    Category = "family",
                    SubCategory = "selfAdaptive",
                    ReadOnly = true,
                    MinValue = 0,
                    MaxValue = Byte.MaxValue
                },
                new FieldsConfiguration()
                {
                    Name = "dynamicCompensation",
                    Type = "int",
                    SelectValues = null,
                    Category = "family",
                    SubCategory = "dynamicCompensation",
                    ReadOnly = true,
                    MinValue = 0,
                    MaxValue = Byte.MaxValue
                },
                new FieldsConfiguration()
                {
                    Name = "minLoadDynamicCompensation",
                    Type = "int",
                    SelectValues = null,
                    Category = "family",
                    SubCategory = "dynamicCompensation",
                    ReadOnly = true,
                    MinValue = 0,
                    MaxValue = Byte.MaxValue
                },
                new FieldsConfiguration()
                {
                    Name = "maxLoadDynamicCompensation",
                    Type = "int",
                    SelectValues = null,
                    Category = "family",
                    SubCategory = "dynamicCompensation",
                    ReadOnly = true,
                    MinValue = 0,
                    MaxValue = Byte.MaxValue
                },
                new FieldsConfiguration()
                {
                    Name = "lifeType",
                    Type = "int",
                    SelectValues = null,
                    Category = "family",
                    SubCategory = "life",
                    ReadOnly = true,
                    MinValue = 0,
                    MaxValue = Byte.MaxValue
                },
                new FieldsConfiguration()
                {
                    Name = "nominalLife",
                    Type = "int",
                    SelectValues = null,
                    Category = "family",
                    SubCategory = "life",
                    ReadOnly = true,
                    MinValue = 0,
                    MaxValue = 65535
                },
                new FieldsConfiguration()
                {
                    Name = "reviveDelta",
                    Type = "int",
                    SelectValues = null,
                    Category = "family",
                    SubCategory = "revive",
                    ReadOnly = true,
                    MinValue = 0,
                    MaxValue = 65535
                },
                #endregion
            },
            ToolsConfiguration = new List<FieldsConfiguration>()
            {
                 new FieldsConfiguration()
                {
                // Tool rows under an Nc family, both read-only. shankId is typed int and is also
                // given toolTypeList as its SelectValues.
                Name = "id",
                Type = "int",
                SelectValues = null,
                Category = "general",
                ReadOnly = true,
                MinValue = 0,
                MaxValue = 0
                },
                new FieldsConfiguration()
                {
                Name = "shankId",
                Type = "int",
                SelectValues = toolTypeList,
                Category = "general",
                ReadOnly = true,
                MinValue = 0,
                MaxValue = 0,
                }
            }
        };

        /// <summary>
        /// Shank view for the Nc set. Apart from id, the shank has one editable int bounded 0 to
        /// 32767 and four read-only position ints: the current and the origin magazine and position
        /// ids, each bounded 0 to byte.MaxValue. ToolsConfiguration lists the mounted tools by id
        /// and familyId, both read-only.
        /// </summary>
        public static ShanksConfiguration NcShankFieldsConfig = new ShanksConfiguration()
        {
            ShankConfiguration = new List<FieldsConfiguration>()
            {
                 new FieldsConfiguration()
                {
                    // Read-only shank id with both bounds at 0, like the other id fields.
                    Name = "id",
                    Type = "int",
                    SelectValues = null,
                    Category = "general",
                    ReadOnly = true,
                    MinValue = 0,
                    MaxValue = 0
                },

                new FieldsConfiguration()
                {
                    Name = "balluf",
                    Type = "int",
                    SelectValues = null,
                    Category = "balluf",
                    ReadOnly = false,
                    MinValue = 0,
                    MaxValue = 32767
                },
                new FieldsConfiguration()
                {
                    Name = "magazineId",
                    Type = "int",
                    SelectValues = null,
                    Category = "position",
                    ReadOnly = true,
                    MinValue = 0,
                    MaxValue = byte.MaxValue
                },
                 new FieldsConfiguration()
                {
                    Name = "positionId",
                    Type = "int",
                    SelectValues = null,
                    Category = "position",
                    ReadOnly = true,
                    MinValue = 0,
                    MaxValue = byte.MaxValue
                },
                  new FieldsConfiguration()
                {
                    Name = "originMagazineId",
                    Type = "int",
                    SelectValues = null,
                    Category = "position",
                    ReadOnly = true,
                    MinValue = 0,
                    MaxValue = byte.MaxValue
                },
                   new FieldsConfiguration()
                {
                    Name = "originPositionId",
                    Type = "int",
                    SelectValues = null,
                    Category = "position",
                    ReadOnly = true,
                    MinValue = 0,
                    MaxValue = byte.MaxValue
                }
            },
            ToolsConfiguration = new List<FieldsConfiguration>()
            {
                 new FieldsConfiguration()
                {
                    // Here familyId is a read-only plain int, while NcToolFieldsConfig gives a
                    // field of the same name as an editable select.
                    Name = "id",
                    Type = "int",
                    SelectValues = null,
                    Category = "general",
                    ReadOnly = true,
                    MinValue = 0,
                    MaxValue = 0
                },
                 new FieldsConfiguration()
                {
                    Name = "familyId",
                    Type = "int",
                    SelectValues = null,
                    Category = "general",
                    ReadOnly = true,
                    MinValue = 0,
                    MaxValue = 0
                },
            }
        };

        /// <summary>
        /// Magazine position fields for the Nc set. Unlike the first set, type is an editable
        /// select labeled through toolTypeCodeList and filed under magPosType, and there is no
        /// physicalType field. The two ids stay read-only, and disabled is the other editable
        /// field.
        /// </summary>
        public static List<FieldsConfiguration> NcMagazinePosFieldsConfig = new List<FieldsConfiguration>()
    {
        new FieldsConfiguration()
        {
            // magazineId and positionId carry bounds of 0 and 0, while the same-named shank fields
            // in NcShankFieldsConfig are bounded 0 to byte.MaxValue.
            Name = "magazineId",
            Type = "int",
            SelectValues = null,
            Category = "general",
            ReadOnly = true,
            MinValue = 0,
            MaxValue = 0,
        },
         new FieldsConfiguration()
        {
            Name = "positionId",
            Type = "int",
            SelectValues = null,
            Category = "general",
            ReadOnly = true,
            MinValue = 0,
            MaxValue = 0,
        },
        new FieldsConfiguration()
        {
            Name = "type",
            Type = "select",
            SelectValues = toolTypeCodeList,
            Category = "magPosType",
            ReadOnly = false,
            MinValue = 0,
            MaxValue = 0,
        },
        new FieldsConfiguration()
        {
            Name = "disabled",
            Type = "boolean",
            SelectValues = null,
            Category = "general",
            ReadOnly = false,
            MinValue = 0,
            MaxValue = 0,
        }
        };

        /// <summary>
        /// Offset, or edge, fields for the Nc set: a read-only id and unitOfMeasure string, the
        /// editable length and radius, the editable wear values and the read-only real values. The
        /// additional-parameters dictionary starts empty here as well.
        /// </summary>
        public static EdgesConfiguration NcOffsetFieldsConfiguration = new EdgesConfiguration()
        {
            EdgeConfiguration = new List<FieldsConfiguration>()
            {
                #region BASE EDGE FIELDS

                 new FieldsConfiguration()
                {
                    // length and radius have a lower bound of 0, while wearLength and wearRadius
                    // run from Int32.MinValue to Int32.MaxValue. The bounds therefore admit a wear
                    // value such as -0.05 but no negative length. realLength and realRadius have
                    // the same full range but are read-only.
                    Name = "id",
                    Type = "int",
                    SelectValues = null,
                    Category = "general",
                    ReadOnly = true,
                    MinValue = 0,
                    MaxValue = 0
                },
                new FieldsConfiguration()
                {
                    Name = "unitOfMeasure",
                    Type = "string",
                    SelectValues = null,
                    Category = "general",
                    ReadOnly = true,
                    MinValue = 0,
                    MaxValue = 0
                },
                new FieldsConfiguration()
                {
                    Name = "length",
                    Type = "double",
                    SelectValues = null,
                    Category = "general",
                    ReadOnly = false,
                    MinValue = 0,
                    MaxValue = Int32.MaxValue
                },
                new FieldsConfiguration()
                {
                    Name = "radius",
                    Type = "double",
                    SelectValues = null,
                    Category = "general",
                    ReadOnly = false,
                    MinValue = 0,
                    MaxValue = Int32.MaxValue
                },
                new FieldsConfiguration()
                {
                    Name = "wearLength",
                    Type = "double",
                    SelectValues = null,
                    Category = "general",
                    ReadOnly = false,
                    MinValue = Int32.MinValue,
                    MaxValue = Int32.MaxValue
                },
                new FieldsConfiguration()
                {
                    Name = "wearRadius",
                    Type = "double",
                    SelectValues = null,
                    Category = "general",
                    ReadOnly = false,
                    MinValue = Int32.MinValue,
                    MaxValue = Int32.MaxValue
                },
                new FieldsConfiguration()
                {
                    Name = "realLength",
                    Type = "double",
                    SelectValues = null,
                    Category = "general",
                    ReadOnly = true,
                    MinValue = Int32.MinValue,
                    MaxValue = Int32.MaxValue
                },
                new FieldsConfiguration()
                {
                    Name = "realRadius",
                    Type = "double",
                    SelectValues = null,
                    Category = "general",
                    ReadOnly = true,
                    MinValue = Int32.MinValue,
                    MaxValue = Int32.MaxValue
                }

                #endregion
            },
            EdgesAdditionalParamsConfiguration = new Dictionary<int, List<string>>()
        };
        #endregion
    }


}
