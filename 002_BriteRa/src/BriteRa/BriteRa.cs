using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Text;

namespace BriteRa
{
    public partial class Milevia
    {
        #region " Dichiarazioni librerie MileviaLink.dll "

        private partial class MileviaLib
        {
            /// <summary>
            /// Raw entry points into the native control libraries. Every call except
            /// LogFSTransferFileW_C takes the UserSession handle that OpenSession_C hands back in
            /// pUserSession. Every call returns a short status and puts failure detail in pErrClass
            /// and pErrNum, and nothing in this class checks either. RemoteName goes as the
            /// caller's own bytes, so any encoding and terminator must already be in the array.
            /// </summary>
            [DllImport("MileviaLink.dll")]
            public static extern short OpenSession_C([In, MarshalAs(UnmanagedType.LPArray)]byte[] RemoteName, out short pUserSession, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short CloseSession_C (short UserSession, out int pErrClass, out int pErrNum);

            /// <summary>
            /// [Out] byte arrays are allocated by the caller and go to the native side as bare
            /// pointers with no length. Each one must be at least as large as what the native side
            /// writes into it; a shorter array lets that write run past its end.
            /// </summary>
            [DllImport("MileviaLink.dll")]
            public static extern short GetCodeNumber_C (short UserSession, [Out, MarshalAs(UnmanagedType.LPArray)]byte[] pCodeNumber, [Out, MarshalAs(UnmanagedType.LPArray)]byte[] pSwVersion, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short GetOptions_C (short UserSession, [Out, MarshalAs(UnmanagedType.LPArray)]byte[] pOption, [Out, MarshalAs(UnmanagedType.LPArray)]byte[] pSecurLevel, [Out, MarshalAs(UnmanagedType.LPArray)]byte[] pSwVersion, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short GetDateTime_C (short UserSession, out short pYear, out short pMonth, out short pDay, out short pHour, out short pMinute, out short pSecond, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short SetDateTime_C (short UserSession, short Year, short Month, short Day, short Hour, short Minute,short Second, out int pErrClass, out int pErrNum);
            /// <summary>
            /// Names and extensions are plain byte arrays with no MarshalAs, so no character
            /// conversion happens here and callers must encode them. LogicalDir is passed as a
            /// number, not as text.
            /// </summary>
            [DllImport("MileviaLink.dll")]
            public static extern short PPInsertName_C (short UserSession, byte[] LogicalName, byte[] LogicalExt, short LogicalDir, byte[] PhysicalName, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short PPDeleteName_C (short UserSession, byte[] LogicalName, byte[] LogicalExt, short LogicalDir, out short NumberOfNamesDeleted, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short PPGetLogicalName_C (short UserSession, byte[] PhysicalName, [Out, MarshalAs(UnmanagedType.LPArray)]byte[] LogicalName, [Out, MarshalAs(UnmanagedType.LPArray)]byte[] LogicalExt, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short PPGetPhysicalName_C (short UserSession, byte[] LogicalName, byte[] LogicalExt, short LogicalDir, [Out, MarshalAs(UnmanagedType.LPArray)]byte[] PhysicalName, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short PPGetLogicalDir_C (short UserSession, byte[] LogicalName, byte[] LogicalExt, out short LogicalDir, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short PPUpdate_C (short UserSession, byte[] LogicalName, byte[] LogicalExt, short LogicalDir, out int pErrClass, out int pErrNum);

            /// <summary>
            /// short[] and double[] are blittable, so the marshaler pins them. Values the native
            /// side writes appear in the caller's array even without [Out]. NumVar is passed apart
            /// from the array and is not checked against its length.
            /// </summary>
            [DllImport("MileviaLink.dll")]
            public static extern short ReadVarWord_C (short UserSession, short Code, short Process, short Index, short NumVar, short[] pValue, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short ReadVarDouble_C (short UserSession, short Code, short Process, short Index, short NumVar, double[] pValue, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short WriteVarWord_C (short UserSession, short Code, short Process, short Index, short NumVar, short[] pValue, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short WriteVarWordBit_C (short UserSession, short Code, short Process, short Index, short BitIndex, short BitValue, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short WriteVarDouble_C (short UserSession, short Code, short Process, short Index, short NumVar, double[] pValue, out int pErrClass, out int pErrNum);
            /// <summary>
            /// Size is passed apart from Text, so keep it no larger than Text.Length.
            /// </summary>
            [DllImport("MileviaLink.dll")]
            public static extern short ReadVarText_C (short UserSession, short Code, short Process, short Index, short Size, [Out, MarshalAs(UnmanagedType.LPArray)]byte[] Text, out int pErrClass, out int pErrNum);
            /// <summary>
            /// Len is passed apart from Text and is not checked against Text.Length here.
            /// </summary>
            [DllImport("MileviaLink.dll")]
            public static extern short WriteVarText_C (short UserSession, short Code, short Process, short Index, short Len, byte[] Text, out int pErrClass, out int pErrNum);

            [DllImport("MileviaLink.dll")]
            public static extern short BootPhaseEnquiry_C (short UserSession, out short pPhase, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short BootReboot_C (short UserSession, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short BootShutDown_C (short UserSession, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short BootMode_C (short UserSession, short Mode, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short BootStatus_C (short UserSession, out short pPhase, out short pAckGo, out short pEndSession, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short BootAckGo_C (short UserSession, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short BootEnterServer_C (short UserSession, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short BootLeaveServer_C (short UserSession, out int pErrClass, out int pErrNum);
            /// <summary>
            /// These arrays carry no [Out], but byte[] is blittable and pinned, so native writes
            /// still reach the caller's arrays.
            /// </summary>
            [DllImport("MileviaLink.dll")]
            public static extern short GetHWKey_C (short UserSession, byte[] pHwKey, byte[] pSecurLevel, byte[] pRelease, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short GetCNCBootError_C (short UserSession, out int pBootErr, out int pErrClass, out int pErrNum);

            [DllImport("MileviaLink.dll")]
            public static extern short Cycle_C (short UserSession, short Process, short Cmd, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short SyncroCycle_C (short UserSession, short Process, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short Reset_C (short UserSession, short Process, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short Hold_C (short UserSession, short Process, short Cmd, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short SetFeedManOver_C (short UserSession, short Process, short FeedManOver, short Direction, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short SetManMovDirection_C (short UserSession, short Process, short Direction, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short SetFeedRateOver_C (short UserSession, short Process, short FeedRateOver, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short SetFeedRapidOver_C (short UserSession, short Process, short FeedRapidOver, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short SetSpeedRateOver_C (short UserSession, short Process, short SpeedRateOver, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short SetMdiString_C (short UserSession, short Process, byte[] pMdiString, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short SetProcessMode_C (short UserSession, short Process, short Mode, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short SelectProcess_C (short UserSession, short Process, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short GetSelectedProcess_C (short UserSession, out short pProcNum, out int pErrClass, out int pErrNum);
            /// <summary>
            /// AxisName is a single byte, so an axis is named by one 8-bit character, not a string.
            /// </summary>
            [DllImport("MileviaLink.dll")]
            public static extern short SelectProcAxis_C (short UserSession, short Process, byte AxisName, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short SelectPartProgram_C (short UserSession, short Process, byte[] pPPName, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short SelectPartProgramFromDrive_C (short UserSession, short Process, byte[] pPPName, out int pErrClass, out int pErrNum);

            /// <summary>
            /// SizeParamIndex = 4 points at pNumAxis, counting from zero: UserSession, Process,
            /// AxisName, Selector, pNumAxis. pNumAxis is ref, so the caller's value goes in and the
            /// native value comes back. pIntPos must hold at least the count passed in.
            /// </summary>
            [DllImport("MileviaLink.dll")]
            public static extern short GetAxesPosition_C8 (short UserSession, short Process, byte AxisName, short Selector, ref short pNumAxis, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 4)] GETINTDATA[] pIntPos, out int pErrClass, out int pErrNum);
            /// <summary>
            /// The out struct travels by pointer. The managed layout of GETINFO1DATA must match the
            /// native one field for field, or every value read back after a mismatch is shifted.
            /// </summary>
            [DllImport("MileviaLink.dll")]
            public static extern short GetNcInfo1_C8 (short UserSession, short Process, out GETINFO1DATA pGetInfo, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short GetNcInfo2_C8 (short UserSession, short Process, out GETINFO2DATA pGetInfo, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short GetToolNames_C (short UserSession, short Process, [Out, MarshalAs(UnmanagedType.LPArray)]byte[] pTool, [Out, MarshalAs(UnmanagedType.LPArray)]byte[] pProgTool, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short GetProcessStatus_C8 (short UserSession, short Process, out  PROCDATA pProcStat, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short GetBlkNum_C8 (short UserSession, short Process, out GETBLKNUMDATA lpGetBlkNum, out int pErrClass, out int pErrNum);
            /// <summary>
            /// NumAx is passed apart from pAxisName and is not checked against the array length
            /// here.
            /// </summary>
            [DllImport("MileviaLink.dll")]
            public static extern short AxesRef_C (short UserSession, short Process, short NumAx, byte[] pAxisName, out int pErrClass, out int pErrNum);

            [DllImport("MileviaLink.dll")]
            public static extern short GetVarJOG_C (short UserSession, short Process, out double pValue, out int pErrClass, out int pErrNum);
            /// <summary>
            /// The getter returns one byte while SetVarRCM_C takes a short Mode. Any conversion
            /// between the two is left to the caller.
            /// </summary>
            [DllImport("MileviaLink.dll")]
            public static extern short GetVarRCM_C (short UserSession, short Process, out byte pValue, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short SetVarJOG_C (short UserSession, short Process, double Value, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short SetVarUAS_C (short UserSession, short Process, short Mode, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short SetVarRCM_C (short UserSession, short Process, short Mode, out int pErrClass, out int pErrNum);

            [DllImport("MileviaLink.dll")]
            public static extern short ReadErrMsg_C8 (short UserSession, short Process, out ERR_MSG pSysErrMsg, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short ReadPartProgramMsg_C (short UserSession, short Process, [Out, MarshalAs(UnmanagedType.LPArray)]byte[] pPartProgramMsg, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short GetGCode_C (short UserSession, short Process, short[] pGCode, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short GetMCode_C (short UserSession, short Process, short[] pMCode, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short SkipPProgBlock_C (short UserSession, short Process, int NumOfBlocks, short Direction, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short Ese_C (short UserSession, short Process, int BlockNum, out int pErrClass, out int pErrNum);

            /// <summary>
            /// pLevel comes back as a short. pMain and pSub are caller buffers under the same
            /// sizing rule as every other [Out] byte array.
            /// </summary>
            [DllImport("MileviaLink.dll")]
            public static extern short GetActivePartProgram_C (short UserSession, short Process, out short pLevel, [Out, MarshalAs(UnmanagedType.LPArray)]byte[] pMain, [Out, MarshalAs(UnmanagedType.LPArray)]byte[] pSub, out int pErrClass, out int pErrNum);
            /// <summary>
            /// All eight line buffers must be allocated. A null array is marshaled as a null
            /// pointer, not as an empty buffer.
            /// </summary>
            [DllImport("MileviaLink.dll")]
            public static extern short GetPartProgramLines_C (short UserSession, short Process, [Out, MarshalAs(UnmanagedType.LPArray)]byte[] pPPLine1, [Out, MarshalAs(UnmanagedType.LPArray)]byte[] pPPLine2, [Out, MarshalAs(UnmanagedType.LPArray)]byte[] pPPLine3, [Out, MarshalAs(UnmanagedType.LPArray)]byte[] pPPLine4, [Out, MarshalAs(UnmanagedType.LPArray)]byte[] pPPLine5, [Out, MarshalAs(UnmanagedType.LPArray)]byte[] pPPLine6, [Out, MarshalAs(UnmanagedType.LPArray)]byte[] pPPLine7, [Out, MarshalAs(UnmanagedType.LPArray)]byte[] pPPLine8, out int pErrClass, out int pErrNum);
            /// <summary>
            /// pAxOriginNum has no SizeParamIndex. On return the managed array keeps its own
            /// length, whatever count comes back in pAxesNum.
            /// </summary>
            [DllImport("MileviaLink.dll")]
            public static extern short GetAxOriginNum_C8 (short UserSession, short Process, ref short pAxesNum, [Out, MarshalAs(UnmanagedType.LPArray)]AX_ORIG_NUM[] pAxOriginNum, out int pErrClass, out int pErrNum);
            /// <summary>
            /// This entry, with GetAxesInfo3_C, GetAvailableCustomEvents_C and both remap calls,
            /// loads from Cndexlink.dll instead of MileviaLink.dll. DllImport resolves the library
            /// on first use, so a missing Cndexlink.dll throws DllNotFoundException only when one
            /// of these is first called, not when the session opens.
            /// </summary>
            [DllImport("Cndexlink.dll")]
            public static extern short GetProcessConfNum_C (short UserSession, out byte pProcessconfNum, out int pErrClass, out int pErrNum);
            /// <summary>
            /// pNumAxes is ref and none of the four arrays carries a length. Each array should hold
            /// at least the count passed in.
            /// </summary>
            [DllImport("Cndexlink.dll")]
            public static extern short GetAxesInfo3_C (short UserSession, short AxisId, ref short pNumAxes, short[] pAxOwnerList, byte[] pAxNameList, short[] pAxType, short[] pAxInterface, out int pErrClass, out int pErrNum);
            /// <summary>
            /// SizeParamIndex = 1 points at MaxEvents, not at pNumEvents. pEventData must hold
            /// MaxEvents entries even when fewer come back, and the real count is in pNumEvents.
            /// </summary>
            [DllImport("Cndexlink.dll")]
            public static extern short GetAvailableCustomEvents_C (short UserSession, short MaxEvents, out short pNumEvents, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] MONCUSTOMEVENTINFO[] pEventData, out int pErrClass, out int pErrNum);

            [DllImport("MileviaLink.dll")]
            public static extern short ReadWarningMsg_C (short UserSession, [Out, MarshalAs(UnmanagedType.LPArray)]byte[] pWarningMsg, out int pErrClass, out int pErrNum);
            /// <summary>
            /// The Get record calls receive the struct through an out pointer. The Set record calls
            /// use [In] ref, so the struct is sent but nothing the native side changes in it is
            /// copied back.
            /// </summary>
            [DllImport("MileviaLink.dll")]
            public static extern short GetAxisTabRecord_C8 (short UserSession, short RecordNum, out AXIS_TABLE pRecordBuff, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short GetToolTabRecord_C8 (short UserSession, short RecordNum, out TOOL_TABLE pRecordBuff, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short GetOffsetTabRecord_C8 (short UserSession, short RecordNum, out OFFSET_TABLE pRecordBuff, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short GetUserTabRecord_C8 (short UserSession, short RecordNum, out USER_TABLE pRecordBuff, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short GetTabFieldDouble_C (short UserSession, short TableNum, short RecordNum, short FieldNum, out double pValue, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short GetTabFieldShort_C (short UserSession, short TableNum, short RecordNum, short FieldNum, out short pValue,  out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short SetAxisTabRecord_C8 (short UserSession, short RecordNum, [In] ref AXIS_TABLE pRecordBuff, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short SetToolTabRecord_C8 (short UserSession, short RecordNum, [In] ref TOOL_TABLE pRecordBuff, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short SetOffsetTabRecord_C8 (short UserSession, short RecordNum, [In] ref OFFSET_TABLE pRecordBuff, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short SetUserTabRecord_C8 (short UserSession, short RecordNum, [In] ref USER_TABLE pRecordBuff, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short SetTabFieldDouble_C (short UserSession, short TableNum, short RecordNum, short FieldNum, double Value, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short SetTabFieldShort_C (short UserSession, short TableNum, short RecordNum, short FieldNum, short Value, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short SetTabSem_C (short UserSession, short TableNumv, short SemStatus, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short TabSemInfo_C (short UserSession, out short pSemStatus, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short TabSearchDouble_C (short UserSession, short TabNum, short FieldNum, short StartIndex, short StopIndex, double Value, out short pMatchIndex, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short TabSearchShort_C (short UserSession, short TabNum, short FieldNum, short StartIndex, short StopIndex, short Value, short Mask, out short pMatchIndex, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short ResetSingleTableII_C (short UserSession, short TableNum, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short LockTableII_C (short UserSession, short TableNum, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short UnLockTableII_C (short UserSession, short TableNum, out int pErrClass, out int pErrNum);
            /// <summary>
            /// The II variants take RecordNum as int rather than short, so record numbers above
            /// 32767 can be passed here but not to the older record calls.
            /// </summary>
            [DllImport("MileviaLink.dll")]
            public static extern short GetToolTabRecordII_C8 (short UserSession, int RecordNum, out TOOL_TABLE_II RecordBuff, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short GetOffsetTabRecordII_C8 (short UserSession, int RecordNum, out OFFSET_TABLE_II RecordBuff, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short GetOriginTabRecordII_C8 (short UserSession, int RecordNum, out ORIGIN_TABLE_II RecordBuff, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short GetUserTabRecordII_C8 (short UserSession, int RecordNum, out USER_TABLE_II RecordBuff, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short SetToolTabRecordII_C8 (short UserSession, int RecordNum, [In] ref TOOL_TABLE_II RecordBuff, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short SetOffsetTabRecordII_C8 (short UserSession, int RecordNum, [In] ref OFFSET_TABLE_II RecordBuff, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short SetOriginTabRecordII_C8 (short UserSession, int RecordNum, [In] ref ORIGIN_TABLE_II RecordBuff, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short SetUserTabRecordII_C8 (short UserSession, int RecordNum, [In] ref USER_TABLE_II RecordBuff, out int pErrClass, out int pErrNum);

            /// <summary>
            /// Path strings here go as UTF-16 (LPWStr) whatever the CharSet, so no code-page
            /// conversion applies.
            /// </summary>
            [DllImport("MileviaLink.dll")]
            public static extern short SaveBackupMemory_C (short UserSession, [MarshalAs (UnmanagedType.LPWStr)]string FileName, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short RestoreBackupMemory_C (short UserSession, [MarshalAs (UnmanagedType.LPWStr)]string FileName, int RestoreMask, out int pErrClass, out int pErrNum);
            /// <summary>
            /// pBuffer is LPStr, so the marshaler converts it to the system ANSI code page and adds
            /// a terminating null. Characters outside that code page may not survive the
            /// conversion.
            /// </summary>
            [DllImport("MileviaLink.dll")]
            public static extern short BootDOSCmd_C (short UserSession, [MarshalAs (UnmanagedType.LPStr)]string pBuffer, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short BootDOSStatus_C (short UserSession, out short pStatus, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short SaveTables_C (short UserSession, [MarshalAs (UnmanagedType.LPWStr)]string LocalDir, out int pErrClass, out int pErrNum);
            /// <summary>
            /// TABLE_TYPE_II is passed by value as its underlying integer.
            /// </summary>
            [DllImport("MileviaLink.dll")]
            public static extern short RestoreSingleTable_C (short UserSession, [MarshalAs (UnmanagedType.LPWStr)]string LocalDir, TABLE_TYPE_II TableType, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short SaveSingleTable_C (short UserSession, [MarshalAs (UnmanagedType.LPWStr)]string LocalDir, TABLE_TYPE_II TableType, out int pErrClass, out int pErrNum);

            /// <summary>
            /// DataLen is ref: set it before the call and read it afterwards, because the native
            /// value replaces it. Data is a plain byte[], pinned for the call, so bytes the native
            /// side writes land in the caller's array.
            /// </summary>
            [DllImport("MileviaLink.dll")]
            public static extern short CANReadSDO_C (short UserSession, short DevNum, byte idNode, short Index,
                byte subIndex, short Timeout, byte Sync, byte[] Data, ref short DataLen, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short CANWriteSDO_C (short UserSession, short DevNum, byte idNode, short Index,
                byte subIndex, short Timeout, byte Sync, byte[] Data, ref short DataLen, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short CANNMT_C (short UserSession, short DevNum, byte idNode, short Cmd,
                short Timeout, byte Sync, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short CANSync_C (short UserSession, short DevNum, short Timeout, byte Sync, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short CANInit_C (short UserSession, short DevNum, short TickNr,
                short Inp1, short Inp2, short Out1, short Out2, short OffsDiagn,  out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short CANGetEmergency_C8(short UserSession, short DevNum, byte idNode, short Timeout,
                byte Sync, out short NodeStatus, out short AddInfo, out short ProfNum, out short NodeStateNG, out short ActualErr, out short EmcyLen, out EMCY_TYPE EmcyData, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short CANBoard_C (short UserSession, short DevNum, short Cmd, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short CANConsoleCfg_C (short UserSession, short DevNum, byte idNode, short InpOffs, short OutOffs, short TimeOut, byte Sync, out int pErrClass, out int pErrNum);

            /// <summary>
            /// MarshalAs(Bool) sends bSynchronized as a 4-byte Win32 BOOL, not a 1-byte value.
            /// </summary>
            [DllImport("MileviaLink.dll")]
            public static extern short MonOpenChannel_C (short UserSession, [MarshalAs(UnmanagedType.Bool)]bool bSynchronized, out int pChannelID, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short MonCloseChannel_C (short UserSession, int ChannelID, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short MonAddVariable_C (short UserSession, int ChannelID, ref MON_VAR_DESCR VarDescr, out short pVariableID, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short MonAddAxisVariable_C (short UserSession, int ChannelID, short AxisID, short VariableCode, double SamplingTime, out short pVariableID, out int pErrClass, out int pErrNum);
            /// <summary>
            /// pErrClass and pErrNum are ref here, not out as in every other entry. C# therefore
            /// requires callers to assign them before the call.
            /// </summary>
            [DllImport("MileviaLink.dll")]
            public static extern short MonDeleteVariable_C (short UserSession, int ChannelID, short VariableID, ref int pErrClass, ref int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short MonStartSampling_C (short UserSession, int ChannelID, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short MonStopSampling_C (short UserSession, int ChannelID, out int pErrClass, out int pErrNum);
            /// <summary>
            /// C# long is 64 bits, so PreTriggerWindow is passed as an 8-byte value.
            /// </summary>
            [DllImport("MileviaLink.dll")]
            public static extern short MonActivateTrigger_C (short UserSession, int ChannelID, short VariableID, short TriggerType, double Threshold, long PreTriggerWindow, out int pErrClass, out int pErrNum);
            /// <summary>
            /// long[] elements are 8 bytes each, so pTimeBuffer takes twice the memory of an int
            /// array of the same length. Both buffers are caller-allocated and carry no length.
            /// </summary>
            [DllImport("MileviaLink.dll")]
            public static extern short MonGetVariable_C (short UserSession, int ChannelID, short VariableID, short MaxSamples, out short pNumSampleRead, double[] pDataBuffer, long[] pTimeBuffer, out int pErrClass, out int pErrNum);
            /// <summary>
            /// pNumSampleRead is ref here where MonGetVariable_C uses out, so it must be assigned
            /// before the call. VarID is passed apart from NumVar and is not checked against it.
            /// </summary>
            [DllImport("MileviaLink.dll")]
            public static extern short MonGetSynchronizedData_C (short UserSession, int ChannelID, short NumVar, short[] VarID, short MaxSamples, ref short pNumSampleRead, double[] pDataBuffer, long[] pTimeBuffer, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short MonGetDebugInfo_C (short UserSession, ref MON_DEBUG_INFO pDbgInfo, out int pErrClass, out int pErrNum);

            /// <summary>
            /// This entry takes no UserSession and can be called without an open session.
            /// </summary>
            [DllImport("MileviaLink.dll")]
            public static extern short LogFSTransferFileW_C (
                [MarshalAs(UnmanagedType.LPWStr)]string SourceTargetName, [MarshalAs(UnmanagedType.LPWStr)]string SourceFilePath, [MarshalAs(UnmanagedType.LPWStr)]string DestTargetName, [MarshalAs(UnmanagedType.LPWStr)]string DestFilePath, out int pErrClass, out int pErrNum);
            /// <summary>
            /// Password is a raw byte array, so no encoding or terminator is added here.
            /// </summary>
            [DllImport("MileviaLink.dll")]
            public static extern short LogFSSetSecurityLevel_C (short UserSession, byte[] Password, SECURITY_LEVEL_C SecurityLevel, out SECURITY_LEVEL_C pOldSecurityLevel, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short LogFSGetSecurityLevel_C (short UserSession, out SECURITY_LEVEL_C pSecurityLevel, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short LogFSLongFileNames_C (short UserSession, out short pUseLongFileNames, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short LogFSReloadDriveList_C (short UserSession, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short LogFSGetNumDrive_C (short UserSession, out short pNumHiddenDrive, out short pNumUserDrive, out int pErrClass, out int pErrNum);
            /// <summary>
            /// With CharSet.Unicode and LPWStr, the native buffer is sized from the StringBuilder's
            /// Capacity. Set Capacity large enough before the call and read the text from the
            /// builder afterwards.
            /// </summary>
            [DllImport("MileviaLink.dll", CharSet = CharSet.Unicode)]
            public static extern short LogFSGetHiddenDriveList_C (short UserSession, [Out, MarshalAs(UnmanagedType.LPWStr)]StringBuilder DriveName, short index, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll", CharSet = CharSet.Unicode)]
            public static extern short LogFSGetDriveList_C (short UserSession, [Out, MarshalAs(UnmanagedType.LPWStr)]StringBuilder DriveName, short index, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short LogFSAddDrive_C (short UserSession, [MarshalAs (UnmanagedType.LPWStr)]string DriveName, [MarshalAs (UnmanagedType.LPWStr)]string PathName, int Temporary, SECURITY_LEVEL_C SecurityLevel, out int pErrClass, out int pErrNum);
            /// <summary>
            /// DriveName goes in as UTF-16. PathName comes back through a StringBuilder under the
            /// same Capacity rule as the drive-list calls.
            /// </summary>
            [DllImport("MileviaLink.dll", CharSet = CharSet.Unicode)]
            public static extern short LogFSGetDrivePath_C (short UserSession, [MarshalAs (UnmanagedType.LPWStr)]string DriveName, [Out, MarshalAs(UnmanagedType.LPWStr)]StringBuilder PathName, SECURITY_LEVEL_C SecurityLevel, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short LogFSRemoveDrive_C (short UserSession, [MarshalAs (UnmanagedType.LPWStr)]string DriveName,  SECURITY_LEVEL_C SecurityLevel, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short LogFSCreateDir_C (short UserSession, [MarshalAs(UnmanagedType.LPWStr)]string PathName, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short LogFSCreateFile_C (short UserSession, [MarshalAs (UnmanagedType.LPWStr)]string PathName, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short LogFSGetFileSize_C (short UserSession, [MarshalAs (UnmanagedType.LPWStr)]string PathName, out int pSize, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short LogFSGetFileAttrib_C (short UserSession, [MarshalAs (UnmanagedType.LPWStr)]string PathName, out int pAttrib, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short LogFSSetFileAttrib_C (short UserSession, [MarshalAs (UnmanagedType.LPWStr)]string PathName, int Attrib, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short LogFSChangeFileAttrib_C (short UserSession, [MarshalAs (UnmanagedType.LPWStr)]string PathName, int Add, int Remove, out int pErrClass, out int pErrNum);
            /// <summary>
            /// The handle returned in pHFinder is the hFinder value that LogFSFindNext_C8 and
            /// LogFSFindClose_C take.
            /// </summary>
            [DllImport("MileviaLink.dll")]
            public static extern short LogFSFindFirst_C8 (short UserSession, [MarshalAs (UnmanagedType.LPWStr)]string PathName, out FILE_FIND_DATA pFindData,
                out int pHFinder, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short LogFSFindNext_C8 (short UserSession, out FILE_FIND_DATA pFindData, int hFinder, out int pFound, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short LogFSFindClose_C (short UserSession,int hFinder, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short LogFSRemoveFile_C (short UserSession,[MarshalAs (UnmanagedType.LPWStr)]string PathName,[MarshalAs (UnmanagedType.LPWStr)]string FileName, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short LogFSRemoveDir_C (short UserSession, [MarshalAs (UnmanagedType.LPWStr)]string PathName, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short LogFSRename_C (short UserSession, [MarshalAs (UnmanagedType.LPWStr)]string PathName, [MarshalAs (UnmanagedType.LPWStr)]string NewPathName, out int pErrClass, out int pErrNum);
            /// <summary>
            /// FailIfExists is an int, not a bool, so it crosses as a 4-byte integer.
            /// </summary>
            [DllImport("MileviaLink.dll")]
            public static extern short LogFSCopyFile_C (short UserSession, [MarshalAs (UnmanagedType.LPWStr)]string PathName, [MarshalAs(UnmanagedType.LPWStr)]string NewPathName, int FailIfExists, out int pErrClass, out int pErrNum);
            /// <summary>
            /// SizeParamIndex = 3 points at ItemCounter, counting from zero: UserSession, PathName,
            /// Command, ItemCounter. pBuffer must hold at least ItemCounter ints.
            /// </summary>
            [DllImport("MileviaLink.dll")]
            public static extern short LogFSGetInfo_C (short UserSession, [MarshalAs (UnmanagedType.LPWStr)]string PathName,
                short Command, int ItemCounter, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 3)] int[] pBuffer, out int pErrClass, out int pErrNum);
            /// <summary>
            /// The value returned in pFileID is the FileID that LogFSReadRecord_C,
            /// LogFSWriteRecord_C and LogFSCloseFile_C take. bWriteMode is an int, not a bool.
            /// </summary>
            [DllImport("MileviaLink.dll")]
            public static extern short LogFSOpenFile_C (short UserSession,[MarshalAs (UnmanagedType.LPWStr)]string PathName, int bWriteMode, short DOSDateLastWrite, short DOSTimeLastWrite,
                out short pFileID, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short LogFSCloseFile_C (short UserSession,short FileID, short Transaction, out int pErrClass, out int pErrNum);
            /// <summary>
            /// SizeParamIndex = 3 points at RecordLen, so pRecord needs at least RecordLen bytes.
            /// pDataSize comes back as a separate value.
            /// </summary>
            [DllImport("MileviaLink.dll")]
            public static extern short LogFSReadRecord_C (short UserSession,short FileID, short Transaction, int RecordLen, out int pDataSize
                ,[Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 3)]byte[] pRecord, out int pErrClass, out int pErrNum);
            /// <summary>
            /// SizeParamIndex = 3 again points at RecordLen. Keep it no larger than pRecord.Length.
            /// </summary>
            [DllImport("MileviaLink.dll")]
            public static extern short LogFSWriteRecord_C (short UserSession,short FileID, short Transaction, int RecordLen,
                [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 3)]byte[] pRecord, out int pErrClass, out int pErrNum);

            /// <summary>
            /// Path and data go as raw bytes, so the caller encodes them and adds any terminator.
            /// </summary>
            [DllImport("MileviaLink.dll")]
            public static extern short DncInit_C (short UserSession, short Process, byte[] pPathName, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short DncData_C (short UserSession, short Process, byte[] pData, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short DncEof_C (short UserSession, short Process, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short DncStop_C (short UserSession, short Process, out int pErrClass, out int pErrNum);
            /// <summary>
            /// NumVar is passed apart from pData and is not checked against its length here.
            /// </summary>
            [DllImport("MileviaLink.dll")]
            public static extern short LoadPTech_C (short UserSession, short Process, byte[] PPPathName, short WriteMode, short Sheet, short Line, short Column, short NumVar, double[] pData, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short ManagePartProgram_C (short UserSession, short Process, short Mode, byte[] PPPath, byte[] ErrString, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short GetPTechSizes_C (short UserSession, short Process, out int Ind1, out int Ind2, out int Ind3, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short GetMarkerInfo_C (short UserSession, short Process, byte Request, out MARKER_INFO MarkerInfo, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short GetProcInInput_C (short UserSession, short ProcNum, out INPUT_INFO ProcInfo, out int pErrClass, out int pErrNum);
            /// <summary>
            /// numData and arSize are both passed alongside arData. Neither is checked against
            /// arData.Length here.
            /// </summary>
            [DllImport("MileviaLink.dll")]
            public static extern short SndProcInpData_C (short UserSession, short Process, short keyPressed, short numData, byte[] arData, short arSize, out int pErrClass, out int pErrNum);

            /// <summary>
            /// Offset and Length are shorts, so one call can reach at most offset 32767.
            /// pBufferLength is ref: set it before the call and read it after.
            /// </summary>
            [DllImport("MileviaLink.dll")]
            public static extern short GRead_C (short UserSession, short MemId, short Offset, short Length, byte[] pBuffer, ref short pBufferLength, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short GWrite_C (short UserSession, short MemId, short Offset, short Length, byte[] pBuffer, ref short pBufferLength, out int pErrClass, out int pErrNum);
            /// <summary>
            /// Both int[] counter arrays are caller-allocated and carry no length.
            /// </summary>
            [DllImport("MileviaLink.dll")]
            public static extern short CheckHistory_C (short UserSession, int[] pThisBootMsgCounter, int[] pAllBootMsgCounter, out int pThisBootID, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short ResetHistory_C (short UserSession, int FileType, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short ReadHistoryEmergMsg_C (short UserSession, int ReadMode, int RecNum, out MSG_EMERGENCY pData, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short ReadHistoryErrorMsg_C (short UserSession, int ReadMode, int RecNum, out MSG_ERROR pData, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short ReadHistoryLogMsg_C (short UserSession, int NoHistory, int ReadMode, int RecNum, out MSG_LOGS pData, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short ReadHistoryAnomalyMsg_C (short UserSession, int ReadMode, int RecNum, out MSG_ANOMALY pData, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short ReadCurrentErrorMsg_C (short UserSession, short Process, out MSG_ERROR pData, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short ReadCurrentEmergMsg_C (short UserSession, short Process, out MSG_EMERGENCY pData, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short ReadCurrentAnomalyMsg_C (short UserSession, out MSG_ANOMALY pData, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short CheckLogMsg_C (short UserSession, out short pNumMsgLog, out short pSysAnomaly, out int pErrClass, out int pErrNum);
            /// <summary>
            /// pBuffer is a caller buffer under the same sizing rule as every other [Out] byte
            /// array. pStringColor comes back as a separate short.
            /// </summary>
            [DllImport("MileviaLink.dll")]
            public static extern short ReadLogMsg_C (short UserSession, short MsgIndex, out short pStringColor, [Out, MarshalAs(UnmanagedType.LPArray)]byte[] pBuffer, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short ReadAnomalyMsg_C (short UserSession, out short pCurLogEnv, out short pCurLogTask, out short pLevel, out short pModule, out short pErr, out short pActiveInt, out short pSegDati, out int pOffDati, out int pErrClass, out int pErrNum);

            [DllImport("MileviaLink.dll")]
            public static extern short GetSysTick_C (short UserSession, out double pSysTick, out int pErrClass, out int pErrNum);
            /// <summary>
            /// SizeParamIndex = 1 points at ArraySize, so pArray must hold ArraySize entries. The
            /// number actually returned is in pDefinitionCnt.
            /// </summary>
            [DllImport("Cndexlink.dll")]
            public static extern short ReadRemapDefinitions_C (short UserSession, int ArraySize, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] REMAP_DEF[] pArray, int Type, out int pDefinitionCnt, out int pErrClass, out int pErrNum);
            /// <summary>
            /// [In] on the array means entries are sent only and are not copied back after the
            /// call.
            /// </summary>
            [DllImport("Cndexlink.dll")]
            public static extern short WriteRemapDefinitions_C (short UserSession, int ArraySize, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] REMAP_DEF[] pArray, int Type, int Mode, out int pErrClass, out int pErrNum);

            [DllImport("MileviaLink.dll")]
            public static extern short GetSecurityData_C (short UserSession, out SECUR_DATA_C4 pData, out int pErrClass, out int pErrNum);
            /// <summary>
            /// SECUR_DATA_C4 goes by ref, so it is sent to the native side and changes it makes
            /// come back into the caller's struct.
            /// </summary>
            [DllImport("MileviaLink.dll")]
            public static extern short SetSecurityData_C (short UserSession, ref SECUR_DATA_C4 pData, int Flag, out int pErrClass, out int pErrNum);
            /// <summary>
            /// LPTStr with no CharSet marshals as UTF-16 on current Windows, unlike the LPStr
            /// strings used by the named-variable calls.
            /// </summary>
            [DllImport("MileviaLink.dll")]
            public static extern short SetIpAddress_C (short UserSession, [MarshalAs(UnmanagedType.LPTStr)]string IpAddress,
                [MarshalAs(UnmanagedType.LPTStr)]string SubNetMask, [MarshalAs(UnmanagedType.LPTStr)]string DefaultGateway, [MarshalAs(UnmanagedType.LPTStr)]string Dns,
                [MarshalAs(UnmanagedType.LPTStr)]string Wins, [MarshalAs(UnmanagedType.LPTStr)]string Net, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short GetSerialNumber_C (short UserSession, [Out, MarshalAs(UnmanagedType.LPArray)]byte[] pSerialNumber, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short GetServoPar_C (short UserSession, short AxisId, short ParId, out double pValue, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short SetServoPar_C (short UserSession, short AxisId, short ParId, double Value, out int pErrClass, out int pErrNum);
            /// <summary>
            /// pValue is filled through a StringBuilder as UTF-16, so its Capacity must be set
            /// before the call. pValueLen comes back as a separate int.
            /// </summary>
            [DllImport("MileviaLink.dll")]
            public static extern short GetCNCRegKey_C (short UserSession, [MarshalAs(UnmanagedType.LPWStr)]string Key, [MarshalAs(UnmanagedType.LPWStr)]string SubKey, out int pValueLen, [Out, MarshalAs(UnmanagedType.LPWStr)]StringBuilder pValue, out int pErrClass, out int pErrNum);

            /// <summary>
            /// ulong is 64 bits, so each statistics value takes 8 bytes. NumVar is passed apart
            /// from pValue and is not checked against its length.
            /// </summary>
            [DllImport("MileviaLink.dll")]
            public static extern short ReadStatistics_C (short UserSession, short NumVar, [Out] ulong[] pValue, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short ReadStatisticsBaseFrequency_C (short UserSession, out ulong baseFrequency, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short ReadUserLibraryStatistics_C (short UserSession, short NumVar, [Out] ulong[] pValue, out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short ReadUserLibraryStatisticsBaseFrequency_C (short UserSession, out ulong baseFrequency, out int pErrClass, out int pErrNum);

            /// <summary>
            /// The named-variable calls pass VarName as LPStr: the marshaler converts it to the
            /// ANSI code page and adds a terminating null. This read returns its value as a 32-bit
            /// int, not a bool.
            /// </summary>
            [DllImport("MileviaLink.dll")]
            public static extern short ReadNamedVarBool_C (
                [In]short UserSession, [In] ushort ProcNum,
                [In, MarshalAs(UnmanagedType.LPStr)]string VarName,
                [In] ushort Index1, [In] short Index2, [In] short Index3,
                out int Value, out int pErrClass, out int pErrNum);

            /// <summary>
            /// VarNum is passed apart from the Value array and is not checked against its length
            /// here. The same holds for every typed read and write below.
            /// </summary>
            [DllImport("MileviaLink.dll")]
            public static extern short ReadNamedVarByte_C (
                [In]short UserSession, [In] ushort ProcNum,
                [In, MarshalAs(UnmanagedType.LPStr)]string VarName,
                [In] ushort VarNum, [In] ushort Index1,
                [In] short Index2, [In] short Index3, byte[] Value,
                out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short ReadNamedVarShort_C ([In]short UserSession, [In] ushort ProcNum,
                [In, MarshalAs(UnmanagedType.LPStr)]string VarName,
                [In] ushort VarNum, [In] ushort Index1,
                [In] short Index2, [In] short Index3, short[] Value,
                out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short ReadNamedVarWord_C ([In]short UserSession, [In] ushort ProcNum,
                [In, MarshalAs(UnmanagedType.LPStr)]string VarName,
                [In] ushort VarNum, [In] ushort Index1,
                [In] short Index2, [In] short Index3, ushort[] Value,
                out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short ReadNamedVarLong_C ([In]short UserSession, [In] ushort ProcNum,
                [In, MarshalAs(UnmanagedType.LPStr)]string VarName,
                [In] ushort VarNum, [In] ushort Index1,
                [In] short Index2, [In] short Index3, int[] Value,
                out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short ReadNamedVarDword_C ([In]short UserSession, [In] ushort ProcNum,
                [In, MarshalAs(UnmanagedType.LPStr)]string VarName,
                [In] ushort VarNum, [In] ushort Index1,
                [In] short Index2, [In] short Index3, uint[] Value,
                out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short ReadNamedVarDouble_C ([In]short UserSession, [In] ushort ProcNum,
                [In, MarshalAs(UnmanagedType.LPStr)]string VarName,
                [In] ushort VarNum, [In] ushort Index1,
                [In] short Index2, [In] short Index3, double[] Value,
                out int pErrClass, out int pErrNum);
            /// <summary>
            /// NumBytes is passed apart from Value. Keep it no larger than Value.Length.
            /// </summary>
            [DllImport("MileviaLink.dll")]
            public static extern short ReadNamedVarByteArray_C ([In]short UserSession, [In] ushort ProcNum,
                [In, MarshalAs(UnmanagedType.LPStr)]string VarName, [In] ushort NumBytes,
                [In] ushort Index1, [In] short Index2,
                [In] short Index3, [Out] byte[] Value,
                out int pErrClass, out int pErrNum);
            /// <summary>
            /// For an out string with LPStr, the marshaler builds the managed string from the
            /// returned pointer and then frees that pointer with CoTaskMemFree.
            /// </summary>
            [DllImport("MileviaLink.dll")]
            public static extern short ReadNamedVarString_C ([In]short UserSession, [In] ushort ProcNum,
                [In, MarshalAs(UnmanagedType.LPStr)]string VarName, [In] ushort Index1, [In] short Index2, [In] short Index3,
                [Out, MarshalAs(UnmanagedType.LPStr)]out string Value,
                out int pErrClass, out int pErrNum);

            /// <summary>
            /// The value is sent as a 32-bit int, not a bool.
            /// </summary>
            [DllImport("MileviaLink.dll")]
            public static extern short WriteNamedVarBool_C ([In]short UserSession, [In] ushort ProcNum,
                [In, MarshalAs(UnmanagedType.LPStr)]string VarName,
                [In] ushort Index1, [In] short Index2, [In] short Index3, [In] int Value,
                out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short WriteNamedVarByte_C ([In]short UserSession, [In] ushort ProcNum,
                [In, MarshalAs(UnmanagedType.LPStr)]string VarName,
                [In] ushort VarNum, [In] ushort Index1,
                [In] short Index2, [In] short Index3, byte[] Value,
                out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short WriteNamedVarShort_C ([In]short UserSession, [In] ushort ProcNum,
                [In, MarshalAs(UnmanagedType.LPStr)]string VarName,
                [In] ushort VarNum, [In] ushort Index1,
                [In] short Index2, [In] short Index3, short[] Value,
                out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short WriteNamedVarWord_C ([In]short UserSession, [In] ushort ProcNum,
                [In, MarshalAs(UnmanagedType.LPStr)]string VarName,
                [In] ushort VarNum, [In] ushort Index1,
                [In] short Index2, [In] short Index3, ushort[] Value,
                out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short WriteNamedVarLong_C ([In]short UserSession, [In] ushort ProcNum,
                [In, MarshalAs(UnmanagedType.LPStr)]string VarName,
                [In] ushort VarNum, [In] ushort Index1,
                [In] short Index2, [In] short Index3, int[] Value,
                out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short WriteNamedVarDword_C ([In]short UserSession, [In] ushort ProcNum,
                [In, MarshalAs(UnmanagedType.LPStr)]string VarName,
                [In] ushort VarNum, [In] ushort Index1,
                [In] short Index2, [In] short Index3, uint[] Value,
                out int pErrClass, out int pErrNum);
            [DllImport("MileviaLink.dll")]
            public static extern short WriteNamedVarDouble_C ([In]short UserSession, [In] ushort ProcNum,
                [In, MarshalAs(UnmanagedType.LPStr)]string VarName, [In] ushort VarNum, [In] ushort Index1,
                [In] short Index2, [In] short Index3, double[] Value,
                out int pErrClass, out int pErrNum);
            /// <summary>
            /// NumBytes is passed apart from Value. Keep it no larger than Value.Length.
            /// </summary>
            [DllImport("MileviaLink.dll")]
            public static extern short WriteNamedVarByteArray_C ([In]short UserSession, [In] ushort ProcNum,
                [In, MarshalAs(UnmanagedType.LPStr)]string VarName, [In] ushort NumBytes,
                [In] ushort Index1, [In] short Index2,
                [In] short Index3, [In] byte[] Value,
                out int pErrClass, out int pErrNum);
            /// <summary>
            /// Value is marshaled as LPStr, so it is converted to the ANSI code page with a
            /// terminating null added, like VarName.
            /// </summary>
            [DllImport("MileviaLink.dll")]
            public static extern short WriteNamedVarString_C ([In]short UserSession, [In] ushort ProcNum,
                [In, MarshalAs(UnmanagedType.LPStr)]string VarName, [In] ushort VarNum, [In] ushort Index1, [In] short Index2, [In] short Index3,
                [MarshalAs(UnmanagedType.LPStr)]string Value,
                out int pErrClass, out int pErrNum);

        }
        #endregion

    }
}
