namespace WeltaVik.OPENControl
{
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetActivePartProgram", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class GetActivePartProgramRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort ProcNum;
        
        public GetActivePartProgramRequest()
        {
        }
        
        public GetActivePartProgramRequest(ushort ProcNum)
        {
            this.ProcNum = ProcNum;
        }
    }
}
