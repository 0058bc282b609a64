namespace PriveNia
{
    /// <summary>
    /// Envelope for the enrolment call. The machine data comes in result.
    /// </summary>
    public class enrollResponse
    {
        public string status;
        public int statusCode;
        public string message;
        public enrolledMachineData result;
    }

    /// <summary>
    /// Property names must match the JSON keys, underscores included.
    /// </summary>
    public class enrolledMachineData
    {
        public string OrganizationCode { get; set; }
        public string Vendor_Id { get; set; }
        public string Dealer_Id { get; set; }
        public deviceData Device { get; set; }
        public string Machine_Serial { get; set; }
        public string Model_Name { get; set; }
        public string Manufacturer { get; set; }
        public string MachineFamily { get; set; }
        public string Id { get; set; }
        public string Created_at { get; set; }
    }

    /// <summary>
    /// The passwords come back as plain fields of the enrolment response.
    /// </summary>
    public class deviceData
    {
        public locationData Location { get; set; }
        public string AuthProvider { get; set; }
        public string Thing_Serial { get; set; }
        public string Model_Serial { get; set; }
        public string Device_Id { get; set; }
        public string Enroll_Password { get; set; }
        public string Control_Password { get; set; }
        public string Id { get; set; }
    }

    public class locationData
    {
        public string X { get; set; }
        public string Y { get; set; }
        public string T { get; set; }
        public string A { get; set; }
    }
}
