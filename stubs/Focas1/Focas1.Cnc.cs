// Stand-in for FANUC's FOCAS library wrapper `Focas1`: the in-memory CNCs its functions talk to, one per address, and
// the public methods that simulate what a CNC does by itself (install, alarms, operator messages, moving axes, mode and
// run state, machine builder's parameters, switching off). A CNC answers at 127.0.0.1:8193 from the start.

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

public partial class Focas1
{
    /// <summary>
    /// Bytes in each PMC area (the range a short data number addresses)
    /// </summary>
    const int PMC_AREA_SIZE = 32768;

    /// <summary>
    /// PMC areas by address type: G F Y X A R T K C D M N E Z
    /// </summary>
    const short PMC_AREAS = 14;

    const string DRIVE = "CNC_MEM";
    const string USER_FOLDER = "//CNC_MEM/USER/";

    /// <summary>
    /// Detail errors (cnc_getdtailerr) of the data server
    /// </summary>
    const short NOT_FOUND = 2, ALREADY_EXISTS = 4, IN_USE = 5, NO_PROGRAM_NAME = 1;

    static readonly object Lock = new object();
    static readonly Dictionary<string, Cnc> Cncs = new Dictionary<string, Cnc>();
    static readonly Dictionary<ushort, Handle> Handles = new Dictionary<ushort, Handle>();
    static ushort LastHandle;

    class Axis
    {
        public string Name;
        public bool Rotary;
        public double Position;
        public double DistanceToGo;
    }

    class CncPath
    {
        public List<Axis> Axes;
        public short Mode = 1;
        public short Run;
        public bool Emergency;
        public int ActualFeed;
        public List<ALARM_MSG> Alarms = new List<ALARM_MSG>();
        public Dictionary<short, string> ModalCodes = new Dictionary<short, string> { { 7, "G49" }, { 13, "G54" } };
        public Dictionary<int, double> Macros = new Dictionary<int, double>();
        public string MainProgram = "";
        public string MdiProgram = "";
    }

    class Cnc
    {
        public string CncType, MtType = "M", Version;
        public short AddInfo, Decimals = 3, OffsetCount = 400, Screen;
        public bool Off;
        public CncPath[] Paths;
        public Dictionary<short, double> Parameters = new Dictionary<short, double> { { 3281, 0 } };
        public OPERATOR_MSG[] Messages = Enumerable.Range(0, 5).Select(i => new OPERATOR_MSG { datano = -1, type = (short)i }).ToArray();
        public byte[][] Pmc = Enumerable.Range(0, PMC_AREAS).Select(i => new byte[PMC_AREA_SIZE]).ToArray();
        public HashSet<string> Folders = new HashSet<string> { "//CNC_MEM/", USER_FOLDER };
        public SortedDictionary<string, string> Files = new SortedDictionary<string, string>(StringComparer.Ordinal);
        public Dictionary<short, string> DataFiles = new Dictionary<short, string>();
    }

    class Handle
    {
        public Cnc Cnc;
        public short Path = 1;
        public short Error;
        public string Upload;
        public int UploadPosition;
        public StringBuilder Download;
        public short DownloadType;
        public string DownloadPath;

        public CncPath CurrentPath => Cnc.Paths[Path - 1];
    }

    static Focas1()
    {
        InstallCnc("127.0.0.1", 8193, "31", 0x0200, "0001", "STANDIN01", 2, "X", "Y", "Z", "B");
    }

    static string Key(string ip, ushort port) => (ip == "localhost" ? "127.0.0.1" : ip) + ":" + port;

    static Cnc Find(string ip, ushort port)
    {
        Cnc cnc;
        if (!Cncs.TryGetValue(Key(ip, port), out cnc)) throw new ArgumentException("No CNC at " + Key(ip, port));
        return cnc;
    }

    #region Simulation

    /// <summary>
    /// Switches on a CNC at ip:port (in place of the one there): its system data, the MTB version file (upload type 8)
    /// holding its serial number, a program folder per path, the same axes on each path (A, B, C rotary)
    /// </summary>
    public static void InstallCnc(string ip, ushort port, string cncType, short addinfo, string version, string serialNumber,
        short paths, params string[] axes)
    {
        lock (Lock)
        {
            var cnc = new Cnc { CncType = cncType, AddInfo = addinfo, Version = version };
            cnc.Paths = Enumerable.Range(1, paths).Select(p => new CncPath
            {
                Axes = axes.Select(a => new Axis { Name = a, Rotary = "ABC".Contains(a[0]) }).ToList()
            }).ToArray();
            for (int p = 1; p <= paths; p++)
                cnc.Folders.Add(USER_FOLDER + "PATH" + p + "/");
            cnc.DataFiles[8] = "CNC " + cncType + " " + version + "\nSERIAL:" + serialNumber + "\n";
            Cncs[Key(ip, port)] = cnc;
        }
    }

    /// <summary>
    /// An alarm occurs on a path
    /// </summary>
    public static void RaiseAlarm(string ip, ushort port, short path, int number, short type, short axis, string message)
    {
        lock (Lock)
            Find(ip, port).Paths[path - 1].Alarms.Add(new ALARM_MSG
            {
                alm_no = number, type = type, axis = axis, msg_len = (short)message.Length, alm_msg = message
            });
    }

