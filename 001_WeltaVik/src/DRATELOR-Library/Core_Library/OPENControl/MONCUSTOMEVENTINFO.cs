namespace WeltaVik.OPENControl {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MONCUSTOMEVENTINFO", Namespace="urn:OPENcontrol")]
    public partial class MONCUSTOMEVENTINFO {
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ushort ID;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public ushort Type;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public string Name;
    }
}
