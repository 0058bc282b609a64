namespace WeltaVik.OPENControl {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetVarJOG", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class GetVarJOGRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort ProcNum;
        
        public GetVarJOGRequest() {
        }
        
        public GetVarJOGRequest(ushort ProcNum) {
            this.ProcNum = ProcNum;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetVarRCM", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class GetVarRCMRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort ProcNum;
        
        public GetVarRCMRequest() {
        }
        
        public GetVarRCMRequest(ushort ProcNum) {
            this.ProcNum = ProcNum;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetVarCYCTIME", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class GetVarCYCTIMERequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort ProcNum;
        
        public GetVarCYCTIMERequest() {
        }
        
        public GetVarCYCTIMERequest(ushort ProcNum) {
            this.ProcNum = ProcNum;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPlusSymbolListSize", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class GetPlusSymbolListSizeRequest {
        
        public GetPlusSymbolListSizeRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPlusSymbolList", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class GetPlusSymbolListRequest {
        
        public GetPlusSymbolListRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SelectProcess", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class SelectProcessRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort ProcNum;
        
        public SelectProcessRequest() {
        }
        
        public SelectProcessRequest(ushort ProcNum) {
            this.ProcNum = ProcNum;
        }
    }
}
