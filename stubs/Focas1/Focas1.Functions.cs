// Stand-in for FANUC's FOCAS library wrapper `Focas1`: the functions Nc_Fanuc calls, working on the in-memory CNC
// (Focas1.Cnc.cs). A handle that is not open answers EW_HANDLE, an address with no CNC (or a CNC switched off) EW_SOCKET,
// a missing program or folder EW_DATA (detail error 2), a number or address out of range EW_NUMBER.

using System;
using System.Linq;
using System.Text;

public partial class Focas1
{
    delegate short Call(Handle handle);

    static short With(ushort h, Call call)
    {
        lock (Lock)
        {
            Handle handle;
            if (!Handles.TryGetValue(h, out handle)) return (short)focas_ret.EW_HANDLE;
            if (handle.Cnc.Off) return (short)focas_ret.EW_SOCKET;
            return call(handle);
        }
    }

    #region Connection and status

    /// <summary>
    /// The timeout is ignored and no network is used: a handle is given only for an ip and port
    /// registered in the in-memory CNC table. FOCAS instead connects to the CNC over Ethernet and
    /// waits up to timeout seconds.
    /// </summary>
    public static short cnc_allclibhndl3(string ip, ushort port, int timeout, out ushort h)
    {
        lock (Lock)
        {
            h = 0;
            Cnc cnc;
            if (!Cncs.TryGetValue(Key(ip, port), out cnc)) return (short)focas_ret.EW_SOCKET;
            h = ++LastHandle;
            Handles[h] = new Handle { Cnc = cnc };
            return EW_OK;
        }
    }

    public static short cnc_freelibhndl(ushort h)
    {
        lock (Lock)
            return Handles.Remove(h) ? EW_OK : (short)focas_ret.EW_HANDLE;
    }

    public static short cnc_getpath(ushort h, out short path_no, out short maxpath_no)
    {
        short path = 0, max = 0;
        short ret = With(h, handle =>
        {
            path = handle.Path;
            max = (short)handle.Cnc.Paths.Length;
            return EW_OK;
        });
        path_no = path;
        maxpath_no = max;
        return ret;
    }

    public static short cnc_setpath(ushort h, short path_no)
    {
        return With(h, handle =>
        {
            if (path_no < 1 || path_no > handle.Cnc.Paths.Length) return Fail(handle, focas_ret.EW_PATH);
            handle.Path = path_no;
            return EW_OK;
        });
    }

    public static short cnc_sysinfo(ushort h, ODBSYS a)
    {
        return With(h, handle =>
        {
            a.addinfo = handle.Cnc.AddInfo;
            a.cnc_type = handle.Cnc.CncType.ToCharArray();
            a.mt_type = handle.Cnc.MtType.ToCharArray();
            a.version = handle.Cnc.Version.ToCharArray();
            return EW_OK;
        });
    }

    public static short cnc_statinfo(ushort h, ODBST a)
    {
        return With(h, handle =>
        {
            var path = handle.CurrentPath;
            a.aut = path.Mode;
            a.run = path.Run;
            a.emergency = (short)(path.Emergency ? 1 : 0);
            a.alarm = (short)(path.Alarms.Count > 0 ? 1 : 0);
            return EW_OK;
        });
    }

    /// <summary>
    /// Date (type 0) or time (type 1) of the CNC clock
    /// </summary>
    public static short cnc_gettimer(ushort h, IODBTIMER a)
    {
        // The date and time come from the host's clock, whereas FOCAS reads the CNC's own clock.
        return With(h, handle =>
        {
            var now = DateTime.Now;
            if (a.type == 0)
            {
                a.date.year = (short)now.Year;
                a.date.month = (short)now.Month;
                a.date.date = (short)now.Day;
            }
            else if (a.type == 1)
            {
                a.time.hour = (short)now.Hour;
                a.time.minute = (short)now.Minute;
                a.time.second = (short)now.Second;
            }
            else
                return Fail(handle, focas_ret.EW_ATTRIB);
            return EW_OK;
        });
    }

