namespace WeltaVik.OPENControl {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MON-VAR-DESCR", Namespace="urn:OPENcontrol")]
    public partial class MONVARDESCR {
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ushort VarClass;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public ushort VarSubClass;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public ushort DeviceID;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public ushort Code;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
        public ushort Address;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=5)]
        public ushort Signal;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=6)]
        public double SamplingPeriod;
    }
}
