namespace WeltaVik.OPENControl {
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public class GetDriveBasicInfoResponse {
        
        [MessageBodyMemberAttribute(Name="GetDriveBasicInfo-R", Namespace="urn:OPENcontrol", Order=0)]
        public GetDriveBasicInfoResponseBody Body;
        
        public GetDriveBasicInfoResponse() {
        }
        
        public GetDriveBasicInfoResponse(GetDriveBasicInfoResponseBody Body) {
            this.Body = Body;
        }
    }
}
