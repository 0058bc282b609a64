namespace WeltaVik.OPENControl
{
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSelectedProcess", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class GetSelectedProcessRequest
    {
        
        public GetSelectedProcessRequest()
        {
        }
    }
}
