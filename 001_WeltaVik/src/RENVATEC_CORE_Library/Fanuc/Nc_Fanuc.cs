/*
 * Talks to a FANUC controller through the FOCAS library, and to its PLC through memory areas from
 * MEMORY_ADDRESS that hold bit flags, packed bytes and strobes. NC_Connect opens one library
 * handle per path and binds handle i to path i+1. It also caches the offset decimal digits and the
 * usable offset count. Later NC calls use these handles, mostly nLibHandle[0], until NC_Disconnect
 * frees them all. Identity readers call ReadStaticNCData and then return cached fields. PLC
 * readers fetch raw words with the MEM_RW helpers and unpack them into models, while PLC commands
 * either set bits directly or pass an id to PLC_WStrobe with an acknowledge area and a strobe
 * area.
 */
using System;
using System.Net.NetworkInformation;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using static WeltaVik.Models.DataStructures;
using WeltaVik.Utils;
using WeltaVik.Models;
using static WeltaVik.Fanuc.MEMORY_ADDRESS;
using System.Security;
using System.IO;
using System.Globalization;
using System.Runtime;

namespace WeltaVik.Fanuc
{
    public partial class Nc_Fanuc : Nc
    {
        /// <summary>
        /// Time out in second
        /// </summary>
        int TimeOut;

        Focas1 FocasEnv;

        /// <summary>
        /// Contain one handle per channel (es NumPath = 2: Check Ncset 05)
        /// </summary>
        List<ushort> nLibHandle;

        /// <summary>
        /// Model name, software version, series number and language code are only read by the NC_R
        /// methods below, after ReadStaticNCData has returned without error.
        /// </summary>
        string Cnc_name;
        string Cnc_SftVersion;
        string Cnc_SeriesNum;
        /// <summary>
        /// Set by cnc_getpath in NC_Connect and used as the number of handles to open; it keeps its
        /// default of zero until a connection has reached that step.
        /// </summary>
        short Cnc_NumPath;
        byte FanucLanguage;

        DateTime Last_Static_Read;

        /// <summary>
        /// Each path and template below is a fixed location; PLC_MESSAGE_PATH is a local folder
        /// scanned for "Messaggi_&lt;code&gt;.txt" files, while the others point into controller
        /// memory.
        /// </summary>
        const string NC_SUPPORT_FILE_PATH = "//CNC_MEM/USER/PATH1/TALDAREN/";
        const string NC_PROGRAM_PATH = "//CNC_MEM/USER/";
        const string PLC_MESSAGE_PATH = "C:/TALDAREN/FANUC/";
        const string BLANK_PART_PROGRAM_PATH = "//CNC_MEM/USER/PATH1/TALDAREN/BLANK";
        const int TOOL_OFFSET = 300;
        /// <summary>
        /// The content template takes two placeholders ({0} in the program header, {1} inside
        /// M198&lt;&gt;), and the name template reuses {0} so a program name matches its own
        /// header.
        /// </summary>
        const string M198_FILE_CONTENT = "%\n<ACTIVE_LOADER_{0}>\nM198<{1}>\n%";
        const string M198_FILE_NAME = "ACTIVE_LOADER_{0}";

        #region Constructor

        /// <summary>
        /// Create the object
        /// </summary>
        /// <param name="IpAddress">Ip address of the machine</param>
        /// <param name="RemotePort">Port to which the software will connect to, 8193 for FANUC</param>
        /// <param name="ConnectionTimeOut">Timeout value for connecting, in milliseconds</param>
        public Nc_Fanuc(string IpAddress, ushort RemotePort, ushort ConnectionTimeOut)
        {
            // Ip and Port are only stored here; nothing is contacted until NC_Connect.
            Connected = false;
            Ip = IpAddress;
            Port = RemotePort;
            // Integer division turns milliseconds into whole seconds for cnc_allclibhndl3, e.g.
            // 2500 ms becomes 2 s and anything under 1000 ms becomes 0.
            TimeOut = ConnectionTimeOut / 1000;
            FocasEnv = new Focas1();
            nLibHandle = new List<ushort>();
        }

        #endregion
        #region Connection functions


