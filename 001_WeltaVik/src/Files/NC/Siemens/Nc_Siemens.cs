/*
 * Implements the Siemens side of the Nc interface by turning process, axis and memory requests
 * into path strings that are read or written through DataSvc from
 * Siemens.Sinumerik.Operate.Services. The process data method reads channel state paths and, when
 * a tool and edge are active, a second batch of edge compensation values whose indices depend on
 * the first read. Axis position getters either copy shared position dictionaries under a lock or
 * build per-axis paths from the list returned by AXES_RAxesNames. That list merges an XML axis
 * file, NC axis configuration and a byte list read from PLC memory. Memory accessors check the
 * connection, let ConvertMemToPath build the address, and mostly route scalar calls into list
 * variants, while overloads without a table argument return FUNCTION_NOT_ALLOWED_ERROR. Most
 * methods report problems as a TaldarenError instead of throwing, usually through ManageException.
 */
using WeltaVik.Models;
using static WeltaVik.Models.DataStructures;
using Siemens.Sinumerik.Operate.Services;
using System;
using System.IO;
using System.Xml.Linq;
using System.Linq;
using System.Collections.Generic;

namespace WeltaVik.Siemens
{
    public partial class Nc_Siemens : Nc
    {
        #region "ACTIVE PROCESS DATA MANAGEMENT"
        /// <summary>
        /// Reads selected process data
        /// </summary>
        public override TaldarenError PROC_RSelectedProcessData(int processId, ref SelectedProcessData processData)
        {
            // A process id of zero or below is rejected before any read, and processData is then
            // left as the caller passed it.
            if (processId <= 0) return PROC_NOT_FOUND_ERROR;
            try
            {
                // The order of this array matters because later code reads results by index: 0
                // tool number, 1 edge number, 2 frame index, 3 and 4 the two DB21 bytes, 5 feed, 6
                // edge parameter count. The two DB21 paths and the parameter count do not depend
                // on processId.
                Item[] items = new[] {
                new Item { Path = "/Channel/State/actTNumber[u" + processId + ",1]" },
                new Item { Path = "/Channel/State/actDNumber[u" + processId + ",1]" },
                new Item { Path = "/Channel/State/actFrameIndex[u" + processId + "]" },
                new Item { Path = "DB21.DBB4" },
                new Item { Path = "DB21.DBB5" },
                new Item { Path ="/Channel/State/actFeedRateIpo[u"+processId+", 1]"},
                new Item { Path ="/Nck/Configuration/numCuttEdgeParams[1]" }
            };

                // One Read call fills the Value of every item in the batch. A thrown failure is
                // turned into an error by the catch below and leaves processData unchanged.
                DataSvc ds = new DataSvc();
                ds.Read(items);

                // Origin stays 0 when the frame index is zero or negative. Indexes 1 to 4 add 53,
                // so index 3 gives 56. Index 5 and above adds 500, so index 5 gives 505.
                short origin = 0;
                if (Convert.ToInt16(items[2].Value) > 0)
                {
                    if (Convert.ToInt16(items[2].Value) >= 5)
                        origin = (short)(Convert.ToInt16(items[2].Value) + 500);
                    else
                        origin = (short)(Convert.ToInt16(items[2].Value) + 53);
                }

                // Without an active tool and edge, the result carries a default OffsetModel rather
                // than null.
                OffsetModel offsetData = new OffsetModel();
                short tNumber = Convert.ToInt16(items[0].Value);
                short dNumber = Convert.ToInt16(items[1].Value);
                short numCuttEdgeParams = Convert.ToInt16(items[6].Value);
                // Each edge occupies numCuttEdgeParams consecutive parameters, so tPos is the
                // zero-based start of the active edge's block. For example, D2 with 25 parameters
                // per edge gives tPos 25, and the four reads below then use parameters 28, 31, 37
                // and 40.
                int tPos = ((dNumber - 1) * numCuttEdgeParams);
                // Both the tool number and the edge number must be non-zero for the compensation
                // read to run.
                if ((tNumber != 0) && (dNumber != 0))
                {
                    // Edge data is always addressed on unit 1, whatever processId was given.
                    Item[] offsts = new Item[4];
                    offsts[0] = new Item { Path = "/Tool/Compensation/edgeData[u1,c" + tNumber + "," + (tPos + 3) + "]" }; //L1				
                    offsts[1] = new Item { Path = "/Tool/Compensation/edgeData[u1,c" + tNumber + "," + (tPos + 6) + "]" }; //L2
                    offsts[2] = new Item { Path = "/Tool/Compensation/edgeData[u1,c" + tNumber + "," + (tPos + 12) + "]" }; //WearL1
                    offsts[3] = new Item { Path = "/Tool/Compensation/edgeData[u1,c" + tNumber + "," + (tPos + 15) + "]" }; //WearL2
                    Item[] items2 = offsts;
                    ds.Read(items2);
                    // Real values are base plus wear: Length 100.0 with WearLength -0.2 gives
                    // RealLength 99.8, and the radius pair is summed the same way.
                    offsetData = new OffsetModel
                    {
                        Id = dNumber,
                        Length = Convert.ToDouble(items2[0].Value),
                        Radius = Convert.ToDouble(items2[1].Value),
                        WearLength = Convert.ToDouble(items2[2].Value),
                        WearRadius = Convert.ToDouble(items2[3].Value),
                        RealLength = Convert.ToDouble(items2[0].Value) + Convert.ToDouble(items2[2].Value),
                        RealRadius = Convert.ToDouble(items2[1].Value) + Convert.ToDouble(items2[3].Value)
                    };
                }

                // ActiveOffsetId is read from the edge-number item again, so it equals dNumber.
                // Convert.ToByte throws for values outside 0 to 255, and that lands in the catch.
                processData = new SelectedProcessData
                {
                    ActiveOffsetId = Convert.ToInt16(items[1].Value),
                    Origin = origin,
                    ProcessMessage = "",
                    WorkOverride = Convert.ToByte(items[3].Value),
                    RapidOverride = Convert.ToByte(items[4].Value),
                    OffsetData = offsetData,
                    FeedOverride = Convert.ToDouble(items[5].Value)
                };
            }
            catch (Exception e)
            {
                return ManageException(e);
            }
            return NO_ERROR;
        }

