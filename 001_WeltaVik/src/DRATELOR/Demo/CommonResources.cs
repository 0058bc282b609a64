/*
 * Declares a fixed table of MEMORY_CELL descriptors, each built with the same MEMORY_TYPE member
 * and differing only in its numeric arguments. Within a block, each cell's first number is usually
 * the previous cell's first number plus that cell's last number, so neighbouring cells sit end to
 * end. The table is only built here, once, before the class is first used.
 */
using WeltaVik.DataStructures;
using Nc;

namespace DRATELOR.Demo
{
    /// <summary>
    /// Being static and internal, the class cannot be instantiated and is visible only within this
    /// assembly.
    /// </summary>
    internal static class MEMORY_ADDRESS
    {
        /// <summary>
        /// This is the only constant. Every cell below is a static field without readonly, so code
        /// in this assembly can reassign it.
        /// </summary>
        internal const int STARTING_ADDRESS = 0;

        internal static MEMORY_CELL FUNCTION_ACCESS = new MEMORY_CELL(MEMORY_TYPE.Fanuc_G, 13, 8);

        internal static MEMORY_CELL PRE_POWER_ON = new MEMORY_CELL(MEMORY_TYPE.Fanuc_G, 21, 1);
        internal static MEMORY_CELL PRE_POWER_ON_CLICKABLE = new MEMORY_CELL(MEMORY_TYPE.Fanuc_G, 22, 1);
        internal static MEMORY_CELL POST_POWER_ON = new MEMORY_CELL(MEMORY_TYPE.Fanuc_G, 23, 1);
        internal static MEMORY_CELL POST_POWER_ON_CLICKABLE = new MEMORY_CELL(MEMORY_TYPE.Fanuc_G, 24, 1);
        internal static MEMORY_CELL PRE_POWER_ON_CLICKED = new MEMORY_CELL(MEMORY_TYPE.Fanuc_G, 25, 1);
        internal static MEMORY_CELL POST_POWER_ON_CLICKED = new MEMORY_CELL(MEMORY_TYPE.Fanuc_G, 26, 1);
        internal static MEMORY_CELL AXIS_RESET_PROCEDURE = new MEMORY_CELL(MEMORY_TYPE.Fanuc_G, 27, 7, 2);

        /// <summary>
        /// SELECTED_PROCESS and PROCESS_STATUS share first number 31 and differ in the other two.
        /// SELECT_PROCESS, at 30, is declared between them out of numeric order.
        /// </summary>
        internal static MEMORY_CELL SELECTED_PROCESS = new MEMORY_CELL(MEMORY_TYPE.Fanuc_G, 31, 2, 1);
        internal static MEMORY_CELL SELECT_PROCESS = new MEMORY_CELL(MEMORY_TYPE.Fanuc_G, 30, 1);
        internal static MEMORY_CELL PROCESS_STATUS = new MEMORY_CELL(MEMORY_TYPE.Fanuc_G, 31, 0, 12);

        /// <summary>
        /// The chain of first numbers runs from PROCESS_STATUS: 31 plus 12 gives 43 here, and 43
        /// plus 40 gives 83, where SELECTED_AXIS starts.
        /// </summary>
        internal static MEMORY_CELL COUNTERS = new MEMORY_CELL(MEMORY_TYPE.Fanuc_G, 43, 0, 40);

        internal static MEMORY_CELL SELECTED_AXIS = new MEMORY_CELL(MEMORY_TYPE.Fanuc_G, 83, 0 ,1);
        internal static MEMORY_CELL SELECT_AXIS = new MEMORY_CELL(MEMORY_TYPE.Fanuc_G, 84, 0, 1);

