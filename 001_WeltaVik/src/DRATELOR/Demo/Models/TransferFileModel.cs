/*
 * A serializable record that pairs source and destination file names with the file content as text
 * and a failIfExist flag.
 */
using System.Runtime.Serialization;

namespace DRATELOR.Demo.Models
{
    [DataContract]
    class TransferFileModel
    {
        [DataMember] public string sourceFileName;
        [DataMember] public string destFileName;
        [DataMember] public string fileContent;
        [DataMember] public bool failIfExist;
    }
}
