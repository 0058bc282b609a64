/*
 * Reads alarms, part-program text, status, mode, process selection, per-process data and axis
 * positions from a CNC through Focas1 calls, converting each result into the program's own models.
 * Most methods call CheckConnection first. They then turn a process number into an index into the
 * shared nLibHandle array, either with GetHandleIndexFromPath or directly as id minus one, make
 * one or more Focas1 calls, and map any nonzero return code to a TaldarenError through GetNcError.
 * Process selection goes through the MEM_RWBoolean and MEM_RWByte memory helpers instead of a
 * direct Focas1 call. Programmed position is built by combining the machine-position and
 * distance-to-go readers defined here.
 */
using WeltaVik.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using static WeltaVik.Models.DataStructures;

namespace WeltaVik.Fanuc
{
    public partial class Nc_Fanuc : Nc
    {
        /// <summary>
        /// Fills alarms with up to ten active alarms for the given process, converting each filled
        /// slot of the ODBALMMSG2 block into a list entry through AddAlarmToList, and returns
        /// NO_ERROR only when the Focas1 read succeeds.
        /// </summary>
        public override TaldarenError PROC_RActiveAlarms(ushort procNumber, ref List<AlarmModel> alarms)
        {
            TaldarenError taldaren = CheckConnection();

            if (taldaren.IsError()) return taldaren;

            // Clearing before the handle lookup means the caller's list is already empty if the
            // method returns PROC_NOT_FOUND_ERROR or a Focas1 error further down.
            alarms.Clear();

            Focas1.ODBALMMSG2 paraData = new Focas1.ODBALMMSG2();


            short ret1 = 0 ;
            // In-out count: it asks for as many entries as the block has slots (msg1 to msg10),
            // and on return it holds how many the CNC actually filled, which gates the slot checks
            // below.
            short numbOfAlarms = 10;

            short handleIndex = GetHandleIndexFromPath(procNumber);

            if (handleIndex < 0)
                return PROC_NOT_FOUND_ERROR;

            // The second argument, -1, is passed as the alarm-type selector. The call fills
            // paraData in place and rewrites numbOfAlarms.
            ret1 = Focas1.cnc_rdalmmsg2(nLibHandle[handleIndex], -1, ref numbOfAlarms, paraData);

            if (ret1 != Focas1.EW_OK)
                return GetNcError(ret1);

            alarms.Clear();

            // Each slot is read only if the returned count reaches its position and its type is
            // not 15. The message is cut to msg_len characters, so a 40-character field with
            // msg_len 12 gives a 12-character text. For example, with a count of 3, only msg1 to
            // msg3 are considered. Every entry is stamped with the local time at which it is
            // added, not a time reported by the CNC.
            if (numbOfAlarms >= 1 && paraData.msg1.type != 15)
                AddAlarmToList(paraData.msg1.alm_no, paraData.msg1.axis, paraData.msg1.alm_msg.Substring(0, paraData.msg1.msg_len), procNumber, DateTime.Now, alarms);

            if (numbOfAlarms >= 2 && paraData.msg2.type != 15)
                AddAlarmToList(paraData.msg2.alm_no, paraData.msg2.axis, paraData.msg2.alm_msg.Substring(0, paraData.msg2.msg_len), procNumber, DateTime.Now, alarms);

            if (numbOfAlarms >= 3 && paraData.msg3.type != 15)
                AddAlarmToList(paraData.msg3.alm_no, paraData.msg3.axis, paraData.msg3.alm_msg.Substring(0, paraData.msg3.msg_len), procNumber, DateTime.Now, alarms);

            if (numbOfAlarms >= 4 && paraData.msg4.type != 15)
                AddAlarmToList(paraData.msg4.alm_no, paraData.msg4.axis, paraData.msg4.alm_msg.Substring(0, paraData.msg4.msg_len), procNumber, DateTime.Now, alarms);

            if (numbOfAlarms >= 5 && paraData.msg5.type != 15)
                AddAlarmToList(paraData.msg5.alm_no, paraData.msg5.axis, paraData.msg5.alm_msg.Substring(0, paraData.msg5.msg_len), procNumber, DateTime.Now, alarms);

            if (numbOfAlarms >= 6 && paraData.msg6.type != 15)
                AddAlarmToList(paraData.msg6.alm_no, paraData.msg6.axis, paraData.msg6.alm_msg.Substring(0, paraData.msg6.msg_len), procNumber, DateTime.Now, alarms);

            if (numbOfAlarms >= 7 && paraData.msg7.type != 15)
                AddAlarmToList(paraData.msg7.alm_no, paraData.msg7.axis, paraData.msg7.alm_msg.Substring(0, paraData.msg7.msg_len), procNumber, DateTime.Now, alarms);

            if (numbOfAlarms >= 8 && paraData.msg8.type != 15)
                AddAlarmToList(paraData.msg8.alm_no, paraData.msg8.axis, paraData.msg8.alm_msg.Substring(0, paraData.msg8.msg_len), procNumber, DateTime.Now, alarms);

            if (numbOfAlarms >= 9 && paraData.msg9.type != 15)
                AddAlarmToList(paraData.msg9.alm_no, paraData.msg9.axis, paraData.msg9.alm_msg.Substring(0, paraData.msg9.msg_len), procNumber, DateTime.Now, alarms);

            if (numbOfAlarms >= 10 && paraData.msg10.type != 15)
                AddAlarmToList(paraData.msg10.alm_no, paraData.msg10.axis, paraData.msg10.alm_msg.Substring(0, paraData.msg10.msg_len), procNumber, DateTime.Now, alarms);


            return NO_ERROR;
        }

