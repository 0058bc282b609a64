/*
 * Defines the reply messages of an OPENcontrol SOAP service, one class per operation, which WCF
 * reads the service's response into. Each class is a wrapped message contract: the body is one
 * element named by WrapperName in the urn:OPENcontrol namespace, and its children are the public
 * fields in ascending Order. Every reply carries a ushort retval and an ErrClass/ErrNum pair of
 * uints. Some replies add more fields: a status byte, a counted text buffer, a Wi-Fi channel list
 * or two UID byte arrays. The Request* replies hold only the three common fields, while each
 * matching Read*Result reply adds status at Order 1.
 */
namespace WeltaVik.OPENControl {
    
    
    /// <summary>
    /// Reply to openPad-ConfigureStreamingVideo. DebuggerStepThrough makes the debugger step over
    /// these members instead of into them. The WrapperName must match the element the service
    /// sends, or the reply cannot be read into this class.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="openPad-ConfigureStreamingVideo-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class openPadConfigureStreamingVideoResponse {
        
        /// <summary>
        /// Order sets each field's position inside the wrapper, read as 0, 1, 2. Renumbering or
        /// reordering the fields changes the XML shape the client expects.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        /// <summary>
        /// ErrClass and ErrNum travel together after retval. Both are uint, so their values run
        /// from 0 to 4294967295 and are never negative.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrNum;
        
        /// <summary>
        /// The empty constructor leaves retval, ErrClass and ErrNum at 0 until they are assigned.
        /// </summary>
        public openPadConfigureStreamingVideoResponse() {
        }
        