    public static short cnc_getdtailerr(ushort h, ODBERR a)
    {
        return With(h, handle =>
        {
            a.err_no = handle.Error;
            return EW_OK;
        });
    }

    public static short cnc_setcurscrn(ushort h, short scrn_no)
    {
        return With(h, handle =>
        {
            if (!Enum.IsDefined(typeof(page_code), scrn_no)) return Fail(handle, focas_ret.EW_NUMBER);
            handle.Cnc.Screen = scrn_no;
            return EW_OK;
        });
    }

    /// <summary>
    /// Decimal places of each axis of the path
    /// </summary>
    public static short cnc_getfigure(ushort h, short data_type, out short valid_fig, short[] dec_fig_in, short[] dec_fig_out)
    {
        short valid = 0;
        short ret = With(h, handle =>
        {
            valid = (short)Math.Min(handle.CurrentPath.Axes.Count, dec_fig_in.Length);
            for (int i = 0; i < valid; i++)
            {
                dec_fig_in[i] = handle.Cnc.Decimals;
                dec_fig_out[i] = handle.Cnc.Decimals;
            }
            return EW_OK;
        });
        valid_fig = valid;
        return ret;
    }

    public static short cnc_rdtofsinfo2(ushort h, ODBTLINF2 a)
    {
        return With(h, handle =>
        {
            a.use_no = handle.Cnc.OffsetCount;
            return EW_OK;
        });
    }

    #endregion

    #region Parameters, alarms, messages

    /// <summary>
    /// Parameter as byte (length 5), word (6) or double word (8)
    /// </summary>
    public static short cnc_rdparam(ushort h, short number, short axis, short length, IODBPSD_1 param)
    {
        // The axis argument is ignored here, while FOCAS uses it to pick the axis of an axis-type
        // parameter.
        return With(h, handle =>
        {
            double value;
            if (!handle.Cnc.Parameters.TryGetValue(number, out value)) return Fail(handle, focas_ret.EW_NUMBER);
            if (length == 5) param.cdata = (byte)value;
            else if (length == 6) param.idata = (short)value;
            else if (length == 8) param.ldata = (int)value;
            else return Fail(handle, focas_ret.EW_LENGTH);
            return EW_OK;
        });
    }

    /// <summary>
    /// Parameter as real (length 12)
    /// </summary>
    public static short cnc_rdparam(ushort h, short number, short axis, short length, IODBPSD_2 param)
    {
        return With(h, handle =>
        {
            double value;
            if (!handle.Cnc.Parameters.TryGetValue(number, out value)) return Fail(handle, focas_ret.EW_NUMBER);
            if (length != 12) return Fail(handle, focas_ret.EW_LENGTH);
            int digits;
            short dec;
            ToFixed(value, out digits, out dec);
            param.rdata.prm_val = digits;
            param.rdata.dec_val = dec;
            return EW_OK;
        });
    }

    /// <summary>
    /// Alarms of the path (type -1: all types), at most num (10)
    /// </summary>
    public static short cnc_rdalmmsg2(ushort h, short type, ref short num, ODBALMMSG2 almmsg)
    {
        short max = num;
        short ret = With(h, handle =>
        {
            var alarms = handle.CurrentPath.Alarms.Where(a => type == -1 || a.type == type).ToList();
            var slots = new[] { almmsg.msg1, almmsg.msg2, almmsg.msg3, almmsg.msg4, almmsg.msg5, almmsg.msg6, almmsg.msg7,
                almmsg.msg8, almmsg.msg9, almmsg.msg10 };
            max = (short)Math.Min(Math.Min(max, alarms.Count), slots.Length);
            for (int i = 0; i < max; i++)
            {
                slots[i].alm_no = alarms[i].alm_no;
                slots[i].type = alarms[i].type;
                slots[i].axis = alarms[i].axis;
                slots[i].msg_len = alarms[i].msg_len;
                slots[i].alm_msg = alarms[i].alm_msg;
            }
            return EW_OK;
        });
        if (ret == EW_OK) num = max;
        return ret;
    }