        /// <summary>
        /// Reads the active program line of the process
        /// </summary>
        private TaldarenError PROC_ReadActiveLine(uint processId, ref string line)
        {
            try
            {
                Item item = new Item();
                // A processId of 0 falls back to channel 1, so 0 and 1 read the same block.
                if (processId == 0)
                    item.Path = "/Channel/ProgramInfo/actBlock[u1,1]";
                else
                    item.Path = "/Channel/ProgramInfo/actBlock[u" + processId + ",1]";

                DataSvc ds = new DataSvc();
                ds.Read(item);
                // If Value is null here, ToString throws. The catch turns that into an error and
                // leaves line unchanged.
                line = item.Value.ToString();
            }
            catch (Exception e)
            {
                return ManageException(e);
            }
            return NO_ERROR;
        }
        #endregion

        #region "ACTIVE AXIS DATA MANAGEMENT"

        /// <summary>
        /// Read interpolated positions
        /// </summary>
        public override TaldarenError AXES_RInterpPosition(ushort channel, ref Dictionary<string, double> axes)
        {
            try
            {
                // A new dictionary is handed back, so later changes to InterpAxesPosition do not
                // alter what the caller received.
                axes = new Dictionary<string, double>();
                // Holding the lock excludes any other code that locks the same object while ToList
                // takes its snapshot and the entries are copied.
                lock (InterpAxesPosition)
                {
                    foreach (KeyValuePair<string, double> pos in InterpAxesPosition.ToList())
                    {
                        axes.Add(pos.Key, pos.Value);
                    }
                }
            }
            catch (Exception e)
            {
                return ManageException(e);
            }
            return NO_ERROR;
        }

        /// <summary>
        /// Read machine positions
        /// </summary>
        public override TaldarenError AXES_RMachinePosition(ushort channel, ref Dictionary<string, double> axes)
        {
            try
            {
                axes = new Dictionary<string, double>();
                // Same snapshot-under-lock pattern as the interpolated positions, applied to
                // MachineAxesPosition.
                lock (MachineAxesPosition)
                {
                    foreach (KeyValuePair<string, double> pos in MachineAxesPosition.ToList())
                    {
                        axes.Add(pos.Key, pos.Value);
                    }
                }
            }
            catch (Exception e)
            {
                return ManageException(e);
            }
            return NO_ERROR;
        }

