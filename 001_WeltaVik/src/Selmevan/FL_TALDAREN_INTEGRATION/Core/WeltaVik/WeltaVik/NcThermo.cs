using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Reflection;
using WeltaVik.Models;
using static WeltaVik.Models.DataStructures;
using HmiThermo = WeltaVik.Nc;

namespace WeltaVik
{
    /// <summary>
    /// Base contract for every NC/PLC back end. Nearly every operation is abstract and reports its
    /// result as a TaldarenError, with read values passed back through ref arguments. Only
    /// MEM_RWDoubleList has a default body, and only the connection settings and the alarm-list
    /// helpers are shared code.
    /// </summary>
    public abstract class NcThermo
    {
        /// <summary>
        /// Only read in this class, by NC_IsConnected. Its value is whatever the derived class
        /// stores when it connects or disconnects.
        /// </summary>
        internal bool Connected;

        /// <summary>
        /// Written by LIB_SetIpAddress exactly as given, with no format check, and returned
        /// unchanged by LIB_GetIpAddress.
        /// </summary>
        internal string Ip;

        internal string LibName = "WeltaVik.dll";

        /// <summary>
        /// Being a ushort, the port is limited to 0–65535, so an out-of-range port cannot be stored
        /// here.
        /// </summary>
        internal ushort Port;
        
        internal bool UseProxy;
        
       
        /// <summary>
        /// Fixed index value. Changing it changes every place that looks up the refresh-all soft
        /// key by this constant.
        /// </summary>
        public const int REFRESH_ALL_ALARMS_SFKEY_INDEX = 2;
        /// <summary>
        /// W and R are the two values of the bWrite argument of the MEM_RW* methods: true writes,
        /// false reads. Passing W or R reads better than a bare true or false.
        /// </summary>
        public const bool W = true;
        public const bool R = false;
        /// <summary>
        /// Process number 0. AddNcAlarmToList records NC-level alarms with Process = 0, the same
        /// value.
        /// </summary>
        public const ushort UNDEF_PROC = 0;

        //NC and PLC library memory types' prefixes
        internal const string FANUC_MEMTYPE = "Fanuc_";
        /// <summary>
        /// These prefixes match the start of the MEMORY_TYPE member names used in this file. For
        /// example, Fanuc_G begins with FANUC_MEMTYPE, and MEMORY_TYPE.Null has the same text as
        /// UNDEFINED_MEMTYPE. Renaming an enum member or a prefix breaks that match.
        /// </summary>
        internal const string SIEMENS_MEMTYPE = "Siemens_";
        internal const string OSAI_MEMTYPE = "Osai_";
        internal const string DEMO_MEMTYPE = "Demo_";
        /// <summary>
        /// This is the full name of the enum member, not a prefix, which is why it has no trailing
        /// underscore.
        /// </summary>
        internal const string UNDEFINED_MEMTYPE = "Null";

        //NC library public constants

        internal const string CUSTOM_MAIN_PROGRAM = "ACTIVE_LOADER_{0}";
        /// <summary>
        /// Unsigned, so the value can never be negative.
        /// </summary>
        internal const ushort NC_MIN_SEC_READ_STATIC_DATA = 10;        
        

        //FANUC NC SPECIFIC CONSTANTS
        internal const short FANUC_MAXNVAR = 1024;
        /// <summary>
        /// The Fanuc message and variable limits are declared as short to match the short-typed
        /// Fanuc constants around them.
        /// </summary>
        internal const short FANUC_MAXMSGCNC = 10;
        internal const short FANUC_MAXMSGPMC = 5;
        /// <summary>
        /// The four Fanuc position kinds are numbered from 0. FANUC_ALLPOS (-1) sits outside that
        /// range, so it cannot be mistaken for a single kind.
        /// </summary>
        internal const short FANUC_ABSOLUTEPOS = 0;
        internal const short FANUC_MACHINEPOS = 1;
        internal const short FANUC_RELATIVEPOS = 2;
        internal const short FANUC_DISTTOGO = 3;
        /// <summary>
        /// -1 selects all position kinds at once rather than one of 0–3.
        /// </summary>
        internal const short FANUC_ALLPOS = -1;


        //OSAI NC SPECIFIC CONSTANTS
        internal const ushort OSAI_PROGRAMMEDPOS = 1;
        /// <summary>
        /// Unlike the Fanuc position kinds, the Osai ones start at 1 and run to 6 with no gaps. The
        /// two sets are not interchangeable, even for names they share such as DISTTOGO or
        /// MACHINEPOS.
        /// </summary>
        internal const ushort OSAI_INTERPOLPOS = 2;
        internal const ushort OSAI_TRANSDUCERPOS = 3;
        internal const ushort OSAI_FOLLERROR = 4;
        internal const ushort OSAI_DISTTOGO = 5;
        internal const ushort OSAI_MACHINEPOS = 6;

        /// <summary>
        /// These are instance fields, not static, so each NcThermo instance has its own cell
        /// objects. The read cell uses MEMORY_TYPE.Null, while the _W counterpart below uses
        /// Fanuc_G.
        /// </summary>
        internal MEMORY_CELL PARAM_LING_FANUC = new MEMORY_CELL(Nc.MEMORY_TYPE.Null, 3281, 0, 1);
        /// <summary>
        /// Write-side cell paired with PARAM_LING_FANUC. The two differ in memory type and in the
        /// numeric argument.
        /// </summary>
        internal MEMORY_CELL PARAM_LING_FANUC_W = new MEMORY_CELL(Nc.MEMORY_TYPE.Fanuc_G, 581, 0, 1);
        
        /// <summary>
        /// Backed by short. BYTE, WORD and LONG take the implicit values 0, 1 and 2, so reordering
        /// the members changes the numbers they carry.
        /// </summary>
        internal enum FANUC_DType : short
        {
            BYTE,
            WORD,
            LONG
        }

        // 100-200 : 100 + Index siemens enum
        // 200-300 : 200 + Index fanuc enum
        public enum SCREEN_PAGE
        {
            //Siemens
            Siemens_Machine = 100,
            /// <summary>
            /// Siemens pages take consecutive values after 100. Siemens_Parameter is 101 and
            /// Siemens_Setup is 105. Inserting a member shifts every value after it.
            /// </summary>
            Siemens_Parameter, 
            Siemens_Program, 
            Siemens_ProgramManager, 
            Siemens_Diagnostics, 
            Siemens_Setup,              
            //Fanuc
            Fanuc_Pos = 200,
            Fanuc_Prog,
            Fanuc_Offset,
            Fanuc_System,
            Fanuc_Message,
            Fanuc_MGI,
            Fanuc_Graph,
            Fanuc_Custom2
        }

        /// <summary>
        /// This function connects the Library the NC Hmi specified in NCFile.txt.
        /// </summary>
        public abstract TaldarenError NC_Connect();

        /// <summary>
        /// This function disconnect the Library the NC Hmi specified in NCFile.txt.
        /// </summary>
        public abstract TaldarenError NC_Disconnect();

        /// <summary>
        /// This function reads the NC actual time.
        /// </summary>
        /// <param name="ActualTime">DateTime. Return value.</param>
        /// <returns>Returns TaldarenError object</returns>
        public abstract TaldarenError NC_RDateTime(ref DateTime ActualTime);

        /// <summary>
        /// This function reads the NC serial number.
        /// </summary>
        /// <param name="SN">String. Return value.</param>
        /// <returns>Returns TaldarenError object</returns>
        public abstract TaldarenError NC_RSerialNumber(ref string SN);

        /// <summary>
        /// This function reads the name of the NC model.
        /// </summary>
        /// <param name="ModelName">String. Return value.</param>
        /// <returns>Returns TaldarenError object</returns>
        public abstract TaldarenError NC_RModelName(ref string ModelName);

        /// <summary>
        /// This function reads the NC software version.
        /// </summary>
        /// <param name="SWV">String. Return value.</param>
        /// <returns>Returns TaldarenError object</returns>
        public abstract TaldarenError NC_RSoftwareVersion(ref string SWV);