        /// <summary>
        /// Replaces lines with the text of the program blocks the CNC reports for this process,
        /// split into one string per newline, after a block-count read and an executing-program
        /// read both succeed.
        /// </summary>
        public override TaldarenError PROC_RPPLines(ushort procNumber, ref List<string> lines)
        {
            TaldarenError taldaren = CheckConnection();
            if (taldaren.IsError()) return taldaren;

            short numeroBlocco = 0;
            int blockN;
            ushort lunghBlocco = 255;
            short numBlocchi = 1;
            char[] blocchiProgramma = new char[255]; // perchè ogni blocco vale 255 caratteri

            short handleIndex = GetHandleIndexFromPath(procNumber);
            if (handleIndex < 0) return PROC_NOT_FOUND_ERROR;

            // The block-count read runs first and its return code is checked before the program
            // text is read, so a failure here stops the method before the second call.
            numeroBlocco = Focas1.cnc_rdblkcount(nLibHandle[handleIndex], out blockN);
            numBlocchi = (short)blockN;

            if (numeroBlocco != 0)
                return GetNcError(numeroBlocco);

            // The handle index is looked up again with the same procNumber, so it resolves to the
            // same value as above.
            handleIndex = GetHandleIndexFromPath(procNumber);
            if (handleIndex < 0) return PROC_NOT_FOUND_ERROR;

            // lunghBlocco is in-out: it starts as the buffer capacity and comes back as the length
            // written. numBlocchi is overwritten by this out argument, replacing the value copied
            // from blockN.
            numeroBlocco = Focas1.cnc_rdexecprog(nLibHandle[handleIndex], ref lunghBlocco, out numBlocchi, blocchiProgramma);

            // The buffer is converted before the return code is checked. Null padding is removed
            // and the text is split on newlines. For example, "N10 G0\nN20 X5\n" becomes three
            // entries, the last one empty, and that empty entry is also copied into lines.
            string[] blocchiListaProgramma = new string(blocchiProgramma).Replace("\0", string.Empty).Split('\n');

            if (numeroBlocco != 0)
                return GetNcError(numeroBlocco);

            // lines is cleared only after both Focas1 calls have succeeded, so on any error the
            // caller's list is left as it was.
            lines.Clear();

            foreach (string y in blocchiListaProgramma)
                lines.Add((y));

            return NO_ERROR;
        }

        /// <summary>
        /// Returns in name the bare file name of the main program selected on the process, taken
        /// from the path that cnc_pdf_rdmain writes into a character buffer.
        /// </summary>
        public override TaldarenError PROC_RSelectedPPName(ushort procNumber, ref string name)
        {
            TaldarenError taldaren = CheckConnection();

            if (taldaren.IsError()) return taldaren;

            short numeroBlocco = 0;
            Focas1.ODBEXEPRG loadA = new Focas1.ODBEXEPRG();

            short handleIndex = GetHandleIndexFromPath(procNumber);

            if (handleIndex < 0)
                return PROC_NOT_FOUND_ERROR;

            char[] cArray = new char[244];
            numeroBlocco = Focas1.cnc_pdf_rdmain(nLibHandle[handleIndex], cArray);
            // name is set from the raw buffer before the return code is checked, so on a Focas1
            // error the caller still receives this unprocessed text, null characters included.
            name = new string(cArray);
            if (numeroBlocco != 0)
                return GetNcError(numeroBlocco);

            // On success the null padding is stripped and Path.GetFileName keeps only the last
            // path segment; for example "/DIR/SUB/PROG1" becomes "PROG1".
            name = new string(cArray).Replace("\0", string.Empty);
            name = System.IO.Path.GetFileName(name);


            return NO_ERROR;
        }

