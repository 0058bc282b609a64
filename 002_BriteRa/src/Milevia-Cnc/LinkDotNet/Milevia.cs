/*
 * Exposes the MileviaLib service calls as instance methods of Milevia. The services cover
 * sessions, code number and options, date and time, PPDBS name entries, indexed and named
 * variables, boot control, the hardware key and process commands. Each method forwards its
 * arguments to the MileviaLib method of the same name and returns that call's short result
 * unchanged. Error class and number come back through out parameters. Input strings are turned
 * into zero-terminated ASCII byte arrays before the call. Output strings are read into byte
 * buffers sized here and decoded as UTF-8 only when the result is non-zero, otherwise they stay
 * null.
 */
using System;
using System.Text;
using System.Runtime.InteropServices ;

namespace BriteRa
{

	public partial class Milevia
		{
		/* user defined constants */
		public const int DLL_INTERFACE_ERR_CLASS = 10;
		/// <summary>
		/// Plain int flag values: 1 for on and 0 for off.
		/// </summary>
		public const int isON = 1;
		public const int isOFF = 0;
			
		/* variable class codes */
		public const int E_VAR_CLASS = 1;
		public const int SN_VAR_CLASS = 2;
		public const int SC_VAR_CLASS = 255;
			
		/* operational mode codes */
		public const int MDI = 1;
		public const int AUTO = 2;
		public const int SEMI = 3;
		public const int MANJOG = 4;
		public const int INCJOG = 5;
		public const int PROFILE = 6;
		public const int HOME = 7;
			
		/* operational status codes */
		public const int IDLE = 1;
		public const int CYCLE = 2;
		public const int HOLDA = 3;
		public const int RUNH = 4;
		public const int HRUN = 5;
		public const int ERRO = 6;
		public const int WAIT = 7;
		public const int RESET = 8;
		public const int EMERG = 9;
		public const int INPUT = 10;
			
		/* process subsystem codes */
		public const int MAS = 6;
		public const int MBR = 4;
			
		/* selected axes for IDENT_1US, IDENT_2US and TFRF_ZERO */
		public const int NUM_ELEM_SEL_AXI = 9;
			
		/* G103: position code */
		public const int PROGPOS = 1;
		public const int INTPOS = 2;
		public const int TRANSDPOS = 3;
		public const int ERRPOS = 4;
			
		/* dimensions */
		public const int MAIN_PROGR_NAME_LEN = 55;
			
		/* code numbers */
		public const int I_CODE = 0;
		public const int O_CODE = 1;
		public const int M_CODE = 2;
		public const int G_CODE = 3;
		public const int S_CODE = 4;
		public const int P_CODE = 7;
		/// <summary>
		/// MW_CODE, GW_CODE and SC_CODE are also used in this class as string sizes. GW_CODE (21)
		/// is the buffer size for code number and version strings. MW_CODE (20) is the decode cap
		/// for those strings. SC_CODE (50) is the decode cap for logical names. Changing any of
		/// these numbers also changes those string limits.
		/// </summary>
		public const int MW_CODE = 20;
		public const int GW_CODE = 21;
		public const int SW_CODE = 22;
		public const int PW_CODE = 62;
		public const int UW_CODE = 63;
		public const int MD_CODE = 40;
		public const int GD_CODE = 41;
		public const int SD_CODE = 42;
		public const int PD_CODE = 43;
		public const int UD_CODE = 44;
		public const int L_CODE = 145;
		public const int A_CODE = 45;
		public const int AA_CODE = 28;
		public const int LS_CODE = 18;
		public const int E_CODE = 46;
		public const int SN_CODE = 47;
		public const int H_CODE = 48;
		public const int SC_CODE = 50;
		
		/* freestyle code numbers */
		public const int SYMO_W_CODE = 100;
		public const int SYMO_D_CODE = 101;
		public const int SYMO_A_CODE = 102;
		public const int SYMORET_W_CODE = 103;
		public const int SYMORET_D_CODE = 104;
			
		/* table id */
		public const int AXIS_TABLE_ID = 1;
		public const int TOOL_TABLE_ID = 2;
		public const int OFFSET_TABLE_ID = 3;
		public const int USER_TABLE_ID = 4;
			
		/* boot mode */
		public const int BOOT_EMERGENCY_MODE = 1;
		public const int BOOT_RUN_MODE = 2;
			
		/* directory */
		public const int PPDIR_PROGRAM = 0;
		public const int PPDIR_USER = 1;
		public const int PPDIR_SYSTEM = 2;
		public const int PPDIR_OEM = 3;


		/* Milevia user funcions */
		/**********************/
		/* Milevia services      */
		/**********************/

		// #########  Open / Close a session

		public short OpenSession_C( [In ] string RemoteName,
			out short pUserSession,
			out int pErrClass,
			out int pErrNum)
			{
			// Filled below with the ASCII form of RemoteName plus a closing zero byte.
			byte[] RemoteNameByte;
			ASCIIEncoding E = new ASCIIEncoding();
			// A NUL char is appended before encoding, so "CN1" becomes the four bytes 67, 78, 49,
			// 0. Characters outside ASCII are replaced by '?'. A null RemoteName concatenates as
			// an empty string, so only the single zero byte is sent.
			RemoteNameByte=E.GetBytes(RemoteName+Convert.ToChar(0));
			// pUserSession is set by MileviaLib. The other methods here take a short UserSession
			// as their first argument.
			return MileviaLib.OpenSession_C (RemoteNameByte,out pUserSession, out pErrClass,out pErrNum);
			}

