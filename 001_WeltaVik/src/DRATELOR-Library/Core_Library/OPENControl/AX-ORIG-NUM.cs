namespace WeltaVik.OPENControl {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AX-ORIG-NUM", Namespace="urn:OPENcontrol")]
    public partial class AXORIGNUM {
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public byte AxisName;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public byte OriginNumber;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public ushort OriginFlag;
    }
}
