/*
 * Names the cells of the demo memory area as static MEMORY_CELL values, all built with
 * Nc.MEMORY_TYPE.Demo, so other code can reach watchdog, power-on, process, softkey, alarm, head,
 * queue and tooling locations by name. Most groups are packed end to end: a cell's second argument
 * equals the previous cell's second argument plus its last argument. To keep that packing,
 * resizing one cell means shifting the offsets of the cells after it. Cells built with four
 * arguments pass a third value between those two; MEMORY_CELL decides how it is used.
 */
using static WeltaVik.Models.DataStructures;

namespace WeltaVik.Demo
{
    internal static class MEMORY_ADDRESS
    {
        /// <summary>
        /// Holds 0, the same offset NC_WATCHDOG uses.
        /// </summary>
        internal const int STARTING_ADDRESS = 0;

        internal static MEMORY_CELL NC_WATCHDOG = new MEMORY_CELL(Nc.MEMORY_TYPE.Demo, 0, 1);
        /// <summary>
        /// By the packing rule FUNCTION_ACCESS ends where PRE_POWER_ON starts: 13 + 8 = 21.
        /// </summary>
        internal static MEMORY_CELL FUNCTION_ACCESS = new MEMORY_CELL(Nc.MEMORY_TYPE.Demo, 13, 8);

        internal static MEMORY_CELL PRE_POWER_ON = new MEMORY_CELL(Nc.MEMORY_TYPE.Demo, 21, 1);
        internal static MEMORY_CELL PRE_POWER_ON_CLICKABLE = new MEMORY_CELL(Nc.MEMORY_TYPE.Demo, 22, 1);
        internal static MEMORY_CELL POST_POWER_ON = new MEMORY_CELL(Nc.MEMORY_TYPE.Demo, 23, 1);
        internal static MEMORY_CELL POST_POWER_ON_CLICKABLE = new MEMORY_CELL(Nc.MEMORY_TYPE.Demo, 24, 1);
        internal static MEMORY_CELL PRE_POWER_ON_CLICKED = new MEMORY_CELL(Nc.MEMORY_TYPE.Demo, 25, 1);
        internal static MEMORY_CELL POST_POWER_ON_CLICKED = new MEMORY_CELL(Nc.MEMORY_TYPE.Demo, 26, 1);
        internal static MEMORY_CELL AXIS_RESET_PROCEDURE = new MEMORY_CELL(Nc.MEMORY_TYPE.Demo, 27, 7, 2);

        /// <summary>
        /// SELECTED_PROCESS shares offset 31 with PROCESS_STATUS and differs in the middle value
        /// and the length, so check both when moving either; 31 + 12 = 43 is where COUNTERS starts.
        /// </summary>
        internal static MEMORY_CELL SELECTED_PROCESS = new MEMORY_CELL(Nc.MEMORY_TYPE.Demo, 31, 2, 1);
        internal static MEMORY_CELL SELECT_PROCESS = new MEMORY_CELL(Nc.MEMORY_TYPE.Demo, 30, 1);
        internal static MEMORY_CELL PROCESS_STATUS = new MEMORY_CELL(Nc.MEMORY_TYPE.Demo, 31, 0, 12);

        internal static MEMORY_CELL COUNTERS = new MEMORY_CELL(Nc.MEMORY_TYPE.Demo, 43, 0, 40);

        /// <summary>
        /// The chain continues with 43 + 40 = 83 and then 84 for the axis pair, and the NC softkey
        /// blocks step by 4 from 85 to 97.
        /// </summary>
        internal static MEMORY_CELL SELECTED_AXIS = new MEMORY_CELL(Nc.MEMORY_TYPE.Demo, 83, 0, 1);
        internal static MEMORY_CELL SELECT_AXIS = new MEMORY_CELL(Nc.MEMORY_TYPE.Demo, 84, 0, 1);

