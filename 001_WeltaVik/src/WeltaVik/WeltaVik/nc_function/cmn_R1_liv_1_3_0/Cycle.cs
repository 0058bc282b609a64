namespace WeltaVik.OPENControl {
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Cycle", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class CycleRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort ProcNum;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public ushort Cmd;
        
        public CycleRequest() {
        }
        
        public CycleRequest(ushort ProcNum, ushort Cmd) {
            this.ProcNum = ProcNum;
            this.Cmd = Cmd;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Cycle-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class CycleResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrNum;
        
        public CycleResponse() {
        }
        
        public CycleResponse(ushort retval, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SyncroCycle", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class SyncroCycleRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort ProcNum;
        
        public SyncroCycleRequest() {
        }
        
        public SyncroCycleRequest(ushort ProcNum) {
            this.ProcNum = ProcNum;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SyncroCycle-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class SyncroCycleResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrNum;
        
        public SyncroCycleResponse() {
        }
        
        public SyncroCycleResponse(ushort retval, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Reset", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class ResetRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort ProcNum;
        
        public ResetRequest() {
        }
        
        public ResetRequest(ushort ProcNum) {
            this.ProcNum = ProcNum;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Reset-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class ResetResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrNum;
        
        public ResetResponse() {
        }
        
        public ResetResponse(ushort retval, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Hold", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class HoldRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort ProcNum;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public ushort Cmd;
        
        public HoldRequest() {
        }
        
        public HoldRequest(ushort ProcNum, ushort Cmd) {
            this.ProcNum = ProcNum;
            this.Cmd = Cmd;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Hold-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class HoldResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrNum;
        
        public HoldResponse() {
        }
        
        public HoldResponse(ushort retval, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetFeedManOver", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class SetFeedManOverRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort ProcNum;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public ushort FeedManOver;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public ushort Direction;
        
        public SetFeedManOverRequest() {
        }
        
        public SetFeedManOverRequest(ushort ProcNum, ushort FeedManOver, ushort Direction) {
            this.ProcNum = ProcNum;
            this.FeedManOver = FeedManOver;
            this.Direction = Direction;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetFeedManOver-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class SetFeedManOverResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrNum;
        
        public SetFeedManOverResponse() {
        }
        
        public SetFeedManOverResponse(ushort retval, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetFeedRateOver", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class SetFeedRateOverRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort ProcNum;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public ushort FeedRateOver;
        
        public SetFeedRateOverRequest() {
        }
        
        public SetFeedRateOverRequest(ushort ProcNum, ushort FeedRateOver) {
            this.ProcNum = ProcNum;
            this.FeedRateOver = FeedRateOver;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetFeedRateOver-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class SetFeedRateOverResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrNum;
        
        public SetFeedRateOverResponse() {
        }
        
        public SetFeedRateOverResponse(ushort retval, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetFeedRapidOver", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class SetFeedRapidOverRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort ProcNum;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public ushort FeedRapidOver;
        
        public SetFeedRapidOverRequest() {
        }
        
        public SetFeedRapidOverRequest(ushort ProcNum, ushort FeedRapidOver) {
            this.ProcNum = ProcNum;
            this.FeedRapidOver = FeedRapidOver;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetFeedRapidOver-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class SetFeedRapidOverResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrNum;
        
        public SetFeedRapidOverResponse() {
        }
        
        public SetFeedRapidOverResponse(ushort retval, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetSpeedRateOver", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class SetSpeedRateOverRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort ProcNum;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public ushort SpeedRateOver;
        
        public SetSpeedRateOverRequest() {
        }
        
        public SetSpeedRateOverRequest(ushort ProcNum, ushort SpeedRateOver) {
            this.ProcNum = ProcNum;
            this.SpeedRateOver = SpeedRateOver;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetSpeedRateOver-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class SetSpeedRateOverResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrNum;
        
        public SetSpeedRateOverResponse() {
        }
        
        public SetSpeedRateOverResponse(ushort retval, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
}
