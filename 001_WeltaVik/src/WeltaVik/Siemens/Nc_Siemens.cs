/*
 * Converts the PLC memory areas of a Siemens NC into model objects and sends operator commands
 * back to the PLC. Read methods call the MEM_RW* helpers with false and unpack the raw integers or
 * bytes into bit arrays through Nc_Utils. They then map fixed bit or byte positions to model
 * fields. Write methods mostly pass an ack cell, a strobe cell and an id to PLC_WStrobe. Head and
 * M155 data also go through DataSvc items addressed by channel paths. A memory error from any call
 * is returned at once. Exceptions are turned into a TaldarenError by ManageException.
 */
using WeltaVik.Models;
using static WeltaVik.Models.DataStructures;
using WeltaVik.Utils;
using Siemens.Sinumerik.Operate.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;

namespace WeltaVik.Siemens
{
    public partial class Nc_Siemens : Nc
    {
        /// <summary>
        /// Fills the list with one PlcAlarmModel for each set alarm status bit. The list is cleared
        /// first, so a failed read leaves it empty rather than stale.
        /// </summary>
        public override TaldarenError PLC_RActiveMessages(ref List<PlcAlarmModel> alarms)
        {
            bool[] alarmBits;
            int i = 0;
            List<int> alarmStatusArray = new List<int>();

            try
            {
                alarms.Clear();

                // One read fetches the status area and the alarm data area that follows it. The
                // count is Size/4 integers for the status area plus Size/2 for the data area, and
                // both areas are then handled as a single bit array.
                TaldarenError returnError = MEM_RWIntegerList(false, 0, MEMORY_ADDRESS.ALARMS_STATUS.MemType, MEMORY_ADDRESS.ALARMS_STATUS.Address, MEMORY_ADDRESS.ALARMS_STATUS.SubAddress, (MEMORY_ADDRESS.ALARMS_STATUS.Size / 4) + (MEMORY_ADDRESS.ALARMS_DATA.Size / 2), ref alarmStatusArray);
                if (returnError.IsError())
                    return returnError;

                alarms.Clear();

                // Bit index i in alarmBits is bit i of the integers in the order they were read,
                // so the status bits come first and the data bits after them.
                alarmBits = Nc_Utils.IntToBits(alarmStatusArray.ToArray());

                // Only the status bits are scanned here. The data bits are reached through the
                // computed offset o.
                for (i = 0; i < MEMORY_ADDRESS.ALARMS_STATUS.Size * 8; i++)
                {
                    if (alarmBits[i])
                    {
                        // Each alarm owns 16 data bits, starting at bit 1024 of the combined
                        // array. For example, alarm bit i = 2 gives o = 2*16 + 1024 = 1056, so its
                        // data bits are 1056 to 1071.
                        int o = i * 16 + 1024;

                        List<int> pr = new List<int>();

                        // The first six data bits mark which processes the alarm concerns,
                        // numbered 1 to 6. For example, bits o and o+3 set give Process = {1, 4}.
                        for (int n = o; n < o + 6; n++)
                        {
                            if (alarmBits[n])
                                pr.Add(n + 1 - o);
                        }

                        // Within the alarm's data block, bit o+6 is the restoration flag and bit
                        // o+7 the warning flag. Id is 1-based, so status bit 0 becomes alarm 1.
                        alarms.Add(new PlcAlarmModel() { Id = (uint)(i + 1), IsWarning = alarmBits[o + 7], RestorationIsActive = alarmBits[o + 6], Process = pr });
                    };
                }
            }
            catch (Exception ex)
            {

                return ManageException(ex);
            }
            return DataStructures.NO_ERROR;
        }
        /// <summary>
        /// Asks the PLC to run the restoration of one alarm. It uses the same ack cell as the
        /// refresh request but a different strobe cell.
        /// </summary>
        public override TaldarenError PLC_WRestoreMessage(uint id)
        {


            // Ids above 1024 are rejected before any PLC access.
            if (id > 1024)
                return DataStructures.INCORRECT_PARAMETERS_ERROR;

            TaldarenError returnError = PLC_WStrobe(MEMORY_ADDRESS.ALARM_ACK, MEMORY_ADDRESS.ALARM_RESTORATION_STROBE, id);
            if (returnError.IsError())
                return returnError;

            return DataStructures.NO_ERROR;
        }
        /// <summary>
        /// Same handshake as PLC_WRestoreMessage, but raised on the refresh strobe cell.
        /// </summary>
        public override TaldarenError PLC_WRefreshMessage(uint id)
        {


            if (id > 1024)
                return DataStructures.INCORRECT_PARAMETERS_ERROR;

            TaldarenError returnError = PLC_WStrobe(MEMORY_ADDRESS.ALARM_ACK, MEMORY_ADDRESS.ALARM_REFRESH_STROBE, id);
            if (returnError.IsError())
                return returnError;

            return DataStructures.NO_ERROR;
        }
        /// <summary>
        /// Has no strobe cell of its own. It reuses the NC soft-key strobe with id 29, so it is
        /// bounded by the id limit of PLC_WNcSoftKey.
        /// </summary>
        public override TaldarenError PLC_WRefreshAllMessages()
        {
            return PLC_WNcSoftKey(29);
        }

