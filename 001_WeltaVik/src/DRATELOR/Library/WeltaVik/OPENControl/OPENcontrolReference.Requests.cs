namespace WeltaVik.OPENControl {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetNcInfo1WRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetNcInfo1W", Namespace="urn:OPENcontrol", Order=0)]
        public GetNcInfo1WRequestBody Body;
        
        public GetNcInfo1WRequest() {
        }
        
        public GetNcInfo1WRequest(GetNcInfo1WRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetNcInfo1WResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetNcInfo1W-R", Namespace="urn:OPENcontrol", Order=0)]
        public GetNcInfo1WResponseBody Body;
        
        public GetNcInfo1WResponse() {
        }
        
        public GetNcInfo1WResponse(GetNcInfo1WResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public class GetNcInfo1WRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public ushort ProcNum;
        
        public GetNcInfo1WRequestBody() {
        }
        
        public GetNcInfo1WRequestBody(ushort ProcNum) {
            this.ProcNum = ProcNum;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetActivePartProgramFullPathW", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class GetActivePartProgramFullPathWRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort ProcNum;
        
        public GetActivePartProgramFullPathWRequest() {
        }
        
        public GetActivePartProgramFullPathWRequest(ushort ProcNum) {
            this.ProcNum = ProcNum;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DncEof", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class DncEofRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort ProcNum;
        
        public DncEofRequest() {
        }
        
        public DncEofRequest(ushort ProcNum) {
            this.ProcNum = ProcNum;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DncStop", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class DncStopRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort ProcNum;
        
        public DncStopRequest() {
        }
        
        public DncStopRequest(ushort ProcNum) {
            this.ProcNum = ProcNum;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCodeNumber", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class GetCodeNumberRequest {
        
        public GetCodeNumberRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetOptions", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class GetOptionsRequest {
        
        public GetOptionsRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDateTime", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class GetDateTimeRequest {
        
        public GetDateTimeRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSerialNumber", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class GetSerialNumberRequest {
        
        public GetSerialNumberRequest() {
        }
    }
}