        /// <summary>
        /// Reads the CNC status block for the process and converts it with ConverToSTEPStatus.
        /// Status is changed only when the read succeeds.
        /// </summary>
        public override TaldarenError PROC_RStatus(ushort procNumber, ref PROC_STATUS Status)
        {
            Focas1.ODBST statusData = new Focas1.ODBST();
            short error;

            TaldarenError taldaren = CheckConnection();

            if (taldaren.IsError()) return taldaren;

            short handleIndex = GetHandleIndexFromPath(procNumber);

            if (handleIndex < 0)
                return PROC_NOT_FOUND_ERROR;

            error = Focas1.cnc_statinfo(nLibHandle[handleIndex], statusData);
            if (error != 0)
                return GetNcError(error);

            Status = ConverToSTEPStatus(statusData);

            return NO_ERROR;
        }

        /// <summary>
        /// Uses the same cnc_statinfo block as PROC_RStatus but converts it with ConverToSTEPMode.
        /// Mode is left unchanged on any error.
        /// </summary>
        public override TaldarenError PROC_RMode(ushort procNumber, ref PROC_MODE Mode)
        {
            Focas1.ODBST statusData = new Focas1.ODBST();
            short error = 0;

            TaldarenError taldaren = CheckConnection();

            if (taldaren.IsError()) return taldaren;

            short handleIndex = GetHandleIndexFromPath(procNumber);

            if (handleIndex < 0)
                return PROC_NOT_FOUND_ERROR;

            error = Focas1.cnc_statinfo(nLibHandle[handleIndex], statusData);
            if (error != 0)
                return GetNcError(error);

            Mode = ConverToSTEPMode(statusData);

            return NO_ERROR;
        }

        /// <summary>
        /// Finds the selected process by reading six boolean flags from PLC memory and returns its
        /// 1-based number through procNumber.
        /// </summary>
        public override TaldarenError PROC_RSelectedProcess(ref ushort procNumber)
        {
            TaldarenError taldaren;
            bool sel = false;

            // busta di processo attiva
            for (int i = 0; i < 6; i++)
            {
                // The flags are four address units apart: for i = 2 the address is
                // SELECTED_PROCESS.Address + 8, and a set flag there means process 3. The
                // sub-address is the same for all six.
                int ind = MEMORY_ADDRESS.SELECTED_PROCESS.Address + i * 4;
                taldaren = MEM_RWBoolean(false, 0, MEMORY_ADDRESS.SELECTED_PROCESS.MemType, ind, MEMORY_ADDRESS.SELECTED_PROCESS.SubAddress, ref sel);
                if (taldaren.IsError()) return taldaren;
                // Flags are scanned in order and each set flag overwrites procNumber, so if
                // several are set, the highest index wins.
                if (sel) procNumber = (ushort)(i + 1);
            }

            // procNumber is not reset before the loop. If no flag is set, it keeps the caller's
            // value, and this check returns SELECTED_PROCESS_ERROR only when that value was 0.
            if (procNumber == 0)
                return SELECTED_PROCESS_ERROR;

            return NO_ERROR;
        }
                           
        /// <summary>
        /// Requests a process selection by writing the process number as one byte to the
        /// SELECT_PROCESS memory location.
        /// </summary>
        public override TaldarenError PROC_WSelectProcess(ushort procNumber)
        {
            TaldarenError taldaren;
           
            byte busta = (byte)procNumber;
           
            // The range check runs on the value after the cast to byte, which keeps only the low 8
            // bits (258 becomes 2). Values 0 to 6 pass.
            if (busta > 6)
                return INCORRECT_PARAMETERS_ERROR;

            // The first argument true makes MEM_RWByte write busta instead of reading it. Any
            // error from the write is returned as is.
            taldaren = MEM_RWByte(true, 0, MEMORY_ADDRESS.SELECT_PROCESS.MemType, MEMORY_ADDRESS.SELECT_PROCESS.Address, MEMORY_ADDRESS.SELECT_PROCESS.SubAddress, ref busta);
            if (taldaren.IsError()) return taldaren;

            return NO_ERROR;
        }

        /// <summary>
        /// Reads the executing program text for a process and returns its first line in line. It
        /// indexes nLibHandle directly with processId minus one rather than through
        /// GetHandleIndexFromPath, so processId must be at least 1 and within the handle array.
        /// </summary>
        private TaldarenError PROC_ReadActiveLine(uint processId, ref string line)
        {
            ushort lineLength = 200;
            char[] lineBuffer = new char[201];
            short error, blockNumber;

            // lineLength goes in as 200, one less than the 201-character buffer, and comes back as
            // the number of characters written.
            error = Focas1.cnc_rdexecprog(nLibHandle[(int)processId - 1], ref lineLength, out blockNumber, lineBuffer);
            if (error != 0)
                return GetNcError(error);

            // Only the reported number of characters is kept, so data past that point in the
            // buffer is ignored.
            string text = new string(lineBuffer.Take(lineLength).ToArray());
            // line is left untouched when nothing was read. Otherwise it gets the text up to the
            // first newline, or the whole text if there is none.
            if (!string.IsNullOrEmpty(text))
                line = text.Split('\n').FirstOrDefault();

            return NO_ERROR;
        }

