namespace WeltaVik.OPENControl {
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="urn:OPENcontrol")]
    public class GetDriveBasicInfoResponseBody {
        
        [DataMemberAttribute(Order=0)]
        public ushort retval;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public DRIVEBASICINFO DriveBasicInfo;
        
        [DataMemberAttribute(Order=2)]
        public uint ErrClass;
        
        [DataMemberAttribute(Order=3)]
        public uint ErrNum;
        
        public GetDriveBasicInfoResponseBody() {
        }
        
        public GetDriveBasicInfoResponseBody(ushort retval, DRIVEBASICINFO DriveBasicInfo, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.DriveBasicInfo = DriveBasicInfo;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
}