        /// <summary>
        /// Read programmed positions
        /// </summary>
        public override TaldarenError AXES_RProgrPosition(ushort channel, ref Dictionary<string, double> axes)
        {
            try
            {
                axes = new Dictionary<string, double>();
                // Same snapshot-under-lock pattern, applied to ProgrammedAxisPosition.
                lock (ProgrammedAxisPosition)
                {
                    foreach (KeyValuePair<string, double> pos in ProgrammedAxisPosition.ToList())
                    {
                        axes.Add(pos.Key, pos.Value);
                    }
                }
            }
            catch (Exception e)
            {
                return ManageException(e);
            }
            return NO_ERROR;
        }

        /// <summary>
        /// Read following error
        /// </summary>
        public override TaldarenError AXES_RFollowingError(ushort channel, ref Dictionary<string, double> axes)
        {
            try
            {
                // Unlike the other getters, this one reads live from the NC through one vaLagError
                // path per axis that AXES_RAxesNames returns. A name lookup failure arrives here
                // as an InvalidOperationException and is converted by the catch.
                axes = AXES_RAxesPos(channel, "MachineAxis/vaLagError");
            }
            catch (Exception e)
            {
                return ManageException(e);
            }
            return NO_ERROR;
        }

        /// <summary>
        /// Read distance to go
        /// </summary>
        public override TaldarenError AXES_RDistanceToGo(ushort channel, ref Dictionary<string, double> axes)
        {
            try
            {
                axes = new Dictionary<string, double>();
                // Snapshot of ToGoAxesPosition, copied the same way as the other position getters.
                lock (ToGoAxesPosition)
                {
                    foreach (KeyValuePair<string, double> pos in ToGoAxesPosition.ToList())
                    {
                        axes.Add(pos.Key, pos.Value);
                    }
                }
            }
            catch (Exception e)
            {
                return ManageException(e);
            }
            return NO_ERROR;
        }

        /// <summary>
        /// Builds one path per axis from positionType, reads them all in one batch and maps the
        /// results back by position in the list. For example, channel 1, positionType
        /// "MachineAxis/vaLagError" and axis id 3 give /Channel/MachineAxis/vaLagError[u1,3]. Keys
        /// are axis ids as text, not axis names. Errors are thrown rather than returned, so callers
        /// must catch.
        /// </summary>
        private Dictionary<string, double> AXES_RAxesPos(ushort channel, string positionType)
        {
            Dictionary<string, double> axes = new Dictionary<string, double>();
            List<AxisModel> axesList = new List<AxisModel>();
            // A name lookup error is rethrown with its localization key as the exception message.
            TaldarenError err = AXES_RAxesNames(channel, ref axesList);
            if (err.IsError())
                throw new InvalidOperationException(err.localizationKey);
            List<Item> items = new List<Item>();
            foreach (AxisModel ax in axesList)
            {
                items.Add(new Item { Path = string.Format("/Channel/{0}[u{1},{2}]", positionType, channel, ax.Id) });
            }

            DataSvc ds = new DataSvc();
            ds.Read(items.ToArray());

            // items was filled in the same order as axesList, so a running index pairs each result
            // with its axis.
            int index = 0;
            foreach (AxisModel ax in axesList)
            {
                axes.Add(ax.Id.ToString(), Convert.ToDouble(items[index].Value));
                index++;
            }
            return axes;
        }

