// Stand-in for FANUC's FOCAS library wrapper `Focas1` (not available here): the return codes, data classes and
// functions WeltaVik.Fanuc.Nc_Fanuc calls, with the fields it reads. Written from those callers; the functions
// (Focas1.Functions.cs) work on an in-memory CNC (Focas1.Cnc.cs).

public partial class Focas1
{
    #region Return codes

    public const short EW_OK = 0;
    public const short EW_RESET = -2;
    public const short EW_DATA = 5;
    public const short EW_BUFFER = 10;

    public enum focas_ret
    {
        EW_PROTOCOL = -17,
        EW_SOCKET = -16,
        EW_NODLL = -15,
        EW_BUS = -11,
        EW_SYSTEM2 = -10,
        EW_HSSB = -9,
        EW_HANDLE = -8,
        EW_VERSION = -7,
        EW_UNEXP = -6,
        EW_SYSTEM = -5,
        EW_PARITY = -4,
        EW_MMCSYS = -3,
        EW_RESET = -2,
        EW_BUSY = -1,
        EW_OK = 0,
        EW_FUNC = 1,
        EW_LENGTH = 2,
        EW_NUMBER = 3,
        EW_ATTRIB = 4,
        EW_DATA = 5,
        EW_NOOPT = 6,
        EW_PROT = 7,
        EW_OVRFLOW = 8,
        EW_PARAM = 9,
        EW_BUFFER = 10,
        EW_PATH = 11,
        EW_MODE = 12,
        EW_REJECT = 13,
        EW_DTSRVR = 14,
        EW_ALARM = 15,
        EW_STOP = 16,
        EW_PASSWD = 17
    }

    /// <summary>
    /// CNC screens that cnc_setcurscrn shows (0 is no screen)
    /// </summary>
    public enum page_code : short
    {
        ABS = 1,
        PROG,
        OFFSET,
        PARAM,
        ALARM,
        GRAPH,
        TMAC2,
        C_EXECUTOR_C
    }

    #endregion

    #region Status, system and errors

    /// <summary>
    /// ODBST here holds only aut, run, emergency and alarm; the library's status class also has
    /// fields such as hdck, tmmode, motion, mstb and edit.
    /// </summary>
    public class ODBST
    {
        public short aut;
        public short run;
        public short emergency;
        public short alarm;
    }

    public class ODBERR
    {
        public short err_no;
    }

    public class ODBACT
    {
        public int data;
    }

    /// <summary>
    /// The char arrays start null here, and fields such as max_axis, series and axes are absent;
    /// the library's ODBSYS allocates fixed-length arrays.
    /// </summary>
    public class ODBSYS
    {
        public short addinfo;
        public char[] cnc_type;
        public char[] mt_type;
        public char[] version;
    }

    public class ODBTLINF2
    {
        public short use_no;
    }

    /// <summary>
    /// Empty body in this stub; the library's ODBEXEPRG carries the running program's name and its
    /// O number.
    /// </summary>
    public class ODBEXEPRG
    {
    }

    public class TIMER_DATE
    {
        public short year;
        public short month;
        public short date;
    }

    public class TIMER_TIME
    {
        public short hour;
        public short minute;
        public short second;
    }

    public class IODBTIMER
    {
        public short type;
        public TIMER_DATE date = new TIMER_DATE();
        public TIMER_TIME time = new TIMER_TIME();
    }

    #endregion

    #region Parameters and macro variables

    /// <summary>
    /// These three fields are separate here, so setting one leaves the others unchanged; in the
    /// library they overlap in one union, preceded by datano and type.
    /// </summary>
    public class IODBPSD_1
    {
        public byte cdata;
        public short idata;
        public int ldata;
    }

    public class REAL_PARAM
    {
        public int prm_val;
        public int dec_val;
    }

    public class IODBPSD_2
    {
        public REAL_PARAM rdata = new REAL_PARAM();
    }

    public class MACRO_VALUE
    {
        public int mcr_val;
        public short dec_val;
    }

    public class MACRO_DATA
    {
        public MACRO_VALUE data1 = new MACRO_VALUE();
    }

    public class IODBMR
    {
        public short datano_s;
        public short datano_e;
        public MACRO_DATA data = new MACRO_DATA();
    }

    public class ODBPM
    {
        public int mcr_val;
        public short dec_val;
    }

    #endregion

    #region Alarms, operator messages, modal G codes

    public class ALARM_MSG
    {
        public int alm_no;
        public short type;
        public short axis;
        public short msg_len;
        public string alm_msg = "";
    }

    public class ODBALMMSG2
    {
        public ALARM_MSG msg1 = new ALARM_MSG(), msg2 = new ALARM_MSG(), msg3 = new ALARM_MSG(), msg4 = new ALARM_MSG(),
            msg5 = new ALARM_MSG(), msg6 = new ALARM_MSG(), msg7 = new ALARM_MSG(), msg8 = new ALARM_MSG(),
            msg9 = new ALARM_MSG(), msg10 = new ALARM_MSG();
    }

    public class OPERATOR_MSG
    {
        public short datano;
        public short type;
        public string data = "";
    }