        internal static MEMORY_CELL NC_SOFTKEYS_VALUE = new MEMORY_CELL(Nc.MEMORY_TYPE.Demo, 85, 0, 4);
        internal static MEMORY_CELL NC_SOFTKEYS_CLICKABLE = new MEMORY_CELL(Nc.MEMORY_TYPE.Demo, 89, 0, 4);
        internal static MEMORY_CELL NC_SOFT_KEYS_CLICKED = new MEMORY_CELL(Nc.MEMORY_TYPE.Demo, 93, 4);
        internal static MEMORY_CELL NC_SOFT_KEYS_ACK = new MEMORY_CELL(Nc.MEMORY_TYPE.Demo, 97, 4);

        /// <summary>
        /// User softkey blocks step by 16 from 101 to 149, so the last one ends at 165, the start
        /// of ALARMS_STATUS.
        /// </summary>
        internal static MEMORY_CELL USER_SOFTKEYS_VALUE = new MEMORY_CELL(Nc.MEMORY_TYPE.Demo, 101, 0, 16);
        internal static MEMORY_CELL USER_SOFTKEYS_CLICKABLE = new MEMORY_CELL(Nc.MEMORY_TYPE.Demo, 117, 0, 16);
        internal static MEMORY_CELL USER_SOFT_KEYS_CLICKED = new MEMORY_CELL(Nc.MEMORY_TYPE.Demo, 133, 16);
        internal static MEMORY_CELL USER_SOFT_KEYS_ACK = new MEMORY_CELL(Nc.MEMORY_TYPE.Demo, 149, 16);

        /// <summary>
        /// Alarm cells run 165 + 4 = 169, 169 + 32 = 201, 201 + 4 = 205 and 205 + 4 = 209, where
        /// HEADS_DATA begins.
        /// </summary>
        internal static MEMORY_CELL ALARMS_STATUS = new MEMORY_CELL(Nc.MEMORY_TYPE.Demo, 165, 4);
        internal static MEMORY_CELL ALARMS_DATA = new MEMORY_CELL(Nc.MEMORY_TYPE.Demo, 169, 32);
        internal static MEMORY_CELL ALARM_ACK = new MEMORY_CELL(Nc.MEMORY_TYPE.Demo, 201, 4);
        internal static MEMORY_CELL ALARM_REFRESH_STROBE = new MEMORY_CELL(Nc.MEMORY_TYPE.Demo, 205, 4);


        internal static MEMORY_CELL HEADS_DATA = new MEMORY_CELL(Nc.MEMORY_TYPE.Demo, 209, 220);
        internal static MEMORY_CELL HEADS_ACK = new MEMORY_CELL(Nc.MEMORY_TYPE.Demo, 429, 4);
        internal static MEMORY_CELL HEADS_STROBE_INCREMENT = new MEMORY_CELL(Nc.MEMORY_TYPE.Demo, 432, 4);
        internal static MEMORY_CELL HEADS_STROBE_DECREMENT = new MEMORY_CELL(Nc.MEMORY_TYPE.Demo, 436, 4);

        internal static MEMORY_CELL MAGAZINES_ENABLED_CMD = new MEMORY_CELL(Nc.MEMORY_TYPE.Demo, 441, 4);

        /// <summary>
        /// From 441 + 4 = 445 the queue, program type and operator cells take one position each.
        /// </summary>
        internal static MEMORY_CELL QUEUE_NEXT = new MEMORY_CELL(Nc.MEMORY_TYPE.Demo, 445, 1);
        internal static MEMORY_CELL QUEUE_STATUS_MEM = new MEMORY_CELL(Nc.MEMORY_TYPE.Demo, 446, 1);
        internal static MEMORY_CELL QUEUE_START_STOP_ACTIVE = new MEMORY_CELL(Nc.MEMORY_TYPE.Demo, 447, 1);
        internal static MEMORY_CELL QUEUE_CMD = new MEMORY_CELL(Nc.MEMORY_TYPE.Demo, 448, 1);
        internal static MEMORY_CELL PROGRAM_TYPE = new MEMORY_CELL(Nc.MEMORY_TYPE.Demo, 449, 1);

