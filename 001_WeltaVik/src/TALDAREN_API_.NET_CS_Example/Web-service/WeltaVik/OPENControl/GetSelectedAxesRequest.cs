namespace WeltaVik.OPENControl
{
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSelectedAxes", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class GetSelectedAxesRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort ProcNum;
        
        public GetSelectedAxesRequest()
        {
        }
        
        public GetSelectedAxesRequest(ushort ProcNum)
        {
            this.ProcNum = ProcNum;
        }
    }
}
