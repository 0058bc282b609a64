namespace WeltaVik.OPENControl {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetMagazineTabRecordIIRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetMagazineTabRecordII", Namespace="urn:OPENcontrol", Order=0)]
        public SetMagazineTabRecordIIRequestBody Body;
        
        public SetMagazineTabRecordIIRequest() {
        }
        
        public SetMagazineTabRecordIIRequest(SetMagazineTabRecordIIRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetMagazineTabRecordIIResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetMagazineTabRecordII-R", Namespace="urn:OPENcontrol", Order=0)]
        public SetMagazineTabRecordIIResponseBody Body;
        
        public SetMagazineTabRecordIIResponse() {
        }
        
        public SetMagazineTabRecordIIResponse(SetMagazineTabRecordIIResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public partial class SetMagazineTabRecordIIRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public uint RecordNum;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public MAGAZINETABLEII RecordBuff;
        
        public SetMagazineTabRecordIIRequestBody() {
        }
        
        public SetMagazineTabRecordIIRequestBody(uint RecordNum, MAGAZINETABLEII RecordBuff) {
            this.RecordNum = RecordNum;
            this.RecordBuff = RecordBuff;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetPocketTabRecordIIRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetPocketTabRecordII", Namespace="urn:OPENcontrol", Order=0)]
        public GetPocketTabRecordIIRequestBody Body;
        
        public GetPocketTabRecordIIRequest() {
        }
        
        public GetPocketTabRecordIIRequest(GetPocketTabRecordIIRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetPocketTabRecordIIResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetPocketTabRecordII-R", Namespace="urn:OPENcontrol", Order=0)]
        public GetPocketTabRecordIIResponseBody Body;
        
        public GetPocketTabRecordIIResponse() {
        }
        
        public GetPocketTabRecordIIResponse(GetPocketTabRecordIIResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public partial class GetPocketTabRecordIIRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public ushort MagazineNum;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public uint RecordNum;
        
        public GetPocketTabRecordIIRequestBody() {
        }
        
        public GetPocketTabRecordIIRequestBody(ushort MagazineNum, uint RecordNum) {
            this.MagazineNum = MagazineNum;
            this.RecordNum = RecordNum;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetPocketTabRecordIIRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetPocketTabRecordII", Namespace="urn:OPENcontrol", Order=0)]
        public SetPocketTabRecordIIRequestBody Body;
        
        public SetPocketTabRecordIIRequest() {
        }
        
        public SetPocketTabRecordIIRequest(SetPocketTabRecordIIRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetPocketTabRecordIIResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetPocketTabRecordII-R", Namespace="urn:OPENcontrol", Order=0)]
        public SetPocketTabRecordIIResponseBody Body;
        
        public SetPocketTabRecordIIResponse() {
        }
        
        public SetPocketTabRecordIIResponse(SetPocketTabRecordIIResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveTables", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class SaveTablesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public string LocalDir;
        
        public SaveTablesRequest() {
        }
        
        public SaveTablesRequest(string LocalDir) {
            this.LocalDir = LocalDir;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveBackupMemory", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class SaveBackupMemoryRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public string FileName;
        
        public SaveBackupMemoryRequest() {
        }
        
        public SaveBackupMemoryRequest(string FileName) {
            this.FileName = FileName;
        }
    }
}
