namespace WeltaVik.OPENControl
{
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetNcInfo2Request
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetNcInfo2", Namespace="urn:OPENcontrol", Order=0)]
        public GetNcInfo2RequestBody Body;
        
        public GetNcInfo2Request()
        {
        }
        
        public GetNcInfo2Request(GetNcInfo2RequestBody Body)
        {
            this.Body = Body;
        }
    }
}
