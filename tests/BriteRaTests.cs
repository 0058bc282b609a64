using System;
using System.IO;
using System.Text;
using System.Threading;
using BriteRa;
using Xunit;

namespace Tests
{
    /// <summary>
    /// BriteRa.Milevia on the MileviaLink stand-in (stubs/MileviaLink, libMileviaLink.so): one in-memory CNC per process,
    /// so these tests run one after the other in this class, each on its own session.
    /// </summary>
    public class BriteRaTests
    {
        /// <summary>
        /// xUnit makes a new instance of this class for each test, so each test gets its own
        /// Milevia object. The CNC behind it is shared, so each test removes the drives it adds and
        /// rereads counters before it compares them.
        /// </summary>
        private readonly Milevia milevia = new Milevia();
        /// <summary>
        /// Every call overwrites these through its out arguments, so Ok and Error always check the
        /// call whose return value they are given.
        /// </summary>
        private int errClass, errNum;

        private short Open()
        {
            short session;
            Ok(milevia.OpenSession_C("CNC", out session, out errClass, out errNum));
            return session;
        }

        /// <summary>
        /// Success needs all three: a nonzero return and both error fields zero. The message shows
        /// the pair so a failure names the CNC error.
        /// </summary>
        private void Ok(short ret) => Assert.True(ret != 0 && errClass == 0 && errNum == 0, $"error class {errClass} number {errNum}");

        /// <summary>
        /// A failure returns 0. Comparing the pair as one tuple shows both values when only one of
        /// them differs.
        /// </summary>
        private void Error(int expectedClass, int expectedNum, short ret)
        {
            Assert.Equal(0, ret);
            Assert.Equal((expectedClass, expectedNum), (errClass, errNum));
        }

        private const int INVALID_PARAMETER = (int)Milevia.DLL_INTERFACE_ERR.ERR_INVALID_PARAMETER;
        private const int CNC = 2, NO_PROCESS = 6, BOOT_PHASE = 25, WRONG_STATUS = 27, FILESYSTEM = 5;

        [Fact]
        public void Session_DateTime_And_ClosedSession()
        {
            short s1 = Open(), s2 = Open();
            Assert.NotEqual(s1, s2);

            // The date is set through s1 and read through s2, so the clock belongs to the CNC, not
            // to a session.
            Ok(milevia.SetDateTime_C(s1, 2030, 2, 28, 23, 59, 30, out errClass, out errNum));
            short year, month, day, hour, minute, second;
            Ok(milevia.GetDateTime_C(s2, out year, out month, out day, out hour, out minute, out second, out errClass, out errNum));
            // The seconds stay out of the string because the clock runs on after the set. Starting
            // at 23:59:30 and allowing up to 35 keeps the minute and day from rolling over.
            Assert.Equal("2030-2-28 23:59", $"{year}-{month}-{day} {hour}:{minute}");
            Assert.InRange(second, 30, 35);
            // 2030 is not a leap year, so February 30 is refused as a parameter error and not as a
            // CNC error.
            Error(Milevia.DLL_INTERFACE_ERR_CLASS, INVALID_PARAMETER, milevia.SetDateTime_C(s1, 2030, 2, 30, 0, 0, 0, out errClass, out errNum));

            // the strings come back without their NULs, at most as long as their buffers
            string code, version, serial;
            Ok(milevia.GetCodeNumber_C(s1, out code, out version, out errClass, out errNum));
            Assert.Equal(("MILEVIA-STANDIN", "1.0.0"), (code, version));
            Ok(milevia.GetSerialNumber_C(s1, out serial, out errClass, out errNum));
            Assert.Equal("MLV000001", serial);

            // the network settings are read back from the CNC's registry
            Ok(milevia.SetIpAddress_C(s1, "10.1.2.3", "255.255.255.0", "10.1.2.1", "", "", "CNCNET", out errClass, out errNum));
            int len;
            string value;
            Ok(milevia.GetCNCRegKey_C(s1, "Network", "SubNetMask", out len, out value, out errClass, out errNum));
            Assert.Equal(("255.255.255.0", 13), (value, len));

            Ok(milevia.CloseSession_C(s2, out errClass, out errNum));
            // A closed session fails with server-not-created and leaves the out strings null. s1
            // stays usable until it is closed below.
            Error(Milevia.DLL_INTERFACE_ERR_CLASS, (int)Milevia.DLL_INTERFACE_ERR.ERR_SERVER_NOT_CREATED,
                milevia.GetCodeNumber_C(s2, out code, out version, out errClass, out errNum));
            Assert.Null(code);
            Ok(milevia.CloseSession_C(s1, out errClass, out errNum));
        }

