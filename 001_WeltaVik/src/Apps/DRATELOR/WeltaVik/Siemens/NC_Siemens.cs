/*
 * Private helpers for the Siemens NC adapter. They read and set single bits, turn controller mode
 * and status codes into PROC_MODE and PROC_STATUS, build data-block paths for PLC memory, and turn
 * Sinumerik exceptions into TaldarenError values. ReadStaticNCData ties several of these together:
 * it checks the connection, builds the machine-number path with ConvertMemToPath, reads the head
 * data in one DataSvc and caches it, refreshing only when more than ten seconds have passed.
 * SiemensAlarms follows an AlarmSvc that is rebuilt whenever the NC language changes.
 */
using WeltaVik;
using WeltaVik.DataStructures;
using System.Threading;
using System;
using System.Text.RegularExpressions;
using System.Linq;
using Siemens.Sinumerik.Operate.Services;

namespace DRATELOR.Siemens
{
    public partial class Nc_Siemens : DRATELOR.Nc
    {

        #region Private Methods
        /// <summary>
        /// Subscription callback that replaces the whole cached SiemensAlarms array with the latest
        /// list; the guid is not used.
        /// </summary>
        private void AlarmsChanged(Guid guid, Alarm[] alarms)
        {
            SiemensAlarms = alarms;
        }

        private void NcLanguageChanged(string language)
        {
            // The old service is unsubscribed before it is disposed. The new AlarmSvc is created
            // with the new language and subscribed to the same callback.
            SiemensAlmSvc.UnSubscribe(AlarmsChanged);
            SiemensAlmSvc.Dispose();
            SiemensAlmSvc = new AlarmSvc(language);
            SiemensAlmSvc.Subscribe(AlarmsChanged);
        }

        /// <summary>
        /// Bit numbers are 1-based: bitNumber 1 tests mask 1 and bitNumber 3 tests mask 4.
        /// Subtraction binds tighter than shift, so this gives the same mask as the byte overload.
        /// </summary>
        private bool GetBitValue(int b, int bitNumber)
        {
            return (b & (1 << bitNumber - 1)) != 0;
        }

        private bool GetBitValue(byte b, int bitNumber)
        {
            return (b & (1 << (bitNumber - 1))) != 0;
        }

        /// <summary>
        /// Sets or clears one 1-based bit and leaves the others as they are. For example, intVal 6
        /// with val false and bitIndex 2 gives 6 &amp; ~2 = 4.
        /// </summary>
        private int SetBitValue(int intVal, bool val, int bitIndex)
        {
            if (val)
                return intVal | (1 << (bitIndex - 1));
            else
                return intVal & ~(1 << (bitIndex - 1));
        }

        /// <summary>
        /// For mode 0, AdvMode picks the result. AdvMode 0 gives JOGINC when JogMode is below 6
        /// (say 5) and JOG from 6 up; AdvMode 1 to 3 give RETPROF, TEACH and REF. Mode 1 gives MDI
        /// and mode 2 gives AUTO. Any other combination, including mode 0 with AdvMode above 3,
        /// ends in ERROR.
        /// </summary>
        private PROC_MODE ConvertToSTEPMode(uint mode, uint JogMode, uint AdvMode)
        {
            if (mode == 0)
            {
                if (AdvMode == 0)
                    return JogMode < 6 ? PROC_MODE.JOGINC : PROC_MODE.JOG;
                if (AdvMode == 1)
                    return PROC_MODE.RETPROF;
                else if (AdvMode == 2)
                    return PROC_MODE.TEACH;
                else if (AdvMode == 3)
                    return PROC_MODE.REF;
            }
            else
            {
                if (mode == 1)
                    return PROC_MODE.MDI;
                else if (mode == 2)
                    return PROC_MODE.AUTO;
            }
            return PROC_MODE.ERROR;
        }

