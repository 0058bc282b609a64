/*
 * Helpers for the Fanuc CNC connection: PLC soft-key reads, strobe/acknowledge handshakes on PMC
 * memory bits, and conversions between FOCAS codes and the application's screen, language, status
 * and mode values. They also upload and download part programs and the version file in chunks
 * through the FOCAS library. Every FOCAS call shown uses the first library handle, nLibHandle[0],
 * and most failing return codes go through GetNcError, which also drops the connection on code
 * -16. The handshake helpers work in a fixed order: set one flag, then poll the partner flag every
 * 25 ms up to 1200 times (about 30 s), then clear the flag. ReadStaticNCData caches system data
 * and refreshes it at most once every 10 seconds.
 */
using WeltaVik.Models;
using static WeltaVik.Models.DataStructures;
using WeltaVik.Utils;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Xml.Linq;
using System.ServiceModel;
using System.Threading;
using System.Globalization;

namespace WeltaVik.Fanuc
{
    public partial class Nc_Fanuc : Nc
    {

        private static int OFFSET_DECIMAL_DIGITS = 0;
        private static int MAX_OFFSET_NUM = 0;

        /// <summary>
        /// Reads the status and clickable soft-key areas in a single integer read that starts at
        /// the status address, so the clickable area is expected to follow the status area
        /// directly. Key ids in the result are 1-based.
        /// </summary>
        private TaldarenError PLC_RSoftKeys(MEMORY_CELL softKeyStatusMemory, MEMORY_CELL softKeysClickableMemory, ref List<SoftKeysModel> softKeys)
        {

            // The caller's list is replaced, not appended to, so earlier entries are always
            // dropped, even when the read fails.
            softKeys = new List<SoftKeysModel>();
            List<Int32> data = new List<Int32>();

            // The byte total is divided by 4 because the read is in 32-bit integers; a total not
            // divisible by 4 is rounded down. For example, two 4-byte areas give totSize 8, so two
            // integers are read.
            int totSize = softKeyStatusMemory.Size + softKeysClickableMemory.Size;
            // Bit offset at which the clickable flags begin in the bit array: status size 4 bytes
            // gives 32, so key 1's Active flag is bit 32.
            int onlyStatusMemorySize = softKeyStatusMemory.Size * 8;

            TaldarenError res = MEM_RWIntegerList(false, (UInt16)0, softKeyStatusMemory.MemType, softKeyStatusMemory.Address, (ushort)(totSize / 4), ref data);

            if (res.IsError()) return res;

            // Convert bit to bool array
            bool[] Registers = Nc_Utils.IntToBits(data.ToArray());

            // Walks the first half of the bits, which are the status bits when both areas have the
            // same size; each key pairs status bit i with bit i + onlyStatusMemorySize from the
            // clickable area.
            for (ushort i = 0; i < Registers.Count() / 2; i++)
            {
                // Add the bit value
                softKeys.Add(new SoftKeysModel() { Id = (UInt16)(i + 1), Value = Registers[i], Active = Registers[i + onlyStatusMemorySize] });
            }

            return NO_ERROR;
        }

        /// <summary>
        /// Receiver side of a handshake. It raises our ACK bit, waits for the PLC to drop its
        /// strobe, then lowers the ACK. The ACK is lowered on both success and timeout, but a read
        /// or write error returns at once and leaves it as it was.
        /// </summary>
        private TaldarenError PLC_ManageActiveAck(int strobeByte, int strobeBit, int ackByte, int ackBit, MEMORY_TYPE memType)
        {

            // 1200 polls at 25 ms each give a timeout of about 30 seconds.
            int count = 1200;
            bool RSoftKey_Strobe = false;
            bool RSoftKey_Ack = true;
            bool RSoftKey_KeyCode_Ready = false;

            // Set my ACK on PLC to 1
            TaldarenError res = MEM_RWBoolean(true, (UInt16)0, memType, ackByte, ackBit, ref RSoftKey_Ack);
            if (res.IsError()) return res;

            do
            {

                // Check RSoftKey Strobe
                res = MEM_RWBoolean(false, (UInt16)0, memType, strobeByte, strobeBit, ref RSoftKey_Strobe);
                if (res.IsError()) return res;

                // If false, set ACK on this vale to 0 and exit
                if (RSoftKey_Strobe == false)
                {
                    // The strobe has dropped, so the PLC has seen the ACK; clearing it completes
                    // the handshake, and setting count to 0 ends the loop.
                    RSoftKey_Ack = false;
                    res = MEM_RWBoolean(true, (UInt16)0, memType, ackByte, ackBit, ref RSoftKey_Ack);
                    if (res.IsError()) return res;
                    count = 0;
                    RSoftKey_KeyCode_Ready = true;
                }
                else
                {
                    count--;
                    Thread.Sleep(25);
                }

            } while (count > 0);

            // Have not found errors, but timeout expired, bad. reset ACK
            if (RSoftKey_KeyCode_Ready == false)
            {
                // On timeout the ACK is still cleared, so the next handshake starts from a low
                // ACK. The method returns the result of this write and does not report the timeout
                // as an error.
                RSoftKey_Ack = false;
                res = MEM_RWBoolean(true, (UInt16)0, memType, ackByte, ackBit, ref RSoftKey_Ack);
                if (res.IsError()) return res;
            }

            return res;
        }

