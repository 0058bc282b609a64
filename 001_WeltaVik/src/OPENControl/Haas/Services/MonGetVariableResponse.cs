namespace WeltaVik.OPENControl {
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="MonGetVariable-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class MonGetVariableResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public ushort NumSampleRead;
        
        [MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public doublearray DataBuffer;
        
        [MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public longlongarray TimeBuffer;
        
        [MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=4)]
        public uint ErrClass;
        
        [MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=5)]
        public uint ErrNum;
        
        public MonGetVariableResponse() {
        }
        
        public MonGetVariableResponse(ushort retval, ushort NumSampleRead, doublearray DataBuffer, longlongarray TimeBuffer, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.NumSampleRead = NumSampleRead;
            this.DataBuffer = DataBuffer;
            this.TimeBuffer = TimeBuffer;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
}
