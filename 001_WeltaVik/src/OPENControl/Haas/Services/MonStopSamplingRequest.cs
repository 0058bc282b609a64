namespace WeltaVik.OPENControl {
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="MonStopSampling", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class MonStopSamplingRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public uint ChannelID;
        
        public MonStopSamplingRequest() {
        }
        
        public MonStopSamplingRequest(uint ChannelID) {
            this.ChannelID = ChannelID;
        }
    }
}