        /// <summary>
        /// Sender side of a handshake for the 1-based id: raise the strobe bit, wait for the
        /// matching ACK bit, then lower the strobe. The method does nothing and reports success if
        /// either bit is already set, so a handshake already in progress is never restarted.
        /// </summary>
        private TaldarenError PLC_WStrobe(MEMORY_CELL ackCell, MEMORY_CELL strobeCell, uint id)
        {

            bool value = false;
            bool strobeVal = true;
            int ackByte, strobeByte, bit;

            // Byte and bit of the ACK and of the STROBE of this id
            SetupAckStrobeAddresses(ackCell.Address, strobeCell.Address, id, out ackByte, out strobeByte, out bit);

            // STROBE already active, nothing to do
            TaldarenError res = MEM_RWBoolean(false, (UInt16)0, strobeCell.MemType, strobeByte, bit, ref value);
            if (res.IsError()) return res;
            if (value) return NO_ERROR;

            // ACK already active, nothing to do
            res = MEM_RWBoolean(false, (UInt16)0, ackCell.MemType, ackByte, bit, ref value);
            if (res.IsError()) return res;
            // The same variable is reused for the ACK read; it can only be false here, because a
            // true strobe value already returned.
            if (value) return NO_ERROR;

            // Send STROBE
            res = MEM_RWBoolean(true, (UInt16)0, strobeCell.MemType, strobeByte, bit, ref strobeVal);
            // Only the ACK cell's memory type is passed on, and it is also used for the strobe
            // writes, so both cells are expected in the same memory area.
            if (res.IsError()) return res;

            // Wait ACK
            return ResetStrobe(bit, strobeByte, ackByte, ackCell.MemType);
        }

        /// <summary>
        /// Maps a 1-based id to a byte offset and bit: id 1 gives offset 0, bit 0; id 10 gives
        /// offset 1, bit 1. The id must be at least 1, because 0 wraps in the unsigned subtraction.
        /// </summary>
        private void SetupAckStrobeAddresses(int ackAddress, int strobeAddress, uint id, out int ackByte, out int strobeByte, out int bit)
        {
            ackByte = ackAddress + (int)(id - 1) / 8;
            strobeByte = strobeAddress + (int)(id - 1) / 8;
            bit = (int)(id - 1) % 8;
        }

        /// <summary>
        /// Polls the ACK bit up to 1200 times at 25 ms, then writes false to the strobe bit,
        /// whether or not the ACK arrived. The ACK falling back low is not awaited. A timeout is
        /// not reported as an error; the result of the final strobe write is returned.
        /// </summary>
        private TaldarenError ResetStrobe(int bit, int strobeByte, int ackByte, MEMORY_TYPE memType)
        {

            int count = 1200;
            bool ack = false;
            bool strobeVal = false;
            bool ackReceived = false;
            TaldarenError res;

            do
            {

                res = MEM_RWBoolean(false, (UInt16)0, memType, ackByte, bit, ref ack);
                if (res.IsError()) return res;

                // ACK received: reset the STROBE and exit
                if (ack)
                {
                    // strobeVal stays false for the whole method, so this write clears the strobe.
                    res = MEM_RWBoolean(true, (UInt16)0, memType, strobeByte, bit, ref strobeVal);
                    if (res.IsError()) return res;
                    count = 0;
                    ackReceived = true;
                }
                else
                {
                    count--;
                    Thread.Sleep(25);
                }

            } while (count > 0);

            // Timeout expired without ACK: reset the STROBE
            if (!ackReceived)
            {
                res = MEM_RWBoolean(true, (UInt16)0, memType, strobeByte, bit, ref strobeVal);
                if (res.IsError()) return res;
            }

            return res;
        }

