/*
 * Defines a fixed map of named PLC memory cells. Each is a static MEMORY_CELL that pairs the
 * Siemens_DB memory type with a block number, a start position and a width. Most cells sit in
 * block TABLE and are packed end to end, so one cell's start plus its width gives the next cell's
 * start. Related cells, such as a value and its ACK, strobe or clicked partners, sit next to each
 * other. The fields are static and not readonly, so they are built on first use of the class, and
 * any reassignment is seen by every reader.
 */
using WeltaVik.Models;
using static WeltaVik.Models.DataStructures;

namespace WeltaVik.Siemens
{
    static class MEMORY_ADDRESS
    {
        /// <summary>
        /// Block number shared by every cell above the ----- X ----- marker and by NEW_MATR_MACC;
        /// 0x102 is 258 in decimal.
        /// </summary>
        internal const int TABLE = 0x102;

        /// <summary>
        /// The three single-width cells at 0, 2 and 4 are spaced two apart rather than packed.
        /// </summary>
        internal static MEMORY_CELL NC_WATCHDOG = new MEMORY_CELL(Nc.MEMORY_TYPE.Siemens_DB, TABLE, 0, 1);
        internal static MEMORY_CELL ACTIVE_WATCHDOG = new MEMORY_CELL(Nc.MEMORY_TYPE.Siemens_DB, TABLE, 2, 1);
        internal static MEMORY_CELL ACTIVE_CLIENT = new MEMORY_CELL(Nc.MEMORY_TYPE.Siemens_DB, TABLE, 4, 1);
        /// <summary>
        /// Starts at 6 and is 8 wide, so it ends where ALARMS_STATUS begins at 14.
        /// </summary>
        internal static MEMORY_CELL FUNCTION_ACCESS = new MEMORY_CELL(Nc.MEMORY_TYPE.Siemens_DB, TABLE, 6, 8);

        /// <summary>
        /// Four 2-wide cells run from 2574 to 2581, starting exactly where ALARM_REFRESH_STROBE
        /// ends (2446 + 128), with PROCESS_STATUS following at 2582.
        /// </summary>
        internal static MEMORY_CELL PRE_POST_POWER_ON = new MEMORY_CELL(Nc.MEMORY_TYPE.Siemens_DB, TABLE, 2574, 2);
        internal static MEMORY_CELL PRE_POST_POWER_ON_CLICKABLE = new MEMORY_CELL(Nc.MEMORY_TYPE.Siemens_DB, TABLE, 2576, 2);
        internal static MEMORY_CELL PRE_POST_POWER_ON_ACK = new MEMORY_CELL(Nc.MEMORY_TYPE.Siemens_DB, TABLE, 2578, 2);
        internal static MEMORY_CELL PRE_POST_POWER_ON_CLICKED = new MEMORY_CELL(Nc.MEMORY_TYPE.Siemens_DB, TABLE, 2580, 2);
        internal static MEMORY_CELL AXIS_RESET_PROCEDURE = new MEMORY_CELL(Nc.MEMORY_TYPE.Siemens_DB, TABLE, 2608, 1);

        /// <summary>
        /// PROCESS_STATUS and SELECTED_PROCESS cover the identical span 2582 to 2605, so both
        /// address the same region; SELECT_PROCESS follows at 2582 + 24 = 2606.
        /// </summary>
        internal static MEMORY_CELL PROCESS_STATUS = new MEMORY_CELL(Nc.MEMORY_TYPE.Siemens_DB, TABLE, 2582, 24);
        internal static MEMORY_CELL SELECTED_PROCESS = new MEMORY_CELL(Nc.MEMORY_TYPE.Siemens_DB, TABLE, 2582, 24);
        internal static MEMORY_CELL SELECT_PROCESS = new MEMORY_CELL(Nc.MEMORY_TYPE.Siemens_DB, TABLE, 2606, 1);

