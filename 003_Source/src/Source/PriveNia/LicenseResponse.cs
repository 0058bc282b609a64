namespace PriveNia
{
    /// <summary>
    /// Envelope for the licence call. The licence details come in result, with status and
    /// statusCode beside them.
    /// </summary>
    public class LicenseResponse
    {
        public string status { get;  set; }
        public int statusCode { get; set; }
        public string message { get; set; }
        public LicenseData result { get; set; }
    }
}