        /// <summary>
        /// Maps the application's screen ids to FOCAS page codes; ids without a mapping fall to the
        /// enum's zero value.
        /// </summary>
        private Focas1.page_code ConvertStepToFanucScreen(SCREEN_PAGE page)
        {

            switch (page)
            {

                case SCREEN_PAGE.Fanuc_Pos:
                    return Focas1.page_code.ABS;

                case SCREEN_PAGE.Fanuc_Prog:
                    return Focas1.page_code.PROG;

                case SCREEN_PAGE.Fanuc_Offset:
                    return Focas1.page_code.OFFSET;

                case SCREEN_PAGE.Fanuc_Message:
                    return Focas1.page_code.ALARM;

                case SCREEN_PAGE.Fanuc_System:
                    return Focas1.page_code.PARAM;

                case SCREEN_PAGE.Fanuc_Graph:
                    return Focas1.page_code.GRAPH;

                case SCREEN_PAGE.Fanuc_MGI:
                    return Focas1.page_code.C_EXECUTOR_C;

                case SCREEN_PAGE.Fanuc_Custom2:
                    return Focas1.page_code.TMAC2;

                default:

                    return default(Focas1.page_code);

            }
        }

        /// <summary>
        /// FOCAS returns 0 on success; any other code is turned into an error object by GetNcError.
        /// </summary>
        private TaldarenError ErrorHandler(short exNum)
        {
            if (exNum != 0)
            {
                return GetNcError(exNum);
            }
            else
            {
                return NO_ERROR;
            }
        }

        /// <summary>
        /// Stores one axis position under the axis id written as a string, and only when the CNC
        /// flags the axis as displayed (disp non-zero). Positions for hidden axes are left
        /// untouched.
        /// </summary>
        private void ReadRelativeAxisPos(Focas1.POSELM pos, int axisId, ref Dictionary<string, double> Axes)
        {
            if (pos.disp != 0)
            {
                // The raw integer is scaled by its decimal count: data 12345 with dec 3 gives
                // 12.345.
                double curPos = (double)pos.data / Math.Pow(10d, pos.dec);

                // FirstOrDefault yields a pair with a null Key when nothing matches, which is how
                // a missing axis is told apart from an existing one and added instead of
                // overwritten.
                KeyValuePair<string, double> result = Axes.FirstOrDefault(X => X.Key == axisId.ToString());
                if (result.Key != null)
                {
                    Axes[result.Key] = curPos;
                }
                else
                {
                    Axes.Add(axisId.ToString(), curPos);
                }
            }
        }

        /// <summary>
        /// Turns the CNC's language number (0 to 21) into a culture; ConvertToNCLanguage below is
        /// the inverse table, so the two must be kept in step.
        /// </summary>
        private System.Globalization.CultureInfo ConvertToSTEPLanguage(byte language)
        {

            switch (language)
            {

                case 0:
                    return new System.Globalization.CultureInfo("en");

                case 1:
                    return new System.Globalization.CultureInfo("ja");

                case 2:
                    return new System.Globalization.CultureInfo("de");

                case 3:
                    return new System.Globalization.CultureInfo("fr");

                case 4:
                    return new System.Globalization.CultureInfo("zh-CHT");

                case 5:
                    return new System.Globalization.CultureInfo("it");

                case 6:
                    return new System.Globalization.CultureInfo("ko");

                case 7:
                    return new System.Globalization.CultureInfo("es");

                case 8:
                    return new System.Globalization.CultureInfo("nl");

                case 9:
                    return new System.Globalization.CultureInfo("da");

                case 10:
                    return new System.Globalization.CultureInfo("pt");

                case 11:
                    return new System.Globalization.CultureInfo("pl");

                case 12:
                    return new System.Globalization.CultureInfo("hu");

                case 13:
                    return new System.Globalization.CultureInfo("sv");

                case 14:
                    return new System.Globalization.CultureInfo("cs");

                case 15:
                    return new System.Globalization.CultureInfo("zh-CHS");

                case 16:
                    return new System.Globalization.CultureInfo("ru");

                case 17:
                    return new System.Globalization.CultureInfo("tr");

                case 18:
                    return new System.Globalization.CultureInfo("bg");

                case 19:
                    return new System.Globalization.CultureInfo("ro");

                case 20:
                    return new System.Globalization.CultureInfo("sk");

                case 21:
                    return new System.Globalization.CultureInfo("fi");

                // Unknown numbers fall back to English rather than failing.
                default:
                    return new System.Globalization.CultureInfo("en");

            }

        }

