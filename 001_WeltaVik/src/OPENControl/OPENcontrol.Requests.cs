namespace WeltaVik.OPENControl {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReadCurrentErrorMsgRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ReadCurrentErrorMsg", Namespace="urn:OPENcontrol", Order=0)]
        public ReadCurrentErrorMsgRequestBody Body;
        
        public ReadCurrentErrorMsgRequest() {
        }
        
        public ReadCurrentErrorMsgRequest(ReadCurrentErrorMsgRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReadCurrentErrorMsgResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ReadCurrentErrorMsg-R", Namespace="urn:OPENcontrol", Order=0)]
        public ReadCurrentErrorMsgResponseBody Body;
        
        public ReadCurrentErrorMsgResponse() {
        }
        
        public ReadCurrentErrorMsgResponse(ReadCurrentErrorMsgResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public partial class ReadCurrentErrorMsgRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public ushort Process;
        
        public ReadCurrentErrorMsgRequestBody() {
        }
        
        public ReadCurrentErrorMsgRequestBody(ushort Process) {
            this.Process = Process;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReadCurrentErrorMsgExRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ReadCurrentErrorMsgEx", Namespace="urn:OPENcontrol", Order=0)]
        public ReadCurrentErrorMsgExRequestBody Body;
        
        public ReadCurrentErrorMsgExRequest() {
        }
        
        public ReadCurrentErrorMsgExRequest(ReadCurrentErrorMsgExRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReadCurrentErrorMsgExResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ReadCurrentErrorMsgEx-R", Namespace="urn:OPENcontrol", Order=0)]
        public ReadCurrentErrorMsgExResponseBody Body;
        
        public ReadCurrentErrorMsgExResponse() {
        }
        
        public ReadCurrentErrorMsgExResponse(ReadCurrentErrorMsgExResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public partial class ReadCurrentErrorMsgExRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public ushort Process;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public wstringarray LanguageList;
        
        public ReadCurrentErrorMsgExRequestBody() {
        }
        
        public ReadCurrentErrorMsgExRequestBody(ushort Process, wstringarray LanguageList) {
            this.Process = Process;
            this.LanguageList = LanguageList;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReadCurrentEmergMsgRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ReadCurrentEmergMsg", Namespace="urn:OPENcontrol", Order=0)]
        public ReadCurrentEmergMsgRequestBody Body;
        
        public ReadCurrentEmergMsgRequest() {
        }
        
        public ReadCurrentEmergMsgRequest(ReadCurrentEmergMsgRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReadCurrentEmergMsgResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ReadCurrentEmergMsg-R", Namespace="urn:OPENcontrol", Order=0)]
        public ReadCurrentEmergMsgResponseBody Body;
        
        public ReadCurrentEmergMsgResponse() {
        }
        
        public ReadCurrentEmergMsgResponse(ReadCurrentEmergMsgResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public partial class ReadCurrentEmergMsgRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public ushort Process;
        
        public ReadCurrentEmergMsgRequestBody() {
        }
        
        public ReadCurrentEmergMsgRequestBody(ushort Process) {
            this.Process = Process;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReadCurrentEmergMsgExRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ReadCurrentEmergMsgEx", Namespace="urn:OPENcontrol", Order=0)]
        public ReadCurrentEmergMsgExRequestBody Body;
        
        public ReadCurrentEmergMsgExRequest() {
        }
        
        public ReadCurrentEmergMsgExRequest(ReadCurrentEmergMsgExRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReadCurrentEmergMsgExResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ReadCurrentEmergMsgEx-R", Namespace="urn:OPENcontrol", Order=0)]
        public ReadCurrentEmergMsgExResponseBody Body;
        
        public ReadCurrentEmergMsgExResponse() {
        }
        
        public ReadCurrentEmergMsgExResponse(ReadCurrentEmergMsgExResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public partial class ReadCurrentEmergMsgExRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public ushort Process;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public wstringarray LanguageList;
        
        public ReadCurrentEmergMsgExRequestBody() {
        }
        
        public ReadCurrentEmergMsgExRequestBody(ushort Process, wstringarray LanguageList) {
            this.Process = Process;
            this.LanguageList = LanguageList;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReadCurrentAnomalyMsgRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ReadCurrentAnomalyMsg", Namespace="urn:OPENcontrol", Order=0)]
        public ReadCurrentAnomalyMsgRequestBody Body;
        
        public ReadCurrentAnomalyMsgRequest() {
        }
        
        public ReadCurrentAnomalyMsgRequest(ReadCurrentAnomalyMsgRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReadCurrentAnomalyMsgResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ReadCurrentAnomalyMsg-R", Namespace="urn:OPENcontrol", Order=0)]
        public ReadCurrentAnomalyMsgResponseBody Body;
        
        public ReadCurrentAnomalyMsgResponse() {
        }
        
        public ReadCurrentAnomalyMsgResponse(ReadCurrentAnomalyMsgResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public partial class ReadCurrentAnomalyMsgRequestBody {
        
        public ReadCurrentAnomalyMsgRequestBody() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReadCurrentAnomalyMsgExRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ReadCurrentAnomalyMsgEx", Namespace="urn:OPENcontrol", Order=0)]
        public ReadCurrentAnomalyMsgExRequestBody Body;
        
        public ReadCurrentAnomalyMsgExRequest() {
        }
        
        public ReadCurrentAnomalyMsgExRequest(ReadCurrentAnomalyMsgExRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReadCurrentAnomalyMsgExResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ReadCurrentAnomalyMsgEx-R", Namespace="urn:OPENcontrol", Order=0)]
        public ReadCurrentAnomalyMsgExResponseBody Body;
        
        public ReadCurrentAnomalyMsgExResponse() {
        }
        
        public ReadCurrentAnomalyMsgExResponse(ReadCurrentAnomalyMsgExResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public partial class ReadCurrentAnomalyMsgExRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public wstringarray LanguageList;
        
        public ReadCurrentAnomalyMsgExRequestBody() {
        }
        
        public ReadCurrentAnomalyMsgExRequestBody(wstringarray LanguageList) {
            this.LanguageList = LanguageList;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPTechSizes", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class GetPTechSizesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort Process;
        
        public GetPTechSizesRequest() {
        }
        
        public GetPTechSizesRequest(ushort Process) {
            this.Process = Process;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetMarkerInfoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetMarkerInfo", Namespace="urn:OPENcontrol", Order=0)]
        public GetMarkerInfoRequestBody Body;
        
        public GetMarkerInfoRequest() {
        }
        
        public GetMarkerInfoRequest(GetMarkerInfoRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetMarkerInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetMarkerInfo-R", Namespace="urn:OPENcontrol", Order=0)]
        public GetMarkerInfoResponseBody Body;
        
        public GetMarkerInfoResponse() {
        }
        
        public GetMarkerInfoResponse(GetMarkerInfoResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public partial class GetMarkerInfoRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public ushort Process;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public byte Request;
        
        public GetMarkerInfoRequestBody() {
        }
        
        public GetMarkerInfoRequestBody(ushort Process, byte Request) {
            this.Process = Process;
            this.Request = Request;
        }
    }
}
