namespace WeltaVik.OPENControl {
    

    [System.ServiceModel.MessageContractAttribute(WrapperName="openPad-PairingReadStatus-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class openPadPairingReadStatusResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public byte pairingStatus;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public uint ErrNum;
        
        public openPadPairingReadStatusResponse() {
        }
        
        public openPadPairingReadStatusResponse(ushort retval, byte pairingStatus, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.pairingStatus = pairingStatus;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="openPad-RequestConfigBaseStation", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class openPadRequestConfigBaseStationRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public byte ConnectionType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public byte[] BaseStationIpAddress;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public byte BaseStationPrefixLength;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public byte[] PcIpAddress;
        
        public openPadRequestConfigBaseStationRequest() {
        }
        
        public openPadRequestConfigBaseStationRequest(byte ConnectionType, byte[] BaseStationIpAddress, byte BaseStationPrefixLength, byte[] PcIpAddress) {
            this.ConnectionType = ConnectionType;
            this.BaseStationIpAddress = BaseStationIpAddress;
            this.BaseStationPrefixLength = BaseStationPrefixLength;
            this.PcIpAddress = PcIpAddress;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="openPad-RequestConfigBaseStation-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class openPadRequestConfigBaseStationResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrNum;
        
        public openPadRequestConfigBaseStationResponse() {
        }
        
        public openPadRequestConfigBaseStationResponse(ushort retval, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="openPad-ReadConfigBaseStationResult", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class openPadReadConfigBaseStationResultRequest {
        
        public openPadReadConfigBaseStationResultRequest() {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="openPad-ReadConfigBaseStationResult-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class openPadReadConfigBaseStationResultResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public byte status;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public uint ErrNum;
        
        public openPadReadConfigBaseStationResultResponse() {
        }
        
        public openPadReadConfigBaseStationResultResponse(ushort retval, byte status, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.status = status;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="openPad-ConfigureEncoder", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class openPadConfigureEncoderRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort procNum;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public ushort encoderId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public ushort fieldId;
        
        public openPadConfigureEncoderRequest() {
        }
        
        public openPadConfigureEncoderRequest(ushort procNum, ushort encoderId, ushort fieldId) {
            this.procNum = procNum;
            this.encoderId = encoderId;
            this.fieldId = fieldId;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="openPad-ConfigureEncoder-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class openPadConfigureEncoderResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrNum;
        
        public openPadConfigureEncoderResponse() {
        }
        
        public openPadConfigureEncoderResponse(ushort retval, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="openPad-GetBaseStationIpAddress", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class openPadGetBaseStationIpAddressRequest {
        
        public openPadGetBaseStationIpAddressRequest() {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="openPad-GetBaseStationIpAddress-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class openPadGetBaseStationIpAddressResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public byte[] BaseStationIpAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public byte BaseStationPrefixLength;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=4)]
        public uint ErrNum;
        
        public openPadGetBaseStationIpAddressResponse() {
        }
        
        public openPadGetBaseStationIpAddressResponse(ushort retval, byte[] BaseStationIpAddress, byte BaseStationPrefixLength, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.BaseStationIpAddress = BaseStationIpAddress;
            this.BaseStationPrefixLength = BaseStationPrefixLength;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="openPad-SetBaseStationIpAddress", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class openPadSetBaseStationIpAddressRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public byte[] BaseStationIpAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public byte BaseStationPrefixLength;
        
        public openPadSetBaseStationIpAddressRequest() {
        }
        
        public openPadSetBaseStationIpAddressRequest(byte[] BaseStationIpAddress, byte BaseStationPrefixLength) {
            this.BaseStationIpAddress = BaseStationIpAddress;
            this.BaseStationPrefixLength = BaseStationPrefixLength;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="openPad-SetBaseStationIpAddress-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class openPadSetBaseStationIpAddressResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrNum;
        
        public openPadSetBaseStationIpAddressResponse() {
        }
        
        public openPadSetBaseStationIpAddressResponse(ushort retval, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
}