        /// <summary>
        /// Inverse of ConvertToSTEPLanguage. A culture outside the table returns 0 (English) with
        /// isSpecial set to true, so the caller can tell a real English selection from a fallback.
        /// </summary>
        private byte ConvertToNCLanguage(System.Globalization.CultureInfo language, out bool isSpecial)
        {

            isSpecial = false;

            string languageKey = language.TwoLetterISOLanguageName;
            // Chinese shares the two-letter code zh for both scripts, so the script is decided
            // from the culture's parent chain and mapped to 4 or 15.
            if (languageKey == "zh")
            {
                languageKey = IsTraditionalChinese(language) ? "zh-CHT" : "zh-CHS";
            }

            switch (languageKey)
            {

                case "en":
                    return 0;

                case "ja":
                    return 1;

                case "de":
                    return 2;

                case "fr":
                    return 3;

                case "zh-CHT":
                    return 4;

                case "it":
                    return 5;

                case "ko":
                    return 6;

                case "es":
                    return 7;

                case "nl":
                    return 8;

                case "da":
                    return 9;

                case "pt":
                    return 10;

                case "pl":
                    return 11;

                case "hu":
                    return 12;

                case "sv":
                    return 13;

                case "cs":
                    return 14;

                case "zh-CHS":
                    return 15;

                case "ru":
                    return 16;

                case "tr":
                    return 17;

                case "bg":
                    return 18;

                case "ro":
                    return 19;

                case "sk":
                    return 20;

                case "fi":
                    return 21;

                default:
                    isSpecial = true;
                    return 0;
            }

        }


        /// <summary>
        /// Walks from the culture up through its parents until the invariant culture, whose name is
        /// empty, so a specific culture that sits under zh-Hant or zh-CHT also counts as
        /// traditional.
        /// </summary>
        private static bool IsTraditionalChinese(CultureInfo culture)
        {
            for (CultureInfo c = culture; c.Name.Length > 0; c = c.Parent)
            {
                if (c.Name == "zh-CHT" || c.Name == "zh-Hant") return true;
            }
            return false;
        }

        /// <summary>
        /// Priority is fixed: an emergency outranks an alarm, and both outrank the run state. A run
        /// value not in the table (6, or anything above 8) is reported as an error.
        /// </summary>
        private PROC_STATUS ConverToSTEPStatus(Focas1.ODBST status)
        {

            if (status.emergency != 0)
            {
                return PROC_STATUS.EMERG;
            }
            else if (status.alarm != 0)
            {
                return PROC_STATUS.ERROR;
            }
            else
            {
                switch (status.run)
                {

                    case 0:
                        return PROC_STATUS.IDLE;

                    case 1:
                        return PROC_STATUS.HOLD;

                    case 2:
                    case 3:
                    case 4:
                    case 5:
                    case 7:
                        return PROC_STATUS.RUN;

                    case 8:
                        return PROC_STATUS.RESET;

                    default:
                        return PROC_STATUS.ERROR;
                }

            }

        }

        /// <summary>
        /// Maps the CNC's automatic/manual mode number; values 6 and 7 both map to TEACH, and 2 and
        /// any unknown value map to ERROR.
        /// </summary>
        private PROC_MODE ConverToSTEPMode(Focas1.ODBST status)
        {

            switch (status.aut)
            {

                case 0:
                    return PROC_MODE.MDI;
                case 1:
                    return PROC_MODE.AUTO;
                case 2:
                    return PROC_MODE.ERROR;
                case 3:
                    return PROC_MODE.EDIT;
                case 4:
                    return PROC_MODE.HANDLE;
                case 5:
                    return PROC_MODE.JOG;
                case 6:
                    return PROC_MODE.TEACH;
                case 7:
                    return PROC_MODE.TEACH;
                case 8:
                    return PROC_MODE.JOGINC;
                case 9:
                    return PROC_MODE.REF;
                case 10:
                    return PROC_MODE.REMOTE;
                default:
                    return PROC_MODE.ERROR;

            }

        }

