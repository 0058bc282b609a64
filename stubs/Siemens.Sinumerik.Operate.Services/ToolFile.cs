// Stand-in for SINUMERIK Operate (see README): the NC's tool and magazine data, kept as the $TC_ lines of the NC file
// //NC/ACT.DIR/TO.DIR/TO_INI.INI (set up by the test or example). The /Tool/ paths Nc_Siemens reads and writes name
// those lines: each as TOOLS_WUpdateTool/TOOLS_WUpdateEdge write it and CreateToolFromId reads it back.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace Siemens.Sinumerik.Operate.Services
{
    internal static class ToolFile
    {
        internal const string NcPath = "//NC/ACT.DIR/TO.DIR/TO_INI.INI";
        private const int LoadingMagazine = 9999;
        private static readonly Regex line = new Regex(@"^\$TC_(\w+)\[(\d+)(?:,(\d+))?\]=(.*)$");

        /// <summary>
        /// /Tool/Data/name[t]: $TC_ name
        /// </summary>
        private static readonly Dictionary<string, string> toolData = new Dictionary<string, string>
        {
            { "duploNo", "TP1" }, { "toolIdent", "TP2" }, { "toolsize_left", "TP3" }, { "toolsize_right", "TP4" },
            { "toolplace_spec", "TP7" }, { "toolStateL", "TP8" }, { "toolMon", "TP9" }, { "toolMaxVelo", "TP_MAX_VELO" }
        };

        /// <summary>
        /// /Tool/Compensation/edgeData[c t, (e - 1) * 35 + n]: $TC_DPn[t,e], but for these n (SiemensEdgesConfiguration)
        /// </summary>
        private static readonly Dictionary<int, string> edgeNames = new Dictionary<int, string>
        {
            { 27, "DPV" }, { 28, "DPV3" }, { 29, "DPV4" }, { 30, "DPV5" }, { 34, "DPNT" }
        };

        /// <summary>
        /// /Tool/Supervision/data[c t, (e - 1) * 9 + n], n = 1..9
        /// </summary>
        private static readonly string[] supervision = { "MOP11", "MOP1", "MOP3", "MOP4", "MOP2", "MOP13", "MOP5", "MOP6", "MOP15" };

        private static string LocalPath => new Node(NcPath).LocalPath;

        /// <summary>
        /// The $TC_ name of a /Tool/ path (e.g. "TP2[3]"), null if the file holds no such value
        /// </summary>
        private static string Name(string key, out int tool)
        {
            tool = 0;
            int open = key.IndexOf('[');
            if (!key.StartsWith("/Tool/") || open < 0) return null;
            string area = key.Substring(0, open);
            int[] index = key.Substring(open + 1).TrimEnd(']').Split(',').Where(x => !x.StartsWith("u"))
                .Select(x => int.Parse(x.TrimStart('c'))).ToArray();
            tool = index[0];
            switch (area)
            {
                case "/Tool/User/data":
                    tool = index[1];
                    return $"TPC{index[0]}[{index[1]}]";
                case "/Tool/Compensation/edgeData":
                    int n = (index[1] - 1) % 35 + 1;
                    return $"{(edgeNames.ContainsKey(n) ? edgeNames[n] : "DP" + n)}[{index[0]},{(index[1] - 1) / 35 + 1}]";
                case "/Tool/Supervision/data":
                    return $"{supervision[(index[1] - 1) % 9]}[{index[0]},{(index[1] - 1) / 9 + 1}]";
                case "/Tool/Magazine/placeData":
                    // the place state ($TC_MPP4), at the 5th of each place's 11 values
                    tool = 0;
                    return (index[1] - 1) % 11 == 4 ? $"MPP4[{index[0]},{(index[1] - 1) / 11 + 1}]" : null;
            }
            return area.StartsWith("/Tool/Data/") && toolData.TryGetValue(area.Substring("/Tool/Data/".Length), out string name) ? $"{name}[{index[0]}]" : null;
        }

        internal static bool Read(string key, out object value)
        {
            value = null;
            string name = Name(key, out int tool);
            List<string> lines = Lines();
            if (name != null)
            {
                string found = lines.FirstOrDefault(x => x.StartsWith("$TC_" + name + "="));
                value = found == null ? 0 : Value(found.Substring(found.IndexOf('=') + 1));
                return true;
            }
            if (key.StartsWith("/Tool/Data/toolInMag[") || key.StartsWith("/Tool/Data/toolInPlace["))
            {
                Match place = lines.Select(x => line.Match(x)).FirstOrDefault(x => x.Success && x.Groups[1].Value == "MPP6" && x.Groups[4].Value == tool.ToString());
                value = place == null ? 0 : int.Parse(place.Groups[key.Contains("InMag") ? 2 : 3].Value);
                return true;
            }
            if (key == "/Tool/Catalogue/TnumWZV")
            {
                value = Tools(lines).DefaultIfEmpty(0).Max();
                return true;
            }
            return false;
        }

        internal static bool Write(string key, object value, out int tool)
        {
            string name = Name(key, out tool);
            if (name == null) return false;
            List<string> lines = Lines();
            string text = "$TC_" + name + "=" + (value is string s ? "\"" + s + "\"" : Convert.ToString(value, CultureInfo.InvariantCulture));
            int index = lines.FindIndex(x => x.StartsWith("$TC_" + name + "="));
            if (index >= 0) lines[index] = text;
            else lines.Add(text);
            Save(lines);
            return true;
        }

        /// <summary>
        /// Creates a tool (and its edge 1) with the next free number; duplo 0 is the next sister tool of the ident
        /// </summary>
        internal static int CreateTool(string ident, int duplo)
        {
            List<string> lines = Lines();
            int tool = Tools(lines).DefaultIfEmpty(0).Max() + 1;
            if (duplo == 0)
                duplo = Tools(lines).Count(t => lines.Contains($"$TC_TP2[{t}]=\"{ident}\"")) + 1;
            lines.AddRange(new[] { $"$TC_TP1[{tool}]={duplo}", $"$TC_TP2[{tool}]=\"{ident}\"", $"$TC_DP1[{tool},1]=0" });
            Save(lines);
            return tool;
        }

        /// <summary>
        /// Deletes a tool: all its lines, and its place in a magazine
        /// </summary>
        internal static void DeleteTool(int tool)
        {
            List<string> lines = Lines();
            lines.RemoveAll(x =>
            {
                Match m = line.Match(x);
                return m.Success && (m.Groups[1].Value == "MPP6" ? m.Groups[4].Value == tool.ToString()
                    : new[] { "TP", "DP", "MOP" }.Any(m.Groups[1].Value.StartsWith) && m.Groups[2].Value == tool.ToString());
            });
            Save(lines);
        }

        /// <summary>
        /// Creates an edge of a tool; edge 0 is the next free one
        /// </summary>
        internal static void CreateEdge(int tool, int edge)
        {
            List<string> lines = Lines();
            if (edge == 0)
                edge = lines.Select(x => line.Match(x)).Where(m => m.Success && m.Groups[1].Value == "DP1" && m.Groups[2].Value == tool.ToString())
                    .Select(m => int.Parse(m.Groups[3].Value)).DefaultIfEmpty(0).Max() + 1;
            lines.Add($"$TC_DP1[{tool},{edge}]=0");
            Save(lines);
        }

        internal static void DeleteEdge(int tool, int edge)
        {
            List<string> lines = Lines();
            lines.RemoveAll(x => x.StartsWith("$TC_") && x.Contains($"[{tool},{edge}]="));
            Save(lines);
        }

        /// <summary>
        /// Moves a tool (-1: the tool in the source place) to a magazine place; to the loading magazine 9999 it is unloaded
        /// </summary>
        internal static int MoveTool(int tool, int sourcePlace, int sourceMagazine, int place, int magazine)
        {
            List<string> lines = Lines();
            if (tool < 0)
            {
                string source = lines.FirstOrDefault(x => x.StartsWith($"$TC_MPP6[{sourceMagazine},{sourcePlace}]="));
                if (source == null) throw new ArgumentException($"no tool in place {sourcePlace} of magazine {sourceMagazine}");
                tool = int.Parse(source.Substring(source.IndexOf('=') + 1));
            }
            lines.RemoveAll(x => x.StartsWith("$TC_MPP6[") && x.EndsWith("=" + tool));
            if (magazine != LoadingMagazine)
                lines.Add($"$TC_MPP6[{magazine},{place}]={tool}");
            Save(lines);
            return tool;
        }

        private static IEnumerable<int> Tools(List<string> lines)
        {
            return lines.Select(x => line.Match(x)).Where(m => m.Success && m.Groups[1].Value == "TP1").Select(m => int.Parse(m.Groups[2].Value));
        }

        private static object Value(string text)
        {
            if (text.StartsWith("\"")) return text.Trim('"');
            if (int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out int number)) return number;
            return double.Parse(text, CultureInfo.InvariantCulture);
        }

        private static List<string> Lines()
        {
            return File.Exists(LocalPath) ? File.ReadAllLines(LocalPath).Select(x => x.Trim()).ToList() : new List<string>();
        }

        private static void Save(List<string> lines)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(LocalPath));
            File.WriteAllLines(LocalPath, lines);
        }
    }
}
