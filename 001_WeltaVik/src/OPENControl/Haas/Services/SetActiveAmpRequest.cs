namespace WeltaVik.OPENControl {
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="SetActiveAmp", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class SetActiveAmpRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort ActiveAmp;
        
        public SetActiveAmpRequest() {
        }
        
        public SetActiveAmpRequest(ushort ActiveAmp) {
            this.ActiveAmp = ActiveAmp;
        }
    }
}