        [Fact]
        public void Variables_Are_Read_Back()
        {
            short s = Open();
            Ok(milevia.WriteVarWord_C(s, Milevia.GW_CODE, 0, 200, 3, new short[] { 7, -8, 9 }, out errClass, out errNum));
            Ok(milevia.WriteVarWordBit_C(s, Milevia.GW_CODE, 0, 200, 4, 1, out errClass, out errNum));
            var words = new short[3];
            Ok(milevia.ReadVarWord_C(s, Milevia.GW_CODE, 0, 200, 3, words, out errClass, out errNum));
            // Bit 4 of word 200 was set after the words were written: 7 | (1 << 4) = 23. Words 201
            // and 202 are untouched.
            Assert.Equal(new short[] { 7 | 16, -8, 9 }, words);

            // the processes have their own memory: process 1 does not see what process 2 wrote
            Ok(milevia.WriteVarDouble_C(s, Milevia.PD_CODE, 2, 10, 2, new[] { 0.5, 1e6 }, out errClass, out errNum));
            var doubles = new double[2];
            Ok(milevia.ReadVarDouble_C(s, Milevia.PD_CODE, 2, 10, 2, doubles, out errClass, out errNum));
            Assert.Equal(new[] { 0.5, 1e6 }, doubles);
            Ok(milevia.ReadVarDouble_C(s, Milevia.PD_CODE, 1, 10, 2, doubles, out errClass, out errNum));
            Assert.Equal(new[] { 0.0, 0.0 }, doubles);

            // the text is cut at Len characters; the read gives the Size characters up to the first NUL
            string text;
            Ok(milevia.WriteVarText_C(s, Milevia.SC_CODE, 0, 40, 5, "ABCDEFGH", out errClass, out errNum));
            Ok(milevia.ReadVarText_C(s, Milevia.SC_CODE, 0, 40, 20, out text, out errClass, out errNum));
            Assert.Equal("ABCDE", text);

            // GWrite writes the bytes of the same memory
            short length = 2;
            // Byte offset 402 is word 201 at 2 bytes per word, so word 201 reads back the -300
            // written as BitConverter bytes.
            Ok(milevia.GWrite_C(s, Milevia.GW_CODE, 402, 2, BitConverter.GetBytes((short)-300), ref length, out errClass, out errNum));
            Ok(milevia.ReadVarWord_C(s, Milevia.GW_CODE, 0, 201, 1, words, out errClass, out errNum));
            Assert.Equal(-300, words[0]);

            // the I/O remapping (imported from Cndexlink.dll) keeps the definitions of each type
            var remap = new[] { new Milevia.REMAP_DEF { PhysAddr = 12, LogicAddr = 300, RiseTime = 5 }, new Milevia.REMAP_DEF { PhysAddr = 13, IOClass = 2 } };
            var remapRead = new Milevia.REMAP_DEF[4];
            int count;
            Ok(milevia.WriteRemapDefinitions_C(s, 2, remap, 1, 0, out errClass, out errNum));
            // The buffer holds 4, but count reports the 2 written definitions. Only those two are
            // compared.
            Ok(milevia.ReadRemapDefinitions_C(s, 4, remapRead, 1, out count, out errClass, out errNum));
            Assert.Equal(2, count);
            Assert.Equal(new[] { remap[0], remap[1] }, new[] { remapRead[0], remapRead[1] });

            // Address 9999 and MD at 0 are parameter errors. Process 5 instead gives the CNC's
            // no-process error, while processes up to 4 are used in these tests.
            Error(Milevia.DLL_INTERFACE_ERR_CLASS, INVALID_PARAMETER, milevia.ReadVarWord_C(s, Milevia.GW_CODE, 0, 9999, 2, words, out errClass, out errNum));
            Error(Milevia.DLL_INTERFACE_ERR_CLASS, INVALID_PARAMETER, milevia.ReadVarWord_C(s, Milevia.MD_CODE, 0, 0, 1, words, out errClass, out errNum));
            Error(CNC, NO_PROCESS, milevia.ReadVarDouble_C(s, Milevia.PD_CODE, 5, 0, 1, doubles, out errClass, out errNum));
            Ok(milevia.CloseSession_C(s, out errClass, out errNum));
        }

