namespace WeltaVik.OPENControl {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="BootPhaseEnquiry", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class BootPhaseEnquiryRequest {
        
        public BootPhaseEnquiryRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="BootPhaseEnquiry-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class BootPhaseEnquiryResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public ushort Phase;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public uint ErrNum;
        
        public BootPhaseEnquiryResponse() {
        }
        
        public BootPhaseEnquiryResponse(ushort retval, ushort Phase, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.Phase = Phase;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="BootReboot", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class BootRebootRequest {
        
        public BootRebootRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="BootReboot-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class BootRebootResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrNum;
        
        public BootRebootResponse() {
        }
        
        public BootRebootResponse(ushort retval, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="BootShutDown", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class BootShutDownRequest {
        
        public BootShutDownRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="BootShutDown-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class BootShutDownResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrNum;
        
        public BootShutDownResponse() {
        }
        
        public BootShutDownResponse(ushort retval, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="BootMode", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class BootModeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort Mode;
        
        public BootModeRequest() {
        }
        
        public BootModeRequest(ushort Mode) {
            this.Mode = Mode;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="BootMode-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class BootModeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrNum;
        
        public BootModeResponse() {
        }
        
        public BootModeResponse(ushort retval, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetHWKey", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class GetHWKeyRequest {
        
        public GetHWKeyRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetHWKey-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class GetHWKeyResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public byte[] HwKey;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public byte[] SecurLevel;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public string Release;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=4)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=5)]
        public uint ErrNum;
        
        public GetHWKeyResponse() {
        }
        
        public GetHWKeyResponse(ushort retval, byte[] HwKey, byte[] SecurLevel, string Release, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.HwKey = HwKey;
            this.SecurLevel = SecurLevel;
            this.Release = Release;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetFastTimeSimul", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class SetFastTimeSimulRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort SetUnset;
        
        public SetFastTimeSimulRequest() {
        }
        
        public SetFastTimeSimulRequest(ushort SetUnset) {
            this.SetUnset = SetUnset;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetFastTimeSimul-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class SetFastTimeSimulResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrNum;
        
        public SetFastTimeSimulResponse() {
        }
        
        public SetFastTimeSimulResponse(ushort retval, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCNCBootError", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class GetCNCBootErrorRequest {
        
        public GetCNCBootErrorRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCNCBootError-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class GetCNCBootErrorResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public uint BootErr;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public uint ErrNum;
        
        public GetCNCBootErrorResponse() {
        }
        
        public GetCNCBootErrorResponse(uint BootErr, ushort retval, uint ErrClass, uint ErrNum) {
            this.BootErr = BootErr;
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ReadVarWord", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class ReadVarWordRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort Code;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public ushort Process;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public ushort Index;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public ushort NumVar;
        
        public ReadVarWordRequest() {
        }
        
        public ReadVarWordRequest(ushort Code, ushort Process, ushort Index, ushort NumVar) {
            this.Code = Code;
            this.Process = Process;
            this.Index = Index;
            this.NumVar = NumVar;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ReadVarWord-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class ReadVarWordResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public unsignedshortarray Value;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public uint ErrNum;
        
        public ReadVarWordResponse() {
        }
        
        public ReadVarWordResponse(ushort retval, unsignedshortarray Value, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.Value = Value;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ReadVarDouble", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class ReadVarDoubleRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort Code;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public ushort Process;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public ushort Index;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public ushort NumVar;
        
        public ReadVarDoubleRequest() {
        }
        
        public ReadVarDoubleRequest(ushort Code, ushort Process, ushort Index, ushort NumVar) {
            this.Code = Code;
            this.Process = Process;
            this.Index = Index;
            this.NumVar = NumVar;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ReadVarDouble-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class ReadVarDoubleResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public doublearray Value;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public uint ErrNum;
        
        public ReadVarDoubleResponse() {
        }
        
        public ReadVarDoubleResponse(ushort retval, doublearray Value, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.Value = Value;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
}
