namespace WeltaVik.OPENControl {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LogFSGetFileAttrib-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class LogFSGetFileAttribResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint Attrib;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public uint ErrNum;
        
        public LogFSGetFileAttribResponse() {
        }
        
        public LogFSGetFileAttribResponse(ushort retval, uint Attrib, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.Attrib = Attrib;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LogFSSetFileAttrib", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class LogFSSetFileAttribRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public string PathName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint Attrib;
        
        public LogFSSetFileAttribRequest() {
        }
        
        public LogFSSetFileAttribRequest(string PathName, uint Attrib) {
            this.PathName = PathName;
            this.Attrib = Attrib;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LogFSSetFileAttrib-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class LogFSSetFileAttribResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrNum;
        
        public LogFSSetFileAttribResponse() {
        }
        
        public LogFSSetFileAttribResponse(ushort retval, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LogFSChangeFileAttrib", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class LogFSChangeFileAttribRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public string PathName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint Add;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint Remove;
        
        public LogFSChangeFileAttribRequest() {
        }
        
        public LogFSChangeFileAttribRequest(string PathName, uint Add, uint Remove) {
            this.PathName = PathName;
            this.Add = Add;
            this.Remove = Remove;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LogFSChangeFileAttrib-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class LogFSChangeFileAttribResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrNum;
        
        public LogFSChangeFileAttribResponse() {
        }
        
        public LogFSChangeFileAttribResponse(ushort retval, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public class LogFSFindFirstResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public ushort retval;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public FILEFINDDATA FindData;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public uint Finder;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public uint ErrClass;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public uint ErrNum;
        
        public LogFSFindFirstResponseBody() {
        }
        
        public LogFSFindFirstResponseBody(ushort retval, FILEFINDDATA FindData, uint Finder, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.FindData = FindData;
            this.Finder = Finder;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public class LogFSFindNextResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public ushort retval;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public FILEFINDDATA FindData;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public bool Found;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public uint ErrClass;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public uint ErrNum;
        
        public LogFSFindNextResponseBody() {
        }
        
        public LogFSFindNextResponseBody(ushort retval, FILEFINDDATA FindData, bool Found, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.FindData = FindData;
            this.Found = Found;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LogFSFindClose-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class LogFSFindCloseResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrNum;
        
        public LogFSFindCloseResponse() {
        }
        
        public LogFSFindCloseResponse(ushort retval, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LogFSRemoveFile", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class LogFSRemoveFileRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public string PathName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public string FileName;
        
        public LogFSRemoveFileRequest() {
        }
        
        public LogFSRemoveFileRequest(string PathName, string FileName) {
            this.PathName = PathName;
            this.FileName = FileName;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LogFSRemoveFile-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class LogFSRemoveFileResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrNum;
        
        public LogFSRemoveFileResponse() {
        }
        
        public LogFSRemoveFileResponse(ushort retval, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LogFSRemoveDir-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class LogFSRemoveDirResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrNum;
        
        public LogFSRemoveDirResponse() {
        }
        
        public LogFSRemoveDirResponse(ushort retval, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LogFSRename", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class LogFSRenameRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public string PathName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public string NewPathName;
        
        public LogFSRenameRequest() {
        }
        
        public LogFSRenameRequest(string PathName, string NewPathName) {
            this.PathName = PathName;
            this.NewPathName = NewPathName;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LogFSRename-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class LogFSRenameResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrNum;
        
        public LogFSRenameResponse() {
        }
        
        public LogFSRenameResponse(ushort retval, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LogFSCopyFile", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class LogFSCopyFileRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public string PathName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public string NewPathName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public bool FailIfExists;
        
        public LogFSCopyFileRequest() {
        }
        
        public LogFSCopyFileRequest(string PathName, string NewPathName, bool FailIfExists) {
            this.PathName = PathName;
            this.NewPathName = NewPathName;
            this.FailIfExists = FailIfExists;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LogFSCopyFile-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class LogFSCopyFileResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrNum;
        
        public LogFSCopyFileResponse() {
        }
        
        public LogFSCopyFileResponse(ushort retval, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LogFSGetInfo", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class LogFSGetInfoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public string PathName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint Selector;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public ushort ItemCounter;
        
        public LogFSGetInfoRequest() {
        }
        
        public LogFSGetInfoRequest(string PathName, uint Selector, ushort ItemCounter) {
            this.PathName = PathName;
            this.Selector = Selector;
            this.ItemCounter = ItemCounter;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LogFSGetInfo-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class LogFSGetInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public unsignedintarray Buffer;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public uint ErrNum;
        
        public LogFSGetInfoResponse() {
        }
        
        public LogFSGetInfoResponse(ushort retval, unsignedintarray Buffer, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.Buffer = Buffer;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LogFSOpenFile", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class LogFSOpenFileRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public string PathName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public bool WriteMode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public ushort DOSDateLastWrite;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public ushort DOSTimeLastWrite;
        
        public LogFSOpenFileRequest() {
        }
        
        public LogFSOpenFileRequest(string PathName, bool WriteMode, ushort DOSDateLastWrite, ushort DOSTimeLastWrite) {
            this.PathName = PathName;
            this.WriteMode = WriteMode;
            this.DOSDateLastWrite = DOSDateLastWrite;
            this.DOSTimeLastWrite = DOSTimeLastWrite;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LogFSOpenFile-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class LogFSOpenFileResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public ushort FileID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public uint ErrNum;
        
        public LogFSOpenFileResponse() {
        }
        
        public LogFSOpenFileResponse(ushort retval, ushort FileID, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.FileID = FileID;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LogFSCloseFile", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class LogFSCloseFileRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort FileID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public ushort Transaction;
        
        public LogFSCloseFileRequest() {
        }
        
        public LogFSCloseFileRequest(ushort FileID, ushort Transaction) {
            this.FileID = FileID;
            this.Transaction = Transaction;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LogFSCloseFile-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class LogFSCloseFileResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public ushort FileID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public uint ErrNum;
        
        public LogFSCloseFileResponse() {
        }
        
        public LogFSCloseFileResponse(ushort retval, ushort FileID, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.FileID = FileID;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSysTick-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class GetSysTickResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public double SysTick;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public uint ErrNum;
        
        public GetSysTickResponse() {
        }
        
        public GetSysTickResponse(ushort retval, double SysTick, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.SysTick = SysTick;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProcessConfNum-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class GetProcessConfNumResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public byte ProcessConfNum;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public uint ErrNum;
        
        public GetProcessConfNumResponse() {
        }
        
        public GetProcessConfNumResponse(ushort retval, byte ProcessConfNum, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ProcessConfNum = ProcessConfNum;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
}
