namespace WeltaVik.OPENControl {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class OPENcontrolPortTypeClient : System.ServiceModel.ClientBase<OPENcontrolPortType>, OPENcontrolPortType {
        
        public OPENcontrolPortTypeClient() {
        }
        
        public OPENcontrolPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public OPENcontrolPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public OPENcontrolPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public OPENcontrolPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BootPhaseEnquiryResponse OPENcontrolPortType.BootPhaseEnquiry(BootPhaseEnquiryRequest request) {
            return base.Channel.BootPhaseEnquiry(request);
        }
        
        public ushort BootPhaseEnquiry(out ushort Phase, out uint ErrClass, out uint ErrNum) {
            BootPhaseEnquiryRequest inValue = new BootPhaseEnquiryRequest();
            BootPhaseEnquiryResponse retVal = ((OPENcontrolPortType)(this)).BootPhaseEnquiry(inValue);
            Phase = retVal.Phase;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        public System.Threading.Tasks.Task<BootPhaseEnquiryResponse> BootPhaseEnquiryAsync(BootPhaseEnquiryRequest request) {
            return base.Channel.BootPhaseEnquiryAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BootRebootResponse OPENcontrolPortType.BootReboot(BootRebootRequest request) {
            return base.Channel.BootReboot(request);
        }
        
        public ushort BootReboot(out uint ErrClass, out uint ErrNum) {
            BootRebootRequest inValue = new BootRebootRequest();
            BootRebootResponse retVal = ((OPENcontrolPortType)(this)).BootReboot(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        public System.Threading.Tasks.Task<BootRebootResponse> BootRebootAsync(BootRebootRequest request) {
            return base.Channel.BootRebootAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BootShutDownResponse OPENcontrolPortType.BootShutDown(BootShutDownRequest request) {
            return base.Channel.BootShutDown(request);
        }
        
        public ushort BootShutDown(out uint ErrClass, out uint ErrNum) {
            BootShutDownRequest inValue = new BootShutDownRequest();
            BootShutDownResponse retVal = ((OPENcontrolPortType)(this)).BootShutDown(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        public System.Threading.Tasks.Task<BootShutDownResponse> BootShutDownAsync(BootShutDownRequest request) {
            return base.Channel.BootShutDownAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BootModeResponse OPENcontrolPortType.BootMode(BootModeRequest request) {
            return base.Channel.BootMode(request);
        }
        
        public ushort BootMode(ushort Mode, out uint ErrClass, out uint ErrNum) {
            BootModeRequest inValue = new BootModeRequest();
            inValue.Mode = Mode;
            BootModeResponse retVal = ((OPENcontrolPortType)(this)).BootMode(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        public System.Threading.Tasks.Task<BootModeResponse> BootModeAsync(BootModeRequest request) {
            return base.Channel.BootModeAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetHWKeyResponse OPENcontrolPortType.GetHWKey(GetHWKeyRequest request) {
            return base.Channel.GetHWKey(request);
        }
        
        public ushort GetHWKey(out byte[] HwKey, out byte[] SecurLevel, out string Release, out uint ErrClass, out uint ErrNum) {
            GetHWKeyRequest inValue = new GetHWKeyRequest();
            GetHWKeyResponse retVal = ((OPENcontrolPortType)(this)).GetHWKey(inValue);
            HwKey = retVal.HwKey;
            SecurLevel = retVal.SecurLevel;
            Release = retVal.Release;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        public System.Threading.Tasks.Task<GetHWKeyResponse> GetHWKeyAsync(GetHWKeyRequest request) {
            return base.Channel.GetHWKeyAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetFastTimeSimulResponse OPENcontrolPortType.SetFastTimeSimul(SetFastTimeSimulRequest request) {
            return base.Channel.SetFastTimeSimul(request);
        }
        
        public ushort SetFastTimeSimul(ushort SetUnset, out uint ErrClass, out uint ErrNum) {
            SetFastTimeSimulRequest inValue = new SetFastTimeSimulRequest();
            inValue.SetUnset = SetUnset;
            SetFastTimeSimulResponse retVal = ((OPENcontrolPortType)(this)).SetFastTimeSimul(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        public System.Threading.Tasks.Task<SetFastTimeSimulResponse> SetFastTimeSimulAsync(SetFastTimeSimulRequest request) {
            return base.Channel.SetFastTimeSimulAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCNCBootErrorResponse OPENcontrolPortType.GetCNCBootError(GetCNCBootErrorRequest request) {
            return base.Channel.GetCNCBootError(request);
        }
        
        public uint GetCNCBootError(out ushort retval, out uint ErrClass, out uint ErrNum) {
            GetCNCBootErrorRequest inValue = new GetCNCBootErrorRequest();
            GetCNCBootErrorResponse retVal = ((OPENcontrolPortType)(this)).GetCNCBootError(inValue);
            retval = retVal.retval;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.BootErr;
        }
        
        public System.Threading.Tasks.Task<GetCNCBootErrorResponse> GetCNCBootErrorAsync(GetCNCBootErrorRequest request) {
            return base.Channel.GetCNCBootErrorAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ReadVarWordResponse OPENcontrolPortType.ReadVarWord(ReadVarWordRequest request) {
            return base.Channel.ReadVarWord(request);
        }
        
        public ushort ReadVarWord(ushort Code, ushort Process, ushort Index, ushort NumVar, out unsignedshortarray Value, out uint ErrClass, out uint ErrNum) {
            ReadVarWordRequest inValue = new ReadVarWordRequest();
            inValue.Code = Code;
            inValue.Process = Process;
            inValue.Index = Index;
            inValue.NumVar = NumVar;
            ReadVarWordResponse retVal = ((OPENcontrolPortType)(this)).ReadVarWord(inValue);
            Value = retVal.Value;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        public System.Threading.Tasks.Task<ReadVarWordResponse> ReadVarWordAsync(ReadVarWordRequest request) {
            return base.Channel.ReadVarWordAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ReadVarDoubleResponse OPENcontrolPortType.ReadVarDouble(ReadVarDoubleRequest request) {
            return base.Channel.ReadVarDouble(request);
        }
        
        public ushort ReadVarDouble(ushort Code, ushort Process, ushort Index, ushort NumVar, out doublearray Value, out uint ErrClass, out uint ErrNum) {
            ReadVarDoubleRequest inValue = new ReadVarDoubleRequest();
            inValue.Code = Code;
            inValue.Process = Process;
            inValue.Index = Index;
            inValue.NumVar = NumVar;
            ReadVarDoubleResponse retVal = ((OPENcontrolPortType)(this)).ReadVarDouble(inValue);
            Value = retVal.Value;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        public System.Threading.Tasks.Task<ReadVarDoubleResponse> ReadVarDoubleAsync(ReadVarDoubleRequest request) {
            return base.Channel.ReadVarDoubleAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WriteVarWordResponse OPENcontrolPortType.WriteVarWord(WriteVarWordRequest request) {
            return base.Channel.WriteVarWord(request);
        }
        
        public ushort WriteVarWord(ushort Code, ushort Process, ushort Index, ushort NumVar, unsignedshortarray Value, out uint ErrClass, out uint ErrNum) {
            WriteVarWordRequest inValue = new WriteVarWordRequest();
            inValue.Code = Code;
            inValue.Process = Process;
            inValue.Index = Index;
            inValue.NumVar = NumVar;
            inValue.Value = Value;
            WriteVarWordResponse retVal = ((OPENcontrolPortType)(this)).WriteVarWord(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        public System.Threading.Tasks.Task<WriteVarWordResponse> WriteVarWordAsync(WriteVarWordRequest request) {
            return base.Channel.WriteVarWordAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WriteVarWordBitResponse OPENcontrolPortType.WriteVarWordBit(WriteVarWordBitRequest request) {
            return base.Channel.WriteVarWordBit(request);
        }
        
        public ushort WriteVarWordBit(ushort Code, ushort Process, ushort Index, ushort BitIndex, ushort BitValue, out uint ErrClass, out uint ErrNum) {
            WriteVarWordBitRequest inValue = new WriteVarWordBitRequest();
            inValue.Code = Code;
            inValue.Process = Process;
            inValue.Index = Index;
            inValue.BitIndex = BitIndex;
            inValue.BitValue = BitValue;
            WriteVarWordBitResponse retVal = ((OPENcontrolPortType)(this)).WriteVarWordBit(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        public System.Threading.Tasks.Task<WriteVarWordBitResponse> WriteVarWordBitAsync(WriteVarWordBitRequest request) {
            return base.Channel.WriteVarWordBitAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WriteVarDoubleResponse OPENcontrolPortType.WriteVarDouble(WriteVarDoubleRequest request) {
            return base.Channel.WriteVarDouble(request);
        }
        
        public ushort WriteVarDouble(ushort Code, ushort Process, ushort Index, ushort NumVar, doublearray Value, out uint ErrClass, out uint ErrNum) {
            WriteVarDoubleRequest inValue = new WriteVarDoubleRequest();
            inValue.Code = Code;
            inValue.Process = Process;
            inValue.Index = Index;
            inValue.NumVar = NumVar;
            inValue.Value = Value;
            WriteVarDoubleResponse retVal = ((OPENcontrolPortType)(this)).WriteVarDouble(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        public System.Threading.Tasks.Task<WriteVarDoubleResponse> WriteVarDoubleAsync(WriteVarDoubleRequest request) {
            return base.Channel.WriteVarDoubleAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ReadVarTextResponse OPENcontrolPortType.ReadVarText(ReadVarTextRequest request) {
            return base.Channel.ReadVarText(request);
        }
        
        public ushort ReadVarText(ushort Code, ushort Process, ushort Index, ushort Size, out string Text, out uint ErrClass, out uint ErrNum) {
            ReadVarTextRequest inValue = new ReadVarTextRequest();
            inValue.Code = Code;
            inValue.Process = Process;
            inValue.Index = Index;
            inValue.Size = Size;
            ReadVarTextResponse retVal = ((OPENcontrolPortType)(this)).ReadVarText(inValue);
            Text = retVal.Text;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        public System.Threading.Tasks.Task<ReadVarTextResponse> ReadVarTextAsync(ReadVarTextRequest request) {
            return base.Channel.ReadVarTextAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WriteVarTextResponse OPENcontrolPortType.WriteVarText(WriteVarTextRequest request) {
            return base.Channel.WriteVarText(request);
        }
        
        public ushort WriteVarText(ushort Code, ushort Process, ushort Index, ushort Len, string Text, out uint ErrClass, out uint ErrNum) {
            WriteVarTextRequest inValue = new WriteVarTextRequest();
            inValue.Code = Code;
            inValue.Process = Process;
            inValue.Index = Index;
            inValue.Len = Len;
            inValue.Text = Text;
            WriteVarTextResponse retVal = ((OPENcontrolPortType)(this)).WriteVarText(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        public System.Threading.Tasks.Task<WriteVarTextResponse> WriteVarTextAsync(WriteVarTextRequest request) {
            return base.Channel.WriteVarTextAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ReadNamedVarBoolResponse OPENcontrolPortType.ReadNamedVarBool(ReadNamedVarBoolRequest request) {
            return base.Channel.ReadNamedVarBool(request);
        }
        
        public ushort ReadNamedVarBool(ushort Process, string pVarName, ushort Index1, short Index2, short Index3, out int Value, out uint ErrClass, out uint ErrNum) {
            ReadNamedVarBoolRequest inValue = new ReadNamedVarBoolRequest();
            inValue.Process = Process;
            inValue.pVarName = pVarName;
            inValue.Index1 = Index1;
            inValue.Index2 = Index2;
            inValue.Index3 = Index3;
            ReadNamedVarBoolResponse retVal = ((OPENcontrolPortType)(this)).ReadNamedVarBool(inValue);
            Value = retVal.Value;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        public System.Threading.Tasks.Task<ReadNamedVarBoolResponse> ReadNamedVarBoolAsync(ReadNamedVarBoolRequest request) {
            return base.Channel.ReadNamedVarBoolAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ReadNamedVarByteResponse OPENcontrolPortType.ReadNamedVarByte(ReadNamedVarByteRequest request) {
            return base.Channel.ReadNamedVarByte(request);
        }
        
        public ushort ReadNamedVarByte(ushort Process, string pVarName, ushort NumVar, ushort Index1, short Index2, short Index3, out byte[] Value, out uint ErrClass, out uint ErrNum) {
            ReadNamedVarByteRequest inValue = new ReadNamedVarByteRequest();
            inValue.Process = Process;
            inValue.pVarName = pVarName;
            inValue.NumVar = NumVar;
            inValue.Index1 = Index1;
            inValue.Index2 = Index2;
            inValue.Index3 = Index3;
            ReadNamedVarByteResponse retVal = ((OPENcontrolPortType)(this)).ReadNamedVarByte(inValue);
            Value = retVal.Value;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        public System.Threading.Tasks.Task<ReadNamedVarByteResponse> ReadNamedVarByteAsync(ReadNamedVarByteRequest request) {
            return base.Channel.ReadNamedVarByteAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ReadNamedVarShortResponse OPENcontrolPortType.ReadNamedVarShort(ReadNamedVarShortRequest request) {
            return base.Channel.ReadNamedVarShort(request);
        }
        
        public ushort ReadNamedVarShort(ushort Process, string pVarName, ushort NumVar, ushort Index1, short Index2, short Index3, out shortarray Value, out uint ErrClass, out uint ErrNum) {
            ReadNamedVarShortRequest inValue = new ReadNamedVarShortRequest();
            inValue.Process = Process;
            inValue.pVarName = pVarName;
            inValue.NumVar = NumVar;
            inValue.Index1 = Index1;
            inValue.Index2 = Index2;
            inValue.Index3 = Index3;
            ReadNamedVarShortResponse retVal = ((OPENcontrolPortType)(this)).ReadNamedVarShort(inValue);
            Value = retVal.Value;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        public System.Threading.Tasks.Task<ReadNamedVarShortResponse> ReadNamedVarShortAsync(ReadNamedVarShortRequest request) {
            return base.Channel.ReadNamedVarShortAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ReadNamedVarWordResponse OPENcontrolPortType.ReadNamedVarWord(ReadNamedVarWordRequest request) {
            return base.Channel.ReadNamedVarWord(request);
        }
        
        public ushort ReadNamedVarWord(ushort Process, string pVarName, ushort NumVar, ushort Index1, short Index2, short Index3, out unsignedshortarray Value, out uint ErrClass, out uint ErrNum) {
            ReadNamedVarWordRequest inValue = new ReadNamedVarWordRequest();
            inValue.Process = Process;
            inValue.pVarName = pVarName;
            inValue.NumVar = NumVar;
            inValue.Index1 = Index1;
            inValue.Index2 = Index2;
            inValue.Index3 = Index3;
            ReadNamedVarWordResponse retVal = ((OPENcontrolPortType)(this)).ReadNamedVarWord(inValue);
            Value = retVal.Value;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        public System.Threading.Tasks.Task<ReadNamedVarWordResponse> ReadNamedVarWordAsync(ReadNamedVarWordRequest request) {
            return base.Channel.ReadNamedVarWordAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ReadNamedVarLongResponse OPENcontrolPortType.ReadNamedVarLong(ReadNamedVarLongRequest request) {
            return base.Channel.ReadNamedVarLong(request);
        }
        
        public ushort ReadNamedVarLong(ushort Process, string pVarName, ushort NumVar, ushort Index1, short Index2, short Index3, out longarray Value, out uint ErrClass, out uint ErrNum) {
            ReadNamedVarLongRequest inValue = new ReadNamedVarLongRequest();
            inValue.Process = Process;
            inValue.pVarName = pVarName;
            inValue.NumVar = NumVar;
            inValue.Index1 = Index1;
            inValue.Index2 = Index2;
            inValue.Index3 = Index3;
            ReadNamedVarLongResponse retVal = ((OPENcontrolPortType)(this)).ReadNamedVarLong(inValue);
            Value = retVal.Value;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        public System.Threading.Tasks.Task<ReadNamedVarLongResponse> ReadNamedVarLongAsync(ReadNamedVarLongRequest request) {
            return base.Channel.ReadNamedVarLongAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ReadNamedVarDwordResponse OPENcontrolPortType.ReadNamedVarDword(ReadNamedVarDwordRequest request) {
            return base.Channel.ReadNamedVarDword(request);
        }
        
        public ushort ReadNamedVarDword(ushort Process, string pVarName, ushort NumVar, ushort Index1, short Index2, short Index3, out unsignedlongarray Value, out uint ErrClass, out uint ErrNum) {
            ReadNamedVarDwordRequest inValue = new ReadNamedVarDwordRequest();
            inValue.Process = Process;
            inValue.pVarName = pVarName;
            inValue.NumVar = NumVar;
            inValue.Index1 = Index1;
            inValue.Index2 = Index2;
            inValue.Index3 = Index3;
            ReadNamedVarDwordResponse retVal = ((OPENcontrolPortType)(this)).ReadNamedVarDword(inValue);
            Value = retVal.Value;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        public System.Threading.Tasks.Task<ReadNamedVarDwordResponse> ReadNamedVarDwordAsync(ReadNamedVarDwordRequest request) {
            return base.Channel.ReadNamedVarDwordAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ReadNamedVarDoubleResponse OPENcontrolPortType.ReadNamedVarDouble(ReadNamedVarDoubleRequest request) {
            return base.Channel.ReadNamedVarDouble(request);
        }
        
        public ushort ReadNamedVarDouble(ushort Process, string pVarName, ushort NumVar, ushort Index1, short Index2, short Index3, out doublearray Value, out uint ErrClass, out uint ErrNum) {
            ReadNamedVarDoubleRequest inValue = new ReadNamedVarDoubleRequest();
            inValue.Process = Process;
            inValue.pVarName = pVarName;
            inValue.NumVar = NumVar;
            inValue.Index1 = Index1;
            inValue.Index2 = Index2;
            inValue.Index3 = Index3;
            ReadNamedVarDoubleResponse retVal = ((OPENcontrolPortType)(this)).ReadNamedVarDouble(inValue);
            Value = retVal.Value;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        public System.Threading.Tasks.Task<ReadNamedVarDoubleResponse> ReadNamedVarDoubleAsync(ReadNamedVarDoubleRequest request) {
            return base.Channel.ReadNamedVarDoubleAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ReadNamedVarStringResponse OPENcontrolPortType.ReadNamedVarString(ReadNamedVarStringRequest request) {
            return base.Channel.ReadNamedVarString(request);
        }
        
        public ushort ReadNamedVarString(ushort Process, string pVarName, ushort Index1, short Index2, short Index3, out string Value, out uint ErrClass, out uint ErrNum) {
            ReadNamedVarStringRequest inValue = new ReadNamedVarStringRequest();
            inValue.Process = Process;
            inValue.pVarName = pVarName;
            inValue.Index1 = Index1;
            inValue.Index2 = Index2;
            inValue.Index3 = Index3;
            ReadNamedVarStringResponse retVal = ((OPENcontrolPortType)(this)).ReadNamedVarString(inValue);
            Value = retVal.Value;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        public System.Threading.Tasks.Task<ReadNamedVarStringResponse> ReadNamedVarStringAsync(ReadNamedVarStringRequest request) {
            return base.Channel.ReadNamedVarStringAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ReadNamedVarByteArrayResponse OPENcontrolPortType.ReadNamedVarByteArray(ReadNamedVarByteArrayRequest request) {
            return base.Channel.ReadNamedVarByteArray(request);
        }
        
        public ushort ReadNamedVarByteArray(ushort Process, string pVarName, ushort NumBytes, ushort Index1, short Index2, short Index3, out byte[] Value, out uint ErrClass, out uint ErrNum) {
            ReadNamedVarByteArrayRequest inValue = new ReadNamedVarByteArrayRequest();
            inValue.Process = Process;
            inValue.pVarName = pVarName;
            inValue.NumBytes = NumBytes;
            inValue.Index1 = Index1;
            inValue.Index2 = Index2;
            inValue.Index3 = Index3;
            ReadNamedVarByteArrayResponse retVal = ((OPENcontrolPortType)(this)).ReadNamedVarByteArray(inValue);
            Value = retVal.Value;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        public System.Threading.Tasks.Task<ReadNamedVarByteArrayResponse> ReadNamedVarByteArrayAsync(ReadNamedVarByteArrayRequest request) {
            return base.Channel.ReadNamedVarByteArrayAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WriteNamedVarBoolResponse OPENcontrolPortType.WriteNamedVarBool(WriteNamedVarBoolRequest request) {
            return base.Channel.WriteNamedVarBool(request);
        }
        
        public ushort WriteNamedVarBool(ushort Process, string pVarName, ushort Index1, short Index2, short Index3, int Value, out uint ErrClass, out uint ErrNum) {
            WriteNamedVarBoolRequest inValue = new WriteNamedVarBoolRequest();
            inValue.Process = Process;
            inValue.pVarName = pVarName;
            inValue.Index1 = Index1;
            inValue.Index2 = Index2;
            inValue.Index3 = Index3;
            inValue.Value = Value;
            WriteNamedVarBoolResponse retVal = ((OPENcontrolPortType)(this)).WriteNamedVarBool(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        public System.Threading.Tasks.Task<WriteNamedVarBoolResponse> WriteNamedVarBoolAsync(WriteNamedVarBoolRequest request) {
            return base.Channel.WriteNamedVarBoolAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WriteNamedVarByteResponse OPENcontrolPortType.WriteNamedVarByte(WriteNamedVarByteRequest request) {
            return base.Channel.WriteNamedVarByte(request);
        }
        
        public ushort WriteNamedVarByte(ushort Process, string pVarName, ushort NumVar, ushort Index1, short Index2, short Index3, byte[] Value, out uint ErrClass, out uint ErrNum) {
            WriteNamedVarByteRequest inValue = new WriteNamedVarByteRequest();
            inValue.Process = Process;
            inValue.pVarName = pVarName;
            inValue.NumVar = NumVar;
            inValue.Index1 = Index1;
            inValue.Index2 = Index2;
            inValue.Index3 = Index3;
            inValue.Value = Value;
            WriteNamedVarByteResponse retVal = ((OPENcontrolPortType)(this)).WriteNamedVarByte(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        public System.Threading.Tasks.Task<WriteNamedVarByteResponse> WriteNamedVarByteAsync(WriteNamedVarByteRequest request) {
            return base.Channel.WriteNamedVarByteAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WriteNamedVarShortResponse OPENcontrolPortType.WriteNamedVarShort(WriteNamedVarShortRequest request) {
            return base.Channel.WriteNamedVarShort(request);
        }
        
        public ushort WriteNamedVarShort(ushort Process, string pVarName, ushort NumVar, ushort Index1, short Index2, short Index3, shortarray Value, out uint ErrClass, out uint ErrNum) {
            WriteNamedVarShortRequest inValue = new WriteNamedVarShortRequest();
            inValue.Process = Process;
            inValue.pVarName = pVarName;
            inValue.NumVar = NumVar;
            inValue.Index1 = Index1;
            inValue.Index2 = Index2;
            inValue.Index3 = Index3;
            inValue.Value = Value;
            WriteNamedVarShortResponse retVal = ((OPENcontrolPortType)(this)).WriteNamedVarShort(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        public System.Threading.Tasks.Task<WriteNamedVarShortResponse> WriteNamedVarShortAsync(WriteNamedVarShortRequest request) {
            return base.Channel.WriteNamedVarShortAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WriteNamedVarWordResponse OPENcontrolPortType.WriteNamedVarWord(WriteNamedVarWordRequest request) {
            return base.Channel.WriteNamedVarWord(request);
        }
        
        public ushort WriteNamedVarWord(ushort Process, string pVarName, ushort NumVar, ushort Index1, short Index2, short Index3, unsignedshortarray Value, out uint ErrClass, out uint ErrNum) {
            WriteNamedVarWordRequest inValue = new WriteNamedVarWordRequest();
            inValue.Process = Process;
            inValue.pVarName = pVarName;
            inValue.NumVar = NumVar;
            inValue.Index1 = Index1;
            inValue.Index2 = Index2;
            inValue.Index3 = Index3;
            inValue.Value = Value;
            WriteNamedVarWordResponse retVal = ((OPENcontrolPortType)(this)).WriteNamedVarWord(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        public System.Threading.Tasks.Task<WriteNamedVarWordResponse> WriteNamedVarWordAsync(WriteNamedVarWordRequest request) {
            return base.Channel.WriteNamedVarWordAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WriteNamedVarLongResponse OPENcontrolPortType.WriteNamedVarLong(WriteNamedVarLongRequest request) {
            return base.Channel.WriteNamedVarLong(request);
        }
        
        public ushort WriteNamedVarLong(ushort Process, string pVarName, ushort NumVar, ushort Index1, short Index2, short Index3, longarray Value, out uint ErrClass, out uint ErrNum) {
            WriteNamedVarLongRequest inValue = new WriteNamedVarLongRequest();
            inValue.Process = Process;
            inValue.pVarName = pVarName;
            inValue.NumVar = NumVar;
            inValue.Index1 = Index1;
            inValue.Index2 = Index2;
            inValue.Index3 = Index3;
            inValue.Value = Value;
            WriteNamedVarLongResponse retVal = ((OPENcontrolPortType)(this)).WriteNamedVarLong(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        public System.Threading.Tasks.Task<WriteNamedVarLongResponse> WriteNamedVarLongAsync(WriteNamedVarLongRequest request) {
            return base.Channel.WriteNamedVarLongAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WriteNamedVarDwordResponse OPENcontrolPortType.WriteNamedVarDword(WriteNamedVarDwordRequest request) {
            return base.Channel.WriteNamedVarDword(request);
        }
        
        public ushort WriteNamedVarDword(ushort Process, string pVarName, ushort NumVar, ushort Index1, short Index2, short Index3, unsignedlongarray Value, out uint ErrClass, out uint ErrNum) {
            WriteNamedVarDwordRequest inValue = new WriteNamedVarDwordRequest();
            inValue.Process = Process;
            inValue.pVarName = pVarName;
            inValue.NumVar = NumVar;
            inValue.Index1 = Index1;
            inValue.Index2 = Index2;
            inValue.Index3 = Index3;
            inValue.Value = Value;
            WriteNamedVarDwordResponse retVal = ((OPENcontrolPortType)(this)).WriteNamedVarDword(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
    }
}
