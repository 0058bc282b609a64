/*
 * Declares named PLC memory locations as shared static MEMORY_CELL values, so other code can refer
 * to a location by name instead of by numbers. Each one is built from the Siemens_DB memory type
 * and three integers. The values are created by static field initializers the first time the class
 * is used. Many cells share the same first integer, and several repeat another cell's numbers
 * exactly. In many runs, a cell's second integer equals the previous cell's second plus its third.
 */
using static WeltaVik.Models.DataStructures;

using MEMORY_TYPE = WeltaVik.Nc.MEMORY_TYPE;



namespace WeltaVik.S7Net
{
    internal static class MEMORY_ADDRESS
    {
      /// <summary>
      /// Holds the same value as the first integer written literally in most cells below, but no
      /// cell reads it, so changing TABLE alone leaves those cells as they are.
      /// </summary>
      internal const int  TABLE = 604;

      /// <summary>
      /// In both PARAMETER cells the third integer is 400 times the second (20 × 400 = 8000, 8 ×
      /// 400 = 3200).
      /// </summary>
      internal static MEMORY_CELL PARAMETER_DATA = new MEMORY_CELL(MEMORY_TYPE.Siemens_DB, 600, 20, 8000);

        internal static MEMORY_CELL PARAMETER_RT_DATA = new MEMORY_CELL(MEMORY_TYPE.Siemens_DB, 601, 8, 3200);

    internal static MEMORY_CELL PARAMETER_EDIT_ACK = new MEMORY_CELL(MEMORY_TYPE.Siemens_DB, 604, 0, 2);

    internal static MEMORY_CELL PARAMETER_EDIT_STROBE = new MEMORY_CELL(MEMORY_TYPE.Siemens_DB, 604, 2, 2);
        /// <summary>
        /// The ACK and STROBE cells of the edit, mode and production pairs carry identical
        /// arguments, (604, 0, 2) and (604, 2, 2), so they cannot be told apart by their numbers.
        /// </summary>
        internal static MEMORY_CELL REQ_MODE_ACK =new MEMORY_CELL(MEMORY_TYPE.Siemens_DB, 604, 0, 2);
        internal static MEMORY_CELL REQ_MODE_STROBE = new MEMORY_CELL(MEMORY_TYPE.Siemens_DB, 604, 2, 2);
        internal static MEMORY_CELL PROD_ACK = new MEMORY_CELL(MEMORY_TYPE.Siemens_DB, 604, 0, 2);
    internal static MEMORY_CELL PROD_STROBE = new MEMORY_CELL(MEMORY_TYPE.Siemens_DB, 604, 2, 2);
        /// <summary>
        /// The REQ_CONF pair reuses the same two argument sets, but here STROBE takes (604, 0, 2)
        /// and ACK takes (604, 2, 2), the reverse of the pairs above.
        /// </summary>
        internal static MEMORY_CELL REQ_CONF_STROBE = new MEMORY_CELL(MEMORY_TYPE.Siemens_DB, 604, 0, 2);
        internal static MEMORY_CELL REQ_CONF_ACK = new MEMORY_CELL(MEMORY_TYPE.Siemens_DB, 604, 2, 2);
        /// <summary>
        /// In both MODULE cells the third integer is 128 times the second (18 × 128 = 2304, 12 ×
        /// 128 = 1536).
        /// </summary>
        internal static MEMORY_CELL MODULE_DATA = new MEMORY_CELL(MEMORY_TYPE.Siemens_DB, 602, 18, 2304);
        internal static MEMORY_CELL MODULE_RT_DATA = new MEMORY_CELL(MEMORY_TYPE.Siemens_DB, 603, 12, 1536);
        internal static MEMORY_CELL RISC_VU_MIN = new MEMORY_CELL(MEMORY_TYPE.Siemens_DB, 513, 0, 2);
        /// <summary>
        /// RISC_PLC_DATA's second integer is 64 + 64 = 128, continuing straight on from this cell.
        /// </summary>
        internal static MEMORY_CELL RISC_OCC_DATA = new MEMORY_CELL(MEMORY_TYPE.Siemens_DB, 514, 64, 64);
        internal static MEMORY_CELL RISC_PLC_DATA = new MEMORY_CELL(MEMORY_TYPE.Siemens_DB, 514, 128, 1024);
        internal static MEMORY_CELL RISC_CHP_DATA = new MEMORY_CELL(MEMORY_TYPE.Siemens_DB, 614, 0, 1024);
        
