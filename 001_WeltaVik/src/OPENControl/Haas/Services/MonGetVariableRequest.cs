namespace WeltaVik.OPENControl {
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="MonGetVariable", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class MonGetVariableRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public uint ChannelID;
        
        [MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public ushort VariableID;
        
        [MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public ushort MaxSamples;
        
        public MonGetVariableRequest() {
        }
        
        public MonGetVariableRequest(uint ChannelID, ushort VariableID, ushort MaxSamples) {
            this.ChannelID = ChannelID;
            this.VariableID = VariableID;
            this.MaxSamples = MaxSamples;
        }
    }
}
