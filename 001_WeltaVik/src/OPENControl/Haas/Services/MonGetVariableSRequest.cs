namespace WeltaVik.OPENControl {
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="MonGetVariableS", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class MonGetVariableSRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public uint ChannelID;
        
        [MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public ushort VariableID;
        
        public MonGetVariableSRequest() {
        }
        
        public MonGetVariableSRequest(uint ChannelID, ushort VariableID) {
            this.ChannelID = ChannelID;
            this.VariableID = VariableID;
        }
    }
}