        [Fact]
        public void NamedVariables_Are_Read_Back_With_Their_Type()
        {
            short s = Open();
            var shorts = new short[] { 1, -2, 3 };
            Ok(milevia.WriteNamedVarShort_C(s, 1, "TABLE", 3, 2, 1, 0, ref shorts, out errClass, out errNum));
            short[] shortsRead;
            // The write put 3 values at elements 2 to 4. A read of 2 from element 3 gives elements
            // 3 and 4.
            Ok(milevia.ReadNamedVarShort_C(s, 1, "TABLE", 2, 3, 1, 0, out shortsRead, out errClass, out errNum));
            Assert.Equal(new short[] { -2, 3 }, shortsRead);
            Ok(milevia.ReadNamedVarShort_C(s, 1, "TABLE", 2, 0, 1, 0, out shortsRead, out errClass, out errNum));
            // Elements 0 and 1 were never written yet read as 0. Only the read of elements 4 and 5
            // below fails.
            Assert.Equal(new short[] { 0, 0 }, shortsRead);

            var dwords = new uint[] { 4000000000 };
            // 4000000000 is above int.MaxValue (2147483647), so the read-back shows the value
            // keeps its unsigned range.
            Ok(milevia.WriteNamedVarDword_C(s, 0, "COUNTER", 1, 0, 0, 0, ref dwords, out errClass, out errNum));
            uint[] dwordsRead;
            Ok(milevia.ReadNamedVarDword_C(s, 0, "COUNTER", 1, 0, 0, 0, out dwordsRead, out errClass, out errNum));
            Assert.Equal(4000000000u, dwordsRead[0]);

            int flag;
            Ok(milevia.WriteNamedVarBool_C(s, 2, "DONE", 0, 0, 0, 5, out errClass, out errNum));
            Ok(milevia.ReadNamedVarBool_C(s, 2, "DONE", 0, 0, 0, out flag, out errClass, out errNum));
            // The bool was written as 5 and reads back as 1.
            Assert.Equal(1, flag);

            string name;
            Ok(milevia.WriteNamedVarString_C(s, 1, "PART", 1, 0, 0, "FLANGE-42", out errClass, out errNum));
            Ok(milevia.ReadNamedVarString_C(s, 1, "PART", 1, 0, 0, out name, out errClass, out errNum));
            Assert.Equal("FLANGE-42", name);

            // a name of another type, an element never written, a name not defined
            Error(Milevia.DLL_INTERFACE_ERR_CLASS, INVALID_PARAMETER, milevia.ReadNamedVarDouble_C(s, 1, "TABLE", 1, 0, 1, 0, out _, out errClass, out errNum));
            Error(Milevia.DLL_INTERFACE_ERR_CLASS, INVALID_PARAMETER, milevia.ReadNamedVarShort_C(s, 1, "TABLE", 2, 4, 1, 0, out shortsRead, out errClass, out errNum));
            Error(Milevia.DLL_INTERFACE_ERR_CLASS, INVALID_PARAMETER, milevia.ReadNamedVarBool_C(s, 1, "NOBODY", 0, 0, 0, out flag, out errClass, out errNum));
            Ok(milevia.CloseSession_C(s, out errClass, out errNum));
        }

