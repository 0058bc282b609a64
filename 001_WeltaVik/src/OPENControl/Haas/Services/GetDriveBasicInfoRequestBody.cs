namespace WeltaVik.OPENControl {
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="urn:OPENcontrol")]
    public class GetDriveBasicInfoRequestBody {
        
        [DataMemberAttribute(Order=0)]
        public ushort AxisID;
        
        public GetDriveBasicInfoRequestBody() {
        }
        
        public GetDriveBasicInfoRequestBody(ushort AxisID) {
            this.AxisID = AxisID;
        }
    }
}
