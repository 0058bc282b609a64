namespace PriveNia
{
    /// <summary>
    /// classe per deserializzare risposta safeToken (access + refresh token, ...)
    /// </summary>
    public class tokenResponse
    {
        #region Public Fields

        /// <summary>
        /// Codice device dell'OAUTH
        /// </summary>
        public string device_code;

        /// <summary>
        /// 60 and 5 are used only when the response omits these fields.
        /// </summary>
        public int expires_in = 60;
        public string error = "";

        /// <summary>
        /// Intervallo interrogazioni provider oauth x verificarne la consegna
        /// </summary>
        public int interval = 5;

        /// <summary>
        /// user_code and verification_uri are shown to the user. device_code is polled at the
        /// interval given.
        /// </summary>
        public string user_code;
        public string verification_uri;

        #endregion Public Fields
    }
}