    /// <summary>
    /// Operator messages: with type -1 the messages of types 0 to 4 in msg1 to msg5 (datano -1 when none)
    /// </summary>
    public static short cnc_rdopmsg3(ushort h, short type, ref short num, OPMSG3 opmsg)
    {
        short count = num;
        short ret = With(h, handle =>
        {
            var slots = new[] { opmsg.msg1, opmsg.msg2, opmsg.msg3, opmsg.msg4, opmsg.msg5 };
            var messages = type == -1 ? handle.Cnc.Messages : handle.Cnc.Messages.Where(m => m.type == type).ToArray();
            if (messages.Length == 0) return Fail(handle, focas_ret.EW_NUMBER);
            count = (short)Math.Min(count, messages.Length);
            for (int i = 0; i < count; i++)
            {
                slots[i].datano = messages[i].datano;
                slots[i].type = messages[i].type;
                slots[i].data = messages[i].data;
            }
            return EW_OK;
        });
        if (ret == EW_OK) num = count;
        return ret;
    }

    #endregion

    #region Positions and program

    /// <summary>
    /// Positions of the axes of the path (absolute, machine, relative, distance to go), at most data_num
    /// </summary>
    public static short cnc_rdposition(ushort h, short type, ref short data_num, ODBPOS position)
    {
        short max = data_num;
        short ret = With(h, handle =>
        {
            if (type < -1 || type > 3) return Fail(handle, focas_ret.EW_ATTRIB);
            var axes = handle.CurrentPath.Axes;
            max = (short)Math.Min(Math.Min(max, axes.Count), 32);
            for (int i = 0; i < max; i++)
            {
                var all = (POSELMALL)typeof(ODBPOS).GetField("p" + (i + 1)).GetValue(position);
                // Absolute, machine and relative positions all get the same value here, while a
                // real CNC reports each one separately.
                var values = new[] { axes[i].Position, axes[i].Position, axes[i].Position, axes[i].DistanceToGo };
                var elements = new[] { all.abs, all.mach, all.rel, all.dist };
                for (int k = 0; k < 4; k++)
                {
                    elements[k].data = (int)Math.Round(values[k] * Math.Pow(10, handle.Cnc.Decimals));
                    elements[k].dec = handle.Cnc.Decimals;
                    elements[k].disp = 1;
                    elements[k].name = axes[i].Name[0];
                    elements[k].suff = ' ';
                }
            }
            return EW_OK;
        });
        if (ret == EW_OK) data_num = max;
        return ret;
    }

    /// <summary>
    /// Actual feed rate of the path
    /// </summary>
    public static short cnc_actf(ushort h, ODBACT actualfeed)
    {
        return With(h, handle =>
        {
            actualfeed.data = handle.CurrentPath.ActualFeed;
            return EW_OK;
        });
    }

    /// <summary>
    /// Modal G code of a group (type) of the path
    /// </summary>
    public static short cnc_rdgcode(ushort h, short type, short block, ref short num_gcd, ODBGCD gcd)
    {
        // block is ignored and only one code is returned, in gcd0, whereas FOCAS can return the
        // codes of several groups in one call.
        short ret = With(h, handle =>
        {
            if (type < 0) return Fail(handle, focas_ret.EW_NUMBER);
            string code;
            gcd.gcd0.code = handle.CurrentPath.ModalCodes.TryGetValue(type, out code) ? code : "";
            return EW_OK;
        });
        if (ret == EW_OK) num_gcd = 1;
        return ret;
    }

    /// <summary>
    /// Blocks executed: the stand-in executes no program
    /// </summary>
    public static short cnc_rdblkcount(ushort h, out int prog_bc)
    {
        // The count is always 0 here, where FOCAS reports the block counter of the running
        // program.
        prog_bc = 0;
        return With(h, handle => EW_OK);
    }

