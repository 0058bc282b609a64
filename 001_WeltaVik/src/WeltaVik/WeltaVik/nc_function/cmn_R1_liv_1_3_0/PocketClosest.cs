namespace WeltaVik.OPENControl {
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PocketClosest", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class PocketClosestRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public short Magazine;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public short ActualPocket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public short Pocket1;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public short Pocket2;
        
        public PocketClosestRequest() {
        }
        
        public PocketClosestRequest(short Magazine, short ActualPocket, short Pocket1, short Pocket2) {
            this.Magazine = Magazine;
            this.ActualPocket = ActualPocket;
            this.Pocket1 = Pocket1;
            this.Pocket2 = Pocket2;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PocketClosest-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class PocketClosestResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public short Direction;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public short Pocket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public short HorizontalDistance;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=4)]
        public short VerticalDistance;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=5)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=6)]
        public uint ErrNum;
        
        public PocketClosestResponse() {
        }
        
        public PocketClosestResponse(ushort retval, short Direction, short Pocket, short HorizontalDistance, short VerticalDistance, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.Direction = Direction;
            this.Pocket = Pocket;
            this.HorizontalDistance = HorizontalDistance;
            this.VerticalDistance = VerticalDistance;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
}
