namespace WeltaVik.OPENControl {
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="ReadStatistics-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class ReadStatisticsResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public longlongarray Value;
        
        [MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrClass;
        
        [MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public uint ErrNum;
        
        public ReadStatisticsResponse() {
        }
        
        public ReadStatisticsResponse(ushort retval, longlongarray Value, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.Value = Value;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
}
