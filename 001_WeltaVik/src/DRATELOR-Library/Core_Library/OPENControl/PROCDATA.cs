namespace WeltaVik.OPENControl {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PROCDATA", Namespace="urn:OPENcontrol")]
    public partial class PROCDATA {
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ushort Mode;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public ushort Status;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public ushort SubStatus;
    }
}