		public short CloseSession_C(short UserSession,
			out int pErrClass,
			out int pErrNum)
			{
			// Straight pass-through. Nothing in this class tracks whether the session was opened
			// or is already closed.
			return MileviaLib.CloseSession_C (UserSession,out pErrClass,out pErrNum);
			}

		//  ######### Code Number and software release

		public short GetCodeNumber_C(short UserSession,
			out string CodeNumber,
			out string SwVersion, 
			out int pErrClass,
			out int pErrNum)
			{
			// Both buffers are GW_CODE (21) bytes long, but decoding below passes MW_CODE (20) as
			// the cap to ByteArrayLen. The last byte of each buffer therefore lies past the cap.
			byte[] CodeNumberByte = new byte[GW_CODE];
			short RetVal;
			byte[] SwVersionByte = new byte[GW_CODE];
			// Out parameters must be assigned on every path. The strings start null and stay null
			// when MileviaLib returns zero.
			CodeNumber = null;
			SwVersion = null;
			RetVal = MileviaLib.GetCodeNumber_C(UserSession, CodeNumberByte, SwVersionByte,out pErrClass, out pErrNum);
			// In this class a non-zero result is treated as success. Only in that case are the
			// filled buffers decoded.
			if(RetVal != 0 ){
				UTF8Encoding E = new UTF8Encoding();
				// ByteArrayLen receives the buffer by ref plus a cap, and the count it returns is
				// how many bytes are decoded from index 0. Decoding is UTF-8 while inputs
				// elsewhere are encoded as ASCII; the two agree for bytes below 128.
				CodeNumber =  E.GetString(CodeNumberByte, 0, ByteArrayLen(ref CodeNumberByte, MW_CODE));
				SwVersion =  E.GetString(SwVersionByte, 0, ByteArrayLen(ref SwVersionByte, MW_CODE));
				}
			return RetVal;
			}


		//  ######### Option defined in system generation

		public short GetOptions_C(short UserSession,
			[ Out ] out byte[] Options,
			[ Out ] out byte[] SecurLevel, 
			out string SwVersion, 
			out int pErrClass, out int pErrNum)
			{
			short RetVal;
			byte[] SwVersionByte = new byte[GW_CODE];
			// Options (20 bytes) and SecurLevel (8 bytes) are allocated here and filled in place
			// by MileviaLib. Unlike SwVersion, they are handed back even when the call returns
			// zero. In that case they hold whatever was written, or zeros.
			Options = new byte[20];
			SecurLevel = new byte[8];
			SwVersion = null;
			RetVal = MileviaLib.GetOptions_C ( 
				UserSession, 
				Options,
				SecurLevel, 
				SwVersionByte,
				out pErrClass, out pErrNum );
			// Same rule as GetCodeNumber_C: only a non-zero result leads to SwVersion being
			// decoded, with the same 21-byte buffer and cap of 20.
			if(RetVal != 0 ){
				UTF8Encoding E = new UTF8Encoding();
				SwVersion = E.GetString(SwVersionByte, 0, ByteArrayLen(ref SwVersionByte, MW_CODE));
				}
			return RetVal;
			}


		//  ######### Get date and time

		public short GetDateTime_C(short UserSession,
			out short pYear,
			out short pMonth,
			out short pDay,
			out short pHour,
			out short pMinute,
			out short pSecond,
			out int pErrClass,
			out int pErrNum)
			{
			// Pure pass-through. All six date and time parts come back as out shorts, with no
			// conversion to DateTime and no range check here.
			return MileviaLib.GetDateTime_C ( 
				UserSession, 
				out pYear, 
				out pMonth, 
				out pDay, 
				out pHour, 
				out pMinute,
				out pSecond,
				out pErrClass,
				out pErrNum );
			}

		//  ######### Set date and time

		public short SetDateTime_C(short UserSession,
			short Year,
			short Month,
			short Day,
			short Hour,
			short Minute,
			short Second,
			out int pErrClass,
			out int pErrNum)
			{
			// Values go to MileviaLib exactly as given. Nothing here checks that Month, Day, Hour,
			// Minute or Second are in range, or that they form a real date.
			return MileviaLib.SetDateTime_C ( 
				UserSession, 
				Year, 
				Month, 
				Day, 
				Hour, 
				Minute, 
				Second,
				out pErrClass,
				out pErrNum );
			}


		//  ######### Insert a name into the PPDBS table

		public short PPInsertName_C(short UserSession,
			[In ]string LogicalName,
			[In ]string LogicalExt,
			short LogicalDir,
			[In ]string PhysicalName,
			out int pErrClass,
			out int pErrNum)
			{

			byte[] LogicalNameByte;
			byte[] LogicalExtByte;
			byte[] PhysicalNameByte;
			// One ASCIIEncoding instance serves all three conversions below.
			ASCIIEncoding E = new ASCIIEncoding();

			// Each string becomes its own zero-terminated ASCII array. A null argument
			// concatenates as an empty string, so it reaches MileviaLib as a lone zero byte
			// instead of throwing here.
			LogicalNameByte = E.GetBytes(LogicalName+Convert.ToChar(0));
			LogicalExtByte = E.GetBytes(LogicalExt+Convert.ToChar(0));
			PhysicalNameByte = E.GetBytes(PhysicalName+Convert.ToChar(0));
			// LogicalDir is passed unchanged as a short.
			return MileviaLib.PPInsertName_C (UserSession, LogicalNameByte, LogicalExtByte , LogicalDir, PhysicalNameByte, out pErrClass,out pErrNum);
			}

