/*
 * Client proxy for a remote control service, reached over a WCF channel. It covers writes of named
 * variables, a warning-message read, and reads, writes, locks, resets, saves and restores of
 * numbered tables. An operation can appear in up to three forms. The first is an explicit
 * interface member that hands a request object straight to base.Channel. The second is a public
 * synchronous wrapper that fills a new request from its arguments, calls that member through an
 * interface cast, and unpacks the response into a ushort return value plus ErrClass and ErrNum out
 * values. The third is a Task-returning async form. Table record operations carry their fields
 * inside a Body object, the rest use flat request and response fields, and no member here keeps
 * state between calls.
 */
namespace WeltaVik.OPENControl {
    public partial class OPENcontrolPortTypeClient : System.ServiceModel.ClientBase<WeltaVik.OPENControl.OPENcontrolPortType>, WeltaVik.OPENControl.OPENcontrolPortType {
        
        /// <summary>
        /// The caller's request object goes to the channel unchanged and the channel's task comes
        /// back. Because a Task cannot fill out parameters, callers read retval, ErrClass and
        /// ErrNum from the awaited response object instead.
        /// </summary>
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.WriteNamedVarDwordResponse> WriteNamedVarDwordAsync(WeltaVik.OPENControl.WriteNamedVarDwordRequest request) {
            return base.Channel.WriteNamedVarDwordAsync(request);
        }
        
        /// <summary>
        /// Explicit interface member, callable only through an OPENcontrolPortType reference. The
        /// public WriteNamedVarDouble below takes separate arguments rather than a request, so it
        /// reaches this member by casting this to the interface.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.WriteNamedVarDoubleResponse WeltaVik.OPENControl.OPENcontrolPortType.WriteNamedVarDouble(WeltaVik.OPENControl.WriteNamedVarDoubleRequest request) {
            return base.Channel.WriteNamedVarDouble(request);
        }
        
        /// <summary>
        /// Copies each argument into a new request, sends it, and maps the response back. The
        /// response's retval becomes the return value, and its ErrClass and ErrNum become the out
        /// values. NumVar and the doublearray Value are sent side by side as given, so keeping the
        /// count in step with Value's contents is up to the caller.
        /// </summary>
        public ushort WriteNamedVarDouble(ushort Process, string pVarName, ushort NumVar, ushort Index1, short Index2, short Index3, WeltaVik.OPENControl.doublearray Value, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.WriteNamedVarDoubleRequest inValue = new WeltaVik.OPENControl.WriteNamedVarDoubleRequest();
            inValue.Process = Process;
            inValue.pVarName = pVarName;
            inValue.NumVar = NumVar;
            inValue.Index1 = Index1;
            inValue.Index2 = Index2;
            inValue.Index3 = Index3;
            inValue.Value = Value;
            // The cast is what selects the explicit member above. Without it, the name binds only
            // to this public overload, which takes no request object, and the call would not
            // compile.
            WeltaVik.OPENControl.WriteNamedVarDoubleResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).WriteNamedVarDouble(inValue);
            // Out values are assigned only after the call returns normally. If the channel throws,
            // the method leaves by exception and the caller receives neither ErrClass nor ErrNum.
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        /// <summary>
        /// Sends a request the caller has already built. Nothing here fills defaults or checks
        /// fields, so Process, pVarName, NumVar, the three indexes and Value must all be set on the
        /// request beforehand.
        /// </summary>
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.WriteNamedVarDoubleResponse> WriteNamedVarDoubleAsync(WeltaVik.OPENControl.WriteNamedVarDoubleRequest request) {
            return base.Channel.WriteNamedVarDoubleAsync(request);
        }
        
