namespace WeltaVik.OPENControl {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetManMovDirection", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class SetManMovDirectionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort ProcNum;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public ushort Direction;
        
        public SetManMovDirectionRequest() {
        }
        
        public SetManMovDirectionRequest(ushort ProcNum, ushort Direction) {
            this.ProcNum = ProcNum;
            this.Direction = Direction;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetManMovDirection-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class SetManMovDirectionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrNum;
        
        public SetManMovDirectionResponse() {
        }
        
        public SetManMovDirectionResponse(ushort retval, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetVarJOG-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class GetVarJOGResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public double Value;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public uint ErrNum;
        
        public GetVarJOGResponse() {
        }
        
        public GetVarJOGResponse(ushort retval, double Value, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.Value = Value;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetVarJOG", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class SetVarJOGRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort ProcNum;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public double Value;
        
        public SetVarJOGRequest() {
        }
        
        public SetVarJOGRequest(ushort ProcNum, double Value) {
            this.ProcNum = ProcNum;
            this.Value = Value;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetVarJOG-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class SetVarJOGResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrNum;
        
        public SetVarJOGResponse() {
        }
        
        public SetVarJOGResponse(ushort retval, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetVarUAS", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class SetVarUASRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort ProcNum;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public ushort Mode;
        
        public SetVarUASRequest() {
        }
        
        public SetVarUASRequest(ushort ProcNum, ushort Mode) {
            this.ProcNum = ProcNum;
            this.Mode = Mode;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetVarUAS-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class SetVarUASResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrNum;
        
        public SetVarUASResponse() {
        }
        
        public SetVarUASResponse(ushort retval, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetVarRCM-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class GetVarRCMResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public ushort Value;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public uint ErrNum;
        
        public GetVarRCMResponse() {
        }
        
        public GetVarRCMResponse(ushort retval, ushort Value, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.Value = Value;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetVarRCM", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class SetVarRCMRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort ProcNum;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public ushort Mode;
        
        public SetVarRCMRequest() {
        }
        
        public SetVarRCMRequest(ushort ProcNum, ushort Mode) {
            this.ProcNum = ProcNum;
            this.Mode = Mode;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetVarRCM-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class SetVarRCMResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrNum;
        
        public SetVarRCMResponse() {
        }
        
        public SetVarRCMResponse(ushort retval, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetVarCYCTIME-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class GetVarCYCTIMEResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public ushort Value;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public uint ErrNum;
        
        public GetVarCYCTIMEResponse() {
        }
        
        public GetVarCYCTIMEResponse(ushort retval, ushort Value, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.Value = Value;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetVarCYCTIME", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class SetVarCYCTIMERequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort ProcNum;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public ushort Value;
        
        public SetVarCYCTIMERequest() {
        }
        
        public SetVarCYCTIMERequest(ushort ProcNum, ushort Value) {
            this.ProcNum = ProcNum;
            this.Value = Value;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetVarCYCTIME-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class SetVarCYCTIMEResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrNum;
        
        public SetVarCYCTIMEResponse() {
        }
        
        public SetVarCYCTIMEResponse(ushort retval, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProcVarWord", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class GetProcVarWordRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort ProcNum;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public PROCWORDVARTYPE VarType;
        
        public GetProcVarWordRequest() {
        }
        
        public GetProcVarWordRequest(ushort ProcNum, PROCWORDVARTYPE VarType) {
            this.ProcNum = ProcNum;
            this.VarType = VarType;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProcVarWord-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class GetProcVarWordResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public ushort Value;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public uint ErrNum;
        
        public GetProcVarWordResponse() {
        }
        
        public GetProcVarWordResponse(ushort retval, ushort Value, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.Value = Value;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetProcVarWord", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class SetProcVarWordRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort ProcNum;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public PROCWORDVARTYPE VarType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public ushort Value;
        
        public SetProcVarWordRequest() {
        }
        
        public SetProcVarWordRequest(ushort ProcNum, PROCWORDVARTYPE VarType, ushort Value) {
            this.ProcNum = ProcNum;
            this.VarType = VarType;
            this.Value = Value;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetProcVarWord-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class SetProcVarWordResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrNum;
        
        public SetProcVarWordResponse() {
        }
        
        public SetProcVarWordResponse(ushort retval, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProcVarDouble", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class GetProcVarDoubleRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort ProcNum;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public PROCDOUBLEVARTYPE VarType;
        
        public GetProcVarDoubleRequest() {
        }
        
        public GetProcVarDoubleRequest(ushort ProcNum, PROCDOUBLEVARTYPE VarType) {
            this.ProcNum = ProcNum;
            this.VarType = VarType;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProcVarDouble-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class GetProcVarDoubleResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public double Value;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public uint ErrNum;
        
        public GetProcVarDoubleResponse() {
        }
        
        public GetProcVarDoubleResponse(ushort retval, double Value, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.Value = Value;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetProcVarDouble", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class SetProcVarDoubleRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort ProcNum;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public PROCDOUBLEVARTYPE VarType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public double Value;
        
        public SetProcVarDoubleRequest() {
        }
        
        public SetProcVarDoubleRequest(ushort ProcNum, PROCDOUBLEVARTYPE VarType, double Value) {
            this.ProcNum = ProcNum;
            this.VarType = VarType;
            this.Value = Value;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetProcVarDouble-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class SetProcVarDoubleResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrNum;
        
        public SetProcVarDoubleResponse() {
        }
        
        public SetProcVarDoubleResponse(ushort retval, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPlusSymbolListSize-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class GetPlusSymbolListSizeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public ulong Value;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public uint ErrNum;
        
        public GetPlusSymbolListSizeResponse() {
        }
        
        public GetPlusSymbolListSizeResponse(ushort retval, ulong Value, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.Value = Value;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPlusSymbolList-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class GetPlusSymbolListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public PLUYSSYMBOLARRAY PlusSymbolArray;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public uint ErrNum;
        
        public GetPlusSymbolListResponse() {
        }
        
        public GetPlusSymbolListResponse(ushort retval, PLUYSSYMBOLARRAY PlusSymbolArray, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.PlusSymbolArray = PlusSymbolArray;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetMdiString", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class SetMdiStringRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort ProcNum;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public string MdiString;
        
        public SetMdiStringRequest() {
        }
        
        public SetMdiStringRequest(ushort ProcNum, string MdiString) {
            this.ProcNum = ProcNum;
            this.MdiString = MdiString;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetMdiString-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class SetMdiStringResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrNum;
        
        public SetMdiStringResponse() {
        }
        
        public SetMdiStringResponse(ushort retval, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetProcessMode", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class SetProcessModeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort ProcNum;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public ushort Mode;
        
        public SetProcessModeRequest() {
        }
        
        public SetProcessModeRequest(ushort ProcNum, ushort Mode) {
            this.ProcNum = ProcNum;
            this.Mode = Mode;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetProcessMode-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class SetProcessModeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrNum;
        
        public SetProcessModeResponse() {
        }
        
        public SetProcessModeResponse(ushort retval, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SelectProcess-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class SelectProcessResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrNum;
        
        public SelectProcessResponse() {
        }
        
        public SelectProcessResponse(ushort retval, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
}