		//  ######### Delete name(s) from the PPDBS table

		public short PPDeleteName_C(short UserSession,
			[ In ] string LogicalName,
			[ In ] string LogicalExt,
			short LogicalDir,
			out short NumberOfNamesDeleted,
			out int pErrClass,
			out int pErrNum)
			{
			byte[] LogicalNameByte;
			byte[] LogicalExtByte;
			ASCIIEncoding E = new ASCIIEncoding();

			// Same conversion as PPInsertName_C: a NUL char is appended and the result is
			// ASCII-encoded, so "AB" with extension "X" becomes 65, 66, 0 and 88, 0.
			LogicalNameByte = E.GetBytes(LogicalName+Convert.ToChar(0));
			LogicalExtByte = E.GetBytes(LogicalExt+Convert.ToChar(0));

			// NumberOfNamesDeleted is written by MileviaLib and returned as is, with no check
			// here.
			return MileviaLib.PPDeleteName_C (UserSession, LogicalNameByte, LogicalExtByte, LogicalDir, out NumberOfNamesDeleted, out pErrClass, out pErrNum);
			}

		//  ######### Get  Logical name and ext 

		public short PPGetLogicalName_C(short UserSession,
			string PhysicalName,
			out string LogicalName,
			out string LogicalExt,
			out int pErrClass,
			out int pErrNum)
			{

			byte[] PhysicalNameByte;
			byte[] LogicalNameByte, LogicalExtByte;

			ASCIIEncoding E = new ASCIIEncoding();

			// The physical name is the only input and is converted like the other inputs.
			PhysicalNameByte = E.GetBytes(PhysicalName+ Convert.ToChar(0));
			// The output buffers are 51 and 6 bytes. Decoding below caps them at SC_CODE (50) and
			// 5, one byte short of each buffer length.
			LogicalNameByte = new byte[50+1];
			LogicalExtByte = new byte[5+1];
			LogicalName = null;
			LogicalExt = null;
			short RetVal;
			RetVal = MileviaLib.PPGetLogicalName_C (UserSession, PhysicalNameByte, LogicalNameByte, LogicalExtByte, out pErrClass, out pErrNum);
			// Both strings are decoded only on a non-zero result, otherwise both stay null.
			if(RetVal != 0 ){
				UTF8Encoding U = new UTF8Encoding();
				LogicalName = U.GetString(LogicalNameByte, 0, ByteArrayLen(ref LogicalNameByte, SC_CODE));
				LogicalExt = U.GetString(LogicalExtByte, 0, ByteArrayLen(ref LogicalExtByte, 5));
				}
			return RetVal;
			}
		//  ######### Get Physical Name 

		public short PPGetPhysicalName_C(short UserSession,
			string LogicalName,
			string LogicalExt,
			short LogicalDir,
			out string PhysicalName, 
			out int pErrClass,
			out int pErrNum)
			{
			byte[] LogicalNameByte;
			byte[] LogicalExtByte;
			byte[] PhysicalNameByte;
			ASCIIEncoding E = new ASCIIEncoding();

			LogicalNameByte = E.GetBytes(LogicalName + Convert.ToChar(0));
			LogicalExtByte = E.GetBytes(LogicalExt+Convert.ToChar(0));
			// An 11-byte buffer whose decode below is capped at 10.
			PhysicalNameByte = new byte[10+1];
			PhysicalName = null;
			short RetVal;
			RetVal = MileviaLib.PPGetPhysicalName_C (UserSession, LogicalNameByte, LogicalExtByte , LogicalDir, PhysicalNameByte, out pErrClass, out pErrNum);
			// On a zero result PhysicalName stays null, as set above.
			if(RetVal != 0 ){
				UTF8Encoding U = new UTF8Encoding();
				PhysicalName = U.GetString(PhysicalNameByte, 0, ByteArrayLen(ref PhysicalNameByte, 10));
				}
			return RetVal;
			}

		//  ######### Get  Logical Dir 

		public short PPGetLogicalDir_C(short UserSession,
			string LogicalName,
			string LogicalExt,
			out short LogicalDir,
			out int pErrClass,
			out int pErrNum)
			{
			byte[] LogicalNameByte;
			byte[] LogicalExtByte;
			ASCIIEncoding E = new ASCIIEncoding();

			LogicalNameByte = E.GetBytes(LogicalName + Convert.ToChar(0));
			LogicalExtByte = E.GetBytes(LogicalExt+Convert.ToChar(0));

			// LogicalDir comes straight back from MileviaLib through the out parameter. No buffer
			// or decoding is needed because it is a short.
			return MileviaLib.PPGetLogicalDir_C (UserSession, LogicalNameByte, LogicalExtByte, out LogicalDir, out pErrClass, out pErrNum);
			}
		//  ######### Update PPDBS table

