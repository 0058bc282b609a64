namespace WeltaVik.OPENControl {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="openPad-ReadBarcode", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class openPadReadBarcodeRequest {
        
        public openPadReadBarcodeRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="openPad-RequestStatistics", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class openPadRequestStatisticsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public byte Type;
        
        public openPadRequestStatisticsRequest() {
        }
        
        public openPadRequestStatisticsRequest(byte Type) {
            this.Type = Type;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class openPadReadStatisticsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="openPad-ReadStatistics", Namespace="urn:OPENcontrol", Order=0)]
        public openPadReadStatisticsRequestBody Body;
        
        public openPadReadStatisticsRequest() {
        }
        
        public openPadReadStatisticsRequest(openPadReadStatisticsRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class openPadReadStatisticsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="openPad-ReadStatistics-R", Namespace="urn:OPENcontrol", Order=0)]
        public openPadReadStatisticsResponseBody Body;
        
        public openPadReadStatisticsResponse() {
        }
        
        public openPadReadStatisticsResponse(openPadReadStatisticsResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public class openPadReadStatisticsRequestBody {
        
        public openPadReadStatisticsRequestBody() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="openPad-RequestNfcTurnOnOff", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class openPadRequestNfcTurnOnOffRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public byte OnOffFlag;
        
        public openPadRequestNfcTurnOnOffRequest() {
        }
        
        public openPadRequestNfcTurnOnOffRequest(byte OnOffFlag) {
            this.OnOffFlag = OnOffFlag;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="openPad-ReadNfcTurnOnOffResult", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class openPadReadNfcTurnOnOffResultRequest {
        
        public openPadReadNfcTurnOnOffResultRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="openPad-RequestNfcWrite", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class openPadRequestNfcWriteRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public string stringToWrite;
        
        public openPadRequestNfcWriteRequest() {
        }
        
        public openPadRequestNfcWriteRequest(string stringToWrite) {
            this.stringToWrite = stringToWrite;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="openPad-ReadNfcWriteResult", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class openPadReadNfcWriteResultRequest {
        
        public openPadReadNfcWriteResultRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="openPad-RequestNfcFormat", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class openPadRequestNfcFormatRequest {
        
        public openPadRequestNfcFormatRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="openPad-ReadNfcFormatResult", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class openPadReadNfcFormatResultRequest {
        
        public openPadReadNfcFormatResultRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="openPad-ReadNfcTag", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class openPadReadNfcTagRequest {
        
        public openPadReadNfcTagRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="openPad-RequestSpectralScan", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class openPadRequestSpectralScanRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort iterationNum;
        
        public openPadRequestSpectralScanRequest() {
        }
        
        public openPadRequestSpectralScanRequest(ushort iterationNum) {
            this.iterationNum = iterationNum;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="openPad-ReadSpectralScanResult", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class openPadReadSpectralScanResultRequest {
        
        public openPadReadSpectralScanResultRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="openPad-PairingStart", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class openPadPairingStartRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort wifiFrequency;
        
        public openPadPairingStartRequest() {
        }
        
        public openPadPairingStartRequest(ushort wifiFrequency) {
            this.wifiFrequency = wifiFrequency;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="openPad-PairingReadTerminalUIDs", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class openPadPairingReadTerminalUIDsRequest {
        
        public openPadPairingReadTerminalUIDsRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="openPad-PairingConfirm", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class openPadPairingConfirmRequest {
        
        public openPadPairingConfirmRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="openPad-PairingAbort", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class openPadPairingAbortRequest {
        
        public openPadPairingAbortRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="openPad-PairingReadStatus", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class openPadPairingReadStatusRequest {
        
        public openPadPairingReadStatusRequest() {
        }
    }
}
