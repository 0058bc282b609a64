using Globalization = System.Globalization;
using WeltaVik.Models;
using WeltaVik.Utils;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.ServiceModel;
using static WeltaVik.Models.DataStructures;
using Nc_Demo_Application.Server.Service;
using WeltaVik.Demo.Models;
using System.ServiceModel.Channels;
using DemoEdgesConfiguration = WeltaVik.Siemens.SiemensEdgesConfiguration;

namespace WeltaVik.Demo
{
    /// <summary>
    /// Nc implementation backed by a demo server reached through a WCF web-HTTP channel. All
    /// machine memory access goes through the MEM_RW* methods below. Those methods send only the
    /// memory index, and for booleans the bit, to the server. The Process, MemType, MemTable and
    /// byte-offset arguments never reach it.
    /// </summary>
    public class Nc_Demo : Nc
    {
        private EndpointAddress serverAddress;
        private ChannelFactory<ILibraryService> cf;
        private ILibraryService serverService;

        /// <summary>
        /// Ends with a slash so that a bare file name can be appended directly.
        /// </summary>
        private const string PART_PROGRAM_FOLDER = "C:/TALDAREN/Active/DEMO/part_program/";
        private const string JOB_PROGRAM_FOLDER = "C:/TALDAREN/Active/DEMO/part_program/\\job\\";
        /// <summary>
        /// Passed as the bWrite argument of the MEM_RW* methods, where true means write. Several
        /// calls below pass the literal false or true instead, and both forms reach the same
        /// methods.
        /// </summary>
        private const bool READ = R;
        private const bool WRITE = W;

        /// <summary>
        /// Edge parameter layout per tool type. EdgesConfig is indexed by tool type, and each entry
        /// pairs a display Name with the Path used to build the server's "param" + Path keys.
        /// </summary>
        DemoEdgesConfiguration DemoEdgesConfiguration = new DemoEdgesConfiguration();

        /// <summary>
        /// Shared magazine list handed out by TOOLS_RConfiguration. LoadingIsActive is overwritten
        /// from the PLC enable bits on every TOOLS_RConfiguration call, so the values here only
        /// hold until the first read. Every caller receives this same list instance.
        /// </summary>
        List<SiemensMagazineConfigModel> MagazineConfig = new List<SiemensMagazineConfigModel>()
        {
            new SiemensMagazineConfigModel()
            {
                Id = 1,
                Type = SIEMENS_MAGAZINE_TYPE.BOX_MAGAZINE,
                LoadingIsActive = true,
                Name = "MAG1",
                MaxPositions = 8
            },
            new SiemensMagazineConfigModel()
            {
                Id = 2,
                Type = SIEMENS_MAGAZINE_TYPE.CHAIN,
                LoadingIsActive = true,
                Name = "MAG2",
                MaxPositions = 10

            },
            new SiemensMagazineConfigModel()
            {
                Id = 3,
                Type = SIEMENS_MAGAZINE_TYPE.INVISIBLE_MAGAZINE,
                LoadingIsActive = true,
                Name = "MAG3",
                MaxPositions = 10
            }
        };


        /// <summary>
        /// Only stores the endpoint; no connection is attempted until NC_Connect.
        /// </summary>
        public Nc_Demo(string IpAddress, ushort RemotePort)
        {
            Ip = IpAddress;
            Port = RemotePort;
        }

        /// <summary>This function establishes the connection with the NC</summary>
        public override TaldarenError NC_Connect()
        {
            // Create WCF interface connection
            string completeAddress = "http://" + Ip + ":" + Port + "/api";
            serverAddress = new EndpointAddress(completeAddress);
            // Both size limits are raised to int.MaxValue so that large replies, such as file
            // contents, tool tables and memory lists, are not rejected by the binding's default
            // quotas.
            cf = new ChannelFactory<ILibraryService>(new WebHttpBinding() { MaxBufferPoolSize = int.MaxValue, MaxReceivedMessageSize = int.MaxValue }, serverAddress);
            // WebHttpBehavior maps the ILibraryService calls onto plain HTTP requests, and a
            // WebHttpBinding endpoint cannot be called through this channel without it.
            cf.Endpoint.EndpointBehaviors.Add(new System.ServiceModel.Description.WebHttpBehavior());
            serverService = cf.CreateChannel();

            string testSN = "";
            try
            {
                // The serial-number request serves only as a reachability probe. Connected becomes
                // true only when the probe returns without throwing. An unreachable endpoint ends
                // in ManageException, which reports NOT_CONNECTED_ERROR.
                serverService.GetSerialNumber(out testSN);
                Connected = true;
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }

            return NO_ERROR;
        }

        /// <summary>This function closes the connection with the NC</summary>
        public override TaldarenError NC_Disconnect()
        {
            // ChannelFactory.Close throws if the factory is faulted, and nothing here catches it.
            // In that case Connected stays as it was.
            if (cf != null)
                cf.Close();
            Connected = false;
            return NO_ERROR;
        }

        /// <summary>This function reads PLC messages in specified language</summary>
        /// <param name="language">Language selected by user</param>
        /// <param name="messages">List of messages in specified language</param>
        /// <returns>TaldarenError</returns>
        public override TaldarenError NC_GetTranslatedPlcMessages(string language, ref Dictionary<int, string> messages)
        {
            try
            {
                // Reconnects on every call instead of using CheckConnection, so this works before
                // NC_Connect has been called elsewhere. A failed connect surfaces as an exception
                // from the GetTranslations call below.
                NC_Connect();
                messages = new Dictionary<int, string>();

                serverService.GetTranslations(language, out messages);

                return NO_ERROR;
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }
        }

        /// <summary>This function reads HMI available languages</summary>
        /// <param name="languages">List of available HMI languages</param>
        /// <returns>TaldarenError</returns>
        public override TaldarenError NC_GetAvailableLanguages(ref ICollection<Globalization.CultureInfo> languages)
        {
            // Appends to the caller's collection without clearing it, so calling twice on the same
            // collection lists each language twice.
            languages.Add(new Globalization.CultureInfo("en"));
            languages.Add(new Globalization.CultureInfo("it"));
            languages.Add(new Globalization.CultureInfo("fr"));
            languages.Add(new Globalization.CultureInfo("de"));

            return NO_ERROR;
        }
        /// <summary>This function reads current PLC date and time</summary>
        /// <param name="ActualTime">PLC date and time</param>
        /// <returns>TaldarenError</returns>
        public override TaldarenError NC_RDateTime(ref DateTime ActualTime)
        {
            TaldarenError listErr = CheckConnection();
            if (listErr.IsError())
                return listErr;

            try
            {
                string data = "";
                serverService.GetDateTime(out data);
                // Convert.ToDateTime parses with the current culture. A string it cannot parse
                // throws FormatException, which becomes an internal error below.
                ActualTime = Convert.ToDateTime(data);
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }

            return NO_ERROR;
        }

        /// <summary>This function reads NC serial number</summary>
        /// <param name="SN">NC serial number</param>
        /// <returns>TaldarenError</returns>
        public override TaldarenError NC_RSerialNumber(ref string SN)
        {
            TaldarenError listErr = CheckConnection();
            if (listErr.IsError())
                return listErr;

            try
            {
                serverService.GetSerialNumber(out SN);
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }

            return NO_ERROR;
        }

        /// <summary>This function reads NC model name</summary>
        /// <param name="ModelName">NC model name</param>
        /// <returns>TaldarenError</returns>
        public override TaldarenError NC_RModelName(ref string ModelName)
        {
            TaldarenError listErr = CheckConnection();
            if (listErr.IsError())
                return listErr;

            try
            {
                serverService.GetModel(out ModelName);
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }

            return NO_ERROR;
        }

        /// <summary>This function reads NC software version</summary>
        /// <param name="SWV">NC software version</param>
        /// <returns>TaldarenError</returns>
        public override TaldarenError NC_RSoftwareVersion(ref String SWV)
        {
            TaldarenError listErr = CheckConnection();
            if (listErr.IsError())
                return listErr;

            try
            {
                serverService.GetSoftwareVersion(out SWV);
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }

            return NO_ERROR;
        }

        /// <summary>This function reads NC machine number (type: 0-2047)</summary>
        /// <param name="hasLetters">TRUE if machine number is in Letters mode; FALSE if num</param>
        /// <param name="MachNumber">NC machine number in cod36 format</param>
        /// <returns>TaldarenError</returns>
        public override TaldarenError NC_RMachineNumber(bool hasLetters, ref string MachNumber)
        {
            TaldarenError listErr = CheckConnection();
            if (listErr.IsError())
                return listErr;

            try
            {
                serverService.GetMachineNumber(out MachNumber);
            }
            catch (Exception ex)
            {
                ManageException(ex);
            }

            return NO_ERROR;
        }

        /// <summary>This function reads the number of active processes</summary>
        /// <param name="ProcNumber">Number of active process</param>
        /// <returns>TaldarenError</returns>
        public override TaldarenError NC_RProcessesNum(ref ushort ProcNumber)
        {
            TaldarenError listErr = CheckConnection();
            if (listErr.IsError())
                return listErr;

            try
            {
                serverService.GetProcessNumber(out ProcNumber);
            }
            catch (Exception ex)
            {
                ManageException(ex);
            }

            return NO_ERROR;
        }

        /// <summary>This function reads the actual HMI language</summary>
        /// <param name="Language">Selected language enum</param>
        /// <returns>TaldarenError</returns>
        public override TaldarenError NC_RLanguage(ref Globalization.CultureInfo Language)
        {
            TaldarenError listErr = CheckConnection();
            if (listErr.IsError())
                return listErr;

            try
            {
                string data = "";
                serverService.GetLanguage(out data);
                // The server reports the language by its English name. ConverToSTEPLanguage maps
                // that name to a CultureInfo and falls back to English when nothing matches.
                Language = ConverToSTEPLanguage(data);
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }

            return NO_ERROR;
        }

        // <summary>This function writes the actual HMI language</summary>
        // <param name="Lingua">Selected new language enum</param>
        // <returns>TaldarenError</returns>
        public override TaldarenError NC_WLanguage(Globalization.CultureInfo Language)
        {
            return NO_ERROR;
        }

        /// <summary>This function reads the first AlarmsMaxNumber active alarms</summary>
        /// <param name="alarms">List of AlarmModels containing Alarms text, number, reference data</param>
        /// <returns>TaldarenError</returns>
        public override TaldarenError NC_RActiveAlarms(ref List<AlarmModel> alarms)
        {
            TaldarenError listErr = CheckConnection();
            if (listErr.IsError())
                return listErr;

            try
            {
                // The list is cleared before the remote call, so after an exception the caller
                // holds an empty or partly filled list.
                alarms.Clear();
                List<NcAlarmModel> NcAlarms;
                serverService.NcAlarms(out NcAlarms);
                foreach (NcAlarmModel alarm in NcAlarms)
                {
                    // Alarms carry the time they were read, not the time they were raised.
                    AddNcAlarmToList((uint)alarm.code, alarm.text, DateTime.Now, alarms);
                }
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }

            return NO_ERROR;
        }

        /// <summary>This function checks if the HMI has at least one running process</summary>
        /// <param name="running">TRUE if at least one process is running</param>
        /// <returns>TaldarenError</returns>
        public override TaldarenError NC_RIsRunning(ref bool running)
        {
            ushort processesNumber = 0;
            TaldarenError err = NC_RProcessesNum(ref processesNumber);
            if (err.IsError())
                return err;

            ushort actualProcess = 1;
            running = false;

            // The do-while always queries process 1, even when the NC reports zero processes, and
            // it stops at the first process found in RUN.
            do
            {
                PROC_STATUS procStatus = PROC_STATUS.IDLE;
                err = PROC_RStatus(actualProcess, ref procStatus);
                if (err.IsError())
                    return err;

                if (procStatus == PROC_STATUS.RUN)
                    running = true;
                actualProcess++;
            }
            while (!running && actualProcess <= processesNumber);

            return NO_ERROR;
        }

        public override TaldarenError NC_SetScreenVisible(SCREEN_PAGE screen)
        {
            return NO_ERROR;
        }

        public override TaldarenError NC_RUnitOfMeasure(ref string unitOfMeasure)
        {
            byte sel = 0;
            TaldarenError err = MEM_RWByte(false, 0, MEMORY_ADDRESS.UNIT_OF_MEASURE.MemType, MEMORY_ADDRESS.UNIT_OF_MEASURE.Address, 0, ref sel);
            if (err.IsError())
                return err;

            // Any nonzero selector byte means inches; only 0 means millimetres.
            if (sel == 0)
                unitOfMeasure = "mm";
            else
                unitOfMeasure = "inches";

            return NO_ERROR;
        }

        public override TaldarenError NC_WMDICommand(int processId, string mdiString)
        {
            return NO_ERROR;
        }

        #region PLC - NC interface (Mailboxes)

        /// <summary>This function checks the PLC watchdog status and sends the CNC watchdog signal</summary>
        /// <returns>TaldarenError</returns>
        public override TaldarenError PLC_RWManageWatchdog()
        {
            // Handshake on one shared bit: this side sets the bit and the PLC is expected to clear
            // it before the next call. Finding the bit still set is reported as
            // PLC_NOT_RUNNING_ERROR and nothing is written. Calls must therefore be spaced widely
            // enough for the PLC to clear the bit.
            bool plcWatchdog = false;

            //Read PLC watchdog
            TaldarenError err = MEM_RWBoolean(READ, 0, MEMORY_ADDRESS.NC_WATCHDOG.MemType, MEMORY_ADDRESS.NC_WATCHDOG.Address, 0, ref plcWatchdog);
            if (err.IsError())
                return err;

            //Watchdog error managing
            if (plcWatchdog)
                return PLC_NOT_RUNNING_ERROR;

            plcWatchdog = true;

            //Write NC watchdog
            return MEM_RWBoolean(WRITE, 0, MEMORY_ADDRESS.NC_WATCHDOG.MemType, MEMORY_ADDRESS.NC_WATCHDOG.Address, 0, ref plcWatchdog);
        }

        /// <summary>This function reads the list of active PLC alarms</summary>
        /// <param name="alarms">List of PlcAlarmModels containing Alarms id, process to apply alarm</param>
        /// <returns>TaldarenError</returns>
        public override TaldarenError PLC_RActiveMessages(ref List<PlcAlarmModel> alarms)
        {
            //Clear alams list and read alarm statuses
            alarms.Clear();
            // Status and data regions are read in one request, so the data region is taken to
            // start right after the status region. The integer count truncates: a combined size
            // that is not a multiple of 4 loses its last bytes.
            List<Int32> listInt = new List<int>();
            TaldarenError err = MEM_RWIntegerList(READ, 0, MEMORY_ADDRESS.ALARMS_STATUS.MemType, MEMORY_ADDRESS.ALARMS_STATUS.Address, (MEMORY_ADDRESS.ALARMS_STATUS.Size + MEMORY_ADDRESS.ALARMS_DATA.Size) / 4, ref listInt);
            if (err.IsError())
                return err;

            //Convert reading in a boolean arrays
            bool[] bitArray = new BitArray(listInt.ToArray()).Cast<bool>().ToArray();

            // One status bit per alarm, where bit i set means alarm i + 1 is active. A BitArray
            // built from integers numbers bits from the least significant bit of the first integer
            // onward.
            for (int i = 0; i < MEMORY_ADDRESS.ALARMS_STATUS.Size * 8; i++)
            {
                if (bitArray[i])
                {
                    // Each alarm owns one data byte after the status region, and this is its first
                    // bit index. Example: with a 4-byte status region, alarm index 2 uses bits 48
                    // to 55. Bits 0 to 5 flag processes 1 to 6, bit 6 is the restoration flag and
                    // bit 7 the warning flag.
                    int startIndexData = (i * 8) + (MEMORY_ADDRESS.ALARMS_STATUS.Size * 8);

                    List<int> processes = new List<int>();
                    for (int j = startIndexData; j < startIndexData + 6; j++)
                    {
                        if (bitArray[j])
                            processes.Add(j + 1 - startIndexData);
                    }

                    alarms.Add(new PlcAlarmModel()
                    {
                        Id = (uint)i + 1,
                        IsWarning = bitArray[startIndexData + 7],
                        RestorationIsActive = bitArray[startIndexData + 6],
                        Process = processes
                    });
                }
            }
            return NO_ERROR;
        }

        /// <summary>This function sends the message acknowledgement to the PLC</summary>
        /// <param name="id">PLC message identifier</param>
        /// <returns>TaldarenError</returns>
        public override TaldarenError PLC_WRefreshMessage(uint id)
        {
            // Ids run from 1 to 1024. Id 0 passes this check and wraps to -1 in the unchecked
            // subtraction below. It ends as bit -1, which MEM_RWBoolean rejects with
            // BIT_NOT_IN_RANGE_ERROR.
            if (id > 1024)
                return INCORRECT_PARAMETERS_ERROR;

            // Handshake order: read the ack, raise the strobe, then let ResetStrobe wait for the
            // ack and drop the strobe.
            TaldarenError err;
            bool readVal = false;
            bool writeVal = true;
            // One bit per id, eight per byte. Example: id 10 maps to byte offset 1, bit 1, in both
            // the ack and the strobe areas.
            int bytePosAck = MEMORY_ADDRESS.ALARM_ACK.Address + ((int)(id - 1) / 8);
            int bytePosStrobe = MEMORY_ADDRESS.ALARM_REFRESH_STROBE.Address + ((int)(id - 1) / 8);
            int bitPos = ((int)(id - 1)) % 8;

            //Read PLC ACK
            err = MEM_RWBoolean(false, 0, MEMORY_ADDRESS.ALARM_ACK.MemType, bytePosAck, bitPos, ref readVal);
            if (err.IsError())
                return err;

            // An ack bit that is already set ends the call without raising the strobe, and the
            // call still returns NO_ERROR.
            if (readVal)
                return NO_ERROR;

            //Send HMI Strobe
            err = MEM_RWBoolean(true, 0, MEMORY_ADDRESS.ALARM_REFRESH_STROBE.MemType, bytePosStrobe, bitPos, ref writeVal);
            if (err.IsError())
                return err;

            //Reset HMI Strobe
            err = ResetStrobe(bitPos, bytePosStrobe, bytePosAck, MEMORY_ADDRESS.ALARM_REFRESH_STROBE.MemType);
            if (err.IsError())
                return err;

            return NO_ERROR;
        }