		public short PPUpdate_C(short UserSession,
			string LogicalName,
			string LogicalExt,
			short LogicalDir,
			out int pErrClass,
			out int pErrNum)
			{

			byte[] LogicalNameByte;
			byte[] LogicalExtByte;
			ASCIIEncoding E = new ASCIIEncoding();
			// Name and extension are converted the same way as in the other PPDBS calls.
			LogicalNameByte = E.GetBytes(LogicalName + Convert.ToChar(0));
			LogicalExtByte = E.GetBytes(LogicalExt+Convert.ToChar(0));

			// LogicalDir is sent unchanged.
			return MileviaLib.PPUpdate_C (UserSession, LogicalNameByte, LogicalExtByte , LogicalDir, out pErrClass, out pErrNum);
			}

		// ######################
		// #   VAR_S VAR_C      #
		// ######################

		// #########  Rd/Wr Var integer/Word

		public short ReadVarWord_C(short UserSession,
			short Code,
			short Process,
			short Index,
			short NumVar,
			[ Out,	MarshalAs( UnmanagedType.LPArray ) ] short [] pValue,
			out int pErrClass,
			out int pErrNum)
			{

			// pValue is supplied by the caller and filled in place. It should hold at least NumVar
			// elements, because NumVar is never compared with pValue.Length here.
			return MileviaLib.ReadVarWord_C 
				(UserSession,Code,Process,Index,NumVar, pValue,out pErrClass,out pErrNum);
			}

		// #########  Rd/Wr Var Real/Double

		public short ReadVarDouble_C(short UserSession,
			short Code,
			short Process,
			short Index,
			short NumVar,
			[ Out,	MarshalAs( UnmanagedType.LPArray ) ] double [] pValue,
			out int pErrClass,
			out int pErrNum)
			{
			// Same contract as ReadVarWord_C, with a caller-supplied double array of at least
			// NumVar elements.
			return MileviaLib.ReadVarDouble_C 
				(UserSession,Code,Process,Index,NumVar, pValue,out pErrClass,out pErrNum);
			}

		public short WriteVarWord_C(short UserSession,
			short Code,
			short Process,
			short Index,
			short NumVar,
			[ In,	MarshalAs( UnmanagedType.LPArray ) ] short [] pValue,
			out int pErrClass,
			out int pErrNum)
			{
			// pValue and NumVar are passed separately and are not compared here. The count sent is
			// NumVar, whatever the array length.
			return MileviaLib.WriteVarWord_C 
				(UserSession,Code,Process,Index,NumVar, pValue,out pErrClass,out pErrNum);
			}

		public short WriteVarWordBit_C(short UserSession,
			short Code,
			short Process,
			short Index,
			short BitIndex,
			short BitValue,
			out int pErrClass,
			out int pErrNum)
			{
			// Passes a single bit position and value instead of an array. Both shorts go through
			// unchanged.
			return MileviaLib.WriteVarWordBit_C 
				(UserSession,Code,Process,Index,BitIndex,BitValue,out pErrClass,out pErrNum);
			}

		public short WriteVarDouble_C(short UserSession,
			short Code,
			short Process,
			short Index,
			short NumVar,
			[ In,	MarshalAs( UnmanagedType.LPArray ) ] double [] pValue,
			out int pErrClass,
			out int pErrNum)
			{
			// Same contract as WriteVarWord_C, with doubles.
			return MileviaLib.WriteVarDouble_C 
				(UserSession,Code,Process,Index,NumVar, pValue,out pErrClass,out pErrNum);
			}
			
		/* READ TEXT */		
		
		public short ReadVarText_C(short UserSession,
			short Code,
			short Process,
			short Index,
			short Size,
			out string Text,
			out int pErrClass,
			out int pErrNum)
			{
			short RetVal;
			// The buffer is Size+1 bytes and decoding is capped at Size: Size 40 gives a 41-byte
			// buffer read up to 40 bytes. Size -1 gives an empty buffer. A Size below -1 makes the
			// array creation throw OverflowException before MileviaLib is called.
			byte[] TextByte= new byte[Size+1];
			Text = null;
			
			RetVal = 
			MileviaLib.ReadVarText_C 
					(UserSession,
					Code,
					Process,
					Index,
					Size, 
					TextByte, 
					out pErrClass,
					out pErrNum);
					
			// On a zero result Text stays null, otherwise the buffer is decoded as UTF-8.
			if(RetVal!=0)
				{
				UTF8Encoding E = new UTF8Encoding();
				Text = E.GetString(TextByte, 0, ByteArrayLen(ref TextByte, Size));
				}
			return RetVal;
			}
			
			
		/* WRITE TEXT */
		
		public short WriteVarText_C(short UserSession,
			short Code,
			short Process,
			short Index,
			short Len,
			string Text,
			out int pErrClass,
			out int pErrNum)
			{
			ASCIIEncoding E = new ASCIIEncoding();
			byte[] TextByte;
			// The encoded array is Text.Length+1 bytes, so "AB" gives 65, 66, 0. Len is sent as
			// given and is not derived from Text, so the two can disagree.
			TextByte= E.GetBytes(Text+Convert.ToChar(0));
			
			return MileviaLib.WriteVarText_C 
					(UserSession,
					Code,
					Process,
					Index,
					Len,
					TextByte,
					out pErrClass,
					out pErrNum);
			}	
			
			
		// ##################################
		// #   Free Style Variables READ    #
		// ##################################