        /// <summary>
        /// Builds a SelectedProcessData for a process from two G-code group reads, an optional
        /// macro-variable read and offset lookup, the latest operator message, two PLC override
        /// bytes and the CNC feed value. Any failing step returns its error before processData is
        /// assigned.
        /// </summary>
        public override TaldarenError PROC_RSelectedProcessData(int processId, ref SelectedProcessData processData)
        {
            TaldarenError taldaren = CheckConnection();

            if (taldaren.IsError()) return taldaren;
            // processId is used below as nLibHandle[processId - 1], so zero and negative values
            // are rejected here. Too-large values are not checked.
            if (!(processId > 0)) return PROC_NOT_FOUND_ERROR;


            // blocchi is an in-out count for cnc_rdgcode. It is not reset between the two calls,
            // so the second call requests whatever count the first one returned.
            short blocchi = 1;

            Focas1.ODBGCD gCodeData = new Focas1.ODBGCD();

            // Reads G-code group 13, one block, into gCodeData.gcd0.
            short error = Focas1.cnc_rdgcode(nLibHandle[processId - 1], 13, 1, ref blocchi, gCodeData);
            if (error != 0) return GetNcError(error);

            short origin = 0;
            short activeOffsetID = 0;

            // The leading G is trimmed and the rest parsed as a number, so "G54" gives origin 54.
            // If parsing fails, TryParse sets origin to 0.
            if (gCodeData.gcd0.code != "")
                short.TryParse(gCodeData.gcd0.code.TrimStart('G'), out origin);

            // Reads group 7 into the same structure, replacing the group-13 result. The offset
            // macro is read only when this code text does not contain "49".
            error = Focas1.cnc_rdgcode(nLibHandle[processId - 1], 7, 1, ref blocchi, gCodeData);
            if (error != 0) return GetNcError(error);

            if (!gCodeData.gcd0.code.Contains("49"))
            {
                // Offset attivo
                double d = 0;
                // The macro value arrives as a double, and the cast to short drops the fraction,
                // so 12.0 gives offset id 12. The TaldarenError returned by ReadMacroValue is not
                // checked.
                ReadMacroValue(processId, 4111, false, ref d);
                activeOffsetID = (short)d;
            }

            Focas1.OPMSG3 message = new Focas1.OPMSG3();
            short Mess_Number = 5;
            // Mess_Number is in-out: it asks for five message slots and returns how many were
            // filled.
            error = Focas1.cnc_rdopmsg3(nLibHandle[processId - 1], -1, ref Mess_Number, message);

            if (error != 0) return GetNcError(error);

            string msgText = "";
            // Only the fifth slot is used, and only when at least five messages came back, its
            // datano is non-negative and its type is 4. Otherwise the message stays empty.
            if (Mess_Number >= 5)
                if(message.msg5.datano >=0)
                    if(message.msg5.type == 4)
                        msgText = message.msg5.data;

            // Offset NC
            OffsetModel ncOffsetModel = new OffsetModel();
            // With an id of 0 no offset is looked up, and OffsetData keeps a freshly constructed
            // OffsetModel.
            if (activeOffsetID != 0)
            {
                taldaren = TOOLS_ROffset(activeOffsetID, ref ncOffsetModel);
                if (taldaren.IsError()) return taldaren;
            }

            byte feedOverride = 0;
            byte workOverride = 0;

            // Each process gets its own 1000-address block of G memory. For processId 2 the bytes
            // read are at 1012 here and 1096 (1000 + 0x60) below.
            int addr = (processId - 1) * 1000 + 12;
            taldaren = MEM_RWByte(false, 0, MEMORY_TYPE.Fanuc_G, addr, 0, ref workOverride);
            if (taldaren.IsError()) return taldaren;

            // ((b - 256) + 1) * -1 equals 255 - b, so a raw 155 becomes 100 and a raw 200 becomes
            // 55. A raw 0 skips the formula and stays 0 instead of becoming 255.
            if (workOverride != 0)
                workOverride = (byte)(((workOverride - 256) + 1) * -1);

            // The byte at offset 0x60 goes through the same 255 - b conversion and is stored below
            // as RapidOverride.
            taldaren = MEM_RWByte(false, 0, MEMORY_TYPE.Fanuc_G, (processId - 1) * 1000 + 0x60, 0, ref feedOverride);
            if (taldaren.IsError()) return taldaren;
            if (feedOverride != 0)
                feedOverride = (byte)(((feedOverride - 256) + 1) * -1);


            Focas1.ODBACT ncFeedOverride = new Focas1.ODBACT();
            // cnc_actf fills ncFeedOverride.data, which is divided by 10 below, so a raw 1500
            // becomes 150.0.
            error = Focas1.cnc_actf(nLibHandle[processId - 1], ncFeedOverride);
            if (error != 0) return GetNcError(error);



            // processData is replaced with a new object only here, after every read has succeeded.
            // The byte from offset 12 becomes WorkOverride and the byte from offset 0x60 becomes
            // RapidOverride.
            processData = new SelectedProcessData()
            {
                ActiveOffsetId = activeOffsetID,
                Origin = origin,
                ProcessMessage = msgText,
                OffsetData = ncOffsetModel,
                RapidOverride = feedOverride,
                WorkOverride = workOverride,
                FeedOverride = ncFeedOverride.data / 10.0 // Feed Override in percentage
            };

            return NO_ERROR;
        }

