namespace PriveNia
{
    /// <summary>
    /// Classe risposte da Safe token....
    /// </summary>
    public class clientInfoResponse
    {
        #region Public Fields

        /// <summary>
        /// ID client OAUTH
        /// </summary>
        public string client_id;

        /// <summary>
        /// ID Organization oauth
        /// </summary>
        public string organization_code;

        #endregion Public Fields
    }
}
