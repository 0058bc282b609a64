/*
 * A serializable alarm record whose four DataMember fields carry an id, a code, text and a process
 * id.
 */
using System.Runtime.Serialization;

namespace DRATELOR.Demo.Models
{
    [DataContract]
    class NcAlarmModel
    {
        [DataMember] public int id;
        [DataMember] public int code;
        [DataMember] public string text;
        [DataMember] public int processId;
    }
}