        /// <summary>
        /// Fills Axes with one value per axis taken from the rel member of each ODBPOS entry, read
        /// by cnc_rdposition with type 2. Each entry is passed to ReadRelativeAxisPos with its
        /// 1-based index.
        /// </summary>
        public override TaldarenError AXES_RInterpPosition(ushort ProcNumber, ref Dictionary<string, double> Axes)
        {
            TaldarenError taldaren = CheckConnection();

            if (taldaren.IsError()) return taldaren;

            Focas1.ODBPOS ODBPOSdata = new Focas1.ODBPOS();
            short error, i;
            // In-out axis count: 20 entries are requested, and on return GetPos holds how many the
            // CNC filled, which bounds the loop below.
            short GetPos = 20;

            short handleIndex = GetHandleIndexFromPath(ProcNumber);
            if (handleIndex < 0) return PROC_NOT_FOUND_ERROR;

            error = Focas1.cnc_rdposition(nLibHandle[handleIndex], 2, ref GetPos, ODBPOSdata);
            if (error != 0) return GetNcError(error);

            // Axes is cleared only when it holds more entries than axes were returned. Otherwise
            // existing entries are passed on to ReadRelativeAxisPos as they are.
            if (Axes.Count > GetPos)
                Axes.Clear();
            // The switch maps the counter to the fields p1 to p32 of ODBPOS. A counter above 32
            // would match no case and add nothing.
            for (i = 1; i <= GetPos; i++)
            {
                switch (i)
                {
                    case 1:
                        ReadRelativeAxisPos(ODBPOSdata.p1.rel, 1, ref Axes);
                        break;
                    case 2:
                        ReadRelativeAxisPos(ODBPOSdata.p2.rel, 2, ref Axes);
                        break;
                    case 3:
                        ReadRelativeAxisPos(ODBPOSdata.p3.rel, 3, ref Axes);
                        break;
                    case 4:
                        ReadRelativeAxisPos(ODBPOSdata.p4.rel, 4, ref Axes);
                        break;
                    case 5:
                        ReadRelativeAxisPos(ODBPOSdata.p5.rel, 5, ref Axes);
                        break;
                    case 6:
                        ReadRelativeAxisPos(ODBPOSdata.p6.rel, 6, ref Axes);
                        break;
                    case 7:
                        ReadRelativeAxisPos(ODBPOSdata.p7.rel, 7, ref Axes);
                        break;
                    case 8:
                        ReadRelativeAxisPos(ODBPOSdata.p8.rel, 8, ref Axes);
                        break;
                    case 9:
                        ReadRelativeAxisPos(ODBPOSdata.p9.rel, 9, ref Axes);
                        break;
                    case 10:
                        ReadRelativeAxisPos(ODBPOSdata.p10.rel, 10, ref Axes);
                        break;
                    case 11:
                        ReadRelativeAxisPos(ODBPOSdata.p11.rel, 11, ref Axes);
                        break;
                    case 12:
                        ReadRelativeAxisPos(ODBPOSdata.p12.rel, 12, ref Axes);
                        break;
                    case 13:
                        ReadRelativeAxisPos(ODBPOSdata.p13.rel, 13, ref Axes);
                        break;
                    case 14:
                        ReadRelativeAxisPos(ODBPOSdata.p14.rel, 14, ref Axes);
                        break;
                    case 15:
                        ReadRelativeAxisPos(ODBPOSdata.p15.rel, 15, ref Axes);
                        break;
                    case 16:
                        ReadRelativeAxisPos(ODBPOSdata.p16.rel, 16, ref Axes);
                        break;
                    case 17:
                        ReadRelativeAxisPos(ODBPOSdata.p17.rel, 17, ref Axes);
                        break;
                    case 18:
                        ReadRelativeAxisPos(ODBPOSdata.p18.rel, 18, ref Axes);
                        break;
                    case 19:
                        ReadRelativeAxisPos(ODBPOSdata.p19.rel, 19, ref Axes);
                        break;
                    case 20:
                        ReadRelativeAxisPos(ODBPOSdata.p20.rel, 20, ref Axes);
                        break;
                    case 21:
                        ReadRelativeAxisPos(ODBPOSdata.p21.rel, 21, ref Axes);
                        break;
                    case 22:
                        ReadRelativeAxisPos(ODBPOSdata.p22.rel, 22, ref Axes);
                        break;
                    case 23:
                        ReadRelativeAxisPos(ODBPOSdata.p23.rel, 23, ref Axes);
                        break;
                    case 24:
                        ReadRelativeAxisPos(ODBPOSdata.p24.rel, 24, ref Axes);
                        break;
                    case 25:
                        ReadRelativeAxisPos(ODBPOSdata.p25.rel, 25, ref Axes);
                        break;
                    case 26:
                        ReadRelativeAxisPos(ODBPOSdata.p26.rel, 26, ref Axes);
                        break;
                    case 27:
                        ReadRelativeAxisPos(ODBPOSdata.p27.rel, 27, ref Axes);
                        break;
                    case 28:
                        ReadRelativeAxisPos(ODBPOSdata.p28.rel, 28, ref Axes);
                        break;
                    case 29:
                        ReadRelativeAxisPos(ODBPOSdata.p29.rel, 29, ref Axes);
                        break;
                    case 30:
                        ReadRelativeAxisPos(ODBPOSdata.p30.rel, 30, ref Axes);
                        break;
                    case 31:
                        ReadRelativeAxisPos(ODBPOSdata.p31.rel, 31, ref Axes);
                        break;
                    case 32:
                        ReadRelativeAxisPos(ODBPOSdata.p32.rel, 32, ref Axes);
                        break;
                }
            }

            return NO_ERROR;
        }