        internal static MEMORY_CELL COUNTERS = new MEMORY_CELL(Nc.MEMORY_TYPE.Siemens_DB, TABLE, 0, 40);

        /// <summary>
        /// SELECTED_AXIS and SELECT_AXIS sit at 2626 and 2627, directly after NC_SOFT_KEYS_CLICKED
        /// (2622 + 4), and USER_SOFTKEYS_VALUE follows at 2628.
        /// </summary>
        internal static MEMORY_CELL SELECTED_AXIS = new MEMORY_CELL(Nc.MEMORY_TYPE.Siemens_DB, TABLE, 2626, 1);
        internal static MEMORY_CELL SELECT_AXIS = new MEMORY_CELL(Nc.MEMORY_TYPE.Siemens_DB, TABLE, 2627, 1);
        /// <summary>
        /// The four NC softkey cells are each 4 wide and back to back at 2610, 2614, 2618 and 2622.
        /// </summary>
        internal static MEMORY_CELL NC_SOFTKEYS_VALUE = new MEMORY_CELL(Nc.MEMORY_TYPE.Siemens_DB, TABLE, 2610, 4);
        internal static MEMORY_CELL NC_SOFTKEYS_CLICKABLE = new MEMORY_CELL(Nc.MEMORY_TYPE.Siemens_DB, TABLE, 2614, 4);
        internal static MEMORY_CELL NC_SOFT_KEYS_ACK = new MEMORY_CELL(Nc.MEMORY_TYPE.Siemens_DB, TABLE, 2618, 4);
        internal static MEMORY_CELL NC_SOFT_KEYS_CLICKED = new MEMORY_CELL(Nc.MEMORY_TYPE.Siemens_DB, TABLE, 2622, 4);
        /// <summary>
        /// The four user softkey cells repeat that layout with width 16 at 2628, 2644, 2660 and
        /// 2676, ending at 2691 so HEADS_DATA can start at 2692.
        /// </summary>
        internal static MEMORY_CELL USER_SOFTKEYS_VALUE = new MEMORY_CELL(Nc.MEMORY_TYPE.Siemens_DB, TABLE, 2628, 16);
        internal static MEMORY_CELL USER_SOFTKEYS_CLICKABLE = new MEMORY_CELL(Nc.MEMORY_TYPE.Siemens_DB, TABLE, 2644, 16);
        internal static MEMORY_CELL USER_SOFT_KEYS_ACK = new MEMORY_CELL(Nc.MEMORY_TYPE.Siemens_DB, TABLE, 2660, 16);
        internal static MEMORY_CELL USER_SOFT_KEYS_CLICKED = new MEMORY_CELL(Nc.MEMORY_TYPE.Siemens_DB, TABLE, 2676, 16);

        /// <summary>
        /// The acknowledge, restoration and refresh cells below share this cell's width of 128 and
        /// sit back to back from 2190.
        /// </summary>
        internal static MEMORY_CELL ALARMS_STATUS = new MEMORY_CELL(Nc.MEMORY_TYPE.Siemens_DB, TABLE, 14, 128);
        internal static MEMORY_CELL ALARMS_DATA = new MEMORY_CELL(Nc.MEMORY_TYPE.Siemens_DB, TABLE, 142, 1024);
        internal static MEMORY_CELL ALARM_ACK = new MEMORY_CELL(Nc.MEMORY_TYPE.Siemens_DB, TABLE, 2190, 128);
        internal static MEMORY_CELL ALARM_RESTORATION_STROBE = new MEMORY_CELL(Nc.MEMORY_TYPE.Siemens_DB, TABLE, 2318, 128);
        internal static MEMORY_CELL ALARM_REFRESH_STROBE = new MEMORY_CELL(Nc.MEMORY_TYPE.Siemens_DB, TABLE, 2446, 128);

