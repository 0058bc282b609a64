/*
 * Reads and writes Siemens controller memory and channel data for the shared Nc interface, mostly
 * through the MEM_RW* helpers and, for batch SCADA reads and channel state, through DataSvc items.
 * SCADA addresses arrive as dot-separated strings of a data block, an offset and, for bits, one
 * more field, and are turned into typed reads or writes. PLC handshakes use strobe and ack bits:
 * PLC_WStrobe raises a strobe and ResetStrobe waits for the ack before clearing it, while
 * PLC_ManageActiveAck raises an ack and waits for the PLC to drop its strobe. Both waits poll with
 * Thread.Sleep, so these calls block the caller for up to about 12 and 30 seconds. Candy values
 * are read back after writing to confirm the write.
 */
using WeltaVik.Models;
using static WeltaVik.Models.DataStructures;
using WeltaVik.Utils;
using Siemens.Sinumerik.Operate.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace WeltaVik.Siemens
{
    public partial class Nc_Siemens : Nc
    {
        public override TaldarenError PLC_RM154Data(ref List<M154DataModel> data, ref Boolean MTCOnOff)
        {
            // Cleared first so the caller gets false if the flag read fails before assigning it.
            MTCOnOff = false;

            // The on/off flag is bit 1 of the M154 switch cell; a failed read ends the call before
            // any process is checked.
            TaldarenError ret = MEM_RWBoolean(false, 0, MEMORY_ADDRESS.M154_SWITCH_ONOFF.MemType, MEMORY_ADDRESS.M154_SWITCH_ONOFF.Address, MEMORY_ADDRESS.M154_SWITCH_ONOFF.SubAddress, 1, ref MTCOnOff);
            if (ret.IsError()) return ret;

            Byte value = 0;
            // One strobe byte holds a request flag per process, and bits are read from it below.
            ret = MEM_RWByte(false, 0, MEMORY_ADDRESS.M154_STROBE.MemType, MEMORY_ADDRESS.M154_STROBE.Address, MEMORY_ADDRESS.M154_STROBE.SubAddress, 0, ref value);
            if (ret.IsError()) return ret;

            Boolean[] bits = Nc_Utils.ByteToBits(value);
            String[] parameters;
            String linecode = "";

            // Only processes 1 to 6 are checked, so bits[0] to bits[5] map to processes 1 to 6 and
            // the two remaining bits are ignored. Entries are appended to data, which is not
            // cleared here.
            for (UInt32 i = 1; i <= 6; i++)
            {
                if (bits[i - 1])
                {
                    // The active NC line of the requesting process is read, and the M154
                    // parameters are parsed from that line's text.
                    ret = PROC_ReadActiveLine(i, ref linecode);
                    if (ret.IsError()) return ret;

                    parameters = Nc_Utils.ExtractM154ParametersFromNcCodeLine(linecode);
                    data.Add(new M154DataModel()
                    {
                        Process = i,
                        IsNeeded = bits[i - 1],
                        Parameters = parameters
                    });
                }
            }

            return NO_ERROR;
        }

        public override TaldarenError PLC_W154ManageAck(Int32 processId)
        {
            // The process number minus one is the bit index in both the strobe and ack cells, so
            // process 1 uses bit 0. The strobe cell's memory type is used for both cells.
            return PLC_ManageActiveAck(MEMORY_ADDRESS.M154_STROBE.Address, MEMORY_ADDRESS.M154_STROBE.SubAddress, processId - 1, MEMORY_ADDRESS.M154_ACK.Address, MEMORY_ADDRESS.M154_ACK.SubAddress, processId - 1, MEMORY_ADDRESS.M154_STROBE.MemType);
        }

        public override TaldarenError PLC_RM156Data(ref List<M156InputIsNeededModel> value)
        {
            return NO_ERROR;
        }

        public override TaldarenError PLC_WM156Response(Int32 process, Double responseVal)
        {
            // Runs only the strobe handshake for this process's bit in the M156 input cells; see
            // PLC_WStrobe for when the strobe is actually raised.
            return PLC_WStrobe(MEMORY_ADDRESS.M156_INPUT_ACK, MEMORY_ADDRESS.M156_INPUT_STROBE, (UInt32)process);
        }

        public override TaldarenError PLC_RM157Data(ref List<M157DataModel> value)
        {
            return NO_ERROR;
        }

        public override TaldarenError PLC_WM157Timer(Int32 process, UInt16 timerVal)
        {
            return NO_ERROR;
        }

        public override TaldarenError PLC_RScadaValue(String memIndex, SCADA_MEM_TYPE memType, ref object value)
        {
            // For BOOL the address may be the literal TRUE or FALSE, in any letter case, which
            // yields that constant without touching memory.
            if (memType == SCADA_MEM_TYPE.BOOL)
            {
                if (memIndex.ToUpper() == "FALSE")
                {
                    value = false;
                    return NO_ERROR;
                }
                else if (memIndex.ToUpper() == "TRUE")
                {
                    value = true;
                    return NO_ERROR;
                }
            }

            // The remaining formats are "block.offset" for whole values and "block.byte.bit" for a
            // bit, all in Siemens DB memory.
            String[] MemData = memIndex.Split('.');
            TaldarenError ret = NO_ERROR;

            try
            {
                // Fewer than two fields cannot name a block and offset, so they are rejected
                // before any read.
                if (MemData.Count() == 0 || MemData.Count() == 1) return INCORRECT_PARAMETERS_ERROR;
                else if (MemData.Count() == 2)
                {
                    if (memType == SCADA_MEM_TYPE.INT)
                    {
                        UInt32 OutVal = 0;
                        // The DWord is reinterpreted as signed, so a raw 4294967295 becomes -1.
                        ret = MEM_RWDWord(false, 0, Nc.MEMORY_TYPE.Siemens_DB, Convert.ToInt32(MemData[0]), Convert.ToInt32(MemData[1]), ref OutVal);
                        value = (Int32)OutVal;
                    }
                    else if (memType == SCADA_MEM_TYPE.WORD)
                    {
                        Int16 OutVal = 0;
                        ret = MEM_RWShort(false, 0, Nc.MEMORY_TYPE.Siemens_DB, Convert.ToInt32(MemData[0]), Convert.ToInt32(MemData[1]), ref OutVal);
                        value = OutVal;
                    }
                    else if (memType == SCADA_MEM_TYPE.REAL)
                    {
                        Double OutVal = 0;
                        ret = MEM_RWDouble(false, 0, Nc.MEMORY_TYPE.Siemens_DB, Convert.ToInt32(MemData[0]), Convert.ToInt32(MemData[1]), ref OutVal);
                        value = OutVal;
                    }
                    else
                    {
                        // BYTE, and any type not matched above including BOOL with only two
                        // fields, is read as a single byte.
                        Byte OutVal = 0;
                        ret = MEM_RWByte(false, 0, Nc.MEMORY_TYPE.Siemens_DB, Convert.ToInt32(MemData[0]), Convert.ToInt32(MemData[1]), 0, ref OutVal);
                        value = OutVal;
                    }
                }
                else if (MemData.Count() == 3)
                {
                    // Three fields are read only for BOOL; other types, and more than three
                    // fields, leave value untouched and return NO_ERROR.
                    if (memType == SCADA_MEM_TYPE.BOOL)
                    {
                        Boolean OutVal = false;
                        ret = MEM_RWBoolean(false, 0, Nc.MEMORY_TYPE.Siemens_DB, Convert.ToInt32(MemData[0]), Convert.ToInt32(MemData[1]), Convert.ToInt32(MemData[2]), ref OutVal);
                        value = OutVal;
                    }
                }
            }
            catch (Exception exc)
            {
                // Non-numeric fields make Convert.ToInt32 throw, and the exception is turned into
                // an error result here.
                return ManageException(exc);
            }

            return ret;
        }

        /// <summary>
        /// Builds one DataSvc item per object that needs a memory read, reads them all in one call,
        /// then copies the results back into the objects in the same order.
        /// </summary>
        public override TaldarenError PLC_RScadaSiemens(ref List<ScadaObjectModel> objects)
        {
            try
            {
                List<Item> items = new List<Item>();
                String addr, BitIndex;
                Char typeChar = 'B';

                for (Int32 i = 0; i < objects.Count(); i++)
                {
                    // Every address is split before the switch, so an address without enough dot
                    // fields throws inside the try and the whole batch ends with an error.
                    String[] memData = objects[i].Address.Split('.');

                    addr = "0";
                    BitIndex = "0";
                    Boolean memIsValid = true;

                    switch (objects[i].MemType)
                    {
                        case SCADA_MEM_TYPE.BOOL:
                            // A TRUE or FALSE literal sets Value directly and adds no item, which
                            // keeps items shorter than objects.
                            if (memData[0].ToUpper() == "FALSE")
                            {
                                objects[i].Value = false;
                                memIsValid = false;
                            }
                            else if (memData[0].ToUpper() == "TRUE")
                            {
                                objects[i].Value = true;
                                memIsValid = false;
                            }
                            else
                            {
                                // For BOOL the third field goes in as the address argument and the
                                // second as the index argument of ConvertMemToPath; other types
                                // pass the second field and "0".
                                addr = memData[2];
                                BitIndex = memData[1];
                                typeChar = 'X';
                            }
                            break;
                        case SCADA_MEM_TYPE.BYTE:
                            BitIndex = memData[1];
                            typeChar = 'B';
                            break;
                        case SCADA_MEM_TYPE.INT:
                            BitIndex = memData[1];
                            // INT and REAL both use 'D', so both arrive as a 32-bit raw value that
                            // is reinterpreted below.
                            typeChar = 'D';
                            break;
                        case SCADA_MEM_TYPE.WORD:
                            BitIndex = memData[1];
                            typeChar = 'W';
                            break;
                        case SCADA_MEM_TYPE.REAL:
                            BitIndex = memData[1];
                            typeChar = 'D';
                            break;
                    }

                    if (memIsValid)
                    {
                        String path;
                        // The first field is the data block number; a length of 1 is passed for
                        // every item.
                        ConvertMemToPath(Nc.MEMORY_TYPE.Siemens_DB, Convert.ToInt32(memData[0]), Convert.ToInt32(BitIndex), Convert.ToInt32(addr), 1, typeChar, out path);
                        items.Add(new Item() { Path = path });
                    }
                }

                if (items.Count() > 0)
                {
                    DataSvc service = new DataSvc();
                    // Read fills each item's Value in place, so items must keep the order in which
                    // objects were added.
                    service.Read(items.ToArray());

                    Int32 itemCounter = 0;
                    for (Int32 i = 0; i < objects.Count(); i++)
                    {
                        // Each object whose Value is already set counts as having no item, so i -
                        // itemCounter is the item index for the ones read. For example, with
                        // objects A (TRUE literal), B and C, B at i=1 uses items[0] and C uses
                        // items[1].
                        if (objects[i].Value == null)
                        {
                            switch (objects[i].MemType)
                            {
                                case SCADA_MEM_TYPE.BOOL:
                                    objects[i].Value = Convert.ToBoolean(items[i - itemCounter].Value);
                                    break;
                                case SCADA_MEM_TYPE.BYTE:
                                    objects[i].Value = Convert.ToByte(items[i - itemCounter].Value);
                                    break;
                                case SCADA_MEM_TYPE.INT:
                                    // The unboxing cast needs a UInt32 in Value; the bits are then
                                    // reinterpreted as signed.
                                    objects[i].Value = (Int32)(UInt32)items[i - itemCounter].Value;
                                    break;
                                case SCADA_MEM_TYPE.WORD:
                                    objects[i].Value = (Int16)(UInt32)items[i - itemCounter].Value;
                                    break;
                                case SCADA_MEM_TYPE.REAL:
                                    // The raw DWord bytes are reinterpreted as an IEEE single and
                                    // widened to Double, then rounded to the object's Round
                                    // decimal places.
                                    Byte[] data = BitConverter.GetBytes((UInt32)(object)items[i - itemCounter].Value);
                                    Double temp = Convert.ToDouble(BitConverter.ToSingle(data, 0));
                                    objects[i].Value = Math.Round(temp, objects[i].Round);
                                    break;
                            }
                        }
                        else itemCounter++;
                    }
                }
            }
            catch (Exception exc)
            {
                return ManageException(exc);
            }

            return NO_ERROR;
        }

        public override TaldarenError PLC_WScadaValue(String memIndex, SCADA_MEM_TYPE memType, object value)
        {
            // Uses the same address format as PLC_RScadaValue, but with no try block, so a bad
            // field or a value that cannot be converted throws to the caller.
            String[] MemData = memIndex.Split('.');
            TaldarenError ret = NO_ERROR;

            if (MemData.Count() == 0) return INCORRECT_PARAMETERS_ERROR;
            else
            {
                // With one field, or with three fields for a type other than BOOL, nothing is
                // written and NO_ERROR is returned.
                if (MemData.Count() == 2)
                {
                    if (memType == SCADA_MEM_TYPE.INT)
                    {
                        // The signed value is stored by its bit pattern, so -1 is written as
                        // 4294967295.
                        UInt32 OutVal = (UInt32)Convert.ToInt32(value);
                        ret = MEM_RWDWord(true, 0, Nc.MEMORY_TYPE.Siemens_DB, Convert.ToInt32(MemData[0]), Convert.ToInt32(MemData[1]), ref OutVal);
                    }
                    else if (memType == SCADA_MEM_TYPE.WORD)
                    {
                        Int16 OutVal = Convert.ToInt16(value);
                        ret = MEM_RWShort(true, 0, Nc.MEMORY_TYPE.Siemens_DB, Convert.ToInt32(MemData[0]), Convert.ToInt32(MemData[1]), ref OutVal);
                    }
                    else if (memType == SCADA_MEM_TYPE.REAL)
                    {
                        Double OutVal = Convert.ToDouble(value);
                        ret = MEM_RWDouble(true, 0, Nc.MEMORY_TYPE.Siemens_DB, Convert.ToInt32(MemData[0]), Convert.ToInt32(MemData[1]), ref OutVal);
                    }
                    else
                    {
                        Byte OutVal = Convert.ToByte(value);
                        ret = MEM_RWByte(true, 0, Nc.MEMORY_TYPE.Siemens_DB, Convert.ToInt32(MemData[0]), Convert.ToInt32(MemData[1]), 0, ref OutVal);
                    }
                }
                else if (MemData.Count() == 3)
                {
                    if (memType == SCADA_MEM_TYPE.BOOL)
                    {
                        Boolean OutVal = Convert.ToBoolean(value);
                        ret = MEM_RWBoolean(true, 0, Nc.MEMORY_TYPE.Siemens_DB, Convert.ToInt32(MemData[0]), Convert.ToInt32(MemData[1]), Convert.ToInt32(MemData[2]), ref OutVal);
                    }
                }
            }
            return ret;
        }

        public override TaldarenError PLC_WAssistedToolingCmd(UInt16 toolId, UInt16 familyId, UInt16 shankId, UInt16 magazineId, UInt16 positionId, ASSISTED_TOOLING_ACTION action)
        {
            // Assisted tooling is not supported on this controller; every call returns
            // FUNCTION_NOT_ALLOWED_ERROR.
            return FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError PLC_RAssistedToolingData(ref AssistedToolingModel data)
        {
            return FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError PLC_WTerminateAssistedToolingProcedure()
        {
            return FUNCTION_NOT_ALLOWED_ERROR;
        }

        #region PRIVATE FUNCTIONS
        /// <summary>
        /// Raises the strobe bit for id only when both the strobe and the ack are low, so a pending
        /// or unacknowledged exchange is left alone and reported as success. ResetStrobe then waits
        /// for the ack and clears the strobe.
        /// </summary>
        private TaldarenError PLC_WStrobe(MEMORY_CELL ackCell, MEMORY_CELL strobeCell, UInt32 id)
        {
            TaldarenError ret;
            Boolean value = false;
            Boolean strobe = true;

            Int32 ackByte, strobeByte, bit;

            // Both cells share one bit position, with the byte offset advanced per group of eight
            // ids.
            SetupAckStrobeAddresses(ackCell.SubAddress, strobeCell.SubAddress, id, out ackByte, out strobeByte, out bit);

            ret = MEM_RWBoolean(false, 0, strobeCell.MemType, strobeCell.Address, strobeByte, bit, ref value);//lettura Strobe
            if (ret.IsError()) return ret;
            else if (value) return NO_ERROR;

            ret = MEM_RWBoolean(false, 0, ackCell.MemType, ackCell.Address, ackByte, bit, ref value);//lettura Ack
            if (ret.IsError()) return ret;
            else if (value) return NO_ERROR;

            ret = MEM_RWBoolean(true, 0, strobeCell.MemType, strobeCell.Address, strobeByte, bit, ref strobe);//Scrittura Strobe
            if (ret.IsError()) return ret;

            // Strobe and ack are passed as byte offsets only; the cell addresses are not passed
            // on.
            ret = ResetStrobe(bit, strobeByte, ackByte, ackCell.MemType);
            if (ret.IsError()) return ret;

            return NO_ERROR;
        }

        /// <summary>
        /// Maps a 1-based id to a byte offset and a bit inside it. For example, id 10 gives (10 -
        /// 1) / 8 = 1 extra byte and bit (10 - 1) % 8 = 1. An id of 0 underflows the unsigned
        /// subtraction.
        /// </summary>
        private void SetupAckStrobeAddresses(Int32 ackAddress, Int32 strobeAddress, UInt32 id, out Int32 ackByte, out Int32 strobeByte, out Int32 bit)
        {
            ackByte = ackAddress + ((Int32)(id - 1)) / 8;
            strobeByte = strobeAddress + ((Int32)(id - 1)) / 8;
            bit = ((Int32)(id - 1)) % 8;
        }

        /// <summary>
        /// Polls the ack bit every 20 ms up to 600 times, about 12 seconds plus read time, and
        /// clears the strobe as soon as the ack is seen. Reads and writes use address 258 and the
        /// given memory type.
        /// </summary>
        private TaldarenError ResetStrobe(Int32 bitId, Int32 strobeByte, Int32 ackByte, MEMORY_TYPE memType)
        {
            Int32 resetTimeout = 600;
            Boolean value = false;
            Boolean strobe = false;
            Boolean exitedForTimeout = false;
            TaldarenError ret;

            do
            {
                ret = MEM_RWBoolean(false, 0, memType, 258, ackByte, bitId, ref value);
                if (ret.IsError()) return ret;

                if (value == true)
                {
                    ret = MEM_RWBoolean(true, 0, memType, 258, strobeByte, bitId, ref strobe);
                    if (ret.IsError()) return ret;
                    // exitedForTimeout is set when the ack arrived, despite its name, and forcing
                    // the counter to 0 ends the loop at once.
                    resetTimeout = 0;
                    exitedForTimeout = true;
                }
                else
                {
                    resetTimeout--;
                    Thread.Sleep(20);
                }
            }
            while (resetTimeout > 0);

            // This branch runs only after the wait ran out; the strobe is cleared anyway so it
            // does not stay high.
            if (!exitedForTimeout)
            {
                ret = MEM_RWBoolean(true, 0, memType, 258, strobeByte, bitId, ref strobe);
                if (ret.IsError()) return ret;
            }

            return ret;
        }

        /// <summary>
        /// Answers a PLC request by raising the ack bit, then waits for the PLC to drop its strobe
        /// and clears the ack. The wait is up to 1200 polls of 25 ms, about 30 seconds plus read
        /// time.
        /// </summary>
        private TaldarenError PLC_ManageActiveAck(Int32 strobeByte, Int32 strobeSubByte, Int32 strobeBit, Int32 ackByte, Int32 ackSubByte, Int32 ackBit, MEMORY_TYPE memType)
        {
            Int32 responseTimeout = 1200;
            Boolean value = false;
            Boolean ack = true;
            Boolean exitedForTimeout = false;
            TaldarenError ret;

            // The ack must be raised before polling, since the strobe is expected to fall only
            // after the PLC sees it.
            ret = MEM_RWBoolean(true, 0, memType, ackByte, ackSubByte, ackBit, ref ack);
            if (ret.IsError()) return ret;

            do
            {
                ret = MEM_RWBoolean(false, 0, memType, strobeByte, strobeSubByte, strobeBit, ref value);
                if (ret.IsError()) return ret;

                if (value == false)
                {
                    ack = false;
                    ret = MEM_RWBoolean(true, 0, memType, ackByte, ackSubByte, ackBit, ref ack);
                    if (ret.IsError()) return ret;
                    responseTimeout = 0;
                    // Set when the strobe fell, not on timeout, so the later block skips the
                    // second clear.
                    exitedForTimeout = true;
                }
                else
                {
                    responseTimeout--;
                    Thread.Sleep(25);
                }
            }
            while (responseTimeout > 0);

            // When the wait ran out the ack is still cleared, so it does not stay high for the
            // next request.
            if (!exitedForTimeout)
            {
                ack = false;
                ret = MEM_RWBoolean(true, 0, memType, ackByte, ackSubByte, ackBit, ref ack);
                if (ret.IsError()) return ret;
            }

            return ret;
        }
        #endregion

        #region CANDY - EXP CANDY FUNCTIONS
        public override TaldarenError PLC_WExpiredCandy(Boolean value)
        {
            Boolean outValue = false;

            // The expired flag is bit 5 of the candy flag cell.
            TaldarenError ret = MEM_RWBoolean(true, 0, MEMORY_ADDRESS.EXP_CANDY_MEM.MemType, MEMORY_ADDRESS.EXP_CANDY_MEM.Address, MEMORY_ADDRESS.EXP_CANDY_MEM.SubAddress, 5, ref value);
            if (ret.IsError()) return ret;

            ret = PLC_RExpiredCandy(ref outValue);
            if (ret.IsError()) return ret;

            // A read-back that differs from the written value is reported as
            // PLC_NOT_RUNNING_ERROR.
            if (value == outValue) return NO_ERROR;

            return PLC_NOT_RUNNING_ERROR;
        }

        public override TaldarenError PLC_RExpiredCandy(ref Boolean value)
        {
            TaldarenError ret = MEM_RWBoolean(false, 0, MEMORY_ADDRESS.EXP_CANDY_MEM.MemType, MEMORY_ADDRESS.EXP_CANDY_MEM.Address, MEMORY_ADDRESS.EXP_CANDY_MEM.SubAddress, 5, ref value);
            if (ret.IsError()) return ret;

            return NO_ERROR;
        }

        public override TaldarenError PLC_WCandy(Int64 value)
        {
            // The value is stored in two parts: the low 16 bits at SubAddress and the next 32 bits
            // in a DWord two bytes later.
            UInt16 wordValue = (UInt16)(value & 65535);
            TaldarenError ret = MEM_RWWord(true, 0, MEMORY_ADDRESS.CANDY_MEM.MemType, MEMORY_ADDRESS.CANDY_MEM.Address, MEMORY_ADDRESS.CANDY_MEM.SubAddress, ref wordValue);
            if (ret.IsError()) return ret;

            // The mask keeps the bits above the low word and the shift drops the low word, so bits
            // beyond these 48 are not stored.
            UInt32 dWordValue = (UInt32)((value & 281474976645120) >> 16);
            ret = MEM_RWDWord(true, 0, MEMORY_ADDRESS.CANDY_MEM.MemType, MEMORY_ADDRESS.CANDY_MEM.Address, MEMORY_ADDRESS.CANDY_MEM.SubAddress + 2, ref dWordValue);
            if (ret.IsError()) return ret;

            Int64 candyRes = 0;
            ret = PLC_RCandy(ref candyRes);
            if (ret.IsError()) return ret;

            // Returns PLC_NOT_RUNNING_ERROR when the read-back differs, which includes any value
            // that needs more than 48 bits.
            if (value == candyRes) return NO_ERROR;

            return PLC_NOT_RUNNING_ERROR;
        }

        public override TaldarenError PLC_RCandy(ref Int64 value)
        {
            UInt16 wordValue = 0;
            TaldarenError ret = MEM_RWWord(false, 0, MEMORY_ADDRESS.CANDY_MEM.MemType, MEMORY_ADDRESS.CANDY_MEM.Address, MEMORY_ADDRESS.CANDY_MEM.SubAddress, ref wordValue);
            if (ret.IsError()) return ret;

            UInt32 dWordValue = 0;
            ret = MEM_RWDWord(false, 0, MEMORY_ADDRESS.CANDY_MEM.MemType, MEMORY_ADDRESS.CANDY_MEM.Address, MEMORY_ADDRESS.CANDY_MEM.SubAddress + 2, ref dWordValue);
            if (ret.IsError()) return ret;

            // Rebuilds the value written by PLC_WCandy. For example, a word of 5 and a DWord of 2
            // give (2 << 16) + 5 = 131077.
            value = ((Int64)dWordValue << 16) + wordValue;

            return NO_ERROR;
        }
        #endregion

        public override TaldarenError PLC_RActiveClient(ref Int32 clientId)
        {
            TaldarenError ret = CheckConnection();
            if (ret.IsError()) return ret;

            Byte value = 0;
            ret = MEM_RWByte(false, 0, MEMORY_ADDRESS.ACTIVE_CLIENT.MemType, MEMORY_ADDRESS.ACTIVE_CLIENT.Address, MEMORY_ADDRESS.ACTIVE_CLIENT.SubAddress, 0, ref value);
            if (ret.IsError()) return ret;

            Boolean[] bits = Nc_Utils.ByteToBits(value);

            // Bit index i means client i + 1, and the last set entry in the array wins. With no
            // bit set, clientId keeps its value on entry.
            for (Int32 i = 0; i < 8; i++)
            {
                if (bits[i]) clientId = i + 1;
            }

            return NO_ERROR;
        }

        public override TaldarenError PLC_RToolMovement(ref MovementBetweenMagazinesModel toolMovement)
        {
            // Tool movement between magazines is not supported here, so both movement calls return
            // FUNCTION_NOT_ALLOWED_ERROR.
            return FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError PLC_WTerminateMovementProcedure(MOVEMENT_RESPONSE resp)
        {
            return FUNCTION_NOT_ALLOWED_ERROR;
        }

        #region PROC
        public override TaldarenError PROC_RMode(UInt16 ProcNumber, ref PROC_MODE Mode)
        {
            TaldarenError ret = CheckConnection();
            if (ret.IsError()) return ret;

            try
            {
                // Each PROC read below uses the DataSvc from HighPriorityDataSvc, and the process
                // number is the unit index in every item path.
                DataSvc DataService = HighPriorityDataSvc();

                Item opModeItem = new Item($"/Bag/State/opMode[u{ProcNumber}]");
                Item actIncrValItem = new Item($"/Channel/GeometricAxis/actIncrVal[u{ProcNumber}]");
                Item machFuncItem = new Item($"/Channel/State/machFunc[u{ProcNumber}]");

                DataService.Read(opModeItem);
                DataService.Read(actIncrValItem);
                DataService.Read(machFuncItem);

                // The unboxing casts require UInt32 values; any other type throws and becomes an
                // error through ManageException.
                Mode = ConvertToSTEPMode((UInt32)opModeItem.Value, (UInt32)actIncrValItem.Value, (UInt32)machFuncItem.Value);
            }
            catch (Exception exc)
            {
                return ManageException(exc);
            }

            return NO_ERROR;
        }

        public override TaldarenError PROC_RStatus(UInt16 ProcNumber, ref PROC_STATUS Status)
        {
            TaldarenError ret = CheckConnection();
            if (ret.IsError()) return ret;

            try
            {
                DataSvc DataService = HighPriorityDataSvc();

                Item chanStatusItem = new Item($"/Channel/State/chanStatus[u{ProcNumber}]");
                DataService.Read(chanStatusItem);

                Status = ConvertToSTEPStatus((UInt32)chanStatusItem.Value);
            }
            catch (Exception exc)
            {
                return ManageException(exc);
            }

            return NO_ERROR;
        }

        public override TaldarenError PROC_RPPLines(UInt16 ProcNumber, ref List<String> Lines)
        {
            TaldarenError ret = CheckConnection();
            if (ret.IsError()) return ret;

            try
            {
                String[] tmpBuffer;
                DataSvc DataService = HighPriorityDataSvc();
                Item actPartProgramItem = new Item($"/Channel/ProgramInfo/actPartProgram[u{ProcNumber}]");

                DataService.Read(actPartProgramItem);
                // Carriage returns are removed before splitting on line feeds, so both CRLF and LF
                // text split into the same lines.
                tmpBuffer = ((String)actPartProgramItem.Value).Replace("\r", string.Empty).Split('\n');

                Lines.Clear();
                foreach (var item in tmpBuffer) Lines.Add(item);
                // The first line of the buffer is dropped. For example, "A\r\nB\r\nC" yields B and
                // C.
                if (Lines.Count > 0) Lines.RemoveAt(0);
            }
            catch (Exception exc)
            {
                return ManageException(exc);
            }

            return NO_ERROR;
        }

        public override TaldarenError PROC_RSelectedPPName(UInt16 ProcNumber, ref String Name)
        {
            TaldarenError ret = CheckConnection();
            if (ret.IsError()) return ret;

            try
            {
                DataSvc DataService = HighPriorityDataSvc();
                Item progNameItem = new Item($"/Channel/ProgramPointer/progName[u{ProcNumber}]");

                DataService.Read(progNameItem);

                String nameToCheck = ((String)progNameItem.Value);
                // Removes each "_N_" marker, then turns the last underscore into a dot. For
                // example, "_N_PART1_MPF" becomes "PART1_MPF" and then "PART1.MPF"; a name with no
                // underscore is kept as is.
                nameToCheck = nameToCheck.Replace("_N_", "");

                Int32 index = nameToCheck.LastIndexOf("_");
                if (index >= 0)
                    nameToCheck = nameToCheck.Remove(index, 1).Insert(index, ".");

                Name = nameToCheck;
            }
            catch (Exception exc)
            {
                return ManageException(exc);
            }

            return NO_ERROR;
        }

        public override TaldarenError PROC_RActiveAlarms(UInt16 procNumber, ref List<AlarmModel> alarms)
        {
            // Works only from the alarm list already in SiemensAlarms, with no connection check.
            // It keeps channel alarms in the IDMinChannel to IDMaxChannel range whose first
            // parameter equals the process number as text.
            alarms = SiemensAlarms.Where(x => x.Id >= IDMinChannel && x.Id <= IDMaxChannel && x.Parameters[0].Equals(procNumber.ToString()))
                .Select(x =>
                {
                    UInt32 alarmId;
                    // Instance 1 keeps the raw id; other instances keep the low 16 bits and put
                    // the instance from bit 24 up. For example, id 70000 with instance 2 gives
                    // 4464 | 33554432 = 33558896.
                    if (x.Instance == 1) alarmId = (UInt32)x.Id;
                    else alarmId = Convert.ToUInt32((x.Id & 65535) | (x.Instance << 24));

                    return new AlarmModel()
                    {
                        Id = alarmId,
                        Message = x.Message,
                        IsWarning = false,
                        Process = procNumber,
                        DateTime = x.TimeStamp
                    };
                }).ToList();

            return NO_ERROR;
        }

        public override TaldarenError PROC_RStatusAndData(UInt16 procNumber, ref ProcessDataModel processData)
        {
            //Proc Number
            processData.Id = procNumber;

            //Proc Program name
            TaldarenError ret = PROC_RSelectedPPName(procNumber, ref processData.PartProgramName);
            // A failed name read ends the call with Id and the name possibly already set, before
            // any status field is written.
            if (ret.IsError()) return ret;

            //Proc Data
            Int32 value = 0;
            // Each process has a 4-byte block, so process 3 reads at SubAddress + 8.
            ret = MEM_RWInteger(false, 0, MEMORY_ADDRESS.PROCESS_STATUS.MemType, MEMORY_ADDRESS.PROCESS_STATUS.Address,
                MEMORY_ADDRESS.PROCESS_STATUS.SubAddress + ((procNumber - 1) * 4), ref value);
            if (ret.IsError()) return ret;

            // In BitConverter's byte order, byte 0 holds the flag bits, byte 1 the status code and
            // bytes 2 and 3 the repetition count.
            Byte[] byteArray = BitConverter.GetBytes(value);
            System.Collections.BitArray bits = new System.Collections.BitArray(new byte[] { byteArray[0] });

            processData.Visible = bits[0];
            processData.Type = bits[1] ? "WORK" : "AUX";
            processData.IsSelected = bits[2];
            processData.IsInAlarm = bits[3];
            processData.CanLoadProgram = bits[4];

            // Any status code other than 1 or 2 is reported as READY.
            if (byteArray[1] == 1)
                processData.Status = "HOLD";
            else if (byteArray[1] == 2)
                processData.Status = "RUN";
            else
                processData.Status = "READY";

            processData.Reps = BitConverter.ToUInt16(byteArray, 2);

            return NO_ERROR;
        }

        public override TaldarenError PROC_RSelectedProcess(ref UInt16 procNumber)
        {
            // A SelectedProcess of 0 means no process is selected.
            if (SelectedProcess == 0) return SELECTED_PROCESS_ERROR;

            procNumber = SelectedProcess;
            return NO_ERROR;
        }

        public override TaldarenError PROC_WSelectProcess(UInt16 procNumber)
        {
            TaldarenError ret;
            Byte value = (Byte)procNumber;
            // Only values up to 6 are written, at SubAddress + 1; 0 passes this check.
            if (value > 6) return INCORRECT_PARAMETERS_ERROR;

            ret = MEM_RWByte(true, 0, MEMORY_ADDRESS.SELECT_PROCESS.MemType, MEMORY_ADDRESS.SELECT_PROCESS.Address, MEMORY_ADDRESS.SELECT_PROCESS.SubAddress + 1, 0, ref value);
            if (ret.IsError()) return ret;

            return NO_ERROR;
        }
        #endregion
    }
}
