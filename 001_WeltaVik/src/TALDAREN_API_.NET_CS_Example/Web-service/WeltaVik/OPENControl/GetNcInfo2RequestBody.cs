namespace WeltaVik.OPENControl
{
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public class GetNcInfo2RequestBody
    {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public ushort ProcNum;
        
        public GetNcInfo2RequestBody()
        {
        }
        
        public GetNcInfo2RequestBody(ushort ProcNum)
        {
            this.ProcNum = ProcNum;
        }
    }
}