        /// <summary>
        /// Head offsets are written as sums from 2692 so the chain shows: data 240 wide, then ACK
        /// at 2932 and the increment strobe at 2936, each 4 wide.
        /// </summary>
        internal static MEMORY_CELL HEADS_DATA = new MEMORY_CELL(Nc.MEMORY_TYPE.Siemens_DB, TABLE, 2692, 240);
        internal static MEMORY_CELL HEADS_ACK = new MEMORY_CELL(Nc.MEMORY_TYPE.Siemens_DB, TABLE, 2692 + 240, 4);
        internal static MEMORY_CELL HEADS_STROBE_INCREMENT = new MEMORY_CELL(Nc.MEMORY_TYPE.Siemens_DB, TABLE, 2692 + 240 + 4, 4);
        /// <summary>
        /// Written from 2932 rather than 2692, but 2932 + 8 = 2940 equals 2692 + 240 + 4 + 4, so
        /// the decrement strobe directly follows the increment strobe.
        /// </summary>
        internal static MEMORY_CELL HEADS_STROBE_DECREMENT = new MEMORY_CELL(Nc.MEMORY_TYPE.Siemens_DB, TABLE, 2932 + 8, 4);

        /// <summary>
        /// Starts at 2944, right after the decrement strobe (2940 + 4); the three resettable cells
        /// after it are 2 wide at 3008, 3010 and 3012.
        /// </summary>
        internal static MEMORY_CELL COUNTERS_DATA = new MEMORY_CELL(Nc.MEMORY_TYPE.Siemens_DB, TABLE, 2944, 64);
        internal static MEMORY_CELL COUNTER_IS_RESETTABLE = new MEMORY_CELL(Nc.MEMORY_TYPE.Siemens_DB, TABLE, 2944 + 64, 2);
        internal static MEMORY_CELL COUNTER_IS_RESETTABLE_ACK = new MEMORY_CELL(Nc.MEMORY_TYPE.Siemens_DB, TABLE, 2944 + 64 + 2, 2);
        internal static MEMORY_CELL COUNTER_IS_RESETTABLE_STROBE = new MEMORY_CELL(Nc.MEMORY_TYPE.Siemens_DB, TABLE, 2944 + 64 + 4, 2);

        /// <summary>
        /// The M155 cells take 3014 to 3016, directly after COUNTER_IS_RESETTABLE_STROBE (3012 +
        /// 2).
        /// </summary>
        internal static MEMORY_CELL M155_INPUT_NEEDED = new MEMORY_CELL(Nc.MEMORY_TYPE.Siemens_DB, TABLE, 3014, 1);
        internal static MEMORY_CELL M155_INPUT_ACK = new MEMORY_CELL(Nc.MEMORY_TYPE.Siemens_DB, TABLE, 3015, 1);
        internal static MEMORY_CELL M155_INPUT_STROBE = new MEMORY_CELL(Nc.MEMORY_TYPE.Siemens_DB, TABLE, 3016, 1);

        internal static MEMORY_CELL M156_INPUT_NEEDED = new MEMORY_CELL(Nc.MEMORY_TYPE.Siemens_DB, TABLE, 3064, 1);
        internal static MEMORY_CELL M156_INPUT_ACK = new MEMORY_CELL(Nc.MEMORY_TYPE.Siemens_DB, TABLE, 3065, 1);
        internal static MEMORY_CELL M156_INPUT_STROBE = new MEMORY_CELL(Nc.MEMORY_TYPE.Siemens_DB, TABLE, 3066, 1);
        /// <summary>
        /// This 8-wide cell follows the three single-width M156 cells and spans 3067 to 3074.
        /// </summary>
        internal static MEMORY_CELL M156_INPUT_ID_LIST = new MEMORY_CELL(Nc.MEMORY_TYPE.Siemens_DB, TABLE, 3067, 8);

        internal static MEMORY_CELL M154_ACK = new MEMORY_CELL(Nc.MEMORY_TYPE.Siemens_DB, TABLE, 3042, 1);
        internal static MEMORY_CELL M154_STROBE = new MEMORY_CELL(Nc.MEMORY_TYPE.Siemens_DB, TABLE, 3043, 1);
        internal static MEMORY_CELL M154_SWITCH_ONOFF = new MEMORY_CELL(Nc.MEMORY_TYPE.Siemens_DB, TABLE, 0, 2);

