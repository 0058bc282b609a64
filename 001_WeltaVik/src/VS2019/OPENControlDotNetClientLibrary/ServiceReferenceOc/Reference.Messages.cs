namespace WeltaVik.OPENControl {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckHistory", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class CheckHistoryRequest {
        
        public CheckHistoryRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReadHistoryEmergMsgExRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ReadHistoryEmergMsgEx", Namespace="urn:OPENcontrol", Order=0)]
        public ReadHistoryEmergMsgExRequestBody Body;
        
        public ReadHistoryEmergMsgExRequest() {
        }
        
        public ReadHistoryEmergMsgExRequest(ReadHistoryEmergMsgExRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReadHistoryEmergMsgExResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ReadHistoryEmergMsgEx-R", Namespace="urn:OPENcontrol", Order=0)]
        public ReadHistoryEmergMsgExResponseBody Body;
        
        public ReadHistoryEmergMsgExResponse() {
        }
        
        public ReadHistoryEmergMsgExResponse(ReadHistoryEmergMsgExResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReadHistoryEmergMsgRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ReadHistoryEmergMsg", Namespace="urn:OPENcontrol", Order=0)]
        public ReadHistoryEmergMsgRequestBody Body;
        
        public ReadHistoryEmergMsgRequest() {
        }
        
        public ReadHistoryEmergMsgRequest(ReadHistoryEmergMsgRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReadHistoryEmergMsgResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ReadHistoryEmergMsg-R", Namespace="urn:OPENcontrol", Order=0)]
        public ReadHistoryEmergMsgResponseBody Body;
        
        public ReadHistoryEmergMsgResponse() {
        }
        
        public ReadHistoryEmergMsgResponse(ReadHistoryEmergMsgResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public partial class ReadHistoryEmergMsgRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int ReadMode;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public uint RecNum;
        
        public ReadHistoryEmergMsgRequestBody() {
        }
        
        public ReadHistoryEmergMsgRequestBody(int ReadMode, uint RecNum) {
            this.ReadMode = ReadMode;
            this.RecNum = RecNum;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReadHistoryErrorMsgRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ReadHistoryErrorMsg", Namespace="urn:OPENcontrol", Order=0)]
        public ReadHistoryErrorMsgRequestBody Body;
        
        public ReadHistoryErrorMsgRequest() {
        }
        
        public ReadHistoryErrorMsgRequest(ReadHistoryErrorMsgRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReadHistoryErrorMsgResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ReadHistoryErrorMsg-R", Namespace="urn:OPENcontrol", Order=0)]
        public ReadHistoryErrorMsgResponseBody Body;
        
        public ReadHistoryErrorMsgResponse() {
        }
        
        public ReadHistoryErrorMsgResponse(ReadHistoryErrorMsgResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public partial class ReadHistoryErrorMsgRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int ReadMode;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public uint RecNum;
        
        public ReadHistoryErrorMsgRequestBody() {
        }
        
        public ReadHistoryErrorMsgRequestBody(int ReadMode, uint RecNum) {
            this.ReadMode = ReadMode;
            this.RecNum = RecNum;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReadHistoryErrorMsgExRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ReadHistoryErrorMsgEx", Namespace="urn:OPENcontrol", Order=0)]
        public ReadHistoryErrorMsgExRequestBody Body;
        
        public ReadHistoryErrorMsgExRequest() {
        }
        
        public ReadHistoryErrorMsgExRequest(ReadHistoryErrorMsgExRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReadHistoryErrorMsgExResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ReadHistoryErrorMsgEx-R", Namespace="urn:OPENcontrol", Order=0)]
        public ReadHistoryErrorMsgExResponseBody Body;
        
        public ReadHistoryErrorMsgExResponse() {
        }
        
        public ReadHistoryErrorMsgExResponse(ReadHistoryErrorMsgExResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReadHistoryLogMsgRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ReadHistoryLogMsg", Namespace="urn:OPENcontrol", Order=0)]
        public ReadHistoryLogMsgRequestBody Body;
        
        public ReadHistoryLogMsgRequest() {
        }
        
        public ReadHistoryLogMsgRequest(ReadHistoryLogMsgRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReadHistoryLogMsgResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ReadHistoryLogMsg-R", Namespace="urn:OPENcontrol", Order=0)]
        public ReadHistoryLogMsgResponseBody Body;
        
        public ReadHistoryLogMsgResponse() {
        }
        
        public ReadHistoryLogMsgResponse(ReadHistoryLogMsgResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReadHistoryLogMsgExRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ReadHistoryLogMsgEx", Namespace="urn:OPENcontrol", Order=0)]
        public ReadHistoryLogMsgExRequestBody Body;
        
        public ReadHistoryLogMsgExRequest() {
        }
        
        public ReadHistoryLogMsgExRequest(ReadHistoryLogMsgExRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReadHistoryLogMsgExResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ReadHistoryLogMsgEx-R", Namespace="urn:OPENcontrol", Order=0)]
        public ReadHistoryLogMsgExResponseBody Body;
        
        public ReadHistoryLogMsgExResponse() {
        }
        
        public ReadHistoryLogMsgExResponse(ReadHistoryLogMsgExResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReadHistoryAnomalyMsgRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ReadHistoryAnomalyMsg", Namespace="urn:OPENcontrol", Order=0)]
        public ReadHistoryAnomalyMsgRequestBody Body;
        
        public ReadHistoryAnomalyMsgRequest() {
        }
        
        public ReadHistoryAnomalyMsgRequest(ReadHistoryAnomalyMsgRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReadHistoryAnomalyMsgResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ReadHistoryAnomalyMsg-R", Namespace="urn:OPENcontrol", Order=0)]
        public ReadHistoryAnomalyMsgResponseBody Body;
        
        public ReadHistoryAnomalyMsgResponse() {
        }
        
        public ReadHistoryAnomalyMsgResponse(ReadHistoryAnomalyMsgResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public partial class ReadHistoryAnomalyMsgRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int ReadMode;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public uint RecNum;
        
        public ReadHistoryAnomalyMsgRequestBody() {
        }
        
        public ReadHistoryAnomalyMsgRequestBody(int ReadMode, uint RecNum) {
            this.ReadMode = ReadMode;
            this.RecNum = RecNum;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReadHistoryAnomalyMsgExRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ReadHistoryAnomalyMsgEx", Namespace="urn:OPENcontrol", Order=0)]
        public ReadHistoryAnomalyMsgExRequestBody Body;
        
        public ReadHistoryAnomalyMsgExRequest() {
        }
        
        public ReadHistoryAnomalyMsgExRequest(ReadHistoryAnomalyMsgExRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReadHistoryAnomalyMsgExResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ReadHistoryAnomalyMsgEx-R", Namespace="urn:OPENcontrol", Order=0)]
        public ReadHistoryAnomalyMsgExResponseBody Body;
        
        public ReadHistoryAnomalyMsgExResponse() {
        }
        
        public ReadHistoryAnomalyMsgExResponse(ReadHistoryAnomalyMsgExResponseBody Body) {
            this.Body = Body;
        }
    }
}
