/*
 * Implements the Siemens Sinumerik side of the Nc interface: PLC soft keys, head data, process
 * state, axis positions and raw memory access. PLC-facing methods work out a memory cell and a bit
 * or byte, then go through the MEM_RW* primitives, which build an item path with ConvertMemToPath
 * and read or write it through a DataSvc. Channel and axis queries build item paths directly from
 * the process or channel number. Write requests to the PLC use a strobe/acknowledge handshake: set
 * a strobe bit, wait for the matching ack bit, then clear the strobe. Every public method reports
 * through a TaldarenError, and exceptions are turned into one by ManageException; AXES_RAxesNames
 * keeps a per-channel cache of machine axis numbers in ChannelAxesId.
 */
using DRATELOR.Utils;
using WeltaVik.DataStructures;
using Siemens.Sinumerik.Operate.Services;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Linq;

namespace DRATELOR.Siemens
{
    public partial class Nc_Siemens : Nc
    {
        /// <summary>
        /// Reads the user soft keys through the shared PLC_RSoftKeys reader, using the user status
        /// and clickable cells; any read error is passed back unchanged.
        /// </summary>
        public override TaldarenError PLC_RUserSoftKeys(ref List<SoftKeysModel> softKeys)
        {
            TaldarenError Error = PLC_RSoftKeys(MEMORY_ADDRESS.USER_SOFTKEYS_VALUE, MEMORY_ADDRESS.USER_SOFTKEYS_CLICKABLE, ref softKeys);
            if (Error.IsError())
                return Error;

            return NO_ERROR;
        }
        /// <summary>
        /// Replaces softKeys with a new list built from one block read. The clickable cell is
        /// assumed to follow the status cell in memory, so both are read together starting at the
        /// status address. Key ids are 1-based.
        /// </summary>
        private TaldarenError PLC_RSoftKeys(MEMORY_CELL softKeyStatusMemory, MEMORY_CELL softKeysClickableMemory, ref List<SoftKeysModel> softKeys)
        {
            softKeys = new List<SoftKeysModel>();
            List<int> Data = new List<int>();
            // totalSize counts the bytes of both cells, and currentAddress is the bit index where
            // the clickable flags start. For example, 16 status bytes give a start bit of 128.
            int totalSize = softKeyStatusMemory.Size + softKeysClickableMemory.Size;
            int currentAddress = softKeyStatusMemory.Size * 8;

            // The combined block is read as 32-bit integers, so totalSize / 4 integers are
            // requested, e.g. 32 bytes give 8 integers.
            TaldarenError Error = MEM_RWIntegerList(false, 0, softKeyStatusMemory.MemType, softKeyStatusMemory.Address, softKeyStatusMemory.SubAddress, totalSize / 4, ref Data);
            if (Error.IsError()) return Error;

            bool[] SoftKeyPressed = Nc_Utils.IntToBool(Data.ToArray());     //splitting the 32 bit value in boolean array
            // One key per flag in the first half of the array; when both cells have the same size,
            // key i pairs status bit i with clickable bit i + currentAddress.
            for (ushort i = 0; i < SoftKeyPressed.Count() / 2; i++)
            {
                softKeys.Add(new SoftKeysModel() { Id = (ushort)(i + 1), Value = SoftKeyPressed[i], Active = SoftKeyPressed[i + currentAddress] });
            }
            return NO_ERROR;
        }
        /// <summary>
        /// Presses an NC soft key with the strobe/acknowledge handshake; ids above 32 are rejected
        /// before any memory access.
        /// </summary>
        public override TaldarenError PLC_WNcSoftKey(uint id)
        {
            if (id > 32)
                return INCORRECT_PARAMETERS_ERROR;
            TaldarenError Error = PLC_WStrobe(MEMORY_ADDRESS.NC_SOFT_KEYS_ACK, MEMORY_ADDRESS.NC_SOFT_KEYS_CLICKED, id);
            if (Error.IsError())
                return Error;

            return NO_ERROR;
        }
        /// <summary>
        /// Same handshake as PLC_WNcSoftKey but on the user soft key cells, which accept ids up to
        /// 128.
        /// </summary>
        public override TaldarenError PLC_WUserSoftKey(uint id)
        {
            if (id > 128)
                return INCORRECT_PARAMETERS_ERROR;

            TaldarenError Error = PLC_WStrobe(MEMORY_ADDRESS.USER_SOFT_KEYS_ACK, MEMORY_ADDRESS.USER_SOFT_KEYS_CLICKED, id);
            if (Error.IsError())
                return Error;

            return NO_ERROR;
        }
        /// <summary>
        /// Clears heads and fills it with up to 20 head records, taken in order from one block read
        /// of HEADS_DATA. Counts above 20 are rejected before the list is touched.
        /// </summary>
        public override TaldarenError PLC_RHeadsData(List<HeadDataModel> heads, int number)
        {
            if (number > 20)
                return INCORRECT_PARAMETERS_ERROR;

            heads.Clear();
            List<int> MemoryResult = new List<int>();
            List<byte> ByteData = new List<byte>();

            // HEADS_DATA is split into 20 equal records, so ByteOffset is the byte length of one
            // head.
            int ByteOffset = MEMORY_ADDRESS.HEADS_DATA.Size / 20;
            // ByteOffset / 4 is integer division before 1.0 is added, so a 12-byte record gives 3
            // + 1 = 4 integers per head. This reads at least as many bytes as the records occupy.
            double IntOffset = Math.Ceiling(ByteOffset / 4 + 1.0);
            TaldarenError Error = MEM_RWIntegerList(false, 0, MEMORY_ADDRESS.HEADS_DATA.MemType, MEMORY_ADDRESS.HEADS_DATA.Address, MEMORY_ADDRESS.HEADS_DATA.SubAddress, (int)IntOffset * number, ref MemoryResult);
            if (Error.IsError())
                return Error;

            // Flattens the integers back into bytes in host byte order, so record offsets can be
            // applied byte by byte.
            ByteData = MemoryResult.SelectMany(BitConverter.GetBytes).ToList();
            for (int i = 0; i < number; i++)
            {
                // Record layout from its start: byte 0 process, byte 1 override, bytes 2–3 and 4–5
                // 16-bit fields, bytes 6–9 a 32-bit field, byte 10 flags in bits 0 to 2. The
                // multi-byte fields pass through the Swap*EndianFormat helpers after BitConverter.
                int currentAddress = i * ByteOffset;
                heads.Add(new HeadDataModel()
                {
                    Id = (uint)(i + 1),
                    Process = ByteData[currentAddress],
                    Override = ByteData[currentAddress + 1],
                    Load_Abrasive = SwapShortEndianFormat(BitConverter.ToUInt16(ByteData.ToArray(), currentAddress + 2)),
                    MountedTool_Vacum = SwapShortEndianFormat(BitConverter.ToInt16(ByteData.ToArray(), currentAddress + 4)),
                    ActualSpeed_Pressure = SwapIntEndianFormat(BitConverter.ToInt32(ByteData.ToArray(), currentAddress + 6)),
                    IsActive = ((ByteData[currentAddress + 10] & 0x01) != 0),
                    IsSelected = ((ByteData[currentAddress + 10] & 0x02) != 0),
                    OverrideEditable = ((ByteData[currentAddress + 10] & 0x04) != 0)
                });
            }

            return NO_ERROR;
        }
        /// <summary>
        /// Nudges a head's override up or down with the strobe handshake; any sign other than
        /// INCREMENT uses the decrement strobe cell.
        /// </summary>
        public override TaldarenError PLC_WHeadOverride(uint id, HEAD_OVERRIDE_SIGN sign)
        {
            if (id > 20)
                return INCORRECT_PARAMETERS_ERROR;

            MEMORY_CELL StrobeMemory = (sign == HEAD_OVERRIDE_SIGN.INCREMENT) ? MEMORY_ADDRESS.HEADS_STROBE_INCREMENT : MEMORY_ADDRESS.HEADS_STROBE_DECREMENT;
            TaldarenError Error = PLC_WStrobe(MEMORY_ADDRESS.HEADS_ACK, StrobeMemory, id);
            if (Error.IsError())
                return Error;
            return NO_ERROR;
        }
        /// <summary>
        /// Handshake used by all the strobe writes. If the strobe or the ack bit for this id is
        /// already set, it returns success without writing, so an unfinished earlier request is not
        /// repeated. Otherwise it sets the strobe and hands off to ResetStrobe.
        /// </summary>
        private TaldarenError PLC_WStrobe(MEMORY_CELL ackCell, MEMORY_CELL strobeCell, uint id)
        {
            TaldarenError Error;
            bool Value = false;
            // MEM_RWBoolean takes its value by ref, so the constant true must sit in a local
            // variable.
            bool BoolTrue = true;

            // Both cells use the same bit, so ack and strobe bits for one id stay paired.
            SetupAckStrobeAddresses(ackCell.SubAddress, strobeCell.SubAddress, id, out int ackWord, out int strobeWord, out int bit);

            // The strobe read and the ack read that follows share Value, so each read overwrites
            // the result of the one before it.
            Error = MEM_RWBoolean(false, 0, strobeCell.MemType, strobeCell.Address, strobeWord, bit, ref Value);
            if (Error.IsError()) return Error;
            if (Value) return NO_ERROR;

            Error = MEM_RWBoolean(false, 0, ackCell.MemType, ackCell.Address, ackWord, bit, ref Value);
            if (Error.IsError()) return Error;

            if (Value) return NO_ERROR;

            Error = MEM_RWBoolean(true, 0, strobeCell.MemType, strobeCell.Address, strobeWord, bit, ref BoolTrue);
            if (Error.IsError()) return Error;

            // Passes the computed byte offsets, not the cell sub-addresses, so ResetStrobe works
            // on the exact bit that was set.
            Error = ResetStrobe(bit, strobeWord, ackWord, ackCell.MemType);
            if (Error.IsError()) return Error;

            return NO_ERROR;
        }
        /// <summary>
        /// Maps a 1-based id to a byte offset and bit, eight ids per byte: id 10 gives offset +1,
        /// bit 1; id 8 gives offset +0, bit 7.
        /// </summary>
        private void SetupAckStrobeAddresses(int ackAddress, int strobeAddress, uint id, out int ackWord, out int strobeWord, out int bit)
        {
            ackWord = ackAddress + (int)(id - 1) / (8);
            strobeWord = strobeAddress + (int)(id - 1) / (8);
            bit = (int)(id - 1) % (8);
        }
        /// <summary>
        /// Polls the ack bit up to five times, 20 ms apart. When the ack appears it clears the
        /// strobe and stops. If the ack never appears, it clears the strobe anyway and returns that
        /// write's result. Both bits are addressed in table 0x102, whatever the cells' own Address
        /// is.
        /// </summary>
        private TaldarenError ResetStrobe(int bitId, int strobeByte, int ackByte, MEMORY_TYPE memType)
        {
            int RetryNumber = 5;
            bool strobeValue = false;
            bool BoolFalse = false;
            TaldarenError Error;

            do
            {

                Error = MEM_RWBoolean(false, 0, memType, 0x102, ackByte, bitId, ref strobeValue);
                if (Error.IsError()) return Error;

                if (strobeValue)
                {
                    Error = MEM_RWBoolean(true, 0, memType, 0x102, strobeByte, bitId, ref BoolFalse);
                    if (Error.IsError()) return Error;

                    RetryNumber = 0;

                }
                else
                {
                    // Trace: attempts 1–4 each decrement and sleep, and attempt 5 reaches zero and
                    // writes false. That makes five reads and about 80 ms of waiting at most.
                    RetryNumber--;
                    if (RetryNumber == 0)
                        return MEM_RWBoolean(true, 0, memType, 0x102, strobeByte, bitId, ref BoolFalse);
                    Thread.Sleep(20);
                }
            } while (RetryNumber > 0);
            return Error;

        }
        /// <summary>
        /// Reads the operating mode, the active increment and the machine function of one channel.
        /// ConvertToSTEPMode combines the three values into one PROC_MODE. Read failures and failed
        /// uint casts go to ManageException.
        /// </summary>
        public override TaldarenError PROC_RMode(ushort ProcNumber, ref PROC_MODE Mode)
        {
            TaldarenError Error = CheckConnection();
            if (Error.IsError())
                return Error;

            try
            {
                DataSvc opMode = new DataSvc()
                {
                    Timeout = TimeoutConn,
                    PriorityFlag = SlPriority.qfcHmi
                };

                // The [u{n}] index picks the channel, so ProcNumber is used directly as the
                // channel number.
                Item opMode_item = new Item($"/Bag/State/opMode[u{ProcNumber}]"),
                     actIncrVal_item = new Item($"/Channel/GeometricAxis/actIncrVal[u{ProcNumber}]"),
                     machFunc_item = new Item($"/Channel/State/machFunc[u{ProcNumber}]");
                opMode.Read(opMode_item);
                opMode.Read(actIncrVal_item);
                opMode.Read(machFunc_item);

                Mode = ConvertToSTEPMode((uint)opMode_item.Value, (uint)actIncrVal_item.Value, (uint)machFunc_item.Value);
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }
            return NO_ERROR;
        }
        /// <summary>
        /// Reads the channel status word and maps it with ConvertToSTEPStatus; Status is only
        /// assigned when the read and cast succeed.
        /// </summary>
        public override TaldarenError PROC_RStatus(ushort ProcNumber, ref PROC_STATUS Status)
        {
            TaldarenError Error = CheckConnection();
            if (Error.IsError())
                return Error;

            try
            {
                DataSvc opMode = new DataSvc()
                {
                    Timeout = TimeoutConn,
                    PriorityFlag = SlPriority.qfcHmi
                };

                Item chanStatus = new Item($"/Channel/State/chanStatus[u{ProcNumber}]");
                opMode.Read(chanStatus);

                Status = ConvertToSTEPStatus((uint)chanStatus.Value);
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }
            return NO_ERROR;
        }
        /// <summary>
        /// Reads the active part-program text of a channel into Lines, one entry per line. Lines is
        /// cleared and refilled in place, so the caller must pass an existing list.
        /// </summary>
        public override TaldarenError PROC_RPPLines(ushort ProcNumber, ref List<string> Lines)
        {
            TaldarenError Error = CheckConnection();
            if (Error.IsError())
                return Error;

            try
            {
                string[] newStringProgram;
                DataSvc entryService = new DataSvc()
                {
                    Timeout = TimeoutConn,
                    PriorityFlag = SlPriority.qfcHmi
                };
                Item actPartProgram = new Item($"/Channel/ProgramInfo/actPartProgram[u{ProcNumber}]");
                entryService.Read(actPartProgram);

                // Carriage returns are stripped first, so both CRLF and LF endings split the same
                // way on '\n'.
                newStringProgram = ((string)actPartProgram.Value).Replace("\r", string.Empty).Split('\n');
                Lines.Clear();
                foreach (string item in newStringProgram)
                    Lines.Add(item);
                // The first line of the returned text is dropped, and the guard keeps an empty
                // result from throwing.
                if (Lines.Count > 0)
                    Lines.RemoveAt(0); //removing first line of program
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }
            return NO_ERROR;
        }
        /// <summary>
        /// Turns the control's internal program name into a readable file name.
        /// </summary>
        public override TaldarenError PROC_RSelectedPPName(ushort ProcNumber, ref string Name)
        {
            TaldarenError Error = CheckConnection();
            if (Error.IsError())
                return Error;

            try
            {
                string ppPath;
                int Index;
                DataSvc entryService = new DataSvc()
                {
                    Timeout = TimeoutConn,
                    PriorityFlag = SlPriority.qfcHmi
                };
                Item progName = new Item($"/Channel/ProgramPointer/progName[u{ProcNumber}]");
                entryService.Read(progName);

                ppPath = ((string)progName.Value);
                // Every "_N_" marker is removed and then the last underscore becomes the extension
                // dot. For example, "/_N_WKS_DIR/_N_PART_WPD/_N_MAIN_MPF" becomes
                // "/WKS_DIR/PART_WPD/MAIN.MPF". A name without an underscore is left as it is.
                ppPath = ppPath.Replace("_N_", "");
                Index = ppPath.LastIndexOf("_");//Converting the underscore to point
                if (Index >= 0)
                    ppPath = ppPath.Remove(Index, 1).Insert(Index, ".");

                Name = ppPath;

            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }
            return NO_ERROR;
        }
        /// <summary>
        /// Builds the alarm list from the cached SiemensAlarms without contacting the control. It
        /// keeps channel-range ids whose first parameter is this process number written as text,
        /// and marks all of them as errors rather than warnings.
        /// </summary>
        public override TaldarenError PROC_RActiveAlarms(ushort procNumber, ref List<AlarmModel> alarms)
        {
            alarms = SiemensAlarms.Where(x => x.Id >= IDMinChannel && x.Id <= IDMaxChannel && x.Parameters[0].Equals(procNumber.ToString()))
                .Select(x => new AlarmModel() { Id = (uint)x.Id, Message = x.Message, IsWarning = false, Process = procNumber })
                .ToList();

            return NO_ERROR;
        }
        /// <summary>
        /// Fills one process record: the program name from the channel, then flags, status and
        /// repetitions from one PLC integer. It stops at the first error, and processData may then
        /// be partly updated.
        /// </summary>
        public override TaldarenError PROC_RStatusAndData(ushort procNumber, ref ProcessDataModel processData)
        {
            processData.Id = procNumber;
            TaldarenError Error = PROC_RSelectedPPName(procNumber, ref processData.PartProgramName);
            if (Error.IsError())
            {
                return Error;
            }

            int data = 0;
            // Each process occupies two address units, so process 1 is at SubAddress and process 3
            // at SubAddress + 4.
            Error = MEM_RWInteger(false, 0, MEMORY_ADDRESS.PROCESS_STATUS.MemType, MEMORY_ADDRESS.PROCESS_STATUS.Address, MEMORY_ADDRESS.PROCESS_STATUS.SubAddress + ((procNumber - 1) * 2), ref data);
            if (Error.IsError()) return Error;

            // Decoding in host byte order: bytes 0x05,0x02,0x03,0x00 give Visible true, Type "AUX"
            // (bit 1 clear), IsSelected true, IsInAlarm false, Status "RUN" and Reps 3. Any status
            // byte other than 1 or 2 reads as "READY".
            byte[] Bytes = BitConverter.GetBytes(data);
            BitArray BoolBits = new BitArray(new byte[] { Bytes[0] });

            processData.Visible = BoolBits[0];
            processData.Type = (BoolBits[1]) ? "WORK" : "AUX";
            processData.IsSelected = BoolBits[2];
            processData.IsInAlarm = BoolBits[3];
            if (Bytes[1] == (byte)1) processData.Status = "HOLD";
            else if (Bytes[1] == (byte)2) processData.Status = "RUN";
            else processData.Status = "READY";
            processData.Reps = BitConverter.ToUInt16(Bytes, 2);

            return NO_ERROR;
        }
        /// <summary>
        /// Scans processes 1 to 6 and returns the first whose bit 2 is set, using the same two-unit
        /// stride as PROC_RStatusAndData. If none is set, procNumber keeps its incoming value and
        /// the method still returns NO_ERROR.
        /// </summary>
        public override TaldarenError PROC_RSelectedProcess(ref ushort procNumber)
        {
            TaldarenError Error;
            bool Found = false;
            int Offset = 0;

            for (int i = 0; i < 6; i++)
            {
                Offset = MEMORY_ADDRESS.SELECTED_PROCESS.SubAddress + (i * 2);
                Error = MEM_RWBoolean(false, 0, MEMORY_ADDRESS.SELECTED_PROCESS.MemType, MEMORY_ADDRESS.SELECTED_PROCESS.Address, Offset, 2, ref Found);
                if (Error.IsError())
                    return Error;

                if (Found)
                {
                    procNumber = (ushort)(i + 1);
                    break;
                }
            }
            return NO_ERROR;
        }
        /// <summary>
        /// Requests a process change by writing the number as a single byte to SELECT_PROCESS. Byte
        /// values above 6 are rejected, and the PLC acts on the request from there.
        /// </summary>
        public override TaldarenError PROC_WSelectProcess(ushort procNumber)
        {
            TaldarenError Error;
            byte Process = (byte)procNumber;
            if (Process > 6) return INCORRECT_PARAMETERS_ERROR;

            Error = MEM_RWByte(true, 0, MEMORY_ADDRESS.SELECT_PROCESS.MemType, MEMORY_ADDRESS.SELECT_PROCESS.Address, MEMORY_ADDRESS.SELECT_PROCESS.SubAddress, 1, ref Process);
            if (Error.IsError())
                return Error;

            return NO_ERROR;
        }
        /// <summary>
        /// This and the next four readers differ only in the per-axis item path. Any failure,
        /// including axis name lookup errors that AXES_ReadAxesPos rethrows, is converted by
        /// ManageException.
        /// </summary>
        public override TaldarenError AXES_RInterpPosition(ushort channel, ref Dictionary<string, double> axes)
        {
            try
            {
                axes = AXES_ReadAxesPos(channel, "GeometricAxis/actToolBasePos");
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }
            return NO_ERROR;
        }
        public override TaldarenError AXES_RMachinePosition(ushort channel, ref Dictionary<string, double> axes)
        {
            try
            {
                axes = AXES_ReadAxesPos(channel, "MachineAxis/actToolBasePos");
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }
            return NO_ERROR;
        }
        public override TaldarenError AXES_RProgrPosition(ushort channel, ref Dictionary<string, double> axes)
        {
            try
            {
                axes = AXES_ReadAxesPos(channel, "GeometricAxis/actProgPos");
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }
            return NO_ERROR;
        }
        public override TaldarenError AXES_RFollowingError(ushort channel, ref Dictionary<string, double> axes)
        {
            try
            {
                axes = AXES_ReadAxesPos(channel, "MachineAxis/vaLagError");
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }
            return NO_ERROR;
        }
        public override TaldarenError AXES_RDistanceToGo(ushort channel, ref Dictionary<string, double> axes)
        {
            try
            {
                axes = AXES_ReadAxesPos(channel, "GeometricAxis/actDistToGoEns");
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }
            return NO_ERROR;
        }
        /// <summary>
        /// Reads one value per displayed axis and keys it by the axis number as text, so callers
        /// get only the axes that AXES_RAxesNames reports.
        /// </summary>
        private Dictionary<string, double> AXES_ReadAxesPos(ushort channel, string positionType)
        {
            Dictionary<string, double> Axes = new Dictionary<string, double>();
            var ResultAxesData = new List<AxisModel>();
            // Errors from the name lookup become an exception here because this helper returns a
            // dictionary, not a TaldarenError; the public wrappers catch it.
            var Error = AXES_RAxesNames(channel, ref ResultAxesData);
            if (Error.IsError())
                throw new InvalidOperationException(Error.ToString());
            foreach (var machAxis in ResultAxesData)
            {
                DataSvc dataService = new DataSvc();
                // Axis index is the NC axis number from the configuration file, placed after the
                // channel in the item index.
                Item posItem = new Item { Path = $"/Channel/{positionType}[u{channel},{machAxis.Id}]" };

                //call API
                dataService.Read(posItem);
                // Dictionary.Add throws on a repeated key, so two entries with the same id would
                // end the whole read with an exception.
                Axes.Add(machAxis.Id.ToString(), Convert.ToDouble(posItem.Value));
            }
            return Axes;
        }
        /// <summary>
        /// Lists the displayed axes of a channel, named from the XML file at AXES_FILE_PATH. The
        /// file is checked before the connection, and axesData is cleared before both checks, so on
        /// error it is left empty or partly filled.
        /// </summary>
        public override TaldarenError AXES_RAxesNames(ushort channel, ref List<AxisModel> axesData)
        {
            axesData.Clear();
            if (!File.Exists(AXES_FILE_PATH))
                return TaldarenError.InternalError("File " + AXES_FILE_PATH + " not found");

            TaldarenError Error = CheckConnection();
            if (Error.IsError())
                return Error;
            try
            {
                XDocument doc = XDocument.Load(AXES_FILE_PATH);

                // Each root child element must carry an "id" attribute; its text becomes the axis
                // name. Entries with id 0 are dropped so they can never match an unused slot.
                var axesIndexAliasDictionary = doc.Root.Elements()
                                 .Select(x => new AxisModel() { Id = Convert.ToInt32(x.Attribute("id").Value), Name = x.Value })
                                 .Where(x => x.Id != 0).ToList();

                DataSvc dataService = new DataSvc();
                Item[] dataServiceMachAxesConf = new Item[20];
                Item[] dataServiceItemsDisplay = new Item[20];
                // ChannelAxesId is shared across calls: one int[20] per channel holding the
                // machine axis number of each channel slot, with 0 meaning not yet read.
                if (ChannelAxesId == null)
                    ChannelAxesId = new List<int[]>();

                bool[] axesAreDisplayed = new bool[20];

                //Get Axes displayed
                for (int i = 1 /*Skip first empty axis*/; i < 20; i++)
                {
                    // check if we already got machConfNumber

                    while (ChannelAxesId.Count < channel)
                        ChannelAxesId.Add(new int[20]);
                    // The list is grown so that index channel - 1 exists, which keeps channel
                    // numbers 1-based here.
                    if (ChannelAxesId[channel - 1] == null)
                    {
                        ChannelAxesId[channel - 1] = new int[20];
                    }

                    // The machine axis assignment is read only once per slot. Slots that read back
                    // 0 stay 0 and are read again on the next call.
                    if (ChannelAxesId[channel - 1][i - 1] == 0)
                    {
                        // call API
                        dataServiceMachAxesConf[i - 1] = new Item($"/Channel/Drive/AXCONF_MACHAX_USED[u{channel},{i}]");
                        dataService.Read(dataServiceMachAxesConf[i - 1]);
                        ChannelAxesId[channel - 1][i - 1] = Convert.ToInt32(dataServiceMachAxesConf[i - 1].Value);

                    }

                    // call API
                    dataServiceItemsDisplay[i - 1] = new Item($"/NC/_N_CH_TEA_ACX/$MC_DISPLAY_AXIS[u{channel},{i}]");
                    // The display setting is read on every call, so display changes show up
                    // without clearing the cache.
                    dataService.Read(dataServiceItemsDisplay[i - 1]);
                    //1 = Display axis in WCS, 2 = Display axis in MCS, 3 = Display axis in WCS/MCS
                    axesAreDisplayed[i - 1] = (Convert.ToInt32(dataServiceItemsDisplay[i - 1].Value) & 1) == 1;
                    int currentNcAxisId = ChannelAxesId[channel - 1][i - 1];
                    // An axis is listed only when its slot is assigned, shown in WCS (bit 0) and
                    // present in the XML file. The list keeps slot order, slots 1 to 19.
                    if (currentNcAxisId != 0 && axesAreDisplayed[i - 1])
                    {
                        AxisModel axis = axesIndexAliasDictionary.Where(x => x.Id == currentNcAxisId).FirstOrDefault();
                        if (axis != null)
                            axesData.Add(axis);
                    }
                }

            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }

            return NO_ERROR;
        }
        public override TaldarenError AXES_RSelectedAxis(ref byte axisId)
        {
            TaldarenError Error = MEM_RWByte(false, 0, MEMORY_ADDRESS.SELECTED_AXIS.MemType, MEMORY_ADDRESS.SELECTED_AXIS.Address, MEMORY_ADDRESS.SELECTED_AXIS.SubAddress, 1, ref axisId);
            if (Error.IsError())
                return Error;

            return NO_ERROR;
        }
        public override TaldarenError AXES_WSelectAxis(byte axisId)
        {
            TaldarenError Error = MEM_RWByte(true, 0, MEMORY_ADDRESS.SELECT_AXIS.MemType, MEMORY_ADDRESS.SELECT_AXIS.Address, MEMORY_ADDRESS.SELECT_AXIS.SubAddress, 1, ref axisId);
            if (Error.IsError())
                return Error;

            return NO_ERROR;
        }
        /// <summary>
        /// Single-bit access. It checks the connection and the bit number, builds an 'X' item path,
        /// then writes Value or reads it back. A read that does not return a bool ends in
        /// ManageException through the failed cast.
        /// </summary>
        public override TaldarenError MEM_RWBoolean(bool bWrite, int Process, MEMORY_TYPE MemType, int MemTable, int MemIndex, int MemBit, ref bool Value)
        {
            TaldarenError Error = CheckConnection();
            if (Error.IsError())
                return Error;

            Error = CheckBitRange(MemBit);
            if (Error.IsError())
                return Error;

            try
            {
                DataSvc dataService = new DataSvc()
                {
                    Timeout = TimeoutConn,
                    PriorityFlag = SlPriority.qfcHmi
                };

                // The element count of 1 and the 'X' type select one bit at
                // MemTable/MemIndex/MemBit.
                Error = ConvertMemToPath(MemType, MemTable, MemIndex, MemBit, 1, 'X', out string PathStr);
                if (Error.IsError()) return Error;

                Item memoryBit = new Item(PathStr);
                if (bWrite)
                {
                    memoryBit.Value = Value;
                    dataService.Write(memoryBit);
                }
                else
                {
                    dataService.Read(memoryBit);
                    Value = (bool)memoryBit.Value;
                }

            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }
            return NO_ERROR;
        }
        /// <summary>
        /// This and the next four wrappers put the value in a one-element list, call the list
        /// variant with count 1 and copy back the first element. On a write, the list carries
        /// Value. On error, Value is left unchanged.
        /// </summary>
        public override TaldarenError MEM_RWByte(bool bWrite, int Process, MEMORY_TYPE MemType, int MemTable, int MemIndex, int MemByte, ref byte Value)
        {
            List<byte> ListByte = new List<byte>() { Value };
            var Error = MEM_RWByteList(bWrite, Process, MemType, MemTable, MemIndex, MemByte, 1, ref ListByte);
            if (Error.IsError())
                return Error;
            Value = ListByte.First();
            return NO_ERROR;
        }
        public override TaldarenError MEM_RWWord(bool bWrite, int Process, MEMORY_TYPE MemType, int MemTable, int MemIndex, ref ushort Value)
        {
            List<ushort> ListWord = new List<ushort>() { Value };
            var Error = MEM_RWWordList(bWrite, Process, MemType, MemTable, MemIndex, 1, ref ListWord);
            if (Error.IsError())
                return Error;
            Value = ListWord.First();
            return NO_ERROR;
        }
        public override TaldarenError MEM_RWShort(bool bWrite, int Process, MEMORY_TYPE MemType, int MemTable, int MemIndex, ref short Value)
        {
            List<short> ListShort = new List<short>() { Value };
            var Error = MEM_RWShortList(bWrite, Process, MemType, MemTable, MemIndex, 1, ref ListShort);
            if (Error.IsError())
                return Error;

            Value = ListShort.First();
            return NO_ERROR;
        }
        public override TaldarenError MEM_RWDWord(bool bWrite, int Process, MEMORY_TYPE MemType, int MemTable, int MemIndex, ref uint Value)
        {
            List<uint> ListDWord = new List<uint>() { Value };
            var Error = MEM_RWDWordList(bWrite, Process, MemType, MemTable, MemIndex, 1, ref ListDWord);
            if (Error.IsError())
                return Error;

            Value = ListDWord.First();
            return NO_ERROR;
        }
        public override TaldarenError MEM_RWInteger(bool bWrite, int Process, MEMORY_TYPE MemType, int MemTable, int MemIndex, ref int Value)
        {
            List<int> ListInt = new List<int>() { Value };
            var Error = MEM_RWIntegerList(bWrite, Process, MemType, MemTable, MemIndex, 1, ref ListInt);
            if (Error.IsError())
                return Error;

            Value = ListInt.First();
            return NO_ERROR;
        }
        /// <summary>
        /// The overloads without a MemTable argument are refused on this control; callers must use
        /// the table-addressed versions.
        /// </summary>
        public override TaldarenError MEM_RWBoolean(bool bWrite, int Process, MEMORY_TYPE MemType, int MemIndex, int MemBit, ref bool Value)
        {
            return FUNCTION_NOT_ALLOWED_ERROR;
        }
        public override TaldarenError MEM_RWByte(bool bWrite, int Process, MEMORY_TYPE MemType, int MemIndex, int MemByte, ref byte Value)
        {
            return FUNCTION_NOT_ALLOWED_ERROR;
        }
    }
}
