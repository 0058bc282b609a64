namespace WeltaVik.OPENControl {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GETINFO2DATA", Namespace="urn:OPENcontrol")]
    public partial class GETINFO2DATA {
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ushort StatusWord;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public float Urp;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public double ActTool;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public ushort ActOffset;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
        public double ProgTool;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=5)]
        public ushort ProgOffset;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="M-Status", IsRequired=true, Order=6)]
        public ushort MStatus;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="M-Value", IsRequired=true, Order=7)]
        public unsignedshortarray MValue;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=8)]
        public byte Ax1Name;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=9)]
        public double Ax1Offset;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=10)]
        public byte Ax2Name;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=11)]
        public double Ax2Offset;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=12)]
        public double Radius;
    }
}
