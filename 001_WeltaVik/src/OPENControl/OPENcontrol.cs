#pragma warning disable 1591

namespace WeltaVik.OPENControl {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public partial class ReadCurrentErrorMsgResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public ushort retval;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public MSGERROR Data;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public uint ErrClass;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public uint ErrNum;
        
        public ReadCurrentErrorMsgResponseBody() {
        }
        
        public ReadCurrentErrorMsgResponseBody(ushort retval, MSGERROR Data, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.Data = Data;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public partial class ReadCurrentErrorMsgExResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public ushort retval;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public MSGERROR Data;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public MSGTEXTarray Text;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public uint ErrClass;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public uint ErrNum;
        
        public ReadCurrentErrorMsgExResponseBody() {
        }
        
        public ReadCurrentErrorMsgExResponseBody(ushort retval, MSGERROR Data, MSGTEXTarray Text, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.Data = Data;
            this.Text = Text;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public partial class ReadCurrentEmergMsgResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public ushort retval;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public MSGEMERGENCY Data;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public uint ErrClass;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public uint ErrNum;
        
        public ReadCurrentEmergMsgResponseBody() {
        }
        
        public ReadCurrentEmergMsgResponseBody(ushort retval, MSGEMERGENCY Data, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.Data = Data;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public partial class ReadCurrentEmergMsgExResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public ushort retval;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public MSGEMERGENCY Data;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public MSGTEXTarray Text;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public uint ErrClass;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public uint ErrNum;
        
        public ReadCurrentEmergMsgExResponseBody() {
        }
        
        public ReadCurrentEmergMsgExResponseBody(ushort retval, MSGEMERGENCY Data, MSGTEXTarray Text, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.Data = Data;
            this.Text = Text;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public partial class ReadCurrentAnomalyMsgResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public ushort retval;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public MSGANOMALY Data;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public uint ErrClass;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public uint ErrNum;
        
        public ReadCurrentAnomalyMsgResponseBody() {
        }
        
        public ReadCurrentAnomalyMsgResponseBody(ushort retval, MSGANOMALY Data, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.Data = Data;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public partial class ReadCurrentAnomalyMsgExResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public ushort retval;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public MSGANOMALY Data;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public MSGTEXTarray Text;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public uint ErrClass;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public uint ErrNum;
        
        public ReadCurrentAnomalyMsgExResponseBody() {
        }
        
        public ReadCurrentAnomalyMsgExResponseBody(ushort retval, MSGANOMALY Data, MSGTEXTarray Text, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.Data = Data;
            this.Text = Text;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
}

namespace WeltaVik.OPENControl {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="BackupHistory", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class BackupHistoryRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public string FileName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public LOGFILESII LogType;
        
        public BackupHistoryRequest() {
        }
        
        public BackupHistoryRequest(string FileName, LOGFILESII LogType) {
            this.FileName = FileName;
            this.LogType = LogType;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="BackupHistory-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class BackupHistoryResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrNum;
        
        public BackupHistoryResponse() {
        }
        
        public BackupHistoryResponse(ushort retval, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RestoreHistory", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class RestoreHistoryRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public string FileName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public LOGFILESII LogType;
        
        public RestoreHistoryRequest() {
        }
        
        public RestoreHistoryRequest(string FileName, LOGFILESII LogType) {
            this.FileName = FileName;
            this.LogType = LogType;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RestoreHistory-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class RestoreHistoryResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrNum;
        
        public RestoreHistoryResponse() {
        }
        
        public RestoreHistoryResponse(ushort retval, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPTechSizes-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class GetPTechSizesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public ushort Ind1;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public ushort Ind2;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public ushort Ind3;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=4)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=5)]
        public uint ErrNum;
        
        public GetPTechSizesResponse() {
        }
        
        public GetPTechSizesResponse(ushort retval, ushort Ind1, ushort Ind2, ushort Ind3, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.Ind1 = Ind1;
            this.Ind2 = Ind2;
            this.Ind3 = Ind3;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoadPTech", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class LoadPTechRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort Process;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public string PPPathName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public ushort WriteMode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public ushort Sheet;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=4)]
        public ushort Line;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=5)]
        public ushort Column;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=6)]
        public ushort NumVar;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=7)]
        public doublearray Data;
        
        public LoadPTechRequest() {
        }
        
        public LoadPTechRequest(ushort Process, string PPPathName, ushort WriteMode, ushort Sheet, ushort Line, ushort Column, ushort NumVar, doublearray Data) {
            this.Process = Process;
            this.PPPathName = PPPathName;
            this.WriteMode = WriteMode;
            this.Sheet = Sheet;
            this.Line = Line;
            this.Column = Column;
            this.NumVar = NumVar;
            this.Data = Data;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoadPTech-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class LoadPTechResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrNum;
        
        public LoadPTechResponse() {
        }
        
        public LoadPTechResponse(ushort retval, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public partial class GetMarkerInfoResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public ushort retval;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public MARKERINFO MarkerInfo;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public uint ErrClass;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public uint ErrNum;
        
        public GetMarkerInfoResponseBody() {
        }
        
        public GetMarkerInfoResponseBody(ushort retval, MARKERINFO MarkerInfo, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.MarkerInfo = MarkerInfo;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
}

#pragma warning restore 1591
