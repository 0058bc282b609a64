namespace WeltaVik.OPENControl
{
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAxesPosition", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class GetAxesPositionRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort ProcNum;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public byte AxisName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public ushort Select;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public ushort NumAxis;
        
        public GetAxesPositionRequest()
        {
        }
        
        public GetAxesPositionRequest(ushort ProcNum, byte AxisName, ushort Select, ushort NumAxis)
        {
            this.ProcNum = ProcNum;
            this.AxisName = AxisName;
            this.Select = Select;
            this.NumAxis = NumAxis;
        }
    }
}
