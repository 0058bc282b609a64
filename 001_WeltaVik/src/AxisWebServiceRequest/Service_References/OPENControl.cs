namespace WeltaVik.OPENControl {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LockTableII-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class LockTableIIResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrNum;
        
        public LockTableIIResponse() {
        }
        
        public LockTableIIResponse(ushort retval, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UnLockTableII-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class UnLockTableIIResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrNum;
        
        public UnLockTableIIResponse() {
        }
        
        public UnLockTableIIResponse(ushort retval, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public partial class GetOriginTabRecordIIResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public ushort retval;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public ORIGINTABLEII RecordBuff;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public uint ErrClass;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public uint ErrNum;
        
        public GetOriginTabRecordIIResponseBody() {
        }
        
        public GetOriginTabRecordIIResponseBody(ushort retval, ORIGINTABLEII RecordBuff, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.RecordBuff = RecordBuff;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public partial class SetOriginTabRecordIIResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public ushort retval;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public uint ErrClass;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public uint ErrNum;
        
        public SetOriginTabRecordIIResponseBody() {
        }
        
        public SetOriginTabRecordIIResponseBody(ushort retval, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public partial class GetToolTabRecordIIResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public ushort retval;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public TOOLTABLEII RecordBuff;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public uint ErrClass;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public uint ErrNum;
        
        public GetToolTabRecordIIResponseBody() {
        }
        
        public GetToolTabRecordIIResponseBody(ushort retval, TOOLTABLEII RecordBuff, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.RecordBuff = RecordBuff;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public partial class SetToolTabRecordIIResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public ushort retval;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public uint ErrClass;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public uint ErrNum;
        
        public SetToolTabRecordIIResponseBody() {
        }
        
        public SetToolTabRecordIIResponseBody(ushort retval, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public partial class GetOffsetTabRecordIIResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public ushort retval;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public OFFSETTABLEII RecordBuff;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public uint ErrClass;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public uint ErrNum;
        
        public GetOffsetTabRecordIIResponseBody() {
        }
        
        public GetOffsetTabRecordIIResponseBody(ushort retval, OFFSETTABLEII RecordBuff, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.RecordBuff = RecordBuff;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public partial class SetOffsetTabRecordIIResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public ushort retval;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public uint ErrClass;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public uint ErrNum;
        
        public SetOffsetTabRecordIIResponseBody() {
        }
        
        public SetOffsetTabRecordIIResponseBody(ushort retval, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public partial class GetUserTabRecordIIResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public ushort retval;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public USERTABLEII RecordBuff;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public uint ErrClass;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public uint ErrNum;
        
        public GetUserTabRecordIIResponseBody() {
        }
        
        public GetUserTabRecordIIResponseBody(ushort retval, USERTABLEII RecordBuff, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.RecordBuff = RecordBuff;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public partial class SetUserTabRecordIIResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public ushort retval;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public uint ErrClass;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public uint ErrNum;
        
        public SetUserTabRecordIIResponseBody() {
        }
        
        public SetUserTabRecordIIResponseBody(ushort retval, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public partial class GetMagazineTabRecordIIResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public ushort retval;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public MAGAZINETABLEII RecordBuff;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public uint ErrClass;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public uint ErrNum;
        
        public GetMagazineTabRecordIIResponseBody() {
        }
        
        public GetMagazineTabRecordIIResponseBody(ushort retval, MAGAZINETABLEII RecordBuff, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.RecordBuff = RecordBuff;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
}
