/*
 * DataContract record of one axis: id, name, four double positions (actual, programmed, machine
 * position, distance to go) and a processId.
 */
using System.Runtime.Serialization;

namespace WeltaVik.Demo.Models
{
    [DataContract]
    internal class NcAxisModel
    {
        [DataMember] public int id;
        [DataMember] public string name;
        [DataMember] public double actual;
        [DataMember] public double programmed;
        [DataMember] public double machinePosition;
        [DataMember] public double distanceToGo;
        [DataMember] public int processId;
    }
}