        /// <summary>
        /// This function reads the NC machine number.
        /// </summary>
        /// <param name="MachNumber">String. Return value.</param>
        /// <returns>Returns TaldarenError object</returns>
        public abstract TaldarenError NC_RMachineNumber(bool hasLetters, ref string MachNumber);

        /// <summary>
        /// This function reads the NC number of processes.
        /// </summary>
        /// <param name="ProcNumber">Ushort process number. Return value.</param>
        /// <returns>Returns TaldarenError object</returns>
        public abstract TaldarenError NC_RProcessesNum(ref ushort ProcNumber);

        /// <summary>
        /// This function reads the active language.
        /// </summary>
        /// <param name="Language">CultureInfo. Return value.</param>
        /// <returns>Returns TaldarenError object</returns>
        public abstract TaldarenError NC_RLanguage(ref CultureInfo Language);

        /// <summary>
        /// This function writes the language on NC.
        /// </summary>
        /// <param name="Language">CultureInfo. The new language of the NC.</param>
        /// <returns>Returns TaldarenError object</returns>
        public abstract TaldarenError NC_WLanguage(CultureInfo Language);

        /// <summary>
        ///     This function is used to get the active alarms for NC.
        /// </summary>
        /// <param name="alarms"> List of Errors. Returned list with the alarms.</param>
        /// <returns>Returns TaldarenError object</returns>
        public abstract TaldarenError NC_RActiveAlarms(ref List<AlarmModel> alarms);

        /// <summary>
        /// As with the other readers, the state comes back through the ref argument and the return
        /// value carries the error status.
        /// </summary>
        public abstract TaldarenError NC_RIsRunning(ref bool running);

        /// <summary>
        /// This method gets the translations for all the messages on the PLC, through the active NC connection.
        /// </summary>
        /// <param name="language"> Language in which to get the translations.</param>
        /// <param name="messages"> Return value containing all the messages.</param>
        /// <returns>Returns TaldarenError object</returns>
        public abstract TaldarenError NC_GetTranslatedPlcMessages(string language, ref Dictionary<int, string> messages);

        /// <summary>
        /// This method gets the translations for all the labels on Thermo, through the active NC connection.
        /// </summary>
        /// <param name="language"> Language in which to get the translations.</param>
        /// <param name="messages"> Return value containing all the messages.</param>
        /// <returns>Returns TaldarenError object</returns>
        public abstract TaldarenError NC_GetTranslatedThermoLabels(string language, ref Dictionary<string, string> messages);

        /// <summary>
        /// This method gets all the available languages for NC.
        /// </summary>
        /// <param name="languages">Return value containing all the languages.</param>
        public abstract TaldarenError NC_GetAvailableLanguages(ref ICollection<CultureInfo> languages);

        /// <summary>
        ///     Set the specific screen as visible
        /// </summary>
        /// <param name="screen">Enum screen page</param>
        /// <returns>TaldarenError object</returns>
        public abstract TaldarenError NC_SetScreenVisible(SCREEN_PAGE screen);

        /// <summary>
        /// Reads the units of measure.
        /// </summary>
        /// <param name="unitOfMeasure">Return value containing the unit of measure</param>
        public abstract TaldarenError NC_RUnitOfMeasure(ref string unitOfMeasure);

        /// <summary>
        ///     This function is used to read clau parameters.
        /// </summary>
        /// <param name="Index">Parameter index</param>
        /// <param name="Bit">Index of the bit to read (0-7)</param>
        /// <param name="Value">Parameter value</param>
        public abstract TaldarenError NC_RParam(short Index, short Bit, ref bool Value);

        /// <summary>
        ///     This function is used to read clau parameters.
        /// </summary>
        /// <param name="Index">Parameter index</param>
        /// <param name="Value">Parameter value</param>
        public abstract TaldarenError NC_RParam(short Index, ref byte Value);

        /// <summary>
        ///     This function is used to read clau parameters.
        /// </summary>
        /// <param name="Index">Parameter index</param>
        /// <param name="Value">Parameter value</param>
        public abstract TaldarenError NC_RParam(short Index, ref short Value);

        /// <summary>
        ///     This function is used to read clau parameters.
        /// </summary>
        /// <param name="Index">Parameter index</param>
        /// <param name="Value">Parameter value</param>
        public abstract TaldarenError NC_RParam(short Index, ref int Value);

        /// <summary>
        ///     This function is used to read clau parameters.
        /// </summary>
        /// <param name="Index">Parameter index</param>
        /// <param name="Value">Parameter value</param>
        public abstract TaldarenError NC_RParam(short Index, ref double Value);

        /// <summary>
        ///     This function is used to write a MDI command.
        /// </summary>
        /// <param name="processId">id of the process where to run the command</param>
        /// <param name="mdiString">string containing the command</param>
        public abstract TaldarenError NC_WMDICommand(int processId, string mdiString);

        /// <summary>
        ///     This function is used to manage the watch dog. Should be invoked at least once every 5 seconds.
        /// </summary>
        public abstract TaldarenError PLC_RWManageWatchdog();

        /// <summary>
        ///     This function reads the active alarms on its internal NC.
        /// </summary>
        /// <param name="Alarms">List of strings.Return value containing the active alarms.</param>
        public abstract TaldarenError PLC_RActiveMessages(ref List<PlcAlarmModel> Alarms);

        /// <summary>
        ///     This function refresh the  message levels of a  message
        /// </summary>
        /// <param name="id">message id</param>
        public abstract TaldarenError PLC_WRefreshMessage(uint id);

        /// <summary>
        ///     This function refresh the  message levels of all messages
        /// </summary>
        public abstract TaldarenError PLC_WRefreshAllMessages();

        /// <summary>
        ///     This function restore a  message - clang lib not compatible
        /// </summary>
        /// <param name="id">message id</param>
        public abstract TaldarenError PLC_WRestoreMessage(uint id);

        /// <summary>
        ///     This function is used to read the Pre and Post Power On data.
        /// </summary>
        /// <param name="powerOnModel">Container of Pre-Post power on</param>
        public abstract TaldarenError PLC_RPowerOnData(ref PreAndPostPowerOnModel powerOnModel);

        /// <summary>
        ///     This function is used to set the PowerOn Pre and Post values.
        /// </summary>
        /// <param name="id">Element id</param>
        /// <param name="value">Element value</param>
        public abstract TaldarenError PLC_WPowerOnData(uint id, bool value);

        /// <summary>
        ///     This method gets the functions access.
        /// </summary>
        /// <param name="functions">Functions access</param>
        public abstract TaldarenError PLC_RFunctionAccess(ref List<FunctionalityModel> functions);

        /// <summary>
        ///     This method gets the Axes reset bits.
        /// </summary>
        /// <param name="axisResetData">Axes reset bits</param>
        public abstract TaldarenError PLC_RAxesResetData(ref AxisResetDataModel axisResetData);

        /// <summary>
        ///     This method gets the machine passed cycles counters. There are two different counters
        /// </summary>
        /// <returns>Machine piece counters</returns>
        public abstract TaldarenError PLC_RMachineCounters(ref List<CounterModel> counters);

        /// <summary>
        ///     This method resets the selected counter value.
        /// </summary>
        public abstract TaldarenError PLC_WResetMachineCounters(uint counter);

        /// <summary>
        ///     This method gets the user soft keys.
        /// </summary>
        public abstract TaldarenError PLC_RUserSoftKeys(ref List<SoftKeysModel> softKeys);

        /// <summary>
        ///     This method is used to press a user soft key.
        /// </summary>
        /// <param name="id">User soft key id</param>
        public abstract TaldarenError PLC_WUserSoftKey(uint id);

        /// <summary>
        ///     This method gets the data of the selected number of heads.
        /// </summary>
        /// <param name="heads">return value containing the head data</param>
        /// <param name="number">Number of the head to get the data.</param>
        public abstract TaldarenError PLC_RHeadsData(List<HeadDataModel> heads, int number);

