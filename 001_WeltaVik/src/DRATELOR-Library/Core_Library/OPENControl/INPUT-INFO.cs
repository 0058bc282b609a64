namespace WeltaVik.OPENControl {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="INPUT-INFO", Namespace="urn:OPENcontrol")]
    public partial class INPUTINFO {
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ushort Process;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public byte isInInput;
    }
}