		public short ReadNamedVarBool_C (
			[ In ] short UserSession,
			[ In ] UInt16 ProcNum,
			[ In,	MarshalAs( UnmanagedType.LPStr ) ] string VarName,
			[ In ] UInt16 Index1,
			[ In ] short Index2,
			[ In ] short Index3,
			out int Value,
			out int pErrClass, out int pErrNum
			)
			{
			// The boolean comes back as an int rather than a C# bool.
			return
				MileviaLib.ReadNamedVarBool_C
				(UserSession,ProcNum,VarName,
				Index1,Index2,Index3,out Value,
				out pErrClass,out pErrNum
				);
			}

		public short ReadNamedVarByte_C (
			[ In ] short UserSession,
			[ In ] UInt16 ProcNum,
			[ In,	MarshalAs( UnmanagedType.LPStr ) ] string VarName,
			[ In ] UInt16 NumVar,
			[ In ] UInt16 Index1,
			[ In ] short Index2,
			[ In ] short Index3,
			out byte[] Value,
			out int  pErrClass, out int pErrNum
			)
			{
			// The result array is sized from NumVar here, so the caller never supplies a buffer.
			// NumVar 0 yields an empty array. MileviaLib fills the array in place.
			Value = new byte[NumVar];
			return
				MileviaLib.ReadNamedVarByte_C
				(UserSession,ProcNum,VarName,
				NumVar, Index1,Index2,Index3,Value,
				out pErrClass, out pErrNum
				);
			}

		public short ReadNamedVarShort_C (
			[ In ] short UserSession,
			[ In ] UInt16 ProcNum,
			[ In,	MarshalAs( UnmanagedType.LPStr ) ] string VarName,
			[ In ] UInt16 NumVar,
			[ In ] UInt16 Index1,
			[ In ] short Index2,
			[ In ] short Index3,
			out short[] Value,
			out int pErrClass, out int pErrNum)
			{
			// Same sizing as ReadNamedVarByte_C: NumVar shorts are allocated here and filled by
			// the call.
			Value = new short[NumVar];
			return
				MileviaLib.ReadNamedVarShort_C
				(UserSession,ProcNum,VarName,
				NumVar,Index1,Index2,Index3,
				Value,
				out pErrClass,out pErrNum
				);
			}

		public short ReadNamedVarWord_C (
			[ In ] short UserSession,
			[ In ] UInt16 ProcNum,
			[ In,	MarshalAs( UnmanagedType.LPStr ) ] string VarName,
			[ In ] UInt16 NumVar,
			[ In ] UInt16 Index1,
			[ In ] short Index2,
			[ In ] short Index3,
			out UInt16[] Value,
			out int pErrClass, out int pErrNum
			)
			{
			// NumVar unsigned 16-bit values are allocated here and returned even when the call
			// returns zero.
			Value = new UInt16[NumVar];
			return
				MileviaLib.ReadNamedVarWord_C
				(UserSession,ProcNum,VarName,
				NumVar,Index1,Index2,Index3,
				Value,
				out pErrClass,out pErrNum
				);
			}

		public short ReadNamedVarLong_C (
			[ In ] short UserSession,
			[ In ] UInt16 ProcNum,
			[ In,	MarshalAs( UnmanagedType.LPStr ) ] string VarName,
			[ In ] UInt16 NumVar,
			[ In ] UInt16 Index1,
			[ In ] short Index2,
			[ In ] short Index3,
			out Int32[] Value,
			out int pErrClass, out int pErrNum
			)
			{
			// NumVar 32-bit signed values are allocated here and returned even when the call
			// returns zero.
			Value = new Int32[NumVar];
			return
				MileviaLib.ReadNamedVarLong_C
				(UserSession,ProcNum,VarName,
				NumVar,Index1,Index2,Index3,
				Value,
				out pErrClass,out pErrNum
				);
				}

		public short ReadNamedVarDword_C (
			[ In ] short UserSession,
			[ In ] UInt16 ProcNum,
			[ In,	MarshalAs( UnmanagedType.LPStr ) ] string VarName,
			[ In ] UInt16 NumVar,
			[ In ] UInt16 Index1,
			[ In ] short Index2,
			[ In ] short Index3,
			out UInt32[] Value,
			out int pErrClass, out int pErrNum)
			{
			// NumVar 32-bit unsigned values are allocated here and returned even when the call
			// returns zero.
			Value = new UInt32[NumVar];
			return
				MileviaLib.ReadNamedVarDword_C
				(UserSession,ProcNum,VarName,
				NumVar,Index1,Index2,Index3,
				Value,
				out pErrClass,out pErrNum
				);
			}

		public short ReadNamedVarDouble_C (
			[ In ] short UserSession,
			[ In ] UInt16 ProcNum,
			[ In,	MarshalAs( UnmanagedType.LPStr ) ] string VarName,
			[ In ] UInt16 NumVar,
			[ In ] UInt16 Index1,
			[ In ] short Index2,
			[ In ] short Index3,
			out double[] Value,
			out int pErrClass, out int pErrNum)
			{
			// NumVar doubles are allocated here and returned even when the call returns zero.
			Value = new double[NumVar];
			return
				MileviaLib.ReadNamedVarDouble_C
				(UserSession,ProcNum,VarName,
				NumVar,Index1,Index2,Index3,
				Value,
				out pErrClass,out pErrNum
				);
			}

