namespace PriveNia
{
    /// <summary>
    /// Classe risposte da Safe token....
    /// </summary>
    public class verificationSuccessResponse
    {
        #region Public Fields

        /// <summary>
        /// Access_token dell'OAUTH
        /// </summary>
        public string access_token;

        /// <summary>
        /// 60 is used when the response omits expires.
        /// </summary>
        public int expires = 60;
        public string refresh_token;
        public string token_type;

        #endregion Public Fields
    }
}
