namespace WeltaVik.OPENControl {
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="MonGetDryRun", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class MonGetDryRunRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public uint ChannelID;
        
        [MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public ushort VariableID;
        
        [MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public ushort MaxSamples;
        
        [MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public uint DataSize;
        
        public MonGetDryRunRequest() {
        }
        
        public MonGetDryRunRequest(uint ChannelID, ushort VariableID, ushort MaxSamples, uint DataSize) {
            this.ChannelID = ChannelID;
            this.VariableID = VariableID;
            this.MaxSamples = MaxSamples;
            this.DataSize = DataSize;
        }
    }
}