    public class OPMSG3
    {
        public OPERATOR_MSG msg1 = new OPERATOR_MSG(), msg2 = new OPERATOR_MSG(), msg3 = new OPERATOR_MSG(),
            msg4 = new OPERATOR_MSG(), msg5 = new OPERATOR_MSG();
    }

    public class GCODE
    {
        public string code = "";
    }

    public class ODBGCD
    {
        public GCODE gcd0 = new GCODE();
    }

    #endregion

    #region Axes and positions

    public class POSELM
    {
        public int data;
        public short dec;
        public short disp;
        public char name;
        public char suff;
    }

    public class POSELMALL
    {
        public POSELM abs = new POSELM(), mach = new POSELM(), rel = new POSELM(), dist = new POSELM();
    }

    /// <summary>
    /// Positions of up to 32 axes (p1..p32)
    /// </summary>
    public class ODBPOS
    {
        public POSELMALL p1 = new POSELMALL(), p2 = new POSELMALL(), p3 = new POSELMALL(), p4 = new POSELMALL(),
            p5 = new POSELMALL(), p6 = new POSELMALL(), p7 = new POSELMALL(), p8 = new POSELMALL(),
            p9 = new POSELMALL(), p10 = new POSELMALL(), p11 = new POSELMALL(), p12 = new POSELMALL(),
            p13 = new POSELMALL(), p14 = new POSELMALL(), p15 = new POSELMALL(), p16 = new POSELMALL(),
            p17 = new POSELMALL(), p18 = new POSELMALL(), p19 = new POSELMALL(), p20 = new POSELMALL(),
            p21 = new POSELMALL(), p22 = new POSELMALL(), p23 = new POSELMALL(), p24 = new POSELMALL(),
            p25 = new POSELMALL(), p26 = new POSELMALL(), p27 = new POSELMALL(), p28 = new POSELMALL(),
            p29 = new POSELMALL(), p30 = new POSELMALL(), p31 = new POSELMALL(), p32 = new POSELMALL();
    }

    /// <summary>
    /// Names of up to 32 axes (axname1..axname32)
    /// </summary>
    public class ODBEXAXISNAME
    {
        public string axname1, axname2, axname3, axname4, axname5, axname6, axname7, axname8, axname9, axname10,
            axname11, axname12, axname13, axname14, axname15, axname16, axname17, axname18, axname19, axname20,
            axname21, axname22, axname23, axname24, axname25, axname26, axname27, axname28, axname29, axname30,
            axname31, axname32;
    }

    public class AXIS_DATA
    {
        /// <summary>
        /// 0 mm, 1 inch, 2 degree
        /// </summary>
        public short unit;
    }

    /// <summary>
    /// Data of up to 32 axes (data1..data32)
    /// </summary>
    public class ODBAXDT
    {
        public AXIS_DATA data1 = new AXIS_DATA(), data2 = new AXIS_DATA(), data3 = new AXIS_DATA(), data4 = new AXIS_DATA(),
            data5 = new AXIS_DATA(), data6 = new AXIS_DATA(), data7 = new AXIS_DATA(), data8 = new AXIS_DATA(),
            data9 = new AXIS_DATA(), data10 = new AXIS_DATA(), data11 = new AXIS_DATA(), data12 = new AXIS_DATA(),
            data13 = new AXIS_DATA(), data14 = new AXIS_DATA(), data15 = new AXIS_DATA(), data16 = new AXIS_DATA(),
            data17 = new AXIS_DATA(), data18 = new AXIS_DATA(), data19 = new AXIS_DATA(), data20 = new AXIS_DATA(),
            data21 = new AXIS_DATA(), data22 = new AXIS_DATA(), data23 = new AXIS_DATA(), data24 = new AXIS_DATA(),
            data25 = new AXIS_DATA(), data26 = new AXIS_DATA(), data27 = new AXIS_DATA(), data28 = new AXIS_DATA(),
            data29 = new AXIS_DATA(), data30 = new AXIS_DATA(), data31 = new AXIS_DATA(), data32 = new AXIS_DATA();
    }

    #endregion

    #region PMC memory

    /// <summary>
    /// PMC range: address type (area), data type (0 byte, 1 word, 2 double word), first and last byte
    /// </summary>
    public class PMC_RANGE
    {
        public short type_a;
        public short type_d;
        public short datano_s;
        public short datano_e;
    }

    public class IODBPMC0 : PMC_RANGE
    {
        /// <summary>
        /// cdata starts null here, unlike the library's IODBPMC0, which allocates a fixed-length
        /// array.
        /// </summary>
        public byte[] cdata;
    }

    public class IODBPMC1 : PMC_RANGE
    {
        public short[] idata;
    }

    public class IODBPMC2 : PMC_RANGE
    {
        public int[] ldata;
    }

    #endregion

    #region Data server folders

    public class ODBPDFDRV
    {
        public string drive1;
    }

    public class ODBPDFNFIL
    {
        public short dir_num;
        public short file_num;
    }

    public class IDBPDFSDIR
    {
        public string path;
        public short req_num;
    }

    public class ODBPDFSDIR
    {
        public short dummy;
        public string d_f;
    }

    public class IDBPDFADIR
    {
        public string path;
        public short req_num;
        public short size_kind;
        public short type;
    }

    public class ODBPDFADIR
    {
        public string d_f;
    }

    #endregion
}
