namespace WeltaVik.OPENControl {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LogFSGetFileAttrib", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class LogFSGetFileAttribRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public string PathName;
        
        public LogFSGetFileAttribRequest() {
        }
        
        public LogFSGetFileAttribRequest(string PathName) {
            this.PathName = PathName;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class LogFSFindFirstRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="LogFSFindFirst", Namespace="urn:OPENcontrol", Order=0)]
        public LogFSFindFirstRequestBody Body;
        
        public LogFSFindFirstRequest() {
        }
        
        public LogFSFindFirstRequest(LogFSFindFirstRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class LogFSFindFirstResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="LogFSFindFirst-R", Namespace="urn:OPENcontrol", Order=0)]
        public LogFSFindFirstResponseBody Body;
        
        public LogFSFindFirstResponse() {
        }
        
        public LogFSFindFirstResponse(LogFSFindFirstResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public class LogFSFindFirstRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public string FileName;
        
        public LogFSFindFirstRequestBody() {
        }
        
        public LogFSFindFirstRequestBody(string FileName) {
            this.FileName = FileName;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class LogFSFindNextRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="LogFSFindNext", Namespace="urn:OPENcontrol", Order=0)]
        public LogFSFindNextRequestBody Body;
        
        public LogFSFindNextRequest() {
        }
        
        public LogFSFindNextRequest(LogFSFindNextRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class LogFSFindNextResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="LogFSFindNext-R", Namespace="urn:OPENcontrol", Order=0)]
        public LogFSFindNextResponseBody Body;
        
        public LogFSFindNextResponse() {
        }
        
        public LogFSFindNextResponse(LogFSFindNextResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public class LogFSFindNextRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public uint Finder;
        
        public LogFSFindNextRequestBody() {
        }
        
        public LogFSFindNextRequestBody(uint Finder) {
            this.Finder = Finder;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LogFSFindClose", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class LogFSFindCloseRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public uint Finder;
        
        public LogFSFindCloseRequest() {
        }
        
        public LogFSFindCloseRequest(uint Finder) {
            this.Finder = Finder;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LogFSRemoveDir", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class LogFSRemoveDirRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public string PathName;
        
        public LogFSRemoveDirRequest() {
        }
        
        public LogFSRemoveDirRequest(string PathName) {
            this.PathName = PathName;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSysTick", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class GetSysTickRequest {
        
        public GetSysTickRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProcessConfNum", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class GetProcessConfNumRequest {
        
        public GetProcessConfNumRequest() {
        }
    }
}