        /// <summary>
        /// Turns a 1-based path number into a 0-based handle index. Path 1 gives 0; path 0 or a
        /// path above Cnc_NumPath gives -1. Since path is unsigned, the second check only catches
        /// 0.
        /// </summary>
        private short GetHandleIndexFromPath(UInt16 path)
        {

            if (path > Cnc_NumPath)
            {
                return -1;
            }

            if (path <= 0)
            {
                return -1;
            }

            return (short)(path - 1);

        }

        /// <summary>
        /// Refreshes language, model name, software version and serial number, but only when more
        /// than 10 seconds have passed since the last refresh. Otherwise it returns success at once
        /// and the cached values stay.
        /// </summary>
        private TaldarenError ReadStaticNCData()
        {

            // Clear error function
            TaldarenError res = CheckConnection();
            if (res.IsError()) return res;

            Int16 returnCode = 0;
            string serialNumTmp = "";
            // 100000000 ticks of 100 ns each make 10 seconds.
            if (DateTime.Now - Last_Static_Read > new TimeSpan(100000000))
            {

                res = NC_RParam((Int16)PARAM_LING_FANUC.Address, ref FanucLanguage);
                if (res.IsError()) return res;

                // Read system information
                Focas1.ODBSYS sysinfo = new Focas1.ODBSYS();
                // Only the first path's handle is queried, so the system information describes the
                // controller as a whole.
                returnCode = Focas1.cnc_sysinfo(nLibHandle[0], sysinfo);
                if (returnCode != 0) return GetNcError(returnCode);

                // Read serial number
                res = ReadSerialNumber(ref serialNumTmp);
                if (res.IsError()) return res;

                // Set private members
                Cnc_name = GetName(sysinfo.cnc_type, sysinfo.addinfo);
                Cnc_SftVersion = new string(sysinfo.version);
                Cnc_SeriesNum = serialNumTmp;

                // The timestamp is updated only after every read has succeeded, so a failure makes
                // the next call try the refresh again.
                Last_Static_Read = DateTime.Now;
            }

            return NO_ERROR;

        }

        /// <summary>
        /// Uploads the version file in 256-character chunks, finds the first line containing
        /// "serial" in any letter case, and takes the text after its first colon. serialNum is left
        /// as the caller passed it when no such line or no colon exists.
        /// </summary>
        private TaldarenError ReadSerialNumber(ref string serialNum)
        {

            // 8 is MTB version file
            string filename = "";
            string fileContent = "";

            bool bFileUploadCompleted = false;
            int bufferSize = 256;
            short retCnc;

            // CNC start UPLOAD
            retCnc = Focas1.cnc_upstart4(nLibHandle[0], 8, filename);
            if (retCnc != 0) return GetNcError(retCnc);

            // Loop rules: EW_BUFFER means the CNC is not ready and the same read is repeated;
            // EW_RESET or a short chunk ends the upload; any other error code returns at once.
            while (true)
            {

                // buffer for file content
                char[] fileContentChunkTmp = new char[256];

                retCnc = Focas1.cnc_upload4(nLibHandle[0], ref bufferSize, fileContentChunkTmp);

                switch (retCnc)
                {

                    case Focas1.EW_RESET:
                        bFileUploadCompleted = true;
                        break;

                    case Focas1.EW_BUFFER:
                        continue;

                    case Focas1.EW_OK:
                        // The whole 256-character buffer is appended, including any unfilled tail
                        // of a short final chunk.
                        fileContent += new string(fileContentChunkTmp);
                        break;

                    default:
                        return GetNcError(retCnc);

                }

                // bufferSize is updated by cnc_upload4 to the number of characters returned, so a
                // value under 256 marks the last chunk.
                if (bufferSize < 256)
                {
                    bFileUploadCompleted = true;
                }

                if (bFileUploadCompleted || retCnc != 0) break;

            };

            // The result of closing the upload is not checked; parsing continues with whatever was
            // received.
            retCnc = Focas1.cnc_upend4(nLibHandle[0]);

            string[] versionFileLines = fileContent.Split('\n');

            string isSerialNum = versionFileLines.Where(x => x.IndexOf("serial", StringComparison.OrdinalIgnoreCase) >= 0).FirstOrDefault();

            if (isSerialNum == null)
            {
                //No Sctring Found.
                return NO_ERROR;
            }

            // Only the segment right after the first colon is kept: a line serial:X1:Y gives X1.
            // The value is not trimmed, so a space after the colon stays in it.
            string[] serialParts = isSerialNum.Split(':');
            if (serialParts.Length > 1)
            {
                serialNum = serialParts[1];
            }

            return NO_ERROR;

        }