        /// <summary>
        /// The softkey blocks follow the same chain: 85, 89, 93 and 97 in steps of 4, then 101,
        /// 117, 133 and 149 in steps of 16, ending at 165 for ALARMS_STATUS.
        /// </summary>
        internal static MEMORY_CELL NC_SOFTKEYS_VALUE = new MEMORY_CELL(MEMORY_TYPE.Fanuc_G, 85, 0, 4);
        internal static MEMORY_CELL NC_SOFTKEYS_CLICKABLE = new MEMORY_CELL(MEMORY_TYPE.Fanuc_G, 89, 0, 4);
        internal static MEMORY_CELL NC_SOFT_KEYS_CLICKED = new MEMORY_CELL(MEMORY_TYPE.Fanuc_G, 93, 4);
        internal static MEMORY_CELL NC_SOFT_KEYS_ACK = new MEMORY_CELL(MEMORY_TYPE.Fanuc_G, 97, 4);
         
        internal static MEMORY_CELL USER_SOFTKEYS_VALUE = new MEMORY_CELL(MEMORY_TYPE.Fanuc_G, 101, 0, 16);
        internal static MEMORY_CELL USER_SOFTKEYS_CLICKABLE = new MEMORY_CELL(MEMORY_TYPE.Fanuc_G, 117, 0, 16);
        internal static MEMORY_CELL USER_SOFT_KEYS_CLICKED = new MEMORY_CELL(MEMORY_TYPE.Fanuc_G, 133, 16);
        internal static MEMORY_CELL USER_SOFT_KEYS_ACK = new MEMORY_CELL(MEMORY_TYPE.Fanuc_G, 149, 16);

        /// <summary>
        /// 165 plus 4 gives 169, plus 32 gives 201, and then come 205 and 209, where HEADS_DATA
        /// begins.
        /// </summary>
        internal static MEMORY_CELL ALARMS_STATUS = new MEMORY_CELL(MEMORY_TYPE.Fanuc_G, 165, 4);
        internal static MEMORY_CELL ALARMS_DATA = new MEMORY_CELL(MEMORY_TYPE.Fanuc_G, 169, 32);
        internal static MEMORY_CELL ALARM_ACK = new MEMORY_CELL(MEMORY_TYPE.Fanuc_G, 201, 4);
        internal static MEMORY_CELL ALARM_REFRESH_STROBE = new MEMORY_CELL(MEMORY_TYPE.Fanuc_G, 205, 4);

        /// <summary>
        /// This is the largest block: 209 plus 220 gives 429, the first number of HEADS_ACK.
        /// </summary>
        internal static MEMORY_CELL HEADS_DATA = new MEMORY_CELL(MEMORY_TYPE.Fanuc_G, 209, 220);
        internal static MEMORY_CELL HEADS_ACK = new MEMORY_CELL(MEMORY_TYPE.Fanuc_G, 429, 4);
        internal static MEMORY_CELL HEADS_STROBE_INCREMENT = new MEMORY_CELL(MEMORY_TYPE.Fanuc_G, 432, 4);
        internal static MEMORY_CELL HEADS_STROBE_DECREMENT = new MEMORY_CELL(MEMORY_TYPE.Fanuc_G, 436, 4);

        internal static MEMORY_CELL MAGAZINES_ENABLED_CMD = new MEMORY_CELL(MEMORY_TYPE.Fanuc_G, 441, 4);

        /// <summary>
        /// Four cells sit at 445 to 448, each with last number 1.
        /// </summary>
        internal static MEMORY_CELL QUEUE_NEXT = new MEMORY_CELL(MEMORY_TYPE.Fanuc_G, 445, 1);
        internal static MEMORY_CELL QUEUE_STATUS_MEM = new MEMORY_CELL(MEMORY_TYPE.Fanuc_G, 446, 1);
        internal static MEMORY_CELL QUEUE_START_STOP_ACTIVE = new MEMORY_CELL(MEMORY_TYPE.Fanuc_G, 447, 1);
        internal static MEMORY_CELL QUEUE_CMD = new MEMORY_CELL(MEMORY_TYPE.Fanuc_G, 448, 1);
   }
}