        /// <summary>
        /// Same flow as AXES_RInterpPosition, but with cnc_rdposition type 1 and the mach member of
        /// each entry.
        /// </summary>
        public override TaldarenError AXES_RMachinePosition(ushort ProcNumber, ref Dictionary<string, double> Axes)
        {
            TaldarenError taldaren = CheckConnection();

            if (taldaren.IsError()) return taldaren;

            Focas1.ODBPOS ODBPOSdata = new Focas1.ODBPOS();
            short error, i;
            short GetPos = 20;

            short handleIndex = GetHandleIndexFromPath(ProcNumber);
            if (handleIndex < 0) return PROC_NOT_FOUND_ERROR;

            // The returned GetPos again bounds the loop and the clear rule below.
            error = Focas1.cnc_rdposition(nLibHandle[handleIndex], 1, ref GetPos, ODBPOSdata);
            if (error != 0) return GetNcError(error);

            if (Axes.Count > GetPos)
            {
                Axes.Clear();
            }
            for (i = 1; i <= GetPos; i++)
            {
                switch (i)
                {
                    case 1:
                        ReadRelativeAxisPos(ODBPOSdata.p1.mach, 1, ref Axes);
                        break;
                    case 2:
                        ReadRelativeAxisPos(ODBPOSdata.p2.mach, 2, ref Axes);
                        break;
                    case 3:
                        ReadRelativeAxisPos(ODBPOSdata.p3.mach, 3, ref Axes);
                        break;
                    case 4:
                        ReadRelativeAxisPos(ODBPOSdata.p4.mach, 4, ref Axes);
                        break;
                    case 5:
                        ReadRelativeAxisPos(ODBPOSdata.p5.mach, 5, ref Axes);
                        break;
                    case 6:
                        ReadRelativeAxisPos(ODBPOSdata.p6.mach, 6, ref Axes);
                        break;
                    case 7:
                        ReadRelativeAxisPos(ODBPOSdata.p7.mach, 7, ref Axes);
                        break;
                    case 8:
                        ReadRelativeAxisPos(ODBPOSdata.p8.mach, 8, ref Axes);
                        break;
                    case 9:
                        ReadRelativeAxisPos(ODBPOSdata.p9.mach, 9, ref Axes);
                        break;
                    case 10:
                        ReadRelativeAxisPos(ODBPOSdata.p10.mach, 10, ref Axes);
                        break;
                    case 11:
                        ReadRelativeAxisPos(ODBPOSdata.p11.mach, 11, ref Axes);
                        break;
                    case 12:
                        ReadRelativeAxisPos(ODBPOSdata.p12.mach, 12, ref Axes);
                        break;
                    case 13:
                        ReadRelativeAxisPos(ODBPOSdata.p13.mach, 13, ref Axes);
                        break;
                    case 14:
                        ReadRelativeAxisPos(ODBPOSdata.p14.mach, 14, ref Axes);
                        break;
                    case 15:
                        ReadRelativeAxisPos(ODBPOSdata.p15.mach, 15, ref Axes);
                        break;
                    case 16:
                        ReadRelativeAxisPos(ODBPOSdata.p16.mach, 16, ref Axes);
                        break;
                    case 17:
                        ReadRelativeAxisPos(ODBPOSdata.p17.mach, 17, ref Axes);
                        break;
                    case 18:
                        ReadRelativeAxisPos(ODBPOSdata.p18.mach, 18, ref Axes);
                        break;
                    case 19:
                        ReadRelativeAxisPos(ODBPOSdata.p19.mach, 19, ref Axes);
                        break;
                    case 20:
                        ReadRelativeAxisPos(ODBPOSdata.p20.mach, 20, ref Axes);
                        break;
                    case 21:
                        ReadRelativeAxisPos(ODBPOSdata.p21.mach, 21, ref Axes);
                        break;
                    case 22:
                        ReadRelativeAxisPos(ODBPOSdata.p22.mach, 22, ref Axes);
                        break;
                    case 23:
                        ReadRelativeAxisPos(ODBPOSdata.p23.mach, 23, ref Axes);
                        break;
                    case 24:
                        ReadRelativeAxisPos(ODBPOSdata.p24.mach, 24, ref Axes);
                        break;
                    case 25:
                        ReadRelativeAxisPos(ODBPOSdata.p25.mach, 25, ref Axes);
                        break;
                    case 26:
                        ReadRelativeAxisPos(ODBPOSdata.p26.mach, 26, ref Axes);
                        break;
                    case 27:
                        ReadRelativeAxisPos(ODBPOSdata.p27.mach, 27, ref Axes);
                        break;
                    case 28:
                        ReadRelativeAxisPos(ODBPOSdata.p28.mach, 28, ref Axes);
                        break;
                    case 29:
                        ReadRelativeAxisPos(ODBPOSdata.p29.mach, 29, ref Axes);
                        break;
                    case 30:
                        ReadRelativeAxisPos(ODBPOSdata.p30.mach, 30, ref Axes);
                        break;
                    case 31:
                        ReadRelativeAxisPos(ODBPOSdata.p31.mach, 31, ref Axes);
                        break;
                    case 32:
                        ReadRelativeAxisPos(ODBPOSdata.p32.mach, 32, ref Axes);
                        break;
                }
            }

            return NO_ERROR;
        }