        /// <summary>
        /// Sends the head override sign (Increment, Decrement or Reset).
        /// </summary>
        /// <param name="id">Reset sign - 0, Increment sign - 1, Decrement sign - 2.</param>
        /// <param name="sign">Decrement sign - 64, Increment sign - 128, Reset sign - 256.</param>
        public abstract TaldarenError PLC_WHeadOverride(uint id, HEAD_OVERRIDE_SIGN sign);

        /// <summary>
        ///     This method gets the Operator Input Needed bits.
        /// </summary>
        /// <param name="value">M155 InputIsNeeded data</param>
        public abstract TaldarenError PLC_ROperatorInputIsNeeded(ref List<M155InputIsNeededModel> value);

        /// <summary>
        ///     This method sends the response given by the operator.
        /// </summary>
        /// <param name="process">Process identifier</param>
        /// <param name="responseVal">The values entered by operator.</param>
        public abstract TaldarenError PLC_WOperatorInputResponse(int process, double responseVal);

        /// <summary>
        ///     This method gets the Operator Manage data.
        /// </summary>
        /// <param name="value">M154 ManageNeeded data</param>
        public abstract TaldarenError PLC_RM154Data(ref List<M154DataModel> value, ref bool MTCCmd);

        /// <summary>
        ///     This method sends to the plc the acknoledge of M154.
        /// </summary>
        /// <param name="processId">Process identifier</param>
        public abstract TaldarenError PLC_W154ManageAck(int processId);

        /// <summary>
        ///     This method gets the Command/Info Data.
        /// </summary>
        /// <param name="value">M156 InputIsNeeded data</param>
        public abstract TaldarenError PLC_RM156Data(ref List<M156InputIsNeededModel> value);

        /// <summary>
        ///     This method sends the M156 response given by the operator.
        /// </summary>
        /// <param name="process">Process identifier</param>
        /// <param name="responseVal">The values entered by operator.</param>
        public abstract TaldarenError PLC_WM156Response(int process, double responseVal);

        /// <summary>
        ///     This method is used to read a Scada value.
        /// </summary>
        /// <param name="memIndex">Memory index of the value to read</param>
        /// <param name="memType">The type of value (Int, Real, etc)</param>
        /// <param name="value">Return value</param>
        public abstract TaldarenError PLC_RScadaValue(string memIndex, SCADA_MEM_TYPE memType, ref object value);

        /// <summary>
        ///     This method is used to write a Scada value.
        /// </summary>
        /// <param name="memIndex">Memory index of the value to write</param>
        /// <param name="memType">The type of value (Int, Real, etc)</param>
        /// <param name="value">Value to write</param>
        public abstract TaldarenError PLC_WScadaValue(string memIndex, SCADA_MEM_TYPE memType, object value);

        /// <summary>
        ///     This method is used to read all Scada variables.
        /// </summary>
        /// <param name="objects">
        ///     Return value containing all the scada objects read from the PLC, organized in
        ///     <see cref="ScadaObjectModel" />.  See also <seealso cref="ScadaWriteObjectModel" />.
        /// </param>
        public abstract TaldarenError PLC_RScadaSiemens(ref List<ScadaObjectModel> objects);

        /// <summary>
        ///     This method is used to read the worked time value for a selected head.
        /// </summary>
        /// <param name="head">Index of the selected head</param>
        /// <param name="time">Worked time value</param>
        public abstract TaldarenError PLC_RWorkedTimeHead(int head, ref uint time);

        /// <summary>
        ///     This method resets the worked time on the selected head.
        /// </summary>
        /// <param name="head">Index of the head to reset</param>
        public abstract TaldarenError PLC_WResetWorkedTimeHead(int head);

        /// <summary>
        ///     This method reads the worked time of the Machine.
        /// </summary>
        /// <param name="time">Worked time value</param>
        public abstract TaldarenError PLC_RWorkedTimeMachine(ref uint time);

        /// <summary>
        ///     This method resets the worked time of the Machine.
        /// </summary>
        public abstract TaldarenError PLC_WResetWorkedTimeMachine(uint time);

        /// <summary>
        ///     This method reads the amount of Candy software lives of the machine, i.e. the amount of Hours left for Candy.
        /// </summary>
        /// <param name="value">Candy lives value</param>
        public abstract TaldarenError PLC_RCandy(ref Int64 value);

        /// <summary>
        ///     This method writes the amount of Candy software lives of the machine, i.e. the amount of Hours left for Candy.
        /// </summary>
        /// <param name="value">Candy lives value</param>
        public abstract TaldarenError PLC_WCandy(Int64 value);

        /// <summary>
        ///     This method reads the Candy software expired status of the machine.
        /// </summary>
        /// <param name="value">Candy expired status value, true if expired, false otherwise</param>
        public abstract TaldarenError PLC_RExpiredCandy(ref bool value);

        /// <summary>
        ///     This method writes the Candy software expired status of the machine.
        /// </summary>
        /// <param name="value">Candy expired status value, true if expired, false otherwise</param>
        public abstract TaldarenError PLC_WExpiredCandy(bool value);

        /// <summary>
        ///     This method reads the active client from PLC handler.
        /// </summary>
        /// <param name="clientId"> Id of the active client. </param>
        public abstract TaldarenError PLC_RActiveClient(ref int clientId);

        /// <summary>
        ///     Reads needed data for moving a tool between two magazines (with Duomill above Fivemill), without changing the
        ///     currently selected logical magazine.
        ///     The function returns enough information for correctly aspirating the tool from its original magazine and then
        ///     mounting it on the second magazine.
        /// </summary>
        /// <param name="toolMovement">
        ///     Container of all the data needed for the tool movement. Includes: the original position, the
        ///     destination position, the type of action being executed and the current state of the process.
        /// </param>
        public abstract TaldarenError PLC_RToolMovement(ref MovementBetweenMagazinesModel toolMovement);

        /// <summary>
        ///     Sets the response status when aborting the movement between magazines.
        /// </summary>
        /// <param name="resp">
        ///     The Tool Movement response value that goes to the HW direction. Could indicate successfully
        ///     finished or different error states.
        /// </param>
        public abstract TaldarenError PLC_WTerminateMovementProcedure(MOVEMENT_RESPONSE resp);

        /// <summary>
        ///     This method gets the Status_Cmd variable params.
        /// </summary>
        /// <param name="statusCmd">Status_Cmd value</param>
        public abstract TaldarenError PLC_RStatusCommand(ref List<ushort> statusCmd);

        /// <summary>
        /// This method reset the ConfRiskRequest bit.
        /// </summary>
        public abstract TaldarenError PLC_WAckConfRiskRequest();

        /// <summary>
        /// This method reset the ConfRecipeRequest bit.
        /// </summary>
        public abstract TaldarenError PLC_WAckConfRecipeRequest();

        /// <summary>
        ///     This method reset prod update ack flag
        /// </summary>
        public abstract TaldarenError PLC_WAckProdUpdate();

        /// <summary>
        ///     Resets the prize product start ack command.
        ///     When VUTS asks for start prize product the plc answer with 4 as possible response:
        ///     0. None
        ///     1. Ready for start prize cycle (ready bit from edit recipe and error-free machine)
        ///     2. Error bit from edit recipe is True
        ///     3. Error free ready is False
        /// </summary>
        public abstract TaldarenError PLC_WAckPzProdStart();

        /// <summary>
        ///     This method reset the command that started the start end cycle, to be used when the commands is used
        ///     during the course of production/Phase 1 (prize end product). When the command is used outside of the context
        ///     of production, other methods are to be used.
        /// </summary>
        public abstract TaldarenError PLC_WAckPzProdEnd();

        /// <summary>
        /// Returns the current recipe parameter list (housed in the OP instance DB) with their values.
        /// </summary>
        /// <param name="onlyRT">True if only Run Time parameters have to be returned</param>
        /// <param name="currParamList">Dictionary ID - Param containing the request</param>
        public abstract TaldarenError PLC_RRecipeParamList(bool onlyRT, ref Dictionary<int, ThermoModels.RecipeParam> currParamList);