        [Fact]
        public void Boot_Reboot_Waits_For_The_Go_In_The_Mode_Set()
        {
            short s = Open();
            short phase, ackGo, endSession;
            Ok(milevia.BootPhaseEnquiry_C(s, out phase, out errClass, out errNum));
            Assert.Equal(4, phase);
            // Rebooting is refused until the session has entered the boot server.
            Error(CNC, WRONG_STATUS, milevia.BootReboot_C(s, out errClass, out errNum));

            Ok(milevia.BootEnterServer_C(s, out errClass, out errNum));
            Ok(milevia.BootMode_C(s, Milevia.BOOT_EMERGENCY_MODE, out errClass, out errNum));
            Ok(milevia.BootReboot_C(s, out errClass, out errNum));
            Ok(milevia.BootStatus_C(s, out phase, out ackGo, out endSession, out errClass, out errNum));
            // After a reboot in emergency mode the status is phase 1 with the go pending.
            // Selecting a process is refused until BootAckGo.
            Assert.Equal("1 1 0", $"{phase} {ackGo} {endSession}");
            Error(CNC, BOOT_PHASE, milevia.SelectProcess_C(s, 1, out errClass, out errNum));
            Ok(milevia.BootAckGo_C(s, out errClass, out errNum));
            Ok(milevia.BootPhaseEnquiry_C(s, out phase, out errClass, out errNum));
            Assert.Equal(2, phase);

            Ok(milevia.BootShutDown_C(s, out errClass, out errNum));
            Ok(milevia.BootStatus_C(s, out phase, out ackGo, out endSession, out errClass, out errNum));
            // After BootShutDown the status is phase 0 with the end of session set.
            Assert.Equal("0 0 1", $"{phase} {ackGo} {endSession}");

            Error(Milevia.DLL_INTERFACE_ERR_CLASS, INVALID_PARAMETER, milevia.BootMode_C(s, 3, out errClass, out errNum));
            Ok(milevia.BootMode_C(s, Milevia.BOOT_RUN_MODE, out errClass, out errNum));
            Ok(milevia.BootReboot_C(s, out errClass, out errNum));
            Ok(milevia.BootAckGo_C(s, out errClass, out errNum));
            // The go is acknowledged once per reboot. A second ack is a status error.
            Error(CNC, WRONG_STATUS, milevia.BootAckGo_C(s, out errClass, out errNum));
            Ok(milevia.BootLeaveServer_C(s, out errClass, out errNum));
            Ok(milevia.BootPhaseEnquiry_C(s, out phase, out errClass, out errNum));
            // Leaving the boot server brings the phase back to 4, as the test found it, for later
            // tests on the shared CNC.
            Assert.Equal(4, phase);
            Ok(milevia.CloseSession_C(s, out errClass, out errNum));
        }

