/*
 * Part of the OSAI controller driver. It reads tool status and tool life changes from controller
 * memory and acknowledges each one, and it copies the tool-manager CSV files from the controller's
 * ACTIVE folder into a local temp folder and parses them into models. It can also serialise models
 * back to CSV and send them to the controller. The helpers check the connection, map controller
 * error codes and exceptions to TaldarenError, and convert status, mode, language and message
 * values. They share state: ManageException and GetNCError clear Connected, ReadStaticNCData uses
 * Last_Static_Read to limit how often it reads, and ReadPlcMessages needs OsaiLanguages, which
 * LanguageConfig must set first.
 */
using WeltaVik.Exceptions;
using WeltaVik.Models;
using WeltaVik.OPENControl;
using WeltaVik.Utils;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Text.RegularExpressions;

namespace WeltaVik.Osai
{
    public partial class Nc_Osai : Nc
    {
        #region MSECU

        #region BOARD_FILE_MODEL

        #region READ

        /// <summary>
        /// Asks the controller for its unit of measure and turns it into a divider. The result is
        /// 25.4 when the unit is "inches" and 1 for anything else, including "mm".
        /// </summary>
        private TaldarenError GetOffsetMisureAndDivider(out string unitOfMeasure, out double divider)
        {
            // Defaults are assigned before the controller call, so both out values are defined
            // even when the method returns early with an error.
            divider = 1;
            unitOfMeasure = "mm";

            // The unit is passed by ref starting from "mm", so that value stays if the call does
            // not overwrite it.
            TaldarenError err = NC_RUnitOfMeasure(ref unitOfMeasure);
            if (err.IsError()) return err;

            if (unitOfMeasure == "inches") divider = 25.4;
            return DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Applies the same mapping as GetOffsetMisureAndDivider to a unit the caller already has.
        /// The comparison is exact and case-sensitive, so "Inches" gives a divider of 1.
        /// </summary>
        private TaldarenError GetOffsetDivider(string unitOfMeasure, out double divider)
        {
            divider = 1;
            if (unitOfMeasure == "inches") divider = 25.4;
            return DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Reads three command integers and flattens them into a bit array. The loop handles
        /// positions 0–31 as tool status changes and positions 64 and above as tool life changes,
        /// and skips 32–63. For each set bit it reads the head id from HEADS_DATA, then reads the
        /// new status byte or life DWord, and acknowledges the bit through PLC_ManageActiveAck. The
        /// method returns at the first failing call, so the dictionaries may be partly filled and
        /// later bits left unacknowledged.
        /// </summary>
        public override TaldarenError TOOLS_RUpdatedToolsData
            (ref Dictionary<int, byte> updatedStatus,
            ref Dictionary<int, uint> updatedLives)
        {
            TaldarenError err = CheckConnection();
            if (err.IsError()) return err;

            // The caller's dictionaries are replaced, not merged, so any earlier contents are
            // dropped.
            updatedStatus = new Dictionary<int, byte>();
            updatedLives = new Dictionary<int, uint>();
            List<int> updatedIds = new List<int>();

            // Reads three consecutive integers from the command address; their bits decide which
            // heads are visited.
            err = MEM_RWIntegerList(false, 0,
                MEMORY_ADDRESS.TOOL_STATUS_UPDATED_CMD.MemType,
                MEMORY_ADDRESS.TOOL_STATUS_UPDATED_CMD.Address,
                3, ref updatedIds);
            if (err.IsError()) return err;

            bool[] bits = Utils.Nc_Utils.IntToBits(updatedIds.ToArray());
            ushort id = 0;
            byte status = 0;
            uint life = 0;
            // ackAddress and strobeAddress are set inside each branch before the acknowledge call
            // uses them.
            int ackAddress = 0;
            int strobeAddress = 0;

            for (int index = 0; index < bits.Length; index++)
            {
                // Positions 32–63 are never processed, even when their bits are set.
                if ((index < 32 || index > 63) && bits[index])
                {
                    // Life bits are rebased by 64 so both kinds index the same head table:
                    // position 70 gives head 6, and status position 5 stays head 5.
                    int headsCounter = index;
                    if (index >= 64)
                        headsCounter -= 64;
                    // Each head record is 6 address units wide and its id sits at offset 2. Head
                    // 3, for example, reads HEADS_DATA.Address + 2 + 18 = +20.
                    int headAddress = MEMORY_ADDRESS.HEADS_DATA.Address + 2 + (headsCounter * 6);

                    //Read head id 
                    err = MEM_RWWord(false, 0,
                        MEMORY_ADDRESS.HEADS_DATA.MemType,
                        headAddress,
                        ref id);
                    if (err.IsError()) return err;

                    //Bit_index < 32-> status variation.
                    //Status: Byte (position in word) = byte_index % 2, Address = MEMORY_ADDRESS.TOOL_STATUS_UPDATED_DATA.Address + byte_index/2
                    //Bit_index > 63-> life variation.

                    if (index < 32)
                    {

                        // Two status bytes share each address. Position 5 gives byteIndex 1 at
                        // TOOL_STATUS_UPDATED_DATA.Address + 2.
                        int byteIndex = index % 2;
                        int updatedStatusAddress = MEMORY_ADDRESS.TOOL_STATUS_UPDATED_DATA.Address + index / 2;

                        //Read status
                        err = MEM_RWByte(false, 0,
                            MEMORY_ADDRESS.TOOL_STATUS_UPDATED_DATA.MemType,
                            updatedStatusAddress,
                            byteIndex,
                            ref status);

                        if (err.IsError()) return err;

                        // Dictionary.Add throws if two set status bits resolve to the same head
                        // id, and nothing here catches that exception.
                        updatedStatus.Add(id, status);

                        //Acknowledge variation
                        ackAddress = index > 15 ? MEMORY_ADDRESS.TOOL_STATUS_UPDATED_CMD.Address + 1 : MEMORY_ADDRESS.TOOL_STATUS_UPDATED_CMD.Address;
                        // Status positions 0–15 use the first CMD/ACK word and 16–31 use the next
                        // one. The acknowledge targets the same CMD words that were read at the
                        // start.
                        strobeAddress = index > 15 ? MEMORY_ADDRESS.TOOL_STATUS_UPDATED_ACK.Address + 1 : MEMORY_ADDRESS.TOOL_STATUS_UPDATED_ACK.Address;
                    }
                    else
                    {
                        // Life values are DWords and take two address units per head, so head 6
                        // reads TOOL_LIFE_UPDATED_DATA.Address + 12.
                        int updatedLifeAddress = MEMORY_ADDRESS.TOOL_LIFE_UPDATED_DATA.Address + headsCounter * 2;

                        //Read head life
                        err = MEM_RWDWord(false, 0,
                            MEMORY_ADDRESS.TOOL_LIFE_UPDATED_DATA.MemType,
                            updatedLifeAddress,
                            ref life);

                        if (err.IsError()) return err;
                        // When two life bits share a head id, the first value read is kept and the
                        // later one is ignored.
                        if (!updatedLives.ContainsKey(id)) updatedLives.Add(id, life);

                        //Acknowledge variation
                        ackAddress = index > 79 ? MEMORY_ADDRESS.TOOL_LIFE_UPDATED_CMD.Address + 1 : MEMORY_ADDRESS.TOOL_LIFE_UPDATED_CMD.Address;
                        // Life positions 64–79 use the first CMD/ACK word and 80 onward use the
                        // next one.
                        strobeAddress = index > 79 ? MEMORY_ADDRESS.TOOL_LIFE_UPDATED_ACK.Address + 1 : MEMORY_ADDRESS.TOOL_LIFE_UPDATED_ACK.Address;
                    }

                    // Definizione del bit da scrivere nelle word di comando e feedback
                    headsCounter %= 16;
                    // The modulo 16 is the bit inside the chosen word. Position 20 clears bit 4 of
                    // the second word, and life position 85 (head 21) uses bit 5 of the second
                    // word. The memory type is always Osai_MW, whatever MemType the addresses
                    // declare.
                    err = PLC_ManageActiveAck(ackAddress, headsCounter, strobeAddress, headsCounter, Nc.MEMORY_TYPE.Osai_MW);
                    if (err.IsError()) return err;
                }
            }

            return DataStructures.NO_ERROR;
        }

        //Recupera i dati di tutti gli utensili, famiglie e shank
        public override TaldarenError TOOLS_RStoredData(ref List<NcToolModel> tools,
                                      ref List<NcFamilyModel> families, ref List<NcShankModel> shanks)
        {
            // First refreshes the local temp copies from the controller, then parses whichever CSV
            // files exist. A list whose file is absent keeps the caller's value. Parse and index
            // errors from the LINQ chains are not caught and propagate to the caller.
            TaldarenError err = CreateBackup();
            if (err.IsError()) return err;

            // This template must match the one in CreateBackup and DeleteBackup, because all three
            // work on the same local copies.
            string tempPath = @"C:\TALDAREN\Active\TMP\{0}.csv";

            if (File.Exists(string.Format(tempPath, FAMILIES_FILE_NAME)))
            {
                // Blank lines are skipped. Every other line must have at least 16 ';'-separated
                // fields, read by position, or indexing throws.
                families = File.ReadAllLines(string.Format(tempPath, FAMILIES_FILE_NAME))
                                        .Where(x => x != string.Empty)
                                        .Select(x => x.Split(';'))
                                        .Select(x => new NcFamilyModel()
                                        {
                                            FamilyId = ushort.Parse(x[0]),
                                            ToolType = byte.Parse(x[1]),
                                            TcpTable = byte.Parse(x[2]),
                                            Gamma = byte.Parse(x[3]),
                                            RotationType = byte.Parse(x[4]),
                                            CoolingByte = byte.Parse(x[5]),
                                            MaxSpeed = ushort.Parse(x[6]),
                                            MaxLoad = byte.Parse(x[7]),
                                            MinLoadPctAutoload = byte.Parse(x[8]),
                                            MaxLoadPctAutoload = byte.Parse(x[9]),
                                            DynamicCompensation = ushort.Parse(x[10]),
                                            MinLoadDynamicCompensation = byte.Parse(x[11]),
                                            MaxLoadDynamicCompensation = byte.Parse(x[12]),
                                            LifeType = byte.Parse(x[13]),
                                            NominalLife = int.Parse(x[14]),
                                            ReviveDelta = ushort.Parse(x[15])
                                        }).ToList();
            }
            if (File.Exists(string.Format(tempPath, FAM_SIZE_FILE_NAME)))
            {
                // The family size file has three fields per line: id, right size and left size.
                List<NcFamilySizeFileModel> famSizes = File.ReadAllLines(string.Format(tempPath, FAM_SIZE_FILE_NAME))
                                        .Where(x => x != string.Empty)
                                        .Select(x => x.Split(';'))
                                        .Select(x => new NcFamilySizeFileModel()
                                        {
                                            Id = ushort.Parse(x[0]),
                                            RightSize = byte.Parse(x[1]),
                                            LeftSize = byte.Parse(x[2])

                                        }).ToList();
            }
            if (File.Exists(string.Format(tempPath, TOOLS_FILE_NAME)))
            {
                // Tools need ten fields. Columns 6–8 are the three offset ids and column 9 is
                // ResidualRevive, although it is listed before them in the initialiser.
                tools = File.ReadAllLines(string.Format(tempPath, TOOLS_FILE_NAME))
                                        .Where(x => x != string.Empty)
                                        .Select(x => x.Split(';'))
                                        .Select(x => new NcToolModel()
                                        {
                                            ToolId = short.Parse(x[0]),
                                            FamilyId = short.Parse(x[1]),
                                            ShankId = short.Parse(x[2]),
                                            Status = byte.Parse(x[3]),
                                            OffsetLength = short.Parse(x[4]),
                                            ResidualLife = byte.Parse(x[5]),
                                            ResidualRevive = uint.Parse(x[9]),
                                            OffsetId1 = ushort.Parse(x[6]),
                                            OffsetId2 = ushort.Parse(x[7]),
                                            OffsetId3 = ushort.Parse(x[8])
                                        }).ToList();
            }
            if (File.Exists(string.Format(tempPath, SHANKS_FILE_NAME)))
            {
                // Shank lines need seven fields, mapped in column order from ShankId to
                // OriginPositionId.
                shanks = File.ReadAllLines(string.Format(tempPath, SHANKS_FILE_NAME))
                                        .Where(x => x != string.Empty)
                                        .Select(x => x.Split(';'))
                                        .Select(x => new NcShankModel()
                                        {
                                            ShankId = ushort.Parse(x[0]),
                                            Balluf = ushort.Parse(x[1]),
                                            MagazineId = byte.Parse(x[2]),
                                            PositionId = ushort.Parse(x[3]),
                                            MagazinePositionType = byte.Parse(x[4]),
                                            OriginMagazineId = byte.Parse(x[5]),
                                            OriginPositionId = ushort.Parse(x[6])
                                        }).ToList();
            }

            return DataStructures.NO_ERROR;
        }

        //Recupera l'id dei magazini in tooling
        public override TaldarenError TOOLS_RMagazineBlock(ref List<int> ids)
        {

            // Reads one integer whose set bits mark the magazines. The position of each set bit,
            // in the order IntToBits returns them, is added as a magazine id.
            ids = new List<int>();
            int magezineStatus = 0;

            TaldarenError err = MEM_RWInteger(false, 0,
                MEMORY_ADDRESS.MAGAZINES_TOOLING_CMD.MemType,
                MEMORY_ADDRESS.MAGAZINES_TOOLING_CMD.Address,
                ref magezineStatus);

            if (err.IsError()) return err;

            bool[] bits = Utils.Nc_Utils.IntToBits(magezineStatus);
            for (int index = 0; index < bits.Length; index++)
            {
                if (bits[index])
                    ids.Add(index);
            }

            return DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Chiude il tooling magazines
        /// </summary>
        public override TaldarenError TOOLS_WFreeMagazines()
        {
            // Writing zero over the whole command integer clears every bit that
            // TOOLS_RMagazineBlock reads as a magazine id.
            int value = 0;

            TaldarenError err = MEM_RWInteger(true, 0,
                MEMORY_ADDRESS.MAGAZINES_TOOLING_CMD.MemType,
                MEMORY_ADDRESS.MAGAZINES_TOOLING_CMD.Address,
                ref value);

            if (err.IsError()) return err;

            return DataStructures.NO_ERROR;
        }

        #endregion

        #region WRITE

        /// <summary>
        /// Serialises the models to CSV, writes them to a local file, then streams that file to
        /// filePath on the controller with FILES_WProgramFromFile. The using block disposes the
        /// stream even when the send fails and returns early.
        /// </summary>
        private TaldarenError UpdateToolManagerFile<T>(string filePath, List<T> objs) where T : class
        {
            TaldarenError err = CheckConnection();
            if (err.IsError()) return err;

            List<string> lines = new List<string>();

            string temp = GenerateCsvStringFromModel(objs);
            // The whole CSV becomes a single element. Each row already ends in a newline, and
            // WriteAllLines adds one more after the last row.
            lines.Add(temp);
            File.WriteAllLines(@"C:\test.csv", lines);

            using (FileStream file_to_send = new FileStream(@"C:\test.csv", FileMode.OpenOrCreate))
            {
                err = FILES_WProgramFromFile(filePath, file_to_send);
                if (err.IsError()) return err;
            }

            return DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Produces one line per item from the values of T's public properties, joined with ';'. A
        /// null value becomes an empty field through string concatenation, so properties (3, null,
        /// 7) give "3;;7". An empty list gives an empty string. Aggregate throws when T has no
        /// public properties and the list is not empty.
        /// </summary>
        public string GenerateCsvStringFromModel<T>(List<T> items) where T : class
        {
            string csvString = "";
            char delimiter = ';';
            PropertyInfo[] properties = typeof(T).GetProperties();

            using (StringWriter sw = new StringWriter())
            {
                foreach (var item in items)
                {
                    string tempString = properties.Select(n => n.GetValue(item, null)).Select(n => n?.ToString()).Aggregate((a, b) => a + delimiter + b);
                    sw.WriteLine(tempString);
                }
                csvString = sw.ToString();
            }

            return csvString;
        }

        /// <summary>
        /// Checks each of the five tool-manager files under ACTIVE\ on the controller, in order:
        /// families, family sizes, magazine positions, shanks and tools. For each file found it
        /// reads the text and overwrites the local temp copy. A file missing on the controller
        /// leaves any older local copy in place. The method stops at the first controller error,
        /// and local write failures are not caught here.
        /// </summary>
        private TaldarenError CreateBackup()
        {
            string activePath = @"ACTIVE\{0}.csv";
            string tempPath = @"C:\TALDAREN\Active\TMP\{0}.csv";
            string fileText = "";
            bool exist = false;

            string path = string.Format(activePath, FAMILIES_FILE_NAME);
            // The same exist flag is reused for every file. FileExist sets it on each successful
            // call, so the value from an earlier file is not carried over.
            TaldarenError err = FileExist(path, ref exist);
            if (err.IsError()) return err;

            if (exist)
            {
                err = FILES_RProgram(string.Format(activePath, FAMILIES_FILE_NAME), ref fileText);
                if (err.IsError()) return err;
                File.WriteAllText(string.Format(tempPath, FAMILIES_FILE_NAME), fileText);
            }

            path = string.Format(activePath, FAM_SIZE_FILE_NAME);
            err = FileExist(path, ref exist);
            if (err.IsError()) return err;

            if (exist)
            {
                err = FILES_RProgram(string.Format(activePath, FAM_SIZE_FILE_NAME), ref fileText);
                if (err.IsError()) return err;
                File.WriteAllText(string.Format(tempPath, FAM_SIZE_FILE_NAME), fileText);
            }

            path = string.Format(activePath, MAG_POSITION_FILE_NAME);
            err = FileExist(path, ref exist);
            if (err.IsError()) return err;

            if (exist)
            {
                err = FILES_RProgram(string.Format(activePath, MAG_POSITION_FILE_NAME), ref fileText);
                if (err.IsError()) return err;
                File.WriteAllText(string.Format(tempPath, MAG_POSITION_FILE_NAME), fileText);
            }

            path = string.Format(activePath, SHANKS_FILE_NAME);
            err = FileExist(path, ref exist);
            if (err.IsError()) return err;

            if (exist)
            {
                err = FILES_RProgram(string.Format(activePath, SHANKS_FILE_NAME), ref fileText);
                if (err.IsError()) return err;

                File.WriteAllText(string.Format(tempPath, SHANKS_FILE_NAME), fileText);
            }

            path = string.Format(activePath, TOOLS_FILE_NAME);
            err = FileExist(path, ref exist);
            if (err.IsError()) return err;

            if (exist)
            {
                err = FILES_RProgram(string.Format(activePath, TOOLS_FILE_NAME), ref fileText);
                if (err.IsError()) return err;
                File.WriteAllText(string.Format(tempPath, TOOLS_FILE_NAME), fileText);
            }

            // At this point err is the last successful controller result, so the method reports
            // success.
            return err;
        }

        /// <summary>
        /// Check if a file exist in a directory.
        /// </summary>
        private TaldarenError FileExist(string path, ref bool found)
        {
            // Looks up the path with the controller's find-first call and closes the search
            // handle, then sets found to true when the returned FileName is non-empty. Exceptions
            // from the calls go through ManageException.
            TaldarenError err = CheckConnection();
            if (err.IsError()) return err;

            try
            {
                FILEFINDDATA data;
                uint handle;
                uint dwErrCls;
                uint dwErrNum;

                ushort check = OpenNC.LogFSFindFirst(path, out data,
                    out handle, out dwErrCls,
                    out dwErrNum);

                // Along with the no-error values, class 5 and number 10 are accepted
                // independently, so any mix of the two passes. The find call's return value is not
                // checked here.
                if ((dwErrCls != NC_ERR_CLS_NO_ERR && dwErrCls != 5u) || (dwErrNum != NC_ERR_NO_NO_ERR && dwErrNum != 10u))
                return GetNCError(dwErrCls, dwErrNum);

                check = OpenNC.LogFSFindClose(handle, out dwErrCls, out dwErrNum);
                // The close call fails on a non-zero class or number, or when it returns NOT_OK.
                if (dwErrCls != NC_ERR_CLS_NO_ERR || dwErrNum != NC_ERR_NO_NO_ERR || check == NOT_OK)
                return GetNCError(dwErrCls, dwErrNum);

                found = data.FileName != "" ? true : false;

                return DataStructures.NO_ERROR;
            }
            catch (Exception e)
            {
                return ManageException(e);
            }
        }

        /// <summary>
        /// Removes each local temp copy that exists. It always returns NO_ERROR; exceptions from
        /// File.Delete are not caught.
        /// </summary>
        private TaldarenError DeleteBackup()
        {
            string tempPath = @"C:\TALDAREN\Active\TMP\{0}.csv";
            if (File.Exists(string.Format(tempPath, FAMILIES_FILE_NAME))) File.Delete(string.Format(tempPath, FAMILIES_FILE_NAME));
            if (File.Exists(string.Format(tempPath, FAM_SIZE_FILE_NAME))) File.Delete(string.Format(tempPath, FAM_SIZE_FILE_NAME));
            if (File.Exists(string.Format(tempPath, MAG_POSITION_FILE_NAME))) File.Delete(string.Format(tempPath, MAG_POSITION_FILE_NAME));
            if (File.Exists(string.Format(tempPath, SHANKS_FILE_NAME))) File.Delete(string.Format(tempPath, SHANKS_FILE_NAME));
            if (File.Exists(string.Format(tempPath, TOOLS_FILE_NAME))) File.Delete(string.Format(tempPath, TOOLS_FILE_NAME));

            return DataStructures.NO_ERROR;
        }

        #endregion

        #endregion

        #endregion

        #region RAPID_AND_LOAD_DATA
        /// <summary>
        /// Reads byte 0 of the SELF_ADAPTIVE_PATH word.
        /// </summary>
        public override TaldarenError TOOLS_RAdatpivePathStep(ref byte step)
        {
            TaldarenError err = MEM_RWByte(false, 0,
                MEMORY_ADDRESS.SELF_ADAPTIVE_PATH.MemType,
                MEMORY_ADDRESS.SELF_ADAPTIVE_PATH.Address,
                0, ref step);
            if (err.IsError()) return err;
            return DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Writes the step into byte 0 of the same word that TOOLS_RAdatpivePathStep reads.
        /// </summary>
        public override TaldarenError TOOLS_WAdatpivePathStep(byte step)
        {
            TaldarenError err = MEM_RWByte(true, 0,
              MEMORY_ADDRESS.SELF_ADAPTIVE_PATH.MemType,
              MEMORY_ADDRESS.SELF_ADAPTIVE_PATH.Address,
              0, ref step);
            if (err.IsError()) return err;
            return DataStructures.NO_ERROR;
        }

        #endregion
        #region Helpers

        /// <summary>
        /// Converts a 1-based id into a word offset and a bit within 16-bit words. Id 1 gives
        /// offset 0, bit 0; id 17 gives offset 1, bit 0; id 20 gives offset 1, bit 3. Id 0 wraps in
        /// the uint subtraction and, unchecked, gives offset 0 and bit -1.
        /// </summary>
        void SetupAckStrobeAddresses(int ackAddress, int strobeAddress, uint id, out int ackWord, out int strobeWord, out int bit)
        {
            ackWord = ackAddress + ((int)(id - 1) / 16);
            strobeWord = strobeAddress + ((int)(id - 1) / 16);
            bit = (int)(id - 1) % 16;
        }


        private void SetupConnection()
        {
            // Builds an unsecured HTTP binding with 10-second open and close timeouts. Send and
            // receive timeouts come from timeOutConn in milliseconds, so 5000 gives 5 seconds.
            // Buffers and received messages are capped at 65536 bytes.
            HttpBinding = new BasicHttpBinding(BasicHttpSecurityMode.None)
            {
                Name = "OPENcontrol",
                CloseTimeout = TimeSpan.Parse("00:00:10"),
                OpenTimeout = TimeSpan.Parse("00:00:10"),
                ReceiveTimeout = new TimeSpan(TimeSpan.TicksPerMillisecond * timeOutConn),
                SendTimeout = new TimeSpan(TimeSpan.TicksPerMillisecond * timeOutConn),
                AllowCookies = false,
                BypassProxyOnLocal = true,
                HostNameComparisonMode = System.ServiceModel.HostNameComparisonMode.StrongWildcard,
                MaxBufferSize = 65536,
                MaxBufferPoolSize = 524288,
                MaxReceivedMessageSize = 65536,
                MessageEncoding = WSMessageEncoding.Text,
                TextEncoding = System.Text.Encoding.UTF8,
                TransferMode = TransferMode.Buffered,
                UseDefaultWebProxy = this.UseProxy,
            };
        }

        private TaldarenError CheckConnection()
        {
            // Answers from NC_IsConnected only, without contacting the controller.
            if (!NC_IsConnected()) return DataStructures.NOT_CONNECTED_ERROR;
            return DataStructures.NO_ERROR;
        }

        private TaldarenError CheckMemoryArea(string AreaName)
        {
            // A name is accepted only if it starts with the OSAI or the undefined memory-type
            // prefix.
            if (!AreaName.StartsWith(OSAI_MEMTYPE) && !AreaName.StartsWith(UNDEFINED_MEMTYPE)) return DataStructures.INCORRECT_PARAMETERS_ERROR;

            return DataStructures.NO_ERROR;
        }

        private TaldarenError ReadStaticNCData()
        {
            TaldarenError err = CheckConnection();
            if (err.IsError()) return err;

            // 100,000,000 ticks of 100 ns each is 10 seconds, so the serial number and version are
            // re-read at most every 10 seconds.
            bool updateStaticValues = (DateTime.Now - Last_Static_Read) > new TimeSpan(100000000);

            if (updateStaticValues)
            {
                try
                {
                    ushort check = OpenNC.GetCodeNumber(out Cnc_SeriesNum, out Cnc_SftVersion,
                                    out uint dwErrCls,
                                    out uint dwErrNum);
                    if (dwErrCls != NC_ERR_CLS_NO_ERR || dwErrNum != NC_ERR_NO_NO_ERR || check == NOT_OK) return GetNCError(dwErrCls, dwErrNum);

                    Cnc_name = "OSAI - Open Control";
                    // The timestamp moves only after a successful read, so a failed read is
                    // retried on the next call.
                    Last_Static_Read = DateTime.Now;
                }
                catch (Exception e)
                {
                    return ManageException(e);
                }
            }
            return DataStructures.NO_ERROR;
        }

        private TaldarenError CheckBitRange(int bitnum)
        {
            // Valid bits run from 0 to BIT_PER_BYTE − 1.
            if (bitnum < 0 || bitnum > Consts.BIT_PER_BYTE - 1) return DataStructures.BIT_NOT_IN_RANGE_ERROR;

            return DataStructures.NO_ERROR;
        }

        private TaldarenError CheckByteRange(int bytenum)
        {
            // Only byte 0 or 1 of a word is valid, matching the byteIndex passed to MEM_RWByte.
            // Out-of-range values still return BIT_NOT_IN_RANGE_ERROR.
            if (bytenum < 0 || bytenum > 1) return DataStructures.BIT_NOT_IN_RANGE_ERROR;

            return DataStructures.NO_ERROR;
        }

        private string OsaiToStepMessage(MESSAGE_TEXT Message)
        {
            string MessaggeToReturn = Message.Line1.Trim();

            if (!string.IsNullOrWhiteSpace(Message.Line2)) MessaggeToReturn += "\n" + Message.Line2.Trim();
            if (!string.IsNullOrWhiteSpace(Message.Line3)) MessaggeToReturn += "\n" + Message.Line3.Trim();
            if (!string.IsNullOrWhiteSpace(Message.Line4)) MessaggeToReturn += "\n" + Message.Line4.Trim();

            return MessaggeToReturn;
        }

        private TaldarenError LanguageConfig()
        {
            TaldarenError err;
            try
            {
                // Finds the first config line that contains ID_LANGUAGE in any letter case and
                // takes the text after '='. The line must contain exactly one '='. The value is
                // lower-cased but not trimmed, so "ID_LANGUAGE=English" gives "english". Any
                // failure, including a missing file, goes through ManageException, which also
                // marks the driver disconnected.
                string[] fileLines = File.ReadAllLines(WINNBI_PATH + ConfigFile);
                string idLanguageLine = fileLines.FirstOrDefault(X => X.ToUpper().Contains("ID_LANGUAGE"));

                if (string.IsNullOrEmpty(idLanguageLine))
                    throw new Nc_Exception("'ID_LANGUAGE' Line in Osai Config File not Found");

                string[] SplittedId = idLanguageLine.Split('=');

                if (SplittedId.Length != 2)
                    throw new Nc_Exception("'ID_LANGUAGE' Line in Osai Config File is not configured correctly");

                OsaiLanguages = SplittedId[1].ToLower();

                err = DataStructures.NO_ERROR;
            }
            catch (Exception e)
            {
                err = ManageException(e);
            }

            return err;
        }

        private TaldarenError ReadPlcMessages()
        {
            TaldarenError err;
            try
            {
                PlcMessages = new Dictionary<int, string>();
                // The file name depends on OsaiLanguages, so LanguageConfig must run first.
                string Path = @"C:\TALDAREN\OSAI\" + @"Messaggi_" + OsaiLanguages + ".txt";
                // Each line is split on ','. The first field must be an integer key and the second
                // is the text, so "12,Door open,check" gives 12 → "Door open". A line with no
                // comma maps its key to an empty string. Duplicate or non-numeric keys throw, and
                // PlcMessages then stays as the empty dictionary created above.
                PlcMessages = File.ReadAllLines(Path).Select(line => line.Split(','))
                    .ToDictionary(line => Convert.ToInt32(line[0]),
                                  line => {
                                      if (line.Count() > 1) return line[1];
                                      else return "";
                                  }
                                 );
                err = DataStructures.NO_ERROR;
            }
            catch (Exception e)
            {
                err = ManageException(e);
            }
            return err;
        }

        System.Globalization.CultureInfo ConverToSTEPLanguage(string Lang)
        {
            // Matches the language against every culture's EnglishName ignoring case, so "english"
            // finds "English". Unmatched names fall back to "en".
            System.Globalization.CultureInfo toReturn = System.Globalization.CultureInfo.GetCultures(System.Globalization.CultureTypes.AllCultures).FirstOrDefault(X => X.EnglishName.ToLower() == Lang.ToLower());

            if (toReturn != null) return toReturn;

            return new System.Globalization.CultureInfo("en"); //Inglese come default
        }

        DataStructures.PROC_STATUS ConverToSTEPStatus(ushort status)
        {
            // Several controller codes share one result: 2, 7 and 10 are RUN; 3–5 are HOLD; 6 and
            // any unlisted code are ERROR.
            switch (status)
            {
                case 1: return DataStructures.PROC_STATUS.IDLE;
                case 2: return DataStructures.PROC_STATUS.RUN;
                case 3: return DataStructures.PROC_STATUS.HOLD;
                case 4: return DataStructures.PROC_STATUS.HOLD;
                case 5: return DataStructures.PROC_STATUS.HOLD;
                case 6: return DataStructures.PROC_STATUS.ERROR;
                case 7: return DataStructures.PROC_STATUS.RUN;
                case 8: return DataStructures.PROC_STATUS.RESET;
                case 9: return DataStructures.PROC_STATUS.EMERG;
                case 10: return DataStructures.PROC_STATUS.RUN;
                default: return DataStructures.PROC_STATUS.ERROR;
            }
        }

        DataStructures.PROC_MODE ConverToSTEPMode(ushort status)
        {
            // Codes 2 and 3 both give AUTO. Zero and anything above 7 give ERROR.
            switch (status)
            {
                case 1: return DataStructures.PROC_MODE.MDI;
                case 2: return DataStructures.PROC_MODE.AUTO;
                case 3: return DataStructures.PROC_MODE.AUTO;
                case 4: return DataStructures.PROC_MODE.JOG;
                case 5: return DataStructures.PROC_MODE.JOGINC;
                case 6: return DataStructures.PROC_MODE.RETPROF;
                case 7: return DataStructures.PROC_MODE.REF;
                default: return DataStructures.PROC_MODE.ERROR;
            }
        }

        private BriteRa.Milevia.MSG_ERROR ConverToMileviaMessage(MSGERROR OpenError)
        {
            // Copies the error fields one by one, casting to int, and to byte for Comando and
            // SubCom, which narrows those values.
            BriteRa.Milevia.MSG_ERROR taldarenError = new BriteRa.Milevia.MSG_ERROR()
            {
                BootID = (int)OpenError.BootID,
                UnIdSeq = (int)OpenError.UnIdSeq,
                Code_Err = (int)OpenError.CodeErr,
                Comando = (byte)OpenError.Comando,
                FormatTxt = OpenError.FormatTxt,
                Process = OpenError.Process,
                SubCom = (byte)OpenError.SubCom
            };

            return taldarenError;
        }

        private BriteRa.Milevia.MSG_EMERGENCY ConverToMileviaMessage(MSGEMERGENCY OpenError)
        {
            // Same mapping as the error overload, but the emergency message has no Comando or
            // SubCom fields.
            BriteRa.Milevia.MSG_EMERGENCY taldarenError = new BriteRa.Milevia.MSG_EMERGENCY()
            {
                BootID = (int)OpenError.BootID,
                UnIdSeq = (int)OpenError.UnIdSeq,
                Code_Err = (int)OpenError.CodeErr,
                FormatTxt = OpenError.FormatTxt,
                Process = OpenError.Process,
            };

            return taldarenError;
        }

        private TaldarenError ManageException(Exception ex)
        {
            // Every exception marks the driver disconnected, including ones unrelated to the
            // network.
            Connected = false;

            // EndpointNotFoundException derives from CommunicationException, so the third test
            // alone would already cover it. Only these WCF and timeout exceptions become
            // NOT_CONNECTED_ERROR; anything else becomes an internal error that carries the
            // exception.
            if (ex is System.ServiceModel.EndpointNotFoundException ||
                ex is TimeoutException ||
                ex is System.ServiceModel.CommunicationException)
            {
                return DataStructures.NOT_CONNECTED_ERROR;
            }

            return TaldarenError.InternalError(ex.Message, ex);
        }

        private TaldarenError GetNCError(uint errorClass, uint errorNum)
        {
            // Class 2 with number 25 clears Connected and reports not connected.
            if (errorClass == 2u && errorNum == 25u)
            {
                Connected = false;
                return DataStructures.NOT_CONNECTED_ERROR;
            }

            // Any class 23 counts as success whatever its number. A caller that returns
            // GetNCError(...) early then reports NO_ERROR without running its remaining steps.
            if (errorClass == 23u)
            {
                return DataStructures.NO_ERROR;
            }

            return TaldarenError.NcError(GetNCErrorMessage(errorClass, errorNum));
        }

        private TaldarenError PROC_RPPPath(ushort procNumber, ref string path)
        {
            TaldarenError err = CheckConnection();
            if (err.IsError()) return err;

            ushort check;
            ushort bufSize = 1;
            string bufName = "";
            string ActiveProgram = "";

            try
            {
                // The first call only checks whether a program is active. The full path is asked
                // for only when it returns a non-empty name, and otherwise path is left unchanged.
                check = OpenNC.GetActivePartProgram(procNumber, out bufSize,
                    out ActiveProgram, out bufName,
                    out uint dwErrCls, out uint dwErrNum);

                if (dwErrCls != NC_ERR_CLS_NO_ERR || dwErrNum != NC_ERR_NO_NO_ERR || check == NOT_OK) return GetNCError(dwErrCls, dwErrNum);

                if (ActiveProgram != "")
                {
                    check = OpenNC.GetActivePartProgramFullPathW(procNumber, out bufSize,
                        out ActiveProgram, out bufName,
                        out dwErrCls, out dwErrNum);

                    if (dwErrCls != NC_ERR_CLS_NO_ERR || dwErrNum != NC_ERR_NO_NO_ERR || check == NOT_OK) return GetNCError(dwErrCls, dwErrNum);

                    ActiveProgram = Regex.Replace(ActiveProgram, @"\\network", "", RegexOptions.IgnoreCase);
                    path = Regex.Replace(ActiveProgram, @"\\user\\", "", RegexOptions.IgnoreCase);
                }
            }
            catch (Exception e)
            {
                return ManageException(e);
            }

            return DataStructures.NO_ERROR;
        }

        private string GetFilepathWithoutExt(string path)
        {
            // Works on the last '\' segment. A segment with no dot makes ext equal the segment,
            // and a trailing dot makes ext empty; both return the path unchanged. Otherwise the
            // text from the last "."+ext in the whole path is cut, so "A\B\part.txt" gives
            // "A\B\part".
            string temp = path.Split('\\').LastOrDefault();
            string ext = temp.Split('.').LastOrDefault();

            if (string.IsNullOrWhiteSpace(ext) || temp == ext) return path;
            return path.Remove(path.LastIndexOf("." + ext));
        }


        #endregion
    }
}
