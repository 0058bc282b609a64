namespace PriveNia
{
    /// <summary>
    /// Risultato chiamata v2.0 (MCS) utente login
    /// </summary>
    public class userLoginData
    {
        #region Public Properties

        /// <summary>
        /// token and refreshToken come back together with the user's data.
        /// </summary>
        public userData user { get; set; }
        public string token { get; set; }
        public string refreshToken { get; set; }

        #endregion Public Properties
    }

    public class userLoginError
    {
        #region Public Properties

        public string error { get; set; }
        public string url { get; set; }
        public string label { get; set; }

        #endregion Public Properties
    }
}
