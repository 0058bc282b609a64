/*
 * Holds static state for the Nc subclass, shared by every instance: Siemens service handles that
 * start null, a fixed folder for PLC message files, empty lists for tool, magazine position,
 * multitool, mounted tool, family and magazine configuration data, one magazine action object and
 * a multitool count.
 */
using DRATELOR;
using WeltaVik;
using WeltaVik.DataStructures;
using Siemens.Sinumerik.Operate.Services;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DRATELOR.Siemens
{
    public partial class Nc_Siemens: Nc
    {

        #region [•] variables

        /// <summary>
        /// These handles start null and are not set here, so callers must assign them before use.
        /// </summary>
        private static ToolMngmntSvc SiemensToolSvc = null;
        private static DataSvc MagazinePositionSvc = null;
        private static DataSvc MagazineActionsSvc = null;

        /// <summary>
        /// The trailing backslash lets a file name be appended directly.
        /// </summary>
        private static string PlcMessagesFilePath = @"C:\Program Files (x86)\Siemens\MotionControl\oem\sinumerik\hmi\lng\";

        /// <summary>
        /// The lists start empty rather than null, so reading one before it is filled gives zero
        /// items.
        /// </summary>
        private static List<SiemensToolModel> ToolTableData = new List<SiemensToolModel>();
        private static List<PositionModel> MagazinePositionsData = new List<PositionModel>();
        private static List<ShankModel> MultitoolsData = new List<ShankModel>();
        private static List<MountedToolModel> MagazineMountedTools = new List<MountedToolModel>();

        public static List<FamilyModel> FamiliesData = new List<FamilyModel>();

        public static MagazineActionModel MagazineAction = new MagazineActionModel();
        public static List<SiemensMagazineConfigModel> MagazineConfig = new List<SiemensMagazineConfigModel>();

        #endregion


        #region [•] Magazine Actions

        public static uint multitoolsNumber = 0;

        #endregion
    }
}