        /// <summary>
        /// Decodes one 32-bit integer into the pre and post power-on states. Bit n holds Active and
        /// bit n+16 holds Clickable, and Id is n+1. For example, AirPressure uses bits 1 and 17 and
        /// gets Id 2. Bits 7 and 23 are not mapped.
        /// </summary>
        public override TaldarenError PLC_RPowerOnData(ref PreAndPostPowerOnModel powerOnModel)
        {
            int v= 0;
            TaldarenError returnError = MEM_RWInteger(false,0, MEMORY_ADDRESS.PRE_POST_POWER_ON.MemType, MEMORY_ADDRESS.PRE_POST_POWER_ON.Address, MEMORY_ADDRESS.PRE_POST_POWER_ON.SubAddress, ref v);
            if (returnError.IsError())
                return returnError;

            bool[] chkArr = new bool[32];
            // The array from IntToBits replaces the one allocated on the line above. That array is
            // only indexed up to bit 25.
            chkArr = Nc_Utils.IntToBits(v);
            PrePowerOnModel PrePowerOn = new PrePowerOnModel()
            {
                PowerOn = new PowerOnDataModel { Id = 1, Active = chkArr[0], Clickable = chkArr[16] },
                AirPressure = new PowerOnDataModel { Id = 2, Active = chkArr[1], Clickable = chkArr[17] },
                ProtectionStatus = new PowerOnDataModel { Id = 3, Active = chkArr[2], Clickable = chkArr[18] },
                EmergencyButtons = new PowerOnDataModel { Id = 4, Active = chkArr[3], Clickable = chkArr[19] },
                SettingMode = new PowerOnDataModel { Id = 5, Active = chkArr[4], Clickable = chkArr[20] },
                StartingKey = new PowerOnDataModel { Id = 6, Active = chkArr[5], Clickable = chkArr[21] },
                BarriersNotOk = new PowerOnDataModel { Id = 7, Active = chkArr[6], Clickable = chkArr[22] }
            };

            // Post power-on items go on after the gap at bit 7. WaterjetPump reads bit 9 (Active)
            // and bit 25 (Clickable), and keeps Id 10 from the same n+1 rule.
            PostPowerOnModel PostPowerOn = new PostPowerOnModel()
            {
                AxisReset = new PowerOnDataModel { Id = 9, Active = chkArr[8], Clickable = chkArr[24] },
                WaterjetPump = new PowerOnDataModel { Id = 10, Active = chkArr[9], Clickable = chkArr[25] }
            };

            // The caller's model is always replaced on success. On a read error it is left
            // untouched.
            powerOnModel = new PreAndPostPowerOnModel() { PostPowerOn = PostPowerOn, PrePowerOn = PrePowerOn };

            return DataStructures.NO_ERROR;
        }
        /// <summary>
        /// The id sent to the PLC is the Id assigned in PLC_RPowerOnData, for example 9 for
        /// AxisReset. Ids above 16 are refused. The value argument is not passed on to the PLC.
        /// </summary>
        public override TaldarenError PLC_WPowerOnData(uint id, bool value)
        {


            
            if (id > 16)
                return DataStructures.INCORRECT_PARAMETERS_ERROR;

            TaldarenError returnError = PLC_WStrobe(MEMORY_ADDRESS.PRE_POST_POWER_ON_ACK, MEMORY_ADDRESS.PRE_POST_POWER_ON_CLICKED, id);
            if (returnError.IsError())
                return returnError;

            return DataStructures.NO_ERROR;
        }
        /// <summary>
        /// Produces one FunctionalityModel per bit of the FUNCTION_ACCESS area. Bit i becomes Id
        /// i+1, so the list length follows the number of bits unpacked from the Size/4 integers.
        /// </summary>
        public override TaldarenError PLC_RFunctionAccess(ref List<FunctionalityModel> functions)
        {
            List<int> functionsStatusArray = new List<int>();
            int functionsArrSize = MEMORY_ADDRESS.FUNCTION_ACCESS.Size / 4;
            TaldarenError returnError = MEM_RWIntegerList(false, 0, MEMORY_ADDRESS.FUNCTION_ACCESS.MemType, MEMORY_ADDRESS.FUNCTION_ACCESS.Address, MEMORY_ADDRESS.FUNCTION_ACCESS.SubAddress, functionsArrSize, ref functionsStatusArray);
            if (returnError.IsError())
                return returnError;

            functions = new List<FunctionalityModel>();
            bool[] functionBits = Nc_Utils.IntToBits(functionsStatusArray.ToArray());

            for (int i = 0;i<functionBits.Count();i++)
            {
                functions.Add(
                    new FunctionalityModel() { Id = (uint)(i+1), IsActive = functionBits[i] }  
                    );
            }

            return DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Reads a single progress byte. Bit 7 flags that the axis reset is running, and the low
        /// seven bits carry its percentage.
        /// </summary>
        public override TaldarenError PLC_RAxesResetData(ref AxisResetDataModel axisResetData)
        {
            byte axisResetByte = 0;

            TaldarenError returnError = MEM_RWByte(false, 0, MEMORY_ADDRESS.AXIS_RESET_PROCEDURE.MemType, MEMORY_ADDRESS.AXIS_RESET_PROCEDURE.Address, MEMORY_ADDRESS.AXIS_RESET_PROCEDURE.SubAddress, 0, ref axisResetByte);
            if (returnError.IsError())
                return returnError;

            // When bit 7 is clear, axisResetData is not assigned. The caller keeps whatever value
            // it passed in.
            if ((axisResetByte & 0x80) == 0x80)
            {
                // The percentage is capped at 100. For example, 0xC8 gives 200 - 128 = 72, while
                // 0xFF gives 127 and is clamped to 100.
                var percentage = (axisResetByte - 0x80) > 100 ? 100 : (byte)(axisResetByte - 0x80);
                axisResetData = new AxisResetDataModel() { IsActive = true, Percentage = (byte)percentage };
            }
            return DataStructures.NO_ERROR;

        }
        /// <summary>
        /// Reads the NC soft keys through the shared reader below, using the NC value and clickable
        /// cells.
        /// </summary>
        public override TaldarenError PLC_RNcSoftKeys(ref List<SoftKeysModel> ncSoftKeys)
        {
            TaldarenError returnError = PLC_RSoftKeys(MEMORY_ADDRESS.NC_SOFTKEYS_VALUE, MEMORY_ADDRESS.NC_SOFTKEYS_CLICKABLE, ref ncSoftKeys);

            if (returnError.IsError())
                return returnError;
            else
                return DataStructures.NO_ERROR;

        }
        /// <summary>
        /// Same reader as the NC soft keys, pointed at the user soft-key cells.
        /// </summary>
        public override TaldarenError PLC_RUserSoftKeys(ref List<SoftKeysModel> softKeys)
        {
            TaldarenError returnError = PLC_RSoftKeys(MEMORY_ADDRESS.USER_SOFTKEYS_VALUE, MEMORY_ADDRESS.USER_SOFTKEYS_CLICKABLE, ref softKeys);

            if (returnError.IsError())
                return returnError;
            else
                return DataStructures.NO_ERROR;

        }
        /// <summary>
        /// Reads the value cell and the clickable cell in one request that starts at the value
        /// cell's address. The code relies on the clickable cell lying directly after it.
        /// </summary>
        private TaldarenError PLC_RSoftKeys(MEMORY_CELL softKeyStatusMemory, MEMORY_CELL softKeysClickableMemory, ref List<SoftKeysModel> softKeys)
        {
            softKeys = new List<SoftKeysModel>();

            List<int> softKeyStatusArray = new List<int>();
            // The block size covers both cells, and the request asks for byteSize/4 integers. For
            // example, two 4-byte cells give 8 bytes, which is 2 integers.
            int byteSize = softKeyStatusMemory.Size + softKeysClickableMemory.Size;
            // This is the bit index where the clickable flags begin, equal to the value cell size
            // in bits. With a 4-byte value cell it is 32.
            int softKeysClickableByteMult8 = softKeyStatusMemory.Size * 8;
          
            TaldarenError returnError = MEM_RWIntegerList(false, 0, softKeyStatusMemory.MemType, softKeyStatusMemory.Address, softKeyStatusMemory.SubAddress, byteSize / 4, ref softKeyStatusArray);
            if (returnError.IsError())
                return returnError;

            bool[] softKeyArray = Nc_Utils.IntToBits(softKeyStatusArray.ToArray());

            // Half of the bits are keys and half are clickable flags, which assumes both cells are
            // the same size. With 64 bits, key 1 takes Value from bit 0 and Active from bit 32.
            for (ushort i = 0; i < softKeyArray.Count() / 2; i++)
            {
                softKeys.Add(
                  new SoftKeysModel() { Id = (uint)(i + 1), Value = softKeyArray[i], Active = softKeyArray[i + softKeysClickableByteMult8] }
                  );
            }

            return DataStructures.NO_ERROR;
        }
        /// <summary>
        /// NC soft-key ids above 32 are rejected before the strobe.
        /// </summary>
        public override TaldarenError PLC_WNcSoftKey(uint id)
        {
            if (id > 32)
                return DataStructures.INCORRECT_PARAMETERS_ERROR;

            TaldarenError returnError = PLC_WStrobe(MEMORY_ADDRESS.NC_SOFT_KEYS_ACK, MEMORY_ADDRESS.NC_SOFT_KEYS_CLICKED, id);
            if (returnError.IsError())
                return returnError;

            return DataStructures.NO_ERROR;
        }
        /// <summary>
        /// User soft-key ids go up to 128 and use their own ack and clicked cells.
        /// </summary>
        public override TaldarenError PLC_WUserSoftKey(uint id)
        {
            if (id > 128)
                return DataStructures.INCORRECT_PARAMETERS_ERROR;

            TaldarenError returnError = PLC_WStrobe(MEMORY_ADDRESS.USER_SOFT_KEYS_ACK, MEMORY_ADDRESS.USER_SOFT_KEYS_CLICKED, id);
            if (returnError.IsError())
                return returnError;

            return DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Rebuilds the heads list from the HEADS_DATA area, the per-head worked-time DWords and
        /// the tool table. Any edge data comes from the NC. If an error or exception happens
        /// part-way, the list keeps the heads added so far.
        /// </summary>
        public override TaldarenError PLC_RHeadsData(List<HeadDataModel> heads, int number)
        {
            if (number > 20)
                return DataStructures.INCORRECT_PARAMETERS_ERROR;

            heads.Clear();

            List<int> headDataArray = new List<int>();
            List<byte> headData = new List<byte>();
            List<uint> headWorkedTimeArray = new List<uint>();



            // The HEADS_DATA area is treated as 20 equal records, so headSize is the byte length
            // of one head.
            int headSize = MEMORY_ADDRESS.HEADS_DATA.Size / 20;

            // The integer division has already truncated before Math.Ceiling runs, so this equals
            // headSize/4 + 1 integers. For example, headSize 11 gives 2 + 1 = 3 integers (12
            // bytes), which covers all 11 bytes of the record.
            double worktimeByteMult8 = Math.Ceiling((double)((headSize * 8 / 32) + 1));

            TaldarenError returnError = MEM_RWIntegerList(false, 0, MEMORY_ADDRESS.HEADS_DATA.MemType, MEMORY_ADDRESS.HEADS_DATA.Address, MEMORY_ADDRESS.HEADS_DATA.SubAddress, (int)worktimeByteMult8 * number, ref headDataArray);
            if (returnError.IsError())
                return returnError;


            // Each integer is split into its bytes in BitConverter's machine order. This gives a
            // flat byte list that is indexed by head offset below.
            headData = headDataArray.SelectMany(BitConverter.GetBytes).ToList();

            // One worked-time DWord is read per requested head, in the same order as the heads.
            returnError = MEM_RWDWordList(false, 0, MEMORY_ADDRESS.HEADS_WORKED_TIMES.MemType, MEMORY_ADDRESS.HEADS_WORKED_TIMES.Address, MEMORY_ADDRESS.HEADS_WORKED_TIMES.SubAddress, number, ref headWorkedTimeArray);
            if (returnError.IsError())
                return returnError;

            for (int i = 0; i < number; i++)
            {
                int offset = i * headSize;

                // Bytes 4-5 of the record hold the tool id. It is byte-swapped like the other
                // multi-byte fields before the tool table lookup.
                short toolId = SwapShortEndianFormat(BitConverter.ToInt16(headData.ToArray(), 4 + offset));

                double residualLife = 0;

                // toolTable is null when no tool table entry matches the id. The tool fields below
                // then fall back to zeros, an empty name and false flags.
                var toolTable = ToolTableData.Where(x=>x.Id == toolId).FirstOrDefault();

                // A process byte of 0 skips the NC query, so residualLife stays 0.
                if(headData[0+offset] != 0)
                {
                    try
                    {
                        // Reads the active edge number of the channel named by the process byte. A
                        // result of 0 means no edge, so no residual life is looked up.
                        Item activeEdgeId = new Item { Path = "/Channel/State/actDNumber[u" + headData[0+offset] + ",1]" };

                        var svc = new DataSvc();

                        svc.Read(activeEdgeId);

                        var activeEdge = Convert.ToInt32(activeEdgeId.Value);

                        if (activeEdge != 0)
                        {
                            var k = toolTable?.EdgesData.Where(x => x.Id == activeEdge).FirstOrDefault();

                            if (k != null)
                                residualLife = k.ResidualLife;
                        }                    
                       
                    }
                    catch (Exception ex)
                    {
                        return ManageException(ex);
                    }

                }
                

                // Record layout per head: byte 0 is the process and byte 1 the override. Bytes 2-3
                // (swapped) are Param3, and bytes 6-9 (swapped) are Param1. Byte 10 holds flags:
                // bit 0 active, bit 1 selected, bit 2 override editable, bit 3 configured. Bit 4
                // set means clockwise.
                heads.Add(new HeadDataModel()
                {
                    Id = (uint)(i+1),
                    Process = headData[0+offset],
                    Override = headData[1+offset],
                    Param3 = SwapShortEndianFormat(BitConverter.ToInt16(headData.ToArray(), 2+offset)),
                    Param2 = toolId,
                    Param1 = SwapIntEndianFormat(BitConverter.ToInt32(headData.ToArray(), 6+offset)),
                    IsActive = (headData[10+offset] & 1) != 0,
                    IsSelected = (headData[10+offset] & 2) != 0,
                    OverrideEditable = (headData[10+offset] & 4) != 0,
                    Configured = (headData[10+offset] & 8) != 0,
                    Rotation = (headData[10+offset] & 16) == 0 ? ROTATION.COUNTERCLOCKWHISE : ROTATION.CLOCKWHISE,
                    WorkedTime = headWorkedTimeArray[i],
                    Tool = new ToolInSpindleModel() {
                        ChildId = toolTable == null ? (ushort)0 : toolTable.ChildId,
                        ToolName = toolTable == null ? "" : toolTable.FamilyName,
                        Disabled = toolTable != null && !toolTable.IsActive,
                        Measured = toolTable != null && toolTable.IsMeasured,
                        Broken = toolTable != null && toolTable.IsInhibited,
                        MaxLoad = toolTable == null ? (byte)0 : toolTable.Load,
                        MaxSpeed = toolTable == null ? 0 : toolTable.MaxSpeed,
                        ResidualLife = residualLife
                    }
                }
                  );

                returnError = DataStructures.NO_ERROR;
                
            }

            return returnError;

        }
        /// <summary>
        /// head is 1-based, and each worked time is a 4-byte DWord. For example, head 3 reads at
        /// SubAddress + 8.
        /// </summary>
        public override TaldarenError PLC_RWorkedTimeHead(int head, ref uint time)
        {
            int offset = (head - 1) * 4;

            TaldarenError returnError = MEM_RWDWord(false, 0, MEMORY_ADDRESS.HEADS_WORKED_TIMES.MemType, MEMORY_ADDRESS.HEADS_WORKED_TIMES.Address, MEMORY_ADDRESS.HEADS_WORKED_TIMES.SubAddress + offset, ref time);
            if (returnError.IsError())
                return returnError;

            return DataStructures.NO_ERROR;
        }
        /// <summary>
        /// Read-modify-write of a shared byte. Only the low five bits carry the head number, so
        /// heads 1 to 20 fit, and the upper three bits are preserved.
        /// </summary>
        public override TaldarenError PLC_WResetWorkedTimeHead(int head)
        {
            byte input = 0;
            if (head <= 0 || head > 20)
                return DataStructures.INCORRECT_PARAMETERS_ERROR;

            TaldarenError returnError = MEM_RWByte(false, 0, MEMORY_ADDRESS.HEAD_RESET_WORKED_TIME.MemType, MEMORY_ADDRESS.HEAD_RESET_WORKED_TIME.Address, MEMORY_ADDRESS.HEAD_RESET_WORKED_TIME.SubAddress, 0, ref input);
            if (returnError.IsError())
                return returnError;

            // For example, a current byte of 0b10100011 and head 5 give 0b10100101.
            input = Convert.ToByte((input & 0b11100000) | (head & 0b00011111));

            returnError = MEM_RWByte(true, 0, MEMORY_ADDRESS.HEAD_RESET_WORKED_TIME.MemType, MEMORY_ADDRESS.HEAD_RESET_WORKED_TIME.Address, MEMORY_ADDRESS.HEAD_RESET_WORKED_TIME.SubAddress, 0, ref input);
            if (returnError.IsError())
                return returnError;

            return DataStructures.NO_ERROR;
        }
        public override TaldarenError PLC_RWorkedTimeMachine(ref uint time)
        {
            TaldarenError returnError = MEM_RWDWord(false, 0, MEMORY_ADDRESS.MACHINE_WORKED_TIME.MemType, MEMORY_ADDRESS.MACHINE_WORKED_TIME.Address, MEMORY_ADDRESS.MACHINE_WORKED_TIME.SubAddress, ref time);
            if (returnError.IsError())
                return returnError;

            return DataStructures.NO_ERROR;
        }
        /// <summary>
        /// Writes a new machine worked time only after the PLC acknowledges a reset strobe. The
        /// first read of the current time aborts early if the memory area cannot be read.
        /// </summary>
        public override TaldarenError PLC_WResetWorkedTimeMachine(uint time)
        {
            uint oldTime = 0;

            TaldarenError returnError = MEM_RWDWord(false, 0, MEMORY_ADDRESS.MACHINE_WORKED_TIME.MemType, MEMORY_ADDRESS.MACHINE_WORKED_TIME.Address, MEMORY_ADDRESS.MACHINE_WORKED_TIME.SubAddress, ref oldTime);
            if (returnError.IsError())
                return returnError;


            bool strobe = true;
            int nOk = 0;

            // Every path through the body either returns or reaches the break, so the handshake
            // below runs once.
            for (int i = 0; i <= 4; i++)
            {
                strobe = true;
                nOk = 0;

                returnError = MEM_RWBoolean(true, 0, MEMORY_ADDRESS.MACHINE_RESET_WORKED_TIME.MemType, MEMORY_ADDRESS.MACHINE_RESET_WORKED_TIME.Address, MEMORY_ADDRESS.MACHINE_RESET_WORKED_TIME.SubAddress, 0, ref strobe);
                if (returnError.IsError())
                    return returnError;

                // Polls every 50 ms until the PLC clears the strobe. nOk runs from 1 to 11, so
                // there are at most 11 reads, about 550 ms.
                do
                {
                    Thread.Sleep(50);
                    nOk++;

                    returnError = MEM_RWBoolean(false, 0, MEMORY_ADDRESS.MACHINE_RESET_WORKED_TIME.MemType, MEMORY_ADDRESS.MACHINE_RESET_WORKED_TIME.Address, MEMORY_ADDRESS.MACHINE_RESET_WORKED_TIME.SubAddress, 0, ref strobe);
                    if (returnError.IsError())
                        return returnError;

                } while (strobe == true && nOk <= 10);

                // If the strobe is still set, it is cleared so it is not left raised. The PLC is
                // then reported as not running, and the time is not written.
                if (strobe == true)
                {
                    strobe = false;
                    returnError = MEM_RWBoolean(true, 0, MEMORY_ADDRESS.MACHINE_RESET_WORKED_TIME.MemType, MEMORY_ADDRESS.MACHINE_RESET_WORKED_TIME.Address, MEMORY_ADDRESS.MACHINE_RESET_WORKED_TIME.SubAddress, 0, ref strobe);
                    if (returnError.IsError())
                        return returnError;

                    return DataStructures.PLC_NOT_RUNNING_ERROR;
                }

                // The new time is written only after the PLC has cleared the strobe.
                returnError = MEM_RWDWord(true, 0, MEMORY_ADDRESS.MACHINE_WORKED_TIME.MemType, MEMORY_ADDRESS.MACHINE_WORKED_TIME.Address, MEMORY_ADDRESS.MACHINE_WORKED_TIME.SubAddress, ref time);
                if (returnError.IsError())
                    return returnError;
                break;

            }
            return DataStructures.NO_ERROR;

        }
        /// <summary>
        /// The sign chooses between the increment and decrement strobe cells. Both share the
        /// HEADS_ACK cell, and ids above 20 are rejected.
        /// </summary>
        public override TaldarenError PLC_WHeadOverride(uint id, HEAD_OVERRIDE_SIGN sign)
        {

            if (id > 20)
                return DataStructures.INCORRECT_PARAMETERS_ERROR;

            MEMORY_CELL strobeMemory = sign == HEAD_OVERRIDE_SIGN.PLUS ? MEMORY_ADDRESS.HEADS_STROBE_INCREMENT : MEMORY_ADDRESS.HEADS_STROBE_DECREMENT;

            TaldarenError returnError = PLC_WStrobe(MEMORY_ADDRESS.HEADS_ACK, strobeMemory, id);
            if (returnError.IsError())
                return returnError;

            return DataStructures.NO_ERROR;
        }
        /// <summary>
        /// Reads COUNTERS_DATA as Size/4 DWords and turns each one into a counter.
        /// </summary>
        public override TaldarenError PLC_RMachineCounters(ref List<CounterModel> counters)
        {

            List<uint> countersRead = new List<uint>();

            TaldarenError returnError = MEM_RWDWordList(false, 0, MEMORY_ADDRESS.COUNTERS_DATA.MemType, MEMORY_ADDRESS.COUNTERS_DATA.Address, MEMORY_ADDRESS.COUNTERS_DATA.SubAddress, MEMORY_ADDRESS.COUNTERS_DATA.Size / 4, ref countersRead);
            if (returnError.IsError())
                return returnError;

            uint counterId = 1;
            // ToList enumerates the sequence once and in order, so the captured counterId numbers
            // the counters 1, 2, 3 and so on.
            counters = countersRead.Select(x => new CounterModel { Id = counterId++, Value = x }).ToList();
            return DataStructures.NO_ERROR;

        }
        /// <summary>
        /// Checks the counter's resettable flag before strobing, so counters that are not
        /// resettable are never reset.
        /// </summary>
        public override TaldarenError PLC_WResetMachineCounters(uint counter)
        {
            bool isResettable = false;

            // The flags are packed eight per byte. For example, counter 10 reads byte offset
            // (10-1)/8 = 1, bit (10-1)%8 = 1.
            TaldarenError returnError = MEM_RWBoolean(false, 0, MEMORY_ADDRESS.COUNTER_IS_RESETTABLE.MemType, MEMORY_ADDRESS.COUNTER_IS_RESETTABLE.Address, MEMORY_ADDRESS.COUNTER_IS_RESETTABLE.SubAddress + ((int)counter - 1) / 8, ((int)counter - 1) % 8, ref isResettable);
            if (returnError.IsError())
                return returnError;

            // If the flag is not set, FUNCTION_NOT_ALLOWED_ERROR is returned and no strobe is
            // sent.
            if (!isResettable)
                return DataStructures.FUNCTION_NOT_ALLOWED_ERROR;

            returnError = PLC_WStrobe(MEMORY_ADDRESS.COUNTER_IS_RESETTABLE_ACK, MEMORY_ADDRESS.COUNTER_IS_RESETTABLE_STROBE, counter);
            if (returnError.IsError())
                return returnError;


            return DataStructures.NO_ERROR;
        }

        /// <summary>
        /// For each channel bit set in the M155 byte, the method reads that channel's active NC
        /// line and appends one request model. The value list is not cleared first, so entries
        /// accumulate in the caller's list.
        /// </summary>
        public override TaldarenError PLC_ROperatorInputIsNeeded(ref List<M155InputIsNeededModel> value)
        {

            byte m155_input_needed = 0;

            TaldarenError returnError = MEM_RWByte(false, 0, MEMORY_ADDRESS.M155_INPUT_NEEDED.MemType, MEMORY_ADDRESS.M155_INPUT_NEEDED.Address, MEMORY_ADDRESS.M155_INPUT_NEEDED.SubAddress, 0, ref m155_input_needed);
            if (returnError.IsError())
                return returnError;

            // Bit k of the byte maps to channel k+1, and channelRead tracks that mapping.
            bool[] m155_inputs_bits = Nc_Utils.ByteToBits(m155_input_needed);
            uint channelRead = 1;
            string codeLine = "";



            // channelRead must advance for every bit, set or not, to stay aligned with the bit
            // index.
            foreach (var item in m155_inputs_bits)
            {
                if (item)
                {
                    returnError = PROC_ReadActiveLine(channelRead, ref codeLine);
                    if (returnError.IsError()) return returnError;

                    var paramters = Nc_Utils.ExtractM155ParametersFromNcCodeLine(codeLine,'[',']');

                    // A line with no bracketed parameters yields a plain REAL request with an
                    // empty message and no buttons.
                    if(paramters.Count() == 0)
                    {
                        value.Add(new M155InputIsNeededModel() { Process = channelRead, IsNeeded = m155_inputs_bits[channelRead-1], Message = "", Type = M155_TYPE.REAL, Buttons = new Dictionary<byte, string>() });
                        // The increment is repeated here because continue skips the one at the end
                        // of the loop.
                        channelRead++;
                        continue;
                    }
                    
                   
                    byte tmpKey = 1;

                    // The keyword check ignores case and surrounding spaces. With SHOWVAL,
                    // parameter 1 is the message and parameter 2 onward are buttons.
                    if(paramters[0].ToUpper().Trim() == "SHOWVAL")
                    {
                        try
                        {
                            // Button keys start at 1. For example, {"SHOWVAL","msg","A","B"} gives
                            // Message "msg" and Buttons {1:"A", 2:"B"}.
                            Dictionary<byte, string> Result = paramters.Skip(2).ToDictionary(x => tmpKey++, x => x);

                            var svc = new DataSvc();
                            // Reads R parameter 155 of this channel. It is the value shown to the
                            // operator and converted to double.
                            var itmChanelPar = new Item { Path = string.Format("/channel/parameter/r[c{0} , 155]", channelRead) };
                            svc.Read(itmChanelPar);

                            value.Add(new M155InputIsNeededModel() { Process = channelRead, IsNeeded = m155_inputs_bits[channelRead - 1], Message = paramters[1] ?? "", Type = M155_TYPE.SHOW_VAL, Value = Convert.ToDouble(itmChanelPar.Value), Buttons = Result});
                            
                        }
                        catch (Exception ex)
                        {
                            return ManageException(ex);
                        }
                    }
                    else
                    {
                        // Without SHOWVAL, parameter 0 is the message and the rest are buttons.
                        // For example, {"msg","Yes","No"} gives buttons {1:"Yes", 2:"No"} and type
                        // MULTIPLE_BUTTONS, while {"msg"} alone gives REAL.
                        Dictionary<byte, string> Result = paramters.Skip(1).ToDictionary(x => tmpKey++, x => x);

                        value.Add(new M155InputIsNeededModel() { Process = channelRead, IsNeeded = item, Message = paramters[0] ?? "", Type = paramters.Count() > 1 ? M155_TYPE.MULTIPLE_BUTTONS : M155_TYPE.REAL, Buttons = Result });
                    }
                }

                channelRead++;
            }
            return DataStructures.NO_ERROR;
        }
        /// <summary>
        /// Returns the operator's answer to channel process. The answer is stored in R parameter
        /// 155, the same parameter that SHOWVAL requests read.
        /// </summary>
        public override TaldarenError PLC_WOperatorInputResponse(int process, double responseVal)
        {
            try
            {
                

                var svc = new DataSvc();

                var itmChanelPar = new Item { Path = string.Format("/channel/parameter/r[c{0} , 155]", process), Value = responseVal};

                // The value is written before the strobe, so it is already in place when the
                // strobe for that process is raised.
                svc.Write(itmChanelPar);

                return PLC_WStrobe(MEMORY_ADDRESS.M155_INPUT_ACK, MEMORY_ADDRESS.M155_INPUT_STROBE, (uint)process);
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }

        }
     
    }
}
