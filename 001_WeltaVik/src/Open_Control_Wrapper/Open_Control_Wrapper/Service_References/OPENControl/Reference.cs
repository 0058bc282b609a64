namespace WeltaVik.OPENControl {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public partial class SetMagazineTabRecordIIResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public ushort retval;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public uint ErrClass;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public uint ErrNum;
        
        public SetMagazineTabRecordIIResponseBody() {
        }
        
        public SetMagazineTabRecordIIResponseBody(ushort retval, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public partial class GetPocketTabRecordIIResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public ushort retval;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public POCKETTABLEII RecordBuff;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public uint ErrClass;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public uint ErrNum;
        
        public GetPocketTabRecordIIResponseBody() {
        }
        
        public GetPocketTabRecordIIResponseBody(ushort retval, POCKETTABLEII RecordBuff, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.RecordBuff = RecordBuff;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public partial class SetPocketTabRecordIIRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public ushort MagazineNum;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public uint RecordNum;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public POCKETTABLEII RecordBuff;
        
        public SetPocketTabRecordIIRequestBody() {
        }
        
        public SetPocketTabRecordIIRequestBody(ushort MagazineNum, uint RecordNum, POCKETTABLEII RecordBuff) {
            this.MagazineNum = MagazineNum;
            this.RecordNum = RecordNum;
            this.RecordBuff = RecordBuff;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public partial class SetPocketTabRecordIIResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public ushort retval;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public uint ErrClass;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public uint ErrNum;
        
        public SetPocketTabRecordIIResponseBody() {
        }
        
        public SetPocketTabRecordIIResponseBody(ushort retval, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveTables-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class SaveTablesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrNum;
        
        public SaveTablesResponse() {
        }
        
        public SaveTablesResponse(ushort retval, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RestoreSingleTable", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class RestoreSingleTableRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public string LocalDir;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public TABLETYPEII TableType;
        
        public RestoreSingleTableRequest() {
        }
        
        public RestoreSingleTableRequest(string LocalDir, TABLETYPEII TableType) {
            this.LocalDir = LocalDir;
            this.TableType = TableType;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RestoreSingleTable-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class RestoreSingleTableResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrNum;
        
        public RestoreSingleTableResponse() {
        }
        
        public RestoreSingleTableResponse(ushort retval, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveSingleTable", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class SaveSingleTableRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public string LocalDir;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public TABLETYPEII TableType;
        
        public SaveSingleTableRequest() {
        }
        
        public SaveSingleTableRequest(string LocalDir, TABLETYPEII TableType) {
            this.LocalDir = LocalDir;
            this.TableType = TableType;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveSingleTable-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class SaveSingleTableResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrNum;
        
        public SaveSingleTableResponse() {
        }
        
        public SaveSingleTableResponse(ushort retval, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveBackupMemory-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class SaveBackupMemoryResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrNum;
        
        public SaveBackupMemoryResponse() {
        }
        
        public SaveBackupMemoryResponse(ushort retval, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RestoreBackupMemory", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class RestoreBackupMemoryRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public string FileName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint RestoreMask;
        
        public RestoreBackupMemoryRequest() {
        }
        
        public RestoreBackupMemoryRequest(string FileName, uint RestoreMask) {
            this.FileName = FileName;
            this.RestoreMask = RestoreMask;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RestoreBackupMemory-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class RestoreBackupMemoryResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrNum;
        
        public RestoreBackupMemoryResponse() {
        }
        
        public RestoreBackupMemoryResponse(ushort retval, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ToolSearch", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class ToolSearchRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public string ToolCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public short Magazine;
        
        public ToolSearchRequest() {
        }
        
        public ToolSearchRequest(string ToolCode, short Magazine) {
            this.ToolCode = ToolCode;
            this.Magazine = Magazine;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ToolSearch-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class ToolSearchResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public short ToolIndex;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public short Pocket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=4)]
        public uint ErrNum;
        
        public ToolSearchResponse() {
        }
        
        public ToolSearchResponse(ushort retval, short ToolIndex, short Pocket, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ToolIndex = ToolIndex;
            this.Pocket = Pocket;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ToolSearchLife", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class ToolSearchLifeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public string ToolCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public short Magazine;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public double LifeVal;
        
        public ToolSearchLifeRequest() {
        }
        
        public ToolSearchLifeRequest(string ToolCode, short Magazine, double LifeVal) {
            this.ToolCode = ToolCode;
            this.Magazine = Magazine;
            this.LifeVal = LifeVal;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ToolSearchLife-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class ToolSearchLifeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public short ToolIndex;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public short Pocket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=4)]
        public uint ErrNum;
        
        public ToolSearchLifeResponse() {
        }
        
        public ToolSearchLifeResponse(ushort retval, short ToolIndex, short Pocket, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ToolIndex = ToolIndex;
            this.Pocket = Pocket;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ToolSearchDir", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class ToolSearchDirRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public string ToolCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public short Magazine;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public short StartPocket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public short Direction;
        
        public ToolSearchDirRequest() {
        }
        
        public ToolSearchDirRequest(string ToolCode, short Magazine, short StartPocket, short Direction) {
            this.ToolCode = ToolCode;
            this.Magazine = Magazine;
            this.StartPocket = StartPocket;
            this.Direction = Direction;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ToolSearchDir-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class ToolSearchDirResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public short ToolIndex;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public short Pocket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=4)]
        public uint ErrNum;
        
        public ToolSearchDirResponse() {
        }
        
        public ToolSearchDirResponse(ushort retval, short ToolIndex, short Pocket, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ToolIndex = ToolIndex;
            this.Pocket = Pocket;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ToolSearchLifeDir", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class ToolSearchLifeDirRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public string ToolCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public short Magazine;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public double LifeVal;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public short StartPocket;
        
        public ToolSearchLifeDirRequest() {
        }
        
        public ToolSearchLifeDirRequest(string ToolCode, short Magazine, double LifeVal, short StartPocket) {
            this.ToolCode = ToolCode;
            this.Magazine = Magazine;
            this.LifeVal = LifeVal;
            this.StartPocket = StartPocket;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ToolSearchLifeDir-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class ToolSearchLifeDirResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public short ToolIndex;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public short Pocket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=4)]
        public uint ErrNum;
        
        public ToolSearchLifeDirResponse() {
        }
        
        public ToolSearchLifeDirResponse(ushort retval, short ToolIndex, short Pocket, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ToolIndex = ToolIndex;
            this.Pocket = Pocket;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ToolSameFamily", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class ToolSameFamilyRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public string ToolCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public short Magazine;
        
        public ToolSameFamilyRequest() {
        }
        
        public ToolSameFamilyRequest(string ToolCode, short Magazine) {
            this.ToolCode = ToolCode;
            this.Magazine = Magazine;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ToolSameFamily-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class ToolSameFamilyResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public short ToolInMaga;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public short ToolsOutMaga;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=4)]
        public uint ErrNum;
        
        public ToolSameFamilyResponse() {
        }
        
        public ToolSameFamilyResponse(ushort retval, short ToolInMaga, short ToolsOutMaga, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ToolInMaga = ToolInMaga;
            this.ToolsOutMaga = ToolsOutMaga;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ToolLoad", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class ToolLoadRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public short ToolIndex;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public short Magazine;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public short Pocket;
        
        public ToolLoadRequest() {
        }
        
        public ToolLoadRequest(short ToolIndex, short Magazine, short Pocket) {
            this.ToolIndex = ToolIndex;
            this.Magazine = Magazine;
            this.Pocket = Pocket;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ToolLoad-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class ToolLoadResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrNum;
        
        public ToolLoadResponse() {
        }
        
        public ToolLoadResponse(ushort retval, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
}
