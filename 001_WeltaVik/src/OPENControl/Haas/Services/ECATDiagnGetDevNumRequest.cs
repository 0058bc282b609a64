namespace WeltaVik.OPENControl {
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="ECAT-DiagnGetDevNum", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class ECATDiagnGetDevNumRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort Board;
        
        [MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public ushort MstInst;
        
        public ECATDiagnGetDevNumRequest() {
        }
        
        public ECATDiagnGetDevNumRequest(ushort Board, ushort MstInst) {
            this.Board = Board;
            this.MstInst = MstInst;
        }
    }
}
