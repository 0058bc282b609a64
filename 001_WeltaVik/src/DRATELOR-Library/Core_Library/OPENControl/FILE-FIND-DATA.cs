namespace WeltaVik.OPENControl {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FILE-FIND-DATA", Namespace="urn:OPENcontrol")]
    public partial class FILEFINDDATA {
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public uint FileAttributes;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public uint LowDateCreationTime;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public uint HighDateCreationTime;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public uint LowDateLastAccessTime;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
        public uint HighDateLastAccessTime;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=5)]
        public uint LowDateLastWriteTime;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=6)]
        public uint HighDateLastWriteTime;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=7)]
        public uint FileSizeHigh;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=8)]
        public uint FileSizeLow;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public string FileName;
    }
}
