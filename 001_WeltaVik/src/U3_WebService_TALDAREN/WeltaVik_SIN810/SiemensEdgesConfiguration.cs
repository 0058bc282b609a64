/*
 * Builds, once per instance, two lookup tables for tool edge parameters. EdgesConfig maps an
 * integer key to the ordered list of edge parameters that apply to that key, each with a display
 * name, a variable path prefix and a number. TDIEdgeFields maps each path prefix from $TC_DP3[ to
 * $TC_DP25[ to a data block double-word address pattern whose offsets come from
 * ADDITIONAL_PARAMS_START_INDEX. A Path taken from an EdgesConfig entry can be used directly as a
 * TDIEdgeFields key when it has the $TC_DPn[ form. The two tables are built independently in the
 * constructor and nothing else in the class changes them afterwards.
 */
using System.Collections.Generic;
using WeltaVik.Models;

namespace WeltaVik.Siemens
{
    /// <summary>
    /// Has no behaviour beyond its constructor and exposes its tables as public mutable fields.
    /// Each instance allocates its own dictionaries and lists, so a change made through one
    /// instance does not show up in another. The class has no access modifier, so it is internal
    /// and visible only inside its assembly.
    /// </summary>
    class SiemensEdgesConfiguration

    {
        /// <summary>
        /// Byte offset of the double word that $TC_DP3[ maps to in TDIEdgeFields. For example, with
        /// 90, $TC_DP3[ maps to DBD90 and $TC_DP4[ to DBD94. The field is public static and neither
        /// const nor readonly, and only the constructor reads it. Reassigning it therefore changes
        /// addresses only for instances built afterwards, and tables that already exist keep their
        /// old offsets.
        /// </summary>
        public static int ADDITIONAL_PARAMS_START_INDEX = 90;