        /// <summary>
        /// RISC_ICH_MIN_DATA starts at 3200, which is this cell's 2176 + 1024.
        /// </summary>
        internal static MEMORY_CELL RISC_CFI_DATA = new MEMORY_CELL(MEMORY_TYPE.Siemens_DB, 514, 2176, 1024);
        internal static MEMORY_CELL RISC_ICH_MIN_DATA = new MEMORY_CELL(MEMORY_TYPE.Siemens_DB, 514, 3200, 4096);
        internal static MEMORY_CELL RISC_OCS_DATA = new MEMORY_CELL(MEMORY_TYPE.Siemens_DB, 514, 9472, 64);
        /// <summary>
        /// ESP, OVP and ICH form a run: 9728 + 1024 = 10752 for OVP, and 10752 + 1024 = 11776 for
        /// ICH.
        /// </summary>
        internal static MEMORY_CELL RISC_ESP_DATA = new MEMORY_CELL(MEMORY_TYPE.Siemens_DB, 514, 9728, 1024);
        internal static MEMORY_CELL RISC_OVP_DATA = new MEMORY_CELL(MEMORY_TYPE.Siemens_DB, 514, 10752, 1024);
        internal static MEMORY_CELL RISC_ICH_DATA = new MEMORY_CELL(MEMORY_TYPE.Siemens_DB, 514, 11776, 4096);
        internal static MEMORY_CELL PROCESS_PROD_INFO = new MEMORY_CELL(MEMORY_TYPE.Siemens_DB, 606, 0, 50);
        internal static MEMORY_CELL PROCESS_PROD_CYCLE = new MEMORY_CELL(MEMORY_TYPE.Siemens_DB, 605, 0, 22);
        /// <summary>
        /// The three cells on 605 all begin inside the first 22 of PROCESS_PROD_CYCLE:
        /// PROCESS_STATUS at 0 and MACHINE_GAUGE_DATA at 6 with 16, ending at 22.
        /// </summary>
        internal static MEMORY_CELL PROCESS_STATUS = new MEMORY_CELL(MEMORY_TYPE.Siemens_DB, 605, 0, 2);
        /// <summary>
        /// NEW_MATR_MACC and VERS_SW_PLC start inside STATIC_DATA at 6720 and 6720 + 4 = 6724, and
        /// SER_NUM_PLC follows at 6724 + 22 = 6746.
        /// </summary>
        internal static MEMORY_CELL STATIC_DATA = new MEMORY_CELL(MEMORY_TYPE.Siemens_DB, 604, 6720, 48);
        internal static MEMORY_CELL NEW_MATR_MACC = new MEMORY_CELL(MEMORY_TYPE.Siemens_DB, 604, 6720, 4);
        internal static MEMORY_CELL VERS_SW_PLC = new MEMORY_CELL(MEMORY_TYPE.Siemens_DB, 604, 6724, 22);
        internal static MEMORY_CELL SER_NUM_PLC = new MEMORY_CELL(MEMORY_TYPE.Siemens_DB, 604, 6746, 22);
        internal static MEMORY_CELL FIRMWARE_PLC = new MEMORY_CELL(MEMORY_TYPE.Siemens_DB, 604, 6764, 4);
        internal static MEMORY_CELL MACHINE_GAUGE_DATA = new MEMORY_CELL(MEMORY_TYPE.Siemens_DB, 605, 6, 16);
        /// <summary>
        /// NC_WATCHDOG, STATUS_CMD_DATA, COUNTERS and M154_SWITCH_ONOFF all start at 0 on 604 and
        /// differ only in the third integer (1, 4, 40, 2).
        /// </summary>
        internal static MEMORY_CELL NC_WATCHDOG = new MEMORY_CELL(MEMORY_TYPE.Siemens_DB, 604, 0, 1);
        internal static MEMORY_CELL STATUS_CMD_DATA = new MEMORY_CELL(MEMORY_TYPE.Siemens_DB, 604, 0, 4);
        internal static MEMORY_CELL ACTIVE_CLIENT = new MEMORY_CELL(MEMORY_TYPE.Siemens_DB, 604, 4, 1);
        /// <summary>
        /// FUNCTION_ACCESS at 6 with 8 ends at 14, where ALARMS_STATUS begins.
        /// </summary>
        internal static MEMORY_CELL FUNCTION_ACCESS = new MEMORY_CELL(MEMORY_TYPE.Siemens_DB, 604, 6, 8);
        internal static MEMORY_CELL PRE_POST_POWER_ON = new MEMORY_CELL(MEMORY_TYPE.Siemens_DB, 604, 6542, 4);
        /// <summary>
        /// The four user softkey cells step by 16 (6552, 6568, 6584, 6600), matching their third
        /// integer.
        /// </summary>
        internal static MEMORY_CELL USER_SOFTKEYS_VALUE = new MEMORY_CELL(MEMORY_TYPE.Siemens_DB, 604, 6552, 16);
        internal static MEMORY_CELL USER_SOFTKEYS_CLICKABLE = new MEMORY_CELL(MEMORY_TYPE.Siemens_DB, 604, 6568, 16);
        internal static MEMORY_CELL USER_SOFT_KEYS_ACK = new MEMORY_CELL(MEMORY_TYPE.Siemens_DB, 604, 6584, 16);
        internal static MEMORY_CELL USER_SOFT_KEYS_CLICKED = new MEMORY_CELL(MEMORY_TYPE.Siemens_DB, 604, 6600, 16);
        internal static MEMORY_CELL ALARMS_STATUS = new MEMORY_CELL(MEMORY_TYPE.Siemens_DB, 604, 14, 128);
        /// <summary>
        /// ALARMS_DATA starts at 14 + 128 = 142, right after ALARMS_STATUS.
        /// </summary>
        internal static MEMORY_CELL ALARMS_DATA = new MEMORY_CELL(MEMORY_TYPE.Siemens_DB, 604, 142, 1024);
        /// <summary>
        /// ACK, restoration and refresh step by 128 from 2190 (2318, 2446), each matching its third
        /// integer.
        /// </summary>
        internal static MEMORY_CELL ALARM_ACK = new MEMORY_CELL(MEMORY_TYPE.Siemens_DB, 604, 2190, 128);
        internal static MEMORY_CELL ALARM_RESTORATION_STROBE = new MEMORY_CELL(MEMORY_TYPE.Siemens_DB, 604, 2318, 128);
        internal static MEMORY_CELL ALARM_REFRESH_STROBE = new MEMORY_CELL(MEMORY_TYPE.Siemens_DB, 604, 2446, 128);
        /// <summary>
        /// PRE_POST_POWER_ON_ACK, _CLICKED and SELECTED_PROCESS form a run: 2578 + 2 = 2580, then
        /// 2580 + 2 = 2582. SELECT_PROCESS follows at 2582 + 24 = 2606.
        /// </summary>
        internal static MEMORY_CELL PRE_POST_POWER_ON_ACK = new MEMORY_CELL(MEMORY_TYPE.Siemens_DB, 604, 2578, 2);
        internal static MEMORY_CELL PRE_POST_POWER_ON_CLICKED = new MEMORY_CELL(MEMORY_TYPE.Siemens_DB, 604, 2580, 2);
        internal static MEMORY_CELL AXIS_RESET_PROCEDURE = new MEMORY_CELL(MEMORY_TYPE.Siemens_DB, 604, 2608, 1);
        internal static MEMORY_CELL SELECTED_PROCESS = new MEMORY_CELL(MEMORY_TYPE.Siemens_DB, 604, 2582, 24);
        internal static MEMORY_CELL SELECT_PROCESS = new MEMORY_CELL(MEMORY_TYPE.Siemens_DB, 604, 2606, 1);
        internal static MEMORY_CELL COUNTERS = new MEMORY_CELL(MEMORY_TYPE.Siemens_DB, 604, 0, 40);
        internal static MEMORY_CELL SELECTED_AXIS = new MEMORY_CELL(MEMORY_TYPE.Siemens_DB, 604, 2626, 1);
        internal static MEMORY_CELL SELECT_AXIS = new MEMORY_CELL(MEMORY_TYPE.Siemens_DB, 604, 2627, 1);
        /// <summary>
        /// The NC softkey cells step by 4 from 2610 to 2622, and SELECTED_AXIS follows at 2622 + 4
        /// = 2626.
        /// </summary>
        internal static MEMORY_CELL NC_SOFTKEYS_VALUE = new MEMORY_CELL(MEMORY_TYPE.Siemens_DB, 604, 2610, 4);
        internal static MEMORY_CELL NC_SOFTKEYS_CLICKABLE = new MEMORY_CELL(MEMORY_TYPE.Siemens_DB, 604, 2614, 4);
        internal static MEMORY_CELL NC_SOFT_KEYS_ACK = new MEMORY_CELL(MEMORY_TYPE.Siemens_DB, 604, 2618, 4);
        internal static MEMORY_CELL NC_SOFT_KEYS_CLICKED = new MEMORY_CELL(MEMORY_TYPE.Siemens_DB, 604, 2622, 4);
        /// <summary>
        /// COUNTERS_DATA ends at 2944 + 64 = 3008, where the three resettable-counter cells begin,
        /// stepping by 2.
        /// </summary>
        internal static MEMORY_CELL COUNTERS_DATA = new MEMORY_CELL(MEMORY_TYPE.Siemens_DB, 604, 2944, 64);
        internal static MEMORY_CELL COUNTER_IS_RESETTABLE = new MEMORY_CELL(MEMORY_TYPE.Siemens_DB, 604, 3008, 2);
        internal static MEMORY_CELL COUNTER_IS_RESETTABLE_ACK = new MEMORY_CELL(MEMORY_TYPE.Siemens_DB, 604, 3010, 2);
        internal static MEMORY_CELL COUNTER_IS_RESETTABLE_STROBE = new MEMORY_CELL(MEMORY_TYPE.Siemens_DB, 604, 3012, 2);
        /// <summary>
        /// The M156 cells each take one at 3064, 3065 and 3066, and the ID list follows at 3067
        /// with 8.
        /// </summary>
        internal static MEMORY_CELL M156_INPUT_NEEDED = new MEMORY_CELL(MEMORY_TYPE.Siemens_DB, 604, 3064, 1);
        internal static MEMORY_CELL M156_INPUT_ACK = new MEMORY_CELL(MEMORY_TYPE.Siemens_DB, 604, 3065, 1);
        internal static MEMORY_CELL M156_INPUT_STROBE = new MEMORY_CELL(MEMORY_TYPE.Siemens_DB, 604, 3066, 1);
        internal static MEMORY_CELL M156_INPUT_ID_LIST = new MEMORY_CELL(MEMORY_TYPE.Siemens_DB, 604, 3067, 8);
        /// <summary>
        /// M154 ACK and STROBE take 3042 and 3043, and AXES_BUTTON_VISIBLE follows at 3044.
        /// </summary>
        internal static MEMORY_CELL M154_ACK = new MEMORY_CELL(MEMORY_TYPE.Siemens_DB, 604, 3042, 1);
        internal static MEMORY_CELL M154_STROBE = new MEMORY_CELL(MEMORY_TYPE.Siemens_DB, 604, 3043, 1);
        internal static MEMORY_CELL M154_SWITCH_ONOFF = new MEMORY_CELL(MEMORY_TYPE.Siemens_DB, 604, 0, 2);
        internal static MEMORY_CELL AXES_BUTTON_VISIBLE = new MEMORY_CELL(MEMORY_TYPE.Siemens_DB, 604, 3044, 16);
        internal static MEMORY_CELL MAGAZINE_ACTION = new MEMORY_CELL(MEMORY_TYPE.Siemens_DB, 604, 4000, 16);
        /// <summary>
        /// The worked-time cells use blocks 254 and 255. MACHINE_RESET_WORKED_TIME starts at 94 + 4
        /// = 98, right after MACHINE_WORKED_TIME.
        /// </summary>
        internal static MEMORY_CELL HEADS_WORKED_TIMES = new MEMORY_CELL(MEMORY_TYPE.Siemens_DB, 254, 60, 4);
        internal static MEMORY_CELL HEAD_RESET_WORKED_TIME = new MEMORY_CELL(MEMORY_TYPE.Siemens_DB, 255, 92, 4);
        internal static MEMORY_CELL MACHINE_WORKED_TIME = new MEMORY_CELL(MEMORY_TYPE.Siemens_DB, 255, 94, 4);
        internal static MEMORY_CELL MACHINE_RESET_WORKED_TIME = new MEMORY_CELL(MEMORY_TYPE.Siemens_DB, 255, 98, 4);
        internal static MEMORY_CELL CANDY_MEM = new MEMORY_CELL(MEMORY_TYPE.Siemens_DB, 255, 130, 1);
        /// <summary>
        /// Carries the same first two integers as HEAD_RESET_WORKED_TIME (255, 92) but 1 instead of
        /// 4 as the third.
        /// </summary>
        internal static MEMORY_CELL EXP_CANDY_MEM = new MEMORY_CELL(MEMORY_TYPE.Siemens_DB, 255, 92, 1);
    }
}
