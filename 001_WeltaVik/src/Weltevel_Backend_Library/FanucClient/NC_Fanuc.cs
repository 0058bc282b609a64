/*
 * Reads and writes PMC memory and CNC axis data through the Focas1 library, overriding the Nc base
 * class. Most typed accessors end up in one of three range routines (bytes, 16-bit values and
 * 32-bit values). Each range routine splits a request into chunks of at most 1024 elements and
 * calls pmc_rdpmcrng or pmc_wrpmcrng once per chunk. Single values pass through a one-element
 * list, bits use a read-modify-write of their byte, and the MemTable overloads discard the table
 * argument. The axis methods build on these routines: they combine CNC axis names and units with a
 * PMC byte list of visible axes, and read or write one PMC byte to get or set the selected axis.
 */
using WeltaVik.Models;
using static WeltaVik.Models.DataStructures;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace WeltaVik.Fanuc
{
    public partial class Nc_Fanuc : Nc
    {
        /// <summary>
        /// Builds the axis list in two controller calls plus one PMC read, appending to the
        /// caller's list and then replacing it through ref with a filtered copy. Axes already in
        /// the list before the call go through the same filters. If the PMC read fails, the
        /// caller's list is left holding the named axes without the visibility filter.
        /// </summary>
        public override TaldarenError AXES_RAxesNames(ushort process, ref List<AxisModel> axesData)
        {
            List<byte> selectedAxis;

            // num goes in as the largest number of axes to return and is passed by ref, so each
            // Focas1 call below may overwrite it with the count it actually handled.
            short num = 20;
            Focas1.ODBEXAXISNAME buf = new Focas1.ODBEXAXISNAME();
            // process is 1-based here: process 1 uses nLibHandle[0], and process 0 would index -1.
            short num2 = Focas1.cnc_exaxisname(nLibHandle[process-1], 0, ref num, buf);
            if (num2 != 0)
            {
                return GetNcError(num2);
            }
            // Requests four data elements per axis from class 1; only the unit field of each
            // result is used below.
            short[] eleno2 = new short[4] { 0, 1, 2, 3 };

            Focas1.ODBAXDT ibuf2 = new Focas1.ODBAXDT();
            num2 = Focas1.cnc_rdaxisdata(nLibHandle[process-1], 1, (short[])eleno2, 4, ref num, ibuf2);
            if (num2 != 0)
            {
                return GetNcError(num2);
            }
            // The buffers expose one named field per axis, so each axis needs its own block; the
            // count left in num decides how many of the 32 blocks run. A unit of 2 marks the axis
            // as ROTATING, and any other unit gives LINEAR. Every axis starts out not selectable.
            if (num >= 1)
            {
                axesData.Add(new AxisModel()
                {
                    Id = 1,
                    Name = buf.axname1,
                    IsSelectable = false,
                    Type = (ibuf2.data1.unit == 2) ? AXIS_TYPE.ROTATING : AXIS_TYPE.LINEAR
                });
            }
            if (num >= 2)
            {
                axesData.Add(new AxisModel()
                {
                    Id = 2,
                    Name = buf.axname2,
                    IsSelectable = false,
                    Type = (ibuf2.data2.unit == 2) ? AXIS_TYPE.ROTATING : AXIS_TYPE.LINEAR
                });
            }
            if (num >= 3)
            {
                axesData.Add(new AxisModel()
                {
                    Id = 3,
                    Name = buf.axname3,
                    IsSelectable = false,
                    Type = (ibuf2.data3.unit == 2) ? AXIS_TYPE.ROTATING : AXIS_TYPE.LINEAR
                });
            }
            if (num >= 4)
            {
                axesData.Add(new AxisModel()
                {
                    Id = 4,
                    Name = buf.axname4,
                    IsSelectable = false,
                    Type = (ibuf2.data4.unit == 2) ? AXIS_TYPE.ROTATING : AXIS_TYPE.LINEAR
                });
            }
            if (num >= 5)
            {
                axesData.Add(new AxisModel()
                {
                    Id = 5,
                    Name = buf.axname5,
                    IsSelectable = false,
                    Type = (ibuf2.data5.unit == 2) ? AXIS_TYPE.ROTATING : AXIS_TYPE.LINEAR
                });
            }
            if (num >= 6)
            {
                axesData.Add(new AxisModel()
                {
                    Id = 6,
                    Name = buf.axname6,
                    IsSelectable = false,
                    Type = (ibuf2.data6.unit == 2) ? AXIS_TYPE.ROTATING : AXIS_TYPE.LINEAR
                });
            }
            if (num >= 7)
            {
                axesData.Add(new AxisModel()
                {
                    Id = 7,
                    Name = buf.axname7,
                    IsSelectable = false,
                    Type = (ibuf2.data7.unit == 2) ? AXIS_TYPE.ROTATING : AXIS_TYPE.LINEAR
                });
            }
            if (num >= 8)
            {
                axesData.Add(new AxisModel()
                {
                    Id = 8,
                    Name = buf.axname8,
                    IsSelectable = false,
                    Type = (ibuf2.data8.unit == 2) ? AXIS_TYPE.ROTATING : AXIS_TYPE.LINEAR
                });
            }
            if (num >= 9)
            {
                axesData.Add(new AxisModel()
                {
                    Id = 9,
                    Name = buf.axname9,
                    IsSelectable = false,
                    Type = (ibuf2.data9.unit == 2) ? AXIS_TYPE.ROTATING : AXIS_TYPE.LINEAR
                });
            }
            if (num >= 10)
            {
                axesData.Add(new AxisModel()
                {
                    Id = 10,
                    Name = buf.axname10,
                    IsSelectable = false,
                    Type = (ibuf2.data10.unit == 2) ? AXIS_TYPE.ROTATING : AXIS_TYPE.LINEAR
                });
            }
            if (num >= 11)
            {
                axesData.Add(new AxisModel()
                {
                    Id = 11,
                    Name = buf.axname11,
                    IsSelectable = false,
                    Type = (ibuf2.data11.unit == 2) ? AXIS_TYPE.ROTATING : AXIS_TYPE.LINEAR
                });
            }
            if (num >= 12)
            {
                axesData.Add(new AxisModel()
                {
                    Id = 12,
                    Name = buf.axname12,
                    IsSelectable = false,
                    Type = (ibuf2.data12.unit == 2) ? AXIS_TYPE.ROTATING : AXIS_TYPE.LINEAR
                });
            }
            if (num >= 13)
            {
                axesData.Add(new AxisModel()
                {
                    Id = 13,
                    Name = buf.axname13,
                    IsSelectable = false,
                    Type = (ibuf2.data13.unit == 2) ? AXIS_TYPE.ROTATING : AXIS_TYPE.LINEAR
                });
            }
            if (num >= 14)
            {
                axesData.Add(new AxisModel()
                {
                    Id = 14,
                    Name = buf.axname14,
                    IsSelectable = false,
                    Type = (ibuf2.data14.unit == 2) ? AXIS_TYPE.ROTATING : AXIS_TYPE.LINEAR
                });
            }
            if (num >= 15)
            {
                axesData.Add(new AxisModel()
                {
                    Id = 15,
                    Name = buf.axname15,
                    IsSelectable = false,
                    Type = (ibuf2.data15.unit == 2) ? AXIS_TYPE.ROTATING : AXIS_TYPE.LINEAR
                });
            }
            if (num >= 16)
            {
                axesData.Add(new AxisModel()
                {
                    Id = 16,
                    Name = buf.axname16,
                    IsSelectable = false,
                    Type = (ibuf2.data16.unit == 2) ? AXIS_TYPE.ROTATING : AXIS_TYPE.LINEAR
                });
            }
            if (num >= 17)
            {
                axesData.Add(new AxisModel()
                {
                    Id = 17,
                    Name = buf.axname17,
                    IsSelectable = false,
                    Type = (ibuf2.data17.unit == 2) ? AXIS_TYPE.ROTATING : AXIS_TYPE.LINEAR
                });
            }
            if (num >= 18)
            {
                axesData.Add(new AxisModel()
                {
                    Id = 18,
                    Name = buf.axname18,
                    IsSelectable = false,
                    Type = (ibuf2.data18.unit == 2) ? AXIS_TYPE.ROTATING : AXIS_TYPE.LINEAR
                });
            }
            if (num >= 19)
            {
                axesData.Add(new AxisModel()
                {
                    Id = 19,
                    Name = buf.axname19,
                    IsSelectable = false,
                    Type = (ibuf2.data19.unit == 2) ? AXIS_TYPE.ROTATING : AXIS_TYPE.LINEAR
                });
            }
            if (num >= 20)
            {
                axesData.Add(new AxisModel()
                {
                    Id = 20,
                    Name = buf.axname20,
                    IsSelectable = false,
                    Type = (ibuf2.data20.unit == 2) ? AXIS_TYPE.ROTATING : AXIS_TYPE.LINEAR
                });
            }
            if (num >= 21)
            {
                axesData.Add(new AxisModel()
                {
                    Id = 21,
                    Name = buf.axname21,
                    IsSelectable = false,
                    Type = (ibuf2.data21.unit == 2) ? AXIS_TYPE.ROTATING : AXIS_TYPE.LINEAR
                });
            }
            if (num >= 22)
            {
                axesData.Add(new AxisModel()
                {
                    Id = 22,
                    Name = buf.axname22,
                    IsSelectable = false,
                    Type = (ibuf2.data22.unit == 2) ? AXIS_TYPE.ROTATING : AXIS_TYPE.LINEAR
                });
            }
            if (num >= 23)
            {
                axesData.Add(new AxisModel()
                {
                    Id = 23,
                    Name = buf.axname23,
                    IsSelectable = false,
                    Type = (ibuf2.data23.unit == 2) ? AXIS_TYPE.ROTATING : AXIS_TYPE.LINEAR
                });
            }
            if (num >= 24)
            {
                axesData.Add(new AxisModel()
                {
                    Id = 24,
                    Name = buf.axname24,
                    IsSelectable = false,
                    Type = (ibuf2.data24.unit == 2) ? AXIS_TYPE.ROTATING : AXIS_TYPE.LINEAR
                });
            }
            if (num >= 25)
            {
                axesData.Add(new AxisModel()
                {
                    Id = 25,
                    Name = buf.axname25,
                    IsSelectable = false,
                    Type = (ibuf2.data25.unit == 2) ? AXIS_TYPE.ROTATING : AXIS_TYPE.LINEAR
                });
            }
            if (num >= 26)
            {
                axesData.Add(new AxisModel()
                {
                    Id = 26,
                    Name = buf.axname26,
                    IsSelectable = false,
                    Type = (ibuf2.data26.unit == 2) ? AXIS_TYPE.ROTATING : AXIS_TYPE.LINEAR
                });
            }
            if (num >= 27)
            {
                axesData.Add(new AxisModel()
                {
                    Id = 27,
                    Name = buf.axname27,
                    IsSelectable = false,
                    Type = (ibuf2.data27.unit == 2) ? AXIS_TYPE.ROTATING : AXIS_TYPE.LINEAR
                });
            }
            if (num >= 28)
            {
                axesData.Add(new AxisModel()
                {
                    Id = 28,
                    Name = buf.axname28,
                    IsSelectable = false,
                    Type = (ibuf2.data28.unit == 2) ? AXIS_TYPE.ROTATING : AXIS_TYPE.LINEAR
                });
            }
            if (num >= 29)
            {
                axesData.Add(new AxisModel()
                {
                    Id = 29,
                    Name = buf.axname29,
                    IsSelectable = false,
                    Type = (ibuf2.data29.unit == 2) ? AXIS_TYPE.ROTATING : AXIS_TYPE.LINEAR
                });
            }
            if (num >= 30)
            {
                axesData.Add(new AxisModel()
                {
                    Id = 30,
                    Name = buf.axname30,
                    IsSelectable = false,
                    Type = (ibuf2.data30.unit == 2) ? AXIS_TYPE.ROTATING : AXIS_TYPE.LINEAR
                });
            }
            if (num >= 31)
            {
                axesData.Add(new AxisModel()
                {
                    Id = 31,
                    Name = buf.axname31,
                    IsSelectable = false,
                    Type = (ibuf2.data31.unit == 2) ? AXIS_TYPE.ROTATING : AXIS_TYPE.LINEAR
                });
            }
            if (num >= 32)
            {
                axesData.Add(new AxisModel()
                {
                    Id = 32,
                    Name = buf.axname32,
                    IsSelectable = false,
                    Type = (ibuf2.data32.unit == 2) ? AXIS_TYPE.ROTATING : AXIS_TYPE.LINEAR
                });
            }

            // Drops entries whose name is a single form-feed character.
            axesData = axesData.Where(x => x.Name != "\f").ToList();

            selectedAxis = new List<byte>();
            // Reads the PMC byte list at AXES_BUTTON_VISIBLE; each byte is treated as an axis Id,
            // and the list has Size entries.
            TaldarenError res = MEM_RWByteList(false, 0 , MEMORY_ADDRESS.AXES_BUTTON_VISIBLE.MemType, MEMORY_ADDRESS.AXES_BUTTON_VISIBLE.Address, 0, MEMORY_ADDRESS.AXES_BUTTON_VISIBLE.Size, ref selectedAxis);
            if (res.IsError())
            {
                return res;
            }
            // Keeps only axes whose Id is among the visible bytes, so Ids above 255 could not
            // match after the byte cast. Every axis that survives is then marked selectable, which
            // means all returned entries have IsSelectable true.
            axesData = axesData.Where(x => selectedAxis.Contains((byte)x.Id)).ToList();
            foreach (AxisModel axe in axesData)
            {
                axe.IsSelectable = true;
            }

            return DataStructures.NO_ERROR;
        }
        /// <summary>
        /// Reads the selected-axis byte from the PMC location given by
        /// MEMORY_ADDRESS.SELECTED_AXIS; axisId is overwritten only when the read succeeds.
        /// </summary>
        public override TaldarenError AXES_RSelectedAxis(ref byte axisId)
        {
            TaldarenError res = MEM_RWByte(false,0,  MEMORY_ADDRESS.SELECTED_AXIS.MemType, MEMORY_ADDRESS.SELECTED_AXIS.Address, MEMORY_ADDRESS.SELECTED_AXIS.SubAddress, ref axisId);
            if (res.IsError())
            {
                return res;
            }

            return NO_ERROR;
        }
        /// <summary>
        /// Writes axisId into the PMC byte at MEMORY_ADDRESS.SELECT_AXIS through the same
        /// single-byte path used for reading.
        /// </summary>
        public override TaldarenError AXES_WSelectAxis(byte axisId)
        {
            TaldarenError res = MEM_RWByte(true, 0, MEMORY_ADDRESS.SELECT_AXIS.MemType, MEMORY_ADDRESS.SELECT_AXIS.Address, MEMORY_ADDRESS.SELECT_AXIS.SubAddress, ref axisId);
            if (res.IsError())
            {
                return res;
            }

            return NO_ERROR;
        }
        /// <summary>
        /// Reads consecutive macro variables for the first numberOfAxes axes, starting at each of
        /// the five base numbers below.
        /// </summary>
        public override TaldarenError AXES_ROrigin(int numberOfAxes)
        {
            double value = 0;
            uint num1 = 5241;
            int num2 = 5261;
            int num3 = 5281;
            int num4 = 5301;
            int num5 = 5321;
            List<AxisModel> axes = new List<AxisModel>();
            
            // The axis list always comes from process 1, and a failure here returns before any
            // macro variable is read.
            TaldarenError res = AXES_RAxesNames(1, ref axes);
            if (res.IsError())
                return res;

            // Seeds the G54 table with one entry per axis, keyed by the axis Id as a string, with
            // each value starting at 0.0.
            Dictionary<string, double> originValues = axes.ToDictionary(x => x.Id.ToString(), x => 0.0);
            Dictionary<string, Dictionary<string, double>> originList = new Dictionary<string, Dictionary<string, double>>();
            originList.Add("G54", originValues);

            for (int i = (int)num1; i < num1 + numberOfAxes; i++)
            {
                // Maps macro number i to the 1-based axis key; for example, i = 5243 gives index
                // 3, so that value is stored under "3". The indexer adds a new key if numberOfAxes
                // exceeds the number of axes found.
                var index = (i - num1 + 1);
                ReadMacroValue(1, i, false, ref value);
                originList["G54"][index.ToString()] = value;
            }

            for (int i = (int)num1; i < num1 + numberOfAxes; i++)
            {
                ReadMacroValue(1, i, false, ref value);
            }

            for (int i = num2; i < num2 + numberOfAxes; i++)
            {
                ReadMacroValue(1, i, false, ref value);
            }

            for (int i = num3; i < num3 + numberOfAxes; i++)
            {
                ReadMacroValue(1, i, false, ref value);
            }

            for (int i = num4; i < num4 + numberOfAxes; i++)
            {
                ReadMacroValue(1, i, false, ref value);
            }

            for (int i = num5; i < num5 + numberOfAxes; i++)
            {
                ReadMacroValue(1, i, false, ref value);
            }

            return NO_ERROR;
        }

        /// <summary>
        /// Accesses a single bit by reading its whole byte first, even when writing, so that the
        /// other seven bits are written back unchanged.
        /// </summary>
        public override TaldarenError MEM_RWBoolean(bool bWrite, int Process, Nc.MEMORY_TYPE MemType, int MemIndex, int MemBit, ref bool Value)
        {
            TaldarenError res;
            // The bit number is checked before any memory access, so an out-of-range MemBit
            // touches nothing.
            res = CheckBitRange(MemBit);
            if (res.IsError()) return res;

            byte bb = 0;
            // Builds the bit mask; for example, MemBit 5 gives 2^5 = 32.
            byte num2 = (byte)Math.Pow(2, (uint)MemBit);

            res = MEM_RWByte(false, Process, MemType, MemIndex, 0, ref bb);
            if (res.IsError()) return res;

            if (!bWrite)
            {
                Value = (bb & num2) == num2;
            }
            else
            {
                // Setting ORs the mask into the byte and clearing ANDs its complement; for
                // example, bb = 0x0F with MemBit 5 and Value true becomes 0x2F.
                if (Value)
                {
                    bb |= (byte)(1 << MemBit);
                }
                else
                {
                    bb &= (byte)~(1 << MemBit);
                }
                // The write happens only after the read succeeded, so a failed read leaves the
                // memory untouched.
                res = MEM_RWByte(true, Process, MemType, MemIndex, 0, ref bb);
                if (res.IsError()) return res;
            }
            return NO_ERROR;
        }
        /// <summary>
        /// Wraps the value in a one-element list so that the byte range routine serves both
        /// directions. On write, the list count of 1 sets the length; on read, the list is cleared
        /// and refilled, and its first element becomes the result.
        /// </summary>
        public override TaldarenError MEM_RWByte(bool bWrite, int Process, Nc.MEMORY_TYPE MemType, int MemIndex, int MemByte, ref byte Value)
        {
            List<byte> list = new List<byte> { Value };
            TaldarenError rc = MEM_RWByteList(bWrite, Process, MemType, MemIndex, 0, 1, ref list);
            if (rc.IsError()) return rc;
            Value = list.First();
            return DataStructures.NO_ERROR;
        }
        /// <summary>
        /// Same one-element pattern as MEM_RWByte, routed through the 32-bit range routine.
        /// </summary>
        public override TaldarenError MEM_RWInteger(bool bWrite, int Process, Nc.MEMORY_TYPE MemType, int MemIndex, ref int Value)
        {
            List<int> list = new List<int> { Value };
            TaldarenError rc = MEM_RWIntegerList(bWrite, Process, MemType, MemIndex, 1, ref list);
            if (rc.IsError()) return rc;
            Value = list.First();
            return DataStructures.NO_ERROR;
        }
        /// <summary>
        /// Same one-element pattern, routed through MEM_RWDWordList and therefore through the
        /// 32-bit signed range routine.
        /// </summary>
        public override TaldarenError MEM_RWDWord(bool bWrite, int Process, Nc.MEMORY_TYPE MemType, int MemIndex, ref uint Value)
        {
            List<uint> list = new List<uint> { Value };
            TaldarenError rc = MEM_RWDWordList(bWrite, Process, MemType, MemIndex, 1, ref list);
            if (rc.IsError()) return rc;
            Value = list.First();
            return DataStructures.NO_ERROR;
        }
        /// <summary>
        /// Same one-element pattern, routed through the 16-bit range routine.
        /// </summary>
        public override TaldarenError MEM_RWShort(bool bWrite, int Process, Nc.MEMORY_TYPE MemType, int MemIndex, ref short Value)
        {
            List<short> list = new List<short> { Value };
            TaldarenError rc = MEM_RWShortList(bWrite, Process, MemType, MemIndex, 1, ref list);
            if (rc.IsError()) return rc;
            Value = list.First();
            return DataStructures.NO_ERROR;
        }
        /// <summary>
        /// Same one-element pattern, forwarded to MEM_RWWordList.
        /// </summary>
        public override TaldarenError MEM_RWWord(bool bWrite, int Process, Nc.MEMORY_TYPE MemType, int MemIndex, ref ushort Value)
        {
            List<ushort> list = new List<ushort> { Value };
            TaldarenError rc = MEM_RWWordList(bWrite, Process, MemType, MemIndex, 1, ref list);
            if (rc.IsError()) return rc;
            Value = list.First();
            return DataStructures.NO_ERROR;
        }
        /// <summary>
        /// Double access is not supported here; both overloads return FUNCTION_NOT_ALLOWED_ERROR
        /// without touching memory or the value.
        /// </summary>
        public override TaldarenError MEM_RWDouble(bool bWrite, int process, Nc.MEMORY_TYPE memType, int memIndex, ref double value)
        {
            return DataStructures.FUNCTION_NOT_ALLOWED_ERROR;

        }
        public override TaldarenError MEM_RWDouble(bool bWrite, int process, Nc.MEMORY_TYPE memType, int memTable, int memIndex, ref double value)
        {
            return DataStructures.FUNCTION_NOT_ALLOWED_ERROR;

        }
        /// <summary>
        /// This overload and the other MemTable overloads below discard MemTable and forward every
        /// other argument unchanged.
        /// </summary>
        public override TaldarenError MEM_RWBoolean(bool bWrite, int Process, Nc.MEMORY_TYPE MemType, int MemTable, int MemIndex, int MemBit, ref bool Value)
        {
            return MEM_RWBoolean(bWrite, Process, MemType, MemIndex, MemBit, ref Value);
        }
        public override TaldarenError MEM_RWByte(bool bWrite, int Process, Nc.MEMORY_TYPE MemType, int MemTable, int MemIndex, int MemByte, ref byte Value)
        {
            return MEM_RWByte(bWrite, Process, MemType, MemIndex, MemByte, ref Value);
        }
        public override TaldarenError MEM_RWWord(bool bWrite, int Process, Nc.MEMORY_TYPE MemType, int MemTable, int MemIndex, ref ushort Value)
        {
            return MEM_RWWord(bWrite, Process, MemType, MemIndex, ref Value);
        }
        public override TaldarenError MEM_RWShort(bool bWrite, int Process, Nc.MEMORY_TYPE MemType, int MemTable, int MemIndex, ref short Value)
        {
            return MEM_RWShort(bWrite, Process, MemType, MemIndex, ref Value); ;
        }
        public override TaldarenError MEM_RWDWord(bool bWrite, int Process, Nc.MEMORY_TYPE MemType, int MemTable, int MemIndex, ref uint Value)
        {
            return MEM_RWDWord(bWrite, Process, MemType, MemIndex, ref Value);
        }
        public override TaldarenError MEM_RWInteger(bool bWrite, int Process, Nc.MEMORY_TYPE MemType, int MemTable, int MemIndex, ref int Value)
        {
            return MEM_RWInteger(bWrite, Process, MemType, MemIndex, ref Value);
        }

        public override TaldarenError MEM_RWByteList(bool bWrite, int Process, Nc.MEMORY_TYPE MemType, int MemTable, int MemIndex, int MemByteStart, int Number, ref List<byte> Value)
        {
            return MEM_RWByteList(bWrite, Process, MemType, MemIndex, MemByteStart, Number, ref Value);
        }
        public override TaldarenError MEM_RWWordList(bool bWrite, int Process, Nc.MEMORY_TYPE MemType, int MemTable, int MemIndex, int Number, ref List<ushort> Value)
        {
            return MEM_RWWordList(bWrite, Process, MemType, MemIndex, Number, ref Value); ;
        }
        public override TaldarenError MEM_RWShortList(bool bWrite, int Process, Nc.MEMORY_TYPE MemType, int MemTable, int MemIndex, int Number, ref List<short> Value)
        {
            return MEM_RWShortList(bWrite, Process, MemType, MemIndex, Number, ref Value); ;
        }
        public override TaldarenError MEM_RWDWordList(bool bWrite, int Process, Nc.MEMORY_TYPE MemType, int MemTable, int MemIndex, int Number, ref List<uint> Value)
        {
            return MEM_RWDWordList(bWrite, Process, MemType, MemIndex, Number, ref Value); ;
        }
        public override TaldarenError MEM_RWIntegerList(bool bWrite, int Process, Nc.MEMORY_TYPE MemType, int MemTable, int MemIndex, int Number, ref List<int> Value)
        {
            return MEM_RWIntegerList(bWrite, Process, MemType, MemIndex, Number, ref Value);
        }

        /// <summary>
        /// Transfers a byte range in chunks of up to 1024 bytes. If a chunk fails, the error is
        /// returned, but earlier chunks have already been written, or already appended to Value
        /// when reading.
        /// </summary>
        public override TaldarenError MEM_RWByteList(bool bWrite, int Process, Nc.MEMORY_TYPE MemType, int MemIndex, int MemByteStart, int Number, ref List<byte> Value)
        {
            TaldarenError err;
            err = CheckConnection();
            if (err.IsError()) return err;

            // The area check is done on the enum name of MemType.
            err = CheckMemoryArea(MemType.ToString());
            if (err.IsError()) return err;

            short num;

            Focas1.IODBPMC0 buf = new Focas1.IODBPMC0();
            // One 1024-byte buffer is reused for every chunk, which is why a chunk never exceeds
            // 1024 elements.
            buf.cdata = new byte[1024];

            int num4;

            int num2;
            int num3;
            int num5;
            int num6;
            int num7 = 0;
            int num8 = 0;
            // On write, the length comes from Value, so the Number argument is ignored. On read,
            // Value is cleared first so that it ends up holding exactly the bytes read.
            if (bWrite)
            {
                Number = Value.Count();
            }
            else
            {
                Value.Clear();
            }
            // Splits Number into full chunks plus a remainder; for example, Number 2500 gives num2
            // = 2 and num4 = 452, which means chunks of 1024, 1024 and 452 bytes.
            num4 = Number % 1024;
            num2 = Number / 1024;
            for (int i = 0; i <= num2; i++)
            {
                num5 = MemIndex + i * 1024;
                // When Number is an exact multiple of 1024, including 0, the extra final pass
                // stops here. For example, Number 2048 makes two transfers, and Number 0 makes
                // none, so a read returns an empty list.
                if (i == num2 && num4 == 0)
                {
                    break;
                }
                // num5 and num6 are the inclusive first and last addresses of the chunk; with
                // MemIndex 100 and a remainder of 452 in the first pass, the range is 100..551.
                if (i == num2)
                {
                    num6 = num5 + num4 - 1;
                }
                else
                {
                    num6 = num5 + 1024 - 1;
                }
                num3 = num6 - num5 + 1;
                // The length passed to the library is the data size plus 8, which covers the four
                // short header fields (type_a, type_d, datano_s and datano_e).
                num = (short)(num3 + 8);
                if (bWrite)
                {
                    // The header is filled only for writes, because pmc_wrpmcrng takes its range
                    // and type from the buffer. A read passes the same values as arguments
                    // instead.
                    buf.datano_s = (short)num5;
                    buf.datano_e = (short)num6;
                    buf.type_a = (short)MemType;
                    buf.type_d = 0;
                    // num7 is the position in Value where this chunk starts; for example, chunk 1
                    // copies Value[1024..].
                    num7 = i * 1024;
                    for (num8 = 0; num8 < num3; num8++)
                    {

                        buf.cdata[num8] = (byte)Value[num7 + num8];
                    }
                }
                if (!bWrite)
                {
                    // Data type 0 selects byte access, matching the byte buffer cdata.
                    num = Focas1.pmc_rdpmcrng(nLibHandle[0], (short)MemType, (short)0, (ushort)num5, (ushort)num6, (ushort)num, buf);
                }
                else
                {
                    num = Focas1.pmc_wrpmcrng(nLibHandle[0], (ushort)num, buf);
                }
                if (num != 0)
                {
                    return GetNcError(num);
                }

                if (!bWrite)
                {
                    // Only the first num3 bytes of the buffer belong to this chunk; any bytes
                    // after them are left over from earlier use.
                    Value.AddRange(buf.cdata.Take(num3).ToArray());
                }
            }

            return DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Transfers a range of 32-bit values with the same chunking as the byte routine. Addresses
        /// advance 4 per element, so a full chunk of 1024 values spans 4096 addresses.
        /// </summary>
        public override TaldarenError MEM_RWIntegerList(bool bWrite, int Process, Nc.MEMORY_TYPE MemType, int MemIndex, int Number, ref List<int> Value)
        {
            
            TaldarenError err;
            short num;
            err = CheckConnection();
            if (err.IsError()) return err;

            try
            {
                Focas1.IODBPMC2 buf = new Focas1.IODBPMC2();
                buf.ldata = new int[1024];
                int num4;
                int num2;
                int num3;
                int num5;
                int num6;
                int num7;
                int num8;
                err = CheckMemoryArea(MemType.ToString());
                if (err.IsError()) return err;


                // As with bytes, a write takes its length from Value and a read clears Value
                // before refilling it.
                if (bWrite)
                {
                    Number = Value.Count();
                }
                else
                {
                    Value.Clear();
                }
                num4 = Number % 1024;
                num2 = Number / 1024;
                num7 = 0;
                num8 = 0;
                for (int i = 0; i <= num2; i++)
                {
                    // The start address of chunk i is MemIndex + i*4096; for example, chunk 1 with
                    // MemIndex 0 starts at 4096.
                    num5 = MemIndex + i * 1024 * 4;
                    if (i == num2 && num4 == 0)
                    {
                        break;
                    }
                    if (i == num2)
                    {
                        // The last chunk ends after num4 values of 4 bytes each; for example,
                        // MemIndex 100 and Number 3 give the range 100..111.
                        num6 = num5 + (num4 * 4) - 1;
                    }
                    else
                    {
                        num6 = num5 + (1024 * 4) - 1;
                    }
                    // Converts the byte span back to an element count: (111 - 100 + 1) / 4 = 3
                    // values, which gives a length of 3*4 + 8 = 20.
                    num3 = (num6 - num5 + 1) / 4;
                    num = (short)((num3 * 4) + 8);
                    if (bWrite)
                    {
                        buf.datano_s = (short)num5;
                        buf.datano_e = (short)num6;
                        buf.type_a = (short)MemType;
                        // Data type 2 selects 32-bit access, matching the int buffer ldata.
                        buf.type_d = 2;
                        // Element offsets into Value step by 1024 per chunk, while addresses step
                        // by 4096.
                        num7 = i * 1024;
                        for (num8 = 0; num8 < num3; num8++)
                        {
                            buf.ldata[num8] = Value[num7 + num8];
                        }
                    }
                    if (!bWrite)
                    {
                        num = Focas1.pmc_rdpmcrng(nLibHandle[0], (short)MemType, (short)2, (ushort)num5, (ushort)num6, (ushort)num, buf);
                    }
                    else
                    {
                        num = Focas1.pmc_wrpmcrng(nLibHandle[0], (ushort)num, buf);
                    }
                    if (num != 0)
                    {
                        return GetNcError(num);
                    }

                    if (!bWrite)
                    {
                        // Appends exactly the num3 values that belong to this chunk.
                        Value.AddRange(buf.ldata.Take(num3).ToArray());
                    }
                }
            }
            catch (Exception e) { };
            return DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Reuses the signed 32-bit routine by casting each element between uint and int. In the
        /// default unchecked context the bits are kept, so 4294967295 goes out as -1 and comes back
        /// as 4294967295.
        /// </summary>
        public override TaldarenError MEM_RWDWordList(bool bWrite, int Process, Nc.MEMORY_TYPE MemType, int MemIndex, int Number, ref List<uint> Values)
        {
            List<int> values = new List<int>();
            // On read the list stays empty, because the integer routine fills it itself.
            if (bWrite) values = Values.Select(i => (int)i).ToList();
            
            TaldarenError rc = MEM_RWIntegerList(bWrite, Process, MemType, MemIndex, Number, ref values);
            if (rc.IsError()) return rc;
            // On read, Values is replaced with a new list through ref. On write, the caller's list
            // is left as it was.
            if (!bWrite) Values = values.Select<int, uint>(i => (uint)i).ToList();
            return DataStructures.NO_ERROR;
           
        }

        /// <summary>
        /// Transfers a range of 16-bit values with the same chunking. Addresses advance 2 per
        /// element, so a full chunk of 1024 values spans 2048 addresses.
        /// </summary>
        public override TaldarenError MEM_RWShortList(bool bWrite, int Process, Nc.MEMORY_TYPE MemType, int MemIndex, int Number, ref List<short> Value)
        {
            TaldarenError err;
            err = CheckConnection();
            if (err.IsError()) return err;

            err = CheckMemoryArea(MemType.ToString());
            if (err.IsError()) return err;

            Focas1.IODBPMC1 buf = new Focas1.IODBPMC1();
            buf.idata = new short[1024];

            short num;

            int num4;
            int num2;
            int num3;
            int num5;
            int num6;
            int num7 = 0;
            int num8 = 0;

            if (bWrite)
            {
                Number = Value.Count();
            }
            else
            {
                Value.Clear();
            }
            num4 = Number % 1024;
            num2 = Number / 1024;
            for (int i = 0; i <= num2; i++)
            {
                // The start address of chunk i is MemIndex + i*2048, while Value offsets step by
                // 1024 per chunk.
                num5 = MemIndex + i * 1024 * 2;
                if (i == num2 && num4 == 0)
                {
                    break;
                }
                if (i == num2)
                {
                    // The last chunk ends after num4 values of 2 bytes each; for example, MemIndex
                    // 10 and Number 5 give the range 10..19.
                    num6 = num5 + (num4 * 2) - 1;
                }
                else
                {
                    num6 = num5 + (1024 * 2) - 1;
                }
                // The element count is the byte span divided by 2; for the range 10..19 that is 5
                // values, with a length of 5*2 + 8 = 18.
                num3 = (num6 - num5 + 1) / 2;
                num = (short)((num3 * 2) + 8);
                if (bWrite)
                {
                    buf.datano_s = (short)num5;
                    buf.datano_e = (short)num6;
                    buf.type_a = (short)MemType;
                    // Data type 1 selects 16-bit access, matching the short buffer idata, both
                    // here and in the read call.
                    buf.type_d = 1;
                    num7 = i * 1024;
                    for (num8 = 0; num8 < num3; num8++)
                    {
                        buf.idata[num8] = (short)Value[num7 + num8];
                    }
                }
                if (!bWrite)
                {
                    num = Focas1.pmc_rdpmcrng(nLibHandle[0], (short)MemType, (short)1, (ushort)num5, (ushort)num6, (ushort)num, buf);
                }
                else
                {
                    num = Focas1.pmc_wrpmcrng(nLibHandle[0], (ushort)num, buf);
                }
                if (num != 0)
                {
                    return GetNcError(num);
                }

                if (!bWrite)
                {
                    // Appends exactly the num3 values that belong to this chunk.
                    Value.AddRange(buf.idata.Take(num3).ToArray());
                }
            }

            return DataStructures.NO_ERROR;
        }
        
    }
}
