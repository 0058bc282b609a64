namespace WeltaVik.OPENControl {
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ToolLife", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class ToolLifeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public short ToolIndex;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public double Value;
        
        public ToolLifeRequest() {
        }
        
        public ToolLifeRequest(short ToolIndex, double Value) {
            this.ToolIndex = ToolIndex;
            this.Value = Value;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ToolLife-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class ToolLifeResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public double RemLife;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public short ToolStatus;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=4)]
        public uint ErrNum;
        
        public ToolLifeResponse() {
        }
        
        public ToolLifeResponse(ushort retval, double RemLife, short ToolStatus, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.RemLife = RemLife;
            this.ToolStatus = ToolStatus;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
}
