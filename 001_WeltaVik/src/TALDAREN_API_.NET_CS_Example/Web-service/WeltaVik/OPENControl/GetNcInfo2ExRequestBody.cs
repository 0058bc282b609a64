namespace WeltaVik.OPENControl
{
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public class GetNcInfo2ExRequestBody
    {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public ushort ProcNum;
        
        public GetNcInfo2ExRequestBody()
        {
        }
        
        public GetNcInfo2ExRequestBody(ushort ProcNum)
        {
            this.ProcNum = ProcNum;
        }
    }
}
