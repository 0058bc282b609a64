#pragma warning disable 1591
namespace BriteRa {
    
    
    public partial class Milevia {
        
        private partial class MileviaLib {
            
            /// <summary>
            /// DebuggerNonUserCode makes the debugger step over this constructor, which has an
            /// empty body and runs nothing beyond the implicit object constructor call.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            public MileviaLib() {
            }
        }
        
        /// <summary>
        /// Codes are 32-bit ints numbered 1 to 6 with no member for 0, so
        /// default(DLL_INTERFACE_ERR) or any code outside that range converts to an unnamed value;
        /// Enum.IsDefined returns false for it and a switch on it reaches its default branch.
        /// </summary>
        public enum DLL_INTERFACE_ERR : int {
            
            ERR_SERVER_ALREADY_CREATED = 1,
            
            ERR_CREATING_SERVER_OBJECT = 2,
            
            ERR_SERVER_NOT_CREATED = 3,
            
            ERR_INVALID_PARAMETER = 4,
            
            ERR_OPTION_NOT_ENABLED = 5,
            
            ERR_UAS_DISABLED_WHEN_RCM_ON = 6,
        }
        
        /// <summary>
        /// With default packing the two 16-bit fields fill offsets 0 to 3 and the marshaler adds 4
        /// padding bytes so ax_orig starts at 8. The sixteen doubles then run to offset 135,
        /// riservati takes 136 to 139, and the struct is padded to 144 bytes, which the native
        /// buffer must match.
        /// </summary>
        public struct AXIS_TABLE {
            /// <summary>
            /// U2 marshals an unsigned 16-bit value into a signed short, so a native value above
            /// 32767 reads back negative, e.g. 40000 appears as -25536; casting to ushort recovers
            /// it. The same holds for every U2 short field in this file.
            /// </summary>
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)]
            public short ax_owner;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)]
            public short ax_name;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
            public double ax_orig;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
            public double free1;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
            public double ax_ofg92;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
            public double ax_toff;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
            public double free2;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
            public double ax_offset;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
            public double orig1;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
            public double orig2;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
            public double orig3;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
            public double orig4;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
            public double orig5;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
            public double orig6;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
            public double orig7;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
            public double orig8;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
            public double orig9;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
            public double orig10;
            /// <summary>
            /// ByValArray with SizeConst 2 embeds exactly two shorts inline rather than a pointer.
            /// When marshaling to native, an array with fewer elements than SizeConst makes the
            /// marshaler throw ArgumentException, and this holds for every ByValArray field here.
            /// </summary>
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 2)]
            public short[] riservati;
        }
        
        /// <summary>
        /// Four fixed 40-byte buffers laid out back to back, 160 bytes in all. The struct is
        /// private, so only members of Milevia can use it, and its content stays as raw bytes for
        /// the reader to decode.
        /// </summary>
        private struct ERR_MSG {
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 40)]
            public byte[] Msg1;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 40)]
            public byte[] Msg2;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 40)]
            public byte[] Msg3;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 40)]
            public byte[] Msg4;
        }
        
        /// <summary>
        /// Times and size arrive as pairs of 32-bit halves in int fields. To combine a pair, each
        /// half has to be widened through uint, as ((long)(uint)high &lt;&lt; 32) | (uint)low,
        /// because a low half of 0x80000000 or more would otherwise sign-extend. For example
        /// nFileSizeHigh 1 and nFileSizeLow 16 give 4294967312.
        /// </summary>
        public struct FILE_FIND_DATA {
            /// <summary>
            /// U4 marshals an unsigned 32-bit value into int, so values of 2147483648 or more read
            /// back negative, e.g. 3000000000 appears as -1294967296; casting to uint recovers it.
            /// The same holds for every U4 int field in this file.
            /// </summary>
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U4)]
            public int	dwFileAttributes;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U4)]
            public int	dwLowDateCreationTime;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U4)]
            public int	dwHighDateCreationTime;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U4)]
            public int	dwLowDateLastAccessTime;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U4)]
            public int	dwHighDateLastAccessTime;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U4)]
            public int	dwLowDateLastWriteTime;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U4)]
            public int	dwHighDateLastWriteTime;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U4)]
            public int	nFileSizeHigh;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U4)]
            public int	nFileSizeLow;
            /// <summary>
            /// cFileName is 260 16-bit units stored inline rather than a string, so turning it into
            /// text, including deciding where it ends, is left to the code that reads it.
            /// </summary>
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=260)]
            public short[] cFileName;
        }
        
        /// <summary>
        /// ppActNum at offset 0 is followed by 2 padding bytes so the five 32-bit block fields sit
        /// at 4, 8, 12, 16 and 20, for a 24-byte struct.
        /// </summary>
        public struct GETBLKNUMDATA {
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)]
            public short ppActNum;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U4)]
            public int MainActBlk;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U4)]
            public int Sbr1ActBlk;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U4)]
            public int Sbr2ActBlk;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U4)]
            public int Sbr3ActBlk;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U4)]
            public int Sbr4ActBlk;
        }
        
        /// <summary>
        /// The four single-byte fields take offsets 0 to 3 and the four 16-bit overrides 4 to 11.
        /// jog_incr, a double, is then aligned to 16, leaving 4 padding bytes. Any field inserted
        /// or removed ahead of it moves these offsets, so the order here must follow the native
        /// structure exactly.
        /// </summary>
        public struct GETINFO1DATA {
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            public byte status;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            public byte substatus;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            public byte mode_select;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            public byte jog_dir;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)]
            public short speed_ov;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)]
            public short feed_ov;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)]
            public short rap_feed_ov;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)]
            public short man_feed_ov;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
            public double jog_incr;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            public byte num_ax_sel;
            /// <summary>
            /// ax_sel holds 9 bytes inline directly after num_ax_sel, at offsets 25 to 33. The
            /// marshaler then pads 6 bytes so actual_tool starts at 40.
            /// </summary>
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=9)]
            public byte[] ax_sel;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
            public double actual_tool;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
            public double progr_tool;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)]
            public short actual_tool_off;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)]
            public short progr_tool_off;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
            public double real_speed;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
            public double progr_speed;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
            public double progr_feed;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
            public double rapid_feed;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
            public double real_feed;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)]
            public short feed_mis_unit;
            /// <summary>
            /// main_progr_name occupies offsets 106 to 160 as raw bytes. The seven flag bytes after
            /// it take 161 to 167, so last_nc_error lands on 168 with no padding and the struct
            /// ends padded to 176 bytes.
            /// </summary>
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=55)]
            public byte[] main_progr_name;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            public byte dry_run;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            public byte rapid_override;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            public byte disable_slashed_blk;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            public byte optional_stop;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            public byte force_rapid_feed;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            public byte auto_jog_ret;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            public byte block_retrace;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U4)]
            public int last_nc_error;
        }
        
        /// <summary>
        /// Padding falls wherever a narrow field precedes a wider one: 2 bytes after StatusWord, 6
        /// after ActOffset, 3 after Ax1Name and 7 after Ax2Name. That places Radius at offset 96
        /// and makes the struct 104 bytes.
        /// </summary>
        public struct GETINFO2DATA {
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)]
            public short StatusWord;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R4)]
            public float Urp;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
            public double ActTool;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)]
            public short ActOffset;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
            public double ProgTool;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)]
            public short ProgOffset;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)]
            public short M_Status;
            /// <summary>
            /// M_Value holds sixteen 16-bit values inline at offsets 36 to 67, directly after
            /// M_Status with no padding.
            /// </summary>
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=16)]
            public short[] M_Value;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            public byte Ax1Name;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
            public double Ax1Offset;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            public byte Ax2Name;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
            public double Ax2Offset;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
            public double Radius;
        }
        
        /// <summary>
        /// The two bytes at offsets 0 and 1 are followed by 6 padding bytes, so position and
        /// TotalOffset sit at 8 and 16 and the struct is 24 bytes.
        /// </summary>
        public struct GETINTDATA {
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            public byte AxisName;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            public byte mode;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
            public double position;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
            public double TotalOffset;
        }
        
        /// <summary>
        /// With no MarshalAs attributes, these fields use default signed marshaling and the struct
        /// is blittable. The ten shorts fill 0 to 19 and Reserved3 and Reserved4 take 20 to 27.
        /// Then 4 padding bytes put Reserved5 at 32, for 48 bytes in all.
        /// </summary>
        public struct MON_DEBUG_INFO {
            public short ChannelNum;
            public short OSWireTaskNum;
            public short LogicTaskNum;
            public short AsyncAxisTaskNum;
            public short SyncAxisTaskNum;
            public short OSWireVarNum;
            public short LogicVarNum;
            public short AxisVarNum;
            public short Reserved1;
            public short Reserved2;
            public int Reserved3;
            public int Reserved4;
            public double Reserved5;
            public double Reserved6;
        }
        
        /// <summary>
        /// Explicit layout with Size 20 fixes every offset: the six shorts occupy 0 to 11 and
        /// SamplingPeriod fills 12 to 19 with no padding. Unlike in the sequential structs, the
        /// double is not moved to an 8-byte boundary, and changing a FieldOffset or the Size
        /// changes what the native side receives.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit, Size=20)]
        public struct MON_VAR_DESCR {
            [System.Runtime.InteropServices.FieldOffset(0)]
            public short VarClass;
            [System.Runtime.InteropServices.FieldOffset(2)]
            public short VarSubClass;
            [System.Runtime.InteropServices.FieldOffset(4)]
            public short DeviceID;
            [System.Runtime.InteropServices.FieldOffset(6)]
            public short Code;
            [System.Runtime.InteropServices.FieldOffset(8)]
            public short Address;
            [System.Runtime.InteropServices.FieldOffset(10)]
            public short Signal;
            [System.Runtime.InteropServices.FieldOffset(12)]
            public double SamplingPeriod;
        }
        
        /// <summary>
        /// Begins with the same three fields as MSG_EMERGENCY, MSG_ERROR and MSG_LOGS: BootID, the
        /// nested SystemTime and UnIdSeq. In all four, the fields between the code field and
        /// FormatTxt total 4 bytes with no padding, so the 148-byte FormatTxt sits at the same
        /// offset in each.
        /// </summary>
        public struct MSG_ANOMALY {
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U4)]
            public int BootID;
            /// <summary>
            /// UnmanagedType.Struct embeds SystemTime by value, so the size and alignment of
            /// SYSTEMTIME_MILEVIA decide where UnIdSeq and every later field fall.
            /// </summary>
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            public SYSTEMTIME_MILEVIA SystemTime;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U4)]
            public int UnIdSeq;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U4)]
            public int Code_Err;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U4)]
            public int Linea;
            /// <summary>
            /// FormatTxt stays as 148 raw bytes; nothing here converts it to a string.
            /// </summary>
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=148)]
            public byte[] FormatTxt;
        }
        
        /// <summary>
        /// Process and Proc_Err are two 16-bit values in place of the single 32-bit Linea of
        /// MSG_ANOMALY, which keeps FormatTxt at the same offset in both structs.
        /// </summary>
        public struct MSG_EMERGENCY {
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U4)]
            public int BootID;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            public SYSTEMTIME_MILEVIA SystemTime;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U4)]
            public int UnIdSeq;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U4)]
            public int Code_Err;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)]
            public short Process;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)]
            public short Proc_Err;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=148)]
            public byte[] FormatTxt;
        }
        
        /// <summary>
        /// Process, Comando and SubCom pack into 4 bytes with no padding, matching the 4 bytes that
        /// follow the code field in the sibling message structs.
        /// </summary>
        public struct MSG_ERROR {
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U4)]
            public int BootID;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            public SYSTEMTIME_MILEVIA SystemTime;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U4)]
            public int UnIdSeq;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U4)]
            public int Code_Err;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)]
            public short Process;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            public byte Comando;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            public byte SubCom;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=148)]
            public byte[] FormatTxt;
        }
        
        /// <summary>
        /// Code_Log and Err_info fill the positions that the other message structs give to their
        /// code field and its following 4 bytes.
        /// </summary>
        public struct MSG_LOGS {
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U4)]
            public int BootID;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            public SYSTEMTIME_MILEVIA SystemTime;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U4)]
            public int UnIdSeq;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U4)]
            public int Code_Log;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U4)]
            public int Err_info;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=148)]
            public byte[] FormatTxt;
        }
        
        /// <summary>
        /// ID and Type take offsets 0 to 3 and the 41 bytes of NameArray follow inline. NameArray
        /// is private and has no setter, so it gets its content only when the struct is marshaled
        /// from native memory; a default-constructed value leaves it null.
        /// </summary>
        public struct MONCUSTOMEVENTINFO {
            public short ID;
            public short Type;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=41)]
            byte[] NameArray;
            /// <summary>
            /// Turns the raw name bytes into text on each read; nothing is cached, so every call
            /// decodes NameArray again.
            /// </summary>
            public string Name
            {
                get
                {
                    // A new encoder with default settings is built on every read; it substitutes
                    // U+FFFD for invalid byte sequences rather than throwing.
                    System.Text.UTF8Encoding enc = new System.Text.UTF8Encoding();
                    // Decodes the first MD_CODE bytes from index 0. GetString throws
                    // ArgumentNullException while NameArray is null and
                    // ArgumentOutOfRangeException if MD_CODE exceeds the array's 41 bytes.
                    string strName = enc.GetString(NameArray, 0, MD_CODE);
                    // Only trailing NUL characters are removed, so decoded bytes 65, 66, 0, 0 give
                    // "AB", while a NUL followed by more text stays inside the result.
                    return strName.TrimEnd(new char[]{'\0'});
                }
            }
        }
        
        /// <summary>
        /// Eight doubles fill offsets 0 to 63 and torient takes 64 and 65. The struct is padded to
        /// 72 bytes so consecutive elements in an array keep each double 8-byte aligned.
        /// </summary>
        public struct OFFSET_TABLE {
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
            public double tactl1;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
            public double tcmaxl1;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
            public double tcactl1;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
            public double tactl2;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
            public double tcmaxl2;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
            public double tcactl2;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
            public double tdiameter;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
            public double tcacdiam;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)]
            public short torient;
        }
        
        /// <summary>
        /// Offsets follow from OFFSET_VAL_II being 24 bytes: the five LenVal entries span 0 to 119
        /// and the two DiaVal entries span 120 to 167. Orient, ExternType and ExternInd take 168 to
        /// 173, and Duser starts at 176, leaving two unused bytes. Its ten doubles end at 255,
        /// Suser fills 256 to 275 and Descr's 33 shorts fill 276 to 341. Changing any SizeConst
        /// means recomputing every later FieldOffset by hand.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit)]
        public struct OFFSET_TABLE_II {
            [System.Runtime.InteropServices.FieldOffset(0)]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=5)]
            public OFFSET_VAL_II[] LenVal;
            [System.Runtime.InteropServices.FieldOffset(120)]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=2)]
            public OFFSET_VAL_II[] DiaVal;
            [System.Runtime.InteropServices.FieldOffset(168)]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)]
            public short Orient;
            [System.Runtime.InteropServices.FieldOffset(170)]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)]
            public short ExternType;
            [System.Runtime.InteropServices.FieldOffset(172)]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)]
            public short ExternInd;
            [System.Runtime.InteropServices.FieldOffset(176)]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=10)]
            public double[] Duser;
            [System.Runtime.InteropServices.FieldOffset(256)]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=10)]
            public short[] Suser;
            [System.Runtime.InteropServices.FieldOffset(276)]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=33)]
            public short[] Descr;
        }
        
        /// <summary>
        /// Three doubles, 24 bytes with no padding; the explicit offsets 120 and 168 in
        /// OFFSET_TABLE_II depend on this size.
        /// </summary>
        public struct OFFSET_VAL_II {
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
            public double ValOrig;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
            public double MaxChangeVal;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
            public double ActChangeVal;
        }
        
        /// <summary>
        /// The 64 AxisVal doubles fill offsets 0 to 511 and ExternType and ExternInd take 512 to
        /// 515. Descr's 33 shorts run from 516 to 581, with trailing padding to 584 bytes.
        /// </summary>
        public struct ORIGIN_TABLE_II {
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=64)]
            public double[] AxisVal;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)]
            public short ExternType;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)]
            public short ExternInd;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=33)]
            public short[] Descr;
        }
        
        /// <summary>
        /// Three 16-bit values at offsets 0, 2 and 4, 6 bytes with no padding.
        /// </summary>
        public struct PROCDATA {
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)]
            public short Mode;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)]
            public short Status;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)]
            public short SubStatus;
        }
        
        /// <summary>
        /// Two bytes followed by a 16-bit flag pack into 4 bytes, with OriginFlag at offset 2 and
        /// no padding.
        /// </summary>
        public struct AX_ORIG_NUM {
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            public byte AxisName;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            public byte OriginNumber;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)]
            public short OriginFlag;
        }
        
        /// <summary>
        /// The simple fields carry no MarshalAs, so they marshal with their default signed types,
        /// and row through disSize take offsets 0 to 9. The inline check struct is 8-byte aligned
        /// because DE_FIELD_CONTROL holds doubles, so 6 padding bytes put it at 16.
        /// </summary>
        public struct DE_FIELD {
            public short row;
            public short col;
            public byte type;
            public byte myId;
            public short size;
            public short disSize;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            public DE_FIELD_CHECK check;
        }
        
        /// <summary>
        /// Three 16-bit values at offsets 0, 2 and 4 are followed by 127 text bytes at 6 to 132,
        /// padded to 134 bytes. len is a separate field that nothing here sets from text.
        /// </summary>
        public struct DE_FRAME {
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)]
            public short row;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)]
            public short col;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)]
            public short len;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=127)]
            public byte[] text;
        }
        
        /// <summary>
        /// Six 2-byte arrays laid back to back for 12 bytes in total; each must hold at least two
        /// elements when marshaled to native.
        /// </summary>
        public struct DE_KEY {
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=2)]
            public byte[] abort;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=2)]
            public byte[] confirm1;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=2)]
            public byte[] confirm2;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=2)]
            public byte[] confirm3;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=2)]
            public byte[] reset1;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=2)]
            public byte[] inc_res;
        }
        
        /// <summary>
        /// Process sits at offset 0 and isInInput at 2, ahead of Data, a USER_INP_TAB embedded
        /// inline whose own alignment decides the padding before it.
        /// </summary>
        public struct INPUT_INFO {
            public short Process;
            public byte isInInput;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            public USER_INP_TAB Data;
        }
        
        /// <summary>
        /// Byte buffers of 20, 10 and 2 bytes in sequence, 32 bytes with no padding; all stay raw
        /// bytes with no text conversion here.
        /// </summary>
        public struct LEVEL_C4 {
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=20)]
            public byte[] Passw;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=10)]
            public byte[] EnabStr;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=2)]
            public byte[] Ctrl;
        }
        
        /// <summary>
        /// Number at 0 is followed by 2 padding bytes so LineNum starts at 4. LineNum and NumBlks
        /// each hold 9 ints (4 to 39 and 40 to 75), MarkerName spans 76 to 228 and PPname spans 229
        /// to 1416. Three padding bytes then put breakVal at 1420 and free at 1424, for 1456 bytes.
        /// </summary>
        public struct MARKER_INFO {
            public short Number;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=9)]
            public int[] LineNum;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=9)]
            public int[] NumBlks;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=153)]
            public byte[] MarkerName;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=1188)]
            public byte[] PPname;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U4)]
            public int breakVal;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=8)]
            public int[] free;
        }
        
        /// <summary>
        /// conv at offset 0 is followed by 7 padding bytes because the nested DE_FIELD_CONTROL is
        /// 8-byte aligned. value therefore starts at 8 and the struct is 128 bytes.
        /// </summary>
        public struct DE_FIELD_CHECK {
            public byte conv;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            public DE_FIELD_CONTROL value;
        }
        
        /// <summary>
        /// Each range array holds exactly three elements inline. With default packing the offsets
        /// are str_match 0 to 23, range_int 24 to 29, range_long 32 to 43 and range_uint 44 to 49.
        /// The rest follow as range_ulong 52 to 63, range_float 64 to 87, range_double 88 to 111
        /// and range_byte 112 to 114, padded to 120 bytes.
        /// </summary>
        public struct DE_FIELD_CONTROL {
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=24)]
            public byte[] str_match;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=3)]
            public short[] range_int;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=3)]
            public int[] range_long;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=3)]
            public short[] range_uint;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=3)]
            public int[] range_ulong;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=3)]
            public double[] range_float;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=3)]
            public double[] range_double;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=3)]
            public byte[] range_byte;
        }
        
        /// <summary>
        /// usEmcyErrCode sits at 0 and usEmcyErrorReg at 2, followed by one padding byte so
        /// SpecErrField lands at 4. reserved sits at 8 and the struct is padded to 12 bytes.
        /// </summary>
        public struct EMCY_TYPE {
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)]
            public short usEmcyErrCode;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            public byte usEmcyErrorReg;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U4)]
            public int SpecErrField;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            public byte reserved;
        }
    }
}
#pragma warning restore 1591
