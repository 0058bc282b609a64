namespace WeltaVik.OPENControl {
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="MonGetSynchronizedVars", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class MonGetSynchronizedVarsRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public uint ChannelID;
        
        [MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public ushort NumVars;
        
        public MonGetSynchronizedVarsRequest() {
        }
        
        public MonGetSynchronizedVarsRequest(uint ChannelID, ushort NumVars) {
            this.ChannelID = ChannelID;
            this.NumVars = NumVars;
        }
    }
}