    /// <summary>
    /// Text the path executes: the MDI program in MDI mode (0), else the selected main program
    /// </summary>
    public static short cnc_rdexecprog(ushort h, ref ushort length, out short blknum, char[] data)
    {
        ushort copied = length;
        short ret = With(h, handle =>
        {
            var path = handle.CurrentPath;
            string text;
            if (path.Mode == 0) text = path.MdiProgram;
            else if (!handle.Cnc.Files.TryGetValue(path.MainProgram, out text)) text = "";
            copied = (ushort)Math.Min(Math.Min(copied, data.Length), text.Length);
            text.CopyTo(0, data, 0, copied);
            return EW_OK;
        });
        if (ret == EW_OK) length = copied;
        // blknum is always 0 here, where FOCAS gives the number of the block being executed.
        blknum = 0;
        return ret;
    }

    #endregion

    #region Axes, offsets, MDI, macro variables

    public static short cnc_exaxisname(ushort h, short axis, ref short data_num, ODBEXAXISNAME axname)
    {
        short max = data_num;
        short ret = With(h, handle =>
        {
            var axes = handle.CurrentPath.Axes;
            max = (short)Math.Min(Math.Min(max, axes.Count), 32);
            for (int i = 0; i < max; i++)
                typeof(ODBEXAXISNAME).GetField("axname" + (i + 1)).SetValue(axname, axes[i].Name);
            return EW_OK;
        });
        if (ret == EW_OK) data_num = max;
        return ret;
    }

    /// <summary>
    /// Data of the axes of the path: unit 2 (degree) for rotary axes, 0 (mm) for linear ones
    /// </summary>
    public static short cnc_rdaxisdata(ushort h, short cls, short[] type, short len, ref short num, ODBAXDT axdata)
    {
        short max = num;
        short ret = With(h, handle =>
        {
            var axes = handle.CurrentPath.Axes;
            max = (short)Math.Min(Math.Min(max, axes.Count), 32);
            for (int i = 0; i < max; i++)
                ((AXIS_DATA)typeof(ODBAXDT).GetField("data" + (i + 1)).GetValue(axdata)).unit = (short)(axes[i].Rotary ? 2 : 0);
            return EW_OK;
        });
        if (ret == EW_OK) num = max;
        return ret;
    }

    public static short cnc_wrmdiprog(ushort h, short length, char[] data)
    {
        return With(h, handle =>
        {
            if (length < 0 || length > data.Length) return Fail(handle, focas_ret.EW_LENGTH);
            handle.CurrentPath.MdiProgram = new string(data, 0, length);
            return EW_OK;
        });
    }

    /// <summary>
    /// Macro variable datano_s of the path; length is 8 + 8 per variable
    /// </summary>
    public static short cnc_rdmacror(ushort h, short datano_s, short datano_e, short length, IODBMR buf)
    {
        return With(h, handle =>
        {
            if (datano_s < 1 || datano_e < datano_s) return Fail(handle, focas_ret.EW_NUMBER);
            if (length != 8 + 8 * (datano_e - datano_s + 1)) return Fail(handle, focas_ret.EW_LENGTH);
            double value;
            // Only variable datano_s is read, into data1, and the rest of the range is left
            // untouched, whereas FOCAS fills one entry for each variable up to datano_e.
            handle.CurrentPath.Macros.TryGetValue(datano_s, out value);
            buf.datano_s = datano_s;
            buf.datano_e = datano_e;
            ToFixed(value, out buf.data.data1.mcr_val, out buf.data.data1.dec_val);
            return EW_OK;
        });
    }

    public static short cnc_rdpmacro(ushort h, int number, ODBPM buf)
    {
        return With(h, handle =>
        {
            if (number < 1) return Fail(handle, focas_ret.EW_NUMBER);
            double value;
            handle.CurrentPath.Macros.TryGetValue(number, out value);
            ToFixed(value, out buf.mcr_val, out buf.dec_val);
            return EW_OK;
        });
    }

