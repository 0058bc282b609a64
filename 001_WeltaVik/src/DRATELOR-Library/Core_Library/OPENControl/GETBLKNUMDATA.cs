namespace WeltaVik.OPENControl {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GETBLKNUMDATA", Namespace="urn:OPENcontrol")]
    public partial class GETBLKNUMDATA {
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ushort ppActNum;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public uint MainActBlk;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public uint Sbr1ActBlk;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public uint Sbr2ActBlk;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
        public uint Sbr3ActBlk;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=5)]
        public uint Sbr4ActBlk;
    }
}
