/*
 * Wraps remote operations of the OPENcontrol service as WCF client calls: MonGetMov sampling,
 * drive and board information, statistics, Amp selection, ECATDiagn device diagnostics and a group
 * of openPad operations. Each operation is built from up to four pieces. An explicit interface
 * member hands a request message straight to base.Channel. A public synchronous wrapper packs
 * plain arguments into a new request, calls through the OPENcontrolPortType view of this client
 * and copies response fields into out parameters. Async members return the raw response task.
 * Messages either carry their fields directly or inside a Body object, and each wrapper reads from
 * the matching place. No wrapper inspects retval, ErrClass or ErrNum, and a transport failure
 * surfaces as an exception from the channel.
 */
namespace WeltaVik.OPENControl {
    using System.ServiceModel;
    using System.Threading.Tasks;
    using System.ComponentModel;

    public partial class OPENcontrolPortTypeClient : System.ServiceModel.ClientBase<OPENcontrolPortType>, OPENcontrolPortType {
        
        /// <summary>
        /// Packs ChannelID, VariableID and MaxSamples into a flat MonGetMovRequest and copies five
        /// response fields into out parameters. The wrapper does not relate numSampleRead to
        /// MaxSamples or to the lengths of readData and timeBuffer, so callers must bound any loop
        /// over the arrays themselves. If the call throws, the caller receives none of the out
        /// values.
        /// </summary>
        public ushort MonGetMov(uint ChannelID, ushort VariableID, ushort MaxSamples, out ushort numSampleRead, out MONENTEMOVIarray readData, out longlongarray timeBuffer, out uint ErrClass, out uint ErrNum) {
            MonGetMovRequest inValue = new MonGetMovRequest();
            inValue.ChannelID = ChannelID;
            inValue.VariableID = VariableID;
            inValue.MaxSamples = MaxSamples;
            // The cast calls the interface member that takes a request message. For the operations
            // below that member is an explicit implementation, which C# only exposes through the
            // interface type, so without the cast this line would not reach it.
            MonGetMovResponse retVal = ((OPENcontrolPortType)(this)).MonGetMov(inValue);
            numSampleRead = retVal.numSampleRead;
            readData = retVal.readData;
            timeBuffer = retVal.timeBuffer;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            // retval becomes the method result only after every out parameter has been assigned.
            // Like ErrClass and ErrNum, it is passed through without interpretation.
            return retVal.retval;
        }
        
        /// <summary>
        /// Forwards a request the caller has already built. The task yields the whole
        /// MonGetMovResponse, so retval, ErrClass and ErrNum are read from the task's result rather
        /// than from out parameters.
        /// </summary>
        public System.Threading.Tasks.Task<MonGetMovResponse> MonGetMovAsync(MonGetMovRequest request) {
            return base.Channel.MonGetMovAsync(request);
        }
        
        /// <summary>
        /// Explicit interface implementation that passes the request to base.Channel unchanged.
        /// EditorBrowsableState.Advanced hides it from default completion lists, leaving the
        /// argument-based overload as the visible entry point.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetDriveBasicInfoResponse OPENcontrolPortType.GetDriveBasicInfo(GetDriveBasicInfoRequest request) {
            return base.Channel.GetDriveBasicInfo(request);
        }
        
        /// <summary>
        /// Uses the Body-wrapped message shape, so the argument and all results travel inside Body
        /// objects. For example, GetDriveBasicInfo(3, out info, out c, out n) sends a request whose
        /// Body.AxisID is 3. It then copies Body.DriveBasicInfo, Body.ErrClass, Body.ErrNum and
        /// Body.retval from the response.
        /// </summary>
        public ushort GetDriveBasicInfo(ushort AxisID, out DRIVEBASICINFO DriveBasicInfo, out uint ErrClass, out uint ErrNum) {
            GetDriveBasicInfoRequest inValue = new GetDriveBasicInfoRequest();
            // A new Body is attached before AxisID is written, so the write does not depend on
            // what the request constructor provides.
            inValue.Body = new GetDriveBasicInfoRequestBody();
            inValue.Body.AxisID = AxisID;
            // Every result below is read through retVal.Body. A response that arrives without a
            // Body would throw NullReferenceException here, before any out parameter is assigned.
            GetDriveBasicInfoResponse retVal = ((OPENcontrolPortType)(this)).GetDriveBasicInfo(inValue);
            DriveBasicInfo = retVal.Body.DriveBasicInfo;
            ErrClass = retVal.Body.ErrClass;
            ErrNum = retVal.Body.ErrNum;
            return retVal.Body.retval;
        }
        