    /// <summary>
    /// Writes one macro variable of the path
    /// </summary>
    public static short cnc_wrmacror2(ushort h, int s_number, ref int num, double data)
    {
        short ret = With(h, handle =>
        {
            if (s_number < 1) return Fail(handle, focas_ret.EW_NUMBER);
            handle.CurrentPath.Macros[s_number] = data;
            return EW_OK;
        });
        if (ret == EW_OK) num = 1;
        return ret;
    }

    #endregion

    #region PMC memory (words and double words in the host's byte order, little-endian)

    public static short pmc_rdpmcrng(ushort h, short adr_type, short data_type, ushort s_number, ushort e_number, ushort length, IODBPMC0 buf)
    {
        return PmcRead(h, adr_type, data_type, 0, s_number, e_number, length, buf, buf.cdata);
    }

    public static short pmc_rdpmcrng(ushort h, short adr_type, short data_type, ushort s_number, ushort e_number, ushort length, IODBPMC1 buf)
    {
        return PmcRead(h, adr_type, data_type, 1, s_number, e_number, length, buf, buf.idata);
    }

    public static short pmc_rdpmcrng(ushort h, short adr_type, short data_type, ushort s_number, ushort e_number, ushort length, IODBPMC2 buf)
    {
        return PmcRead(h, adr_type, data_type, 2, s_number, e_number, length, buf, buf.ldata);
    }

    public static short pmc_wrpmcrng(ushort h, ushort length, IODBPMC0 buf)
    {
        return PmcWrite(h, length, 0, buf, buf.cdata);
    }

    public static short pmc_wrpmcrng(ushort h, ushort length, IODBPMC1 buf)
    {
        return PmcWrite(h, length, 1, buf, buf.idata);
    }

    public static short pmc_wrpmcrng(ushort h, ushort length, IODBPMC2 buf)
    {
        return PmcWrite(h, length, 2, buf, buf.ldata);
    }

    static short PmcRead(ushort h, short area, short dataType, short expectedType, int start, int end, int length, PMC_RANGE range, Array data)
    {
        return With(h, handle =>
        {
            short ret = PmcRange(handle, area, dataType, expectedType, start, end, length, data);
            if (ret != EW_OK) return ret;
            Buffer.BlockCopy(handle.Cnc.Pmc[area], start, data, 0, end - start + 1);
            range.type_a = area;
            range.type_d = dataType;
            range.datano_s = (short)start;
            range.datano_e = (short)end;
            return EW_OK;
        });
    }

    static short PmcWrite(ushort h, int length, short expectedType, PMC_RANGE range, Array data)
    {
        return With(h, handle =>
        {
            short ret = PmcRange(handle, range.type_a, range.type_d, expectedType, range.datano_s, range.datano_e, length, data);
            if (ret != EW_OK) return ret;
            Buffer.BlockCopy(data, 0, handle.Cnc.Pmc[range.type_a], range.datano_s, range.datano_e - range.datano_s + 1);
            return EW_OK;
        });
    }

    #endregion

    #region Program upload and download

    /// <summary>
    /// Starts reading a program (type 0, by its full path) or a data file of the CNC (other types, 8: MTB version file)
    /// </summary>
    public static short cnc_upstart4(ushort h, short type, string name)
    {
        return With(h, handle =>
        {
            string content;
            bool found = type == 0 ? handle.Cnc.Files.TryGetValue(name, out content) : handle.Cnc.DataFiles.TryGetValue(type, out content);
            if (!found) return Fail(handle, focas_ret.EW_DATA, NOT_FOUND);
            handle.Upload = content;
            handle.UploadPosition = 0;
            return EW_OK;
        });
    }

    /// <summary>
    /// Next characters (at most length) of the upload; length becomes the number read, 0 at the end
    /// </summary>
    public static short cnc_upload4(ushort h, ref int length, char[] data)
    {
        int count = length;
        short ret = With(h, handle =>
        {
            if (handle.Upload == null) return Fail(handle, focas_ret.EW_FUNC);
            count = Math.Min(Math.Min(count, data.Length), handle.Upload.Length - handle.UploadPosition);
            handle.Upload.CopyTo(handle.UploadPosition, data, 0, count);
            handle.UploadPosition += count;
            return EW_OK;
        });
        if (ret == EW_OK) length = count;
        return ret;
    }