        /// <summary>This function sends the message restoring command to the PLC</summary>
        /// <param name="id">PLC message identifier</param>
        /// <returns>TaldarenError</returns>
        public override TaldarenError PLC_WRestoreMessage(uint id)
        {
            // Restoring sends exactly the same refresh handshake as PLC_WRefreshMessage.
            TaldarenError err = PLC_WRefreshMessage(id);
            if (err.IsError())
                return err;

            return NO_ERROR;
        }

        /// <summary>This function sends the refresh all messages command to the PLC</summary>
        /// <returns>TaldarenError</returns>
        public override TaldarenError PLC_WRefreshAllMessages()
        {
            int PARAM_NUMBER = 1;
            // Writes one dword of all ones, which raises the strobe for ids 1 to 32 at once. There
            // is no ack check and no reset afterwards.
            List<UInt32> data = Enumerable.Repeat(UInt32.MaxValue, PARAM_NUMBER).ToList();
            TaldarenError err = MEM_RWDWordList(WRITE, 0, MEMORY_ADDRESS.ALARM_REFRESH_STROBE.MemType, MEMORY_ADDRESS.ALARM_REFRESH_STROBE.Address,
                 PARAM_NUMBER, ref data);
            if (err.IsError())
                return err;

            return NO_ERROR;
        }

        /// <summary>This function reads the data from the memory dedicated to the Power On popups</summary>
        /// <param name="powerOnModel">Object that represents the collection of the pre and post powerOn events</param>
        /// <returns>TaldarenError</returns>
        public override TaldarenError PLC_RPowerOnData(ref PreAndPostPowerOnModel powerOnModel)
        {
            int buffer = 0;
            TaldarenError err = MEM_RWInteger(READ, 0, MEMORY_ADDRESS.PRE_POWER_ON.MemType, MEMORY_ADDRESS.PRE_POWER_ON.Address, ref buffer);
            if (err.IsError())
                return err;

            bool[] bitArray = new bool[32];
            // Bits 0 to 6 are the pre-power-on active flags, and their clickable flags sit eight
            // bits higher, at 8 to 14. Bits 16 and 17 are the post-power-on active flags, with
            // clickable flags at 24 and 25.
            bitArray = new BitArray(new int[] { buffer }).Cast<bool>().ToArray();

            // Ids follow the bit numbers used by PLC_WPowerOnData, not the bit each entry is read
            // from. For example, BarriersNotOk is Id 7 although it is read from bit 6, and the
            // post entries are Ids 8 and 9.
            PrePowerOnModel pre = new PrePowerOnModel()
            {
                PowerOn = new PowerOnDataModel() { Id = 0, Active = bitArray[0], Clickable = bitArray[8] },
                AirPressure = new PowerOnDataModel() { Id = 1, Active = bitArray[1], Clickable = bitArray[9] },
                ProtectionStatus = new PowerOnDataModel() { Id = 2, Active = bitArray[2], Clickable = bitArray[10] },
                EmergencyButtons = new PowerOnDataModel() { Id = 3, Active = bitArray[3], Clickable = bitArray[11] },
                SettingMode = new PowerOnDataModel() { Id = 4, Active = bitArray[4], Clickable = bitArray[12] },
                StartingKey = new PowerOnDataModel() { Id = 5, Active = bitArray[5], Clickable = bitArray[13] },
                BarriersNotOk = new PowerOnDataModel() { Id = 7, Active = bitArray[6], Clickable = bitArray[14] },
            };

            PostPowerOnModel post = new PostPowerOnModel()
            {
                AxisReset = new PowerOnDataModel() { Id = 8, Active = bitArray[16], Clickable = bitArray[24] },
                WaterjetPump = new PowerOnDataModel() { Id = 9, Active = bitArray[17], Clickable = bitArray[25] }
            };
            powerOnModel = new PreAndPostPowerOnModel()
            {
                PostPowerOn = post,
                PrePowerOn = pre
            };
            return NO_ERROR;
        }

        /// <summary>This function sets a value change to the PLC powerOn messages</summary>
        /// <param name="id">PowerOn popup identifier</param>
        /// <returns>TaldarenError</returns>
        public override TaldarenError PLC_WPowerOnData(uint id, bool value)
        {
            // Ids 0 to 7 address the pre-power-on clicked bits directly. Ids 8 and up address the
            // post-power-on clicked bits starting from bit 0, so Id 9 sets post bit 1. Id 16
            // passes this check but becomes bit 8, which MEM_RWBoolean rejects.
            if (id > 16)
                return INCORRECT_PARAMETERS_ERROR;

            TaldarenError err;

            if (id < 8)
                err = MEM_RWBoolean(WRITE, 0, MEMORY_ADDRESS.PRE_POWER_ON_CLICKED.MemType, MEMORY_ADDRESS.PRE_POWER_ON_CLICKED.Address, (int)id, ref value);
            else
                err = MEM_RWBoolean(WRITE, 0, MEMORY_ADDRESS.POST_POWER_ON_CLICKED.MemType, MEMORY_ADDRESS.POST_POWER_ON_CLICKED.Address, (int)id - 8, ref value);

            if (err.IsError())
                return err;

            return NO_ERROR;
        }

        /// <summary>This function reads the limited function access status</summary>
        /// <param name="data">List of machine restricted functionalitites</param>
        /// <returns>TaldarenError</returns>
        public override TaldarenError PLC_RFunctionAccess(ref List<FunctionalityModel> functions)
        {
            List<int> buffer = new List<int>();
            // Four integers give 128 flags. Functionality ids are 0-based here, unlike most other
            // lists in this class.
            TaldarenError err = MEM_RWIntegerList(READ, 0, MEMORY_ADDRESS.FUNCTION_ACCESS.MemType, MEMORY_ADDRESS.FUNCTION_ACCESS.Address, 4, ref buffer);
            if (err.IsError())
                return err;

            functions = new List<FunctionalityModel>();
            bool[] boolarray = new BitArray(buffer.ToArray()).Cast<bool>().ToArray();
            for (int i = 0; i < boolarray.Count(); i++)
            {
                functions.Add(new FunctionalityModel() { Id = (uint)i, IsActive = boolarray[i] });
            }

            return NO_ERROR;
        }

        /// <summary>This function reads the axes reset process data</summary>
        /// <param name="active">Axes reset process is running</param>
        /// <param name="percentage">Axis reset process percentage completition</param>
        /// <returns>TaldarenError</returns>
        public override TaldarenError PLC_RAxesResetData(ref AxisResetDataModel axisResetData)
        {
            byte axisResetDataByte = 0;
            TaldarenError err = MEM_RWByte(READ, 0, MEMORY_ADDRESS.AXIS_RESET_PROCEDURE.MemType, MEMORY_ADDRESS.AXIS_RESET_PROCEDURE.Address, 1, ref axisResetDataByte);
            if (err.IsError())
                return err;

            // The top bit flags a running reset and the low 7 bits carry the percentage, capped at
            // 100. Example: 0x85 gives 5 %, and 0xFF gives 127, which is reported as 100. With the
            // top bit clear, axisResetData is left as the caller passed it.
            if ((axisResetDataByte & 0x80) == 0x80) // Check if MSB is 1
            { //Check number greater than 100, set at 100 if greater
                byte percentage = ((axisResetDataByte - 0x80) > 100) ? (byte)100 : (byte)(axisResetDataByte - 0x80);

                axisResetData = new AxisResetDataModel()
                {
                    IsActive = true,
                    Percentage = percentage
                };
            }

            return NO_ERROR;
        }

        /// <summary>This function reads the machine counters</summary>
        /// <param name="counters">List of CounterModels containing counters ids and values</param>
        /// <returns>TaldarenError</returns>
        public override TaldarenError PLC_RMachineCounters(ref List<CounterModel> counters)
        {
            counters = new List<CounterModel>();

            //Read memory containing all counters values
            List<Int32> listInt = new List<int>();
            // Reads Size / 4 integers, one per counter. Ids are 1-based, and signed values are
            // reinterpreted as unsigned, so -1 reads as 4294967295.
            TaldarenError err = MEM_RWIntegerList(false, 0, MEMORY_ADDRESS.COUNTERS.MemType, MEMORY_ADDRESS.COUNTERS.Address, MEMORY_ADDRESS.COUNTERS.Size / 4, ref listInt);
            if (err.IsError())
                return err;

            for (int i = 0; i < listInt.Count; i++)
            {
                counters.Add(new CounterModel() { Id = (uint)i + 1, Value = (uint)listInt[i] });
            }

            return NO_ERROR;
        }

        /// <summary>This function asks the PLC to reset a machine counter</summary>
        /// <param name="counter">counter identifier (16 max)</param>
        /// <returns>TaldarenError</returns>
        public override TaldarenError PLC_WResetMachineCounters(uint counter)
        {
            // Counters run from 1 to 16. Counter 0 wraps to bit -1 and is rejected by
            // MEM_RWBoolean. Uses the same ack/strobe handshake as PLC_WRefreshMessage.
            if (counter > 16)
                return INCORRECT_PARAMETERS_ERROR;

            bool valRead = false;
            bool valWrite = true;
            int bytePosAck = MEMORY_ADDRESS.COUNTERS_ACK.Address + ((int)(counter - 1) / 8);
            int bytePosStrobe = MEMORY_ADDRESS.COUNTERS_STROBE.Address + ((int)(counter - 1) / 8);
            int bitPos = ((int)(counter - 1)) % 8;

            TaldarenError err;

            //Read bool ack value
            err = MEM_RWBoolean(READ, 0, MEMORY_ADDRESS.COUNTERS_ACK.MemType, bytePosAck, bitPos, ref valRead);
            if (err.IsError())
                return err;

            if (valRead)
                return NO_ERROR;

            //Write strobe value
            err = MEM_RWBoolean(WRITE, 0, MEMORY_ADDRESS.COUNTERS_STROBE.MemType, bytePosStrobe, bitPos, ref valWrite);
            if (err.IsError())
                return err;

            //Wait for the reset of the strobe
            return ResetStrobe(bitPos, bytePosStrobe, bytePosAck, MEMORY_ADDRESS.COUNTERS_STROBE.MemType);
        }

        /// <summary>This function reads the NC soft-keys statuses</summary>
        /// <param name="ncSoftKeys">List of soft-keys</param>
        /// <returns>TaldarenError</returns>
        public override TaldarenError PLC_RNcSoftKeys(ref List<SoftKeysModel> ncSoftKeys)
        {
            TaldarenError err = PLC_RSoftKeys(MEMORY_ADDRESS.NC_SOFTKEYS_VALUE, MEMORY_ADDRESS.NC_SOFTKEYS_CLICKABLE, out ncSoftKeys);
            if (err.IsError())
                return err;

            return NO_ERROR;
        }

        /// <summary>This function reads the UMP-12 soft-key statuses</summary>
        /// <param name="ncSoftKeys">List of soft-keys</param>
        /// <returns>TaldarenError</returns>
        public override TaldarenError PLC_RUserSoftKeys(ref List<SoftKeysModel> softKeys)
        {
            TaldarenError err = PLC_RSoftKeys(MEMORY_ADDRESS.USER_SOFTKEYS_VALUE, MEMORY_ADDRESS.USER_SOFTKEYS_CLICKABLE, out softKeys);
            if (err.IsError())
                return err;

            return NO_ERROR;
        }

        /// <summary>This function simulates a click on a NC soft-key</summary>
        /// <param name="id">soft-key identifier (32 max)</param>
        /// <returns>TaldarenError</returns>
		public override TaldarenError PLC_WNcSoftKey(uint id)
        {
            // Ids 1 to 32. Uses the same read-ack, raise-strobe, ResetStrobe handshake as
            // PLC_WRefreshMessage, on the NC soft-key areas. Id 0 wraps to bit -1 and is rejected
            // by MEM_RWBoolean.
            if (id > 32)
                return INCORRECT_PARAMETERS_ERROR;

            bool valRead = false;
            bool valWrite = true;
            int bytePosAck = MEMORY_ADDRESS.NC_SOFT_KEYS_ACK.Address + ((int)(id - 1) / 8);
            int bytePosClicked = MEMORY_ADDRESS.NC_SOFT_KEYS_CLICKED.Address + ((int)(id - 1) / 8);
            int bitPos = ((int)(id - 1)) % 8;

            TaldarenError err;

            //Read bool ack value
            err = MEM_RWBoolean(READ, 0, MEMORY_ADDRESS.NC_SOFT_KEYS_ACK.MemType, bytePosAck,
                bitPos, ref valRead);
            if (err.IsError())
                return err;

            if (valRead)
                return NO_ERROR;

            //Write clicked value
            err = MEM_RWBoolean(WRITE, 0, MEMORY_ADDRESS.NC_SOFT_KEYS_CLICKED.MemType, bytePosClicked,
                bitPos, ref valWrite);
            if (err.IsError())
                return err;

            //Wait for the reset of the strobe
            err = ResetStrobe(bitPos, bytePosClicked, bytePosAck, MEMORY_ADDRESS.NC_SOFT_KEYS_CLICKED.MemType);
            if (err.IsError())
                return err;

            return NO_ERROR;
        }

        /// <summary>This function simulates a click on a UMP-12 soft-key</summary>
        /// <param name="id">soft-key identifier (128 max)</param>
        /// <returns>TaldarenError</returns>
		public override TaldarenError PLC_WUserSoftKey(uint id)
        {
            // Ids 1 to 128, with the same handshake on the user soft-key areas.
            if (id > 128)
                return INCORRECT_PARAMETERS_ERROR;

            bool valRead = false;
            bool valWrite = true;
            int bytePosAck = MEMORY_ADDRESS.USER_SOFT_KEYS_ACK.Address + ((int)(id - 1) / 8);
            int bytePosClicked = MEMORY_ADDRESS.USER_SOFT_KEYS_CLICKED.Address + ((int)(id - 1) / 8);
            int bitPos = ((int)(id - 1)) % 8;

            TaldarenError err;

            //Read bool ack value
            err = MEM_RWBoolean(READ, 0, MEMORY_ADDRESS.USER_SOFT_KEYS_ACK.MemType, bytePosAck,
                bitPos, ref valRead);
            if (err.IsError())
                return err;

            if (valRead)
                return NO_ERROR;

            //Write clicked value
            err = MEM_RWBoolean(WRITE, 0, MEMORY_ADDRESS.USER_SOFT_KEYS_CLICKED.MemType, bytePosClicked,
                bitPos, ref valWrite);
            if (err.IsError())
                return err;

            //Wait for the reset of the strobe
            err = ResetStrobe(bitPos, bytePosClicked, bytePosAck, MEMORY_ADDRESS.USER_SOFT_KEYS_CLICKED.MemType);
            if (err.IsError())
                return err;

            return NO_ERROR;
        }

        /// <summary>This function reads heads data configuration</summary>
        /// <param name="heads">List of all head</param>
        /// <param name="number">Heads number to read</param>
        /// <returns>TaldarenError</returns>
        public override TaldarenError PLC_RHeadsData(List<HeadDataModel> heads, int number)
        {
            // At most 20 heads. The range check runs before Clear, so a rejected call leaves the
            // list untouched.
            if (number > 20)
                return INCORRECT_PARAMETERS_ERROR;

            heads.Clear();

            //Read memory containing head data
            List<int> listIntegers = new List<int>();
            List<byte> listBytes = new List<byte>();
            List<uint> listTimes = new List<uint>();

            // HEADS_DATA is split evenly into 20 head records. The integer count divides the
            // record bytes by 4, rounding down, then adds one, so the read always covers at least
            // number whole records. Example: 240 bytes give 12 bytes per head and 4 integers (16
            // bytes) read per head.
            int headBytesSize = MEMORY_ADDRESS.HEADS_DATA.Size / 20;
            double headIntegersSize = Math.Ceiling(headBytesSize / 4 + 1d);

            // In this 7-argument overload, 0 is the table and HEADS_DATA.Address is the index.
            TaldarenError err = MEM_RWIntegerList(READ, 0, MEMORY_ADDRESS.HEADS_DATA.MemType, 0, MEMORY_ADDRESS.HEADS_DATA.Address, (int)headIntegersSize * number, ref listIntegers);
            if (err.IsError())
                return err;

            listBytes = listIntegers.SelectMany(BitConverter.GetBytes).ToList();

            // One dword per head, read for the first number heads; listTimes[i] belongs to head i
            // + 1.
            err = MEM_RWDWordList(READ, 0, MEMORY_ADDRESS.HEADS_WORKED_TIMES.MemType, MEMORY_ADDRESS.HEADS_WORKED_TIMES.Address, number, ref listTimes);
            if (err.IsError())
                return err;

            for (int i = 0; i < number; i++)
            {
                // Record layout per head:
                int startByte = i * headBytesSize;

                heads.Add(new HeadDataModel()
                {
                    Id = (uint)i + 1,
                    Process = listBytes[startByte],
                    Override = listBytes[startByte + 1],
                    Param3 = BitConverter.ToInt16(listBytes.ToArray(), startByte + 2),
                    Param1 = BitConverter.ToInt32(listBytes.ToArray(), startByte + 4),
                    Param2 = BitConverter.ToInt16(listBytes.ToArray(), startByte + 8),
                    IsActive = (listBytes[startByte + 10] & 0x01) != 0,
                    IsSelected = (listBytes[startByte + 10] & 0x02) != 0,
                    OverrideEditable = (listBytes[startByte + 10] & 0x04) != 0,
                    AbrasiveIsActive = (listBytes[startByte + 10] & 0x08) != 0,
                    Configured = (listBytes[startByte + 10] & 0x08) != 0,
                    Rotation = (listBytes[startByte + 10] & 0x10) == 0 ? ROTATION.CLOCKWHISE : ROTATION.COUNTERCLOCKWHISE,
                    WorkedTime = listTimes[i]
                });
            }

            return NO_ERROR;
        }