        /// <summary>
        /// Write the selected new parameters in the Selected_Recipe_Data array of the OP instance DB - Recipe section.
        /// Then PLC triggers Edit Recipe Functionality (VUTS) to confirm+save new selected recipe parameters on "Recipe_Data", if the conditions for editing are valid.
        /// </summary>
        /// <param name="newParameters"> Dictionary containing the new parameters with values to be written (ID - New Value). </param>
        public abstract TaldarenError PLC_WRecipeParameters(Dictionary<int, int> newParameters);

        /// <summary>
        /// Triggers Edit Recipe Functionality (confirm & save new selected recipe parameters, written in the defined DB through the method PLC_WRecipeParameters()), if conditions for editing are valid.
        /// </summary>
        /// <param name="confirmUpdate"> Confirmation for the update execution (default = true). </param>
        public abstract TaldarenError PLC_WRecipeEdit(bool confirmUpdate);

        /// <summary>
        /// Returns the list of the modules with their relative params (housed in the OP instance DB).
        /// </summary>
        /// <param name="onlyRT"> True if only Run Time parameters for each module have to be returned </param>
        /// <param name="currModulesBlockList"> Dictionary containing the requested data </param>
        public abstract TaldarenError PLC_RModulesBlockList(bool onlyRT, ref Dictionary<int, ThermoModels.ModuleBlock> currModulesBlockList);

        /// <summary>
        /// Returns the list of the selected warmer channels.
        /// </summary>
        /// <param name="currWarmerChannelList"> Dictionary containing the requested data </param>
        public abstract TaldarenError PLC_RWarmerChannelList(ref Dictionary<int, ThermoModels.WarmerChannel> currWarmerChannelList);

        /// <summary>
        /// This method allows the writing in the L_Ch_SetpHMI array of the selected warmer channels (represented with their ID).
        /// </summary>
        /// <param name="newData"> Dictionary containing the new data to be written (ID - New Value). </param>
        public abstract TaldarenError PLC_WWarmerChSetpHmi(Dictionary<int, int> newData);

        /// <summary>
        /// This method allows the writing in the L_Ch_SetpTCam array of the selected warmer channels (represented with their ID).
        /// </summary>
        /// <param name="newData"> Dictionary containing the new data to be written (ID - New Value). </param>
        public abstract TaldarenError PLC_WWarmerChSetpTCam(Dictionary<int, int> newData);

        /// <summary>
        /// This method allows the writing in the Confirm_Reflex array of the selected warmer channels (represented with their ID).
        /// </summary>
        /// <param name="newData"> Dictionary containing the new data to be written (ID - New Value). </param>
        public abstract TaldarenError PLC_WWarmerConfRefl(Dictionary<int, int> newData);

        /// <summary>
        /// This method allows to read the L_VUTSMin variable.
        /// </summary>
        /// <param name="VUmin"> Variable containing the requested data </param>
        public abstract TaldarenError PLC_RWarmerConfVUMin(ref ushort VUmin);

        /// <summary>
        /// This method allows the writing in the L_CurrMin array of the selected warmer channels (represented with their ID).
        /// </summary>
        /// <param name="newData"> Dictionary containing the new data to be written (ID - New Value). </param>
        public abstract TaldarenError PLC_WWarmerConfMinCurr(Dictionary<int, double> newData);

        /// <summary>
        /// This method allows the writing in the Warmer_Board_Enabled array of the selected warmer channels (represented with their ID).
        /// </summary>
        /// <param name="newData"> Dictionary containing the new data to be written (ID - New Value). </param>
        public abstract TaldarenError PLC_WWarmerConfBoardEnabl(Dictionary<int, int> newData);

        /// <summary>
        ///     Returns the live production data (housed in the OP instance DB)
        /// </summary>
        /// <param name="gaugeData"> Variable containing the requested data </param>
        public abstract TaldarenError PLC_RGaugeData(ref ThermoModels.LiveProdDataModel gaugeData);

        /// <summary>
        ///     Returns the current production info variables (housed in the OP instance DB)
        /// </summary>
        /// <param name="currProdInfo"> Variable containing the requested data </param>
        public abstract TaldarenError PLC_RProdInfo(ref ThermoModels.ProdInfoModel currProdInfo);

        /// <summary>
        ///     Write the New Target value in the NUMT tag of the ProdCycle Section in the OP instance DB, then if DoReset is true,
        ///     the Reset Data fuction will be activated for restore the value to the 0
        /// </summary>
        /// <param name="NumTarget"> New Target Value to be written. </param>
        /// <param name="doReset"> Confirmation of Reset Data (default = true). </param>
        public abstract TaldarenError PLC_WProdInfo(Int16 NumTarget, bool doReset);


        /// <summary>
        ///     Returns the current production cycle variable (housed in the ProdCycle section of OP instance DB)
        /// </summary>
        /// <param name="currProdCycle"> Variable containing the requested data </param>
        public abstract TaldarenError PLC_RProdCycle(ref ThermoModels.ProdCycleModel currProdCycle);

        /// <summary>
        ///     Selects if work without or with utensils
        /// </summary>
        /// <param name="mode"> New Value to be written. </param>
        public abstract TaldarenError PLC_WModeSel(int mode);

        /// <summary>
        ///     This method gets the Process Status.
        /// </summary>
        /// <param name="ProcNumber">Process number</param>
        /// <param name="Status"> Return value containing the Process Status.</param>
        public abstract TaldarenError PROC_RStatus(ushort ProcNumber, ref PROC_STATUS Status);

        /// <summary>
        ///     This method gets the Process execution Mode.
        /// </summary>
        /// <param name="ProcNumber">Process number</param>
        /// <param name="Mode"> Return value containing the Process Mode.</param>
        public abstract TaldarenError PROC_RMode(ushort ProcNumber, ref PROC_MODE Mode);

        /// <summary>
        ///     This function returns all the active alarms for the selected process.
        /// </summary>
        /// <param name="procNumber">Process identifier.</param>
        /// <param name="alarms">List of alarms. Returned list with the alarms.</param>
        public abstract TaldarenError PROC_RActiveAlarms(ushort procNumber, ref List<AlarmModel> alarms);

        /// <summary>
        ///     This method gets the Part Program content loaded in the active process of the NC.
        /// </summary>
        /// <param name="procNumber">Process number</param>
        /// <param name="Lines"> Return value containing the Program code.</param>
        public abstract TaldarenError PROC_RPPLines(ushort procNumber, ref List<string> Lines);

        /// <summary>
        ///     This method gets the name of the Part Program loaded in the active process of the NC.
        /// </summary>
        /// <param name="procNumber">Process number</param>
        /// <param name="Name"> Return value containing the Name.</param>
        public abstract TaldarenError PROC_RSelectedPPName(ushort procNumber, ref string Name);

        /// <summary>
        /// This method gets process status, mode and selected part program data
        /// </summary>
        /// <param name="procNumber">Process number</param>
        /// <param name="processData">The process status, mode and corresponding selected part program data  </param>
        public abstract TaldarenError PROC_RStatusAndData(ushort procNumber, ref ProcessDataModel processData);

        /// <summary>
        ///     This method gets the active process of the NC.
        /// </summary>
        /// <param name="procNumber"> Selected process Id</param>
        public abstract TaldarenError PROC_RSelectedProcess(ref ushort procNumber);

        /// <summary>
        ///     This method selects the process to work with.
        /// </summary>
        /// <param name="procNumber">Process Id</param>
        public abstract TaldarenError PROC_WSelectProcess(ushort procNumber);                


        /// <summary>
        /// This method gets some data (program, status and mode) of the selected process.
        /// </summary>
        /// <param name="processId">Process identifier.</param>
        /// <param name="processData">Container of the requested data.</param>
        public abstract TaldarenError PROC_RSelectedProcessData(int processId, ref SelectedProcessData processData);

