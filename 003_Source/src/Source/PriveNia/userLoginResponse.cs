namespace PriveNia
{
    /// <summary>
    /// Classe risposta v2.0 (MCS) x login Utente...
    /// </summary>
    public class userLoginResponse
    {
        #region Public Fields

        /// <summary>
        /// Messaggio relativo all'esito
        /// </summary>
        public string message;

        /// <summary>
        /// Dati risultato
        /// </summary>
        public userLoginData result;

        /// <summary>
        /// Stato dell'operazione, 200
        /// </summary>
        public string status;

        /// <summary>
        /// Codice status, ok = 200
        /// </summary>
        public int statusCode;

        #endregion Public Fields
    }

    /// <summary>
    /// Same envelope as userLoginResponse, but result carries an error, url and label instead of
    /// user data. The caller picks which type to deserialise.
    /// </summary>
    public class userLoginFailedResponse
    {
        public string status;
        public int statusCode;
        public string message;
        public userLoginError result;
    }
}