        /// <summary>
        /// Same flow as the other position readers, but with cnc_rdposition type 3 and the dist
        /// member of each entry.
        /// </summary>
        public override TaldarenError AXES_RDistanceToGo(ushort ProcNumber, ref Dictionary<string, double> Axes)
        {
            TaldarenError taldaren = CheckConnection();

            if (taldaren.IsError()) return taldaren;

            Focas1.ODBPOS ODBPOSdata = new Focas1.ODBPOS();
            short error, i;
            short GetPos = 20;

            short handleIndex = GetHandleIndexFromPath(ProcNumber);
            if (handleIndex < 0) return PROC_NOT_FOUND_ERROR;

            // The handle index is resolved again inside the call. It is the same value that was
            // checked just above.
            error = Focas1.cnc_rdposition(nLibHandle[GetHandleIndexFromPath(ProcNumber)], 3, ref GetPos, ODBPOSdata);
            if (error != 0) return GetNcError(error);

            if (Axes.Count > GetPos)
            {
                Axes.Clear();
            }
            for (i = 1; i <= GetPos; i++)
            {
                switch (i)
                {
                    case 1:
                        ReadRelativeAxisPos(ODBPOSdata.p1.dist, 1, ref Axes);
                        break;
                    case 2:
                        ReadRelativeAxisPos(ODBPOSdata.p2.dist, 2, ref Axes);
                        break;
                    case 3:
                        ReadRelativeAxisPos(ODBPOSdata.p3.dist, 3, ref Axes);
                        break;
                    case 4:
                        ReadRelativeAxisPos(ODBPOSdata.p4.dist, 4, ref Axes);
                        break;
                    case 5:
                        ReadRelativeAxisPos(ODBPOSdata.p5.dist, 5, ref Axes);
                        break;
                    case 6:
                        ReadRelativeAxisPos(ODBPOSdata.p6.dist, 6, ref Axes);
                        break;
                    case 7:
                        ReadRelativeAxisPos(ODBPOSdata.p7.dist, 7, ref Axes);
                        break;
                    case 8:
                        ReadRelativeAxisPos(ODBPOSdata.p8.dist, 8, ref Axes);
                        break;
                    case 9:
                        ReadRelativeAxisPos(ODBPOSdata.p9.dist, 9, ref Axes);
                        break;
                    case 10:
                        ReadRelativeAxisPos(ODBPOSdata.p10.dist, 10, ref Axes);
                        break;
                    case 11:
                        ReadRelativeAxisPos(ODBPOSdata.p11.dist, 11, ref Axes);
                        break;
                    case 12:
                        ReadRelativeAxisPos(ODBPOSdata.p12.dist, 12, ref Axes);
                        break;
                    case 13:
                        ReadRelativeAxisPos(ODBPOSdata.p13.dist, 13, ref Axes);
                        break;
                    case 14:
                        ReadRelativeAxisPos(ODBPOSdata.p14.dist, 14, ref Axes);
                        break;
                    case 15:
                        ReadRelativeAxisPos(ODBPOSdata.p15.dist, 15, ref Axes);
                        break;
                    case 16:
                        ReadRelativeAxisPos(ODBPOSdata.p16.dist, 16, ref Axes);
                        break;
                    case 17:
                        ReadRelativeAxisPos(ODBPOSdata.p17.dist, 17, ref Axes);
                        break;
                    case 18:
                        ReadRelativeAxisPos(ODBPOSdata.p18.dist, 18, ref Axes);
                        break;
                    case 19:
                        ReadRelativeAxisPos(ODBPOSdata.p19.dist, 19, ref Axes);
                        break;
                    case 20:
                        ReadRelativeAxisPos(ODBPOSdata.p20.dist, 20, ref Axes);
                        break;
                    case 21:
                        ReadRelativeAxisPos(ODBPOSdata.p21.dist, 21, ref Axes);
                        break;
                    case 22:
                        ReadRelativeAxisPos(ODBPOSdata.p22.dist, 22, ref Axes);
                        break;
                    case 23:
                        ReadRelativeAxisPos(ODBPOSdata.p23.dist, 23, ref Axes);
                        break;
                    case 24:
                        ReadRelativeAxisPos(ODBPOSdata.p24.dist, 24, ref Axes);
                        break;
                    case 25:
                        ReadRelativeAxisPos(ODBPOSdata.p25.dist, 25, ref Axes);
                        break;
                    case 26:
                        ReadRelativeAxisPos(ODBPOSdata.p26.dist, 26, ref Axes);
                        break;
                    case 27:
                        ReadRelativeAxisPos(ODBPOSdata.p27.dist, 27, ref Axes);
                        break;
                    case 28:
                        ReadRelativeAxisPos(ODBPOSdata.p28.dist, 28, ref Axes);
                        break;
                    case 29:
                        ReadRelativeAxisPos(ODBPOSdata.p29.dist, 29, ref Axes);
                        break;
                    case 30:
                        ReadRelativeAxisPos(ODBPOSdata.p30.dist, 30, ref Axes);
                        break;
                    case 31:
                        ReadRelativeAxisPos(ODBPOSdata.p31.dist, 31, ref Axes);
                        break;
                    case 32:
                        ReadRelativeAxisPos(ODBPOSdata.p32.dist, 32, ref Axes);
                        break;
                }
            }

            return NO_ERROR;
        }