        /// <summary>
        /// Forwards a string-write request object to the channel as is. Most callers use the
        /// argument-based wrapper that follows.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.WriteNamedVarStringResponse WeltaVik.OPENControl.OPENcontrolPortType.WriteNamedVarString(WeltaVik.OPENControl.WriteNamedVarStringRequest request) {
            return base.Channel.WriteNamedVarString(request);
        }
        
        /// <summary>
        /// Same flow as WriteNamedVarDouble, but this request has no count field, only the string
        /// Value. Index1 is unsigned while Index2 and Index3 are signed shorts, and all three pass
        /// through unchanged.
        /// </summary>
        public ushort WriteNamedVarString(ushort Process, string pVarName, ushort Index1, short Index2, short Index3, string Value, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.WriteNamedVarStringRequest inValue = new WeltaVik.OPENControl.WriteNamedVarStringRequest();
            inValue.Process = Process;
            inValue.pVarName = pVarName;
            inValue.Index1 = Index1;
            inValue.Index2 = Index2;
            inValue.Index3 = Index3;
            inValue.Value = Value;
            // Synchronous round trip: the calling thread blocks until the response arrives or the
            // channel throws.
            WeltaVik.OPENControl.WriteNamedVarStringResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).WriteNamedVarString(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        /// <summary>
        /// Task form for string writes. The caller builds the request, and the status values are
        /// read from the completed response.
        /// </summary>
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.WriteNamedVarStringResponse> WriteNamedVarStringAsync(WeltaVik.OPENControl.WriteNamedVarStringRequest request) {
            return base.Channel.WriteNamedVarStringAsync(request);
        }
        
        /// <summary>
        /// Explicit member that forwards a byte-array write request to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.WriteNamedVarByteArrayResponse WeltaVik.OPENControl.OPENcontrolPortType.WriteNamedVarByteArray(WeltaVik.OPENControl.WriteNamedVarByteArrayRequest request) {
            return base.Channel.WriteNamedVarByteArray(request);
        }
        
        /// <summary>
        /// NumBytes is sent next to Value rather than taken from Value.Length, and the two are
        /// copied independently. For example, NumBytes 4 with a six-byte array puts 4 and all six
        /// bytes into the request exactly as given.
        /// </summary>
        public ushort WriteNamedVarByteArray(ushort Process, string pVarName, ushort NumBytes, ushort Index1, short Index2, short Index3, byte[] Value, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.WriteNamedVarByteArrayRequest inValue = new WeltaVik.OPENControl.WriteNamedVarByteArrayRequest();
            inValue.Process = Process;
            inValue.pVarName = pVarName;
            inValue.NumBytes = NumBytes;
            inValue.Index1 = Index1;
            inValue.Index2 = Index2;
            inValue.Index3 = Index3;
            inValue.Value = Value;
            // The response is read only after this call returns. Its three status fields are then
            // copied out, and retval becomes the method's result.
            WeltaVik.OPENControl.WriteNamedVarByteArrayResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).WriteNamedVarByteArray(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        /// <summary>
        /// Async byte-array write that takes a caller-built request. Check NumBytes against Value
        /// before sending, since this path copies nothing and checks nothing.
        /// </summary>
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.WriteNamedVarByteArrayResponse> WriteNamedVarByteArrayAsync(WeltaVik.OPENControl.WriteNamedVarByteArrayRequest request) {
            return base.Channel.WriteNamedVarByteArrayAsync(request);
        }
        
        /// <summary>
        /// Explicit member that forwards a warning-message read request to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.ReadWarningMsgResponse WeltaVik.OPENControl.OPENcontrolPortType.ReadWarningMsg(WeltaVik.OPENControl.ReadWarningMsgRequest request) {
            return base.Channel.ReadWarningMsg(request);
        }
        
        /// <summary>
        /// The operation takes no input, so the request is sent with no fields set. The message
        /// text comes back through WarningMsg alongside the status return and the two error values.
        /// </summary>
        public ushort ReadWarningMsg(out string WarningMsg, out uint ErrClass, out uint ErrNum) {
            // A request object is still built because the channel operation's signature requires
            // one, even though it has nothing to carry.
            WeltaVik.OPENControl.ReadWarningMsgRequest inValue = new WeltaVik.OPENControl.ReadWarningMsgRequest();
            WeltaVik.OPENControl.ReadWarningMsgResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).ReadWarningMsg(inValue);
            WarningMsg = retVal.WarningMsg;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        /// <summary>
        /// Async warning read. The awaited response holds WarningMsg together with retval, ErrClass
        /// and ErrNum.
        /// </summary>
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.ReadWarningMsgResponse> ReadWarningMsgAsync(WeltaVik.OPENControl.ReadWarningMsgRequest request) {
            return base.Channel.ReadWarningMsgAsync(request);
        }
        
        /// <summary>
        /// Explicit member that passes a table reset request to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.ResetSingleTableIIResponse WeltaVik.OPENControl.OPENcontrolPortType.ResetSingleTableII(WeltaVik.OPENControl.ResetSingleTableIIRequest request) {
            return base.Channel.ResetSingleTableII(request);
        }
        
        /// <summary>
        /// Only TableNum is sent. The outcome of the reset is reported solely through the ushort
        /// return value and the ErrClass and ErrNum out values.
        /// </summary>
        public ushort ResetSingleTableII(ushort TableNum, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.ResetSingleTableIIRequest inValue = new WeltaVik.OPENControl.ResetSingleTableIIRequest();
            inValue.TableNum = TableNum;
            WeltaVik.OPENControl.ResetSingleTableIIResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).ResetSingleTableII(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        /// <summary>
        /// Async reset that takes a prepared request; TableNum must already be set on it.
        /// </summary>
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.ResetSingleTableIIResponse> ResetSingleTableIIAsync(WeltaVik.OPENControl.ResetSingleTableIIRequest request) {
            return base.Channel.ResetSingleTableIIAsync(request);
        }
        
        /// <summary>
        /// Explicit member that forwards a table lock request to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.LockTableIIResponse WeltaVik.OPENControl.OPENcontrolPortType.LockTableII(WeltaVik.OPENControl.LockTableIIRequest request) {
            return base.Channel.LockTableII(request);
        }
        
        /// <summary>
        /// Sends a single TableNum, matching UnLockTableII. This class keeps no record of which
        /// tables were locked, so the caller must release every lock it takes, including on paths
        /// where a later call throws.
        /// </summary>
        public ushort LockTableII(ushort TableNum, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.LockTableIIRequest inValue = new WeltaVik.OPENControl.LockTableIIRequest();
            inValue.TableNum = TableNum;
            WeltaVik.OPENControl.LockTableIIResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).LockTableII(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        /// <summary>
        /// Async lock. The lock result is known only once the task completes and the status fields
        /// are read from the response.
        /// </summary>
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.LockTableIIResponse> LockTableIIAsync(WeltaVik.OPENControl.LockTableIIRequest request) {
            return base.Channel.LockTableIIAsync(request);
        }
        
        /// <summary>
        /// Explicit member that forwards a table unlock request to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.UnLockTableIIResponse WeltaVik.OPENControl.OPENcontrolPortType.UnLockTableII(WeltaVik.OPENControl.UnLockTableIIRequest request) {
            return base.Channel.UnLockTableII(request);
        }
        
        /// <summary>
        /// Carries the same lone TableNum field as LockTableII; pass the number that was used to
        /// lock.
        /// </summary>
        public ushort UnLockTableII(ushort TableNum, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.UnLockTableIIRequest inValue = new WeltaVik.OPENControl.UnLockTableIIRequest();
            inValue.TableNum = TableNum;
            WeltaVik.OPENControl.UnLockTableIIResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).UnLockTableII(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        /// <summary>
        /// Async unlock that takes a caller-built request with TableNum set.
        /// </summary>
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.UnLockTableIIResponse> UnLockTableIIAsync(WeltaVik.OPENControl.UnLockTableIIRequest request) {
            return base.Channel.UnLockTableIIAsync(request);
        }
        
        /// <summary>
        /// First of the table record operations. Their request and response types hold every field
        /// inside a Body object rather than directly on the message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.GetOriginTabRecordIIResponse WeltaVik.OPENControl.OPENcontrolPortType.GetOriginTabRecordII(WeltaVik.OPENControl.GetOriginTabRecordIIRequest request) {
            return base.Channel.GetOriginTabRecordII(request);
        }
        
        /// <summary>
        /// Reads one origin table record selected by RecordNum and hands it back through
        /// RecordBuff. The record, the two error values and the return value are all taken from
        /// retVal.Body, not from the response itself.
        /// </summary>
        public ushort GetOriginTabRecordII(uint RecordNum, out WeltaVik.OPENControl.ORIGINTABLEII RecordBuff, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.GetOriginTabRecordIIRequest inValue = new WeltaVik.OPENControl.GetOriginTabRecordIIRequest();
            // The wrapper creates Body itself before filling it. Assigning RecordNum through a
            // Body that is still null would throw NullReferenceException.
            inValue.Body = new WeltaVik.OPENControl.GetOriginTabRecordIIRequestBody();
            inValue.Body.RecordNum = RecordNum;
            // As with the flat operations, the interface cast reaches the explicit member, which
            // passes the wrapped request to the channel.
            WeltaVik.OPENControl.GetOriginTabRecordIIResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).GetOriginTabRecordII(inValue);
            // RecordBuff receives the record object held by the response body itself. No copy is
            // made here, so the caller works with that deserialized instance.
            RecordBuff = retVal.Body.RecordBuff;
            ErrClass = retVal.Body.ErrClass;
            ErrNum = retVal.Body.ErrNum;
            return retVal.Body.retval;
        }
        
        /// <summary>
        /// For Body-wrapped operations the async member that takes a request is explicit, so it is
        /// reached only through the interface. The public async overload below takes the record
        /// number instead.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<WeltaVik.OPENControl.GetOriginTabRecordIIResponse> WeltaVik.OPENControl.OPENcontrolPortType.GetOriginTabRecordIIAsync(WeltaVik.OPENControl.GetOriginTabRecordIIRequest request) {
            return base.Channel.GetOriginTabRecordIIAsync(request);
        }
        
        /// <summary>
        /// Builds the same Body-wrapped request as the synchronous reader but returns the channel's
        /// task directly. After completion, the record and status values are read from the
        /// response's Body.
        /// </summary>
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.GetOriginTabRecordIIResponse> GetOriginTabRecordIIAsync(uint RecordNum) {
            WeltaVik.OPENControl.GetOriginTabRecordIIRequest inValue = new WeltaVik.OPENControl.GetOriginTabRecordIIRequest();
            inValue.Body = new WeltaVik.OPENControl.GetOriginTabRecordIIRequestBody();
            inValue.Body.RecordNum = RecordNum;
            // The task is returned without awaiting it. Any fault that is reported through the
            // task therefore surfaces where the caller awaits it, not inside this method.
            return ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).GetOriginTabRecordIIAsync(inValue);
        }
        
        /// <summary>
        /// Explicit member that forwards an origin record write to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.SetOriginTabRecordIIResponse WeltaVik.OPENControl.OPENcontrolPortType.SetOriginTabRecordII(WeltaVik.OPENControl.SetOriginTabRecordIIRequest request) {
            return base.Channel.SetOriginTabRecordII(request);
        }
        
        /// <summary>
        /// Writes one origin record: RecordNum selects which record and RecordBuff supplies its
        /// contents. Only status comes back, through the return value and the ErrClass and ErrNum
        /// out values.
        /// </summary>
        public ushort SetOriginTabRecordII(uint RecordNum, WeltaVik.OPENControl.ORIGINTABLEII RecordBuff, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.SetOriginTabRecordIIRequest inValue = new WeltaVik.OPENControl.SetOriginTabRecordIIRequest();
            inValue.Body = new WeltaVik.OPENControl.SetOriginTabRecordIIRequestBody();
            inValue.Body.RecordNum = RecordNum;
            // RecordBuff is placed into the body as the same object the caller passed in, not a
            // copy.
            inValue.Body.RecordBuff = RecordBuff;
            WeltaVik.OPENControl.SetOriginTabRecordIIResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).SetOriginTabRecordII(inValue);
            ErrClass = retVal.Body.ErrClass;
            ErrNum = retVal.Body.ErrNum;
            return retVal.Body.retval;
        }
        
        /// <summary>
        /// Explicit async origin record write. It must be called through the interface because the
        /// public overload takes separate arguments.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<WeltaVik.OPENControl.SetOriginTabRecordIIResponse> WeltaVik.OPENControl.OPENcontrolPortType.SetOriginTabRecordIIAsync(WeltaVik.OPENControl.SetOriginTabRecordIIRequest request) {
            return base.Channel.SetOriginTabRecordIIAsync(request);
        }
        
        /// <summary>
        /// Async origin write that wraps RecordNum and RecordBuff into a new Body. Callers await
        /// the task and read status from the response's Body.
        /// </summary>
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.SetOriginTabRecordIIResponse> SetOriginTabRecordIIAsync(uint RecordNum, WeltaVik.OPENControl.ORIGINTABLEII RecordBuff) {
            WeltaVik.OPENControl.SetOriginTabRecordIIRequest inValue = new WeltaVik.OPENControl.SetOriginTabRecordIIRequest();
            inValue.Body = new WeltaVik.OPENControl.SetOriginTabRecordIIRequestBody();
            inValue.Body.RecordNum = RecordNum;
            inValue.Body.RecordBuff = RecordBuff;
            return ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).SetOriginTabRecordIIAsync(inValue);
        }
        
        /// <summary>
        /// Explicit member that forwards a tool table record read to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.GetToolTabRecordIIResponse WeltaVik.OPENControl.OPENcontrolPortType.GetToolTabRecordII(WeltaVik.OPENControl.GetToolTabRecordIIRequest request) {
            return base.Channel.GetToolTabRecordII(request);
        }
        
        /// <summary>
        /// Follows the same Body-wrapped read pattern as the origin table, with TOOLTABLEII as the
        /// record type. Only the request, response and record types differ.
        /// </summary>
        public ushort GetToolTabRecordII(uint RecordNum, out WeltaVik.OPENControl.TOOLTABLEII RecordBuff, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.GetToolTabRecordIIRequest inValue = new WeltaVik.OPENControl.GetToolTabRecordIIRequest();
            inValue.Body = new WeltaVik.OPENControl.GetToolTabRecordIIRequestBody();
            inValue.Body.RecordNum = RecordNum;
            WeltaVik.OPENControl.GetToolTabRecordIIResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).GetToolTabRecordII(inValue);
            RecordBuff = retVal.Body.RecordBuff;
            ErrClass = retVal.Body.ErrClass;
            ErrNum = retVal.Body.ErrNum;
            return retVal.Body.retval;
        }
        
        /// <summary>
        /// Explicit async tool record read, reachable through an OPENcontrolPortType reference
        /// only.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<WeltaVik.OPENControl.GetToolTabRecordIIResponse> WeltaVik.OPENControl.OPENcontrolPortType.GetToolTabRecordIIAsync(WeltaVik.OPENControl.GetToolTabRecordIIRequest request) {
            return base.Channel.GetToolTabRecordIIAsync(request);
        }
        
        /// <summary>
        /// Wraps RecordNum into a fresh Body and returns the channel's task. The TOOLTABLEII record
        /// comes from the response's Body once the task completes.
        /// </summary>
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.GetToolTabRecordIIResponse> GetToolTabRecordIIAsync(uint RecordNum) {
            WeltaVik.OPENControl.GetToolTabRecordIIRequest inValue = new WeltaVik.OPENControl.GetToolTabRecordIIRequest();
            inValue.Body = new WeltaVik.OPENControl.GetToolTabRecordIIRequestBody();
            inValue.Body.RecordNum = RecordNum;
            return ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).GetToolTabRecordIIAsync(inValue);
        }
        
        /// <summary>
        /// Explicit member that passes a tool record write request to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.SetToolTabRecordIIResponse WeltaVik.OPENControl.OPENcontrolPortType.SetToolTabRecordII(WeltaVik.OPENControl.SetToolTabRecordIIRequest request) {
            return base.Channel.SetToolTabRecordII(request);
        }
        
        /// <summary>
        /// Stores RecordBuff as the tool record at RecordNum. As with other record writes, the
        /// response body carries only status fields.
        /// </summary>
        public ushort SetToolTabRecordII(uint RecordNum, WeltaVik.OPENControl.TOOLTABLEII RecordBuff, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.SetToolTabRecordIIRequest inValue = new WeltaVik.OPENControl.SetToolTabRecordIIRequest();
            inValue.Body = new WeltaVik.OPENControl.SetToolTabRecordIIRequestBody();
            inValue.Body.RecordNum = RecordNum;
            inValue.Body.RecordBuff = RecordBuff;
            WeltaVik.OPENControl.SetToolTabRecordIIResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).SetToolTabRecordII(inValue);
            ErrClass = retVal.Body.ErrClass;
            ErrNum = retVal.Body.ErrNum;
            return retVal.Body.retval;
        }
        
        /// <summary>
        /// Explicit async tool record write; the public overload that follows builds its request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<WeltaVik.OPENControl.SetToolTabRecordIIResponse> WeltaVik.OPENControl.OPENcontrolPortType.SetToolTabRecordIIAsync(WeltaVik.OPENControl.SetToolTabRecordIIRequest request) {
            return base.Channel.SetToolTabRecordIIAsync(request);
        }
        
        /// <summary>
        /// Task-returning tool record write. Both RecordNum and RecordBuff go into a new Body
        /// before the channel call.
        /// </summary>
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.SetToolTabRecordIIResponse> SetToolTabRecordIIAsync(uint RecordNum, WeltaVik.OPENControl.TOOLTABLEII RecordBuff) {
            WeltaVik.OPENControl.SetToolTabRecordIIRequest inValue = new WeltaVik.OPENControl.SetToolTabRecordIIRequest();
            inValue.Body = new WeltaVik.OPENControl.SetToolTabRecordIIRequestBody();
            inValue.Body.RecordNum = RecordNum;
            inValue.Body.RecordBuff = RecordBuff;
            return ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).SetToolTabRecordIIAsync(inValue);
        }
        
        /// <summary>
        /// Explicit member that forwards an offset record read to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.GetOffsetTabRecordIIResponse WeltaVik.OPENControl.OPENcontrolPortType.GetOffsetTabRecordII(WeltaVik.OPENControl.GetOffsetTabRecordIIRequest request) {
            return base.Channel.GetOffsetTabRecordII(request);
        }
        
        /// <summary>
        /// Offset table read with the same flow as the origin and tool readers. RecordNum goes in,
        /// and OFFSETTABLEII comes out through RecordBuff together with the status values.
        /// </summary>
        public ushort GetOffsetTabRecordII(uint RecordNum, out WeltaVik.OPENControl.OFFSETTABLEII RecordBuff, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.GetOffsetTabRecordIIRequest inValue = new WeltaVik.OPENControl.GetOffsetTabRecordIIRequest();
            inValue.Body = new WeltaVik.OPENControl.GetOffsetTabRecordIIRequestBody();
            inValue.Body.RecordNum = RecordNum;
            WeltaVik.OPENControl.GetOffsetTabRecordIIResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).GetOffsetTabRecordII(inValue);
            RecordBuff = retVal.Body.RecordBuff;
            ErrClass = retVal.Body.ErrClass;
            ErrNum = retVal.Body.ErrNum;
            return retVal.Body.retval;
        }
        
        /// <summary>
        /// Explicit async offset record read, used by the public overload below through the
        /// interface cast.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<WeltaVik.OPENControl.GetOffsetTabRecordIIResponse> WeltaVik.OPENControl.OPENcontrolPortType.GetOffsetTabRecordIIAsync(WeltaVik.OPENControl.GetOffsetTabRecordIIRequest request) {
            return base.Channel.GetOffsetTabRecordIIAsync(request);
        }
        
        /// <summary>
        /// Wraps RecordNum into a new Body for the async offset read. The response's Body holds the
        /// record and the status once the task finishes.
        /// </summary>
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.GetOffsetTabRecordIIResponse> GetOffsetTabRecordIIAsync(uint RecordNum) {
            WeltaVik.OPENControl.GetOffsetTabRecordIIRequest inValue = new WeltaVik.OPENControl.GetOffsetTabRecordIIRequest();
            inValue.Body = new WeltaVik.OPENControl.GetOffsetTabRecordIIRequestBody();
            inValue.Body.RecordNum = RecordNum;
            return ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).GetOffsetTabRecordIIAsync(inValue);
        }
        
        /// <summary>
        /// Explicit member that passes an offset record write to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.SetOffsetTabRecordIIResponse WeltaVik.OPENControl.OPENcontrolPortType.SetOffsetTabRecordII(WeltaVik.OPENControl.SetOffsetTabRecordIIRequest request) {
            return base.Channel.SetOffsetTabRecordII(request);
        }
        
        /// <summary>
        /// Writes RecordBuff as the offset record at RecordNum. The result is reported only through
        /// retval, ErrClass and ErrNum from the response body.
        /// </summary>
        public ushort SetOffsetTabRecordII(uint RecordNum, WeltaVik.OPENControl.OFFSETTABLEII RecordBuff, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.SetOffsetTabRecordIIRequest inValue = new WeltaVik.OPENControl.SetOffsetTabRecordIIRequest();
            inValue.Body = new WeltaVik.OPENControl.SetOffsetTabRecordIIRequestBody();
            inValue.Body.RecordNum = RecordNum;
            inValue.Body.RecordBuff = RecordBuff;
            WeltaVik.OPENControl.SetOffsetTabRecordIIResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).SetOffsetTabRecordII(inValue);
            ErrClass = retVal.Body.ErrClass;
            ErrNum = retVal.Body.ErrNum;
            return retVal.Body.retval;
        }
        
        /// <summary>
        /// Explicit async offset record write taking a wrapped request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<WeltaVik.OPENControl.SetOffsetTabRecordIIResponse> WeltaVik.OPENControl.OPENcontrolPortType.SetOffsetTabRecordIIAsync(WeltaVik.OPENControl.SetOffsetTabRecordIIRequest request) {
            return base.Channel.SetOffsetTabRecordIIAsync(request);
        }
        
        /// <summary>
        /// Async offset write that fills both RecordNum and RecordBuff into Body before returning
        /// the channel's task.
        /// </summary>
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.SetOffsetTabRecordIIResponse> SetOffsetTabRecordIIAsync(uint RecordNum, WeltaVik.OPENControl.OFFSETTABLEII RecordBuff) {
            WeltaVik.OPENControl.SetOffsetTabRecordIIRequest inValue = new WeltaVik.OPENControl.SetOffsetTabRecordIIRequest();
            inValue.Body = new WeltaVik.OPENControl.SetOffsetTabRecordIIRequestBody();
            inValue.Body.RecordNum = RecordNum;
            inValue.Body.RecordBuff = RecordBuff;
            return ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).SetOffsetTabRecordIIAsync(inValue);
        }
        
        /// <summary>
        /// Explicit member that forwards a user table record read to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.GetUserTabRecordIIResponse WeltaVik.OPENControl.OPENcontrolPortType.GetUserTabRecordII(WeltaVik.OPENControl.GetUserTabRecordIIRequest request) {
            return base.Channel.GetUserTabRecordII(request);
        }
        
        /// <summary>
        /// User table read using the shared record pattern. The USERTABLEII record and the status
        /// values are all read from retVal.Body.
        /// </summary>
        public ushort GetUserTabRecordII(uint RecordNum, out WeltaVik.OPENControl.USERTABLEII RecordBuff, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.GetUserTabRecordIIRequest inValue = new WeltaVik.OPENControl.GetUserTabRecordIIRequest();
            inValue.Body = new WeltaVik.OPENControl.GetUserTabRecordIIRequestBody();
            inValue.Body.RecordNum = RecordNum;
            WeltaVik.OPENControl.GetUserTabRecordIIResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).GetUserTabRecordII(inValue);
            RecordBuff = retVal.Body.RecordBuff;
            ErrClass = retVal.Body.ErrClass;
            ErrNum = retVal.Body.ErrNum;
            return retVal.Body.retval;
        }
        
        /// <summary>
        /// Explicit async user record read, reached through the interface cast in the overload
        /// below.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<WeltaVik.OPENControl.GetUserTabRecordIIResponse> WeltaVik.OPENControl.OPENcontrolPortType.GetUserTabRecordIIAsync(WeltaVik.OPENControl.GetUserTabRecordIIRequest request) {
            return base.Channel.GetUserTabRecordIIAsync(request);
        }
        
        /// <summary>
        /// Async user read. Only RecordNum is placed in Body, and the record arrives in the
        /// completed response.
        /// </summary>
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.GetUserTabRecordIIResponse> GetUserTabRecordIIAsync(uint RecordNum) {
            WeltaVik.OPENControl.GetUserTabRecordIIRequest inValue = new WeltaVik.OPENControl.GetUserTabRecordIIRequest();
            inValue.Body = new WeltaVik.OPENControl.GetUserTabRecordIIRequestBody();
            inValue.Body.RecordNum = RecordNum;
            return ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).GetUserTabRecordIIAsync(inValue);
        }
        
        /// <summary>
        /// Explicit member that passes a user record write to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.SetUserTabRecordIIResponse WeltaVik.OPENControl.OPENcontrolPortType.SetUserTabRecordII(WeltaVik.OPENControl.SetUserTabRecordIIRequest request) {
            return base.Channel.SetUserTabRecordII(request);
        }
        
        /// <summary>
        /// Writes one USERTABLEII record at RecordNum. The response body contributes only the
        /// return value and the two error values.
        /// </summary>
        public ushort SetUserTabRecordII(uint RecordNum, WeltaVik.OPENControl.USERTABLEII RecordBuff, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.SetUserTabRecordIIRequest inValue = new WeltaVik.OPENControl.SetUserTabRecordIIRequest();
            inValue.Body = new WeltaVik.OPENControl.SetUserTabRecordIIRequestBody();
            inValue.Body.RecordNum = RecordNum;
            inValue.Body.RecordBuff = RecordBuff;
            WeltaVik.OPENControl.SetUserTabRecordIIResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).SetUserTabRecordII(inValue);
            ErrClass = retVal.Body.ErrClass;
            ErrNum = retVal.Body.ErrNum;
            return retVal.Body.retval;
        }
        
        /// <summary>
        /// Explicit async user record write that takes a prepared wrapped request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<WeltaVik.OPENControl.SetUserTabRecordIIResponse> WeltaVik.OPENControl.OPENcontrolPortType.SetUserTabRecordIIAsync(WeltaVik.OPENControl.SetUserTabRecordIIRequest request) {
            return base.Channel.SetUserTabRecordIIAsync(request);
        }
        
        /// <summary>
        /// Async user write that builds Body from RecordNum and RecordBuff and hands back the
        /// channel's task unawaited.
        /// </summary>
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.SetUserTabRecordIIResponse> SetUserTabRecordIIAsync(uint RecordNum, WeltaVik.OPENControl.USERTABLEII RecordBuff) {
            WeltaVik.OPENControl.SetUserTabRecordIIRequest inValue = new WeltaVik.OPENControl.SetUserTabRecordIIRequest();
            inValue.Body = new WeltaVik.OPENControl.SetUserTabRecordIIRequestBody();
            inValue.Body.RecordNum = RecordNum;
            inValue.Body.RecordBuff = RecordBuff;
            return ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).SetUserTabRecordIIAsync(inValue);
        }
        
        /// <summary>
        /// Explicit member that forwards a magazine record read to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.GetMagazineTabRecordIIResponse WeltaVik.OPENControl.OPENcontrolPortType.GetMagazineTabRecordII(WeltaVik.OPENControl.GetMagazineTabRecordIIRequest request) {
            return base.Channel.GetMagazineTabRecordII(request);
        }
        
        /// <summary>
        /// Magazine table read by a single RecordNum. The MAGAZINETABLEII record comes back through
        /// RecordBuff from the response body.
        /// </summary>
        public ushort GetMagazineTabRecordII(uint RecordNum, out WeltaVik.OPENControl.MAGAZINETABLEII RecordBuff, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.GetMagazineTabRecordIIRequest inValue = new WeltaVik.OPENControl.GetMagazineTabRecordIIRequest();
            inValue.Body = new WeltaVik.OPENControl.GetMagazineTabRecordIIRequestBody();
            inValue.Body.RecordNum = RecordNum;
            WeltaVik.OPENControl.GetMagazineTabRecordIIResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).GetMagazineTabRecordII(inValue);
            RecordBuff = retVal.Body.RecordBuff;
            ErrClass = retVal.Body.ErrClass;
            ErrNum = retVal.Body.ErrNum;
            return retVal.Body.retval;
        }
        
        /// <summary>
        /// Explicit async magazine record read, callable only through the interface.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<WeltaVik.OPENControl.GetMagazineTabRecordIIResponse> WeltaVik.OPENControl.OPENcontrolPortType.GetMagazineTabRecordIIAsync(WeltaVik.OPENControl.GetMagazineTabRecordIIRequest request) {
            return base.Channel.GetMagazineTabRecordIIAsync(request);
        }
        
        /// <summary>
        /// Async magazine read that wraps RecordNum into Body. The record and status are read from
        /// the response's Body after awaiting.
        /// </summary>
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.GetMagazineTabRecordIIResponse> GetMagazineTabRecordIIAsync(uint RecordNum) {
            WeltaVik.OPENControl.GetMagazineTabRecordIIRequest inValue = new WeltaVik.OPENControl.GetMagazineTabRecordIIRequest();
            inValue.Body = new WeltaVik.OPENControl.GetMagazineTabRecordIIRequestBody();
            inValue.Body.RecordNum = RecordNum;
            return ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).GetMagazineTabRecordIIAsync(inValue);
        }
        
        /// <summary>
        /// Explicit member that passes a magazine record write to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.SetMagazineTabRecordIIResponse WeltaVik.OPENControl.OPENcontrolPortType.SetMagazineTabRecordII(WeltaVik.OPENControl.SetMagazineTabRecordIIRequest request) {
            return base.Channel.SetMagazineTabRecordII(request);
        }
        
        /// <summary>
        /// Writes RecordBuff as the magazine record at RecordNum, with status returned the same way
        /// as the other record writes.
        /// </summary>
        public ushort SetMagazineTabRecordII(uint RecordNum, WeltaVik.OPENControl.MAGAZINETABLEII RecordBuff, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.SetMagazineTabRecordIIRequest inValue = new WeltaVik.OPENControl.SetMagazineTabRecordIIRequest();
            inValue.Body = new WeltaVik.OPENControl.SetMagazineTabRecordIIRequestBody();
            inValue.Body.RecordNum = RecordNum;
            inValue.Body.RecordBuff = RecordBuff;
            WeltaVik.OPENControl.SetMagazineTabRecordIIResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).SetMagazineTabRecordII(inValue);
            ErrClass = retVal.Body.ErrClass;
            ErrNum = retVal.Body.ErrNum;
            return retVal.Body.retval;
        }
        
        /// <summary>
        /// Explicit async magazine record write over a wrapped request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<WeltaVik.OPENControl.SetMagazineTabRecordIIResponse> WeltaVik.OPENControl.OPENcontrolPortType.SetMagazineTabRecordIIAsync(WeltaVik.OPENControl.SetMagazineTabRecordIIRequest request) {
            return base.Channel.SetMagazineTabRecordIIAsync(request);
        }
        
        /// <summary>
        /// Async magazine write that fills Body with RecordNum and RecordBuff before sending.
        /// </summary>
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.SetMagazineTabRecordIIResponse> SetMagazineTabRecordIIAsync(uint RecordNum, WeltaVik.OPENControl.MAGAZINETABLEII RecordBuff) {
            WeltaVik.OPENControl.SetMagazineTabRecordIIRequest inValue = new WeltaVik.OPENControl.SetMagazineTabRecordIIRequest();
            inValue.Body = new WeltaVik.OPENControl.SetMagazineTabRecordIIRequestBody();
            inValue.Body.RecordNum = RecordNum;
            inValue.Body.RecordBuff = RecordBuff;
            return ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).SetMagazineTabRecordIIAsync(inValue);
        }
        
        /// <summary>
        /// Explicit member that forwards a pocket record read to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.GetPocketTabRecordIIResponse WeltaVik.OPENControl.OPENcontrolPortType.GetPocketTabRecordII(WeltaVik.OPENControl.GetPocketTabRecordIIRequest request) {
            return base.Channel.GetPocketTabRecordII(request);
        }
        
        /// <summary>
        /// Pocket records take two keys rather than one. For example, MagazineNum 2 and RecordNum 5
        /// become Body.MagazineNum = 2 and Body.RecordNum = 5, and the POCKETTABLEII result returns
        /// through RecordBuff.
        /// </summary>
        public ushort GetPocketTabRecordII(ushort MagazineNum, uint RecordNum, out WeltaVik.OPENControl.POCKETTABLEII RecordBuff, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.GetPocketTabRecordIIRequest inValue = new WeltaVik.OPENControl.GetPocketTabRecordIIRequest();
            inValue.Body = new WeltaVik.OPENControl.GetPocketTabRecordIIRequestBody();
            // Both keys must be set on Body. A forgotten field would go out with the default value
            // of its type rather than failing here.
            inValue.Body.MagazineNum = MagazineNum;
            inValue.Body.RecordNum = RecordNum;
            WeltaVik.OPENControl.GetPocketTabRecordIIResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).GetPocketTabRecordII(inValue);
            RecordBuff = retVal.Body.RecordBuff;
            ErrClass = retVal.Body.ErrClass;
            ErrNum = retVal.Body.ErrNum;
            return retVal.Body.retval;
        }
        
        /// <summary>
        /// Explicit async pocket record read that takes a wrapped request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<WeltaVik.OPENControl.GetPocketTabRecordIIResponse> WeltaVik.OPENControl.OPENcontrolPortType.GetPocketTabRecordIIAsync(WeltaVik.OPENControl.GetPocketTabRecordIIRequest request) {
            return base.Channel.GetPocketTabRecordIIAsync(request);
        }
        
        /// <summary>
        /// Async pocket read that places both MagazineNum and RecordNum in a new Body before
        /// returning the channel's task.
        /// </summary>
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.GetPocketTabRecordIIResponse> GetPocketTabRecordIIAsync(ushort MagazineNum, uint RecordNum) {
            WeltaVik.OPENControl.GetPocketTabRecordIIRequest inValue = new WeltaVik.OPENControl.GetPocketTabRecordIIRequest();
            inValue.Body = new WeltaVik.OPENControl.GetPocketTabRecordIIRequestBody();
            inValue.Body.MagazineNum = MagazineNum;
            inValue.Body.RecordNum = RecordNum;
            return ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).GetPocketTabRecordIIAsync(inValue);
        }
        
        /// <summary>
        /// Explicit member that passes a pocket record write to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.SetPocketTabRecordIIResponse WeltaVik.OPENControl.OPENcontrolPortType.SetPocketTabRecordII(WeltaVik.OPENControl.SetPocketTabRecordIIRequest request) {
            return base.Channel.SetPocketTabRecordII(request);
        }
        
        /// <summary>
        /// Writes RecordBuff to the pocket record selected by MagazineNum and RecordNum together.
        /// Only status comes back, from the response body.
        /// </summary>
        public ushort SetPocketTabRecordII(ushort MagazineNum, uint RecordNum, WeltaVik.OPENControl.POCKETTABLEII RecordBuff, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.SetPocketTabRecordIIRequest inValue = new WeltaVik.OPENControl.SetPocketTabRecordIIRequest();
            inValue.Body = new WeltaVik.OPENControl.SetPocketTabRecordIIRequestBody();
            inValue.Body.MagazineNum = MagazineNum;
            inValue.Body.RecordNum = RecordNum;
            inValue.Body.RecordBuff = RecordBuff;
            WeltaVik.OPENControl.SetPocketTabRecordIIResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).SetPocketTabRecordII(inValue);
            ErrClass = retVal.Body.ErrClass;
            ErrNum = retVal.Body.ErrNum;
            return retVal.Body.retval;
        }
        
        /// <summary>
        /// Explicit async pocket record write, reached through the interface from the overload that
        /// follows.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<WeltaVik.OPENControl.SetPocketTabRecordIIResponse> WeltaVik.OPENControl.OPENcontrolPortType.SetPocketTabRecordIIAsync(WeltaVik.OPENControl.SetPocketTabRecordIIRequest request) {
            return base.Channel.SetPocketTabRecordIIAsync(request);
        }
        
        /// <summary>
        /// Async pocket write that wraps all three arguments into Body. Status is read from the
        /// response's Body once the task completes.
        /// </summary>
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.SetPocketTabRecordIIResponse> SetPocketTabRecordIIAsync(ushort MagazineNum, uint RecordNum, WeltaVik.OPENControl.POCKETTABLEII RecordBuff) {
            WeltaVik.OPENControl.SetPocketTabRecordIIRequest inValue = new WeltaVik.OPENControl.SetPocketTabRecordIIRequest();
            inValue.Body = new WeltaVik.OPENControl.SetPocketTabRecordIIRequestBody();
            inValue.Body.MagazineNum = MagazineNum;
            inValue.Body.RecordNum = RecordNum;
            inValue.Body.RecordBuff = RecordBuff;
            return ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).SetPocketTabRecordIIAsync(inValue);
        }
        
        /// <summary>
        /// Explicit member that forwards a save-all-tables request to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.SaveTablesResponse WeltaVik.OPENControl.OPENcontrolPortType.SaveTables(WeltaVik.OPENControl.SaveTablesRequest request) {
            return base.Channel.SaveTables(request);
        }
        
        /// <summary>
        /// Sends only the LocalDir string. It is not checked or normalised here, and the flat
        /// response gives back just the return value and the two error values.
        /// </summary>
        public ushort SaveTables(string LocalDir, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.SaveTablesRequest inValue = new WeltaVik.OPENControl.SaveTablesRequest();
            inValue.LocalDir = LocalDir;
            WeltaVik.OPENControl.SaveTablesResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).SaveTables(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        /// <summary>
        /// Async save of all tables; LocalDir must already be set on the caller's request.
        /// </summary>
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.SaveTablesResponse> SaveTablesAsync(WeltaVik.OPENControl.SaveTablesRequest request) {
            return base.Channel.SaveTablesAsync(request);
        }
        
        /// <summary>
        /// Explicit member that forwards a single-table restore request to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.RestoreSingleTableResponse WeltaVik.OPENControl.OPENcontrolPortType.RestoreSingleTable(WeltaVik.OPENControl.RestoreSingleTableRequest request) {
            return base.Channel.RestoreSingleTable(request);
        }
        
        /// <summary>
        /// Restores the one table that TableType names, using LocalDir. It takes the same two
        /// arguments as SaveSingleTable, which makes the two a matching save and restore pair.
        /// </summary>
        public ushort RestoreSingleTable(string LocalDir, WeltaVik.OPENControl.TABLETYPEII TableType, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.RestoreSingleTableRequest inValue = new WeltaVik.OPENControl.RestoreSingleTableRequest();
            inValue.LocalDir = LocalDir;
            inValue.TableType = TableType;
            WeltaVik.OPENControl.RestoreSingleTableResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).RestoreSingleTable(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        /// <summary>
        /// Async single-table restore taking a prepared request with LocalDir and TableType set.
        /// </summary>
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.RestoreSingleTableResponse> RestoreSingleTableAsync(WeltaVik.OPENControl.RestoreSingleTableRequest request) {
            return base.Channel.RestoreSingleTableAsync(request);
        }
        
        /// <summary>
        /// Explicit member that passes a single-table save request to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.SaveSingleTableResponse WeltaVik.OPENControl.OPENcontrolPortType.SaveSingleTable(WeltaVik.OPENControl.SaveSingleTableRequest request) {
            return base.Channel.SaveSingleTable(request);
        }
        
        /// <summary>
        /// Saves one table chosen by TableType. Unlike SaveTables, which sends only a directory,
        /// this request also names the table type.
        /// </summary>
        public ushort SaveSingleTable(string LocalDir, WeltaVik.OPENControl.TABLETYPEII TableType, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.SaveSingleTableRequest inValue = new WeltaVik.OPENControl.SaveSingleTableRequest();
            inValue.LocalDir = LocalDir;
            inValue.TableType = TableType;
            // This response is flat, so the status fields are read directly from it rather than
            // from a Body as in the record operations.
            WeltaVik.OPENControl.SaveSingleTableResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).SaveSingleTable(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
    }
}
