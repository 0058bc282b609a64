namespace WeltaVik.OPENControl
{
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SelectProcAxis", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class SelectProcAxisRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort ProcNum;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public byte AxisName;
        
        public SelectProcAxisRequest()
        {
        }
        
        public SelectProcAxisRequest(ushort ProcNum, byte AxisName)
        {
            this.ProcNum = ProcNum;
            this.AxisName = AxisName;
        }
    }
}