        /// <summary>
        /// Read axes names present in [processId]
        /// </summary>        
        /// <param name="axesData">The axesData are axes: Real, Virtual and spindle </param>
        public override TaldarenError AXES_RAxesNames(ushort channel, ref List<AxisModel> axesData)
        {
            // The XML axis file must exist before anything else is done. axesData is left
            // unchanged on this and every other early return.
            if (!File.Exists(AXES_FILE_PATH))
                return (TaldarenError.InternalError("File" + AXES_FILE_PATH + " not found", new Exception("File" + AXES_FILE_PATH + " not found")));

            TaldarenError err = CheckConnection();
            if (err.IsError()) return err;

            List<AxisModel> tmpAxesData = new List<AxisModel>();
            List<AxisModel> channelAxes = new List<AxisModel>();
            // One batch holds three blocks of MAX_AXES_FOR_PROCESS items: the channel each machine
            // axis belongs to, its display flags, and its axis type. Axis number n (1-based) sits
            // at offset n-1 in each block.
            Item[] items = new Item[(MAX_AXES_FOR_PROCESS) * 3];
            try
            {
                XDocument doc = XDocument.Load(AXES_FILE_PATH);
                // Each root child becomes an axis with its id attribute as Id and its text as
                // Name. A missing id attribute throws and ends in the catch, and entries with id 0
                // are dropped.
                tmpAxesData = doc.Root.Elements().
                    Select(x => new AxisModel
                    {
                        Id = Convert.ToInt32(x.Attribute("id").Value), //Axis ID
                        Name = x.Value, //Axis Name
                        IsSelectable = false //Initially we have the axis not selectable until we read memory
                    }).Where(x => x.Id != 0).ToList();

                DataSvc ds = new DataSvc();
                bool[] axActive = new bool[MAX_AXES_FOR_PROCESS];
                for (int i = 1; i <= MAX_AXES_FOR_PROCESS; i++)
                {
                    items[i - 1] = new Item("/Nck/MachineAxis/chanNoAxisIsActive[" + i + "]");
                    items[i - 1 + MAX_AXES_FOR_PROCESS] = new Item("/Nck/MachineAxis/displayAxis[" + i + "]");
                    items[i - 1 + (MAX_AXES_FOR_PROCESS * 2)] = new Item("/Nck/Configuration/axisType[" + i + "]");
                }
                ds.Read(items);

                for (int i = 0; i < MAX_AXES_FOR_PROCESS; i++)
                {
                    // Only bit 0 of the display flags is tested: a value of 3 counts as active, 2
                    // does not.
                    axActive[i] = (Convert.ToInt32(items[i + MAX_AXES_FOR_PROCESS].Value) & 1) == 1;
                    int chan = Convert.ToInt32(items[i].Value);
                    // An axis is kept only when it is assigned to the requested channel, its bit
                    // is set, and the XML file has an entry with the same id. With duplicate ids
                    // in the file, the first entry wins.
                    if (chan == channel && axActive[i])
                    {
                        AxisModel axM = tmpAxesData.Where(x => x.Id == i + 1).FirstOrDefault();
                        if (axM != null)
                        {
                            // The raw axisType number is cast straight to AXIS_TYPE.
                            axM.Type = (AXIS_TYPE)Convert.ToInt32(items[i + (MAX_AXES_FOR_PROCESS * 2)].Value);
                            channelAxes.Add(axM);
                        }
                    }
                }

                // The PLC byte list at AXES_BUTTON_VISIBLE holds the ids of axes to expose, and an
                // axis whose id is not in it is left out of the result.
                List<byte> ids = new List<byte>();
                err = MEM_RWByteList(false, 0, MEMORY_ADDRESS.AXES_BUTTON_VISIBLE.MemType, MEMORY_ADDRESS.AXES_BUTTON_VISIBLE.Address, MEMORY_ADDRESS.AXES_BUTTON_VISIBLE.SubAddress, 0, MEMORY_ADDRESS.AXES_BUTTON_VISIBLE.Size, ref ids);
                if (err.IsError()) return err;
                // Ids are compared as bytes, so an id above 255 keeps only its low byte before the
                // comparison (256 compares as 0). The output keeps the channelAxes order.
                axesData = channelAxes.Where(x => ids.Contains((byte)x.Id)).ToList();

                // Every axis that passes the filter is marked selectable. Filtered-out axes are
                // not returned at all, so the false set at load time never reaches the caller.
                foreach (AxisModel ax in axesData)
                {
                    ax.IsSelectable = true;
                }
            }
            catch (Exception e)
            {
                return ManageException(e);
            }
            return NO_ERROR;
        }

