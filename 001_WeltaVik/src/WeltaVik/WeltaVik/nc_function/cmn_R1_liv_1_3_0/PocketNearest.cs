namespace WeltaVik.OPENControl {
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PocketNearest", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class PocketNearestRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public short ToolIndex;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public short Magazine;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public short ActualPocket;
        
        public PocketNearestRequest() {
        }
        
        public PocketNearestRequest(short ToolIndex, short Magazine, short ActualPocket) {
            this.ToolIndex = ToolIndex;
            this.Magazine = Magazine;
            this.ActualPocket = ActualPocket;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PocketNearest-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class PocketNearestResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public short Pocket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public uint ErrNum;
        
        public PocketNearestResponse() {
        }
        
        public PocketNearestResponse(ushort retval, short Pocket, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.Pocket = Pocket;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
}
