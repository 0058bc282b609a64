/*
 * Carries two file names, file content and a boolean flag as public fields that data contract
 * serialization reads and writes.
 */
using System.Runtime.Serialization;

namespace DRATELOR.Demo.Models
{
    // Data contract with fields for file information
    [DataContract]
    class FileModel
    {
        [DataMember]
        public string sourceFileName;
        [DataMember]
        public string destFileName;
        [DataMember]
        public string fileContent;
        /// <summary>
        /// Stays false when missing from incoming data, since this member is not marked required.
        /// </summary>
        [DataMember]
        public bool failIfExist;
    }
}
