/*
 * Wraps a WCF service contract so callers can invoke each remote operation either with one request
 * object or with plain arguments, getting plain result values back. Each plain-argument method
 * packs its arguments into a request message and calls the hidden interface implementation through
 * a cast of this. That implementation forwards to the ClientBase channel, and the wrapper unpacks
 * the response fields into out and ref parameters and returns the service's ushort retval. No
 * state is kept between calls beyond the channel ClientBase owns. Monitoring identifiers such as
 * ChannelID and VariableID are only passed through, so the caller must carry them from one call to
 * the next.
 */
namespace WeltaVik.OPENControl
{
    using global::System;
    using System.ServiceModel;
    using System.ServiceModel.Channels;


    public partial class OPENcontrolPortTypeClient : System.ServiceModel.ClientBase<OPENcontrolPortType>, OPENcontrolPortType
    {
        /// <summary>
        /// Sends the remap definitions and reports the outcome as three numbers: the ushort return
        /// value plus ErrClass and ErrNum taken from the response. ArraySize and Array are copied
        /// into the request as given, and nothing here checks that they agree.
        /// </summary>
        public ushort WriteRemapDefinitions(int ArraySize, REMAPDEFarray Array, int Type, int Mode, out uint ErrClass, out uint ErrNum)
        {
            // The request object is built fresh on every call, so values from an earlier call
            // never leak into this one.
            WriteRemapDefinitionsRequest inValue = new WriteRemapDefinitionsRequest();
            inValue.ArraySize = ArraySize;
            inValue.Array = Array;
            inValue.Type = Type;
            inValue.Mode = Mode;
            // The cast to the interface selects the interface's WriteRemapDefinitions(request)
            // overload rather than this public method, so the call goes out over the channel
            // instead of recursing. If it throws, the exception propagates before any out
            // parameter is assigned.
            WriteRemapDefinitionsResponse retVal = ((OPENcontrolPortType)(this)).WriteRemapDefinitions(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            // retval is passed back unchanged; this class gives it no meaning and does not compare
            // it with ErrClass or ErrNum.
            return retVal.retval;
        }

        /// <summary>
        /// Async variant that takes and returns whole message objects: it hands the request
        /// straight to the channel and returns the task without awaiting it. The caller reads
        /// ErrClass, ErrNum and retval from the completed response itself.
        /// </summary>
        public System.Threading.Tasks.Task<WriteRemapDefinitionsResponse> WriteRemapDefinitionsAsync(WriteRemapDefinitionsRequest request)
        {
            return base.Channel.WriteRemapDefinitionsAsync(request);
        }

        /// <summary>
        /// Explicit interface implementation, marked Advanced so editors hide it; the public
        /// overload below is the intended entry point and reaches this method through an interface
        /// cast.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetServoParResponse OPENcontrolPortType.GetServoPar(GetServoParRequest request)
        {
            return base.Channel.GetServoPar(request);
        }

        /// <summary>
        /// Reads one parameter, selected by ParId, for the axis AxisId. The value travels back as a
        /// double in Value, next to the error pair and the ushort result.
        /// </summary>
        public ushort GetServoPar(ushort AxisId, ushort ParId, out double Value, out uint ErrClass, out uint ErrNum)
        {
            GetServoParRequest inValue = new GetServoParRequest();
            inValue.AxisId = AxisId;
            inValue.ParId = ParId;
            // Value and the error fields are copied only after this call returns; a faulted call
            // leaves the caller's variables unassigned because the exception unwinds first.
            GetServoParResponse retVal = ((OPENcontrolPortType)(this)).GetServoPar(inValue);
            Value = retVal.Value;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }

        /// <summary>
        /// Returns the channel's task directly, so any fault is observed when that task is awaited
        /// rather than when this method is called.
        /// </summary>
        public System.Threading.Tasks.Task<GetServoParResponse> GetServoParAsync(GetServoParRequest request)
        {
            return base.Channel.GetServoParAsync(request);
        }

        /// <summary>
        /// Hidden interface implementation that forwards the request message to the channel;
        /// callers normally go through the SetServoPar overload below.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetServoParResponse OPENcontrolPortType.SetServoPar(SetServoParRequest request)
        {
            return base.Channel.SetServoPar(request);
        }

        /// <summary>
        /// Writes Value to parameter ParId of axis AxisId. Only the outcome codes come back:
        /// ErrClass, ErrNum and the ushort return value.
        /// </summary>
        public ushort SetServoPar(ushort AxisId, ushort ParId, double Value, out uint ErrClass, out uint ErrNum)
        {
            SetServoParRequest inValue = new SetServoParRequest();
            inValue.AxisId = AxisId;
            inValue.ParId = ParId;
            inValue.Value = Value;
            // The response carries no echo of the written value, so confirming the write takes a
            // separate GetServoPar call.
            SetServoParResponse retVal = ((OPENcontrolPortType)(this)).SetServoPar(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }

        public System.Threading.Tasks.Task<SetServoParResponse> SetServoParAsync(SetServoParRequest request)
        {
            return base.Channel.SetServoParAsync(request);
        }

        /// <summary>
        /// Hidden interface implementation for the registry-key read; it forwards to the channel
        /// without changing the message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCNCRegKeyResponse OPENcontrolPortType.GetCNCRegKey(GetCNCRegKeyRequest request)
        {
            return base.Channel.GetCNCRegKey(request);
        }

        /// <summary>
        /// ValueLen is an in-out value: the caller's number is sent in the request and then
        /// overwritten by the length the response reports. For example, a call made with ValueLen =
        /// 256 whose response reports 12 leaves the caller's variable at 12, with Value holding the
        /// returned bytes.
        /// </summary>
        public ushort GetCNCRegKey(string Key, string SubKey, ref int ValueLen, out byte[] Value, out uint ErrClass, out uint ErrNum)
        {
            GetCNCRegKeyRequest inValue = new GetCNCRegKeyRequest();
            inValue.Key = Key;
            inValue.SubKey = SubKey;
            // The caller's ValueLen goes into the request before the call, so the service receives
            // the size the caller supplied.
            inValue.ValueLen = ValueLen;
            GetCNCRegKeyResponse retVal = ((OPENcontrolPortType)(this)).GetCNCRegKey(inValue);
            // Overwrites the caller's ValueLen with the returned length. Use this value, not the
            // length sent, when reading Value.
            ValueLen = retVal.ValueLen;
            Value = retVal.Value;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }

        public System.Threading.Tasks.Task<GetCNCRegKeyResponse> GetCNCRegKeyAsync(GetCNCRegKeyRequest request)
        {
            return base.Channel.GetCNCRegKeyAsync(request);
        }

        /// <summary>
        /// Hidden interface implementation; this operation's messages wrap their fields in a Body
        /// object, unlike most operations in this class.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSecurityDataResponse OPENcontrolPortType.GetSecurityData(GetSecurityDataRequest request)
        {
            return base.Channel.GetSecurityData(request);
        }

        /// <summary>
        /// Takes no input data. It still sends a request whose Body is an empty
        /// GetSecurityDataRequestBody, then returns the SECURDATA and the error fields read from
        /// the response Body.
        /// </summary>
        public ushort GetSecurityData(out SECURDATA Data, out uint ErrClass, out uint ErrNum)
        {
            GetSecurityDataRequest inValue = new GetSecurityDataRequest();
            // The Body is created even though it carries no fields, because the response is read
            // through .Body and the request is built in the same wrapped shape.
            inValue.Body = new GetSecurityDataRequestBody();
            GetSecurityDataResponse retVal = ((OPENcontrolPortType)(this)).GetSecurityData(inValue);
            // All four results are read through retVal.Body; a response with a null Body would
            // throw a NullReferenceException here.
            Data = retVal.Body.Data;
            ErrClass = retVal.Body.ErrClass;
            ErrNum = retVal.Body.ErrNum;
            return retVal.Body.retval;
        }

        /// <summary>
        /// Hidden async implementation for the Body-wrapped message; it returns the channel task
        /// unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetSecurityDataResponse> OPENcontrolPortType.GetSecurityDataAsync(GetSecurityDataRequest request)
        {
            return base.Channel.GetSecurityDataAsync(request);
        }

        /// <summary>
        /// Parameterless async convenience overload. It builds the same empty-Body request as the
        /// synchronous version but returns the raw response task, so the caller unwraps Body.Data
        /// and the error fields.
        /// </summary>
        public System.Threading.Tasks.Task<GetSecurityDataResponse> GetSecurityDataAsync()
        {
            GetSecurityDataRequest inValue = new GetSecurityDataRequest();
            inValue.Body = new GetSecurityDataRequestBody();
            // Goes through the explicit interface method so the request still reaches the channel,
            // as the synchronous path does.
            return ((OPENcontrolPortType)(this)).GetSecurityDataAsync(inValue);
        }

        /// <summary>
        /// Hidden interface implementation forwarding the Body-wrapped SetSecurityData message to
        /// the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetSecurityDataResponse OPENcontrolPortType.SetSecurityData(SetSecurityDataRequest request)
        {
            return base.Channel.SetSecurityData(request);
        }

        /// <summary>
        /// Sends Data and Flag together inside the request Body. The reply brings back only
        /// ErrClass, ErrNum and the ushort return value, all read from the response Body.
        /// </summary>
        public ushort SetSecurityData(SECURDATA Data, bool Flag, out uint ErrClass, out uint ErrNum)
        {
            SetSecurityDataRequest inValue = new SetSecurityDataRequest();
            // A new Body must exist before Data and Flag are set on it; without this line the next
            // assignment would throw a NullReferenceException.
            inValue.Body = new SetSecurityDataRequestBody();
            inValue.Body.Data = Data;
            inValue.Body.Flag = Flag;
            SetSecurityDataResponse retVal = ((OPENcontrolPortType)(this)).SetSecurityData(inValue);
            ErrClass = retVal.Body.ErrClass;
            ErrNum = retVal.Body.ErrNum;
            return retVal.Body.retval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SetSecurityDataResponse> OPENcontrolPortType.SetSecurityDataAsync(SetSecurityDataRequest request)
        {
            return base.Channel.SetSecurityDataAsync(request);
        }

        /// <summary>
        /// Async form that takes plain arguments, because the Body-wrapped request is not exposed
        /// through a public request-taking async method. It returns the unawaited response task.
        /// </summary>
        public System.Threading.Tasks.Task<SetSecurityDataResponse> SetSecurityDataAsync(SECURDATA Data, bool Flag)
        {
            SetSecurityDataRequest inValue = new SetSecurityDataRequest();
            inValue.Body = new SetSecurityDataRequestBody();
            inValue.Body.Data = Data;
            inValue.Body.Flag = Flag;
            // Because the task is returned, not awaited, a channel fault surfaces only when the
            // caller awaits it.
            return ((OPENcontrolPortType)(this)).SetSecurityDataAsync(inValue);
        }

        /// <summary>
        /// Hidden interface implementation for the network-settings message; it forwards unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetIpAddressResponse OPENcontrolPortType.SetIpAddress(SetIpAddressRequest request)
        {
            return base.Channel.SetIpAddress(request);
        }

        /// <summary>
        /// Copies all six strings into the request as given. None is validated, trimmed or checked
        /// for null here, so any format checking happens on the receiving side or not at all.
        /// </summary>
        public ushort SetIpAddress(string IpAddress, string SubNetMask, string DefaultGateway, string Dns, string Wins, string Net, out uint ErrClass, out uint ErrNum)
        {
            SetIpAddressRequest inValue = new SetIpAddressRequest();
            inValue.IpAddress = IpAddress;
            inValue.SubNetMask = SubNetMask;
            inValue.DefaultGateway = DefaultGateway;
            inValue.Dns = Dns;
            inValue.Wins = Wins;
            inValue.Net = Net;
            SetIpAddressResponse retVal = ((OPENcontrolPortType)(this)).SetIpAddress(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }

        public System.Threading.Tasks.Task<SetIpAddressResponse> SetIpAddressAsync(SetIpAddressRequest request)
        {
            return base.Channel.SetIpAddressAsync(request);
        }

        /// <summary>
        /// Hidden interface implementation for the Body-wrapped process-input query.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetProcInInputResponse OPENcontrolPortType.GetProcInInput(GetProcInInputRequest request)
        {
            return base.Channel.GetProcInInput(request);
        }

        /// <summary>
        /// Queries input information for one Process number and returns it as INPUTINFO, together
        /// with the error pair and the ushort return value, all taken from the response Body.
        /// </summary>
        public ushort GetProcInInput(ushort Process, out INPUTINFO ProcInfo, out uint ErrClass, out uint ErrNum)
        {
            GetProcInInputRequest inValue = new GetProcInInputRequest();
            // The Body must be allocated before Process is written into it.
            inValue.Body = new GetProcInInputRequestBody();
            inValue.Body.Process = Process;
            GetProcInInputResponse retVal = ((OPENcontrolPortType)(this)).GetProcInInput(inValue);
            ProcInfo = retVal.Body.ProcInfo;
            ErrClass = retVal.Body.ErrClass;
            ErrNum = retVal.Body.ErrNum;
            return retVal.Body.retval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetProcInInputResponse> OPENcontrolPortType.GetProcInInputAsync(GetProcInInputRequest request)
        {
            return base.Channel.GetProcInInputAsync(request);
        }

        /// <summary>
        /// Plain-argument async overload for the Body-wrapped request; it builds the same Body as
        /// the synchronous path and leaves unpacking ProcInfo to the caller.
        /// </summary>
        public System.Threading.Tasks.Task<GetProcInInputResponse> GetProcInInputAsync(ushort Process)
        {
            GetProcInInputRequest inValue = new GetProcInInputRequest();
            inValue.Body = new GetProcInInputRequestBody();
            inValue.Body.Process = Process;
            return ((OPENcontrolPortType)(this)).GetProcInInputAsync(inValue);
        }

        /// <summary>
        /// Hidden interface implementation that forwards the input-data message to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SndProcInpDataResponse OPENcontrolPortType.SndProcInpData(SndProcInpDataRequest request)
        {
            return base.Channel.SndProcInpData(request);
        }

        /// <summary>
        /// Sends the fields exactly as supplied: Process, keyPressed, numData, the arData bytes and
        /// arSize. Nothing here derives arSize from arData.Length or checks that numData and arSize
        /// agree; for example, a 10-byte array sent with arSize 20 goes out unchanged.
        /// </summary>
        public ushort SndProcInpData(ushort Process, ushort keyPressed, ushort numData, byte[] arData, ushort arSize, out uint ErrClass, out uint ErrNum)
        {
            SndProcInpDataRequest inValue = new SndProcInpDataRequest();
            inValue.Process = Process;
            inValue.keyPressed = keyPressed;
            inValue.numData = numData;
            // The array reference goes into the request as is; it is not copied here.
            inValue.arData = arData;
            inValue.arSize = arSize;
            SndProcInpDataResponse retVal = ((OPENcontrolPortType)(this)).SndProcInpData(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }

        public System.Threading.Tasks.Task<SndProcInpDataResponse> SndProcInpDataAsync(SndProcInpDataRequest request)
        {
            return base.Channel.SndProcInpDataAsync(request);
        }

        /// <summary>
        /// Hidden interface implementation for the eight-line part-program read.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetPartProgramLinesExResponse OPENcontrolPortType.GetPartProgramLinesEx(GetPartProgramLinesExRequest request)
        {
            return base.Channel.GetPartProgramLinesEx(request);
        }

        /// <summary>
        /// One request for ProcNum returns eight separate byte arrays. Each out parameter receives
        /// the matching response field, so PPLine1 gets retVal.PPLine1, PPLine2 gets
        /// retVal.PPLine2, and so on through PPLine8. The bytes are not turned into text here.
        /// </summary>
        public ushort GetPartProgramLinesEx(ushort ProcNum, out byte[] PPLine1, out byte[] PPLine2, out byte[] PPLine3, out byte[] PPLine4, out byte[] PPLine5, out byte[] PPLine6, out byte[] PPLine7, out byte[] PPLine8, out uint ErrClass, out uint ErrNum)
        {
            GetPartProgramLinesExRequest inValue = new GetPartProgramLinesExRequest();
            inValue.ProcNum = ProcNum;
            GetPartProgramLinesExResponse retVal = ((OPENcontrolPortType)(this)).GetPartProgramLinesEx(inValue);
            // The eight assignments keep the index order of the response; swapping any two would
            // silently reorder the lines the caller sees.
            PPLine1 = retVal.PPLine1;
            PPLine2 = retVal.PPLine2;
            PPLine3 = retVal.PPLine3;
            PPLine4 = retVal.PPLine4;
            PPLine5 = retVal.PPLine5;
            PPLine6 = retVal.PPLine6;
            PPLine7 = retVal.PPLine7;
            PPLine8 = retVal.PPLine8;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }

        public System.Threading.Tasks.Task<GetPartProgramLinesExResponse> GetPartProgramLinesExAsync(GetPartProgramLinesExRequest request)
        {
            return base.Channel.GetPartProgramLinesExAsync(request);
        }

        /// <summary>
        /// Hidden interface implementation forwarding the string command message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetMdiStringExResponse OPENcontrolPortType.SetMdiStringEx(SetMdiStringExRequest request)
        {
            return base.Channel.SetMdiStringEx(request);
        }

        /// <summary>
        /// Sends MdiString for process ProcNum as it stands, with no length or content check, and
        /// returns only the outcome codes.
        /// </summary>
        public ushort SetMdiStringEx(ushort ProcNum, string MdiString, out uint ErrClass, out uint ErrNum)
        {
            SetMdiStringExRequest inValue = new SetMdiStringExRequest();
            inValue.ProcNum = ProcNum;
            inValue.MdiString = MdiString;
            SetMdiStringExResponse retVal = ((OPENcontrolPortType)(this)).SetMdiStringEx(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }

        public System.Threading.Tasks.Task<SetMdiStringExResponse> SetMdiStringExAsync(SetMdiStringExRequest request)
        {
            return base.Channel.SetMdiStringExAsync(request);
        }

        /// <summary>
        /// Hidden interface implementation for the date query.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetExpireDataResponse OPENcontrolPortType.GetExpireData(GetExpireDataRequest request)
        {
            return base.Channel.GetExpireData(request);
        }

        /// <summary>
        /// The response carries the date as three separate ushort fields, copied out as is without
        /// building a DateTime. Range checks are left to the caller, so a response with Month 13
        /// passes through unchanged.
        /// </summary>
        public ushort GetExpireData(out ushort Day, out ushort Month, out ushort Year, out uint ErrClass, out uint ErrNum)
        {
            GetExpireDataRequest inValue = new GetExpireDataRequest();
            GetExpireDataResponse retVal = ((OPENcontrolPortType)(this)).GetExpireData(inValue);
            Day = retVal.Day;
            Month = retVal.Month;
            Year = retVal.Year;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }

        public System.Threading.Tasks.Task<GetExpireDataResponse> GetExpireDataAsync(GetExpireDataRequest request)
        {
            return base.Channel.GetExpireDataAsync(request);
        }

        /// <summary>
        /// Hidden interface implementation for the remaining-time query.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetRemainingTimeResponse OPENcontrolPortType.GetRemainingTime(GetRemainingTimeRequest request)
        {
            return base.Channel.GetRemainingTime(request);
        }

        /// <summary>
        /// Returns remTime as the raw long from the response; no unit conversion or TimeSpan is
        /// applied here.
        /// </summary>
        public ushort GetRemainingTime(out long remTime, out uint ErrClass, out uint ErrNum)
        {
            GetRemainingTimeRequest inValue = new GetRemainingTimeRequest();
            GetRemainingTimeResponse retVal = ((OPENcontrolPortType)(this)).GetRemainingTime(inValue);
            remTime = retVal.remTime;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }

        public System.Threading.Tasks.Task<GetRemainingTimeResponse> GetRemainingTimeAsync(GetRemainingTimeRequest request)
        {
            return base.Channel.GetRemainingTimeAsync(request);
        }

        /// <summary>
        /// Hidden interface implementation for user-key generation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GenerateUserKeyResponse OPENcontrolPortType.GenerateUserKey(GenerateUserKeyRequest request)
        {
            return base.Channel.GenerateUserKey(request);
        }

        /// <summary>
        /// Takes no arguments; the request is empty, and the generated key comes back as the
        /// chararray type, not as a string.
        /// </summary>
        public ushort GenerateUserKey(out chararray keyUser, out uint ErrClass, out uint ErrNum)
        {
            GenerateUserKeyRequest inValue = new GenerateUserKeyRequest();
            GenerateUserKeyResponse retVal = ((OPENcontrolPortType)(this)).GenerateUserKey(inValue);
            keyUser = retVal.keyUser;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }

        public System.Threading.Tasks.Task<GenerateUserKeyResponse> GenerateUserKeyAsync(GenerateUserKeyRequest request)
        {
            return base.Channel.GenerateUserKeyAsync(request);
        }

        /// <summary>
        /// Hidden interface implementation forwarding the activation-key message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WriteActivationKeyResponse OPENcontrolPortType.WriteActivationKey(WriteActivationKeyRequest request)
        {
            return base.Channel.WriteActivationKey(request);
        }

        /// <summary>
        /// Sends OEMKey unchanged, with no null or format check. Success or failure is known only
        /// from the returned codes.
        /// </summary>
        public ushort WriteActivationKey(string OEMKey, out uint ErrClass, out uint ErrNum)
        {
            WriteActivationKeyRequest inValue = new WriteActivationKeyRequest();
            inValue.OEMKey = OEMKey;
            WriteActivationKeyResponse retVal = ((OPENcontrolPortType)(this)).WriteActivationKey(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }

        public System.Threading.Tasks.Task<WriteActivationKeyResponse> WriteActivationKeyAsync(WriteActivationKeyRequest request)
        {
            return base.Channel.WriteActivationKeyAsync(request);
        }

        /// <summary>
        /// Hidden interface implementation for the part-program management message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ManagePartProgramWResponse OPENcontrolPortType.ManagePartProgramW(ManagePartProgramWRequest request)
        {
            return base.Channel.ManagePartProgramW(request);
        }

        /// <summary>
        /// Mode selects the operation applied to PPPath for Process and is passed through without
        /// interpretation. Besides the numeric codes, the service can return ErrString, a text form
        /// of the error.
        /// </summary>
        public ushort ManagePartProgramW(ushort Process, ushort Mode, string PPPath, out string ErrString, out uint ErrClass, out uint ErrNum)
        {
            ManagePartProgramWRequest inValue = new ManagePartProgramWRequest();
            inValue.Process = Process;
            inValue.Mode = Mode;
            inValue.PPPath = PPPath;
            ManagePartProgramWResponse retVal = ((OPENcontrolPortType)(this)).ManagePartProgramW(inValue);
            // ErrString is copied no matter what retval is, so it can be set even on a call the
            // codes report as successful.
            ErrString = retVal.ErrString;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }

        public System.Threading.Tasks.Task<ManagePartProgramWResponse> ManagePartProgramWAsync(ManagePartProgramWRequest request)
        {
            return base.Channel.ManagePartProgramWAsync(request);
        }

        /// <summary>
        /// Hidden interface implementation for the word-sized variable read.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetPLVarWordResponse OPENcontrolPortType.GetPLVarWord(GetPLVarWordRequest request)
        {
            return base.Channel.GetPLVarWord(request);
        }

        /// <summary>
        /// Reads NumVar variables described by Array and returns their values in an
        /// unsignedshortarray. The returned values are expected to follow the order of the
        /// descriptors sent, though this client does not check that.
        /// </summary>
        public ushort GetPLVarWord(ushort NumVar, PlVarDescarray Array, out unsignedshortarray Value, out uint ErrClass, out uint ErrNum)
        {
            GetPLVarWordRequest inValue = new GetPLVarWordRequest();
            // NumVar and Array are sent independently; nothing here ties the count to the
            // descriptor array's length.
            inValue.NumVar = NumVar;
            inValue.Array = Array;
            GetPLVarWordResponse retVal = ((OPENcontrolPortType)(this)).GetPLVarWord(inValue);
            Value = retVal.Value;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }

        public System.Threading.Tasks.Task<GetPLVarWordResponse> GetPLVarWordAsync(GetPLVarWordRequest request)
        {
            return base.Channel.GetPLVarWordAsync(request);
        }

        /// <summary>
        /// Hidden interface implementation for the double-valued variable read.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetPLVarDoubleResponse OPENcontrolPortType.GetPLVarDouble(GetPLVarDoubleRequest request)
        {
            return base.Channel.GetPLVarDouble(request);
        }

        /// <summary>
        /// Same shape as GetPLVarWord, but the values come back as a doublearray. Choose between
        /// the two by the type of the variables being read.
        /// </summary>
        public ushort GetPLVarDouble(ushort NumVar, PlVarDescarray Array, out doublearray Value, out uint ErrClass, out uint ErrNum)
        {
            GetPLVarDoubleRequest inValue = new GetPLVarDoubleRequest();
            inValue.NumVar = NumVar;
            inValue.Array = Array;
            GetPLVarDoubleResponse retVal = ((OPENcontrolPortType)(this)).GetPLVarDouble(inValue);
            Value = retVal.Value;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }

        public System.Threading.Tasks.Task<GetPLVarDoubleResponse> GetPLVarDoubleAsync(GetPLVarDoubleRequest request)
        {
            return base.Channel.GetPLVarDoubleAsync(request);
        }

        /// <summary>
        /// Hidden interface implementation for listing custom events.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAvailableCustomEventsResponse OPENcontrolPortType.GetAvailableCustomEvents(GetAvailableCustomEventsRequest request)
        {
            return base.Channel.GetAvailableCustomEvents(request);
        }

        /// <summary>
        /// MaxEvents caps how many events the caller asks for. NumEvents reports how many the
        /// service actually returned in EventData; for example, a request with MaxEvents 16 that
        /// gets a reply with NumEvents 3 has three entries to read.
        /// </summary>
        public ushort GetAvailableCustomEvents(ushort MaxEvents, out ushort NumEvents, out MONCUSTOMEVENTINFOC4array EventData, out uint ErrClass, out uint ErrNum)
        {
            GetAvailableCustomEventsRequest inValue = new GetAvailableCustomEventsRequest();
            // Only the cap is sent; any buffer for EventData comes from the response, not from the
            // caller.
            inValue.MaxEvents = MaxEvents;
            GetAvailableCustomEventsResponse retVal = ((OPENcontrolPortType)(this)).GetAvailableCustomEvents(inValue);
            NumEvents = retVal.NumEvents;
            EventData = retVal.EventData;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }

        public System.Threading.Tasks.Task<GetAvailableCustomEventsResponse> GetAvailableCustomEventsAsync(GetAvailableCustomEventsRequest request)
        {
            return base.Channel.GetAvailableCustomEventsAsync(request);
        }

        /// <summary>
        /// Hidden interface implementation for opening a monitoring channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MonOpenChannelResponse OPENcontrolPortType.MonOpenChannel(MonOpenChannelRequest request)
        {
            return base.Channel.MonOpenChannel(request);
        }

        /// <summary>
        /// Opens a monitoring channel and hands back its ChannelID. That ID is the value
        /// MonAddVariable, MonDeleteVariable, MonStartSampling, MonStopSampling, the MonGet methods
        /// and MonCloseChannel take. This class does not store it.
        /// </summary>
        public ushort MonOpenChannel(bool Synchronized, out uint ChannelID, out uint ErrClass, out uint ErrNum)
        {
            MonOpenChannelRequest inValue = new MonOpenChannelRequest();
            inValue.Synchronized = Synchronized;
            MonOpenChannelResponse retVal = ((OPENcontrolPortType)(this)).MonOpenChannel(inValue);
            // The caller must keep this ID. Losing it leaves no way, through this class, to close
            // the channel later.
            ChannelID = retVal.ChannelID;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }

        public System.Threading.Tasks.Task<MonOpenChannelResponse> MonOpenChannelAsync(MonOpenChannelRequest request)
        {
            return base.Channel.MonOpenChannelAsync(request);
        }

        /// <summary>
        /// Hidden interface implementation for closing a monitoring channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MonCloseChannelResponse OPENcontrolPortType.MonCloseChannel(MonCloseChannelRequest request)
        {
            return base.Channel.MonCloseChannel(request);
        }

        /// <summary>
        /// Closes the channel identified by ChannelID. The client does not track open channels, so
        /// an ID that was never opened or was already closed is still sent as is.
        /// </summary>
        public ushort MonCloseChannel(uint ChannelID, out uint ErrClass, out uint ErrNum)
        {
            MonCloseChannelRequest inValue = new MonCloseChannelRequest();
            inValue.ChannelID = ChannelID;
            MonCloseChannelResponse retVal = ((OPENcontrolPortType)(this)).MonCloseChannel(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }

        public System.Threading.Tasks.Task<MonCloseChannelResponse> MonCloseChannelAsync(MonCloseChannelRequest request)
        {
            return base.Channel.MonCloseChannelAsync(request);
        }

        /// <summary>
        /// Hidden interface implementation for the Body-wrapped add-variable message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MonAddVariableResponse OPENcontrolPortType.MonAddVariable(MonAddVariableRequest request)
        {
            return base.Channel.MonAddVariable(request);
        }

        /// <summary>
        /// Registers the variable described by VarDescr on channel ChannelID and returns a
        /// VariableID. That ID, together with the ChannelID, addresses the variable in
        /// MonGetVariable, MonGetVariableS, MonGetDryRun and MonDeleteVariable.
        /// </summary>
        public ushort MonAddVariable(uint ChannelID, MONVARDESCR VarDescr, out ushort VariableID, out uint ErrClass, out uint ErrNum)
        {
            MonAddVariableRequest inValue = new MonAddVariableRequest();
            // As with the other Body-wrapped operations, the Body must exist before its fields are
            // set, and all results are read back from retVal.Body.
            inValue.Body = new MonAddVariableRequestBody();
            inValue.Body.ChannelID = ChannelID;
            inValue.Body.VarDescr = VarDescr;
            MonAddVariableResponse retVal = ((OPENcontrolPortType)(this)).MonAddVariable(inValue);
            VariableID = retVal.Body.VariableID;
            ErrClass = retVal.Body.ErrClass;
            ErrNum = retVal.Body.ErrNum;
            return retVal.Body.retval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MonAddVariableResponse> OPENcontrolPortType.MonAddVariableAsync(MonAddVariableRequest request)
        {
            return base.Channel.MonAddVariableAsync(request);
        }

        /// <summary>
        /// Plain-argument async overload, needed because the Body-wrapped request has no public
        /// request-taking async method. The caller unwraps VariableID from the completed response's
        /// Body.
        /// </summary>
        public System.Threading.Tasks.Task<MonAddVariableResponse> MonAddVariableAsync(uint ChannelID, MONVARDESCR VarDescr)
        {
            MonAddVariableRequest inValue = new MonAddVariableRequest();
            inValue.Body = new MonAddVariableRequestBody();
            inValue.Body.ChannelID = ChannelID;
            inValue.Body.VarDescr = VarDescr;
            return ((OPENcontrolPortType)(this)).MonAddVariableAsync(inValue);
        }

        /// <summary>
        /// Hidden interface implementation for removing a monitored variable.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MonDeleteVariableResponse OPENcontrolPortType.MonDeleteVariable(MonDeleteVariableRequest request)
        {
            return base.Channel.MonDeleteVariable(request);
        }

        /// <summary>
        /// Both IDs are needed, since a VariableID is only meaningful within the channel that
        /// issued it.
        /// </summary>
        public ushort MonDeleteVariable(uint ChannelID, ushort VariableID, out uint ErrClass, out uint ErrNum)
        {
            MonDeleteVariableRequest inValue = new MonDeleteVariableRequest();
            inValue.ChannelID = ChannelID;
            inValue.VariableID = VariableID;
            MonDeleteVariableResponse retVal = ((OPENcontrolPortType)(this)).MonDeleteVariable(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }

        public System.Threading.Tasks.Task<MonDeleteVariableResponse> MonDeleteVariableAsync(MonDeleteVariableRequest request)
        {
            return base.Channel.MonDeleteVariableAsync(request);
        }

        /// <summary>
        /// Hidden interface implementation for starting sampling.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MonStartSamplingResponse OPENcontrolPortType.MonStartSampling(MonStartSamplingRequest request)
        {
            return base.Channel.MonStartSampling(request);
        }

        /// <summary>
        /// Starts sampling on a channel. This class does not check whether variables were added
        /// first or whether sampling is already running; it only relays the service's codes.
        /// </summary>
        public ushort MonStartSampling(uint ChannelID, out uint ErrClass, out uint ErrNum)
        {
            MonStartSamplingRequest inValue = new MonStartSamplingRequest();
            inValue.ChannelID = ChannelID;
            MonStartSamplingResponse retVal = ((OPENcontrolPortType)(this)).MonStartSampling(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }

        public System.Threading.Tasks.Task<MonStartSamplingResponse> MonStartSamplingAsync(MonStartSamplingRequest request)
        {
            return base.Channel.MonStartSamplingAsync(request);
        }

        /// <summary>
        /// Hidden interface implementation for stopping sampling.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MonStopSamplingResponse OPENcontrolPortType.MonStopSampling(MonStopSamplingRequest request)
        {
            return base.Channel.MonStopSampling(request);
        }

        /// <summary>
        /// Stops sampling on ChannelID and reports only the outcome codes. It is the counterpart of
        /// MonStartSampling, but the pairing is not enforced here.
        /// </summary>
        public ushort MonStopSampling(uint ChannelID, out uint ErrClass, out uint ErrNum)
        {
            MonStopSamplingRequest inValue = new MonStopSamplingRequest();
            inValue.ChannelID = ChannelID;
            MonStopSamplingResponse retVal = ((OPENcontrolPortType)(this)).MonStopSampling(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }

        public System.Threading.Tasks.Task<MonStopSamplingResponse> MonStopSamplingAsync(MonStopSamplingRequest request)
        {
            return base.Channel.MonStopSamplingAsync(request);
        }

        /// <summary>
        /// Hidden interface implementation for reading typed samples.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MonGetVariableResponse OPENcontrolPortType.MonGetVariable(MonGetVariableRequest request)
        {
            return base.Channel.MonGetVariable(request);
        }

        /// <summary>
        /// Requests up to MaxSamples samples of one variable. NumSampleRead tells how many entries
        /// in DataBuffer and TimeBuffer are valid; for example, a request with MaxSamples 100 that
        /// gets a reply with NumSampleRead 40 has 40 data values and 40 time values to read.
        /// </summary>
        public ushort MonGetVariable(uint ChannelID, ushort VariableID, ushort MaxSamples, out ushort NumSampleRead, out doublearray DataBuffer, out longlongarray TimeBuffer, out uint ErrClass, out uint ErrNum)
        {
            MonGetVariableRequest inValue = new MonGetVariableRequest();
            inValue.ChannelID = ChannelID;
            inValue.VariableID = VariableID;
            // MaxSamples only caps the request; the returned arrays come from the response and are
            // not sized on this side.
            inValue.MaxSamples = MaxSamples;
            MonGetVariableResponse retVal = ((OPENcontrolPortType)(this)).MonGetVariable(inValue);
            NumSampleRead = retVal.NumSampleRead;
            DataBuffer = retVal.DataBuffer;
            TimeBuffer = retVal.TimeBuffer;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }

        public System.Threading.Tasks.Task<MonGetVariableResponse> MonGetVariableAsync(MonGetVariableRequest request)
        {
            return base.Channel.MonGetVariableAsync(request);
        }

        /// <summary>
        /// Hidden interface implementation for the byte-buffer sample read.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MonGetVariableSResponse OPENcontrolPortType.MonGetVariableS(MonGetVariableSRequest request)
        {
            return base.Channel.MonGetVariableS(request);
        }

        /// <summary>
        /// Unlike MonGetVariable it sends no sample cap and returns no sample count. Data and times
        /// come back as raw byte arrays that the caller must decode.
        /// </summary>
        public ushort MonGetVariableS(uint ChannelID, ushort VariableID, out byte[] DataBuffer, out byte[] TimeBuffer, out uint ErrClass, out uint ErrNum)
        {
            MonGetVariableSRequest inValue = new MonGetVariableSRequest();
            inValue.ChannelID = ChannelID;
            inValue.VariableID = VariableID;
            MonGetVariableSResponse retVal = ((OPENcontrolPortType)(this)).MonGetVariableS(inValue);
            DataBuffer = retVal.DataBuffer;
            TimeBuffer = retVal.TimeBuffer;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }

        public System.Threading.Tasks.Task<MonGetVariableSResponse> MonGetVariableSAsync(MonGetVariableSRequest request)
        {
            return base.Channel.MonGetVariableSAsync(request);
        }

        /// <summary>
        /// Hidden interface implementation for reading synchronized variables.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MonGetSynchronizedVarsResponse OPENcontrolPortType.MonGetSynchronizedVars(MonGetSynchronizedVarsRequest request)
        {
            return base.Channel.MonGetSynchronizedVars(request);
        }

        /// <summary>
        /// Reads NumVars variables of one channel in a single call, returned as raw data and time
        /// byte buffers. The bool passed to MonOpenChannel as Synchronized is not checked against
        /// this call here.
        /// </summary>
        public ushort MonGetSynchronizedVars(uint ChannelID, ushort NumVars, out byte[] DataBuffer, out byte[] TimeBuffer, out uint ErrClass, out uint ErrNum)
        {
            MonGetSynchronizedVarsRequest inValue = new MonGetSynchronizedVarsRequest();
            inValue.ChannelID = ChannelID;
            inValue.NumVars = NumVars;
            MonGetSynchronizedVarsResponse retVal = ((OPENcontrolPortType)(this)).MonGetSynchronizedVars(inValue);
            DataBuffer = retVal.DataBuffer;
            TimeBuffer = retVal.TimeBuffer;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }

        public System.Threading.Tasks.Task<MonGetSynchronizedVarsResponse> MonGetSynchronizedVarsAsync(MonGetSynchronizedVarsRequest request)
        {
            return base.Channel.MonGetSynchronizedVarsAsync(request);
        }

        /// <summary>
        /// Hidden interface implementation for the dry-run sample read.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MonGetDryRunResponse OPENcontrolPortType.MonGetDryRun(MonGetDryRunRequest request)
        {
            return base.Channel.MonGetDryRun(request);
        }

        /// <summary>
        /// Like MonGetVariable, but it also sends DataSize, and the samples come back as a
        /// MONDRYRUNarray with a separate longlongarray of times. numSampleRead gives how many
        /// entries are valid.
        /// </summary>
        public ushort MonGetDryRun(uint ChannelID, ushort VariableID, ushort MaxSamples, uint DataSize, out ushort numSampleRead, out MONDRYRUNarray readData, out longlongarray timeBuffer, out uint ErrClass, out uint ErrNum)
        {
            MonGetDryRunRequest inValue = new MonGetDryRunRequest();
            inValue.ChannelID = ChannelID;
            inValue.VariableID = VariableID;
            inValue.MaxSamples = MaxSamples;
            // DataSize is forwarded without being compared to MaxSamples or to any array length
            // here.
            inValue.DataSize = DataSize;
            MonGetDryRunResponse retVal = ((OPENcontrolPortType)(this)).MonGetDryRun(inValue);
            numSampleRead = retVal.numSampleRead;
            readData = retVal.readData;
            timeBuffer = retVal.timeBuffer;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }

        public System.Threading.Tasks.Task<MonGetDryRunResponse> MonGetDryRunAsync(MonGetDryRunRequest request)
        {
            return base.Channel.MonGetDryRunAsync(request);
        }

        /// <summary>
        /// Hidden interface implementation that forwards the MonGetMov request to the channel
        /// unchanged. No plain-argument wrapper is defined for it in this class, so callers pass
        /// the request object through an interface reference.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MonGetMovResponse OPENcontrolPortType.MonGetMov(MonGetMovRequest request)
        {
            return base.Channel.MonGetMov(request);
        }
    }
}
