namespace WeltaVik.OPENControl {
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="GetActiveAmp-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class GetActiveAmpResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public ushort ActiveAmp;
        
        [MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public ushort RunningAmp;
        
        [MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public uint ErrClass;
        
        [MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=4)]
        public uint ErrNum;
        
        public GetActiveAmpResponse() {
        }
        
        public GetActiveAmpResponse(ushort retval, ushort ActiveAmp, ushort RunningAmp, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ActiveAmp = ActiveAmp;
            this.RunningAmp = RunningAmp;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
}
