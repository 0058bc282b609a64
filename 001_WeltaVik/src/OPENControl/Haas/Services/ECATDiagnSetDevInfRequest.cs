namespace WeltaVik.OPENControl {
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="ECAT-DiagnSetDevInf", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class ECATDiagnSetDevInfRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort Board;
        
        [MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public ushort MstInst;
        
        [MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public ushort UseIncAddr;
        
        [MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public ushort DeviceAddr;
        
        [MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=4)]
        public ushort NumToWrite;
        
        [MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=5)]
        public ushort ParamID;
        
        [MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=6)]
        public ulong ParamValue;
        
        public ECATDiagnSetDevInfRequest() {
        }
        
        public ECATDiagnSetDevInfRequest(ushort Board, ushort MstInst, ushort UseIncAddr, ushort DeviceAddr, ushort NumToWrite, ushort ParamID, ulong ParamValue) {
            this.Board = Board;
            this.MstInst = MstInst;
            this.UseIncAddr = UseIncAddr;
            this.DeviceAddr = DeviceAddr;
            this.NumToWrite = NumToWrite;
            this.ParamID = ParamID;
            this.ParamValue = ParamValue;
        }
    }
}
