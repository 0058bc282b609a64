namespace WeltaVik.OPENControl {
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="MonGetSynchronizedVars-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class MonGetSynchronizedVarsResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public byte[] DataBuffer;
        
        [MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public byte[] TimeBuffer;
        
        [MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public uint ErrClass;
        
        [MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=4)]
        public uint ErrNum;
        
        public MonGetSynchronizedVarsResponse() {
        }
        
        public MonGetSynchronizedVarsResponse(ushort retval, byte[] DataBuffer, byte[] TimeBuffer, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.DataBuffer = DataBuffer;
            this.TimeBuffer = TimeBuffer;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
}
