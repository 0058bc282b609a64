namespace WeltaVik.OPENControl
{
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPartProgramLines-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class GetPartProgramLinesResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public string PPLine1;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public string PPLine2;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public string PPLine3;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=4)]
        public string PPLine4;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=5)]
        public string PPLine5;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=6)]
        public string PPLine6;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=7)]
        public string PPLine7;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=8)]
        public string PPLine8;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=9)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=10)]
        public uint ErrNum;
        
        public GetPartProgramLinesResponse()
        {
        }
        
        public GetPartProgramLinesResponse(ushort retval, string PPLine1, string PPLine2, string PPLine3, string PPLine4, string PPLine5, string PPLine6, string PPLine7, string PPLine8, uint ErrClass, uint ErrNum)
        {
            this.retval = retval;
            this.PPLine1 = PPLine1;
            this.PPLine2 = PPLine2;
            this.PPLine3 = PPLine3;
            this.PPLine4 = PPLine4;
            this.PPLine5 = PPLine5;
            this.PPLine6 = PPLine6;
            this.PPLine7 = PPLine7;
            this.PPLine8 = PPLine8;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
}
