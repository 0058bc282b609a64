namespace WeltaVik.OPENControl {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckHistory-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class CheckHistoryResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public unsignedintarray ThisBootMsgCounter;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public unsignedintarray AllBootMsgCounter;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public unsignedintarray ThisBootID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=4)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=5)]
        public uint ErrNum;
        
        public CheckHistoryResponse() {
        }
        
        public CheckHistoryResponse(ushort retval, unsignedintarray ThisBootMsgCounter, unsignedintarray AllBootMsgCounter, unsignedintarray ThisBootID, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ThisBootMsgCounter = ThisBootMsgCounter;
            this.AllBootMsgCounter = AllBootMsgCounter;
            this.ThisBootID = ThisBootID;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public partial class ReadHistoryEmergMsgExRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int ReadMode;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public uint RecNum;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public wstringarray LanguageList;
        
        public ReadHistoryEmergMsgExRequestBody() {
        }
        
        public ReadHistoryEmergMsgExRequestBody(int ReadMode, uint RecNum, wstringarray LanguageList) {
            this.ReadMode = ReadMode;
            this.RecNum = RecNum;
            this.LanguageList = LanguageList;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public partial class ReadHistoryEmergMsgExResponseBody {
        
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
        
        public ReadHistoryEmergMsgExResponseBody() {
        }
        
        public ReadHistoryEmergMsgExResponseBody(ushort retval, MSGEMERGENCY Data, MSGTEXTarray Text, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.Data = Data;
            this.Text = Text;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public partial class ReadHistoryEmergMsgResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public ushort retval;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public MSGEMERGENCY Data;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public uint ErrClass;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public uint ErrNum;
        
        public ReadHistoryEmergMsgResponseBody() {
        }
        
        public ReadHistoryEmergMsgResponseBody(ushort retval, MSGEMERGENCY Data, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.Data = Data;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public partial class ReadHistoryErrorMsgResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public ushort retval;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public MSGERROR Data;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public uint ErrClass;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public uint ErrNum;
        
        public ReadHistoryErrorMsgResponseBody() {
        }
        
        public ReadHistoryErrorMsgResponseBody(ushort retval, MSGERROR Data, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.Data = Data;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public partial class ReadHistoryErrorMsgExRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int ReadMode;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public uint RecNum;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public wstringarray LanguageList;
        
        public ReadHistoryErrorMsgExRequestBody() {
        }
        
        public ReadHistoryErrorMsgExRequestBody(int ReadMode, uint RecNum, wstringarray LanguageList) {
            this.ReadMode = ReadMode;
            this.RecNum = RecNum;
            this.LanguageList = LanguageList;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public partial class ReadHistoryErrorMsgExResponseBody {
        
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
        
        public ReadHistoryErrorMsgExResponseBody() {
        }
        
        public ReadHistoryErrorMsgExResponseBody(ushort retval, MSGERROR Data, MSGTEXTarray Text, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.Data = Data;
            this.Text = Text;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public partial class ReadHistoryLogMsgRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int NoHistory;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int ReadMode;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public uint RecNum;
        
        public ReadHistoryLogMsgRequestBody() {
        }
        
        public ReadHistoryLogMsgRequestBody(int NoHistory, int ReadMode, uint RecNum) {
            this.NoHistory = NoHistory;
            this.ReadMode = ReadMode;
            this.RecNum = RecNum;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public partial class ReadHistoryLogMsgResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public ushort retval;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public MSGLOGS Data;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public uint ErrClass;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public uint ErrNum;
        
        public ReadHistoryLogMsgResponseBody() {
        }
        
        public ReadHistoryLogMsgResponseBody(ushort retval, MSGLOGS Data, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.Data = Data;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public partial class ReadHistoryLogMsgExRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int NoHistory;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int ReadMode;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public uint RecNum;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public wstringarray LanguageList;
        
        public ReadHistoryLogMsgExRequestBody() {
        }
        
        public ReadHistoryLogMsgExRequestBody(int NoHistory, int ReadMode, uint RecNum, wstringarray LanguageList) {
            this.NoHistory = NoHistory;
            this.ReadMode = ReadMode;
            this.RecNum = RecNum;
            this.LanguageList = LanguageList;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public partial class ReadHistoryLogMsgExResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public ushort retval;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public MSGLOGS Data;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public MSGTEXTarray Text;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public uint ErrClass;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public uint ErrNum;
        
        public ReadHistoryLogMsgExResponseBody() {
        }
        
        public ReadHistoryLogMsgExResponseBody(ushort retval, MSGLOGS Data, MSGTEXTarray Text, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.Data = Data;
            this.Text = Text;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public partial class ReadHistoryAnomalyMsgResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public ushort retval;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public MSGANOMALY Data;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public uint ErrClass;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public uint ErrNum;
        
        public ReadHistoryAnomalyMsgResponseBody() {
        }
        
        public ReadHistoryAnomalyMsgResponseBody(ushort retval, MSGANOMALY Data, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.Data = Data;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public partial class ReadHistoryAnomalyMsgExRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int ReadMode;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public uint RecNum;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public wstringarray LanguageList;
        
        public ReadHistoryAnomalyMsgExRequestBody() {
        }
        
        public ReadHistoryAnomalyMsgExRequestBody(int ReadMode, uint RecNum, wstringarray LanguageList) {
            this.ReadMode = ReadMode;
            this.RecNum = RecNum;
            this.LanguageList = LanguageList;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public partial class ReadHistoryAnomalyMsgExResponseBody {
        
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
        
        public ReadHistoryAnomalyMsgExResponseBody() {
        }
        
        public ReadHistoryAnomalyMsgExResponseBody(ushort retval, MSGANOMALY Data, MSGTEXTarray Text, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.Data = Data;
            this.Text = Text;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
}