        /// <summary>
        /// Opens every path in order and fills the offset caches; on any failing FOCAS call it
        /// returns the translated error at once, with Connected still false.
        /// </summary>
        public override TaldarenError NC_Connect()
        {
            short retCode;
            ushort Handle;

            // When the object is not marked connected, handles left by an earlier failed attempt
            // are freed first, so nLibHandle starts empty and index 0 is the new first handle.
            if (!Connected)
                NC_Disconnect();

            // The first handle is opened before the path count is known, because cnc_getpath needs
            // a handle to query.
            retCode = Focas1.cnc_allclibhndl3(Ip, Port, TimeOut, out Handle);
            if (retCode != Focas1.EW_OK)
                return GetNcError(retCode);

            nLibHandle.Add(Handle);

            // Get the number of channels to connect to (NumPath)
            retCode = Focas1.cnc_getpath(nLibHandle[0], out _, out Cnc_NumPath);
            if (retCode != Focas1.EW_OK)
                return GetNcError(retCode);

            // Index 0 reuses the handle opened above; each further index opens a new handle, and
            // cnc_setpath binds nLibHandle[i] to path i+1, e.g. with two paths handle 0 serves
            // path 1 and handle 1 serves path 2.
            for (short i = 0; i < Cnc_NumPath; i++)
            {
                // Connect with a second library handle in case NumPath is 2
                if(i > 0)
                {
                    retCode = Focas1.cnc_allclibhndl3(Ip, Port, TimeOut, out Handle);
                    if (retCode != Focas1.EW_OK)
                        return GetNcError(retCode);
                    nLibHandle.Add(Handle);
                }
                // Set the path the related library handle. Libhandle index 0 = path1, 1 = path2 etc
                retCode = Focas1.cnc_setpath(nLibHandle[i], (short)(i + 1) );
                if (retCode != Focas1.EW_OK)
                    return GetNcError(retCode);
                
            }

            // Only queried while the cached value is still zero, so a reconnect keeps the digits
            // found the first time; NC_RUnitOfMeasure refreshes it.
            if(OFFSET_DECIMAL_DIGITS == 0)
            {
                // Get how many decimal digits the offset values have
                short[] MIN_MAX_num = new short[20];//non ci sono informazioni U/min nella documentazione
                short[] MIN_MAX_Type = new short[20];

                // Figure type 1 is requested, and only the first element of the returned digit
                // array is kept as the offset digit count.
                retCode = Focas1.cnc_getfigure(nLibHandle[0], 1, out _, MIN_MAX_num, MIN_MAX_Type);
                if (retCode != Focas1.EW_OK)
                    return GetNcError(retCode);

                OFFSET_DECIMAL_DIGITS = MIN_MAX_num[0];
            }
            
            // Like the digit count, the number of usable offsets (use_no) is fetched only while
            // the cached value is zero.
            if(MAX_OFFSET_NUM == 0)
            {
                // Get the available offsets ID max
                var offset_info = new Focas1.ODBTLINF2();

                retCode = Focas1.cnc_rdtofsinfo2(nLibHandle[0], offset_info);
                if (retCode != Focas1.EW_OK)
                    return GetNcError(retCode);

                MAX_OFFSET_NUM = offset_info.use_no;
            }

            // Set only after every step has succeeded, so a partial connection leaves Connected
            // false and the next NC_Connect frees its handles.
            Connected = true;

            return NO_ERROR;
        }

        /// <summary>
        /// Frees every stored handle whether or not the flag is set, ignores each free result and
        /// always reports NO_ERROR.
        /// </summary>
        public override TaldarenError NC_Disconnect()
        {
            if (Connected || nLibHandle.Count > 0)
            {
                short retCode;

                foreach (var i in nLibHandle) 
                {
                    retCode = Focas1.cnc_freelibhndl(i);
                }
                nLibHandle.Clear();
                Connected = false;
            }
            return NO_ERROR;
        }

        #endregion

        #region NC Data functions

        /// <summary>
        /// Replaces the caller's dictionary with messages keyed by PLC message number, read from
        /// the file for the requested language.
        /// </summary>
        public override TaldarenError NC_GetTranslatedPlcMessages(string language, ref Dictionary<int, string> messages)
        {
            try
            {
                var c = CultureInfo.CreateSpecificCulture(language);
                string threeLetterIsoCode = "";

                // A specific culture such as "it-IT" falls back to its parent "it", giving "ita"
                // and the file "Messaggi_ita.txt"; a neutral culture uses its own code.
                if (c.IsNeutralCulture)
                    threeLetterIsoCode = c.ThreeLetterISOLanguageName;
                else
                    threeLetterIsoCode = c.Parent.ThreeLetterISOLanguageName;

                var path = PLC_MESSAGE_PATH + "Messaggi_" + threeLetterIsoCode + ".txt";
                
                if (!File.Exists(path))
                    return FILE_NOT_FOUND_ERROR;

                var lines = File.ReadAllLines(path, Encoding.Default);

                // The first and last lines are dropped and each remaining line is split on single
                // spaces. The third token becomes the integer key and tokens from the fourth on
                // are rejoined as the text, e.g. "A B 1005 Door open" gives 1005 → "Door open".
                // Malformed lines or duplicate keys throw and go to ManageException.
                messages = lines
                    .Skip(1).Take(lines.Count() - 2) // delete title and last line
                    .Select(line => line.Split(' '))
                    .ToDictionary(line => Convert.ToInt32(line[2]), line => string.Join(" ", line.Skip(3))); 
                return NO_ERROR;
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }
        }