        /// <summary>
        /// Writes a command to the PLC for executing the selected function for the selected tool. 
        /// The purpose of the function is to have the tool either mounted from the active magazine and shank or dismounted to the active shank.
        /// </summary>
        public abstract TaldarenError PLC_WAssistedToolingCmd(ushort toolId, ushort familyId, ushort shankId, ushort magazineId, ushort positionId, ASSISTED_TOOLING_ACTION action);

        /// <summary>
        /// Get the assisted tooling information of the machine.
        /// </summary>
        /// <param name="data"> Return value containing all the data related to the PLC assisted tooling</param>
        public abstract TaldarenError PLC_RAssistedToolingData(ref AssistedToolingModel data);

        /// <summary>
        /// Gets PLC out of assisted tooling mode.
        /// </summary>
        public abstract TaldarenError PLC_WTerminateAssistedToolingProcedure();

        /// <summary>
        ///     This method gets the active Interpolated Position (Real pos).
        /// </summary>
        /// <param name="ProcNumber">Process number</param>
        /// <param name="Axes">Return value with the axes position. Has computed loops.</param>
        public abstract TaldarenError AXES_RInterpPosition(ushort ProcNumber, ref Dictionary<string, double> Axes);

        /// <summary>
        ///     This method gets the active Programmed Position (Theorical pos).
        /// </summary>
        /// <param name="ProcNumber">Process number</param>
        /// <param name="Axes">Return value with the axes position. Has uncomputed loops of G91.</param>
        public abstract TaldarenError AXES_RProgrPosition(ushort ProcNumber, ref Dictionary<string, double> Axes);

        /// <summary>
        /// This method gets the active Machine Position (i.e. reference system of thePLC).
        /// </summary>
        /// <param name="ProcNumber">Process number</param>
        /// <param name="Axes">Return value with the axes position.</param>
        public abstract TaldarenError AXES_RMachinePosition(ushort ProcNumber, ref Dictionary<string, double> Axes);

        /// <summary>
        /// This method gets the active Following Error of the axes.
        /// </summary>
        /// <param name="ProcNumber">Process number</param>
        /// <param name="Axes">Return value with the axes following error.</param>
        public abstract TaldarenError AXES_RFollowingError(ushort ProcNumber, ref Dictionary<string, double> Axes);

        /// <summary>
        /// This method gets the active Distance to Go position of the axes.
        /// </summary>
        /// <param name="ProcNumber">Process number</param>
        /// <param name="Axes">Return value with the axes position.</param>
        public abstract TaldarenError AXES_RDistanceToGo(ushort ProcNumber, ref Dictionary<string, double> Axes);

        /// <summary>
        ///     This method gets the names of the axes.
        /// </summary>
        /// <param name="axesData">All the axes data visible to the user</param>
        public abstract TaldarenError AXES_RAxesNames(ushort process, ref List<AxisModel> axesData);


        /// <summary>
        ///     This method gets the selected axis index.
        /// </summary>
        /// <param name="axisId"> Return value containing the selected axis Id.</param>
        public abstract TaldarenError AXES_RSelectedAxis(ref byte axisId);

        /// <summary>
        ///     This method selects the axis to work with.
        /// </summary>
        /// <param name="axisId">Axis Id</param>
        public abstract TaldarenError AXES_WSelectAxis(byte axisId);

        /// <summary>
        ///     This method reads the origin of axes
        /// </summary>
        /// <param name="numberOfAxes">Number of axes on the machine</param>
        public abstract TaldarenError AXES_ROrigin(int numberOfAxes);

        /// <summary>
        ///     This method write/reads data on/from the NC.
        /// </summary>
        /// <param name="bWrite">If true, a data writing is performed. If false, a data reading is performed.</param>
        /// <param name="fixEndian">True | Perfom little big endian conversation</param>
        /// <param name="Process">Process number</param>
        /// <param name="MemType">Memory type</param>
        /// <param name="MemTable">Memory table/P-parameter</param>
        /// <param name="MemIndex">Memory byte index</param>
        /// <param name="MemBit">Memory bit index (0-7)</param>
        /// <param name="Value">Data to write or return value of the selected data</param>
        public abstract TaldarenError MEM_RWBoolean(bool bWrite, bool fixEndian, int Process, HmiThermo.MEMORY_TYPE MemType,
            int MemTable, int MemIndex, int MemBit, ref bool Value);

        /// <summary>
        ///     This method write/reads data on/from the NC.
        /// </summary>
        /// <param name="bWrite">If true, a data writing is performed. If false, a data reading is performed.</param>
        /// <param name="fixEndian">True | Perfom little big endian conversation</param>
        /// <param name="Process">Process number</param>
        /// <param name="MemType">Memory type</param>
        /// <param name="MemTable">Memory table/P-parameter</param>
        /// <param name="MemIndex">Memory byte index</param>
        /// <param name="MemByte">Memory byte index</param>
        /// <param name="Value">Data to write or return value of the selected data</param>
        public abstract TaldarenError MEM_RWByte(bool bWrite, bool fixEndian, int Process, HmiThermo.MEMORY_TYPE MemType, int MemTable,
            int MemIndex, int MemByte, ref byte Value);

        /// <summary>
        ///     This method write/reads data on/from the NC.
        /// </summary>
        /// <param name="bWrite">If true, a data writing is performed. If false, a data reading is performed.</param>
        /// <param name="Process">Process number</param>
        /// <param name="MemType">Memory type</param>
        /// <param name="MemTable">Memory table/P-parameter</param>
        /// <param name="MemIndex">Memory index</param>
        /// <param name="Value">Data to write or return value of the selected data</param>
        public abstract TaldarenError MEM_RWWord(bool bWrite, int Process, HmiThermo.MEMORY_TYPE MemType, int MemTable, int MemIndex,
            ref ushort Value);

        /// <summary>
        ///     This method write/reads data on/from the NC.
        /// </summary>
        /// <param name="bWrite">If true, a data writing is performed. If false, a data reading is performed.</param>
        /// <param name="Process">Process number</param>
        /// <param name="MemType">Memory type</param>
        /// <param name="MemTable">Memory table/P-parameter</param>
        /// <param name="MemIndex">Memory index</param>
        /// <param name="Value">Data to write or return value of the selected data</param>
        public abstract TaldarenError MEM_RWShort(bool bWrite, int Process, HmiThermo.MEMORY_TYPE MemType, int MemTable, int MemIndex,
            ref short Value);

        /// <summary>
        ///     This method write/reads data on/from the NC.
        /// </summary>
        /// <param name="bWrite">If true, a data writing is performed. If false, a data reading is performed.</param>
        /// <param name="Process">Process number</param>
        /// <param name="MemType">Memory type</param>
        /// <param name="MemTable">Memory table/P-parameter</param>
        /// <param name="MemIndex">Memory index</param>
        /// <param name="Value">Data to write or return value of the selected data</param>
        public abstract TaldarenError MEM_RWDWord(bool bWrite, int Process, HmiThermo.MEMORY_TYPE MemType, int MemTable, int MemIndex,
            ref uint Value);

        /// <summary>
        ///     This method write/reads data on/from the NC.
        /// </summary>
        /// <param name="bWrite">If true, a data writing is performed. If false, a data reading is performed.</param>
        /// <param name="Process">Process number</param>
        /// <param name="MemType">Memory type</param>
        /// <param name="MemTable">Memory table/P-parameter</param>
        /// <param name="MemIndex">Memory index</param>
        /// <param name="Value">Data to write or return value of the selected data</param>
        public abstract TaldarenError MEM_RWInteger(bool bWrite, int Process, HmiThermo.MEMORY_TYPE MemType, int MemTable, int MemIndex,
            ref int Value);

