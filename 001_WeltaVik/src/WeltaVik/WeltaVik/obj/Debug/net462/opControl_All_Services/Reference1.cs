/*
 * Holds the body of the openPad-ReadStatistics reply as a data contract in urn:OPENcontrol. It
 * serializes retval, an openPadStatistics value and the ErrClass/ErrNum pair in Order 0 to 3.
 */
namespace WeltaVik.OPENControl {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public class openPadReadStatisticsResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public ushort retval;
        
        /// <summary>
        /// EmitDefaultValue=false leaves the statistics element out of the written XML whenever the
        /// field is null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public openPadStatistics statistics;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public uint ErrClass;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public uint ErrNum;
        
        public openPadReadStatisticsResponseBody() {
        }
        
        public openPadReadStatisticsResponseBody(ushort retval, openPadStatistics statistics, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.statistics = statistics;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
}