        public override TaldarenError PLC_RWorkedTimeHead(int head, ref uint time)
        {
            // Four bytes per head, with heads numbered from 1, so head 3 reads Address + 8. Reads
            // have no range check, and head 0 gives a negative offset.
            int offset = (head - 1) * 4;
            TaldarenError err = MEM_RWDWord(READ, 0, MEMORY_ADDRESS.HEADS_WORKED_TIMES.MemType, MEMORY_ADDRESS.HEADS_WORKED_TIMES.Address + offset, ref time);
            if (err.IsError())
                return err;

            return NO_ERROR;
        }

        public override TaldarenError PLC_WResetWorkedTimeHead(int head)
        {
            int offset = (head - 1) * 4;
            uint time = 0;

            // Only heads 1 to 20 are accepted. The offset above is computed earlier but only used
            // after this check.
            if (head <= 0 || head > 20)
                return INCORRECT_PARAMETERS_ERROR;

            TaldarenError err = MEM_RWDWord(WRITE, 0, MEMORY_ADDRESS.HEADS_WORKED_TIMES.MemType, MEMORY_ADDRESS.HEADS_WORKED_TIMES.Address + offset, ref time);
            if (err.IsError())
                return err;

            return NO_ERROR;
        }

        public override TaldarenError PLC_RWorkedTimeMachine(ref uint time)
        {
            // Reads the first counter dword, which is the same value PLC_RMachineCounters reports
            // as counter 1.
            TaldarenError err = MEM_RWDWord(READ, 0, MEMORY_ADDRESS.COUNTERS.MemType, MEMORY_ADDRESS.COUNTERS.Address, ref time);
            if (err.IsError())
                return err;

            return NO_ERROR;
        }

        public override TaldarenError PLC_WResetWorkedTimeMachine(uint time)
        {
            // Writes the given value, not zero, so the caller chooses the new starting value.
            TaldarenError err = MEM_RWDWord(WRITE, 0, MEMORY_ADDRESS.COUNTERS.MemType, MEMORY_ADDRESS.COUNTERS.Address, ref time);
            if (err.IsError())
                return err;

            return NO_ERROR;
        }

        /// <summary>This function simulates a head's override change increment or decrement</summary>
        /// <param name="id">soft-key identifier (20 max)</param>
        /// <param name="sign">indicates if the change is an increment or decrement</param>
        /// <returns>TaldarenError</returns>
		public override TaldarenError PLC_WHeadOverride(uint id, HEAD_OVERRIDE_SIGN sign)
        {
            // Ids 1 to 20.
            if (id > 20)
                return INCORRECT_PARAMETERS_ERROR;

            bool valRead = false;
            bool valWrite = true;

            // A sign value of 0 selects the increment strobe area and any other value the
            // decrement area. Both areas share the HEADS_ACK area.
            MEMORY_CELL overrideMem = ((int)sign == 0) ? MEMORY_ADDRESS.HEADS_STROBE_INCREMENT : MEMORY_ADDRESS.HEADS_STROBE_DECREMENT;

            int bytePosAck = MEMORY_ADDRESS.HEADS_ACK.Address + ((int)(id - 1) / 8);
            int bytePosStrobe = overrideMem.Address + ((int)(id - 1) / 8);
            int bitPos = ((int)(id - 1)) % 8;

            TaldarenError err;

            //Read bool ack value
            err = MEM_RWBoolean(false, 0, MEMORY_ADDRESS.HEADS_ACK.MemType, bytePosAck,
                bitPos, ref valRead);
            if (err.IsError())
                return err;

            if (valRead)
                return NO_ERROR;

            //Write clicked value
            err = MEM_RWBoolean(true, 0, overrideMem.MemType, bytePosStrobe,
                bitPos, ref valWrite);
            if (err.IsError())
                return err;

            //Wait for the reset of the strobe
            err = ResetStrobe(bitPos, bytePosStrobe, bytePosAck, overrideMem.MemType);
            if (err.IsError())
                return err;

            return NO_ERROR;
        }

        /// <summary>This function reads if any M155 warning is present between processes</summary>  
        /// <param name="value">List of M155 inputs value and flags</param>
        /// <returns>TaldarenError</returns>
		public override TaldarenError PLC_ROperatorInputIsNeeded(ref List<M155InputIsNeededModel> value)
        {
            byte xResult = 0;
            TaldarenError err = MEM_RWByte(READ, 0, MEMORY_ADDRESS.OPERATOR_INPUT_NEEDED.MemType, MEMORY_ADDRESS.OPERATOR_INPUT_NEEDED.Address, 0, ref xResult);
            if (err.IsError())
                return err;

            bool[] bitResult = Nc_Utils.ByteToBits(xResult);

            // Bits 0 to 5 flag processes 1 to 6, and bit 6 picks the popup type for all of them,
            // where clear means buttons. Entries are appended, because value is not cleared first.
            for (uint i = 0; i < 6; i++)
            {
                if (bitResult[i])
                {
                    value.Add(new M155InputIsNeededModel()
                    {
                        Process = i + 1,
                        IsNeeded = true,
                        Buttons = new Dictionary<byte, string>() { { 1, "bottoneDiTest3" }, { 2, "bottoneDiTest2" }, { 3, "bottoneDiTest3" } },
                        Message = "Messaggio di test",
                        Type = bitResult[6] == false ? M155_TYPE.MULTIPLE_BUTTONS : M155_TYPE.SHOW_VAL
                    });
                }
            }

            return NO_ERROR;
        }

        /// <summary>This function send the operator input response to M155</summary>
        /// <param name="process">PartProgram number</param>
        /// <param name="responseVal">M155 operator input value</param>
        /// <returns>TaldarenError</returns>
		public override TaldarenError PLC_WOperatorInputResponse(int process, double responseVal)
        {
            // Values at or above 255 are capped at 255. Convert.ToByte rounds to the nearest
            // integer, with halves going to even. It throws OverflowException for values below
            // -0.5, and that exception is not caught here.
            byte val = Convert.ToByte(responseVal >= 255d ? 255d : responseVal);
            // One byte per process, so process 3 writes Address + 2.
            int operatorInputResponseAdd = MEMORY_ADDRESS.OPERATOR_INPUT_RESPONSE.Address + process - 1;
            return MEM_RWByte(WRITE, 0, MEMORY_TYPE.Demo, operatorInputResponseAdd, 0, ref val);
        }

        /// <summary>This function reads if any M154 request is present between processes</summary>
        /// <param name="param">List of M154 params</param>
        /// <param name="MTCOnOff">M154 MTC bit value</param>
        /// <returns>TaldarenError</returns>
		public override TaldarenError PLC_RM154Data(ref List<M154DataModel> data, ref bool MTCOnOff)
        {
            MTCOnOff = false;

            TaldarenError err = MEM_RWBoolean(false, 0, MEMORY_ADDRESS.MTCONNECT_ONOFF.MemType, MEMORY_ADDRESS.MTCONNECT_ONOFF.Address,
                MEMORY_ADDRESS.MTCONNECT_ONOFF.SubAddress, ref MTCOnOff);
            if (err.IsError())
                return err;

            byte xResult = 0;
            err = MEM_RWByte(READ, 0, MEMORY_ADDRESS.MTCONNECT_DATA_NEEDED.MemType, MEMORY_ADDRESS.MTCONNECT_DATA_NEEDED.Address, 0, ref xResult);
            if (err.IsError())
                return err;

            bool[] bitArray = Nc_Utils.ByteToBits(xResult);
            string[] metrics;
            string buffStr = "";

            // Bits 0 to 5 of the data-needed byte flag processes 1 to 6. Entries are appended to
            // data, which is not cleared first.
            for (uint i = 1; i <= 6; i++)
            {
                if (bitArray[i - 1])
                {
                    metrics = Nc_Utils.ExtractM154ParametersFromNcCodeLine(buffStr);

                    data.Add(new M154DataModel()
                    {
                        Process = i,
                        IsNeeded = bitArray[i - 1],
                        Parameters = new string[] { "MTC", "Partid", "55" }
                    });
                }
            }
            return NO_ERROR;
        }

        /// <summary>This function sends to the PLC the ack of the M154 normal MTC request</summary>
        /// <param name="processId">processId of the running process</param>
        /// <returns>TaldarenError</returns>
        public override TaldarenError PLC_W154ManageAck(int processId)
        {
            return NO_ERROR;
        }

        /// <summary>This function reads data about M156 warnings that need operator input</summary>
        /// <param name="value">List to store m156 inputs</param>
        /// <returns>TaldarenError</returns>
        public override TaldarenError PLC_RM156Data(ref List<M156InputIsNeededModel> value)
        {
            return NO_ERROR;
        }

        /// <summary>This function writes to m156 the selected value by the operator</summary>
        /// <param name="process">process on m156 is active, respon to</param>
        /// <param name="responseVal">value selected by the operator</param>
        /// <returns>TaldarenError</returns>
        public override TaldarenError PLC_WM156Response(int process, double responseVal)
        {
            return NO_ERROR;
        }

        /// <summary>This function read all data form the m157 buffer</summary>
        /// <param name="value"></param>
        /// <returns>TaldarenError</returns>
        public override TaldarenError PLC_RM157Data(ref List<M157DataModel> value)
        {
            return NO_ERROR;
        }

        /// <summary>This function sets in ready a specific timer of the m157</summary>
        /// <param name="process">process to set</param>
        /// <returns>TaldarenError</returns>
        public override TaldarenError PLC_WM157Timer(int process, ushort timerVal)
        {
            return NO_ERROR;
        }

        /// <summary>This function reads a single value in the referred MEM location</summary>
        /// <param name="memIndex">MEM location string: in format Address.SubAddress </param>
        /// <param name="memType">MEM type</param>
        /// <param name="value">Read value</param>
        /// <returns>TaldarenError</returns>
        public override TaldarenError PLC_RScadaValue(string memIndex, SCADA_MEM_TYPE memType, ref object value)
        {
            // For BOOL, the literal index "TRUE" or "FALSE" in any case is a constant, and no
            // memory is read.
            if (memType == SCADA_MEM_TYPE.BOOL)
            {
                if (memIndex.ToUpper() == "FALSE")
                {
                    value = false;
                    return NO_ERROR;
                }
                if (memIndex.ToUpper() == "TRUE")
                {
                    value = true;
                    return NO_ERROR;
                }
            }

            // A plain "Address" selects an INT, WORD or byte read according to memType.
            // "Address.Bit" is only valid with BOOL. Any other combination returns NO_ERROR and
            // leaves value unchanged. Non-numeric parts throw FormatException from
            // Convert.ToInt32, which is not caught here.
            string[] indexes = memIndex.Split('.');

            if (indexes.Count() == 0)
            {
                return INCORRECT_PARAMETERS_ERROR;
            }

            if (indexes.Count() == 1)
            {
                //Convert a double in a byte array and copy the individual byte to fit the memory type
                if (memType == SCADA_MEM_TYPE.INT)
                {
                    Int32 intVal = 0;
                    TaldarenError err = MEM_RWInteger(READ, 0, MEMORY_TYPE.Demo, Convert.ToInt32(indexes[0]), ref intVal);
                    if (err.IsError())
                        return err;

                    value = intVal;
                }
                else if (memType == SCADA_MEM_TYPE.WORD)
                {
                    UInt16 intVal = 0;
                    TaldarenError err = MEM_RWWord(READ, 0, MEMORY_TYPE.Demo, Convert.ToInt32(indexes[0]), ref intVal);
                    if (err.IsError())
                        return err;

                    value = intVal;
                }
                else
                {
                    byte bytVal = 0;
                    TaldarenError err = MEM_RWByte(READ, 0, MEMORY_TYPE.Demo, Convert.ToInt32(indexes[0]), 0, ref bytVal);
                    if (err.IsError())
                        return err;

                    value = bytVal;
                }
            }
            else if (indexes.Count() == 2 && memType == SCADA_MEM_TYPE.BOOL)
            {
                bool boolVal = false;
                TaldarenError err = MEM_RWBoolean(READ, 0, MEMORY_TYPE.Demo, Convert.ToInt32(indexes[0]), Convert.ToInt32(indexes[1]), ref boolVal);
                if (err.IsError())
                    return err;

                value = boolVal;
            }

            return NO_ERROR;
        }

        /// <summary>This function writes a single value in the referred MEM location</summary>
        /// <param name="memIndex">MEM location string: in format Address.SubAddress </param>
        /// <param name="memType">MEM type</param>
        /// <param name="value">Read value</param>
        /// <returns>TaldarenError</returns>
		public override TaldarenError PLC_WScadaValue(string memIndex, SCADA_MEM_TYPE memType, object value)
        {
            // Same index rules as PLC_RScadaValue, but without the TRUE/FALSE constants. The
            // Convert calls throw on values outside the target type, for example 300 for a byte,
            // and nothing here catches them.
            string[] indexes = memIndex.Split('.');

            if (indexes.Count() == 0)
            {
                return INCORRECT_PARAMETERS_ERROR;
            }

            if (indexes.Count() == 1)
            {
                if (memType == SCADA_MEM_TYPE.INT)
                {
                    Int32 intVal = Convert.ToInt32(value);
                    TaldarenError err = MEM_RWInteger(WRITE, 0, MEMORY_TYPE.Demo, Convert.ToInt32(indexes[0]), ref intVal);
                    if (err.IsError())
                        return err;

                    value = intVal;
                }
                else if (memType == SCADA_MEM_TYPE.WORD)
                {
                    UInt16 intVal = Convert.ToUInt16(value);
                    TaldarenError err = MEM_RWWord(WRITE, 0, MEMORY_TYPE.Demo, Convert.ToInt32(indexes[0]), ref intVal);
                    if (err.IsError())
                        return err;

                    value = intVal;
                }
                else
                {
                    byte bytVal = Convert.ToByte(value);
                    TaldarenError err = MEM_RWByte(WRITE, 0, MEMORY_TYPE.Demo, Convert.ToInt32(indexes[0]), 0, ref bytVal);
                    if (err.IsError())
                        return err;

                    value = bytVal;
                }
            }
            else if (indexes.Count() == 2 && memType == SCADA_MEM_TYPE.BOOL)
            {
                bool boolVal = Convert.ToBoolean(value);
                TaldarenError err = MEM_RWBoolean(WRITE, 0, MEMORY_TYPE.Demo, Convert.ToInt32(indexes[0]), Convert.ToInt32(indexes[1]), ref boolVal);
                if (err.IsError())
                    return err;

                value = boolVal;
            }

            return NO_ERROR;
        }

        /// <summary>This function reads the Scada Siemens configuration</summary>
        /// <param name="objects">List of Scada objects read</param>
        /// <returns>TaldarenError</returns>
		public override TaldarenError PLC_RScadaSiemens(ref List<ScadaObjectModel> objects)
        {
            return FUNCTION_NOT_ALLOWED_ERROR;
        }

        /// <summary>This function writes a Cmd to the PLC to load or unload a tool using automatic tooling</summary>
        /// <param name="toolId">Id of the tool to load/unload</param>
        /// <param name="familyId">Id of the tool family</param>
        /// <param name="shankId">Id of the tool shank</param>
        /// <param name="magazineId">Id relative to the tool magazine</param>
        /// <param name="positionId">Id of the position in the magazine</param>
        /// <param name="action">load or unloao command</param>
        /// <returns>TaldarenError</returns>
        public override TaldarenError PLC_WAssistedToolingCmd(UInt16 toolId, UInt16 familyId, UInt16 shankId, ushort magazineId, ushort positionId,
            ASSISTED_TOOLING_ACTION action)
        {
            // MEM_RWWordList sends the whole list on write and ignores the count, so all five
            // words go out. The order is tool, magazine, position, family, shank.
            // PLC_RAssistedToolingData reads the first three back in the same order.
            List<UInt16> dataBuff = new List<UInt16>() { toolId, magazineId, positionId, familyId, shankId };
            TaldarenError err = MEM_RWWordList(WRITE, 1, MEMORY_ADDRESS.ASSISTED_TOOLING_DATA.MemType, MEMORY_ADDRESS.ASSISTED_TOOLING_DATA.Address, 3, ref dataBuff);
            if (err.IsError())
                return err;

            byte actionBuff = (byte)action;
            // The action byte is written after the data words and the strobe is written last, so
            // the data is in place when the strobe rises. Nothing in this class resets this
            // strobe.
            err = MEM_RWByte(WRITE, 1, MEMORY_ADDRESS.ASSISTED_TOOLING_DATA.MemType, MEMORY_ADDRESS.ASSISTED_TOOLING_DATA.Address + 6, 0, ref actionBuff);
            if (err.IsError())
                return err;

            //Write strobe
            bool strobeBuff = true;
            err = MEM_RWBoolean(WRITE, 1, MEMORY_ADDRESS.ASSISTED_TOOLING_STROBE.MemType, MEMORY_ADDRESS.ASSISTED_TOOLING_STROBE.Address, 0, ref strobeBuff);
            if (err.IsError())
                return err;

            return NO_ERROR;
        }

