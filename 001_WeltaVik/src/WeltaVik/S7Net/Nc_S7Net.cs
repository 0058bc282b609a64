/*
 * Drives a PLC over the S7 protocol through the S7.Net library, implementing the NcThermo contract
 * by reading and writing data-block bytes. NC_Connect pings the address and opens an S7.Net
 * session. After that, every read and write of PLC memory goes through the MEM_RW methods, which
 * check the connection, accept only Siemens_DB memory and convert between big-endian S7 values and
 * .NET types. Higher-level methods decode fixed record layouts (recipe parameters, module blocks,
 * heater channels, production data) into static dictionaries and models that every instance
 * shares, and run strobe/acknowledge bit handshakes with the PLC by polling with short sleeps.
 * Static identification data is cached for ten seconds. Many operations, such as the tool, axis
 * and most file methods, return FUNCTION_NOT_ALLOWED_ERROR without touching the PLC.
 */
using S7.Net;
using S7.Net.Types;
using System;
using System.Net;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Threading;
using static WeltaVik.Models.DataStructures;
using static WeltaVik.Models.ThermoModels;
using WeltaVik.Models;
using WeltaVik.Utils;
using System.Text;
using System.Globalization;
using static WeltaVik.Models.ThermoModels.Thermo3k;
using MEMORY_TYPE = WeltaVik.Nc.MEMORY_TYPE;

namespace WeltaVik.S7Net
{
    /// <summary>
    /// Results are reported as TaldarenError values. Where a try/catch is present, exceptions
    /// become NOT_CONNECTED_ERROR or an internal error through ManageException. The MEM_ methods
    /// map S7.Net failures to their own read, write or configuration error codes, so callers
    /// normally test IsError rather than catch.
    /// </summary>
    public class Nc_S7Net : NcThermo
    {

        #region Costanti
        /// <summary>
        /// Mirrors one 8-byte record of the live parameter area. Bytes 0-1 hold the signed Id and
        /// byte 2 the flags (bit 0 Visible, bit 1 Enabled, bit 2 HasError). Byte 3 is neither read
        /// nor set, and bytes 4-7 hold the signed ValueAct. S7.Net's Int and DInt converters treat
        /// the bytes as big-endian, the order the PLC stores them in, so no swapping is done here.
        /// </summary>
        protected class PlcParamRT
        {
            public Int16 Id { get; set; } = 0;
            public bool Visible { get; set; }
            public bool Enabled { get; set; }
            public bool HasError { get; set; }
            private byte Stato { get; set; } = 0;
            public Int32 ValueAct { get; set; } = 0;
            /// <summary>
            /// rawData needs at least 8 bytes; refreshMemRecipeParameterRT hands over one 8-byte
            /// slice per record. Only the three flags are decoded from byte 2; Stato itself is
            /// filled only by convertToByte.
            /// </summary>
            public PlcParamRT(byte[] rawData)
            {
                Id = Int.FromByteArray(rawData.Skip(0).Take(2).ToArray());
                ValueAct = DInt.FromByteArray(rawData.Skip(4).Take(4).ToArray());

                Visible = S7.Net.Types.Boolean.GetValue(rawData[2], 0);
                Enabled = S7.Net.Types.Boolean.GetValue(rawData[2], 1);
                HasError = S7.Net.Types.Boolean.GetValue(rawData[2], 2);

            }
            /// <summary>
            /// Rebuilds Stato from the flags with the same bit weights the constructor reads, so a
            /// decoded record round-trips. Example: Visible and HasError set give 1 + 4 = 5 in byte
            /// 2, while byte 3 stays zero in the new 8-byte array.
            /// </summary>
            public byte[] convertToByte()
            {
                Stato = 0;
                Stato += (byte)(Visible ? 1 : 0);
                Stato += (byte)(Enabled ? 2 : 0);
                Stato += (byte)(HasError ? 4 : 0);

                byte[] tmpRes = new byte[8];

                Buffer.BlockCopy(Int.ToByteArray(Id), 0, tmpRes, 0, 2);
                Buffer.BlockCopy(S7.Net.Types.Byte.ToByteArray(Stato), 0, tmpRes, 2, 1);
                Buffer.BlockCopy(DInt.ToByteArray(ValueAct), 0, tmpRes, 4, 4);
                return tmpRes;
            }
        }
        /// <summary>
        /// Mirrors one 20-byte recipe parameter record: Id at 0-1, then four signed 32-bit values
        /// (SetpointHMI 2-5, SetpointPLC 6-9, ValMax 10-13, ValMin 14-17) and an unsigned 16-bit
        /// UnitMeasure at 18-19. PLC_WRecipeParameters relies on SetpointHMI sitting at offset 2
        /// when it writes that field alone, and on the record length of 20 when it computes slot
        /// offsets.
        /// </summary>
        protected class PlcParam
        {
            public Int16 Id { get; set; } = 0;
            public Int32 SetpointHMI { get; set; } = 0;
            public Int32 SetpointPLC { get; set; } = 0;
            public Int32 ValMax { get; set; } = 0;
            public Int32 ValMin { get; set; } = 0;
            public UInt16 UnitMeasure { get; set; } = 0;
            public PlcParam(byte[] rawData)
            {

                Id = Int.FromByteArray(rawData.Skip(0).Take(2).ToArray());
                SetpointHMI = DInt.FromByteArray(rawData.Skip(2).Take(4).ToArray());
                SetpointPLC = DInt.FromByteArray(rawData.Skip(6).Take(4).ToArray());
                ValMax = DInt.FromByteArray(rawData.Skip(10).Take(4).ToArray());
                ValMin = DInt.FromByteArray(rawData.Skip(14).Take(4).ToArray());
                UnitMeasure = Word.FromByteArray(rawData.Skip(18).Take(2).ToArray());

            }
            /// <summary>
            /// Exact inverse of the constructor and always 20 bytes long, so PLC_WRecipeParameters
            /// can copy it back over the same slot of its image of the parameter area without
            /// shifting the neighbouring records.
            /// </summary>
            public byte[] convertToByte()
            {
                byte[] tmpRes = new byte[20];
                Buffer.BlockCopy(Int.ToByteArray(Id), 0, tmpRes, 0, 2);
                Buffer.BlockCopy(DInt.ToByteArray(SetpointHMI), 0, tmpRes, 2, 4);
                Buffer.BlockCopy(DInt.ToByteArray(SetpointPLC), 0, tmpRes, 6, 4);
                Buffer.BlockCopy(DInt.ToByteArray(ValMax), 0, tmpRes, 10, 4);
                Buffer.BlockCopy(DInt.ToByteArray(ValMin), 0, tmpRes, 14, 4);
                Buffer.BlockCopy(Word.ToByteArray(UnitMeasure), 0, tmpRes, 18, 2);
                return tmpRes;
            }
        }
        /// <summary>
        /// Mirrors one 12-byte record of the live module area: Id at 0-1, ActualDuration at 2-5,
        /// ActualDelay at 6-9, and a status word at 10-11 whose bits 0 to 3 are Visible, Running,
        /// HasError and Terminated.
        /// </summary>
        protected class PlcModBlockRT
        {
            public Int16 Id { get; set; } = 0;
            public Int32 ActualDuration { get; set; } = 0;
            public Int32 ActualDelay { get; set; } = 0;
            public bool Visible { get; set; }
            public bool Running { get; set; }
            public bool HasError { get; set; }
            private UInt16 Stato { get; set; } = 0;
            public bool Terminated { get; set; } = false;
            public PlcModBlockRT(byte[] rawData)
            {
                Id = Int.FromByteArray(rawData.Skip(0).Take(2).ToArray());
                ActualDuration = DInt.FromByteArray(rawData.Skip(2).Take(4).ToArray());
                ActualDelay = DInt.FromByteArray(rawData.Skip(6).Take(4).ToArray());
                // The two status bytes are reversed before the big-endian Word conversion, which
                // makes byte 10 the low byte that holds the flags. Example: byte 10 = 0x05 and
                // byte 11 = 0x00 give Stato 5, so Visible and HasError are set and Running and
                // Terminated are clear.
                Stato = Word.FromByteArray(rawData.Skip(10).Take(2).Reverse().ToArray());
                Visible = ((Stato & 1) == 1);
                Running = ((Stato & 2) == 2);
                HasError = ((Stato & 4) == 4);
                Terminated = ((Stato & 8) == 8);
            }
            public byte[] convertToByte()
            {
                // Packs the flags with weights 1, 2, 4 and 8, the same bits the constructor tests.
                Stato = 0;
                Stato += (UInt16)(Visible ? 1 : 0);
                Stato += (UInt16)(Running ? 2 : 0);
                Stato += (UInt16)(HasError ? 4 : 0);
                Stato += (UInt16)(Terminated ? 8 : 0);
                byte[] tmpRes = new byte[12];
                Buffer.BlockCopy(Int.ToByteArray(Id), 0, tmpRes, 0, 2);
                Buffer.BlockCopy(DInt.ToByteArray(ActualDuration), 0, tmpRes, 2, 4);
                Buffer.BlockCopy(DInt.ToByteArray(ActualDelay), 0, tmpRes, 6, 4);
                Buffer.BlockCopy(Word.ToByteArray(Stato), 0, tmpRes, 10, 1);
                return tmpRes;
            }
        }
        /// <summary>
        /// Mirrors one 18-byte module configuration record: Id at 0-1, EstimDuration at 2-5,
        /// EstimDelay at 6-9, then three predecessor ids at 12, 14 and 16. Bytes 10 and 11 are not
        /// decoded, so their content has no effect on the module list.
        /// </summary>
        protected class PlcModBlock
        {
            public Int16 Id { get; set; } = 0;
            public Int32 EstimDuration { get; set; } = 0;
            public Int32 EstimDelay { get; set; } = 0;
            public Int16 PrevId_01 { get; set; } = 0;
            public Int16 PrevId_02 { get; set; } = 0;
            public Int16 PrevId_03 { get; set; } = 0;
            public PlcModBlock(byte[] rawData)
            {
                Id = Int.FromByteArray(rawData.Skip(0).Take(2).ToArray());
                EstimDuration = DInt.FromByteArray(rawData.Skip(2).Take(4).ToArray());
                EstimDelay = DInt.FromByteArray(rawData.Skip(6).Take(4).ToArray());
                PrevId_01 = Int.FromByteArray(rawData.Skip(12).Take(2).ToArray());
                PrevId_02 = Int.FromByteArray(rawData.Skip(14).Take(2).ToArray());
                PrevId_03 = Int.FromByteArray(rawData.Skip(16).Take(2).ToArray());
            }
            /// <summary>
            /// Bytes 10 and 11, which the constructor skips, come out as zero in the encoded
            /// record.
            /// </summary>
            public byte[] convertToByte()
            {
                byte[] tmpRes = new byte[18];
                Buffer.BlockCopy(Int.ToByteArray(Id), 0, tmpRes, 0, 2);
                Buffer.BlockCopy(DInt.ToByteArray(EstimDuration), 0, tmpRes, 2, 4);
                Buffer.BlockCopy(DInt.ToByteArray(EstimDelay), 0, tmpRes, 6, 4);
                Buffer.BlockCopy(Int.ToByteArray(PrevId_01), 0, tmpRes, 12, 2);
                Buffer.BlockCopy(Int.ToByteArray(PrevId_02), 0, tmpRes, 14, 2);
                Buffer.BlockCopy(Int.ToByteArray(PrevId_03), 0, tmpRes, 16, 2);
                return tmpRes;
            }
        }
        #endregion


        /// <summary>
        /// Starts at DateTime.MinValue, so the first ReadStaticNCData call always reads the PLC.
        /// Being static, the ten-second cache it governs is shared by every instance in the
        /// process; a second connection within that window reuses the first one's data.
        /// </summary>
        private static System.DateTime Last_Static_Read;

        /// <summary>
        /// Static, so initObjects in any instance and NC_GetTranslatedPlcMessages replace it for
        /// all instances. The translated texts themselves are returned through the caller's
        /// dictionary.
        /// </summary>
        private static Dictionary<int, string> PlcMessages = new Dictionary<int, string>();
        /// <summary>
        /// Reset to 0 by each static read; ConvertToSTEPLanguage has no case for 0 and answers
        /// English.
        /// </summary>
        byte S7Language;
        /// <summary>
        /// These statics, together with ConfChannelNo and UnitOfMeasure, are written only by
        /// ReadStaticNCData. They stay null or zero until its first read that returns data, and are
        /// shared by every instance.
        /// </summary>
        private static string Cnc_name;
        private static string Cnc_SftVersion;
        private static string Cnc_SeriesNum;
        private static string Taldaren_MachNumber;
        private static string PlcFirmware_SerialNum;
        private static uint ConfChannelNo;
        private static string UnitOfMeasure;
        /// <summary>
        /// Starts at 1, and no method here changes it; PROC_WSelectProcess writes the choice to the
        /// PLC only, so PROC_RSelectedProcess keeps answering 1.
        /// </summary>
        private static ushort SelectedProcess = 1;
        /// <summary>
        /// Relative to the process working directory. Dictionary files are named THERMO_DICT_PATH +
        /// prefix + '_' + English language name + '.txt', so the program must run with the folder
        /// holding Dict as its current directory.
        /// </summary>
        private const string THERMO_DICT_PATH = "Dict\\";
        private bool EnableAlarms;
        private bool EnableHeaters;
        private bool EnableModules;
        private bool EnableParameters;
        private bool EnableProd;
        private bool EnableAxes;
        /// <summary>
        /// Replaced by a new object on each NC_Connect. The MEM_ methods dereference it only after
        /// CheckConnection has passed.
        /// </summary>
        protected S7.Net.Plc currPLC;
        /// <summary>
        /// Arguments for the S7.Net Plc constructor: CPU family, rack 0 and slot 1.
        /// </summary>
        private CpuType tipoCpu = CpuType.S71500;
        private Int16 rack = 0;
        private Int16 slot = 1;
        /// <summary>
        /// Message fragments that ManageException treats as a lost link, together with the literal
        /// 'Read() failed:'.
        /// </summary>
        private const string NcNotFound = "Missing response";
        private const string NcNotFound2 = "networking error";
        private const string NcNotFound3 = "Nc not Connected";
        /// <summary>
        /// Static caches shared by every instance. The refresh methods update entries in place or
        /// add them keyed by Id. PLC_RRecipeParamList, PLC_RModulesBlockList and
        /// PLC_RWarmerChannelList return these same dictionary objects, so callers see later
        /// refreshes, and any change a caller makes lands here too.
        /// </summary>
        private static System.Collections.Generic.Dictionary<int, RecipeParam> ThermoParamList = new Dictionary<int, RecipeParam>();
        private static System.Collections.Generic.Dictionary<int, ModuleBlock> ThermoModuleList = new Dictionary<int, ModuleBlock>();
        private static System.Collections.Generic.Dictionary<int, WarmerChannel> ThermoWarmChannels = new Dictionary<int, WarmerChannel>();
        private static ProdInfoModel ThermoProdInfo = new ProdInfoModel();
        private static ProdCycleModel ThermoProdCycle = new ProdCycleModel();
        /// <summary>
        /// A static lock, so NC_Connect runs one call at a time across all instances.
        /// </summary>
        private static readonly object connectLock = new object();

        /// <summary>
        /// Enables every area except axes.
        /// </summary>
        public Nc_S7Net(
           string IpAddress, UInt16 RemotePort, UInt16 ConnectionTimeOut)
        {
            initObjects(IpAddress, RemotePort, false, true, true, true, true, true);
        }

        /// <summary>
        /// Lets the caller choose each area flag; initObjects does the actual setup.
        /// </summary>
        public Nc_S7Net(
            string IpAddress, UInt16 RemotePort, UInt16 ConnectionTimeOut, bool EnableAxes, bool EnableAlarms, bool EnableHeaters, bool EnableModules, bool EnableParameters, bool EnableProd)
        {
            initObjects(IpAddress, RemotePort, EnableAxes, EnableAlarms, EnableHeaters, EnableModules, EnableParameters, EnableProd);
        }

        /// <summary>
        /// Keeps the flags and stores the endpoint in the base Ip and Port properties. Because
        /// PlcMessages is static, replacing it here affects every instance.
        /// </summary>
        private void initObjects(string IpAddress, UInt16 RemotePort, bool EnableAxes, bool EnableAlarms, bool EnableHeaters, bool EnableModules, bool EnableParameters, bool EnableProd)
        {
            this.EnableAlarms = EnableAlarms;
            this.EnableAxes = EnableAxes;
            this.EnableHeaters = EnableHeaters;
            this.EnableModules = EnableModules;
            this.EnableParameters = EnableParameters;
            this.EnableProd = EnableProd;

            Ip = IpAddress;
            Port = RemotePort;
            PlcMessages = new Dictionary<int, string>();
        }

        #region NC Level

