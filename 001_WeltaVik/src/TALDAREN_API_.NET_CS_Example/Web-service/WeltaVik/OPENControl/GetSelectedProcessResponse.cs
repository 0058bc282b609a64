namespace WeltaVik.OPENControl
{
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSelectedProcess-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class GetSelectedProcessResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public ushort ProcNum;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public uint ErrNum;
        
        public GetSelectedProcessResponse()
        {
        }
        
        public GetSelectedProcessResponse(ushort retval, ushort ProcNum, uint ErrClass, uint ErrNum)
        {
            this.retval = retval;
            this.ProcNum = ProcNum;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
}
