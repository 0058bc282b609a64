namespace PriveNia
{
    /// <summary>
    /// error defaults to "", so a missing key reads as empty rather than null.
    /// </summary>
    public class errorResponse
    {
        #region Public Fields

        public string error = "";

        #endregion Public Fields
    }
}
