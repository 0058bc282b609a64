namespace WeltaVik.OPENControl
{
    using System.Runtime.Serialization;
    using System.ServiceModel;

    #region ENUMERAZIONI
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "LOG-FILES-II", Namespace = "urn:OPENcontrol")]
    public enum LOGFILESII
    {

        [System.Runtime.Serialization.EnumMemberAttribute(Value = "EmergencyFile-ns")]
        EmergencyFilens,

        [System.Runtime.Serialization.EnumMemberAttribute(Value = "ErrorFile-ns")]
        ErrorFilens,

        [System.Runtime.Serialization.EnumMemberAttribute(Value = "LogFile-ns")]
        LogFilens,

        [System.Runtime.Serialization.EnumMemberAttribute(Value = "SysAnomFile-ns")]
        SysAnomFilens,

        [System.Runtime.Serialization.EnumMemberAttribute(Value = "MemoFile-ns")]
        MemoFilens,

    }
    #endregion ENUMERAZIONI

    #region CLIENT WCF OPENControl
    public partial class OPENcontrolPortTypeClient : System.ServiceModel.ClientBase<WeltaVik.OPENControl.OPENcontrolPortType>, OPENcontrolPortType
    {
        public System.Threading.Tasks.Task<openPadReadStatisticsResponse> openPadReadStatisticsAsync()
        {
            openPadReadStatisticsRequest inValue = new openPadReadStatisticsRequest();
            inValue.Body = new openPadReadStatisticsRequestBody();
            return ((OPENcontrolPortType)(this)).openPadReadStatisticsAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.openPadRequestNfcTurnOnOffResponse WeltaVik.OPENControl.OPENcontrolPortType.openPadRequestNfcTurnOnOff(WeltaVik.OPENControl.openPadRequestNfcTurnOnOffRequest request)
        {
            return base.Channel.openPadRequestNfcTurnOnOff(request);
        }

        public ushort openPadRequestNfcTurnOnOff(byte OnOffFlag, out uint ErrClass, out uint ErrNum)
        {
            WeltaVik.OPENControl.openPadRequestNfcTurnOnOffRequest inValue = new WeltaVik.OPENControl.openPadRequestNfcTurnOnOffRequest();
            inValue.OnOffFlag = OnOffFlag;
            WeltaVik.OPENControl.openPadRequestNfcTurnOnOffResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).openPadRequestNfcTurnOnOff(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }

        public System.Threading.Tasks.Task<WeltaVik.OPENControl.openPadRequestNfcTurnOnOffResponse> openPadRequestNfcTurnOnOffAsync(WeltaVik.OPENControl.openPadRequestNfcTurnOnOffRequest request)
        {
            return base.Channel.openPadRequestNfcTurnOnOffAsync(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.openPadReadNfcTurnOnOffResultResponse WeltaVik.OPENControl.OPENcontrolPortType.openPadReadNfcTurnOnOffResult(WeltaVik.OPENControl.openPadReadNfcTurnOnOffResultRequest request)
        {
            return base.Channel.openPadReadNfcTurnOnOffResult(request);
        }

        public ushort openPadReadNfcTurnOnOffResult(out byte status, out uint ErrClass, out uint ErrNum)
        {
            WeltaVik.OPENControl.openPadReadNfcTurnOnOffResultRequest inValue = new WeltaVik.OPENControl.openPadReadNfcTurnOnOffResultRequest();
            WeltaVik.OPENControl.openPadReadNfcTurnOnOffResultResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).openPadReadNfcTurnOnOffResult(inValue);
            status = retVal.status;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }

        public System.Threading.Tasks.Task<WeltaVik.OPENControl.openPadReadNfcTurnOnOffResultResponse> openPadReadNfcTurnOnOffResultAsync(WeltaVik.OPENControl.openPadReadNfcTurnOnOffResultRequest request)
        {
            return base.Channel.openPadReadNfcTurnOnOffResultAsync(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.openPadRequestNfcWriteResponse WeltaVik.OPENControl.OPENcontrolPortType.openPadRequestNfcWrite(WeltaVik.OPENControl.openPadRequestNfcWriteRequest request)
        {
            return base.Channel.openPadRequestNfcWrite(request);
        }

        public ushort openPadRequestNfcWrite(string stringToWrite, out uint ErrClass, out uint ErrNum)
        {
            WeltaVik.OPENControl.openPadRequestNfcWriteRequest inValue = new WeltaVik.OPENControl.openPadRequestNfcWriteRequest();
            inValue.stringToWrite = stringToWrite;
            WeltaVik.OPENControl.openPadRequestNfcWriteResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).openPadRequestNfcWrite(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }

        public System.Threading.Tasks.Task<WeltaVik.OPENControl.openPadRequestNfcWriteResponse> openPadRequestNfcWriteAsync(WeltaVik.OPENControl.openPadRequestNfcWriteRequest request)
        {
            return base.Channel.openPadRequestNfcWriteAsync(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.openPadReadNfcWriteResultResponse WeltaVik.OPENControl.OPENcontrolPortType.openPadReadNfcWriteResult(WeltaVik.OPENControl.openPadReadNfcWriteResultRequest request)
        {
            return base.Channel.openPadReadNfcWriteResult(request);
        }

        public ushort openPadReadNfcWriteResult(out byte status, out uint ErrClass, out uint ErrNum)
        {
            WeltaVik.OPENControl.openPadReadNfcWriteResultRequest inValue = new WeltaVik.OPENControl.openPadReadNfcWriteResultRequest();
            WeltaVik.OPENControl.openPadReadNfcWriteResultResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).openPadReadNfcWriteResult(inValue);
            status = retVal.status;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }

        public System.Threading.Tasks.Task<WeltaVik.OPENControl.openPadReadNfcWriteResultResponse> openPadReadNfcWriteResultAsync(WeltaVik.OPENControl.openPadReadNfcWriteResultRequest request)
        {
            return base.Channel.openPadReadNfcWriteResultAsync(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.openPadRequestNfcFormatResponse WeltaVik.OPENControl.OPENcontrolPortType.openPadRequestNfcFormat(WeltaVik.OPENControl.openPadRequestNfcFormatRequest request)
        {
            return base.Channel.openPadRequestNfcFormat(request);
        }

        public ushort openPadRequestNfcFormat(out uint ErrClass, out uint ErrNum)
        {
            WeltaVik.OPENControl.openPadRequestNfcFormatRequest inValue = new WeltaVik.OPENControl.openPadRequestNfcFormatRequest();
            WeltaVik.OPENControl.openPadRequestNfcFormatResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).openPadRequestNfcFormat(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }

        public System.Threading.Tasks.Task<WeltaVik.OPENControl.openPadRequestNfcFormatResponse> openPadRequestNfcFormatAsync(WeltaVik.OPENControl.openPadRequestNfcFormatRequest request)
        {
            return base.Channel.openPadRequestNfcFormatAsync(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.openPadReadNfcFormatResultResponse WeltaVik.OPENControl.OPENcontrolPortType.openPadReadNfcFormatResult(WeltaVik.OPENControl.openPadReadNfcFormatResultRequest request)
        {
            return base.Channel.openPadReadNfcFormatResult(request);
        }

        public ushort openPadReadNfcFormatResult(out byte status, out uint ErrClass, out uint ErrNum)
        {
            WeltaVik.OPENControl.openPadReadNfcFormatResultRequest inValue = new WeltaVik.OPENControl.openPadReadNfcFormatResultRequest();
            WeltaVik.OPENControl.openPadReadNfcFormatResultResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).openPadReadNfcFormatResult(inValue);
            status = retVal.status;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }

        public System.Threading.Tasks.Task<WeltaVik.OPENControl.openPadReadNfcFormatResultResponse> openPadReadNfcFormatResultAsync(WeltaVik.OPENControl.openPadReadNfcFormatResultRequest request)
        {
            return base.Channel.openPadReadNfcFormatResultAsync(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.openPadReadNfcTagResponse WeltaVik.OPENControl.OPENcontrolPortType.openPadReadNfcTag(WeltaVik.OPENControl.openPadReadNfcTagRequest request)
        {
            return base.Channel.openPadReadNfcTag(request);
        }

        public ushort openPadReadNfcTag(out ushort nfcTagReadNum, out ushort nfcTagType, out ushort nfcTagSize, out string buffer, out uint ErrClass, out uint ErrNum)
        {
            WeltaVik.OPENControl.openPadReadNfcTagRequest inValue = new WeltaVik.OPENControl.openPadReadNfcTagRequest();
            WeltaVik.OPENControl.openPadReadNfcTagResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).openPadReadNfcTag(inValue);
            nfcTagReadNum = retVal.nfcTagReadNum;
            nfcTagType = retVal.nfcTagType;
            nfcTagSize = retVal.nfcTagSize;
            buffer = retVal.buffer;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }

        public System.Threading.Tasks.Task<WeltaVik.OPENControl.openPadReadNfcTagResponse> openPadReadNfcTagAsync(WeltaVik.OPENControl.openPadReadNfcTagRequest request)
        {
            return base.Channel.openPadReadNfcTagAsync(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.openPadRequestSpectralScanResponse WeltaVik.OPENControl.OPENcontrolPortType.openPadRequestSpectralScan(WeltaVik.OPENControl.openPadRequestSpectralScanRequest request)
        {
            return base.Channel.openPadRequestSpectralScan(request);
        }

        public ushort openPadRequestSpectralScan(ushort iterationNum, out uint ErrClass, out uint ErrNum)
        {
            WeltaVik.OPENControl.openPadRequestSpectralScanRequest inValue = new WeltaVik.OPENControl.openPadRequestSpectralScanRequest();
            inValue.iterationNum = iterationNum;
            WeltaVik.OPENControl.openPadRequestSpectralScanResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).openPadRequestSpectralScan(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }

        public System.Threading.Tasks.Task<WeltaVik.OPENControl.openPadRequestSpectralScanResponse> openPadRequestSpectralScanAsync(WeltaVik.OPENControl.openPadRequestSpectralScanRequest request)
        {
            return base.Channel.openPadRequestSpectralScanAsync(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.openPadReadSpectralScanResultResponse WeltaVik.OPENControl.OPENcontrolPortType.openPadReadSpectralScanResult(WeltaVik.OPENControl.openPadReadSpectralScanResultRequest request)
        {
            return base.Channel.openPadReadSpectralScanResult(request);
        }

        public ushort openPadReadSpectralScanResult(out byte status, out ushort wifiChannelNum, out WeltaVik.OPENControl.openPadwifiChannelarray wifiChannels, out uint ErrClass, out uint ErrNum)
        {
            WeltaVik.OPENControl.openPadReadSpectralScanResultRequest inValue = new WeltaVik.OPENControl.openPadReadSpectralScanResultRequest();
            WeltaVik.OPENControl.openPadReadSpectralScanResultResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).openPadReadSpectralScanResult(inValue);
            status = retVal.status;
            wifiChannelNum = retVal.wifiChannelNum;
            wifiChannels = retVal.wifiChannels;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }

        public System.Threading.Tasks.Task<WeltaVik.OPENControl.openPadReadSpectralScanResultResponse> openPadReadSpectralScanResultAsync(WeltaVik.OPENControl.openPadReadSpectralScanResultRequest request)
        {
            return base.Channel.openPadReadSpectralScanResultAsync(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.openPadPairingStartResponse WeltaVik.OPENControl.OPENcontrolPortType.openPadPairingStart(WeltaVik.OPENControl.openPadPairingStartRequest request)
        {
            return base.Channel.openPadPairingStart(request);
        }

        public ushort openPadPairingStart(ushort wifiFrequency, out uint ErrClass, out uint ErrNum)
        {
            WeltaVik.OPENControl.openPadPairingStartRequest inValue = new WeltaVik.OPENControl.openPadPairingStartRequest();
            inValue.wifiFrequency = wifiFrequency;
            WeltaVik.OPENControl.openPadPairingStartResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).openPadPairingStart(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }

        public System.Threading.Tasks.Task<WeltaVik.OPENControl.openPadPairingStartResponse> openPadPairingStartAsync(WeltaVik.OPENControl.openPadPairingStartRequest request)
        {
            return base.Channel.openPadPairingStartAsync(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.openPadPairingReadTerminalUIDsResponse WeltaVik.OPENControl.OPENcontrolPortType.openPadPairingReadTerminalUIDs(WeltaVik.OPENControl.openPadPairingReadTerminalUIDsRequest request)
        {
            return base.Channel.openPadPairingReadTerminalUIDs(request);
        }

        public ushort openPadPairingReadTerminalUIDs(out byte[] UID1, out byte[] UID2, out uint ErrClass, out uint ErrNum)
        {
            WeltaVik.OPENControl.openPadPairingReadTerminalUIDsRequest inValue = new WeltaVik.OPENControl.openPadPairingReadTerminalUIDsRequest();
            WeltaVik.OPENControl.openPadPairingReadTerminalUIDsResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).openPadPairingReadTerminalUIDs(inValue);
            UID1 = retVal.UID1;
            UID2 = retVal.UID2;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }

        public System.Threading.Tasks.Task<WeltaVik.OPENControl.openPadPairingReadTerminalUIDsResponse> openPadPairingReadTerminalUIDsAsync(WeltaVik.OPENControl.openPadPairingReadTerminalUIDsRequest request)
        {
            return base.Channel.openPadPairingReadTerminalUIDsAsync(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.openPadPairingConfirmResponse WeltaVik.OPENControl.OPENcontrolPortType.openPadPairingConfirm(WeltaVik.OPENControl.openPadPairingConfirmRequest request)
        {
            return base.Channel.openPadPairingConfirm(request);
        }

        public ushort openPadPairingConfirm(out uint ErrClass, out uint ErrNum)
        {
            WeltaVik.OPENControl.openPadPairingConfirmRequest inValue = new WeltaVik.OPENControl.openPadPairingConfirmRequest();
            WeltaVik.OPENControl.openPadPairingConfirmResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).openPadPairingConfirm(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }

        public System.Threading.Tasks.Task<WeltaVik.OPENControl.openPadPairingConfirmResponse> openPadPairingConfirmAsync(WeltaVik.OPENControl.openPadPairingConfirmRequest request)
        {
            return base.Channel.openPadPairingConfirmAsync(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.openPadPairingAbortResponse WeltaVik.OPENControl.OPENcontrolPortType.openPadPairingAbort(WeltaVik.OPENControl.openPadPairingAbortRequest request)
        {
            return base.Channel.openPadPairingAbort(request);
        }

        public ushort openPadPairingAbort(out uint ErrClass, out uint ErrNum)
        {
            WeltaVik.OPENControl.openPadPairingAbortRequest inValue = new WeltaVik.OPENControl.openPadPairingAbortRequest();
            WeltaVik.OPENControl.openPadPairingAbortResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).openPadPairingAbort(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }

        public System.Threading.Tasks.Task<WeltaVik.OPENControl.openPadPairingAbortResponse> openPadPairingAbortAsync(WeltaVik.OPENControl.openPadPairingAbortRequest request)
        {
            return base.Channel.openPadPairingAbortAsync(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.openPadPairingReadStatusResponse WeltaVik.OPENControl.OPENcontrolPortType.openPadPairingReadStatus(WeltaVik.OPENControl.openPadPairingReadStatusRequest request)
        {
            return base.Channel.openPadPairingReadStatus(request);
        }

        public ushort openPadPairingReadStatus(out byte pairingStatus, out uint ErrClass, out uint ErrNum)
        {
            WeltaVik.OPENControl.openPadPairingReadStatusRequest inValue = new WeltaVik.OPENControl.openPadPairingReadStatusRequest();
            WeltaVik.OPENControl.openPadPairingReadStatusResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).openPadPairingReadStatus(inValue);
            pairingStatus = retVal.pairingStatus;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }

        public System.Threading.Tasks.Task<WeltaVik.OPENControl.openPadPairingReadStatusResponse> openPadPairingReadStatusAsync(WeltaVik.OPENControl.openPadPairingReadStatusRequest request)
        {
            return base.Channel.openPadPairingReadStatusAsync(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.openPadRequestConfigBaseStationResponse WeltaVik.OPENControl.OPENcontrolPortType.openPadRequestConfigBaseStation(WeltaVik.OPENControl.openPadRequestConfigBaseStationRequest request)
        {
            return base.Channel.openPadRequestConfigBaseStation(request);
        }

        public ushort openPadRequestConfigBaseStation(byte ConnectionType, byte[] BaseStationIpAddress, byte BaseStationPrefixLength, byte[] PcIpAddress, out uint ErrClass, out uint ErrNum)
        {
            WeltaVik.OPENControl.openPadRequestConfigBaseStationRequest inValue = new WeltaVik.OPENControl.openPadRequestConfigBaseStationRequest();
            inValue.ConnectionType = ConnectionType;
            inValue.BaseStationIpAddress = BaseStationIpAddress;
            inValue.BaseStationPrefixLength = BaseStationPrefixLength;
            inValue.PcIpAddress = PcIpAddress;
            WeltaVik.OPENControl.openPadRequestConfigBaseStationResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).openPadRequestConfigBaseStation(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }

        public System.Threading.Tasks.Task<WeltaVik.OPENControl.openPadRequestConfigBaseStationResponse> openPadRequestConfigBaseStationAsync(WeltaVik.OPENControl.openPadRequestConfigBaseStationRequest request)
        {
            return base.Channel.openPadRequestConfigBaseStationAsync(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.openPadReadConfigBaseStationResultResponse WeltaVik.OPENControl.OPENcontrolPortType.openPadReadConfigBaseStationResult(WeltaVik.OPENControl.openPadReadConfigBaseStationResultRequest request)
        {
            return base.Channel.openPadReadConfigBaseStationResult(request);
        }

        public ushort openPadReadConfigBaseStationResult(out byte status, out uint ErrClass, out uint ErrNum)
        {
            WeltaVik.OPENControl.openPadReadConfigBaseStationResultRequest inValue = new WeltaVik.OPENControl.openPadReadConfigBaseStationResultRequest();
            WeltaVik.OPENControl.openPadReadConfigBaseStationResultResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).openPadReadConfigBaseStationResult(inValue);
            status = retVal.status;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }

        public System.Threading.Tasks.Task<WeltaVik.OPENControl.openPadReadConfigBaseStationResultResponse> openPadReadConfigBaseStationResultAsync(WeltaVik.OPENControl.openPadReadConfigBaseStationResultRequest request)
        {
            return base.Channel.openPadReadConfigBaseStationResultAsync(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.openPadConfigureEncoderResponse WeltaVik.OPENControl.OPENcontrolPortType.openPadConfigureEncoder(WeltaVik.OPENControl.openPadConfigureEncoderRequest request)
        {
            return base.Channel.openPadConfigureEncoder(request);
        }

        public ushort openPadConfigureEncoder(ushort procNum, ushort encoderId, ushort fieldId, out uint ErrClass, out uint ErrNum)
        {
            WeltaVik.OPENControl.openPadConfigureEncoderRequest inValue = new WeltaVik.OPENControl.openPadConfigureEncoderRequest();
            inValue.procNum = procNum;
            inValue.encoderId = encoderId;
            inValue.fieldId = fieldId;
            WeltaVik.OPENControl.openPadConfigureEncoderResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).openPadConfigureEncoder(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }

        public System.Threading.Tasks.Task<WeltaVik.OPENControl.openPadConfigureEncoderResponse> openPadConfigureEncoderAsync(WeltaVik.OPENControl.openPadConfigureEncoderRequest request)
        {
            return base.Channel.openPadConfigureEncoderAsync(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.openPadGetBaseStationIpAddressResponse WeltaVik.OPENControl.OPENcontrolPortType.openPadGetBaseStationIpAddress(WeltaVik.OPENControl.openPadGetBaseStationIpAddressRequest request)
        {
            return base.Channel.openPadGetBaseStationIpAddress(request);
        }

        public ushort openPadGetBaseStationIpAddress(out byte[] BaseStationIpAddress, out byte BaseStationPrefixLength, out uint ErrClass, out uint ErrNum)
        {
            WeltaVik.OPENControl.openPadGetBaseStationIpAddressRequest inValue = new WeltaVik.OPENControl.openPadGetBaseStationIpAddressRequest();
            WeltaVik.OPENControl.openPadGetBaseStationIpAddressResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).openPadGetBaseStationIpAddress(inValue);
            BaseStationIpAddress = retVal.BaseStationIpAddress;
            BaseStationPrefixLength = retVal.BaseStationPrefixLength;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }

        public System.Threading.Tasks.Task<WeltaVik.OPENControl.openPadGetBaseStationIpAddressResponse> openPadGetBaseStationIpAddressAsync(WeltaVik.OPENControl.openPadGetBaseStationIpAddressRequest request)
        {
            return base.Channel.openPadGetBaseStationIpAddressAsync(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.openPadSetBaseStationIpAddressResponse WeltaVik.OPENControl.OPENcontrolPortType.openPadSetBaseStationIpAddress(WeltaVik.OPENControl.openPadSetBaseStationIpAddressRequest request)
        {
            return base.Channel.openPadSetBaseStationIpAddress(request);
        }

        public ushort openPadSetBaseStationIpAddress(byte[] BaseStationIpAddress, byte BaseStationPrefixLength, out uint ErrClass, out uint ErrNum)
        {
            WeltaVik.OPENControl.openPadSetBaseStationIpAddressRequest inValue = new WeltaVik.OPENControl.openPadSetBaseStationIpAddressRequest();
            inValue.BaseStationIpAddress = BaseStationIpAddress;
            inValue.BaseStationPrefixLength = BaseStationPrefixLength;
            WeltaVik.OPENControl.openPadSetBaseStationIpAddressResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).openPadSetBaseStationIpAddress(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }

        public System.Threading.Tasks.Task<WeltaVik.OPENControl.openPadSetBaseStationIpAddressResponse> openPadSetBaseStationIpAddressAsync(WeltaVik.OPENControl.openPadSetBaseStationIpAddressRequest request)
        {
            return base.Channel.openPadSetBaseStationIpAddressAsync(request);
        }
    }
    #endregion CLIENT WCF OPENControl
}
