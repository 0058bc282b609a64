// Stand-in for SINUMERIK Operate (see README): the item, status and priority types of the data service.
namespace Siemens.Sinumerik.Operate.Services
{
    public enum SlPriority
    {
        LOW,
        HIGH,
        HighPriority = HIGH
    }

    /// <summary>
    /// One NC or PLC variable, named by its path
    /// </summary>
    public class Item
    {
        public Item()
        {
        }

        public Item(string path)
        {
            Path = path;
        }

        public string Path { get; set; }
        public object Value { get; set; }
        public string SymbolicName { get; set; }
    }

    public class DataSvcStatus
    {
        public bool Ok { get; set; }
    }
}
