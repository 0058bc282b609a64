/*
 * Exposes each operation of the OPENcontrol service port through a WCF ClientBase proxy, in two
 * forms per operation. An explicit interface member forwards a request message object to
 * ClientBase.Channel unchanged. A public overload takes plain arguments, fills a new request,
 * reaches the explicit member by casting this to OPENcontrolPortType, copies the response fields
 * into out parameters and returns the ushort retval. The history, error, emergency, anomaly and
 * marker calls keep their fields in a Body object, while backup, restore, PTech, part-program,
 * LogFS and remap calls set fields on the request itself. Plain-argument async overloads return
 * the Task of the whole response, so callers unpack retval, ErrClass and ErrNum themselves.
 */
namespace WeltaVik.OPENControl {
    public partial class OPENcontrolPortTypeClient : System.ServiceModel.ClientBase<OPENcontrolPortType>, OPENcontrolPortType {
        
        /// <summary>
        /// Explicit member of OPENcontrolPortType, reachable only through an interface-typed
        /// reference. It hands the already-built request to the channel and returns the response
        /// object as is. The EditorBrowsable Advanced attribute tells editors such as Visual Studio
        /// to hide it from the default completion list, so callers normally see only the
        /// plain-argument overload.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ReadHistoryLogMsgResponse OPENcontrolPortType.ReadHistoryLogMsg(ReadHistoryLogMsgRequest request) {
            // ClientBase.Channel is the proxy for the service contract. The request is sent and
            // the reply read through it, so transport or fault errors surface here as exceptions,
            // not through ErrClass or ErrNum.
            return base.Channel.ReadHistoryLogMsg(request);
        }
        
        /// <summary>
        /// Synchronous entry point: NoHistory, ReadMode and RecNum are copied into the request body
        /// without any range checks. On return, Data, ErrClass and ErrNum hold the response body's
        /// values, and the return value is the body's retval. If the channel call throws, the
        /// method exits before any out parameter is taken from a response.
        /// </summary>
        public ushort ReadHistoryLogMsg(int NoHistory, int ReadMode, uint RecNum, out MSGLOGS Data, out uint ErrClass, out uint ErrNum) {
            ReadHistoryLogMsgRequest inValue = new ReadHistoryLogMsgRequest();
            // The three setters below write through inValue.Body, so Body must be non-null before
            // them. This assignment makes sure it is.
            inValue.Body = new ReadHistoryLogMsgRequestBody();
            inValue.Body.NoHistory = NoHistory;
            inValue.Body.ReadMode = ReadMode;
            inValue.Body.RecNum = RecNum;
            // The cast is needed because the request-taking member is an explicit interface
            // implementation. Called through this alone, no overload accepts a
            // ReadHistoryLogMsgRequest. This single round trip is the only remote call the method
            // makes.
            ReadHistoryLogMsgResponse retVal = ((OPENcontrolPortType)(this)).ReadHistoryLogMsg(inValue);
            // Out parameters are read from retVal.Body, the same wrapped shape the request used.
            // ErrClass and ErrNum are returned as received and are not checked here.
            Data = retVal.Body.Data;
            ErrClass = retVal.Body.ErrClass;
            ErrNum = retVal.Body.ErrNum;
            // The ushort retval is returned unchanged. The wrapper does not interpret it, nor the
            // ErrClass and ErrNum pair.
            return retVal.Body.retval;
        }
        