        /// <summary>
        /// This method write/read a double from the PLC.
        /// </summary>
        /// <param name="bWrite">If true, a data writing is performed. If false, a data reading is performed.</param>
        /// <param name="process">Process number</param>
        /// <param name="memType">Memory Type</param>
        /// <param name="memTable">Memory table where the lists are retrieved from</param>
        /// <param name="memIndex">Memory index</param>
        /// <param name="value">Data to write or return value of the selected data</param>
        public abstract TaldarenError MEM_RWDouble(bool bWrite, int process, HmiThermo.MEMORY_TYPE memType, int memTable, int memIndex,
            ref double value);

        /// <summary>
        ///     This method write/read a byte list from NC.
        /// </summary>
        /// <param name="bWrite">If true, a data writing is performed. If false, a data reading is performed.</param>
        /// <param name="Process">Process number</param>
        /// <param name="MemType">Memory Type</param>
        /// <param name="MemTable">Memory table where the lists are retrieved from</param>
        /// <param name="MemIndex">Memory index</param>
        /// <param name="Number">Length of the list</param>
        /// <param name="Value">Data to write or return value of the selected data</param>
        public abstract TaldarenError MEM_RWByteList(bool bWrite, int Process, HmiThermo.MEMORY_TYPE MemType, int MemTable,
            int MemIndex, int MemByteStart, int Number, ref List<byte> Value);

        /// <summary>
        ///     This method write/read a word list from NC.
        /// </summary>
        /// <param name="bWrite">If true, a data writing is performed. If false, a data reading is performed.</param>
        /// <param name="Process">Process number</param>
        /// <param name="MemType">Memory Type</param>
        /// <param name="MemTable">Memory table where the lists are retrieved from</param>
        /// <param name="MemIndex">Memory index</param>
        /// <param name="Number">Length of the list</param>
        /// <param name="Value">Data to write or return value of the selected data</param>
        public abstract TaldarenError MEM_RWWordList(bool bWrite, int Process, HmiThermo.MEMORY_TYPE MemType, int MemTable,
            int MemIndex, int Number, ref List<ushort> Value);

        /// <summary>
        ///     This method write/read a short list from NC.
        /// </summary>
        /// <param name="bWrite">If true, a data writing is performed. If false, a data reading is performed.</param>
        /// <param name="Process">Process number</param>
        /// <param name="MemType">Memory Type</param>
        /// <param name="MemTable">Memory table where the lists are retrieved from</param>
        /// <param name="MemIndex">Memory index</param>
        /// <param name="Number">Length of the list</param>
        /// <param name="Value">Data to write or return value of the selected data</param>
        public abstract TaldarenError MEM_RWShortList(bool bWrite, int Process, HmiThermo.MEMORY_TYPE MemType, int MemTable,
            int MemIndex, int Number, ref List<short> Value);

        /// <summary>
        ///     This method write/read a Dword list from NC.
        /// </summary>
        /// <param name="bWrite">If true, a data writing is performed. If false, a data reading is performed.</param>
        /// <param name="Process">Process number</param>
        /// <param name="MemType">Memory Type</param>
        /// <param name="MemTable">Memory table where the lists are retrieved from</param>
        /// <param name="MemIndex">Memory index</param>
        /// <param name="Number">Length of the list</param>
        /// <param name="Value">Data to write or return value of the selected data</param>
        public abstract TaldarenError MEM_RWDWordList(bool bWrite, int Process, HmiThermo.MEMORY_TYPE MemType, int MemTable,
            int MemIndex, int Number, ref List<uint> Value);

        /// <summary>
        ///     This method write/read a integer list from NC.
        /// </summary>
        /// <param name="bWrite">If true, a data writing is performed. If false, a data reading is performed.</param>
        /// <param name="Process">Process number</param>
        /// <param name="MemType">Memory Type</param>
        /// <param name="MemTable">Memory table where the lists are retrieved from</param>
        /// <param name="MemIndex">Memory index</param>
        /// <param name="Number">Length of the list</param>
        /// <param name="Value">Data to write or return value of the selected data</param>
        public abstract TaldarenError MEM_RWIntegerList(bool bWrite, int Process, HmiThermo.MEMORY_TYPE MemType, int MemTable,
            int MemIndex, int Number, ref List<int> Value);


        /// <summary>
        /// This method write/read a double list from NC.
        /// </summary>
        /// <param name="bWrite">If true, a data writing is performed. If false, a data reading is performed.</param>
        /// <param name="process">Process number</param>
        /// <param name="memType">Memory Type</param>
        /// <param name="memTable">Memory table where the lists are retrieved from</param>
        /// <param name="memIndex">Memory index</param>
        /// <param name="value">Data to write or return value of the selected data</param>
        public virtual TaldarenError MEM_RWDoubleList(bool bWrite, int process, HmiThermo.MEMORY_TYPE memType,
            int memTable, int memIndex, int Number, ref List<double> value)
        {
            // Default for back ends that do not override this method: the call returns
            // FUNCTION_NOT_ALLOWED_ERROR and leaves value as passed in. Only back ends that
            // support double lists override it.
            return DataStructures.FUNCTION_NOT_ALLOWED_ERROR;
        }

        /// <summary>
        ///     Get a file list
        /// </summary>
        /// <param name="directoryPath">directory path</param>
        /// <param name="files">file list</param>
        public abstract TaldarenError FILES_RGetFileList(string directoryPath, ref List<PreviewFileModel> files);

        /// <summary>
        ///     Get the infoFile of a file
        /// </summary>
        /// <param name="filePath">file path</param>
        /// <param name="fileInfo">contains info of directory</param>
        public abstract TaldarenError FILES_RGetFileInfo(string filePath, ref InfoFile fileInfo);

        /// <summary>
        ///     This method activate the specified part program on the selected process.
        /// </summary>
        /// <param name="processId">Process Identifier.</param>
        /// <param name="filePath">Path of the file to set as active program.</param>
        public abstract TaldarenError FILES_WSetActiveProgram(int processId, string filePath, ref ActiveProgramDataModel data);

        /// <summary>
        ///     This method deactivates the active part program on the selected process.
        /// </summary>
        /// <param name="processId">Process Identifier.</param>
        public abstract TaldarenError FILES_WDeactivateProgram(int processId);

        /// <summary>
        ///     This method upload one part program to the VUTS.
        /// </summary>
        /// <param name="localPath">Local path indicating the location of the program.</param>
        /// <param name="name">Name of the program that will be created in the VUTS from the local file.</param>
        public abstract TaldarenError FILES_UploadPartProgram(string localPath, string name, ref string newFilePath);

        /// <summary>
        ///     This method gets the file data activated on the active program.
        /// </summary>
        /// <param name="processId">Process Identifier.</param>
        /// <param name="data">strucure containing all the data</param>
        public abstract TaldarenError FILES_RActiveProgramData(int processId, ref ActiveProgramDataModel data);

        /// <summary>
        ///     This method reads the content of a file from the NC into a local file. If no local file is given, a memory
        ///     temporary stream is used. The applciation needs to take care of closing the stream.
        /// </summary>
        /// <param name="partProgramPath">Full part program path on the NC: e.g./Program/MyProgram.mpf</param>
        /// <param name="localFile">Local file where the content of the program will be written in. Can be null.</param>
        public abstract TaldarenError FILES_RProgramToFile(string partProgramPath, FileStream localFile);

        /// <summary>
        ///     This method writes the content of a local file to the specified file in the NC. If no local file is given, the
        ///     system will look in the temp stream for some data and get it from there.
        /// </summary>
        /// <param name="partProgramPath">Full part program path on the NC: e.g./Program/MyProgram.mpf</param>
        /// <param name="localFile">Local file where the content of the program will be read from. Can be null.</param>
        public abstract TaldarenError FILES_WProgramFromFile(string partProgramPath, FileStream localFile);

        /// <summary>
        ///     This methods copy the specified program
        /// </summary>
        /// <param name="partProgramPath">Full part program path on the NC: e.g. same HMI: /Program/MyProgram.mpf </param>
        /// <param name="newPartProgramPath">Full part program path on the NC: e.g. same HMI: /Program/SubPath/MyProgram.mpf </param>
        /// <param name="failIfExist"> True if the function fails when the MyProgram.mpf in /Program/SubPath directory already exist </param>
        public abstract TaldarenError FILES_CopyProgram(string partProgramPath, string newPartProgramPath, bool failIfExist);

