namespace WeltaVik.OPENControl
{
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public class GetNcInfo1RequestBody
    {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public ushort ProcNum;
        
        public GetNcInfo1RequestBody()
        {
        }
        
        public GetNcInfo1RequestBody(ushort ProcNum)
        {
            this.ProcNum = ProcNum;
        }
    }
}