		public short ReadNamedVarByteArray_C (
			[ In  ] short UserSession,
			[ In  ] UInt16 ProcNum,
			[ In  ] string VarName,
			[ In  ]  UInt16 NumBytes,
			[ In  ]  UInt16 Index1,
			[ In  ]  short Index2,
			[ In  ]  short Index3,
			[ Out  ] byte[] Value,
			out int pErrClass, out int pErrNum)
			{
			// Unlike the typed readers, Value comes from the caller and is not allocated here. It
			// should have room for NumBytes bytes.
			short RetVal;
			RetVal = MileviaLib.ReadNamedVarByteArray_C
				(UserSession,ProcNum,VarName,
				NumBytes,Index1,Index2,Index3,Value,
				out pErrClass, out pErrNum
				);
			return RetVal;
			}


		[ CLSCompliant(false) ]  public short ReadNamedVarString_C (
			[ In ] short UserSession,
			[ In ] UInt16 ProcNum,
			[ In,	MarshalAs( UnmanagedType.LPStr ) ] string VarName,
			[ In ] UInt16 Index1,
			[ In ] short Index2,
			[ In ] short Index3,
			out string Value,
			out int pErrClass, out int pErrNum)
			{
			// The string arrives directly as an out parameter of MileviaLib. There is no buffer,
			// cap or decoding step here, unlike ReadVarText_C.
			short RetVal;
			RetVal = MileviaLib.ReadNamedVarString_C
				(UserSession,ProcNum,VarName,
				Index1,Index2,Index3,out Value,
				out pErrClass,out pErrNum
				);
			return RetVal;
			}

		// ##################################
		// #   Free Style Variables WRITE   #
		// ##################################

		public short WriteNamedVarBool_C (
			[ In ] short UserSession,
			[ In ] UInt16 ProcNum,
			[ In,	MarshalAs( UnmanagedType.LPStr ) ] string VarName,
			[ In ] UInt16 Index1,
			[ In ] short Index2,
			[ In ] short Index3,
			[ In ] int Value,
			out int pErrClass, out int pErrNum
			)
			{
			// The value to write is an int, matching the int that ReadNamedVarBool_C returns.
			return
				MileviaLib.WriteNamedVarBool_C
				(UserSession,ProcNum,VarName,
				Index1,Index2,Index3,Value,
				out pErrClass, out pErrNum
				);
			}

		public short WriteNamedVarByte_C (
			[ In ] short UserSession,
			[ In ] UInt16 ProcNum,
			[ In ] [ MarshalAs( UnmanagedType.LPStr ) ]
			string VarName,
			[ In ] UInt16 NumVar,
			[ In ] UInt16 Index1,
			[ In ] short Index2,
			[ In ] short Index3,
			ref byte[] Value,
			out int pErrClass, out int pErrNum
			)
			{
			// Value is taken by ref but only passed on. The array reference the caller holds is
			// never replaced here, and NumVar is not compared with its length.
			return
				MileviaLib.WriteNamedVarByte_C
				(UserSession,ProcNum,VarName,
				NumVar,Index1,Index2,Index3,Value,
				out pErrClass, out pErrNum
				);
			}

		public short WriteNamedVarShort_C (
			[ In ] short UserSession,
			[ In ] UInt16 ProcNum,
			[ In ] [ MarshalAs( UnmanagedType.LPStr ) ]
			string VarName,
			[ In ] UInt16 NumVar,
			[ In ] UInt16 Index1,
			[ In ] short Index2,
			[ In ] short Index3,
			ref Int16[] Value,
			out int pErrClass, out int pErrNum
			)
			{
			// Same as WriteNamedVarByte_C, for 16-bit signed values.
			return
				MileviaLib.WriteNamedVarShort_C
				(UserSession,ProcNum,VarName,
				NumVar,Index1,Index2,Index3,Value,
				out pErrClass,out pErrNum
				);
			}

		public short WriteNamedVarWord_C (
			[ In ] short UserSession,
			[ In ] UInt16 ProcNum,
			[ In ] [ MarshalAs( UnmanagedType.LPStr ) ]
			string VarName,
			[ In ] UInt16 NumVar,
			[ In ] UInt16 Index1,
			[ In ] short Index2,
			[ In ] short Index3,
			ref UInt16[] Value,
			out int pErrClass, out int pErrNum
			)
			{
			// Same as WriteNamedVarByte_C, for 16-bit unsigned values.
			return
				MileviaLib.WriteNamedVarWord_C
				(UserSession,ProcNum,VarName,
				NumVar,Index1,Index2,Index3,Value,
				out pErrClass,out pErrNum
				);
			}

		public short WriteNamedVarLong_C (
			[ In ] short UserSession,
			[ In ] UInt16 ProcNum,
			[ In ] [ MarshalAs( UnmanagedType.LPStr ) ]
			string VarName,
			[ In ] UInt16 NumVar,
			[ In ] UInt16 Index1,
			[ In ] short Index2,
			[ In ] short Index3,
			ref Int32[] Value,
			out int pErrClass, out int pErrNum
			)
			{
			// Same as WriteNamedVarByte_C, for 32-bit signed values.
			return
				MileviaLib.WriteNamedVarLong_C
				(UserSession,ProcNum,VarName,
				NumVar,Index1,Index2,Index3,Value,
				out pErrClass,out pErrNum
				);
			}

