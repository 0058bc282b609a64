namespace WeltaVik.OPENControl {
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PocketSearch", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class PocketSearchRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public short ToolIndex;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public short Magazine;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public short StartPocket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public short Direction;
        
        public PocketSearchRequest() {
        }
        
        public PocketSearchRequest(short ToolIndex, short Magazine, short StartPocket, short Direction) {
            this.ToolIndex = ToolIndex;
            this.Magazine = Magazine;
            this.StartPocket = StartPocket;
            this.Direction = Direction;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PocketSearch-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class PocketSearchResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public short Pocket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public uint ErrNum;
        
        public PocketSearchResponse() {
        }
        
        public PocketSearchResponse(ushort retval, short Pocket, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.Pocket = Pocket;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
}
