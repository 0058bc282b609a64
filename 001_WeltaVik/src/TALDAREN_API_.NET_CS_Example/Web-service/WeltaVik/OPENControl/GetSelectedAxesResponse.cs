namespace WeltaVik.OPENControl
{
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSelectedAxes-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class GetSelectedAxesResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public byte SelectedAxesNum;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public byte[] SelectedAxes;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=4)]
        public uint ErrNum;
        
        public GetSelectedAxesResponse()
        {
        }
        
        public GetSelectedAxesResponse(ushort retval, byte SelectedAxesNum, byte[] SelectedAxes, uint ErrClass, uint ErrNum)
        {
            this.retval = retval;
            this.SelectedAxesNum = SelectedAxesNum;
            this.SelectedAxes = SelectedAxes;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
}