        /// <summary>
        /// Returns the channel's task for the prebuilt request without awaiting it. Completion and
        /// any failure are observed by whoever awaits the returned task.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetDriveBasicInfoResponse> OPENcontrolPortType.GetDriveBasicInfoAsync(GetDriveBasicInfoRequest request) {
            return base.Channel.GetDriveBasicInfoAsync(request);
        }
        
        /// <summary>
        /// Builds the same Body-wrapped request as the synchronous wrapper but returns the response
        /// task instead. Callers unwrap Body themselves to reach DriveBasicInfo, retval, ErrClass
        /// and ErrNum.
        /// </summary>
        public System.Threading.Tasks.Task<GetDriveBasicInfoResponse> GetDriveBasicInfoAsync(ushort AxisID) {
            GetDriveBasicInfoRequest inValue = new GetDriveBasicInfoRequest();
            inValue.Body = new GetDriveBasicInfoRequestBody();
            inValue.Body.AxisID = AxisID;
            // The interface cast routes to the explicit async member above, which hands the
            // request to base.Channel.
            return ((OPENcontrolPortType)(this)).GetDriveBasicInfoAsync(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ReadStatisticsResponse OPENcontrolPortType.ReadStatistics(ReadStatisticsRequest request) {
            return base.Channel.ReadStatistics(request);
        }
        
        /// <summary>
        /// Uses flat messages: NumVar is set directly on the request, and Value, ErrClass, ErrNum
        /// and retval are read directly from the response. The wrapper does not check that Value
        /// holds NumVar entries.
        /// </summary>
        public ushort ReadStatistics(ushort NumVar, out longlongarray Value, out uint ErrClass, out uint ErrNum) {
            ReadStatisticsRequest inValue = new ReadStatisticsRequest();
            inValue.NumVar = NumVar;
            ReadStatisticsResponse retVal = ((OPENcontrolPortType)(this)).ReadStatistics(inValue);
            Value = retVal.Value;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        /// <summary>
        /// The caller must already have set NumVar on the request. The response task exposes Value
        /// and the error fields without a Body layer.
        /// </summary>
        public System.Threading.Tasks.Task<ReadStatisticsResponse> ReadStatisticsAsync(ReadStatisticsRequest request) {
            return base.Channel.ReadStatisticsAsync(request);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ReadStatisticsBaseFrequencyResponse OPENcontrolPortType.ReadStatisticsBaseFrequency(ReadStatisticsBaseFrequencyRequest request) {
            return base.Channel.ReadStatisticsBaseFrequency(request);
        }
        
        /// <summary>
        /// The operation takes no inputs, yet an empty request object is still created and sent,
        /// because the interface member requires a request message. Only baseFrequency and the
        /// error fields come back.
        /// </summary>
        public ushort ReadStatisticsBaseFrequency(out long baseFrequency, out uint ErrClass, out uint ErrNum) {
            ReadStatisticsBaseFrequencyRequest inValue = new ReadStatisticsBaseFrequencyRequest();
            ReadStatisticsBaseFrequencyResponse retVal = ((OPENcontrolPortType)(this)).ReadStatisticsBaseFrequency(inValue);
            baseFrequency = retVal.baseFrequency;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        public System.Threading.Tasks.Task<ReadStatisticsBaseFrequencyResponse> ReadStatisticsBaseFrequencyAsync(ReadStatisticsBaseFrequencyRequest request) {
            return base.Channel.ReadStatisticsBaseFrequencyAsync(request);
        }

        /// <summary>
        /// Same pass-through as the other explicit members. The public overload below is the usual
        /// way in.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetActiveAmpResponse OPENcontrolPortType.GetActiveAmp(GetActiveAmpRequest request) {
            return base.Channel.GetActiveAmp(request);
        }
        
        /// <summary>
        /// Reads ActiveAmp and RunningAmp in one round trip. They arrive as separate fields, and
        /// the wrapper does not compare them.
        /// </summary>
        public ushort GetActiveAmp(out ushort ActiveAmp, out ushort RunningAmp, out uint ErrClass, out uint ErrNum) {
            GetActiveAmpRequest inValue = new GetActiveAmpRequest();
            GetActiveAmpResponse retVal = ((OPENcontrolPortType)(this)).GetActiveAmp(inValue);
            ActiveAmp = retVal.ActiveAmp;
            RunningAmp = retVal.RunningAmp;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        public System.Threading.Tasks.Task<GetActiveAmpResponse> GetActiveAmpAsync(GetActiveAmpRequest request) {
            return base.Channel.GetActiveAmpAsync(request);
        }
        
        /// <summary>
        /// Explicit member for the write counterpart of GetActiveAmp. It forwards the request as
        /// is.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        SetActiveAmpResponse OPENcontrolPortType.SetActiveAmp(SetActiveAmpRequest request) {
            return base.Channel.SetActiveAmp(request);
        }
        
        /// <summary>
        /// Writes only ActiveAmp, and the response carries no Amp value back. Reading the values
        /// afterwards takes a separate GetActiveAmp call, and nothing here orders the two calls.
        /// </summary>
        public ushort SetActiveAmp(ushort ActiveAmp, out uint ErrClass, out uint ErrNum) {
            SetActiveAmpRequest inValue = new SetActiveAmpRequest();
            inValue.ActiveAmp = ActiveAmp;
            SetActiveAmpResponse retVal = ((OPENcontrolPortType)(this)).SetActiveAmp(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        public System.Threading.Tasks.Task<SetActiveAmpResponse> SetActiveAmpAsync(SetActiveAmpRequest request) {
            return base.Channel.SetActiveAmpAsync(request);
        }
        
        /// <summary>
        /// Explicit pass-through for the ECATDiagn device count. The public overload below builds
        /// the request from Board and MstInst.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ECATDiagnGetDevNumResponse OPENcontrolPortType.ECATDiagnGetDevNum(ECATDiagnGetDevNumRequest request) {
            return base.Channel.ECATDiagnGetDevNum(request);
        }
        
        /// <summary>
        /// Board and MstInst are forwarded unchanged, with no range check on this side. Any
        /// rejection by the service can only show up in retval, ErrClass and ErrNum.
        /// </summary>
        public ushort ECATDiagnGetDevNum(ushort Board, ushort MstInst, out ushort DevicesNum, out uint ErrClass, out uint ErrNum) {
            ECATDiagnGetDevNumRequest inValue = new ECATDiagnGetDevNumRequest();
            inValue.Board = Board;
            inValue.MstInst = MstInst;
            ECATDiagnGetDevNumResponse retVal = ((OPENcontrolPortType)(this)).ECATDiagnGetDevNum(inValue);
            DevicesNum = retVal.DevicesNum;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        public System.Threading.Tasks.Task<ECATDiagnGetDevNumResponse> ECATDiagnGetDevNumAsync(ECATDiagnGetDevNumRequest request) {
            return base.Channel.ECATDiagnGetDevNumAsync(request);
        }
        
        /// <summary>
        /// Explicit pass-through; the public overload below fills the five request fields from
        /// plain arguments.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ECATDiagnGetDevInfResponse OPENcontrolPortType.ECATDiagnGetDevInf(ECATDiagnGetDevInfRequest request) {
            return base.Channel.ECATDiagnGetDevInf(request);
        }
        
        /// <summary>
        /// All five addressing and count arguments are copied into the request unchanged. NumRead
        /// and the DevicesDiag array come back as separate fields. The wrapper neither compares
        /// NumRead with NumToRead nor trims DevicesDiag to NumRead entries.
        /// </summary>
        public ushort ECATDiagnGetDevInf(ushort Board, ushort MstInst, ushort UseIncAddr, ushort DeviceAddr, ushort NumToRead, out ushort NumRead, out DevicesDiagarray DevicesDiag, out uint ErrClass, out uint ErrNum) {
            ECATDiagnGetDevInfRequest inValue = new ECATDiagnGetDevInfRequest();
            inValue.Board = Board;
            inValue.MstInst = MstInst;
            inValue.UseIncAddr = UseIncAddr;
            inValue.DeviceAddr = DeviceAddr;
            inValue.NumToRead = NumToRead;
            ECATDiagnGetDevInfResponse retVal = ((OPENcontrolPortType)(this)).ECATDiagnGetDevInf(inValue);
            // NumRead is copied before DevicesDiag, but both come from the same response object,
            // so their order here has no effect.
            NumRead = retVal.NumRead;
            DevicesDiag = retVal.DevicesDiag;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        public System.Threading.Tasks.Task<ECATDiagnGetDevInfResponse> ECATDiagnGetDevInfAsync(ECATDiagnGetDevInfRequest request) {
            return base.Channel.ECATDiagnGetDevInfAsync(request);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ECATDiagnSetDevInfResponse OPENcontrolPortType.ECATDiagnSetDevInf(ECATDiagnSetDevInfRequest request) {
            return base.Channel.ECATDiagnSetDevInf(request);
        }
        
        /// <summary>
        /// Takes the same Board, MstInst, UseIncAddr, DeviceAddr and count arguments as
        /// ECATDiagnGetDevInf, plus ParamID and a 64-bit ParamValue. NumWritten is returned as the
        /// service reports it, without comparison to NumToWrite.
        /// </summary>
        public ushort ECATDiagnSetDevInf(ushort Board, ushort MstInst, ushort UseIncAddr, ushort DeviceAddr, ushort NumToWrite, ushort ParamID, ulong ParamValue, out ushort NumWritten, out uint ErrClass, out uint ErrNum) {
            ECATDiagnSetDevInfRequest inValue = new ECATDiagnSetDevInfRequest();
            inValue.Board = Board;
            inValue.MstInst = MstInst;
            inValue.UseIncAddr = UseIncAddr;
            inValue.DeviceAddr = DeviceAddr;
            inValue.NumToWrite = NumToWrite;
            inValue.ParamID = ParamID;
            inValue.ParamValue = ParamValue;
            ECATDiagnSetDevInfResponse retVal = ((OPENcontrolPortType)(this)).ECATDiagnSetDevInf(inValue);
            NumWritten = retVal.NumWritten;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        public System.Threading.Tasks.Task<ECATDiagnSetDevInfResponse> ECATDiagnSetDevInfAsync(ECATDiagnSetDevInfRequest request) {
            return base.Channel.ECATDiagnSetDevInfAsync(request);
        }
        
        /// <summary>
        /// Explicit pass-through for the ECATDiagn notification read.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ECATDiagnGetNotificationsResponse OPENcontrolPortType.ECATDiagnGetNotifications(ECATDiagnGetNotificationsRequest request) {
            return base.Channel.ECATDiagnGetNotifications(request);
        }
        
        /// <summary>
        /// Only Board and MstInst are sent. NumRead and the DiagNotifications array come back
        /// separately, and the caller must use NumRead when walking the array.
        /// </summary>
        public ushort ECATDiagnGetNotifications(ushort Board, ushort MstInst, out ushort NumRead, out DiagNotificationsarray DiagNotifications, out uint ErrClass, out uint ErrNum) {
            ECATDiagnGetNotificationsRequest inValue = new ECATDiagnGetNotificationsRequest();
            inValue.Board = Board;
            inValue.MstInst = MstInst;
            ECATDiagnGetNotificationsResponse retVal = ((OPENcontrolPortType)(this)).ECATDiagnGetNotifications(inValue);
            NumRead = retVal.NumRead;
            DiagNotifications = retVal.DiagNotifications;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        public System.Threading.Tasks.Task<ECATDiagnGetNotificationsResponse> ECATDiagnGetNotificationsAsync(ECATDiagnGetNotificationsRequest request) {
            return base.Channel.ECATDiagnGetNotificationsAsync(request);
        }
        
        /// <summary>
        /// Explicit pass-through. SysGetBoard uses Body-wrapped messages like GetDriveBasicInfo.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        SysGetBoardResponse OPENcontrolPortType.SysGetBoard(SysGetBoardRequest request) {
            return base.Channel.SysGetBoard(request);
        }
        
        /// <summary>
        /// NBoard goes into a new request Body. BoardDescriptor, ErrClass, ErrNum and retval are
        /// then read back from the response Body.
        /// </summary>
        public ushort SysGetBoard(uint NBoard, out BrdRDescr BoardDescriptor, out uint ErrClass, out uint ErrNum) {
            SysGetBoardRequest inValue = new SysGetBoardRequest();
            inValue.Body = new SysGetBoardRequestBody();
            inValue.Body.NBoard = NBoard;
            SysGetBoardResponse retVal = ((OPENcontrolPortType)(this)).SysGetBoard(inValue);
            BoardDescriptor = retVal.Body.BoardDescriptor;
            ErrClass = retVal.Body.ErrClass;
            ErrNum = retVal.Body.ErrNum;
            return retVal.Body.retval;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SysGetBoardResponse> OPENcontrolPortType.SysGetBoardAsync(SysGetBoardRequest request) {
            return base.Channel.SysGetBoardAsync(request);
        }
        
        /// <summary>
        /// Builds the Body-wrapped request from NBoard and returns the whole SysGetBoardResponse,
        /// where BoardDescriptor sits under Body.
        /// </summary>
        public System.Threading.Tasks.Task<SysGetBoardResponse> SysGetBoardAsync(uint NBoard) {
            SysGetBoardRequest inValue = new SysGetBoardRequest();
            inValue.Body = new SysGetBoardRequestBody();
            inValue.Body.NBoard = NBoard;
            return ((OPENcontrolPortType)(this)).SysGetBoardAsync(inValue);
        }
        
        /// <summary>
        /// Explicit pass-through for the base station version request.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        openPadRequestBaseStationVersionsResponse OPENcontrolPortType.openPadRequestBaseStationVersions(openPadRequestBaseStationVersionsRequest request) {
            return base.Channel.openPadRequestBaseStationVersions(request);
        }
        
        /// <summary>
        /// Sends a request with no fields and returns only retval, ErrClass and ErrNum, with no
        /// version data. That data is exposed by openPadReadBaseStationVersions, and nothing in
        /// this class ties the two calls together or enforces an order between them.
        /// </summary>
        public ushort openPadRequestBaseStationVersions(out uint ErrClass, out uint ErrNum) {
            openPadRequestBaseStationVersionsRequest inValue = new openPadRequestBaseStationVersionsRequest();
            openPadRequestBaseStationVersionsResponse retVal = ((OPENcontrolPortType)(this)).openPadRequestBaseStationVersions(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        public System.Threading.Tasks.Task<openPadRequestBaseStationVersionsResponse> openPadRequestBaseStationVersionsAsync(openPadRequestBaseStationVersionsRequest request) {
            return base.Channel.openPadRequestBaseStationVersionsAsync(request);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        openPadReadBaseStationVersionsResponse OPENcontrolPortType.openPadReadBaseStationVersions(openPadReadBaseStationVersionsRequest request) {
            return base.Channel.openPadReadBaseStationVersions(request);
        }
        
        /// <summary>
        /// Reads status, versions and the error fields from a Body-wrapped response. The status
        /// byte is returned beside retval rather than folded into it, so a caller has to inspect
        /// both; the wrapper interprets neither.
        /// </summary>
        public ushort openPadReadBaseStationVersions(out byte status, out openPadVersions versions, out uint ErrClass, out uint ErrNum) {
            openPadReadBaseStationVersionsRequest inValue = new openPadReadBaseStationVersionsRequest();
            // An empty Body is attached even though no input fields exist, so the request carries
            // a non-null Body.
            inValue.Body = new openPadReadBaseStationVersionsRequestBody();
            openPadReadBaseStationVersionsResponse retVal = ((OPENcontrolPortType)(this)).openPadReadBaseStationVersions(inValue);
            status = retVal.Body.status;
            versions = retVal.Body.versions;
            ErrClass = retVal.Body.ErrClass;
            ErrNum = retVal.Body.ErrNum;
            return retVal.Body.retval;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<openPadReadBaseStationVersionsResponse> OPENcontrolPortType.openPadReadBaseStationVersionsAsync(openPadReadBaseStationVersionsRequest request) {
            return base.Channel.openPadReadBaseStationVersionsAsync(request);
        }
        
        /// <summary>
        /// Parameterless async wrapper. It builds the same empty Body-wrapped request, and the
        /// response task's Body holds status and versions.
        /// </summary>
        public System.Threading.Tasks.Task<openPadReadBaseStationVersionsResponse> openPadReadBaseStationVersionsAsync() {
            openPadReadBaseStationVersionsRequest inValue = new openPadReadBaseStationVersionsRequest();
            inValue.Body = new openPadReadBaseStationVersionsRequestBody();
            return ((OPENcontrolPortType)(this)).openPadReadBaseStationVersionsAsync(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        openPadRequestTerminalVersionsResponse OPENcontrolPortType.openPadRequestTerminalVersions(openPadRequestTerminalVersionsRequest request) {
            return base.Channel.openPadRequestTerminalVersions(request);
        }
        
        /// <summary>
        /// Same request-only shape as openPadRequestBaseStationVersions, but for the terminal
        /// operation. Only error information returns, and the version data comes from
        /// openPadReadTerminalVersions.
        /// </summary>
        public ushort openPadRequestTerminalVersions(out uint ErrClass, out uint ErrNum) {
            openPadRequestTerminalVersionsRequest inValue = new openPadRequestTerminalVersionsRequest();
            openPadRequestTerminalVersionsResponse retVal = ((OPENcontrolPortType)(this)).openPadRequestTerminalVersions(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        public System.Threading.Tasks.Task<openPadRequestTerminalVersionsResponse> openPadRequestTerminalVersionsAsync(openPadRequestTerminalVersionsRequest request) {
            return base.Channel.openPadRequestTerminalVersionsAsync(request);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        openPadReadTerminalVersionsResponse OPENcontrolPortType.openPadReadTerminalVersions(openPadReadTerminalVersionsRequest request) {
            return base.Channel.openPadReadTerminalVersions(request);
        }
        
        /// <summary>
        /// Matches openPadReadBaseStationVersions in shape, including the empty Body and the
        /// separate status byte, but calls the terminal operation.
        /// </summary>
        public ushort openPadReadTerminalVersions(out byte status, out openPadVersions versions, out uint ErrClass, out uint ErrNum) {
            openPadReadTerminalVersionsRequest inValue = new openPadReadTerminalVersionsRequest();
            inValue.Body = new openPadReadTerminalVersionsRequestBody();
            openPadReadTerminalVersionsResponse retVal = ((OPENcontrolPortType)(this)).openPadReadTerminalVersions(inValue);
            status = retVal.Body.status;
            versions = retVal.Body.versions;
            ErrClass = retVal.Body.ErrClass;
            ErrNum = retVal.Body.ErrNum;
            return retVal.Body.retval;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<openPadReadTerminalVersionsResponse> OPENcontrolPortType.openPadReadTerminalVersionsAsync(openPadReadTerminalVersionsRequest request) {
            return base.Channel.openPadReadTerminalVersionsAsync(request);
        }
        
        public System.Threading.Tasks.Task<openPadReadTerminalVersionsResponse> openPadReadTerminalVersionsAsync() {
            openPadReadTerminalVersionsRequest inValue = new openPadReadTerminalVersionsRequest();
            inValue.Body = new openPadReadTerminalVersionsRequestBody();
            return ((OPENcontrolPortType)(this)).openPadReadTerminalVersionsAsync(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        openPadConfigureServiceAppResponse OPENcontrolPortType.openPadConfigureServiceApp(openPadConfigureServiceAppRequest request) {
            return base.Channel.openPadConfigureServiceApp(request);
        }
        
        /// <summary>
        /// Passes three ushort settings in one flat request. They are forwarded as given, so zero
        /// is sent like any other value, and any limits are applied by the service, not here.
        /// </summary>
        public ushort openPadConfigureServiceApp(ushort cncReadyTimeout, ushort cycleTime, ushort poweroffTimeout, out uint ErrClass, out uint ErrNum) {
            openPadConfigureServiceAppRequest inValue = new openPadConfigureServiceAppRequest();
            inValue.cncReadyTimeout = cncReadyTimeout;
            inValue.cycleTime = cycleTime;
            inValue.poweroffTimeout = poweroffTimeout;
            openPadConfigureServiceAppResponse retVal = ((OPENcontrolPortType)(this)).openPadConfigureServiceApp(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        public System.Threading.Tasks.Task<openPadConfigureServiceAppResponse> openPadConfigureServiceAppAsync(openPadConfigureServiceAppRequest request) {
            return base.Channel.openPadConfigureServiceAppAsync(request);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        openPadEnableCncReadyResponse OPENcontrolPortType.openPadEnableCncReady(openPadEnableCncReadyRequest request) {
            return base.Channel.openPadEnableCncReady(request);
        }
        
        /// <summary>
        /// enable is sent as a raw byte rather than a bool, so any value from 0 to 255 reaches the
        /// service unchanged.
        /// </summary>
        public ushort openPadEnableCncReady(byte enable, out uint ErrClass, out uint ErrNum) {
            openPadEnableCncReadyRequest inValue = new openPadEnableCncReadyRequest();
            inValue.enable = enable;
            openPadEnableCncReadyResponse retVal = ((OPENcontrolPortType)(this)).openPadEnableCncReady(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        public System.Threading.Tasks.Task<openPadEnableCncReadyResponse> openPadEnableCncReadyAsync(openPadEnableCncReadyRequest request) {
            return base.Channel.openPadEnableCncReadyAsync(request);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        openPadReadTerminalKeyboardResponse OPENcontrolPortType.openPadReadTerminalKeyboard(openPadReadTerminalKeyboardRequest request) {
            return base.Channel.openPadReadTerminalKeyboard(request);
        }
        
        /// <summary>
        /// Keyboard data is read from a Body-wrapped response. Each call is its own round trip, and
        /// nothing here buffers or merges results between calls.
        /// </summary>
        public ushort openPadReadTerminalKeyboard(out openPadKeyboardData keyboardData, out uint ErrClass, out uint ErrNum) {
            openPadReadTerminalKeyboardRequest inValue = new openPadReadTerminalKeyboardRequest();
            inValue.Body = new openPadReadTerminalKeyboardRequestBody();
            openPadReadTerminalKeyboardResponse retVal = ((OPENcontrolPortType)(this)).openPadReadTerminalKeyboard(inValue);
            keyboardData = retVal.Body.keyboardData;
            ErrClass = retVal.Body.ErrClass;
            ErrNum = retVal.Body.ErrNum;
            return retVal.Body.retval;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<openPadReadTerminalKeyboardResponse> OPENcontrolPortType.openPadReadTerminalKeyboardAsync(openPadReadTerminalKeyboardRequest request) {
            return base.Channel.openPadReadTerminalKeyboardAsync(request);
        }
        
        /// <summary>
        /// Builds the empty Body-wrapped request and returns the response task, where keyboardData
        /// sits under Body.
        /// </summary>
        public System.Threading.Tasks.Task<openPadReadTerminalKeyboardResponse> openPadReadTerminalKeyboardAsync() {
            openPadReadTerminalKeyboardRequest inValue = new openPadReadTerminalKeyboardRequest();
            inValue.Body = new openPadReadTerminalKeyboardRequestBody();
            return ((OPENcontrolPortType)(this)).openPadReadTerminalKeyboardAsync(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        openPadRequestWifiParametersResponse OPENcontrolPortType.openPadRequestWifiParameters(openPadRequestWifiParametersRequest request) {
            return base.Channel.openPadRequestWifiParameters(request);
        }
        
        /// <summary>
        /// Request-only call with an empty flat request that returns just retval, ErrClass and
        /// ErrNum. openPadReadWifiParameters returns the values.
        /// </summary>
        public ushort openPadRequestWifiParameters(out uint ErrClass, out uint ErrNum) {
            openPadRequestWifiParametersRequest inValue = new openPadRequestWifiParametersRequest();
            openPadRequestWifiParametersResponse retVal = ((OPENcontrolPortType)(this)).openPadRequestWifiParameters(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        public System.Threading.Tasks.Task<openPadRequestWifiParametersResponse> openPadRequestWifiParametersAsync(openPadRequestWifiParametersRequest request) {
            return base.Channel.openPadRequestWifiParametersAsync(request);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        openPadReadWifiParametersResponse OPENcontrolPortType.openPadReadWifiParameters(openPadReadWifiParametersRequest request) {
            return base.Channel.openPadReadWifiParameters(request);
        }
        
        /// <summary>
        /// Copies six fields from a flat response. ssidLen and SSID arrive separately, and the
        /// wrapper does not compare ssidLen with SSID.Length, so callers decide which one to rely
        /// on.
        /// </summary>
        public ushort openPadReadWifiParameters(out byte status, out ushort wifiFrequency, out ushort ssidLen, out string SSID, out uint ErrClass, out uint ErrNum) {
            openPadReadWifiParametersRequest inValue = new openPadReadWifiParametersRequest();
            openPadReadWifiParametersResponse retVal = ((OPENcontrolPortType)(this)).openPadReadWifiParameters(inValue);
            status = retVal.status;
            wifiFrequency = retVal.wifiFrequency;
            ssidLen = retVal.ssidLen;
            SSID = retVal.SSID;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        public System.Threading.Tasks.Task<openPadReadWifiParametersResponse> openPadReadWifiParametersAsync(openPadReadWifiParametersRequest request) {
            return base.Channel.openPadReadWifiParametersAsync(request);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        openPadRequestCameraStateChangeResponse OPENcontrolPortType.openPadRequestCameraStateChange(openPadRequestCameraStateChangeRequest request) {
            return base.Channel.openPadRequestCameraStateChange(request);
        }
        
        /// <summary>
        /// newState and ledStatus are raw bytes forwarded unchanged; the wrapper defines no allowed
        /// values for them.
        /// </summary>
        public ushort openPadRequestCameraStateChange(byte newState, byte ledStatus, out uint ErrClass, out uint ErrNum) {
            openPadRequestCameraStateChangeRequest inValue = new openPadRequestCameraStateChangeRequest();
            inValue.newState = newState;
            inValue.ledStatus = ledStatus;
            openPadRequestCameraStateChangeResponse retVal = ((OPENcontrolPortType)(this)).openPadRequestCameraStateChange(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        public System.Threading.Tasks.Task<openPadRequestCameraStateChangeResponse> openPadRequestCameraStateChangeAsync(openPadRequestCameraStateChangeRequest request) {
            return base.Channel.openPadRequestCameraStateChangeAsync(request);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        openPadConfigureBarCodeReaderResponse OPENcontrolPortType.openPadConfigureBarCodeReader(openPadConfigureBarCodeReaderRequest request) {
            return base.Channel.openPadConfigureBarCodeReader(request);
        }
        
        /// <summary>
        /// cameraKillTimeout, ledState and barcodeKeyConfig are copied into the flat request
        /// exactly as given, with no validation on this side.
        /// </summary>
        public ushort openPadConfigureBarCodeReader(ushort cameraKillTimeout, byte ledState, byte barcodeKeyConfig, out uint ErrClass, out uint ErrNum) {
            openPadConfigureBarCodeReaderRequest inValue = new openPadConfigureBarCodeReaderRequest();
            inValue.cameraKillTimeout = cameraKillTimeout;
            inValue.ledState = ledState;
            inValue.barcodeKeyConfig = barcodeKeyConfig;
            openPadConfigureBarCodeReaderResponse retVal = ((OPENcontrolPortType)(this)).openPadConfigureBarCodeReader(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        public System.Threading.Tasks.Task<openPadConfigureBarCodeReaderResponse> openPadConfigureBarCodeReaderAsync(openPadConfigureBarCodeReaderRequest request) {
            return base.Channel.openPadConfigureBarCodeReaderAsync(request);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        openPadConfigureStreamingVideoResponse OPENcontrolPortType.openPadConfigureStreamingVideo(openPadConfigureStreamingVideoRequest request) {
            return base.Channel.openPadConfigureStreamingVideo(request);
        }
        
        /// <summary>
        /// Sends five settings in one flat request and returns only error information, so the
        /// applied configuration cannot be read back through this call.
        /// </summary>
        public ushort openPadConfigureStreamingVideo(ushort bitrate, byte ledState, byte focusInterval, byte[] DestinationIpAddress, ushort destinationUdpPort, out uint ErrClass, out uint ErrNum) {
            openPadConfigureStreamingVideoRequest inValue = new openPadConfigureStreamingVideoRequest();
            inValue.bitrate = bitrate;
            inValue.ledState = ledState;
            inValue.focusInterval = focusInterval;
            // The byte array is assigned by reference, not copied, and its length is not checked.
            // A null array is passed on as null.
            inValue.DestinationIpAddress = DestinationIpAddress;
            inValue.destinationUdpPort = destinationUdpPort;
            openPadConfigureStreamingVideoResponse retVal = ((OPENcontrolPortType)(this)).openPadConfigureStreamingVideo(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        public System.Threading.Tasks.Task<openPadConfigureStreamingVideoResponse> openPadConfigureStreamingVideoAsync(openPadConfigureStreamingVideoRequest request) {
            return base.Channel.openPadConfigureStreamingVideoAsync(request);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        openPadReadBarcodeResponse OPENcontrolPortType.openPadReadBarcode(openPadReadBarcodeRequest request) {
            return base.Channel.openPadReadBarcode(request);
        }
        
        /// <summary>
        /// barcodeReadNum, barcodeType, barcodeSize and the string buffer are copied out
        /// separately. The wrapper does not compare barcodeSize with buffer.Length, and buffer is
        /// null whenever the response field is null.
        /// </summary>
        public ushort openPadReadBarcode(out ushort barcodeReadNum, out ushort barcodeType, out ushort barcodeSize, out string buffer, out uint ErrClass, out uint ErrNum) {
            openPadReadBarcodeRequest inValue = new openPadReadBarcodeRequest();
            openPadReadBarcodeResponse retVal = ((OPENcontrolPortType)(this)).openPadReadBarcode(inValue);
            barcodeReadNum = retVal.barcodeReadNum;
            barcodeType = retVal.barcodeType;
            barcodeSize = retVal.barcodeSize;
            buffer = retVal.buffer;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        /// <summary>
        /// Forwards a caller-built request. The response task carries the barcode fields flat,
        /// without a Body layer.
        /// </summary>
        public System.Threading.Tasks.Task<openPadReadBarcodeResponse> openPadReadBarcodeAsync(openPadReadBarcodeRequest request) {
            return base.Channel.openPadReadBarcodeAsync(request);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        openPadRequestStatisticsResponse OPENcontrolPortType.openPadRequestStatistics(openPadRequestStatisticsRequest request)
        {
            return base.Channel.openPadRequestStatistics(request);
        }

        /// <summary>
        /// Type is forwarded as a raw byte. The response carries only retval, ErrClass and ErrNum,
        /// and the statistics themselves come from openPadReadStatistics.
        /// </summary>
        public ushort openPadRequestStatistics(byte Type, out uint ErrClass, out uint ErrNum)
        {
            openPadRequestStatisticsRequest inValue = new openPadRequestStatisticsRequest();
            inValue.Type = Type;
            openPadRequestStatisticsResponse retVal = ((OPENcontrolPortType)(this)).openPadRequestStatistics(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }

        /// <summary>
        /// The caller supplies the request with Type already set, and the task yields only the
        /// status fields.
        /// </summary>
        public System.Threading.Tasks.Task<openPadRequestStatisticsResponse> openPadRequestStatisticsAsync(openPadRequestStatisticsRequest request)
        {
            return base.Channel.openPadRequestStatisticsAsync(request);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        openPadReadStatisticsResponse OPENcontrolPortType.openPadReadStatistics(openPadReadStatisticsRequest request)
        {
            return base.Channel.openPadReadStatistics(request);
        }

        /// <summary>
        /// Body-wrapped like the other read operations: an empty Body is attached, and statistics,
        /// ErrClass, ErrNum and retval are read from the response Body.
        /// </summary>
        public ushort openPadReadStatistics(out openPadStatistics statistics, out uint ErrClass, out uint ErrNum)
        {
            openPadReadStatisticsRequest inValue = new openPadReadStatisticsRequest();
            inValue.Body = new openPadReadStatisticsRequestBody();
            openPadReadStatisticsResponse retVal = ((OPENcontrolPortType)(this)).openPadReadStatistics(inValue);
            statistics = retVal.Body.statistics;
            ErrClass = retVal.Body.ErrClass;
            ErrNum = retVal.Body.ErrNum;
            return retVal.Body.retval;
        }

        /// <summary>
        /// As an explicit implementation, this member is reachable only through the
        /// OPENcontrolPortType type. A caller using it casts the client and builds the request the
        /// way openPadReadStatistics does, Body included.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<openPadReadStatisticsResponse> OPENcontrolPortType.openPadReadStatisticsAsync(openPadReadStatisticsRequest request)
        {
            return base.Channel.openPadReadStatisticsAsync(request);
        }
    }
}