        /// <summary>
        /// Code -16 is handled as a lost link: the session is closed and the generic not-connected
        /// error is returned. Any other code becomes an NC error with the text from
        /// GetErrorMessage.
        /// </summary>
        private TaldarenError GetNcError(Int16 exNum)
        {

            if (exNum == -16)
            {
                NC_Disconnect();
                return NOT_CONNECTED_ERROR;
            }
            else
            {
                return TaldarenError.NcError(GetErrorMessage(exNum));
            }

        }

        private TaldarenError CheckConnection()
        {

            if (!NC_IsConnected())
            {
                return NOT_CONNECTED_ERROR;
            }

            return NO_ERROR;

        }

        /// <summary>
        /// Accepts only area names that begin with the Fanuc or the undefined memory-type prefix;
        /// any other prefix is rejected as a bad parameter.
        /// </summary>
        private TaldarenError CheckMemoryArea(string AreaName)
        {

            if (!AreaName.StartsWith(FANUC_MEMTYPE) && !AreaName.StartsWith(UNDEFINED_MEMTYPE))
            {
                return INCORRECT_PARAMETERS_ERROR;
            }
            else
            {
                return NO_ERROR;
            }

        }

        /// <summary>
        /// Bit numbers address a single byte, so only 0 to 7 are valid.
        /// </summary>
        private TaldarenError CheckBitRange(int bitnum)
        {

            if (bitnum < 0 || bitnum > 7)
            {
                return BIT_NOT_IN_RANGE_ERROR;
            }

            return NO_ERROR;

        }

        /// <summary>
        /// Builds a display name from the CNC type characters and one byte of the model info. For
        /// example, type 31 with byte 0x04 gives Fanuc 31i Series C. An unmatched type leaves only
        /// the Fanuc prefix, and byte 0x03 or an unmatched byte adds no series.
        /// </summary>
        private string GetName(char[] Cnc_Type, int model)
        {

            string res = "Fanuc ";

            switch (string.Join("", Cnc_Type))
            {

                case "15":
                    res += "15";
                    break;

                case "16":
                    res += "16";
                    break;

                case "18":
                    res += "18";
                    break;

                case "21":
                    res += "21";
                    break;

                case "30":
                    res += "30i";
                    break;

                case "31":
                    res += "31i";
                    break;

                case "32":
                    res += "32i";
                    break;

                case "35":
                    res += "35i";
                    break;

                case "0":
                    res += "0i";
                    break;
            }

            // Retrieve from DLL information about the model
            byte[] bModel = Nc_Utils.NumberToByte(model);

            // The series is read from the second byte returned by Nc_Utils.NumberToByte for the
            // model value.
            switch (bModel[1])
            {

                case 0x01:
                    res += " Series A";
                    break;

                case 0x02:
                    res += " Series B";
                    break;

                case 0x03:
                    break;

                case 0x04:
                    res += " Series C";
                    break;

                case 0x08:
                    res += " Series D";
                    break;

                case 0x10:
                    res += " Series F";
                    break;
            }

            return res;

        }

