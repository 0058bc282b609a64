using System.Collections.Generic;

namespace PriveNia
{
    /// <summary>
    /// Classe risposta v2.0 (MCS) x lista Utenti...
    /// </summary>
    public class userListResponse
    {
        #region Public Fields

        /// <summary>
        /// count and total are both kept exactly as the server sends them.
        /// </summary>
        public int count;

        public string message;

        /// <summary>
        /// Lista risultati
        /// </summary>
        public List<userData> result;

        public string status;
        public int statusCode;
        public int total;

        #endregion Public Fields
    }
}
