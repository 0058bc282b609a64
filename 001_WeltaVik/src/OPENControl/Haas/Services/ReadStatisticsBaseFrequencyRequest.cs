namespace WeltaVik.OPENControl {
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="ReadStatisticsBaseFrequency", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class ReadStatisticsBaseFrequencyRequest {
        
        public ReadStatisticsBaseFrequencyRequest() {
        }
    }
}
