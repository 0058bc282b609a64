namespace WeltaVik.OPENControl {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetMarkerInfoExRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetMarkerInfoEx", Namespace="urn:OPENcontrol", Order=0)]
        public GetMarkerInfoExRequestBody Body;
        
        public GetMarkerInfoExRequest() {
        }
        
        public GetMarkerInfoExRequest(GetMarkerInfoExRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetMarkerInfoExResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetMarkerInfoEx-R", Namespace="urn:OPENcontrol", Order=0)]
        public GetMarkerInfoExResponseBody Body;
        
        public GetMarkerInfoExResponse() {
        }
        
        public GetMarkerInfoExResponse(GetMarkerInfoExResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public class GetMarkerInfoExRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public ushort Process;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public byte Request;
        
        public GetMarkerInfoExRequestBody() {
        }
        
        public GetMarkerInfoExRequestBody(ushort Process, byte Request) {
            this.Process = Process;
            this.Request = Request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetSecurityDataRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetSecurityData", Namespace="urn:OPENcontrol", Order=0)]
        public GetSecurityDataRequestBody Body;
        
        public GetSecurityDataRequest() {
        }
        
        public GetSecurityDataRequest(GetSecurityDataRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetSecurityDataResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetSecurityData-R", Namespace="urn:OPENcontrol", Order=0)]
        public GetSecurityDataResponseBody Body;
        
        public GetSecurityDataResponse() {
        }
        
        public GetSecurityDataResponse(GetSecurityDataResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public class GetSecurityDataRequestBody {
        
        public GetSecurityDataRequestBody() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SetSecurityDataRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetSecurityData", Namespace="urn:OPENcontrol", Order=0)]
        public SetSecurityDataRequestBody Body;
        
        public SetSecurityDataRequest() {
        }
        
        public SetSecurityDataRequest(SetSecurityDataRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SetSecurityDataResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetSecurityData-R", Namespace="urn:OPENcontrol", Order=0)]
        public SetSecurityDataResponseBody Body;
        
        public SetSecurityDataResponse() {
        }
        
        public SetSecurityDataResponse(SetSecurityDataResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public class SetSecurityDataRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public SECURDATA Data;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public bool Flag;
        
        public SetSecurityDataRequestBody() {
        }
        
        public SetSecurityDataRequestBody(SECURDATA Data, bool Flag) {
            this.Data = Data;
            this.Flag = Flag;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetProcInInputRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetProcInInput", Namespace="urn:OPENcontrol", Order=0)]
        public GetProcInInputRequestBody Body;
        
        public GetProcInInputRequest() {
        }
        
        public GetProcInInputRequest(GetProcInInputRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetProcInInputResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetProcInInput-R", Namespace="urn:OPENcontrol", Order=0)]
        public GetProcInInputResponseBody Body;
        
        public GetProcInInputResponse() {
        }
        
        public GetProcInInputResponse(GetProcInInputResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public class GetProcInInputRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public ushort Process;
        
        public GetProcInInputRequestBody() {
        }
        
        public GetProcInInputRequestBody(ushort Process) {
            this.Process = Process;
        }
    }
}
