namespace WeltaVik.OPENControl {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ERR-MSG", Namespace="urn:OPENcontrol")]
    public partial class ERRMSG {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Msg1;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public string Msg2;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public string Msg3;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string Msg4;
    }
}
