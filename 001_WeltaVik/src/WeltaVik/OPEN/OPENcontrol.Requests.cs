namespace WeltaVik.OPENControl {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LogFSGetSecurityLevel", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class LogFSGetSecurityLevelRequest {
        
        public LogFSGetSecurityLevelRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LogFSLongFileNames", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class LogFSLongFileNamesRequest {
        
        public LogFSLongFileNamesRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LogFSGetNumDrive", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class LogFSGetNumDriveRequest {
        
        public LogFSGetNumDriveRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LogFSGetDriveList", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class LogFSGetDriveListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort Index;
        
        public LogFSGetDriveListRequest() {
        }
        
        public LogFSGetDriveListRequest(ushort Index) {
            this.Index = Index;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LogFSGetHiddenDriveList", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class LogFSGetHiddenDriveListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort Index;
        
        public LogFSGetHiddenDriveListRequest() {
        }
        
        public LogFSGetHiddenDriveListRequest(ushort Index) {
            this.Index = Index;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LogFSReloadDriveList", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class LogFSReloadDriveListRequest {
        
        public LogFSReloadDriveListRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LogFSCreateDir", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class LogFSCreateDirRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public string PathName;
        
        public LogFSCreateDirRequest() {
        }
        
        public LogFSCreateDirRequest(string PathName) {
            this.PathName = PathName;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LogFSCreateFile", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class LogFSCreateFileRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public string PathName;
        
        public LogFSCreateFileRequest() {
        }
        
        public LogFSCreateFileRequest(string PathName) {
            this.PathName = PathName;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LogFSGetFileSize", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class LogFSGetFileSizeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public string PathName;
        
        public LogFSGetFileSizeRequest() {
        }
        
        public LogFSGetFileSizeRequest(string PathName) {
            this.PathName = PathName;
        }
    }
}
