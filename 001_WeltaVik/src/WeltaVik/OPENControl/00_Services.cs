namespace WeltaVik.OPENControl {
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="GetToolNames-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class GetToolNamesResponse {
        
        [MessageBodyMember(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [MessageBodyMember(Namespace="urn:OPENcontrol", Order=1)]
        public string Tool;
        
        [MessageBodyMember(Namespace="urn:OPENcontrol", Order=2)]
        public string ProgTool;
        
        [MessageBodyMember(Namespace="urn:OPENcontrol", Order=3)]
        public uint ErrClass;
        
        [MessageBodyMember(Namespace="urn:OPENcontrol", Order=4)]
        public uint ErrNum;
        
        public GetToolNamesResponse() {
        }
        
        public GetToolNamesResponse(ushort retval, string Tool, string ProgTool, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.Tool = Tool;
            this.ProgTool = ProgTool;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContractAttribute(Namespace="urn:OPENcontrol")]
    public partial class GetProcessStatusResponseBody {
        
        [DataMemberAttribute(Order=0)]
        public ushort retval;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public PROCDATA ProcStat;
        
        [DataMemberAttribute(Order=2)]
        public uint ErrClass;
        
        [DataMemberAttribute(Order=3)]
        public uint ErrNum;
        
        public GetProcessStatusResponseBody() {
        }
        
        public GetProcessStatusResponseBody(ushort retval, PROCDATA ProcStat, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ProcStat = ProcStat;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContractAttribute(Namespace="urn:OPENcontrol")]
    public partial class GetBlkNumResponseBody {
        
        [DataMemberAttribute(Order=0)]
        public ushort retval;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public GETBLKNUMDATA GetBlkNum;
        
        [DataMemberAttribute(Order=2)]
        public uint ErrClass;
        
        [DataMemberAttribute(Order=3)]
        public uint ErrNum;
        
        public GetBlkNumResponseBody() {
        }
        
        public GetBlkNumResponseBody(ushort retval, GETBLKNUMDATA GetBlkNum, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.GetBlkNum = GetBlkNum;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContractAttribute(Namespace="urn:OPENcontrol")]
    public partial class ReadErrMsgResponseBody {
        
        [DataMemberAttribute(Order=0)]
        public ushort retval;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public ERRMSG SysErrMsg;
        
        [DataMemberAttribute(Order=2)]
        public uint ErrClass;
        
        [DataMemberAttribute(Order=3)]
        public uint ErrNum;
        
        public ReadErrMsgResponseBody() {
        }
        
        public ReadErrMsgResponseBody(ushort retval, ERRMSG SysErrMsg, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.SysErrMsg = SysErrMsg;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[MessageContractAttribute(WrapperName="ReadPartProgramMsg-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
public partial class ReadPartProgramMsgResponse {
    
    [MessageBodyMember(Namespace="urn:OPENcontrol", Order=0)]
    public ushort retval;
    
    [MessageBodyMember(Namespace="urn:OPENcontrol", Order=1)]
    public string PartProgramMsg;
    
    [MessageBodyMember(Namespace="urn:OPENcontrol", Order=2)]
    public uint ErrClass;
    
    [MessageBodyMember(Namespace="urn:OPENcontrol", Order=3)]
    public uint ErrNum;
    
    public ReadPartProgramMsgResponse() {
    }
    
    public ReadPartProgramMsgResponse(ushort retval, string PartProgramMsg, uint ErrClass, uint ErrNum) {
        this.retval = retval;
        this.PartProgramMsg = PartProgramMsg;
        this.ErrClass = ErrClass;
        this.ErrNum = ErrNum;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[MessageContractAttribute(WrapperName="GetGCode-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
public partial class GetGCodeResponse {
    
    [MessageBodyMember(Namespace="urn:OPENcontrol", Order=0)]
    public ushort retval;
    
    [MessageBodyMember(Namespace="urn:OPENcontrol", Order=1)]
    public unsignedshortarray GCode;
    
    [MessageBodyMember(Namespace="urn:OPENcontrol", Order=2)]
    public uint ErrClass;
    
    [MessageBodyMember(Namespace="urn:OPENcontrol", Order=3)]
    public uint ErrNum;
    
    public GetGCodeResponse() {
    }
    
    public GetGCodeResponse(ushort retval, unsignedshortarray GCode, uint ErrClass, uint ErrNum) {
        this.retval = retval;
        this.GCode = GCode;
        this.ErrClass = ErrClass;
        this.ErrNum = ErrNum;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[MessageContractAttribute(WrapperName="GetMCode-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
public partial class GetMCodeResponse {
    
    [MessageBodyMember(Namespace="urn:OPENcontrol", Order=0)]
    public ushort retval;
    
    [MessageBodyMember(Namespace="urn:OPENcontrol", Order=1)]
    public unsignedshortarray MCode;
    
    [MessageBodyMember(Namespace="urn:OPENcontrol", Order=2)]
    public uint ErrClass;
    
    [MessageBodyMember(Namespace="urn:OPENcontrol", Order=3)]
    public uint ErrNum;
    
    public GetMCodeResponse() {
    }
    
    public GetMCodeResponse(ushort retval, unsignedshortarray MCode, uint ErrClass, uint ErrNum) {
        this.retval = retval;
        this.MCode = MCode;
        this.ErrClass = ErrClass;
        this.ErrNum = ErrNum;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[MessageContractAttribute(WrapperName="SkipPProgBlock", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
public partial class SkipPProgBlockRequest {
    
    [MessageBodyMember(Namespace="urn:OPENcontrol", Order=0)]
    public ushort ProcNum;
    
    [MessageBodyMember(Namespace="urn:OPENcontrol", Order=1)]
    public uint NumOfBlocks;
    
    [MessageBodyMember(Namespace="urn:OPENcontrol", Order=2)]
    public ushort Direction;
    
    public SkipPProgBlockRequest() {
    }
    
    public SkipPProgBlockRequest(ushort ProcNum, uint NumOfBlocks, ushort Direction) {
        this.ProcNum = ProcNum;
        this.NumOfBlocks = NumOfBlocks;
        this.Direction = Direction;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[MessageContractAttribute(WrapperName="SkipPProgBlock-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
public partial class SkipPProgBlockResponse {
    
    [MessageBodyMember(Namespace="urn:OPENcontrol", Order=0)]
    public ushort retval;
    
    [MessageBodyMember(Namespace="urn:OPENcontrol", Order=1)]
    public uint ErrClass;
    
    [MessageBodyMember(Namespace="urn:OPENcontrol", Order=2)]
    public uint ErrNum;
    
    public SkipPProgBlockResponse() {
    }
    
    public SkipPProgBlockResponse(ushort retval, uint ErrClass, uint ErrNum) {
        this.retval = retval;
        this.ErrClass = ErrClass;
        this.ErrNum = ErrNum;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[MessageContractAttribute(WrapperName="Ese", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
public partial class EseRequest {
    
    [MessageBodyMember(Namespace="urn:OPENcontrol", Order=0)]
    public ushort ProcNum;
    
    [MessageBodyMember(Namespace="urn:OPENcontrol", Order=1)]
    public uint BlockNum;
    
    public EseRequest() {
    }
    
    public EseRequest(ushort ProcNum, uint BlockNum) {
        this.ProcNum = ProcNum;
        this.BlockNum = BlockNum;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[MessageContractAttribute(WrapperName="Ese-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
public partial class EseResponse {
    
    [MessageBodyMember(Namespace="urn:OPENcontrol", Order=0)]
    public ushort retval;
    
    [MessageBodyMember(Namespace="urn:OPENcontrol", Order=1)]
    public uint ErrClass;
    
    [MessageBodyMember(Namespace="urn:OPENcontrol", Order=2)]
    public uint ErrNum;
    
    public EseResponse() {
    }
    
    public EseResponse(ushort retval, uint ErrClass, uint ErrNum) {
        this.retval = retval;
        this.ErrClass = ErrClass;
        this.ErrNum = ErrNum;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[MessageContractAttribute(WrapperName="EseEx", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
public partial class EseExRequest {
    
    [MessageBodyMember(Namespace="urn:OPENcontrol", Order=0)]
    public ushort ProcNum;
    
    [MessageBodyMember(Namespace="urn:OPENcontrol", Order=1)]
    public RCMTOMODE Mode;
    
    [MessageBodyMember(Namespace="urn:OPENcontrol", Order=2)]
    public uint Mask;
    
    [MessageBodyMember(Namespace="urn:OPENcontrol", Order=3)]
    public uint BlockNum;
    
    [MessageBodyMember(Namespace="urn:OPENcontrol", Order=4)]
    public uint LineNum;
    
    [MessageBodyMember(Namespace="urn:OPENcontrol", Order=5)]
    public uint BrkVal;
    
    [MessageBodyMember(Namespace="urn:OPENcontrol", Order=6)]
    public string Label;
    
    public EseExRequest() {
    }
    
    public EseExRequest(ushort ProcNum, RCMTOMODE Mode, uint Mask, uint BlockNum, uint LineNum, uint BrkVal, string Label) {
        this.ProcNum = ProcNum;
        this.Mode = Mode;
        this.Mask = Mask;
        this.BlockNum = BlockNum;
        this.LineNum = LineNum;
        this.BrkVal = BrkVal;
        this.Label = Label;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[MessageContractAttribute(WrapperName="EseEx-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
public partial class EseExResponse {
    
    [MessageBodyMember(Namespace="urn:OPENcontrol", Order=0)]
    public ushort retval;
    
    [MessageBodyMember(Namespace="urn:OPENcontrol", Order=1)]
    public uint ErrClass;
    
    [MessageBodyMember(Namespace="urn:OPENcontrol", Order=2)]
    public uint ErrNum;
    
    public EseExResponse() {
    }
    
    public EseExResponse(ushort retval, uint ErrClass, uint ErrNum) {
        this.retval = retval;
        this.ErrClass = ErrClass;
        this.ErrNum = ErrNum;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[MessageContractAttribute(WrapperName="EseEx2", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
public partial class EseEx2Request {
    
    [MessageBodyMember(Namespace="urn:OPENcontrol", Order=0)]
    public ushort ProcNum;
    
    [MessageBodyMember(Namespace="urn:OPENcontrol", Order=1)]
    public RCMTOMODE Mode;
    
    [MessageBodyMember(Namespace="urn:OPENcontrol", Order=2)]
    public uint Mask;
    
    [MessageBodyMember(Namespace="urn:OPENcontrol", Order=3)]
    public uint BlockNum;
    
    [MessageBodyMember(Namespace="urn:OPENcontrol", Order=4)]
    public uint LineNum;
    
    [MessageBodyMember(Namespace="urn:OPENcontrol", Order=5)]
    public uint BrkVal;
    
    [MessageBodyMember(Namespace="urn:OPENcontrol", Order=6)]
    public string Label;
    
    public EseEx2Request() {
    }
    
    public EseEx2Request(ushort ProcNum, RCMTOMODE Mode, uint Mask, uint BlockNum, uint LineNum, uint BrkVal, string Label) {
        this.ProcNum = ProcNum;
        this.Mode = Mode;
        this.Mask = Mask;
        this.BlockNum = BlockNum;
        this.LineNum = LineNum;
        this.BrkVal = BrkVal;
        this.Label = Label;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[MessageContractAttribute(WrapperName="EseEx2-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
public partial class EseEx2Response {
    
    [MessageBodyMember(Namespace="urn:OPENcontrol", Order=0)]
    public ushort retval;
    
    [MessageBodyMember(Namespace="urn:OPENcontrol", Order=1)]
    public uint ErrClass;
    
    [MessageBodyMember(Namespace="urn:OPENcontrol", Order=2)]
    public uint ErrNum;
    
    public EseEx2Response() {
    }
    
    public EseEx2Response(ushort retval, uint ErrClass, uint ErrNum) {
        this.retval = retval;
        this.ErrClass = ErrClass;
        this.ErrNum = ErrNum;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[MessageContractAttribute(WrapperName="Exe", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
public partial class ExeRequest {
    
    [MessageBodyMember(Namespace="urn:OPENcontrol", Order=0)]
    public ushort ProcNum;
    
    [MessageBodyMember(Namespace="urn:OPENcontrol", Order=1)]
    public ushort Func;
    
    [MessageBodyMember(Namespace="urn:OPENcontrol", Order=2)]
    public ushort Mode;
    
    public ExeRequest() {
    }
    
    public ExeRequest(ushort ProcNum, ushort Func, ushort Mode) {
        this.ProcNum = ProcNum;
        this.Func = Func;
        this.Mode = Mode;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[MessageContractAttribute(WrapperName="Exe-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
public partial class ExeResponse {
    
    [MessageBodyMember(Namespace="urn:OPENcontrol", Order=0)]
    public ushort retval;
    
    [MessageBodyMember(Namespace="urn:OPENcontrol", Order=1)]
    public uint ErrClass;
    
    [MessageBodyMember(Namespace="urn:OPENcontrol", Order=2)]
    public uint ErrNum;
    
    public ExeResponse() {
    }
    
    public ExeResponse(ushort retval, uint ErrClass, uint ErrNum) {
        this.retval = retval;
        this.ErrClass = ErrClass;
        this.ErrNum = ErrNum;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[MessageContractAttribute(WrapperName="AxesRef", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
public partial class AxesRefRequest {
    
    [MessageBodyMember(Namespace="urn:OPENcontrol", Order=0)]
    public ushort ProcNum;
    
    [MessageBodyMember(Namespace="urn:OPENcontrol", Order=1)]
    public ushort NumAx;
    
    [MessageBodyMember(Namespace="urn:OPENcontrol", Order=2)]
    public string AxisName;
    
    public AxesRefRequest() {
    }
    
    public AxesRefRequest(ushort ProcNum, ushort NumAx, string AxisName) {
        this.ProcNum = ProcNum;
        this.NumAx = NumAx;
        this.AxisName = AxisName;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[MessageContractAttribute(WrapperName="AxesRef-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
public partial class AxesRefResponse {
    
    [MessageBodyMember(Namespace="urn:OPENcontrol", Order=0)]
    public ushort retval;
    
    [MessageBodyMember(Namespace="urn:OPENcontrol", Order=1)]
    public uint ErrClass;
    
    [MessageBodyMember(Namespace="urn:OPENcontrol", Order=2)]
    public uint ErrNum;
    
    public AxesRefResponse() {
    }
    
    public AxesRefResponse(ushort retval, uint ErrClass, uint ErrNum) {
        this.retval = retval;
        this.ErrClass = ErrClass;
        this.ErrNum = ErrNum;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[MessageContractAttribute(WrapperName="GetActivePartProgramW-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
public partial class GetActivePartProgramWResponse {
    
    [MessageBodyMember(Namespace="urn:OPENcontrol", Order=0)]
    public ushort retval;
    
    [MessageBodyMember(Namespace="urn:OPENcontrol", Order=1)]
    public ushort Level;
    
    [MessageBodyMember(Namespace="urn:OPENcontrol", Order=2)]
    public string Main;
    
    [MessageBodyMember(Namespace="urn:OPENcontrol", Order=3)]
    public string Sub;
    
    [MessageBodyMember(Namespace="urn:OPENcontrol", Order=4)]
    public uint ErrClass;
    
    [MessageBodyMember(Namespace="urn:OPENcontrol", Order=5)]
    public uint ErrNum;
    
    public GetActivePartProgramWResponse() {
    }
    
    public GetActivePartProgramWResponse(ushort retval, ushort Level, string Main, string Sub, uint ErrClass, uint ErrNum) {
        this.retval = retval;
        this.Level = Level;
        this.Main = Main;
        this.Sub = Sub;
        this.ErrClass = ErrClass;
        this.ErrNum = ErrNum;
    }
}
}
