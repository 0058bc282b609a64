namespace WeltaVik.OPENControl {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPartProgramLinesEx", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class GetPartProgramLinesExRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort ProcNum;
        
        public GetPartProgramLinesExRequest() {
        }
        
        public GetPartProgramLinesExRequest(ushort ProcNum) {
            this.ProcNum = ProcNum;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetExpireData", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class GetExpireDataRequest {
        
        public GetExpireDataRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRemainingTime", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class GetRemainingTimeRequest {
        
        public GetRemainingTimeRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GenerateUserKey", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class GenerateUserKeyRequest {
        
        public GenerateUserKeyRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="WriteActivationKey", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class WriteActivationKeyRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public string OEMKey;
        
        public WriteActivationKeyRequest() {
        }
        
        public WriteActivationKeyRequest(string OEMKey) {
            this.OEMKey = OEMKey;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAvailableCustomEvents", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class GetAvailableCustomEventsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort MaxEvents;
        
        public GetAvailableCustomEventsRequest() {
        }
        
        public GetAvailableCustomEventsRequest(ushort MaxEvents) {
            this.MaxEvents = MaxEvents;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MonOpenChannel", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class MonOpenChannelRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public bool Synchronized;
        
        public MonOpenChannelRequest() {
        }
        
        public MonOpenChannelRequest(bool Synchronized) {
            this.Synchronized = Synchronized;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MonCloseChannel", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class MonCloseChannelRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public uint ChannelID;
        
        public MonCloseChannelRequest() {
        }
        
        public MonCloseChannelRequest(uint ChannelID) {
            this.ChannelID = ChannelID;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class MonAddVariableRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="MonAddVariable", Namespace="urn:OPENcontrol", Order=0)]
        public MonAddVariableRequestBody Body;
        
        public MonAddVariableRequest() {
        }
        
        public MonAddVariableRequest(MonAddVariableRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class MonAddVariableResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="MonAddVariable-R", Namespace="urn:OPENcontrol", Order=0)]
        public MonAddVariableResponseBody Body;
        
        public MonAddVariableResponse() {
        }
        
        public MonAddVariableResponse(MonAddVariableResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public partial class MonAddVariableRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public uint ChannelID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public MONVARDESCR VarDescr;
        
        public MonAddVariableRequestBody() {
        }
        
        public MonAddVariableRequestBody(uint ChannelID, MONVARDESCR VarDescr) {
            this.ChannelID = ChannelID;
            this.VarDescr = VarDescr;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MonStartSampling", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class MonStartSamplingRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public uint ChannelID;
        
        public MonStartSamplingRequest() {
        }
        
        public MonStartSamplingRequest(uint ChannelID) {
            this.ChannelID = ChannelID;
        }
    }
}
