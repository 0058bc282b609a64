namespace WeltaVik.OPENControl {
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="ReadStatistics", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class ReadStatisticsRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort NumVar;
        
        public ReadStatisticsRequest() {
        }
        
        public ReadStatisticsRequest(ushort NumVar) {
            this.NumVar = NumVar;
        }
    }
}