        /// <summary>
        /// Read selected axis from memory
        /// </summary>    
        /// <param name="axisId">axis Id to read</param>
        public override TaldarenError AXES_RSelectedAxis(ref byte axisId)
        {
            // Reads a single byte from the SELECTED_AXIS address, and axisId keeps its old value
            // when the read returns an error.
            TaldarenError err = MEM_RWByte(false, 0, MEMORY_ADDRESS.SELECTED_AXIS.MemType,
                MEMORY_ADDRESS.SELECTED_AXIS.Address, MEMORY_ADDRESS.SELECTED_AXIS.SubAddress, 1, ref axisId);
            if (err.IsError()) return err;
            return NO_ERROR;
        }

        /// <summary>
        /// Select axis
        /// </summary>    
        /// <param name="axisId">axis Id to select</param>
        public override TaldarenError AXES_WSelectAxis(byte axisId)
        {
            // Writes axisId as a single byte to the SELECT_AXIS address, which is a different
            // constant from the one AXES_RSelectedAxis reads.
            TaldarenError err = MEM_RWByte(true, 0, MEMORY_ADDRESS.SELECT_AXIS.MemType, MEMORY_ADDRESS.SELECT_AXIS.Address, MEMORY_ADDRESS.SELECT_AXIS.SubAddress, 1, ref axisId);
            if (err.IsError()) return err;
            return NO_ERROR;
        }

        /// <summary>
        /// Read axes origins to calculate origin position
        /// </summary>    
        /// <param name="numberOfAxes">Number of axes in current channel</param>
        public override TaldarenError AXES_ROrigin(int numberOfAxes)
        {
            DataSvc ds = new DataSvc();
            List<Item> items = new List<Item>();
            List<AxisModel> axesList = new List<AxisModel>();
            // Axis ids are always taken from channel 1. With an empty axis list, the loops below
            // add no paths.
            TaldarenError res = AXES_RAxesNames(1, ref axesList);

            // Four blocks of ids follow the axis ids, each offset by a multiple of the last axis
            // id in the list. For example, axes 1, 2 and 3 give ids 4-6, 7-9, 10-12 and 13-15 for
            // /Channel/UserFrame/linShift on unit 1.
            for (int i = 1; i <= 4; i++)
            {
                foreach (AxisModel ax in axesList)
                {
                    int id = ax.Id + (axesList.Last().Id * i);
                    items.Add(new Item { Path = $"/Channel/UserFrame/linShift[u1, {id}]" });
                }
            }
            // No try block surrounds this read, so a failure here propagates as an exception
            // instead of an error value.
            ds.Read(items.ToArray());
            return NO_ERROR;
        }
        #endregion

        #region "MEMORY MANAGEMENT"
        /// <summary>
        /// Bit access uses an 'X' path, and CheckBitRange validates the bit number before any path
        /// is built.
        /// </summary>
        public override TaldarenError MEM_RWBoolean(bool bWrite, int Process, Nc.MEMORY_TYPE MemType, int MemTable, int MemIndex, int MemBit, ref bool Value)
        {
            TaldarenError err = CheckConnection();
            if (err.IsError()) return err;
            err = CheckBitRange(MemBit);
            if (err.IsError()) return err;
            try
            {
                DataSvc ds = HighPriorityDataSvc();

                err = ConvertMemToPath(MemType, MemTable, MemIndex, MemBit, 1, 'X', out string path);
                if (err.IsError()) return err;
                Item item = new Item(path);

                if (bWrite)
                {
                    item.Value = Value;
                    ds.Write(item);
                }
                else
                {
                    ds.Read(item);
                    // The cast expects the service to return a boxed bool. Any other type throws
                    // InvalidCastException and becomes an error through the catch.
                    Value = (bool)item.Value;
                }
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }
            return NO_ERROR;
        }

        /// <summary>
        /// Scalar byte access reuses the byte-list method with a one-element list. On write, that
        /// list's count sets the size. On read, the first returned byte is copied back to Value.
        /// </summary>
        public override TaldarenError MEM_RWByte(bool bWrite, int Process, Nc.MEMORY_TYPE MemType, int MemTable, int MemIndex, int MemByte, ref byte Value)
        {
            List<byte> valuesList = new List<byte> { Value };
            TaldarenError err = MEM_RWByteList(bWrite, Process, MemType, MemTable, MemIndex, MemByte, 1, ref valuesList);
            if (err.IsError()) return err;
            Value = valuesList.First();
            return NO_ERROR;
        }

