namespace WeltaVik.OPENControl {
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ECAT-DiagnSetDevInf-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class ECATDiagnSetDevInfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public ushort NumWritten;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public uint ErrNum;
        
        public ECATDiagnSetDevInfResponse() {
        }
        
        public ECATDiagnSetDevInfResponse(ushort retval, ushort NumWritten, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.NumWritten = NumWritten;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ECAT-DiagnGetNotifications", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class ECATDiagnGetNotificationsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort Board;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public ushort MstInst;
        
        public ECATDiagnGetNotificationsRequest() {
        }
        
        public ECATDiagnGetNotificationsRequest(ushort Board, ushort MstInst) {
            this.Board = Board;
            this.MstInst = MstInst;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ECAT-DiagnGetNotifications-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class ECATDiagnGetNotificationsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public ushort NumRead;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public DiagNotificationsarray DiagNotifications;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=4)]
        public uint ErrNum;
        
        public ECATDiagnGetNotificationsResponse() {
        }
        
        public ECATDiagnGetNotificationsResponse(ushort retval, ushort NumRead, DiagNotificationsarray DiagNotifications, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.NumRead = NumRead;
            this.DiagNotifications = DiagNotifications;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public partial class SysGetBoardResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public ushort retval;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public BrdRDescr BoardDescriptor;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public uint ErrClass;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public uint ErrNum;
        
        public SysGetBoardResponseBody() {
        }
        
        public SysGetBoardResponseBody(ushort retval, BrdRDescr BoardDescriptor, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.BoardDescriptor = BoardDescriptor;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="openPad-RequestBaseStationVersions-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class openPadRequestBaseStationVersionsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrNum;
        
        public openPadRequestBaseStationVersionsResponse() {
        }
        
        public openPadRequestBaseStationVersionsResponse(ushort retval, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public partial class openPadReadBaseStationVersionsResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public ushort retval;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public byte status;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public openPadVersions versions;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public uint ErrClass;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public uint ErrNum;
        
        public openPadReadBaseStationVersionsResponseBody() {
        }
        
        public openPadReadBaseStationVersionsResponseBody(ushort retval, byte status, openPadVersions versions, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.status = status;
            this.versions = versions;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="openPad-RequestTerminalVersions-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class openPadRequestTerminalVersionsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrNum;
        
        public openPadRequestTerminalVersionsResponse() {
        }
        
        public openPadRequestTerminalVersionsResponse(ushort retval, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public partial class openPadReadTerminalVersionsResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public ushort retval;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public byte status;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public openPadVersions versions;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public uint ErrClass;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public uint ErrNum;
        
        public openPadReadTerminalVersionsResponseBody() {
        }
        
        public openPadReadTerminalVersionsResponseBody(ushort retval, byte status, openPadVersions versions, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.status = status;
            this.versions = versions;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="openPad-ConfigureServiceApp", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class openPadConfigureServiceAppRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort cncReadyTimeout;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public ushort cycleTime;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public ushort poweroffTimeout;
        
        public openPadConfigureServiceAppRequest() {
        }
        
        public openPadConfigureServiceAppRequest(ushort cncReadyTimeout, ushort cycleTime, ushort poweroffTimeout) {
            this.cncReadyTimeout = cncReadyTimeout;
            this.cycleTime = cycleTime;
            this.poweroffTimeout = poweroffTimeout;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="openPad-ConfigureServiceApp-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class openPadConfigureServiceAppResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrNum;
        
        public openPadConfigureServiceAppResponse() {
        }
        
        public openPadConfigureServiceAppResponse(ushort retval, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="openPad-EnableCncReady-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class openPadEnableCncReadyResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrNum;
        
        public openPadEnableCncReadyResponse() {
        }
        
        public openPadEnableCncReadyResponse(ushort retval, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public partial class openPadReadTerminalKeyboardResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public ushort retval;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public openPadKeyboardData keyboardData;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public uint ErrClass;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public uint ErrNum;
        
        public openPadReadTerminalKeyboardResponseBody() {
        }
        
        public openPadReadTerminalKeyboardResponseBody(ushort retval, openPadKeyboardData keyboardData, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.keyboardData = keyboardData;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="openPad-RequestWifiParameters-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class openPadRequestWifiParametersResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrNum;
        
        public openPadRequestWifiParametersResponse() {
        }
        
        public openPadRequestWifiParametersResponse(ushort retval, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="openPad-ReadWifiParameters-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class openPadReadWifiParametersResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public byte status;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public ushort wifiFrequency;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public ushort ssidLen;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=4)]
        public string SSID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=5)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=6)]
        public uint ErrNum;
        
        public openPadReadWifiParametersResponse() {
        }
        
        public openPadReadWifiParametersResponse(ushort retval, byte status, ushort wifiFrequency, ushort ssidLen, string SSID, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.status = status;
            this.wifiFrequency = wifiFrequency;
            this.ssidLen = ssidLen;
            this.SSID = SSID;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="openPad-RequestCameraStateChange", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class openPadRequestCameraStateChangeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public byte newState;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public byte ledStatus;
        
        public openPadRequestCameraStateChangeRequest() {
        }
        
        public openPadRequestCameraStateChangeRequest(byte newState, byte ledStatus) {
            this.newState = newState;
            this.ledStatus = ledStatus;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="openPad-RequestCameraStateChange-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class openPadRequestCameraStateChangeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrNum;
        
        public openPadRequestCameraStateChangeResponse() {
        }
        
        public openPadRequestCameraStateChangeResponse(ushort retval, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="openPad-ConfigureBarCodeReader", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class openPadConfigureBarCodeReaderRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort cameraKillTimeout;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public byte ledState;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public byte barcodeKeyConfig;
        
        public openPadConfigureBarCodeReaderRequest() {
        }
        
        public openPadConfigureBarCodeReaderRequest(ushort cameraKillTimeout, byte ledState, byte barcodeKeyConfig) {
            this.cameraKillTimeout = cameraKillTimeout;
            this.ledState = ledState;
            this.barcodeKeyConfig = barcodeKeyConfig;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="openPad-ConfigureBarCodeReader-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class openPadConfigureBarCodeReaderResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrNum;
        
        public openPadConfigureBarCodeReaderResponse() {
        }
        
        public openPadConfigureBarCodeReaderResponse(ushort retval, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="openPad-ConfigureStreamingVideo", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class openPadConfigureStreamingVideoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort bitrate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public byte ledState;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public byte focusInterval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public byte[] DestinationIpAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=4)]
        public ushort destinationUdpPort;
        
        public openPadConfigureStreamingVideoRequest() {
        }
        
        public openPadConfigureStreamingVideoRequest(ushort bitrate, byte ledState, byte focusInterval, byte[] DestinationIpAddress, ushort destinationUdpPort) {
            this.bitrate = bitrate;
            this.ledState = ledState;
            this.focusInterval = focusInterval;
            this.DestinationIpAddress = DestinationIpAddress;
            this.destinationUdpPort = destinationUdpPort;
        }
    }
}
