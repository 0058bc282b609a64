namespace WeltaVik.OPENControl {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MSG-EMERGENCY", Namespace="urn:OPENcontrol")]
    public partial class MSGEMERGENCY {
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public uint BootID;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public uint UnIdSeq;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Code-Err", IsRequired=true, Order=2)]
        public uint CodeErr;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public short Process;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Proc-Err", IsRequired=true, Order=4)]
        public short ProcErr;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public byte[] FormatTxt;
    }
}