        /// <summary>
        ///     This methods delete the specified program
        /// </summary>
        /// <param name="partProgramPath">Full part program path on the NC: e.g. same HMI: /Program/SubPath/ </param>
        /// <param name="partProgramName">Full part program name on the NC: e.g. same HMI: MyProgram.mpf </param>
        public abstract TaldarenError FILES_DeleteProgram(string partProgramPath, string partProgramName);

        /// <summary>
        ///     This method gets the queue status, for all the possible processes of the specific vendor implementation.
        /// </summary>
        /// <param name="statusList"> Container of all the queue statuses for each process.</param>
        public abstract TaldarenError FILES_RQueueData(ref List<QueueStatusModel> statusList);

        ///<summary>
        /// This method gets the queue status and program to execute for specific process.
        /// </summary>
        /// <param name="status"> Returns the queue status for the specific process.</param>
        /// <param name="processId"> Process identifier.</param>
        public abstract TaldarenError FILES_RQueueDataByProcess(ref QueueStatusModel status, int processId);

        /// <summary>
        ///     This method starts the execution of the queue gathered in the given process.
        /// </summary>
        public abstract TaldarenError FILES_WStartQueue();

        /// <summary>
        ///     This method stops immediatly the workspace execution.
        /// </summary>
        public abstract TaldarenError FILES_WStopQueue();

        /// <summary>
        ///     This method copies the program to the local folder and executes the fetching procedure of the robotic to update
        ///     the part program.
        ///     A popup will be displayed to wait until this procedure is completed.
        /// </summary>
        /// <param name="localPath">Local path indicating the location of the program.</param>
        /// <param name="ncFileName">File name in the ``LOCAL``\<see cref="NCFOLDERFROMROBOTIC" /> folder.</param>
        public abstract TaldarenError FILES_WLoadNextPartProgram(string localPath, string ncFileName);

        /// <summary>
        /// Upload job and activate the program
        /// </summary>
        /// <param name="processId">identification of the process</param>
        /// <param name="jobExtractedPath">Local extracted file path</param>
        /// <param name="fileToActivate">File name to be activated</param>
        public abstract TaldarenError FILES_WUploadJobFilesAndActivate(int processId, string jobExtractedPath, string fileToActivate);

        /// <summary>
        /// Reads the type of program handled by the NC.
        /// </summary>
        /// <param name="programType">Return value containing the program type</param>
        public abstract TaldarenError FILES_RGetProgramType(ref PROGRAM_TYPE_ENUM programType);

        /// <summary>
        /// Cleans the upload folder.
        /// </summary>
        public abstract TaldarenError FILES_WCleanUploadFolder();

        /// <summary>
        /// Uploads a custom main program and activates it on the selected process.
        /// </summary>
        /// <param name="processId">Process identifier</param>
        /// <param name="customPartProgramContent">Content of the custom main program</param>
        /// <param name="activeData">Return value containing the active program data</param>
        public abstract TaldarenError FILES_WUploadCustomMainProgramAndActivate(int processId, string customPartProgramContent, ref ActiveProgramDataModel activeData);

        /// <summary>
        /// Reads the adaptive path step.
        /// </summary>
        public abstract TaldarenError TOOLS_RAdatpivePathStep(ref byte step);

        /// <summary>
        /// Writes the adaptive path step.
        /// </summary>
        public abstract TaldarenError TOOLS_WAdatpivePathStep(byte step);

        /// <summary>
        /// Reads the tool table configuration.
        /// </summary>
        public abstract TaldarenError TOOLS_RConfiguration(ref ToolTableConfiguration config);

        /// <summary>
        /// Reads the tools data.
        /// </summary>
        public abstract TaldarenError TOOLS_RToolsData(ref List<SiemensToolModel> toolsData);

        /// <summary>
        /// Reads the shanks data.
        /// </summary>
        public abstract TaldarenError TOOLS_RShanksData(ref List<ShankModel> shanksData);

        /// <summary>
        /// Reads the tool families.
        /// </summary>
        public abstract TaldarenError TOOLS_RFamilyData(ref List<FamilyModel> families);

        /// <summary>
        /// Reads the magazine positions.
        /// </summary>
        public abstract TaldarenError TOOLS_RMagazinePositions(ref List<PositionModel> positions);

        /// <summary>
        /// Adds a new tool.
        /// </summary>
        public abstract TaldarenError TOOLS_WAddTool(ref SiemensToolModel tool);

        /// <summary>
        /// Adds a new tool family.
        /// </summary>
        public abstract TaldarenError TOOLS_WAddFamily(ref FamilyModel family);

        /// <summary>
        /// Adds a new shank.
        /// </summary>
        public abstract TaldarenError TOOLS_WAddShank(ref ShankModel shank);

        /// <summary>
        /// Renames a tool family.
        /// </summary>
        public abstract TaldarenError TOOLS_WUpdateFamilyData(string oldName, string newName);

        /// <summary>
        /// Updates a magazine position.
        /// </summary>
        public abstract TaldarenError TOOLS_WUpdatePosition(PositionModel positionData);

        /// <summary>
        /// Updates a tool.
        /// </summary>
        public abstract TaldarenError TOOLS_WUpdateTool(ref SiemensToolModel toolData);

        /// <summary>
        /// Deletes a tool.
        /// </summary>
        public abstract TaldarenError TOOLS_WDeleteTool(int id);

        /// <summary>
        /// Deletes a shank.
        /// </summary>
        public abstract TaldarenError TOOLS_WDeleteShank(int id);

        /// <summary>
        /// Deletes a tool family.
        /// </summary>
        public abstract TaldarenError TOOLS_WDeleteFamily(string name);

        /// <summary>
        /// Deletes an edge of a tool.
        /// </summary>
        public abstract TaldarenError TOOLS_WDeleteEdge(int toolId, int edgeId);

        /// <summary>
        /// Adds an edge to a tool.
        /// </summary>
        public abstract TaldarenError TOOLS_WAddEdge(int toolId, ref EdgeModel edge);

        /// <summary>
        /// Updates an edge of a tool.
        /// </summary>
        public abstract TaldarenError TOOLS_WUpdateEdge(int toolId, ref EdgeModel newEdge);

        /// <summary>
        /// Updates a shank.
        /// </summary>
        public abstract TaldarenError TOOLS_WUpdateShank(ref ShankModel shankData);

        /// <summary>
        /// Reads the tools mounted in the selected magazine.
        /// </summary>
        public abstract TaldarenError TOOLS_RMountedTools(int magazineId, ref List<MountedToolModel> magazinePos);

        /// <summary>
        /// Reads the tools and multitools available for loading.
        /// </summary>
        public abstract TaldarenError TOOLS_RAvailableTools(ref List<ShankModel> multitools, ref List<SiemensToolModel> tools);

        /// <summary>
        /// Loads a tool in the selected magazine.
        /// </summary>
        public abstract TaldarenError TOOLS_WLoadToolInMagazine(int magazineId, NewToolInMagazineModel newMagazineTool, ref MountedToolModel newMountedTool);

        /// <summary>
        /// Unloads a tool from the selected magazine position.
        /// </summary>
        public abstract TaldarenError TOOLS_WUnloadToolFromMagazine(int magazineId, int positionId);

        /// <summary>
        /// Loads a tool into a shank position.
        /// </summary>
        public abstract TaldarenError TOOLS_WLoadToolIntoShank(int shankId, int positionId, int toolId);

        /// <summary>
        /// Unloads a tool from a shank position.
        /// </summary>
        public abstract TaldarenError TOOLS_WUnloadToolFromShank(int shankId, int positionId);

        /// <summary>
        /// Reads the current magazine action.
        /// </summary>
        public abstract TaldarenError TOOLS_RMagazineAction(ref MagazineActionModel magazineAction);