        [Fact]
        public void MachineControl_Follows_The_Process_Status()
        {
            short s = Open(), process;
            Ok(milevia.SelectProcess_C(s, 3, out errClass, out errNum));
            Ok(milevia.GetSelectedProcess_C(s, out process, out errClass, out errNum));
            Assert.Equal(3, process);
            Error(CNC, NO_PROCESS, milevia.SelectProcess_C(s, 9, out errClass, out errNum));

            // An MDI string is refused until the process is in MDI mode. In MDI mode a cycle is
            // refused until a string is set.
            Error(CNC, WRONG_STATUS, milevia.SetMdiString_C(s, 3, "G0 X0", out errClass, out errNum));
            Ok(milevia.SetProcessMode_C(s, 3, Milevia.MDI, out errClass, out errNum));
            Error(CNC, WRONG_STATUS, milevia.Cycle_C(s, 3, 1, out errClass, out errNum));
            Ok(milevia.SetMdiString_C(s, 3, "G0 X0", out errClass, out errNum));
            Ok(milevia.Cycle_C(s, 3, 1, out errClass, out errNum));
            // The mode can't change while the cycle runs. Reset ends the run so that AUTO is
            // accepted.
            Error(CNC, WRONG_STATUS, milevia.SetProcessMode_C(s, 3, Milevia.AUTO, out errClass, out errNum));
            Ok(milevia.Hold_C(s, 3, 1, out errClass, out errNum));
            // A second hold on a held process is refused. Cycle_C then resumes it.
            Error(CNC, WRONG_STATUS, milevia.Hold_C(s, 3, 1, out errClass, out errNum));
            Ok(milevia.Cycle_C(s, 3, 1, out errClass, out errNum));
            Ok(milevia.Reset_C(s, 3, out errClass, out errNum));
            Ok(milevia.SetProcessMode_C(s, 3, Milevia.AUTO, out errClass, out errNum));
            // SyncroCycle_C is refused for the process as left here in AUTO.
            Error(CNC, WRONG_STATUS, milevia.SyncroCycle_C(s, 3, out errClass, out errNum));

            Ok(milevia.SetFeedRateOver_C(s, 3, 120, out errClass, out errNum));
            Ok(milevia.SetFeedManOver_C(s, 3, 50, -1, out errClass, out errNum));
            // A speed override of 250 is refused, while a feed override of 120 is accepted.
            Error(Milevia.DLL_INTERFACE_ERR_CLASS, INVALID_PARAMETER, milevia.SetSpeedRateOver_C(s, 3, 250, out errClass, out errNum));
            Ok(milevia.SelectProcAxis_C(s, 3, (byte)'Y', out errClass, out errNum));
            // Axes are selected by their letter as a byte: Y is accepted, Q is a parameter error.
            Error(Milevia.DLL_INTERFACE_ERR_CLASS, INVALID_PARAMETER, milevia.SelectProcAxis_C(s, 3, (byte)'Q', out errClass, out errNum));
            Ok(milevia.CloseSession_C(s, out errClass, out errNum));
        }

