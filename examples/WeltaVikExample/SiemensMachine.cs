/*
 * Prepares the siemens case. It makes a temp working folder holding a tool file and writes an axes
 * configuration beside the program. It then writes NC values, per-axis flags and one alarm into
 * the SINUMERIK Operate services. Both the current directory and HMI_INSTALL_DIR point at the temp
 * folder, so relative paths and the environment variable lead to the same place.
 */
using System;
using System.IO;
using Siemens.Sinumerik.Operate.Services;

namespace WeltaVikExample
{
    /// <summary>
    /// The machine of the siemens case: the HMI files Nc_Siemens reads, in a temp working folder, and the NC's values
    /// written into the SINUMERIK Operate stand-in (see README)
    /// </summary>
    internal static class SiemensMachine
    {
        internal static void SetUp()
        {
            string folder = Path.Combine(Path.GetTempPath(), "weltavik-siemens");
            Directory.CreateDirectory(Path.Combine(folder, "NC/ACT.DIR/TO.DIR"));
            // Changing the current directory makes the relative path written below land inside the
            // temp folder.
            Environment.CurrentDirectory = folder;
            Environment.SetEnvironmentVariable("HMI_INSTALL_DIR", folder);
            File.WriteAllLines("NC/ACT.DIR/TO.DIR/TO_INI.INI", new[] { "$TC_TP1[1]=1", "$TC_TP2[1]=\"MILL_D10\"", "$TC_DP1[1,1]=120", "M17" });
            // AXES_FILE_PATH: its name with backslashes for File.Exists, the folder Config for XDocument.Load (Mono)
            string axes = AppDomain.CurrentDomain.BaseDirectory + @"\Config\axesConfig.xml";
            Directory.CreateDirectory(AppDomain.CurrentDomain.BaseDirectory + "Config");
            // On Mono, BaseDirectory ends with a slash and a backslash is an ordinary file-name
            // character, so this writes a file literally named "\Config\axesConfig.xml" in the
            // base folder. The copy turns the backslashes into slashes, which puts the same XML in
            // the Config folder made above.
            File.WriteAllText(axes, "<axes><axis id=\"1\">X</axis><axis id=\"2\">Z</axis></axes>");
            File.Copy(axes, axes.Replace('\\', '/'), true);

            DataSvc nck = new DataSvc();
            object[,] values =
            {
                { "/NC/_N_NC_TEA_ACX/$MN_MM_NUM_TOOL", 100 }, { "/NC/_N_NC_TEA_ACX/$MN_MM_MAX_CUTTING_EDGE_PERTOOL", 9 },
                { "/NC/_N_NC_TEA_ACX/$MN_MAXNUM_REPLACEMENT_TOOLS", 3 }, { "/NC/_N_NC_TEA_ACX/$MN_MM_NUM_MULTITOOL", 0 },
                { "/NC/_N_NC_TEA_ACX/$MN_MAX_TOOLS_PER_MULTITOOL", 0 }, { "/NC/_N_NC_TEA_ACX/$MN_MM_NUM_MULTITOOL_LOCATIONS", 0 },
                { "/NC/_N_NC_TEA_ACX/$MNS_ACCESS_WRITE_TM_SUPVIS", 7 }, { "/NC/_N_CH_TEA_ACX/$MCS_TM_FUNCTION_MASK", 781 },
                { "/Nck/Configuration/nckType", 10700u }, { "/Nck/Configuration/nckVersion", 460600d },
                { "/Nck/Configuration/maxnumChannels", 10u }, { "/Nck/Configuration/numChannels", 1u },
                { "/Nck/Configuration/anLanguageOnHmi", 3u }, { "/Nck/Configuration/basicLengthUnit", 0u },
                { "/Nck/State/hwProductSerialNrL", "T-K12345" }, { "/Nck/State/sysTimeBCD", DateTime.Now },
                { "/Channel/State/chanStatus[u1]", 1u }, { "DB258.DBB3044[2]", new byte[] { 1, 2 } },
                { "/Nck/MachineAxis/actToolBasePos[u1,1]", 125.5 }, { "/Nck/MachineAxis/actToolBasePos[u1,2]", -40.25 }
            };
            // Each row of the table becomes one Item, with its path from column 0 and its value
            // from column 1, written one at a time.
            for (int i = 0; i < values.GetLength(0); i++)
                nck.Write(new Item((string)values[i, 0]) { Value = values[i, 1] });
            // Axes 1 to 20 all get their three values, but only axes 1 and 2, the X and Z of the
            // XML, are marked active and displayed.
            for (int axis = 1; axis <= 20; axis++)
                nck.Write(new[]
                {
                    new Item($"/Nck/MachineAxis/chanNoAxisIsActive[{axis}]") { Value = axis <= 2 ? 1 : 0 },
                    new Item($"/Nck/MachineAxis/displayAxis[{axis}]") { Value = axis <= 2 ? 1 : 0 },
                    new Item($"/Nck/Configuration/axisType[{axis}]") { Value = 0 }
                });
            // channel 1 is selected on the HMI; the NC has one alarm active
            nck.Write(new Item("DB258.DBX2582.2") { Value = true });
            // The alarm carries the current time and the axis name Z as its one parameter.
            AlarmSvc.RaiseAlarms(new Alarm { Id = 25000, Instance = 1, Message = "Axis Z: hardware fault of active encoder", TimeStamp = DateTime.Now, Parameters = new[] { "Z" } });
        }
    }
}
