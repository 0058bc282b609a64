/*
 * Wraps a native control library for use from .NET: each public method forwards its arguments to
 * the static MileviaLib method of the same or a matching name and returns that call's short result
 * unchanged, with error class and number handed back through pErrClass and pErrNum. The calls
 * cover a system monitor, a logical file system, DNC part-program feeding, raw memory reads and
 * writes, remapping tables, security data, registry values, servo parameters and statistics. Some
 * wrappers turn strings into NUL-terminated ASCII byte arrays before the call. Others pass
 * fixed-size buffers and turn them back into strings afterwards, mostly only when the native
 * result is nonzero. The class holds no fields, so nothing is shared between calls except the
 * session and the IDs and handles the caller passes back in.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace BriteRa
{
	//MILEVIA C# class
	public partial class Milevia
	{
		
		//System Monitor 
		public short MonAddAxisVariable_C(short UserSession, int ChannelID, short AxisID, short VariableCode, double SamplingTime, out short pVariableID, out int pErrClass, out int pErrNum)
		{
			short returnValue;
			
			// The pVariableID handed back here is the kind of value MonDeleteVariable,
			// MonActivateTrigger and MonGetVariable take as VariableID.
			returnValue = MileviaLib.MonAddAxisVariable_C(UserSession, ChannelID, AxisID, VariableCode, SamplingTime, out pVariableID, out pErrClass, out pErrNum);
			return returnValue;
		}
		
		public short MonDeleteVariable_C(short UserSession, int ChannelID, short VariableID, out int pErrClass, out int pErrNum)
		{
			short returnValue;
			// Both error outputs are zeroed first because the native call takes them by ref, which
			// C# allows only after they are assigned; if the native side leaves them untouched,
			// the caller sees 0 and 0.
			pErrClass = 0;
			pErrNum = 0;
			
			returnValue = MileviaLib.MonDeleteVariable_C(UserSession, ChannelID, VariableID, ref pErrClass, ref pErrNum);
			return returnValue;
		}
		
		public short MonStartSampling_C(short UserSession, int ChannelID, out int pErrClass, out int pErrNum)
		{
			short returnValue;
			
			returnValue = MileviaLib.MonStartSampling_C(UserSession, ChannelID, out pErrClass, out pErrNum);
			return returnValue;
		}
		
		public short MonStopSampling_C(short UserSession, int ChannelID, out int pErrClass, out int pErrNum)
		{
			short returnValue;
			
			returnValue = MileviaLib.MonStopSampling_C(UserSession, ChannelID, out pErrClass, out pErrNum);
			return returnValue;
		}
		
		public short MonActivateTrigger_C(short UserSession, int ChannelID, short VariableID, short TriggerType, double Threshold, long PreTriggerWindow, out int pErrClass, out int pErrNum)
		{
			short returnValue;
			
			// PreTriggerWindow is a C# long, so it reaches the native call as a 64-bit value.
			returnValue = MileviaLib.MonActivateTrigger_C(UserSession, ChannelID, VariableID, TriggerType, Threshold, PreTriggerWindow, out pErrClass, out pErrNum);
			return returnValue;
		}
		
		public short MonGetVariable_C(short UserSession, int ChannelID, short VariableID, short MaxSamples, out short pNumSampleRead, double[] pDataBuffer, long[] pTimeBuffer, out int pErrClass, out int pErrNum)
		{
			short returnValue;
			
			// The caller allocates pDataBuffer and pTimeBuffer; they go to the native call as they
			// are, with MaxSamples passed alongside, and pNumSampleRead reports how many entries
			// were filled.
			returnValue = MileviaLib.MonGetVariable_C(UserSession, ChannelID, VariableID, MaxSamples, out pNumSampleRead, pDataBuffer, pTimeBuffer, out pErrClass, out pErrNum);
			return returnValue;
		}
		
		public short MonGetSynchronizedData_C(short UserSession, int ChannelID, short NumVar, short[] VarID, short MaxSamples, ref short pNumSampleRead, double[] pDataBuffer, long[] pTimeBuffer, out int pErrClass, out int pErrNum)
		{
			short returnValue;
			
			// Unlike MonGetVariable, pNumSampleRead is ref here, so the value the caller puts in
			// it is passed into the native call as well as read back; VarID lists NumVar variable
			// IDs to read together.
			returnValue = MileviaLib.MonGetSynchronizedData_C(UserSession, ChannelID, NumVar, VarID, MaxSamples, ref pNumSampleRead, pDataBuffer, pTimeBuffer, out pErrClass, out pErrNum);
			return returnValue;
		}
		
		public short MonGetDebugInfo_C(short UserSession, ref MON_DEBUG_INFO pDbgInfo, out int pErrClass, out int pErrNum)
		{
			short returnValue;
			
			returnValue = MileviaLib.MonGetDebugInfo_C(UserSession, ref pDbgInfo, out pErrClass, out pErrNum);
			return returnValue;
		}
		
		//LogFS class
		public short LogFSTransferFileW_C(string SourceTargetName, string SourceFilePath, string DestTargetName, string DestFilePath, out int pErrClass, out int pErrNum)
		{
			short returnValue;
			
			// Unlike most methods in this class, the transfer takes no user session; source and
			// destination are each named by a target name plus a path.
			returnValue = MileviaLib.LogFSTransferFileW_C(SourceTargetName, SourceFilePath, DestTargetName, DestFilePath, out pErrClass, out pErrNum);
			return returnValue;
		}
		
		public short LogFSSetSecurityLevel_C(short UserSession, string Password, SECURITY_LEVEL_C SecurityLevel, out SECURITY_LEVEL_C pOldSecurityLevel, out int pErrClass, out int pErrNum)
		{
			short returnValue;
			byte[] ByteStr;
			ASCIIEncoding oT_ASCIIEncoding = new ASCIIEncoding();
			
			// Appending char 0 gives the native side a NUL-terminated byte string; for example
			// "ab" becomes the three bytes 97, 98, 0. ASCIIEncoding replaces any character outside
			// 7-bit ASCII with '?', so such a password does not arrive as typed.
			ByteStr = oT_ASCIIEncoding.GetBytes(Password + Conversions.ToString(Convert.ToChar(0)));
			
			// The level in force before the change comes back in pOldSecurityLevel, so a caller
			// can restore it later.
			returnValue = MileviaLib.LogFSSetSecurityLevel_C(UserSession, ByteStr, SecurityLevel, out pOldSecurityLevel, out pErrClass, out pErrNum);
			return returnValue;
		}
		
		public short LogFSGetSecurityLevel_C(short UserSession, out SECURITY_LEVEL_C pSecurityLevel, out int pErrClass, out int pErrNum)
		{
			short returnValue;
			
			returnValue = MileviaLib.LogFSGetSecurityLevel_C(UserSession, out pSecurityLevel, out pErrClass, out pErrNum);
			return returnValue;
		}
		
		public short LogFSLongFileNames_C(short UserSession, out short pUseLongFileNames, out int pErrClass, out int pErrNum)
		{
			short returnValue;
			
			returnValue = MileviaLib.LogFSLongFileNames_C(UserSession, out pUseLongFileNames, out pErrClass, out pErrNum);
			return returnValue;
		}
		
		public short LogFSReloadDriveList_C(short UserSession, out int pErrClass, out int pErrNum)
		{
			short returnValue;
			
			returnValue = MileviaLib.LogFSReloadDriveList_C(UserSession, out pErrClass, out pErrNum);
			return returnValue;
		}
		
		public short LogFSGetNumDrive_C(short UserSession, out short pNumHiddenDrive, out short pNumUserDrive, out int pErrClass, out int pErrNum)
		{
			short returnValue;
			
			returnValue = MileviaLib.LogFSGetNumDrive_C(UserSession, out pNumHiddenDrive, out pNumUserDrive, out pErrClass, out pErrNum);
			return returnValue;
		}
		
		public short LogFSGetHiddenDriveList_C(short UserSession, out string DriveName, short index, out int pErrClass, out int pErrNum)
		{
			short returnValue;
			// The native call writes the drive name into this builder, which has a capacity of 256
			// characters.
			StringBuilder CresString = new StringBuilder(256);
			DriveName = null;
			
			returnValue = MileviaLib.LogFSGetHiddenDriveList_C(UserSession, CresString, index, out pErrClass, out pErrNum);
			// DriveName is filled only when the native result is nonzero; on a zero result it
			// stays null, so callers must check the return before using it.
			if (returnValue != 0)
			{
				DriveName = CresString.ToString();
			}
			return returnValue;
		}
		
		public short LogFSGetDriveList_C(short UserSession, out string DriveName, short index, out int pErrClass, out int pErrNum)
		{
			short returnValue;
			StringBuilder CresString = new StringBuilder(256);
			DriveName = null;
			
			// Same pattern as LogFSGetHiddenDriveList_C: a 256-character buffer, read back only on
			// a nonzero result, so DriveName stays null otherwise.
			returnValue = MileviaLib.LogFSGetDriveList_C(UserSession, CresString, index, out pErrClass, out pErrNum);
			if (returnValue != 0)
			{
				DriveName = CresString.ToString();
			}
			return returnValue;
		}
		
		public short LogFSAddDrive_C(short UserSession, string DriveName, string PathName, int Temporary, SECURITY_LEVEL_C SecurityLevel, out int pErrClass, out int pErrNum)
		{
			short returnValue;
			
			returnValue = MileviaLib.LogFSAddDrive_C(UserSession, DriveName, PathName, Temporary, SecurityLevel, out pErrClass, out pErrNum);
			return returnValue;
		}
		
		public short LogFSGetDrivePath_C(short UserSession, string DriveName, out string DrivePath, SECURITY_LEVEL_C SecurityLevel, out int pErrClass, out int pErrNum)
		{
			short returnValue;
			StringBuilder CresString = new StringBuilder(256);
			DrivePath = null;
			
			// DrivePath is copied from the 256-character buffer only when the result is nonzero,
			// and remains null otherwise.
			returnValue = MileviaLib.LogFSGetDrivePath_C(UserSession, DriveName, CresString, SecurityLevel, out pErrClass, out pErrNum);
			if (returnValue != 0)
			{
				DrivePath = CresString.ToString();
			}
			return returnValue;
		}
		
		public short LogFSRemoveDrive_C(short UserSession, string DriveName, SECURITY_LEVEL_C SecurityLevel, out int pErrClass, out int pErrNum)
		{
			short returnValue;
			
			returnValue = MileviaLib.LogFSRemoveDrive_C(UserSession, DriveName, SecurityLevel, out pErrClass, out pErrNum);
			return returnValue;
		}
		
		public short LogFSCreateDir_C(short UserSession, string PathName, out int pErrClass, out int pErrNum)
		{
			short returnValue;
			
			returnValue = MileviaLib.LogFSCreateDir_C(UserSession, PathName, out pErrClass, out pErrNum);
			return returnValue;
		}
		
		public short LogFSCreateFile_C(short UserSession, string PathName, out int pErrClass, out int pErrNum)
		{
			short returnValue;
			
			returnValue = MileviaLib.LogFSCreateFile_C(UserSession, PathName, out pErrClass, out pErrNum);
			return returnValue;
		}
		
		public short LogFSGetFileSize_C(short UserSession, string PathName, out int pSize, out int pErrClass, out int pErrNum)
		{
			short returnValue;
			
			returnValue = MileviaLib.LogFSGetFileSize_C(UserSession, PathName, out pSize, out pErrClass, out pErrNum);
			return returnValue;
		}
		
		public short LogFSGetFileAttrib_C(short UserSession, string PathName, out int pAttrib, out int pErrClass, out int pErrNum)
		{
			short returnValue;
			
			returnValue = MileviaLib.LogFSGetFileAttrib_C(UserSession, PathName, out pAttrib, out pErrClass, out pErrNum);
			return returnValue;
		}
		
		public short LogFSSetFileAttrib_C(short UserSession, string PathName, int Attrib, out int pErrClass, out int pErrNum)
		{
			short returnValue;
			
			returnValue = MileviaLib.LogFSSetFileAttrib_C(UserSession, PathName, Attrib, out pErrClass, out pErrNum);
			return returnValue;
		}
		
		public short LogFSChangeFileAttrib_C(short UserSession, string PathName, int Add, int Remove, out int pErrClass, out int pErrNum)
		{
			short returnValue;
			
			returnValue = MileviaLib.LogFSChangeFileAttrib_C(UserSession, PathName, Add, Remove, out pErrClass, out pErrNum);
			return returnValue;
		}
		
		public short LogFSFindFirst_C(short UserSession, string PathName, out FILE_FIND_DATA pFindData, out int pHFinder, out int pErrClass, out int pErrNum)
		{
			short returnValue;
			
			// The int returned in pHFinder is the handle type that LogFSFindNext_C and
			// LogFSFindClose_C take as hFinder.
			returnValue = MileviaLib.LogFSFindFirst_C8(UserSession, PathName, out pFindData, out pHFinder, out pErrClass, out pErrNum);
			return returnValue;
		}
		
		public short LogFSFindNext_C(short UserSession, out FILE_FIND_DATA pFindData, int hFinder, out int pFound, out int pErrClass, out int pErrNum)
		{
			short returnValue;
			
			// pFound reports separately from the return value whether another entry was delivered
			// in pFindData.
			returnValue = MileviaLib.LogFSFindNext_C8(UserSession, out pFindData, hFinder, out pFound, out pErrClass, out pErrNum);
			return returnValue;
		}
		
		public short LogFSFindClose_C(short UserSession, int hFinder, out int pErrClass, out int pErrNum)
		{
			short returnValue;
			
			// Releases the search handle given by LogFSFindFirst_C through pHFinder.
			returnValue = MileviaLib.LogFSFindClose_C(UserSession, hFinder, out pErrClass, out pErrNum);
			return returnValue;
		}
		
		public short LogFSRemoveFile_C(short UserSession, string PathName, string FileName, out int pErrClass, out int pErrNum)
		{
			short returnValue;
			
			returnValue = MileviaLib.LogFSRemoveFile_C(UserSession, PathName, FileName, out pErrClass, out pErrNum);
			return returnValue;
		}
		
		public short LogFSRemoveDir_C(short UserSession, string PathName, out int pErrClass, out int pErrNum)
		{
			short returnValue;
			
			returnValue = MileviaLib.LogFSRemoveDir_C(UserSession, PathName, out pErrClass, out pErrNum);
			return returnValue;
		}
		
		public short LogFSRename_C(short UserSession, string PathName, string NewPathName, out int pErrClass, out int pErrNum)
		{
			short returnValue;
			
			returnValue = MileviaLib.LogFSRename_C(UserSession, PathName, NewPathName, out pErrClass, out pErrNum);
			return returnValue;
		}
		
		public short LogFSCopyFile_C(short UserSession, string PathName, string NewPathName, int FailIfExists, out int pErrClass, out int pErrNum)
		{
			short returnValue;
			
			returnValue = MileviaLib.LogFSCopyFile_C(UserSession, PathName, NewPathName, FailIfExists, out pErrClass, out pErrNum);
			return returnValue;
		}
		
		public short LogFSGetInfo_C(short UserSession, string PathName, short Command, int ItemCounter, out int[] pBuffer, out int pErrClass, out int pErrNum)
		{
			short returnValue;
			// Math.Max keeps the allocation from throwing on a negative ItemCounter: -3 gives an
			// empty array, while 5 gives five ints for the native call to fill. ItemCounter itself
			// is passed on unchanged.
			pBuffer = new int[Math.Max(ItemCounter, 0)];
			
			returnValue = MileviaLib.LogFSGetInfo_C(UserSession, PathName, Command, ItemCounter, pBuffer, out pErrClass, out pErrNum);
			return returnValue;
		}
		
		public short LogFSOpenFile_C(short UserSession, string PathName, int bWriteMode, short DOSDateLastWrite, short DOSTimeLastWrite, out short pFileID, out int pErrClass, out int pErrNum)
		{
			short returnValue;
			
			// The pFileID handed back is the kind of value that LogFSCloseFile_C,
			// LogFSReadRecord_C and LogFSWriteRecord_C take as FileID.
			returnValue = MileviaLib.LogFSOpenFile_C(UserSession, PathName, bWriteMode, DOSDateLastWrite, DOSTimeLastWrite, out pFileID, out pErrClass, out pErrNum);
			return returnValue;
		}
		
		public short LogFSCloseFile_C(short UserSession, short FileID, short Transaction, out int pErrClass, out int pErrNum)
		{
			short returnValue;
			
			returnValue = MileviaLib.LogFSCloseFile_C(UserSession, FileID, Transaction, out pErrClass, out pErrNum);
			return returnValue;
		}
		
		public short LogFSReadRecord_C(short UserSession, short FileID, short Transaction, int RecordLen, out int pDataSize, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=3), Out()] byte[] pRecord, out int pErrClass, out int pErrNum)
		{
			short returnValue;
			
			// The caller supplies pRecord, sized for RecordLen bytes; pDataSize reports how many
			// bytes the native call actually placed in it.
			returnValue = MileviaLib.LogFSReadRecord_C(UserSession, FileID, Transaction, RecordLen, out pDataSize, pRecord, out pErrClass, out pErrNum);
			return returnValue;
		}
		
		public short LogFSWriteRecord_C(short UserSession, short FileID, short Transaction, int RecordLen, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=3)] byte[] pRecord, out int pErrClass, out int pErrNum)
		{
			short returnValue;
			
			// RecordLen is passed next to pRecord so the native side knows how many bytes of the
			// array to write.
			returnValue = MileviaLib.LogFSWriteRecord_C(UserSession, FileID, Transaction, RecordLen, pRecord, out pErrClass, out pErrNum);
			return returnValue;
		}
		
		//Dnc class
		public short DncInit_C(short UserSession, short Process, string PathName, out int pErrClass, out int pErrNum)
		{
			short returnValue;
			byte[] ByteStr;
			ASCIIEncoding oT_ASCIIEncoding = new ASCIIEncoding();
			
			// The path is sent as ASCII bytes with a trailing 0 terminator, the same conversion
			// used for the password in LogFSSetSecurityLevel_C.
			ByteStr = oT_ASCIIEncoding.GetBytes(PathName + Conversions.ToString(Convert.ToChar(0)));
			
			returnValue = MileviaLib.DncInit_C(UserSession, Process, ByteStr, out pErrClass, out pErrNum);
			return returnValue;
		}
		
		public short DncData_C(short UserSession, short Process, string pData, out int pErrClass, out int pErrNum)
		{
			short returnValue;
			byte[] ByteStr;
			ASCIIEncoding oT_ASCIIEncoding = new ASCIIEncoding();
			
			// Each block of program text is sent NUL-terminated, so text containing a 0 character
			// reaches the native side cut short at that point.
			ByteStr = oT_ASCIIEncoding.GetBytes(pData + Conversions.ToString(Convert.ToChar(0)));
			
			returnValue = MileviaLib.DncData_C(UserSession, Process, ByteStr, out pErrClass, out pErrNum);
			return returnValue;
		}
		
		public short DncEof_C(short UserSession, short Process, out int pErrClass, out int pErrNum)
		{
			short returnValue;
			
			// Takes only the session and process, and calls the native end-of-data function for
			// that process after the text blocks passed to DncData_C.
			returnValue = MileviaLib.DncEof_C(UserSession, Process, out pErrClass, out pErrNum);
			return returnValue;
		}
		
		public short DncStop_C(short UserSession, short Process, out int pErrClass, out int pErrNum)
		{
			short returnValue;
			
			returnValue = MileviaLib.DncStop_C(UserSession, Process, out pErrClass, out pErrNum);
			return returnValue;
		}
		
		public short LoadPTech_C(short UserSession, short Process, string PPPathName, short WriteMode, short Sheet, short Line, short Column, short NumVar, double[] pData, out int pErrClass, out int pErrNum)
		{
			short returnValue;
			byte[] ByteStr;
			ASCIIEncoding oT_ASCIIEncoding = new ASCIIEncoding();
			
			// Only the path is converted; pData goes to the native call as it is, with NumVar
			// passed alongside it.
			ByteStr = oT_ASCIIEncoding.GetBytes(PPPathName + Conversions.ToString(Convert.ToChar(0)));
			
			returnValue = MileviaLib.LoadPTech_C(UserSession, Process, ByteStr, WriteMode, Sheet, Line, Column, NumVar, pData, out pErrClass, out pErrNum);
			return returnValue;
		}
		
		public short ManagePartProgram_C(short UserSession, short Process, short Mode, string PPPath, out string ErrString, out int pErrClass, out int pErrNum)
		{
			short returnValue;
			UTF8Encoding oT_UTF8Encoding;
			ASCIIEncoding oT_ASCIIEncoding = new ASCIIEncoding();
			byte[] ByteString;
			byte[] ByteStr;
			
			ByteStr = oT_ASCIIEncoding.GetBytes(PPPath + Conversions.ToString(Convert.ToChar(0)));
			// The native call fills this 185-byte buffer with error text.
			ByteString = new byte[185];
			
			returnValue = MileviaLib.ManagePartProgram_C(UserSession, Process, Mode, ByteStr, ByteString, out pErrClass, out pErrNum);
			oT_UTF8Encoding = new UTF8Encoding();
			// Only the first 184 bytes are decoded as UTF-8, and trailing 0 characters are then
			// trimmed. Unlike the drive-list wrappers, ErrString is built whatever the native
			// result is, so it can be empty but is never null.
			string s = oT_UTF8Encoding.GetString(ByteString, 0, 184);
			ErrString = s.TrimEnd(new char[]{(char) 0});
			return returnValue;
		}
		
		public short GetPTechSizes_C(short UserSession, short Process, out int Ind1, out int Ind2, out int Ind3, out int pErrClass, out int pErrNum)
		{
			short returnValue;
			
			returnValue = MileviaLib.GetPTechSizes_C(UserSession, Process, out Ind1, out Ind2, out Ind3, out pErrClass, out pErrNum);
			return returnValue;
		}
		
		public short GetMarkerInfo_C(short UserSession, short Process, byte Request, out MARKER_INFO MarkerInfo, out int pErrClass, out int pErrNum)
		{
			short returnValue;
			
			returnValue = MileviaLib.GetMarkerInfo_C(UserSession, Process, Request, out MarkerInfo, out pErrClass, out pErrNum);
			return returnValue;
		}
		
		public short GetProcInInput_C(short UserSession, short Process, out INPUT_INFO InputInfo, out int pErrClass, out int pErrNum)
		{
			short returnValue;
			
			returnValue = MileviaLib.GetProcInInput_C(UserSession, Process, out InputInfo, out pErrClass, out pErrNum);
			return returnValue;
		}
		
		public short SndProcInpData_C(short UserSession, short Process, short keyPressed, short numData, byte[] arData, short arSize, out int pErrClass, out int pErrNum)
		{
			short returnValue;
			
			// arData and arSize go to the native call as given; numData is passed alongside them.
			returnValue = MileviaLib.SndProcInpData_C(UserSession, Process, keyPressed, numData, arData, arSize, out pErrClass, out pErrNum);
			return returnValue;
		}
		
		//Common lib functions
		//GRead function
		public short GRead_C(short UserSession, short MemId, short Offset, short Length, byte[] pBuffer, ref short pBufferLength, out int pErrClass, out int pErrNum)
		{
			short returnValue;
			
			// pBufferLength is ref, so the caller's value goes in and the native call can
			// overwrite it with a new one.
			returnValue = MileviaLib.GRead_C(UserSession, MemId, Offset, Length, pBuffer, ref pBufferLength, out pErrClass, out pErrNum);
			
			return returnValue;
		}
		
		public short GWrite_C(short UserSession, short MemId, short Offset, short Length, byte[] pBuffer, ref short pBufferLength, out int pErrClass, out int pErrNum)
		{
			short returnValue;
			
			// Same shape as GRead_C, but the buffer carries the data to be written, and
			// pBufferLength is again both sent in and read back.
			returnValue = MileviaLib.GWrite_C(UserSession, MemId, Offset, Length, pBuffer, ref pBufferLength, out pErrClass, out pErrNum);
			
			return returnValue;
		}
		
		//REMAPPING
		public short ReadRemapDefinitions_C(short UserSession, int ArraySize, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1), Out()] REMAP_DEF[] pArray, int Type, out int pDefinitionCnt, out int pErrClass, out int pErrNum)
		{
			short returnValue;
			
			// The caller allocates pArray with ArraySize entries; pDefinitionCnt reports how many
			// definitions came back.
			returnValue = MileviaLib.ReadRemapDefinitions_C(UserSession, ArraySize, pArray, Type, out pDefinitionCnt, out pErrClass, out pErrNum);
			return returnValue;
		}
		
		public short WriteRemapDefinitions_C(short UserSession, int ArraySize, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1), In()] REMAP_DEF[] pArray, int Type, int Mode, out int pErrClass, out int pErrNum)
		{
			short returnValue;
			
			// ArraySize tells the native side how many entries of pArray to take; Type and Mode
			// are passed through unchanged.
			returnValue = MileviaLib.WriteRemapDefinitions_C(UserSession, ArraySize, pArray, Type, Mode, out pErrClass, out pErrNum);
			return returnValue;
		}
		
		//conversion fcts !
		
		//Byte array length
		public int ByteArrayLen(ref byte[] Array, int Size)
		{
			// The local also serves as the starting index 0 for the scan.
			int ByteArrayLen = 0;
			short I;
			// A checked conversion means a Size above 32768 throws OverflowException instead of
			// wrapping. A Size of 0 gives -1, so the loop body never runs and 0 is returned.
			short loopTo = checked((short) (Size - 1));
			// Returns the index of the first zero byte within the first Size bytes, or Size if
			// there is none. For bytes 65, 66, 0, 67 with Size 4 the result is 2. A Size larger
			// than the array makes the indexer throw once the scan passes the array's end.
			for (I = Convert.ToInt16(ByteArrayLen); I <= loopTo; I = checked((short) unchecked(I + 1)))
			{
				if (Array[I] == 0)
				{
					return I;
				}
			}
			return Size;
		}
		
		//Word array length
		public int WordArrayLen(ref short[] Array, int Size)
		{
			int WordArrayLen = 0;
			short I;
			short loopTo = checked((short) (Size - 1));
			// Word counterpart of ByteArrayLen with the same bounds: it returns the index of the
			// first zero element, or Size if none of the first Size elements is zero.
			for (I = Convert.ToInt16(WordArrayLen); I <= loopTo; I = checked((short) unchecked(I + 1)))
			{
				// The element is converted to double before the comparison, which for a short
				// still matches only the value 0.
				if (Conversions.ToDouble(Array[I]) == 0)
				{
					return I;
				}
			}
			return Size;
		}
		
		//Security Electrical
		//GetSecurityData_C function
		public short GetSecurityData_C(short UserSession, out SECUR_DATA_C4 pData, out int pErrClass, out int pErrNum)
		{
			short returnValue;
			
			// The SECUR_DATA_C4 structure is filled by the native call; SetSecurityData_C takes
			// the same structure type by ref.
			returnValue = MileviaLib.GetSecurityData_C(UserSession, out pData, out pErrClass, out pErrNum);
			return returnValue;
		}
		
		public short SetSecurityData_C(short UserSession, ref SECUR_DATA_C4 pData, int Flag, out int pErrClass, out int pErrNum)
		{
			short returnValue;
			
			returnValue = MileviaLib.SetSecurityData_C(UserSession, ref pData, Flag, out pErrClass, out pErrNum);
			return returnValue;
		}
		
		public short SetIpAddress_C(short UserSession, [MarshalAs(UnmanagedType.LPTStr)] string IpAddress, [MarshalAs(UnmanagedType.LPTStr)] string SubNetMask, [MarshalAs(UnmanagedType.LPTStr)] string DefaultGateway, [MarshalAs(UnmanagedType.LPTStr)] string Dns, [MarshalAs(UnmanagedType.LPTStr)] string Wins, [MarshalAs(UnmanagedType.LPTStr)] string Net, out int pErrClass, out int pErrNum)
		{
			short returnValue;
			
			// The six address strings are passed through unchanged.
			returnValue = MileviaLib.SetIpAddress_C(UserSession, IpAddress, SubNetMask, DefaultGateway, Dns, Wins, Net, out pErrClass, out pErrNum);
			return returnValue;
		}
		
		//Informations functions
		//GetSerialNumber_C function
		public short GetSerialNumber_C(short UserSession, out string pSeriaNumber, out int pErrClass, out int pErrNum)
		{
			short returnValue;
			byte[] ByteStr;
			UTF8Encoding oT_UTF8Encoding;
			// Twelve bytes are reserved for the serial number written by the native call.
			ByteStr = new byte[12];
			pSeriaNumber = null;
			
			returnValue = MileviaLib.GetSerialNumber_C(UserSession, ByteStr, out pErrClass, out pErrNum);
			// pSeriaNumber is decoded only when the result is nonzero, and stays null otherwise.
			if (returnValue != 0)
			{
				oT_UTF8Encoding = new UTF8Encoding();
				// The length scan covers only the first 11 bytes, so at most 11 bytes are decoded,
				// ending at the first zero byte. For example, bytes 83, 78, 49, 0 give a
				// three-character string.
				pSeriaNumber = oT_UTF8Encoding.GetString(ByteStr, 0, ByteArrayLen(ref ByteStr, 11));
			}
			return returnValue;
		}
		
		//Parameters functions
		//GetServoPar_C function
		public short GetServoPar_C(short UserSession, short AxisId, short ParId, out double pValue, out int pErrClass, out int pErrNum)
		{
			short returnValue;
			
			// pValue holds the parameter as a double.
			returnValue = MileviaLib.GetServoPar_C(UserSession, AxisId, ParId, out pValue, out pErrClass, out pErrNum);
			return returnValue;
		}
		
		//SetServoPar_C function
		public short SetServoPar_C(short UserSession, short AxisId, short ParId, double Value, out int pErrClass, out int pErrNum)
		{
			short returnValue;
			
			returnValue = MileviaLib.SetServoPar_C(UserSession, AxisId, ParId, Value, out pErrClass, out pErrNum);
			return returnValue;
		}
		
		//GetCNCRegKey_C function
		public short GetCNCRegKey_C(short UserSession, [MarshalAs(UnmanagedType.LPWStr)] string Key, [MarshalAs(UnmanagedType.LPWStr)] string SubKey, out int pValueLen, out string pValue, out int pErrClass, out int pErrNum)
		{
			short returnValue;
			// The registry value is written into this builder, which has a capacity of 1024
			// characters.
			StringBuilder CresString = new StringBuilder(1024);
			// pValueLen is set to 1024 first; it is an out argument of the native call, so
			// whatever that call writes replaces it.
			pValueLen = 1024;
			pValue = null;
			returnValue = MileviaLib.GetCNCRegKey_C(UserSession, Key, SubKey, out pValueLen, CresString, out pErrClass, out pErrNum);
			// pValue is filled from the builder only on a nonzero result; otherwise it stays null.
			if (returnValue != 0)
			{
				pValue = CresString.ToString();
			}
			return returnValue;
		}

		// Read OEM statistics
		public short ReadStatistics_C(short UserSession, short NumVar, [Out()] ulong[] pValue, out int pErrClass, out int pErrNum)
		{
			short returnValue;
			
			// pValue is allocated by the caller, and NumVar is passed alongside it to tell the
			// native side how many 64-bit counters to fill.
			returnValue = MileviaLib.ReadStatistics_C(UserSession, NumVar, pValue, out pErrClass, out pErrNum);
			return returnValue;
		}

		public short ReadStatisticsBaseFrequency_C(short UserSession, out ulong baseFrequency, out int pErrClass, out int pErrNum)
		{
			short returnValue;
			
			// The base frequency comes back as an unsigned 64-bit value; the counters from
			// ReadStatistics_C are likewise 64-bit values.
			returnValue = MileviaLib.ReadStatisticsBaseFrequency_C(UserSession, out baseFrequency, out pErrClass, out pErrNum);
			return returnValue;
		}

		// Read SLIB statistics
		public short ReadUserLibraryStatistics_C(short UserSession, short NumVar, [Out()] ulong[] pValue, out int pErrClass, out int pErrNum)
		{
			short returnValue;
			
			// Same shape as ReadStatistics_C: the caller allocates pValue and NumVar is passed
			// with it, but this calls a separate native function.
			returnValue = MileviaLib.ReadUserLibraryStatistics_C(UserSession, NumVar, pValue, out pErrClass, out pErrNum);
			return returnValue;
		}

		public short ReadUserLibraryStatisticsBaseFrequency_C(short UserSession, out ulong baseFrequency, out int pErrClass, out int pErrNum)
		{
			short returnValue;
			
			// Counterpart of ReadStatisticsBaseFrequency_C for the user-library statistics, again
			// returned as an unsigned 64-bit value.
			returnValue = MileviaLib.ReadUserLibraryStatisticsBaseFrequency_C(UserSession, out baseFrequency, out pErrClass, out pErrNum);
			return returnValue;
		}
	}
}