        /// <summary>This function reads the Tooling final data of the PLC</summary>
        /// <param name="isActive">Is the procedure active</param>
        /// <param name="toolId">Id of the tool loaded/unloaded</param>
        /// <param name="magazineId">Id of the magazine connected to tool</param>
        /// <param name="positionId">Id of the position connected to tool</param>
        /// <param name="action">load or unload command</param>
        /// <returns>TaldarenError</returns>
        public override TaldarenError PLC_RAssistedToolingData(ref AssistedToolingModel data)
        {
            byte dataBuff = 0;

            TaldarenError err = MEM_RWByte(READ, 0, MEMORY_ADDRESS.ASSISTED_TOOLING_FINAL_VALUE.MemType, MEMORY_ADDRESS.ASSISTED_TOOLING_FINAL_VALUE.Address, 0, ref dataBuff);
            if (err.IsError())
                return err;

            // Bit 0 flags that final data is present. When it is clear, data is left as passed in.
            if (Nc_Utils.GetBitValue(dataBuff, 0))
            {
                List<UInt16> finalDataBuff = new List<UInt16>();
                err = MEM_RWWordList(READ, 1, MEMORY_ADDRESS.ASSISTED_TOOLING_DATA.MemType, MEMORY_ADDRESS.ASSISTED_TOOLING_DATA.Address, 3, ref finalDataBuff);
                if (err.IsError())
                    return err;

                // Bit 1 means unload and bit 2 means exchange, and bit 2 wins when both are set.
                // With neither set, the action is NONE.
                ASSISTED_TOOLING_ACTION action = ASSISTED_TOOLING_ACTION.NONE;
                if (Nc_Utils.GetBitValue(dataBuff, 1))
                    action = ASSISTED_TOOLING_ACTION.UNLOAD;
                if (Nc_Utils.GetBitValue(dataBuff, 2))
                    action = ASSISTED_TOOLING_ACTION.EXCHANGE;

                data = new AssistedToolingModel()
                {
                    IsActive = Nc_Utils.GetBitValue(dataBuff, 0),
                    ToolId = finalDataBuff[0],
                    MagazineId = finalDataBuff[1],
                    PositionId = finalDataBuff[2],
                    Action = action
                };
            }

            return NO_ERROR;
        }

        /// <summary>This function writes a cmd to the plc to close the assisted tooling procedure when all data are displayed</summary>
        /// <returns>TaldarenError</returns>
        public override TaldarenError PLC_WTerminateAssistedToolingProcedure()
        {
            return NO_ERROR;
        }

        /// <summary>
        /// Polls the ack bit up to 5 times, 20 ms apart, which is about 100 ms in total. When the
        /// ack is seen, the strobe bit is cleared and the loop ends. If the ack never comes, the
        /// strobe stays set and the method returns NO_ERROR. In that case err holds the result of
        /// the last successful read. The same bit index is used in the strobe and ack areas.
        /// </summary>
        private TaldarenError ResetStrobe(int bitId, int strobeByte, int ackByte, MEMORY_TYPE memType)
        {
            int maxTime = 5;
            bool valRead = false;
            bool valWrite = false;
            TaldarenError err;

            //Wait for the reset of the strobe
            do
            {
                err = MEM_RWBoolean(READ, 0, memType, ackByte, bitId, ref valRead);
                if (err.IsError())
                    return err;

                if (valRead)
                {
                    err = MEM_RWBoolean(WRITE, 0, memType, strobeByte, bitId, ref valWrite);
                    if (err.IsError())
                        return err;

                    maxTime = 0;
                }
                else
                {
                    maxTime--;
                    Thread.Sleep(20);
                }
            }
            while (maxTime > 0);

            return err;
        }

        /// <summary>
        /// Reads the status area and the clickable area in one request. The clickable area is
        /// therefore taken to follow the status area directly and to have the same size. The first
        /// half of the bits are key values and the second half clickable flags.
        /// </summary>
        private TaldarenError PLC_RSoftKeys(MEMORY_CELL softKeyStatusMemory, MEMORY_CELL softKeysClickableMemory, out List<SoftKeysModel> softKeys)
        {
            softKeys = new List<SoftKeysModel>();
            List<Int32> listInt = new List<Int32>();

            int totalSize = softKeyStatusMemory.Size + softKeysClickableMemory.Size;
            // This is a bit index, not a byte index. Example: 4-byte areas give 64 bits, which
            // means keys 1 to 32, with key 1's clickable flag at bit 32.
            int byteStartClickable = softKeyStatusMemory.Size * 8;

            //Read memory containing soft-keys statuses
            TaldarenError err = MEM_RWIntegerList(READ, 0, softKeyStatusMemory.MemType, softKeyStatusMemory.Address, totalSize / 4, ref listInt);
            if (err.IsError())
                return err;

            //convert List<int> in bool array
            bool[] boolArray = new BitArray(listInt.ToArray()).Cast<bool>().ToArray();

            for (ushort i = 0; i < boolArray.Count() / 2; i++)
            {
                softKeys.Add(new SoftKeysModel() { Id = (ushort)(i + 1), Value = boolArray[i], Active = boolArray[i + byteStartClickable] });
            }

            return NO_ERROR;
        }


        /// <summary>This function sends the Expired candy statement to the PLC</summary>  
        /// <param name="value">True for correct timeout</param>
        /// <returns>TaldarenError</returns>
        public override TaldarenError PLC_WExpiredCandy(bool value)
        {
            // Writes the flag and reads it back. A value that does not read back as written is
            // reported as PLC_NOT_RUNNING_ERROR.
            bool expired = false;

            //#######SEND TIMEOUT VALUE
            TaldarenError err = MEM_RWBoolean(WRITE, 0, MEMORY_ADDRESS.EXP_CANDY_MEM.MemType, MEMORY_ADDRESS.EXP_CANDY_MEM.Address, 0, ref value);
            if (err.IsError())
                return err;

            //READ THE VISU STATUS
            err = PLC_RExpiredCandy(ref expired);
            if (err.IsError())
                return err;

            //CHECK CONSISTENCE BETWEEN DATA SEND AND SAMPLED FROM VISU
            return value == expired ? NO_ERROR : PLC_NOT_RUNNING_ERROR;

        }

        public override TaldarenError PLC_RExpiredCandy(ref bool value)
        {
            TaldarenError err = MEM_RWBoolean(READ, 0, MEMORY_ADDRESS.EXP_CANDY_MEM.MemType, MEMORY_ADDRESS.EXP_CANDY_MEM.Address, 0, ref value);
            if (err.IsError())
                return err;

            return NO_ERROR;
        }

        /// <summary>This function sends the Candy statement to the PLC</summary>  
        /// <param name="value1">Candy sent as word</param>
        /// <returns>TaldarenError</returns>
        public override TaldarenError PLC_WCandy(Int64 value1)
        {
            Int64 read = 0;
            // The cast keeps only the low 32 bits, so 0x1_0000_0005 is sent as 5. The read-back is
            // compared with that truncated value, not with value1.
            int converted = 0;

            //CONVERT SENT DATA TO INT
            converted = (int)value1;

            //SEND  TIMEOUT VALUE
            TaldarenError err = MEM_RWInteger(WRITE, 0, MEMORY_ADDRESS.CANDY_MEM.MemType, MEMORY_ADDRESS.CANDY_MEM.Address, ref converted);
            if (err.IsError())
                return err;

            //SAMPLE FROM VISU THE STATUS
            err = PLC_RCandy(ref read);
            if (err.IsError())
                return err;

            //CHECK CONSISTNCE BETWEEN DATA SEND AND SAMPLED FROM VISU
            return converted == read ? NO_ERROR : PLC_NOT_RUNNING_ERROR;
        }

        public override TaldarenError PLC_RCandy(ref Int64 value1)
        {
            // The incoming value only seeds the buffer. A successful read replaces it, and the int
            // is sign-extended back into value1.
            int read = (int)value1;
            TaldarenError err = MEM_RWInteger(READ, 0, MEMORY_ADDRESS.CANDY_MEM.MemType, MEMORY_ADDRESS.CANDY_MEM.Address, ref read);
            if (err.IsError())
                return err;

            value1 = read;
            return NO_ERROR;
        }

        /// <summary>This function reads PLC active client</summary>
        /// <param name="clientId">Active client id - 0 => NC; 1 => PC; 2 => UMP; 6 => Mitsubishi</param>
        /// <returns>TaldarenError</returns>
		public override TaldarenError PLC_RActiveClient(ref int clientId)
        {
            TaldarenError listErr = CheckConnection();
            if (listErr.IsError())
                return listErr;

            byte activeClient = 0;
            listErr = MEM_RWByte(READ, 0, MEMORY_ADDRESS.ACTIVE_CLIENT.MemType, MEMORY_ADDRESS.ACTIVE_CLIENT.Address, 0, ref activeClient);
            if (listErr.IsError())
                return listErr;

            bool[] boolArray = Nc_Utils.ByteToBits(activeClient);

            // clientId becomes the 1-based index of the highest set bit, so 0x05 gives 3. With no
            // bit set, clientId keeps the caller's value.
            for (int i = 0; i < 8; i++)
            {
                if (boolArray[i])
                    clientId = i + 1;
            }

            return NO_ERROR;
        }

        #region PLC_Tooling

        public override TaldarenError PLC_RToolMovement(ref MovementBetweenMagazinesModel toolMovement)
        {
            return NO_ERROR;
        }

        public override TaldarenError PLC_WTerminateMovementProcedure(MOVEMENT_RESPONSE resp)
        {
            return NO_ERROR;
        }

        #endregion

        #endregion

        #region NC - TALDAREN: File transfer and process management

        /// <summary>This function reads status of process ProcNumber</summary>
        /// <param name="ProcNumber">Process identifier (1.. 4)</param>
        /// <param name="Status">Process status</param>
        /// <returns>TaldarenError</returns>
        public override TaldarenError PROC_RStatus(ushort ProcNumber, ref PROC_STATUS Status)
        {
            TaldarenError listErr = CheckConnection();
            if (listErr.IsError())
                return listErr;

            try
            {
                int statusCode;
                serverService.GetProcessStatus(ProcNumber.ToString(), out statusCode);
                // The code passes through ushort first, so negative codes wrap: -1 becomes 65535
                // before the enum cast.
                Status = (PROC_STATUS)(ushort)statusCode;
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }

            return NO_ERROR;
        }

        /// <summary>This function reads current mode of process ProcNumber</summary>
        /// <param name="ProcNumber">Process identifier (1..20)</param>
        /// <param name="Mode">Process mode</param>
        /// <returns>TaldarenError</returns>
        public override TaldarenError PROC_RMode(ushort ProcNumber, ref PROC_MODE Mode)
        {
            TaldarenError listErr = CheckConnection();
            if (listErr.IsError())
                return listErr;

            try
            {
                int modeCode;
                serverService.GetProcessMode(ProcNumber.ToString(), out modeCode);
                Mode = (PROC_MODE)(ushort)modeCode;
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }

            return NO_ERROR;
        }

        /// <summary>This function reads the first ALARM_MAX_NUMBER active alarms of process ProcNumber</summary>
        /// <param name="ProcNumber">Process identifier (1..20)</param>
        /// <param name="alarms">List of alarms with texts and numbers</param>
        /// <returns>TaldarenError</returns>
        public override TaldarenError PROC_RActiveAlarms(ushort ProcNumber, ref List<AlarmModel> alarms)
        {
            TaldarenError listErr = CheckConnection();
            if (listErr.IsError())
                return listErr;

            try
            {
                alarms.Clear();
                List<NcAlarmModel> ProcessAlarms;
                serverService.GetProcessAlarms(ProcNumber.ToString(), out ProcessAlarms);
                foreach (NcAlarmModel alarm in ProcessAlarms)
                {
                    AddAlarmToList((uint)alarm.code, alarm.text, alarm.processId, alarms);
                }
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }

            return NO_ERROR;
        }

        /// <summary>This function reads first PP_LINE_MAX_NUMBER characters of each line of program of process ProcNumber</summary>
        /// <param name="ProcNumber">Process identifier (1..20)</param>
        /// <param name="Lines">List of first 120 characters of each line</param>
        /// <returns>TaldarenError</returns>
        public override TaldarenError PROC_RPPLines(ushort ProcNumber, ref List<string> Lines)
        {
            return FUNCTION_NOT_ALLOWED_ERROR;
        }

        /// <summary>This function reads information about process and activated program</summary>
        /// <param name="ProcNumber">Process identifier (1..20)</param>
        /// <param name="processData">Program process and PLC manager status infos</param>
        /// <returns>TaldarenError</returns>
        public override TaldarenError PROC_RStatusAndData(ushort procNumber, ref ProcessDataModel processData)
        {
            // Id is set before any read, so it is filled in even when a later read fails.
            processData.Id = procNumber;

            TaldarenError err = PROC_RSelectedPPName(procNumber, ref processData.PartProgramName);
            if (err.IsError())
                return err;

            ushort buffer = 0;
            // One word per process, so process 3 reads Address + 4.
            err = MEM_RWWord(READ, 0, MEMORY_ADDRESS.PROCESS_STATUS.MemType, MEMORY_ADDRESS.PROCESS_STATUS.Address + 2 * (procNumber - 1), ref buffer);
            if (err.IsError())
                return err;

            // On a little-endian host, byteArr[0] is the low byte, holding the flags, and
            // byteArr[1] is the high byte, holding the repetitions.
            byte[] byteArr = BitConverter.GetBytes(buffer);
            BitArray mboxBit = new BitArray(new byte[] { byteArr[0] });
            processData.Visible = mboxBit[0];
            processData.IsInAlarm = mboxBit[1];
            processData.IsSelected = mboxBit[2];
            processData.Type = mboxBit[3] ? "AUX" : "WORK";
            processData.CanLoadProgram = mboxBit[6];
            if (mboxBit[4])
                processData.Status = "HOLD";
            else
            {
                if (mboxBit[5])
                    processData.Status = "RUN";
                else
                    processData.Status = "READY";
            }
            processData.Reps = byteArr[1];

            return NO_ERROR;
        }

        /// <summary>This function reads selected process</summary>
        /// <param name="ProcNumber">Process identifier (1..20)</param>
        /// <returns>TaldarenError</returns>
        public override TaldarenError PROC_RSelectedProcess(ref ushort procNumber)
        {
            TaldarenError err;
            bool buffer = false;
            // Six processes, one word apart, and the first process whose flag bit is set wins.
            // With none set, the method returns NO_ERROR and leaves procNumber unchanged.
            for (int i = 0; i < 6; i++)
            {
                int byteNumber = MEMORY_ADDRESS.SELECTED_PROCESS.Address + i * 2;

                err = MEM_RWBoolean(READ, 0, MEMORY_ADDRESS.SELECTED_PROCESS.MemType, byteNumber,
                    MEMORY_ADDRESS.SELECTED_PROCESS.SubAddress, ref buffer);
                if (err.IsError())
                    return err;

                if (buffer)
                {
                    procNumber = (ushort)(i + 1);
                    return NO_ERROR;
                }
            }

            return NO_ERROR;
        }

        /// <summary>This function selects a process</summary>
        /// <param name="procNumber">Process identifier (1..20)</param>
        /// <returns>TaldarenError</returns>
        public override TaldarenError PROC_WSelectProcess(ushort procNumber)
        {
            TaldarenError err;
            // The range check runs on the byte-truncated value, so 257 becomes 1 and passes. 0 is
            // also accepted.
            byte buffer = (byte)procNumber;

            if (buffer > 6)
                return INCORRECT_PARAMETERS_ERROR;

            err = MEM_RWByte(WRITE, 0, MEMORY_ADDRESS.SELECT_PROCESS.MemType, MEMORY_ADDRESS.SELECT_PROCESS.Address, 1, ref buffer);
            if (err.IsError())
                return err;

            return NO_ERROR;
        }

        /// <summary>This function reads selected process additional data</summary>
        /// <param name="processId">Process id of which the additinal data is read from</param>
        /// <param name="processData">Process data model containing axis select, axis and program status, origin, jog mode, active offset id, overrides, priority and DEBUG messages; </param>
        /// <returns>TaldarenError</returns>
        public override TaldarenError PROC_RSelectedProcessData(int processId, ref SelectedProcessData processData)
        {
            // Every read here uses a fixed address, so the same values are returned for any
            // processId. The message and offset data are constants.
            byte buffer = 0;

            //Read active offset id
            TaldarenError err = MEM_RWByte(READ, 1, MEMORY_ADDRESS.OFFSET_ID.MemType, MEMORY_ADDRESS.OFFSET_ID.Address, 0, ref buffer);
            if (err.IsError())
                return err;

            processData = new SelectedProcessData()
            {
                ActiveOffsetId = buffer
            };

            //Read num origin
            buffer = 0;
            err = MEM_RWByte(READ, 1, MEMORY_ADDRESS.ORIGIN_DATA.MemType, MEMORY_ADDRESS.ORIGIN_DATA.Address, 0, ref buffer);
            if (err.IsError())
                return err;

            processData.Origin = buffer;

            //Read rapid override
            err = MEM_RWByte(READ, 1, MEMORY_ADDRESS.RAPID_OVERRIDE.MemType, MEMORY_ADDRESS.RAPID_OVERRIDE.Address, 0, ref buffer);
            if (err.IsError())
                return err;

            processData.RapidOverride = buffer;

            //Read work override
            err = MEM_RWByte(READ, 1, MEMORY_ADDRESS.WORK_OVERRIDE.MemType, MEMORY_ADDRESS.WORK_OVERRIDE.Address, 0, ref buffer);
            if (err.IsError())
                return err;

            processData.WorkOverride = buffer;

            processData.ProcessMessage = "Generic Message";

            processData.OffsetData = new OffsetModel()
            {
                RealLength = 5,
                UnitOfMeasure = "mm",
                RealRadius = 15
            };

            return NO_ERROR;
        }

        #endregion

        #region NC - TALDAREN: Axis management

