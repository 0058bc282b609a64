namespace WeltaVik.OPENControl {
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="MonGetDryRun-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class MonGetDryRunResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public ushort numSampleRead;
        
        [MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public MONDRYRUNarray readData;
        
        [MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public longlongarray timeBuffer;
        
        [MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=4)]
        public uint ErrClass;
        
        [MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=5)]
        public uint ErrNum;
        
        public MonGetDryRunResponse() {
        }
        
        public MonGetDryRunResponse(ushort retval, ushort numSampleRead, MONDRYRUNarray readData, longlongarray timeBuffer, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.numSampleRead = numSampleRead;
            this.readData = readData;
            this.timeBuffer = timeBuffer;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
}
