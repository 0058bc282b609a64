// Stand-in for SINUMERIK Operate (see README): the NC behind the services, kept in memory by this process.
// NC, channel and axis variables by path (with the value types written to them), PLC data blocks as bytes behind the
// DBn.DBX/DBB/DBW/DBD paths (big-endian, so bits, bytes, words and double words of one block agree), the tool data in
// the NC file TO_INI.INI (ToolFile), and the subscriptions, called back when a write changes what they read.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Siemens.Sinumerik.Operate.Services
{
    internal static class Nck
    {
        private static readonly object sync = new object();
        private static readonly Dictionary<string, object> variables = new Dictionary<string, object>();
        private static readonly Dictionary<int, byte[]> dataBlocks = new Dictionary<int, byte[]>();
        private static readonly List<Subscription> subscriptions = new List<Subscription>();
        private static readonly Regex plcPath = new Regex(@"^DB(\d+)\.DB([XBWD])(\d+)(?:\.([0-7]))?(?:\[(\d+)\])?$");

        internal class Subscription
        {
            internal readonly Guid Guid = Guid.NewGuid();
            internal readonly Delegate Callback;
            internal readonly Item[] Items;
            internal object[] Delivered;

            internal Subscription(Delegate callback, Item[] items)
            {
                Callback = callback;
                Items = items;
            }
        }

        internal static object Read(string path)
        {
            string key = path.Replace(" ", "");
            Match plc = plcPath.Match(key);
            lock (sync)
            {
                if (plc.Success)
                    return ReadPlc(plc);
                if (ToolFile.Read(key, out object value) || variables.TryGetValue(key, out value))
                    return value;
            }
            throw new ArgumentException(path + ": no such variable in the NC");
        }

        internal static void Write(Item[] items)
        {
            HashSet<int> changedTools = new HashSet<int>();
            lock (sync)
            {
                foreach (Item item in items)
                {
                    string key = item.Path.Replace(" ", "");
                    Match plc = plcPath.Match(key);
                    if (plc.Success)
                        WritePlc(plc, item.Value);
                    else if (ToolFile.Write(key, item.Value, out int tool))
                    {
                        if (tool > 0) changedTools.Add(tool);
                    }
                    else
                        variables[key] = item.Value;
                }
            }
            foreach (int tool in changedTools)
                ToolMngmntSvc.Notify(ToolMngmntSvc.ToolAction.TOOLACTION_SAVE, tool);
            Changed();
        }

        /// <summary>
        /// Selects a program in a channel: its name under the NC's own names (_N_NAME_MPF), and its lines
        /// </summary>
        internal static void SelectProgram(int channel, string programPath, string workpieceProgramPath, string lines)
        {
            lock (sync)
            {
                variables[$"/Channel/ProgramPointer/progName[u{channel}]"] = programPath;
                variables[$"/Channel/ProgramInfo/workPandProgName[u{channel}]"] = workpieceProgramPath;
                variables[$"/Channel/ProgramInfo/actPartProgram[u{channel}]"] = lines;
            }
            Changed();
        }

        internal static void Add(Subscription subscription)
        {
            lock (sync) subscriptions.Add(subscription);
            Deliver(subscription, true);
        }

        internal static void Remove(Subscription subscription)
        {
            lock (sync) subscriptions.Remove(subscription);
        }

        /// <summary>
        /// Calls back each subscription whose values changed
        /// </summary>
        internal static void Changed()
        {
            Subscription[] current;
            lock (sync) current = subscriptions.ToArray();
            foreach (Subscription subscription in current)
                Deliver(subscription, false);
        }

        private static void Deliver(Subscription subscription, bool first)
        {
            DataSvcStatus[] status = new DataSvcStatus[subscription.Items.Length];
            object[] values = new object[subscription.Items.Length];
            lock (sync)
            {
                if (!subscriptions.Contains(subscription)) return;
                for (int i = 0; i < values.Length; i++)
                {
                    try
                    {
                        values[i] = Read(subscription.Items[i].Path);
                        status[i] = new DataSvcStatus { Ok = true };
                    }
                    catch (Exception)
                    {
                        status[i] = new DataSvcStatus { Ok = false };
                    }
                }
                if (!first && Text(values) == Text(subscription.Delivered)) return;
                subscription.Delivered = values;
                for (int i = 0; i < values.Length; i++)
                    subscription.Items[i].Value = values[i];
            }
            if (subscription.Callback is Action<Guid, Item, DataSvcStatus> single)
                single(subscription.Guid, subscription.Items[0], status[0]);
            else
                ((Action<Guid, Item[], DataSvcStatus[]>)subscription.Callback)(subscription.Guid, subscription.Items, status);
        }

        private static string Text(object[] values)
        {
            return values == null ? null : string.Join("|", values.Select(x => x is object[] array ? string.Join(",", array) : Convert.ToString(x)));
        }

        private static byte[] DataBlock(int number, int length)
        {
            if (!dataBlocks.TryGetValue(number, out byte[] bytes) || bytes.Length < length)
            {
                byte[] grown = new byte[Math.Max(length, 4096)];
                if (bytes != null) bytes.CopyTo(grown, 0);
                dataBlocks[number] = bytes = grown;
            }
            return bytes;
        }

        private static int Size(char access)
        {
            return access == 'B' ? 1 : access == 'W' ? 2 : 4;
        }

        /// <summary>
        /// DBX: bool; DBB, DBW, DBD: uint, or with [n] (n > 1) object[] of n bytes (DBB) or uints (DBW, DBD)
        /// </summary>
        private static object ReadPlc(Match plc)
        {
            int offset = int.Parse(plc.Groups[3].Value);
            char access = plc.Groups[2].Value[0];
            if (access == 'X')
                return (DataBlock(int.Parse(plc.Groups[1].Value), offset + 1)[offset] >> int.Parse(plc.Groups[4].Value) & 1) == 1;

            int size = Size(access);
            int count = plc.Groups[5].Success ? int.Parse(plc.Groups[5].Value) : 1;
            byte[] bytes = DataBlock(int.Parse(plc.Groups[1].Value), offset + size * count);
            uint[] values = new uint[count];
            for (int i = 0; i < count; i++)
                for (int b = 0; b < size; b++)
                    values[i] = values[i] << 8 | bytes[offset + i * size + b];

            if (count == 1) return values[0];
            return access == 'B' ? values.Select(x => (object)(byte)x).ToArray() : values.Cast<object>().ToArray();
        }

        private static void WritePlc(Match plc, object value)
        {
            int offset = int.Parse(plc.Groups[3].Value);
            char access = plc.Groups[2].Value[0];
            if (access == 'X')
            {
                byte[] block = DataBlock(int.Parse(plc.Groups[1].Value), offset + 1);
                int mask = 1 << int.Parse(plc.Groups[4].Value);
                block[offset] = (byte)(Convert.ToBoolean(value) ? block[offset] | mask : block[offset] & ~mask);
                return;
            }

            int size = Size(access);
            object[] values = value is Array array ? array.Cast<object>().ToArray() : new[] { value };
            byte[] bytes = DataBlock(int.Parse(plc.Groups[1].Value), offset + size * values.Length);
            for (int i = 0; i < values.Length; i++)
            {
                long number = Convert.ToInt64(values[i]);
                for (int b = size - 1; b >= 0; b--, number >>= 8)
                    bytes[offset + i * size + b] = (byte)number;
            }
        }
    }
}