        /// <summary>
        /// Asynchronous explicit member: it returns the channel's Task directly, without awaiting
        /// it, so any failure is observed only when the caller awaits or reads the Task.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ReadHistoryLogMsgResponse> OPENcontrolPortType.ReadHistoryLogMsgAsync(ReadHistoryLogMsgRequest request) {
            return base.Channel.ReadHistoryLogMsgAsync(request);
        }
        
        /// <summary>
        /// Builds the same request as the synchronous overload but has no out parameters. The
        /// caller gets a Task of the whole response and reads Body.retval, Body.Data, Body.ErrClass
        /// and Body.ErrNum from it after completion.
        /// </summary>
        public System.Threading.Tasks.Task<ReadHistoryLogMsgResponse> ReadHistoryLogMsgAsync(int NoHistory, int ReadMode, uint RecNum) {
            ReadHistoryLogMsgRequest inValue = new ReadHistoryLogMsgRequest();
            inValue.Body = new ReadHistoryLogMsgRequestBody();
            inValue.Body.NoHistory = NoHistory;
            inValue.Body.ReadMode = ReadMode;
            inValue.Body.RecNum = RecNum;
            // Goes through the interface cast for the same reason as the synchronous path, so both
            // overloads share one channel call.
            return ((OPENcontrolPortType)(this)).ReadHistoryLogMsgAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ReadHistoryLogMsgExResponse OPENcontrolPortType.ReadHistoryLogMsgEx(ReadHistoryLogMsgExRequest request) {
            return base.Channel.ReadHistoryLogMsgEx(request);
        }
        
        /// <summary>
        /// Extended variant of ReadHistoryLogMsg. It also sends LanguageList and returns an extra
        /// Text array next to Data. Apart from those two fields the request and response handling
        /// is the same as the plain version.
        /// </summary>
        public ushort ReadHistoryLogMsgEx(int NoHistory, int ReadMode, uint RecNum, wstringarray LanguageList, out MSGLOGS Data, out MSGTEXTarray Text, out uint ErrClass, out uint ErrNum) {
            ReadHistoryLogMsgExRequest inValue = new ReadHistoryLogMsgExRequest();
            inValue.Body = new ReadHistoryLogMsgExRequestBody();
            inValue.Body.NoHistory = NoHistory;
            inValue.Body.ReadMode = ReadMode;
            inValue.Body.RecNum = RecNum;
            // LanguageList is passed by reference into the request body as given. Nothing here
            // copies it or checks it for null or emptiness.
            inValue.Body.LanguageList = LanguageList;
            ReadHistoryLogMsgExResponse retVal = ((OPENcontrolPortType)(this)).ReadHistoryLogMsgEx(inValue);
            Data = retVal.Body.Data;
            // Text is taken from the same response body as Data, so both come from one round trip.
            Text = retVal.Body.Text;
            ErrClass = retVal.Body.ErrClass;
            ErrNum = retVal.Body.ErrNum;
            return retVal.Body.retval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ReadHistoryLogMsgExResponse> OPENcontrolPortType.ReadHistoryLogMsgExAsync(ReadHistoryLogMsgExRequest request) {
            return base.Channel.ReadHistoryLogMsgExAsync(request);
        }
        
        /// <summary>
        /// Async counterpart of the extended call. The returned response carries both Body.Data and
        /// Body.Text for the caller to unpack.
        /// </summary>
        public System.Threading.Tasks.Task<ReadHistoryLogMsgExResponse> ReadHistoryLogMsgExAsync(int NoHistory, int ReadMode, uint RecNum, wstringarray LanguageList) {
            ReadHistoryLogMsgExRequest inValue = new ReadHistoryLogMsgExRequest();
            inValue.Body = new ReadHistoryLogMsgExRequestBody();
            inValue.Body.NoHistory = NoHistory;
            inValue.Body.ReadMode = ReadMode;
            inValue.Body.RecNum = RecNum;
            inValue.Body.LanguageList = LanguageList;
            return ((OPENcontrolPortType)(this)).ReadHistoryLogMsgExAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ReadHistoryAnomalyMsgResponse OPENcontrolPortType.ReadHistoryAnomalyMsg(ReadHistoryAnomalyMsgRequest request) {
            return base.Channel.ReadHistoryAnomalyMsg(request);
        }
        
        /// <summary>
        /// Unlike the log-message calls, the anomaly history read takes no NoHistory value. Only
        /// ReadMode and RecNum go into the request body, and Data comes back as MSGANOMALY.
        /// </summary>
        public ushort ReadHistoryAnomalyMsg(int ReadMode, uint RecNum, out MSGANOMALY Data, out uint ErrClass, out uint ErrNum) {
            ReadHistoryAnomalyMsgRequest inValue = new ReadHistoryAnomalyMsgRequest();
            inValue.Body = new ReadHistoryAnomalyMsgRequestBody();
            inValue.Body.ReadMode = ReadMode;
            inValue.Body.RecNum = RecNum;
            ReadHistoryAnomalyMsgResponse retVal = ((OPENcontrolPortType)(this)).ReadHistoryAnomalyMsg(inValue);
            Data = retVal.Body.Data;
            ErrClass = retVal.Body.ErrClass;
            ErrNum = retVal.Body.ErrNum;
            return retVal.Body.retval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ReadHistoryAnomalyMsgResponse> OPENcontrolPortType.ReadHistoryAnomalyMsgAsync(ReadHistoryAnomalyMsgRequest request) {
            return base.Channel.ReadHistoryAnomalyMsgAsync(request);
        }
        
        /// <summary>
        /// Fills the same two body fields as the synchronous anomaly read and returns the response
        /// Task without unpacking it.
        /// </summary>
        public System.Threading.Tasks.Task<ReadHistoryAnomalyMsgResponse> ReadHistoryAnomalyMsgAsync(int ReadMode, uint RecNum) {
            ReadHistoryAnomalyMsgRequest inValue = new ReadHistoryAnomalyMsgRequest();
            inValue.Body = new ReadHistoryAnomalyMsgRequestBody();
            inValue.Body.ReadMode = ReadMode;
            inValue.Body.RecNum = RecNum;
            return ((OPENcontrolPortType)(this)).ReadHistoryAnomalyMsgAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ReadHistoryAnomalyMsgExResponse OPENcontrolPortType.ReadHistoryAnomalyMsgEx(ReadHistoryAnomalyMsgExRequest request) {
            return base.Channel.ReadHistoryAnomalyMsgEx(request);
        }
        
        /// <summary>
        /// Anomaly history read that also sends LanguageList. It returns Text from the same
        /// response body as Data, ErrClass and ErrNum.
        /// </summary>
        public ushort ReadHistoryAnomalyMsgEx(int ReadMode, uint RecNum, wstringarray LanguageList, out MSGANOMALY Data, out MSGTEXTarray Text, out uint ErrClass, out uint ErrNum) {
            ReadHistoryAnomalyMsgExRequest inValue = new ReadHistoryAnomalyMsgExRequest();
            inValue.Body = new ReadHistoryAnomalyMsgExRequestBody();
            inValue.Body.ReadMode = ReadMode;
            inValue.Body.RecNum = RecNum;
            inValue.Body.LanguageList = LanguageList;
            ReadHistoryAnomalyMsgExResponse retVal = ((OPENcontrolPortType)(this)).ReadHistoryAnomalyMsgEx(inValue);
            Data = retVal.Body.Data;
            Text = retVal.Body.Text;
            ErrClass = retVal.Body.ErrClass;
            ErrNum = retVal.Body.ErrNum;
            return retVal.Body.retval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ReadHistoryAnomalyMsgExResponse> OPENcontrolPortType.ReadHistoryAnomalyMsgExAsync(ReadHistoryAnomalyMsgExRequest request) {
            return base.Channel.ReadHistoryAnomalyMsgExAsync(request);
        }
        
        public System.Threading.Tasks.Task<ReadHistoryAnomalyMsgExResponse> ReadHistoryAnomalyMsgExAsync(int ReadMode, uint RecNum, wstringarray LanguageList) {
            ReadHistoryAnomalyMsgExRequest inValue = new ReadHistoryAnomalyMsgExRequest();
            inValue.Body = new ReadHistoryAnomalyMsgExRequestBody();
            inValue.Body.ReadMode = ReadMode;
            inValue.Body.RecNum = RecNum;
            inValue.Body.LanguageList = LanguageList;
            return ((OPENcontrolPortType)(this)).ReadHistoryAnomalyMsgExAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ReadCurrentErrorMsgResponse OPENcontrolPortType.ReadCurrentErrorMsg(ReadCurrentErrorMsgRequest request) {
            return base.Channel.ReadCurrentErrorMsg(request);
        }
        
        /// <summary>
        /// Reads the current error message for the given Process value. Process is the only request
        /// field, and Data comes back as MSGERROR along with the usual ErrClass and ErrNum.
        /// </summary>
        public ushort ReadCurrentErrorMsg(ushort Process, out MSGERROR Data, out uint ErrClass, out uint ErrNum) {
            ReadCurrentErrorMsgRequest inValue = new ReadCurrentErrorMsgRequest();
            inValue.Body = new ReadCurrentErrorMsgRequestBody();
            inValue.Body.Process = Process;
            ReadCurrentErrorMsgResponse retVal = ((OPENcontrolPortType)(this)).ReadCurrentErrorMsg(inValue);
            Data = retVal.Body.Data;
            ErrClass = retVal.Body.ErrClass;
            ErrNum = retVal.Body.ErrNum;
            return retVal.Body.retval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ReadCurrentErrorMsgResponse> OPENcontrolPortType.ReadCurrentErrorMsgAsync(ReadCurrentErrorMsgRequest request) {
            return base.Channel.ReadCurrentErrorMsgAsync(request);
        }
        
        /// <summary>
        /// Same single-field request as the synchronous error read. The Task's response holds
        /// Body.Data, Body.ErrClass, Body.ErrNum and Body.retval.
        /// </summary>
        public System.Threading.Tasks.Task<ReadCurrentErrorMsgResponse> ReadCurrentErrorMsgAsync(ushort Process) {
            ReadCurrentErrorMsgRequest inValue = new ReadCurrentErrorMsgRequest();
            inValue.Body = new ReadCurrentErrorMsgRequestBody();
            inValue.Body.Process = Process;
            return ((OPENcontrolPortType)(this)).ReadCurrentErrorMsgAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ReadCurrentErrorMsgExResponse OPENcontrolPortType.ReadCurrentErrorMsgEx(ReadCurrentErrorMsgExRequest request) {
            return base.Channel.ReadCurrentErrorMsgEx(request);
        }
        
        /// <summary>
        /// Adds LanguageList to the Process-based error read and returns the matching Text array
        /// besides Data.
        /// </summary>
        public ushort ReadCurrentErrorMsgEx(ushort Process, wstringarray LanguageList, out MSGERROR Data, out MSGTEXTarray Text, out uint ErrClass, out uint ErrNum) {
            ReadCurrentErrorMsgExRequest inValue = new ReadCurrentErrorMsgExRequest();
            inValue.Body = new ReadCurrentErrorMsgExRequestBody();
            inValue.Body.Process = Process;
            inValue.Body.LanguageList = LanguageList;
            ReadCurrentErrorMsgExResponse retVal = ((OPENcontrolPortType)(this)).ReadCurrentErrorMsgEx(inValue);
            Data = retVal.Body.Data;
            Text = retVal.Body.Text;
            ErrClass = retVal.Body.ErrClass;
            ErrNum = retVal.Body.ErrNum;
            return retVal.Body.retval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ReadCurrentErrorMsgExResponse> OPENcontrolPortType.ReadCurrentErrorMsgExAsync(ReadCurrentErrorMsgExRequest request) {
            return base.Channel.ReadCurrentErrorMsgExAsync(request);
        }
        
        public System.Threading.Tasks.Task<ReadCurrentErrorMsgExResponse> ReadCurrentErrorMsgExAsync(ushort Process, wstringarray LanguageList) {
            ReadCurrentErrorMsgExRequest inValue = new ReadCurrentErrorMsgExRequest();
            inValue.Body = new ReadCurrentErrorMsgExRequestBody();
            inValue.Body.Process = Process;
            inValue.Body.LanguageList = LanguageList;
            return ((OPENcontrolPortType)(this)).ReadCurrentErrorMsgExAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ReadCurrentEmergMsgResponse OPENcontrolPortType.ReadCurrentEmergMsg(ReadCurrentEmergMsgRequest request) {
            return base.Channel.ReadCurrentEmergMsg(request);
        }
        
        /// <summary>
        /// Same shape as ReadCurrentErrorMsg, but Data comes back as MSGEMERGENCY.
        /// </summary>
        public ushort ReadCurrentEmergMsg(ushort Process, out MSGEMERGENCY Data, out uint ErrClass, out uint ErrNum) {
            ReadCurrentEmergMsgRequest inValue = new ReadCurrentEmergMsgRequest();
            inValue.Body = new ReadCurrentEmergMsgRequestBody();
            inValue.Body.Process = Process;
            ReadCurrentEmergMsgResponse retVal = ((OPENcontrolPortType)(this)).ReadCurrentEmergMsg(inValue);
            Data = retVal.Body.Data;
            ErrClass = retVal.Body.ErrClass;
            ErrNum = retVal.Body.ErrNum;
            return retVal.Body.retval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ReadCurrentEmergMsgResponse> OPENcontrolPortType.ReadCurrentEmergMsgAsync(ReadCurrentEmergMsgRequest request) {
            return base.Channel.ReadCurrentEmergMsgAsync(request);
        }
        
        public System.Threading.Tasks.Task<ReadCurrentEmergMsgResponse> ReadCurrentEmergMsgAsync(ushort Process) {
            ReadCurrentEmergMsgRequest inValue = new ReadCurrentEmergMsgRequest();
            inValue.Body = new ReadCurrentEmergMsgRequestBody();
            inValue.Body.Process = Process;
            return ((OPENcontrolPortType)(this)).ReadCurrentEmergMsgAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ReadCurrentEmergMsgExResponse OPENcontrolPortType.ReadCurrentEmergMsgEx(ReadCurrentEmergMsgExRequest request) {
            return base.Channel.ReadCurrentEmergMsgEx(request);
        }
        
        /// <summary>
        /// Emergency read with LanguageList. Data and Text are both copied from the one response
        /// body before retval is returned.
        /// </summary>
        public ushort ReadCurrentEmergMsgEx(ushort Process, wstringarray LanguageList, out MSGEMERGENCY Data, out MSGTEXTarray Text, out uint ErrClass, out uint ErrNum) {
            ReadCurrentEmergMsgExRequest inValue = new ReadCurrentEmergMsgExRequest();
            inValue.Body = new ReadCurrentEmergMsgExRequestBody();
            inValue.Body.Process = Process;
            inValue.Body.LanguageList = LanguageList;
            ReadCurrentEmergMsgExResponse retVal = ((OPENcontrolPortType)(this)).ReadCurrentEmergMsgEx(inValue);
            Data = retVal.Body.Data;
            Text = retVal.Body.Text;
            ErrClass = retVal.Body.ErrClass;
            ErrNum = retVal.Body.ErrNum;
            return retVal.Body.retval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ReadCurrentEmergMsgExResponse> OPENcontrolPortType.ReadCurrentEmergMsgExAsync(ReadCurrentEmergMsgExRequest request) {
            return base.Channel.ReadCurrentEmergMsgExAsync(request);
        }
        
        public System.Threading.Tasks.Task<ReadCurrentEmergMsgExResponse> ReadCurrentEmergMsgExAsync(ushort Process, wstringarray LanguageList) {
            ReadCurrentEmergMsgExRequest inValue = new ReadCurrentEmergMsgExRequest();
            inValue.Body = new ReadCurrentEmergMsgExRequestBody();
            inValue.Body.Process = Process;
            inValue.Body.LanguageList = LanguageList;
            return ((OPENcontrolPortType)(this)).ReadCurrentEmergMsgExAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ReadCurrentAnomalyMsgResponse OPENcontrolPortType.ReadCurrentAnomalyMsg(ReadCurrentAnomalyMsgRequest request) {
            return base.Channel.ReadCurrentAnomalyMsg(request);
        }
        
        /// <summary>
        /// This call takes no input arguments, so only out parameters and the return value appear
        /// in its signature.
        /// </summary>
        public ushort ReadCurrentAnomalyMsg(out MSGANOMALY Data, out uint ErrClass, out uint ErrNum) {
            ReadCurrentAnomalyMsgRequest inValue = new ReadCurrentAnomalyMsgRequest();
            // An empty body object is still attached. The response is read through retVal.Body, so
            // this operation uses the same wrapped form in both directions as the Process-based
            // reads.
            inValue.Body = new ReadCurrentAnomalyMsgRequestBody();
            ReadCurrentAnomalyMsgResponse retVal = ((OPENcontrolPortType)(this)).ReadCurrentAnomalyMsg(inValue);
            Data = retVal.Body.Data;
            ErrClass = retVal.Body.ErrClass;
            ErrNum = retVal.Body.ErrNum;
            return retVal.Body.retval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ReadCurrentAnomalyMsgResponse> OPENcontrolPortType.ReadCurrentAnomalyMsgAsync(ReadCurrentAnomalyMsgRequest request) {
            return base.Channel.ReadCurrentAnomalyMsgAsync(request);
        }
        
        /// <summary>
        /// Sends a request holding only an empty body and returns the response Task for the caller
        /// to unpack.
        /// </summary>
        public System.Threading.Tasks.Task<ReadCurrentAnomalyMsgResponse> ReadCurrentAnomalyMsgAsync() {
            ReadCurrentAnomalyMsgRequest inValue = new ReadCurrentAnomalyMsgRequest();
            inValue.Body = new ReadCurrentAnomalyMsgRequestBody();
            return ((OPENcontrolPortType)(this)).ReadCurrentAnomalyMsgAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ReadCurrentAnomalyMsgExResponse OPENcontrolPortType.ReadCurrentAnomalyMsgEx(ReadCurrentAnomalyMsgExRequest request) {
            return base.Channel.ReadCurrentAnomalyMsgEx(request);
        }
        
        /// <summary>
        /// The only request field is LanguageList. Data, Text, ErrClass and ErrNum are read from
        /// the response body.
        /// </summary>
        public ushort ReadCurrentAnomalyMsgEx(wstringarray LanguageList, out MSGANOMALY Data, out MSGTEXTarray Text, out uint ErrClass, out uint ErrNum) {
            ReadCurrentAnomalyMsgExRequest inValue = new ReadCurrentAnomalyMsgExRequest();
            inValue.Body = new ReadCurrentAnomalyMsgExRequestBody();
            inValue.Body.LanguageList = LanguageList;
            ReadCurrentAnomalyMsgExResponse retVal = ((OPENcontrolPortType)(this)).ReadCurrentAnomalyMsgEx(inValue);
            Data = retVal.Body.Data;
            Text = retVal.Body.Text;
            ErrClass = retVal.Body.ErrClass;
            ErrNum = retVal.Body.ErrNum;
            return retVal.Body.retval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ReadCurrentAnomalyMsgExResponse> OPENcontrolPortType.ReadCurrentAnomalyMsgExAsync(ReadCurrentAnomalyMsgExRequest request) {
            return base.Channel.ReadCurrentAnomalyMsgExAsync(request);
        }
        
        public System.Threading.Tasks.Task<ReadCurrentAnomalyMsgExResponse> ReadCurrentAnomalyMsgExAsync(wstringarray LanguageList) {
            ReadCurrentAnomalyMsgExRequest inValue = new ReadCurrentAnomalyMsgExRequest();
            inValue.Body = new ReadCurrentAnomalyMsgExRequestBody();
            inValue.Body.LanguageList = LanguageList;
            return ((OPENcontrolPortType)(this)).ReadCurrentAnomalyMsgExAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        BackupHistoryResponse OPENcontrolPortType.BackupHistory(BackupHistoryRequest request) {
            return base.Channel.BackupHistory(request);
        }
        
        /// <summary>
        /// These request and response types have no Body. FileName and LogType are set directly on
        /// the request, and ErrClass, ErrNum and retval are read directly from the response.
        /// </summary>
        public ushort BackupHistory(string FileName, LOGFILESII LogType, out uint ErrClass, out uint ErrNum) {
            BackupHistoryRequest inValue = new BackupHistoryRequest();
            inValue.FileName = FileName;
            inValue.LogType = LogType;
            // Routed through the explicit member like the wrapped calls. Only the request and
            // response field layout differs.
            BackupHistoryResponse retVal = ((OPENcontrolPortType)(this)).BackupHistory(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        /// <summary>
        /// No plain-argument async overload exists for this operation. This public method takes a
        /// ready-made request and forwards it to the channel, so the caller must fill FileName and
        /// LogType first.
        /// </summary>
        public System.Threading.Tasks.Task<BackupHistoryResponse> BackupHistoryAsync(BackupHistoryRequest request) {
            return base.Channel.BackupHistoryAsync(request);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        RestoreHistoryResponse OPENcontrolPortType.RestoreHistory(RestoreHistoryRequest request) {
            return base.Channel.RestoreHistory(request);
        }
        
        /// <summary>
        /// Mirrors BackupHistory field for field: same argument types, same out parameters, and a
        /// flat request without Body.
        /// </summary>
        public ushort RestoreHistory(string FileName, LOGFILESII LogType, out uint ErrClass, out uint ErrNum) {
            RestoreHistoryRequest inValue = new RestoreHistoryRequest();
            inValue.FileName = FileName;
            inValue.LogType = LogType;
            RestoreHistoryResponse retVal = ((OPENcontrolPortType)(this)).RestoreHistory(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        /// <summary>
        /// Like BackupHistoryAsync, callers build the RestoreHistoryRequest themselves. The Task's
        /// response exposes ErrClass, ErrNum and retval directly.
        /// </summary>
        public System.Threading.Tasks.Task<RestoreHistoryResponse> RestoreHistoryAsync(RestoreHistoryRequest request) {
            return base.Channel.RestoreHistoryAsync(request);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        GetPTechSizesResponse OPENcontrolPortType.GetPTechSizes(GetPTechSizesRequest request) {
            return base.Channel.GetPTechSizes(request);
        }
        
        /// <summary>
        /// Sends only Process and returns three ushort values, Ind1, Ind2 and Ind3. They are copied
        /// from the flat response in that order, and the method does not relate them to each other.
        /// </summary>
        public ushort GetPTechSizes(ushort Process, out ushort Ind1, out ushort Ind2, out ushort Ind3, out uint ErrClass, out uint ErrNum) {
            GetPTechSizesRequest inValue = new GetPTechSizesRequest();
            inValue.Process = Process;
            GetPTechSizesResponse retVal = ((OPENcontrolPortType)(this)).GetPTechSizes(inValue);
            Ind1 = retVal.Ind1;
            Ind2 = retVal.Ind2;
            Ind3 = retVal.Ind3;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        /// <summary>
        /// Async form taking a prepared request. Ind1 to Ind3 are read from the completed response
        /// by the caller.
        /// </summary>
        public System.Threading.Tasks.Task<GetPTechSizesResponse> GetPTechSizesAsync(GetPTechSizesRequest request) {
            return base.Channel.GetPTechSizesAsync(request);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        LoadPTechResponse OPENcontrolPortType.LoadPTech(LoadPTechRequest request) {
            return base.Channel.LoadPTech(request);
        }
        
        /// <summary>
        /// All eight arguments are copied onto the flat request unchanged. NumVar and the length of
        /// Data are sent independently, and this method does not compare them.
        /// </summary>
        public ushort LoadPTech(ushort Process, string PPPathName, ushort WriteMode, ushort Sheet, ushort Line, ushort Column, ushort NumVar, doublearray Data, out uint ErrClass, out uint ErrNum) {
            LoadPTechRequest inValue = new LoadPTechRequest();
            inValue.Process = Process;
            inValue.PPPathName = PPPathName;
            inValue.WriteMode = WriteMode;
            inValue.Sheet = Sheet;
            inValue.Line = Line;
            inValue.Column = Column;
            inValue.NumVar = NumVar;
            // Data is passed by reference, so changes the caller makes to the same doublearray
            // before serialization would be sent as well.
            inValue.Data = Data;
            LoadPTechResponse retVal = ((OPENcontrolPortType)(this)).LoadPTech(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        /// <summary>
        /// Async variant that expects a fully populated LoadPTechRequest, with all eight fields set
        /// by the caller.
        /// </summary>
        public System.Threading.Tasks.Task<LoadPTechResponse> LoadPTechAsync(LoadPTechRequest request) {
            return base.Channel.LoadPTechAsync(request);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        GetMarkerInfoResponse OPENcontrolPortType.GetMarkerInfo(GetMarkerInfoRequest request) {
            return base.Channel.GetMarkerInfo(request);
        }
        
        /// <summary>
        /// Marker query with a wrapped body. Process and the byte Request go into the body, and
        /// MarkerInfo comes back as MARKERINFO.
        /// </summary>
        public ushort GetMarkerInfo(ushort Process, byte Request, out MARKERINFO MarkerInfo, out uint ErrClass, out uint ErrNum) {
            GetMarkerInfoRequest inValue = new GetMarkerInfoRequest();
            inValue.Body = new GetMarkerInfoRequestBody();
            inValue.Body.Process = Process;
            inValue.Body.Request = Request;
            GetMarkerInfoResponse retVal = ((OPENcontrolPortType)(this)).GetMarkerInfo(inValue);
            MarkerInfo = retVal.Body.MarkerInfo;
            ErrClass = retVal.Body.ErrClass;
            ErrNum = retVal.Body.ErrNum;
            return retVal.Body.retval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetMarkerInfoResponse> OPENcontrolPortType.GetMarkerInfoAsync(GetMarkerInfoRequest request) {
            return base.Channel.GetMarkerInfoAsync(request);
        }
        
        /// <summary>
        /// Builds the same two-field body and returns the Task. MarkerInfo is then read as
        /// Body.MarkerInfo.
        /// </summary>
        public System.Threading.Tasks.Task<GetMarkerInfoResponse> GetMarkerInfoAsync(ushort Process, byte Request) {
            GetMarkerInfoRequest inValue = new GetMarkerInfoRequest();
            inValue.Body = new GetMarkerInfoRequestBody();
            inValue.Body.Process = Process;
            inValue.Body.Request = Request;
            return ((OPENcontrolPortType)(this)).GetMarkerInfoAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        GetMarkerInfoExResponse OPENcontrolPortType.GetMarkerInfoEx(GetMarkerInfoExRequest request) {
            return base.Channel.GetMarkerInfoEx(request);
        }
        
        /// <summary>
        /// Same request fields as GetMarkerInfo, but the response carries MARKERINFOEX instead of
        /// MARKERINFO. The two calls are otherwise handled identically.
        /// </summary>
        public ushort GetMarkerInfoEx(ushort Process, byte Request, out MARKERINFOEX MarkerInfo, out uint ErrClass, out uint ErrNum) {
            GetMarkerInfoExRequest inValue = new GetMarkerInfoExRequest();
            inValue.Body = new GetMarkerInfoExRequestBody();
            inValue.Body.Process = Process;
            inValue.Body.Request = Request;
            GetMarkerInfoExResponse retVal = ((OPENcontrolPortType)(this)).GetMarkerInfoEx(inValue);
            MarkerInfo = retVal.Body.MarkerInfo;
            ErrClass = retVal.Body.ErrClass;
            ErrNum = retVal.Body.ErrNum;
            return retVal.Body.retval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetMarkerInfoExResponse> OPENcontrolPortType.GetMarkerInfoExAsync(GetMarkerInfoExRequest request) {
            return base.Channel.GetMarkerInfoExAsync(request);
        }
        
        /// <summary>
        /// Async extended marker query. The caller reads Body.MarkerInfo as MARKERINFOEX from the
        /// result.
        /// </summary>
        public System.Threading.Tasks.Task<GetMarkerInfoExResponse> GetMarkerInfoExAsync(ushort Process, byte Request) {
            GetMarkerInfoExRequest inValue = new GetMarkerInfoExRequest();
            inValue.Body = new GetMarkerInfoExRequestBody();
            inValue.Body.Process = Process;
            inValue.Body.Request = Request;
            return ((OPENcontrolPortType)(this)).GetMarkerInfoExAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ManagePartProgramResponse OPENcontrolPortType.ManagePartProgram(ManagePartProgramRequest request) {
            return base.Channel.ManagePartProgram(request);
        }
        
        /// <summary>
        /// Sends Process, Mode and PPPath on a flat request. Besides ErrClass and ErrNum it returns
        /// ErrString as raw bytes, which this method hands back without decoding, so any text
        /// conversion is left to the caller.
        /// </summary>
        public ushort ManagePartProgram(ushort Process, ushort Mode, string PPPath, out byte[] ErrString, out uint ErrClass, out uint ErrNum) {
            ManagePartProgramRequest inValue = new ManagePartProgramRequest();
            inValue.Process = Process;
            inValue.Mode = Mode;
            inValue.PPPath = PPPath;
            ManagePartProgramResponse retVal = ((OPENcontrolPortType)(this)).ManagePartProgram(inValue);
            ErrString = retVal.ErrString;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        /// <summary>
        /// Takes a prepared ManagePartProgramRequest. ErrString, ErrClass, ErrNum and retval are
        /// fields of the returned response.
        /// </summary>
        public System.Threading.Tasks.Task<ManagePartProgramResponse> ManagePartProgramAsync(ManagePartProgramRequest request) {
            return base.Channel.ManagePartProgramAsync(request);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        LogFSWriteRecordResponse OPENcontrolPortType.LogFSWriteRecord(LogFSWriteRecordRequest request) {
            return base.Channel.LogFSWriteRecord(request);
        }
        
        /// <summary>
        /// RecordLen and Record are placed on the request as separate values, and this method does
        /// not check RecordLen against Record.Length. Only ErrClass, ErrNum and retval come back.
        /// </summary>
        public ushort LogFSWriteRecord(ushort FileID, ushort Transaction, uint RecordLen, byte[] Record, out uint ErrClass, out uint ErrNum) {
            LogFSWriteRecordRequest inValue = new LogFSWriteRecordRequest();
            inValue.FileID = FileID;
            inValue.Transaction = Transaction;
            inValue.RecordLen = RecordLen;
            inValue.Record = Record;
            LogFSWriteRecordResponse retVal = ((OPENcontrolPortType)(this)).LogFSWriteRecord(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        /// <summary>
        /// Async write that takes a caller-built request with FileID, Transaction, RecordLen and
        /// Record already set.
        /// </summary>
        public System.Threading.Tasks.Task<LogFSWriteRecordResponse> LogFSWriteRecordAsync(LogFSWriteRecordRequest request) {
            return base.Channel.LogFSWriteRecordAsync(request);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        LogFSReadRecordResponse OPENcontrolPortType.LogFSReadRecord(LogFSReadRecordRequest request) {
            return base.Channel.LogFSReadRecord(request);
        }
        
        /// <summary>
        /// RecordLen is sent, and the response returns DataSize and Record separately. Both are
        /// copied out without comparing DataSize to the array's length, so callers decide how much
        /// of Record to use.
        /// </summary>
        public ushort LogFSReadRecord(ushort FileID, ushort Transaction, uint RecordLen, out uint DataSize, out byte[] Record, out uint ErrClass, out uint ErrNum) {
            LogFSReadRecordRequest inValue = new LogFSReadRecordRequest();
            inValue.FileID = FileID;
            inValue.Transaction = Transaction;
            inValue.RecordLen = RecordLen;
            LogFSReadRecordResponse retVal = ((OPENcontrolPortType)(this)).LogFSReadRecord(inValue);
            DataSize = retVal.DataSize;
            Record = retVal.Record;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        /// <summary>
        /// Async read with a prepared request. DataSize and Record are read from the response after
        /// completion.
        /// </summary>
        public System.Threading.Tasks.Task<LogFSReadRecordResponse> LogFSReadRecordAsync(LogFSReadRecordRequest request) {
            return base.Channel.LogFSReadRecordAsync(request);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ReadRemapDefinitionsResponse OPENcontrolPortType.ReadRemapDefinitions(ReadRemapDefinitionsRequest request) {
            return base.Channel.ReadRemapDefinitions(request);
        }
        
        /// <summary>
        /// ArraySize and Type go out on a flat request. The response supplies Array and
        /// DefinitionsCnt, which are copied as received with no check between them and ArraySize.
        /// </summary>
        public ushort ReadRemapDefinitions(int ArraySize, int Type, out REMAPDEFarray Array, out int DefinitionsCnt, out uint ErrClass, out uint ErrNum) {
            ReadRemapDefinitionsRequest inValue = new ReadRemapDefinitionsRequest();
            inValue.ArraySize = ArraySize;
            inValue.Type = Type;
            ReadRemapDefinitionsResponse retVal = ((OPENcontrolPortType)(this)).ReadRemapDefinitions(inValue);
            Array = retVal.Array;
            DefinitionsCnt = retVal.DefinitionsCnt;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        /// <summary>
        /// Async form taking a prepared ReadRemapDefinitionsRequest. Array and DefinitionsCnt are
        /// fields of the returned response.
        /// </summary>
        public System.Threading.Tasks.Task<ReadRemapDefinitionsResponse> ReadRemapDefinitionsAsync(ReadRemapDefinitionsRequest request) {
            return base.Channel.ReadRemapDefinitionsAsync(request);
        }
        
        /// <summary>
        /// Explicit channel forwarder for the remap write. Like the other explicit members, callers
        /// reach it only through an OPENcontrolPortType reference.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        WriteRemapDefinitionsResponse OPENcontrolPortType.WriteRemapDefinitions(WriteRemapDefinitionsRequest request) {
            return base.Channel.WriteRemapDefinitions(request);
        }
    }
}