        /// <summary>
        /// Adds to the caller's collection without clearing it; nothing is added when no file
        /// matches.
        /// </summary>
        public override TaldarenError NC_GetAvailableLanguages(ref ICollection<CultureInfo> languages)
        {
            try
            {
                string[] files = Directory.GetFiles(PLC_MESSAGE_PATH);

                foreach (var file in files)
                {
                    // The extension check is an exact, case-sensitive match on ".txt".
                    if (Path.GetExtension(file) == ".txt")
                    {
                        string fileName = Path.GetFileNameWithoutExtension(file);
                        var ss = fileName.Split('_');
                        // Only names with exactly one underscore qualify, e.g. "Messaggi_eng"; the
                        // part after it is looked up as a three-letter code, and unknown codes are
                        // skipped.
                        if (ss.Count() == 2)
                        {
                            var culture = Nc_Utils.GetCultureFromThreeLetter(ss[1]);
                            if (culture != null)
                                languages.Add(culture);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }

            return NO_ERROR;
        }

        /// <summary>
        /// Maps the cached FANUC language byte through ConvertToSTEPLanguage after ReadStaticNCData
        /// succeeds.
        /// </summary>
        public override TaldarenError NC_RLanguage(ref CultureInfo Language)
        {
            TaldarenError retVal = ReadStaticNCData();
            if (retVal.IsError())
                return retVal;

            Language = ConvertToSTEPLanguage(FanucLanguage); 
            return NO_ERROR;
        }

        /// <summary>
        /// Ignores the requested culture and always reports success.
        /// </summary>
        public override TaldarenError NC_WLanguage(CultureInfo Language) //FOR FANUC MANDATORY ONLY EN
        {
            return NO_ERROR;

        }

        public override TaldarenError NC_RSerialNumber(ref string SN)
        {
            TaldarenError retVal = ReadStaticNCData();
            if (retVal.IsError())
                return retVal;

            SN = Cnc_SeriesNum;
            return NO_ERROR;
        }

        public override TaldarenError NC_RSoftwareVersion(ref string SWV)
        {
            TaldarenError retVal = ReadStaticNCData();
            if (retVal.IsError())
                return retVal;

            SWV = Cnc_SftVersion;
            return NO_ERROR;
        }

        public override TaldarenError NC_RModelName(ref string ModelName)
        {
            TaldarenError retVal = ReadStaticNCData();
            if (retVal.IsError())
                return retVal;

            ModelName = Cnc_name;
            return NO_ERROR;
        }

        /// <summary>
        /// Returns the path count cached by NC_Connect without checking the connection, so it reads
        /// zero before a successful connect.
        /// </summary>
        public override TaldarenError NC_RProcessesNum(ref ushort ProcNumber)
        {
            ProcNumber = (ushort)Cnc_NumPath;
            return NO_ERROR;
        }

        /// <summary>
        /// Reads the controller clock with two cnc_gettimer calls on path 1, type 0 for the date
        /// and type 1 for the time, and joins their fields into one DateTime.
        /// </summary>
        public override TaldarenError NC_RDateTime(ref DateTime ActualTime)
        {
            TaldarenError retVal = CheckConnection();
            if (retVal.IsError())
                return retVal;

            var f_date = new Focas1.IODBTIMER();
            var f_time = new Focas1.IODBTIMER();
            short retCode = 0;

            f_date.type = 0;
            f_time.type = 1;
            retCode = Focas1.cnc_gettimer(nLibHandle[0], f_date);
            if (retCode != Focas1.EW_OK)
                return GetNcError(retCode);

            retCode = Focas1.cnc_gettimer(nLibHandle[0], f_time);
            if (retCode != Focas1.EW_OK)
                return GetNcError(retCode);

            ActualTime = new DateTime(f_date.date.year, f_date.date.month, f_date.date.date, f_time.time.hour, f_time.time.minute, f_time.time.second);
            return NO_ERROR;
        }

        /// <summary>
        /// Without letters, a single word at MATR_MACCH_FANUC is printed in decimal, e.g. 1234
        /// gives "1234"; with letters, bytes from NEW_MATR_MACCH are requested with a length
        /// argument of 4 and decoded as ASCII, one character per byte.
        /// </summary>
        public override TaldarenError NC_RMachineNumber(bool hasLetters, ref string MachNumber)
        {
            if (!hasLetters)
            {
                ushort tmp = 0;
                TaldarenError retVal = MEM_RWWord(false, 0, MATR_MACCH_FANUC.MemType, MATR_MACCH_FANUC.Address, ref tmp);
                if (retVal.IsError())
                    return retVal;

                MachNumber = tmp.ToString();
            }
            else
            {
                List<byte> tmp = new List<byte>();
                TaldarenError retVal = MEM_RWByteList(false, 0, NEW_MATR_MACCH.MemType, NEW_MATR_MACCH.Address, 0, 4, ref tmp);
                if (retVal.IsError())
                    return retVal;

                MachNumber = Encoding.ASCII.GetString(tmp.ToArray());
            }
            return NO_ERROR;
        }

        /// <summary>
        /// Leaves the caller's list as it is and reports success.
        /// </summary>
        public override TaldarenError NC_RActiveAlarms(ref List<AlarmModel> alarms)
        {
            return NO_ERROR;
        }

        /// <summary>
        /// Reports true as soon as any path is in RUN state, querying paths 1, 2, … in order.
        /// </summary>
        public override TaldarenError NC_RIsRunning(ref bool running)
        {
            ushort processNumber = 0;
            TaldarenError retVal = NC_RProcessesNum(ref processNumber);
            if (retVal.IsError())
                return retVal;

            ushort process = 1;
            running = false;
            // The do-while queries path 1 even when the path count is zero; with two paths where
            // path 1 is IDLE and path 2 is RUN, two queries are made and running ends true.
            do
            {
                PROC_STATUS procStat = PROC_STATUS.IDLE;
                retVal = PROC_RStatus(process, ref procStat);
                if (retVal.IsError())
                    return retVal;

                if (procStat == PROC_STATUS.RUN)
                    running = true;

                process++;
            } while (!running && process <= processNumber);

            return NO_ERROR;
        }

        #endregion

        #region NC Command functions

        public override TaldarenError NC_SetScreenVisible(SCREEN_PAGE screen)
        {
            short retCode;

            TaldarenError retVal = CheckConnection();
            if (retVal.IsError())
                return retVal;

            // A result of zero means the screen has no FANUC mapping and is rejected before any
            // call; the screen is always switched through the path 1 handle.
            short FanucScreenNumber = (short)ConvertStepToFanucScreen(screen);
            if (FanucScreenNumber == 0)
                return INCORRECT_PARAMETERS_ERROR;

            retCode = Focas1.cnc_setcurscrn(nLibHandle[0], FanucScreenNumber);

            if (retCode != Focas1.EW_OK)
                return GetNcError(retCode);

            return NO_ERROR;
        }

        /// <summary>
        /// Uses no connection check and needs nLibHandle[0] to exist.
        /// </summary>
        public override TaldarenError NC_RUnitOfMeasure(ref string unitOfMeasure)
        {
            bool retVal = false;
            // Bit 0 of F memory byte 2 selects the unit: set means inches, clear means
            // millimetres.
            var error = MEM_RWBoolean(false, 0, MEMORY_TYPE.Fanuc_F, 2, 0, ref retVal);
            if (error.IsError())
                return error;

            unitOfMeasure = retVal ? "inches" : "mm";

            short[] MIN_MAX_num = new short[20];//non ci sono informazioni U/min nella documentazione
            short[] MIN_MAX_Type = new short[20];
            short retCode, num;

            // Refreshes the cached offset digit count with the same figure query used in
            // NC_Connect, since the digits can differ with the unit.
            retCode = Focas1.cnc_getfigure(nLibHandle[0], 1, out num, MIN_MAX_num, MIN_MAX_Type);
            if (retCode != Focas1.EW_OK)
                return GetNcError(retCode);

            OFFSET_DECIMAL_DIGITS = MIN_MAX_num[0];
            
            return NO_ERROR;
        }

        /// <summary>
        /// processId is 1-based and picks handle processId - 1, so path 1 uses nLibHandle[0]; the
        /// character count is passed as a short length.
        /// </summary>
        public override TaldarenError NC_WMDICommand(int processId, string mdiString)
        {
            TaldarenError retVal = CheckConnection();
            if (retVal.IsError())
                return retVal;

            short retCode = Focas1.cnc_wrmdiprog(nLibHandle[processId - 1], (short)mdiString.Count(), mdiString.ToArray());
            if (retCode != Focas1.EW_OK)
                return GetNcError(retCode);

            return NO_ERROR;
        }

        #endregion
        #region PLC Data functions

        /// <summary>
        /// Handshake with the PLC through one bit: this side sets it, and the PLC must clear it
        /// before the next call, otherwise that call returns PLC_NOT_RUNNING_ERROR and writes
        /// nothing.
        /// </summary>
        public override TaldarenError PLC_RWManageWatchdog()
        {
            bool retVal = false;
            TaldarenError error = MEM_RWBoolean(false, 0, NC_WATCHDOG.MemType, NC_WATCHDOG.Address, 0, ref retVal);
            if (error.IsError())
                return error;

            if (retVal)
                return PLC_NOT_RUNNING_ERROR;

            // Write that NC is running
            retVal = true;
            return MEM_RWBoolean(true, 0, NC_WATCHDOG.MemType, NC_WATCHDOG.Address, 0, ref retVal);
        }

        /// <summary>
        /// Clears the caller's list and rebuilds it from one read that covers the status area and
        /// the per-alarm data area as a single integer array.
        /// </summary>
        public override TaldarenError PLC_RActiveMessages(ref List<PlcAlarmModel> alarms)
        {
            alarms.Clear();
            List<int> values = new List<int>();
            TaldarenError retVal = MEM_RWIntegerList(false, 0, ALARMS_STATUS.MemType, ALARMS_STATUS.Address, ALARMS_STATUS.Size / 4 + ALARMS_DATA.Size/2, ref values);
            if (retVal.IsError())
                return retVal;

            bool[] bits = Nc_Utils.IntToBits(values.ToArray());

            // One status bit per alarm in the first ALARMS_STATUS.Size * 8 bits; a set bit means
            // the alarm with Id index + 1 is active.
            for (int id = 0; id < ALARMS_STATUS.Size * 8; id++)
            {
                if (bits[id])
                {
                    // Each alarm owns 16 data bits starting at bit 1024. Bits 0–5 flag paths 1–6,
                    // bit 6 is restoration and bit 7 is warning; e.g. alarm index 3 starts at bit
                    // 1072, and bit 1073 set adds path 2.
                    var dataPointer = id * 16 + 1024;
                    var process = new List<int>();
                    for (int i = dataPointer; i < dataPointer + 6; i++)
                    {
                        if (bits[i])
                            process.Add(i + 1 - dataPointer);
                    }
                    alarms.Add(new PlcAlarmModel
                    {
                        Id = (uint)(id + 1),
                        IsWarning = bits[dataPointer + 7],
                        RestorationIsActive = bits[dataPointer + 6],
                        Process = process
                    });
                }
            }
            return NO_ERROR;
        }

        #endregion

        #region PLC Command functions

        /// <summary>
        /// Refresh and restore both hand the alarm id to PLC_WStrobe with the same ALARM_ACK area;
        /// only the strobe area differs.
        /// </summary>
        public override TaldarenError PLC_WRefreshMessage(uint id)
        {
            TaldarenError retVal = PLC_WStrobe(ALARM_ACK, ALARM_REFRESH_STROBE, id);
            if (retVal.IsError())
                return retVal;

            return NO_ERROR;
        }

        public override TaldarenError PLC_WRestoreMessage(uint id)
        {
            TaldarenError retVal = PLC_WStrobe(ALARM_ACK, ALARM_RESTORATION_STROBE, id);
            if (retVal.IsError())
                return retVal;

            return NO_ERROR;
        }

        /// <summary>
        /// Refreshing all messages is done by pressing NC soft key 29 through PLC_WNcSoftKey.
        /// </summary>
        public override TaldarenError PLC_WRefreshAllMessages()
        {
            return PLC_WNcSoftKey(29);
        }


        #endregion
        #region Step Commands

        #region PowerOn

        /// <summary>
        /// Unpacks one 32-bit word: item Id n takes Active from bit n-1 and Clickable from bit
        /// n+15, e.g. AirPressure (Id 2) uses bits 1 and 17. Ids 1–7 form the pre-power-on group
        /// and Ids 9–10 the post group; bits 7 and 23 are not mapped.
        /// </summary>
        public override TaldarenError PLC_RPowerOnData(ref PreAndPostPowerOnModel powerOnModel)
        {
            int bits = 0;
            TaldarenError retVal = MEM_RWInteger(false, 0, PRE_POST_POWER_ON.MemType, PRE_POST_POWER_ON.Address, ref bits);
            if (retVal.IsError())
                return retVal;

            bool[] bitArray = new bool[32];
            bitArray = Nc_Utils.IntToBits(bits);
            var preModel = new PrePowerOnModel()
            {
                PowerOn = new PowerOnDataModel()
                {
                    Id = 1,
                    Active = bitArray[0],
                    Clickable = bitArray[16]
                },
                AirPressure = new PowerOnDataModel()
                {
                    Id = 2,
                    Active = bitArray[1],
                    Clickable = bitArray[17]
                },
                ProtectionStatus = new PowerOnDataModel()
                {
                    Id = 3,
                    Active = bitArray[2],
                    Clickable = bitArray[18]
                },
                EmergencyButtons = new PowerOnDataModel()
                {
                    Id = 4,
                    Active = bitArray[3],
                    Clickable = bitArray[19]
                },
                SettingMode = new PowerOnDataModel()
                {
                    Id = 5,
                    Active = bitArray[4],
                    Clickable = bitArray[20]
                },
                StartingKey = new PowerOnDataModel()
                {
                    Id = 6,
                    Active = bitArray[5],
                    Clickable = bitArray[21]
                },
                BarriersNotOk = new PowerOnDataModel()
                {
                    Id = 7,
                    Active = bitArray[6],
                    Clickable = bitArray[22]
                },
            };
            var postModel = new PostPowerOnModel()
            {
                AxisReset = new PowerOnDataModel()
                {
                    Id = 9,
                    Active = bitArray[8],
                    Clickable = bitArray[24]
                },
                WaterjetPump = new PowerOnDataModel()
                {
                    Id = 10,
                    Active = bitArray[9],
                    Clickable = bitArray[25]
                }
            };
            powerOnModel = new PreAndPostPowerOnModel() { PostPowerOn = postModel, PrePowerOn = preModel };
            return NO_ERROR;
        }

        /// <summary>
        /// Ids above 16 are rejected; only the id is passed to the strobe, and the bool argument is
        /// not written.
        /// </summary>
        public override TaldarenError PLC_WPowerOnData(uint id, bool value)
        {
            if (id > 16)
                return INCORRECT_PARAMETERS_ERROR;

            TaldarenError retVal = PLC_WStrobe(PRE_POST_POWER_ON_ACK, PRE_POST_POWER_ON_CLICKED, id);
            if (retVal.IsError())
                return retVal;

            return NO_ERROR;
        }

        #endregion
        #region FunctionAccess

        /// <summary>
        /// Replaces the caller's list with one FunctionalityModel per bit of the FUNCTION_ACCESS
        /// area, numbered from 1 in bit order.
        /// </summary>
        public override TaldarenError PLC_RFunctionAccess(ref List<FunctionalityModel> functions)
        {
            List<int> functionalities = new List<int>();
            int num_of_4_byte_functions = (MEMORY_ADDRESS.FUNCTION_ACCESS.Size / 4);
            TaldarenError retVal = MEM_RWIntegerList(false, 0, MEMORY_ADDRESS.FUNCTION_ACCESS.MemType, MEMORY_ADDRESS.FUNCTION_ACCESS.Address, num_of_4_byte_functions, ref functionalities);
            if (retVal.IsError())
                return retVal;

            functions = new List<FunctionalityModel>();

            bool[] bits = Nc_Utils.IntToBits(functionalities.ToArray());

            for (int i = 0; i < bits.Count(); i++)
            {
                functions.Add(new FunctionalityModel()
                {
                    Id = (uint)i + 1,
                    IsActive = bits[i]
                });
            }

            return NO_ERROR;
        }
        
        #endregion
        #region AxisReset

        /// <summary>
        /// Updates the model only when bit 7 of the byte is set; the lower seven bits give the
        /// percentage, capped at 100. For example 0xC6 (198) gives 70 %, and 0xFF gives 127, which
        /// is capped to 100. With bit 7 clear the caller's model is left unchanged.
        /// </summary>
        public override TaldarenError PLC_RAxesResetData(ref AxisResetDataModel axisResetData)
        {
            byte data = 0;
            TaldarenError retVal = MEM_RWByte(false, 0, MEMORY_ADDRESS.AXIS_RESET_PROCEDURE.MemType, MEMORY_ADDRESS.AXIS_RESET_PROCEDURE.Address, 0, ref data);
            if (retVal.IsError())
                return retVal;

            if (((data & 0x80) == 0x80))
            {
                byte percentage = data - 128 > 100 ? (byte)100 : (byte)(data - 128);
                axisResetData = new AxisResetDataModel() { IsActive = true, Percentage = percentage };
            }
            
            return NO_ERROR;
        }
        #endregion
        #region MachineCounters

        /// <summary>
        /// Each 4-byte value of the counters area becomes one CounterModel, with Ids 1, 2, … in
        /// memory order.
        /// </summary>
        public override TaldarenError PLC_RMachineCounters(ref List<CounterModel> counters)
        {
            List<uint> values = new List<uint>();
            TaldarenError retVal = MEM_RWDWordList(false, 0, MEMORY_ADDRESS.COUNTERS_DATA.MemType, MEMORY_ADDRESS.COUNTERS_DATA.Address, MEMORY_ADDRESS.COUNTERS_DATA.Size / 4, ref values);
            if (retVal.IsError())
                return retVal;

            uint cnt = 0;
            counters = values.Select(x => new CounterModel()
            {
                Id = ++cnt,
                Value = x
            }).ToList();

            return NO_ERROR;}

        /// <summary>
        /// counter is 1-based; its resettable flag sits at byte (counter-1)/8 and bit
        /// (counter-1)%8, e.g. counter 10 uses byte offset 1, bit 1. The strobe is sent only when
        /// that flag is set.
        /// </summary>
        public override TaldarenError PLC_WResetMachineCounters(uint counter)
        {

            bool isResettable = false;
            TaldarenError retVal = MEM_RWBoolean(false, 0, COUNTER_IS_RESETTABLE.MemType, COUNTER_IS_RESETTABLE.Address + ((int)counter - 1) / 8, ((int)counter - 1) % 8, ref isResettable);
            if (retVal.IsError())
                return retVal;

            if (!isResettable)
                return FUNCTION_NOT_ALLOWED_ERROR;

            retVal = PLC_WStrobe(COUNTER_IS_RESETTABLE_ACK, COUNTER_IS_RESETTABLE_STROBE, counter);
            if (retVal.IsError())
                return retVal;

            return NO_ERROR;
        }

        #endregion
        #region NC and User SoftKeys

        /// <summary>
        /// NC and user soft keys share PLC_RSoftKeys and differ only in their value and clickable
        /// areas.
        /// </summary>
        public override TaldarenError PLC_RNcSoftKeys(ref List<SoftKeysModel> ncSoftKeys)
        {
            TaldarenError retVal = PLC_RSoftKeys(NC_SOFTKEYS_VALUE, NC_SOFTKEYS_CLICKABLE, ref ncSoftKeys);
            if (retVal.IsError())
                return retVal;

            return NO_ERROR;
        }

        public override TaldarenError PLC_RUserSoftKeys(ref List<SoftKeysModel> softKeys)
        {
            TaldarenError retVal = PLC_RSoftKeys(USER_SOFTKEYS_VALUE, USER_SOFTKEYS_CLICKABLE, ref softKeys);
            if (retVal.IsError())
                return retVal;

            return NO_ERROR;
        }

        /// <summary>
        /// NC soft key ids go up to 32 and user soft key ids up to 128; larger ids are rejected
        /// before any write.
        /// </summary>
        public override TaldarenError PLC_WNcSoftKey(uint id)
        {
            if (id > 32)
                return INCORRECT_PARAMETERS_ERROR;

            TaldarenError retVal = PLC_WStrobe(NC_SOFT_KEYS_ACK, NC_SOFT_KEYS_CLICKED, id);
            if (retVal.IsError())
                return retVal;

            return NO_ERROR;
        }

        public override TaldarenError PLC_WUserSoftKey(uint id)
        {
            if (id > 128)
                return INCORRECT_PARAMETERS_ERROR;

            TaldarenError retVal = PLC_WStrobe(USER_SOFT_KEYS_ACK, USER_SOFT_KEYS_CLICKED, id);
            if (retVal.IsError())
                return retVal;

            return NO_ERROR; }

        #endregion
        #region Heads

        /// <summary>
        /// Clears the caller's list and fills it with the first number heads (at most 20), each
        /// taking HEADS_DATA.Size / 20 bytes of the heads area.
        /// </summary>
        public override TaldarenError PLC_RHeadsData(List<HeadDataModel> heads, int number)
        {
            if (number > 20)
            {
                return INCORRECT_PARAMETERS_ERROR;
            }
            heads.Clear();
            List<int> headData = new List<int>();
            List<uint> workedTimes = new List<uint>();
            List<byte> headByteData = new List<byte>();
            int HEADS_DATA_SINGLE = HEADS_DATA.Size / 20;
            // Integer division happens before the ceiling, so the word count per head is bytes/4 +
            // 1, e.g. 12 bytes gives 4 words and 14 bytes gives 4 words.
            double rounded = Math.Ceiling(HEADS_DATA_SINGLE / 4 + 1.0);
            TaldarenError retVal = MEM_RWIntegerList(false, 0, HEADS_DATA.MemType, 0, HEADS_DATA.Address, (int)rounded * number, ref headData);
            if (retVal.IsError())
                return retVal;
            // The integers are flattened to bytes in BitConverter order, so head i starts at byte
            // i * HEADS_DATA_SINGLE, whatever the word padding.
            headByteData = headData.SelectMany(BitConverter.GetBytes).ToList();
            retVal = MEM_RWDWordList(false, 0, HEADS_WORKED_TIMES.MemType, HEADS_WORKED_TIMES.Address, number, ref workedTimes);
            if (retVal.IsError())
                return retVal;

            // Per-head layout: byte 0 path, byte 1 override, bytes 2–3 Param3, bytes 4–5 Param2,
            // bytes 6–9 Param1, and byte 10 flags. For example, flags 0x0B means active, selected,
            // configured and clockwise. The worked time comes from the separate array at the same
            // index.
            for (int i = 0; i < number; i++)
            {
                int j = i * HEADS_DATA_SINGLE;
                heads.Add(new HeadDataModel()
                {
                    Id = (uint)i + 1,
                    Process = headByteData[j],
                    Override = headByteData[j + 1],
                    Param3 = BitConverter.ToInt16(headByteData.ToArray(), j + 2),
                    Param2 = BitConverter.ToInt16(headByteData.ToArray(), j + 4),
                    Param1 = BitConverter.ToInt32(headByteData.ToArray(), j + 6),
                    //1 Active, 2 Selected, 4 Editable, 8 Configured, 16 Rotation
                    IsActive = (headByteData[j + 10] & 0x01) != 0,
                    IsSelected = (headByteData[j + 10] & 0x02) != 0,
                    OverrideEditable = (headByteData[j + 10] & 0x04) != 0,
                    Configured = (headByteData[j + 10] & 0x08) != 0,
                    Rotation = (headByteData[j + 10] & 0x10) == 0 ? ROTATION.CLOCKWHISE : ROTATION.COUNTERCLOCKWHISE,
                    WorkedTime = workedTimes[i]
                });
            }
            return NO_ERROR;
        }

        /// <summary>
        /// head is 1-based and each worked time is 4 bytes, so head 3 reads at
        /// HEADS_WORKED_TIMES.Address + 8.
        /// </summary>
        public override TaldarenError PLC_RWorkedTimeHead(int head, ref uint time)
        {
            int size = (head - 1) * 4;
            TaldarenError retVal = MEM_RWDWord(false, 0, MEMORY_ADDRESS.HEADS_WORKED_TIMES.MemType, MEMORY_ADDRESS.HEADS_WORKED_TIMES.Address + size, ref time);
            if (retVal.IsError())
                return retVal;
            return NO_ERROR;
        }

        /// <summary>
        /// Only heads 1–20 are accepted, since the number must fit the five low bits.
        /// </summary>
        public override TaldarenError PLC_WResetWorkedTimeHead(int head)
        {
            //Here direct write bit - This activates the handshake for the reset head procedure inside plc
            byte data = 0;
            if (head <= 0 || head > 20)
                return INCORRECT_PARAMETERS_ERROR;

            //Read entire byte in order to not modify other bits - Lowest 5 bits are the head number
            TaldarenError retVal = MEM_RWByte(false, 0, MEMORY_ADDRESS.HEAD_RESET_WORKED_TIME.MemType, MEMORY_ADDRESS.HEAD_RESET_WORKED_TIME.Address, 0, ref data);
            if (retVal.IsError())
                return retVal;
            // For example, a stored byte of 0xA3 and head 5 give 0xA0 | 0x05 = 0xA5, so the PLC
            // sees the new head number while its top bits stay the same.
            data = Convert.ToByte((data & 0xE0) | (head & 0x1F));//Keep 3 left most bits and OR to specify head number in lowest 5 bits
            retVal = MEM_RWByte(true, 0, MEMORY_ADDRESS.HEAD_RESET_WORKED_TIME.MemType, MEMORY_ADDRESS.HEAD_RESET_WORKED_TIME.Address, 0, ref data);
            if(retVal.IsError())
                return retVal;
            return NO_ERROR;

        }

        /// <summary>
        /// Reads the single 4-byte machine worked-time value into the caller's variable.
        /// </summary>
        public override TaldarenError PLC_RWorkedTimeMachine(ref uint time)
        {
            TaldarenError retVal = MEM_RWDWord(false, 0, MEMORY_ADDRESS.MACHINE_WORKED_TIME.MemType, MEMORY_ADDRESS.MACHINE_WORKED_TIME.Address, ref time);
            if (retVal.IsError())
                return retVal;
            return NO_ERROR;
        }

        #endregion

        #endregion
    }
}
