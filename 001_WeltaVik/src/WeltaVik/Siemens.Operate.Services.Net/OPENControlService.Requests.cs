namespace WeltaVik.OPENControl {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SysGetBoardRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SysGetBoard", Namespace="urn:OPENcontrol", Order=0)]
        public SysGetBoardRequestBody Body;
        
        public SysGetBoardRequest() {
        }
        
        public SysGetBoardRequest(SysGetBoardRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SysGetBoardResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SysGetBoard-R", Namespace="urn:OPENcontrol", Order=0)]
        public SysGetBoardResponseBody Body;
        
        public SysGetBoardResponse() {
        }
        
        public SysGetBoardResponse(SysGetBoardResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public partial class SysGetBoardRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public uint NBoard;
        
        public SysGetBoardRequestBody() {
        }
        
        public SysGetBoardRequestBody(uint NBoard) {
            this.NBoard = NBoard;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="openPad-RequestBaseStationVersions", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class openPadRequestBaseStationVersionsRequest {
        
        public openPadRequestBaseStationVersionsRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class openPadReadBaseStationVersionsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="openPad-ReadBaseStationVersions", Namespace="urn:OPENcontrol", Order=0)]
        public openPadReadBaseStationVersionsRequestBody Body;
        
        public openPadReadBaseStationVersionsRequest() {
        }
        
        public openPadReadBaseStationVersionsRequest(openPadReadBaseStationVersionsRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class openPadReadBaseStationVersionsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="openPad-ReadBaseStationVersions-R", Namespace="urn:OPENcontrol", Order=0)]
        public openPadReadBaseStationVersionsResponseBody Body;
        
        public openPadReadBaseStationVersionsResponse() {
        }
        
        public openPadReadBaseStationVersionsResponse(openPadReadBaseStationVersionsResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public partial class openPadReadBaseStationVersionsRequestBody {
        
        public openPadReadBaseStationVersionsRequestBody() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="openPad-RequestTerminalVersions", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class openPadRequestTerminalVersionsRequest {
        
        public openPadRequestTerminalVersionsRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class openPadReadTerminalVersionsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="openPad-ReadTerminalVersions", Namespace="urn:OPENcontrol", Order=0)]
        public openPadReadTerminalVersionsRequestBody Body;
        
        public openPadReadTerminalVersionsRequest() {
        }
        
        public openPadReadTerminalVersionsRequest(openPadReadTerminalVersionsRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class openPadReadTerminalVersionsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="openPad-ReadTerminalVersions-R", Namespace="urn:OPENcontrol", Order=0)]
        public openPadReadTerminalVersionsResponseBody Body;
        
        public openPadReadTerminalVersionsResponse() {
        }
        
        public openPadReadTerminalVersionsResponse(openPadReadTerminalVersionsResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public partial class openPadReadTerminalVersionsRequestBody {
        
        public openPadReadTerminalVersionsRequestBody() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="openPad-EnableCncReady", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class openPadEnableCncReadyRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public byte enable;
        
        public openPadEnableCncReadyRequest() {
        }
        
        public openPadEnableCncReadyRequest(byte enable) {
            this.enable = enable;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class openPadReadTerminalKeyboardRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="openPad-ReadTerminalKeyboard", Namespace="urn:OPENcontrol", Order=0)]
        public openPadReadTerminalKeyboardRequestBody Body;
        
        public openPadReadTerminalKeyboardRequest() {
        }
        
        public openPadReadTerminalKeyboardRequest(openPadReadTerminalKeyboardRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class openPadReadTerminalKeyboardResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="openPad-ReadTerminalKeyboard-R", Namespace="urn:OPENcontrol", Order=0)]
        public openPadReadTerminalKeyboardResponseBody Body;
        
        public openPadReadTerminalKeyboardResponse() {
        }
        
        public openPadReadTerminalKeyboardResponse(openPadReadTerminalKeyboardResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public partial class openPadReadTerminalKeyboardRequestBody {
        
        public openPadReadTerminalKeyboardRequestBody() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="openPad-RequestWifiParameters", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class openPadRequestWifiParametersRequest {
        
        public openPadRequestWifiParametersRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="openPad-ReadWifiParameters", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class openPadReadWifiParametersRequest {
        
        public openPadReadWifiParametersRequest() {
        }
    }
}
