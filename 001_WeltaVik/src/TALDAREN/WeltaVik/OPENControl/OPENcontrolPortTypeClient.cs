/*
 * Exposes a remote control service's operations as typed C# calls over a WCF channel held by
 * ClientBase. Most operations come in three forms. A hidden interface member passes a request
 * object straight to the channel. A public overload packs plain arguments into that request, calls
 * the hidden member and unpacks the reply into out parameters, returning the reply's retval. A
 * Task-returning variant also takes the request object, so async callers must unpack the reply
 * themselves. Every synchronous call blocks until the reply arrives, and all calls share the one
 * channel owned by the base class.
 */
using System;
using System.ServiceModel;
namespace WeltaVik.OPENControl {
    public partial class OPENcontrolPortTypeClient : System.ServiceModel.ClientBase<WeltaVik.OPENControl.OPENcontrolPortType>, WeltaVik.OPENControl.OPENcontrolPortType {
        
        /// <summary>
        /// The attribute only marks the member as advanced for IDE completion lists and has no
        /// effect at run time. The member is an explicit interface implementation, so it is
        /// reachable only through an OPENcontrolPortType reference. That is why each convenience
        /// overload below casts this to the interface before calling it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.SkipPProgBlockResponse WeltaVik.OPENControl.OPENcontrolPortType.SkipPProgBlock(WeltaVik.OPENControl.SkipPProgBlockRequest request) {
            // base.Channel is the proxy that ClientBase creates for the contract, and the request
            // object is sent unchanged. A transport failure or a service fault surfaces here as an
            // exception and is not turned into ErrClass/ErrNum values. Callers therefore need both
            // exception handling and a check of the returned codes.
            return base.Channel.SkipPProgBlock(request);
        }
        
