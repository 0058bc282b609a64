using WeltaVik.Models;
using WeltaVik.Utils;
using System;
using System.Collections.Generic;
using System.Linq;

namespace WeltaVik.Osai
{
    public partial class Nc_Osai : Nc
    {
        /// <summary>
        /// Gets worked time of head
        /// </summary>
        /// <param name="head">Id head</param>
        /// <param name="time">Time value</param>
        /// <returns>TALDAREN error result</returns>
        public override TaldarenError PLC_RWorkedTimeHead(int head, ref uint time)
        {
            // head - 1 -> 0 based id
            var memoryToSeek = ((head - 1) * 2);
            // Each head takes two address units for its double word. Head 1 reads the base
            // address, and head 3 reads base + 4.
            var result = MEM_RWDWord(false, 0, MEMORY_ADDRESS.HEADS_WORKED_TIMES.MemType, MEMORY_ADDRESS.HEADS_WORKED_TIMES.Address + memoryToSeek, ref time);
            if (result.IsError()) return result;
            return DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Reset worked time head value
        /// </summary>
        /// <param name="head">Head id value</param>
        /// <returns>TALDAREN error value</returns>
        public override TaldarenError PLC_WResetWorkedTimeHead(int head)
        {
            ushort value = 0;

            // Heads are 1-based, from 1 to 20. This also keeps every head id inside the 5-bit
            // field written below, whose maximum is 31.
            if (head <= 0 || head > 20)
                return DataStructures.INCORRECT_PARAMETERS_ERROR;

            // 1. READ CURRENT VALUE (0x0000)
            var result = MEM_RWWord(false, 0, MEMORY_ADDRESS.HEAD_RESET_WORKED_TIME.MemType, MEMORY_ADDRESS.HEAD_RESET_WORKED_TIME.Address, ref value);
            if (result.IsError()) return result;

            // 2. SET Id HEAD (BIT 0-4) 
            // (& of 0 bit) MASK  --> select correct group bits --> 1111 1111 1110 0000 
            // PLC --- use 0 bit of 5 bit section so max value 11111 -> 31
            value = Convert.ToUInt16((value & (ushort.MaxValue - 31)) | (head & 0b11111));

            // 3. WRITE CURRENT VALUE MODIFIED --> 0000 0000 000|X XXXX --> X XXXX from id value (1 .. 20)
            result = MEM_RWWord(true, 0, MEMORY_ADDRESS.HEAD_RESET_WORKED_TIME.MemType, MEMORY_ADDRESS.HEAD_RESET_WORKED_TIME.Address, ref value);
            // Only bits 0-4 are replaced; bits 5-15 keep the value just read. Example: a read of
            // 0x0120 with head 7 gives (0x0120 & 0xFFE0) | 7 = 0x0127.
            if (result.IsError()) return result;

            return DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Gets worked time machine
        /// </summary>
        /// <param name="time">Time value</param>
        /// <returns>Taldaren error result</returns>
        public override TaldarenError PLC_RWorkedTimeMachine(ref uint time)
        {
            var result = MEM_RWDWord(false, 0, MEMORY_ADDRESS.MACHINE_WORKED_TIME.MemType, MEMORY_ADDRESS.MACHINE_WORKED_TIME.Address, ref time);
            if (result.IsError()) return result;
            return DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Reset worked time machine value
        /// </summary>
        /// <param name="time">New time value</param>
        /// <returns>TALDAREN error code</returns>
        public override TaldarenError PLC_WResetWorkedTimeMachine(uint time)
        {
            // RESET CYCLE
            uint currentMachineHours = 0;

            // 1. READ CURRENT VALUE 
            var result = MEM_RWDWord(false, 0, MEMORY_ADDRESS.MACHINE_WORKED_TIME.MemType, MEMORY_ADDRESS.MACHINE_WORKED_TIME.Address, ref currentMachineHours);
            // A failed read returns here, before any strobe is raised.
            if (result.IsError()) return result;

            // 2. ACTIVATE RESET STROBE
            var retry = true;
            var counter = 0;
            // The whole strobe, wait and write sequence runs five times (i = 0..4). The time value
            // is written once per pass, after the PLC has cleared the strobe.
            for (int i = 0; i <= 4; i++)
            {
                retry = true;
                counter = 0;
                // Activate 900 Strobe
                result = MEM_RWBoolean(true, 0, MEMORY_ADDRESS.MACHINE_RESET_WORKED_TIME.MemType, MEMORY_ADDRESS.MACHINE_RESET_WORKED_TIME.Address, 0, ref retry);
                if (result.IsError()) return result;

                // The PLC clears the strobe when it has handled it. Polling stops at the first
                // false read, or after 11 reads 50 ms apart, about 550 ms.
                do
                {
                    // Sleep
                    System.Threading.Thread.Sleep(50);

                    counter++;

                    // Read Strobe
                    result = MEM_RWBoolean(false, 0, MEMORY_ADDRESS.MACHINE_RESET_WORKED_TIME.MemType, MEMORY_ADDRESS.MACHINE_RESET_WORKED_TIME.Address, 0, ref retry);
                    if (result.IsError()) return result;
                } while (retry && counter <= 10);

                // Se retry ancora a true, significa che è andato in timeout
                if (retry)
                {
                    // Disattiva Strobe
                    retry = false;
                    // On timeout the strobe is dropped before returning, so the next call starts
                    // from a low strobe.
                    result = MEM_RWBoolean(true, 0, MEMORY_ADDRESS.MACHINE_RESET_WORKED_TIME.MemType, MEMORY_ADDRESS.MACHINE_RESET_WORKED_TIME.Address, 0, ref retry);
                    if (result.IsError()) return result;

                    // Esce dal ciclo
                    return DataStructures.PLC_NOT_RUNNING_ERROR;
                }

                result = MEM_RWDWord(true, 0, MEMORY_ADDRESS.MACHINE_WORKED_TIME.MemType, MEMORY_ADDRESS.MACHINE_WORKED_TIME.Address, ref time);
                if (result.IsError()) return result;
            }

            return DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Function to increase decrease head feedrate
        /// </summary>
        /// <param name="id">Head id</param>
        /// <param name="sign">increase / decrease sign</param>
        /// <returns>Taldaren Error result</returns>
        public override TaldarenError PLC_WHeadOverride(uint id, DataStructures.HEAD_OVERRIDE_SIGN sign)
        {
            // Ids above 20 are rejected. The id is passed on as the 1-based bit selector for the
            // strobe and ack cells.
            if (id > 20)
                return DataStructures.INCORRECT_PARAMETERS_ERROR;

            // STROBES (+/-1 TO HEAD SELECTED ID OVERRIDE FEEDRATE)
            var strobeCell = sign == DataStructures.HEAD_OVERRIDE_SIGN.PLUS ? MEMORY_ADDRESS.HEADS_STROBE_INCREMENT : MEMORY_ADDRESS.HEADS_STROBE_DECREMENT;
            // This is a single +1/-1 step on the head override; PLC_WStrobe returns once the PLC
            // acks or the wait runs out.
            var result = PLC_WStrobe(MEMORY_ADDRESS.HEADS_ACK, strobeCell, id);
            if (result.IsError()) return result;

            return DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Gets m155 model
        /// </summary>
        /// <param name="value"></param>
        /// <returns>TALDAREN error data</returns>
        public override TaldarenError PLC_ROperatorInputIsNeeded(ref List<DataStructures.M155InputIsNeededModel> value)
        {
            byte activatedInputs = 0;

            // M155 ARRIVED
            var result = MEM_RWByte(false, 0, MEMORY_ADDRESS.M155_INPUT_NEEDED.MemType, MEMORY_ADDRESS.M155_INPUT_NEEDED.Address, 0, ref activatedInputs);
            if (result.IsError()) return result;

            // Bit n flags process n+1. Only bits 0-5 (processes 1-6) are read, and bits 6-7 are
            // ignored.
            var needed = Nc_Utils.ByteToBits(activatedInputs);
            // Ciclo su tutti i processi per vedere se ognuno di essi richiede un input
            string[] parameters;
            string nccode = "";
            for (uint i = 1; i <= 6; i++)
            {
                // Entries are appended to the caller's list. The list is not cleared here, and
                // processes with no request add nothing.
                if (needed[i - 1])
                {
                    // Leggi nccode del processo in questione
                    result = PROC_ReadActiveLine(i, ref nccode);
                    if (result.IsError()) return result;

                    // The parameters are the bracketed items of the active NC line of this
                    // process.
                    parameters = Utils.Nc_Utils.ExtractM155ParametersFromNcCodeLine(nccode, '[', ']');

                    // A line without parameters yields a REAL request with an empty message and no
                    // buttons.
                    if (parameters.Count() == 0)
                    {
                        value.Add(new DataStructures.M155InputIsNeededModel()
                        {
                            Process = i,
                            IsNeeded = needed[i - 1],
                            Message = "",
                            Type = DataStructures.M155_TYPE.REAL,
                            Buttons = new Dictionary<byte, string>()
                        });

                        continue;
                    }

                    // Button keys are shared by the dictionaries below. They start at 1 and follow
                    // the parameter order, so they never repeat.
                    byte index = 1;
                    // Ottiene eventuali parametri PLC_MACHINE_M155(SHOWVAL, "messaggio", valorePlc)
                    if (parameters[0].ToUpper().Trim() == "SHOWVAL")
                    {
                        // Popola tutti i campi (message, quote, valore memoria)
                        var buttons = parameters.Skip(2)?.ToDictionary(x => index++, x => x);

                        double val = 0;
                        // SHOWVAL shows GD 900 + process - 1; for example, process 3 reads GD 902.
                        // PLC_WOperatorInputResponse writes its answer to the same cell.
                        result = MEM_RWDouble(false, 0, MEMORY_TYPE.Osai_GD, 900 + (int)i - 1, ref val);
                        if (result.IsError()) return result;

                        value.Add(new DataStructures.M155InputIsNeededModel()
                        {
                            Process = i,
                            IsNeeded = needed[i - 1],
                            Message = parameters[1] ?? "",
                            Type = DataStructures.M155_TYPE.SHOW_VAL,
                            Value = val,
                            Buttons = buttons
                        });

                    }
                    else // Popola soltanto message e quote
                    {
                        // Without SHOWVAL, the first parameter is the message and the rest become
                        // buttons. A single parameter stays REAL, and two or more become
                        // MULTIPLE_BUTTONS.
                        var buttons = parameters.Skip(1)?.ToDictionary(x => index++, x => x);

                        value.Add(new DataStructures.M155InputIsNeededModel()
                        {
                            Process = i,
                            IsNeeded = needed[i - 1],
                            Message = parameters[0] ?? "",
                            Type = parameters.Count() > 1 ? DataStructures.M155_TYPE.MULTIPLE_BUTTONS : DataStructures.M155_TYPE.REAL,
                            Buttons = buttons
                        });
                    }
                }
            }

            return DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Operator input response --> Osai response for m155
        /// </summary>
        /// <param name="process">Process id</param>
        /// <param name="responseVal">Response value to return to the machine</param>
        /// <returns>TALDAREN error result</returns>
        public override TaldarenError PLC_WOperatorInputResponse(int process, double responseVal)
        {
            // The response value must be in place before the strobe tells the PLC to read it.
            // Process 1 writes GD 900.
            var result = MEM_RWDouble(true, 0, MEMORY_TYPE.Osai_GD, 900 + (process - 1), ref responseVal);
            if (result.IsError()) return result;

            return PLC_WStrobe(MEMORY_ADDRESS.M155_INPUT_ACK, MEMORY_ADDRESS.M155_INPUT_STROBE, (uint)process);
        }

        /// <summary>
        /// Gets messages 156
        /// </summary>
        /// <param name="value"></param>
        /// <returns>Taldaren error result</returns>
        public override TaldarenError PLC_RM156Data(ref List<DataStructures.M156InputIsNeededModel> value)
        {
            byte strobes = 0;
            List<byte> processId = new List<byte>();

            // GET M156 ARRIVED AND ID PROCESS
            var result = MEM_RWByte(false, 0, MEMORY_ADDRESS.M156_INPUT_NEEDED.MemType, MEMORY_ADDRESS.M156_INPUT_NEEDED.Address, 0, ref strobes);
            if (result.IsError()) return result;

            result = MEM_RWByteList(false, 0, MEMORY_ADDRESS.M156_INPUT_ID_LIST.MemType, MEMORY_ADDRESS.M156_INPUT_ID_LIST.Address, 0, MEMORY_ADDRESS.M156_INPUT_ID_LIST.Size, ref processId);
            if (result.IsError()) return result;

            // Process i uses bit i-1 of the strobe byte, byte i-1 of the id list, and response
            // cell M156_RESPONSE_MEMORY + i - 1.
            var needed = Nc_Utils.ByteToBits(strobes);
            for (int i = 1; i <= 6; i++)
            {
                if (needed[i - 1])
                {
                    double val = 0;
                    result = MEM_RWDouble(false, 0, MEMORY_TYPE.Osai_GD, MEMORY_ADDRESS.M156_RESPONSE_MEMORY + i - 1, ref val);
                    if (result.IsError()) return result;

                    value.Add(new DataStructures.M156InputIsNeededModel()
                    {
                        Process = (uint)i,
                        Id = processId.ElementAt(i - 1),
                        Value = val
                    }) ;
                }
            }

            return DataStructures.NO_ERROR;

        }

        /// <summary>
        /// Response to m156 per process
        /// </summary>
        /// <param name="process">Process Id</param>
        /// <param name="responseVal">Response value</param>
        /// <returns>Taldaren error result</returns>
        public override TaldarenError PLC_WM156Response(int process, double responseVal)
        {
            // The value is written before the strobe, so the PLC reads the new value when the
            // strobe arrives.
            var result = MEM_RWDouble(true, 0, MEMORY_TYPE.Osai_GD, MEMORY_ADDRESS.M156_RESPONSE_MEMORY + (process - 1), ref responseVal);
            if (result.IsError()) return result;

            return PLC_WStrobe(MEMORY_ADDRESS.M156_INPUT_ACK, MEMORY_ADDRESS.M156_INPUT_STROBE, (uint)process);
        }

        /// <summary>
        /// Function to gets m157 information
        /// </summary>
        /// <param name="value"></param>
        /// <returns>taldaren error result</returns>
        public override TaldarenError PLC_RM157Data(ref List<DataStructures.M157DataModel> value)
        {
            byte strobes = 0, timerActive = 0;
            List<ushort> timers = new List<ushort>();

            // Read strobes
            var result = MEM_RWByte(false, 0, MEMORY_ADDRESS.M157_INPUT_NEEDED.MemType, MEMORY_ADDRESS.M157_INPUT_NEEDED.Address, 0, ref strobes);
            if (result.IsError()) return result;

            // Read active timers
            result = MEM_RWByte(false, 0, MEMORY_ADDRESS.M157_INPUT_COUNTDOWN_ACTIVE.MemType, MEMORY_ADDRESS.M157_INPUT_COUNTDOWN_ACTIVE.Address, 0, ref timerActive);
            if (result.IsError()) return result;

            // Read timers
            result = MEM_RWWordList(false, 0, MEMORY_ADDRESS.M157_TIMER.MemType, MEMORY_ADDRESS.M157_TIMER.Address, MEMORY_ADDRESS.M157_TIMER.Address, MEMORY_ADDRESS.M157_TIMER.Size / 2, ref timers);
            // Half of M157_TIMER.Size is passed as the number of words read. timers[i-1] belongs
            // to process i.
            if (result.IsError()) return result;

            var needed = WeltaVik.Utils.Nc_Utils.ByteToBits(strobes);
            var timerActivity = WeltaVik.Utils.Nc_Utils.ByteToBits(timerActive);
            for (int i = 1; i <= 6; i++)
            {
                // A pending timer request takes precedence. A process with both bits set is
                // reported only as needing input, with Timer 0.
                if (needed[i - 1])
                {
                    value.Add(new DataStructures.M157DataModel()
                    {
                        Process = (uint)i,
                        TimerInputNeeded = true,
                        CountdownIsActive = false,
                        Timer = 0
                    });
                }
                else if (timerActivity[i - 1])
                {
                    value.Add(new DataStructures.M157DataModel()
                    {
                        Process = (uint)i,
                        TimerInputNeeded = false,
                        CountdownIsActive = true,
                        Timer = timers[i - 1]
                    });
                }
            }


            return DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Function to feedback m157
        /// </summary>
        /// <param name="process">Process Id</param>
        /// <param name="timerVal">Timer Value</param>
        /// <returns>Taldaren error data</returns>
        public override TaldarenError PLC_WM157Timer(int process, ushort timerVal)
        {
            // Process 1 writes the word at M157_TIMER.Address, and the strobe follows once the
            // timer is stored.
            var result = MEM_RWWord(true, 0, MEMORY_ADDRESS.M157_TIMER.MemType, MEMORY_ADDRESS.M157_TIMER.Address + (process - 1), ref timerVal);
            if (result.IsError()) return result;

            return PLC_WStrobe(MEMORY_ADDRESS.M157_INPUT_ACK, MEMORY_ADDRESS.M157_INPUT_STROBE, (uint)process);
        }

        /// <summary>
        /// Function to obtain cnc message 154 (general)
        /// </summary>
        /// <param name="data">List of messages</param>
        /// <param name="MTCOnOff">Mtc switch on / off value</param>
        /// <returns>Taldaren error result</returns>
        public override TaldarenError PLC_RM154Data(ref List<DataStructures.M154DataModel> data, ref bool MTCOnOff)
        {
            // GET ON OFF STATUS
            MTCOnOff = false;
            var result = MEM_RWBoolean(false, 0, MEMORY_ADDRESS.M154_SWITCH_ONOFF.MemType, MEMORY_ADDRESS.M154_SWITCH_ONOFF.Address, MEMORY_ADDRESS.M154_SWITCH_ONOFF.SubAddress, ref MTCOnOff);
            if (result.IsError()) return result;

            // GET ON STROBES PROCESSES
            ushort strobes = 0;
            result = MEM_RWWord(false, 0, MEMORY_ADDRESS.M154_STROBE.MemType, MEMORY_ADDRESS.M154_STROBE.Address, ref strobes);
            if (result.IsError()) return result;

            // Convert.ToByte throws OverflowException when the word is above 255, so only bits 0-7
            // may be set. Bits 0-5 map to processes 1-6.
            var needed = WeltaVik.Utils.Nc_Utils.ByteToBits(Convert.ToByte(strobes));
            // Ciclo su tutti i processi per vedere se ognuno di essi richiede un input
            string[] parameters;
            string nccode = "";
            for (uint i = 1; i <= 6; i++)
            {
                if (needed[i - 1])
                {
                    // Leggi nccode del processo in questione
                    result = PROC_ReadActiveLine(i, ref nccode);
                    if (result.IsError()) return result;

                    // Discard other macros
                    parameters = Utils.Nc_Utils.ExtractM154ParametersFromNcCodeLine(nccode);

                    // POPOLA LISTA M154
                    data.Add(new DataStructures.M154DataModel()
                    {
                        Process = i,
                        IsNeeded = needed[i - 1],
                        Parameters = parameters
                    });
                }
            }

            return DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Send ack message to m154 --> to call this function you have to parse M154_XXX in message
        /// </summary>
        /// <param name="processId">Process Id</param>
        /// <returns>Taldaren error result</returns>
        public override TaldarenError PLC_W154ManageAck(int processId)
        {
            // Both the strobe bit and the ack bit are processId - 1; process 1 uses bit 0 of each
            // byte.
            return PLC_ManageActiveAck(MEMORY_ADDRESS.M154_STROBE.Address, (processId - 1), MEMORY_ADDRESS.M154_ACK.Address, (processId - 1), MEMORY_ADDRESS.M154_STROBE.MemType);
        }

        /// <summary>
        /// Get Value from memIndex memType
        /// </summary>
        /// <param name="memIndex">Memoria di 840 che si vuole leggere</param>
        /// <param name="memType">Tipologia di memoria da leggere (Intero / Booleano / stringa)</param>
        /// <param name="value">Valore Letto</param>
        /// <returns>Taldaren Error result</returns>
        public override TaldarenError PLC_RScadaValue(string memIndex, DataStructures.SCADA_MEM_TYPE memType, ref object value)
        {
            // The literals TRUE and FALSE, in any case, are answered as constants for BOOL without
            // touching the PLC.
            if (memType == DataStructures.SCADA_MEM_TYPE.BOOL)
            {
                // Specific TRUE and FALSE constant request
                if (memIndex.ToUpper() == "FALSE")
                {
                    value = false;
                    return DataStructures.NO_ERROR;
                }
                else if (memIndex.ToUpper() == "TRUE")
                {
                    value = true;
                    return DataStructures.NO_ERROR;
                }
            }

            // memIndex has the form "TYPE_addr" or "TYPE_addr.bit"; for example, "MW_120.3" read
            // as BOOL is MW byte 120, bit 3. It must contain exactly one underscore.
            var memoryRequest = memIndex.Split('_');
            TaldarenError result = DataStructures.NO_ERROR;

            MEMORY_TYPE memTypePlc = MEMORY_TYPE.Osai_MW;

            if (memoryRequest.Count() != 2)
                return DataStructures.INCORRECT_PARAMETERS_ERROR;

            // Determine Memento Type Category
            switch (memoryRequest[0].ToUpper())
            {
                case "GW":
                    memTypePlc = MEMORY_TYPE.Osai_GW;
                    break;
                case "MW":
                    memTypePlc = MEMORY_TYPE.Osai_MW;
                    break;
                case "M":
                    memTypePlc = MEMORY_TYPE.Osai_MW;
                    break;
                case "MD":
                    memTypePlc = MEMORY_TYPE.Osai_MD;
                    break;
                case "GD":
                    memTypePlc = MEMORY_TYPE.Osai_GD;
                    break;
                // An unknown prefix keeps the Osai_MW default, and "M" is an alias for MW.
                default:
                    break;
            }
            memoryRequest = memoryRequest[1].Split('.');
            try
            {
                // A plain address reads one value of the requested width, and BOOL falls to the
                // byte branch. An address with a bit needs BOOL; other combinations read nothing
                // and return NO_ERROR with value unchanged.
                if (memoryRequest.Count() == 1)
                {
                    if (memType == DataStructures.SCADA_MEM_TYPE.INT)
                    {
                        int valueRead = 0;
                        result = MEM_RWInteger(false, 0, memTypePlc, Convert.ToInt32(memoryRequest[0]), ref valueRead);
                        value = valueRead;
                    }
                    else if (memType == DataStructures.SCADA_MEM_TYPE.WORD)
                    {
                        short valueRead = 0;
                        result = MEM_RWShort(false, 0, memTypePlc, Convert.ToInt32(memoryRequest[0]), ref valueRead);
                        value = valueRead;
                    }
                    else if (memType == DataStructures.SCADA_MEM_TYPE.REAL)
                    {
                        double valueRead = 0;
                        result = MEM_RWDouble(false, 0, memTypePlc, Convert.ToInt32(memoryRequest[0]), ref valueRead);
                        value = valueRead;
                    }
                    else
                    {
                        byte valueRead = 0;
                        result = MEM_RWByte(false, 0, memTypePlc, Convert.ToInt32(memoryRequest[0]), 0, ref valueRead);
                        value = valueRead;
                    }
                }
                else if (memoryRequest.Count() == 2 && memType == DataStructures.SCADA_MEM_TYPE.BOOL)
                {
                    bool valoreLetto = false;
                    result = MEM_RWBoolean(false, 0, memTypePlc, Convert.ToInt32(memoryRequest[0]), Convert.ToInt32(memoryRequest[1]), ref valoreLetto);
                    value = valoreLetto;
                }
            }
            catch (Exception ex)
            {
                // Non-numeric address or bit text throws in Convert.ToInt32, and the exception is
                // turned into an error result here.
                return ManageException(ex);
            }

            return result;
        }

        /// <summary>
        /// Send value to Osai database
        /// </summary>
        /// <param name="memIndex">Memoria di 840 che si vuole scrivere (GW, GD, ...)</param>
        /// <param name="memType">Tipologia di memoria da scrivere (Int, Bool, String)</param>
        /// <param name="value">Valore da scrivere</param>
        /// <returns>RETURN STATUS</returns>
        public override TaldarenError PLC_WScadaValue(string memIndex, DataStructures.SCADA_MEM_TYPE memType, object value)
        {
            var memoryRequest = memIndex.Split('_');
            TaldarenError result = DataStructures.NO_ERROR;

            MEMORY_TYPE memTypePlc = MEMORY_TYPE.Osai_MW;

            if (memoryRequest.Count() != 2)
                return DataStructures.INCORRECT_PARAMETERS_ERROR;

            // Determine Memento Type Category
            switch (memoryRequest[0].ToUpper())
            {
                case "GW":
                    memTypePlc = MEMORY_TYPE.Osai_GW;
                    break;
                case "MW":
                    memTypePlc = MEMORY_TYPE.Osai_MW;
                    break;
                case "M":
                    memTypePlc = MEMORY_TYPE.Osai_MW;
                    break;
                case "MD":
                    memTypePlc = MEMORY_TYPE.Osai_MD;
                    break;
                case "GD":
                    memTypePlc = MEMORY_TYPE.Osai_GD;
                    break;
                default:
                    break;
            }
            // Parsing matches PLC_RScadaValue. Here, though, conversion exceptions from the
            // address or from value reach the caller, for example Convert.ToInt16 or
            // Convert.ToByte overflowing.
            memoryRequest = memoryRequest[1].Split('.');

            if (memoryRequest.Count() == 0)
                return DataStructures.INCORRECT_PARAMETERS_ERROR;

            // An address with a bit is written only for BOOL; other combinations write nothing and
            // return NO_ERROR.
            if (memoryRequest.Count() == 1)
            {
                if (memType == DataStructures.SCADA_MEM_TYPE.INT)
                {
                    int valueRead = Convert.ToInt32(value);
                    result = MEM_RWInteger(true, 0, memTypePlc, Convert.ToInt32(memoryRequest[0]), ref valueRead);
                }
                else if (memType == DataStructures.SCADA_MEM_TYPE.WORD)
                {
                    short valueRead = Convert.ToInt16(value);
                    result = MEM_RWShort(true, 0, memTypePlc, Convert.ToInt32(memoryRequest[0]), ref valueRead);
                }
                else if (memType == DataStructures.SCADA_MEM_TYPE.REAL)
                {
                    double valueRead = Convert.ToDouble(value);
                    result = MEM_RWDouble(true, 0, memTypePlc, Convert.ToInt32(memoryRequest[0]), ref valueRead);
                }
                else
                {
                    byte valueRead = Convert.ToByte(value);
                    result = MEM_RWByte(true, 0, memTypePlc, Convert.ToInt32(memoryRequest[0]), 0, ref valueRead);
                }
            }
            else if (memoryRequest.Count() == 2 && memType == DataStructures.SCADA_MEM_TYPE.BOOL)
            {
                var valueRead = Convert.ToBoolean(value);
                result = MEM_RWBoolean(true, 0, memTypePlc, Convert.ToInt32(memoryRequest[0]), Convert.ToInt32(memoryRequest[1]), ref valueRead);
            }

            return result;
        }


        /// <summary>
        /// NOT IMPLEMENTED
        /// </summary>
        /// <param name="objects"></param>
        /// <returns></returns>
        public override TaldarenError PLC_RScadaSiemens(ref List<DataStructures.ScadaObjectModel> objects)
        {
            return DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }



        /// <summary>
        /// Gestisce l'aggiunta di un comando di strumentazione assistita (TOOL)
        /// </summary>
        /// <param name="toolId">Id tool</param>
        /// <param name="familyId">Family tool</param>
        /// <param name="shankId">Shank Id</param>
        /// <param name="magazineId">Id magazzino</param>
        /// <param name="positionId">Posizione</param>
        /// <param name="action">Azione eseguita</param>
        /// <returns>Restituisce codice errore (vedi documento su leggimi)</returns>
        public override TaldarenError PLC_WAssistedToolingCmd(ushort toolId, ushort familyId, ushort shankId, ushort magazineId, ushort positionId, DataStructures.ASSISTED_TOOLING_ACTION action)
        {
            // SEND COMMAND TO OSAI VIA ETHERNET
            List<ushort> values = new List<ushort>() { toolId, magazineId, positionId, familyId, shankId };

            // The word order toolId, magazineId, positionId, familyId, shankId is the data layout.
            // PLC_RAssistedToolingData reads tool, magazine and position back from the first three
            // words.
            var result = MEM_RWWordList(true, 1, MEMORY_ADDRESS.ASSISTED_TOOLING_DATA.MemType, MEMORY_ADDRESS.ASSISTED_TOOLING_DATA.Address, 3, ref values);
            if (result.IsError()) return result;

            byte actionId = (byte)action;

            // The action byte follows the five words, at Address + 5.
            result = MEM_RWByte(true, 1, MEMORY_ADDRESS.ASSISTED_TOOLING_DATA.MemType, MEMORY_ADDRESS.ASSISTED_TOOLING_DATA.Address + values.Count(), 0, ref actionId);
            // The strobe below passes SubAddress + 1 as id, because the strobe helper takes
            // 1-based ids like the process numbers the other callers pass.
            if (result.IsError()) return result;

            // SEND STROBE TO OSAI
            return PLC_WStrobe(MEMORY_ADDRESS.PLC_ASSISTED_TOOLING_STROBE, MEMORY_ADDRESS.HMI_ASSISTED_TOOLING_STROBE, (uint)(MEMORY_ADDRESS.HMI_ASSISTED_TOOLING_STROBE.SubAddress + 1));
        }

        /// <summary>
        /// Gestisce la ricezione di un comando di strumentazione assistita
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public override TaldarenError PLC_RAssistedToolingData(ref DataStructures.AssistedToolingModel data)
        {
            byte act = 0;
            // In this byte, bit 1 is the PLC strobe, bit 2 requests UNLOAD and bit 3 requests
            // EXCHANGE. If both bits 2 and 3 are set, EXCHANGE wins because it is checked last.
            var result = MEM_RWByte(false, 0, MEMORY_ADDRESS.PLC_ASSISTED_TOOLING_STROBE.MemType, MEMORY_ADDRESS.PLC_ASSISTED_TOOLING_STROBE.Address, 0, ref act);
            if (result.IsError()) return result;

            // BIT 1 -> STROBE
            if (Utils.Nc_Utils.GetBitValue(act, 1))
            {
                // READ SENT DATA BY MACHINE
                List<ushort> values = new List<ushort>();
                result = MEM_RWWordList(false, 1, MEMORY_ADDRESS.ASSISTED_TOOLING_DATA.MemType, MEMORY_ADDRESS.ASSISTED_TOOLING_DATA.Address, 3, ref values);
                if (result.IsError()) return result;

                // READ SENT ACTION (push, pull, unload)
                DataStructures.ASSISTED_TOOLING_ACTION actionId = DataStructures.ASSISTED_TOOLING_ACTION.NONE;
                // if BIT 2 active --> Unload command required
                if (Utils.Nc_Utils.GetBitValue(act, 2)) actionId = DataStructures.ASSISTED_TOOLING_ACTION.UNLOAD;
                // If BIT 3 activate --> Exchange command required
                if (Utils.Nc_Utils.GetBitValue(act, 3)) actionId = DataStructures.ASSISTED_TOOLING_ACTION.EXCHANGE;

                // With the strobe bit clear, data is left untouched and NO_ERROR is returned. The
                // ack is sent later by PLC_WTerminateAssistedToolingProcedure.
                data = new DataStructures.AssistedToolingModel() { IsActive = true, ToolId = values[0], MagazineId = values[1], PositionId = values[2], Action = actionId };
            }

            // Ack is functional to store data in c object
            // Don't have to send Ack to machine

            return DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Gestisce l'invio di ack per l'ultimo comando di strumentazione assistita ricevuto
        /// </summary>
        /// <returns></returns>
        public override TaldarenError PLC_WTerminateAssistedToolingProcedure()
        {
            // This is the ack half of the assisted tooling handshake. It raises the HMI ack and
            // lowers it once the PLC drops its strobe.
            var result = PLC_ManageActiveAck(MEMORY_ADDRESS.PLC_ASSISTED_TOOLING_STROBE.Address, MEMORY_ADDRESS.PLC_ASSISTED_TOOLING_STROBE.SubAddress, MEMORY_ADDRESS.HMI_ASSISTED_TOOLING_ACK.Address, MEMORY_ADDRESS.HMI_ASSISTED_TOOLING_ACK.SubAddress, MEMORY_ADDRESS.PLC_ASSISTED_TOOLING_STROBE.MemType);
            if (result.IsError()) return result;
            return DataStructures.NO_ERROR;
        }


        #region PRIVATE UTILS METHODS

        /// <summary>
        /// The strobe and ack bit positions come from the 1-based id. The strobe is raised only
        /// when both the strobe and the ack are low, so a handshake still pending is never
        /// triggered twice.
        /// </summary>
        private TaldarenError PLC_WStrobe(DataStructures.MEMORY_CELL ackCell, DataStructures.MEMORY_CELL strobeCell, uint id)
        {
            TaldarenError result;
            bool value = false;
            bool strobeVal = true;
            int actualAckByte, strobeByte, bit;

            // ACK & STROBE ADDRESSES
            SetupAckStrobeAddresses(ackCell.Address, strobeCell.Address, id, out actualAckByte, out strobeByte, out bit);

            // STROBE ALREADY ACTIVE --> NOTHING TO DO
            result = MEM_RWBoolean(false, 0, strobeCell.MemType, strobeByte, bit, ref value);
            if (result.IsError()) return result;
            // An active strobe or ack means an earlier request is still in progress. The call
            // returns NO_ERROR without writing anything.
            if (value) return DataStructures.NO_ERROR;

            // ACK ALREADY ACTIVE --> NOTHING TO DO
            result = MEM_RWBoolean(false, 0, ackCell.MemType, actualAckByte, bit, ref value);
            if (result.IsError()) return result;
            if (value) return DataStructures.NO_ERROR;

            // SEND STROBE
            result = MEM_RWBoolean(true, 0, strobeCell.MemType, strobeByte, bit, ref strobeVal);
            // The strobe is raised only after both checks. ResetStrobe then owns lowering it,
            // whether or not the ack arrives.
            if (result.IsError()) return result;

            // WAIT ACK
            result = ResetStrobe(bit, strobeByte, actualAckByte, ackCell.MemType);
            if (result.IsError()) return result;

            return DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Waits for the PLC ack on the same bit and then lowers the strobe. There are at most 1200
        /// polls 25 ms apart, about 30 s. Setting countLimit to 0 ends the loop on the first ack.
        /// </summary>
        private TaldarenError ResetStrobe(int bit, int strobeByte, int ackByte, MEMORY_TYPE memType)
        {
            int countLimit = 1200;
            bool value = false;
            bool strobeVal = false;
            bool ackReceived = false;
            TaldarenError result;

            do
            {

                result = MEM_RWBoolean(false, 0, memType, ackByte, bit, ref value);
                if (result.IsError()) return result;

                if (value)
                {
                    result = MEM_RWBoolean(true, 0, memType, strobeByte, bit, ref strobeVal);
                    if (result.IsError()) return result;

                    countLimit = 0;
                    ackReceived = true;
                }
                else
                {
                    countLimit--;
                    System.Threading.Thread.Sleep(25);
                }

            } while (countLimit > 0);

            // On timeout the strobe is lowered anyway. The method then returns the result of that
            // write, so a missing ack is not reported as an error.
            if (!ackReceived)
            {
                result = MEM_RWBoolean(true, 0, memType, strobeByte, bit, ref strobeVal);
                if (result.IsError()) return result;
            }

            return result;
        }

        /// <summary>
        /// Gestisce il handshake per comandi strumentazione assistita e m154
        /// </summary>
        /// <param name="strobeByte"></param>
        /// <param name="strobeBit"></param>
        /// <param name="ackByte"></param>
        /// <param name="ackBit"></param>
        /// <param name="memType"></param>
        /// <returns></returns>
        private TaldarenError PLC_ManageActiveAck(int strobeByte, int strobeBit, int ackByte, int ackBit, MEMORY_TYPE memType)
        {
            // This is the reverse handshake. The HMI raises the ack, waits up to 1200 × 25 ms
            // (about 30 s) for the PLC to drop its strobe, and then drops the ack.
            int countLimit = 1200;
            bool retryStrobeValue = false;
            bool ackVal = true;
            bool strobeReceived = false;
            TaldarenError result = MEM_RWBoolean(true, 0, memType, ackByte, ackBit, ref ackVal);
            if (result.IsError()) return result;
            do
            {

                result = MEM_RWBoolean(false, 0, memType, strobeByte, strobeBit, ref retryStrobeValue);
                if (result.IsError()) return result;

                if (!retryStrobeValue) // attende resettaggio strobe per resettare ack
                {
                    ackVal = false;
                    result = MEM_RWBoolean(true, 0, memType, ackByte, ackBit, ref ackVal);
                    if (result.IsError()) return result;

                    countLimit = 0;
                    strobeReceived = true;
                }
                else
                {
                    countLimit--;
                    System.Threading.Thread.Sleep(25);
                }

            } while (countLimit > 0);

            // On timeout the ack is still lowered, and the result of that write is returned.
            if (!strobeReceived)
            {
                ackVal = false;
                result = MEM_RWBoolean(true, 0, memType, ackByte, ackBit, ref ackVal);
                if (result.IsError()) return result;
            }

            return result;
        }


        #endregion


        /// <summary>
        /// Write Expired Candy Mem
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public override TaldarenError PLC_WExpiredCandy(bool value)
        {
            bool valRead = false;
            var result = MEM_RWBoolean(true, 0, MEMORY_ADDRESS.EXP_CANDY_MEM.MemType, MEMORY_ADDRESS.EXP_CANDY_MEM.Address, 0, ref value);
            if (result.IsError()) return result;

            // Double check to see if PLC is Updating correctly
            result = PLC_RExpiredCandy(ref valRead);
            // The value is read back right after the write; a different value is reported as
            // PLC_NOT_RUNNING_ERROR.
            if (result.IsError()) return result;

            if (value == valRead)
                return DataStructures.NO_ERROR;

            return DataStructures.PLC_NOT_RUNNING_ERROR;
        }

        /// <summary>
        /// Read Expired Candy Mem
        /// </summary>
        /// <param name="value">Value</param>
        /// <returns>Result</returns>
        public override TaldarenError PLC_RExpiredCandy(ref bool value)
        {
            var result = MEM_RWBoolean(false, 0, MEMORY_ADDRESS.EXP_CANDY_MEM.MemType, MEMORY_ADDRESS.EXP_CANDY_MEM.Address, 0, ref value);
            if (result.IsError()) return result;

            return DataStructures.NO_ERROR;
        }

    }
}
