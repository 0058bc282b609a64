// Stand-in for S7.Net.Plc of the S7netplus library and for the Siemens S7 PLC it talks to (not available here).
// Only the members that WeltaVik.S7Net.Nc_S7Net calls. The PLC is kept in memory: its data blocks, per IP address,
// so that what one Plc writes another Plc on the same address reads. A data block comes into being, zeroed (64 KB), with
// its first write; reading one that does not exist, or past the end of one, fails as on a PLC that has no such address.
using System;
using System.Collections.Generic;

namespace S7.Net
{
    /// <summary>
    /// Models of S7 CPU
    /// </summary>
    public enum CpuType
    {
        S71500
    }

    /// <summary>
    /// Memory areas of the PLC
    /// </summary>
    public enum DataType
    {
        DataBlock
    }

    public class Plc
    {
        private const int DataBlockSize = 65536;

        private static readonly Dictionary<string, Dictionary<int, byte[]>> DataBlocks = new Dictionary<string, Dictionary<int, byte[]>>();
        private static readonly HashSet<string> Unreachable = new HashSet<string>();

        private readonly string ip;

        public CpuType CPU { get; }

        public bool IsConnected { get; private set; }

        public Plc(CpuType cpu, string ip, short rack, short slot)
        {
            CPU = cpu;
            this.ip = ip;
        }

        public void Open()
        {
            CheckReachable();
            IsConnected = true;
        }

        public void Close()
        {
            IsConnected = false;
        }

        /// <summary>
        /// Reads count bytes of data block db from startByteAdr.
        /// </summary>
        public byte[] ReadBytes(DataType dataType, int db, int startByteAdr, int count)
        {
            CheckOpen();
            lock (DataBlocks)
            {
                byte[] block;
                if (!Blocks().TryGetValue(db, out block) || startByteAdr < 0 || count < 0 || startByteAdr + count > block.Length)
                    throw new InvalidOperationException(string.Format("Address out of range: DB{0}.DBB{1} [{2}]", db, startByteAdr, count));
                byte[] value = new byte[count];
                Array.Copy(block, startByteAdr, value, 0, count);
                return value;
            }
        }

        /// <summary>
        /// Writes value into data block db from startByteAdr.
        /// </summary>
        public void WriteBytes(DataType dataType, int db, int startByteAdr, byte[] value)
        {
            CheckOpen();
            if (startByteAdr < 0 || startByteAdr + value.Length > DataBlockSize)
                throw new InvalidOperationException(string.Format("Address out of range: DB{0}.DBB{1} [{2}]", db, startByteAdr, value.Length));
            lock (DataBlocks)
            {
                byte[] block;
                if (!Blocks().TryGetValue(db, out block))
                {
                    block = new byte[DataBlockSize];
                    Blocks()[db] = block;
                }
                Array.Copy(value, 0, block, startByteAdr, value.Length);
            }
        }

        /// <summary>
        /// Simulates the PLC at ip dropping off the network (true) or coming back (false).
        /// </summary>
        public static void SimulateNetworkFailure(string ip, bool failing)
        {
            lock (DataBlocks)
            {
                if (failing) Unreachable.Add(ip);
                else Unreachable.Remove(ip);
            }
        }

        private Dictionary<int, byte[]> Blocks()
        {
            Dictionary<int, byte[]> blocks;
            if (!DataBlocks.TryGetValue(ip, out blocks))
            {
                blocks = new Dictionary<int, byte[]>();
                DataBlocks[ip] = blocks;
            }
            return blocks;
        }

        private void CheckReachable()
        {
            lock (DataBlocks)
            {
                if (Unreachable.Contains(ip))
                    throw new Exception("Missing response from the PLC at " + ip);
            }
        }

        private void CheckOpen()
        {
            CheckReachable();
            if (!IsConnected)
                throw new InvalidOperationException("The connection to the PLC at " + ip + " is not open");
        }
    }
}