        /// <summary>
        /// Computes each axis value as machine position plus distance to go, reading both into
        /// temporary dictionaries. For example, machine X = 100.0 and distance X = 5.5 give 105.5.
        /// </summary>
        public override TaldarenError AXES_RProgrPosition(ushort ProcNumber, ref Dictionary<string, double> Axes)
        {
            Dictionary<string, double> AxesTemp = new Dictionary<string, double>();
            Dictionary<string, double> AxesTemp2 = new Dictionary<string, double>();
            TaldarenError taldaren;

            taldaren = AXES_RMachinePosition(ProcNumber, ref AxesTemp);
            if (taldaren.IsError()) return taldaren;

            taldaren = AXES_RDistanceToGo(ProcNumber, ref AxesTemp2);
            if (taldaren.IsError()) return taldaren;

            // When the two reads return different axis counts, Axes is left unchanged and NO_ERROR
            // is still returned. When the counts match but an axis name is missing from the
            // distance dictionary, the indexer throws KeyNotFoundException.
            if (AxesTemp.Count == AxesTemp2.Count)
            {
                if (Axes.Count > AxesTemp.Count)
                {
                    Axes.Clear();
                }
                foreach (var axis in AxesTemp)
                {
                    // FirstOrDefault on a KeyValuePair sequence returns a default pair with a null
                    // Key when no name matches, which is what the null test below checks.
                    var result = Axes.FirstOrDefault(X => X.Key == axis.Key);
                    // An existing entry is overwritten in place, and a new axis name is added, so
                    // entries from earlier calls are reused when the count allows.
                    if (result.Key != null)
                        Axes[result.Key] = axis.Value + AxesTemp2[result.Key];
                    else
                        Axes.Add(axis.Key, axis.Value + AxesTemp2[axis.Key]);
                }
            }

            return NO_ERROR;
        }

        /// <summary>
        /// Not supported here: the method returns FUNCTION_NOT_ALLOWED_ERROR without touching Axes
        /// or checking the connection.
        /// </summary>
        public override TaldarenError AXES_RFollowingError(ushort ProcNumber, ref Dictionary<string, double> Axes)
        {
            return FUNCTION_NOT_ALLOWED_ERROR;
        }

    }
}
