namespace WeltaVik.OPENControl {
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="MonGetMov-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class MonGetMovResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public ushort numSampleRead;
        
        [MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public MONENTEMOVIarray readData;
        
        [MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public longlongarray timeBuffer;
        
        [MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=4)]
        public uint ErrClass;
        
        [MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=5)]
        public uint ErrNum;
        
        public MonGetMovResponse() {
        }
        
        public MonGetMovResponse(ushort retval, ushort numSampleRead, MONENTEMOVIarray readData, longlongarray timeBuffer, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.numSampleRead = numSampleRead;
            this.readData = readData;
            this.timeBuffer = timeBuffer;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
}
