/*
 * DataContract record of one alarm: id, code, text and a processId.
 */
using System.Runtime.Serialization;

namespace WeltaVik.Demo.Models
{
    [DataContract]
    internal class NcAlarmModel
    {
        [DataMember] public int id;
        [DataMember] public int code;
        [DataMember] public string text;
        [DataMember] public int processId;
    }
}