        /// <summary>
        /// Flattened form of the request/response pair. Arguments are copied field by field into a
        /// fresh request, the call goes through the interface member above, and the reply's two
        /// error fields and retval are handed back. Every convenience overload in this class
        /// follows this same pack, call, unpack shape, so a new operation can be added by copying
        /// one and renaming its fields.
        /// </summary>
        public ushort SkipPProgBlock(ushort ProcNum, uint NumOfBlocks, ushort Direction, out uint ErrClass, out uint ErrNum) {
            // A new request object is built on each call, so nothing from an earlier call leaks
            // into this one and the client keeps no per-operation state between calls.
            WeltaVik.OPENControl.SkipPProgBlockRequest inValue = new WeltaVik.OPENControl.SkipPProgBlockRequest();
            inValue.ProcNum = ProcNum;
            inValue.NumOfBlocks = NumOfBlocks;
            inValue.Direction = Direction;
            // The cast is needed because SkipPProgBlock(SkipPProgBlockRequest) is implemented
            // explicitly. Without the cast, overload resolution could not reach it through this,
            // and the call would not compile.
            WeltaVik.OPENControl.SkipPProgBlockResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).SkipPProgBlock(inValue);
            // Out parameters are assigned only after the remote call returns. If the channel
            // throws, the method exits with the exception, and the caller's variables must not be
            // treated as holding results.
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            // The status code comes from the reply field named retval. ErrClass and ErrNum are
            // returned beside it untouched, so the meaning of any combination of the three is left
            // to the caller.
            return retVal.retval;
        }
        
        /// <summary>
        /// The asynchronous variant returns the channel's Task directly without awaiting it. The
        /// caller receives the whole SkipPProgBlockResponse and must read retval, ErrClass and
        /// ErrNum from it; no convenience unpacking is done on this path.
        /// </summary>
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.SkipPProgBlockResponse> SkipPProgBlockAsync(WeltaVik.OPENControl.SkipPProgBlockRequest request) {
            return base.Channel.SkipPProgBlockAsync(request);
        }
        
        /// <summary>
        /// Same forwarding pattern as the other explicit members: the EseRequest goes to the
        /// channel and the EseResponse comes back as is.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.EseResponse WeltaVik.OPENControl.OPENcontrolPortType.Ese(WeltaVik.OPENControl.EseRequest request) {
            return base.Channel.Ese(request);
        }
        
        /// <summary>
        /// Packs ProcNum and BlockNum into an EseRequest. The error pair and retval come back
        /// exactly as the reply carries them.
        /// </summary>
        public ushort Ese(ushort ProcNum, uint BlockNum, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.EseRequest inValue = new WeltaVik.OPENControl.EseRequest();
            inValue.ProcNum = ProcNum;
            inValue.BlockNum = BlockNum;
            WeltaVik.OPENControl.EseResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).Ese(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        /// <summary>
        /// Returns the channel's task without unpacking. Exceptions from the channel are stored in
        /// the task and rethrown when it is awaited, not at the point of this call.
        /// </summary>
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.EseResponse> EseAsync(WeltaVik.OPENControl.EseRequest request) {
            return base.Channel.EseAsync(request);
        }
        
        /// <summary>
        /// Explicit forwarding member for EseEx, with the same shape as the others.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.EseExResponse WeltaVik.OPENControl.OPENcontrolPortType.EseEx(WeltaVik.OPENControl.EseExRequest request) {
            return base.Channel.EseEx(request);
        }
        
        /// <summary>
        /// Seven inputs are copied into the request, including the RCMTOMODE enum and the Label
        /// string. No argument is checked here, so any validation happens on the service side and
        /// shows up in the returned codes.
        /// </summary>
        public ushort EseEx(ushort ProcNum, WeltaVik.OPENControl.RCMTOMODE Mode, uint Mask, uint BlockNum, uint LineNum, uint BrkVal, string Label, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.EseExRequest inValue = new WeltaVik.OPENControl.EseExRequest();
            inValue.ProcNum = ProcNum;
            inValue.Mode = Mode;
            inValue.Mask = Mask;
            inValue.BlockNum = BlockNum;
            inValue.LineNum = LineNum;
            inValue.BrkVal = BrkVal;
            // Label is assigned as given, including null. How a null string is serialized depends
            // on the request type's data contract, which this class does not control.
            inValue.Label = Label;
            WeltaVik.OPENControl.EseExResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).EseEx(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        /// <summary>
        /// Async form for EseEx. The caller builds the EseExRequest, so every field it leaves unset
        /// is sent with its default value.
        /// </summary>
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.EseExResponse> EseExAsync(WeltaVik.OPENControl.EseExRequest request) {
            return base.Channel.EseExAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.EseEx2Response WeltaVik.OPENControl.OPENcontrolPortType.EseEx2(WeltaVik.OPENControl.EseEx2Request request) {
            return base.Channel.EseEx2(request);
        }
        
        /// <summary>
        /// Takes the same parameter list as EseEx, but builds an EseEx2Request and calls the EseEx2
        /// operation. The two are separate remote operations even though they carry identical
        /// fields, so switching between them changes which service operation runs.
        /// </summary>
        public ushort EseEx2(ushort ProcNum, WeltaVik.OPENControl.RCMTOMODE Mode, uint Mask, uint BlockNum, uint LineNum, uint BrkVal, string Label, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.EseEx2Request inValue = new WeltaVik.OPENControl.EseEx2Request();
            inValue.ProcNum = ProcNum;
            inValue.Mode = Mode;
            inValue.Mask = Mask;
            inValue.BlockNum = BlockNum;
            inValue.LineNum = LineNum;
            inValue.BrkVal = BrkVal;
            inValue.Label = Label;
            WeltaVik.OPENControl.EseEx2Response retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).EseEx2(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        /// <summary>
        /// Async form for EseEx2. The reply is returned unopened as an EseEx2Response.
        /// </summary>
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.EseEx2Response> EseEx2Async(WeltaVik.OPENControl.EseEx2Request request) {
            return base.Channel.EseEx2Async(request);
        }
        
        /// <summary>
        /// Explicit forwarding member for Exe.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.ExeResponse WeltaVik.OPENControl.OPENcontrolPortType.Exe(WeltaVik.OPENControl.ExeRequest request) {
            return base.Channel.Exe(request);
        }
        
        /// <summary>
        /// Sends ProcNum, Func and Mode as raw ushort values with no enum in between. Callers must
        /// supply whatever numeric codes the service expects, because nothing here maps or
        /// range-checks them.
        /// </summary>
        public ushort Exe(ushort ProcNum, ushort Func, ushort Mode, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.ExeRequest inValue = new WeltaVik.OPENControl.ExeRequest();
            inValue.ProcNum = ProcNum;
            inValue.Func = Func;
            inValue.Mode = Mode;
            WeltaVik.OPENControl.ExeResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).Exe(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        /// <summary>
        /// Async form for Exe. It takes and returns the message objects directly.
        /// </summary>
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.ExeResponse> ExeAsync(WeltaVik.OPENControl.ExeRequest request) {
            return base.Channel.ExeAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.AxesRefResponse WeltaVik.OPENControl.OPENcontrolPortType.AxesRef(WeltaVik.OPENControl.AxesRefRequest request) {
            return base.Channel.AxesRef(request);
        }
        
        /// <summary>
        /// NumAx and AxisName are sent together in one request. Whatever relationship the service
        /// expects between the count and the name is not enforced here.
        /// </summary>
        public ushort AxesRef(ushort ProcNum, ushort NumAx, string AxisName, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.AxesRefRequest inValue = new WeltaVik.OPENControl.AxesRefRequest();
            inValue.ProcNum = ProcNum;
            inValue.NumAx = NumAx;
            inValue.AxisName = AxisName;
            WeltaVik.OPENControl.AxesRefResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).AxesRef(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.AxesRefResponse> AxesRefAsync(WeltaVik.OPENControl.AxesRefRequest request) {
            return base.Channel.AxesRefAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.GetActivePartProgramWResponse WeltaVik.OPENControl.OPENcontrolPortType.GetActivePartProgramW(WeltaVik.OPENControl.GetActivePartProgramWRequest request) {
            return base.Channel.GetActivePartProgramW(request);
        }
        
        /// <summary>
        /// Sends only ProcNum and receives three data outputs besides the error pair: Level, Main
        /// and Sub. All five out values come from one reply, so they describe the same moment on
        /// the service side.
        /// </summary>
        public ushort GetActivePartProgramW(ushort ProcNum, out ushort Level, out string Main, out string Sub, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.GetActivePartProgramWRequest inValue = new WeltaVik.OPENControl.GetActivePartProgramWRequest();
            inValue.ProcNum = ProcNum;
            WeltaVik.OPENControl.GetActivePartProgramWResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).GetActivePartProgramW(inValue);
            // Values are copied straight from the reply fields with no conversion. A missing
            // string in the reply therefore appears to the caller as null.
            Level = retVal.Level;
            Main = retVal.Main;
            Sub = retVal.Sub;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        /// <summary>
        /// Async form that returns the full GetActivePartProgramWResponse, including Level, Main
        /// and Sub, for the caller to read.
        /// </summary>
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.GetActivePartProgramWResponse> GetActivePartProgramWAsync(WeltaVik.OPENControl.GetActivePartProgramWRequest request) {
            return base.Channel.GetActivePartProgramWAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.GetNcInfo1WResponse WeltaVik.OPENControl.OPENcontrolPortType.GetNcInfo1W(WeltaVik.OPENControl.GetNcInfo1WRequest request) {
            return base.Channel.GetNcInfo1W(request);
        }
        
        /// <summary>
        /// Unlike most operations here, this request and its reply wrap their fields in a Body
        /// object. Every field access therefore goes one level deeper through Body.
        /// </summary>
        public ushort GetNcInfo1W(ushort ProcNum, out WeltaVik.OPENControl.GETINFO1DATAW GetInfo, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.GetNcInfo1WRequest inValue = new WeltaVik.OPENControl.GetNcInfo1WRequest();
            // The Body must be created before ProcNum is set. Without this line the assignment on
            // the next line would throw NullReferenceException because Body would still be null.
            inValue.Body = new WeltaVik.OPENControl.GetNcInfo1WRequestBody();
            inValue.Body.ProcNum = ProcNum;
            WeltaVik.OPENControl.GetNcInfo1WResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).GetNcInfo1W(inValue);
            // The whole GETINFO1DATAW structure is returned as one out value, and its fields are
            // read only through retVal.Body. If the reply's Body were absent, this line is where
            // the call would fail.
            GetInfo = retVal.Body.GetInfo;
            ErrClass = retVal.Body.ErrClass;
            ErrNum = retVal.Body.ErrNum;
            return retVal.Body.retval;
        }
        
        /// <summary>
        /// This operation alone has its async member implemented explicitly, because a public async
        /// overload taking plain arguments exists as well. Like the sync explicit member, it only
        /// passes the wrapped request to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<WeltaVik.OPENControl.GetNcInfo1WResponse> WeltaVik.OPENControl.OPENcontrolPortType.GetNcInfo1WAsync(WeltaVik.OPENControl.GetNcInfo1WRequest request) {
            return base.Channel.GetNcInfo1WAsync(request);
        }
        
        /// <summary>
        /// Async convenience overload. It builds the same Body-wrapped request as the sync overload
        /// but returns the channel's Task without unwrapping. The awaited result is the full
        /// response, so callers read GetInfo, ErrClass, ErrNum and retval through its Body
        /// themselves.
        /// </summary>
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.GetNcInfo1WResponse> GetNcInfo1WAsync(ushort ProcNum) {
            WeltaVik.OPENControl.GetNcInfo1WRequest inValue = new WeltaVik.OPENControl.GetNcInfo1WRequest();
            inValue.Body = new WeltaVik.OPENControl.GetNcInfo1WRequestBody();
            inValue.Body.ProcNum = ProcNum;
            // The cast selects the explicit Task-returning member. Without it, this call would
            // resolve to the public overload on this class rather than to the channel path.
            return ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).GetNcInfo1WAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.SelectPartProgramWResponse WeltaVik.OPENControl.OPENcontrolPortType.SelectPartProgramW(WeltaVik.OPENControl.SelectPartProgramWRequest request) {
            return base.Channel.SelectPartProgramW(request);
        }
        
        /// <summary>
        /// Sends ProcNum and PPName. The outputs are only the status code and the error pair, so
        /// the call returns no confirmation of what was selected.
        /// </summary>
        public ushort SelectPartProgramW(ushort ProcNum, string PPName, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.SelectPartProgramWRequest inValue = new WeltaVik.OPENControl.SelectPartProgramWRequest();
            inValue.ProcNum = ProcNum;
            inValue.PPName = PPName;
            WeltaVik.OPENControl.SelectPartProgramWResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).SelectPartProgramW(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        /// <summary>
        /// Async form for SelectPartProgramW.
        /// </summary>
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.SelectPartProgramWResponse> SelectPartProgramWAsync(WeltaVik.OPENControl.SelectPartProgramWRequest request) {
            return base.Channel.SelectPartProgramWAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.SelectPartProgramFromDriveWResponse WeltaVik.OPENControl.OPENcontrolPortType.SelectPartProgramFromDriveW(WeltaVik.OPENControl.SelectPartProgramFromDriveWRequest request) {
            return base.Channel.SelectPartProgramFromDriveW(request);
        }
        
        /// <summary>
        /// Sends the same two fields as SelectPartProgramW but calls a different remote operation.
        /// Choosing the wrong method sends the name to the other operation without any complaint on
        /// the client side.
        /// </summary>
        public ushort SelectPartProgramFromDriveW(ushort ProcNum, string PPName, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.SelectPartProgramFromDriveWRequest inValue = new WeltaVik.OPENControl.SelectPartProgramFromDriveWRequest();
            inValue.ProcNum = ProcNum;
            inValue.PPName = PPName;
            WeltaVik.OPENControl.SelectPartProgramFromDriveWResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).SelectPartProgramFromDriveW(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        /// <summary>
        /// Async form for SelectPartProgramFromDriveW.
        /// </summary>
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.SelectPartProgramFromDriveWResponse> SelectPartProgramFromDriveWAsync(WeltaVik.OPENControl.SelectPartProgramFromDriveWRequest request) {
            return base.Channel.SelectPartProgramFromDriveWAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.GetActivePartProgramFullPathWResponse WeltaVik.OPENControl.OPENcontrolPortType.GetActivePartProgramFullPathW(WeltaVik.OPENControl.GetActivePartProgramFullPathWRequest request) {
            return base.Channel.GetActivePartProgramFullPathW(request);
        }
        
        /// <summary>
        /// Output shape is identical to GetActivePartProgramW, with Level, Main and Sub, but it is
        /// a separate remote operation with its own request and response types. A change to one of
        /// these pairs is not reflected in the other.
        /// </summary>
        public ushort GetActivePartProgramFullPathW(ushort ProcNum, out ushort Level, out string Main, out string Sub, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.GetActivePartProgramFullPathWRequest inValue = new WeltaVik.OPENControl.GetActivePartProgramFullPathWRequest();
            inValue.ProcNum = ProcNum;
            WeltaVik.OPENControl.GetActivePartProgramFullPathWResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).GetActivePartProgramFullPathW(inValue);
            Level = retVal.Level;
            Main = retVal.Main;
            Sub = retVal.Sub;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        /// <summary>
        /// Async form that returns the full-path response without unpacking.
        /// </summary>
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.GetActivePartProgramFullPathWResponse> GetActivePartProgramFullPathWAsync(WeltaVik.OPENControl.GetActivePartProgramFullPathWRequest request) {
            return base.Channel.GetActivePartProgramFullPathWAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.DncInitResponse WeltaVik.OPENControl.OPENcontrolPortType.DncInit(WeltaVik.OPENControl.DncInitRequest request) {
            return base.Channel.DncInit(request);
        }
        
        /// <summary>
        /// Sends ProcNum and PathName. Like every overload here, it keeps no local state, so any
        /// sequence expected across the Dnc calls that follow is up to the caller and the service.
        /// </summary>
        public ushort DncInit(ushort ProcNum, string PathName, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.DncInitRequest inValue = new WeltaVik.OPENControl.DncInitRequest();
            inValue.ProcNum = ProcNum;
            inValue.PathName = PathName;
            WeltaVik.OPENControl.DncInitResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).DncInit(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        /// <summary>
        /// Async form for DncInit.
        /// </summary>
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.DncInitResponse> DncInitAsync(WeltaVik.OPENControl.DncInitRequest request) {
            return base.Channel.DncInitAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.DncDataResponse WeltaVik.OPENControl.OPENcontrolPortType.DncData(WeltaVik.OPENControl.DncDataRequest request) {
            return base.Channel.DncData(request);
        }
        
        /// <summary>
        /// Data is sent as one string per call. Nothing here splits, buffers or sizes it, so any
        /// chunking is done by the caller through repeated calls.
        /// </summary>
        public ushort DncData(ushort ProcNum, string Data, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.DncDataRequest inValue = new WeltaVik.OPENControl.DncDataRequest();
            inValue.ProcNum = ProcNum;
            inValue.Data = Data;
            WeltaVik.OPENControl.DncDataResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).DncData(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        /// <summary>
        /// Async form for DncData. If several are issued without awaiting, their completion order
        /// is not coordinated by this class.
        /// </summary>
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.DncDataResponse> DncDataAsync(WeltaVik.OPENControl.DncDataRequest request) {
            return base.Channel.DncDataAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.DncEofResponse WeltaVik.OPENControl.OPENcontrolPortType.DncEof(WeltaVik.OPENControl.DncEofRequest request) {
            return base.Channel.DncEof(request);
        }
        
        /// <summary>
        /// Takes only ProcNum. The request carries no payload and the reply returns only status and
        /// errors.
        /// </summary>
        public ushort DncEof(ushort ProcNum, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.DncEofRequest inValue = new WeltaVik.OPENControl.DncEofRequest();
            inValue.ProcNum = ProcNum;
            WeltaVik.OPENControl.DncEofResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).DncEof(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        /// <summary>
        /// Async form for DncEof.
        /// </summary>
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.DncEofResponse> DncEofAsync(WeltaVik.OPENControl.DncEofRequest request) {
            return base.Channel.DncEofAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.DncStopResponse WeltaVik.OPENControl.OPENcontrolPortType.DncStop(WeltaVik.OPENControl.DncStopRequest request) {
            return base.Channel.DncStop(request);
        }
        
        /// <summary>
        /// Takes only ProcNum and returns only status and errors, in the same shape as DncEof but
        /// as a separate operation.
        /// </summary>
        public ushort DncStop(ushort ProcNum, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.DncStopRequest inValue = new WeltaVik.OPENControl.DncStopRequest();
            inValue.ProcNum = ProcNum;
            WeltaVik.OPENControl.DncStopResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).DncStop(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        /// <summary>
        /// Async form for DncStop.
        /// </summary>
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.DncStopResponse> DncStopAsync(WeltaVik.OPENControl.DncStopRequest request) {
            return base.Channel.DncStopAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.DncInitWResponse WeltaVik.OPENControl.OPENcontrolPortType.DncInitW(WeltaVik.OPENControl.DncInitWRequest request) {
            return base.Channel.DncInitW(request);
        }
        
        /// <summary>
        /// Same parameters as DncInit but a separate remote operation with its own message types.
        /// </summary>
        public ushort DncInitW(ushort ProcNum, string PathName, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.DncInitWRequest inValue = new WeltaVik.OPENControl.DncInitWRequest();
            inValue.ProcNum = ProcNum;
            inValue.PathName = PathName;
            WeltaVik.OPENControl.DncInitWResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).DncInitW(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        /// <summary>
        /// Async form for DncInitW.
        /// </summary>
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.DncInitWResponse> DncInitWAsync(WeltaVik.OPENControl.DncInitWRequest request) {
            return base.Channel.DncInitWAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.GetAxesInfo3Response WeltaVik.OPENControl.OPENcontrolPortType.GetAxesInfo3(WeltaVik.OPENControl.GetAxesInfo3Request request) {
            return base.Channel.GetAxesInfo3(request);
        }
        
        /// <summary>
        /// AxesNum is ref: the caller's value is sent in the request and then replaced by the
        /// reply's value. For example, a caller passing 8 whose reply carries 3 sees 3 afterwards.
        /// The three list outputs and the byte array AxNameList are handed over as the reply's own
        /// objects, with no length check against AxesNum.
        /// </summary>
        public ushort GetAxesInfo3(ushort AxisId, ref ushort AxesNum, out WeltaVik.OPENControl.unsignedshortarray AxOwnerList, out byte[] AxNameList, out WeltaVik.OPENControl.unsignedshortarray AxType, out WeltaVik.OPENControl.unsignedshortarray AxInterface, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.GetAxesInfo3Request inValue = new WeltaVik.OPENControl.GetAxesInfo3Request();
            inValue.AxisId = AxisId;
            // Reading the ref argument into the request here is what makes the incoming value
            // reach the service. An out parameter could not be used for this, because it cannot be
            // read before it is assigned.
            inValue.AxesNum = AxesNum;
            WeltaVik.OPENControl.GetAxesInfo3Response retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).GetAxesInfo3(inValue);
            // Overwritten unconditionally, even when retval or ErrNum report a problem, so the
            // caller's input count is lost after every call that returns.
            AxesNum = retVal.AxesNum;
            AxOwnerList = retVal.AxOwnerList;
            // The byte array is passed through as received. Any decoding into axis names is left
            // to the caller.
            AxNameList = retVal.AxNameList;
            AxType = retVal.AxType;
            AxInterface = retVal.AxInterface;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        /// <summary>
        /// Async form for GetAxesInfo3. Here AxesNum is a plain field on the request, so the caller
        /// must read the updated count from the response.
        /// </summary>
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.GetAxesInfo3Response> GetAxesInfo3Async(WeltaVik.OPENControl.GetAxesInfo3Request request) {
            return base.Channel.GetAxesInfo3Async(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.GetCodeNumberResponse WeltaVik.OPENControl.OPENcontrolPortType.GetCodeNumber(WeltaVik.OPENControl.GetCodeNumberRequest request) {
            return base.Channel.GetCodeNumber(request);
        }
        
        /// <summary>
        /// The request has no fields, so a fresh empty GetCodeNumberRequest is still sent to
        /// satisfy the contract. CodeNumber and SwVersion come back as strings beside the error
        /// pair.
        /// </summary>
        public ushort GetCodeNumber(out string CodeNumber, out string SwVersion, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.GetCodeNumberRequest inValue = new WeltaVik.OPENControl.GetCodeNumberRequest();
            WeltaVik.OPENControl.GetCodeNumberResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).GetCodeNumber(inValue);
            CodeNumber = retVal.CodeNumber;
            SwVersion = retVal.SwVersion;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        /// <summary>
        /// Async form for GetCodeNumber.
        /// </summary>
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.GetCodeNumberResponse> GetCodeNumberAsync(WeltaVik.OPENControl.GetCodeNumberRequest request) {
            return base.Channel.GetCodeNumberAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.GetOptionsResponse WeltaVik.OPENControl.OPENcontrolPortType.GetOptions(WeltaVik.OPENControl.GetOptionsRequest request) {
            return base.Channel.GetOptions(request);
        }
        
        /// <summary>
        /// Option and SecurLevel are returned as raw byte arrays with no interpretation here.
        /// SwVersion is also reported by GetCodeNumber, but each comes from its own remote
        /// operation.
        /// </summary>
        public ushort GetOptions(out byte[] Option, out byte[] SecurLevel, out string SwVersion, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.GetOptionsRequest inValue = new WeltaVik.OPENControl.GetOptionsRequest();
            WeltaVik.OPENControl.GetOptionsResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).GetOptions(inValue);
            Option = retVal.Option;
            SecurLevel = retVal.SecurLevel;
            SwVersion = retVal.SwVersion;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        /// <summary>
        /// Async form for GetOptions.
        /// </summary>
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.GetOptionsResponse> GetOptionsAsync(WeltaVik.OPENControl.GetOptionsRequest request) {
            return base.Channel.GetOptionsAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.GetDateTimeResponse WeltaVik.OPENControl.OPENcontrolPortType.GetDateTime(WeltaVik.OPENControl.GetDateTimeRequest request) {
            return base.Channel.GetDateTime(request);
        }
        
        /// <summary>
        /// Six date and time parts arrive as separate ushort values copied one to one from a single
        /// reply. No DateTime is built, so no calendar validation or time zone handling happens in
        /// this method.
        /// </summary>
        public ushort GetDateTime(out ushort Year, out ushort Month, out ushort Day, out ushort Hour, out ushort Minute, out ushort Second, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.GetDateTimeRequest inValue = new WeltaVik.OPENControl.GetDateTimeRequest();
            WeltaVik.OPENControl.GetDateTimeResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).GetDateTime(inValue);
            Year = retVal.Year;
            Month = retVal.Month;
            Day = retVal.Day;
            Hour = retVal.Hour;
            Minute = retVal.Minute;
            Second = retVal.Second;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        /// <summary>
        /// Async form for GetDateTime.
        /// </summary>
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.GetDateTimeResponse> GetDateTimeAsync(WeltaVik.OPENControl.GetDateTimeRequest request) {
            return base.Channel.GetDateTimeAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.SetDateTimeResponse WeltaVik.OPENControl.OPENcontrolPortType.SetDateTime(WeltaVik.OPENControl.SetDateTimeRequest request) {
            return base.Channel.SetDateTime(request);
        }
        
        /// <summary>
        /// Sends six separate ushort parts. Out-of-range values such as Month 13 or Minute 75 are
        /// not rejected here and reach the service as given; any rejection comes back through
        /// retval or the error pair.
        /// </summary>
        public ushort SetDateTime(ushort Year, ushort Month, ushort Day, ushort Hour, ushort Minute, ushort Second, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.SetDateTimeRequest inValue = new WeltaVik.OPENControl.SetDateTimeRequest();
            inValue.Year = Year;
            inValue.Month = Month;
            inValue.Day = Day;
            inValue.Hour = Hour;
            inValue.Minute = Minute;
            inValue.Second = Second;
            WeltaVik.OPENControl.SetDateTimeResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).SetDateTime(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        /// <summary>
        /// Async form for SetDateTime.
        /// </summary>
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.SetDateTimeResponse> SetDateTimeAsync(WeltaVik.OPENControl.SetDateTimeRequest request) {
            return base.Channel.SetDateTimeAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.GetSerialNumberResponse WeltaVik.OPENControl.OPENcontrolPortType.GetSerialNumber(WeltaVik.OPENControl.GetSerialNumberRequest request) {
            return base.Channel.GetSerialNumber(request);
        }
        
        /// <summary>
        /// Sends an empty request and returns SerialNumber as a string along with the error pair.
        /// </summary>
        public ushort GetSerialNumber(out string SerialNumber, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.GetSerialNumberRequest inValue = new WeltaVik.OPENControl.GetSerialNumberRequest();
            WeltaVik.OPENControl.GetSerialNumberResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).GetSerialNumber(inValue);
            SerialNumber = retVal.SerialNumber;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        /// <summary>
        /// Async form for GetSerialNumber.
        /// </summary>
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.GetSerialNumberResponse> GetSerialNumberAsync(WeltaVik.OPENControl.GetSerialNumberRequest request) {
            return base.Channel.GetSerialNumberAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.PutFileResponse WeltaVik.OPENControl.OPENcontrolPortType.PutFile(WeltaVik.OPENControl.PutFileRequest request) {
            return base.Channel.PutFile(request);
        }
        
        /// <summary>
        /// Data is a string and Size is sent as a separate uint, so the two travel independently.
        /// The client does not compute Size from Data, and a mismatch such as a 10-character Data
        /// with Size 20 is sent unchanged.
        /// </summary>
        public ushort PutFile(string Data, uint Size, string PathName, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.PutFileRequest inValue = new WeltaVik.OPENControl.PutFileRequest();
            inValue.Data = Data;
            // Size is taken from the caller rather than derived, so the caller decides how it
            // relates to Data's length or encoding.
            inValue.Size = Size;
            inValue.PathName = PathName;
            WeltaVik.OPENControl.PutFileResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).PutFile(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        /// <summary>
        /// Async form for PutFile.
        /// </summary>
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.PutFileResponse> PutFileAsync(WeltaVik.OPENControl.PutFileRequest request) {
            return base.Channel.PutFileAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.GetFileResponse WeltaVik.OPENControl.OPENcontrolPortType.GetFile(WeltaVik.OPENControl.GetFileRequest request) {
            return base.Channel.GetFile(request);
        }
        
        /// <summary>
        /// Size is ref: the caller's value goes out in the request and is replaced by the reply's
        /// Size. The returned Data is a string, in contrast to GetBinaryFile's byte array.
        /// </summary>
        public ushort GetFile(string PathName, ref uint Size, out string Data, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.GetFileRequest inValue = new WeltaVik.OPENControl.GetFileRequest();
            inValue.PathName = PathName;
            // Copying the incoming ref value here is the only way the caller's Size reaches the
            // service.
            inValue.Size = Size;
            WeltaVik.OPENControl.GetFileResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).GetFile(inValue);
            // Overwritten even on error replies, so a caller that reuses its Size variable across
            // calls sends the previous reply's value next time.
            Size = retVal.Size;
            Data = retVal.Data;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        /// <summary>
        /// Async form for GetFile. The updated Size is found on the response, not in any caller
        /// variable.
        /// </summary>
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.GetFileResponse> GetFileAsync(WeltaVik.OPENControl.GetFileRequest request) {
            return base.Channel.GetFileAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.PutBinaryFileResponse WeltaVik.OPENControl.OPENcontrolPortType.PutBinaryFile(WeltaVik.OPENControl.PutBinaryFileRequest request) {
            return base.Channel.PutBinaryFile(request);
        }
        
        /// <summary>
        /// Sends Data as a byte array without a separate size argument, unlike PutFile's string
        /// plus Size pair. The array reference goes into the request unchanged.
        /// </summary>
        public ushort PutBinaryFile(byte[] Data, string PathName, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.PutBinaryFileRequest inValue = new WeltaVik.OPENControl.PutBinaryFileRequest();
            inValue.Data = Data;
            inValue.PathName = PathName;
            WeltaVik.OPENControl.PutBinaryFileResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).PutBinaryFile(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        /// <summary>
        /// Async form for PutBinaryFile.
        /// </summary>
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.PutBinaryFileResponse> PutBinaryFileAsync(WeltaVik.OPENControl.PutBinaryFileRequest request) {
            return base.Channel.PutBinaryFileAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.GetBinaryFileResponse WeltaVik.OPENControl.OPENcontrolPortType.GetBinaryFile(WeltaVik.OPENControl.GetBinaryFileRequest request) {
            return base.Channel.GetBinaryFile(request);
        }
        
        /// <summary>
        /// Size is passed by value here, unlike GetFile's ref, so the caller gets no size back and
        /// must use the length of the returned Data array instead.
        /// </summary>
        public ushort GetBinaryFile(string PathName, uint Size, out byte[] Data, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.GetBinaryFileRequest inValue = new WeltaVik.OPENControl.GetBinaryFileRequest();
            inValue.PathName = PathName;
            // Size is sent as given. This method neither checks it against the returned array nor
            // uses it to trim that array.
            inValue.Size = Size;
            WeltaVik.OPENControl.GetBinaryFileResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).GetBinaryFile(inValue);
            Data = retVal.Data;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        /// <summary>
        /// Async form for GetBinaryFile.
        /// </summary>
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.GetBinaryFileResponse> GetBinaryFileAsync(WeltaVik.OPENControl.GetBinaryFileRequest request) {
            return base.Channel.GetBinaryFileAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.LogFSSetSecurityLevelResponse WeltaVik.OPENControl.OPENcontrolPortType.LogFSSetSecurityLevel(WeltaVik.OPENControl.LogFSSetSecurityLevelRequest request) {
            return base.Channel.LogFSSetSecurityLevel(request);
        }
        
        /// <summary>
        /// Sends Password together with the requested SECURITYLEVEL and returns the level held
        /// before the call as OldSecurityLevel. The password string is placed into the request as
        /// given, with no local processing.
        /// </summary>
        public ushort LogFSSetSecurityLevel(string Password, WeltaVik.OPENControl.SECURITYLEVEL SecurityLevel, out WeltaVik.OPENControl.SECURITYLEVEL OldSecurityLevel, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.LogFSSetSecurityLevelRequest inValue = new WeltaVik.OPENControl.LogFSSetSecurityLevelRequest();
            // The enum value is sent directly. Whether the change took effect is known only from
            // retval and the error pair, since OldSecurityLevel reports the level before the
            // change.
            inValue.Password = Password;
            inValue.SecurityLevel = SecurityLevel;
            WeltaVik.OPENControl.LogFSSetSecurityLevelResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).LogFSSetSecurityLevel(inValue);
            OldSecurityLevel = retVal.OldSecurityLevel;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        /// <summary>
        /// Async form for LogFSSetSecurityLevel. The caller supplies the password inside the
        /// request object.
        /// </summary>
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.LogFSSetSecurityLevelResponse> LogFSSetSecurityLevelAsync(WeltaVik.OPENControl.LogFSSetSecurityLevelRequest request) {
            return base.Channel.LogFSSetSecurityLevelAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.LogFSGetSecurityLevelResponse WeltaVik.OPENControl.OPENcontrolPortType.LogFSGetSecurityLevel(WeltaVik.OPENControl.LogFSGetSecurityLevelRequest request) {
            return base.Channel.LogFSGetSecurityLevel(request);
        }
        
        /// <summary>
        /// Sends an empty request and returns the current SECURITYLEVEL along with the error pair.
        /// </summary>
        public ushort LogFSGetSecurityLevel(out WeltaVik.OPENControl.SECURITYLEVEL SecurityLevel, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.LogFSGetSecurityLevelRequest inValue = new WeltaVik.OPENControl.LogFSGetSecurityLevelRequest();
            WeltaVik.OPENControl.LogFSGetSecurityLevelResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).LogFSGetSecurityLevel(inValue);
            SecurityLevel = retVal.SecurityLevel;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        /// <summary>
        /// Async form for LogFSGetSecurityLevel.
        /// </summary>
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.LogFSGetSecurityLevelResponse> LogFSGetSecurityLevelAsync(WeltaVik.OPENControl.LogFSGetSecurityLevelRequest request) {
            return base.Channel.LogFSGetSecurityLevelAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.LogFSLongFileNamesResponse WeltaVik.OPENControl.OPENcontrolPortType.LogFSLongFileNames(WeltaVik.OPENControl.LogFSLongFileNamesRequest request) {
            return base.Channel.LogFSLongFileNames(request);
        }
        
        /// <summary>
        /// UseLongFileNames arrives as a ushort, not a bool. Callers must compare it against
        /// whatever values the service uses, because no conversion happens here.
        /// </summary>
        public ushort LogFSLongFileNames(out ushort UseLongFileNames, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.LogFSLongFileNamesRequest inValue = new WeltaVik.OPENControl.LogFSLongFileNamesRequest();
            WeltaVik.OPENControl.LogFSLongFileNamesResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).LogFSLongFileNames(inValue);
            UseLongFileNames = retVal.UseLongFileNames;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        /// <summary>
        /// Async form for LogFSLongFileNames.
        /// </summary>
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.LogFSLongFileNamesResponse> LogFSLongFileNamesAsync(WeltaVik.OPENControl.LogFSLongFileNamesRequest request) {
            return base.Channel.LogFSLongFileNamesAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.LogFSGetNumDriveResponse WeltaVik.OPENControl.OPENcontrolPortType.LogFSGetNumDrive(WeltaVik.OPENControl.LogFSGetNumDriveRequest request) {
            return base.Channel.LogFSGetNumDrive(request);
        }
        
        /// <summary>
        /// Both counts, NumHiddenDrive and NumUserDrive, come from one reply, so they are
        /// consistent with each other for that call.
        /// </summary>
        public ushort LogFSGetNumDrive(out ushort NumHiddenDrive, out ushort NumUserDrive, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.LogFSGetNumDriveRequest inValue = new WeltaVik.OPENControl.LogFSGetNumDriveRequest();
            WeltaVik.OPENControl.LogFSGetNumDriveResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).LogFSGetNumDrive(inValue);
            NumHiddenDrive = retVal.NumHiddenDrive;
            NumUserDrive = retVal.NumUserDrive;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        /// <summary>
        /// Async form for LogFSGetNumDrive.
        /// </summary>
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.LogFSGetNumDriveResponse> LogFSGetNumDriveAsync(WeltaVik.OPENControl.LogFSGetNumDriveRequest request) {
            return base.Channel.LogFSGetNumDriveAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.LogFSGetDriveListResponse WeltaVik.OPENControl.OPENcontrolPortType.LogFSGetDriveList(WeltaVik.OPENControl.LogFSGetDriveListRequest request) {
            return base.Channel.LogFSGetDriveList(request);
        }
        
        /// <summary>
        /// Fetches a single DriveName per call by Index, so listing several names means calling
        /// this once per index. Bounds on Index are not checked locally, and an out-of-range index
        /// is reported only through the returned codes.
        /// </summary>
        public ushort LogFSGetDriveList(ushort Index, out string DriveName, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.LogFSGetDriveListRequest inValue = new WeltaVik.OPENControl.LogFSGetDriveListRequest();
            inValue.Index = Index;
            WeltaVik.OPENControl.LogFSGetDriveListResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).LogFSGetDriveList(inValue);
            DriveName = retVal.DriveName;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        /// <summary>
        /// Async form for LogFSGetDriveList.
        /// </summary>
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.LogFSGetDriveListResponse> LogFSGetDriveListAsync(WeltaVik.OPENControl.LogFSGetDriveListRequest request) {
            return base.Channel.LogFSGetDriveListAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.LogFSGetHiddenDriveListResponse WeltaVik.OPENControl.OPENcontrolPortType.LogFSGetHiddenDriveList(WeltaVik.OPENControl.LogFSGetHiddenDriveListRequest request) {
            return base.Channel.LogFSGetHiddenDriveList(request);
        }
        
        /// <summary>
        /// Same single-name-per-Index shape as LogFSGetDriveList, but it calls a separate operation
        /// for the hidden list.
        /// </summary>
        public ushort LogFSGetHiddenDriveList(ushort Index, out string DriveName, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.LogFSGetHiddenDriveListRequest inValue = new WeltaVik.OPENControl.LogFSGetHiddenDriveListRequest();
            inValue.Index = Index;
            WeltaVik.OPENControl.LogFSGetHiddenDriveListResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).LogFSGetHiddenDriveList(inValue);
            DriveName = retVal.DriveName;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        /// <summary>
        /// Async form for LogFSGetHiddenDriveList.
        /// </summary>
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.LogFSGetHiddenDriveListResponse> LogFSGetHiddenDriveListAsync(WeltaVik.OPENControl.LogFSGetHiddenDriveListRequest request) {
            return base.Channel.LogFSGetHiddenDriveListAsync(request);
        }
        
        /// <summary>
        /// Forwarding member for LogFSGetDrivePath. As with every explicit member here, it is
        /// reachable only through the interface type.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.LogFSGetDrivePathResponse WeltaVik.OPENControl.OPENcontrolPortType.LogFSGetDrivePath(WeltaVik.OPENControl.LogFSGetDrivePathRequest request) {
            // Passes the request object to the channel unchanged and returns its reply. In this
            // part of the class no overload unpacks the reply, so callers work with
            // LogFSGetDrivePathRequest and LogFSGetDrivePathResponse directly.
            return base.Channel.LogFSGetDrivePath(request);
        }
    }
}
