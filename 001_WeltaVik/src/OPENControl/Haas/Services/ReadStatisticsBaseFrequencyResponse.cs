namespace WeltaVik.OPENControl {
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="ReadStatisticsBaseFrequency-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class ReadStatisticsBaseFrequencyResponse {
        
        [MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public long baseFrequency;
        
        [MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrClass;
        
        [MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public uint ErrNum;
        
        public ReadStatisticsBaseFrequencyResponse() {
        }
        
        public ReadStatisticsBaseFrequencyResponse(ushort retval, long baseFrequency, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.baseFrequency = baseFrequency;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
}
