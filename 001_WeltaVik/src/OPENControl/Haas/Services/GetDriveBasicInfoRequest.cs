namespace WeltaVik.OPENControl {
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public class GetDriveBasicInfoRequest {
        
        [MessageBodyMemberAttribute(Name="GetDriveBasicInfo", Namespace="urn:OPENcontrol", Order=0)]
        public GetDriveBasicInfoRequestBody Body;
        
        public GetDriveBasicInfoRequest() {
        }
        
        public GetDriveBasicInfoRequest(GetDriveBasicInfoRequestBody Body) {
            this.Body = Body;
        }
    }
}
