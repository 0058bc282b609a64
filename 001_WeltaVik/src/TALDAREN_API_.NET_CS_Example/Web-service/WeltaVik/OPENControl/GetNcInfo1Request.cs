namespace WeltaVik.OPENControl
{
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetNcInfo1Request
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetNcInfo1", Namespace="urn:OPENcontrol", Order=0)]
        public GetNcInfo1RequestBody Body;
        
        public GetNcInfo1Request()
        {
        }
        
        public GetNcInfo1Request(GetNcInfo1RequestBody Body)
        {
            this.Body = Body;
        }
    }
}
