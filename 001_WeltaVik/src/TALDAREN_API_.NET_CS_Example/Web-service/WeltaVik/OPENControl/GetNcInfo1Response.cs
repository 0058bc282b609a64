namespace WeltaVik.OPENControl
{
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetNcInfo1Response
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetNcInfo1-R", Namespace="urn:OPENcontrol", Order=0)]
        public GetNcInfo1ResponseBody Body;
        
        public GetNcInfo1Response()
        {
        }
        
        public GetNcInfo1Response(GetNcInfo1ResponseBody Body)
        {
            this.Body = Body;
        }
    }
}
