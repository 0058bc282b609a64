namespace WeltaVik.OPENControl
{
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAxOriginNum-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class GetAxOriginNumResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public ushort AxesNum;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public AXORIGNUMC4array AxOriginNum;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=4)]
        public uint ErrNum;
        
        public GetAxOriginNumResponse()
        {
        }
        
        public GetAxOriginNumResponse(ushort retval, ushort AxesNum, AXORIGNUMC4array AxOriginNum, uint ErrClass, uint ErrNum)
        {
            this.retval = retval;
            this.AxesNum = AxesNum;
            this.AxOriginNum = AxOriginNum;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
}
