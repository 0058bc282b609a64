namespace DRATELOR.Siemens
{
    using WeltaVik.DataStructures;

    /// <summary>
    /// Memory map for live patch.
    /// Hard coding in order to avoid reading from Plc directly with indirect addresses.
    /// </summary>
    internal static class MEMORY_ADDRESS
    {
        internal const int TABLE = 0x102;

        /// <summary>
        /// ( 6 Bytes)
        /// This variable identifies which function has access to the communication interface.
        /// </summary>
        internal static MEMORY_CELL FUNCTION_ACCESS = new MEMORY_CELL(Nc.MEMORY_TYPE.Fanuc_G, TABLE, 0x0006, 8);

        /// <summary>
        /// ( 2 Bytes)
        /// Pre- and Post power on OEM messages to be displayed in Power On message area.
        /// 1st char Channel 1, Pre messages
        /// 2nd char Channel 1, Post messages
        /// 3rd char Channel 2, Pre messages
        /// 4th char Channel 2, Post messages
        /// </summary>
        internal static MEMORY_CELL PRE_POST_POWER_ON = new MEMORY_CELL(Nc.MEMORY_TYPE.Fanuc_G, TABLE, 0x0A0E, 2);

        /// <summary>
        /// (2 Bytes)
        /// The OEM user may post this flag, provided in HMI/NC Diagnostics area at Power On.
        /// It can be used to acknowledge the OEM messages posted on channel 1.
        /// 1st char Channel 1, Pre messages
        /// 2nd char Channel 1, Post messages
        /// </summary>
        internal static MEMORY_CELL PRE_POST_POWER_ON_CLICKABLE = new MEMORY_CELL(Nc.MEMORY_TYPE.Fanuc_G, TABLE, 0x0A10, 2);
        
        /// <summary>
        /// (2 Bytes)
        /// This flag is set by HMI after OEM messages are displayed in Power On area. The OEM user may monitor this
        /// status flag to know the message acknowledge status by the operator.
        /// 1st char Channel 1, Pre messages
        /// 2nd char Channel 1, Post messages
        /// </summary>
        internal static MEMORY_CELL PRE_POST_POWER_ON_ACK = new MEMORY_CELL(Nc.MEMORY_TYPE.Fanuc_G, TABLE, 0x0A12, 2);
        
        /// <summary>
        /// (2 Bytes)
        /// This variable will set by HMI when operator acknowledges the display of pre or post power on messages
        /// to the OEM user.
        /// 1st char Channel 1, Pre messages
        /// 2nd char Channel 1, Post messages
        /// </summary>
        internal static MEMORY_CELL PRE_POST_POWER_ON_CLICKED = new MEMORY_CELL(Nc.MEMORY_TYPE.Fanuc_G, TABLE, 0x0A14, 2);
        
        /// <summary>
        /// (1 Byte)
        /// This flag is set by HMI for 500 ms when operator presses reset key. The OEM user can implement the axis
        /// reset procedure in PLC. In PLC_VDI interface signal, POWER_ON_INIT should be monitored for 10s to
        /// understand the success or fail of axis reset procedure.
        /// </summary>
        internal static MEMORY_CELL AXIS_RESET_PROCEDURE = new MEMORY_CELL(Nc.MEMORY_TYPE.Fanuc_G, TABLE, 0x0A30, 1);

        /*
         KEY_ENABLE[0]  Prev. Process icon
         KEY_ENABLE[1]  Manual MDI process icon
         KEY_ENABLE[2]  MDI process icon
         KEY_ENABLE[3]  Automatic process icon
         KEY_ENABLE[4]  Next Group icon
         KEY_ENABLE[5]  Single block mode OFF
         KEY_ENABLE[6]  Single block mode ON
         KEY_ENABLE[7]  NC Start for program
         KEY_ENABLE[8]  NC Stop for program
         KEY_ENABLE[9]  NC Reset
         KEY_ENABLE[10] Block search process icon
         KEY_ENABLE[11] Program ok
         KEY_ENABLE[12] Program cancel
         KEY_ENABLE[13] Recover search
         KEY_ENABLE[14] Stop at end of block
         KEY_ENABLE[15] Block search now
         KEY_ENABLE[16] Rapid traverse override 100%
         KEY_ENABLE[17] Transferring program from memory card
         KEY_ENABLE[18] Jog process icon
         KEY_ENABLE[19] Jog mode
         KEY_ENABLE[20] Reference point retraction 2
         KEY_ENABLE[21] Last program mode (G28)
         KEY_ENABLE[22] Continue retract (G28)
         KEY_ENABLE[23] Return menu
        */
        internal static MEMORY_CELL PROCESS_STATUS = new MEMORY_CELL(Nc.MEMORY_TYPE.Fanuc_G, TABLE, 0x0A16, 24);

        /// <summary>
        /// (24 Bytes)
        /// OEM User should make this '1' to select the process to which it is interested.
        /// </summary>
        internal static MEMORY_CELL SELECTED_PROCESS = new MEMORY_CELL(Nc.MEMORY_TYPE.Fanuc_G, TABLE, 0x0A16, 24);

        /// <summary>
        /// (1 Byte)
        /// Whenever PRO_ENABLE communication interface bits (selected process) are updated HMI will set this bit to
        /// '1'. When OEM user reads the selected process following PLC loggic, OEM use should make this
        /// variable '0'.
        /// </summary>
        internal static MEMORY_CELL SELECT_PROCESS = new MEMORY_CELL(Nc.MEMORY_TYPE.Fanuc_G, TABLE, 0x0A2E, 1);

        /*
         COUNTERS[0]		CNC execution time (sec)
         COUNTERS[1]		Automatic start counter
         COUNTERS[2]		Total milling time (sec)
         COUNTERS[3]		Total operation time (sec)
         COUNTERS[4]		HMI keyboard pressed counter
         COUNTERS[5]		Emergency stop counter
         COUNTERS[6]		Tape mode counter (tape mode(1))
         COUNTERS[7]		Power ON counter
         COUNTERS[8]		Power ON time (sec)
         COUNTERS[9]		Power ON time-Servo power ON (sec)
         COUNTERS[10]		OPM Power ON counter
         COUNTERS[11]		OPM Power ON time (sec)
         COUNTERS[12]		User counter from 0
         COUNTERS[13]		User counter from 1
         COUNTERS[14]		User counter from 2
         COUNTERS[15]		User counter from 3
         COUNTERS[16]		User counter from 4
         COUNTERS[17]		User counter from 5
         COUNTERS[18]		User counter from 6
         COUNTERS[19]		User counter from 7
         COUNTERS[20]		User counter from 8
         COUNTERS[21]		User counter from 9
        */
        /// <summary>
        /// (40 Bytes)
        /// NC will send all the HMI/NC counters to HMI.
        /// </summary>
        internal static MEMORY_CELL COUNTERS = new MEMORY_CELL(Nc.MEMORY_TYPE.Fanuc_G, TABLE, 0x0000, 40);

        /// <summary>
        /// (1 Byte)
        /// OEM User should make this '1' to select the axis for which
        /// it is interested.
        /// </summary>
        internal static MEMORY_CELL SELECTED_AXIS = new MEMORY_CELL(Nc.MEMORY_TYPE.Fanuc_G, TABLE, 0x0A42, 1);

        /// <summary>
        /// (1 Byte)
        /// Whenever SELECTED AXIS communication interface bit (selected axis) is updated HMI will set this bit to
        /// '1'. When OEM user reads the selected axis following PLC logic, OEM use should make this variable '0'.
        /// </summary>
        internal static MEMORY_CELL SELECT_AXIS = new MEMORY_CELL(Nc.MEMORY_TYPE.Fanuc_G, TABLE, 0x0A43, 1);
        
        /*
         NC_SOFTKEYS_VALUE[0]  group selection at NCK level
         NC_SOFTKEYS_VALUE[1]  work offset
         NC_SOFTKEYS_VALUE[2]  tiltedWpFrame
         NC_SOFTKEYS_VALUE[3]  measure tool offset
        */
        /// <summary>
        /// (4 Bytes)
        /// This variable communicates the state of the NC softkeys from NC to HMI.
        /// </summary>
        internal static MEMORY_CELL NC_SOFTKEYS_VALUE = new MEMORY_CELL(Nc.MEMORY_TYPE.Fanuc_G, TABLE, 0x0A32, 4);
        
        /*
         NC_SOFTKEYS_CLICKABLE[0]   Group selection at NCK level
         NC_SOFTKEYS_CLICKABLE[1]   Work offset
         NC_SOFTKEYS_CLICKABLE[2]   tiltedWpFrame
         NC_SOFTKEYS_CLICKABLE[3]   measure tool offs
        */
        /// <summary>
        /// (4 Bytes)
        /// Corresponding bit have to be set to '1' if NC SOFT KEYS, which have been selected by OEM user in
        /// appfrm.ini have to be clickable
        /// </summary>
        internal static MEMORY_CELL NC_SOFTKEYS_CLICKABLE = new MEMORY_CELL(Nc.MEMORY_TYPE.Fanuc_G, TABLE, 0x0A36, 4);
        
        /*
         NC_SOFT_KEYS_ACK[0]  group selection at NCK level
         NC_SOFT_KEYS_ACK[1]  work offset process
         NC_SOFT_KEYS_ACK[2]  tiltedWpFrame
         NC_SOFT_KEYS_ACK[3]  measure tool offset
        */
        /// <summary>
        /// (4 Bytes)
        /// Corresponding bits are cleared by HMI to acknowledge that values have been taken
        /// from variable NC_SOFTKEYS_VALUE.
        /// </summary>
        internal static MEMORY_CELL NC_SOFT_KEYS_ACK = new MEMORY_CELL(Nc.MEMORY_TYPE.Fanuc_G, TABLE, 0x0A3A, 4);
        
        /*
         NC_SOFT_KEYS_CLICKED[0]  group selection at NCK level
         NC_SOFT_KEYS_CLICKED[1]  work offset process
         NC_SOFT_KEYS_CLICKED[2]  tiltedWpFrame
         NC_SOFT_KEYS_CLICKED[3]  measure tool offset
        */
        /// <summary>
        /// (4 Bytes)
        /// These variables tell NC that corresponding flag in NC_SOFTKEYS has been clicked.
        /// </summary>
        internal static MEMORY_CELL NC_SOFT_KEYS_CLICKED = new MEMORY_CELL(Nc.MEMORY_TYPE.Fanuc_G, TABLE, 0x0A3E, 4);
        
        /*
         USER_SOFTKEYS_VALUE[0]  Register position at NCK level
         ...
         USER_SOFTKEYS_value[15]  MeasureTool
        */
        /// <summary>
        /// (16 Bytes)
        /// OEM User can communicate the states of the User Soft keys to the HMI using this communication interface
        /// </summary>
        internal static MEMORY_CELL USER_SOFTKEYS_VALUE = new MEMORY_CELL(Nc.MEMORY_TYPE.Fanuc_G, TABLE, 0x0A44, 16);
        
        /*
         USER_SOFTKEYS_CLICKABLE[0]  Register position at NCK level
         ...
         USER_SOFTKEYS_CLICKABLE[15]  MeasureTool
        */
        /// <summary>
        /// (16 Bytes)
        /// If any of the variable is set to '0' corresponding NC Softkey will be gray (non clickable), otherwise
        /// clickable
        /// </summary>
        internal static MEMORY_CELL USER_SOFTKEYS_CLICKABLE = new MEMORY_CELL(Nc.MEMORY_TYPE.Fanuc_G, TABLE, 0x0A54, 16);
        
        /*
         USER_SOFT_KEYS_ACK[0]  Register position at NCK level
         ...
         USER_SOFT_KEYS_ACK[15]  MeasureTool
        */
        /// <summary>
        /// (16 Bytes)
        /// Corresponding bits of USER_SOFT_KEYS_ACK are cleared by HMI to acknowledge that values have been
        /// taken from variable USER_SOFTKEYS_VALUE.
        /// </summary>
        internal static MEMORY_CELL USER_SOFT_KEYS_ACK = new MEMORY_CELL(Nc.MEMORY_TYPE.Fanuc_G, TABLE, 0x0A64, 16);
        
        /*
         USER_SOFT_KEYS_CLICKED[0]  Register position at NCK level
         ...
         USER_SOFT_KEYS_CLICKED[15]  MeasureTool
        */
        /// <summary>
        /// (16 Bytes)
        /// These variables tell NC that corresponding flag in USER_SOFTKEYS has been clicked.
        /// </summary>
        internal static MEMORY_CELL USER_SOFT_KEYS_CLICKED = new MEMORY_CELL(Nc.MEMORY_TYPE.Fanuc_G, TABLE, 0x0A74, 16);
        
        /// <summary>
        /// (128 Bytes)
        /// By just looking at this Byte sequence’s, HMI/HLI understands how many alarms are present and totals.
        /// </summary>
        internal static MEMORY_CELL ALARMS_STATUS = new MEMORY_CELL(Nc.MEMORY_TYPE.Fanuc_G, TABLE, 0x000E, 128);

        /*
         Each alarm will have fixed ‘Mesg number’ range of 10 digit ID.
         For Example: 220400 is the id of the alarm from HMI and 8300 is the id from NC.
         Every alarm will have rich attributes associated including AlarmType. If the alarm type is 2 (MW), this alarm will be cancelled automatically
         when NC Reset soft key pressed. Alarm Types 0, 1, 4, 5, 6 needs to be cancelled
         explicitly from OEM clearing NCALMOTM.
         For other ALarm types, right now we are displaying other alarm type specific buttons.If you want those buttons enabled,
         you may clear the byte specific to those alarmType.
         Representation:
        
         Alarm_id      --->      Alarm_Type
                                 Alarm_N
                                 Axis_index
                                 Alarm_Text
        */
        /// <summary>
        /// (1024 Bytes)
        /// Lists all the alarm associated with axis and channels
        /// </summary>
        internal static MEMORY_CELL ALARMS_DATA = new MEMORY_CELL(Nc.MEMORY_TYPE.Fanuc_G, TABLE, 0x008E, 1024);
        
        /// <summary>
        /// (128 Bytes)
        /// OEM user has to set the respective alarm index bit to '1' to clear it.
        /// </summary>
        internal static MEMORY_CELL ALARM_ACK = new MEMORY_CELL(Nc.MEMORY_TYPE.Fanuc_G, TABLE, 0x088E, 128);
        
        /// <summary>
        /// (128 Bytes)
        /// Whenever a new alarm is added into the alarm array, the respective index will be set to '1'. When HMI
        /// refreshes the alarm area, this value is again cleared.
        /// </summary>
        internal static MEMORY_CELL ALARM_RESTORATION_STROBE = new MEMORY_CELL(Nc.MEMORY_TYPE.Fanuc_G, TABLE, 0x090E, 128);
        
        /// <summary>
        /// (128 Bytes)
        /// If alarm array is filled (greater than or equal to 128 alarm index), NC set this register to ‘1’ to notify HMI
        /// that alarms have to be refreshed.
        /// </summary>
        internal static MEMORY_CELL ALARM_REFRESH_STROBE = new MEMORY_CELL(Nc.MEMORY_TYPE.Fanuc_G, TABLE, 0x098E, 128);

        /*
         Head1Locked  : when mounting a tool the strategy is to first start the gripper on one head
         |              when done, mount second tool on head2 and then start gripper on head2.
         |              Then repeat for head1
         |
         |--> sent to OEM when old tool has been removed and new tool is now mounted
          
         Head1Unlocked: gripper is released
         |
         |--> sent to OEM when new tool being mounted, we are waiting until gripper is released
          
         Head2Locked  : same as for head1
         |
         |--> sent to OEM when new tool being mounted, we are waiting until gripper is engaged
          
         Head2Unlocked: gripper is released
         |
         |--> sent to OEM when new tool being removed, we are waiting until gripper is released
        */
        /// <summary>
        /// (240 Bytes)
        /// contains <code>HeadStatusModel</code>
        /// </summary>
        internal static MEMORY_CELL HEADS_DATA = new MEMORY_CELL(Nc.MEMORY_TYPE.Fanuc_G, TABLE, 0x0A84, 15 * 16);
        
        /// <summary>
        /// (4 Bytes)
        /// PLC sets the variable to '1' to ACK both heads</para>
        /// Example. <code>HeadsStatus h[2]</code></para>
        /// <code>HEADS_ACK[0] = 2 * h[0].HeadSelected;</code>
        /// <code>HEADS_ACK[1] = 1 * h[1].HeadSelected;</code>
        /// </summary>
        internal static MEMORY_CELL HEADS_ACK = new MEMORY_CELL(Nc.MEMORY_TYPE.Fanuc_G, TABLE, 0x0b74, 4);
        
        /*
         OEM user should make the variable '1' to enable the Strobe increment.
         OEM user should reset the variable to '0' once the STROBE_ACK has been done by HMI
        */
        /// <summary>
        /// (4 Bytes)
        /// HMI changes the head and groups below parameters:
        /// <para>actHead, maxLifeValue, heldTime</para>
        /// PLC sets the variable to '1' when the HEADS_DATA variable has been updated;<para/>
        /// </summary>
        internal static MEMORY_CELL HEADS_STROBE_INCREMENT = new MEMORY_CELL(Nc.MEMORY_TYPE.Fanuc_G, TABLE, 0x0b78, 4);
        
        /*
         OEM user should make the variable '1' to enable the Strobe increment.
         OEM user should reset the variable to '0' once the STROBE_ACK has been done by HMI.
         (Strobe decrement is not desirable and should be made '0' always)
        */
        /// <summary>
        /// (4 Bytes)
        /// PLC sets the variable to '1' when the HEADS_DATA variable has been updated;<para/>
        /// </summary>
        internal static MEMORY_CELL HEADS_STROBE_DECREMENT = new MEMORY_CELL(Nc.MEMORY_TYPE.Fanuc_G, TABLE, 0x0b7c, 4);
    }
}
