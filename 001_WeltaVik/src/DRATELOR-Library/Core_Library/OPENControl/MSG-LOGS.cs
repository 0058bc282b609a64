namespace WeltaVik.OPENControl {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MSG-LOGS", Namespace="urn:OPENcontrol")]
    public partial class MSGLOGS {
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public uint BootID;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public uint UnIdSeq;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Code-Log", IsRequired=true, Order=2)]
        public uint CodeLog;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Err-info", IsRequired=true, Order=3)]
        public uint Errinfo;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public byte[] FormatTxt;
    }
}