        /// <summary>This function reads position of axes in Coord. Interp. System for process ProcNumber</summary>
        /// <param name="ProcNumber">Process identifier (1..20)</param>
        /// <param name="axes">dictionary of axes positions indicated by axis name</param>
        /// <returns>TaldarenError</returns>
        public override TaldarenError AXES_RInterpPosition(ushort ProcNumber, ref Dictionary<string, double> axes)
        {
            TaldarenError listErr = CheckConnection();
            if (listErr.IsError())
                return listErr;

            try
            {
                List<NcAxisModel> ncAxes;
                // All the AXES_R* position reads share this one server call and differ only in
                // which field they copy.
                serverService.GetAxesPosition(ProcNumber.ToString(), out ncAxes);
                foreach (NcAxisModel axis in ncAxes)
                {
                    // Keys are axis ids as strings. Dictionary.Add throws on a key already
                    // present, so axes must come in empty. That exception becomes an internal
                    // error and leaves in place the entries added so far.
                    axes.Add(axis.id.ToString(), axis.actual);
                }
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }

            return NO_ERROR;
        }

        /// <summary>This function reads position of axes in Coordinate System for process ProcNumber</summary>
        /// <param name="ProcNumber">Process identifier (1..20)</param>
        /// <param name="axes">dictionary of axes positions indicated by axis name</param>
        /// <returns>TaldarenError</returns>
        public override TaldarenError AXES_RProgrPosition(ushort ProcNumber, ref Dictionary<string, double> axes)
        {
            TaldarenError listErr = CheckConnection();
            if (listErr.IsError())
                return listErr;

            try
            {
                List<NcAxisModel> ncAxes;
                serverService.GetAxesPosition(ProcNumber.ToString(), out ncAxes);
                foreach (NcAxisModel axis in ncAxes)
                {
                    axes.Add(axis.id.ToString(), axis.programmed);
                }
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }

            return NO_ERROR;
        }

        /// <summary>This function reads position of axes in Basic Machine System for process ProcNumber</summary>
        /// <param name="procNumber">Process identifier (1..20)</param>
        /// <param name="axes">dictionary of axes positions indicated by axis name</param>
        /// <returns>TaldarenError</returns>
        public override TaldarenError AXES_RMachinePosition(ushort procNumber, ref Dictionary<string, double> axes)
        {
            TaldarenError listErr = CheckConnection();
            if (listErr.IsError())
                return listErr;

            try
            {
                List<NcAxisModel> ncAxes;
                serverService.GetAxesPosition(procNumber.ToString(), out ncAxes);
                foreach (NcAxisModel axis in ncAxes)
                {
                    axes.Add(axis.id.ToString(), axis.machinePosition);
                }
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }

            return NO_ERROR;
        }

        /// <summary>This function reads dynamic following error of path axes in Coordinate System for process ProcNumber</summary>
        /// <param name="procNumber">Process identifier (1..20)</param>
        /// <param name="axes">Collection of dynamic following error of path axes accessed by axis name</param>
        /// <returns>TaldarenError</returns>
        public override TaldarenError AXES_RFollowingError(ushort procNumber, ref Dictionary<string, double> axes)
        {
            TaldarenError listErr = CheckConnection();
            if (listErr.IsError())
                return listErr;

            try
            {
                List<NcAxisModel> ncAxes;        
                serverService.GetAxesPosition(procNumber.ToString(), out ncAxes);
                foreach (NcAxisModel axis in ncAxes)
                {
                    axes.Add(axis.id.ToString(), axis.distanceToGo);
                }
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }

            return NO_ERROR;
        }

        /// <summary>This function reads distance to go of axes in Coordinate System for process ProcNumber</summary>
        /// <param name="procNumber">Process identifier (1..20)</param>
        /// <param name="axes">dictionary of distances to go of axes positions indicated by axis name</param>
        /// <returns>TaldarenError</returns>
        public override TaldarenError AXES_RDistanceToGo(ushort procNumber, ref Dictionary<string, double> axes)
        {
            TaldarenError listErr = CheckConnection();
            if (listErr.IsError())
                return listErr;

            try
            {
                List<NcAxisModel> ncAxes;
                serverService.GetAxesPosition(procNumber.ToString(), out ncAxes);
                foreach (NcAxisModel axis in ncAxes)
                {
                    axes.Add(axis.id.ToString(), axis.distanceToGo);
                }
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }

            return NO_ERROR;
        }

        /// <summary>This function reads names of axes in Coord. Interp. System for process ProcNumber</summary>
        /// <param name="process">Process identifier (1..20)</param>
        /// <param name="axesData">list containing axes names, ids and axisIsSelectable boolean</param>
        /// <returns>TaldarenError</returns>
        public override TaldarenError AXES_RAxesNames(ushort process, ref List<AxisModel> axesData)
        {
            TaldarenError listErr = CheckConnection();
            if (listErr.IsError())
                return listErr;

            try
            {
                List<NcAxisModel> ncAxes;
                serverService.GetAxesPosition(process.ToString(), out ncAxes);
                foreach (NcAxisModel axis in ncAxes)
                {
                    axesData.Add(new AxisModel()
                    {
                        Id = axis.id,
                        Name = axis.name,
                        IsSelectable = true
                    });
                }
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }

            return NO_ERROR;
        }

        /// <summary>This function reads actual selected axis</summary>
        /// <param name="axisId">Axis identifier (1..10)</param>
        /// <returns>TaldarenError</returns>
		public override TaldarenError AXES_RSelectedAxis(ref byte axisId)
        {
            // The byte offset argument is ignored by MEM_RWByte; only SELECTED_AXIS.Address is
            // sent.
            TaldarenError err = MEM_RWByte(READ, 0, MEMORY_ADDRESS.SELECTED_AXIS.MemType, MEMORY_ADDRESS.SELECTED_AXIS.Address, 1, ref axisId);
            if (err.IsError())
                return err;

            return NO_ERROR;
        }

        /// <summary>This function writes a new axis in PLC memory </summary>
        /// <param name="axisId">Axis identifier between 1 and 10</param>
        /// <returns>TaldarenError</returns>
        public override TaldarenError AXES_WSelectAxis(byte axisId)
        {
            TaldarenError err = MEM_RWByte(true, 0, MEMORY_ADDRESS.SELECT_AXIS.MemType, MEMORY_ADDRESS.SELECT_AXIS.Address, 1, ref axisId);
            if (err.IsError())
                return err;

            return NO_ERROR;
        }


        /// <summary>This function reads all machine axes origins</summary>
        /// <param name="numberOfAxes">Axes number present in the machine</param>
        /// <returns>TaldarenError</returns>
        public override TaldarenError AXES_ROrigin(int numberOfAxes)
        {
            return NO_ERROR;
        }

        #endregion

        #region NC - TALDAREN: TALDAREN configuration memory management

        /// <summary>This function reads/writes a boolean bit from/to a memory area</summary> 
        /// <param name="bWrite">True if data has to be written in memory</param>
        /// <param name="Process">Target process</param>
        /// <param name="MemType">Memory type</param>
        /// <param name="MemIndex">Byte index</param>
        /// <param name="MemBit">BIT index</param> 
        /// <param name="Value">Bit value</param>
        /// <returns>TaldarenError</returns>
        public override TaldarenError MEM_RWBoolean(bool bWrite, int Process, MEMORY_TYPE MemType, int MemIndex, int MemBit, ref bool Value)
        {
            TaldarenError listErr = CheckConnection();
            if (listErr.IsError())
                return listErr;

            // The bit index is checked locally before any request, and only 0 to 7 are accepted. A
            // negative bit produced by an id of 0 in the handshake methods is stopped here.
            listErr = CheckBitRange(MemBit);
            if (listErr.IsError())
                return listErr;

            try
            {
                if (!bWrite)
                {
                    // Only MemIndex and MemBit go to the server, as decimal strings. Process and
                    // MemType do not change the request.
                    serverService.GetBoolean(MemIndex.ToString(), MemBit.ToString(), out Value);
                }
                else
                {
                    BinaryMemoryModel bmm = new BinaryMemoryModel() { boolean = Value };
                    serverService.PutBoolean(MemIndex.ToString(), MemBit.ToString(), bmm);
                }
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }

            return NO_ERROR;
        }

        /// <summary>This function reads/writes a byte from/to a memory area</summary> 
        /// <param name="bWrite">True if data has to be written in memory</param>
        /// <param name="Process">Target process</param>
        /// <param name="MemType">Memory type</param>
        /// <param name="MemIndex">Memory location</param>
        /// <param name="MemByte">Byte offset</param>
        /// <param name="Value">Byte value</param>
        /// <returns>TaldarenError</returns>
        public override TaldarenError MEM_RWByte(bool bWrite, int Process, MEMORY_TYPE MemType, int MemIndex, int MemByte, ref byte Value)
        {
            TaldarenError listErr = CheckConnection();
            if (listErr.IsError())
                return listErr;

            try
            {
                if (!bWrite)
                {
                    // MemByte, Process and MemType are not sent, so each byte is addressed by
                    // MemIndex alone. Callers that pass a byte offset of 1 get the same cell as
                    // with 0.
                    serverService.GetByte(MemIndex.ToString(), out Value);
                }
                else
                {
                    BinaryMemoryModel bmm = new BinaryMemoryModel() { binary = Value };
                    serverService.PutByte(MemIndex.ToString(), bmm);
                }
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }
            return NO_ERROR;
        }

        /// <summary>This function reads/writes a word from/to a memory area</summary> 
        /// <param name="bWrite">True if data has to be written in memory</param>
        /// <param name="Process">Target process</param>
        /// <param name="MemType">Memory type</param>
        /// <param name="MemIndex">Memory location</param>
        /// <param name="Value">Word value</param>
        /// <returns>TaldarenError</returns>
        public override TaldarenError MEM_RWWord(bool bWrite, int Process, MEMORY_TYPE MemType, int MemIndex, ref UInt16 Value)
        {
            TaldarenError listErr = CheckConnection();
            if (listErr.IsError())
                return listErr;

            try
            {
                if (!bWrite)
                {
                    serverService.GetWord(MemIndex.ToString(), out Value);
                }
                else
                {
                    BinaryMemoryModel bmm = new BinaryMemoryModel() { uWord = Value };
                    serverService.PutWord(MemIndex.ToString(), bmm);
                }
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }
            return NO_ERROR;
        }

        /// <summary>This function reads/writes a word from/to a memory area</summary> 
        /// <param name="bWrite">True if data has to be written in memory</param>
        /// <param name="Process">Target process</param>
        /// <param name="MemType">Memory type</param>
        /// <param name="MemIndex">Memory location</param>
        /// <param name="Value">Word value</param>
        /// <returns>TaldarenError</returns>
        public override TaldarenError MEM_RWShort(bool bWrite, int Process, MEMORY_TYPE MemType, int MemIndex, ref Int16 Value)
        {
            TaldarenError listErr = CheckConnection();
            if (listErr.IsError())
                return listErr;

            try
            {
                if (!bWrite)
                {
                    serverService.GetShort(MemIndex.ToString(), out Value);
                }
                else
                {
                    BinaryMemoryModel bmm = new BinaryMemoryModel() { word = Value };
                    serverService.PutShort(MemIndex.ToString(), bmm);
                }
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }
            return NO_ERROR;
        }

        /// <summary>This function writes/reads a dword from/to a memory area</summary> 
        /// <param name="bWrite">True if data have to be written in memory</param>
        /// <param name="Process">Target process</param>
        /// <param name="MemType">Memory type</param>
        /// <param name="MemIndex">Memory location</param>
        /// <param name="Value">Dword value</param> 
        /// <returns>TaldarenError</returns>
        public override TaldarenError MEM_RWDWord(bool bWrite, int Process, MEMORY_TYPE MemType, int MemIndex, ref UInt32 Value)
        {
            TaldarenError listErr = CheckConnection();
            if (listErr.IsError())
                return listErr;

            try
            {
                if (!bWrite)
                {
                    serverService.GetDWord(MemIndex.ToString(), out Value);
                }
                else
                {
                    BinaryMemoryModel bmm = new BinaryMemoryModel() { dWord = Value };
                    serverService.PutDWord(MemIndex.ToString(), bmm);
                }
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }

            return NO_ERROR;
        }

        /// <summary>This function writes/reads a dword from/to a memory area</summary> 
        /// <param name="bWrite">True if data have to be written in memory</param>
        /// <param name="Process">Target process</param>
        /// <param name="MemType">Memory type</param>
        /// <param name="MemIndex">Memory location</param>
        /// <param name="Value">byte value</param> 
        /// <returns>TaldarenError</returns>
        public override TaldarenError MEM_RWInteger(bool bWrite, int Process, MEMORY_TYPE MemType, int MemIndex, ref Int32 Value)
        {
            TaldarenError listErr = CheckConnection();
            if (listErr.IsError())
                return listErr;

            try
            {
                if (!bWrite)
                {
                    serverService.GetInteger(MemIndex.ToString(), out Value);
                }
                else
                {
                    BinaryMemoryModel bmm = new BinaryMemoryModel() { integer = Value };
                    serverService.PutInteger(MemIndex.ToString(), bmm);
                }
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }

            return NO_ERROR;
        }

        /// <summary>This function reads/writes a boolean variable from/to an area</summary> 
        /// <param name="bWrite">True if data has to be written in memory</param>
        /// <param name="Process">Target process</param>
        /// <param name="MemType">Memory type</param>
        /// <param name="MemTable">Memory table</param>
        /// <param name="MemIndex">Byte index</param>
        /// <param name="MemBit">Bit index</param>  
        /// <param name="Value">Bit value</param>
        /// <returns>TaldarenError</returns>
        public override TaldarenError MEM_RWBoolean(bool bWrite, int Process, MEMORY_TYPE MemType, int MemTable, int MemIndex, int MemBit, ref bool Value)
        {
            // The table argument is dropped. This overload, like the other MemTable overloads
            // below, behaves exactly like the one without MemTable.
            return MEM_RWBoolean(bWrite, Process, MemType, MemIndex, MemBit, ref Value);
        }

        /// <summary>This function reads/writes a byte variable from/to an area</summary> 
        /// <param name="bWrite">True if data has to be written in memory</param>
        /// <param name="Process">Target process</param>
        /// <param name="MemTable">Memory table</param>
        /// <param name="Table">PLC-HMI memory table</param>
        /// <param name="MemIndex">Memory location</param>
        /// <param name="MemByte">Byte offset</param>
        /// <param name="Value">Byte number</param>
        /// <returns>TaldarenError</returns>
        public override TaldarenError MEM_RWByte(bool bWrite, int Process, MEMORY_TYPE MemType, int MemTable, int MemIndex, int MemByte, ref byte Value)
        {
            return MEM_RWByte(bWrite, Process, MemType, MemIndex, MemByte, ref Value);
        }

        /// <summary>This function reads/writes a word variable from/to an area</summary> 
        /// <param name="bWrite">True if data has to be written in memory</param>
        /// <param name="Process">Target process</param>
        /// <param name="MemType">Memory type</param>
        /// <param name="MemTable">Memory table</param>
        /// <param name="MemIndex">Memory location</param>
        /// <param name="Value">Word value</param>
        /// <returns>TaldarenError</returns>
        public override TaldarenError MEM_RWWord(bool bWrite, int Process, MEMORY_TYPE MemType, int MemTable, int MemIndex, ref UInt16 Value)
        {
            return MEM_RWWord(bWrite, Process, MemType, MemIndex, ref Value);
        }

        /// <summary>This function reads/writes a word variable from/to an area</summary> 
        /// <param name="bWrite">True if data has to be written in memory</param>
        /// <param name="Process">Target process</param>
        /// <param name="MemType">Memory type</param>
        /// <param name="MemTable">Memory table</param>
        /// <param name="MemIndex">Memory location</param>
        /// <param name="Value">Word value</param>
        /// <returns>TaldarenError</returns>
        public override TaldarenError MEM_RWShort(bool bWrite, int Process, MEMORY_TYPE MemType, int MemTable, int MemIndex, ref Int16 Value)
        {
            return MEM_RWShort(bWrite, Process, MemType, MemIndex, ref Value);
        }

        /// <summary>This function writes/reads a dword variable from/to an area</summary> 
        /// <param name="bWrite">True if data have to be written in memory</param>
        /// <param name="Process">Target process</param>
        /// <param name="MemType">Memory type</param>
        /// <param name="MemTable">Memory table</param>
        /// <param name="MemIndex">Memory location</param>
        /// <param name="Value">Dword value</param> 
        /// <returns>TaldarenError</returns>
        public override TaldarenError MEM_RWDWord(bool bWrite, int Process, MEMORY_TYPE MemType, int MemTable, int MemIndex, ref UInt32 Value)
        {
            return MEM_RWDWord(bWrite, Process, MemType, MemIndex, ref Value);
        }

        /// <summary>This function writes/reads a dword variable from/to an area</summary> 
        /// <param name="bWrite">True if data have to be written in memory</param>
        /// <param name="Process">Target process</param>
        /// <param name="MemType">Memory type</param>
        /// <param name="MemTable">Memory table</param>
        /// <param name="MemIndex">Memory location</param>
        /// <param name="Value">byte value</param> 
        /// <returns>TaldarenError</returns>
        public override TaldarenError MEM_RWInteger(bool bWrite, int Process, MEMORY_TYPE MemType, int MemTable, int MemIndex, ref Int32 Value)
        {
            return MEM_RWInteger(bWrite, Process, MemType, MemIndex, ref Value);
        }

