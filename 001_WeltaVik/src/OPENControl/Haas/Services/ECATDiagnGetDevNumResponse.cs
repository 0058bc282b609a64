namespace WeltaVik.OPENControl {
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="ECAT-DiagnGetDevNum-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class ECATDiagnGetDevNumResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public ushort DevicesNum;
        
        [MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrClass;
        
        [MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public uint ErrNum;
        
        public ECATDiagnGetDevNumResponse() {
        }
        
        public ECATDiagnGetDevNumResponse(ushort retval, ushort DevicesNum, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.DevicesNum = DevicesNum;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
}
