namespace WeltaVik.OPENControl {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MSG-ERROR", Namespace="urn:OPENcontrol")]
    public partial class MSGERROR {
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public uint BootID;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public uint UnIdSeq;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="Code-Err", IsRequired=true, Order=2)]
        public uint CodeErr;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public short Process;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
        public byte Comando;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=5)]
        public byte SubCom;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public byte[] FormatTxt;
    }
}