        [Fact]
        public void PartProgramNames_And_LogFS_Files()
        {
            short s = Open();
            Ok(milevia.PPInsertName_C(s, "FLANGE", "NC", Milevia.PPDIR_USER, "P0001", out errClass, out errNum));
            Ok(milevia.PPInsertName_C(s, "FLANGE2", "NC", Milevia.PPDIR_USER, "P0002", out errClass, out errNum));
            // The physical name P0001 is already taken, so inserting a new logical name on it
            // fails.
            Error(CNC, 17, milevia.PPInsertName_C(s, "OTHER", "NC", Milevia.PPDIR_USER, "P0001", out errClass, out errNum));
            string physical, logical, ext;
            short dir, deleted;
            Ok(milevia.PPGetPhysicalName_C(s, "FLANGE2", "NC", Milevia.PPDIR_USER, out physical, out errClass, out errNum));
            Assert.Equal("P0002", physical);
            Ok(milevia.PPGetLogicalName_C(s, "P0001", out logical, out ext, out errClass, out errNum));
            Assert.Equal(("FLANGE", "NC"), (logical, ext));
            Ok(milevia.PPUpdate_C(s, "FLANGE", "NC", Milevia.PPDIR_OEM, out errClass, out errNum));
            Ok(milevia.PPGetLogicalDir_C(s, "FLANGE", "NC", out dir, out errClass, out errNum));
            Assert.Equal(Milevia.PPDIR_OEM, dir);
            Ok(milevia.PPDeleteName_C(s, "FLANGE*", "NC", Milevia.PPDIR_USER, out deleted, out errClass, out errNum));
            // FLANGE* matches FLANGE and FLANGE2, but FLANGE was moved to PPDIR_OEM, so only
            // FLANGE2 is deleted from PPDIR_USER.
            Assert.Equal(1, deleted);

            // A fresh folder per run means no B.NC from an earlier run makes the first copy fail.
            string folder = Path.Combine(Path.GetTempPath(), "milevia-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            Ok(milevia.LogFSAddDrive_C(s, "WORK", folder, 1, Milevia.SECURITY_LEVEL_C.SECURITY_LEV_USER_SERVICE_C, out errClass, out errNum));
            short file;
            byte[] text = Encoding.ASCII.GetBytes("N10 G1 X5\n");
            Ok(milevia.LogFSOpenFile_C(s, "WORK\\A.NC", 1, 0, 0, out file, out errClass, out errNum));
            Ok(milevia.LogFSWriteRecord_C(s, file, 1, text.Length, text, out errClass, out errNum));
            Ok(milevia.LogFSCloseFile_C(s, file, 1, out errClass, out errNum));
            Ok(milevia.LogFSCopyFile_C(s, "WORK\\A.NC", "WORK\\B.NC", 1, out errClass, out errNum));
            // A copy onto an existing file fails and does not overwrite it.
            Error(FILESYSTEM, 17, milevia.LogFSCopyFile_C(s, "WORK\\A.NC", "WORK\\B.NC", 1, out errClass, out errNum));

            var record = new byte[64];
            int read, size, attrib;
            Ok(milevia.LogFSOpenFile_C(s, "WORK\\B.NC", 0, 0, 0, out file, out errClass, out errNum));
            Ok(milevia.LogFSReadRecord_C(s, file, 1, record.Length, out read, record, out errClass, out errNum));
            Ok(milevia.LogFSCloseFile_C(s, file, 1, out errClass, out errNum));
            Assert.Equal("N10 G1 X5\n", Encoding.ASCII.GetString(record, 0, read));
            Ok(milevia.LogFSGetFileSize_C(s, "WORK\\B.NC", out size, out errClass, out errNum));
            // "N10 G1 X5\n" is 10 ASCII bytes, and the size counts the newline.
            Assert.Equal(text.Length, size);

            // a read-only file can't be removed until its attribute is taken away
            Ok(milevia.LogFSChangeFileAttrib_C(s, "WORK\\B.NC", 1, 0, out errClass, out errNum));
            Ok(milevia.LogFSGetFileAttrib_C(s, "WORK\\B.NC", out attrib, out errClass, out errNum));
            Assert.Equal(1, attrib);
            Error(FILESYSTEM, 13, milevia.LogFSRemoveFile_C(s, "WORK", "B.NC", out errClass, out errNum));
            // (1, 0) turned attribute 1 on; (0, 1) turns it off again.
            Ok(milevia.LogFSChangeFileAttrib_C(s, "WORK\\B.NC", 0, 1, out errClass, out errNum));
            Ok(milevia.LogFSRemoveFile_C(s, "WORK", "B.NC", out errClass, out errNum));

            Milevia.FILE_FIND_DATA data;
            int finder, found;
            Ok(milevia.LogFSFindFirst_C(s, "WORK\\*.NC", out data, out finder, out errClass, out errNum));
            // cFileName is NUL-padded, so it is trimmed before comparing. B.NC was removed, so
            // A.NC is the only match and FindNext finds nothing.
            Assert.Equal("A.NC", new string(Array.ConvertAll(data.cFileName, c => (char)c)).TrimEnd('\0'));
            Ok(milevia.LogFSFindNext_C(s, out data, finder, out found, out errClass, out errNum));
            Assert.Equal(0, found);
            Ok(milevia.LogFSFindClose_C(s, finder, out errClass, out errNum));
            Error(FILESYSTEM, 19, milevia.LogFSGetFileSize_C(s, "NODRIVE\\A.NC", out size, out errClass, out errNum));

            // The drive is removed before its folder is deleted, so the shared CNC keeps no drive
            // on a missing folder.
            Ok(milevia.LogFSRemoveDrive_C(s, "WORK", Milevia.SECURITY_LEVEL_C.SECURITY_LEV_USER_SERVICE_C, out errClass, out errNum));
            Directory.Delete(folder, true);
            Ok(milevia.CloseSession_C(s, out errClass, out errNum));
        }

        [Fact]
        public void LogFS_SecurityLevels_Hide_Drives()
        {
            short s = Open(), hidden, user;
            string folder = Path.GetTempPath(), name;
            // The session's level is below OEM admin, so this drive is counted as hidden, last in
            // the hidden list (index hidden - 1).
            Ok(milevia.LogFSAddDrive_C(s, "OEMDRIVE", folder, 1, Milevia.SECURITY_LEVEL_C.SECURITY_LEV_OEM_ADMIN_C, out errClass, out errNum));
            Ok(milevia.LogFSGetNumDrive_C(s, out hidden, out user, out errClass, out errNum));
            Ok(milevia.LogFSGetHiddenDriveList_C(s, out name, (short)(hidden - 1), out errClass, out errNum));
            Assert.Equal("OEMDRIVE", name);

            // the password of a level is the one of the security data
            Milevia.SECUR_DATA_C4 data;
            Ok(milevia.GetSecurityData_C(s, out data, out errClass, out errNum));
            // Passw is a fixed 20-byte field, so the password is NUL-padded to that length.
            data.LevelInfo[(int)Milevia.SECURITY_LEVEL_C.SECURITY_LEV_OEM_ADMIN_C].Passw = Encoding.ASCII.GetBytes("oem".PadRight(20, '\0'));
            Ok(milevia.SetSecurityData_C(s, ref data, 0, out errClass, out errNum));
            Milevia.SECURITY_LEVEL_C old;
            Error(FILESYSTEM, 13, milevia.LogFSSetSecurityLevel_C(s, "wrong", Milevia.SECURITY_LEVEL_C.SECURITY_LEV_OEM_ADMIN_C, out old, out errClass, out errNum));
            Ok(milevia.LogFSSetSecurityLevel_C(s, "oem", Milevia.SECURITY_LEVEL_C.SECURITY_LEV_OEM_ADMIN_C, out old, out errClass, out errNum));
            Assert.Equal(Milevia.SECURITY_LEVEL_C.SECURITY_LEV_USER_SERVICE_C, old);
            short hiddenNow, userNow;
            Ok(milevia.LogFSGetNumDrive_C(s, out hiddenNow, out userNow, out errClass, out errNum));
            // Once the level is raised, the OEM drive moves from the hidden list to the user list:
            // one fewer hidden, one more user drive.
            Assert.Equal($"{hidden - 1} {user + 1}", $"{hiddenNow} {userNow}");

            Ok(milevia.LogFSRemoveDrive_C(s, "OEMDRIVE", Milevia.SECURITY_LEVEL_C.SECURITY_LEV_OEM_ADMIN_C, out errClass, out errNum));
            Ok(milevia.CloseSession_C(s, out errClass, out errNum));
        }

        [Fact]
        public void Dnc_Monitoring_And_Statistics()
        {
            short s = Open();
            var before = new ulong[4];
            ulong frequency;
            // The counters are read before the DNC run because earlier tests on the shared CNC may
            // already have raised them.
            Ok(milevia.ReadStatistics_C(s, 4, before, out errClass, out errNum));
            Ok(milevia.ReadStatisticsBaseFrequency_C(s, out frequency, out errClass, out errNum));
            Assert.Equal(1000000ul, frequency);

            // DNC: the blocks received make the program of the process, which the cycle runs
            Ok(milevia.SetProcessMode_C(s, 4, Milevia.AUTO, out errClass, out errNum));
            // DNC data is refused before DncInit, and again after DncEof.
            Error(CNC, WRONG_STATUS, milevia.DncData_C(s, 4, "N10 G0 X0\n", out errClass, out errNum));
            Ok(milevia.DncInit_C(s, 4, "DNC\\PART.NC", out errClass, out errNum));
            Ok(milevia.DncData_C(s, 4, "N10 G0 X0\nN20 G1 X10\n", out errClass, out errNum));
            Ok(milevia.DncData_C(s, 4, "N30 M30", out errClass, out errNum));
            Ok(milevia.DncEof_C(s, 4, out errClass, out errNum));
            Error(CNC, WRONG_STATUS, milevia.DncData_C(s, 4, "N40", out errClass, out errNum));
            Ok(milevia.Cycle_C(s, 4, 1, out errClass, out errNum));
            Milevia.MARKER_INFO marker;
            Ok(milevia.GetMarkerInfo_C(s, 4, 0, out marker, out errClass, out errNum));
            // The two DncData calls give three blocks: N10, N20 and the last N30 without a
            // newline.
            Assert.Equal("1 3", $"{marker.Number} {marker.NumBlks[0]}");
            // 11 is the length of "DNC\PART.NC". The rest of PPname isn't compared.
            Assert.Equal("DNC\\PART.NC", Encoding.ASCII.GetString(marker.PPname, 0, 11));
            Ok(milevia.DncStop_C(s, 4, out errClass, out errNum));

            var after = new ulong[4];
            Ok(milevia.ReadStatistics_C(s, 4, after, out errClass, out errNum));
            Assert.True(after[0] > before[0]);
            // Over this run counter 1 rises by exactly 1 and counter 3 by exactly 3. Counter 0
            // only has to grow.
            Assert.Equal((before[1] + 1, before[3] + 3), (after[1], after[3]));
            // Only 4 counters exist, so asking for 5 is a parameter error.
            Error(Milevia.DLL_INTERFACE_ERR_CLASS, INVALID_PARAMETER, milevia.ReadStatistics_C(s, 5, new ulong[5], out errClass, out errNum));

            // monitoring: samples every SamplingTime seconds from the start, read once each
            short x, y, n = 0;
            Ok(milevia.MonAddAxisVariable_C(s, 1, 1, 0, 0.002, out x, out errClass, out errNum));
            Ok(milevia.MonAddAxisVariable_C(s, 1, 2, 0, 0.002, out y, out errClass, out errNum));
            Ok(milevia.MonStartSampling_C(s, 1, out errClass, out errNum));
            // At 2 ms per sample, 50 ms gives about 25 samples. The range of 20 to 100 allows for
            // timing, and 100 is the buffer's limit.
            Thread.Sleep(50);
            Ok(milevia.MonStopSampling_C(s, 1, out errClass, out errNum));
            // data holds 2 variables times 100 samples.
            var data = new double[200];
            var times = new long[100];
            Ok(milevia.MonGetSynchronizedData_C(s, 1, 2, new[] { x, y }, 100, ref n, data, times, out errClass, out errNum));
            Assert.InRange(n, 20, 100);
            // Samples 0.002 s apart are 2000 apart in times: 0.002 × 1000000, the base frequency
            // above.
            Assert.Equal(2000, times[1] - times[0]);
            Ok(milevia.MonGetVariable_C(s, 1, x, 100, out n, data, times, out errClass, out errNum));
            // The synchronized read has already taken every sample, so nothing is left for x.
            Assert.Equal(0, n);
            Milevia.MON_DEBUG_INFO info = new Milevia.MON_DEBUG_INFO();
            Ok(milevia.MonGetDebugInfo_C(s, ref info, out errClass, out errNum));
            Assert.Equal(2, info.AxisVarNum);
            Ok(milevia.MonDeleteVariable_C(s, 1, x, out errClass, out errNum));
            Ok(milevia.MonDeleteVariable_C(s, 1, y, out errClass, out errNum));
            // A deleted variable's handle is a parameter error from then on.
            Error(Milevia.DLL_INTERFACE_ERR_CLASS, INVALID_PARAMETER, milevia.MonGetVariable_C(s, 1, x, 100, out n, data, times, out errClass, out errNum));
            Ok(milevia.CloseSession_C(s, out errClass, out errNum));
        }
    }
}