        private PROC_STATUS ConvertToSTEPStatus(uint status)
        {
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


        private TaldarenError CheckBitRange(int bitnum)
        {
            if (bitnum < 0 || bitnum > 7)
                return BIT_NOT_IN_RANGE_ERROR;

            return NO_ERROR;
        }

        /// <summary>
        /// The memory type's name must start with SIEMENS_MEMTYPE, Qty must be at least 1 and
        /// MemAccess must be X, B, W or D; otherwise item is empty. With 'X', SubBit picks a bit
        /// and Qty is ignored: Address 10, SubAddress 4, SubBit 3 gives "DB10.DBX4.3". The other
        /// widths add a count, so 'W' with Qty 1 gives "DB10.DBW4[1]".
        /// </summary>
        private TaldarenError ConvertMemToPath(Nc.MEMORY_TYPE MemoryType, int Address, int SubAddress, int SubBit, int Qty, char MemAccess, out string item)
        {
            char[] memaccesstypes = new char[] { 'X', 'B', 'W', 'D' };
            if (!MemoryType.ToString().StartsWith(SIEMENS_MEMTYPE) || Qty < 1 || !memaccesstypes.Contains(MemAccess))
            {
                item = "";
                return INCORRECT_PARAMETERS_ERROR;
            }
            else
            {
                if (MemAccess == 'X')
                    item = "DB" + Address + ".DB" + MemAccess.ToString() + SubAddress + "." + SubBit;
                else
                    item = "DB" + Address + ".DB" + MemAccess.ToString() + SubAddress + "[" + Qty + "]";
            }
            return NO_ERROR;
        }

        private TaldarenError CheckConnection()
        {
            if (!NC_IsConnected())
                return NOT_CONNECTED_ERROR;

            return NO_ERROR;
        }

        /// <summary>
        /// Checks only that the variable is set and non-empty; its value is not used.
        /// </summary>
        private TaldarenError CheckSiemensEnv()
        {
            var siemensEnv = Environment.GetEnvironmentVariable(SinumerikEnvVar);
            if (string.IsNullOrEmpty(siemensEnv))
                return SIEMENS_ENVIRONMENT_NOT_FOUND_ERROR;

            return NO_ERROR;
        }

        /// <summary>
        /// The HMI-not-running and NC-not-found cases also clear Connected. Any other exception
        /// becomes an internal error that carries its message.
        /// </summary>
        private TaldarenError ManageException(Exception ex)
        {
            if(ex is OperateMissingOptionException && ex.Message.Contains(OptionHMINotRunning))
            {
                Connected = false;
                return SIEMENS_HMI_NOT_RUNNING_ERROR;
            }
            else if (ex.Message.Contains(NcNotFound) || ex.Message.Contains(NcNotFound2) || ex.Message.Contains(NcNotFound3))
            {
                Connected = false;
                return NOT_CONNECTED_ERROR;
            }
            return TaldarenError.InternalError(ex.Message);
        }

        private TaldarenError GetError(string message)
        {
            return TaldarenError.NcError(message);
        }

        private TaldarenError ReadStaticNCData()
        {
            var checkConn = CheckConnection();
            if (checkConn.IsError())
                return checkConn;

            // The TimeSpan is built from ticks: 10000 ms, which is ten seconds. Last_Static_Read
            // is updated only after a successful read, so a failed read is tried again on the next
            // call.
            if (DateTime.Now - Last_Static_Read > new TimeSpan(10000 * TimeSpan.TicksPerMillisecond))
            {
                try
                {
                    DataSvc oplist = new DataSvc() { Timeout = (uint)TimeoutConn, PriorityFlag = SlPriority.Low };

                    //HEAD: basic machine data
                    var NcTypePath = new Item(NC_TYPE_PATH);
                    var NcVersionPath = new Item(NC_VERSION_PATH);
                    var MaxChannelNo = new Item(MAX_CHANNEL_NO_PATH);
                    var ConfChannelNo = new Item(CONF_CHANNEL_NO_PATH);
                    var Language = new Item(LANGUAGE_PATH);
                    var SerialNumber = new Item(SERIAL_NO_PATH);

                    //MILL: PLC data
                    string MachNumberPath;
                    checkConn = ConvertMemToPath(MATR_MACCH_SIEMENS.MemType, MATR_MACCH_SIEMENS.Address, MATR_MACCH_SIEMENS.SubAddress, 0, 1, 'W', out MachNumberPath);
                    if (checkConn.IsError()) return checkConn;
                    var MachNumber = new Item(MachNumberPath);

                    oplist.Read(NcTypePath);
                    oplist.Read(NcVersionPath);
                    oplist.Read(MaxChannelNo);
                    oplist.Read(ConfChannelNo);
                    oplist.Read(Language);
                    oplist.Read(SerialNumber);
                    oplist.Read(MachNumber);

                    Cnc_name = GetName((uint)NcTypePath.Value);
                    // The version number is printed, a dot is put after every two characters and a
                    // trailing dot is trimmed: 450300 becomes "45.03.00".
                    Cnc_SftVersion = Regex.Replace(((double)NcVersionPath.Value).ToString(), ".{2}", "$0.").TrimEnd('.');
                    Cnc_SeriesNum = (string)SerialNumber.Value;
                    // These are assigned through the class name, so the values are shared by every
                    // Nc_Siemens instance.
                    Nc_Siemens.MaxChannelNo = (uint)MaxChannelNo.Value;
                    Nc_Siemens.ConfChannelNo = (uint)ConfChannelNo.Value;
                    Nc_Siemens.SiemensLanguage = (uint)Language.Value;
                    Taldaren_MachNumber = ((uint)MachNumber.Value).ToString();
                    Last_Static_Read = DateTime.Now;
                }
                catch (Exception ex)
                {
                    return ManageException(ex);
                }
            }
            return NO_ERROR;
        }

        /// <summary>
        /// An unknown type code gives only "Siemens ", with its trailing space.
        /// </summary>
        private string GetName(uint value)
        {
            var ret = "Siemens ";
            switch (value)
            {
                case 0:
                    ret += "840D pl";
                    break;
                case 1000:
                    ret += "FM-NC";
                    break;
                case 2000:
                    ret += "810D pl";
                    break;
                case 3000:
                    ret += "802S";
                    break;
                case 4000:
                    ret += "802D pl";
                    break;
                case 5000:
                    ret += "840Di pl";
                    break;
                case 6000:
                    ret += "SOLUTIONLINE";
                    break;
                case 10700:
                    ret += "840D sl";
                    break;
                case 14000:
                    ret += "802D sl T/M - N/G - C/U";
                    break;
                case 15000:
                    ret += "840Di sl";
                    break;
            }

            return ret;
        }
        #endregion
    }
}
