/*
 * Declares the value types and enums whose field order and MarshalAs attributes fix the binary
 * layout of records passed to and from native code. These records cover remapping definitions,
 * security data, a system time, and tool and user tables. None of the structs declares a
 * StructLayout, so C# lays them out sequentially in declaration order, and reordering or retyping
 * a field shifts every offset after it. Arrays marked ByValArray are embedded inline as
 * fixed-length blocks rather than as pointers. Nested structs such as SecurInfo or key are also
 * embedded in place.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace BriteRa
{
    public partial class Milevia
    {

        /// <summary>
        /// Pairs a physical address and bit with a logical address and bit, then adds mode, rise
        /// and fall times, a value, a message id, a class and the current physical and logical
        /// values, all in native order.
        /// </summary>
        public struct REMAP_DEF
        {
            [MarshalAs(UnmanagedType.U1)]
            public byte VarType;
            [MarshalAs(UnmanagedType.U2)]
            public Int16 PhysAddr;
            [MarshalAs(UnmanagedType.U1)]
            public byte PhysBit;
            [MarshalAs(UnmanagedType.U2)]
            public Int16 LogicAddr;
            [MarshalAs(UnmanagedType.U1)]
            public byte LogicBit;
            [MarshalAs(UnmanagedType.U1)]
            public byte Mode;
            [MarshalAs(UnmanagedType.U4)]
            public Int32 RiseTime;
            [MarshalAs(UnmanagedType.U4)]
            public Int32 FallTime;
            [MarshalAs(UnmanagedType.U4)]
            public Int32 Value;
            [MarshalAs(UnmanagedType.U4)]
            public Int32 IOMsgId;
            [MarshalAs(UnmanagedType.U1)]
            public byte IOClass;
            [MarshalAs(UnmanagedType.U4)]
            public Int32 CurrPhysValue;
            [MarshalAs(UnmanagedType.U4)]
            public Int32 CurrLogicValue;
        }
        /// <summary>
        /// Numbering starts at 1, so default(SECURITY_LEVEL_C), which is 0, matches none of the six
        /// named levels.
        /// </summary>
        public enum SECURITY_LEVEL_C
        {
            SECURITY_LEV_ADMIN_C = 1,
            SECURITY_LEV_SERVICE_C = 2,
            SECURITY_LEV_OEM_ADMIN_C = 3,
            SECURITY_LEV_OEM_SERVICE_C = 4,
            SECURITY_LEV_USER_ADMIN_C = 5,
            SECURITY_LEV_USER_SERVICE_C = 6
        }
        /// <summary>
        /// Native size works out to 72 bytes: 2 for SecurLevel, then 10 + 20 + 20 + 20 inline
        /// bytes, which need no padding because bytes have alignment 1.
        /// </summary>
        public struct SECUR_C4
        {
            public UInt16 SecurLevel;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
            public byte[] EnabStr;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
            public byte[] Key1;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
            public byte[] Key2;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
            public byte[] Key3;
        }
        /// <summary>
        /// Holds seven LEVEL_C4 records inline, followed directly by one SECUR_C4 block.
        /// </summary>
        public struct SECUR_DATA_C4
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public LEVEL_C4[] LevelInfo;
            public SECUR_C4 SecurInfo;
        }
        /// <summary>
        /// Matches the field order of the Win32 SYSTEMTIME structure, eight 16-bit fields for a
        /// total of 16 bytes.
        /// </summary>
        public struct SYSTEMTIME_MILEVIA
        {
            [MarshalAs(UnmanagedType.U2)]
            public Int16 wYear;
            [MarshalAs(UnmanagedType.U2)]
            public Int16 wMonth;
            [MarshalAs(UnmanagedType.U2)]
            public Int16 wDayOfWeek;
            [MarshalAs(UnmanagedType.U2)]
            public Int16 wDay;
            [MarshalAs(UnmanagedType.U2)]
            public Int16 wHour;
            [MarshalAs(UnmanagedType.U2)]
            public Int16 wMinute;
            [MarshalAs(UnmanagedType.U2)]
            public Int16 wSecond;
            [MarshalAs(UnmanagedType.U2)]
            public Int16 wMilliseconds;
        }
        /// <summary>
        /// The explicit values keep the numeric codes 0 to 3 fixed if members are reordered or
        /// added.
        /// </summary>
        public enum TABLE_TYPE_II
        {
            TabTools = 0,
            TabOffsets = 1,
            TabOrigins = 2,
            TabUser = 3
        }
        /// <summary>
        /// With natural alignment, tcode takes bytes 0–8 and the five Int16 fields take 8–18. Six
        /// bytes of padding follow so that maxtime starts at 24. The six doubles end at 72, tolfnr
        /// takes 72–74, and the struct pads to 80 bytes.
        /// </summary>
        public struct TOOL_TABLE
        {
            [MarshalAs(UnmanagedType.R8)]
            public Double tcode;
            [MarshalAs(UnmanagedType.U2)]
            public Int16 pocket;
            [MarshalAs(UnmanagedType.U2)]
            public Int16 tfamcol;
            [MarshalAs(UnmanagedType.U2)]
            public Int16 tclass;
            [MarshalAs(UnmanagedType.U2)]
            public Int16 tstatus;
            [MarshalAs(UnmanagedType.U2)]
            public Int16 tcntrl;
            [MarshalAs(UnmanagedType.R8)]
            public Double maxtime;
            [MarshalAs(UnmanagedType.R8)]
            public Double remtime;
            [MarshalAs(UnmanagedType.R8)]
            public Double tuser1;
            [MarshalAs(UnmanagedType.R8)]
            public Double tuser2;
            [MarshalAs(UnmanagedType.R8)]
            public Double tuser3;
            [MarshalAs(UnmanagedType.R8)]
            public Double tuser4;
            [MarshalAs(UnmanagedType.U2)]
            public Int16 tolfnr;
        }
        /// <summary>
        /// ToolName fills bytes 0–33 and Status starts at 34 after one pad byte. MaxLife starts at
        /// 40 after two pad bytes. Duser starts at 64, Suser at 144 and Descr, 33 Int16 values or
        /// 66 bytes, at 164. The total pads to 232.
        /// </summary>
        public struct TOOL_TABLE_II
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 33)]
            public byte[] ToolName;
            [MarshalAs(UnmanagedType.U2)]
            public Int16 Status;
            [MarshalAs(UnmanagedType.U2)]
            public Int16 LifeType;
            [MarshalAs(UnmanagedType.R8)]
            public Double MaxLife;
            [MarshalAs(UnmanagedType.R8)]
            public Double RemLife;
            [MarshalAs(UnmanagedType.U2)]
            public Int16 OffsNum;
            [MarshalAs(UnmanagedType.U2)]
            public Int16 ExternType;
            [MarshalAs(UnmanagedType.U2)]
            public Int16 ExternInd;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
            public Double[] Duser;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
            public Int16[] Suser;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 33)]
            public Int16[] Descr;
        }

        /// <summary>
        /// Scalar fields without MarshalAs use default blittable marshaling. strDef reserves a
        /// 1024-byte inline block, and fld and frm hold exactly 8 and 9 inline elements.
        /// </summary>
        public struct USER_INP_TAB
        {
            public Int16 myId;
            public byte iniRow;
            public byte iniCol;
            public byte totRow;
            public byte totCol;
            public byte myType;
            public byte totFrame;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] help;
            public byte totField;
            [MarshalAs(UnmanagedType.Struct)]
            public DE_KEY key;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public DE_FIELD[] fld;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
            public DE_FRAME[] frm;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1024)]
            public byte[] strDef;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public int[] de_color;
        }

        /// <summary>
        /// Four doubles give 32 bytes, the same layout as USER_TABLE_II, which uses an inline array
        /// instead of named fields.
        /// </summary>
        public struct USER_TABLE
        {
            [MarshalAs(UnmanagedType.R8)]
            public Double user1;
            [MarshalAs(UnmanagedType.R8)]
            public Double user2;
            [MarshalAs(UnmanagedType.R8)]
            public Double user3;
            [MarshalAs(UnmanagedType.R8)]
            public Double user4;
        }

        /// <summary>
        /// UserVal must be allocated as a four-element array before marshaling to native code,
        /// because a new struct leaves it null.
        /// </summary>
        public struct USER_TABLE_II
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public Double[] UserVal;
        }

    }
}