        /// <summary>
        /// Wraps Value in a one-element list and delegates to MEM_RWWordList with a count of 1.
        /// Value changes only when that call returns no error.
        /// </summary>
        public override TaldarenError MEM_RWWord(bool bWrite, int Process, Nc.MEMORY_TYPE MemType, int MemTable, int MemIndex, ref ushort Value)
        {
            List<ushort> valuesList = new List<ushort> { Value };
            TaldarenError err = MEM_RWWordList(bWrite, Process, MemType, MemTable, MemIndex, 1, ref valuesList);
            if (err.IsError()) return err;
            Value = valuesList.First();
            return NO_ERROR;
        }

        /// <summary>
        /// Same one-element wrapping as MEM_RWWord, delegating to MEM_RWShortList.
        /// </summary>
        public override TaldarenError MEM_RWShort(bool bWrite, int Process, Nc.MEMORY_TYPE MemType, int MemTable, int MemIndex, ref short Value)
        {
            List<short> valuesList = new List<short> { Value };
            TaldarenError err = MEM_RWShortList(bWrite, Process, MemType, MemTable, MemIndex, 1, ref valuesList);
            if (err.IsError()) return err;
            Value = valuesList.First();
            return NO_ERROR;
        }

        /// <summary>
        /// Same one-element wrapping, delegating to MEM_RWDWordList.
        /// </summary>
        public override TaldarenError MEM_RWDWord(bool bWrite, int Process, Nc.MEMORY_TYPE MemType, int MemTable, int MemIndex, ref uint Value)
        {
            List<uint> valuesList = new List<uint> { Value };
            TaldarenError err = MEM_RWDWordList(bWrite, Process, MemType, MemTable, MemIndex, 1, ref valuesList);
            if (err.IsError()) return err;
            Value = valuesList.First();
            return NO_ERROR;
        }

        /// <summary>
        /// Doubles are held in memory as a 32-bit float bit pattern in a 'D' item, so values lose
        /// precision: 0.1 reads back as about 0.100000001490116.
        /// </summary>
        public override TaldarenError MEM_RWDouble(bool bWrite, int process, Nc.MEMORY_TYPE memType, int memTable, int memIndex, ref double value)
        {
            TaldarenError err = CheckConnection();
            if (err.IsError()) return err;
            try
            {
                DataSvc ds = new DataSvc
                {
                    Timeout = TimeoutConn, //WriteTimeout
                    PriorityFlag = SlPriority.HighPriority // Static PriorityFlag is required from Operate SL v1.3.0
                };
                string pathh;
                err = ConvertMemToPath(memType, memTable, memIndex, 0, 1, 'D', out pathh);
                if (err.IsError()) return err;
                Item item = new Item(pathh);
                if (bWrite)
                {
                    // Narrows the value to float and reinterprets its four bytes as a uint, so 1.5
                    // becomes 0x3FC00000 and is written as 1069547520. A double outside float
                    // range becomes an infinity pattern.
                    byte[] bytes = BitConverter.GetBytes((float)value);
                    item.Value = BitConverter.ToUInt32(bytes, 0);
                    ds.Write(item);
                }
                else
                {
                    ds.Read(item);
                    // Reverses the write: the raw uint's bytes are reinterpreted as a float, then
                    // widened. The unbox needs a boxed uint, and any other type throws and is
                    // reported through the catch.
                    byte[] bytes = BitConverter.GetBytes((uint)item.Value);
                    value = Convert.ToDouble(BitConverter.ToSingle(bytes, 0));
                }
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }
            return NO_ERROR;
        }

        /// <summary>
        /// Same one-element wrapping, delegating to MEM_RWIntegerList.
        /// </summary>
        public override TaldarenError MEM_RWInteger(bool bWrite, int Process, Nc.MEMORY_TYPE MemType, int MemTable, int MemIndex, ref int Value)
        {
            List<int> valuesList = new List<int> { Value };
            TaldarenError err = MEM_RWIntegerList(bWrite, Process, MemType, MemTable, MemIndex, 1, ref valuesList);
            if (err.IsError()) return err;
            Value = valuesList.First();
            return NO_ERROR;
        }

