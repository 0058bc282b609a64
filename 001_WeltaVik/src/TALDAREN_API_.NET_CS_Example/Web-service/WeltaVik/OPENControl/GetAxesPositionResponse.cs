namespace WeltaVik.OPENControl
{
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAxesPosition-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class GetAxesPositionResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public ushort NumAxis;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public GETINTDATAC4array IntPos;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=4)]
        public uint ErrNum;
        
        public GetAxesPositionResponse()
        {
        }
        
        public GetAxesPositionResponse(ushort retval, ushort NumAxis, GETINTDATAC4array IntPos, uint ErrClass, uint ErrNum)
        {
            this.retval = retval;
            this.NumAxis = NumAxis;
            this.IntPos = IntPos;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
}