    public static short cnc_upend4(ushort h)
    {
        return With(h, handle =>
        {
            if (handle.Upload == null) return Fail(handle, focas_ret.EW_FUNC);
            handle.Upload = null;
            return EW_OK;
        });
    }

    /// <summary>
    /// Starts writing a program (type 0) into a folder, named from its text, or to a full path whose folder exists;
    /// or a data file of the CNC (other types)
    /// </summary>
    public static short cnc_dwnstart4(ushort h, short type, string name)
    {
        return With(h, handle =>
        {
            if (handle.Download != null) return Fail(handle, focas_ret.EW_BUSY);
            if (type == 0 && !handle.Cnc.Folders.Contains(AsFolder(name)) &&
                (name.EndsWith("/") || !handle.Cnc.Folders.Contains(FolderOf(name))))
                return Fail(handle, focas_ret.EW_DATA, NOT_FOUND);
            handle.Download = new StringBuilder();
            handle.DownloadType = type;
            handle.DownloadPath = type == 0 && handle.Cnc.Folders.Contains(AsFolder(name)) ? AsFolder(name) : name;
            return EW_OK;
        });
    }

    public static short cnc_download4(ushort h, ref int length, string data)
    {
        int count = length;
        return With(h, handle =>
        {
            if (handle.Download == null) return Fail(handle, focas_ret.EW_FUNC);
            if (count < 0 || count > data.Length) return Fail(handle, focas_ret.EW_LENGTH);
            handle.Download.Append(data, 0, count);
            return EW_OK;
        });
    }

    /// <summary>
    /// Stores what was written; a program selected as main program of a path is not replaced (detail error 5)
    /// </summary>
    public static short cnc_dwnend4(ushort h)
    {
        return With(h, handle =>
        {
            if (handle.Download == null) return Fail(handle, focas_ret.EW_FUNC);
            string content = handle.Download.ToString();
            handle.Download = null;
            if (content.Length == 0) return EW_OK;

            if (handle.DownloadType != 0)
            {
                handle.Cnc.DataFiles[handle.DownloadType] = content;
                return EW_OK;
            }

            string path = handle.DownloadPath;
            if (path.EndsWith("/"))
            {
                string name = ProgramName(content);
                if (name == null) return Fail(handle, focas_ret.EW_DATA, NO_PROGRAM_NAME);
                path += name;
            }
            if (IsMainProgram(handle.Cnc, path)) return Fail(handle, focas_ret.EW_DATA, IN_USE);
            handle.Cnc.Files[path] = content;
            return EW_OK;
        });
    }

    #endregion

    #region Data server: folders and programs

    /// <summary>
    /// Creates a folder (path ending with /) or an empty program
    /// </summary>
    public static short cnc_pdf_add(ushort h, string path)
    {
        return With(h, handle =>
        {
            var cnc = handle.Cnc;
            if (!cnc.Folders.Contains(FolderOf(path))) return Fail(handle, focas_ret.EW_DATA, NOT_FOUND);
            if (cnc.Folders.Contains(AsFolder(path)) || cnc.Files.ContainsKey(path.TrimEnd('/')))
                return Fail(handle, focas_ret.EW_DATA, ALREADY_EXISTS);
            if (path.EndsWith("/")) cnc.Folders.Add(path);
            else cnc.Files[path] = "";
            return EW_OK;
        });
    }

    public static short cnc_pdf_copy(ushort h, string src, string dst)
    {
        return With(h, handle =>
        {
            var cnc = handle.Cnc;
            if (dst.EndsWith("/")) dst += NameOf(src);
            if (!cnc.Files.ContainsKey(src) || !cnc.Folders.Contains(FolderOf(dst))) return Fail(handle, focas_ret.EW_DATA, NOT_FOUND);
            if (cnc.Files.ContainsKey(dst)) return Fail(handle, focas_ret.EW_DATA, ALREADY_EXISTS);
            cnc.Files[dst] = cnc.Files[src];
            return EW_OK;
        });
    }

