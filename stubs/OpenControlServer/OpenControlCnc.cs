// Stand-in (not OSAI's code): the in-memory CNC behind the OPENcontrol stand-in server. It keeps what the
// OPENcontrol operations called by WeltaVik.Osai.Nc_Osai write and read: variables, processes, axes, tables,
// messages, and a folder as its file system. What the NC only shows (boot phase, process status, axes,
// alarms) is set through the few public Simulate*/Add* members.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace OpenControlServer
{
    /// <summary>A process (channel) of the CNC</summary>
    public class CncProcess
    {
        public ushort Mode = 2;             // AUTO
        public ushort Status = 1;           // IDLE
        public ushort SubStatus;
        public ushort Origin;               // active origin (G54 = 1)
        public string Program = "";         // selected part program (path on the drives)
        public string Message = "";         // part program message
        public string[] Lines = new string[8];
        public CncMessage Error;            // current error message
    }

    /// <summary>An axis of the CNC: its name, its process and its positions by select code (1..6)</summary>
    public class CncAxis
    {
        public byte Name;
        public ushort Process;
        public double[] Positions = new double[7];
    }

    /// <summary>An error or emergency message of the CNC</summary>
    public class CncMessage
    {
        public uint BootId, UnIdSeq, Code;
        public short Process;
        public byte[] Text;
    }

    /// <summary>The OPENcontrol error class and number of a failed operation</summary>
    public class CncException : Exception
    {
        public readonly uint ErrClass, ErrNum;
        public CncException(uint errClass, uint errNum) : base("OPENcontrol error " + errClass + "-" + errNum)
        {
            ErrClass = errClass;
            ErrNum = errNum;
        }
    }

    public class OpenControlCnc
    {
        // Error classes and numbers of the OPENcontrol server
        public const uint SERVER = 2, FILESYSTEM = 5, WINDOWS = 6;
        public const uint NO_PROCESS = 6, BOOT_PHASE = 25, WRONG_PARAMETER = 26;
        public const uint PATH_NOT_VALID = 12, FILE_NOT_FOUND = 17, DRIVE_NOT_FOUND = 10, FILE_EXISTS = 80;
        public const uint INVALID_FINDER = uint.MaxValue;
        const uint FILE_ATTRIBUTE_DIRECTORY = 0x10, FILE_ATTRIBUTE_NORMAL = 0x80;

        public readonly string Root;
        public readonly string CodeNumber, SwVersion;
        public ushort BootPhase = 4;
        public ushort FeedUnit = 1;         // feed-mis-unit: 1 = mm/min
        public readonly List<CncProcess> Processes = new List<CncProcess>();
        public readonly List<CncAxis> Axes = new List<CncAxis>();
        public CncMessage Emergency;

        readonly Dictionary<long, ushort> words = new Dictionary<long, ushort>();
        readonly Dictionary<long, double> doubles = new Dictionary<long, double>();
        readonly Dictionary<uint, object> offsets = new Dictionary<uint, object>();
        readonly Dictionary<uint, Queue<string[]>> finders = new Dictionary<uint, Queue<string[]>>();
        uint nextFinder = 1, unIdSeq;

        /// <param name="root">folder that holds the drives of the CNC</param>
        /// <param name="processes">number of configured processes</param>
        public OpenControlCnc(string root, int processes, string codeNumber, string swVersion)
        {
            Root = Path.GetFullPath(root);
            Directory.CreateDirectory(Root);
            for (int i = 0; i < processes; i++) Processes.Add(new CncProcess());
            CodeNumber = codeNumber;
            SwVersion = swVersion;
        }

        #region Simulation (what the NC only shows)

        public void AddAxis(ushort process, char name, double position)
        {
            var axis = new CncAxis { Name = (byte)name, Process = process };
            foreach (int select in new[] { 1, 2, 3, 6 }) axis.Positions[select] = position;
            Axes.Add(axis);
        }

        public void SimulateProcessStatus(ushort process, ushort mode, ushort status)
        {
            var p = GetProcess(process);
            p.Mode = mode;
            p.Status = status;
        }

        /// <summary>Raise an error message of a process (process 0: an emergency message)</summary>
        public void SimulateAlarm(ushort process, uint code, string text)
        {
            var msg = new CncMessage { BootId = 1, UnIdSeq = ++unIdSeq, Code = code, Process = (short)process, Text = new byte[148] };
            System.Text.Encoding.ASCII.GetBytes(text, 0, Math.Min(text.Length, 147), msg.Text, 0);
            if (process == 0) Emergency = msg;
            else GetProcess(process).Error = msg;
        }

        #endregion

        public CncProcess GetProcess(ushort process)
        {
            if (process == 0 || process > Processes.Count) throw new CncException(SERVER, NO_PROCESS);
            return Processes[process - 1];
        }

        public void CheckBootPhase()
        {
            if (BootPhase != 4) throw new CncException(SERVER, BOOT_PHASE);
        }

        #region Variables

        static long Key(ushort code, int index)
        {
            if (!Enum.IsDefined(typeof(OsaiMemory), (int)code)) throw new CncException(SERVER, WRONG_PARAMETER);
            return ((long)code << 32) + index;
        }

        public ushort[] ReadWords(ushort code, ushort index, ushort num)
        {
            return Enumerable.Range(index, num).Select(i => words.TryGetValue(Key(code, i), out ushort v) ? v : (ushort)0).ToArray();
        }

        public void WriteWords(ushort code, ushort index, IList<ushort> values)
        {
            for (int i = 0; i < values.Count; i++) words[Key(code, index + i)] = values[i];
        }

        public double[] ReadDoubles(ushort code, ushort index, ushort num)
        {
            return Enumerable.Range(index, num).Select(i => doubles.TryGetValue(Key(code, i), out double v) ? v : 0).ToArray();
        }

        public void WriteDoubles(ushort code, ushort index, IList<double> values)
        {
            for (int i = 0; i < values.Count; i++) doubles[Key(code, index + i)] = values[i];
        }

        /// <summary>Memory types (variable codes) of the CNC</summary>
        enum OsaiMemory { I = 0, O = 1, LS = 18, MW = 20, GW = 21, SW = 22, AA = 28, MD = 40, GD = 41, SD = 42, PD = 43, UD = 44, A = 45, SC = 50, PW = 62, UW = 63, SYMO = 102, L = 145 }

        #endregion

        #region Processes

        public void SetMdiString(ushort process, string mdi)
        {
            var p = GetProcess(process);
            p.Mode = 1;     // MDI
            p.Lines = new[] { "", mdi, "", "", "", "", "", "" };
            Match origin = Regex.Match(mdi, @"G5([4-9])");
            if (origin.Success) p.Origin = (ushort)(origin.Groups[1].Value[0] - '3');
        }

        public void SelectPartProgram(ushort process, string path)
        {
            var p = GetProcess(process);
            if (path == "")
            {
                p.Program = "";
                p.Lines = new string[8];
                return;
            }
            string[] content = File.ReadAllLines(ExistingFile(path));
            p.Program = path;
            p.Lines = new[] { "" }.Concat(content).Concat(Enumerable.Repeat("", 8)).Take(8).ToArray();
        }

        public object GetOffset(uint record)
        {
            return offsets.TryGetValue(record, out object value) ? value : null;
        }

        public void SetOffset(uint record, object value)
        {
            offsets[record] = value;
        }

        #endregion

        #region File system

        /// <summary>Local path of a path of the CNC drives (backslashes)</summary>
        public string LocalPath(string path)
        {
            string local = Path.GetFullPath(Path.Combine(Root, (path ?? "").Replace('\\', '/').TrimStart('/')));
            if (!local.StartsWith(Root)) throw new CncException(FILESYSTEM, PATH_NOT_VALID);
            return local;
        }

        public string ExistingFile(string path)
        {
            string local = LocalPath(path);
            if (!File.Exists(local)) throw new CncException(FILESYSTEM, FILE_NOT_FOUND);
            return local;
        }

        public void PutFile(string path, string data)
        {
            string local = LocalPath(path);
            if (!Directory.Exists(Path.GetDirectoryName(local))) throw new CncException(FILESYSTEM, PATH_NOT_VALID);
            File.WriteAllText(local, data);
        }

        public void CopyFile(string path, string newPath, bool failIfExists)
        {
            string source = ExistingFile(path), target = LocalPath(newPath);
            if (failIfExists && File.Exists(target)) throw new CncException(WINDOWS, FILE_EXISTS);
            File.Copy(source, target, true);
        }

        public void RemoveDir(string path)
        {
            string local = LocalPath(path);
            if (!Directory.Exists(local)) throw new CncException(WINDOWS, 2);
            Directory.Delete(local, true);
        }

        /// <summary>Find the files of a folder matching a name (wildcards * and ?); an empty name finds the folder itself</summary>
        public uint FindFirst(string pattern, out string[] entry)
        {
            int cut = pattern.LastIndexOf('\\');
            string folder = LocalPath(cut < 0 ? "" : pattern.Substring(0, cut)), name = pattern.Substring(cut + 1);
            entry = null;
            if (!Directory.Exists(folder)) throw new CncException(FILESYSTEM, DRIVE_NOT_FOUND);

            var found = new Queue<string[]>();
            if (name == "")
                found.Enqueue(Entry(folder));
            else
            {
                var regex = new Regex("^" + Regex.Escape(name).Replace(@"\*", ".*").Replace(@"\?", ".") + "$", RegexOptions.IgnoreCase);
                foreach (string local in Directory.GetFileSystemEntries(folder).OrderBy(x => x, StringComparer.Ordinal))
                    if (regex.IsMatch(Path.GetFileName(local))) found.Enqueue(Entry(local));
            }
            if (found.Count == 0) return INVALID_FINDER;

            entry = found.Dequeue();
            finders[nextFinder] = found;
            return nextFinder++;
        }

        public string[] FindNext(uint finder)
        {
            if (!finders.TryGetValue(finder, out Queue<string[]> found)) throw new CncException(WINDOWS, 6);
            return found.Count > 0 ? found.Dequeue() : null;
        }

        public void FindClose(uint finder)
        {
            if (finder != INVALID_FINDER && !finders.Remove(finder)) throw new CncException(WINDOWS, 6);
        }

        /// <summary>name, attributes and size of a file or folder</summary>
        static string[] Entry(string local)
        {
            bool folder = Directory.Exists(local);
            return new[] { Path.GetFileName(local), (folder ? FILE_ATTRIBUTE_DIRECTORY : FILE_ATTRIBUTE_NORMAL).ToString(), folder ? "0" : new FileInfo(local).Length.ToString() };
        }

        #endregion
    }
}
