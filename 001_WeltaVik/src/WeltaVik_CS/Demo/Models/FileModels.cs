/*
 * Carries file transfer data: source and destination names, content as a string and a failIfExist
 * flag, all DataContract members.
 */
using System.Runtime.Serialization;

namespace WeltaVik.Demo.Models
{
    [DataContract]
    internal class TransferFileModel
    {
        [DataMember] public string sourceFileName;
        [DataMember] public string destFileName;
        [DataMember] public string fileContent;
        [DataMember] public bool failIfExist;
    }
}