        /// <summary>This function writes/reads a double variable from/to an area</summary> 
        /// <param name="bWrite">True if data have to be written in memory</param>
        /// <param name="process">Target process</param>
        /// <param name="memIndex">Memory location</param>
        /// <param name="value">byte value</param> 
        /// <returns>TaldarenError</returns>
        public override TaldarenError MEM_RWDouble(bool bWrite, int process, MEMORY_TYPE memType, int memIndex, ref double value)
        {
            return FUNCTION_NOT_ALLOWED_ERROR;
        }
        /// <summary>This function reads/writes a double variable from/to an area</summary> 
        /// <param name="bWrite">True if data have to be written in memory</param>
        /// <param name="Process">Target process</param>
        /// <param name="MemType">Memory type</param>
        /// <param name="MemTable">Memory table</param>
        /// <param name="MemIndex">Memory location</param>
        /// <param name="Value">byte value</param> 
        /// <returns>TaldarenError</returns>
        public override TaldarenError MEM_RWDouble(bool bWrite, int process, MEMORY_TYPE memType, int memTable, int memIndex, ref double value)
        {
            return FUNCTION_NOT_ALLOWED_ERROR;
        }
        /// <summary>This function reads/writes a byte from/to a memory area</summary> 
        /// <param name="bWrite">True if data has to be written in memory</param>
        /// <param name="Process">Target process</param>
        /// <param name="MemType">Memory type</param>
        /// <param name="MemTable">Memory table</param>
        /// <param name="MemIndex">Memory location</param>
        /// <param name="MemByteStart">Byte offset</param>
        /// <param name="Number">Number of byte</param>
        /// <param name="Value">Byte list</param>
        /// <returns>TaldarenError</returns>
        public override TaldarenError MEM_RWByteList(bool bWrite, int Process, MEMORY_TYPE MemType, int MemTable, int MemIndex, int MemByteStart, int Number, ref List<byte> Value)
        {
            return MEM_RWByteList(bWrite, Process, MemType, MemIndex, MemByteStart, Number, ref Value);
        }

        /// <summary>This function reads/writes a word from/to a memory area</summary> 
        /// <param name="bWrite">True if data has to be written in memory</param>
        /// <param name="Process">Target process</param>
        /// <param name="MemType">Memory type</param>
        /// <param name="MemTable">Memory table</param>
        /// <param name="MemIndex">Memory location</param>
        /// <param name="Number">Number of words</param>
        /// <param name="Value">Word list</param>
        /// <returns>TaldarenError</returns>
        public override TaldarenError MEM_RWWordList(bool bWrite, int Process, MEMORY_TYPE MemType, int MemTable, int MemIndex, int Number, ref List<UInt16> Value)
        {
            return MEM_RWWordList(bWrite, Process, MemType, MemIndex, Number, ref Value);
        }

        /// <summary>This function reads/writes a word from/to a memory area</summary> 
        /// <param name="bWrite">True if data has to be written in memory</param>
        /// <param name="Process">Target process</param>
        /// <param name="MemType">Memory type</param>
        /// <param name="MemTable">Memory table</param>
        /// <param name="MemIndex">Memory location</param>
        /// <param name="Value">Word list</param>
        /// <returns>TaldarenError</returns>
        public override TaldarenError MEM_RWShortList(bool bWrite, int Process, MEMORY_TYPE MemType, int MemTable, int MemIndex, int Number, ref List<Int16> Value)
        {
            return MEM_RWShortList(bWrite, Process, MemType, MemIndex, Number, ref Value);
        }

        /// <summary>This function writes/reads a dword from/to a memory area</summary> 
        /// <param name="bWrite">True if data have to be written in memory</param>
        /// <param name="Process">Target process</param>
        /// <param name="MemType">Memory type</param>
        /// <param name="MemTable">Memory table</param>
        /// <param name="MemIndex">Memory location</param>
        /// <param name="Number">number of dword</param>
        /// <param name="Value">dword list</param> 
        /// <returns>TaldarenError</returns>
        public override TaldarenError MEM_RWDWordList(bool bWrite, int Process, MEMORY_TYPE MemType, int MemTable, int MemIndex, int Number, ref List<UInt32> Value)
        {
            return MEM_RWDWordList(bWrite, Process, MemType, MemIndex, Number, ref Value);
        }

        /// <summary>This function writes/reads a dword from/to a memory area</summary> 
        /// <param name="bWrite">True if data have to be written in memory</param>
        /// <param name="Process">Target process</param>
        /// <param name="MemType">Memory type</param>
        /// <param name="MemTable">Memory table</param>
        /// <param name="MemIndex">Memory location</param>
        /// <param name="Number">number of dword</param>
        /// <param name="Value">dword list</param> 
        /// <returns>TaldarenError</returns>
        public override TaldarenError MEM_RWIntegerList(bool bWrite, int Process, MEMORY_TYPE MemType, int MemTable, int MemIndex, int Number, ref List<Int32> Value)
        {
            return MEM_RWIntegerList(bWrite, Process, MemType, MemIndex, Number, ref Value);
        }

        /// <summary>This function reads/writes a byte from/to a memory area</summary> 
        /// <param name="bWrite">True if data has to be written in memory</param>
        /// <param name="Process">Target process</param>
        /// <param name="MemType">Memory type</param>
        /// <param name="MemIndex">Memory location</param>
        /// <param name="MemByteStart">Byte offset</param>
        /// <param name="Number">Number of byte</param>
        /// <param name="Value">Byte list</param>
        /// <returns>TaldarenError</returns>
        public override TaldarenError MEM_RWByteList(bool bWrite, int Process, MEMORY_TYPE MemType, int MemIndex, int MemByteStart, int Number, ref List<byte> Value)
        {
            TaldarenError listErr = CheckConnection();
            if (listErr.IsError())
                return listErr;

            try
            {
                if (!bWrite)
                {
                    // MemByteStart is not sent. On read, Number sets the count. On write, the
                    // count is the length of Value and Number plays no part.
                    serverService.GetByteList(MemIndex.ToString(), Number.ToString(), out Value);
                }
                else
                {
                    BinaryMemoryModel bmm = new BinaryMemoryModel() { byteList = Value };
                    serverService.PutByteList(MemIndex.ToString(), bmm);
                }
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }
            return NO_ERROR;
        }

        /// <summary>This function reads/writes a word from/to a memory area</summary> 
        /// <param name="bWrite">True if data has to be written in memory</param>
        /// <param name="Process">Target process</param>
        /// <param name="MemType">Memory type</param>
        /// <param name="MemIndex">Memory location</param>
        /// <param name="Number">Number of words</param>
        /// <param name="Value">Word list</param>
        /// <returns>TaldarenError</returns>
        public override TaldarenError MEM_RWWordList(bool bWrite, int Process, MEMORY_TYPE MemType, int MemIndex, int Number, ref List<UInt16> Value)
        {
            TaldarenError listErr = CheckConnection();
            if (listErr.IsError())
                return listErr;

            try
            {
                if (!bWrite)
                {
                    // Number applies to reads only; a write sends every element of Value.
                    serverService.GetWordList(MemIndex.ToString(), Number.ToString(), out Value);
                }
                else
                {
                    BinaryMemoryModel bmm = new BinaryMemoryModel() { wordList = Value };
                    serverService.PutWordList(MemIndex.ToString(), bmm);
                }
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }
            return NO_ERROR;
        }

        /// <summary>This function reads/writes a word from/to a memory area</summary> 
        /// <param name="bWrite">True if data has to be written in memory</param>
        /// <param name="Process">Target process</param>
        /// <param name="MemType">Memory type</param>
        /// <param name="MemIndex">Memory location</param>
        /// <param name="Value">Word list</param>
        /// <returns>TaldarenError</returns>
        public override TaldarenError MEM_RWShortList(bool bWrite, int Process, MEMORY_TYPE MemType, int MemIndex, int Number, ref List<Int16> Value)
        {
            TaldarenError listErr = CheckConnection();
            if (listErr.IsError())
                return listErr;

            try
            {
                if (!bWrite)
                {
                    serverService.GetShortList(MemIndex.ToString(), Number.ToString(), out Value);
                }
                else
                {
                    BinaryMemoryModel bmm = new BinaryMemoryModel() { shortList = Value };
                    serverService.PutShortList(MemIndex.ToString(), bmm);
                }
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }
            return NO_ERROR;
        }

        /// <summary>This function writes/reads a dword from/to a memory area</summary> 
        /// <param name="bWrite">True if data have to be written in memory</param>
        /// <param name="Process">Target process</param>
        /// <param name="MemType">Memory type</param>
        /// <param name="MemIndex">Memory location</param>
        /// <param name="Number">number of dword</param>
        /// <param name="Value">dword list</param> 
        /// <returns>TaldarenError</returns>
        public override TaldarenError MEM_RWIntegerList(bool bWrite, int Process, MEMORY_TYPE MemType, int MemIndex, int Number, ref List<Int32> Value)
        {
            TaldarenError listErr = CheckConnection();
            if (listErr.IsError())
                return listErr;

            try
            {
                if (!bWrite)
                {
                    serverService.GetIntegerList(MemIndex.ToString(), Number.ToString(), out Value);
                }
                else
                {
                    BinaryMemoryModel bmm = new BinaryMemoryModel() { integerList = Value };
                    serverService.PutIntegerList(MemIndex.ToString(), bmm);
                }
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }
            return NO_ERROR;
        }

        /// <summary>This function writes/reads a dword from/to a memory area</summary> 
        /// <param name="bWrite">True if data have to be written in memory</param>
        /// <param name="Process">Target process</param>
        /// <param name="MemType">Memory type</param>
        /// <param name="MemIndex">Memory location</param>
        /// <param name="Number">number of dword</param>
        /// <param name="Value">dword list</param> 
        /// <returns>TaldarenError</returns>
        public override TaldarenError MEM_RWDWordList(bool bWrite, int Process, MEMORY_TYPE MemType, int MemIndex, int Number, ref List<UInt32> Value)
        {
            TaldarenError listErr = CheckConnection();
            if (listErr.IsError())
                return listErr;

            try
            {
                if (!bWrite)
                {
                    serverService.GetDWordList(MemIndex.ToString(), Number.ToString(), out Value);
                }
                else
                {
                    BinaryMemoryModel bmm = new BinaryMemoryModel() { dWordList = Value };
                    serverService.PutDWordList(MemIndex.ToString(), bmm);
                }
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }
            return NO_ERROR;
        }

