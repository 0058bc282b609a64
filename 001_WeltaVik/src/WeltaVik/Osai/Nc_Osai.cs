/*
 * Reads and writes the state of an OSAI numerical control for the Nc base class. Values mapped
 * into PLC memory go through the MEM_RW* helpers at fixed MEMORY_ADDRESS entries, while process,
 * part-program and axis data come from OpenNC calls. Each OpenNC call is followed by the same
 * check: a nonzero error code or subcode, or a zero return value, is turned into a TaldarenError
 * by GetNCError. Exceptions are caught and passed to ManageException, so callers get an error
 * value instead of an exception. Most public methods first call CheckConnection, and the five axis
 * readers all combine the axis-name table with one position snapshot into a dictionary keyed by
 * axis Id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;


using WeltaVik;
using WeltaVik.Models;
using static WeltaVik.Models.DataStructures;
using WeltaVik.OPENControl;
using WeltaVik.Utils;
using System.ServiceModel;

namespace WeltaVik.Osai {

  public partial class Nc_Osai : Nc {

    /// <summary>
    /// Splits the value into two writes: the low 16 bits go as a word at the base address, and bits
    /// 16 to 47 go as an int at the next address. Bits 48 to 63 are dropped. For example,
    /// 0x0000_0012_3456_789A writes the word 0x789A and the int 0x00123456.
    /// </summary>
    public override TaldarenError PLC_WCandy(long value) {
      ushort V1 = (ushort)(value & 0x000000000000ffff);
      TaldarenError err = MEM_RWWord(true, 0, MEMORY_ADDRESS.CANDY_MEM.MemType, MEMORY_ADDRESS.CANDY_MEM.Address, ref V1);
      if (err.IsError()) return err;

      int V2 = (int)((value & 0x0000FFFFFFFF0000L) >> 16);
      err = MEM_RWInteger(true, 0, MEMORY_ADDRESS.CANDY_MEM.MemType, MEMORY_ADDRESS.CANDY_MEM.Address + 1, ref V2);
      if (err.IsError()) return err;

      // verifico che sia andata a buon fine
      long R = 0;
      // Reads the value back through PLC_RCandy and compares it with the value written. A mismatch
      // is reported as PLC_NOT_RUNNING_ERROR even though both writes succeeded.
      err = PLC_RCandy(ref R);
      if (err.IsError()) return err;
      return value == R ? DataStructures.NO_ERROR : DataStructures.PLC_NOT_RUNNING_ERROR;

    }

    /// <summary>
    /// Builds a 48-bit value from a dword at the base address and a word two addresses further on.
    /// The word forms bits 32 to 47. For example, V1 = 0x00010002 and V2 = 3 give 0x3_0001_0002.
    /// </summary>
    public override TaldarenError PLC_RCandy(ref long value) {
      uint V1 = (uint)value;
      TaldarenError err = MEM_RWDWord(false, 0, MEMORY_ADDRESS.CANDY_MEM.MemType, MEMORY_ADDRESS.CANDY_MEM.Address, ref V1);
      if (err.IsError()) return err;

      ushort V2 = 0;
      err = MEM_RWWord(false, 0, MEMORY_ADDRESS.CANDY_MEM.MemType, MEMORY_ADDRESS.CANDY_MEM.Address + 2, ref V2);
      if (err.IsError()) return err;
      
      value = ((long)V2 << 32) + V1;
      return DataStructures.NO_ERROR;

    }

    /// <summary>
    /// Turns the one-byte client mask into a 1-based client number. If several entries are set, the
    /// last one wins. If none are set, clientId keeps the value the caller passed in.
    /// </summary>
    public override TaldarenError PLC_RActiveClient(ref int clientId) {
      TaldarenError err = CheckConnection();
      if (err.IsError()) return err;

      byte V = 0;
      // byte
      err = MEM_RWByte(false, 0, MEMORY_ADDRESS.ACTIVE_CLIENT.MemType, MEMORY_ADDRESS.ACTIVE_CLIENT.Address, 0, ref V);
      if (err.IsError()) return err;

      // Entry i of the array from Nc_Utils.ByteToBits maps to client i + 1. For example, if only
      // entries 0 and 2 are true, the result is 3.
      bool[] bytes = Nc_Utils.ByteToBits(V);
      for (int i = 0; i < 8; ++i)
        if (bytes[i])
          clientId = i + 1;

      return DataStructures.NO_ERROR;
    }

    public override TaldarenError PLC_RToolMovement(ref MovementBetweenMagazinesModel toolMovement) {
      return DataStructures.NO_ERROR;
    }

    public override TaldarenError PLC_WTerminateMovementProcedure(MOVEMENT_RESPONSE resp) {
      return DataStructures.NO_ERROR;
    }

    /// <summary>
    /// Status is assigned before the error check, so it is set from ProcessData even when the
    /// method returns an NC error.
    /// </summary>
    public override TaldarenError PROC_RStatus(ushort Number, ref PROC_STATUS Status) {
      TaldarenError err = CheckConnection();
      if (err.IsError()) return err;
      try {
        ushort BrError;
        PROCDATA ProcessData;
        uint ErrCode;
        uint ErrSubCode;
        BrError = OpenNC.GetProcessStatus(Number, out ProcessData, out ErrCode, out ErrSubCode);
        Status = ConverToSTEPStatus(ProcessData.Status);

        // Lettura messaggi errori BTSS
        if (!(ErrCode == 0 && ErrSubCode == 0) || BrError == 0) {
          return GetNCError(ErrCode, ErrSubCode);
        }
      }
      catch (Exception ex) {
        return ManageException(ex);
      }

      return DataStructures.NO_ERROR;
    }

    /// <summary>
    /// Works like PROC_RStatus, using the same GetProcessStatus call, but converts only the Mode
    /// field.
    /// </summary>
    public override TaldarenError PROC_RMode(ushort Number, ref PROC_MODE Mode) {
      TaldarenError err = CheckConnection();
      if (err.IsError()) return err;

      try {
        ushort BrError;
        PROCDATA ProcessData;
        uint ErrCode;
        uint ErrSubCode;
        BrError = OpenNC.GetProcessStatus(Number, out ProcessData, out ErrCode, out ErrSubCode);
        Mode = ConverToSTEPMode(ProcessData.Mode);

        // Lettura messaggi errori BTSS
        if (!(ErrCode == 0 && ErrSubCode == 0) || BrError == 0) {
          return GetNCError(ErrCode, ErrSubCode);
        }
      }
      catch (Exception ex) {
        return ManageException(ex);
      }
      return DataStructures.NO_ERROR;
    }

    /// <summary>
    /// The list is cleared before the read, so after a failed read the caller gets an empty list.
    /// At most one alarm is added, because the control returns a single current error message.
    /// </summary>
    public override TaldarenError PROC_RActiveAlarms(ushort procNumber, ref List<AlarmModel> alarms) {
      TaldarenError err = CheckConnection();
      if (err.IsError()) return err;

      try {
        alarms.Clear();
        ushort BrError;
        MSGERROR oMsgError;
        uint ErrCode;
        uint ErrSubCode;
        BrError = OpenNC.ReadCurrentErrorMsg(procNumber, out oMsgError, out ErrCode, out ErrSubCode);

        // Lettura messaggi errori BTSS
        if (!(ErrCode == 0 && ErrSubCode == 0) || BrError == 0) {
          return GetNCError(ErrCode, ErrSubCode);
        }

        // A zero CodeErr means no active error, and the list stays empty. Otherwise the message is
        // converted, translated to text by OSAIErrorManagerLibrary, and added with the process
        // number.
        if (oMsgError.CodeErr != 0) {
            var msgError = ConverToMileviaMessage(oMsgError);

            MESSAGE_TEXT messageText = new MESSAGE_TEXT();
            OSAIErrorManagerLibrary.TranslateErrorMsg(ref msgError, ref messageText);
            AddAlarmToList((uint)msgError.Code_Err, OsaiToStepMessage(messageText), (int)procNumber, alarms);
          }
        }
        catch (Exception ex) { return ManageException(ex); }

      return DataStructures.NO_ERROR;
    }

    /// <summary>
    /// The control returns exactly eight part-program lines, and they are stored in order at
    /// indexes 0 to 7.
    /// </summary>
    public override TaldarenError PROC_RPPLines(ushort ProcNumber, ref List<string> Lines) {
      TaldarenError err = CheckConnection();
      if (err.IsError()) return err;

      ushort BrError;
      string strLine0 = "";
      string strLine1 = "";
      string strLine2 = "";
      string strLine3 = "";
      string strLine4 = "";
      string strLine5 = "";
      string strLine6 = "";
      string strLine7 = "";
      
      try {
        uint ErrCode;
        uint ErrSubCode;

        BrError = OpenNC.GetPartProgramLines(ProcNumber, out strLine0, out strLine1, out strLine2, out strLine3, out strLine4, out strLine5, out strLine6, out strLine7, out ErrCode, out ErrSubCode);

        if (!(ErrCode == 0 && ErrSubCode == 0) || BrError == 0) {
          return GetNCError(ErrCode, ErrSubCode);
        } 

        // The list is cleared only after a successful read, so a failed call leaves the caller's
        // list as it was.
        Lines.Clear();
        Lines.Add(strLine0);
        Lines.Add(strLine1);
        Lines.Add(strLine2);
        Lines.Add(strLine3);
        Lines.Add(strLine4);
        Lines.Add(strLine5);
        Lines.Add(strLine6);
        Lines.Add(strLine7);
      }
      catch (Exception ex) {
        return ManageException(ex);
      }

      return DataStructures.NO_ERROR;
    }

    /// <summary>
    /// Only the file name is returned. The channel and extension from GetActivePartProgramW are
    /// discarded.
    /// </summary>
    public override TaldarenError PROC_RSelectedPPName(ushort ProcNumber, ref string Name) {
      TaldarenError err = CheckConnection();
      if (err.IsError()) return err;

      ushort BrError;
      ushort channel = 0;
      string fileName = "";
      string extension = "";
      try {
        uint ErrCode;
        uint ErrSubCode;

        BrError = OpenNC.GetActivePartProgramW(ProcNumber, out channel, out fileName, out extension, out ErrCode, out ErrSubCode);

        // Lettura messaggi errori BTSS
        if (!(ErrCode == 0 && ErrSubCode == 0) || BrError == 0) {
          return GetNCError(ErrCode, ErrSubCode);
        }
        Name = fileName;

      }
      catch (Exception ex) {
        return ManageException(ex);
      }

      return DataStructures.NO_ERROR;
    }

    /// <summary>
    /// Combines the part-program name from the control with a packed status int read from PLC
    /// memory. Each process uses two addresses, so process 1 reads at offset 0 and process 3 at
    /// offset 4. If the name read fails, only Id has been set.
    /// </summary>
    public override TaldarenError PROC_RStatusAndData(ushort procNumber, ref ProcessDataModel processData) {
      processData.Id = procNumber;

      TaldarenError err = PROC_RSelectedPPName(procNumber, ref processData.PartProgramName);
      if (err.IsError()) return err;

      int iValue = 0;
      
      err = MEM_RWInteger(false, 0, MEMORY_ADDRESS.PROCESS_STATUS.MemType, MEMORY_ADDRESS.PROCESS_STATUS.Address + (((procNumber-1) * 2)), ref iValue);
      if (err.IsError()) return err;

      // Byte 0 holds flags, byte 1 holds the run state, and bytes 2 to 3 hold the repetition
      // count. BitArray puts the least significant bit at index 0. For example, iValue 0x00050216
      // gives flag byte 0x16 (not visible, WORK, selected, not in alarm, can load), state 2 which
      // is RUN, and Reps 5.
      byte[] b = BitConverter.GetBytes(iValue);
      BitArray bitarr = new BitArray(new byte[] { b[0] });

      processData.Visible = bitarr[0];
      // Check if bit 1 is set, if set return work otherwise aux
      processData.Type = bitarr[1] ? "WORK" : "AUX";
      processData.IsSelected = bitarr[2];
      processData.IsInAlarm = bitarr[3];
      processData.CanLoadProgram = bitarr[4];
        
      // Any state code other than 1 or 2, including 0, is reported as READY.
      if (b[1] == 1)
        processData.Status = "HOLD";
      else if (b[1] == 2)
        processData.Status = "RUN";
      else
        processData.Status = "READY";

      // BitConverter.GetBytes and ToUInt16 use the same byte order, so Reps is always the upper 16
      // bits of iValue.
      processData.Reps = BitConverter.ToUInt16(b, 2);

      return DataStructures.NO_ERROR;

    }

    /// <summary>
    /// Scans the selection flags of processes 1 to 6, which are two addresses apart at the same
    /// sub-address. The last flag found true sets procNumber. The number is not reset first, so the
    /// zero check below detects "nothing selected" only if the caller passes in 0.
    /// </summary>
    public override TaldarenError PROC_RSelectedProcess(ref ushort procNumber) {

      TaldarenError err;

      // lettura Canale di ingresso processo selezionato
      bool value = false;
      for (int i = 0; i < 6; ++i) {
        int start = MEMORY_ADDRESS.SELECTED_PROCESS.Address + (i * 2);
        err = MEM_RWBoolean(false, 0, MEMORY_ADDRESS.SELECTED_PROCESS.MemType, start, MEMORY_ADDRESS.SELECTED_PROCESS.SubAddress, ref value);
        if (err.IsError()) return err;

        if (value)
          procNumber = (ushort) (i + 1);
      }

      if (procNumber == 0) return DataStructures.SELECTED_PROCESS_ERROR;
      return DataStructures.NO_ERROR;
    
    }


    /// <summary>
    /// The cast keeps only the low byte, so 257 becomes 1 and passes the check. Values 0 to 6 are
    /// written as they are.
    /// </summary>
    public override TaldarenError PROC_WSelectProcess(ushort procNumber) {

      TaldarenError err;

      //verifico il processo in input sia valido, se non lo è esco con errore
      byte idProcess = (byte) procNumber;
      if (idProcess > 6) return DataStructures.INCORRECT_PARAMETERS_ERROR;
      

      
      // scrittura Canale di ingresso processo selezionato
      err = MEM_RWByte(true, 0, MEMORY_ADDRESS.SELECT_PROCESS.MemType, MEMORY_ADDRESS.SELECT_PROCESS.Address, MEMORY_ADDRESS.SELECT_PROCESS.SubAddress, ref idProcess);
      if (err.IsError()) return err;

      return DataStructures.NO_ERROR;

    }
    /// <summary>
    /// Takes element 1 of the eight lines from PROC_RPPLines. This relies on that method always
    /// filling all eight entries on success.
    /// </summary>
    private TaldarenError PROC_ReadActiveLine(uint processId, ref string line) {
      List<string> L = new List<string>();
      TaldarenError err = PROC_RPPLines((ushort)processId, ref L);
      if (err.IsError()) return err;
      line = L[1];  // non so perchè ma la seconda riga è la riga in lavorazione
      return DataStructures.NO_ERROR;
    }

    public override TaldarenError PROC_RSelectedProcessData(int processId, ref SelectedProcessData processData) {
      try {

        // Ids of zero or less are rejected before any connection check or control call.
        if (processId <= 0) return DataStructures.PROC_NOT_FOUND_ERROR;

        TaldarenError err = CheckConnection();
        if (err.IsError()) return err;

        ushort BrError;
        GETINFO1DATA NcInfo;
        uint ErrCode;
        uint ErrSubCode;
        BrError = OpenNC.GetNcInfo1((ushort)processId, out NcInfo, out ErrCode, out ErrSubCode);

        if (!(ErrCode == 0 && ErrSubCode == 0) || BrError == 0) {
          return GetNCError(ErrCode, ErrSubCode);
        }

        // Size is passed by reference as the capacity of the origin array, and the control may
        // update it. The active origin is taken from the first entry, or is 0 when the array is
        // empty.
        ushort Size = 20;
        AXORIGNUMC4array axOrigin;
        BrError = OpenNC.GetAxOriginNum((ushort)processId, ref Size, out axOrigin, out ErrCode, out ErrSubCode);
        if (!(ErrCode == 0 && ErrSubCode == 0) || BrError == 0) {
          return GetNCError(ErrCode, ErrSubCode);
        }

        short origin = (short)(axOrigin.Count() > 0 ? axOrigin[0].OriginNumber : 0);

        string processMessage;
        BrError = OpenNC.ReadPartProgramMsg((ushort)processId, out processMessage, out ErrCode, out ErrSubCode);
        if (!(ErrCode == 0 && ErrSubCode == 0) || BrError == 0) {
          return GetNCError(ErrCode, ErrSubCode);
        }

        OffsetModel current = new OffsetModel();
        // The tool offset is read only when an offset is active. When it is not, err still holds
        // the successful CheckConnection result, so the next check passes and OffsetData stays an
        // empty model.
        if (NcInfo.actualtooloff != 0) err = TOOLS_ROffset((short)NcInfo.actualtooloff, ref current);
        if (err.IsError()) return err;

        // The two overrides are divided by 100 before being stored, so a raw value of 10000
        // becomes 100. A quotient above 255 makes Convert.ToByte throw OverflowException, which
        // ends in ManageException. A null part-program message is stored as an empty string.
        processData = new SelectedProcessData {
          ActiveOffsetId = (short)NcInfo.actualtooloff,
          Origin = origin,
          ProcessMessage = processMessage ?? "",
          RapidOverride = Convert.ToByte(NcInfo.rapfeedov / 100),
          WorkOverride = Convert.ToByte(NcInfo.manfeedov / 100),
          OffsetData = current,
          FeedOverride = NcInfo.realfeed
        };

        return DataStructures.NO_ERROR;
      } catch (Exception ex) {
        return ManageException(ex);
      }
    }

    /// <summary>
    /// Fetches the process axis names first, then one interpolated-position snapshot of up to 20
    /// axes. Each axis letter is matched to an AxisModel to get the Id used as the dictionary key.
    /// </summary>
    public override TaldarenError AXES_RInterpPosition(ushort process, ref Dictionary<string, double> Axes) {
      string AxName;

      TaldarenError err = CheckConnection();
      if (err.IsError()) return err;

      ushort BrError;
      GETINTDATAC4array Axis;
      ushort Size = 20;
      uint ErrCode;
      uint ErrSubCode;
      AxName = "";
      List<AxisModel> axesNames = new List<AxisModel>();

      try {
        TaldarenError nameError = AXES_RAxesNames(process, ref axesNames);
        if (nameError != DataStructures.NO_ERROR) return nameError;

        BrError = OpenNC.GetAxesPosition(process, 0, (byte)MotionType.INTERPOLATED_POSITION, ref Size, out Axis, out ErrCode, out ErrSubCode);

        // Lettura messaggi errori BTSS
        if (!(ErrCode == 0 && ErrSubCode == 0) || BrError == 0) {
          return GetNCError(ErrCode, ErrSubCode);
        }

        // If the dictionary holds more entries than the control returned, it is rebuilt from
        // scratch. Otherwise existing keys are overwritten in place, and keys the control did not
        // return keep their old values.
        if ((Axes).Count > Axis.Count) {
          Axes.Clear();
        }

        foreach (GETINTDATA A in Axis) {
          if (A.AxisName > 0) {

            // AxisName is a character code, so a value of 88 gives the name "X". Entries with code
            // 0 are skipped above.
            AxName = ((char)A.AxisName).ToString();

            // With an empty name table no axis can be mapped, so nothing is written.
            if (axesNames.Count <= 0) continue;

            int axId = 0;
            AxisModel axModel = axesNames.FirstOrDefault(x => x.Name == AxName);
            if (axModel != null) axId = axModel.Id;

            // FirstOrDefault on a KeyValuePair returns a default pair with a null Key when the Id
            // is missing. That null Key is what selects Add instead of overwrite below.
            KeyValuePair<string, double> op = Axes.FirstOrDefault(X => X.Key == axId.ToString());
            // The interpolated value includes the total offset. For example, position 100.0 with
            // TotalOffset 5.5 is stored as 105.5.
            var actualPlus = A.position + A.TotalOffset;
            // Axes whose letter has no matching AxisModel keep Id 0 and are left out of the
            // result.
            if (axId > 0) {
              if (op.Key != null) {
                Axes[axId.ToString()] = actualPlus;
              } else {
                Axes.Add(axId.ToString(), actualPlus);
              }
            }

          }
        }
      }
      catch (Exception ex) {
        return ManageException(ex);
      }
      return DataStructures.NO_ERROR;
    }

    /// <summary>
    /// Follows the same steps as AXES_RInterpPosition but asks for programmed positions and stores
    /// the raw position without adding the offset.
    /// </summary>
    public override TaldarenError AXES_RProgrPosition(ushort process, ref Dictionary<string, double> Axes) {
      string AxName;

      TaldarenError err = CheckConnection();
      if (err.IsError()) return err;

      ushort BrError;
      GETINTDATAC4array Axis;
      ushort Size = 20;
      uint ErrCode;
      uint ErrSubCode;
      AxName = "";

      List<AxisModel> axesNames = new List<AxisModel>();


      try {
        TaldarenError nameError = AXES_RAxesNames(process, ref axesNames);
        if (nameError != DataStructures.NO_ERROR) return nameError;

        BrError = OpenNC.GetAxesPosition(process, 0, (byte)MotionType.PROGRAMMED_POSITION, ref Size, out Axis, out ErrCode,
          out ErrSubCode);

        // Lettura messaggi errori BTSS
        if (!(ErrCode == 0 && ErrSubCode == 0) || BrError == 0) {
          return GetNCError(ErrCode, ErrSubCode);
        }

        if ((Axes).Count > Axis.Count) {
          Axes.Clear();
        }

        foreach (GETINTDATA A in Axis) {
          if (A.AxisName > 0) {

            AxName = ((char)A.AxisName).ToString();

            if (axesNames.Count <= 0) continue;

            int axId = 0;
            AxisModel axModel = axesNames.FirstOrDefault(x => x.Name == AxName);
            if (axModel != null) axId = axModel.Id;


            KeyValuePair<string, double> op = Axes.FirstOrDefault(X => X.Key == axId.ToString());

            if (axId > 0) {
              if (op.Key != null) {
                Axes[axId.ToString()] = A.position;
              } else {
                Axes.Add(axId.ToString(), A.position);
              }
            }

          }
        }
      }
      catch (Exception ex) {
        return ManageException(ex);
      }
      return DataStructures.NO_ERROR;
    }

    /// <summary>
    /// Same flow as AXES_RProgrPosition, except that it reads machine positions.
    /// </summary>
    public override TaldarenError AXES_RMachinePosition(ushort process, ref Dictionary<string, double> Axes) {
      string AxName;

      TaldarenError err = CheckConnection();
      if (err.IsError()) return err;


      ushort BrError;
      GETINTDATAC4array Axis;
      ushort Size = 20;
      uint ErrCode;
      uint ErrSubCode;
      AxName = "";
      List<AxisModel> axesNames = new List<AxisModel>();

      try {
        TaldarenError nameError = AXES_RAxesNames(process, ref axesNames);
        if (nameError != DataStructures.NO_ERROR) return nameError;

        BrError = OpenNC.GetAxesPosition(process, 0, (byte)MotionType.MACHINE_POSITION, ref Size, out Axis, out ErrCode,
          out ErrSubCode);

        // Lettura messaggi errori BTSS
        if (!(ErrCode == 0 && ErrSubCode == 0) || BrError == 0) {
          return GetNCError(ErrCode, ErrSubCode);
        }

        if ((Axes).Count > Axis.Count) {
          Axes.Clear();
        }

        foreach (GETINTDATA A in Axis) {
          if (A.AxisName > 0) {

            AxName = ((char)A.AxisName).ToString();

            if (axesNames.Count <= 0) continue;

            int axId = 0;
            AxisModel axModel = axesNames.FirstOrDefault(x => x.Name == AxName);
            if (axModel != null) axId = axModel.Id;


            KeyValuePair<string, double> op = Axes.FirstOrDefault(X => X.Key == axId.ToString());

            if (axId > 0) {
              if (op.Key != null) {
                Axes[axId.ToString()] = A.position;
              } else {
                Axes.Add(axId.ToString(), A.position);
              }
            }

          }
        }
      }
      catch (Exception ex) {
        return ManageException(ex);
      }
      return DataStructures.NO_ERROR;
    }

    /// <summary>
    /// Same mapping as the other axis readers, but the position read happens before the name read.
    /// If the name read fails, its error is returned instead of any error from the position call.
    /// </summary>
    public override TaldarenError AXES_RFollowingError(ushort process, ref Dictionary<string, double> Axes) {
      string AxName;

      TaldarenError err = CheckConnection();
      if (err.IsError()) return err;


      ushort BrError;
      GETINTDATAC4array Axis;
      ushort Size = 20;
      uint ErrCode;
      uint ErrSubCode;
      AxName = "";
      List<AxisModel> axesNames = new List<AxisModel>();

      try {
        BrError = OpenNC.GetAxesPosition(process, 0, (byte)MotionType.FOLLOWING_ERROR, ref Size, out Axis, out ErrCode,
          out ErrSubCode);
        TaldarenError nameError = AXES_RAxesNames(process, ref axesNames);
        if (nameError != DataStructures.NO_ERROR) return nameError;

        // Lettura messaggi errori BTSS
        if (!(ErrCode == 0 && ErrSubCode == 0) || BrError == 0) {
          return GetNCError(ErrCode, ErrSubCode);
        }

        if ((Axes).Count > Axis.Count) {
          Axes.Clear();
        }

        foreach (GETINTDATA A in Axis) {
          if (A.AxisName > 0) {

            AxName = ((char)A.AxisName).ToString();

            if (axesNames.Count <= 0) continue;

            int axId = 0;
            AxisModel axModel = axesNames.FirstOrDefault(x => x.Name == AxName);
            if (axModel != null) axId = axModel.Id;


            KeyValuePair<string, double> op = Axes.FirstOrDefault(X => X.Key == axId.ToString());

            if (axId > 0) {
              if (op.Key != null) {
                Axes[axId.ToString()] = A.position;
              } else {
                Axes.Add(axId.ToString(), A.position);
              }
            }

          }
        }
      }
      catch (Exception ex) {
        return ManageException(ex);
      }
      return DataStructures.NO_ERROR;
    }

    /// <summary>
    /// Same flow as AXES_RProgrPosition, except that it stores the remaining distance to go for
    /// each axis.
    /// </summary>
    public override TaldarenError AXES_RDistanceToGo(ushort process, ref Dictionary<string, double> Axes) {
      string AxName;

      TaldarenError err = CheckConnection();
      if (err.IsError()) return err;

      ushort BrError;
      GETINTDATAC4array Axis;
      ushort Size = 20;
      uint ErrCode;
      uint ErrSubCode;
      AxName = "";
      List<AxisModel> axesNames = new List<AxisModel>();

      try {
        TaldarenError nameError = AXES_RAxesNames(process, ref axesNames);
        if (nameError != DataStructures.NO_ERROR) return nameError;

        BrError = OpenNC.GetAxesPosition(process, 0, (byte)MotionType.DISTANCE_TO_GO, ref Size, out Axis, out ErrCode,
          out ErrSubCode);

        // Lettura messaggi errori BTSS
        if (!(ErrCode == 0 && ErrSubCode == 0) || BrError == 0) {
          return GetNCError(ErrCode, ErrSubCode);
        }

        if ((Axes).Count > Axis.Count) {
          Axes.Clear();
        }

        foreach (GETINTDATA A in Axis) {
          if (A.AxisName > 0) {

            AxName = ((char)A.AxisName).ToString();

            if (axesNames.Count <= 0) continue;

            int axId = 0;
            AxisModel axModel = axesNames.FirstOrDefault(x => x.Name == AxName);
            if (axModel != null) axId = axModel.Id;


            KeyValuePair<string, double> op = Axes.FirstOrDefault(X => X.Key == axId.ToString());

            if (axId > 0) {
              if (op.Key != null) {
                Axes[axId.ToString()] = A.position;
              } else {
                Axes.Add(axId.ToString(), A.position);
              }
            }

          }
        }
      }
      catch (Exception ex) {
        return ManageException(ex);
      }
      return DataStructures.NO_ERROR;
    }
  }
}
