using NLog;

namespace PriveNia
{
    /// <summary>
    /// Logger unico della libreria (NLog): Log.Instance.Info / Error
    /// </summary>
    public static class Log
    {
        #region Public Properties

        /// <summary>
        /// Istanza del logger NLog (configurazione da NLog.config, se presente)
        /// </summary>
        public static Logger Instance { get; } = LogManager.GetLogger("PriveNia");

        #endregion Public Properties
    }
}
