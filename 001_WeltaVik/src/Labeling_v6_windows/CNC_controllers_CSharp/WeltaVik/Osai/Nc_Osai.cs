/*
 * Adapts an OSAI numerical control, reached through the OpenNC service proxy, to the common Nc
 * interface for axes, memory variables and part-program files. Every OpenNC call is judged the
 * same way: a nonzero message or extended error number, or a return value of 0, is turned into a
 * TaldarenError by GetNCError, and exceptions go through ManageException. Memory access is
 * layered: bit and byte accessors do a read-modify-write of one 16-bit word, single-value
 * accessors wrap one-element lists, and the 32-bit list accessors split into twice as many words,
 * so most of these paths end in MEM_RWWordList, which runs the connection and memory-area checks
 * before one ReadVarWord or WriteVarWord call. Overloads that take a table index drop it and call
 * the overload without one. File operations use find-first/next/close handles for listing and
 * fetch whole file contents as one string for reading and writing.
 */
using WeltaVik.Models;
using WeltaVik.OPENControl;
using WeltaVik.Utils;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using static WeltaVik.Models.DataStructures;
using System.ServiceModel;

namespace WeltaVik.Osai
{
    public partial class Nc_Osai : Nc
    {
        #region Allow

        #region AXES

        /// <summary>
        /// Builds the list of selectable axes for one process in three steps: all axes with their
        /// names and owning process, then the visibility list from PLC memory, then the axis order
        /// reported by GetAxesPosition. The caller's list is cleared first, so after an error it
        /// may be empty or only partly filled.
        /// </summary>
        public override TaldarenError AXES_RAxesNames(ushort process, ref List<AxisModel> axesData)
        {
            TaldarenError error = CheckConnection();

            if (!error.IsError())
            {
                axesData.Clear();

                // Passed by reference to both OpenNC axis calls, which can change it; the loop
                // below runs over the count the first call leaves here.
                ushort axesNumber = 64;

                try
                {
                    uint ncErrMessNum, ncErrExtendedNum;
                    // The process filter is not applied here; each returned axis carries its own
                    // process in axisProcess, which the loop compares with the requested process.
                    ushort ret = OpenNC.GetAxesInfo3(65535, ref axesNumber, out unsignedshortarray axisProcess, out byte[] axisName, out _, out _, out ncErrMessNum, out ncErrExtendedNum);

                    if ((ncErrMessNum != 0) || (ncErrExtendedNum != 0) || (ret == 0))
                    {
                        error = GetNCError(ncErrMessNum, ncErrExtendedNum);
                    }
                    else
                    {
                        List<int> areAxesSelectable = new List<int>();
                        // Size is in bytes, so dividing by 4 gives the number of 32-bit integers;
                        // MEM_RWIntegerList then reads twice that many words.
                        error = MEM_RWIntegerList(false, 0, MEMORY_ADDRESS.AXES_BUTTON_VISIBLE.MemType, MEMORY_ADDRESS.AXES_BUTTON_VISIBLE.Address
                                                    , MEMORY_ADDRESS.AXES_BUTTON_VISIBLE.Size / 4, ref areAxesSelectable);
                        if (error.IsError())
                            return error;
                        // The entries are compared with 1-based axis numbers below, so an axis is
                        // offered only if its number appears somewhere in this list.
                        List<byte> AxesSelectable = Nc_Utils.IntsToBytes(areAxesSelectable);

                        for (int i = 0; i < axesNumber; i++)
                        {
                            char axisNameChar = Convert.ToChar(axisName[i]);

                            // Character codes 97 to 122 are the lowercase letters, 83 is 'S' and 0
                            // is an unset name; all of these fall into the empty branch and are
                            // skipped.
                            if (((axisNameChar > 96) && (axisNameChar < 123)) || (axisNameChar == 83) || (axisNameChar == 0))
                            {
                                //No ha de ser auxiliar ('a', 'z')
                                //No ha de ser el assi del Mandrino ('S')
                                //El nom ha de ser diferent de null (axisName posats a 0)
                                //Ha de ser del proces seleccionat. Per sistema es aixi com està FAGOR. 
                            }
                            else
                            {
                                if (axisProcess[i] == process)
                                {
                                    // Axis numbers are 1-based: index i = 2 looks for the value 3.
                                    // FirstOrDefault yields 0 when the number is absent, and 0 is
                                    // never a valid axis number, so 0 means not selectable.
                                    var id = AxesSelectable.Where(x => x == (i + 1)).FirstOrDefault();

                                    if (id != 0)
                                        axesData.Add(new AxisModel{ Id = (i + 1), Name = axisNameChar.ToString(), IsSelectable = true});
                                }
                            }
                        }

                        // The positions come back in the control's display order. The kept axes
                        // are sorted by the index of their one-letter name in that list. A name
                        // that is not found gets -1 and sorts first. OrderBy is stable, so ties
                        // keep the order from the first loop.
                        ret = OpenNC.GetAxesPosition(process, 0, 2, ref axesNumber, out GETINTDATAC4array Pos, out ncErrMessNum, out ncErrExtendedNum);

                        if ((ncErrMessNum != 0) || (ncErrExtendedNum != 0) || (ret == 0))
                        {
                            error = GetNCError(ncErrMessNum, ncErrExtendedNum);
                        }
                        else
                        {
                            //Place the axes ordered by the GetAxesPosition Call
                            axesData = axesData.OrderBy(a => Pos.FindIndex(p => a.Name.FirstOrDefault() == p.AxisName)).ToList();

                            error = NO_ERROR;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from the proxy calls, including index errors if the returned
                    // arrays are shorter than axesNumber, ends here and replaces the error.
                    error = ManageException(ex);
                }
            }

            return error;
        }

        /// <summary>
        /// Reads one byte of the SELECTED_AXIS word in process 0; SubAddress picks the high byte
        /// (1) or the low byte (any other value), as MEM_RWByte decides.
        /// </summary>
        public override TaldarenError AXES_RSelectedAxis(ref byte axisId)
        {
            TaldarenError error = MEM_RWByte(false, 0, MEMORY_ADDRESS.SELECTED_AXIS.MemType, MEMORY_ADDRESS.SELECTED_AXIS.Address, MEMORY_ADDRESS.SELECTED_AXIS.SubAddress, ref axisId);
            
            if (error.IsError())
                return error;

            return NO_ERROR;
        }

        /// <summary>
        /// Writes to SELECT_AXIS, a different address from SELECTED_AXIS, which is read back by
        /// AXES_RSelectedAxis. MEM_RWByte rewrites the whole word but keeps the other byte, so the
        /// write takes two round trips to the control.
        /// </summary>
        public override TaldarenError AXES_WSelectAxis(byte axisId)
        {
            TaldarenError error = MEM_RWByte(true, 0, MEMORY_ADDRESS.SELECT_AXIS.MemType, MEMORY_ADDRESS.SELECT_AXIS.Address, MEMORY_ADDRESS.SELECT_AXIS.SubAddress, ref axisId);
            if (error.IsError())
                return error;

            return NO_ERROR;
        }

        /// <summary>
        /// Requests origin table records 1 to 100 in turn, one call per record, and returns
        /// NO_ERROR whatever those calls report.
        /// </summary>
        public override TaldarenError AXES_ROrigin(int numberOfAxes)
        {
            for(uint counter = 1; counter <= 100; counter++)
            {
                uint ncErrMessNum, ncErrExtendedNum;
                ORIGINTABLEII TablaZeros;
                OpenNC.GetOriginTabRecordII(counter, out TablaZeros, out ncErrMessNum, out ncErrExtendedNum);


            }
            return NO_ERROR;
        }

        #endregion

        #region MEMORY

        /// <summary>
        /// Sets or reads one bit of a 16-bit word. The word is always read first, even when
        /// writing, so a write is a read-modify-write and the other 15 bits keep their current
        /// values. MemBit must be in 0..15 for the mask to fit in a ushort.
        /// </summary>
        public override TaldarenError MEM_RWBoolean(bool bWrite, int Process, MEMORY_TYPE MemType, int MemIndex, int MemBit, ref bool Value)
        {
            ushort value = 0;
            // Example: MemBit = 3 gives the mask 8. For the word 0x000C the read returns true,
            // because 0x000C & 8 == 8.
            ushort bit = (ushort)Math.Pow(2, MemBit);
            TaldarenError error = MEM_RWWord(false, Process, MemType, MemIndex, ref value);
            if (error.IsError())
                return error;
            else
            {
                if (!bWrite)//Read
                {
                    Value = ((value & bit) == bit);
                }
                else//write
                {
                    // Example with MemBit = 3 and the word 0x000C: writing true leaves 0x000C, and
                    // writing false gives 0x000C & ~8 = 0x0004.
                    if (Value) value = (ushort)(value | 1 << MemBit);
                    else value = (ushort)(value & ~(1 << MemBit));

                    error = MEM_RWWord(true, Process, MemType, MemIndex, ref value);
                    if (error.IsError())
                        return error;
                }

                return NO_ERROR;
            }
        }

        /// <summary>
        /// Treats a 16-bit word as two bytes. MemByte 1 is the high byte and any other value is the
        /// low byte. A write reads the word, replaces one half and writes it back, which is not
        /// atomic with respect to the control.
        /// </summary>
        public override TaldarenError MEM_RWByte(bool bWrite, int Process, MEMORY_TYPE MemType, int MemIndex, int MemByte, ref byte Value)
        {
            ushort val = 0;
            ushort val2 = 0;
            TaldarenError error = MEM_RWWord(false, Process, MemType, MemIndex, ref val);
            if (error.IsError())
                return error;
            else
            {
                if (!bWrite)//Read
                {
                    if (MemByte == 1)//High Order
                        Value = (byte)(val >> 8);
                    else//Low Order
                        Value = (byte)(val & 0x00FF);
                }
                else//write
                {
                    if (MemByte == 1)//High Order
                    {
                        // Example: the word 0x12AB and writing 0x7F to the high byte. val2 becomes
                        // 0x7F00 and val is masked to 0x00AB, so the word 0x7FAB is written.
                        val2 = (ushort)(Value << 8);
                        val &= 0x00FF;
                    }
                    else//Low Order
                    {
                        val2 = Value;
                        val &= 0xFF00;
                    }

                    // Merges the new byte with the preserved half of the original word before
                    // writing it back.
                    val2 |= val;

                    error = MEM_RWWord(true, Process, MemType, MemIndex, ref val2);
                    if (error.IsError())
                        return error;
                }

                return NO_ERROR;
            }
        }

        /// <summary>
        /// The one-element list carries the value out on a write. On a read MEM_RWWordList replaces
        /// the list, and its first element is returned; on error Value is left as it was.
        /// </summary>
        public override TaldarenError MEM_RWWord(bool bWrite, int Process, MEMORY_TYPE MemType, int MemIndex, ref ushort Value)
        {
            List<ushort> values = new List<ushort> { Value };
            TaldarenError error = MEM_RWWordList(bWrite, Process, MemType, MemIndex, 1, ref values);
            if (error.IsError())
                return error;
            else
            {
                Value = values.First();
                return NO_ERROR;
            }
        }

        /// <summary>
        /// Same single-value wrapping as MEM_RWWord, routed through the short list conversion.
        /// </summary>
        public override TaldarenError MEM_RWShort(bool bWrite, int Process, MEMORY_TYPE MemType, int MemIndex, ref short Value)
        {
            List<short> values = new List<short> { Value };
            TaldarenError error = MEM_RWShortList(bWrite, Process, MemType, MemIndex, 1, ref values);
            if (error.IsError())
                return error;
            else
            {
                Value = values.First();
                return NO_ERROR;
            }
        }

        /// <summary>
        /// Unlike the word path, this calls OpenNC directly, with no CheckConnection or
        /// CheckMemoryArea step, and moves exactly one double.
        /// </summary>
        public override TaldarenError MEM_RWDouble(bool bWrite, int process, MEMORY_TYPE memType, int memIndex, ref double value) 
        {
            try
            {
                ushort ret;
                //We can write any number of word memory variables in a single call to ReadVarWord/WriteVarWord methods.
                doublearray dArray = new doublearray { value };

                // dArray is seeded with the caller's value, so a write sends it, and a read
                // replaces dArray through the out parameter.
                if (bWrite)
                {
                    // odd memory addresses not permited
                    ret = OpenNC.WriteVarDouble((ushort)memType, (ushort)process, (ushort)memIndex, 1, dArray, out uint ncErrMessNum, out uint ncErrExtendedNum);

                    if ((ncErrMessNum != 0) || (ncErrExtendedNum != 0) || (ret == 0))
                    {
                        return GetNCError(ncErrMessNum, ncErrExtendedNum);
                    }
                }
                else
                {
                    // odd memory addresses not permited
                    ret = OpenNC.ReadVarDouble((ushort)memType, (ushort)process, (ushort)memIndex, 1, out dArray, out uint ncErrMessNum, out uint ncErrExtendedNum);

                    if ((ncErrMessNum != 0) || (ncErrExtendedNum != 0) || (ret == 0))
                    {
                        return GetNCError(ncErrMessNum, ncErrExtendedNum);
                    }
                    // FirstOrDefault gives 0.0 if the control returns an empty array.
                    value = dArray.FirstOrDefault();
                }

                return NO_ERROR;
            }
            catch(Exception ex) 
            {
                return ManageException(ex);
            }
        }

        /// <summary>
        /// One 32-bit value becomes two words in MEM_RWDWordList, so this touches MemIndex and the
        /// word after it.
        /// </summary>
        public override TaldarenError MEM_RWDWord(bool bWrite, int Process, MEMORY_TYPE MemType, int MemIndex, ref uint Value)
        {
            List<uint> values = new List<uint> { Value };
            TaldarenError error = MEM_RWDWordList(bWrite, Process, MemType, MemIndex, 1, ref values);
            if (error.IsError())
                return error;
            else
            {
                Value = values.First();
                return NO_ERROR;
            }
        }

        /// <summary>
        /// Same as MEM_RWDWord but signed. One integer spans two consecutive words starting at
        /// MemIndex.
        /// </summary>
        public override TaldarenError MEM_RWInteger(bool bWrite, int Process, MEMORY_TYPE MemType, int MemIndex, ref int Value)
        {
            List<int> values = new List<int> { Value };
            TaldarenError error = MEM_RWIntegerList(bWrite, Process, MemType, MemIndex, 1, ref values);
            if (error.IsError())
                return error;
            else
            {
                Value = values.First();
                return NO_ERROR;
            }
        }

        /// <summary>
        /// This and the table-indexed overloads below drop MemTable and use MemIndex alone, so any
        /// table value addresses the same memory.
        /// </summary>
        public override TaldarenError MEM_RWBoolean(bool bWrite, int Process, MEMORY_TYPE MemType, int MemTable, int MemIndex, int MemBit, ref bool Value)
        {
            return MEM_RWBoolean(bWrite, Process, MemType, MemIndex, MemBit, ref Value);
        }

        public override TaldarenError MEM_RWByte(bool bWrite, int Process, MEMORY_TYPE MemType, int MemTable, int MemIndex, int MemByte, ref byte Value)
        {
            return MEM_RWByte(bWrite, Process, MemType, MemIndex, MemByte, ref Value);
        }

        public override TaldarenError MEM_RWWord(bool bWrite, int Process, MEMORY_TYPE MemType, int MemTable, int MemIndex, ref ushort Value)
        {
            return MEM_RWWord(bWrite, Process, MemType, MemIndex, ref Value);
        }

        public override TaldarenError MEM_RWShort(bool bWrite, int Process, MEMORY_TYPE MemType, int MemTable, int MemIndex, ref short Value)
        {
            return MEM_RWShort(bWrite, Process, MemType, MemIndex, ref Value);
        }

        public override TaldarenError MEM_RWDWord(bool bWrite, int Process, MEMORY_TYPE MemType, int MemTable, int MemIndex, ref uint Value)
        {
            return MEM_RWDWord(bWrite, Process, MemType, MemIndex, ref Value);
        }

        public override TaldarenError MEM_RWInteger(bool bWrite, int Process, MEMORY_TYPE MemType, int MemTable, int MemIndex, ref int Value)
        {
            return MEM_RWInteger(bWrite, Process, MemType, MemIndex, ref Value);
        }

        /// <summary>
        /// The table-indexed double variant is not forwarded to the non-table one; it always
        /// reports FUNCTION_NOT_ALLOWED_ERROR.
        /// </summary>
        public override TaldarenError MEM_RWDouble(bool bWrite, int process, MEMORY_TYPE memType, int memTable, int memIndex, ref double value)
        {
            return FUNCTION_NOT_ALLOWED_ERROR;
        }

        /// <summary>
        /// Walks a byte sequence over consecutive words, low byte then high byte. After the high
        /// byte (1) it moves to the low byte (0) of the next word. Example: MemIndex 10, start 1,
        /// three bytes touch (10, high), (11, low), (11, high). The word only advances when the
        /// byte index equals 1, so MemByteStart should be 0 or 1. Each byte is its own MEM_RWByte
        /// call.
        /// </summary>
        public override TaldarenError MEM_RWByteList(bool bWrite, int Process, MEMORY_TYPE MemType, int MemIndex, int MemByteStart, int Number, ref List<byte> Values)
        {
            //Auxiliar values
            int MemCicleByte = 0;
            byte auxByte = 0;
            int MemCicleAddress = MemIndex;

            List<ushort> Values_ushort = new List<ushort>();
            TaldarenError error = null;

            MemCicleByte = MemByteStart;
            // Writes take their count from Values.Count and ignore Number; reads use Number.
            if (bWrite)
            {
                if (Values.Count == 0)
                    return NO_ERROR;

                for (int i = 0; i < Values.Count; i++)
                {
                    auxByte = Values[i];

                    error = MEM_RWByte(true, Process, MemType, MemCicleAddress, MemCicleByte, ref auxByte);
                    if (error.IsError())
                        return error;

                    if (MemCicleByte == 1)//Hi
                    {
                        MemCicleByte = 0; //Lo
                        MemCicleAddress++;
                    }
                    else
                        MemCicleByte++;
                }
            }
            else
            {
                if (Number == 0)
                    return NO_ERROR;

                // Values is cleared only when at least one byte is requested. If a read fails
                // partway, it holds the bytes read so far.
                Values.Clear();
                for (int i = 0; i < Number; i++)
                {
                    error = MEM_RWByte(false, Process, MemType, MemCicleAddress, MemCicleByte, ref auxByte);
                    if (error.IsError())
                        return error;
                    Values.Add(auxByte);
                    if (MemCicleByte == 1)//Hi
                    {
                        MemCicleByte = 0; //Lo
                        MemCicleAddress++;
                    }
                    else
                        MemCicleByte++;
                }
            }

            
            return NO_ERROR;
        }

        /// <summary>
        /// The base of the word-based accessors. It checks the connection and the memory area
        /// (looked up by the MemType name) and then moves all words in one OpenNC call. Process,
        /// MemIndex and the count are cast to ushort, so values outside 0..65535 wrap.
        /// </summary>
        public override TaldarenError MEM_RWWordList(bool bWrite, int Process, MEMORY_TYPE MemType, int MemIndex, int Number, ref List<ushort> Values)
        {
            TaldarenError error;
            error = CheckConnection();
            if (error.IsError())
                return error;

            error = CheckMemoryArea(MemType.ToString());
            if (error.IsError())
                return error;

            try
            {
                //We can write any number of word memory variables in a single call to ReadVarWord/WriteVarWord methods.
                if (bWrite)
                {
                    // On a write the count sent comes from Values, not from Number.
                    unsignedshortarray usArray = new unsignedshortarray();
                    foreach (ushort v in Values)
                        usArray.Add(v);

                    // odd memory addresses not permited
                    ushort ret = OpenNC.WriteVarWord((ushort)MemType, (ushort)Process, (ushort)MemIndex, (ushort)usArray.Count, usArray, out uint ncErrMessNum, out uint ncErrExtendedNum);

                    if ((ncErrMessNum != 0) || (ncErrExtendedNum != 0) || (ret == 0))
                    {
                        return GetNCError(ncErrMessNum, ncErrExtendedNum);
                    }
                }
                else
                {
                    // odd memory addresses not permited
                    ushort ret = OpenNC.ReadVarWord((ushort)MemType, (ushort)Process, (ushort)MemIndex, (ushort)Number, out unsignedshortarray usArray, out uint ncErrMessNum, out uint ncErrExtendedNum);

                    if ((ncErrMessNum != 0) || (ncErrExtendedNum != 0) || (ret == 0))
                    {
                        return GetNCError(ncErrMessNum, ncErrExtendedNum);
                    }
                    // On a read the caller's list is replaced with the returned words. Its earlier
                    // contents and length do not matter.
                    Values = usArray.ToList();
                }
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }

            return NO_ERROR;
        }

        /// <summary>
        /// Each short is cast bit for bit to a ushort and back: -1 becomes 0xFFFF on the way out,
        /// and 0xFFFF becomes -1 when read. On a read the converted input is discarded and replaced
        /// with the returned words.
        /// </summary>
        public override TaldarenError MEM_RWShortList(bool bWrite, int Process, MEMORY_TYPE MemType, int MemIndex, int Number, ref List<short> Value)
        {
            List<ushort> asd = Value.ConvertAll(x => (ushort)x);

            TaldarenError error = MEM_RWWordList(bWrite, Process, MemType, MemIndex, Number, ref asd);
            if (error.IsError())
                return error;

            if (!bWrite)
                Value = asd.ConvertAll(x => (short)x);

            return NO_ERROR;
        }

        /// <summary>
        /// Number counts 32-bit values, so Number * 2 words are read. On a write, values_ushort is
        /// filled from Values, and the word count is taken from that list rather than from Number.
        /// The word order within each value is decided by the Nc_Utils converters.
        /// </summary>
        public override TaldarenError MEM_RWDWordList(bool bWrite, int Process, MEMORY_TYPE MemType, int MemIndex, int Number, ref List<uint> Values)
        {
            List<ushort> values_ushort = new List<ushort>();
            if (bWrite)
                values_ushort = Nc_Utils.UIntTOWordList(Values);

            TaldarenError error = MEM_RWWordList(bWrite, Process, MemType, MemIndex, Number * 2, ref values_ushort);
            if (error.IsError())
                return error;

            if(!bWrite)
                Values = Nc_Utils.WordTOUintList(values_ushort);

            return NO_ERROR;
        }

        /// <summary>
        /// Signed counterpart of MEM_RWDWordList: two words per integer, with Number * 2 words read
        /// and converted back by Nc_Utils.WordTOIntList.
        /// </summary>
        public override TaldarenError MEM_RWIntegerList(bool bWrite, int Process, MEMORY_TYPE MemType, int MemIndex, int Number, ref List<int> Values)
        {
            List<ushort> values_ushort = new List<ushort>();
            if (bWrite)
                values_ushort = Nc_Utils.IntTOWordList(Values);

            TaldarenError error = MEM_RWWordList(bWrite, Process, MemType, MemIndex, Number * 2, ref values_ushort);
            if (error.IsError())
                return error;

            if (!bWrite)
                Values = Nc_Utils.WordTOIntList(values_ushort);

            return NO_ERROR;
        }

        /// <summary>
        /// Drops MemTable and forwards to the byte-list walk above.
        /// </summary>
        public override TaldarenError MEM_RWByteList(bool bWrite, int Process, MEMORY_TYPE MemType, int MemTable, int MemIndex, int MemByteStart, int Number, ref List<byte> Value)
        {
            return MEM_RWByteList(bWrite, Process, MemType, MemIndex, MemByteStart, Number, ref Value);
        }

        public override TaldarenError MEM_RWWordList(bool bWrite, int Process, MEMORY_TYPE MemType, int MemTable, int MemIndex, int Number, ref List<ushort> Value)
        {
            return MEM_RWWordList(bWrite, Process, MemType, MemIndex, Number, ref Value);
        }

        public override TaldarenError MEM_RWShortList(bool bWrite, int Process, MEMORY_TYPE MemType, int MemTable, int MemIndex, int Number, ref List<short> Value)
        {
            return MEM_RWShortList(bWrite, Process, MemType, MemIndex, Number, ref Value);
        }

        public override TaldarenError MEM_RWDWordList(bool bWrite, int Process, MEMORY_TYPE MemType, int MemTable, int MemIndex, int Number, ref List<uint> Value)
        {
            return MEM_RWDWordList(bWrite, Process, MemType, MemIndex, Number, ref Value);
        }

        public override TaldarenError MEM_RWIntegerList(bool bWrite, int Process, MEMORY_TYPE MemType, int MemTable, int MemIndex, int Number, ref List<int> Value)
        {
            return MEM_RWIntegerList(bWrite, Process, MemType, MemIndex, Number, ref Value);
        }

        #endregion

        #region NC

        /// <summary>
        /// None of the NC parameter reads are implemented for this control; every overload reports
        /// FUNCTION_NOT_ALLOWED_ERROR.
        /// </summary>
        public override TaldarenError NC_RParam(short Index, short Bit, ref bool Value)
        {
            return FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError NC_RParam(short Index, ref byte Value)
        {
            return FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError NC_RParam(short Index, ref short Value)
        {
            return FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError NC_RParam(short Index, ref int Value)
        {
            return FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError NC_RParam(short Index, ref double Value)
        {
            return FUNCTION_NOT_ALLOWED_ERROR;
        }

        #endregion

        #region FILES

        /// <summary>
        /// Lists one directory under NC_PROGRAM_PATH and appends entries to the caller's list
        /// without clearing it. Leading backslashes are stripped from path: "\sub" becomes "sub",
        /// and the search pattern is NC_PROGRAM_PATH + "sub\*".
        /// </summary>
        public override TaldarenError FILES_RGetFileList(string path, ref List<PreviewFileModel> files)
        {

            string strPath;
            Boolean found = false;

            FILEFINDDATA fileFindData = new FILEFINDDATA();

            TaldarenError error = CheckConnection();
            if (error.IsError())
                return error;


            strPath = path;
            strPath = strPath.TrimStart('\\');
            try
            {
                uint ncErrMessNum, ncErrExtendedNum, fileSearchHandle;
                ushort ret = OpenNC.LogFSFindFirst(NC_PROGRAM_PATH + strPath + @"\*", out fileFindData, out fileSearchHandle, out ncErrMessNum, out ncErrExtendedNum);

                if ((ncErrMessNum != 0) || (ncErrExtendedNum != 0) || (ret == 0))
                {
                    return GetNCError(ncErrMessNum, ncErrExtendedNum);
                }

                // A handle of uint.MaxValue means no search handle was opened. Then nothing is
                // added and no close call is made.
                if (fileSearchHandle != uint.MaxValue)
                {
                    do
                    {
                        // The entry from FindFirst or the previous FindNext is added at the top of
                        // each pass, so the first match is kept. IsDirectory is true only when
                        // FileAttributes equals 0x10 exactly, not when 0x10 is combined with other
                        // bits.
                        files.Add(new PreviewFileModel { Name = fileFindData.FileName, Path = strPath + @"\" + fileFindData.FileName , AbsolutePath = (NC_PROGRAM_PATH + strPath + @"\" + fileFindData.FileName), IsDirectory = (fileFindData.FileAttributes == 0x10) });

                        ret = OpenNC.LogFSFindNext(fileSearchHandle, out fileFindData, out found, out ncErrMessNum, out ncErrExtendedNum);
                        if ((ncErrMessNum != 0) || (ncErrExtendedNum != 0) || (ret == 0))
                        {
                            return GetNCError(ncErrMessNum, ncErrExtendedNum);
                        }
                    } while (found);



                    // The search handle is closed only on the successful path.
                    ret = OpenNC.LogFSFindClose(fileSearchHandle, out ncErrMessNum, out ncErrExtendedNum);
                    if ((ncErrMessNum != 0) || (ncErrExtendedNum != 0) || (ret == 0))
                    {
                        return GetNCError(ncErrMessNum, ncErrExtendedNum);
                    }
                }

                return NO_ERROR;
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }


        }

        /// <summary>
        /// Fills the name and a ten-line preview for one file. path is used as given, with no
        /// NC_PROGRAM_PATH prefix and no trimming, both for the lookup and for reading the content.
        /// </summary>
        public override TaldarenError FILES_RGetFileInfo(string path, ref InfoFile fileInfo)
        {
            ushort ret;
            string isoFile = "";

            FILEFINDDATA fileFindData = new FILEFINDDATA();

            TaldarenError error = CheckConnection();
            if (error.IsError())
                return error;

            fileInfo.AbsolutePath = path;
            try
            {
                ret = OpenNC.LogFSFindFirst(fileInfo.AbsolutePath, out fileFindData, out uint fileSearchHandle, out uint ncErrMessNum, out uint ncErrExtendedNum);

                if ((ncErrMessNum != 0) || (ncErrExtendedNum != 0) || (ret == 0))
                {
                    return GetNCError(ncErrMessNum, ncErrExtendedNum);
                }

                fileInfo.Name = fileFindData.FileName;

                // The find handle is only needed for the name, so it is closed before the content
                // is fetched.
                ret = OpenNC.LogFSFindClose(fileSearchHandle, out ncErrMessNum, out ncErrExtendedNum);
                if ((ncErrMessNum != 0) || (ncErrExtendedNum != 0) || (ret == 0))
                {
                    return GetNCError(ncErrMessNum, ncErrExtendedNum);
                }
                
                error = FILES_RProgram(fileInfo.AbsolutePath, ref isoFile);
                if (error != DataStructures.NO_ERROR)
                    return error;

                // The text is split on '\n' only, so lines from CRLF files keep a trailing '\r'.
                // Lines are appended to any existing Content. Example: a 25-line file adds 10
                // entries, and a 3-line file adds 3.
                List<string> _lines = isoFile.Split('\n').ToList();
                int lastLine = 0;
                if (fileInfo.Content == null)
                    fileInfo.Content = new List<string>();
                foreach (var line in _lines)
                {
                  
                    fileInfo.Content.Add(line);
                    lastLine++;
                    if (lastLine == 10)
                    {
                        break;
                    }
                }
                
                return NO_ERROR;
            }
        catch (Exception ex)
            {
                return ManageException(ex);
            }
        }

        /// <summary>
        /// Selects the part program for a process and then reads back the active program's lines
        /// and path into data. strPath has leading backslashes removed before it is passed to the
        /// control.
        /// </summary>
        public override TaldarenError FILES_WSetActiveProgram(int processId, string filePath, ref ActiveProgramDataModel data)
        {
            string strPath;

            TaldarenError error = CheckConnection();
            if (error.IsError())
                return error;

            strPath = filePath;
            strPath = strPath.TrimStart('\\');

            try
            {
                ushort ret;

                ret = OpenNC.SelectPartProgramFromDrive((ushort)processId, strPath, out uint ncErrMessNum, out uint ncErrExtendedNum);
                 // comprovar retorn activacio programa CALL Nc_FSelectPartprogramFromDrive( v_canal, p_RUTA_ACTIVAR_PP_mas_Programa)
                if ((ncErrMessNum != 0) || (ncErrExtendedNum != 0) || (ret == 0))
                {
                    return GetNCError(ncErrMessNum, ncErrExtendedNum);
                }

                // The result of the read-back becomes the method's result, so a selection that
                // succeeds but cannot be read back is still reported as an error.
                error = FILES_RActiveProgramData(processId, ref data);

            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }

            return error;
        }

        /// <summary>
        /// Calls the same selection routine as FILES_WSetActiveProgram with an empty path and
        /// judges success by the same error checks.
        /// </summary>
        public override TaldarenError FILES_WDeactivateProgram(int processId)
        {
            TaldarenError error = CheckConnection();
            if (error.IsError())
                return error;

            try
            {
                ushort ret;
                ret = OpenNC.SelectPartProgramFromDrive((ushort)processId, "", out uint ncErrMessNum, out uint ncErrExtendedNum);
                // comprovar retorn activacio programa CALL Nc_FSelectPartprogramFromDrive( v_canal, p_RUTA_ACTIVAR_PP_mas_Programa)
                if ((ncErrMessNum != 0) || (ncErrExtendedNum != 0) || (ret == 0))
                {
                    return GetNCError(ncErrMessNum, ncErrExtendedNum);
                }
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }

            return NO_ERROR;
        }

        /// <summary>
        /// Gathers the ISO lines and the path of the active program through PROC_RPPLines and
        /// PROC_RPPPath. data is written only after both succeed, so on error the caller's model is
        /// unchanged.
        /// </summary>
        public override TaldarenError FILES_RActiveProgramData(int processId, ref ActiveProgramDataModel data)
        {
            TaldarenError error = CheckConnection();
            if (error.IsError())
                return error;
            List<string> Isolines = new List<string>();
            string strPath = "";

            try
            {
                //Obtenim Isolines
                error = PROC_RPPLines((ushort)processId, ref Isolines);

                if (error.IsError())
                    return error;


                error = PROC_RPPPath((ushort)processId, ref strPath);
                if (error.IsError())
                    return error;


                data.IsoLines = Isolines;
                data.Path = strPath;
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }

            return NO_ERROR;
        }

        /// <summary>
        /// Copies localPath\name into NC_PROGRAM_UPLOAD_PATH under the same name. The FileStream is
        /// opened before the try, so an exception from opening it goes to the caller instead of
        /// ManageException. newFilePath is set before any control call, so it is filled even when
        /// the upload fails.
        /// </summary>
        public override TaldarenError FILES_UploadPartProgram(string localPath, string name, ref string newFilePath)
        {
            FileStream stream = new FileStream(localPath + @"\" + name, FileMode.Open);

            newFilePath = NC_PROGRAM_UPLOAD_PATH + name;

            try
            {
                ushort ret;

                // The upload directory is created on every call, and any error this call reports
                // stops the upload.
                ret = OpenNC.LogFSCreateDir(NC_PROGRAM_UPLOAD_PATH, out uint ncErrMessNum, out uint ncErrExtendedNum);
                if ((ncErrMessNum != 0) || (ncErrExtendedNum != 0) || (ret == 0))
                {
                    return GetNCError(ncErrMessNum, ncErrExtendedNum);
                }

                TaldarenError error = FILES_WProgramFromFile(newFilePath, stream);

                if (error.IsError())
                    return error;

                stream.Close();

                return NO_ERROR;
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }
            finally
            {
                // Closing a FileStream a second time has no effect, so the early Close above and
                // this one can both run.
                stream.Close();
            }
        }

        /// <summary>
        /// Fetches the whole program as text through FILES_RProgram, then hands it to
        /// Nc_Utils.WriteLocalFile for the already open local stream.
        /// </summary>
        public override TaldarenError FILES_RProgramToFile(string partProgramPath, FileStream localFile)
        {
            string programContent = "";
            TaldarenError error = FILES_RProgram(partProgramPath, ref programContent);
            if (error.IsError())
                return error;

            try
            {
                Nc_Utils.WriteLocalFile(programContent, ref localFile);
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }

            return NO_ERROR;
        }

        /// <summary>
        /// Reads a file in two calls: the size from LogFSGetFileSize, then exactly that many bytes
        /// from GetBinaryFile, decoded as UTF-8. A file that grows between the two calls is read
        /// only up to the first size.
        /// </summary>
        private TaldarenError FILES_RProgram(string filePath, ref string fileContent)
        {
            uint fileSize = 0;

            TaldarenError error = CheckConnection();
            if (error.IsError())
                return error;

            try
            {
                ushort ret;
                ret = OpenNC.LogFSGetFileSize(filePath, out fileSize, out uint ncErrMessNum, out uint ncErrExtendedNum);

                if ((ncErrMessNum != 0) || (ncErrExtendedNum != 0) || (ret == 0))
                {
                    return GetNCError(ncErrMessNum, ncErrExtendedNum);
                }
                ret = OpenNC.GetBinaryFile(filePath, fileSize, out byte[] rawContent, out ncErrMessNum, out ncErrExtendedNum);

                fileContent = Encoding.UTF8.GetString(rawContent);

                if ((ncErrMessNum != 0) || (ncErrExtendedNum != 0) || (ret == 0))
                {
                    return GetNCError(ncErrMessNum, ncErrExtendedNum);
                }
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }

            return NO_ERROR;
        }

        /// <summary>
        /// Reads the local stream fully into a string before any control call. With a null or empty
        /// target, the name is built from NC_PROGRAM_UPLOAD_PATH and localFile.Name, the path the
        /// stream was opened with.
        /// </summary>
        public override TaldarenError FILES_WProgramFromFile(string partProgramPath, FileStream localFile)
        {
            string programContent = "";
            try
            {
                programContent = Nc_Utils.ReadLocalFile(localFile);


            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }

            if (string.IsNullOrEmpty(partProgramPath))
                partProgramPath = NC_PROGRAM_UPLOAD_PATH + localFile.Name;

            return FILES_WProgram(partProgramPath, programContent);
        }

        /// <summary>
        /// Sends the content in one PutFile call. The length passed is the string's UTF-16
        /// character count, not an encoded byte count.
        /// </summary>
        private TaldarenError FILES_WProgram(string partProgramPath, string partProgramContent)
        {
            TaldarenError error = CheckConnection();
            if (error.IsError())
                return error;
            try
            {
                ushort ret;

                ret = OpenNC.PutFile(partProgramContent, (uint)partProgramContent.Length, partProgramPath, out uint ncErrMessNum, out uint ncErrExtendedNum);
                if ((ncErrMessNum != 0) || (ncErrExtendedNum != 0) || (ret == 0))
                {
                    return GetNCError(ncErrMessNum, ncErrExtendedNum);
                }
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }

            return NO_ERROR;
        }

        /// <summary>
        /// Copies a program on the control. Identical source and target strings are rejected with
        /// INCORRECT_PARAMETERS_ERROR before any OpenNC call. The comparison is exact and
        /// case-sensitive, so paths that differ only in case or separators reach the control.
        /// </summary>
        public override TaldarenError FILES_CopyProgram(string partProgramPath, string newPartProgramPath, bool failIfExist)
        {
            TaldarenError error = CheckConnection();
            if (error.IsError())
                return error;
            else if (partProgramPath == newPartProgramPath)
                return INCORRECT_PARAMETERS_ERROR;

            try
            {
                ushort ret;

                // failIfExist is passed through unchanged, so what happens to an existing target
                // is decided by the control.
                ret = OpenNC.LogFSCopyFile(partProgramPath, newPartProgramPath, failIfExist, out uint ncErrMessNum, out uint ncErrExtendedNum);
                if ((ncErrMessNum != 0) || (ncErrExtendedNum != 0) || (ret == 0))
                {
                    return GetNCError(ncErrMessNum, ncErrExtendedNum);
                }
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }

            return NO_ERROR;
        }
        #endregion
        #endregion
    }
}
