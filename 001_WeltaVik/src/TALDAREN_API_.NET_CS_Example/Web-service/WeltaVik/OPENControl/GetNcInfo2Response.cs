namespace WeltaVik.OPENControl
{
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetNcInfo2Response
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetNcInfo2-R", Namespace="urn:OPENcontrol", Order=0)]
        public GetNcInfo2ResponseBody Body;
        
        public GetNcInfo2Response()
        {
        }
        
        public GetNcInfo2Response(GetNcInfo2ResponseBody Body)
        {
            this.Body = Body;
        }
    }
}