        /// <summary>
        /// Downloads a part program to the CNC path in as many calls as the CNC accepts. Empty
        /// content sends nothing between the start and the end of the download.
        /// </summary>
        private TaldarenError WritePartProgramContent(string partProgramPath, string partProgramContent)
        {

            TaldarenError res = CheckConnection();
            if (res.IsError()) return res;

            Int16 returnCode;

            // 4095 = dataserver  or >> 0 = Memory Area, is the same
            returnCode = Focas1.cnc_dwnstart4(nLibHandle[0], 0, partProgramPath);

            // Handle Error
            if (returnCode != 0)
            {
                return GetNcError(returnCode);
            }

            // Count of characters the CNC has already accepted; each call sends the rest of the
            // string starting at this point.
            int sentLength = 0;

            while (sentLength < partProgramContent.Length)
            {
                int contLength = partProgramContent.Length - sentLength;

                // contLength goes in as the number of characters offered and comes back as the
                // number accepted. For example, 1000 offered and 600 accepted moves sentLength to
                // 600, and the next call offers the last 400.
                returnCode = Focas1.cnc_download4(nLibHandle[0], ref contLength, partProgramContent.Substring(sentLength));

                // EW_BUFFER means the CNC buffer is full; the same chunk is offered again without
                // moving forward.
                if (returnCode == Focas1.EW_BUFFER)
                {
                    continue;
                }

                // Handle Error
                if (returnCode != 0)
                {
                    // The download is closed before returning, so the CNC is not left with a
                    // download session open.
                    Focas1.cnc_dwnend4(nLibHandle[0]);
                    return GetNcError(returnCode);
                }

                sentLength += contLength;
            }

            returnCode = Focas1.cnc_dwnend4(nLibHandle[0]);

            // Handle Error
            if (returnCode != 0)
            {
                // Cnc has refused to update the file, because there's selected a program
                Focas1.ODBERR sActiveFileError = new Focas1.ODBERR();
                Focas1.cnc_getdtailerr(nLibHandle[0], sActiveFileError);

                if (sActiveFileError.err_no == 5)
                {
                    return PROGRAM_IS_SELECTED_ERROR;
                }

                return GetNcError(returnCode);
            }

            return NO_ERROR;

        }

        /// <summary>
        /// Creates the support folder when it is missing, then writes the program. The first
        /// download session only checks that the target path exists and is closed right away
        /// without data; WritePartProgramContent then opens its own session to send the content.
        /// </summary>
        private TaldarenError WritePPInTaldarenFolder(string partProgramPath, string partProgramContent)
        {
            TaldarenError res = CheckConnection();
            if (res.IsError()) return res;

            Int16 returnCode;

            // 4095 = dataserver  or >> 0 = Memory Area, is the same
            returnCode = Focas1.cnc_dwnstart4(nLibHandle[0], 0, partProgramPath);

            // Handle Error
            if (returnCode != 0)
            {
                // EW_DATA on start is taken to mean the folder does not exist. The folder is
                // created, and the start is tried once more; its result decides whether to go on.
                if (returnCode == Focas1.EW_DATA)
                {
                    // Folder doesn't exist
                    returnCode = Focas1.cnc_pdf_add(nLibHandle[0], NC_SUPPORT_FILE_PATH);
                    returnCode = Focas1.cnc_dwnstart4(nLibHandle[0], 0, partProgramPath);
                    if (returnCode != 0)
                    {
                        return GetNcError(returnCode);
                    }
                }
                else
                {
                    return GetNcError(returnCode);
                }
            }

            returnCode = Focas1.cnc_dwnend4(nLibHandle[0]);

            // Handle Error
            if (returnCode != 0)
            {
                return GetNcError(returnCode);
            }

            return WritePartProgramContent(partProgramPath, partProgramContent);

        }

        /// <summary>
        /// Uploads a part program in 256-character chunks, following the same loop rules as
        /// ReadSerialNumber. Chunks are appended to whatever the caller's string already holds, so
        /// the caller should pass it in empty.
        /// </summary>
        private TaldarenError ReadPartProgramContent(string partProgramPath, ref string partProgramContent)
        {

            // Clear error function
            TaldarenError res = CheckConnection();
            if (res.IsError()) return res;

            bool bFileUploadCompleted = false;
            int bufferSize = 256;
            short retCnc;

            // Cnc start UPLOAD
            // 4095 = dataserver  or >> 0 = Memory Area, is the same
            retCnc = Focas1.cnc_upstart4(nLibHandle[0], 0, partProgramPath);
            if (retCnc != 0) return GetNcError(retCnc);

            while (true)
            {

                // buffer for file content
                char[] fileContentChunkTmp = new char[256];
                retCnc = Focas1.cnc_upload4(nLibHandle[0], ref bufferSize, fileContentChunkTmp);
                switch (retCnc)
                {

                    case Focas1.EW_RESET:
                        bFileUploadCompleted = true;
                        break;

                    case Focas1.EW_BUFFER:
                        continue;

                    case Focas1.EW_OK:
                        partProgramContent += new string(fileContentChunkTmp);
                        break;

                    default:
                        return GetNcError(retCnc);
                }

                // cnc_upload4 sets bufferSize to the number of characters returned; a short chunk
                // is the last one.
                if (bufferSize < 256)
                {
                    bFileUploadCompleted = true;
                }

                if (bFileUploadCompleted || retCnc != 0) break;
            };

            retCnc = Focas1.cnc_upend4(nLibHandle[0]);
            if (retCnc != 0) return GetNcError(retCnc);

            // Delete all \0 that can be returned from the NC
            partProgramContent = partProgramContent.Replace("\0", string.Empty);

            return NO_ERROR;
        }

