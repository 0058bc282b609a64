namespace WeltaVik.OPENControl {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MARKER-INFO", Namespace="urn:OPENcontrol")]
    public partial class MARKERINFO {
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ushort Number;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public longarray LineNum;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public longarray NumBlks;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string MarkerName;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public string PPname;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=5)]
        public uint breakVal;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=6)]
        public longarray free;
    }
}
