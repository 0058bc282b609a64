namespace WeltaVik.OPENControl {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetToolNames", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class GetToolNamesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort ProcNum;
        
        public GetToolNamesRequest() {
        }
        
        public GetToolNamesRequest(ushort ProcNum) {
            this.ProcNum = ProcNum;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetProcessStatusRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetProcessStatus", Namespace="urn:OPENcontrol", Order=0)]
        public GetProcessStatusRequestBody Body;
        
        public GetProcessStatusRequest() {
        }
        
        public GetProcessStatusRequest(GetProcessStatusRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetProcessStatusResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetProcessStatus-R", Namespace="urn:OPENcontrol", Order=0)]
        public GetProcessStatusResponseBody Body;
        
        public GetProcessStatusResponse() {
        }
        
        public GetProcessStatusResponse(GetProcessStatusResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public partial class GetProcessStatusRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public ushort ProcNum;
        
        public GetProcessStatusRequestBody() {
        }
        
        public GetProcessStatusRequestBody(ushort ProcNum) {
            this.ProcNum = ProcNum;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetBlkNumRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetBlkNum", Namespace="urn:OPENcontrol", Order=0)]
        public GetBlkNumRequestBody Body;
        
        public GetBlkNumRequest() {
        }
        
        public GetBlkNumRequest(GetBlkNumRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetBlkNumResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetBlkNum-R", Namespace="urn:OPENcontrol", Order=0)]
        public GetBlkNumResponseBody Body;
        
        public GetBlkNumResponse() {
        }
        
        public GetBlkNumResponse(GetBlkNumResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public partial class GetBlkNumRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public ushort ProcNum;
        
        public GetBlkNumRequestBody() {
        }
        
        public GetBlkNumRequestBody(ushort ProcNum) {
            this.ProcNum = ProcNum;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReadErrMsgRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ReadErrMsg", Namespace="urn:OPENcontrol", Order=0)]
        public ReadErrMsgRequestBody Body;
        
        public ReadErrMsgRequest() {
        }
        
        public ReadErrMsgRequest(ReadErrMsgRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReadErrMsgResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ReadErrMsg-R", Namespace="urn:OPENcontrol", Order=0)]
        public ReadErrMsgResponseBody Body;
        
        public ReadErrMsgResponse() {
        }
        
        public ReadErrMsgResponse(ReadErrMsgResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public partial class ReadErrMsgRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public ushort ProcNum;
        
        public ReadErrMsgRequestBody() {
        }
        
        public ReadErrMsgRequestBody(ushort ProcNum) {
            this.ProcNum = ProcNum;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ReadPartProgramMsg", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class ReadPartProgramMsgRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort ProcNum;
        
        public ReadPartProgramMsgRequest() {
        }
        
        public ReadPartProgramMsgRequest(ushort ProcNum) {
            this.ProcNum = ProcNum;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetGCode", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class GetGCodeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort ProcNum;
        
        public GetGCodeRequest() {
        }
        
        public GetGCodeRequest(ushort ProcNum) {
            this.ProcNum = ProcNum;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMCode", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class GetMCodeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort ProcNum;
        
        public GetMCodeRequest() {
        }
        
        public GetMCodeRequest(ushort ProcNum) {
            this.ProcNum = ProcNum;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetActivePartProgramW", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class GetActivePartProgramWRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort ProcNum;
        
        public GetActivePartProgramWRequest() {
        }
        
        public GetActivePartProgramWRequest(ushort ProcNum) {
            this.ProcNum = ProcNum;
        }
    }
}