        /// <summary>
        /// Any exception is treated as a lost connection: Connected is cleared and the message and
        /// exception are wrapped in an internal error.
        /// </summary>
        private TaldarenError ManageException(System.Exception ex)
        {
            Connected = false;

            return TaldarenError.InternalError(ex.Message, ex);
        }

        /// <summary>
        /// Turns a FOCAS return code into readable text with a fixed prefix by casting it to the
        /// library's return-code enum.
        /// </summary>
        private string GetErrorMessage(Int16 Value)
        {

            string errString = "";

            errString = "Fanuc-Core-Error: ";

            var XnumFocasError = (Focas1.focas_ret)Value;

            switch (XnumFocasError)
            {

                case Focas1.focas_ret.EW_PROTOCOL:

                    return errString += "protocol error";

                case Focas1.focas_ret.EW_SOCKET:

                    return errString += "Windows socket error";

                case Focas1.focas_ret.EW_NODLL:

                    return errString += "DLL not exist error";

                case Focas1.focas_ret.EW_BUS:

                    return errString += "bus error";

                case Focas1.focas_ret.EW_SYSTEM2:

                    return errString += "system error";

                case Focas1.focas_ret.EW_HSSB:

                    return errString += "hssb communication error";

                case Focas1.focas_ret.EW_HANDLE:

                    return errString += "Windows library handle error";

                case Focas1.focas_ret.EW_VERSION:

                    return errString += "CNC/PMC version missmatch";

                case Focas1.focas_ret.EW_UNEXP:

                    return errString += "abnormal error";

                case Focas1.focas_ret.EW_SYSTEM:

                    return errString += "system error";

                case Focas1.focas_ret.EW_PARITY:

                    return errString += "shared RAM parity error";

                case Focas1.focas_ret.EW_MMCSYS:

                    return errString += "emm386 or mmcsys install error";

                case Focas1.focas_ret.EW_RESET:

                    return errString += "reset or stop occured error";

                case Focas1.focas_ret.EW_BUSY:

                    return errString += "busy error";

                case Focas1.focas_ret.EW_FUNC:

                    return errString += "command prepare error / pmc not exist";

                case Focas1.focas_ret.EW_LENGTH:

                    return errString += "data block length error";

                case Focas1.focas_ret.EW_NUMBER:

                    return errString += "data number / address range  error";

                case Focas1.focas_ret.EW_ATTRIB:

                    return errString += "data type / attribute error";

                case Focas1.focas_ret.EW_DATA:

                    return errString += "data error";

                case Focas1.focas_ret.EW_NOOPT:

                    return errString += "no option error";

                case Focas1.focas_ret.EW_PROT:

                    return errString += "write protect error";

                case Focas1.focas_ret.EW_OVRFLOW:

                    return errString += "memory overflow error";

                case Focas1.focas_ret.EW_PARAM:

                    return errString += "cnc parameter not correct error";

                case Focas1.focas_ret.EW_BUFFER:

                    return errString += "buffer error";

                case Focas1.focas_ret.EW_PATH:

                    return errString += "path error";

                case Focas1.focas_ret.EW_MODE:

                    return errString += "cnc mode error";

                case Focas1.focas_ret.EW_REJECT:

                    return errString += "execution rejected error";

                case Focas1.focas_ret.EW_DTSRVR:

                    return errString += "data server error";

                case Focas1.focas_ret.EW_ALARM:

                    return errString += "alarm has been occurred";

                case Focas1.focas_ret.EW_STOP:

                    return errString += "CNC is not running";

                case Focas1.focas_ret.EW_PASSWD:

                    return errString += "protection data error";

                default:

                    // Codes not listed are shown with the enum's text, which is its name when the
                    // value is defined and the plain number otherwise, e.g. -99 gives Error
                    // Number: -99.
                    return errString += "Generic Error On Function, Error Number: " + XnumFocasError;

            }

        }

    }
}
