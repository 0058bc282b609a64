namespace WeltaVik.OPENControl
{
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public class GetNcInfo2ExResponseBody
    {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public ushort retval;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public WeltaVik.OPENControl.GETINFO2DATAEX GetInfo;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public uint ErrClass;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public uint ErrNum;
        
        public GetNcInfo2ExResponseBody()
        {
        }
        
        public GetNcInfo2ExResponseBody(ushort retval, WeltaVik.OPENControl.GETINFO2DATAEX GetInfo, uint ErrClass, uint ErrNum)
        {
            this.retval = retval;
            this.GetInfo = GetInfo;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
}
