namespace WeltaVik.OPENControl {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="REMAP-DEF", Namespace="urn:OPENcontrol")]
    public partial class REMAPDEF {
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public byte VarType;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public ushort PhysAddr;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public byte PhysBit;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public ushort LogicAddr;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
        public byte LogicBit;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=5)]
        public byte Mode;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=6)]
        public uint RiseTime;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=7)]
        public uint FallTime;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=8)]
        public uint Value;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=9)]
        public uint IOMsgId;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=10)]
        public byte IOClass;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=11)]
        public uint CurrPhysValue;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=12)]
        public uint CurrLogicValue;
    }
}
