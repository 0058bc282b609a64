/*
 * Process record mixing auto-properties (id, name, partProgramName) with public fields (status,
 * mode, enabled).
 */
namespace WeltaVik.Demo.Models
{
    internal class NcProcessModel
    {
        public int id { get; set; }
        public string name { get; set; }
        public int status;
        public int mode;
        public string partProgramName { get; set; }
        public int enabled;
    }
}
