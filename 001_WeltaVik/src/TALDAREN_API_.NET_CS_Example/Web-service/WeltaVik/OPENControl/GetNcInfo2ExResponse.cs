namespace WeltaVik.OPENControl
{
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetNcInfo2ExResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetNcInfo2Ex-R", Namespace="urn:OPENcontrol", Order=0)]
        public GetNcInfo2ExResponseBody Body;
        
        public GetNcInfo2ExResponse()
        {
        }
        
        public GetNcInfo2ExResponse(GetNcInfo2ExResponseBody Body)
        {
            this.Body = Body;
        }
    }
}
