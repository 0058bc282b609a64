namespace WeltaVik.OPENControl
{
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SelectPartProgram", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class SelectPartProgramRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort ProcNum;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public string PPName;
        
        public SelectPartProgramRequest()
        {
        }
        
        public SelectPartProgramRequest(ushort ProcNum, string PPName)
        {
            this.ProcNum = ProcNum;
            this.PPName = PPName;
        }
    }
}