        /// <summary>
        /// Copies each argument into the field of the same name. Because the parameters shadow the
        /// fields, every assignment needs the this. prefix.
        /// </summary>
        public openPadConfigureStreamingVideoResponse(ushort retval, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    /// <summary>
    /// Reply to openPad-ReadBarcode. It puts a read count, a type code, a size and a text buffer
    /// between retval and the error pair, at Order 1 to 4, which moves ErrClass and ErrNum to 5 and
    /// 6.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="openPad-ReadBarcode-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class openPadReadBarcodeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        /// <summary>
        /// barcodeReadNum, barcodeType and barcodeSize are each a ushort from 0 to 65535. The class
        /// sets them independently of buffer and keeps no link between barcodeSize and the buffer's
        /// length.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public ushort barcodeReadNum;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public ushort barcodeType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public ushort barcodeSize;
        
        /// <summary>
        /// buffer is a string reference, so it stays null unless the reply or the constructor sets
        /// it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=4)]
        public string buffer;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=5)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=6)]
        public uint ErrNum;
        
        public openPadReadBarcodeResponse() {
        }
        
        /// <summary>
        /// Sets all seven fields in the same sequence as their Order values, from retval at 0 to
        /// ErrNum at 6.
        /// </summary>
        public openPadReadBarcodeResponse(ushort retval, ushort barcodeReadNum, ushort barcodeType, ushort barcodeSize, string buffer, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.barcodeReadNum = barcodeReadNum;
            this.barcodeType = barcodeType;
            this.barcodeSize = barcodeSize;
            this.buffer = buffer;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    /// <summary>
    /// Reply to openPad-RequestStatistics. It holds only retval and the error pair, while the
    /// openPadStatistics value appears in the ReadStatistics reply body.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="openPad-RequestStatistics-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class openPadRequestStatisticsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrNum;
        
        public openPadRequestStatisticsResponse() {
        }
        
        public openPadRequestStatisticsResponse(ushort retval, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    /// <summary>
    /// Reply to openPad-RequestNfcTurnOnOff, with the same three fields at Order 0 to 2 as the
    /// ConfigureStreamingVideo reply.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="openPad-RequestNfcTurnOnOff-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class openPadRequestNfcTurnOnOffResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrNum;
        
        public openPadRequestNfcTurnOnOffResponse() {
        }
        
        public openPadRequestNfcTurnOnOffResponse(ushort retval, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    /// <summary>
    /// Reply to openPad-ReadNfcTurnOnOffResult. Inserting status at Order 1 pushes ErrClass and
    /// ErrNum to Order 2 and 3.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="openPad-ReadNfcTurnOnOffResult-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class openPadReadNfcTurnOnOffResultResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        /// <summary>
        /// status is a byte, so it holds 0 to 255 and reads as 0 when never set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public byte status;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public uint ErrNum;
        
        public openPadReadNfcTurnOnOffResultResponse() {
        }
        
        public openPadReadNfcTurnOnOffResultResponse(ushort retval, byte status, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.status = status;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    /// <summary>
    /// Reply to openPad-RequestNfcWrite, holding only retval and the error pair at Order 0 to 2.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="openPad-RequestNfcWrite-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class openPadRequestNfcWriteResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrNum;
        
        public openPadRequestNfcWriteResponse() {
        }
        
        public openPadRequestNfcWriteResponse(ushort retval, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    /// <summary>
    /// Reply to openPad-ReadNfcWriteResult, laid out the same way as the NfcTurnOnOff result:
    /// retval, status, ErrClass, ErrNum.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="openPad-ReadNfcWriteResult-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class openPadReadNfcWriteResultResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        /// <summary>
        /// A byte from 0 to 255, placed between retval and ErrClass in the message.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public byte status;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public uint ErrNum;
        
        public openPadReadNfcWriteResultResponse() {
        }
        
        public openPadReadNfcWriteResultResponse(ushort retval, byte status, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.status = status;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    /// <summary>
    /// Reply to openPad-RequestNfcFormat, holding only retval and the error pair.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="openPad-RequestNfcFormat-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class openPadRequestNfcFormatResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrNum;
        
        public openPadRequestNfcFormatResponse() {
        }
        
        public openPadRequestNfcFormatResponse(ushort retval, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    /// <summary>
    /// Reply to openPad-ReadNfcFormatResult, with status at Order 1 like the other Read*Result
    /// replies.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="openPad-ReadNfcFormatResult-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class openPadReadNfcFormatResultResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public byte status;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public uint ErrNum;
        
        public openPadReadNfcFormatResultResponse() {
        }
        
        public openPadReadNfcFormatResultResponse(ushort retval, byte status, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.status = status;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    /// <summary>
    /// Reply to openPad-ReadNfcTag. Its seven fields match the ReadBarcode reply one for one in
    /// type and Order, with nfcTag* in place of barcode*.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="openPad-ReadNfcTag-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class openPadReadNfcTagResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        /// <summary>
        /// nfcTagReadNum, nfcTagType and nfcTagSize are ushorts from 0 to 65535. The class sets
        /// them without relating them to buffer.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public ushort nfcTagReadNum;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public ushort nfcTagType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public ushort nfcTagSize;
        
        /// <summary>
        /// A string reference that stays null unless it is set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=4)]
        public string buffer;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=5)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=6)]
        public uint ErrNum;
        
        public openPadReadNfcTagResponse() {
        }
        
        /// <summary>
        /// Assigns the seven fields in Order sequence, from retval at 0 to ErrNum at 6.
        /// </summary>
        public openPadReadNfcTagResponse(ushort retval, ushort nfcTagReadNum, ushort nfcTagType, ushort nfcTagSize, string buffer, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.nfcTagReadNum = nfcTagReadNum;
            this.nfcTagType = nfcTagType;
            this.nfcTagSize = nfcTagSize;
            this.buffer = buffer;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    /// <summary>
    /// Reply to openPad-RequestSpectralScan, holding only retval and the error pair.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="openPad-RequestSpectralScan-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class openPadRequestSpectralScanResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrNum;
        
        public openPadRequestSpectralScanResponse() {
        }
        
        public openPadRequestSpectralScanResponse(ushort retval, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    /// <summary>
    /// Reply to openPad-ReadSpectralScanResult, the only reply here that nests another contract
    /// type. wifiChannels sits at Order 3, after status and the wifiChannelNum count, so the error
    /// pair moves to Order 4 and 5.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="openPad-ReadSpectralScanResult-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class openPadReadSpectralScanResultResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public byte status;
        
        /// <summary>
        /// wifiChannelNum is a separate ushort count. The class does not derive it from
        /// wifiChannels, so the two agree only as far as the received values do.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public ushort wifiChannelNum;
        
        /// <summary>
        /// A reference to an openPadwifiChannelarray that stays null unless it is set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public openPadwifiChannelarray wifiChannels;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=4)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=5)]
        public uint ErrNum;
        
        public openPadReadSpectralScanResultResponse() {
        }
        
        /// <summary>
        /// Stores the wifiChannels reference as given, without checking it against wifiChannelNum.
        /// </summary>
        public openPadReadSpectralScanResultResponse(ushort retval, byte status, ushort wifiChannelNum, openPadwifiChannelarray wifiChannels, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.status = status;
            this.wifiChannelNum = wifiChannelNum;
            this.wifiChannels = wifiChannels;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    /// <summary>
    /// Reply to openPad-PairingStart, holding only retval and the error pair.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="openPad-PairingStart-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class openPadPairingStartResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrNum;
        
        public openPadPairingStartResponse() {
        }
        
        public openPadPairingStartResponse(ushort retval, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    /// <summary>
    /// Reply to openPad-PairingReadTerminalUIDs. It carries two byte arrays, UID1 and UID2, at
    /// Order 1 and 2, ahead of the error pair at 3 and 4.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="openPad-PairingReadTerminalUIDs-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class openPadPairingReadTerminalUIDsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        /// <summary>
        /// UID1 and UID2 have no fixed length in this class, and each is null unless set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public byte[] UID1;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public byte[] UID2;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=4)]
        public uint ErrNum;
        
        public openPadPairingReadTerminalUIDsResponse() {
        }
        
        /// <summary>
        /// Stores the array references passed in, so the caller's later changes to those arrays
        /// show through UID1 and UID2.
        /// </summary>
        public openPadPairingReadTerminalUIDsResponse(ushort retval, byte[] UID1, byte[] UID2, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.UID1 = UID1;
            this.UID2 = UID2;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    /// <summary>
    /// Reply to openPad-PairingConfirm, holding only retval and the error pair.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="openPad-PairingConfirm-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class openPadPairingConfirmResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrNum;
        
        public openPadPairingConfirmResponse() {
        }
        
        public openPadPairingConfirmResponse(ushort retval, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    /// <summary>
    /// Reply to openPad-PairingAbort, holding only retval and the error pair at Order 0 to 2.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="openPad-PairingAbort-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class openPadPairingAbortResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrNum;
        
        public openPadPairingAbortResponse() {
        }
        
        public openPadPairingAbortResponse(ushort retval, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
}