        /// <summary>
        /// Dictionary with compile mapping between cx number and it's edge geom schema
        /// </summary>
        public Dictionary<int, List<EdgeConfigModel>> EdgesConfig;
        /// <summary>
        /// Keys use exactly the same prefix format as the Path strings in EdgesConfig, including
        /// the trailing open bracket, so an edge entry's Path can be looked up here unchanged.
        /// Paths such as $TC_DPNT[, $TC_DPV[ and $TC_DPV3[ to $TC_DPV5[ have no key here. For
        /// those, the indexer throws KeyNotFoundException and TryGetValue returns false. Each value
        /// keeps a literal {0} composite-format placeholder in front of the DBD part, so a data
        /// block number still has to be formatted into it before the string is a complete address.
        /// </summary>
        public Dictionary<string, string> TDIEdgeFields;
        /// <summary>
        /// Fills both tables in sequence. Neither table reads the other, so the order of the two
        /// steps does not matter. The work is repeated on every construction, so each call
        /// allocates fresh dictionaries and lists rather than sharing them between instances.
        /// </summary>
        public SiemensEdgesConfiguration() {
            // A collection initializer calls Add for every key, so a duplicate key here would
            // throw ArgumentException when the object is constructed. Each list is sorted by
            // ascending Number. For $TC_DPn[ paths, Number equals n (for example $TC_DP15[ has
            // 15). The other paths carry their own numbers: 27 to 30 for the $TC_DPV entries and
            // 34 for $TC_DPNT. Keys with identical content, such as 100 and 110, still get
            // separate list instances, so editing one list does not affect the other. Reading a
            // key that is not listed through the indexer throws KeyNotFoundException.
            EdgesConfig = new Dictionary<int, List<EdgeConfigModel>>
            {
                {
                    100, new List<EdgeConfigModel>
                    {
                        new EdgeConfigModel { Name="lenght",      Path="$TC_DP3[", Number=3 },
                        new EdgeConfigModel { Name="radius",      Path="$TC_DP6[", Number=6 },
                        new EdgeConfigModel { Name="wearLenght",  Path="$TC_DP12[", Number=12 },
                        new EdgeConfigModel { Name="wearRadius",  Path="$TC_DP15[", Number=15 },
                        new EdgeConfigModel { Name="teeth",       Path="$TC_DPNT[", Number=34 },
                    }
                },
                {
                    110, new List<EdgeConfigModel>
                    {
                        new EdgeConfigModel { Name="lenght",      Path="$TC_DP3[", Number=3 },
                        new EdgeConfigModel { Name="radius",      Path="$TC_DP6[", Number=6 },
                        new EdgeConfigModel { Name="wearLenght",  Path="$TC_DP12[", Number=12 },
                        new EdgeConfigModel { Name="wearRadius",  Path="$TC_DP15[", Number=15 },
                        new EdgeConfigModel { Name="teeth",       Path="$TC_DPNT[", Number=34 },
                    }
                },
                {
                    111, new List<EdgeConfigModel>
                    {
                        new EdgeConfigModel { Name="lenght",        Path="$TC_DP3[", Number=3 },
                        new EdgeConfigModel { Name="radius",        Path="$TC_DP6[", Number=6 },
                        new EdgeConfigModel { Name="cornerRadius",  Path="$TC_DP7[", Number=7 },
                        new EdgeConfigModel { Name="wearLenght",    Path="$TC_DP12[", Number=12 },
                        new EdgeConfigModel { Name="wearRadius",    Path="$TC_DP15[", Number=15 },
                        new EdgeConfigModel { Name="teeth",         Path="$TC_DPNT[", Number=34 },
                    }
                },
                {
                    120, new List<EdgeConfigModel>
                    {
                        new EdgeConfigModel { Name="lenght",        Path="$TC_DP3[", Number=3 },
                        new EdgeConfigModel { Name="radius",        Path="$TC_DP6[", Number=6 },
                        new EdgeConfigModel { Name="wearLenght",    Path="$TC_DP12[", Number=12 },
                        new EdgeConfigModel { Name="wearRadius",    Path="$TC_DP15[", Number=15 },
                        new EdgeConfigModel { Name="teeth",         Path="$TC_DPNT[", Number=34 },
                    }
                },
                {
                    121, new List<EdgeConfigModel>
                    {
                        new EdgeConfigModel { Name="lenght",        Path="$TC_DP3[", Number=3 },
                        new EdgeConfigModel { Name="radius",        Path="$TC_DP6[", Number=6 },
                        new EdgeConfigModel { Name="wearLenght",    Path="$TC_DP12[", Number=12 },
                        new EdgeConfigModel { Name="wearRadius",    Path="$TC_DP15[", Number=15 },
                        new EdgeConfigModel { Name="teeth",         Path="$TC_DPNT[", Number=34 },
                    }
                },
                {
                    130, new List<EdgeConfigModel>
                    {
                        new EdgeConfigModel { Name="geomLenght1",       Path="$TC_DP3[", Number=3 },
                        new EdgeConfigModel { Name="geomLenght2",       Path="$TC_DP4[", Number=4 },
                        new EdgeConfigModel { Name="geomLenght3",       Path="$TC_DP5[", Number=5 },
                        new EdgeConfigModel { Name="radius",            Path="$TC_DP6[", Number=6 },
                        new EdgeConfigModel { Name="geomDeltaLenght1",  Path="$TC_DP12[", Number=12 },
                        new EdgeConfigModel { Name="geomDeltaLenght2",  Path="$TC_DP13[", Number=13 },
                        new EdgeConfigModel { Name="geomDeltaLenght3",  Path="$TC_DP14[", Number=14 },
                        new EdgeConfigModel { Name="wearRadius",        Path="$TC_DP15[", Number=15 },
                        new EdgeConfigModel { Name="adapterLenght1",    Path="$TC_DP21[", Number=21 },
                        new EdgeConfigModel { Name="adapterLenght2",    Path="$TC_DP22[", Number=22 },
                        new EdgeConfigModel { Name="adapterLenght3",    Path="$TC_DP23[", Number=23 },
                        new EdgeConfigModel { Name="v",                 Path="$TC_DPV[", Number=27 },
                        new EdgeConfigModel { Name="vector1",           Path="$TC_DPV3[", Number=28 },
                        new EdgeConfigModel { Name="vector2",           Path="$TC_DPV4[", Number=29 },
                        new EdgeConfigModel { Name="vector3",           Path="$TC_DPV5[", Number=30 },
                        new EdgeConfigModel { Name="teeth",             Path="$TC_DPNT[", Number=34 },
                    }
                },
                {
                    131, new List<EdgeConfigModel>
                    {
                        new EdgeConfigModel { Name="geomLenght1",       Path="$TC_DP3[", Number=3 },
                        new EdgeConfigModel { Name="geomLenght2",       Path="$TC_DP4[", Number=4 },
                        new EdgeConfigModel { Name="geomLenght3",       Path="$TC_DP5[", Number=5 },
                        new EdgeConfigModel { Name="radius",            Path="$TC_DP6[", Number=6 },
                        new EdgeConfigModel { Name="cornerRadius",      Path="$TC_DP7[", Number=7 },
                        new EdgeConfigModel { Name="geomDeltaLenght1",  Path="$TC_DP12[", Number=12 },
                        new EdgeConfigModel { Name="geomDeltaLenght2",  Path="$TC_DP13[", Number=13 },
                        new EdgeConfigModel { Name="geomDeltaLenght3",  Path="$TC_DP14[", Number=14 },
                        new EdgeConfigModel { Name="wearRadius",        Path="$TC_DP15[", Number=15 },
                        new EdgeConfigModel { Name="adapterLenght1",    Path="$TC_DP21[", Number=21 },
                        new EdgeConfigModel { Name="adapterLenght2",    Path="$TC_DP22[", Number=22 },
                        new EdgeConfigModel { Name="adapterLenght3",    Path="$TC_DP23[", Number=23 },
                        new EdgeConfigModel { Name="v",                 Path="$TC_DPV[", Number=27 },
                        new EdgeConfigModel { Name="vector1",           Path="$TC_DPV3[", Number=28 },
                        new EdgeConfigModel { Name="vector2",           Path="$TC_DPV4[", Number=29 },
                        new EdgeConfigModel { Name="vector3",           Path="$TC_DPV5[", Number=30 },
                        new EdgeConfigModel { Name="teeth",             Path="$TC_DPNT[", Number=34 },
                    }
                },
                {
                    140, new List<EdgeConfigModel>
                    {
                        new EdgeConfigModel { Name="lenght",            Path="$TC_DP3[", Number=3 },
                        new EdgeConfigModel { Name="radius",            Path="$TC_DP6[", Number=6 },
                        new EdgeConfigModel { Name="outsideRadius",     Path="$TC_DP7[", Number=7 },
                        new EdgeConfigModel { Name="toolAngle",         Path="$TC_DP11[", Number=11 },
                        new EdgeConfigModel { Name="wearLenght",        Path="$TC_DP12[", Number=12 },
                        new EdgeConfigModel { Name="wearRadius",        Path="$TC_DP15[", Number=15 },
                    }
                },
                {
                    145, new List<EdgeConfigModel>
                    {
                        new EdgeConfigModel { Name="lenght",            Path="$TC_DP3[", Number=3 },
                        new EdgeConfigModel { Name="radius",            Path="$TC_DP6[", Number=6 },
                        new EdgeConfigModel { Name="wearLenght",        Path="$TC_DP12[", Number=12 },
                        new EdgeConfigModel { Name="wearRadius",        Path="$TC_DP15[", Number=15 },
                        new EdgeConfigModel { Name="teeth",             Path="$TC_DPNT[", Number=34 },
                    }
                },

                {
                    150, new List<EdgeConfigModel>
                    {
                        new EdgeConfigModel { Name="lenght",            Path="$TC_DP3[", Number=3 },
                        new EdgeConfigModel { Name="radius",            Path="$TC_DP6[", Number=6 },
                        new EdgeConfigModel { Name="width",             Path="$TC_DP9[", Number=9 },
                        new EdgeConfigModel { Name="wearLenght",        Path="$TC_DP12[", Number=12 },
                        new EdgeConfigModel { Name="wearRadius",        Path="$TC_DP15[", Number=15 },
                        new EdgeConfigModel { Name="teeth",             Path="$TC_DPNT[", Number=34 },
                    }
                },
                {
                    151, new List<EdgeConfigModel>
                    {
                        new EdgeConfigModel { Name="lenght",            Path="$TC_DP3[", Number=3 },
                        new EdgeConfigModel { Name="radius",            Path="$TC_DP6[", Number=6 },
                        new EdgeConfigModel { Name="width",             Path="$TC_DP9[", Number=9 },
                        new EdgeConfigModel { Name="wearLenght",        Path="$TC_DP12[", Number=12 },
                        new EdgeConfigModel { Name="wearRadius",        Path="$TC_DP15[", Number=15 },
                        new EdgeConfigModel { Name="teeth",             Path="$TC_DPNT[", Number=34 },
                    }
                },
                {
                    155, new List<EdgeConfigModel>
                    {
                        new EdgeConfigModel { Name="lenght",            Path="$TC_DP3[", Number=3 },
                        new EdgeConfigModel { Name="radius",            Path="$TC_DP6[", Number=6 },
                        new EdgeConfigModel { Name="taperAngle",        Path="$TC_DP11[", Number=11 },
                        new EdgeConfigModel { Name="wearLenght",        Path="$TC_DP12[", Number=12 },
                        new EdgeConfigModel { Name="wearRadius",        Path="$TC_DP15[", Number=15 },
                        new EdgeConfigModel { Name="teeth",             Path="$TC_DPNT[", Number=34 },
                    }
                },
                {
                    156, new List<EdgeConfigModel>
                    {
                        new EdgeConfigModel { Name="lenght",            Path="$TC_DP3[", Number=3 },
                        new EdgeConfigModel { Name="radius",            Path="$TC_DP6[", Number=6 },
                        new EdgeConfigModel { Name="cornerRadius",      Path="$TC_DP7[", Number=7 },
                        new EdgeConfigModel { Name="taperAngle",        Path="$TC_DP11[", Number=11 },
                        new EdgeConfigModel { Name="wearLenght",        Path="$TC_DP12[", Number=12 },
                        new EdgeConfigModel { Name="wearRadius",        Path="$TC_DP15[", Number=15 },
                        new EdgeConfigModel { Name="teeth",             Path="$TC_DPNT[", Number=34 },
                    }
                },
                {
                    157, new List<EdgeConfigModel>
                    {
                        new EdgeConfigModel { Name="lenght",            Path="$TC_DP3[", Number=3 },
                        new EdgeConfigModel { Name="radius",            Path="$TC_DP6[", Number=6 },
                        new EdgeConfigModel { Name="taperAngle",        Path="$TC_DP11[", Number=11 },
                        new EdgeConfigModel { Name="wearLenght",        Path="$TC_DP12[", Number=12 },
                        new EdgeConfigModel { Name="wearRadius",        Path="$TC_DP15[", Number=15 },
                        new EdgeConfigModel { Name="teeth",             Path="$TC_DPNT[", Number=34 },
                    }
                },
                {
                    160, new List<EdgeConfigModel>
                    {
                        new EdgeConfigModel { Name="lenght",            Path="$TC_DP3[", Number=3 },
                        new EdgeConfigModel { Name="radius",            Path="$TC_DP6[", Number=6 },
                        new EdgeConfigModel { Name="wearLenght",        Path="$TC_DP12[", Number=12 },
                        new EdgeConfigModel { Name="wearRadius",        Path="$TC_DP15[", Number=15 },
                        new EdgeConfigModel { Name="teeth",             Path="$TC_DPNT[", Number=34 },
                    }
                },
                {
                    200, new List<EdgeConfigModel>
                    {
                        new EdgeConfigModel { Name="lenght",            Path="$TC_DP3[", Number=3 },
                        new EdgeConfigModel { Name="radius",            Path="$TC_DP6[", Number=6 },
                        new EdgeConfigModel { Name="wearLenght",        Path="$TC_DP12[", Number=12 },
                        new EdgeConfigModel { Name="wearRadius",        Path="$TC_DP15[", Number=15 },
                        new EdgeConfigModel { Name="tipAngle",          Path="$TC_DP24[", Number=24 },
                    }
                },
                {
                    205, new List<EdgeConfigModel>
                    {
                        new EdgeConfigModel { Name="lenght",            Path="$TC_DP3[", Number=3 },
                        new EdgeConfigModel { Name="radius",            Path="$TC_DP6[", Number=6 },
                        new EdgeConfigModel { Name="wearLenght",        Path="$TC_DP12[", Number=12 },
                        new EdgeConfigModel { Name="wearRadius",        Path="$TC_DP15[", Number=15 },
                    }
                },
                {
                    210, new List<EdgeConfigModel>
                    {
                        new EdgeConfigModel { Name="lenght",            Path="$TC_DP3[", Number=3 },
                        new EdgeConfigModel { Name="radius",            Path="$TC_DP6[", Number=6 },
                        new EdgeConfigModel { Name="wearLenght",        Path="$TC_DP12[", Number=12 },
                        new EdgeConfigModel { Name="wearRadius",        Path="$TC_DP15[", Number=15 },
                    }
                },
                {
                    220, new List<EdgeConfigModel>
                    {
                        new EdgeConfigModel { Name="lenght",            Path="$TC_DP3[", Number=3 },
                        new EdgeConfigModel { Name="radius",            Path="$TC_DP6[", Number=6 },
                        new EdgeConfigModel { Name="wearLenght",        Path="$TC_DP12[", Number=12 },
                        new EdgeConfigModel { Name="wearRadius",        Path="$TC_DP15[", Number=15 },
                        new EdgeConfigModel { Name="tipAngle",          Path="$TC_DP24[", Number=24 },
                    }
                },
                {
                    230, new List<EdgeConfigModel>
                    {
                        new EdgeConfigModel { Name="lenght",            Path="$TC_DP3[", Number=3 },
                        new EdgeConfigModel { Name="radius",            Path="$TC_DP6[", Number=6 },
                        new EdgeConfigModel { Name="wearLenght",        Path="$TC_DP12[", Number=12 },
                        new EdgeConfigModel { Name="wearRadius",        Path="$TC_DP15[", Number=15 },
                        new EdgeConfigModel { Name="tipAngle",          Path="$TC_DP24[", Number=24 },
                    }
                },
                {
                    231, new List<EdgeConfigModel>
                    {
                        new EdgeConfigModel { Name="lenght",            Path="$TC_DP3[", Number=3 },
                        new EdgeConfigModel { Name="radius",            Path="$TC_DP6[", Number=6 },
                        new EdgeConfigModel { Name="wearLenght",        Path="$TC_DP12[", Number=12 },
                        new EdgeConfigModel { Name="wearRadius",        Path="$TC_DP15[", Number=15 },
                    }
                },
                {
                    240, new List<EdgeConfigModel>
                    {
                        new EdgeConfigModel { Name="lenght",            Path="$TC_DP3[", Number=3 },
                        new EdgeConfigModel { Name="radius",            Path="$TC_DP6[", Number=6 },
                        new EdgeConfigModel { Name="pitch",             Path="$TC_DP9[", Number=9 },
                        new EdgeConfigModel { Name="wearLenght",        Path="$TC_DP12[", Number=12 },
                        new EdgeConfigModel { Name="wearRadius",        Path="$TC_DP15[", Number=15 },
                    }
                },
                {
                    241, new List<EdgeConfigModel>
                    {
                        new EdgeConfigModel { Name="lenght",            Path="$TC_DP3[", Number=3 },
                        new EdgeConfigModel { Name="radius",            Path="$TC_DP6[", Number=6 },
                        new EdgeConfigModel { Name="wearLenght",        Path="$TC_DP12[", Number=12 },
                        new EdgeConfigModel { Name="wearRadius",        Path="$TC_DP15[", Number=15 },
                    }
                },
                {
                    242, new List<EdgeConfigModel>
                    {
                        new EdgeConfigModel { Name="lenght",            Path="$TC_DP3[", Number=3 },
                        new EdgeConfigModel { Name="radius",            Path="$TC_DP6[", Number=6 },
                        new EdgeConfigModel { Name="wearLenght",        Path="$TC_DP12[", Number=12 },
                        new EdgeConfigModel { Name="wearRadius",        Path="$TC_DP15[", Number=15 },
                    }
                },
                {
                    250, new List<EdgeConfigModel>
                    {
                        new EdgeConfigModel { Name="lenght",            Path="$TC_DP3[", Number=3 },
                        new EdgeConfigModel { Name="radius",            Path="$TC_DP6[", Number=6 },
                        new EdgeConfigModel { Name="wearLenght",        Path="$TC_DP12[", Number=12 },
                        new EdgeConfigModel { Name="wearRadius",        Path="$TC_DP15[", Number=15 },
                    }
                },

                {
                    700, new List<EdgeConfigModel>
                    {
                        new EdgeConfigModel { Name="geomLenght1",       Path="$TC_DP3[", Number=3 },
                        new EdgeConfigModel { Name="geomLenght2",       Path="$TC_DP4[", Number=4 },
                        new EdgeConfigModel { Name="geomLenght3",       Path="$TC_DP5[", Number=5 },
                        new EdgeConfigModel { Name="diameter",          Path="$TC_DP6[", Number=6 },
                        new EdgeConfigModel { Name="geomSlotWidth",     Path="$TC_DP7[", Number=7 },
                        new EdgeConfigModel { Name="geomPrjection",     Path="$TC_DP8[", Number=8 },
                        new EdgeConfigModel { Name="geomWearLenght1",   Path="$TC_DP12[", Number=12 },
                        new EdgeConfigModel { Name="geomWearLenght2",   Path="$TC_DP13[", Number=13 },
                        new EdgeConfigModel { Name="geomWearLenght3",   Path="$TC_DP14[", Number=14 },
                        new EdgeConfigModel { Name="wearDiameter",      Path="$TC_DP15[", Number=15 },
                        new EdgeConfigModel { Name="wearSlotWdth",      Path="$TC_DP16[", Number=16 },
                        new EdgeConfigModel { Name="wearGeomPrjection", Path="$TC_DP17[", Number=17 },
                        new EdgeConfigModel { Name="adapterLenght1",    Path="$TC_DP21[", Number=21 },
                        new EdgeConfigModel { Name="adapterLenght2",    Path="$TC_DP22[", Number=22 },
                        new EdgeConfigModel { Name="adapterLenght3",    Path="$TC_DP23[", Number=23 },
                    }
                },
                {
                    710, new List<EdgeConfigModel>
                    {
                        new EdgeConfigModel { Name="lenght",            Path="$TC_DP3[", Number=3 },
                        new EdgeConfigModel { Name="radius",            Path="$TC_DP6[", Number=6 },
                        new EdgeConfigModel { Name="wearLenght",        Path="$TC_DP12[", Number=12 },
                        new EdgeConfigModel { Name="wearRadius",        Path="$TC_DP15[", Number=15 },
                    }
                },
                {
                    711, new List<EdgeConfigModel>
                    {
                        new EdgeConfigModel { Name="lenght",            Path="$TC_DP3[", Number=3 },
                        new EdgeConfigModel { Name="radius",            Path="$TC_DP6[", Number=6 },
                        new EdgeConfigModel { Name="wearLenght",        Path="$TC_DP12[", Number=12 },
                        new EdgeConfigModel { Name="wearRadius",        Path="$TC_DP15[", Number=15 },
                    }
                },
                {
                    712, new List<EdgeConfigModel>
                    {
                        new EdgeConfigModel { Name="lenght",            Path="$TC_DP3[", Number=3 },
                        new EdgeConfigModel { Name="radius",            Path="$TC_DP6[", Number=6 },
                        new EdgeConfigModel { Name="corrAngle",         Path="$TC_DP10[", Number=10 },
                        new EdgeConfigModel { Name="wearLenght",        Path="$TC_DP12[", Number=12 },
                        new EdgeConfigModel { Name="wearRadius",        Path="$TC_DP15[", Number=15 },
                    }
                },
                {
                    713, new List<EdgeConfigModel>
                    {
                        new EdgeConfigModel { Name="geomLenght1",       Path="$TC_DP3[", Number=3 },
                        new EdgeConfigModel { Name="geomLenght2",       Path="$TC_DP4[", Number=4 },
                        new EdgeConfigModel { Name="geomLenght3",       Path="$TC_DP5[", Number=5 },
                        new EdgeConfigModel { Name="radius",            Path="$TC_DP6[", Number=6 },
                        new EdgeConfigModel { Name="boomLenght",        Path="$TC_DP7[", Number=7 },
                        new EdgeConfigModel { Name="corrAngle",         Path="$TC_DP10[", Number=10 },
                        new EdgeConfigModel { Name="geomWearLenght1",   Path="$TC_DP12[", Number=12 },
                        new EdgeConfigModel { Name="geomWearLenght2",   Path="$TC_DP13[", Number=13 },
                        new EdgeConfigModel { Name="geomWearLenght3",   Path="$TC_DP14[", Number=14 },
                        new EdgeConfigModel { Name="wearRadius",        Path="$TC_DP15[", Number=15 },
                        new EdgeConfigModel { Name="adapterLenght1",    Path="$TC_DP21[", Number=21 },
                        new EdgeConfigModel { Name="adapterLenght2",    Path="$TC_DP22[", Number=22 },
                        new EdgeConfigModel { Name="adapterLenght3",    Path="$TC_DP23[", Number=23 },
                    }
                },
                {
                    714, new List<EdgeConfigModel>
                    {
                        new EdgeConfigModel { Name="geomLenght1",       Path="$TC_DP3[", Number=3 },
                        new EdgeConfigModel { Name="geomLenght2",       Path="$TC_DP4[", Number=4 },
                        new EdgeConfigModel { Name="geomLenght3",       Path="$TC_DP5[", Number=5 },
                        new EdgeConfigModel { Name="radius",            Path="$TC_DP6[", Number=6 },
                        new EdgeConfigModel { Name="ballRadius",        Path="$TC_DP7[", Number=7 },
                        new EdgeConfigModel { Name="corrAngle",         Path="$TC_DP10[", Number=10 },
                        new EdgeConfigModel { Name="geomWearLenght1",   Path="$TC_DP12[", Number=12 },
                        new EdgeConfigModel { Name="geomWearLenght2",   Path="$TC_DP13[", Number=13 },
                        new EdgeConfigModel { Name="geomWearLenght3",   Path="$TC_DP14[", Number=14 },
                        new EdgeConfigModel { Name="wearRadius",        Path="$TC_DP15[", Number=15 },
                        new EdgeConfigModel { Name="adapterLenght1",    Path="$TC_DP21[", Number=21 },
                        new EdgeConfigModel { Name="adapterLenght2",    Path="$TC_DP22[", Number=22 },
                        new EdgeConfigModel { Name="adapterLenght3",    Path="$TC_DP23[", Number=23 },
                    }
                },
                {
                    725, new List<EdgeConfigModel>
                    {
                        new EdgeConfigModel { Name="geomLenght1",       Path="$TC_DP3[", Number=3 },
                        new EdgeConfigModel { Name="geomLenght2",       Path="$TC_DP4[", Number=4 },
                        new EdgeConfigModel { Name="geomLenght3",       Path="$TC_DP5[", Number=5 },
                        new EdgeConfigModel { Name="radius",            Path="$TC_DP6[", Number=6 },
                        new EdgeConfigModel { Name="corrAngle",         Path="$TC_DP10[", Number=10 },
                        new EdgeConfigModel { Name="geomWearLenght1",   Path="$TC_DP12[", Number=12 },
                        new EdgeConfigModel { Name="geomWearLenght2",   Path="$TC_DP13[", Number=13 },
                        new EdgeConfigModel { Name="geomWearLenght3",   Path="$TC_DP14[", Number=14 },
                        new EdgeConfigModel { Name="wearRadius",        Path="$TC_DP15[", Number=15 },
                        new EdgeConfigModel { Name="adapterLenght1",    Path="$TC_DP21[", Number=21 },
                        new EdgeConfigModel { Name="adapterLenght2",    Path="$TC_DP22[", Number=22 },
                        new EdgeConfigModel { Name="adapterLenght3",    Path="$TC_DP23[", Number=23 },
                    }
                },
                {
                    730, new List<EdgeConfigModel>
                    {
                        new EdgeConfigModel { Name="lenght",            Path="$TC_DP3[", Number=3 },
                        new EdgeConfigModel { Name="radius",            Path="$TC_DP6[", Number=6 },
                        new EdgeConfigModel { Name="wearLenght",        Path="$TC_DP12[", Number=12 },
                        new EdgeConfigModel { Name="wearRadius",        Path="$TC_DP15[", Number=15 },
                    }
                },
                {
                    900, new List<EdgeConfigModel>
                    {
                        new EdgeConfigModel { Name="lenght",            Path="$TC_DP3[", Number=3 },
                        new EdgeConfigModel { Name="radius",            Path="$TC_DP6[", Number=6 },
                        new EdgeConfigModel { Name="wearLenght",        Path="$TC_DP12[", Number=12 },
                        new EdgeConfigModel { Name="wearRadius",        Path="$TC_DP15[", Number=15 },
                    }
                },
            };

            #region TDI adapter edge fields
            // A new dictionary is created before the loop, so every instance's table holds exactly
            // the 23 entries the loop adds.
            TDIEdgeFields = new Dictionary<string, string>();
            // The loop runs i from 3 through 25, which gives 23 keys. Each key is distinct, so Add
            // never throws. The offset is start index plus (i - 3) * 4. With the start index of
            // 90, i=3 gives DB{0}.DBD90, i=6 gives DBD102, i=15 gives DBD138, i=24 gives DBD174
            // and i=25 gives DBD178. The step of 4 matches the 4-byte width of an S7 DBD double
            // word, so consecutive parameter numbers sit in adjacent, non-overlapping double words
            // with no gaps. The i - 3 term anchors $TC_DP3[ at the start index itself.
            for (var i = 3; i < 26; i++)
                TDIEdgeFields.Add("$TC_DP" + i + "[", "DB{0}.DBD" + (ADDITIONAL_PARAMS_START_INDEX + ((i - 3) * 4)));
            #endregion
        }
    }
}