    public static short cnc_pdf_del(ushort h, string path)
    {
        return With(h, handle =>
        {
            if (!handle.Cnc.Files.ContainsKey(path)) return Fail(handle, focas_ret.EW_DATA, NOT_FOUND);
            if (IsMainProgram(handle.Cnc, path)) return Fail(handle, focas_ret.EW_DATA, IN_USE);
            handle.Cnc.Files.Remove(path);
            return EW_OK;
        });
    }

    public static short cnc_pdf_rdmain(ushort h, char[] path)
    {
        return With(h, handle =>
        {
            string main = handle.CurrentPath.MainProgram;
            main.CopyTo(0, path, 0, Math.Min(main.Length, path.Length));
            return EW_OK;
        });
    }

    public static short cnc_pdf_slctmain(ushort h, string path)
    {
        return With(h, handle =>
        {
            if (!handle.Cnc.Files.ContainsKey(path)) return Fail(handle, focas_ret.EW_DATA, NOT_FOUND);
            handle.CurrentPath.MainProgram = path;
            return EW_OK;
        });
    }

    public static short cnc_rdpdf_drive(ushort h, ODBPDFDRV pdf_drv)
    {
        return With(h, handle =>
        {
            pdf_drv.drive1 = DRIVE;
            return EW_OK;
        });
    }

    public static short cnc_rdpdf_subdirn(ushort h, string path, ODBPDFNFIL pdf_nfil)
    {
        return With(h, handle =>
        {
            string folder = AsFolder(path);
            if (!handle.Cnc.Folders.Contains(folder)) return Fail(handle, focas_ret.EW_DATA, NOT_FOUND);
            pdf_nfil.dir_num = (short)handle.Cnc.Folders.Count(f => f != folder && FolderOf(f) == folder);
            pdf_nfil.file_num = (short)handle.Cnc.Files.Keys.Count(f => FolderOf(f) == folder);
            return EW_OK;
        });
    }

    /// <summary>
    /// Sub folder number req_num of a folder
    /// </summary>
    public static short cnc_rdpdf_subdir(ushort h, ref short num, IDBPDFSDIR pdf_sdir_i, ODBPDFSDIR pdf_sdir_o)
    {
        short ret = With(h, handle =>
        {
            string folder = AsFolder(pdf_sdir_i.path);
            if (!handle.Cnc.Folders.Contains(folder)) return Fail(handle, focas_ret.EW_DATA, NOT_FOUND);
            var folders = handle.Cnc.Folders.Where(f => f != folder && FolderOf(f) == folder).OrderBy(f => f, StringComparer.Ordinal).ToList();
            if (pdf_sdir_i.req_num < 0 || pdf_sdir_i.req_num >= folders.Count) return Fail(handle, focas_ret.EW_NUMBER);
            pdf_sdir_o.d_f = NameOf(folders[pdf_sdir_i.req_num]);
            return EW_OK;
        });
        if (ret == EW_OK) num = 1;
        return ret;
    }

    /// <summary>
    /// Entry number req_num of a folder: its sub folders first, then its files
    /// </summary>
    public static short cnc_rdpdf_alldir(ushort h, ref short num, IDBPDFADIR pdf_adir_i, ODBPDFADIR pdf_adir_o)
    {
        short ret = With(h, handle =>
        {
            string folder = AsFolder(pdf_adir_i.path);
            if (!handle.Cnc.Folders.Contains(folder)) return Fail(handle, focas_ret.EW_DATA, NOT_FOUND);
            var entries = Entries(handle.Cnc, folder);
            if (pdf_adir_i.req_num < 0 || pdf_adir_i.req_num >= entries.Count) return Fail(handle, focas_ret.EW_NUMBER);
            pdf_adir_o.d_f = entries[pdf_adir_i.req_num];
            return EW_OK;
        });
        if (ret == EW_OK) num = 1;
        return ret;
    }

    #endregion
}
