namespace WeltaVik.OPENControl {
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="GetActiveAmp", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class GetActiveAmpRequest {
        
        public GetActiveAmpRequest() {
        }
    }
}
