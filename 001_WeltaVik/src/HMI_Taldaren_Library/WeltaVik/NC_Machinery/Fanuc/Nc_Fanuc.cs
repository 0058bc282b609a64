/*
 * Handles the PLC side of the Fanuc NC driver by reading and writing R/D-area cells through the
 * shared MEM_RW* helpers. Request/response exchanges pair a data write with a strobe or
 * acknowledge bit through PLC_WStrobe and PLC_ManageActiveAck. Operator-input requests (M154,
 * M155, M156) come from a request byte whose bits 0 to 5 flag processes 1 to 6. For each flagged
 * process the active NC line is parsed for parameters, or a custom macro variable is read through
 * FOCAS using the nLibHandle entry at process minus one. Most methods return the first failing
 * TaldarenError at once, leaving any earlier writes in place.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using WeltaVik.Models;
using static WeltaVik.Models.DataStructures;
using WeltaVik.Utils;

namespace WeltaVik.Fanuc
{
    public partial class Nc_Fanuc :Nc
    {
        /// <summary>
        /// Raises the reset bit and waits for the PLC to clear it, then writes the new time into
        /// the worked-time double word; the whole handshake runs five times (k from 0 to 4).
        /// </summary>
        public override TaldarenError PLC_WResetWorkedTimeMachine(uint time)
        {
            var a = (uint) 0;
            var ret = MEM_RWDWord(false, 0, MEMORY_ADDRESS.MACHINE_WORKED_TIME.MemType, MEMORY_ADDRESS.MACHINE_WORKED_TIME.Address, ref a);
            if (ret.IsError()) return ret;
            
            
            
            var val = true;
            int i = 0;
            for (int k = 0; k <= 4; k++)
            {
                val = true;
                i = 0;
                // Sets bit 0 of the reset cell; clearing it is how the PLC acknowledges the
                // request, which the loop below polls for.
                ret = MEM_RWBoolean(true, 0, MEMORY_ADDRESS.MACHINE_RESET_WORKED_TIME.MemType, MEMORY_ADDRESS.MACHINE_RESET_WORKED_TIME.Address, 0, ref val);
                if (ret.IsError()) return ret;
                do
                {
                    Thread.Sleep(50);
                    i++;
                    ret = MEM_RWBoolean(false, 0, MEMORY_ADDRESS.MACHINE_RESET_WORKED_TIME.MemType, MEMORY_ADDRESS.MACHINE_RESET_WORKED_TIME.Address, 0, ref val);
                    if (ret.IsError()) return ret;
                } while ((val) && (!(i > 10)));
                // With no acknowledgement, the bit is cleared here so no request stays pending,
                // and the silence is reported as PLC_NOT_RUNNING_ERROR.
                if (val)
                {
                    val = false;
                    ret = MEM_RWBoolean(true, 0, MEMORY_ADDRESS.MACHINE_RESET_WORKED_TIME.MemType, MEMORY_ADDRESS.MACHINE_RESET_WORKED_TIME.Address, 0, ref val);
                    if (ret.IsError()) return ret;
                    return DataStructures.PLC_NOT_RUNNING_ERROR;
                }
                // The time is written only after the PLC has cleared the reset bit.
                ret = MEM_RWDWord(true, 0, MEMORY_ADDRESS.MACHINE_WORKED_TIME.MemType, MEMORY_ADDRESS.MACHINE_WORKED_TIME.Address, ref time);
                if (ret.IsError()) return ret;
            }

            return DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Picks the increment or decrement strobe cell from the sign, then lets PLC_WStrobe run
        /// the handshake for head id against HEADS_ACK.
        /// </summary>
        public override TaldarenError PLC_WHeadOverride(uint id, HEAD_OVERRIDE_SIGN sign)
        {
            // Ids above 20 are rejected before any PLC memory is touched.
            if (id > 20)
                return DataStructures.INCORRECT_PARAMETERS_ERROR;
            DataStructures.MEMORY_CELL increment = sign == HEAD_OVERRIDE_SIGN.PLUS ? MEMORY_ADDRESS.HEADS_STROBE_INCREMENT : MEMORY_ADDRESS.HEADS_STROBE_DECREMENT;
            var ret = PLC_WStrobe(MEMORY_ADDRESS.HEADS_ACK, increment, id);
            if (ret.IsError())
                return ret;
            return DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Appends one entry per process that is flagged in the M155 request byte, without clearing
        /// the caller's list.
        /// </summary>
        public override TaldarenError PLC_ROperatorInputIsNeeded(ref List<M155InputIsNeededModel> value)
        {
            var req = (byte)0;
            var ret = MEM_RWByte(false, 0, MEMORY_ADDRESS.M155_INPUT_NEEDED.MemType,   MEMORY_ADDRESS.M155_INPUT_NEEDED.Address, 0,  ref req);
            if (ret.IsError())
                return ret;
            // Bit n-1 flags process n; only the first six bits are checked.
            var bits = Nc_Utils.ByteToBits(req);
            string[] parameters; 
            var activeLine = "";
            for (uint process = 1; process <= 6; process++)
            {
                if (bits[process - 1])
                {

                    ret = PROC_ReadActiveLine((uint)process, ref activeLine);
                    if (ret.IsError())
                        return ret;
                    // Parameters are the texts between '(' and ')' on the process's active NC
                    // line.
                    parameters = Nc_Utils.ExtractM155ParametersFromNcCodeLine(activeLine, '(' , ')');
                    // With no parameters the entry is a plain REAL request with an empty message
                    // and no buttons.
                    if (parameters.Count() == 0)
                    {
                        value.Add(new M155InputIsNeededModel
                        {
                            Process = process,
                            IsNeeded = bits[process - 1],
                            Message = "",
                            Type = M155_TYPE.REAL,
                            Buttons = new Dictionary<byte, string>() 
                        });
                        continue;
                    }
                    // Button keys start at 1 for each process, because nButton is declared inside
                    // the loop.
                    byte nButton = 1;
                    // SHOWVAL form: parameters[1] is the message and everything from index 2
                    // becomes a button, e.g. (SHOWVAL, Msg, OK, Cancel) gives {1: OK, 2: Cancel}.
                    if (parameters[0].ToUpper().Trim() == "SHOWVAL")
                    {
                        var buttons = parameters.Skip(2)?.ToDictionary(x => nButton++, x => x);
                        var val = 0.0;
                        // Reads the value to show the operator from the M155 custom macro variable
                        // of this process.
                        ReadMacroValue((int)process, MEMORY_ADDRESS.M155_RESPONSE_MEMORY, true, ref val);
                        value.Add(new M155InputIsNeededModel
                        {
                            Process = process,
                            IsNeeded = bits[process - 1],
                            Message = parameters[1] ?? "",
                            Type = M155_TYPE.SHOW_VAL,
                            Value =val,
                            Buttons = buttons
                        });
                    }
                    else
                    {
                        // Otherwise parameters[0] is the message and the rest are buttons; the
                        // type is MULTIPLE_BUTTONS only when at least one button follows.
                        var buttons = parameters.Skip(1)?.ToDictionary(x => nButton++, x => x);
                        value.Add(new M155InputIsNeededModel
                        {
                            Process = process,
                            IsNeeded = bits[process - 1],
                            Message = parameters[0] ?? "",
                            Type = parameters.Count() > 1 ? M155_TYPE.MULTIPLE_BUTTONS : M155_TYPE.REAL,
                            Buttons = buttons
                        });
                    }
                }
            }
            return DataStructures.NO_ERROR;
        }
        
        /// <summary>
        /// The response is written into the macro variable before the strobe is raised, so the
        /// value is in place when the PLC is signalled.
        /// </summary>
        public override TaldarenError PLC_WOperatorInputResponse(int processId, double  responseVal)
        {
            
            var ret = WriteMacroValue(processId, MEMORY_ADDRESS.M155_RESPONSE_MEMORY, responseVal);
            if (ret.IsError())
                return ret;
            return PLC_WStrobe(MEMORY_ADDRESS.M155_INPUT_ACK, MEMORY_ADDRESS.M155_INPUT_STROBE, (uint)processId);
        }

        /// <summary>
        /// For each process flagged in the M156 request byte, appends the request id and the
        /// current value of that process's response macro variable.
        /// </summary>
        public override TaldarenError PLC_RM156Data(ref List<M156InputIsNeededModel> value)
        {
            var req = (byte)0;
            var ids = new List<byte>();
            var ret = MEM_RWByte(false, 0, MEMORY_ADDRESS.M156_INPUT_NEEDED.MemType, MEMORY_ADDRESS.M156_INPUT_NEEDED.Address, 0, ref req);
            if (ret.IsError())
                return ret;
            // Reads the id list; the entry at index process-1 belongs to that process, so process
            // 3 takes the third byte.
            ret = MEM_RWByteList(false, 0, MEMORY_ADDRESS.M156_INPUT_ID_LIST.MemType, MEMORY_ADDRESS.M156_INPUT_ID_LIST.Address, 0, MEMORY_ADDRESS.M156_INPUT_ID_LIST.Size, ref ids);
            if (ret.IsError())
                return ret;
            var bits = Nc_Utils.ByteToBits(req);
            for (int process = 1; process <= 6; process++)
            {
                if (bits[process - 1])
                {
                    var response = 0.0;
                    ret = ReadMacroValue(process, MEMORY_ADDRESS.M156_RESPONSE_MEMORY, true, ref response);
                    if (ret.IsError())
                        return ret;
                    value.Add(new M156InputIsNeededModel
                    {
                        Process = (uint)process,
                        Id = ids.ElementAt(process - 1),
                        Value = response
                     }); 
                }
            }
            return DataStructures.NO_ERROR;
        }
        
        /// <summary>
        /// Same order as the M155 reply: write the macro variable, then raise the M156 strobe for
        /// the process.
        /// </summary>
        public override TaldarenError PLC_WM156Response(int process, double responseVal)
        {
            var ret = WriteMacroValue(process, MEMORY_ADDRESS.M156_RESPONSE_MEMORY, responseVal);
            if (ret.IsError())
                return ret;
            return PLC_WStrobe(MEMORY_ADDRESS.M156_INPUT_ACK, MEMORY_ADDRESS.M156_INPUT_STROBE, (uint)process);
        }
        
        
        public override TaldarenError PLC_RM157Data(ref List<M157DataModel> value)
        {
           return DataStructures.NO_ERROR;
        }

        public override TaldarenError PLC_WM157Timer(int process, ushort timerVal)
        {
            return DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Writes one custom macro variable through cnc_wrmacror2 on the handle of the process; any
        /// FOCAS code other than EW_OK is turned into a TaldarenError by GetNcError.
        /// </summary>
        private TaldarenError WriteMacroValue(int processId, int memIndex, double val)
        {
            var processIndex = 1;
            var retValue = Focas1.cnc_wrmacror2((ushort) nLibHandle[processId - 1], memIndex, ref processIndex, val);
            if (retValue != Focas1.EW_OK)
                return GetNcError(retValue);
            return DataStructures.NO_ERROR;
        }

        /// <summary>
        /// isCustom selects cnc_rdmacror for a custom macro variable; otherwise cnc_rdpmacro reads
        /// a P-code macro variable. Both return a mantissa and a decimal count.
        /// </summary>
        private TaldarenError ReadMacroValue(int processId, int memIndex, bool isCustom, ref double val)
        {
            if (isCustom)
            {
                // Start and end are both memIndex, so exactly one variable is requested.
                Focas1.IODBMR data = new Focas1.IODBMR()
                {
                    datano_s = (short) memIndex,
                    datano_e = (short) memIndex
                };
                var size = (short) 16;
                var retValue = Focas1.cnc_rdmacror((ushort) nLibHandle[processId - 1], data.datano_s, data.datano_e,
                    size, data);
                if (retValue != Focas1.EW_OK)
                    return GetNcError(retValue);
                // Scales the mantissa by the decimal count, e.g. mcr_val 12345 with dec_val 3
                // gives 12.345.
                val = data.data.data1.mcr_val * Math.Pow(10, -1 * data.data.data1.dec_val);
            }
            else
            {
                var data = new Focas1.ODBPM();
                var retValue = Focas1.cnc_rdpmacro((ushort) nLibHandle[processId - 1], memIndex, data);
                if (retValue != Focas1.EW_OK)
                    return GetNcError(retValue);
                val = data.mcr_val * Math.Pow(10, -1 * data.dec_val);
            }
            
            return DataStructures.NO_ERROR;
        }
        
        /// <summary>
        /// Reads the M154 on/off switch into MTCOnOff, then adds an entry with the parsed
        /// active-line parameters for each process flagged in the M154 strobe byte.
        /// </summary>
        public override TaldarenError PLC_RM154Data(ref List<M154DataModel> data, ref bool MTCOnOff)
        {
            MTCOnOff = false;
            var ret = MEM_RWBoolean(false, 0, MEMORY_ADDRESS.M154_SWITCH_ONOFF.MemType, MEMORY_ADDRESS.M154_SWITCH_ONOFF.Address,MEMORY_ADDRESS.M154_SWITCH_ONOFF.SubAddress, ref MTCOnOff);
            if (ret.IsError())
                return ret;
            var req = (byte)0;
            ret = MEM_RWByte(false, 0, MEMORY_ADDRESS.M154_STROBE.MemType, MEMORY_ADDRESS.M154_STROBE.Address, 0, ref req);
            if (ret.IsError())
                return ret;
            var bits = Nc_Utils.ByteToBits(req);
            string[] parameters;
            var activeLine = "";

            for (uint process = 1; process <= 6; process++)
            {
                if (bits[process - 1])
                {
                    ret = PROC_ReadActiveLine(process, ref activeLine);
                    if (ret.IsError())
                        return ret;
                    parameters = Nc_Utils.ExtractM154ParametersFromNcCodeLine(activeLine);
                    data.Add(new M154DataModel
                    {
                        Process = process, 
                        IsNeeded = bits[process -1],
                        Parameters = parameters
                    });
                }
            }
            return DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Passes bit processId-1 for both the strobe and the ack, so process 1 uses bit 0.
        /// </summary>
        public override TaldarenError PLC_W154ManageAck(int processId)
        {
            return PLC_ManageActiveAck(MEMORY_ADDRESS.M154_STROBE.Address, processId - 1, MEMORY_ADDRESS.M154_ACK.Address, processId - 1, MEMORY_ADDRESS.M154_STROBE.MemType);
        }

        /// <summary>
        /// memIndex is an area prefix, an underscore and an address, with an optional dot and bit,
        /// e.g. R_100.3 reads bit 3 of R100 as a bool.
        /// </summary>
        public override TaldarenError PLC_RScadaValue(string memIndex, SCADA_MEM_TYPE memType,  ref object value)
        {
            
            // For BOOL, the literals TRUE and FALSE (any case) return a constant without reading
            // the PLC.
            if (memType == SCADA_MEM_TYPE.BOOL )
            {
                if (memIndex.ToUpper() == "FALSE")
                {
                    value = false;
                    return DataStructures.NO_ERROR;
                }

                if (memIndex.ToUpper() == "TRUE")
                {
                    value = true;
                    return DataStructures.NO_ERROR;
                }
                
            }
            
            var mem = memIndex.Split('_');
            var ret= DataStructures.NO_ERROR;
            Nc.MEMORY_TYPE mType = Nc.MEMORY_TYPE.Fanuc_R;
            if (mem.Count() != 2)
                return DataStructures.INCORRECT_PARAMETERS_ERROR;
            // A prefix other than R or D keeps the Fanuc_R default.
            switch (mem[0].ToUpper())
            {
                 case "R":
                    mType = MEMORY_TYPE.Fanuc_R;
                    break;
                case "D":
                    mType = MEMORY_TYPE.Fanuc_D;
                    break;
            }
            mem = mem[1].Split('.');
            try
            {
                // Without a bit part, INT reads an int, WORD reads a short, and any other type
                // (BOOL included) reads a byte.
                if (mem.Count() == 1)
                {
                    if (memType == SCADA_MEM_TYPE.INT)
                    {
                        int res = 0;
                        ret = MEM_RWInteger(false,0,mType,Convert.ToInt32(mem[0]), ref res);
                        value = res;
                    }
                    else if (memType == SCADA_MEM_TYPE.WORD)
                    {
                        short res = 0;
                        ret = MEM_RWShort(false,0,mType,Convert.ToInt32(mem[0]), ref res);
                        value = res;
                    }
                    else
                    {
                        byte res = 0;
                        ret = MEM_RWByte(false,0,mType,Convert.ToInt32(mem[0]),0, ref res);
                        value = res;
                    }
                }
                else if (mem.Count() == 2 && memType == SCADA_MEM_TYPE.BOOL)
                {
                    bool res = false;
                    ret = MEM_RWBoolean(false,0,mType, Convert.ToInt32(mem[0]),Convert.ToInt32(mem[1]), ref res);
                    value = res;
                }

                
            }
            catch (Exception e)
            {
                // Non-numeric address or bit text makes Convert.ToInt32 throw, and the exception
                // is mapped by ManageException.
                return ManageException(e);
            }


            return ret;
        }

        /// <summary>
        /// Uses the same address format and type rules as PLC_RScadaValue, but has no exception
        /// handler, so conversion failures reach the caller as exceptions.
        /// </summary>
        public override TaldarenError PLC_WScadaValue(string memIndex, SCADA_MEM_TYPE memType, object value)
        {
           var mem = memIndex.Split('_');
           Nc.MEMORY_TYPE mType = Nc.MEMORY_TYPE.Fanuc_R;
           if (mem.Count() != 2)
               return DataStructures.INCORRECT_PARAMETERS_ERROR;
           switch (mem[0].ToUpper())
           {
               case "R":
                   mType = MEMORY_TYPE.Fanuc_R;
                   break;
               case "D":
                   mType = MEMORY_TYPE.Fanuc_D;
                   break;
           }
           mem = mem[1].Split('.');
            if (mem.Count() == 0)
            {
                return DataStructures.INCORRECT_PARAMETERS_ERROR;
            }
            
               
            if (mem.Count() == 1)
            {
                if (memType == SCADA_MEM_TYPE.INT)
                {
                    var val = Convert.ToInt32(value);
                    var ret = MEM_RWInteger(true,0, mType, Convert.ToInt32(mem[0]),ref val);
                    if (ret.IsError())
                        return ret;
                    value = val;
                }
                else if (memType == SCADA_MEM_TYPE.WORD)
                {
                    var val = Convert.ToInt16(value);
                    var ret = MEM_RWShort(true, 0, mType,Convert.ToInt32(mem[0]), ref val);
                    if (ret.IsError())
                        return ret;
                    value = val;
                }
                else
                {
                    var val =  Convert.ToByte(value);
                    var ret = MEM_RWByte(true,0, mType,Convert.ToInt32(mem[0]),0, ref val);
                    if (ret.IsError())
                        return ret;
                    value = val;
                }
            }
            else if (mem.Count() == 2 && memType == SCADA_MEM_TYPE.BOOL)
            {
                var val = Convert.ToBoolean(value);
                var ret = MEM_RWBoolean(true,0,mType, Convert.ToInt32(mem[0]),Convert.ToInt32(mem[1]), ref val);
                if (ret.IsError())
                    return ret;
                value = val;
            }
            
            return DataStructures.NO_ERROR;
        }

        /// <summary>
        /// The Siemens SCADA read is refused on this driver.
        /// </summary>
        public override TaldarenError PLC_RScadaSiemens(ref List<ScadaObjectModel> objects)
        {
            return DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        /// <summary>
        /// Writes five words (tool, magazine, position, family, shank) from ASSISTED_TOOLING_DATA,
        /// then the action byte straight after them, then raises the HMI strobe.
        /// </summary>
        public override TaldarenError PLC_WAssistedToolingCmd(ushort toolId, ushort familyId, ushort shankId, ushort magazineId, ushort positionId,
            ASSISTED_TOOLING_ACTION action)
        {
            var vals = new List<ushort>() {toolId, magazineId, positionId, familyId, shankId};
            var ret = MEM_RWWordList(true,1, MEMORY_ADDRESS.ASSISTED_TOOLING_DATA.MemType, MEMORY_ADDRESS.ASSISTED_TOOLING_DATA.Address, vals.Count, ref vals);
            if (ret.IsError())
                return ret;
            var act = (byte)action;
            // The action byte sits at Address + 10, after five two-byte words.
            ret = MEM_RWByte(true,1, MEMORY_ADDRESS.ASSISTED_TOOLING_DATA.MemType, MEMORY_ADDRESS.ASSISTED_TOOLING_DATA.Address + (vals.Count * 2), 0, ref act);
            if (ret.IsError())
                return ret;
            // Passes SubAddress + 1, in the same way that process numbers starting at 1 are passed
            // to this helper elsewhere.
            return PLC_WStrobe(MEMORY_ADDRESS.PLC_ASSISTED_TOOLING_STROBE, MEMORY_ADDRESS.HMI_ASSISTED_TOOLING_STROBE, (uint)(MEMORY_ADDRESS.HMI_ASSISTED_TOOLING_STROBE.SubAddress +1));
        }

        /// <summary>
        /// When bit 1 of the PLC strobe byte is set, fills data from three words read in the order
        /// tool, magazine, position; otherwise data is left unchanged.
        /// </summary>
        public override TaldarenError PLC_RAssistedToolingData(ref AssistedToolingModel data)
        {
            var strobe = (byte)0;
            var ret = MEM_RWByte(false,0, MEMORY_ADDRESS.PLC_ASSISTED_TOOLING_STROBE.MemType, MEMORY_ADDRESS.PLC_ASSISTED_TOOLING_STROBE.Address, 0, ref strobe);
            if (ret.IsError())
                return ret;
            if (Nc_Utils.GetBitValue(strobe, 1))
            {
                var vals = new List<ushort>();
                ret = MEM_RWWordList(false,1, MEMORY_ADDRESS.ASSISTED_TOOLING_DATA.MemType, MEMORY_ADDRESS.ASSISTED_TOOLING_DATA.Address,3, ref vals);
                if (ret.IsError())
                    return ret;
                var action = ASSISTED_TOOLING_ACTION.NONE;
                if (Nc_Utils.GetBitValue(strobe, 2))
                    action = ASSISTED_TOOLING_ACTION.UNLOAD;
                // Checked after UNLOAD, so EXCHANGE wins when bits 2 and 3 are both set.
                if (Nc_Utils.GetBitValue(strobe, 3))
                    action = ASSISTED_TOOLING_ACTION.EXCHANGE;
                data = new AssistedToolingModel()
                {
                    IsActive = true,
                    ToolId = vals[0],
                    MagazineId = vals[1],
                    PositionId = vals[2],
                    Action = action
                };
            }

            return DataStructures.NO_ERROR;
       }

       /// <summary>
       /// Completes the assisted-tooling exchange through PLC_ManageActiveAck, using the PLC strobe
       /// bit and the HMI ack bit.
       /// </summary>
       public override TaldarenError PLC_WTerminateAssistedToolingProcedure()
       {
            var ret = PLC_ManageActiveAck(MEMORY_ADDRESS.PLC_ASSISTED_TOOLING_STROBE.Address, MEMORY_ADDRESS.PLC_ASSISTED_TOOLING_STROBE.SubAddress, MEMORY_ADDRESS.HMI_ASSISTED_TOOLING_ACK.Address, MEMORY_ADDRESS.HMI_ASSISTED_TOOLING_ACK.SubAddress, MEMORY_ADDRESS.PLC_ASSISTED_TOOLING_STROBE.MemType);
            if (ret.IsError())
                return ret;
            return DataStructures.NO_ERROR;
        }

       /// <summary>
       /// Writes bit 5 of EXP_CANDY_MEM and reads it back; a mismatch is reported as
       /// PLC_NOT_RUNNING_ERROR.
       /// </summary>
       public override TaldarenError PLC_WExpiredCandy(bool value)
       {
           bool readVal = false;
           var ret = MEM_RWBoolean(true, 0, MEMORY_ADDRESS.EXP_CANDY_MEM.MemType, MEMORY_ADDRESS.EXP_CANDY_MEM.Address,
               5, ref value);
           if (ret.IsError())
               return ret;
           ret = PLC_RExpiredCandy(ref readVal);
           if (ret.IsError())
               return ret;
           if (value != readVal)
               return DataStructures.PLC_NOT_RUNNING_ERROR;
           return DataStructures.NO_ERROR;
       }

       public override TaldarenError PLC_RExpiredCandy(ref bool value)
       {
           var ret = MEM_RWBoolean(false, 0,MEMORY_ADDRESS.EXP_CANDY_MEM.MemType, MEMORY_ADDRESS.EXP_CANDY_MEM.Address, 5, ref value);
           if (ret.IsError())
               return ret;
           return DataStructures.NO_ERROR;
       }

       /// <summary>
       /// Splits the value: bits 0 to 15 go into the word at Address and bits 16 to 47 into the int
       /// at Address + 2. Example: 0x123456789ABC writes word 0x9ABC and int 0x12345678. A
       /// read-back that differs is reported as PLC_NOT_RUNNING_ERROR.
       /// </summary>
       public override TaldarenError PLC_WCandy(long value)
       {
           var valToWrite = (ushort)(value & 0x000000000000FFFF);
           var ret = MEM_RWWord(true, 0, MEMORY_ADDRESS.CANDY_MEM.MemType, MEMORY_ADDRESS.CANDY_MEM.Address, ref valToWrite);
           if (ret.IsError())
               return ret;
           var valToWrite1 = (int)((value & 0x0000ffffffff0000)>>16);
           ret = MEM_RWInteger(true, 0, MEMORY_ADDRESS.CANDY_MEM.MemType, MEMORY_ADDRESS.CANDY_MEM.Address + 2, ref valToWrite1);
           if (ret.IsError())
               return ret;
           long readValue = 0;
            
           ret = PLC_RCandy(ref readValue);
           if (ret.IsError())
               return ret;
           if (value != readValue)
               return DataStructures.PLC_NOT_RUNNING_ERROR;
           return DataStructures.NO_ERROR;
       }

       /// <summary>
       /// Rebuilds the value from the double word at Address (low 32 bits) and the word at Address
       /// + 4 (bits 32 to 47); e.g. word 0x1234 and double word 0x56789ABC give 0x123456789ABC.
       /// </summary>
       public override TaldarenError PLC_RCandy(ref long value)
       {
           var valToRead= (uint)value;
           var ret = MEM_RWDWord(false, 0, MEMORY_ADDRESS.CANDY_MEM.MemType, MEMORY_ADDRESS.CANDY_MEM.Address, ref valToRead);
           if (ret.IsError())
               return ret;
           ushort val = 0;
           ret = MEM_RWWord(false, 0, MEMORY_ADDRESS.CANDY_MEM.MemType, (MEMORY_ADDRESS.CANDY_MEM.Address + 4), ref val);
           if (ret.IsError())
               return ret;
           value = ((long) val << 32) + valToRead;
           return DataStructures.NO_ERROR;
       }

       /// <summary>
       /// The last true bit wins, so entries 0 and 2 set gives clientId 3; with no bit set,
       /// clientId keeps its incoming value.
       /// </summary>
       public override TaldarenError PLC_RActiveClient(ref int clientId)
       {
           var ret = CheckConnection();
           if(ret.IsError()) return ret;
           byte check = 0;
           ret = MEM_RWByte(false, 0, MEMORY_ADDRESS.ACTIVE_CLIENT.MemType, MEMORY_ADDRESS.ACTIVE_CLIENT.Address, 0, ref check);
           if(ret.IsError()) return ret;
           var byteArray = Nc_Utils.ByteToBits(check);
           for (int i = 0; i < 8; i++)
           {
               if (byteArray[i]) clientId = i + 1;
           }
           return DataStructures.NO_ERROR;
       }

       public override TaldarenError PLC_RToolMovement(ref MovementBetweenMagazinesModel toolMovement)
       {
           var vals = new List<ushort>();
           var ret = MEM_RWWordList(false,0, MEMORY_ADDRESS.TOOL_MOVEMENT_AREA.MemType, MEMORY_ADDRESS.TOOL_MOVEMENT_AREA.Address, MEMORY_ADDRESS.TOOL_MOVEMENT_AREA.Size / 2, ref vals);
           if (ret.IsError())
               return ret;
           // Bit 8 of word 0 flags a pending movement; when it is clear the model is left
           // unchanged and no ack is sent.
           if (Nc_Utils.GetBitValue(vals[0], 8))
           {
               // Word 1 packs the old and new magazine ids as its two bytes.
               var magazines =  Nc_Utils.NumberToByte(vals[1]);
               toolMovement = new MovementBetweenMagazinesModel()
               {
                   OldMagazineId = magazines[0],
                   NewMagazineId = magazines[1],
                   OldPositionId = vals[2],
                   NewPositionId = vals[3],
                   Action = (MOVEMENT_TYPE) BitConverter.GetBytes(vals[5])[0]
               };
               // Acknowledges with the strobe at Address + 1 and the ack at Address, both bit 0.
               return PLC_ManageActiveAck(MEMORY_ADDRESS.TOOL_MOVEMENT_AREA.Address + 1, 0, MEMORY_ADDRESS.TOOL_MOVEMENT_AREA.Address, 0, MEMORY_ADDRESS.TOOL_MOVEMENT_AREA.MemType);
           }

           return DataStructures.NO_ERROR;
        }

       /// <summary>
       /// Writes the HMI response byte first, then raises the end strobe (index 2) against the
       /// movement area, so the PLC finds the response when it is signalled.
       /// </summary>
       public override TaldarenError PLC_WTerminateMovementProcedure(MOVEMENT_RESPONSE resp)
       {
           var response = (byte) resp;
           var ret = MEM_RWByte(true, 0, MEMORY_ADDRESS.TOOL_MOVEMENT_HMI_RESPONSE.MemType, MEMORY_ADDRESS.TOOL_MOVEMENT_HMI_RESPONSE.Address, 0, ref response);
           if (ret.IsError())
               return ret;
           return PLC_WStrobe(MEMORY_ADDRESS.TOOL_MOVEMENT_AREA, MEMORY_ADDRESS.TOOL_MOVEMENT_STROBE_END, 2);

        }

       /// <summary>
       /// Reads the program name first; if that fails, only Id has been set.
       /// </summary>
       public override TaldarenError PROC_RStatusAndData(ushort procNumber, ref ProcessDataModel processData)
       {
           processData.Id = procNumber;
           var ret = PROC_RSelectedPPName(procNumber, ref processData.PartProgramName);
           if (ret.IsError())
               return ret;            
           var proc = 0;
           // Each process has a four-byte status int, so process 3 is read at offset 8.
           ret = MEM_RWInteger(false, 0, MEMORY_ADDRESS.PROCESS_STATUS.MemType, MEMORY_ADDRESS.PROCESS_STATUS.Address  + ((procNumber - 1) * 4), ref proc);
           if (ret.IsError())
               return ret;
           var procBytes =  BitConverter.GetBytes(proc);
           // Byte 0 bits 0 to 4 are the visible, WORK/AUX, selected, alarm and can-load flags.
           var bits = new BitArray(new[] {procBytes[0]});
           processData.Visible = bits[0];
           processData.Type = bits[1] ? "WORK" : "AUX";
           processData.IsSelected = bits[2];
           processData.IsInAlarm = bits[3];
           processData.CanLoadProgram = bits[4];
           // Byte 1 holds the state: 1 is HOLD, 2 is RUN, and any other value is shown as READY.
           if (procBytes[1] == 1)
               processData.Status = "HOLD";
           else if (procBytes[1] == 2)
               processData.Status = "RUN";
           else
               processData.Status = "READY";
           // Bytes 2 and 3 hold the repetition count as a UInt16.
           processData.Reps = BitConverter.ToUInt16(procBytes, 2);
           return DataStructures.NO_ERROR;
       }
    }
}
