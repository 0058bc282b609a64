namespace WeltaVik.OPENControl
{
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPartProgramLines", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class GetPartProgramLinesRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort ProcNum;
        
        public GetPartProgramLinesRequest()
        {
        }
        
        public GetPartProgramLinesRequest(ushort ProcNum)
        {
            this.ProcNum = ProcNum;
        }
    }
}
