namespace WeltaVik.OPENControl
{
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetNcInfo2ExRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetNcInfo2Ex", Namespace="urn:OPENcontrol", Order=0)]
        public GetNcInfo2ExRequestBody Body;
        
        public GetNcInfo2ExRequest()
        {
        }
        
        public GetNcInfo2ExRequest(GetNcInfo2ExRequestBody Body)
        {
            this.Body = Body;
        }
    }
}
