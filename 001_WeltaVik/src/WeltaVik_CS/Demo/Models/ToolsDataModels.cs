/*
 * Plain public-field models for the demo tool manager: tools, shanks with their child tools,
 * magazine positions, and a configuration of limits and option flags. A tool refers to its shank
 * through ShanksId and lists its edges as EdgeModel from WeltaVik.Models. A magazine position
 * embeds a whole ShankDataModel and one child tool.
 */
using WeltaVik.Models;
using System.Collections.Generic;

namespace WeltaVik.Demo.Models
{
    public class DemoToolsDataModel
    {
        public int Id;

        public int MagazineId;
        public string FamilyName;
        public int ChildId;
        public int MagazinePositionType;
        public int ToolType;

        public int LeftSize;
        public int RightSize;
        public double MaxSpeed;
        public double MaxAcceleration;
        public int Rotation;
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
        public int ShanksId;
        /// <summary>
        /// Needs the WeltaVik.Models using for EdgeModel; null until assigned.
        /// </summary>
        public List<EdgeModel> EdgesData;
    }

    public class ShankDataModel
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
        public List<DemoShankChildModel> ChildsTools;
    }

    public class DemoShankChildModel
    {
        public int Id;
        public int MultitoolId;
        public string FamilyName;
        public int ToolType;
    }

    public class DemoPositionsModel
    {
        public int Id;

        public int MagazineId;
        public int Type;
    }

    public class DemoMagPosDataModel
    {
        public int PositionId;
        public int MagazineId;
        public int Type;
        public bool IsMultiTool;
        public ShankDataModel Shank;
        /// <summary>
        /// Unlike ShankDataModel.ChildsTools, this holds a single child model, not a list.
        /// </summary>
        public DemoMagPosChildModel ChildTools;
    }

    public class DemoMagPosChildModel
    {
        public int Id;
        public string FamilyName;
        public int ToolType;
    }

    public class DemoToolManagerConfig
    {
        public int SelectedNc;
        /// <summary>
        /// The Max fields are plain ints with no check in this class, so any range rule lies with
        /// whoever fills or reads them.
        /// </summary>
        public int MaxTools;
        public int MaxEdgePerTools;

        public int MaxMultitools;
        public int MaxToolsPerMultitools;

        public bool MultitoolOption;
        public bool FamilyOption;
        public bool MagPositionOption;
    }

    /// <summary>NC whose tool manager the demo server emulates (DemoToolManagerConfig.SelectedNc)</summary>
    public static class SELECTED_NC
    {
        /// <summary>
        /// SIEMENS is the only value defined here for SelectedNc.
        /// </summary>
        public const int SIEMENS = 1;
    }
}