    /// <summary>
    /// The part program shows an operator message of a type (0 to 4)
    /// </summary>
    public static void ShowOperatorMessage(string ip, ushort port, short number, short type, string text)
    {
        lock (Lock)
            Find(ip, port).Messages[type] = new OPERATOR_MSG { datano = number, type = type, data = text };
    }

    /// <summary>
    /// An axis of a path moves to a position, with a distance still to go
    /// </summary>
    public static void MoveAxis(string ip, ushort port, short path, string axis, double position, double distanceToGo)
    {
        lock (Lock)
        {
            var ax = Find(ip, port).Paths[path - 1].Axes.Single(a => a.Name == axis);
            ax.Position = position;
            ax.DistanceToGo = distanceToGo;
        }
    }

    /// <summary>
    /// Mode (0 MDI, 1 memory, 3 edit, 4 handle, 5 jog...), run state (0 reset, 1 stop, 2 hold, 3 start...), emergency
    /// and actual feed rate of a path
    /// </summary>
    public static void SetStatus(string ip, ushort port, short path, short mode, short run, bool emergency, int actualFeed)
    {
        lock (Lock)
        {
            var p = Find(ip, port).Paths[path - 1];
            p.Mode = mode;
            p.Run = run;
            p.Emergency = emergency;
            p.ActualFeed = actualFeed;
        }
    }

    /// <summary>
    /// The CNC at ip:port is switched off: it no longer answers, on the handles open to it either
    /// </summary>
    public static void SwitchOff(string ip, ushort port)
    {
        lock (Lock)
        {
            // Off is set before the entry is removed because open handles keep their own reference
            // to this Cnc: removing the key only stops new connections, and the flag makes the
            // handles already open fail too.
            Find(ip, port).Off = true;
            Cncs.Remove(Key(ip, port));
        }
    }

    /// <summary>
    /// The machine builder sets a parameter of the CNC
    /// </summary>
    public static void SetParameter(string ip, ushort port, short number, double value)
    {
        lock (Lock)
            Find(ip, port).Parameters[number] = value;
    }

    #endregion

    #region Helpers

    static short Fail(Handle handle, focas_ret code, short detail = 0)
    {
        handle.Error = detail;
        return (short)code;
    }

    /// <summary>
    /// Value as digits and decimal places (value = digits / 10^dec)
    /// </summary>
    static void ToFixed(double value, out int digits, out short dec)
    {
        dec = 0;
        // Adds decimal places until the value is whole, stopping at 8 places or before value *
        // 10^(dec+1) would reach int.MaxValue. For example, 1.25 gives dec 2 and digits 125.
        while (dec < 8 && Math.Abs(value * Math.Pow(10, dec + 1)) < int.MaxValue &&
               Math.Abs(value * Math.Pow(10, dec) - Math.Round(value * Math.Pow(10, dec))) > 1e-9)
            dec++;
        digits = (int)Math.Round(value * Math.Pow(10, dec));
    }

    static string FolderOf(string path) => path.Substring(0, path.TrimEnd('/').LastIndexOf('/') + 1);

    static string NameOf(string path) => path.TrimEnd('/').Substring(path.TrimEnd('/').LastIndexOf('/') + 1);

    static string AsFolder(string path) => path.EndsWith("/") ? path : path + "/";

    /// <summary>
    /// Sub folders, then files, of a folder
    /// </summary>
    static List<string> Entries(Cnc cnc, string folder)
    {
        return cnc.Folders.Where(f => f != folder && FolderOf(f) == folder).OrderBy(f => f, StringComparer.Ordinal)
            .Concat(cnc.Files.Keys.Where(f => FolderOf(f) == folder)).Select(NameOf).ToList();
    }

    /// <summary>
    /// Program name from its text: &lt;NAME&gt; or O number on the first line after %
    /// </summary>
    static string ProgramName(string content)
    {
        string line = content.Split('\n').Select(l => l.Trim().Trim('%').Trim()).FirstOrDefault(l => l.Length > 0) ?? "";

        if (line.StartsWith("<") && line.IndexOf('>') > 1)
            return line.Substring(1, line.IndexOf('>') - 1);
        if (line.StartsWith("O") && line.Length > 1 && char.IsDigit(line[1]))
            return "O" + new string(line.Skip(1).TakeWhile(char.IsDigit).ToArray());
        return null;
    }

    static bool IsMainProgram(Cnc cnc, string path) => cnc.Paths.Any(p => p.MainProgram == path);

    /// <summary>
    /// Checks a PMC range: area, data type, addresses, the length (8 + bytes) the caller gives and its data buffer
    /// </summary>
    static short PmcRange(Handle handle, short area, short dataType, short expectedType, int start, int end, int length, Array data)
    {
        if (area < 0 || area >= PMC_AREAS || dataType != expectedType) return Fail(handle, focas_ret.EW_ATTRIB);
        if (start < 0 || end < start || end >= PMC_AREA_SIZE) return Fail(handle, focas_ret.EW_NUMBER);
        int bytes = end - start + 1;
        if (bytes % (1 << dataType) != 0 || length != 8 + bytes || data == null || Buffer.ByteLength(data) < bytes)
            return Fail(handle, focas_ret.EW_LENGTH);
        return EW_OK;
    }

    #endregion
}
