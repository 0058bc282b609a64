/*
 * Two plain classes without data contract attributes: one describes a machine by identity strings
 * and a process count, the other a process by status, mode, enabled, id and names.
 */
namespace DRATELOR.Demo.Models
{
    class NcDataModel
    {
        public int id;
        public string name;
        public string serialNumber;
        public string model;
        public string language;
        public string softwareVersion;
        /// <summary>
        /// This is held as a string rather than a DateTime, so its format is whatever the producer
        /// writes.
        /// </summary>
        public string dateTime;
        public string machineNumber;
        public int processCount;
    }

    class NcProcessModel
    {
        public int status;
        public int mode;
        public int enabled;
        public int id { get; set; }
        public string name { get; set; }
        public string partProgramName { get; set; }
    }
}