        /// <summary>
        /// Pings first, so an unreachable host fails fast with PLC_IP_NOT_FOUND_ERROR, then opens a
        /// new S7.Net session under connectLock. Connected is set only when IsConnected reports
        /// true after Open. If Open returns without connecting, NO_ERROR is still returned and
        /// Connected keeps its earlier value.
        /// </summary>
        public override TaldarenError NC_Connect()
        {
            lock (connectLock)
            {
                try
                {

                    // Makes standard pings to the client IP; if there are no answers, it signals the program that the machine is not connected.
                    TaldarenError error = CheckS7Ping();
                    // An unreachable host returns here before any Plc object is created, so
                    // currPLC keeps whatever an earlier call left in it.
                    if (error.IsError()) return error;

                    currPLC = new S7.Net.Plc(tipoCpu, Ip, rack, slot);

                    // Open throws when the session can't be set up; ManageException then chooses
                    // between NOT_CONNECTED_ERROR, which also clears Connected, and an internal
                    // error that carries the exception.
                    currPLC.Open();
                    if (currPLC.IsConnected) Connected = true;
                    if (EnableAlarms)
                    {
                    }
                }
                catch (Exception ex)
                {
                    // Also covers exceptions from the ping itself, for example Ping.Send throwing
                    // for an Ip that doesn't parse.
                    return ManageException(ex);
                }
            }

            return Models.DataStructures.NO_ERROR;
        }
        /// <summary>
        /// Clears Connected before closing, so the flag is false even if Close throws. Such
        /// exceptions are swallowed, and NO_ERROR is always returned.
        /// </summary>
        public override TaldarenError NC_Disconnect()
        {
            Connected = false;
            if (currPLC != null)
            {

                try
                {
                    currPLC.Close();
                }
                catch { }
            }
            return Models.DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Reads PLC message texts from a comma-separated file chosen by language. 'it-IT' yields a
        /// specific culture whose Parent.EnglishName is 'Italian', so the file is
        /// Dict\Messaggi_Italian.txt. Keys must parse as integers and be unique. Otherwise the
        /// exception, like one for a missing file, is returned through ManageException and messages
        /// is left unchanged.
        /// </summary>
        public override TaldarenError NC_GetTranslatedPlcMessages(string language, ref Dictionary<int, string> messages)
        {
            try
            {
                PlcMessages = new Dictionary<int, string>();
                CultureInfo Culture = CultureInfo.CreateSpecificCulture(language);
                string totalError_Folder = "";
                // CreateSpecificCulture normally returns a specific culture, so the Parent branch
                // is the usual path and the folder name is the neutral language's English name.
                if (Culture.IsNeutralCulture) totalError_Folder = Culture.EnglishName;
                else totalError_Folder = Culture.Parent.EnglishName;
                string dictionaryFile = THERMO_DICT_PATH + "Messaggi" + "_" + totalError_Folder + ".txt";
                // Only lines that split into exactly two fields survive, so a text that itself
                // contains a comma drops its whole line without any error.
                messages = File.ReadAllLines(dictionaryFile, Encoding.Default)
                   .Select(line => line.Split(','))
                   .Where(line => line.Count() == 2)
                   .ToDictionary(line => Convert.ToInt32(line[0]), line => line[1].Trim());
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }
            return Models.DataStructures.NO_ERROR;
        }
        /// <summary>
        /// Merges the Enums_ and Labels_ files of one language into one dictionary. Union removes
        /// pairs that are equal in both key and value. The same key with two different texts makes
        /// ToDictionary throw, which comes back as an error and leaves messages unchanged, because
        /// it is assigned only at the end.
        /// </summary>
        public override TaldarenError NC_GetTranslatedThermoLabels(string language, ref Dictionary<string, string> messages)
        {
            Dictionary<string, string> dictTmp1 = new Dictionary<string, string>();
            Dictionary<string, string> dictTmp2 = new Dictionary<string, string>();
            try
            {
                CultureInfo Culture = CultureInfo.CreateSpecificCulture(language);
                string totalError_Folder = "";
                if (Culture.IsNeutralCulture) totalError_Folder = Culture.EnglishName;
                else totalError_Folder = Culture.Parent.EnglishName;
                string dictionaryFile = THERMO_DICT_PATH + "Enums" + "_" + totalError_Folder + ".txt";
                dictTmp1 = File.ReadAllLines(dictionaryFile, Encoding.Default)
                   .Select(line => line.Split(','))
                   .Where(line => line.Count() == 2)
                   .ToDictionary(line => line[0].Trim(), line => line[1].Trim());
                dictionaryFile = THERMO_DICT_PATH + "Labels" + "_" + totalError_Folder + ".txt";
                dictTmp2 = File.ReadAllLines(dictionaryFile, Encoding.Default)
                   .Select(line => line.Split(','))
                   .Where(line => line.Count() == 2)
                   .ToDictionary(line => line[0].Trim(), line => line[1].Trim());
                messages = dictTmp1
                    // Concatenate elements to be merged
                    .Union(dictTmp2)
                    // Convert the result back to a dictionary
                    .ToDictionary(d => d.Key, d => d.Value);
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }
            return Models.DataStructures.NO_ERROR;
        }
        /// <summary>
        /// Appends English and Italian when Nc_Utils resolves their three-letter codes. The
        /// collection is not cleared first and must not be null.
        /// </summary>
        public override TaldarenError NC_GetAvailableLanguages(ref ICollection<CultureInfo> languages)
        {
            CultureInfo testing = Nc_Utils.GetCultureFromThreeLetter("eng");
            if (testing != null) languages.Add(testing);
            testing = Nc_Utils.GetCultureFromThreeLetter("ita");
            if (testing != null) languages.Add(testing);
            return Models.DataStructures.NO_ERROR;
        }
        /// <summary>
        /// Uses the static cache. ReadStaticNCData sets ConfChannelNo to 1, so the count is 1 once
        /// a read has succeeded.
        /// </summary>
        public override TaldarenError NC_RProcessesNum(ref ushort ProcNumber)
        {
            TaldarenError cerror = ReadStaticNCData();
            if (cerror.IsError())
                return cerror;
            ProcNumber = (ushort)ConfChannelNo;
            return Models.DataStructures.NO_ERROR;
        }
        /// <summary>
        /// Like the other static getters, this refreshes the cache when it is older than ten
        /// seconds and then copies one field. The model name is the CPU type text taken from
        /// currPLC.
        /// </summary>
        public override TaldarenError NC_RModelName(ref string ModelName)
        {
            TaldarenError cerror = ReadStaticNCData();
            if (cerror.IsError())
                return cerror;
            ModelName = Cnc_name;
            return Models.DataStructures.NO_ERROR;
        }
        public override TaldarenError NC_RSoftwareVersion(ref string SWV)
        {
            TaldarenError cerror = ReadStaticNCData();
            if (cerror.IsError())
                return cerror;
            SWV = Cnc_SftVersion;
            return Models.DataStructures.NO_ERROR;
        }
        /// <summary>
        /// S7Language is 0 after each static read, and ConvertToSTEPLanguage maps that to English.
        /// </summary>
        public override TaldarenError NC_RLanguage(ref CultureInfo Language)
        {
            TaldarenError cerror = ReadStaticNCData();
            if (cerror.IsError())
                return cerror;
            Language = ConvertToSTEPLanguage(S7Language);
            return Models.DataStructures.NO_ERROR;
        }
        public override TaldarenError NC_WLanguage(CultureInfo Language)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }
        public override TaldarenError NC_RSerialNumber(ref string serialNumber)
        {
            TaldarenError cerror = ReadStaticNCData();
            if (cerror.IsError())
                return cerror;
            serialNumber = Cnc_SeriesNum;
            return Models.DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Without letters, the number is the four characters cached by ReadStaticNCData. With
        /// letters, exactly four bytes are read straight from NEW_MATR_MACC; the list is reversed
        /// and then its array reversed again, so the two reversals cancel and the ASCII text
        /// follows the PLC byte order.
        /// </summary>
        public override TaldarenError NC_RMachineNumber(bool hasLetters, ref string MachNumber)
        {
            if (!hasLetters)
            {
                TaldarenError cerror = ReadStaticNCData();
                if (cerror.IsError())
                    return cerror;
                MachNumber = Taldaren_MachNumber;
            }
            else
            {
                List<byte> valoreRead = new List<byte>();
                TaldarenError cerror = MEM_RWByteList(false, 0, MEMORY_ADDRESS.NEW_MATR_MACC.MemType, MEMORY_ADDRESS.NEW_MATR_MACC.Address, MEMORY_ADDRESS.NEW_MATR_MACC.SubAddress, 0, 4, ref valoreRead);
                if (cerror.IsError())
                    return cerror;
                valoreRead.Reverse();
                MachNumber = System.Text.Encoding.ASCII.GetString(valoreRead.ToArray().Reverse().ToArray());
            }


            return Models.DataStructures.NO_ERROR;
        }
        /// <summary>
        /// Returns the local computer's clock, not a time read from the PLC.
        /// </summary>
        public override TaldarenError NC_RDateTime(ref System.DateTime ActualTime)
        {
            ActualTime = System.DateTime.Now;
            return Models.DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Checks processes from 1 up to the configured count and stops at the first one in RUN.
        /// The do-while queries process 1 even when the count is 0. PROC_RStatus only checks the
        /// connection and leaves tmpStatus at its starting IDLE.
        /// </summary>
        public override TaldarenError NC_RIsRunning(ref bool running)
        {
            ushort i = 0;
            TaldarenError cerror = NC_RProcessesNum(ref i);
            if (cerror.IsError())
                return cerror;

            ushort ProcNum = 1;
            running = false;
            do
            {
                PROC_STATUS tmpStatus = PROC_STATUS.IDLE;
                cerror = PROC_RStatus(ProcNum, ref tmpStatus);
                if (cerror.IsError())
                    return cerror;
                if (tmpStatus == PROC_STATUS.RUN)
                    running = true;
                ProcNum++;
            } while (!running && ProcNum <= i);
            return Models.DataStructures.NO_ERROR;
        }

        /// <summary>
        /// After a successful static read this is always 'mm'.
        /// </summary>
        public override TaldarenError NC_RUnitOfMeasure(ref string unitOfMeasure)
        {
            TaldarenError cerror = ReadStaticNCData();
            if (cerror.IsError())
                return cerror;
            unitOfMeasure = UnitOfMeasure;
            return Models.DataStructures.NO_ERROR;
        }

        public override TaldarenError NC_RActiveAlarms(ref List<AlarmModel> alarms)
        {
            return Models.DataStructures.NO_ERROR;
        }

        public override TaldarenError NC_SetScreenVisible(SCREEN_PAGE screen)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError NC_WMDICommand(int processId, string mdiString)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }
        #endregion
        #region PLC Level

        /// <summary>
        /// Watchdog handshake: the bit is read and, if clear, set to true. A bit still set on the
        /// next call means the PLC has not cleared it in between, which is reported as
        /// PLC_NOT_RUNNING_ERROR without writing. Both accesses use byte-swapped addressing, so the
        /// bit lives in the partner byte of MEMORY_ADDRESS.NC_WATCHDOG.SubAddress.
        /// </summary>
        public override TaldarenError PLC_RWManageWatchdog()
        {
            bool bitWatchdog = false;
            TaldarenError cerror = MEM_RWBoolean(false, true, 0, MEMORY_ADDRESS.NC_WATCHDOG.MemType, MEMORY_ADDRESS.NC_WATCHDOG.Address, MEMORY_ADDRESS.NC_WATCHDOG.SubAddress, 0, ref bitWatchdog);
            if (cerror.IsError())
                return cerror;
            if (bitWatchdog)
                return Models.DataStructures.PLC_NOT_RUNNING_ERROR;

            bitWatchdog = true;
            return MEM_RWBoolean(true, true, 0, MEMORY_ADDRESS.NC_WATCHDOG.MemType, MEMORY_ADDRESS.NC_WATCHDOG.Address, MEMORY_ADDRESS.NC_WATCHDOG.SubAddress, 0, ref bitWatchdog);
        }

        /// <summary>
        /// Builds the active alarm list from two reads that both start at ALARMS_STATUS. The first
        /// is a flat bit array decoded from integers that run on into the alarm data area; the
        /// second is the status bytes alone, one bit per alarm. Exceptions, such as an index past
        /// the end of the bit array, are returned through ManageException.
        /// </summary>
        public override TaldarenError PLC_RActiveMessages(ref List<PlcAlarmModel> alarms)
        {
            try
            {
                alarms.Clear();
                List<int> values = new List<int>();
                // Integer count for the combined read: ALARMS_STATUS.Size / 4 plus
                // ALARMS_DATA.Size / 2. For example, sizes 128 and 2048 give 32 + 1024 = 1056
                // integers. Reading them in one block from the status address requires the data
                // area to follow the status area.
                int alarmCounter = (MEMORY_ADDRESS.ALARMS_STATUS.Size / 4) + (MEMORY_ADDRESS.ALARMS_DATA.Size / 2);
                TaldarenError cerror = MEM_RWIntegerList(false, 0, MEMORY_ADDRESS.ALARMS_STATUS.MemType, MEMORY_ADDRESS.ALARMS_STATUS.Address, MEMORY_ADDRESS.ALARMS_STATUS.SubAddress, alarmCounter, ref values);
                if (cerror.IsError())
                    return cerror;

                List<byte> allarmsStatus = new List<byte>();
                // The status bytes are read again on their own, ALARMS_STATUS.Size bytes, to give
                // one presence bit per alarm.
                cerror = MEM_RWByteList(false, 0, MEMORY_ADDRESS.ALARMS_STATUS.MemType, MEMORY_ADDRESS.ALARMS_STATUS.Address, MEMORY_ADDRESS.ALARMS_STATUS.SubAddress, 0, MEMORY_ADDRESS.ALARMS_STATUS.Size, ref allarmsStatus);
                if (cerror.IsError())
                    return cerror;
                alarms.Clear();
                var messages = Nc_Utils.IntToBits(values.ToArray());
                // BitArray numbers bits from the least significant bit of byte 0, so status bit i
                // is bit i % 8 of byte i / 8 and becomes alarm Id i + 1.
                BitArray ncMessageStatus = new BitArray(allarmsStatus.ToArray());
                for (int i = 0; i < MEMORY_ADDRESS.ALARMS_STATUS.Size * 8; i++)
                {
                    if (ncMessageStatus[i])
                    {
                        // Alarm i owns a 16-bit group at flat bit 1024 + 16 * i: bits 0-5 flag
                        // processes 1-6, bit 6 restoration and bit 7 warning. For i = 2 the group
                        // starts at 1056, and bit 1058 set adds process 3. The 1024 offset equals
                        // the status part's bit length when ALARMS_STATUS.Size is 128 bytes.
                        var index = i * 16 + 1024;
                        var loadedProcessIds = new List<int>();
                        for (var processId = index; processId < index + 6; processId++)
                        {
                            // Process numbers are 1-based: processId + 1 - index turns the first
                            // bit of the group into process 1 and the sixth into process 6.
                            if (messages[processId])
                                loadedProcessIds.Add(processId + 1 - index);
                        }

                        alarms.Add(new PlcAlarmModel
                        {
                            Id = (uint)(i + 1),
                            IsWarning = messages[index + 7],
                            RestorationIsActive = messages[index + 6],
                            Process = loadedProcessIds,
                        });
                    }
                }
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }
            return Models.DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Ids above 1024 are rejected, matching 1024 status bits. The restoration strobe uses
        /// byte-swapped addressing, unlike the refresh strobe in PLC_WRefreshMessage.
        /// </summary>
        public override TaldarenError PLC_WRestoreMessage(uint id)
        {
            if (id > 1024) return Models.DataStructures.INCORRECT_PARAMETERS_ERROR;
            TaldarenError cerror = PLC_WStrobe(true, MEMORY_ADDRESS.ALARM_ACK, MEMORY_ADDRESS.ALARM_RESTORATION_STROBE, id);
            if (cerror.IsError()) return cerror;
            return Models.DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Same bounds as PLC_WRestoreMessage, but on the refresh strobe and without byte swapping.
        /// </summary>
        public override TaldarenError PLC_WRefreshMessage(uint id)
        {
            if (id > 1024) return Models.DataStructures.INCORRECT_PARAMETERS_ERROR;
            TaldarenError cerror = PLC_WStrobe(false, MEMORY_ADDRESS.ALARM_ACK, MEMORY_ADDRESS.ALARM_REFRESH_STROBE, id);
            if (cerror.IsError()) return cerror;
            return Models.DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Refreshing all messages is done by pressing user soft key 2.
        /// </summary>
        public override TaldarenError PLC_WRefreshAllMessages()
        {
            return PLC_WUserSoftKey(2);
        }

        /// <summary>
        /// Decodes 4 bytes into 32 flags in BitArray order, bit n being bit n % 8 of byte n / 8.
        /// Bits 0-6 are the pre power-on Active flags and bits 16-22 their Clickable flags. Bits 8
        /// and 9 are the post power-on Active flags, with Clickable at 24 and 25. Example:
        /// AirPressure Clickable is bit 17, i.e. bit 1 of byte 2.
        /// </summary>
        public override TaldarenError PLC_RPowerOnData(ref PreAndPostPowerOnModel powerOnModel)
        {
            TaldarenError cerror = Models.DataStructures.NO_ERROR;
            List<byte> statusByte = new List<byte>();
            cerror = MEM_RWByteList(false, 0, MEMORY_ADDRESS.PRE_POST_POWER_ON.MemType, MEMORY_ADDRESS.PRE_POST_POWER_ON.Address, MEMORY_ADDRESS.PRE_POST_POWER_ON.SubAddress, 0, 4, ref statusByte);
            if (cerror.IsError()) return cerror;
            bool[] statusBool = new bool[32];

            BitArray bits = new BitArray(statusByte.ToArray());
            bits.CopyTo(statusBool, 0);
            PrePowerOnModel preModel = new PrePowerOnModel()
            {
                PowerOn = new PowerOnDataModel() { Id = 1, Active = statusBool[0], Clickable = statusBool[0 + 16] },
                AirPressure = new PowerOnDataModel() { Id = 2, Active = statusBool[1], Clickable = statusBool[1 + 16] },
                ProtectionStatus = new PowerOnDataModel { Id = 3, Active = statusBool[2], Clickable = statusBool[2 + 16] },
                EmergencyButtons = new PowerOnDataModel() { Id = 4, Active = statusBool[3], Clickable = statusBool[3 + 16] },
                SettingMode = new PowerOnDataModel() { Id = 5, Active = statusBool[4], Clickable = statusBool[4 + 16] },
                StartingKey = new PowerOnDataModel() { Id = 6, Active = statusBool[5], Clickable = statusBool[5 + 16] },
                BarriersNotOk = new PowerOnDataModel() { Id = 7, Active = statusBool[6], Clickable = statusBool[6 + 16] },
            };
            // Ids 9 and 10 continue the numbering of the pre power-on items, skipping 8.
            PostPowerOnModel postModel = new PostPowerOnModel()
            {
                AxisReset = new PowerOnDataModel() { Id = 9, Active = statusBool[8], Clickable = statusBool[0 + 24] },
                WaterjetPump = new PowerOnDataModel { Id = 10, Active = statusBool[9], Clickable = statusBool[1 + 24] },
            };
            powerOnModel = new PreAndPostPowerOnModel()
            {
                PostPowerOn = postModel,
                PrePowerOn = preModel
            };
            return Models.DataStructures.NO_ERROR;

        }
        /// <summary>
        /// Pulses the clicked strobe for id through PLC_WStrobe with plain byte addressing; ids
        /// above 16 are rejected.
        /// </summary>
        public override TaldarenError PLC_WPowerOnData(uint id, bool value)
        {
            if (id > 16) return Models.DataStructures.INCORRECT_PARAMETERS_ERROR;
            TaldarenError cerror = PLC_WStrobe(false, MEMORY_ADDRESS.PRE_POST_POWER_ON_ACK, MEMORY_ADDRESS.PRE_POST_POWER_ON_CLICKED, id);
            if (cerror.IsError()) return cerror;
            return Models.DataStructures.NO_ERROR;
        }
        /// <summary>
        /// Reads FUNCTION_ACCESS.Size / 4 integers and exposes every resulting bit as a
        /// functionality whose Id is its position plus 1. A 16-byte area gives 4 integers and 128
        /// entries.
        /// </summary>
        public override TaldarenError PLC_RFunctionAccess(ref List<FunctionalityModel> functions)
        {
            List<int> valoreRead = new List<int>();
            int size = MEMORY_ADDRESS.FUNCTION_ACCESS.Size / 4;
            TaldarenError cerror = MEM_RWIntegerList(false, 0, MEMORY_ADDRESS.FUNCTION_ACCESS.MemType, MEMORY_ADDRESS.FUNCTION_ACCESS.Address, MEMORY_ADDRESS.FUNCTION_ACCESS.SubAddress, size, ref valoreRead);
            if (cerror.IsError())
                return cerror;
            functions = new List<FunctionalityModel>();
            var ncFunctionRead = Nc_Utils.IntToBits(valoreRead.ToArray());
            for (var i = 0; i < ncFunctionRead.Count(); i++)
            {
                functions.Add(new FunctionalityModel
                {
                    Id = (uint)(i + 1),
                    IsActive = ncFunctionRead[i]
                });
            }
            return Models.DataStructures.NO_ERROR;
        }
        /// <summary>
        /// The top bit of the byte means a reset is running, and the lower seven bits carry the
        /// progress, capped at 100. Example: 0xC6 is 198, and 198 - 128 = 70 percent. With the top
        /// bit clear, axisResetData is left as passed in.
        /// </summary>
        public override TaldarenError PLC_RAxesResetData(ref AxisResetDataModel axisResetData)
        {
            byte valoreRead = 0;
            TaldarenError cerror = MEM_RWByte(false, true, 0, MEMORY_ADDRESS.AXIS_RESET_PROCEDURE.MemType, MEMORY_ADDRESS.AXIS_RESET_PROCEDURE.Address, MEMORY_ADDRESS.AXIS_RESET_PROCEDURE.SubAddress, 0, ref valoreRead);
            if (cerror.IsError())
                return cerror;
            if ((valoreRead & 0x80) == 128)
            {
                // The lower seven bits can reach 127, which the cap turns into 100.
                byte percentage = (byte)((valoreRead - 128 > 100) ? 100 : valoreRead - 128);
                axisResetData = new AxisResetDataModel()
                {
                    IsActive = true,
                    Percentage = percentage,
                };
            }
            return Models.DataStructures.NO_ERROR;

        }
        /// <summary>
        /// User soft keys are read through the shared PLC_RSoftKeys decoder with the user value and
        /// clickable cells.
        /// </summary>
        public override TaldarenError PLC_RUserSoftKeys(ref List<SoftKeysModel> softKeys)
        {
            TaldarenError cerror = PLC_RSoftKeys(MEMORY_ADDRESS.USER_SOFTKEYS_VALUE, MEMORY_ADDRESS.USER_SOFTKEYS_CLICKABLE, ref softKeys);
            if (cerror.IsError())
                return cerror;
            return Models.DataStructures.NO_ERROR;
        }
        /// <summary>
        /// Reads the value and clickable areas in one block from the status cell's address, so the
        /// clickable area must directly follow it. Each integer goes through Nc_Utils.SwapBytes
        /// before being split into bits. Key n takes its Value from bit n - 1 and its Active flag
        /// from bit n - 1 + numelements.
        /// </summary>
        private TaldarenError PLC_RSoftKeys(MEMORY_CELL softKeyStatusMemory, MEMORY_CELL softKeysClickableMemory, ref List<SoftKeysModel> softKeys)
        {
            softKeys = new List<SoftKeysModel>();
            var values = new List<int>();
            // size sums both cells in bytes and is divided by 4 for the integer read; numelements
            // is the bit count of the status cell alone.
            int size = softKeyStatusMemory.Size + softKeysClickableMemory.Size;
            int numelements = softKeyStatusMemory.Size * 8;
            TaldarenError cerror = MEM_RWIntegerList(false, 0, softKeyStatusMemory.MemType, softKeyStatusMemory.Address, softKeyStatusMemory.SubAddress, size / 4, ref values);
            if (cerror.IsError()) return cerror;

            var reversedvalues = new List<int>();
            foreach (var value in values)
            {
                reversedvalues.Add(Nc_Utils.SwapBytes(value));
            }
            var ncSoftkeyValueAndClickable = Nc_Utils.IntToBits(reversedvalues.ToArray());

            // The loop covers half of all bits, which equals numelements when both cells have the
            // same size; 16 bytes each give 128 keys.
            for (ushort i = 0; i < ncSoftkeyValueAndClickable.Count() / 2; i++)
            {
                softKeys.Add(new SoftKeysModel
                {
                    Id = i + 1u,
                    Value = ncSoftkeyValueAndClickable[i],
                    Active = ncSoftkeyValueAndClickable[i + numelements],
                });
            }
            return Models.DataStructures.NO_ERROR;
        }
        /// <summary>
        /// Ids above 128 are rejected; the click is a strobe handshake on the soft key cells
        /// without byte swapping.
        /// </summary>
        public override TaldarenError PLC_WUserSoftKey(uint id)
        {
            if (id > 128) return Models.DataStructures.INCORRECT_PARAMETERS_ERROR;
            TaldarenError cerror = PLC_WStrobe(false, MEMORY_ADDRESS.USER_SOFT_KEYS_ACK, MEMORY_ADDRESS.USER_SOFT_KEYS_CLICKED, id);
            if (cerror.IsError()) return cerror;
            return Models.DataStructures.NO_ERROR;
        }

        public override TaldarenError PLC_RHeadsData(List<HeadDataModel> heads, int number)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }
        public override TaldarenError PLC_RWorkedTimeHead(int head, ref uint time)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError PLC_WResetWorkedTimeHead(int head)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }
        /// <summary>
        /// Reads the machine worked time as one unsigned 32-bit value.
        /// </summary>
        public override TaldarenError PLC_RWorkedTimeMachine(ref uint time)
        {
            TaldarenError cerror = MEM_RWDWord(false, 0, MEMORY_ADDRESS.MACHINE_WORKED_TIME.MemType, MEMORY_ADDRESS.MACHINE_WORKED_TIME.Address, MEMORY_ADDRESS.MACHINE_WORKED_TIME.SubAddress, ref time);
            if (cerror.IsError()) return cerror;
            return Models.DataStructures.NO_ERROR;
        }
        /// <summary>
        /// Repeats five times: set the reset bit, poll it every 50 ms for up to 11 reads while
        /// waiting for the PLC to clear it, then write the new time. If the bit is still set after
        /// polling, it is cleared here and PLC_NOT_RUNNING_ERROR is returned before time is written
        /// in that pass.
        /// </summary>
        public override TaldarenError PLC_WResetWorkedTimeMachine(uint time)
        {
            uint oldValue = 0;
            TaldarenError cerror = MEM_RWDWord(false, 0, MEMORY_ADDRESS.MACHINE_WORKED_TIME.MemType, MEMORY_ADDRESS.MACHINE_WORKED_TIME.Address, MEMORY_ADDRESS.MACHINE_WORKED_TIME.SubAddress, ref oldValue);
            if (cerror.IsError()) return cerror;
            bool tmp = true;
            int i = 0;
            for (int times = 0; times <= 4; times++)
            {
                tmp = true;
                i = 0;
                cerror = MEM_RWBoolean(true, true, 0, MEMORY_ADDRESS.MACHINE_RESET_WORKED_TIME.MemType, MEMORY_ADDRESS.MACHINE_RESET_WORKED_TIME.Address, MEMORY_ADDRESS.MACHINE_RESET_WORKED_TIME.SubAddress, 0, ref tmp);
                if (cerror.IsError()) return cerror;

                do
                {
                    Thread.Sleep(50);
                    i++;
                    cerror = MEM_RWBoolean(false, true, 0, MEMORY_ADDRESS.MACHINE_RESET_WORKED_TIME.MemType, MEMORY_ADDRESS.MACHINE_RESET_WORKED_TIME.Address, MEMORY_ADDRESS.MACHINE_RESET_WORKED_TIME.SubAddress, 0, ref tmp);
                    if (cerror.IsError()) return cerror;
                }
                while (tmp && i <= 10);
                // Reaching here means about 550 ms of polling passed (11 reads, 50 ms apart)
                // without the PLC clearing the bit.
                if (tmp)
                {
                    tmp = false;
                    cerror = MEM_RWBoolean(true, true, 0, MEMORY_ADDRESS.MACHINE_RESET_WORKED_TIME.MemType, MEMORY_ADDRESS.MACHINE_RESET_WORKED_TIME.Address, MEMORY_ADDRESS.MACHINE_RESET_WORKED_TIME.SubAddress, 0, ref tmp);
                    if (cerror.IsError()) return cerror;
                    return Models.DataStructures.PLC_NOT_RUNNING_ERROR;
                }
                // Each of the five passes writes the same time value.
                cerror = MEM_RWDWord(true, 0, MEMORY_ADDRESS.MACHINE_WORKED_TIME.MemType, MEMORY_ADDRESS.MACHINE_WORKED_TIME.Address, MEMORY_ADDRESS.MACHINE_WORKED_TIME.SubAddress, ref time);
                if (cerror.IsError()) return cerror;
            }
            return Models.DataStructures.NO_ERROR;
        }
        public override TaldarenError PLC_WHeadOverride(uint id, HEAD_OVERRIDE_SIGN sign)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }
        /// <summary>
        /// COUNTERS_DATA.Size is a byte count here, giving Size / 4 unsigned counters. ToList runs
        /// the Select at once, so the captured i numbers them 1, 2, 3 in order.
        /// </summary>
        public override TaldarenError PLC_RMachineCounters(ref List<CounterModel> counters)
        {
            uint i;
            List<uint> counterList = new List<uint>();
            TaldarenError cerror = MEM_RWDWordList(false, 0, MEMORY_ADDRESS.COUNTERS_DATA.MemType, MEMORY_ADDRESS.COUNTERS_DATA.Address, MEMORY_ADDRESS.COUNTERS_DATA.SubAddress, MEMORY_ADDRESS.COUNTERS_DATA.Size, ref counterList);
            if (cerror.IsError()) return cerror;
            i = 1;
            counters = counterList.Select(x => new CounterModel { Id = i++, Value = x }).ToList();
            return Models.DataStructures.NO_ERROR;
        }
        /// <summary>
        /// Checks the counter's resettable flag at byte (counter - 1) / 8, bit (counter - 1) % 8,
        /// without byte swapping; counter 10 is byte 1, bit 1. A clear flag gives
        /// FUNCTION_NOT_ALLOWED_ERROR, and otherwise the reset strobe is pulsed. Counter 0 wraps to
        /// bit -1 and is rejected by CheckBitRange.
        /// </summary>
        public override TaldarenError PLC_WResetMachineCounters(uint counter)
        {
            bool tmp = false;
            TaldarenError cerror = MEM_RWBoolean(
                false, false,
                0, MEMORY_ADDRESS.COUNTER_IS_RESETTABLE.MemType,
                MEMORY_ADDRESS.COUNTER_IS_RESETTABLE.Address,
                MEMORY_ADDRESS.COUNTER_IS_RESETTABLE.SubAddress + ((int)counter - 1) / 8, ((int)counter - 1) % 8,
                ref tmp);
            if (cerror.IsError()) return cerror;
            if (!tmp) return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
            cerror = PLC_WStrobe(false, MEMORY_ADDRESS.COUNTER_IS_RESETTABLE_ACK, MEMORY_ADDRESS.COUNTER_IS_RESETTABLE_STROBE, counter);
            if (cerror.IsError()) return cerror;
            return Models.DataStructures.NO_ERROR;
        }
        public override TaldarenError PLC_ROperatorInputIsNeeded(ref List<M155InputIsNeededModel> value)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError PLC_WOperatorInputResponse(int process, double responseVal)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        /// <summary>
        /// Reads the on/off switch at bit 1 and one request byte, in which bit p - 1 stands for
        /// process p. For each requested process, the active line is read and parsed.
        /// PROC_ReadActiveLine returns FUNCTION_NOT_ALLOWED_ERROR, so any request bit that is set
        /// ends the method with that error. Entries are appended to data, which is not cleared
        /// first.
        /// </summary>
        public override TaldarenError PLC_RM154Data(ref List<M154DataModel> data, ref bool MTCOnOff)
        {
            MTCOnOff = false;
            TaldarenError cerror = MEM_RWBoolean(false, true, 0, MEMORY_ADDRESS.M154_SWITCH_ONOFF.MemType, MEMORY_ADDRESS.M154_SWITCH_ONOFF.Address, MEMORY_ADDRESS.M154_SWITCH_ONOFF.SubAddress, 1, ref MTCOnOff);
            if (cerror.IsError())
                return cerror;

            byte values = 0;
            cerror = MEM_RWByte(false, true, 0, MEMORY_ADDRESS.M154_STROBE.MemType, MEMORY_ADDRESS.M154_STROBE.Address, MEMORY_ADDRESS.M154_STROBE.SubAddress, 0, ref values);
            if (cerror.IsError())
                return cerror;

            var ncM154IsRequested = Nc_Utils.ByteToBits(values);
            string rawLine = "";
            for (uint proc = 1; proc <= 6; proc++)
            {
                if (ncM154IsRequested[proc - 1])
                {
                    cerror = PROC_ReadActiveLine(proc, ref rawLine);
                    if (cerror.IsError())
                        return cerror;
                    string[] parameters = Nc_Utils.ExtractM154ParametersFromNcCodeLine(rawLine);
                    data.Add(new M154DataModel
                    {
                        Process = proc,
                        IsNeeded = ncM154IsRequested[proc - 1],
                        Parameters = parameters
                    });
                }
            }
            return Models.DataStructures.NO_ERROR;
        }

        /// <summary>
        /// processId p uses bit p - 1 in both the strobe and the ack bytes, so only processes 1 to
        /// 8 pass CheckBitRange; access is byte-swapped.
        /// </summary>
        public override TaldarenError PLC_W154ManageAck(int processId)
        {
            return PLC_ManageActiveAck(
                MEMORY_ADDRESS.M154_STROBE.Address, MEMORY_ADDRESS.M154_STROBE.SubAddress, processId - 1,
                MEMORY_ADDRESS.M154_ACK.Address, MEMORY_ADDRESS.M154_ACK.SubAddress, processId - 1, MEMORY_ADDRESS.M154_STROBE.MemType, true);
        }

        /// <summary>
        /// Reads the need byte and the input id list and returns only their read errors; value is
        /// left unchanged.
        /// </summary>
        public override TaldarenError PLC_RM156Data(ref List<M156InputIsNeededModel> value)
        {
            byte M156IsNeeded = 0;
            List<byte> M156InputIds = new List<byte>();
            TaldarenError cerror = MEM_RWByte(false, true, 0, MEMORY_ADDRESS.M156_INPUT_NEEDED.MemType, MEMORY_ADDRESS.M156_INPUT_NEEDED.Address, MEMORY_ADDRESS.M156_INPUT_NEEDED.SubAddress, 0, ref M156IsNeeded);
            if (cerror.IsError())
                return cerror;

            cerror = MEM_RWByteList(false, 0, MEMORY_ADDRESS.M156_INPUT_ID_LIST.MemType, MEMORY_ADDRESS.M156_INPUT_ID_LIST.Address, MEMORY_ADDRESS.M156_INPUT_ID_LIST.SubAddress, 0, MEMORY_ADDRESS.M156_INPUT_ID_LIST.Size, ref M156InputIds);
            if (cerror.IsError())
                return cerror;

            var ncM156IsNeeded = Nc_Utils.ByteToBits(M156IsNeeded);
            for (int i = 1; i <= 6; i++)
            {
                {
                    if (ncM156IsNeeded[i - 1]) { }
                }
            }
            return Models.DataStructures.NO_ERROR;
        }

        /// <summary>
        /// The process number is the strobe id, so process 1 uses bit 0 of the first M156 strobe
        /// byte and process 9 bit 0 of the second.
        /// </summary>
        public override TaldarenError PLC_WM156Response(int process, double responseVal)
        {
            return PLC_WStrobe(false, MEMORY_ADDRESS.M156_INPUT_ACK, MEMORY_ADDRESS.M156_INPUT_STROBE, (uint)process);
        }

        /// <summary>
        /// memIndex is 'DB.offset' or 'DB.offset.bit'; '100.4.3' reads bit 3 of byte 4 in DB 100
        /// without byte swapping. For BOOL, the literals TRUE and FALSE in any case are answered
        /// without a read. Two parts read a 32-bit INT, a signed 16-bit WORD, a 4-byte REAL, or a
        /// byte for any other type, BOOL included. Three parts read only BOOL.
        /// </summary>
        public override TaldarenError PLC_RScadaValue(string memIndex, SCADA_MEM_TYPE memType, ref object value)
        {
            if (memType == SCADA_MEM_TYPE.BOOL)
            {
                if (memIndex.ToUpper() == "FALSE")
                {
                    value = false;
                    return Models.DataStructures.NO_ERROR;
                }
                if (memIndex.ToUpper() == "TRUE")
                {
                    value = true;
                    return Models.DataStructures.NO_ERROR;
                }
            }
            string[] parsed = memIndex.Split('.');
            TaldarenError cErr = Models.DataStructures.NO_ERROR;

            try
            {
                // A single part is rejected. Four or more parts, or three parts with a type other
                // than BOOL, leave value unchanged and return NO_ERROR.
                if (parsed.Count() == 0 || parsed.Count() == 1)
                    return Models.DataStructures.INCORRECT_PARAMETERS_ERROR;
                else if (parsed.Count() == 2)
                {
                    if (memType == SCADA_MEM_TYPE.INT)
                    {
                        int tmp = 0;
                        // Non-numeric parts make Convert.ToInt32 throw, and the catch turns that
                        // into an error through ManageException.
                        cErr = MEM_RWInteger(false, 0, Nc.MEMORY_TYPE.Siemens_DB, Convert.ToInt32(parsed[0]), Convert.ToInt32(parsed[1]), ref tmp);
                        value = tmp;
                    }
                    else if (memType == SCADA_MEM_TYPE.WORD)
                    {
                        short tmp = 0;
                        cErr = MEM_RWShort(false, 0, Nc.MEMORY_TYPE.Siemens_DB, Convert.ToInt32(parsed[0]), Convert.ToInt32(parsed[1]), ref tmp);
                        value = tmp;
                    }
                    else if (memType == SCADA_MEM_TYPE.REAL)
                    {
                        double tmp = 0;
                        cErr = MEM_RWDouble(false, 0, Nc.MEMORY_TYPE.Siemens_DB, Convert.ToInt32(parsed[0]), Convert.ToInt32(parsed[1]), ref tmp);
                        value = tmp;
                    }
                    else
                    {
                        byte tmp = 0;
                        cErr = MEM_RWByte(false, true, 0, Nc.MEMORY_TYPE.Siemens_DB, Convert.ToInt32(parsed[0]), Convert.ToInt32(parsed[1]), 0, ref tmp);
                        value = tmp;
                    }
                }
                else if (parsed.Count() == 3)
                {
                    if (memType == SCADA_MEM_TYPE.BOOL)
                    {
                        bool tmp = false;
                        cErr = MEM_RWBoolean(false, false, 0, Nc.MEMORY_TYPE.Siemens_DB, Convert.ToInt32(parsed[0]), Convert.ToInt32(parsed[1]), Convert.ToInt32(parsed[2]), ref tmp);
                        value = tmp;
                    }
                }
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }

            return cErr;
        }
        public override TaldarenError PLC_RScadaSiemens(ref List<ScadaObjectModel> objects)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        /// <summary>
        /// Writes with the same address forms as PLC_RScadaValue. A single part or more than three
        /// parts, and three parts with a type other than BOOL, write nothing and return NO_ERROR.
        /// There is no try/catch here, so a value or address that Convert can't handle throws to
        /// the caller.
        /// </summary>
        public override TaldarenError PLC_WScadaValue(string memIndex, SCADA_MEM_TYPE memType, object value)
        {
            string[] parsed = memIndex.Split('.');
            TaldarenError cErr = Models.DataStructures.NO_ERROR;
            if (parsed.Count() == 0)
                return Models.DataStructures.INCORRECT_PARAMETERS_ERROR;
            else if (parsed.Count() == 2)
            {
                if (memType == SCADA_MEM_TYPE.INT)
                {
                    int tmp = Convert.ToInt32(value);
                    cErr = MEM_RWInteger(true, 0, Nc.MEMORY_TYPE.Siemens_DB, Convert.ToInt32(parsed[0]), Convert.ToInt32(parsed[1]), ref tmp);
                }
                else if (memType == SCADA_MEM_TYPE.WORD)
                {
                    short tmp = Convert.ToInt16(value);
                    cErr = MEM_RWShort(true, 0, Nc.MEMORY_TYPE.Siemens_DB, Convert.ToInt32(parsed[0]), Convert.ToInt32(parsed[1]), ref tmp);
                }
                else if (memType == SCADA_MEM_TYPE.REAL)
                {
                    double tmp = Convert.ToDouble(value);
                    cErr = MEM_RWDouble(true, 0, Nc.MEMORY_TYPE.Siemens_DB, Convert.ToInt32(parsed[0]), Convert.ToInt32(parsed[1]), ref tmp);
                }
                else
                {
                    byte tmp = Convert.ToByte(value);
                    cErr = MEM_RWByte(true, true, 0, Nc.MEMORY_TYPE.Siemens_DB, Convert.ToInt32(parsed[0]), Convert.ToInt32(parsed[1]), 0, ref tmp);
                }
            }
            else if (parsed.Count() == 3)
            {
                if (memType == SCADA_MEM_TYPE.BOOL)
                {
                    bool tmp = Convert.ToBoolean(value);
                    cErr = MEM_RWBoolean(true, false, 0, Nc.MEMORY_TYPE.Siemens_DB, Convert.ToInt32(parsed[0]), Convert.ToInt32(parsed[1]), Convert.ToInt32(parsed[2]), ref tmp);
                }
            }
            return cErr;
        }

        public override TaldarenError PLC_WAssistedToolingCmd(ushort toolId, ushort familyId, ushort shankId, ushort magazineId, ushort positionId, ASSISTED_TOOLING_ACTION action)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError PLC_RAssistedToolingData(ref AssistedToolingModel data)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError PLC_WTerminateAssistedToolingProcedure()
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        #region Handshake
        /// <summary>
        /// Pulses a strobe bit and waits for the PLC's acknowledge. First it waits for the strobe
        /// to be low, forcing it low if it stays high. If the ack bit is already set, it returns at
        /// once without raising the strobe. Otherwise it raises the strobe and lets ResetStrobe
        /// wait for the ack and drop it. A missing ack still ends with the strobe cleared and
        /// NO_ERROR.
        /// </summary>
        private TaldarenError PLC_WStrobe(bool fixEndian, MEMORY_CELL ackCell, MEMORY_CELL strobeCell, uint id)
        {
            TaldarenError cerror;
            bool status = false;
            bool valueFalse = true;
            int ackAddress;
            int strobeAddress;
            int bit;
            // The byte offset and bit come from id as computed in SetupAckStrobeAddresses, and the
            // same bit number is used in both cells.
            SetupAckStrobeAddresses(ackCell.SubAddress, strobeCell.SubAddress, id, out ackAddress, out strobeAddress, out bit);
            cerror = MEM_RWBoolean(false, fixEndian, 0, strobeCell.MemType, strobeCell.Address, strobeAddress, bit, ref status);
            if (cerror.IsError())
                return cerror;
            // 200 polls with a 20 ms sleep each give about 4 s plus the read time.
            int maxCounter = 200;
            do
            {
                cerror = MEM_RWBoolean(false, fixEndian, 0, strobeCell.MemType, strobeCell.Address, strobeAddress, bit, ref status);
                Thread.Sleep(20);
                maxCounter--;
            } while (maxCounter > 0 & status);
            // A strobe still high after the wait is forced low before the ack is examined.
            if (status)
            {
                bool value = false; ;
                cerror = MEM_RWBoolean(true, fixEndian, 0, strobeCell.MemType, strobeCell.Address, strobeAddress, bit, ref value);
            }
            // The ack is read at the same bit number as the strobe, in the ack cell's byte.
            cerror = MEM_RWBoolean(false, fixEndian, 0, ackCell.MemType, ackCell.Address, ackAddress, bit, ref status);
            if (cerror.IsError())
                return cerror;
            else if (status)
                return Models.DataStructures.NO_ERROR;
            else
            {
                // valueFalse holds true, so this write raises the strobe.
                cerror = MEM_RWBoolean(true, fixEndian, 0, strobeCell.MemType, strobeCell.Address, strobeAddress, bit, ref valueFalse);
                if (cerror.IsError())
                    return cerror;
                cerror = ResetStrobe(bit, strobeAddress, ackAddress, ackCell.MemType, fixEndian);
                if (cerror.IsError())
                    return cerror;
                return Models.DataStructures.NO_ERROR;
            }
        }
        /// <summary>
        /// Answers a strobe raised by the PLC. If the strobe bit is set, the ack bit is raised and
        /// ResetAck drops it again once the strobe goes low. If the strobe is low, nothing is
        /// written. Barring read or write errors, NO_ERROR is returned in both cases.
        /// </summary>
        private TaldarenError PLC_WAck(bool fixEndian, MEMORY_CELL ackCell, MEMORY_CELL strobeCell, uint id)
        {
            TaldarenError cerror;
            bool status = false;
            bool valueTrue = true;
            int ackAddress;
            int strobeAddress;
            int bit;
            SetupAckStrobeAddresses(ackCell.SubAddress, strobeCell.SubAddress, id, out ackAddress, out strobeAddress, out bit);
            cerror = MEM_RWBoolean(false, fixEndian, 0, strobeCell.MemType, strobeCell.Address, strobeAddress, bit, ref status);
            if (cerror.IsError())
                return cerror;
            if (status)
            {
                cerror = MEM_RWBoolean(true, fixEndian, 0, ackCell.MemType, ackCell.Address, ackAddress, bit, ref valueTrue);
                if (cerror.IsError())
                    return cerror;

                Thread.Sleep(50); //Attesa di almeno 50 ms per essere certi che l'ack sia registrato
                cerror = ResetAck(bit, strobeAddress, ackAddress, ackCell.MemType, fixEndian);
                if (cerror.IsError())
                    return cerror;
                return Models.DataStructures.NO_ERROR;
            }
            else
                return Models.DataStructures.NO_ERROR;
        }
        /// <summary>
        /// Maps a 1-based id to a byte offset and a bit: id 10 gives offset (10 - 1) / 8 = 1 and
        /// bit 9 % 8 = 1, added to both sub-addresses. Id 0 wraps: (int)(0u - 1) is -1, giving
        /// offset 0 and bit -1, which CheckBitRange rejects at the first MEM_RWBoolean.
        /// </summary>
        private void SetupAckStrobeAddresses(int ackAddress, int strobeAddress, uint id, out int ackByte, out int strobeByte, out int bit)
        {
            ackByte = ackAddress + ((int)(id - 1) / 8);
            strobeByte = strobeAddress + ((int)(id - 1) / 8);
            bit = (int)(id - 1) % 8;
        }
        /// <summary>
        /// Polls the ack bit up to 200 times, about 20 ms apart. As soon as the ack is set the
        /// strobe is cleared; if it never is, the strobe is cleared after the last poll. Returns
        /// the last call's error, which is NO_ERROR on the normal paths.
        /// </summary>
        private TaldarenError ResetStrobe(int bitId, int strobeByte, int ackByte, MEMORY_TYPE memType, bool fixEndian)
        {
            int counter = 200;
            bool ack = false;
            bool striobeValue = false;
            bool executed = false;
            TaldarenError cerror;
            do
            {
                // Each access in ResetStrobe and ResetAck uses table 604, not the Address of the
                // cells the caller passed to PLC_WStrobe or PLC_WAck; only the byte and bit
                // offsets come from those cells.
                cerror = MEM_RWBoolean(false, fixEndian, 0, memType, 604, ackByte, bitId, ref ack);
                if (cerror.IsError()) return cerror;
                if (ack)
                {
                    cerror = MEM_RWBoolean(true, fixEndian, 0, memType, 604, strobeByte, bitId, ref striobeValue);
                    if (cerror.IsError()) return cerror;
                    counter = 0;
                    executed = true;
                }
                else
                {
                    counter--;
                    Thread.Sleep(20);
                }
            } while (counter > 0);
            if (!executed)
            {
                striobeValue = false;
                cerror = MEM_RWBoolean(true, fixEndian, 0, memType, 604, strobeByte, bitId, ref striobeValue);
                if (cerror.IsError()) return cerror;
            }
            return cerror;
        }
        /// <summary>
        /// Waits 100 ms, then polls the strobe up to 600 times about 20 ms apart (roughly 12 s) and
        /// clears the ack once the strobe is low. If the strobe stays high, the ack is cleared
        /// anyway after the last poll.
        /// </summary>
        private TaldarenError ResetAck(int bitId, int strobeByte, int ackByte, MEMORY_TYPE memType, bool fixEndian)
        {
            int counter = 600;
            bool strobe = false;
            bool ackValue = false;
            bool executed = false;
            Thread.Sleep(100);
            TaldarenError cerror;
            do
            {
                cerror = MEM_RWBoolean(false, fixEndian, 0, memType, 604, strobeByte, bitId, ref strobe);
                if (cerror.IsError()) return cerror;
                if (!strobe)
                {
                    cerror = MEM_RWBoolean(true, fixEndian, 0, memType, 604, ackByte, bitId, ref ackValue);
                    if (cerror.IsError()) return cerror;
                    counter = 0;
                    executed = true;
                }
                else
                {
                    counter--;
                    Thread.Sleep(20);
                }
            } while (counter > 0);
            if (!executed)
            {
                ackValue = false;
                cerror = MEM_RWBoolean(true, fixEndian, 0, memType, 604, ackByte, bitId, ref ackValue);
                if (cerror.IsError()) return cerror;
            }
            return cerror;
        }
        /// <summary>
        /// Raises the ack bit first, whatever the strobe shows, then polls the strobe up to 1200
        /// times 25 ms apart (about 30 s). It clears the ack once the strobe is low or the polling
        /// runs out. Unlike the other handshakes, it takes explicit table, byte and bit values for
        /// both cells.
        /// </summary>
        private TaldarenError PLC_ManageActiveAck(int strobeByte, int strobeSubByte, int strobeBit, int ackByte, int ackSubByte, int ackBit, MEMORY_TYPE memType, bool fixEndian)
        {
            int counter = 1200;
            bool strobe = false;
            bool ackValue = true;
            bool executed = false;
            TaldarenError cerror = MEM_RWBoolean(true, fixEndian, 0, memType, ackByte, ackSubByte, ackBit, ref ackValue);
            if (cerror.IsError())
                return cerror;
            do
            {
                cerror = MEM_RWBoolean(false, fixEndian, 0, memType, strobeByte, strobeSubByte, strobeBit, ref strobe);
                if (cerror.IsError())
                    return cerror;
                if (!strobe)
                {
                    ackValue = false;
                    cerror = MEM_RWBoolean(true, fixEndian, 0, memType, ackByte, ackSubByte, ackBit, ref ackValue);
                    if (cerror.IsError())
                        return cerror;
                    counter = 0;
                    executed = true;
                }
                else
                {
                    counter--;
                    Thread.Sleep(25);
                }
            } while (counter > 0);
            if (!executed)
            {
                ackValue = false;
                cerror = MEM_RWBoolean(true, fixEndian, 0, memType, ackByte, ackSubByte, ackBit, ref ackValue);
                if (cerror.IsError())
                    return cerror;
            }
            return cerror;
        }
        #endregion
        #region Compatibility with old S7Manager

        /// <summary>
        /// Used to check connectivity between a remote machine and the machine hosting the Thermo3k software
        /// </summary>
        public override TaldarenError PLC_WExpiredCandy(bool value)
        {
            // Writes bit 5 of EXP_CANDY_MEM with byte swapping and reads it back through
            // PLC_RExpiredCandy; a mismatch is reported as PLC_NOT_RUNNING_ERROR.
            bool check = false;
            TaldarenError cerror = MEM_RWBoolean(true, true, 0, MEMORY_ADDRESS.EXP_CANDY_MEM.MemType, MEMORY_ADDRESS.EXP_CANDY_MEM.Address, MEMORY_ADDRESS.EXP_CANDY_MEM.SubAddress, 5, ref value);
            if (cerror.IsError()) return cerror;
            cerror = PLC_RExpiredCandy(ref check);
            if (cerror.IsError())
                return cerror;
            else if (value == check)
                return Models.DataStructures.NO_ERROR;
            else return Models.DataStructures.PLC_NOT_RUNNING_ERROR;
        }

        /// <summary>
        /// Used to check connectivity between a remote machine and the machine hosting the Thermo3k software
        /// </summary>
        /// <param name="value">The current value present in the PLC</param>
        public override TaldarenError PLC_RExpiredCandy(ref bool value)
        {
            TaldarenError cerror = MEM_RWBoolean(false, true, 0, MEMORY_ADDRESS.EXP_CANDY_MEM.MemType, MEMORY_ADDRESS.EXP_CANDY_MEM.Address, MEMORY_ADDRESS.EXP_CANDY_MEM.SubAddress, 5, ref value);
            if (cerror.IsError()) return cerror;
            return Models.DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Reserved
        /// </summary>
        public override TaldarenError PLC_WCandy(long value)
        {
            // Splits value into a low word at SubAddress and a 32-bit high part at SubAddress + 2;
            // the mask keeps bits 16 to 47. Example: 0x12345678 writes 0x5678 and 0x1234. Values
            // outside 0 to 2^48 - 1 don't survive the round trip, and the read-back check reports
            // PLC_NOT_RUNNING_ERROR.
            UInt16 _valueLow = (UInt16)(value & (0xFFFF));
            TaldarenError cerror = MEM_RWWord(true, 0, MEMORY_ADDRESS.CANDY_MEM.MemType, MEMORY_ADDRESS.CANDY_MEM.Address, MEMORY_ADDRESS.CANDY_MEM.SubAddress, ref _valueLow);
            if (cerror.IsError()) return cerror;
            Int32 _valueHigh = (Int32)((value & 281474976645120) >> 16);
            cerror = MEM_RWInteger(true, 0, MEMORY_ADDRESS.CANDY_MEM.MemType, MEMORY_ADDRESS.CANDY_MEM.Address, MEMORY_ADDRESS.CANDY_MEM.SubAddress + 2, ref _valueHigh);
            if (cerror.IsError()) return cerror;
            long check = 0;
            cerror = PLC_RCandy(ref check);
            if (cerror.IsError())
                return cerror;
            else if (value == check)
                return Models.DataStructures.NO_ERROR;
            else return Models.DataStructures.PLC_NOT_RUNNING_ERROR;
        }


        /// <summary>
        /// Reserved
        /// </summary>
        public override TaldarenError PLC_RCandy(ref long value)
        {
            UInt16 _valueLow = 0;
            TaldarenError cerror = MEM_RWWord(false, 0, MEMORY_ADDRESS.CANDY_MEM.MemType, MEMORY_ADDRESS.CANDY_MEM.Address, MEMORY_ADDRESS.CANDY_MEM.SubAddress, ref _valueLow);
            if (cerror.IsError()) return cerror;
            UInt32 _valueHigh = 0;
            cerror = MEM_RWDWord(false, 0, MEMORY_ADDRESS.CANDY_MEM.MemType, MEMORY_ADDRESS.CANDY_MEM.Address, MEMORY_ADDRESS.CANDY_MEM.SubAddress + 2, ref _valueHigh);
            if (cerror.IsError()) return cerror;
            // Reverses PLC_WCandy: high shifted left by 16 plus low, so 0x1234 and 0x5678 give
            // 0x12345678.
            value = (((long)_valueHigh) << 16) + _valueLow;
            return Models.DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Fetches the client that is currently connected to the NC.
        /// </summary>
        /// <param name="clientId">Returned number of connected client</param>
        public override TaldarenError PLC_RActiveClient(ref int clientId)
        {
            // Each set position of the client byte overwrites clientId with position + 1, so the
            // highest set position wins; positions 0 and 2 set give 3. With no bit set, clientId
            // keeps its incoming value.
            TaldarenError cerror = CheckConnection();
            if (cerror.IsError()) return cerror;
            byte sc = 0;
            cerror = MEM_RWByte(false, true, 0, MEMORY_ADDRESS.ACTIVE_CLIENT.MemType, MEMORY_ADDRESS.ACTIVE_CLIENT.Address, MEMORY_ADDRESS.ACTIVE_CLIENT.SubAddress, 0, ref sc);
            if (cerror.IsError()) return cerror;
            var ncMessagePositionStatus = Nc_Utils.ByteToBits(sc);
            for (int i = 0; i < 8; i++)
                if (ncMessagePositionStatus[i]) clientId = i + 1;
            return Models.DataStructures.NO_ERROR;
        }

        public override TaldarenError PLC_RToolMovement(ref MovementBetweenMagazinesModel toolMovement)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError PLC_WTerminateMovementProcedure(MOVEMENT_RESPONSE resp)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }
        #endregion
        #endregion
        #region PROCESS Level

        /// <summary>
        /// Only checks the connection; Mode is returned as passed in.
        /// </summary>
        public override TaldarenError PROC_RMode(ushort ProcNumber, ref PROC_MODE Mode)
        {
            TaldarenError cerror = CheckConnection();
            if (cerror.IsError()) return cerror;
            return Models.DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Only checks the connection; Status is returned as passed in.
        /// </summary>
        public override TaldarenError PROC_RStatus(ushort ProcNumber, ref PROC_STATUS Status)
        {
            TaldarenError cerror = CheckConnection();
            if (cerror.IsError()) return cerror;
            return Models.DataStructures.NO_ERROR;
        }

        public override TaldarenError PROC_RPPLines(ushort ProcNumber, ref List<string> Lines)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError PROC_RSelectedPPName(ushort ProcNumber, ref string Name)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError PROC_RActiveAlarms(ushort procNumber, ref List<AlarmModel> alarms)
        {
            return Models.DataStructures.NO_ERROR;
        }

        /// <summary>
        /// jsonReading is a local set to true, so the first branch always runs and fixed values are
        /// returned without a PLC read; only Id comes from the argument.
        /// </summary>
        public override TaldarenError PROC_RStatusAndData(ushort procNumber, ref ProcessDataModel processData)
        {
            processData.Id = procNumber;
            TaldarenError cerror = Models.DataStructures.NO_ERROR;
            bool jsonReading = true;
            if (jsonReading)
            {
                processData.Visible = true;
                processData.Type = "WORK";
                processData.IsSelected = true;
                processData.IsInAlarm = false;
                processData.CanLoadProgram = true;
                processData.Status = "RUN";
                processData.Reps = 0;
            }
            else
            {
                int word = 0;
                cerror = MEM_RWInteger(false, 0, MEMORY_ADDRESS.PROCESS_STATUS.MemType, MEMORY_ADDRESS.PROCESS_STATUS.Address, MEMORY_ADDRESS.PROCESS_STATUS.SubAddress + ((procNumber - 1) * 2), ref word);
                if (cerror.IsError())
                    return cerror;

                var bytes = BitConverter.GetBytes(word);
                BitArray statusBits = new BitArray(new byte[] { bytes[0] });
                processData.Visible = statusBits[0];
                processData.Type = statusBits[1] ? "WORK" : "AUX";
                processData.IsSelected = statusBits[2];
                processData.IsInAlarm = statusBits[3];
                processData.CanLoadProgram = statusBits[4];
                if (bytes[1] == 1)
                    processData.Status = "HOLD"; //pausa
                else
                {
                    if (bytes[1] == 2)
                        processData.Status = "RUN";  //marcia
                    else
                        processData.Status = "READY"; //ready
                }
                processData.Reps = BitConverter.ToUInt16(bytes, 2);
            }
            return Models.DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Returns the static SelectedProcess, which starts at 1; a value of 0 would give
        /// SELECTED_PROCESS_ERROR.
        /// </summary>
        public override TaldarenError PROC_RSelectedProcess(ref ushort procNumber)
        {
            if (SelectedProcess == 0)
                return Models.DataStructures.SELECTED_PROCESS_ERROR;
            procNumber = SelectedProcess;
            return Models.DataStructures.NO_ERROR;

        }

        public override TaldarenError PROC_WSelectProcess(ushort procNumber)
        {
            byte procNum;
            TaldarenError cerror;
            // The ushort is cut to a byte before the range check, so 257 becomes 1 and passes.
            // Accepted values 0 to 6 are written with byte swapping.
            procNum = (byte)procNumber;
            if (procNum > 6)
                return Models.DataStructures.INCORRECT_PARAMETERS_ERROR;
            cerror = MEM_RWByte(true, true, 0, MEMORY_ADDRESS.SELECT_PROCESS.MemType, MEMORY_ADDRESS.SELECT_PROCESS.Address, MEMORY_ADDRESS.SELECT_PROCESS.SubAddress, 0, ref procNum);
            if (cerror.IsError())
                return cerror;
            return Models.DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Only validates processId; processData is not filled.
        /// </summary>
        public override TaldarenError PROC_RSelectedProcessData(int processId, ref SelectedProcessData processData)
        {
            if (processId <= 0)
            {
                return Models.DataStructures.PROC_NOT_FOUND_ERROR;
            }
            return Models.DataStructures.NO_ERROR;
        }

        #region Preliminary

        private TaldarenError PROC_ReadActiveLine(uint processId, ref string line)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        #endregion

        /// <summary>
        /// STATUS_CMD_DATA.Size is passed as a byte count, giving Size / 2 unsigned words in
        /// big-endian order.
        /// </summary>
        public override TaldarenError PLC_RStatusCommand(ref List<ushort> statusCmd)
        {
            TaldarenError cerror = Models.DataStructures.NO_ERROR;
            statusCmd = new List<ushort>();
            cerror = MEM_RWWordList(false, 0, MEMORY_ADDRESS.STATUS_CMD_DATA.MemType, MEMORY_ADDRESS.STATUS_CMD_DATA.Address, MEMORY_ADDRESS.STATUS_CMD_DATA.SubAddress, MEMORY_ADDRESS.STATUS_CMD_DATA.Size, ref statusCmd);
            if (cerror.IsError()) return cerror;
            return cerror;
        }

        /// <summary>
        /// The confirmation acks answer PLC strobes through PLC_WAck on the REQ_CONF cells with
        /// byte swapping. Ids 8, 9, 4, 11 and 12 map to offset 0 bit 7, offset 1 bit 0, offset 0
        /// bit 3, offset 1 bit 2 and offset 1 bit 3, before MEM_RWByte's even/odd swap.
        /// </summary>
        public override TaldarenError PLC_WAckConfRiskRequest()
        {
            TaldarenError cerror = Models.DataStructures.NO_ERROR;
            cerror = PLC_WAck(true, MEMORY_ADDRESS.REQ_CONF_ACK, MEMORY_ADDRESS.REQ_CONF_STROBE, 8);
            if (cerror.IsError()) return cerror;
            return cerror;
        }
        public override TaldarenError PLC_WAckConfRecipeRequest()
        {
            TaldarenError cerror = Models.DataStructures.NO_ERROR;
            cerror = PLC_WAck(true, MEMORY_ADDRESS.REQ_CONF_ACK, MEMORY_ADDRESS.REQ_CONF_STROBE, 9);
            if (cerror.IsError()) return cerror;
            return cerror;
        }

        public override TaldarenError PLC_WAckProdUpdate()
        {
            TaldarenError cerror = Models.DataStructures.NO_ERROR;
            cerror = PLC_WAck(true, MEMORY_ADDRESS.REQ_CONF_ACK, MEMORY_ADDRESS.REQ_CONF_STROBE, 4);
            if (cerror.IsError()) return cerror;
            return cerror;
        }

        public override TaldarenError PLC_WAckPzProdStart()
        {
            TaldarenError cerror = Models.DataStructures.NO_ERROR;
            cerror = PLC_WAck(true, MEMORY_ADDRESS.REQ_CONF_ACK, MEMORY_ADDRESS.REQ_CONF_STROBE, 11);
            if (cerror.IsError()) return cerror;
            return cerror;
        }
        public override TaldarenError PLC_WAckPzProdEnd()
        {
            TaldarenError cerror = Models.DataStructures.NO_ERROR;
            cerror = PLC_WAck(true, MEMORY_ADDRESS.REQ_CONF_ACK, MEMORY_ADDRESS.REQ_CONF_STROBE, 12);
            if (cerror.IsError()) return cerror;
            return cerror;
        }

        /// <summary>
        /// Refreshes the live fields and, unless onlyRT is set, the configuration fields, then
        /// hands out the static ThermoParamList itself rather than a copy. Errors from the
        /// refreshes are not passed on, so NO_ERROR is always returned.
        /// </summary>
        public override TaldarenError PLC_RRecipeParamList(bool onlyRT, ref Dictionary<int, RecipeParam> currParamList)
        { 
            TaldarenError cerror = Models.DataStructures.NO_ERROR;
            refreshMemRecipeParameterRT();
            if (!onlyRT)
            {
                refreshMemRecipeParameter();
            }
            currParamList = ThermoParamList;
            return cerror;
        }

        /// <summary>
        /// Reads the whole parameter area, then sets SetpointHMI for each key of newParameters in
        /// the 20-byte slot at (key - 1) * 20. Slots whose stored Id is 0 or less are skipped. With
        /// fewer than 5 entries, each setpoint is written on its own as 4 bytes; otherwise the
        /// patched image goes back in one block write.
        /// </summary>
        public override TaldarenError PLC_WRecipeParameters(Dictionary<int, int> newParameters)
        {
            TaldarenError cerror = Models.DataStructures.NO_ERROR;
            List<byte> tmpRead = new List<byte>();
            int i = 0;
            int paramLenght = 20;
            bool setpPLCOff = newParameters.Count() < 5;

            cerror = MEM_RWByteList(false, 0, MEMORY_ADDRESS.PARAMETER_DATA.MemType, MEMORY_ADDRESS.PARAMETER_DATA.Address, MEMORY_ADDRESS.PARAMETER_DATA.SubAddress, 0, MEMORY_ADDRESS.PARAMETER_DATA.Size, ref tmpRead);
            if (cerror.IsError())
                return cerror;
            PlcParam tmpParam;
            List<byte> buffer = new List<byte>();
            if (tmpRead.Count > 0)
            {
                byte[] orderedData = tmpRead.ToArray();
                foreach (var par in newParameters)
                {
                    // Example: key 3 gives slot offset 40, and the single-setpoint write lands at
                    // SubAddress + 20 * 2 + 2, i.e. SubAddress + 42.
                    i = (par.Key - 1) * paramLenght;
                    tmpParam = new PlcParam(orderedData.Skip(i).Take(paramLenght).ToArray());
                    if (tmpParam.Id > 0)
                    {
                        // The Id is forced to the key, so convertToByte and the offset of the
                        // single write both match the slot.
                        if (tmpParam.Id != (short)par.Key)
                            tmpParam.Id = (short)par.Key;
                        tmpParam.SetpointHMI = par.Value;
                        if (setpPLCOff)
                        {
                            // Only the 4 setpoint bytes are written, at offset 2 of the slot; the
                            // rest of the record in the PLC is not touched.
                            buffer = DInt.ToByteArray(tmpParam.SetpointHMI).ToList();
                            cerror = MEM_RWByteList(true, 0, MEMORY_ADDRESS.PARAMETER_DATA.MemType, MEMORY_ADDRESS.PARAMETER_DATA.Address, MEMORY_ADDRESS.PARAMETER_DATA.SubAddress + (paramLenght * (tmpParam.Id - 1)) + 2, 0, 4, ref buffer);
                            if (cerror.IsError())
                                return cerror;
                        }
                        else
                        {
                            // Patches the slot in the local image; the block write happens after
                            // the loop.
                            Buffer.BlockCopy(tmpParam.convertToByte(), 0, orderedData, i, paramLenght);
                        }
                    }
                }
                buffer = orderedData.ToList();
                i = 0;
                if (!setpPLCOff)
                {
                    // One write of the whole area. Slots not named in newParameters go back with
                    // the values read at the start.
                    cerror = MEM_RWByteList(true, 0, MEMORY_ADDRESS.PARAMETER_DATA.MemType, MEMORY_ADDRESS.PARAMETER_DATA.Address, MEMORY_ADDRESS.PARAMETER_DATA.SubAddress, 0, MEMORY_ADDRESS.PARAMETER_DATA.Size, ref buffer);
                    if (cerror.IsError())
                        return cerror;
                }
            }
            return Models.DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Confirming pulses edit strobe id 2 and cancelling pulses id 3, i.e. bits 1 and 2 of the
        /// first byte, with byte swapping.
        /// </summary>
        public override TaldarenError PLC_WRecipeEdit(bool confirmUpdate)
        {
            if (confirmUpdate == true)
            {
                TaldarenError cerror = PLC_WStrobe(true, MEMORY_ADDRESS.PARAMETER_EDIT_ACK, MEMORY_ADDRESS.PARAMETER_EDIT_STROBE, 2);
                if (cerror.IsError()) return cerror;
            }
            else
            {
                TaldarenError cerror = PLC_WStrobe(true, MEMORY_ADDRESS.PARAMETER_EDIT_ACK, MEMORY_ADDRESS.PARAMETER_EDIT_STROBE, 3);
                if (cerror.IsError()) return cerror;
            }
            return Models.DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Unlike the recipe list, configuration is refreshed before the live data. Both refreshes
        /// fill the same static ThermoModuleList, which is returned itself, not a copy. Their
        /// errors are not reported.
        /// </summary>
        public override TaldarenError PLC_RModulesBlockList(bool onlyRT, ref Dictionary<int, ModuleBlock> currModulesBlockList)
        {
            if (!onlyRT)
            {
                refreshMemModBlockParameter();
            }
            refreshMemModBlockParameterRT();
            currModulesBlockList = ThermoModuleList;
            return Models.DataStructures.NO_ERROR;
        }


        /// <summary>
        /// Each refresh reads one area and updates or adds channels keyed from 1 upward, so the
        /// channel set is the union of the areas' channel counts. The live current area has 4 bytes
        /// per channel, the others one byte. Read errors are not reported, and NO_ERROR is always
        /// returned.
        /// </summary>
        public override TaldarenError PLC_RWarmerChannelList(ref Dictionary<int, WarmerChannel> currWarmerChannelList)
        {
            refreshRiscStatus();
            refreshRiscPerc();
            refreshRiscActCurr();
            refreshRiscSetpointHMI();
            refreshRiscSetpointPLC();
            refreshRiscSetpointTermoCam();
            currWarmerChannelList = ThermoWarmChannels;
            return Models.DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Reads MACHINE_GAUGE_DATA.Size / 4 signed integers and uses the first four. An area
        /// smaller than 16 bytes throws on indexing, and there is no catch here.
        /// </summary>
        public override TaldarenError PLC_RGaugeData(ref LiveProdDataModel gaugeData)
        {
            List<int> tmpVal = new List<int>();

            var res = MEM_RWIntegerList(false, 1, MEMORY_ADDRESS.MACHINE_GAUGE_DATA.MemType, MEMORY_ADDRESS.MACHINE_GAUGE_DATA.Address, MEMORY_ADDRESS.MACHINE_GAUGE_DATA.SubAddress, MEMORY_ADDRESS.MACHINE_GAUGE_DATA.Size / 4, ref tmpVal);
            if (res.IsError()) return res;
            gaugeData = new LiveProdDataModel
            {
                TimeAdv = Convert.ToUInt32(tmpVal[0]),
                Power = tmpVal[1],
                Vacuum = tmpVal[2],
                Air = tmpVal[3]
            };

            return Models.DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Layout: NumTarget at 0-1 and NumDone at 2-3 as 16-bit ints, bytes 4-5 not decoded, five
        /// 32-bit ints from 6 to 25, then six 4-byte reals from 26 to 49. PROCESS_PROD_INFO.Size
        /// must cover 50 bytes for every field to decode.
        /// </summary>
        public override TaldarenError PLC_RProdInfo(ref ProdInfoModel currProdInfo)
        {
            List<byte> tmpRead = new List<byte>();

            var res = MEM_RWByteList(false, 0, MEMORY_ADDRESS.PROCESS_PROD_INFO.MemType, MEMORY_ADDRESS.PROCESS_PROD_INFO.Address, MEMORY_ADDRESS.PROCESS_PROD_INFO.SubAddress, 0, MEMORY_ADDRESS.PROCESS_PROD_INFO.Size, ref tmpRead);
            if (res.IsError()) return res;
            currProdInfo = new ProdInfoModel()
            {
                NumTarget = Int.FromByteArray(tmpRead.Skip(0).Take(2).ToArray()),
                NumDone = Int.FromByteArray(tmpRead.Skip(2).Take(2).ToArray()),
                TimeWarm = DInt.FromByteArray(tmpRead.Skip(6).Take(4).ToArray()),
                TimeVent = DInt.FromByteArray(tmpRead.Skip(10).Take(4).ToArray()),
                TimeVacuum = DInt.FromByteArray(tmpRead.Skip(14).Take(4).ToArray()),
                TimeCycleGross = DInt.FromByteArray(tmpRead.Skip(18).Take(4).ToArray()),
                TimeCycleNet = DInt.FromByteArray(tmpRead.Skip(22).Take(4).ToArray()),
                MaterialTempEndWarm = S7.Net.Types.Double.FromByteArray(tmpRead.Skip(26).Take(4).ToArray()),
                MaterialTempEndVent = S7.Net.Types.Double.FromByteArray(tmpRead.Skip(30).Take(4).ToArray()),
                MoldTemp = S7.Net.Types.Double.FromByteArray(tmpRead.Skip(34).Take(4).ToArray()),
                VacuumReadVal = S7.Net.Types.Double.FromByteArray(tmpRead.Skip(38).Take(4).ToArray()),
                MouldEnergyOUT = S7.Net.Types.Double.FromByteArray(tmpRead.Skip(42).Take(4).ToArray()),
                MouldEnergyIN = S7.Net.Types.Double.FromByteArray(tmpRead.Skip(46).Take(4).ToArray()),
            };
            return Models.DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Read-modify-write: decodes the area as PLC_RProdInfo does, replaces only NumTarget, and
        /// writes the whole block back through ProdInfoModel.convertToByte. With doReset, the reset
        /// strobe id 10 (offset 1, bit 1) is then pulsed with byte swapping.
        /// </summary>
        public override TaldarenError PLC_WProdInfo(short numTarget, bool doReset)
        {
            List<byte> tmpRead = new List<byte>();

            var res = MEM_RWByteList(false, 0, MEMORY_ADDRESS.PROCESS_PROD_INFO.MemType, MEMORY_ADDRESS.PROCESS_PROD_INFO.Address, MEMORY_ADDRESS.PROCESS_PROD_INFO.SubAddress, 0, MEMORY_ADDRESS.PROCESS_PROD_INFO.Size, ref tmpRead);
            if (res.IsError()) return res;

            ProdInfoModel tmpProdInfo = new ProdInfoModel()
            {
                NumTarget = Int.FromByteArray(tmpRead.Skip(0).Take(2).ToArray()),
                NumDone = Int.FromByteArray(tmpRead.Skip(2).Take(2).ToArray()),
                TimeWarm = DInt.FromByteArray(tmpRead.Skip(6).Take(4).ToArray()),
                TimeVent = DInt.FromByteArray(tmpRead.Skip(10).Take(4).ToArray()),
                TimeVacuum = DInt.FromByteArray(tmpRead.Skip(14).Take(4).ToArray()),
                TimeCycleGross = DInt.FromByteArray(tmpRead.Skip(18).Take(4).ToArray()),
                TimeCycleNet = DInt.FromByteArray(tmpRead.Skip(22).Take(4).ToArray()),
                MaterialTempEndWarm = S7.Net.Types.Double.FromByteArray(tmpRead.Skip(26).Take(4).ToArray()),
                MaterialTempEndVent = S7.Net.Types.Double.FromByteArray(tmpRead.Skip(30).Take(4).ToArray()),
                MoldTemp = S7.Net.Types.Double.FromByteArray(tmpRead.Skip(34).Take(4).ToArray()),
                VacuumReadVal = S7.Net.Types.Double.FromByteArray(tmpRead.Skip(38).Take(4).ToArray()),
                MouldEnergyOUT = S7.Net.Types.Double.FromByteArray(tmpRead.Skip(42).Take(4).ToArray()),
                MouldEnergyIN = S7.Net.Types.Double.FromByteArray(tmpRead.Skip(46).Take(4).ToArray()),
            };
            tmpProdInfo.NumTarget = numTarget;
            List<byte> buffer = tmpProdInfo.convertToByte().ToList();
            res = MEM_RWByteList(true, 0, MEMORY_ADDRESS.PROCESS_PROD_INFO.MemType, MEMORY_ADDRESS.PROCESS_PROD_INFO.Address, MEMORY_ADDRESS.PROCESS_PROD_INFO.SubAddress, 0, MEMORY_ADDRESS.PROCESS_PROD_INFO.Size, ref buffer);
            if (res.IsError()) return res;
            if (doReset)
            {
                res = PLC_WStrobe(true, MEMORY_ADDRESS.PROD_ACK, MEMORY_ADDRESS.PROD_STROBE, 10);
                if (res.IsError()) return res;
            }
            return Models.DataStructures.NO_ERROR;
        }
        /// <summary>
        /// Layout: Status at 0-1 and MessageId at 2-3 as unsigned words, Mode at 4, Submode at 5,
        /// and TimeAdv as an unsigned 32-bit value at 6-9.
        /// </summary>
        public override TaldarenError PLC_RProdCycle(ref ProdCycleModel currProdCycle)
        {
            List<byte> tmpRead = new List<byte>();

            var res = MEM_RWByteList(false, 0, MEMORY_ADDRESS.PROCESS_PROD_CYCLE.MemType, MEMORY_ADDRESS.PROCESS_PROD_CYCLE.Address, MEMORY_ADDRESS.PROCESS_PROD_CYCLE.SubAddress, 0, MEMORY_ADDRESS.PROCESS_PROD_CYCLE.Size, ref tmpRead);
            if (res.IsError()) return res;
            currProdCycle = new ProdCycleModel()
            {
                Status = Word.FromByteArray(tmpRead.Skip(0).Take(2).ToArray()),
                MessageId = Word.FromByteArray(tmpRead.Skip(2).Take(2).ToArray()),
                Mode = S7.Net.Types.Byte.FromByteArray(tmpRead.Skip(4).Take(1).ToArray()),
                Submode = S7.Net.Types.Byte.FromByteArray(tmpRead.Skip(5).Take(1).ToArray()),
                TimeAdv = DWord.FromByteArray(tmpRead.Skip(6).Take(4).ToArray())
            };
            return Models.DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Updates the live fields of ThermoParamList from 8-byte records and adds a parameter with
        /// only live fields when its Id is new. Records with Id 0 or less are skipped, and an empty
        /// read leaves the dictionary as it was.
        /// </summary>
        protected TaldarenError refreshMemRecipeParameterRT()
        {
            TaldarenError cerror = Models.DataStructures.NO_ERROR;
            List<byte> tmpRead = new List<byte>();
            int paramLenght = 8;
            cerror = MEM_RWByteList(false, 0, MEMORY_ADDRESS.PARAMETER_RT_DATA.MemType, MEMORY_ADDRESS.PARAMETER_RT_DATA.Address, MEMORY_ADDRESS.PARAMETER_RT_DATA.SubAddress, 0, MEMORY_ADDRESS.PARAMETER_RT_DATA.Size, ref tmpRead);
            if (cerror.IsError()) return cerror;
            if (tmpRead.Count > 0)
            {
                byte[] orderedData = tmpRead.ToArray();
                // Record count is Size / 8; a 400-byte area gives 50 records.
                for (var j = 0; j < MEMORY_ADDRESS.PARAMETER_RT_DATA.Size / paramLenght; j++)
                {
                    PlcParamRT tmpParam = new PlcParamRT(orderedData.Skip(j * paramLenght).Take(paramLenght).ToArray());
                    if (tmpParam.Id > 0)
                    {
                        // Existing entries keep their configuration fields; only the four live
                        // fields change.
                        if (ThermoParamList.ContainsKey(tmpParam.Id))
                        {
                            try
                            {
                                ThermoParamList[tmpParam.Id].Enabled = tmpParam.Enabled;
                                ThermoParamList[tmpParam.Id].HasError = tmpParam.HasError;
                                ThermoParamList[tmpParam.Id].Visible = tmpParam.Visible;
                                ThermoParamList[tmpParam.Id].ValueAct = tmpParam.ValueAct;
                            }
                            catch { }
                        }
                        else
                        {
                            try
                            {
                                ThermoParamList.Add(tmpParam.Id, new RecipeParam
                                {
                                    Id = tmpParam.Id,
                                    Enabled = tmpParam.Enabled,
                                    HasError = tmpParam.HasError,
                                    Visible = tmpParam.Visible,
                                    ValueAct = tmpParam.ValueAct,
                                });
                            }
                            catch { }
                        }
                    }
                }
            }
            return cerror;
        }

        #region refresh memoria

        /// <summary>
        /// Same pattern for the 20-byte configuration records, filling setpoints, limits and unit.
        /// A record with Id 0 or less sets S7_PLC_WRONG_DATA, but the loop goes on, and an empty
        /// read returns S7_PLC_EMPTY_READ.
        /// </summary>
        protected TaldarenError refreshMemRecipeParameter()
        {
            TaldarenError cerror = Models.DataStructures.NO_ERROR;
            List<byte> tmpRead = new List<byte>();
            int paramLenght = 20;
            cerror = MEM_RWByteList(false, 0, MEMORY_ADDRESS.PARAMETER_DATA.MemType, MEMORY_ADDRESS.PARAMETER_DATA.Address, MEMORY_ADDRESS.PARAMETER_DATA.SubAddress, 0, MEMORY_ADDRESS.PARAMETER_DATA.Size, ref tmpRead);
            if (cerror.IsError()) return cerror;
            if (tmpRead.Count > 0)
            {
                byte[] orderedData = tmpRead.ToArray();
                // Size / 20 records: a 2000-byte area holds 100.
                for (var j = 0; j < MEMORY_ADDRESS.PARAMETER_DATA.Size / paramLenght; j++)
                {
                    PlcParam tmp = new PlcParam(orderedData.Skip(j * paramLenght).Take(paramLenght).ToArray());
                    if (tmp.Id > 0)
                    {
                        if (ThermoParamList.ContainsKey(tmp.Id))
                        {
                            try
                            {
                                ThermoParamList[tmp.Id].SetpointHMI = tmp.SetpointHMI;
                                ThermoParamList[tmp.Id].SetpointPLC = tmp.SetpointPLC;
                                ThermoParamList[tmp.Id].ValMax = tmp.ValMax;
                                ThermoParamList[tmp.Id].ValMin = tmp.ValMin;
                                ThermoParamList[tmp.Id].UnitMeasure = tmp.UnitMeasure;
                            }
                            catch { }
                        }
                        else
                        {
                            try
                            {
                                ThermoParamList.Add(tmp.Id, new RecipeParam()
                                {
                                    Id = tmp.Id,
                                    SetpointHMI = tmp.SetpointHMI,
                                    SetpointPLC = tmp.SetpointPLC,
                                    ValMax = tmp.ValMax,
                                    ValMin = tmp.ValMin,
                                    UnitMeasure = tmp.UnitMeasure,
                                });
                            }
                            catch { }
                        }
                    }
                    else
                    {
                        cerror = Models.DataStructures.S7_PLC_WRONG_DATA;
                    }
                }
            }
            else
            {
                cerror = Models.DataStructures.S7_PLC_EMPTY_READ;
            }
            return cerror;
        }

        /// <summary>
        /// Updates the live state of ThermoModuleList from 12-byte records and adds modules that
        /// are new; records with Id 0 or less are skipped.
        /// </summary>
        protected void refreshMemModBlockParameterRT()
        {
            List<byte> tmpRead = new List<byte>();
            int paramLenght = 12;
            TaldarenError cerror = MEM_RWByteList(false, 0, MEMORY_ADDRESS.MODULE_RT_DATA.MemType, MEMORY_ADDRESS.MODULE_RT_DATA.Address, MEMORY_ADDRESS.MODULE_RT_DATA.SubAddress, 0, MEMORY_ADDRESS.MODULE_RT_DATA.Size, ref tmpRead);
            if (tmpRead.Count > 0)
            {
                byte[] orderedData = tmpRead.ToArray();
                // Size / 12 records; a 240-byte area holds 20 modules.
                for (var j = 0; j < MEMORY_ADDRESS.MODULE_RT_DATA.Size / paramLenght; j++)
                {
                    PlcModBlockRT tmp = new PlcModBlockRT(orderedData.Skip(j * paramLenght).Take(paramLenght).ToArray());
                    if (tmp.Id > 0)
                    {
                        if (ThermoModuleList.ContainsKey(tmp.Id))
                        {
                            try
                            {
                                ThermoModuleList[tmp.Id].Visible = tmp.Visible;
                                ThermoModuleList[tmp.Id].Running = tmp.Running;
                                ThermoModuleList[tmp.Id].HasError = tmp.HasError;
                                ThermoModuleList[tmp.Id].Terminated = tmp.Terminated;
                                ThermoModuleList[tmp.Id].ActualDuration = tmp.ActualDuration;
                                ThermoModuleList[tmp.Id].ActualDelay = tmp.ActualDelay;
                            }
                            catch { }
                        }
                        else
                        {
                            try
                            {
                                ThermoModuleList.Add(tmp.Id, new ModuleBlock()
                                {
                                    Id = tmp.Id,
                                    ActualDuration = tmp.ActualDuration,
                                    ActualDelay = tmp.ActualDelay,
                                    Visible = tmp.Visible,
                                    Running = tmp.Running,
                                    HasError = tmp.HasError,
                                    Terminated = tmp.Terminated,
                                });
                            }
                            catch { }
                        }
                    }
                    else
                    {
                        cerror = Models.DataStructures.S7_PLC_WRONG_DATA;
                    }
                }
            }
            else
            {
                cerror = Models.DataStructures.S7_PLC_EMPTY_READ;
            }
        }

        /// <summary>
        /// Updates the configuration of ThermoModuleList from 18-byte records. Each record gets a
        /// fresh list of its three predecessor ids, zeros included, so callers always see exactly
        /// three entries.
        /// </summary>
        protected void refreshMemModBlockParameter()
        {
            List<byte> tmpRead = new List<byte>();
            int paramLenght = 18;
            TaldarenError cerror = MEM_RWByteList(false, 0, MEMORY_ADDRESS.MODULE_DATA.MemType, MEMORY_ADDRESS.MODULE_DATA.Address, MEMORY_ADDRESS.MODULE_DATA.SubAddress, 0, MEMORY_ADDRESS.MODULE_DATA.Size, ref tmpRead);
            if (tmpRead.Count > 0)
            {
                byte[] orderedData = tmpRead.ToArray();
                // Size / 18 records; a 360-byte area holds 20 modules.
                for (var j = 0; j < MEMORY_ADDRESS.MODULE_DATA.Size / paramLenght; j++)
                {
                    PlcModBlock tmp = new PlcModBlock(orderedData.Skip(j * paramLenght).Take(paramLenght).ToArray());
                    List<Int16> tmp2 = new List<short>();
                    tmp2.Add(tmp.PrevId_01);
                    tmp2.Add(tmp.PrevId_02);
                    tmp2.Add(tmp.PrevId_03);
                    if (tmp.Id > 0)
                    {
                        if (ThermoModuleList.ContainsKey(tmp.Id))
                        {
                            ThermoModuleList[tmp.Id].EstimatedDelay = tmp.EstimDelay;
                            ThermoModuleList[tmp.Id].EstimatedDuration = tmp.EstimDuration;
                            ThermoModuleList[tmp.Id].PrecedingId = tmp2;
                        }
                        else
                        {
                            ThermoModuleList.Add(tmp.Id, new ModuleBlock()
                            {
                                Id = tmp.Id,
                                EstimatedDelay = tmp.EstimDelay,
                                EstimatedDuration = tmp.EstimDuration,
                                PrecedingId = tmp2,
                            });
                        }
                    }
                    else
                    {
                        cerror = Models.DataStructures.S7_PLC_WRONG_DATA;
                    }
                }
            }
            else
            {
                cerror = Models.DataStructures.S7_PLC_EMPTY_READ;
            }
        }

        private void refreshRiscSetpointTermoCam()
        {
        }

        /// <summary>
        /// One byte per channel: byte j goes to channel j + 1, so a 24-byte area yields channels 1
        /// to 24.
        /// </summary>
        private void refreshRiscSetpointHMI()
        {
            List<byte> tmpRead = new List<byte>();
            TaldarenError cerror = MEM_RWByteList(false, 0, MEMORY_ADDRESS.RISC_CHP_DATA.MemType, MEMORY_ADDRESS.RISC_CHP_DATA.Address, MEMORY_ADDRESS.RISC_CHP_DATA.SubAddress, 0, MEMORY_ADDRESS.RISC_CHP_DATA.Size, ref tmpRead);
            if (tmpRead.Count > 0)
            {
                byte[] orderedData = tmpRead.ToArray();
                for (var j = 0; j < MEMORY_ADDRESS.RISC_CHP_DATA.Size; j++)
                {
                    if (ThermoWarmChannels.ContainsKey(j + 1))
                    {
                        try
                        {
                            ThermoWarmChannels[j + 1].SetpointHMI = orderedData[j];
                        }
                        catch { }
                    }
                    else
                    {
                        ThermoWarmChannels.Add(j + 1, new WarmerChannel()
                        {
                            IdChannel = j + 1,
                            SetpointHMI = orderedData[j],
                        });
                    }
                }
            }
            else
            {
                cerror = Models.DataStructures.S7_PLC_EMPTY_READ;
            }

        }
        /// <summary>
        /// Same byte-per-channel mapping as refreshRiscSetpointHMI, for the PLC setpoint.
        /// </summary>
        private void refreshRiscSetpointPLC()
        {
            List<byte> tmpRead = new List<byte>();
            TaldarenError cerror = MEM_RWByteList(false, 0, MEMORY_ADDRESS.RISC_PLC_DATA.MemType, MEMORY_ADDRESS.RISC_PLC_DATA.Address, MEMORY_ADDRESS.RISC_PLC_DATA.SubAddress, 0, MEMORY_ADDRESS.RISC_PLC_DATA.Size, ref tmpRead);
            if (tmpRead.Count > 0)
            {
                byte[] orderedData = tmpRead.ToArray();
                for (var j = 0; j < MEMORY_ADDRESS.RISC_PLC_DATA.Size; j++)
                {
                    if (ThermoWarmChannels.ContainsKey(j + 1))
                    {
                        ThermoWarmChannels[j + 1].SetpointPLC = orderedData[j];
                    }
                    else
                    {
                        ThermoWarmChannels.Add(j + 1, new WarmerChannel()
                        {
                            IdChannel = j + 1,
                            SetpointPLC = orderedData[j],
                        });
                    }
                }
            }
        }
        /// <summary>
        /// Four bytes per channel here: Size / 4 reals, with channel j + 1 taking bytes 4j to 4j +
        /// 3.
        /// </summary>
        private void refreshRiscActCurr()
        {
            List<byte> tmpRead = new List<byte>();
            TaldarenError cerror = MEM_RWByteList(false, 0, MEMORY_ADDRESS.RISC_ICH_DATA.MemType, MEMORY_ADDRESS.RISC_ICH_DATA.Address, MEMORY_ADDRESS.RISC_ICH_DATA.SubAddress, 0, MEMORY_ADDRESS.RISC_ICH_DATA.Size, ref tmpRead);
            if (tmpRead.Count > 0)
            {
                byte[] orderedData = tmpRead.ToArray();
                double temp = 0;
                for (var j = 0; j < MEMORY_ADDRESS.RISC_ICH_DATA.Size / 4; j++)
                {
                    temp = S7.Net.Types.Double.FromByteArray(orderedData.Skip(4 * j).Take(4).ToArray());
                    if (ThermoWarmChannels.ContainsKey(j + 1))
                    {
                        ThermoWarmChannels[j + 1].CurrAct = temp;
                    }
                    else
                    {
                        try
                        {
                            ThermoWarmChannels.Add(j + 1, new WarmerChannel()
                            {
                                IdChannel = j + 1,
                                CurrAct = temp,
                            });
                        }
                        catch { }
                    }
                }
            }
        }
        /// <summary>
        /// Byte-per-channel percentage, with the same mapping as the setpoints.
        /// </summary>
        private void refreshRiscPerc()
        {
            List<byte> tmpRead = new List<byte>();
            TaldarenError cerror = MEM_RWByteList(false, 0, MEMORY_ADDRESS.RISC_OVP_DATA.MemType, MEMORY_ADDRESS.RISC_OVP_DATA.Address, MEMORY_ADDRESS.RISC_OVP_DATA.SubAddress, 0, MEMORY_ADDRESS.RISC_OVP_DATA.Size, ref tmpRead);
            if (tmpRead.Count > 0)
            {
                byte[] orderedData = tmpRead.ToArray();
                for (var j = 0; j < MEMORY_ADDRESS.RISC_OVP_DATA.Size; j++)
                {
                    if (ThermoWarmChannels.ContainsKey(j + 1))
                    {
                        ThermoWarmChannels[j + 1].PercAct = orderedData[j];
                    }
                    else
                    {
                        ThermoWarmChannels.Add(j + 1, new WarmerChannel()
                        {
                            IdChannel = j + 1,
                            PercAct = orderedData[j],
                        });
                    }
                }
            }
        }
        /// <summary>
        /// Byte-per-channel status, with the same mapping.
        /// </summary>
        private void refreshRiscStatus()
        {
            List<byte> tmpRead = new List<byte>();
            TaldarenError cerror = MEM_RWByteList(false, 0, MEMORY_ADDRESS.RISC_ESP_DATA.MemType, MEMORY_ADDRESS.RISC_ESP_DATA.Address, MEMORY_ADDRESS.RISC_ESP_DATA.SubAddress, 0, MEMORY_ADDRESS.RISC_ESP_DATA.Size, ref tmpRead);
            if (tmpRead.Count > 0)
            {
                byte[] orderedData = tmpRead.ToArray();
                for (var j = 0; j < MEMORY_ADDRESS.RISC_ESP_DATA.Size; j++)
                {
                    if (ThermoWarmChannels.ContainsKey(j + 1))
                    {
                        ThermoWarmChannels[j + 1].ChStatus = orderedData[j];
                    }
                    else
                    {
                        ThermoWarmChannels.Add(j + 1, new WarmerChannel()
                        {
                            IdChannel = j + 1,
                            ChStatus = orderedData[j],
                        });
                    }
                }
            }
        }

        #endregion
        #region write

        /// <summary>
        /// Read-modify-write of the HMI setpoint area: key k replaces byte k - 1 with the value cut
        /// to a byte (300 becomes 44), and the whole area is written back. A key outside 1 to Size
        /// throws, and there is no catch.
        /// </summary>
        public override TaldarenError PLC_WWarmerChSetpHmi(Dictionary<int, int> newData)
        {
            byte[] tmpWriteValues = new byte[newData.Count];
            List<byte> tmpRead = new List<byte>();

            TaldarenError cerror = MEM_RWByteList(false, 0, MEMORY_ADDRESS.RISC_CHP_DATA.MemType, MEMORY_ADDRESS.RISC_CHP_DATA.Address, MEMORY_ADDRESS.RISC_CHP_DATA.SubAddress, 0, MEMORY_ADDRESS.RISC_CHP_DATA.Size, ref tmpRead);
            if (cerror.IsError())
                return cerror;

            tmpWriteValues = tmpRead.ToArray();
            foreach (var item in newData)
            {
                tmpWriteValues[item.Key - 1] = (byte)item.Value;
            }
            tmpRead = tmpWriteValues.ToList();
            cerror = MEM_RWByteList(true, 0, MEMORY_ADDRESS.RISC_CHP_DATA.MemType, MEMORY_ADDRESS.RISC_CHP_DATA.Address, MEMORY_ADDRESS.RISC_CHP_DATA.SubAddress, 0, MEMORY_ADDRESS.RISC_CHP_DATA.Size, ref tmpRead);
            if (cerror.IsError())
                return cerror;
            return Models.DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Accepts the data and writes nothing.
        /// </summary>
        public override TaldarenError PLC_WWarmerChSetpTCam(Dictionary<int, int> newData)
        {
            return Models.DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Stores each value as (value + 1) % 8 at byte key - 1, so 0 becomes 1 and 7 becomes 0.
        /// The rest of the area is written back unchanged.
        /// </summary>
        public override TaldarenError PLC_WWarmerConfRefl(Dictionary<int, int> newData)
        {
            byte[] tmpWriteValues = new byte[newData.Count];
            List<byte> tmpRead = new List<byte>();

            TaldarenError cerror = MEM_RWByteList(false, 0, MEMORY_ADDRESS.RISC_CFI_DATA.MemType, MEMORY_ADDRESS.RISC_CFI_DATA.Address, MEMORY_ADDRESS.RISC_CFI_DATA.SubAddress, 0, MEMORY_ADDRESS.RISC_CFI_DATA.Size, ref tmpRead);
            if (cerror.IsError())
                return cerror;

            tmpWriteValues = tmpRead.ToArray();
            foreach (var item in newData)
            {
                tmpWriteValues[item.Key - 1] = (byte)((item.Value+1)%8);
            }
            tmpRead = tmpWriteValues.ToList();
            cerror = MEM_RWByteList(true, 0, MEMORY_ADDRESS.RISC_CFI_DATA.MemType, MEMORY_ADDRESS.RISC_CFI_DATA.Address, MEMORY_ADDRESS.RISC_CFI_DATA.SubAddress, 0, MEMORY_ADDRESS.RISC_CFI_DATA.Size, ref tmpRead);
            if (cerror.IsError())
                return cerror;
            return Models.DataStructures.NO_ERROR;
        }

        /// <summary>
        /// VUmin starts at 230 and stays at that value when the word read fails, since MEM_RWWord
        /// assigns only after a successful read.
        /// </summary>
        public override TaldarenError PLC_RWarmerConfVUMin(ref ushort VUmin)
        {
            VUmin = 230;

            List<byte> tmpRead = new List<byte>();

            TaldarenError cerror = MEM_RWWord(false, 0, MEMORY_ADDRESS.RISC_VU_MIN.MemType, MEMORY_ADDRESS.RISC_VU_MIN.Address, MEMORY_ADDRESS.RISC_VU_MIN.SubAddress, ref VUmin);
            if (cerror.IsError())
                return cerror;
            return Models.DataStructures.NO_ERROR;
        }

        /// <summary>
        /// RISC_ICH_MIN_DATA.Size is a byte count, giving Size / 4 reals; key k replaces entry k -
        /// 1 before the whole list is written back.
        /// </summary>
        public override TaldarenError PLC_WWarmerConfMinCurr(Dictionary<int, double> newData)
        {
            List<double> tmpRead = new List<double>();
            TaldarenError cerror = MEM_RWDoubleList(false, 0, MEMORY_ADDRESS.RISC_ICH_MIN_DATA.MemType, MEMORY_ADDRESS.RISC_ICH_MIN_DATA.Address, MEMORY_ADDRESS.RISC_ICH_MIN_DATA.SubAddress, MEMORY_ADDRESS.RISC_ICH_MIN_DATA.Size, ref tmpRead);
            if (cerror.IsError()) return cerror;
            var tmpWriteValues = tmpRead.ToArray();
            foreach (var item in newData)
            {
                tmpWriteValues[item.Key - 1] = item.Value;
            }
            tmpRead = tmpWriteValues.ToList();
            cerror = MEM_RWDoubleList(true, 0, MEMORY_ADDRESS.RISC_ICH_MIN_DATA.MemType, MEMORY_ADDRESS.RISC_ICH_MIN_DATA.Address, MEMORY_ADDRESS.RISC_ICH_MIN_DATA.SubAddress, MEMORY_ADDRESS.RISC_ICH_MIN_DATA.Size, ref tmpRead);
            if (cerror.IsError()) return cerror;

            return Models.DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Here the key is used as a 0-based byte index, unlike the other warmer writers, so key 0
        /// is the first byte.
        /// </summary>
        public override TaldarenError PLC_WWarmerConfBoardEnabl(Dictionary<int, int> newData)
        {
            byte[] tmpWriteValues = new byte[newData.Count];
            List<byte> tmpRead = new List<byte>();

            TaldarenError cerror = MEM_RWByteList(false, 0, MEMORY_ADDRESS.RISC_OCC_DATA.MemType, MEMORY_ADDRESS.RISC_OCC_DATA.Address, MEMORY_ADDRESS.RISC_OCC_DATA.SubAddress, 0, MEMORY_ADDRESS.RISC_OCC_DATA.Size, ref tmpRead);
            if (cerror.IsError())
                return cerror;

            tmpWriteValues = tmpRead.ToArray();
            foreach (var item in newData)
            {
                tmpWriteValues[item.Key] = (byte)item.Value;
            }
            tmpRead = tmpWriteValues.ToList();
            cerror = MEM_RWByteList(true, 0, MEMORY_ADDRESS.RISC_OCC_DATA.MemType, MEMORY_ADDRESS.RISC_OCC_DATA.Address, MEMORY_ADDRESS.RISC_OCC_DATA.SubAddress, 0, MEMORY_ADDRESS.RISC_OCC_DATA.Size, ref tmpRead);
            if (cerror.IsError())
                return cerror;
            return Models.DataStructures.NO_ERROR;
        }


        /// <summary>
        /// AUTO, MAN_LOAD and MAN_STANDARD pulse mode strobe ids 6, 5 and 7; any other mode writes
        /// nothing and returns NO_ERROR.
        /// </summary>
        public override TaldarenError PLC_WModeSel(int mode)
        {
            if (mode ==(int) Thermo3k_Mode.AUTO)
            {
                TaldarenError cerror = PLC_WStrobe(true, MEMORY_ADDRESS.REQ_MODE_ACK, MEMORY_ADDRESS.REQ_MODE_STROBE, 6);
                if (cerror.IsError()) return cerror;

            }
            else if (mode == (int)Thermo3k_Mode.MAN_LOAD)
            {
                TaldarenError cerror = PLC_WStrobe(true, MEMORY_ADDRESS.REQ_MODE_ACK, MEMORY_ADDRESS.REQ_MODE_STROBE, 5);
                if (cerror.IsError()) return cerror;
            }
            else if (mode == (int)Thermo3k_Mode.MAN_STANDARD)
            {
                TaldarenError cerror = PLC_WStrobe(true, MEMORY_ADDRESS.REQ_MODE_ACK, MEMORY_ADDRESS.REQ_MODE_STROBE, 7);
                if (cerror.IsError()) return cerror;
            }
            return Models.DataStructures.NO_ERROR;
        }
        #endregion
        #endregion

        #region AXES Level
        /// <summary>
        /// The axis methods return FUNCTION_NOT_ALLOWED_ERROR without any PLC access; AXES_RAxesPos
        /// alone returns an empty dictionary.
        /// </summary>
        public override TaldarenError AXES_RInterpPosition(ushort channel, ref Dictionary<string, double> axes)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError AXES_RMachinePosition(ushort channel, ref Dictionary<string, double> axes)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError AXES_RProgrPosition(ushort channel, ref Dictionary<string, double> axes)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError AXES_RFollowingError(ushort channel, ref Dictionary<string, double> axes)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError AXES_RDistanceToGo(ushort channel, ref Dictionary<string, double> axes)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        private Dictionary<string, double> AXES_RAxesPos(ushort channel, string positionType)
        {
            Dictionary<string, double> axesName = new Dictionary<string, double>();
            return axesName;
        }

        public override TaldarenError AXES_RAxesNames(ushort channel, ref List<AxisModel> axesData)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError AXES_RSelectedAxis(ref byte axisId)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError AXES_WSelectAxis(byte axisId)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError AXES_ROrigin(int numberOfAxes)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }
        #endregion
        #region NC服务 DB-Query
        #region 读取变量 SIEMENS

        /// <summary>
        /// Bit access by read-modify-write of one byte: the byte is read, one bit is set or
        /// cleared, and the byte is written back with the other seven bits as read. MemBit must be
        /// 0 to 7. Example: writing true to bit 3 of 0x41 writes 0x49.
        /// </summary>
        public override TaldarenError MEM_RWBoolean(bool bWrite, bool fixEndian, int Process, MEMORY_TYPE MemType, int MemTable, int MemIndex, int MemBit, ref bool Value)
        {
            TaldarenError cerror = CheckConnection();
            if (cerror.IsError()) return cerror;
            //Controllo del bit in range.
            cerror = CheckBitRange(MemBit);
            if (cerror.IsError()) return cerror;
            byte currValue = 0;
            // mask is 2 to the power MemBit, 8 for bit 3, and is used only on reads.
            ushort mask = (ushort)Math.Pow(2, MemBit);
            cerror = MEM_RWByte(false, fixEndian, Process, MemType, MemTable, MemIndex, 0, ref currValue);
            if (cerror.IsError()) return cerror;

            if (bWrite)
            {
                if (Value)
                    currValue = (byte)(currValue | (0x01 << MemBit));
                else currValue = (byte)(currValue & ~(0x01 << MemBit));
                // The write goes through the same fixEndian mapping as the read, so it lands in
                // the byte just read.
                cerror = MEM_RWByte(true, fixEndian, Process, MemType, MemTable, MemIndex, 0, ref currValue);
                if (cerror.IsError()) return cerror;
            }
            else
            {
                Value = ((currValue & mask) == mask);
            }
            return Models.DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Reads or writes one byte of DB MemTable; other memory types are rejected. S7.Net
        /// exceptions become PLC_MEM_CONF_ERROR in both directions.
        /// </summary>
        public override TaldarenError MEM_RWByte(bool bWrite, bool fixEndian, int Process, MEMORY_TYPE MemType, int MemTable, int MemIndex, int MemByte, ref byte Value)
        {
            TaldarenError cerror = CheckConnection();
            if (cerror.IsError()) return cerror;
            if (MemType != MEMORY_TYPE.Siemens_DB)
                return Models.DataStructures.INCORRECT_PARAMETERS_ERROR;
            cerror = null;
            int ActualMemIndex = MemIndex;
            if (fixEndian)
            {
                // fixEndian swaps each even/odd byte pair, so index 10 accesses byte 11 and 11
                // accesses 10.
                ActualMemIndex = ((MemIndex) % 2 == 0) ? MemIndex + 1 : MemIndex - 1;
            }
            if (bWrite)
            {
                try
                {
                    byte[] tmpByte = new byte[1];
                    tmpByte[0] = Value;
                    currPLC.WriteBytes(DataType.DataBlock, MemTable, ActualMemIndex, tmpByte);
                }
                catch
                {
                    return Models.DataStructures.PLC_MEM_CONF_ERROR;
                }

            }
            else
            {
                try
                {
                    byte[] tmpByte = currPLC.ReadBytes(DataType.DataBlock, MemTable, ActualMemIndex, 1);
                    Value = tmpByte[0];
                }
                catch
                {
                    return Models.DataStructures.PLC_MEM_CONF_ERROR;
                }
            }
            return Models.DataStructures.NO_ERROR;
        }

        /// <summary>
        /// The count 2 is a byte count for MEM_RWWordList, so one word is read or written.
        /// </summary>
        public override TaldarenError MEM_RWWord(bool bWrite, Int32 Process, MEMORY_TYPE MemType, Int32 MemTable, Int32 MemIndex, ref UInt16 Value)
        {
            List<ushort> tmp = new List<ushort>() { Value };
            TaldarenError cerror = MEM_RWWordList(bWrite, Process, MemType, MemTable, MemIndex, 2, ref tmp);
            if (cerror.IsError()) return cerror;
            if (tmp.Count > 0) Value = tmp.First();
            return Models.DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Also a 2-byte count, i.e. one signed word.
        /// </summary>
        public override TaldarenError MEM_RWShort(bool bWrite, Int32 Process, MEMORY_TYPE MemType, Int32 MemTable, Int32 MemIndex, ref Int16 Value)
        {
            List<short> tmp = new List<short>() { Value };
            TaldarenError cerror = MEM_RWShortList(bWrite, Process, MemType, MemTable, MemIndex, 2, ref tmp);
            if (cerror.IsError()) return cerror;
            Value = tmp.First();
            return Models.DataStructures.NO_ERROR;
        }

        /// <summary>
        /// 4 bytes, one unsigned 32-bit value.
        /// </summary>
        public override TaldarenError MEM_RWDWord(bool bWrite, int Process, MEMORY_TYPE MemType, Int32 MemTable, Int32 MemIndex, ref UInt32 Value)
        {
            List<UInt32> tmp = new List<UInt32>() { Value };
            TaldarenError cerror = MEM_RWDWordList(bWrite, Process, MemType, MemTable, MemIndex, 4, ref tmp);
            if (cerror.IsError()) return cerror;
            Value = tmp.First();
            return Models.DataStructures.NO_ERROR;
        }

        /// <summary>
        /// 4 bytes, one 4-byte real.
        /// </summary>
        public override TaldarenError MEM_RWDouble(bool bWrite, int Process, MEMORY_TYPE MemType, Int32 MemTable, Int32 MemIndex, ref double Value)
        {
            List<double> tmp = new List<double>() { Value };
            TaldarenError cerror = MEM_RWDoubleList(bWrite, Process, MemType, MemTable, MemIndex, 4, ref tmp);
            if (cerror.IsError()) return cerror;
            Value = tmp.First();
            return Models.DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Here the count is an element count, because MEM_RWIntegerList multiplies it by 4.
        /// </summary>
        public override TaldarenError MEM_RWInteger(bool bWrite, Int32 Process, MEMORY_TYPE MemType, Int32 MemTable, Int32 MemIndex, ref Int32 Value)
        {
            List<int> tmp = new List<int>() { Value };
            TaldarenError cerror = MEM_RWIntegerList(bWrite, Process, MemType, MemTable, MemIndex, 1, ref tmp);
            if (cerror.IsError()) return cerror;
            if (tmp.Count > 0)
            {
                Value = tmp.First();
            }
            return Models.DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Raw byte block access. A read of Number bytes replaces Values with a new list, and
        /// Number 0 returns NO_ERROR without a read. A write sends all of Values regardless of
        /// Number, and an empty list writes nothing.
        /// </summary>
        public override TaldarenError MEM_RWByteList(bool bWrite, Int32 Process, MEMORY_TYPE MemType, Int32 MemTable, Int32 MemIndex, int MemByteStart, int Number, ref List<byte> Values)
        {
            TaldarenError cerror = CheckConnection();
            if (cerror.IsError()) return cerror;
            if (MemType != MEMORY_TYPE.Siemens_DB)
                return Models.DataStructures.INCORRECT_PARAMETERS_ERROR;
            cerror = null;
            if (bWrite)
            {
                if (Values.Count == 0)
                    return Models.DataStructures.NO_ERROR;
                try
                {
                    currPLC.WriteBytes(DataType.DataBlock, MemTable, MemIndex, Values.ToArray());
                }
                catch
                {
                    return Models.DataStructures.S7_PLC_WRITE_ERROR;
                }

            }
            else
            {
                if (Number == 0)
                    return Models.DataStructures.NO_ERROR;
                Values.Clear();
                try
                {
                    byte[] tmpByte = currPLC.ReadBytes(DataType.DataBlock, MemTable, MemIndex, Number);
                    Values = tmpByte.ToList();
                }
                catch
                {
                    return Models.DataStructures.S7_PLC_READ_ERROR;
                }
            }
            return Models.DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Number is a byte count: a read of Number bytes yields Number / 2 unsigned words, and an
        /// odd last byte is dropped. A write encodes each word as 2 big-endian bytes in list order.
        /// </summary>
        public override TaldarenError MEM_RWWordList(bool bWrite, int Process, MEMORY_TYPE MemType, Int32 MemTable, Int32 MemIndex, Int32 Number, ref List<UInt16> Values)
        {
            TaldarenError cerror = CheckConnection();
            if (cerror.IsError()) return cerror;
            if (MemType != MEMORY_TYPE.Siemens_DB)
                return Models.DataStructures.INCORRECT_PARAMETERS_ERROR;
            cerror = null;
            var tmpVal2 = new byte[2];
            if (bWrite)
            {
                if (Values.Count == 0)
                    return Models.DataStructures.NO_ERROR;
                List<byte> tmpArea = new List<byte>();
                foreach (var item in Values)
                {
                    tmpVal2 = Word.ToByteArray(item);
                    tmpArea.AddRange(tmpVal2);
                }
                try
                {
                    currPLC.WriteBytes(DataType.DataBlock, MemTable, MemIndex, tmpArea.ToArray());
                }
                catch
                {
                    return Models.DataStructures.S7_PLC_WRITE_ERROR;
                }

            }
            else
            {
                if (Number == 0)
                    return Models.DataStructures.NO_ERROR;
                Values.Clear();
                try
                {
                    byte[] tmpByte = currPLC.ReadBytes(DataType.DataBlock, MemTable, MemIndex, Number);
                    UInt16 tmpVal = 0;
                    for (int i = 0; i < tmpByte.Length / 2; i++)
                    {
                        tmpVal = Word.FromByteArray(tmpByte.Skip(2 * i).Take(2).ToArray());
                        Values.Add(tmpVal);
                    }
                }
                catch
                {
                    return Models.DataStructures.S7_PLC_READ_ERROR;
                }
            }
            return Models.DataStructures.NO_ERROR;
        }

        /// <summary>
        /// As MEM_RWWordList, but with signed 16-bit values.
        /// </summary>
        public override TaldarenError MEM_RWShortList(bool bWrite, Int32 Process, MEMORY_TYPE MemType, Int32 MemTable, Int32 MemIndex, Int32 Number, ref List<Int16> Values)
        {
            TaldarenError cerror = CheckConnection();
            if (cerror.IsError()) return cerror;
            if (MemType != MEMORY_TYPE.Siemens_DB)
                return Models.DataStructures.INCORRECT_PARAMETERS_ERROR;
            cerror = null;
            var tmpVal2 = new byte[2];
            if (bWrite)
            {
                if (Values.Count == 0)
                    return Models.DataStructures.NO_ERROR;
                List<byte> tmpArea = new List<byte>();
                foreach (var item in Values)
                {
                    tmpVal2 = Int.ToByteArray(item);
                    tmpArea.AddRange(tmpVal2);
                }
                try
                {
                    currPLC.WriteBytes(DataType.DataBlock, MemTable, MemIndex, tmpArea.ToArray());
                }
                catch
                {
                    return Models.DataStructures.S7_PLC_WRITE_ERROR;
                }

            }
            else
            {
                if (Number == 0)
                    return Models.DataStructures.NO_ERROR;
                Values.Clear();
                try
                {
                    byte[] tmpByte = currPLC.ReadBytes(DataType.DataBlock, MemTable, MemIndex, Number);
                    Int16 tmpVal = 0;
                    for (int i = 0; i < tmpByte.Length / 2; i++)
                    {
                        tmpVal = Int.FromByteArray(tmpByte.Skip(2 * i).Take(2).ToArray());
                        Values.Add(tmpVal);
                    }
                }
                catch
                {
                    return Models.DataStructures.S7_PLC_READ_ERROR;
                }
            }
            return Models.DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Number is a byte count again: 12 bytes give 3 unsigned 32-bit values.
        /// </summary>
        public override TaldarenError MEM_RWDWordList(bool bWrite, Int32 Process, MEMORY_TYPE MemType, Int32 MemTable, Int32 MemIndex, Int32 Number, ref List<UInt32> Values)
        {
            TaldarenError cerror = CheckConnection();
            if (cerror.IsError()) return cerror;
            if (MemType != MEMORY_TYPE.Siemens_DB)
                return Models.DataStructures.INCORRECT_PARAMETERS_ERROR;
            cerror = null;

            var tmpVal2 = new byte[4];
            if (bWrite)
            {
                if (Values.Count == 0)
                    return Models.DataStructures.NO_ERROR;
                List<byte> tmpArea = new List<byte>();
                foreach (var item in Values)
                {
                    tmpVal2 = DWord.ToByteArray(item);
                    tmpArea.AddRange(tmpVal2);
                }
                try
                {
                    currPLC.WriteBytes(DataType.DataBlock, MemTable, MemIndex, tmpArea.ToArray());
                }
                catch
                {
                    return Models.DataStructures.S7_PLC_WRITE_ERROR;
                }

            }
            else
            {
                if (Number == 0)
                    return Models.DataStructures.NO_ERROR;
                Values.Clear();
                try
                {
                    byte[] tmpByte = currPLC.ReadBytes(DataType.DataBlock, MemTable, MemIndex, Number);
                    UInt32 tmpVal = 0;
                    for (int i = 0; i < tmpByte.Length / 4; i++)
                    {
                        tmpVal = DWord.FromByteArray(tmpByte.Skip(4 * i).Take(4).ToArray());
                        Values.Add(tmpVal);
                    }
                }
                catch
                {
                    return Models.DataStructures.S7_PLC_READ_ERROR;
                }
            }
            return Models.DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Unlike the other list methods, Number counts integers, so 3 reads 12 bytes. An operation
        /// that leaves Values empty reports NOT_CONNECTED_ERROR.
        /// </summary>
        public override TaldarenError MEM_RWIntegerList(bool bWrite, int Process, MEMORY_TYPE MemType, int MemTable, int MemIndex, int Number, ref List<int> Values)
        {
            TaldarenError cerror = CheckConnection();
            if (cerror.IsError()) return cerror;
            if (MemType != MEMORY_TYPE.Siemens_DB)
                return Models.DataStructures.INCORRECT_PARAMETERS_ERROR;
            cerror = null;
            if (bWrite)
            {
                if (Values.Count == 0)
                    return Models.DataStructures.NO_ERROR;
                List<byte> tmpArea = new List<byte>();
                byte[] tmpVal2 = new byte[4];
                foreach (var item in Values)
                {
                    tmpVal2 = DInt.ToByteArray((int)item);
                    tmpArea.AddRange(tmpVal2);
                }
                try
                {
                    currPLC.WriteBytes(DataType.DataBlock, MemTable, MemIndex, tmpArea.ToArray());
                }
                catch
                {
                    return Models.DataStructures.S7_PLC_WRITE_ERROR;
                }
            }
            else
            {
                if (Number == 0)
                    return Models.DataStructures.NO_ERROR;
                Values.Clear();
                byte[] tmpByte = null;
                try
                {
                    tmpByte = currPLC.ReadBytes(DataType.DataBlock, MemTable, MemIndex, Number * 4);
                    Int32 tmpVal = 0;
                    for (int i = 0; i < tmpByte.Length / 4; i++)
                    {
                        tmpVal = DInt.FromByteArray(tmpByte.Skip(4 * i).Take(4).ToArray());
                        Values.Add(tmpVal);
                    }
                }
                catch
                {
                    return Models.DataStructures.S7_PLC_READ_ERROR;
                }
            }

            if (Values.Count == 0)
            {
                return Models.DataStructures.NOT_CONNECTED_ERROR;
            }
            return Models.DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Number is a byte count, decoded in 4-byte REAL steps, so 8 bytes give 2 values.
        /// </summary>
        public override TaldarenError MEM_RWDoubleList(bool bWrite, Int32 Process, MEMORY_TYPE MemType, Int32 MemTable, Int32 MemIndex, Int32 Number, ref List<double> Values)
        {
            TaldarenError cerror = CheckConnection();
            if (cerror.IsError()) return cerror;
            if (MemType != MEMORY_TYPE.Siemens_DB)
                return Models.DataStructures.INCORRECT_PARAMETERS_ERROR;
            cerror = null;
            if (bWrite)
            {
                if (Values.Count == 0)
                    return Models.DataStructures.NO_ERROR;
                byte[] tmpVal2 = new byte[4];
                List<byte> tmpArea = new List<byte>();
                foreach (var item in Values)
                {
                    tmpVal2 = S7.Net.Types.Double.ToByteArray(item);
                    tmpArea.AddRange(tmpVal2);
                }
                try
                {
                    currPLC.WriteBytes(DataType.DataBlock, MemTable, MemIndex, tmpArea.ToArray());
                }
                catch
                {
                    return Models.DataStructures.S7_PLC_WRITE_ERROR;
                }
            }
            else
            {
                if (Number == 0)
                    return Models.DataStructures.NO_ERROR;
                Values.Clear();
                try
                {
                    byte[] tmpByte = currPLC.ReadBytes(DataType.DataBlock, MemTable, MemIndex, Number);
                    double tmpVal = 0;
                    for (int i = 0; i < tmpByte.Length / 4; i++)
                    {
                        tmpVal = S7.Net.Types.Double.FromByteArray(tmpByte.Skip(4 * i).Take(4).ToArray());
                        Values.Add(tmpVal);
                    }
                }
                catch
                {
                    return Models.DataStructures.S7_PLC_WRITE_ERROR;
                }
            }
            return Models.DataStructures.NO_ERROR;
        }
        #endregion
        #region EDM

        /// <summary>
        /// Every NC_RParam overload returns FUNCTION_NOT_ALLOWED_ERROR.
        /// </summary>
        public override TaldarenError NC_RParam(short Index, short Bit, ref bool Value)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError NC_RParam(short Index, ref byte Value)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError NC_RParam(short Index, ref short Value)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError NC_RParam(short Index, ref int Value)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError NC_RParam(short Index, ref double Value)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }
        #endregion

        #region FILE C

        /// <summary>
        /// The three recipe file methods do nothing and report NO_ERROR.
        /// </summary>
        public TaldarenError FILES_RecipeList(string path, ref List<PreviewFileModel> file)
        {
            return Models.DataStructures.NO_ERROR;
        }
        public TaldarenError FILES_LoadRecipe(string path, string name)
        {
            return Models.DataStructures.NO_ERROR;
        }
        public TaldarenError FILES_SaveRecipe(string path, string name)
        {
            return Models.DataStructures.NO_ERROR;
        }
        /// <summary>
        /// Apart from FILES_RGetProgramType and the three recipe methods, the FILES_ methods return
        /// FUNCTION_NOT_ALLOWED_ERROR.
        /// </summary>
        public override TaldarenError FILES_RGetFileList(string path, ref List<PreviewFileModel> files)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError FILES_RGetFileInfo(string path, ref InfoFile fileInfo)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }
        public override TaldarenError FILES_WSetActiveProgram(int processId, string filePath, ref ActiveProgramDataModel data)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }
        public override TaldarenError FILES_WDeactivateProgram(int processId)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }
        public override TaldarenError FILES_RActiveProgramData(int processId, ref ActiveProgramDataModel programData)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }
        public override TaldarenError FILES_UploadPartProgram(string localPath, string name, ref string newFilePath)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }
        public override TaldarenError FILES_CopyProgram(string partProgramPath, string newPartProgramPath, bool failIfExist)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }
        public override TaldarenError FILES_DeleteProgram(string partProgramPath, string partProgramName)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }
        public override TaldarenError FILES_RProgramToFile(string partProgramPath, FileStream localFile)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }
        public override TaldarenError FILES_WProgramFromFile(string partProgramPath, FileStream localFile)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }
        public override TaldarenError FILES_RQueueData(ref List<QueueStatusModel> statusList)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }
        public override TaldarenError FILES_RQueueDataByProcess(ref QueueStatusModel status, int processId)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }
        public override TaldarenError FILES_WStartQueue()
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }
        public override TaldarenError FILES_WStopQueue()
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }
        public override TaldarenError FILES_WLoadNextPartProgram(string localPath, string ncFileName)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }
        public override TaldarenError FILES_WUploadJobFilesAndActivate(int processId, string jobExtractedPath, string fileToActivate)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }
        /// <summary>
        /// Always reports a part program.
        /// </summary>
        public override TaldarenError FILES_RGetProgramType(ref PROGRAM_TYPE_ENUM programType)
        {
            programType = PROGRAM_TYPE_ENUM.PART_PROGRAM;
            return Models.DataStructures.NO_ERROR;
        }
        public override TaldarenError FILES_WCleanUploadFolder()
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError FILES_WUploadCustomMainProgramAndActivate(int processId, string customPartProgramContent, ref ActiveProgramDataModel activeData)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        /// <summary>
        /// Yields lines lazily; the reader is disposed when enumeration ends or the enumerator is
        /// disposed.
        /// </summary>
        private IEnumerable<string> GetLinesFromString(string text)
        {
            using (StringReader reader = new StringReader(text))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    yield return line;
                }
            }
        }

        /// <summary>
        /// Strips leading backslashes, then leading slashes, then trailing backslashes, and turns
        /// the rest into forward slashes. '\dir\sub\' gives 'dir/sub', while '/\x' keeps a slash
        /// and gives '/x'.
        /// </summary>
        private string FormatPath(string path)
        {
            path = path.TrimStart('\\');
            path = path.TrimStart('/');
            path = path.TrimEnd('\\');
            return path.Replace('\\', '/');
        }
        #endregion
        #region TOOLS

        /// <summary>
        /// Every tool method returns FUNCTION_NOT_ALLOWED_ERROR without touching the PLC.
        /// </summary>
        public override TaldarenError TOOLS_RConfiguration(ref ToolTableConfiguration config)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_RToolsData(ref List<SiemensToolModel> toolTable)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_RShanksData(ref List<ShankModel> shanksData)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_RFamilyData(ref List<FamilyModel> families)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_RMagazinePositions(ref List<PositionModel> positions)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_WAddTool(ref SiemensToolModel tool)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_WAddFamily(ref FamilyModel family)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_WAddShank(ref ShankModel shank)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_WUpdateFamilyData(string oldName, string newName)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_WUpdatePosition(PositionModel position)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_WUpdateTool(ref SiemensToolModel tool)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_WDeleteTool(int id)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_WDeleteShank(int id)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_WDeleteFamily(string name)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_WDeleteEdge(int toolId, int edgeId)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_WAddEdge(int toolId, ref EdgeModel edge)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_WUpdateEdge(int toolId, ref EdgeModel newEdge)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_WUpdateShank(ref ShankModel shank)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_RMountedTools(int magazineId, ref List<MountedToolModel> magazinePos)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_RAvailableTools(ref List<ShankModel> multiTools, ref List<SiemensToolModel> tools)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_WLoadToolInMagazine(int magazine, NewToolInMagazineModel newMagazineTool, ref MountedToolModel newMountedTool)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_WUnloadToolFromMagazine(int magazineId, int positionId)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_WLoadToolIntoShank(int shankId, int positionId, int toolId)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_WUnloadToolFromShank(int shankId, int positionId)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_RMagazineAction(ref MagazineActionModel magazineAction)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_WStartTDILoading(ushort magazineId, ushort positionId)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_WStartTDIUnloading(ushort magazineId, ushort positionId, ushort toolId)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_WEmptyBallufTablet(SiemensToolModel tool)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_WAbortBallufTablet()
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_RMagazineConfig(ref List<NcMagazineConfigModel> config)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_WOptions(ToolManagerOptionsModel options)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_ROffset(short offsetId, ref OffsetModel offset)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_WOffset(short offsetId, ref OffsetModel offset)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_WStartEditData()
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_WStopEditData()
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_WUpdateTools(List<NcToolModel> list)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_WUpdateFamilies(List<NcFamilyModel> list)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_WUpdateShanks(List<NcShankModel> list)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_WUpdateMagazinePositions(List<NcMagazinePositionModel> list)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_WStartEditTooling(int magazineId)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_WStopEditTooling(int magazineId)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_WRestoreBackup()
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_RUpdatedToolsData(ref Dictionary<int, byte> updatedStatus, ref Dictionary<int, uint> updatedLives)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_RStoredData(ref List<NcToolModel> tools, ref List<NcFamilyModel> families, ref List<NcShankModel> shanks)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_RMagazineBlock(ref List<int> ids)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_WFreeMagazines()
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_RMagazineStatus(ref Dictionary<int, bool> magazineStatus)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_RAdatpivePathStep(ref byte step)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_WAdatpivePathStep(byte step)
        {
            return Models.DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }
        #endregion
        #endregion


        private void NcLanguageChanged(string language)
        {
        }

        /// <summary>
        /// bitIndex is 1-based: bitIndex 1 is bit 0, so SetBitValue(0, true, 3) gives 4.
        /// </summary>
        private int SetBitValue(int intVal, bool val, int bitIndex)
        {
            if (val)
                return intVal | (0x01 << (bitIndex - 1));
            else
                return intVal & ~(0x01 << (bitIndex - 1));

        }

        /// <summary>
        /// Get the TaldarenMode given the NC values provided
        /// </summary>
        /// <param name="mode">Side mode</param>
        /// <param name="JogMode">JOG mode</param>
        /// <param name="AdvMode">ADV mode</param>
        /// <returns>The taldaren mode</returns>
        private PROC_MODE ConvertToSTEPMode(UInt32 mode, UInt32 JogMode, UInt32 AdvMode)
        {
            // Mode 0 depends on AdvMode: 0 gives JOGINC for JogMode below 6 and JOG otherwise, and
            // 1 to 3 give RETPROF, TEACH and REF. Mode 1 is MDI and mode 2 AUTO; any other
            // combination falls through to ERROR.
            if (mode == 0) //JOG
            {
                if (AdvMode == 0)
                    return (JogMode < 6) ? PROC_MODE.JOGINC : PROC_MODE.JOG;
                else if (AdvMode == 1)
                    return PROC_MODE.RETPROF;
                else if (AdvMode == 2)
                    return PROC_MODE.TEACH;
                else if (AdvMode == 3)
                    return PROC_MODE.REF;
            }
            else if (mode == 1)
                return PROC_MODE.MDI;
            else if (mode == 2)
                return PROC_MODE.AUTO;
            return PROC_MODE.ERROR;
        }

        /// <summary>
        /// Get the taldaren status corresponding the nc value read
        /// </summary>
        /// <param name="status">the nc status value</param>
        /// <returns>The corresponding taldaren status</returns>
        private PROC_STATUS ConvertToSTEPStatus(UInt32 status)
        {
            // Values above 2 map to ERROR.
            switch (status)
            {
                case 0:
                    return PROC_STATUS.IDLE;
                case 1:
                    return PROC_STATUS.RUN;
                case 2:
                    return PROC_STATUS.HOLD;
                default:
                    return PROC_STATUS.ERROR;
            }
        }

        /// <summary>
        /// Valid bit numbers are 0 to 7 within one byte.
        /// </summary>
        private TaldarenError CheckBitRange(int bitnum)
        {
            if (bitnum < 0 || bitnum > 7)
                return Models.DataStructures.BIT_NOT_IN_RANGE_ERROR;
            return Models.DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Builds S7 address text: MemAccess 'X' gives 'DB10.DBX4.3' for Address 10, SubAddress 4
        /// and SubBit 3, while 'B', 'W' or 'D' give text such as 'DB10.DBW4[2]' with Qty 2. The
        /// memory type's name must start with SIEMENS_MEMTYPE, and Qty must be at least 1.
        /// </summary>
        private TaldarenError ConvertMemToPath(MEMORY_TYPE MemoryType, int Address, int SubAddress, int SubBit, int Qty, char MemAccess, out string item)
        {
            bool isSiemensMemory = MemoryType.ToString().StartsWith(SIEMENS_MEMTYPE);
            const string memSuffix = "XBWD";
            if (!(isSiemensMemory && memSuffix.Contains(MemAccess)) || Qty < 1)
            {
                item = "";
                return Models.DataStructures.INCORRECT_PARAMETERS_ERROR;
            }

            if (MemAccess == 'X')
                item = "DB" + Address + ".DB" + MemAccess + SubAddress + "." + SubBit;
            else
                item = "DB" + Address + ".DB" + MemAccess + SubAddress + "[" + Qty + "]";
            return Models.DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Relies on the base NC_IsConnected check.
        /// </summary>
        private TaldarenError CheckConnection()
        {
            if (!NC_IsConnected())
                return Models.DataStructures.NOT_CONNECTED_ERROR;
            return Models.DataStructures.NO_ERROR;
        }

        private TaldarenError CheckS7Ping()
        {
            if (testPing() != IPStatus.Success)
                return Models.DataStructures.PLC_IP_NOT_FOUND_ERROR;
            return Models.DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Ip must be a numeric address: TryParse sets ip to null when it fails, and Ping.Send then
        /// throws. The 100 ms timeout keeps the check in NC_Connect short.
        /// </summary>
        private IPStatus testPing()
        {
            IPStatus status = IPStatus.Unknown;

            IPAddress ip = IPAddress.Loopback;
            IPAddress.TryParse(Ip, out ip);

            Ping pingObj = new Ping();
            PingReply response = pingObj.Send(ip, 100);
            status = response.Status;

            return status;
        }

        /// <summary>
        /// Messages containing one of the known link-loss fragments clear Connected and give
        /// NOT_CONNECTED_ERROR; anything else is wrapped as an internal error carrying the
        /// exception.
        /// </summary>
        private TaldarenError ManageException(Exception ex)
        {
            if (ex.Message.Contains(NcNotFound) || ex.Message.Contains(NcNotFound2) || ex.Message.Contains(NcNotFound3) || ex.Message.Contains("Read() failed:"))
            {
                Connected = false;
                return Models.DataStructures.NOT_CONNECTED_ERROR;
            }
            else
            {
                return TaldarenError.InternalError(ex.Message, ex);
            }
        }

        private TaldarenError GetError(string message)
        {
            return TaldarenError.NcError(message);
        }

        /// <summary>
        /// Refreshes the static identification fields when the last read is more than ten seconds
        /// old; TimeSpan(100000000) is 10^8 ticks of 100 ns. Within that window it returns NO_ERROR
        /// without touching the PLC, after the connection check. A read that returns no bytes
        /// leaves the fields and the timestamp as they were.
        /// </summary>
        private TaldarenError ReadStaticNCData()
        {
            TaldarenError cerror = CheckConnection();
            if (cerror.IsError())
                return cerror;
            if (System.DateTime.Now - Last_Static_Read > new System.TimeSpan(100000000))
            {
                try
                {
                    List<byte> tmpStaticData = new List<byte>();
                    cerror = MEM_RWByteList(false, 0, MEMORY_ADDRESS.STATIC_DATA.MemType, MEMORY_ADDRESS.STATIC_DATA.Address, MEMORY_ADDRESS.STATIC_DATA.SubAddress, 0, MEMORY_ADDRESS.STATIC_DATA.Size, ref tmpStaticData);
                    if (cerror.IsError())
                        return cerror;
                    if (tmpStaticData.Count > 0)
                    {
                        // Last_Static_Read is stamped before the fields are parsed, so a parse
                        // exception still suppresses rereads for ten seconds.
                        S7Language = 0;
                        ConfChannelNo = 1;
                        Last_Static_Read = System.DateTime.Now;
                        // The model name is the CpuType name of currPLC, 'S71500' for the default
                        // CPU.
                        Cnc_name = string.Format("{0}", currPLC.CPU);
                        // Bytes 0-3 become four characters, each byte taken as a code point.
                        byte[] tmpString = tmpStaticData.Skip(0).Take(4).ToArray();
                        int tmpLenght = 0;
                        string tmp = "";
                        for (int i = 0; i < 4; i++)
                        {
                            tmp += Char.ConvertFromUtf32(tmpString[i]);
                        }
                        Taldaren_MachNumber = tmp;

                        // Bytes 4-25 and 26-43 are S7 strings: byte 0 of each block is the maximum
                        // length, byte 1 the actual length, and the characters follow. A length
                        // above 20 or above 16 runs past the block and throws, which the catch
                        // returns as an error.
                        tmpString = tmpStaticData.Skip(4).Take(22).ToArray();
                        tmp = "";
                        tmpLenght = tmpString[1];
                        for (int i = 2; i < tmpLenght + 2; i++)
                        {
                            tmp += Char.ConvertFromUtf32(tmpString[i]);
                        }
                        Cnc_SftVersion = tmp;

                        tmpString = tmpStaticData.Skip(26).Take(18).ToArray();
                        tmp = "";
                        tmpLenght = tmpString[1];
                        for (int i = 2; i < tmpLenght + 2; i++)
                        {
                            tmp += Char.ConvertFromUtf32(tmpString[i]);
                        }
                        Cnc_SeriesNum = tmp;


                        // Bytes 44-47 become one character followed by the three remaining bytes
                        // as decimal numbers: 65, 1, 12 and 3 give 'A1123'.
                        tmpString = tmpStaticData.Skip(44).Take(4).ToArray();
                        tmp = "";

                        tmp += Char.ConvertFromUtf32(tmpString[0]);
                        for (int i = 1; i < 4; i++)
                        {
                            tmp += string.Format("{0}", tmpString[i]);
                        }
                        PlcFirmware_SerialNum = tmp;


                        UnitOfMeasure = "mm";
                    }
                }
                catch (Exception ex)
                {
                    return ManageException(ex);
                }
            }
            return Models.DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Get the machine name given the constant value of the NC machine type
        /// </summary>
        /// <param name="value">The type of machine read from the nc</param>
        /// <returns>The machine name</returns>
        private string GetName(UInt32 value)
        {
            // Unlisted values return only the prefix with its trailing space.
            string res = "Siemens ";
            switch (value)
            {
                case 0: res += "840D pl"; break;
                case 1000: res += "FM-NC"; break;
                case 2000: res += "810D pl"; break;
                case 3000: res += "802S"; break;
                case 4000: res += "802D pl"; break;
                case 5000: res += "840Di pl"; break;
                case 6000: res += "SOLUTIONLINE"; break;
                case 10700: res += "840D sl"; break;
                case 14000: res += "802D sl T/M - N/G - C/U"; break;
                case 15000: res += "840Di sl"; break;
            }

            return res;
        }

        /// <summary>
        /// Maps numeric language codes to cultures; any code without a case, 0 included, gives
        /// English.
        /// </summary>
        private CultureInfo ConvertToSTEPLanguage(UInt32 language)
        {
            switch (language)
            {
                case 1: return new CultureInfo("de");
                case 2: return new CultureInfo("fr");
                case 3: return new CultureInfo("en");
                case 4: return new CultureInfo("es");
                case 6: return new CultureInfo("it");
                case 7: return new CultureInfo("nl");
                case 8: return new CultureInfo("zh-CHS");
                case 9: return new CultureInfo("sv");
                case 18: return new CultureInfo("hu");
                case 19: return new CultureInfo("fi");
                case 26: return new CultureInfo("el");
                case 28: return new CultureInfo("cs");
                case 50: return new CultureInfo("pt-BR");
                case 53: return new CultureInfo("pl");
                case 55: return new CultureInfo("da");
                case 57: return new CultureInfo("ru");
                case 65: return new CultureInfo("hr-HR");
                case 68: return new CultureInfo("sk");
                case 69: return new CultureInfo("sl");
                case 72: return new CultureInfo("ro");
                case 75: return new CultureInfo("bg");
                case 80: return new CultureInfo("zh-CHT");
                case 85: return new CultureInfo("ko");
                case 87: return new CultureInfo("ja");
                case 89: return new CultureInfo("tr");
                case 122: return new CultureInfo("id");
                case 212: return new CultureInfo("th");
                case 213: return new CultureInfo("vi");
                case 230: return new CultureInfo("ms");
            }
            return new CultureInfo("en");
        }

        /// <summary>
        /// Returns the ISO 639-2 code, such as 'ita' for Italian.
        /// </summary>
        private string ConvertToNCLanguage(CultureInfo language)
        {
            return language.ThreeLetterISOLanguageName;
        }


        /// <summary>
        /// Reverses all four bytes, so 0x11223344 becomes 0x44332211. Each byte is masked after
        /// shifting, so the sign of value doesn't spill into the result.
        /// </summary>
        private int SwapIntEndianFormat(int value)
        {
            int LOWORD = (value) & 0xFF;
            int HIWORD = (value >> 8) & 0xFF;
            int Byte3 = (value >> 16) & 0xFF;
            int Byte4 = (value >> 24) & 0xFF;

            return (LOWORD << 24) | (HIWORD << 16) | (Byte3 << 8) | Byte4;
        }

        /// <summary>
        /// Swaps the two bytes, so 0x1234 becomes 0x3412; the signed and unsigned overloads differ
        /// only in type.
        /// </summary>
        private Int16 SwapShortEndianFormat(Int16 value)
        {
            int LOWORD = (value) & 0xFF;
            int HIWORD = (value >> 8) & 0xFF;

            return (Int16)((LOWORD << 8) | HIWORD);
        }

        private UInt16 SwapShortEndianFormat(UInt16 value)
        {
            int LOWORD = (value) & 0xFF;
            int HIWORD = (value >> 8) & 0xFF;

            return (UInt16)((LOWORD << 8) | HIWORD);
        }

        /// <summary>
        /// Returns a new list with each element's byte order reversed; the input list is left
        /// untouched.
        /// </summary>
        private List<int> ChangeIntListEndianess(List<int> bigEndianvalues)
        {
            List<int> tmp = new List<int>();
            foreach (var item in bigEndianvalues)
            {
                int tmpVal = SwapIntEndianFormat(item);
                tmp.Add(tmpVal);
            }
            return tmp;
        }


        private List<UInt16> ChangeUShortListEndianess(List<UInt16> bigEndianvalues)
        {
            List<UInt16> tmp = new List<UInt16>();
            foreach (var item in bigEndianvalues)
            {
                UInt16 tmpVal = SwapShortEndianFormat(item);
                tmp.Add(tmpVal);
            }
            return tmp;
        }

        /// <summary>
        /// Check if a tool is present in a position
        /// </summary>
        /// <param name="mounted">The position to check</param>
        /// <param name="toolId">The tool to look for</param>
        /// <returns>True if contains the tool, false if not</returns>
        private bool PositionContainsTool(MountedToolModel mounted, int toolId)
        {
            if (mounted.ToolId == toolId)
                return true;

            return false;
        }

        /// <summary>
        /// Unlisted pages map to an empty string.
        /// </summary>
        private string ConvertStepToSiemensScreen(NcThermo.SCREEN_PAGE page)
        {
            switch (page)
            {
                case SCREEN_PAGE.Siemens_Machine: return "AreaMachine";
                case SCREEN_PAGE.Siemens_Parameter: return "AreaParameter";
                case SCREEN_PAGE.Siemens_Program: return "AreaProgramEdit";
                case SCREEN_PAGE.Siemens_ProgramManager: return "AreaProgramManager";
                case SCREEN_PAGE.Siemens_Setup: return "AreaStartup";
                case SCREEN_PAGE.Siemens_Diagnostics: return "AreaDiagnosis";
            }

            return "";
        }
    }
}
