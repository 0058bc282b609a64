namespace WeltaVik.OPENControl
{
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public class GetNcInfo1ResponseBody
    {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public ushort retval;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public WeltaVik.OPENControl.GETINFO1DATA GetInfo;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public uint ErrClass;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public uint ErrNum;
        
        public GetNcInfo1ResponseBody()
        {
        }
        
        public GetNcInfo1ResponseBody(ushort retval, WeltaVik.OPENControl.GETINFO1DATA GetInfo, uint ErrClass, uint ErrNum)
        {
            this.retval = retval;
            this.GetInfo = GetInfo;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
}