		public short WriteNamedVarDword_C (
			[ In ] short UserSession,
			[ In ] UInt16 ProcNum,
			[ In ] [ MarshalAs( UnmanagedType.LPStr ) ]
			string VarName,
			[ In ] UInt16 NumVar,
			[ In ] UInt16 Index1,
			[ In ] short Index2,
			[ In ] short Index3,
			ref UInt32[] Value,
			out int pErrClass, out int pErrNum
			)
			{
			// Same as WriteNamedVarByte_C, for 32-bit unsigned values.
			return
				MileviaLib.WriteNamedVarDword_C
				(UserSession,ProcNum,VarName,
				NumVar,Index1,Index2,Index3,Value,
				out pErrClass,out pErrNum
				);
			}

		public short WriteNamedVarDouble_C (
			[ In ] short UserSession,
			[ In ] UInt16 ProcNum,
			[ In ] [ MarshalAs( UnmanagedType.LPStr ) ]
			string VarName,
			[ In ] UInt16 NumVar,
			[ In ] UInt16 Index1,
			[ In ] short Index2,
			[ In ] short Index3,
			ref double[] Value,
			out int pErrClass,out int pErrNum
			)
			{
			// Same as WriteNamedVarByte_C, for doubles.
			return
				MileviaLib.WriteNamedVarDouble_C
				(UserSession,ProcNum,VarName,
				NumVar,Index1,Index2,Index3,
				Value,
				out pErrClass,out pErrNum
				);
			}

		[ CLSCompliant(false) ]  public short WriteNamedVarByteArray_C (
			[ In ] short UserSession,
			[ In ] UInt16 ProcNum,
			[ In ] string VarName,
			[ In ] UInt16 NumBytes,
			[ In ] UInt16 Index1,
			[ In ] short Index2,
			[ In ] short Index3,
			[ In ] Byte[] Value,
			out int pErrClass, out int pErrNum
			)
			{
			short RetVal;
			// NumBytes is sent separately from Value, and the two are not compared here.
			RetVal = MileviaLib.WriteNamedVarByteArray_C
				(UserSession,ProcNum,VarName,
				NumBytes,Index1,Index2,Index3, Value,
				out pErrClass,out pErrNum
				);
			return RetVal;
			}

		public short WriteNamedVarString_C (
			[ In ] short UserSession,
			[ In ] UInt16 ProcNum,
			[ In ] string VarName,
			[ In ] UInt16 Index1,
			[ In ] short Index2,
			[ In ] short Index3,
			[ In ] string Value,
			out int pErrClass, out int pErrNum)
			{
			// The length sent is Value.Length in chars, not encoded bytes. The checked cast makes
			// a string longer than 65535 chars throw OverflowException instead of wrapping. A null
			// Value throws NullReferenceException before MileviaLib is called.
			return
				MileviaLib.WriteNamedVarString_C
				(UserSession,ProcNum,VarName,
				checked((System.UInt16)Value.Length),Index1,Index2,Index3,
				Value,
				out pErrClass,out pErrNum
				);
			}


		// ######################
		// #   Boot S  C        #
		// ######################

		// #########  Boot Phase Enquiry

		public short BootPhaseEnquiry_C(short UserSession,
			out short pPhase,
			out int pErrClass,
			out int pErrNum)
			{

			// pPhase is written by MileviaLib and returned unchanged.
			return MileviaLib.BootPhaseEnquiry_C 
				(UserSession,out pPhase , out pErrClass,out pErrNum);
			}

		public short BootReboot_C(short UserSession,
			out int pErrClass,
			out int pErrNum)
			{

			// Takes no argument beyond the session. The result is returned without inspection.
			return MileviaLib.BootReboot_C 
				(UserSession,out pErrClass,out pErrNum);
			}

		public short BootShutDown_C(short UserSession,
			out int pErrClass,
			out int pErrNum)
			{

			return MileviaLib.BootShutDown_C 
				(UserSession,out pErrClass,out pErrNum);
			}


		public short BootMode_C(short UserSession,
			short Mode,
			out int pErrClass,
			out int pErrNum)
			{

			// Mode is sent unchanged, with no check against the constants above.
			return MileviaLib.BootMode_C 
				(UserSession,Mode,out pErrClass,out pErrNum);

			}

		public short BootStatus_C(short UserSession,
			out short pPhase,
			out short pAckGo,
			out short pEndSession,
			out int pErrClass,
			out int pErrNum)
			{

			// Three status values come back in one call through out shorts.
			return MileviaLib.BootStatus_C 
				(UserSession,out pPhase,out pAckGo, out pEndSession,out pErrClass,out pErrNum);
			}

		public short BootAckGo_C(short UserSession,
			out int pErrClass,
			out int pErrNum)
			{

			// Pass-through with only the session and error outputs.
			return MileviaLib.BootAckGo_C 
				(UserSession,out pErrClass,out pErrNum);
			}

		public short BootEnterServer_C(short UserSession,
			out int pErrClass,
			out int pErrNum)
			{

			// Pass-through with only the session and error outputs.
			return MileviaLib.BootEnterServer_C 
				(UserSession,out pErrClass,out pErrNum);
			}

		public short BootLeaveServer_C(short UserSession,
			out int pErrClass,
			out int pErrNum)
			{

			// Pass-through with only the session and error outputs.
			return MileviaLib.BootLeaveServer_C 
				(UserSession,out pErrClass,out pErrNum);
			}


		// ###############################
		// #   Securi  S  C   GetHWKey   #
		// ###############################

		// #########  Get HwKey