        internal static MEMORY_CELL AXES_BUTTON_VISIBLE = new MEMORY_CELL(Nc.MEMORY_TYPE.Siemens_DB, TABLE, 3044, 16);
        internal static MEMORY_CELL MAGAZINE_ACTION = new MEMORY_CELL(Nc.MEMORY_TYPE.Siemens_DB, TABLE, 4000, 16);
        internal static MEMORY_CELL BALLUF_ACTION_ACK = new MEMORY_CELL(Nc.MEMORY_TYPE.Siemens_DB, TABLE, 4014, 1);
        internal static MEMORY_CELL BALLUF_ACTION_STROBE = new MEMORY_CELL(Nc.MEMORY_TYPE.Siemens_DB, TABLE, 4015, 1);
        internal static MEMORY_CELL BALLUF_ACTION_DATA = new MEMORY_CELL(Nc.MEMORY_TYPE.Siemens_DB, TABLE, 4016, 1);

        // ----- X -----
        internal static MEMORY_CELL HEADS_WORKED_TIMES = new MEMORY_CELL(Nc.MEMORY_TYPE.Siemens_DB, 0xFE, 60, 4);
        /// <summary>
        /// Like HEADS_WORKED_TIMES above, this cell names its block directly instead of using
        /// TABLE; 0xFE, 0xFF and 0xFD are 254, 255 and 253 in decimal.
        /// </summary>
        internal static MEMORY_CELL HEAD_RESET_WORKED_TIME = new MEMORY_CELL(Nc.MEMORY_TYPE.Siemens_DB, 0xFF, 92, 4);
        /// <summary>
        /// MACHINE_WORKED_TIME and MACHINE_RESET_WORKED_TIME are 4 wide at 94 and 98 in block 0xFF,
        /// so the reset cell begins where 94 + 4 ends.
        /// </summary>
        internal static MEMORY_CELL MACHINE_WORKED_TIME = new MEMORY_CELL(Nc.MEMORY_TYPE.Siemens_DB, 0xFF, 94, 4);
        internal static MEMORY_CELL MACHINE_RESET_WORKED_TIME = new MEMORY_CELL(Nc.MEMORY_TYPE.Siemens_DB, 0xFF, 98, 4);
        // ----- CANDY ------
        internal static MEMORY_CELL CANDY_MEM = new MEMORY_CELL(Nc.MEMORY_TYPE.Siemens_DB, 0xFF, 130, 1);
        internal static MEMORY_CELL EXP_CANDY_MEM = new MEMORY_CELL(Nc.MEMORY_TYPE.Siemens_DB, 0xFF, 92, 1);
        // ----- ADAPTIVE PATH -----
        internal static MEMORY_CELL SELF_ADAPTIVE_PATH = new MEMORY_CELL(Nc.MEMORY_TYPE.Siemens_DB, 0xFD, 16, 4);

        // ---- BALLUF ----
        internal static MEMORY_CELL BALLUF_EMPTY_TABLE = new MEMORY_CELL(Nc.MEMORY_TYPE.Siemens_DB, 111, 0, 486);
        
        // ---- MATR MACCH --------
        internal static MEMORY_CELL MATR_MACCH_SIEMENS = new MEMORY_CELL(Nc.MEMORY_TYPE.Siemens_DB, 0xFF, 0, 1);
        /// <summary>
        /// Unlike MATR_MACCH_SIEMENS just above, this 4-wide cell lies in TABLE and spans 3060 to
        /// 3063.
        /// </summary>
        internal static MEMORY_CELL NEW_MATR_MACC = new MEMORY_CELL(Nc.MEMORY_TYPE.Siemens_DB, TABLE, 3060, 4);
    }
}
