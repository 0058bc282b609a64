namespace WeltaVik.OPENControl {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MSG-ANOMALY", Namespace="urn:OPENcontrol")]
    public partial class MSGANOMALY {
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public uint BootID;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public uint UnIdSeq;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Code-Err", IsRequired=true, Order=2)]
        public uint CodeErr;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public uint Linea;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public byte[] FormatTxt;
    }
}
