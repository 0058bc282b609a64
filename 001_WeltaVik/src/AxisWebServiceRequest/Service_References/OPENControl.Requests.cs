namespace WeltaVik.OPENControl {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LockTableII", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class LockTableIIRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort TableNum;
        
        public LockTableIIRequest() {
        }
        
        public LockTableIIRequest(ushort TableNum) {
            this.TableNum = TableNum;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UnLockTableII", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class UnLockTableIIRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort TableNum;
        
        public UnLockTableIIRequest() {
        }
        
        public UnLockTableIIRequest(ushort TableNum) {
            this.TableNum = TableNum;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetOriginTabRecordIIRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetOriginTabRecordII", Namespace="urn:OPENcontrol", Order=0)]
        public GetOriginTabRecordIIRequestBody Body;
        
        public GetOriginTabRecordIIRequest() {
        }
        
        public GetOriginTabRecordIIRequest(GetOriginTabRecordIIRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetOriginTabRecordIIResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetOriginTabRecordII-R", Namespace="urn:OPENcontrol", Order=0)]
        public GetOriginTabRecordIIResponseBody Body;
        
        public GetOriginTabRecordIIResponse() {
        }
        
        public GetOriginTabRecordIIResponse(GetOriginTabRecordIIResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public partial class GetOriginTabRecordIIRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public uint RecordNum;
        
        public GetOriginTabRecordIIRequestBody() {
        }
        
        public GetOriginTabRecordIIRequestBody(uint RecordNum) {
            this.RecordNum = RecordNum;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetOriginTabRecordIIRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetOriginTabRecordII", Namespace="urn:OPENcontrol", Order=0)]
        public SetOriginTabRecordIIRequestBody Body;
        
        public SetOriginTabRecordIIRequest() {
        }
        
        public SetOriginTabRecordIIRequest(SetOriginTabRecordIIRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetOriginTabRecordIIResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetOriginTabRecordII-R", Namespace="urn:OPENcontrol", Order=0)]
        public SetOriginTabRecordIIResponseBody Body;
        
        public SetOriginTabRecordIIResponse() {
        }
        
        public SetOriginTabRecordIIResponse(SetOriginTabRecordIIResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public partial class SetOriginTabRecordIIRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public uint RecordNum;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public ORIGINTABLEII RecordBuff;
        
        public SetOriginTabRecordIIRequestBody() {
        }
        
        public SetOriginTabRecordIIRequestBody(uint RecordNum, ORIGINTABLEII RecordBuff) {
            this.RecordNum = RecordNum;
            this.RecordBuff = RecordBuff;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetToolTabRecordIIRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetToolTabRecordII", Namespace="urn:OPENcontrol", Order=0)]
        public GetToolTabRecordIIRequestBody Body;
        
        public GetToolTabRecordIIRequest() {
        }
        
        public GetToolTabRecordIIRequest(GetToolTabRecordIIRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetToolTabRecordIIResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetToolTabRecordII-R", Namespace="urn:OPENcontrol", Order=0)]
        public GetToolTabRecordIIResponseBody Body;
        
        public GetToolTabRecordIIResponse() {
        }
        
        public GetToolTabRecordIIResponse(GetToolTabRecordIIResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public partial class GetToolTabRecordIIRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public uint RecordNum;
        
        public GetToolTabRecordIIRequestBody() {
        }
        
        public GetToolTabRecordIIRequestBody(uint RecordNum) {
            this.RecordNum = RecordNum;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetToolTabRecordIIRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetToolTabRecordII", Namespace="urn:OPENcontrol", Order=0)]
        public SetToolTabRecordIIRequestBody Body;
        
        public SetToolTabRecordIIRequest() {
        }
        
        public SetToolTabRecordIIRequest(SetToolTabRecordIIRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetToolTabRecordIIResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetToolTabRecordII-R", Namespace="urn:OPENcontrol", Order=0)]
        public SetToolTabRecordIIResponseBody Body;
        
        public SetToolTabRecordIIResponse() {
        }
        
        public SetToolTabRecordIIResponse(SetToolTabRecordIIResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public partial class SetToolTabRecordIIRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public uint RecordNum;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public TOOLTABLEII RecordBuff;
        
        public SetToolTabRecordIIRequestBody() {
        }
        
        public SetToolTabRecordIIRequestBody(uint RecordNum, TOOLTABLEII RecordBuff) {
            this.RecordNum = RecordNum;
            this.RecordBuff = RecordBuff;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetOffsetTabRecordIIRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetOffsetTabRecordII", Namespace="urn:OPENcontrol", Order=0)]
        public GetOffsetTabRecordIIRequestBody Body;
        
        public GetOffsetTabRecordIIRequest() {
        }
        
        public GetOffsetTabRecordIIRequest(GetOffsetTabRecordIIRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetOffsetTabRecordIIResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetOffsetTabRecordII-R", Namespace="urn:OPENcontrol", Order=0)]
        public GetOffsetTabRecordIIResponseBody Body;
        
        public GetOffsetTabRecordIIResponse() {
        }
        
        public GetOffsetTabRecordIIResponse(GetOffsetTabRecordIIResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public partial class GetOffsetTabRecordIIRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public uint RecordNum;
        
        public GetOffsetTabRecordIIRequestBody() {
        }
        
        public GetOffsetTabRecordIIRequestBody(uint RecordNum) {
            this.RecordNum = RecordNum;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetOffsetTabRecordIIRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetOffsetTabRecordII", Namespace="urn:OPENcontrol", Order=0)]
        public SetOffsetTabRecordIIRequestBody Body;
        
        public SetOffsetTabRecordIIRequest() {
        }
        
        public SetOffsetTabRecordIIRequest(SetOffsetTabRecordIIRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetOffsetTabRecordIIResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetOffsetTabRecordII-R", Namespace="urn:OPENcontrol", Order=0)]
        public SetOffsetTabRecordIIResponseBody Body;
        
        public SetOffsetTabRecordIIResponse() {
        }
        
        public SetOffsetTabRecordIIResponse(SetOffsetTabRecordIIResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public partial class SetOffsetTabRecordIIRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public uint RecordNum;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public OFFSETTABLEII RecordBuff;
        
        public SetOffsetTabRecordIIRequestBody() {
        }
        
        public SetOffsetTabRecordIIRequestBody(uint RecordNum, OFFSETTABLEII RecordBuff) {
            this.RecordNum = RecordNum;
            this.RecordBuff = RecordBuff;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetUserTabRecordIIRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetUserTabRecordII", Namespace="urn:OPENcontrol", Order=0)]
        public GetUserTabRecordIIRequestBody Body;
        
        public GetUserTabRecordIIRequest() {
        }
        
        public GetUserTabRecordIIRequest(GetUserTabRecordIIRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetUserTabRecordIIResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetUserTabRecordII-R", Namespace="urn:OPENcontrol", Order=0)]
        public GetUserTabRecordIIResponseBody Body;
        
        public GetUserTabRecordIIResponse() {
        }
        
        public GetUserTabRecordIIResponse(GetUserTabRecordIIResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public partial class GetUserTabRecordIIRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public uint RecordNum;
        
        public GetUserTabRecordIIRequestBody() {
        }
        
        public GetUserTabRecordIIRequestBody(uint RecordNum) {
            this.RecordNum = RecordNum;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetUserTabRecordIIRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetUserTabRecordII", Namespace="urn:OPENcontrol", Order=0)]
        public SetUserTabRecordIIRequestBody Body;
        
        public SetUserTabRecordIIRequest() {
        }
        
        public SetUserTabRecordIIRequest(SetUserTabRecordIIRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetUserTabRecordIIResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetUserTabRecordII-R", Namespace="urn:OPENcontrol", Order=0)]
        public SetUserTabRecordIIResponseBody Body;
        
        public SetUserTabRecordIIResponse() {
        }
        
        public SetUserTabRecordIIResponse(SetUserTabRecordIIResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public partial class SetUserTabRecordIIRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public uint RecordNum;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public USERTABLEII RecordBuff;
        
        public SetUserTabRecordIIRequestBody() {
        }
        
        public SetUserTabRecordIIRequestBody(uint RecordNum, USERTABLEII RecordBuff) {
            this.RecordNum = RecordNum;
            this.RecordBuff = RecordBuff;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetMagazineTabRecordIIRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetMagazineTabRecordII", Namespace="urn:OPENcontrol", Order=0)]
        public GetMagazineTabRecordIIRequestBody Body;
        
        public GetMagazineTabRecordIIRequest() {
        }
        
        public GetMagazineTabRecordIIRequest(GetMagazineTabRecordIIRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetMagazineTabRecordIIResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetMagazineTabRecordII-R", Namespace="urn:OPENcontrol", Order=0)]
        public GetMagazineTabRecordIIResponseBody Body;
        
        public GetMagazineTabRecordIIResponse() {
        }
        
        public GetMagazineTabRecordIIResponse(GetMagazineTabRecordIIResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public partial class GetMagazineTabRecordIIRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public uint RecordNum;
        
        public GetMagazineTabRecordIIRequestBody() {
        }
        
        public GetMagazineTabRecordIIRequestBody(uint RecordNum) {
            this.RecordNum = RecordNum;
        }
    }
}