		public short GetHWKey_C ( 
			short UserSession,
			byte[] pHwKey, 
			byte[] pSecurLevel, 
			byte[] pRelease, 
			out int pErrClass, out int pErrNum)
			{

			// All three buffers come from the caller and are filled in place, so the caller
			// decides their sizes. GetOptions_C, by contrast, allocates its own arrays.
			return MileviaLib.GetHWKey_C ( UserSession, pHwKey, pSecurLevel, pRelease,out pErrClass, out pErrNum);

			}

		// ###################
		// #   Rpc S  C      #
		// ###################

		public short Cycle_C(short UserSession,
			short Process,
			short Cmd,
			out int pErrClass,
			out int pErrNum)
			{
			// Process and Cmd go through unchanged, and the result is returned without inspection.
			return MileviaLib.Cycle_C
				(UserSession,Process,Cmd,out pErrClass,out pErrNum );

			}


		public short SyncroCycle_C(short UserSession,
			short Process,
			out int pErrClass,
			out int pErrNum)
			{
			// Takes only a process number beyond the session.
			return MileviaLib.SyncroCycle_C
				(UserSession,Process,out pErrClass,out pErrNum );

			}

		public short Reset_C(short UserSession,
			short Process,
			out int pErrClass,
			out int pErrNum)
			{
			// Takes only a process number beyond the session.
			return MileviaLib.Reset_C
				(UserSession,Process,out pErrClass,out pErrNum );

			}

		public short Hold_C(short UserSession,
			short Process,
			short Cmd,
			out int pErrClass,
			out int pErrNum)
			{
			// Same argument shape as Cycle_C: a process and a command short.
			return MileviaLib.Hold_C
				(UserSession,Process,Cmd,out pErrClass,out pErrNum );

			}

		public short SetFeedManOver_C(short UserSession,
			short Process,
			short FeedManOver,
			short Direction,
			out int pErrClass,
			out int pErrNum)
			{
			// Override value and direction are passed unchanged, with no range check here.
			return MileviaLib.SetFeedManOver_C
				(UserSession,Process,FeedManOver,Direction,
				out pErrClass,out pErrNum );

			}

		public short SetManMovDirection_C(short UserSession,
			short Process,
			short Direction,
			out int pErrClass,
			out int pErrNum)
			{
			// Direction is passed unchanged.
			return MileviaLib.SetManMovDirection_C
				(UserSession,Process,Direction,
				out pErrClass,out pErrNum );

			}

		public short SetFeedRateOver_C(short UserSession,
			short Process,
			short FeedRateOver,
			out int pErrClass,
			out int pErrNum)
			{
			// The override value is passed unchanged, with no range check here.
			return MileviaLib.SetFeedRateOver_C
				(UserSession,Process,FeedRateOver,
				out pErrClass,out pErrNum );

			}

		public short SetFeedRapidOver_C(short UserSession,
			short Process,
			short FeedRapidOver,
			out int pErrClass,
			out int pErrNum)
			{
			// The override value is passed unchanged, with no range check here.
			return MileviaLib.SetFeedRapidOver_C
				(UserSession,Process,FeedRapidOver,
				out pErrClass,out pErrNum );

			}

		public short SetSpeedRateOver_C(short UserSession,
			short Process,
			short SpeedRateOver,
			out int pErrClass,
			out int pErrNum)
			{
			// The override value is passed unchanged, with no range check here.
			return MileviaLib.SetSpeedRateOver_C
				(UserSession,Process,SpeedRateOver,
				out pErrClass,out pErrNum );

			}

		public short SetMdiString_C(short UserSession,
			short Process,
			string pMdiString,
			out int pErrClass,
			out int pErrNum)
			{
			byte[] MdiString;

			ASCIIEncoding E = new ASCIIEncoding();
			// The MDI text is zero-terminated ASCII like the other inputs. A null string sends
			// only the zero byte, and non-ASCII characters become '?'.
			MdiString = E.GetBytes(pMdiString + Convert.ToChar(0));
			return MileviaLib.SetMdiString_C
				(UserSession,Process,MdiString, out pErrClass,out pErrNum );

			}

		public short SetProcessMode_C(short UserSession,
			short Process,
			short Mode,
			out int pErrClass,
			out int pErrNum)
			{
			// Mode is sent unchanged, with no check against the mode constants above.
			return MileviaLib.SetProcessMode_C
				(UserSession,Process,Mode,out pErrClass,out pErrNum );

			}

		public short SelectProcess_C(short UserSession,
			short Process,
			out int pErrClass,
			out int pErrNum)
			{
			// Pass-through of the process number.
			return MileviaLib.SelectProcess_C
				(UserSession,Process,out pErrClass,out pErrNum );

			}

		public short GetSelectedProcess_C(short UserSession,
			out short pProcNum,
			out int pErrClass,
			out int pErrNum)
			{
			// pProcNum is written by MileviaLib and returned unchanged.
			return MileviaLib.GetSelectedProcess_C
				(UserSession,out pProcNum,out pErrClass,out pErrNum );

			}

		public short SelectProcAxis_C(short UserSession,
			short Process,
			byte AxisName,
			out int pErrClass,
			out int pErrNum)
			{
			// AxisName is passed as a single byte, so a C# char must be narrowed to byte by the
			// caller before this call.
			return MileviaLib.SelectProcAxis_C
				(UserSession,Process,AxisName,out pErrClass,out pErrNum );
			}
		}




	}
