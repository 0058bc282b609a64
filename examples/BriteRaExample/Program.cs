/*
 * Console walk-through of the Milevia client calls. It opens a session on the named CNC and writes
 * and reads back word, double, text and named variables. It then queries the boot phase, selects
 * process 2 and puts it in MDI. Finally it registers a local folder as the PROGRAMS drive, writes
 * a file into it and lists it. Every call goes through print, which shows success or the error
 * class and number; no failure stops the run.
 */
using System;
using System.IO;
using System.Text;
using BriteRa;

namespace BriteRaExample
{
    /// <summary>
    /// Milevia example: session, variables written and read back, boot phase, process select and mode, a LogFS folder listed.
    /// Use: mono BriteRaExample.exe [cnc name] [local folder of the PROGRAMS drive]
    /// </summary>
    internal class Program
    {
        #region Private Methods

        private static void Main(string[] args)
        {
            var milevia = new Milevia();
            // With no arguments, the CNC name defaults to "CNC" and the PROGRAMS folder to a
            // subfolder of the temp directory.
            string cnc = args.Length > 0 ? args[0] : "CNC";
            string folder = args.Length > 1 ? args[1] : Path.Combine(Path.GetTempPath(), "milevia-programs");
            int errClass, errNum;
            short session;

            // The session number set here is passed to every later call.
            print("OpenSession_C " + cnc, milevia.OpenSession_C(cnc, out session, out errClass, out errNum), errClass, errNum);

            // Rd/Wr Var integer/Word and Real/Double
            short[] words = { 10, 20, 30 };
            print("WriteVarWord_C MW100", milevia.WriteVarWord_C(session, Milevia.MW_CODE, 0, 100, 3, words, out errClass, out errNum), errClass, errNum);
            // The buffer is sized to the count of 3 that is passed to the read.
            short[] wordsRead = new short[3];
            print("ReadVarWord_C MW100", milevia.ReadVarWord_C(session, Milevia.MW_CODE, 0, 100, 3, wordsRead, out errClass, out errNum), errClass, errNum);
            Console.WriteLine("  read back: " + string.Join(" ", wordsRead));
            double[] doubles = { 1.5, -2.25 };
            print("WriteVarDouble_C MD5", milevia.WriteVarDouble_C(session, Milevia.MD_CODE, 0, 5, 2, doubles, out errClass, out errNum), errClass, errNum);
            double[] doublesRead = new double[2];
            print("ReadVarDouble_C MD5", milevia.ReadVarDouble_C(session, Milevia.MD_CODE, 0, 5, 2, doublesRead, out errClass, out errNum), errClass, errNum);
            Console.WriteLine("  read back: " + string.Join(" ", doublesRead));
            string text;
            print("WriteVarText_C SC0", milevia.WriteVarText_C(session, Milevia.SC_CODE, 1, 0, 10, "PEZZO-A12", out errClass, out errNum), errClass, errNum);
            print("ReadVarText_C SC0", milevia.ReadVarText_C(session, Milevia.SC_CODE, 1, 0, 10, out text, out errClass, out errNum), errClass, errNum);
            Console.WriteLine("  read back: " + text);

            // Free Style Variables
            double[] speed = { 1200.0 };
            print("WriteNamedVarDouble_C SPEED", milevia.WriteNamedVarDouble_C(session, 1, "SPEED", 1, 0, 0, 0, ref speed, out errClass, out errNum), errClass, errNum);
            // Unlike the word and double buffers above, which the caller allocates, this array
            // comes back from the call as an out argument.
            double[] speedRead;
            print("ReadNamedVarDouble_C SPEED", milevia.ReadNamedVarDouble_C(session, 1, "SPEED", 1, 0, 0, 0, out speedRead, out errClass, out errNum), errClass, errNum);
            Console.WriteLine("  read back: " + speedRead[0]);

            // Boot, process
            short phase, process;
            print("BootPhaseEnquiry_C", milevia.BootPhaseEnquiry_C(session, out phase, out errClass, out errNum), errClass, errNum);
            Console.WriteLine("  phase: " + phase);
            print("SelectProcess_C 2", milevia.SelectProcess_C(session, 2, out errClass, out errNum), errClass, errNum);
            print("GetSelectedProcess_C", milevia.GetSelectedProcess_C(session, out process, out errClass, out errNum), errClass, errNum);
            Console.WriteLine("  selected process: " + process);
            print("SetProcessMode_C 2 MDI", milevia.SetProcessMode_C(session, 2, Milevia.MDI, out errClass, out errNum), errClass, errNum);
            print("SetMdiString_C 2", milevia.SetMdiString_C(session, 2, "G0 X10", out errClass, out errNum), errClass, errNum);

            // LogFS: the drive PROGRAMS, a file written, the folder listed
            Directory.CreateDirectory(folder);
            print("LogFSAddDrive_C PROGRAMS " + folder, milevia.LogFSAddDrive_C(session, "PROGRAMS", folder, 1, Milevia.SECURITY_LEVEL_C.SECURITY_LEV_USER_SERVICE_C,
                out errClass, out errNum), errClass, errNum);
            short fileId;
            // The record holds the ASCII bytes of two program lines, each ended by a newline; its
            // Length is passed as the record size.
            byte[] record = Encoding.ASCII.GetBytes("N10 G0 X10\nN20 M30\n");
            // The fileId returned here names the open file in the write and close calls that
            // follow.
            print("LogFSOpenFile_C PROGRAMS\\PART1.NC", milevia.LogFSOpenFile_C(session, "PROGRAMS\\PART1.NC", 1, 0, 0, out fileId, out errClass, out errNum), errClass, errNum);
            print("LogFSWriteRecord_C", milevia.LogFSWriteRecord_C(session, fileId, 1, record.Length, record, out errClass, out errNum), errClass, errNum);
            print("LogFSCloseFile_C", milevia.LogFSCloseFile_C(session, fileId, 1, out errClass, out errNum), errClass, errNum);
            print("LogFSCreateDir_C PROGRAMS\\SUB", milevia.LogFSCreateDir_C(session, "PROGRAMS\\SUB", out errClass, out errNum), errClass, errNum);
            Milevia.FILE_FIND_DATA data;
            int finder, found = 1;
            // FindFirst returns both the first entry, in data, and a finder handle; the loop
            // prints that entry before it asks for the next one.
            short ret = milevia.LogFSFindFirst_C(session, "PROGRAMS\\*", out data, out finder, out errClass, out errNum);
            print("LogFSFindFirst_C PROGRAMS\\*", ret, errClass, errNum);
            // The loop ends when a FindNext call fails (ret 0) or reports no further entry (found
            // 0). Because found starts at 1, the first entry is printed whenever FindFirst
            // succeeds.
            while (ret != 0 && found != 0)
            {
                Console.WriteLine($"  {name(data),-12} {data.nFileSizeLow,6} bytes  attributes 0x{data.dwFileAttributes:X}");
                ret = milevia.LogFSFindNext_C(session, out data, finder, out found, out errClass, out errNum);
            }
            print("LogFSFindClose_C", milevia.LogFSFindClose_C(session, finder, out errClass, out errNum), errClass, errNum);

            print("CloseSession_C", milevia.CloseSession_C(session, out errClass, out errNum), errClass, errNum);
            // Reuses the closed session number to show how print reports a failed call.
            print("ReadVarWord_C on the closed session", milevia.ReadVarWord_C(session, Milevia.MW_CODE, 0, 100, 3, wordsRead, out errClass, out errNum), errClass, errNum);
        }

        /// <summary>
        /// Each short of cFileName is cast to one UTF-16 char. Characters are taken up to the first
        /// zero, and an array with no zero is used whole.
        /// </summary>
        private static string name(Milevia.FILE_FIND_DATA data)
        {
            var name = new StringBuilder();
            foreach (short c in data.cFileName)
            {
                if (c == 0) break;
                name.Append((char)c);
            }
            return name.ToString();
        }

        /// <summary>
        /// A nonzero return counts as success; on a zero return, the error class and number are
        /// printed.
        /// </summary>
        private static void print(string call, short ret, int errClass, int errNum)
        {
            Console.WriteLine(ret != 0 ? $"{call}: ok" : $"{call}: error class {errClass} number {errNum}");
        }

        #endregion Private Methods
    }
}
