// Stand-in (not OSAI's code): a small SOAP 1.1 server in place of the OPENcontrol web service of an OSAI CNC.
// It answers, on http://127.0.0.1:port/, the operations WeltaVik.Osai.Nc_Osai calls, from an OpenControlCnc.
// Wire shape (namespace urn:OPENcontrol): request element = operation name, reply = operation name + "-R",
// holding retval, the outputs, then ErrClass and ErrNum; every output is sent, zeroed when the call fails.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace OpenControlServer
{
    public class OpenControlServer : IDisposable
    {
        static readonly XNamespace Ns = "urn:OPENcontrol";
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";

        public readonly OpenControlCnc Cnc;
        readonly HttpListener listener = new HttpListener();
        readonly Thread thread;

        public OpenControlServer(OpenControlCnc cnc, int port)
        {
            Cnc = cnc;
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            thread = new Thread(Serve) { IsBackground = true };
            thread.Start();
        }

        public void Dispose()
        {
            listener.Close();
        }

        void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; }

                string reply;
                int status = 200;
                try
                {
                    XElement request = XDocument.Load(context.Request.InputStream).Root.Element(Soap + "Body").Elements().First();
                    lock (Cnc) reply = Envelope(Answer(request));
                }
                catch (Exception ex)
                {
                    status = 500;
                    reply = Envelope(new XElement(Soap + "Fault", new XElement("faultcode", "SOAP-ENV:Server"), new XElement("faultstring", ex.Message)));
                }
                byte[] bytes = Encoding.UTF8.GetBytes(reply);
                context.Response.StatusCode = status;
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.ContentLength64 = bytes.Length;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        static string Envelope(XElement body)
        {
            return new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "SOAP-ENV", Soap), new XElement(Soap + "Body", body)).ToString(SaveOptions.DisableFormatting);
        }

        /// <summary>Reply of an operation: retval, outputs, ErrClass, ErrNum</summary>
        XElement Answer(XElement request)
        {
            string op = request.Name.LocalName;
            Func<XElement, object[]> run;
            if (!Operations.TryGetValue(op, out run)) throw new NotSupportedException("Operation not supported by the stand-in: " + op);

            object[] outputs;
            uint errClass = 0, errNum = 0;
            try
            {
                if (op != "BootPhaseEnquiry") Cnc.CheckBootPhase();
                outputs = run(request);
            }
            catch (CncException ex)
            {
                errClass = ex.ErrClass;
                errNum = ex.ErrNum;
                outputs = Failed.TryGetValue(op, out Func<object[]> zero) ? zero() : Out();
            }
            catch (IOException)
            {
                errClass = OpenControlCnc.FILESYSTEM;
                errNum = 9;
                outputs = Failed.TryGetValue(op, out Func<object[]> zero) ? zero() : Out();
            }
            return new XElement(Ns + (op + "-R"), E("retval", errClass == 0 ? 1 : 0), outputs, E("ErrClass", errClass), E("ErrNum", errNum));
        }

        #region Operations

        Dictionary<string, Func<XElement, object[]>> operations;
        Dictionary<string, Func<XElement, object[]>> Operations
        {
            get
            {
                if (operations != null) return operations;
                operations = new Dictionary<string, Func<XElement, object[]>>
                {
                    ["BootPhaseEnquiry"] = r => Out(E("Phase", Cnc.BootPhase)),
                    ["GetCodeNumber"] = r => Out(E("CodeNumber", Cnc.CodeNumber), E("SwVersion", Cnc.SwVersion)),
                    ["GetDateTime"] = r => DateTimeOut(DateTime.Now),
                    ["GetProcessStatus"] = r => ProcStat(Cnc.GetProcess(U16(r, "ProcNum"))),
                    ["GetNcInfo1"] = r => NcInfo1(Cnc.GetProcess(U16(r, "ProcNum")), Cnc.FeedUnit),
                    ["ReadCurrentErrorMsg"] = r => ErrorMsg(Cnc.GetProcess(U16(r, "Process")).Error, true),
                    ["ReadCurrentEmergMsg"] = r => ErrorMsg(Cnc.Emergency, false),
                    ["ReadPartProgramMsg"] = r => Out(E("PartProgramMsg", Cnc.GetProcess(U16(r, "ProcNum")).Message)),
                    ["GetPartProgramLines"] = r => Lines(Cnc.GetProcess(U16(r, "ProcNum")).Lines),
                    ["SetMdiString"] = r => { Cnc.SetMdiString(U16(r, "ProcNum"), Str(r, "MdiString")); return Out(); },
                    ["SelectPartProgramFromDrive"] = r => { Cnc.SelectPartProgram(U16(r, "ProcNum"), Str(r, "PPName")); return Out(); },
                    ["GetActivePartProgram"] = r => ActivePP(Cnc.GetProcess(U16(r, "ProcNum")), false),
                    ["GetActivePartProgramW"] = r => ActivePP(Cnc.GetProcess(U16(r, "ProcNum")), false),
                    ["GetActivePartProgramFullPathW"] = r => ActivePP(Cnc.GetProcess(U16(r, "ProcNum")), true),

                    ["ReadVarWord"] = r => Out(Items("Value", Cnc.ReadWords(U16(r, "Code"), U16(r, "Index"), U16(r, "NumVar")))),
                    ["WriteVarWord"] = r => { Cnc.WriteWords(U16(r, "Code"), U16(r, "Index"), Values(r, "Value", ushort.Parse).Take(U16(r, "NumVar")).ToList()); return Out(); },
                    ["ReadVarDouble"] = r => Out(Items("Value", Cnc.ReadDoubles(U16(r, "Code"), U16(r, "Index"), U16(r, "NumVar")))),
                    ["WriteVarDouble"] = r => { Cnc.WriteDoubles(U16(r, "Code"), U16(r, "Index"), Values(r, "Value", System.Xml.XmlConvert.ToDouble).Take(U16(r, "NumVar")).ToList()); return Out(); },

                    ["GetAxesInfo3"] = r => AxesInfo(Cnc.Axes),
                    ["GetAxesPosition"] = r => AxesPosition(U16(r, "ProcNum"), U16(r, "Select")),
                    ["GetAxOriginNum"] = r => AxOrigin(U16(r, "ProcNum")),
                    ["GetOriginTabRecordII"] = r => Out(OriginRecord(Cnc.Axes.Count)),
                    ["GetOffsetTabRecordII"] = r => Out(Cnc.GetOffset(U32(r, "RecordNum")) as XElement ?? OffsetRecord()),
                    ["SetOffsetTabRecordII"] = r => { Cnc.SetOffset(U32(r, "RecordNum"), new XElement(Child(r, "RecordBuff"))); return Out(); },

                    ["PutFile"] = r => { Cnc.PutFile(Str(r, "PathName"), Str(r, "Data").Substring(0, (int)Math.Min(U32(r, "Size"), (uint)Str(r, "Data").Length))); return Out(); },
                    ["GetBinaryFile"] = r => Out(E("Data", Convert.ToBase64String(File.ReadAllBytes(Cnc.ExistingFile(Str(r, "PathName"))).Take((int)U32(r, "Size")).ToArray()))),
                    ["LogFSGetFileSize"] = r => Out(E("Size", new FileInfo(Cnc.ExistingFile(Str(r, "PathName"))).Length)),
                    ["LogFSCopyFile"] = r => { Cnc.CopyFile(Str(r, "PathName"), Str(r, "NewPathName"), Child(r, "FailIfExists").Value == "true"); return Out(); },
                    ["LogFSRemoveFile"] = r => { File.Delete(Cnc.ExistingFile(Path.Combine(Str(r, "PathName"), Str(r, "FileName")).Replace('/', '\\'))); return Out(); },
                    ["LogFSCreateDir"] = r => { Directory.CreateDirectory(Cnc.LocalPath(Str(r, "PathName"))); return Out(); },
                    ["LogFSRemoveDir"] = r => { Cnc.RemoveDir(Str(r, "PathName")); return Out(); },
                    ["LogFSFindFirst"] = r => { uint finder = Cnc.FindFirst(Str(r, "FileName"), out string[] entry); return Out(FindData(entry), E("Finder", finder)); },
                    ["LogFSFindNext"] = r => { string[] entry = Cnc.FindNext(U32(r, "Finder")); return Out(FindData(entry), E("Found", entry != null)); },
                    ["LogFSFindClose"] = r => { Cnc.FindClose(U32(r, "Finder")); return Out(); },
                };
                return operations;
            }
        }

        /// <summary>Outputs of a failed operation: the same elements, zeroed (operations not named have no outputs)</summary>
        static readonly Dictionary<string, Func<object[]>> Failed = new Dictionary<string, Func<object[]>>
        {
            ["BootPhaseEnquiry"] = () => Out(E("Phase", 0)),
            ["GetCodeNumber"] = () => Out(E("CodeNumber", ""), E("SwVersion", "")),
            ["GetDateTime"] = () => Out(E("Year", 0), E("Month", 0), E("Day", 0), E("Hour", 0), E("Minute", 0), E("Second", 0)),
            ["GetProcessStatus"] = () => ProcStat(new CncProcess { Mode = 0, Status = 0 }),
            ["GetNcInfo1"] = () => NcInfo1(new CncProcess(), 0),
            ["ReadCurrentErrorMsg"] = () => ErrorMsg(null, true),
            ["ReadCurrentEmergMsg"] = () => ErrorMsg(null, false),
            ["ReadPartProgramMsg"] = () => Out(E("PartProgramMsg", "")),
            ["GetPartProgramLines"] = () => Lines(new string[8]),
            ["GetActivePartProgram"] = () => ActivePP(new CncProcess(), false),
            ["GetActivePartProgramW"] = () => ActivePP(new CncProcess(), false),
            ["GetActivePartProgramFullPathW"] = () => ActivePP(new CncProcess(), true),
            ["ReadVarWord"] = () => Out(Items("Value", new ushort[0])),
            ["ReadVarDouble"] = () => Out(Items("Value", new double[0])),
            ["GetAxesInfo3"] = () => AxesInfo(new List<CncAxis>()),
            ["GetAxesPosition"] = () => Out(E("NumAxis", 0), Items("IntPos", new XElement[0])),
            ["GetAxOriginNum"] = () => Out(E("AxesNum", 0), Items("AxOriginNum", new XElement[0])),
            ["GetOriginTabRecordII"] = () => Out(OriginRecord(0)),
            ["GetOffsetTabRecordII"] = () => Out(OffsetRecord()),
            ["GetBinaryFile"] = () => Out(E("Data", "")),
            ["LogFSGetFileSize"] = () => Out(E("Size", 0)),
            ["LogFSFindFirst"] = () => Out(FindData(null), E("Finder", OpenControlCnc.INVALID_FINDER)),
            ["LogFSFindNext"] = () => Out(FindData(null), E("Found", false)),
        };

        static object[] Out(params object[] outputs) => outputs;

        static object[] DateTimeOut(DateTime t) => Out(E("Year", t.Year), E("Month", t.Month), E("Day", t.Day), E("Hour", t.Hour), E("Minute", t.Minute), E("Second", t.Second));

        static object[] ProcStat(CncProcess p) => Out(E("ProcStat", E("Mode", p.Mode), E("Status", p.Status), E("SubStatus", p.SubStatus)));

        static object[] Lines(string[] lines) => lines.Select((l, i) => (object)E("PPLine" + (i + 1), l ?? "")).ToArray();

        static object[] ActivePP(CncProcess p, bool fullPath)
        {
            string name = fullPath ? (p.Program == "" ? "" : @"\USER\" + p.Program) : p.Program.Split('\\').Last();
            return Out(E("Level", p.Program == "" ? 0 : 1), E("Main", name), E("Sub", ""));
        }

        /// <summary>GETINFO1DATA of a process: status, modes, overrides, tool, speeds and feeds</summary>
        static object[] NcInfo1(CncProcess p, ushort feedUnit)
        {
            return Out(E("GetInfo", E("status", p.Status), E("substatus", p.SubStatus), E("mode-select", p.Mode), E("jog-dir", 0),
                E("speed-ov", 10000), E("feed-ov", 10000), E("rap-feed-ov", 10000), E("man-feed-ov", 10000), E("jog-incr", 0), E("num-ax-sel", 0),
                E("ax-sel", ""), E("actual-tool", 0), E("progr-tool", 0), E("actual-tool-off", 0), E("progr-tool-off", 0), E("real-speed", 0),
                E("progr-speed", 0), E("progr-feed", 0), E("rapid-feed", 0), E("real-feed", 0), E("feed-mis-unit", feedUnit),
                E("main-progr-name", p.Program.Split('\\').Last()), E("dry-run", 0), E("rapid-override", 0), E("disable-slashed-blk", 0),
                E("optional-stop", 0), E("force-rapid-feed", 0), E("auto-jog-ret", 0), E("block-retrace", 0), E("last-nc-error", p.Error?.Code ?? 0)));
        }

        /// <summary>MSG-ERROR (process error) or MSG-EMERGENCY</summary>
        static object[] ErrorMsg(CncMessage m, bool error)
        {
            m = m ?? new CncMessage { Text = new byte[148] };
            var data = new XElement(Ns + "Data", E("BootID", m.BootId), E("UnIdSeq", m.UnIdSeq), E("Code-Err", m.Code), E("Process", m.Process));
            data.Add(error ? new object[] { E("Comando", 0), E("SubCom", 0) } : new object[] { E("Proc-Err", m.Process) });
            data.Add(E("FormatTxt", Convert.ToBase64String(m.Text)));
            return Out(data);
        }

        static object[] AxesInfo(List<CncAxis> axes)
        {
            return Out(E("AxesNum", axes.Count), Items("AxOwnerList", axes.Select(a => a.Process)),
                E("AxNameList", Convert.ToBase64String(axes.Select(a => a.Name).ToArray())),
                Items("AxType", axes.Select(a => 0)), Items("AxInterface", axes.Select(a => 0)));
        }

        object[] AxesPosition(ushort process, ushort select)
        {
            Cnc.GetProcess(process);
            if (select == 0 || select > 6) throw new CncException(OpenControlCnc.SERVER, OpenControlCnc.WRONG_PARAMETER);
            var axes = Cnc.Axes.Where(a => a.Process == process).ToList();
            return Out(E("NumAxis", axes.Count), Items("IntPos", axes.Select(a => new XElement(Ns + "item",
                E("AxisName", a.Name), E("mode", 0), E("position", a.Positions[select]), E("TotalOffset", 0)))));
        }

        object[] AxOrigin(ushort process)
        {
            ushort origin = Cnc.GetProcess(process).Origin;
            var axes = Cnc.Axes.Where(a => a.Process == process).ToList();
            return Out(E("AxesNum", axes.Count), Items("AxOriginNum", axes.Select(a => new XElement(Ns + "item",
                E("AxisName", a.Name), E("OriginNumber", origin), E("OriginFlag", 0)))));
        }

        /// <summary>ORIGIN-TABLE-II: one value per axis of the CNC</summary>
        static XElement OriginRecord(int axes)
        {
            return new XElement(Ns + "RecordBuff", Items("AxisVal", Enumerable.Repeat(0d, axes)), E("ExternType", 0), E("ExternInd", 0), Items("Descr", new int[16]));
        }

        /// <summary>OFFSET-TABLE-II never written: all zero</summary>
        static XElement OffsetRecord()
        {
            Func<string, XElement> values = name => Items(name, Enumerable.Range(0, 5).Select(i => new XElement(Ns + "item", E("ValOrig", 0), E("MaxChangeVal", 0), E("ActChangeVal", 0))));
            return new XElement(Ns + "RecordBuff", values("LenVal"), values("DiaVal"), E("Orient", 0), E("ExternType", 0), E("ExternInd", 0),
                Items("Duser", new double[8]), Items("Suser", new short[8]), Items("Descr", new int[16]));
        }

        /// <summary>FILE-FIND-DATA of an entry (name, attributes, size)</summary>
        static XElement FindData(string[] entry)
        {
            entry = entry ?? new[] { "", "0", "0" };
            return new XElement(Ns + "FindData", E("FileAttributes", entry[1]), E("LowDateCreationTime", 0), E("HighDateCreationTime", 0),
                E("LowDateLastAccessTime", 0), E("HighDateLastAccessTime", 0), E("LowDateLastWriteTime", 0), E("HighDateLastWriteTime", 0),
                E("FileSizeHigh", 0), E("FileSizeLow", entry[2]), E("FileName", entry[0]));
        }

        #endregion

        #region XML

        static XElement E(string name, params object[] content)
        {
            return new XElement(Ns + name, content.Select(c => c is bool b ? (b ? "true" : "false") : c));
        }

        static XElement Items<T>(string name, IEnumerable<T> items)
        {
            return new XElement(Ns + name, items.Select(i => i is XElement x ? x : new XElement(Ns + "item", i)));
        }

        static XElement Child(XElement parent, string name)
        {
            return parent.Elements().FirstOrDefault(e => e.Name.LocalName == name) ?? throw new CncException(OpenControlCnc.SERVER, OpenControlCnc.WRONG_PARAMETER);
        }

        static ushort U16(XElement r, string name) => ushort.Parse(Child(r, name).Value);

        static uint U32(XElement r, string name) => uint.Parse(Child(r, name).Value);

        static string Str(XElement r, string name) => Child(r, name).Value;

        static IEnumerable<T> Values<T>(XElement r, string name, Func<string, T> parse) => Child(r, name).Elements().Select(e => parse(e.Value));

        #endregion
    }
}
