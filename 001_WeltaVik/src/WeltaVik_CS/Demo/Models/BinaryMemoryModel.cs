/*
 * Holds one value per integer width plus a bool, and a list for each integer width, every field
 * marked DataMember so DataContract serialization includes it; the lists have no initializer, so
 * they are null until assigned.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WeltaVik.Demo.Models
{
    [DataContract]
    internal class BinaryMemoryModel
    {
        [DataMember] public bool boolean;
        [DataMember] public byte binary;
        [DataMember] public short word;
        [DataMember] public ushort uWord;
        [DataMember] public int integer;
        [DataMember] public uint dWord;

        //DATA ARRAY
        [DataMember] public List<byte> byteList;
        [DataMember] public List<short> shortList;
        [DataMember] public List<ushort> wordList;
        [DataMember] public List<int> integerList;
        [DataMember] public List<uint> dWordList;
    }
}