        /// <summary>
        /// The overloads without a MemTable argument return FUNCTION_NOT_ALLOWED_ERROR without
        /// touching their ref values.
        /// </summary>
        public override TaldarenError MEM_RWBoolean(bool bWrite, int Process, Nc.MEMORY_TYPE MemType, int MemIndex, int MemBit, ref bool Value)
        {
            return FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError MEM_RWByte(bool bWrite, int Process, Nc.MEMORY_TYPE MemType, int MemIndex, int MemByte, ref byte Value)
        {
            return FUNCTION_NOT_ALLOWED_ERROR;
        }
        public override TaldarenError MEM_RWDWord(bool bWrite, int Process, Nc.MEMORY_TYPE MemType, int MemIndex, ref uint Value)
        {
            return FUNCTION_NOT_ALLOWED_ERROR;
        }
        public override TaldarenError MEM_RWInteger(bool bWrite, int Process, Nc.MEMORY_TYPE MemType, int MemIndex, ref int Value)
        {
            return FUNCTION_NOT_ALLOWED_ERROR;
        }
        public override TaldarenError MEM_RWShort(bool bWrite, int Process, Nc.MEMORY_TYPE MemType, int MemIndex, ref short Value)
        {
            return FUNCTION_NOT_ALLOWED_ERROR;
        }
        public override TaldarenError MEM_RWWord(bool bWrite, int Process, Nc.MEMORY_TYPE MemType, int MemIndex, ref ushort Value)
        {
            return FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError MEM_RWDouble(bool bWrite, int process, Nc.MEMORY_TYPE memType, int memIndex, ref double value)
        {
            return FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError MEM_RWDWordList(bool bWrite, int Process, Nc.MEMORY_TYPE MemType, int MemIndex, int Number, ref List<uint> Value)
        {
            return FUNCTION_NOT_ALLOWED_ERROR;
        }
        public override TaldarenError MEM_RWIntegerList(bool bWrite, int Process, Nc.MEMORY_TYPE MemType, int MemIndex, int Number, ref List<int> Value)
        {
            return FUNCTION_NOT_ALLOWED_ERROR;
        }
        public override TaldarenError MEM_RWShortList(bool bWrite, int Process, Nc.MEMORY_TYPE MemType, int MemIndex, int Number, ref List<short> Value)
        {
            return FUNCTION_NOT_ALLOWED_ERROR;
        }
        public override TaldarenError MEM_RWWordList(bool bWrite, int Process, Nc.MEMORY_TYPE MemType, int MemIndex, int Number, ref List<ushort> Value)
        {
            return FUNCTION_NOT_ALLOWED_ERROR;
        }
        public override TaldarenError MEM_RWByteList(bool bWrite, int Process, Nc.MEMORY_TYPE MemType, int MemIndex, int MemByteStart, int Number, ref List<byte> Value)
        {
            return FUNCTION_NOT_ALLOWED_ERROR;
        }

        /// <summary>
        /// The item size comes from Value.Count when writing and from Number when reading, so a
        /// write does not use Number.
        /// </summary>
        public override TaldarenError MEM_RWByteList(bool bWrite, int Process, Nc.MEMORY_TYPE MemType, int MemTable, int MemIndex, int MemByteStart, int Number, ref List<byte> Value)
        {
            TaldarenError err = CheckConnection();
            if (err.IsError()) return err;
            try
            {
                DataSvc ds = HighPriorityDataSvc();
                err = ConvertMemToPath(MemType, MemTable, MemIndex, 0, bWrite ? Value.Count : Number, 'B', out string path);
                if (err.IsError()) return err;
                Item item = new Item(path);

                if (bWrite)
                {
                    item.Value = Value.ToArray();
                    ds.Write(item);
                }
                else
                {
                    ds.Read(item);
                    // A multi-byte read returns an object array whose elements are unboxed to
                    // byte, and the result replaces the caller's list reference. A single value
                    // comes back as a boxed uint and is cut to its low byte (300 gives 44). That
                    // byte goes into the existing list after it is cleared.
                    if (item.Value.GetType().IsArray)
                        Value = ((object[])item.Value).Cast<byte>().ToList();
                    else
                    {
                        Value.Clear();
                        Value.Add((byte)(uint)item.Value);
                    }
                }
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }
            return NO_ERROR;
        }
        #endregion
    }
}