        /// <summary>This function reads a machine parameter from S7 memory</summary>
        /// <param name="Index">Index of the parameter (from 193 to 303)</param>
        /// <param name="Bit">Bit in case of BOOL parameter</param>
        /// <param name="Value">boolean parameter value</param>
        /// <returns>TaldarenError</returns>
        public override TaldarenError NC_RParam(short Index, short Bit, ref bool Value)
        {
            return FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError NC_RParam(short Index, ref byte Value)
        {
            return FUNCTION_NOT_ALLOWED_ERROR;
        }

        /// <summary>This function reads a machine parameter from S7 memory</summary>
        /// <param name="Index">Index of the parameter (from 193 to 303)</param>
        /// <param name="Value">integer parameter value</param>
        /// <returns>TaldarenError</returns>
        public override TaldarenError NC_RParam(short Index, ref short Value)
        {
            return FUNCTION_NOT_ALLOWED_ERROR;
        }

        /// <summary>This function reads a machine parameter from S7 memory</summary>
        /// <param name="Index">Index of the parameter (from 193 to 303)</param>
        /// <param name="Value">integer parameter value</param>
        /// <returns>TaldarenError</returns>
        public override TaldarenError NC_RParam(short Index, ref int Value)
        {
            return FUNCTION_NOT_ALLOWED_ERROR;
        }

        /// <summary>This function reads a machine parameter from S7 memory</summary>
        /// <param name="Index">Index of the parameter (from 193 to 303)</param>
        /// <param name="Value">double parameter value</param>
        /// <returns>TaldarenError</returns>
        public override TaldarenError NC_RParam(short Index, ref double Value)
        {
            return FUNCTION_NOT_ALLOWED_ERROR;
        }

        #endregion

        #region File Transfer support

        /// <summary>This function reads files list from CF of target NCU</summary>
        /// <param name="path">Path to search for folders</param>
        /// <param name="files">Files data</param>
        /// <returns>TaldarenError</returns>        
        public override TaldarenError FILES_RGetFileList(string path, ref List<PreviewFileModel> files)
        {
            TaldarenError listErr = CheckConnection();
            if (listErr.IsError())
                return listErr;

            try
            {
                // An empty or null path lists the root.
                if (String.IsNullOrEmpty(path))
                    path = @"\";

                serverService.GetFileList(path, out files);
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }

            return NO_ERROR;
        }

        /// <summary>This function reads file technical and operative data</summary>
        /// <param name="path">Path to search for the file</param>
        /// <param name="fileInfo">File's info</param>
        /// <returns>TaldarenError</returns>        
        public override TaldarenError FILES_RGetFileInfo(string path, ref InfoFile fileInfo)
        {
            TaldarenError listErr = CheckConnection();
            if (listErr.IsError())
                return listErr;

            try
            {
                serverService.GetFileInfo(path, out fileInfo);
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }

            return NO_ERROR;
        }

        /// <summary>This function defines the active program for the target process</summary>
        /// <param name="processId">Id of the process</param>
        /// <param name="filePath">Path indicating the program's position in the NC</param>
        /// <param name="data">Response data from the NC about accepted program</param>
        /// <returns>TaldarenError</returns>
        public override TaldarenError FILES_WSetActiveProgram(int processId, string filePath, ref ActiveProgramDataModel data)
        {
            TaldarenError listErr = CheckConnection();
            if (listErr.IsError())
                return listErr;

            try
            {
                serverService.SetActiveProgramData(processId, filePath, out data);
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }

            return NO_ERROR;
        }

        /// <summary>This function resets the active program for the target process</summary>
        /// <param name="processId">Id of the process</param>
        /// <returns>TaldarenError</returns>
        public override TaldarenError FILES_WDeactivateProgram(int processId)
        {
            TaldarenError listErr = CheckConnection();
            if (listErr.IsError())
                return listErr;

            try
            {
                ActiveProgramDataModel status;
                serverService.RemoveActiveProgram(processId.ToString(), out status);
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }

            return NO_ERROR;
        }

        public override TaldarenError FILES_UploadPartProgram(string localPath, string name, ref string newFilePath)
        {
            try
            {
                // localPath must end with a separator, because it is joined to name by plain
                // concatenation. An existing file of the same name is overwritten.
                File.Copy(localPath + name, PART_PROGRAM_FOLDER + name, true);
                newFilePath = PART_PROGRAM_FOLDER + name;
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }

            return NO_ERROR;
        }

        /// <summary>This function reads active program info</summary>
        /// <param name="processId">Id of the process</param>
        /// <param name="data">Active program info data</param>
        /// <returns>TaldarenError</returns>
        public override TaldarenError FILES_RActiveProgramData(int processId, ref ActiveProgramDataModel data)
        {
            TaldarenError listErr = CheckConnection();
            if (listErr.IsError())
                return listErr;

            try
            {
                serverService.GetActiveProgramData(processId.ToString(), out data);
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }

            return NO_ERROR;
        }

        /// <summary>This function downloads a file from NC</summary>
        /// <param name="partProgramPath">Path indicating the program's position in the NC</param>
        /// <param name="localFile">File to write on local disk</param>
        /// <returns>TaldarenError</returns>
        public override TaldarenError FILES_RProgramToFile(string partProgramPath, FileStream localFile)
        {
            TaldarenError listErr = CheckConnection();
            if (listErr.IsError())
                return listErr;

            try
            {
                string fileText;
                serverService.GetFile(partProgramPath, out fileText);
                Nc_Utils.WriteLocalFile(fileText, ref localFile);
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }

            return NO_ERROR;
        }

        /// <summary>This function uploads a file to the NC</summary>
        /// <param name="partProgramPath">Path indicating the program's position in the NC were to save</param>
        /// <param name="localFile">File to upload</param>
        /// <returns>TaldarenError</returns>
        public override TaldarenError FILES_WProgramFromFile(string partProgramPath, FileStream localFile)
        {
            TaldarenError listErr = CheckConnection();
            if (listErr.IsError())
                return listErr;

            try
            {
                TransferFileModel file = new TransferFileModel()
                {
                    fileContent = Nc_Utils.ReadLocalFile(localFile),
                    destFileName = partProgramPath
                };
                serverService.PostFile(file);
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }

            return NO_ERROR;
        }

        /// <summary>This function makes a copy of the target file</summary>
        /// <param name="partProgramPath">Path for the program to copy</param>
        /// <param name="newPartProgramPath">Path for the new program</param>
        /// <param name="failIfExist">if true file will be overwritten, else the function will fail</param>
        /// <returns>TaldarenError</returns>
        public override TaldarenError FILES_CopyProgram(string partProgramPath, string newPartProgramPath, bool failIfExist)
        {
            TaldarenError listErr = CheckConnection();
            if (listErr.IsError())
                return listErr;

            try
            {
                TransferFileModel transferFileData = new TransferFileModel()
                {
                    sourceFileName = partProgramPath,
                    destFileName = newPartProgramPath,
                    failIfExist = failIfExist
                };
                serverService.CopyFile(transferFileData);
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }

            return NO_ERROR;
        }

        /// <summary>This function deletes a file from the NCU</summary>
        /// <param name="path">File's position in the NCU</param>
        /// <returns>TaldarenError</returns>
        public override TaldarenError FILES_DeleteProgram(string partProgramPath, string partProgramName)
        {
            TaldarenError listErr = CheckConnection();
            if (listErr.IsError())
                return listErr;

            try
            {
                // The server call receives partProgramName alone.
                serverService.DeleteFile(partProgramName);
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }

            return NO_ERROR;
        }

        #endregion

        #region Queuing management

        public override TaldarenError FILES_RQueueData(ref List<QueueStatusModel> statusList)
        {
            List<int> result = new List<int>();
            // Only one integer is read, so only process 1 is reported. Byte 0 is the load-next
            // flag, byte 1 the queue status and byte 2 the start/stop enable.
            TaldarenError err = MEM_RWIntegerList(READ, 0, MEMORY_ADDRESS.QUEUE_NEXT.MemType, MEMORY_ADDRESS.QUEUE_NEXT.Address, 1, ref result);
            if (err.IsError())
                return err;

            int i = 0;
            foreach (int val in result)
            {
                byte[] byteArray = BitConverter.GetBytes(val);
                // The load-next flag is consumed by writing byte 0 back as 0, so the next read
                // does not report it again. The returned entry still shows it as true.
                if (byteArray[0] == 1)
                {
                    byte buff = 0;
                    err = MEM_RWByte(WRITE, 0, MEMORY_ADDRESS.QUEUE_NEXT.MemType, MEMORY_ADDRESS.QUEUE_NEXT.Address, 0, ref buff);
                    if (err.IsError())
                        return err;
                }

                QueueStatusModel queueStatus = new QueueStatusModel
                {
                    LoadNextProgram = byteArray[0] == 1 ? true : false,
                    Status = (QUEUE_STATUS)byteArray[1],
                    StartStopQueueEnabled = byteArray[2] == 1 ? true : false,
                    ProcessId = i + 1
                };

                // Entries are appended; statusList is not cleared first.
                statusList.Add(queueStatus);
                i++;
            }


            return NO_ERROR;
        }

        public override TaldarenError FILES_RQueueDataByProcess(ref QueueStatusModel status, int processId)
        {
            int result = 0;
            // Four bytes per process, so process 2 reads Address + 4. Unlike FILES_RQueueData,
            // this method does not clear the load-next flag.
            TaldarenError err = MEM_RWInteger(READ, 0, MEMORY_ADDRESS.QUEUE_NEXT.MemType, MEMORY_ADDRESS.QUEUE_NEXT.Address + ((processId - 1) * 4), ref result);
            if (err.IsError())
                return err;

            byte[] byteArray = BitConverter.GetBytes(result);
            status = new QueueStatusModel
            {
                LoadNextProgram = byteArray[0] == 1 ? true : false,
                Status = (QUEUE_STATUS)byteArray[1],
                StartStopQueueEnabled = byteArray[2] == 1 ? true : false,
                ProcessId = processId
            };

            return NO_ERROR;
        }

        /// <summary>This function report instru to start the queue</summary>
        public override TaldarenError FILES_WStartQueue()
        {
            TaldarenError listErr = CheckConnection();
            if (listErr.IsError())
                return listErr;

            // Command byte 1 starts the queue, and FILES_WStopQueue writes 2 to the same byte.
            byte startBit = 1;
            return MEM_RWByte(WRITE, 0, MEMORY_ADDRESS.QUEUE_CMD.MemType, MEMORY_ADDRESS.QUEUE_CMD.Address, 0, ref startBit);
        }

        /// <summary>This function report instru to stop the queue</summary>
        public override TaldarenError FILES_WStopQueue()
        {
            TaldarenError listErr = CheckConnection();
            if (listErr.IsError())
                return listErr;

            byte startBit = 2;
            return MEM_RWByte(WRITE, 0, MEMORY_ADDRESS.QUEUE_CMD.MemType, MEMORY_ADDRESS.QUEUE_CMD.Address, 0, ref startBit);
        }


        /// <summary>This function reads files and unzips them than decrpty the content of the file</summary>
        /// <param name="path">Path </param>
        /// <param name="ncFileName">Nc file name</param>
        /// <returns>TaldarenError</returns>   
        public override TaldarenError FILES_WLoadNextPartProgram(string localPath, string ncFileName)
        {
            TaldarenError listErr = CheckConnection();
            if (listErr.IsError())
                return listErr;

            return NO_ERROR;
        }

        public override TaldarenError FILES_WUploadJobFilesAndActivate(int processId, string jobExtractedPath, string fileToActivate)
        {
            TaldarenError listErr = CheckConnection();
            if (listErr.IsError())
                return listErr;

            try
            {
                // Each process gets its own subfolder. For example, process 3 gives
                // "C:/TALDAREN/Active/DEMO/part_program/\3\", and Windows accepts the mixed
                // separators.
                string destPath = PART_PROGRAM_FOLDER + "\\" + processId + "\\";
                if (!Directory.Exists(destPath))
                    Directory.CreateDirectory(destPath);

                ActiveProgramDataModel status;
                // Only files directly inside jobExtractedPath are copied, not subfolders, and
                // existing copies are overwritten. fileToActivate is resolved inside the process
                // subfolder.
                foreach (string file in Directory.GetFiles(jobExtractedPath))
                {
                    File.Copy(file, destPath + Path.GetFileName(file), true);
                }

                serverService.SetActiveProgramData(processId, destPath + fileToActivate, out status);
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }

            return NO_ERROR;
        }

        public override TaldarenError FILES_RGetProgramType(ref PROGRAM_TYPE_ENUM programType)
        {
            byte buffer = 0;
            TaldarenError err = MEM_RWByte(READ, 0, MEMORY_ADDRESS.PROGRAM_TYPE.MemType, MEMORY_ADDRESS.PROGRAM_TYPE.Address, 0, ref buffer);
            if (err.IsError())
                return err;

            // Any byte value is cast, including values with no matching enum member.
            programType = (PROGRAM_TYPE_ENUM)buffer;
            return NO_ERROR;
        }

        public override TaldarenError FILES_WCleanUploadFolder()
        {

            return NO_ERROR;
        }

        public override TaldarenError FILES_WUploadCustomMainProgramAndActivate(int processId, string customPartProgramContent, ref ActiveProgramDataModel activeData)
        {
            return NO_ERROR;
        }

        #endregion

        #region Tools Management

        public override TaldarenError TOOLS_RConfiguration(ref ToolTableConfiguration config)
        {
            try
            {
                DemoToolManagerConfig toolManagerSettings;
                serverService.GetToolManagerConfiguration(out toolManagerSettings);

                if (toolManagerSettings.SelectedNc == SELECTED_NC.SIEMENS)
                {
                    config.ToolsConfiguration = ToolConfigurations.SiemensToolFieldsConfig;
                    config.FamiliesConfiguration = ToolConfigurations.SiemensFamilyFieldsConfig;
                    config.ShanksConfiguration = ToolConfigurations.SiemensShankFieldsConfig;
                    config.MagazinePosConfiguration = ToolConfigurations.SiemensMagazinePosFieldsConfig;

                    config.EdgesConfiguration = ToolConfigurations.SiemensEdgesFieldsConfiguration;
                    config.EdgesConfiguration.EdgesAdditionalParamsConfiguration = new Dictionary<int, List<string>>();

                    // Exposes, per tool type, the edge parameter display names in configuration
                    // order.
                    foreach (int toolType in DemoEdgesConfiguration.EdgesConfig.Keys)
                    {
                        List<string> elementList = new List<string>();
                        foreach (EdgeConfigModel edgeConfig in DemoEdgesConfiguration.EdgesConfig[toolType])
                        {
                            elementList.Add(edgeConfig.Name);
                        }

                        config.EdgesConfiguration.EdgesAdditionalParamsConfiguration.Add(toolType, elementList);
                    }
                }
                else
                {
                    config.ToolsConfiguration = ToolConfigurations.NcToolFieldsConfig;
                    config.FamiliesConfiguration = ToolConfigurations.NcFamilyFieldsConfig;
                    config.ShanksConfiguration = ToolConfigurations.NcShankFieldsConfig;
                    config.MagazinePosConfiguration = ToolConfigurations.NcMagazinePosFieldsConfig;
                    config.EdgesConfiguration = ToolConfigurations.NcOffsetFieldsConfiguration;
                }

                config.SelfAdaptivePathOptionActive = true;
                config.RadiusMetricType = false;
                config.MaxTools = toolManagerSettings.MaxTools;
                config.MaxEdgesPerTools = toolManagerSettings.MaxEdgePerTools;
                config.MaxToolsPerFamily = toolManagerSettings.MaxMultitools;
                config.MaxMultitools = toolManagerSettings.MaxMultitools;
                config.MaxToolsPerMultitools = toolManagerSettings.MaxToolsPerMultitools;
                config.MultitoolOptionActive = toolManagerSettings.MultitoolOption;
                config.FamilyOptionActive = toolManagerSettings.FamilyOption;
                config.MagPositionOptionActive = toolManagerSettings.MagPositionOption;
                // A fixed limit, not read from the server.
                config.MaxOffsets = 1000;

                // Magazine enable bits come from the PLC, and magazine Id n takes bit n - 1. A
                // magazine id with no entry throws KeyNotFoundException, which becomes an internal
                // error.
                Dictionary<int, bool> magazineStatus = new Dictionary<int, bool>();
                TaldarenError err = TOOLS_RMagazineStatus(ref magazineStatus);
                if (err.IsError())
                    return err;

                // Overwrites LoadingIsActive on the shared MagazineConfig list, so callers already
                // holding config.Magazines see the new values too.
                MagazineConfig.ForEach(x => x.LoadingIsActive = magazineStatus[(int)x.Id]);
                config.Magazines = MagazineConfig;
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }

            return NO_ERROR;
        }

        public override TaldarenError TOOLS_RToolsData(ref List<SiemensToolModel> toolTable)
        {
            TaldarenError listErr = CheckConnection();
            if (listErr.IsError())
                return listErr;

            try
            {
                toolTable = new List<SiemensToolModel>();

                List<DemoToolsDataModel> tools;
                serverService.GetTools(out tools);

                DemoEdgesConfiguration edgesConfig = new DemoEdgesConfiguration();

                List<DemoMagPosDataModel> mountedToolsInMagazine;
                // Only magazine 1 is searched. Tools mounted elsewhere keep magazine and position
                // 0.
                serverService.GetMagazinePositionsWithTools(1.ToString(), out mountedToolsInMagazine);

                foreach (DemoToolsDataModel toolDemo in tools)
                {
                    int magId = 0;
                    int magPosId = 0;
                    // Multitool positions match by shank id and single-tool positions by mounted
                    // tool id. When several positions match, the last one wins.
                    foreach (DemoMagPosDataModel demoPos in mountedToolsInMagazine)
                    {
                        if (demoPos.IsMultiTool)
                        {
                            if (demoPos.Shank != null)
                            {
                                if (demoPos.Shank.Id == toolDemo.Id)
                                {
                                    magId = demoPos.MagazineId;
                                    magPosId = demoPos.PositionId;
                                }
                            }
                        }
                        else
                        {
                            if (demoPos.ChildTools != null)
                            {
                                if (demoPos.ChildTools.Id == toolDemo.Id)
                                {
                                    magId = demoPos.MagazineId;
                                    magPosId = demoPos.PositionId;
                                }
                            }

                        }
                    }

                    SiemensToolModel tool = new SiemensToolModel()
                    {
                        Id = toolDemo.Id,
                        FamilyName = toolDemo.FamilyName,
                        ChildId = toolDemo.ChildId,
                        MagazinePositionType = toolDemo.MagazinePositionType,
                        ToolType = toolDemo.ToolType,
                        LeftSize = toolDemo.LeftSize,
                        RightSize = toolDemo.RightSize,
                        Rotation = (ROTATION)toolDemo.Rotation,
                        Cooling1 = toolDemo.Cooling1,
                        Cooling2 = toolDemo.Cooling2,
                        MaxSpeed = toolDemo.MaxSpeed,
                        IsEnabled = toolDemo.IsEnabled,
                        IsActive = toolDemo.IsActive,
                        InFixedPlace = toolDemo.InFixedPlace,
                        IsInhibited = toolDemo.IsInhibited,
                        IsMeasured = toolDemo.IsMeasured,
                        InChangeTool = toolDemo.InChangeTool,
                        IsInUse = toolDemo.IsInUse,
                        PreAlarm = toolDemo.PreAlarm,
                        MagazineId = magId,
                        PositionId = magPosId,
                        MultitoolId = 0,
                        EdgesData = new List<EdgeModel>()
                    };
                    // Throws KeyNotFoundException for a tool type with no edge configuration,
                    // which is caught below as an internal error.
                    List<EdgeConfigModel> edgeConfigs = edgesConfig.EdgesConfig[toolDemo.ToolType];

                    foreach (EdgeModel edge in toolDemo.EdgesData)
                    {
                        EdgeModel tmpEdge = new EdgeModel()
                        {
                            Id = edge.Id,
                            ResidualLife = edge.ResidualLife,
                            NominalLife = edge.NominalLife,
                            PreAlmLife = edge.PreAlmLife,
                            EdgeAdditionalParams = new Dictionary<string, double>()
                        };
                        foreach (EdgeConfigModel edgeConfig in edgeConfigs)
                        {
                            // The server stores edge parameters under "param" + Path, and here
                            // they are renamed to the configured display Name. Example: Path "3"
                            // is read from key "param3". A missing key throws
                            // KeyNotFoundException.
                            tmpEdge.EdgeAdditionalParams.Add(edgeConfig.Name, edge.EdgeAdditionalParams["param" + edgeConfig.Path]);
                        }
                        tool.EdgesData.Add(tmpEdge);
                    }

                    toolTable.Add(tool);
                }
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }

            return NO_ERROR;
        }

        public override TaldarenError TOOLS_WAddTool(ref SiemensToolModel tool)
        {
            TaldarenError err = CheckToolData(tool);
            if (err.IsError())
                return err;

            try
            {
                serverService.AddTool(ref tool);

                return NO_ERROR;
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }
        }

        public override TaldarenError TOOLS_WUpdateTool(ref SiemensToolModel tool)
        {
            TaldarenError err = CheckConnection();
            if (err.IsError())
                return err;

            try
            {
                serverService.PutTool(ref tool);

                return NO_ERROR;
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }
        }

        public override TaldarenError TOOLS_WDeleteTool(int id)
        {
            TaldarenError listErr = CheckConnection();
            if (listErr.IsError())
                return listErr;

            try
            {
                serverService.DeleteTool(id.ToString());

                return NO_ERROR;
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }
        }

        private TaldarenError CheckToolData(SiemensToolModel tool)
        {
            List<SiemensToolModel> tools = new List<SiemensToolModel>();
            TaldarenError err = TOOLS_RToolsData(ref tools);
            if (err.IsError())
                return err;

            ToolTableConfiguration config = new ToolTableConfiguration();
            err = TOOLS_RConfiguration(ref config);

            // Rejects the add when the table is already full. With MaxTools 100 and 100 tools
            // present, the add fails.
            if (tools.Count >= config.MaxTools)
                return MAX_TOOL_REACHED_ERROR;

            return NO_ERROR;
        }

        public override TaldarenError TOOLS_WAddEdge(int toolId, ref EdgeModel newEdge)
        {
            TaldarenError listErr = CheckConnection();
            if (listErr.IsError())
                return listErr;

            ToolTableConfiguration config = new ToolTableConfiguration();
            listErr = TOOLS_RConfiguration(ref config);

            try
            {
                List<DemoToolsDataModel> tools;
                serverService.GetTools(out tools);

                DemoToolsDataModel toolData = tools.Where(x => x.Id == toolId).FirstOrDefault();

                if (toolData == null)
                    return INCORRECT_PARAMETERS_ERROR;

                // Same full-table rule per tool: a tool that already has MaxEdgesPerTools edges
                // cannot take another.
                if (toolData.EdgesData.Count >= config.MaxEdgesPerTools)
                    return MAX_EDGES_PER_TOOL_REACHED_ERROR;

                List<EdgeConfigModel> edgeConfigs = DemoEdgesConfiguration.EdgesConfig[toolData.ToolType];

                EdgeModel edgeTmp = new EdgeModel()
                {
                    Id = newEdge.Id,
                    PreAlmLife = newEdge.PreAlmLife,
                    NominalLife = newEdge.NominalLife,
                    ResidualLife = newEdge.ResidualLife,
                    EdgeAdditionalParams = new Dictionary<string, double>()
                };

                foreach (KeyValuePair<string, double> additionalParam in newEdge.EdgeAdditionalParams)
                {
                    // Parameters whose name has no configured Path are dropped without an error.
                    string cfgName = edgeConfigs.Where(x => x.Name == additionalParam.Key)
                        .Select(x => x.Path).FirstOrDefault();
                    if (!String.IsNullOrEmpty(cfgName))
                    {
                        edgeTmp.EdgeAdditionalParams.Add("param" + cfgName, additionalParam.Value);
                    }
                }

                serverService.AddEdge(toolId.ToString(), ref edgeTmp);
                // The server assigns the edge id, which is copied back to the caller's edge.
                newEdge.Id = edgeTmp.Id;

                return NO_ERROR;
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }
        }

        public override TaldarenError TOOLS_WUpdateEdge(int toolId, ref EdgeModel newEdge)
        {
            TaldarenError listErr = CheckConnection();
            if (listErr.IsError())
                return listErr;

            try
            {
                List<DemoToolsDataModel> tools;
                serverService.GetTools(out tools);

                DemoToolsDataModel toolData = tools.Where(x => x.Id == toolId).FirstOrDefault();

                if (toolData == null)
                    return INCORRECT_PARAMETERS_ERROR;

                List<EdgeConfigModel> edgeConfigs = this.DemoEdgesConfiguration.EdgesConfig[toolData.ToolType];

                EdgeModel edgeTmp = new EdgeModel()
                {
                    Id = newEdge.Id,
                    PreAlmLife = newEdge.PreAlmLife,
                    NominalLife = newEdge.NominalLife,
                    ResidualLife = newEdge.ResidualLife,
                    EdgeAdditionalParams = new Dictionary<string, double>()
                };

                // Same name-to-path translation as TOOLS_WAddEdge; unknown names are dropped.
                foreach (KeyValuePair<string, double> additionalParam in newEdge.EdgeAdditionalParams)
                {
                    string cfgPath = edgeConfigs.Where(x => x.Name == additionalParam.Key)
                        .Select(x => x.Path).FirstOrDefault();
                    if (!String.IsNullOrEmpty(cfgPath))
                    {
                        edgeTmp.EdgeAdditionalParams.Add("param" + cfgPath, additionalParam.Value);
                    }
                }

                serverService.PutEdge(toolId.ToString(), ref edgeTmp);

                return NO_ERROR;
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }
        }

        public override TaldarenError TOOLS_WDeleteEdge(int toolId, int edgeId)
        {
            TaldarenError listErr = CheckConnection();
            if (listErr.IsError())
                return listErr;

            try
            {
                serverService.DeleteEdge(toolId.ToString(), edgeId.ToString());

                return NO_ERROR;
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }
        }

        public override TaldarenError TOOLS_WOptions(ToolManagerOptionsModel options)
        {
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_RShanksData(ref List<ShankModel> shanks)
        {
            TaldarenError listErr = CheckConnection();
            if (listErr.IsError())
                return listErr;

            try
            {
                shanks = new List<ShankModel>();

                serverService.GetShanks(out shanks);

                return NO_ERROR;
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }
        }

        public override TaldarenError TOOLS_WAddShank(ref ShankModel shank)
        {
            List<ShankModel> multiTools = new List<ShankModel>();
            TaldarenError err = TOOLS_RShanksData(ref multiTools);
            if (err.IsError())
                return err;

            ToolTableConfiguration config = new ToolTableConfiguration();
            err = TOOLS_RConfiguration(ref config);

            // The shank limit uses MaxMultitools, and the add is rejected when the count is
            // already at that limit.
            if (multiTools.Count >= config.MaxMultitools)
                return MAX_MULTITOOL_REACHED_ERROR;

            try
            {
                serverService.AddShank(ref shank);

                return NO_ERROR;
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }
        }

        public override TaldarenError TOOLS_WUpdateShank(ref ShankModel shank)
        {
            TaldarenError listErr = CheckConnection();
            if (listErr.IsError())
                return listErr;

            try
            {
                serverService.PutShank(ref shank);

                return NO_ERROR;
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }
        }

        public override TaldarenError TOOLS_WDeleteShank(int id)
        {
            TaldarenError listErr = CheckConnection();
            if (listErr.IsError())
                return listErr;

            try
            {
                serverService.DeleteShank(id.ToString());

                return NO_ERROR;
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }
        }

        public override TaldarenError TOOLS_RFamilyData(ref List<FamilyModel> families)
        {
            TaldarenError listErr = CheckConnection();
            if (listErr.IsError())
                return listErr;

            families = new List<FamilyModel>();

            try
            {
                List<DemoFamilyModel> tmpFamilies;
                serverService.GetFamilies(out tmpFamilies);

                foreach (DemoFamilyModel tmFamilyModel in tmpFamilies)
                {
                    // ChildTools must not be null, because Select on null throws; the exception is
                    // caught below.
                    families.Add(new FamilyModel()
                    {
                        Name = tmFamilyModel.Name,
                        ChildTools = tmFamilyModel.ChildTools.Select(x => new FamilyChildModel() { Id = x.Id, ChildId = x.ChildId, ToolType = x.Type }).ToList()
                    });
                }

                return NO_ERROR;
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }
        }

        public override TaldarenError TOOLS_WAddFamily(ref FamilyModel family)
        {
            TaldarenError listErr = CheckConnection();
            if (listErr.IsError())
                return listErr;

            try
            {
                serverService.AddFamily(ref family);

                return NO_ERROR;
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }
        }

        public override TaldarenError TOOLS_WUpdateFamilyData(string oldName, string newName)
        {
            TaldarenError listErr = CheckConnection();
            if (listErr.IsError())
                return listErr;

            try
            {
                // Only the new name is sent; the family's other fields go out at their defaults.
                DemoFamilyModel family = new DemoFamilyModel() { Name = newName };
                serverService.PutFamily(oldName, ref family);

                return NO_ERROR;
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }
        }

        public override TaldarenError TOOLS_WDeleteFamily(string name)
        {
            TaldarenError listErr = CheckConnection();
            if (listErr.IsError())
                return listErr;

            try
            {
                serverService.DeleteFamily(name);

                return NO_ERROR;
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }
        }

        public override TaldarenError TOOLS_RMagazinePositions(ref List<PositionModel> positions)
        {
            TaldarenError listErr = CheckConnection();
            if (listErr.IsError())
                return listErr;

            positions = new List<PositionModel>();

            try
            {
                serverService.GetPositions(out positions);

                return NO_ERROR;
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }
        }

        public override TaldarenError TOOLS_WUpdatePosition(PositionModel position)
        {
            TaldarenError listErr = CheckConnection();
            if (listErr.IsError())
                return listErr;

            try
            {
                serverService.PutPosition(ref position);

                return NO_ERROR;
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }
        }

        public override TaldarenError TOOLS_RMountedTools(int magazineId, ref List<MountedToolModel> magazinePos)
        {
            TaldarenError listErr = CheckConnection();
            if (listErr.IsError())
                return listErr;

            List<SiemensToolModel> tools = new List<SiemensToolModel>();
            listErr = TOOLS_RToolsData(ref tools);

            try
            {
                List<ShankModel> multiTools = new List<ShankModel>();
                serverService.GetShanks(out multiTools);

                magazinePos = new List<MountedToolModel>();

                List<DemoMagPosDataModel> demoPositions;
                serverService.GetMagazinePositionsWithTools(magazineId.ToString(), out demoPositions);

                // First throws InvalidOperationException when a mounted shank or tool is missing
                // from the lists read above, and this becomes an internal error.
                foreach (DemoMagPosDataModel demoPos in demoPositions)
                {
                    if (demoPos.IsMultiTool)
                    {
                        if (demoPos.Shank != null)
                        {
                            MountedToolModel mountedTool = new MountedToolModel()
                            {
                                PositionId = demoPos.PositionId,
                                MagazineId = magazineId,
                                ToolId = demoPos.Shank.Id,
                                ChildShank = multiTools.Where(x => x.Id == demoPos.Shank.Id).First()
                            };
                            magazinePos.Add(mountedTool);
                        }
                    }
                    else
                    {
                        if (demoPos.ChildTools != null)
                        {
                            MountedToolModel mountedTool = new MountedToolModel()
                            {
                                PositionId = demoPos.PositionId,
                                MagazineId = magazineId,
                                ToolId = demoPos.ChildTools.Id,
                                ChildTool = tools.Where(x => x.Id == demoPos.ChildTools.Id).First()
                            };
                            magazinePos.Add(mountedTool);
                        }
                    }
                }

                return NO_ERROR;
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }
        }

        public override TaldarenError TOOLS_RAvailableTools(ref List<ShankModel> multiTools, ref List<SiemensToolModel> tools)
        {
            TaldarenError listErr = CheckConnection();
            if (listErr.IsError())
                return listErr;

            try
            {
                List<ShankModel> ncShanks;
                List<SiemensToolModel> ncTools;
                serverService.GetToolsAndMultiTools(out ncShanks, out ncTools);
                multiTools = ncShanks;
                tools = ncTools;

                return NO_ERROR;
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }
        }

        public override TaldarenError TOOLS_WLoadToolInMagazine(int magazineId, NewToolInMagazineModel newMagazineTool, ref MountedToolModel newMountedTool)
        {
            TaldarenError listErr = CheckConnection();
            if (listErr.IsError())
                return listErr;

            ToolTableConfiguration config = new ToolTableConfiguration();
            listErr = TOOLS_RConfiguration(ref config);

            SiemensMagazineConfigModel selectedMagConfig = config.Magazines.Where(x => x.Id == magazineId).FirstOrDefault();
            // Loading is refused for magazines that are not in the configuration or whose PLC
            // enable bit is clear.
            if (selectedMagConfig == null || !selectedMagConfig.LoadingIsActive)
                return INCORRECT_PARAMETERS_ERROR;

            try
            {
                serverService.UpdateMagazine(magazineId.ToString(), new List<NewToolInMagazineModel>() { newMagazineTool });

                List<MountedToolModel> tools = new List<MountedToolModel>();
                listErr = TOOLS_RMountedTools(magazineId, ref tools);
                if (listErr.IsError())
                    return listErr;

                // Null when the reload does not show the tool in this magazine.
                newMountedTool = tools.Where(x => x.ToolId == newMagazineTool.ToolId).FirstOrDefault();

                return NO_ERROR;
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }
        }

        public override TaldarenError TOOLS_WUnloadToolFromMagazine(int magazineId, int positionId)
        {
            TaldarenError listErr = CheckConnection();
            if (listErr.IsError())
                return listErr;

            try
            {
                // ToolId 0 marks the position as empty.
                serverService.UpdateMagazine(magazineId.ToString(), 
                    new List<NewToolInMagazineModel>() { new NewToolInMagazineModel() { PositionId = positionId, ToolId = 0 } });

                return NO_ERROR;
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }
        }

        public override TaldarenError TOOLS_WLoadToolIntoShank(int shankId, int positionId, int toolId)
        {
            TaldarenError listErr = CheckConnection();
            if (listErr.IsError())
                return listErr;

            try
            {
                serverService.UpdateToolShank(shankId.ToString(), positionId.ToString(), toolId.ToString());
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }

            return NO_ERROR;
        }

        public override TaldarenError TOOLS_WUnloadToolFromShank(int shankId, int positionId)
        {
            TaldarenError listErr = CheckConnection();
            if (listErr.IsError())
                return listErr;

            try
            {
                // Tool id 0 empties the shank position.
                serverService.UpdateToolShank(shankId.ToString(), positionId.ToString(), 0.ToString());
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }

            return NO_ERROR;
        }

        public override TaldarenError TOOLS_RMagazineAction(ref MagazineActionModel magazineAction)
        {
            TaldarenError listErr = CheckConnection();
            if (listErr.IsError())
                return listErr;

            try
            {
                serverService.GetMagazinesAction(out magazineAction);

                return NO_ERROR;
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }
        }

        public override TaldarenError TOOLS_RStoredData(ref List<NcToolModel> tools, ref List<NcFamilyModel> families, ref List<NcShankModel> shanks)
        {
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_RMagazineBlock(ref List<int> ids)
        {
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_WFreeMagazines()
        {
            return NO_ERROR;
        }

        #region Ballufff Tools

        public override TaldarenError TOOLS_RAdatpivePathStep(ref byte step)
        {
            TaldarenError err = MEM_RWByte(READ, 0, MEMORY_ADDRESS.SELF_ADAPTIVE_PATH.MemType, MEMORY_ADDRESS.SELF_ADAPTIVE_PATH.Address, 0, ref step);
            if (err.IsError())
                return err;

            return NO_ERROR;
        }

        public override TaldarenError TOOLS_WAdatpivePathStep(byte step)
        {
            TaldarenError err = MEM_RWByte(WRITE, 0, MEMORY_ADDRESS.SELF_ADAPTIVE_PATH.MemType, MEMORY_ADDRESS.SELF_ADAPTIVE_PATH.Address, 0, ref step);
            if (err.IsError())
                return err;

            return NO_ERROR;
        }

        public override TaldarenError TOOLS_WStartTDILoading(ushort magazineId, ushort positionId)
        {
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_WStartTDIUnloading(ushort magazineId, ushort positionId, ushort toolId)
        {
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_WEmptyBallufTablet(SiemensToolModel tool)
        {
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_WAbortBallufTablet()
        {
            return FUNCTION_NOT_ALLOWED_ERROR;
        }

        public override TaldarenError TOOLS_WClearBallufTablet(ushort magazineId, ushort positionId, ushort toolId)
        {
            return FUNCTION_NOT_ALLOWED_ERROR;
        }

        #endregion

        public override TaldarenError TOOLS_RMagazineConfig(ref List<NcMagazineConfigModel> config)
        {
            TaldarenError listErr = CheckConnection();
            if (listErr.IsError())
                return listErr;

            // A fixed layout, returned whenever connected; nothing is read from the server.
            config = new List<NcMagazineConfigModel>()
            {
                new NcMagazineConfigModel(){Id = 1, MaxPositions = 10, Type = NC_MAGAZINE_TYPE.BOX_MAGAZINE},
                new NcMagazineConfigModel(){Id = 2, MaxPositions = 10, Type = NC_MAGAZINE_TYPE.DISK},
                new NcMagazineConfigModel(){Id = 3, MaxPositions = 1, Type = NC_MAGAZINE_TYPE.CHAIN}
            };

            return NO_ERROR;
        }

        public override TaldarenError TOOLS_ROffset(short offsetId, ref OffsetModel offset)
        {
            TaldarenError listErr = CheckConnection();
            if (listErr.IsError())
                return listErr;

            try
            {
                List<OffsetModel> offsets;
                serverService.GetOffsets(out offsets);

                // A missing offset id gives a null offset and still returns NO_ERROR. The custom
                // values are constants.
                offset = offsets.Where(x => x.Id == offsetId).FirstOrDefault();
                if (offset != null)
                {
                    offset.CustomDouble = new List<double>() { 3.15, 12.15 };
                    offset.CustomInt = new List<short>() { 18, 124 };
                }
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }

            return NO_ERROR;
        }

        public override TaldarenError TOOLS_WOffset(short offsetId, ref OffsetModel offset)
        {
            // Id is set before the connection check, so the caller's offset is changed even when
            // the call fails.
            offset.Id = offsetId;

            TaldarenError listErr = CheckConnection();
            if (listErr.IsError())
                return listErr;

            try
            {
                serverService.PutOffset(ref offset);
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }

            // Real values are nominal plus wear, computed after the server call on the object it
            // may have updated. Example: Length 100 and WearLength -0.2 give 99.8.
            offset.RealLength = offset.Length + offset.WearLength;
            offset.RealRadius = offset.Radius + offset.WearRadius;
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_WStartEditData()
        {
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_WStopEditData()
        {
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_WUpdateTools(List<NcToolModel> list)
        {
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_WUpdateFamilies(List<NcFamilyModel> list)
        {
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_WUpdateShanks(List<NcShankModel> list)
        {
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_WUpdateMagazinePositions(List<NcMagazinePositionModel> list)
        {
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_WStartEditTooling(int magazineId)
        {
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_WStopEditTooling(int magazineId)
        {
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_WRestoreBackup()
        {
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_RUpdatedToolsData(ref Dictionary<int, byte> updatedStatus, ref Dictionary<int, uint> updatedLives)
        {
            return NO_ERROR;
        }

        public override TaldarenError TOOLS_RMagazineStatus(ref Dictionary<int, bool> magazineStatus)
        {
            TaldarenError listErr = CheckConnection();
            if (listErr.IsError())
                return listErr;

            int buff = 0;
            listErr = MEM_RWInteger(READ, 0, MEMORY_ADDRESS.MAGAZINES_ENABLED_CMD.MemType, MEMORY_ADDRESS.MAGAZINES_ENABLED_CMD.Address, ref buff);
            if (listErr.IsError())
                return listErr;

            bool[] boolArray = Nc_Utils.IntToBits(buff);

            // Bit i enables magazine i + 1. magazineStatus must not already hold these keys,
            // because Add throws ArgumentException on a duplicate and this method has no catch.
            for (int i = 0; i < boolArray.Length; i++)
            {
                magazineStatus.Add(i + 1, boolArray[i]);
            }

            return NO_ERROR;
        }

        #endregion

        #region PRIVATE METHODS

        private TaldarenError CheckConnection()
        {
            if (!NC_IsConnected())
                return NOT_CONNECTED_ERROR;
            else
                return NO_ERROR;
        }

        /// <summary>This function converts Languages between STEP's enum and C# ones</summary>
        /// <param name="Lang">Language to convert</param>
        /// <returns>STEP's enum</returns>
        private Globalization.CultureInfo ConverToSTEPLanguage(string Lang)
        {
            // Matches the English name case-insensitively among all cultures and takes the first
            // hit, so "Italian" gives it. A null name throws NullReferenceException from ToLower.
            Globalization.CultureInfo cult = Globalization.CultureInfo.GetCultures(Globalization.CultureTypes.AllCultures).
                FirstOrDefault(X => X.EnglishName.ToLower() == Lang.ToLower());

            if (cult != null)
                return cult;

            return new Globalization.CultureInfo("en");
        }

        /// <summary>
        /// This functions take exception from a catch and checks if is a connection exception or an internal exception
        /// </summary>
        /// <param name="ex"></param>
        /// <returns></returns>
        private TaldarenError ManageException(Exception ex)
        {
            // Only EndpointNotFoundException counts as a lost connection and clears Connected.
            // Every other exception, timeouts included, is reported as an internal error and
            // leaves Connected as it was.
            if (ex is EndpointNotFoundException)
            {
                Connected = false;
                return NOT_CONNECTED_ERROR;
            }
            else
                return TaldarenError.InternalError(ex.Message, ex);
        }

        /// <summary>This function checks if the convention for the start/end bits in S7 is respected</summary>
        /// <param name="bitnum">Initial bit offset</param>
        /// <returns>TaldarenError</returns>
        private TaldarenError CheckBitRange(int bitnum)
        {
            if ((bitnum < 0) || (bitnum > 7))
                return BIT_NOT_IN_RANGE_ERROR;

            return NO_ERROR;
        }

        /// <summary>This function reads name of program of process ProcNumber</summary>
        /// <param name="ProcNumber">Process identifier (1..20)</param>
        /// <param name="Name">Program name</param>
        /// <returns>TaldarenError</returns>
        public override TaldarenError PROC_RSelectedPPName(ushort ProcNumber, ref string Name)
        {
            TaldarenError listErr = CheckConnection();
            if (listErr.IsError())
                return listErr;

            try
            {
                serverService.GetProcessPartProgram(ProcNumber.ToString(), out Name);
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }

            return NO_ERROR;
        }

        #endregion

        #region NC VARIABLES MANAGING

        /// <summary>This function gets error information about last error occured in STEP7</summary>
        /// <param name="Error">Unmanaged STEP7 error code</param>
        /// <returns>TaldarenError</returns>
        private TaldarenError GetNcError(string message)
        {
            return TaldarenError.NcError(message);
        }

        #endregion
    }
}