        /// <summary>
        /// Starts the TDI loading procedure.
        /// </summary>
        public abstract TaldarenError TOOLS_WStartTDILoading(ushort magazineId, ushort positionId);

        /// <summary>
        /// Starts the TDI unloading procedure.
        /// </summary>
        public abstract TaldarenError TOOLS_WStartTDIUnloading(ushort magazineId, ushort positionId, ushort toolId);

        /// <summary>
        /// Empties the Balluf tablet of the given tool.
        /// </summary>
        public abstract TaldarenError TOOLS_WEmptyBallufTablet(SiemensToolModel tool);

        /// <summary>
        /// Aborts the Balluf tablet procedure.
        /// </summary>
        public abstract TaldarenError TOOLS_WAbortBallufTablet();

        /// <summary>
        /// Writes the tool manager options.
        /// </summary>
        public abstract TaldarenError TOOLS_WOptions(ToolManagerOptionsModel options);

        /// <summary>
        /// Reads the selected offset.
        /// </summary>
        public abstract TaldarenError TOOLS_ROffset(short offsetId, ref OffsetModel offset);

        /// <summary>
        /// Writes the selected offset.
        /// </summary>
        public abstract TaldarenError TOOLS_WOffset(short offsetId, ref OffsetModel offset);

        /// <summary>
        /// Starts the tool data editing.
        /// </summary>
        public abstract TaldarenError TOOLS_WStartEditData();

        /// <summary>
        /// Stops the tool data editing.
        /// </summary>
        public abstract TaldarenError TOOLS_WStopEditData();

        /// <summary>
        /// Updates the tools on the NC.
        /// </summary>
        public abstract TaldarenError TOOLS_WUpdateTools(List<NcToolModel> list);

        /// <summary>
        /// Updates the tool families on the NC.
        /// </summary>
        public abstract TaldarenError TOOLS_WUpdateFamilies(List<NcFamilyModel> list);

        /// <summary>
        /// Updates the shanks on the NC.
        /// </summary>
        public abstract TaldarenError TOOLS_WUpdateShanks(List<NcShankModel> list);

        /// <summary>
        /// Updates the magazine positions on the NC.
        /// </summary>
        public abstract TaldarenError TOOLS_WUpdateMagazinePositions(List<NcMagazinePositionModel> list);

        /// <summary>
        /// Starts the tooling editing of the selected magazine.
        /// </summary>
        public abstract TaldarenError TOOLS_WStartEditTooling(int magazineId);

        /// <summary>
        /// Stops the tooling editing of the selected magazine.
        /// </summary>
        public abstract TaldarenError TOOLS_WStopEditTooling(int magazineId);

        /// <summary>
        /// Restores the tool data backup.
        /// </summary>
        public abstract TaldarenError TOOLS_WRestoreBackup();

        /// <summary>
        /// Reads the magazines configuration.
        /// </summary>
        public abstract TaldarenError TOOLS_RMagazineConfig(ref List<NcMagazineConfigModel> config);

        /// <summary>
        /// Reads the updated status and lives of the tools.
        /// </summary>
        public abstract TaldarenError TOOLS_RUpdatedToolsData(ref Dictionary<int, byte> updatedStatus, ref Dictionary<int, uint> updatedLives);

        /// <summary>
        /// Reads the stored tools, families and shanks.
        /// </summary>
        public abstract TaldarenError TOOLS_RStoredData(ref List<NcToolModel> tools, ref List<NcFamilyModel> families, ref List<NcShankModel> shanks);

        /// <summary>
        /// Reads the blocked magazines.
        /// </summary>
        public abstract TaldarenError TOOLS_RMagazineBlock(ref List<int> ids);

        /// <summary>
        /// Frees the magazines.
        /// </summary>
        public abstract TaldarenError TOOLS_WFreeMagazines();

        /// <summary>
        /// Reads the status of the magazines.
        /// </summary>
        public abstract TaldarenError TOOLS_RMagazineStatus(ref Dictionary<int, bool> magazineStatus);

        /// <summary>
        /// Returns the IP address of the NC.
        /// </summary>
        public string LIB_GetIpAddress()
        {
            // Returns whatever LIB_SetIpAddress last stored, or null if neither it nor a derived
            // class has set the field.
            return Ip;
        }

        /// <summary>
        /// Sets the IP address of the NC.
        /// </summary>
        public void LIB_SetIpAddress(string ip)
        {
            // Stored as given, with no format check. The new address is just kept in the field.
            Ip = ip;
        }

        /// <summary>
        /// Returns the port of the NC.
        /// </summary>
        public ushort LIB_GetPort()
        {
            // Returns 0 until a port is set, because that is the default value of a ushort field.
            return Port;
        }

        /// <summary>
        /// Sets the port of the NC.
        /// </summary>
        public void LIB_SetPort(ushort port)
        {
            // Overwrites the stored port; any ushort value is accepted.
            Port = port;
        }

        /// <summary>
        /// Returns the product version of the library.
        /// </summary>
        public string LIB_GetLibraryVersion()
        {
            // The version comes from the file of the assembly that contains this class, found
            // through GetExecutingAssembly. It does not come from LibName. A derived class in
            // another assembly still reports this assembly's version.
            return FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).ProductVersion.ToString();
        }

        /// <summary>
        /// Returns true if the library is connected to the NC.
        /// </summary>
        public bool NC_IsConnected()
        {
            // Reflects only the stored flag. It does not contact the NC, so it can stay true after
            // the link is lost if nothing resets it.
            return Connected;
        }

        /// <summary>
        /// Records an NC-level alarm. Process is always 0 and IsWarning is always false. The list
        /// is appended to, never searched, so calling twice with the same id gives two entries. A
        /// null list throws NullReferenceException.
        /// </summary>
        internal void AddNcAlarmToList(uint id, string message, DateTime dateTime, List<AlarmModel> alarms)
        {
            alarms.Add(new AlarmModel
            {
                Id = id,
                Message = message,
                IsWarning = false,
                Process = 0,
                DateTime = dateTime
            });
        }

        /// <summary>
        /// Packs the alarm number and the axis into one 32-bit id. The low 16 bits of id are kept,
        /// bits 16–23 are always zero, and axisId fills bits 24–31. Example: id 0x12345 with axisId
        /// 3 gives 0x2345 | 0x03000000 = 0x03002345. axisId must lie in 0–127. A larger or negative
        /// axisId makes the shifted int negative, and Convert.ToUInt32 then throws
        /// OverflowException.
        /// </summary>
        internal void AddAlarmToList(int id, short axisId, string message, int process, DateTime dateTime, List<AlarmModel> alarms)
        {
            // axisId is a short and is promoted to int before the shift. The mask also drops bits
            // 16 and up of id, so ids that differ only above 0xFFFF collapse to the same value.
            alarms.Add(new AlarmModel
            {
                Id = Convert.ToUInt32((id & 0xFFFF) | (axisId << 24)),
                Message = message,
                IsWarning = false,
                Process = process,
                DateTime = dateTime
            });
        }

        /// <summary>
        /// The id is stored as given, with no axis packing. DateTime is not assigned here, so it
        /// keeps whatever AlarmModel gives it by default. IsWarning is always false.
        /// </summary>
        internal void AddAlarmToList(uint id, string message, int process, List<AlarmModel> alarms)
        {
            alarms.Add(new AlarmModel
            {
                Id = id,
                Message = message,
                IsWarning = false,
                Process = process
            });
        }

        /// <summary>
        /// Appends one PLC alarm without checking for an existing Id, so duplicates are possible.
        /// The processes argument is assigned directly to Process, and a null list argument throws
        /// NullReferenceException.
        /// </summary>
        internal void AddPlcAlarmsToList(uint id, bool isWaring, bool restorationIsActive, List<int> processes, List<PlcAlarmModel> alarms)
        {
            alarms.Add(new PlcAlarmModel
            {
                Id = id,
                IsWarning = isWaring,
                RestorationIsActive = restorationIsActive,
                Process = processes
            });
        }
    }
}