        /// <summary>
        /// COUNTERS_DATA repeats the offset 43 and length 40 of COUNTERS, so both name one block;
        /// its ack and strobe cells sit at 3008 and 3010, far from the rest of the table.
        /// </summary>
        internal static MEMORY_CELL COUNTERS_DATA = new MEMORY_CELL(Nc.MEMORY_TYPE.Demo, 43, 40);
        internal static MEMORY_CELL COUNTERS_ACK = new MEMORY_CELL(Nc.MEMORY_TYPE.Demo, 3008, 2);
        internal static MEMORY_CELL COUNTERS_STROBE = new MEMORY_CELL(Nc.MEMORY_TYPE.Demo, 3010, 2);

        internal static MEMORY_CELL OPERATOR_INPUT_NEEDED = new MEMORY_CELL(Nc.MEMORY_TYPE.Demo, 450, 1);
        internal static MEMORY_CELL OPERATOR_INPUT_RESPONSE = new MEMORY_CELL(Nc.MEMORY_TYPE.Demo, 451, 1);
        internal static MEMORY_CELL MTCONNECT_DATA_NEEDED = new MEMORY_CELL(Nc.MEMORY_TYPE.Demo, 457, 1);
        internal static MEMORY_CELL MTCONNECT_ONOFF = new MEMORY_CELL(Nc.MEMORY_TYPE.Demo, 458, 1);
        internal static MEMORY_CELL ORIGIN_DATA = new MEMORY_CELL(Nc.MEMORY_TYPE.Demo, 459, 1);
        internal static MEMORY_CELL OFFSET_ID = new MEMORY_CELL(Nc.MEMORY_TYPE.Demo, 460, 1);

        /// <summary>
        /// ASSISTED_TOOLING_DATA spans 461 + 7 = 468, so its strobe and final value take 468 and
        /// 469.
        /// </summary>
        internal static MEMORY_CELL ASSISTED_TOOLING_DATA = new MEMORY_CELL(Nc.MEMORY_TYPE.Demo, 461, 7);
        internal static MEMORY_CELL ASSISTED_TOOLING_STROBE = new MEMORY_CELL(Nc.MEMORY_TYPE.Demo, 468, 1);
        internal static MEMORY_CELL ASSISTED_TOOLING_FINAL_VALUE = new MEMORY_CELL(Nc.MEMORY_TYPE.Demo, 469, 1);

        internal static MEMORY_CELL UNIT_OF_MEASURE = new MEMORY_CELL(Nc.MEMORY_TYPE.Demo, 470, 1);

        internal static MEMORY_CELL EXP_CANDY_MEM = new MEMORY_CELL(Nc.MEMORY_TYPE.Demo, 471, 1);
        internal static MEMORY_CELL CANDY_MEM = new MEMORY_CELL(Nc.MEMORY_TYPE.Demo, 472, 1);
        internal static MEMORY_CELL HEADS_WORKED_TIMES = new MEMORY_CELL(Nc.MEMORY_TYPE.Demo, 480, 4);

        internal static MEMORY_CELL SELF_ADAPTIVE_PATH = new MEMORY_CELL(Nc.MEMORY_TYPE.Demo, 560, 4);

        internal static MEMORY_CELL RAPID_OVERRIDE = new MEMORY_CELL(Nc.MEMORY_TYPE.Demo, 570, 4);
        internal static MEMORY_CELL WORK_OVERRIDE = new MEMORY_CELL(Nc.MEMORY_TYPE.Demo, 571, 4);

        internal static MEMORY_CELL ACTIVE_CLIENT = new MEMORY_CELL(Nc.MEMORY_TYPE.Demo, 561, 1);

    }
}
