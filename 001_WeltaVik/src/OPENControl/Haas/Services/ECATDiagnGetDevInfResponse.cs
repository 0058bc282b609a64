namespace WeltaVik.OPENControl {
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="ECAT-DiagnGetDevInf-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class ECATDiagnGetDevInfResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public ushort NumRead;
        
        [MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public DevicesDiagarray DevicesDiag;
        
        [MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public uint ErrClass;
        
        [MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=4)]
        public uint ErrNum;
        
        public ECATDiagnGetDevInfResponse() {
        }
        
        public ECATDiagnGetDevInfResponse(ushort retval, ushort NumRead, DevicesDiagarray DevicesDiag, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.NumRead = NumRead;
            this.DevicesDiag = DevicesDiag;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
}
