namespace WeltaVik.OPENControl {
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="ECAT-DiagnGetDevInf", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class ECATDiagnGetDevInfRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort Board;
        
        [MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public ushort MstInst;
        
        [MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public ushort UseIncAddr;
        
        [MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public ushort DeviceAddr;
        
        [MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=4)]
        public ushort NumToRead;
        
        public ECATDiagnGetDevInfRequest() {
        }
        
        public ECATDiagnGetDevInfRequest(ushort Board, ushort MstInst, ushort UseIncAddr, ushort DeviceAddr, ushort NumToRead) {
            this.Board = Board;
            this.MstInst = MstInst;
            this.UseIncAddr = UseIncAddr;
            this.DeviceAddr = DeviceAddr;
            this.NumToRead = NumToRead;
        }
    }
}
