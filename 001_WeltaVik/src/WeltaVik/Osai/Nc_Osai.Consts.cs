namespace WeltaVik.Osai
{
    public partial class Nc_Osai : Nc
    {
        /// <summary>
        /// error class and error number of an OPENcontrol call gone well
        /// </summary>
        private const uint NC_ERR_CLS_NO_ERR = 0;
        private const uint NC_ERR_NO_NO_ERR = 0;

        /// <summary>
        /// return value of an OPENcontrol call gone wrong
        /// </summary>
        private const ushort NOT_OK = 0;

        /// <summary>
        /// select code of the axes positions read by GetAxesPosition
        /// </summary>
        private enum MotionType
        {
            PROGRAMMED_POSITION = OSAI_PROGRAMMEDPOS,
            INTERPOLATED_POSITION = OSAI_INTERPOLPOS,
            FOLLOWING_ERROR = OSAI_FOLLERROR,
            DISTANCE_TO_GO = OSAI_DISTTOGO,
            MACHINE_POSITION = OSAI_MACHINEPOS
        }
    }

    internal static class Consts
    {
        internal const int BIT_PER_BYTE = 8;
    }
}
