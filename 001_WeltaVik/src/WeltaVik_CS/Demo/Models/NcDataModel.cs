/*
 * Plain record of one NC: id, name and serial number, then string info fields and a processCount.
 */
namespace WeltaVik.Demo.Models
{
    internal class NcDataModel
    {
        public int id;
        public string name;
        public string serialNumber;
        // ncInfo
        public string model;
        public string language;
        public string softwareVersion;
        public string dateTime;
        public string machineNumber;
        public int processCount;
    }
}
