namespace WeltaVik.OPENControl
{
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAxOriginNum", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class GetAxOriginNumRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort ProcNum;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public ushort AxesNum;
        
        public GetAxOriginNumRequest()
        {
        }
        
        public GetAxOriginNumRequest(ushort ProcNum, ushort AxesNum)
        {
            this.ProcNum = ProcNum;
            this.AxesNum = AxesNum;
        }
    }
}
