/*
 * Exposes remote operations of the OPENcontrolPortType service contract as ordinary C# methods,
 * each of which ends in a call on the channel that ClientBase<T> supplies. Most operations come in
 * three forms. A message-typed overload, hidden from editors, hands a request object straight to
 * base.Channel. A public method copies plain arguments into a new request, calls that overload
 * through the interface, and unpacks the response into out parameters. An async method returns the
 * whole response in a Task. The synchronous wrappers return the response's retval and copy
 * ErrClass and ErrNum out without inspecting them, and nothing here catches channel exceptions.
 * Handles pass between calls: Finder from LogFSFindFirst goes into LogFSFindNext and
 * LogFSFindClose, and FileID from LogFSOpenFile goes into LogFSCloseFile.
 */
namespace WeltaVik.OPENControl {
    using System;
    
    
    public partial class OPENcontrolPortTypeClient : System.ServiceModel.ClientBase<OPENcontrolPortType>, OPENcontrolPortType {
        
        /// <summary>
        /// Copies DriveName and SecurityLevel into a fresh request and sends it through the
        /// interface's message-typed LogFSGetDrivePath. It then copies DrivePath, ErrClass and
        /// ErrNum from the response and returns its retval. No value is checked or translated, so a
        /// failing status reaches the caller only through these outputs.
        /// </summary>
        public ushort LogFSGetDrivePath(string DriveName, WeltaVik.OPENControl.SECURITYLEVEL SecurityLevel, out string DrivePath, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.LogFSGetDrivePathRequest inValue = new WeltaVik.OPENControl.LogFSGetDrivePathRequest();
            inValue.DriveName = DriveName;
            inValue.SecurityLevel = SecurityLevel;
            WeltaVik.OPENControl.LogFSGetDrivePathResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).LogFSGetDrivePath(inValue);
            // The outputs are copied from the response before returning, so on the normal path
            // every out parameter is assigned, as C# requires. If the channel call throws, the
            // exception propagates and none of these lines run.
            DrivePath = retVal.DrivePath;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        /// <summary>
        /// Takes a request object the caller has filled and returns the channel's task without
        /// awaiting it. Async methods cannot have out parameters, so retval, ErrClass and ErrNum
        /// are read from the completed response object instead.
        /// </summary>
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.LogFSGetDrivePathResponse> LogFSGetDrivePathAsync(WeltaVik.OPENControl.LogFSGetDrivePathRequest request) {
            return base.Channel.LogFSGetDrivePathAsync(request);
        }
        
        /// <summary>
        /// The Advanced setting lets editors that honour EditorBrowsableState leave this
        /// message-level form out of default member lists. It still works when called through an
        /// OPENcontrolPortType reference.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.LogFSAddDriveResponse WeltaVik.OPENControl.OPENcontrolPortType.LogFSAddDrive(WeltaVik.OPENControl.LogFSAddDriveRequest request) {
            // Passes the request to base.Channel untouched. ClientBase<T>.Channel is the
            // contract-typed proxy through which the operation is sent, and its response object is
            // returned as is.
            return base.Channel.LogFSAddDrive(request);
        }
        
        /// <summary>
        /// Forwards DriveName, PathName, Temporary and SecurityLevel exactly as given. No
        /// validation or path handling happens on this side, so empty strings or unusual paths are
        /// placed in the request unchanged and any rejection comes back through retval, ErrClass
        /// and ErrNum.
        /// </summary>
        public ushort LogFSAddDrive(string DriveName, string PathName, bool Temporary, WeltaVik.OPENControl.SECURITYLEVEL SecurityLevel, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.LogFSAddDriveRequest inValue = new WeltaVik.OPENControl.LogFSAddDriveRequest();
            inValue.DriveName = DriveName;
            inValue.PathName = PathName;
            inValue.Temporary = Temporary;
            inValue.SecurityLevel = SecurityLevel;
            // The message overload just above is an explicit interface implementation, so it can
            // only be reached through an OPENcontrolPortType reference. The cast supplies that
            // reference. Without it, no member of this class takes a single LogFSAddDriveRequest,
            // and the line would not compile.
            WeltaVik.OPENControl.LogFSAddDriveResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).LogFSAddDrive(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        /// <summary>
        /// Sends a caller-built LogFSAddDriveRequest directly. Unlike the synchronous wrapper, it
        /// leaves setting DriveName, PathName, Temporary and SecurityLevel to the caller.
        /// </summary>
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.LogFSAddDriveResponse> LogFSAddDriveAsync(WeltaVik.OPENControl.LogFSAddDriveRequest request) {
            return base.Channel.LogFSAddDriveAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.LogFSRemoveDriveResponse WeltaVik.OPENControl.OPENcontrolPortType.LogFSRemoveDrive(WeltaVik.OPENControl.LogFSRemoveDriveRequest request) {
            return base.Channel.LogFSRemoveDrive(request);
        }
        
        /// <summary>
        /// The counterpart of LogFSAddDrive. It sends only DriveName and SecurityLevel, with no
        /// PathName or Temporary flag, and returns the status triple from the response unchanged.
        /// </summary>
        public ushort LogFSRemoveDrive(string DriveName, WeltaVik.OPENControl.SECURITYLEVEL SecurityLevel, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.LogFSRemoveDriveRequest inValue = new WeltaVik.OPENControl.LogFSRemoveDriveRequest();
            inValue.DriveName = DriveName;
            inValue.SecurityLevel = SecurityLevel;
            WeltaVik.OPENControl.LogFSRemoveDriveResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).LogFSRemoveDrive(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.LogFSRemoveDriveResponse> LogFSRemoveDriveAsync(WeltaVik.OPENControl.LogFSRemoveDriveRequest request) {
            return base.Channel.LogFSRemoveDriveAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.LogFSReloadDriveListResponse WeltaVik.OPENControl.OPENcontrolPortType.LogFSReloadDriveList(WeltaVik.OPENControl.LogFSReloadDriveListRequest request) {
            return base.Channel.LogFSReloadDriveList(request);
        }
        
        /// <summary>
        /// Takes no input. A new request with no fields set by this method is sent, and only
        /// retval, ErrClass and ErrNum come back.
        /// </summary>
        public ushort LogFSReloadDriveList(out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.LogFSReloadDriveListRequest inValue = new WeltaVik.OPENControl.LogFSReloadDriveListRequest();
            WeltaVik.OPENControl.LogFSReloadDriveListResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).LogFSReloadDriveList(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.LogFSReloadDriveListResponse> LogFSReloadDriveListAsync(WeltaVik.OPENControl.LogFSReloadDriveListRequest request) {
            // Because the request carries no fields set here, a caller of this async form can pass
            // a freshly constructed LogFSReloadDriveListRequest.
            return base.Channel.LogFSReloadDriveListAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.LogFSCreateDirResponse WeltaVik.OPENControl.OPENcontrolPortType.LogFSCreateDir(WeltaVik.OPENControl.LogFSCreateDirRequest request) {
            return base.Channel.LogFSCreateDir(request);
        }
        
        /// <summary>
        /// Sends only PathName and returns the status triple. Whether intermediate directories are
        /// created is decided by the service, not by this wrapper.
        /// </summary>
        public ushort LogFSCreateDir(string PathName, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.LogFSCreateDirRequest inValue = new WeltaVik.OPENControl.LogFSCreateDirRequest();
            inValue.PathName = PathName;
            WeltaVik.OPENControl.LogFSCreateDirResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).LogFSCreateDir(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.LogFSCreateDirResponse> LogFSCreateDirAsync(WeltaVik.OPENControl.LogFSCreateDirRequest request) {
            return base.Channel.LogFSCreateDirAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.LogFSCreateFileResponse WeltaVik.OPENControl.OPENcontrolPortType.LogFSCreateFile(WeltaVik.OPENControl.LogFSCreateFileRequest request) {
            return base.Channel.LogFSCreateFile(request);
        }
        
        /// <summary>
        /// Same shape as LogFSCreateDir but sends a LogFSCreateFileRequest. No handle is returned
        /// here; opening a file for reading or writing goes through LogFSOpenFile, which returns a
        /// FileID.
        /// </summary>
        public ushort LogFSCreateFile(string PathName, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.LogFSCreateFileRequest inValue = new WeltaVik.OPENControl.LogFSCreateFileRequest();
            inValue.PathName = PathName;
            WeltaVik.OPENControl.LogFSCreateFileResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).LogFSCreateFile(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.LogFSCreateFileResponse> LogFSCreateFileAsync(WeltaVik.OPENControl.LogFSCreateFileRequest request) {
            return base.Channel.LogFSCreateFileAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.LogFSGetFileSizeResponse WeltaVik.OPENControl.OPENcontrolPortType.LogFSGetFileSize(WeltaVik.OPENControl.LogFSGetFileSizeRequest request) {
            return base.Channel.LogFSGetFileSize(request);
        }
        
        /// <summary>
        /// The size comes back in a uint out parameter, so this signature can carry at most
        /// 4294967295. Size is copied before the status fields and is assigned even when ErrClass
        /// and ErrNum report a failure, so callers check the status before trusting it.
        /// </summary>
        public ushort LogFSGetFileSize(string PathName, out uint Size, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.LogFSGetFileSizeRequest inValue = new WeltaVik.OPENControl.LogFSGetFileSizeRequest();
            inValue.PathName = PathName;
            WeltaVik.OPENControl.LogFSGetFileSizeResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).LogFSGetFileSize(inValue);
            Size = retVal.Size;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.LogFSGetFileSizeResponse> LogFSGetFileSizeAsync(WeltaVik.OPENControl.LogFSGetFileSizeRequest request) {
            return base.Channel.LogFSGetFileSizeAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.LogFSGetFileAttribResponse WeltaVik.OPENControl.OPENcontrolPortType.LogFSGetFileAttrib(WeltaVik.OPENControl.LogFSGetFileAttribRequest request) {
            return base.Channel.LogFSGetFileAttrib(request);
        }
        
        /// <summary>
        /// Attrib is returned as a raw uint taken from the response. No bit decoding happens here,
        /// so interpreting individual flags is left to the caller.
        /// </summary>
        public ushort LogFSGetFileAttrib(string PathName, out uint Attrib, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.LogFSGetFileAttribRequest inValue = new WeltaVik.OPENControl.LogFSGetFileAttribRequest();
            inValue.PathName = PathName;
            WeltaVik.OPENControl.LogFSGetFileAttribResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).LogFSGetFileAttrib(inValue);
            Attrib = retVal.Attrib;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.LogFSGetFileAttribResponse> LogFSGetFileAttribAsync(WeltaVik.OPENControl.LogFSGetFileAttribRequest request) {
            return base.Channel.LogFSGetFileAttribAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.LogFSSetFileAttribResponse WeltaVik.OPENControl.OPENcontrolPortType.LogFSSetFileAttrib(WeltaVik.OPENControl.LogFSSetFileAttribRequest request) {
            return base.Channel.LogFSSetFileAttrib(request);
        }
        
        /// <summary>
        /// Sends a single Attrib value together with PathName. LogFSChangeFileAttrib instead sends
        /// separate Add and Remove values. Both wrappers forward their numbers without any local
        /// bit arithmetic.
        /// </summary>
        public ushort LogFSSetFileAttrib(string PathName, uint Attrib, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.LogFSSetFileAttribRequest inValue = new WeltaVik.OPENControl.LogFSSetFileAttribRequest();
            inValue.PathName = PathName;
            inValue.Attrib = Attrib;
            WeltaVik.OPENControl.LogFSSetFileAttribResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).LogFSSetFileAttrib(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.LogFSSetFileAttribResponse> LogFSSetFileAttribAsync(WeltaVik.OPENControl.LogFSSetFileAttribRequest request) {
            return base.Channel.LogFSSetFileAttribAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.LogFSChangeFileAttribResponse WeltaVik.OPENControl.OPENcontrolPortType.LogFSChangeFileAttrib(WeltaVik.OPENControl.LogFSChangeFileAttribRequest request) {
            return base.Channel.LogFSChangeFileAttrib(request);
        }
        
        /// <summary>
        /// Add and Remove go into the request as two independent uint fields. The wrapper does not
        /// combine them or check them for overlapping bits, so how overlapping values are treated
        /// is up to the service.
        /// </summary>
        public ushort LogFSChangeFileAttrib(string PathName, uint Add, uint Remove, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.LogFSChangeFileAttribRequest inValue = new WeltaVik.OPENControl.LogFSChangeFileAttribRequest();
            inValue.PathName = PathName;
            inValue.Add = Add;
            inValue.Remove = Remove;
            WeltaVik.OPENControl.LogFSChangeFileAttribResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).LogFSChangeFileAttrib(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.LogFSChangeFileAttribResponse> LogFSChangeFileAttribAsync(WeltaVik.OPENControl.LogFSChangeFileAttribRequest request) {
            return base.Channel.LogFSChangeFileAttribAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.LogFSFindFirstResponse WeltaVik.OPENControl.OPENcontrolPortType.LogFSFindFirst(WeltaVik.OPENControl.LogFSFindFirstRequest request) {
            return base.Channel.LogFSFindFirst(request);
        }
        
        /// <summary>
        /// Uses the wrapped message shape: the request and response carry their fields inside a
        /// Body object. The request body is allocated before FileName is written, and every result
        /// is read from retVal.Body rather than from the response itself. The Finder value produced
        /// here is the handle that LogFSFindNext and LogFSFindClose take as input.
        /// </summary>
        public ushort LogFSFindFirst(string FileName, out WeltaVik.OPENControl.FILEFINDDATA FindData, out uint Finder, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.LogFSFindFirstRequest inValue = new WeltaVik.OPENControl.LogFSFindFirstRequest();
            inValue.Body = new WeltaVik.OPENControl.LogFSFindFirstRequestBody();
            inValue.Body.FileName = FileName;
            WeltaVik.OPENControl.LogFSFindFirstResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).LogFSFindFirst(inValue);
            // FindData, Finder and the status values are all read from the same Body instance of
            // this single response, so they describe one round trip.
            FindData = retVal.Body.FindData;
            Finder = retVal.Body.Finder;
            ErrClass = retVal.Body.ErrClass;
            ErrNum = retVal.Body.ErrNum;
            return retVal.Body.retval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<WeltaVik.OPENControl.LogFSFindFirstResponse> WeltaVik.OPENControl.OPENcontrolPortType.LogFSFindFirstAsync(WeltaVik.OPENControl.LogFSFindFirstRequest request) {
            return base.Channel.LogFSFindFirstAsync(request);
        }
        
        /// <summary>
        /// Builds the Body-wrapped request from FileName and returns the pending task. Once the
        /// task completes, FindData, Finder, ErrClass, ErrNum and retval are found in the
        /// response's Body.
        /// </summary>
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.LogFSFindFirstResponse> LogFSFindFirstAsync(string FileName) {
            WeltaVik.OPENControl.LogFSFindFirstRequest inValue = new WeltaVik.OPENControl.LogFSFindFirstRequest();
            inValue.Body = new WeltaVik.OPENControl.LogFSFindFirstRequestBody();
            inValue.Body.FileName = FileName;
            return ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).LogFSFindFirstAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.LogFSFindNextResponse WeltaVik.OPENControl.OPENcontrolPortType.LogFSFindNext(WeltaVik.OPENControl.LogFSFindNextRequest request) {
            return base.Channel.LogFSFindNext(request);
        }
        
        /// <summary>
        /// Sends the Finder handle obtained from LogFSFindFirst and returns FindData together with
        /// Found. Found is copied as is, and this method neither loops nor reacts to it, so
        /// repeating the call and the final LogFSFindClose are left to the caller.
        /// </summary>
        public ushort LogFSFindNext(uint Finder, out WeltaVik.OPENControl.FILEFINDDATA FindData, out bool Found, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.LogFSFindNextRequest inValue = new WeltaVik.OPENControl.LogFSFindNextRequest();
            inValue.Body = new WeltaVik.OPENControl.LogFSFindNextRequestBody();
            inValue.Body.Finder = Finder;
            WeltaVik.OPENControl.LogFSFindNextResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).LogFSFindNext(inValue);
            FindData = retVal.Body.FindData;
            Found = retVal.Body.Found;
            ErrClass = retVal.Body.ErrClass;
            ErrNum = retVal.Body.ErrNum;
            return retVal.Body.retval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<WeltaVik.OPENControl.LogFSFindNextResponse> WeltaVik.OPENControl.OPENcontrolPortType.LogFSFindNextAsync(WeltaVik.OPENControl.LogFSFindNextRequest request) {
            return base.Channel.LogFSFindNextAsync(request);
        }
        
        /// <summary>
        /// Wraps only the Finder value, so the returned task's response carries FindData, Found and
        /// the status fields inside its Body.
        /// </summary>
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.LogFSFindNextResponse> LogFSFindNextAsync(uint Finder) {
            WeltaVik.OPENControl.LogFSFindNextRequest inValue = new WeltaVik.OPENControl.LogFSFindNextRequest();
            inValue.Body = new WeltaVik.OPENControl.LogFSFindNextRequestBody();
            inValue.Body.Finder = Finder;
            return ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).LogFSFindNextAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.LogFSFindCloseResponse WeltaVik.OPENControl.OPENcontrolPortType.LogFSFindClose(WeltaVik.OPENControl.LogFSFindCloseRequest request) {
            return base.Channel.LogFSFindClose(request);
        }
        
        /// <summary>
        /// LogFSFindCloseRequest has no Body wrapper, so Finder is set directly on the request and
        /// the status is read directly from the response. The handle passed here is the one
        /// LogFSFindFirst returned.
        /// </summary>
        public ushort LogFSFindClose(uint Finder, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.LogFSFindCloseRequest inValue = new WeltaVik.OPENControl.LogFSFindCloseRequest();
            inValue.Finder = Finder;
            WeltaVik.OPENControl.LogFSFindCloseResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).LogFSFindClose(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.LogFSFindCloseResponse> LogFSFindCloseAsync(WeltaVik.OPENControl.LogFSFindCloseRequest request) {
            return base.Channel.LogFSFindCloseAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.LogFSRemoveFileResponse WeltaVik.OPENControl.OPENcontrolPortType.LogFSRemoveFile(WeltaVik.OPENControl.LogFSRemoveFileRequest request) {
            return base.Channel.LogFSRemoveFile(request);
        }
        
        /// <summary>
        /// PathName and FileName are sent as two separate fields; nothing here joins them into a
        /// single path. The status triple is returned exactly as the service reported it.
        /// </summary>
        public ushort LogFSRemoveFile(string PathName, string FileName, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.LogFSRemoveFileRequest inValue = new WeltaVik.OPENControl.LogFSRemoveFileRequest();
            inValue.PathName = PathName;
            inValue.FileName = FileName;
            WeltaVik.OPENControl.LogFSRemoveFileResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).LogFSRemoveFile(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.LogFSRemoveFileResponse> LogFSRemoveFileAsync(WeltaVik.OPENControl.LogFSRemoveFileRequest request) {
            return base.Channel.LogFSRemoveFileAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.LogFSRemoveDirResponse WeltaVik.OPENControl.OPENcontrolPortType.LogFSRemoveDir(WeltaVik.OPENControl.LogFSRemoveDirRequest request) {
            return base.Channel.LogFSRemoveDir(request);
        }
        
        /// <summary>
        /// Sends only PathName. Any precondition such as the directory needing to be empty is
        /// enforced, if at all, by the service and reported through the returned status.
        /// </summary>
        public ushort LogFSRemoveDir(string PathName, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.LogFSRemoveDirRequest inValue = new WeltaVik.OPENControl.LogFSRemoveDirRequest();
            inValue.PathName = PathName;
            WeltaVik.OPENControl.LogFSRemoveDirResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).LogFSRemoveDir(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.LogFSRemoveDirResponse> LogFSRemoveDirAsync(WeltaVik.OPENControl.LogFSRemoveDirRequest request) {
            return base.Channel.LogFSRemoveDirAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.LogFSRenameResponse WeltaVik.OPENControl.OPENcontrolPortType.LogFSRename(WeltaVik.OPENControl.LogFSRenameRequest request) {
            return base.Channel.LogFSRename(request);
        }
        
        /// <summary>
        /// Sends the source PathName and the target NewPathName in one request. The wrapper does
        /// not check whether they refer to the same place or to different drives.
        /// </summary>
        public ushort LogFSRename(string PathName, string NewPathName, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.LogFSRenameRequest inValue = new WeltaVik.OPENControl.LogFSRenameRequest();
            inValue.PathName = PathName;
            inValue.NewPathName = NewPathName;
            WeltaVik.OPENControl.LogFSRenameResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).LogFSRename(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.LogFSRenameResponse> LogFSRenameAsync(WeltaVik.OPENControl.LogFSRenameRequest request) {
            return base.Channel.LogFSRenameAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.LogFSCopyFileResponse WeltaVik.OPENControl.OPENcontrolPortType.LogFSCopyFile(WeltaVik.OPENControl.LogFSCopyFileRequest request) {
            return base.Channel.LogFSCopyFile(request);
        }
        
        /// <summary>
        /// FailIfExists is forwarded unchanged alongside both paths. What happens when NewPathName
        /// already exists is reported only through retval, ErrClass and ErrNum.
        /// </summary>
        public ushort LogFSCopyFile(string PathName, string NewPathName, bool FailIfExists, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.LogFSCopyFileRequest inValue = new WeltaVik.OPENControl.LogFSCopyFileRequest();
            inValue.PathName = PathName;
            inValue.NewPathName = NewPathName;
            inValue.FailIfExists = FailIfExists;
            WeltaVik.OPENControl.LogFSCopyFileResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).LogFSCopyFile(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.LogFSCopyFileResponse> LogFSCopyFileAsync(WeltaVik.OPENControl.LogFSCopyFileRequest request) {
            return base.Channel.LogFSCopyFileAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.LogFSGetInfoResponse WeltaVik.OPENControl.OPENcontrolPortType.LogFSGetInfo(WeltaVik.OPENControl.LogFSGetInfoRequest request) {
            return base.Channel.LogFSGetInfo(request);
        }
        
        /// <summary>
        /// Selector and ItemCounter are passed through untouched. Buffer is assigned from the
        /// response's unsignedintarray, and its length is not compared with ItemCounter here, so a
        /// caller indexing it must check its size first.
        /// </summary>
        public ushort LogFSGetInfo(string PathName, uint Selector, ushort ItemCounter, out WeltaVik.OPENControl.unsignedintarray Buffer, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.LogFSGetInfoRequest inValue = new WeltaVik.OPENControl.LogFSGetInfoRequest();
            inValue.PathName = PathName;
            inValue.Selector = Selector;
            inValue.ItemCounter = ItemCounter;
            WeltaVik.OPENControl.LogFSGetInfoResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).LogFSGetInfo(inValue);
            Buffer = retVal.Buffer;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.LogFSGetInfoResponse> LogFSGetInfoAsync(WeltaVik.OPENControl.LogFSGetInfoRequest request) {
            return base.Channel.LogFSGetInfoAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.LogFSOpenFileResponse WeltaVik.OPENControl.OPENcontrolPortType.LogFSOpenFile(WeltaVik.OPENControl.LogFSOpenFileRequest request) {
            return base.Channel.LogFSOpenFile(request);
        }
        
        /// <summary>
        /// WriteMode and the two ushort DOS date and time values go into the request without
        /// conversion. A caller holding a DateTime must pack it into those 16-bit fields itself.
        /// The FileID returned is the value later handed to LogFSCloseFile.
        /// </summary>
        public ushort LogFSOpenFile(string PathName, bool WriteMode, ushort DOSDateLastWrite, ushort DOSTimeLastWrite, out ushort FileID, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.LogFSOpenFileRequest inValue = new WeltaVik.OPENControl.LogFSOpenFileRequest();
            inValue.PathName = PathName;
            inValue.WriteMode = WriteMode;
            inValue.DOSDateLastWrite = DOSDateLastWrite;
            inValue.DOSTimeLastWrite = DOSTimeLastWrite;
            WeltaVik.OPENControl.LogFSOpenFileResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).LogFSOpenFile(inValue);
            FileID = retVal.FileID;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.LogFSOpenFileResponse> LogFSOpenFileAsync(WeltaVik.OPENControl.LogFSOpenFileRequest request) {
            return base.Channel.LogFSOpenFileAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.LogFSCloseFileResponse WeltaVik.OPENControl.OPENcontrolPortType.LogFSCloseFile(WeltaVik.OPENControl.LogFSCloseFileRequest request) {
            return base.Channel.LogFSCloseFile(request);
        }
        
        /// <summary>
        /// FileID is a ref parameter. Its incoming value is sent in the request and then replaced
        /// by the FileID in the response, so afterwards the caller's variable holds what the
        /// service reported, which need not equal the value passed in. Transaction is forwarded
        /// unchanged.
        /// </summary>
        public ushort LogFSCloseFile(ref ushort FileID, ushort Transaction, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.LogFSCloseFileRequest inValue = new WeltaVik.OPENControl.LogFSCloseFileRequest();
            inValue.FileID = FileID;
            inValue.Transaction = Transaction;
            WeltaVik.OPENControl.LogFSCloseFileResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).LogFSCloseFile(inValue);
            // This overwrites the caller's FileID. Code that still needs the original handle after
            // the call must keep its own copy first.
            FileID = retVal.FileID;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        /// <summary>
        /// The async form takes the request object, so the updated FileID is read from the response
        /// rather than written back through a ref parameter.
        /// </summary>
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.LogFSCloseFileResponse> LogFSCloseFileAsync(WeltaVik.OPENControl.LogFSCloseFileRequest request) {
            return base.Channel.LogFSCloseFileAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.GetSysTickResponse WeltaVik.OPENControl.OPENcontrolPortType.GetSysTick(WeltaVik.OPENControl.GetSysTickRequest request) {
            return base.Channel.GetSysTick(request);
        }
        
        /// <summary>
        /// Sends an empty-field request and returns SysTick as a double. No scaling or unit
        /// conversion is applied to the value.
        /// </summary>
        public ushort GetSysTick(out double SysTick, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.GetSysTickRequest inValue = new WeltaVik.OPENControl.GetSysTickRequest();
            WeltaVik.OPENControl.GetSysTickResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).GetSysTick(inValue);
            SysTick = retVal.SysTick;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.GetSysTickResponse> GetSysTickAsync(WeltaVik.OPENControl.GetSysTickRequest request) {
            return base.Channel.GetSysTickAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.GetProcessConfNumResponse WeltaVik.OPENControl.OPENcontrolPortType.GetProcessConfNum(WeltaVik.OPENControl.GetProcessConfNumRequest request) {
            return base.Channel.GetProcessConfNum(request);
        }
        
        /// <summary>
        /// ProcessConfNum is a byte, so this signature can return values from 0 to 255 only. It is
        /// copied straight from the response.
        /// </summary>
        public ushort GetProcessConfNum(out byte ProcessConfNum, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.GetProcessConfNumRequest inValue = new WeltaVik.OPENControl.GetProcessConfNumRequest();
            WeltaVik.OPENControl.GetProcessConfNumResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).GetProcessConfNum(inValue);
            ProcessConfNum = retVal.ProcessConfNum;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.GetProcessConfNumResponse> GetProcessConfNumAsync(WeltaVik.OPENControl.GetProcessConfNumRequest request) {
            return base.Channel.GetProcessConfNumAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.CheckHistoryResponse WeltaVik.OPENControl.OPENcontrolPortType.CheckHistory(WeltaVik.OPENControl.CheckHistoryRequest request) {
            return base.Channel.CheckHistory(request);
        }
        
        /// <summary>
        /// One round trip returns three separate unsignedintarray values: ThisBootMsgCounter,
        /// AllBootMsgCounter and ThisBootID. The request carries no fields set here. The arrays are
        /// handed over as the response holds them, with no length or consistency check between
        /// them.
        /// </summary>
        public ushort CheckHistory(out WeltaVik.OPENControl.unsignedintarray ThisBootMsgCounter, out WeltaVik.OPENControl.unsignedintarray AllBootMsgCounter, out WeltaVik.OPENControl.unsignedintarray ThisBootID, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.CheckHistoryRequest inValue = new WeltaVik.OPENControl.CheckHistoryRequest();
            WeltaVik.OPENControl.CheckHistoryResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).CheckHistory(inValue);
            ThisBootMsgCounter = retVal.ThisBootMsgCounter;
            AllBootMsgCounter = retVal.AllBootMsgCounter;
            ThisBootID = retVal.ThisBootID;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.CheckHistoryResponse> CheckHistoryAsync(WeltaVik.OPENControl.CheckHistoryRequest request) {
            return base.Channel.CheckHistoryAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.ReadHistoryEmergMsgExResponse WeltaVik.OPENControl.OPENcontrolPortType.ReadHistoryEmergMsgEx(WeltaVik.OPENControl.ReadHistoryEmergMsgExRequest request) {
            return base.Channel.ReadHistoryEmergMsgEx(request);
        }
        
        /// <summary>
        /// The extended form of ReadHistoryEmergMsg. Besides ReadMode and RecNum it sends
        /// LanguageList and also returns Text as an MSGTEXTarray next to Data. All fields travel in
        /// Body wrappers, so the request body is created before any field is set and results come
        /// from retVal.Body.
        /// </summary>
        public ushort ReadHistoryEmergMsgEx(int ReadMode, uint RecNum, WeltaVik.OPENControl.wstringarray LanguageList, out WeltaVik.OPENControl.MSGEMERGENCY Data, out WeltaVik.OPENControl.MSGTEXTarray Text, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.ReadHistoryEmergMsgExRequest inValue = new WeltaVik.OPENControl.ReadHistoryEmergMsgExRequest();
            inValue.Body = new WeltaVik.OPENControl.ReadHistoryEmergMsgExRequestBody();
            inValue.Body.ReadMode = ReadMode;
            inValue.Body.RecNum = RecNum;
            inValue.Body.LanguageList = LanguageList;
            WeltaVik.OPENControl.ReadHistoryEmergMsgExResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).ReadHistoryEmergMsgEx(inValue);
            // Data and Text come from the same response Body, so the texts returned belong to the
            // record that Data describes in this call.
            Data = retVal.Body.Data;
            Text = retVal.Body.Text;
            ErrClass = retVal.Body.ErrClass;
            ErrNum = retVal.Body.ErrNum;
            return retVal.Body.retval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<WeltaVik.OPENControl.ReadHistoryEmergMsgExResponse> WeltaVik.OPENControl.OPENcontrolPortType.ReadHistoryEmergMsgExAsync(WeltaVik.OPENControl.ReadHistoryEmergMsgExRequest request) {
            return base.Channel.ReadHistoryEmergMsgExAsync(request);
        }
        
        /// <summary>
        /// Async counterpart that builds the same Body-wrapped request. The caller gets Data, Text
        /// and the status values from the task's response Body once it completes.
        /// </summary>
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.ReadHistoryEmergMsgExResponse> ReadHistoryEmergMsgExAsync(int ReadMode, uint RecNum, WeltaVik.OPENControl.wstringarray LanguageList) {
            WeltaVik.OPENControl.ReadHistoryEmergMsgExRequest inValue = new WeltaVik.OPENControl.ReadHistoryEmergMsgExRequest();
            inValue.Body = new WeltaVik.OPENControl.ReadHistoryEmergMsgExRequestBody();
            inValue.Body.ReadMode = ReadMode;
            inValue.Body.RecNum = RecNum;
            inValue.Body.LanguageList = LanguageList;
            return ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).ReadHistoryEmergMsgExAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.ReadHistoryEmergMsgResponse WeltaVik.OPENControl.OPENcontrolPortType.ReadHistoryEmergMsg(WeltaVik.OPENControl.ReadHistoryEmergMsgRequest request) {
            return base.Channel.ReadHistoryEmergMsg(request);
        }
        
        /// <summary>
        /// Sends ReadMode and RecNum in a Body wrapper and returns a single MSGEMERGENCY record.
        /// Unlike the Ex form, no LanguageList is sent and no Text is returned.
        /// </summary>
        public ushort ReadHistoryEmergMsg(int ReadMode, uint RecNum, out WeltaVik.OPENControl.MSGEMERGENCY Data, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.ReadHistoryEmergMsgRequest inValue = new WeltaVik.OPENControl.ReadHistoryEmergMsgRequest();
            inValue.Body = new WeltaVik.OPENControl.ReadHistoryEmergMsgRequestBody();
            inValue.Body.ReadMode = ReadMode;
            inValue.Body.RecNum = RecNum;
            WeltaVik.OPENControl.ReadHistoryEmergMsgResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).ReadHistoryEmergMsg(inValue);
            Data = retVal.Body.Data;
            ErrClass = retVal.Body.ErrClass;
            ErrNum = retVal.Body.ErrNum;
            return retVal.Body.retval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<WeltaVik.OPENControl.ReadHistoryEmergMsgResponse> WeltaVik.OPENControl.OPENcontrolPortType.ReadHistoryEmergMsgAsync(WeltaVik.OPENControl.ReadHistoryEmergMsgRequest request) {
            return base.Channel.ReadHistoryEmergMsgAsync(request);
        }
        
        /// <summary>
        /// Builds the Body-wrapped request from ReadMode and RecNum and returns the interface task
        /// directly, without awaiting or unpacking it.
        /// </summary>
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.ReadHistoryEmergMsgResponse> ReadHistoryEmergMsgAsync(int ReadMode, uint RecNum) {
            WeltaVik.OPENControl.ReadHistoryEmergMsgRequest inValue = new WeltaVik.OPENControl.ReadHistoryEmergMsgRequest();
            inValue.Body = new WeltaVik.OPENControl.ReadHistoryEmergMsgRequestBody();
            inValue.Body.ReadMode = ReadMode;
            inValue.Body.RecNum = RecNum;
            return ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).ReadHistoryEmergMsgAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.ReadHistoryErrorMsgResponse WeltaVik.OPENControl.OPENcontrolPortType.ReadHistoryErrorMsg(WeltaVik.OPENControl.ReadHistoryErrorMsgRequest request) {
            return base.Channel.ReadHistoryErrorMsg(request);
        }
        
        /// <summary>
        /// Same shape as ReadHistoryEmergMsg, but the record type is MSGERROR. ReadMode and RecNum
        /// are forwarded exactly as given, with no range check here.
        /// </summary>
        public ushort ReadHistoryErrorMsg(int ReadMode, uint RecNum, out WeltaVik.OPENControl.MSGERROR Data, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.ReadHistoryErrorMsgRequest inValue = new WeltaVik.OPENControl.ReadHistoryErrorMsgRequest();
            inValue.Body = new WeltaVik.OPENControl.ReadHistoryErrorMsgRequestBody();
            inValue.Body.ReadMode = ReadMode;
            inValue.Body.RecNum = RecNum;
            WeltaVik.OPENControl.ReadHistoryErrorMsgResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).ReadHistoryErrorMsg(inValue);
            Data = retVal.Body.Data;
            ErrClass = retVal.Body.ErrClass;
            ErrNum = retVal.Body.ErrNum;
            return retVal.Body.retval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<WeltaVik.OPENControl.ReadHistoryErrorMsgResponse> WeltaVik.OPENControl.OPENcontrolPortType.ReadHistoryErrorMsgAsync(WeltaVik.OPENControl.ReadHistoryErrorMsgRequest request) {
            return base.Channel.ReadHistoryErrorMsgAsync(request);
        }
        
        /// <summary>
        /// Async form of ReadHistoryErrorMsg. The MSGERROR record and the status values are read
        /// from the response Body after the task completes.
        /// </summary>
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.ReadHistoryErrorMsgResponse> ReadHistoryErrorMsgAsync(int ReadMode, uint RecNum) {
            WeltaVik.OPENControl.ReadHistoryErrorMsgRequest inValue = new WeltaVik.OPENControl.ReadHistoryErrorMsgRequest();
            inValue.Body = new WeltaVik.OPENControl.ReadHistoryErrorMsgRequestBody();
            inValue.Body.ReadMode = ReadMode;
            inValue.Body.RecNum = RecNum;
            return ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).ReadHistoryErrorMsgAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.ReadHistoryErrorMsgExResponse WeltaVik.OPENControl.OPENcontrolPortType.ReadHistoryErrorMsgEx(WeltaVik.OPENControl.ReadHistoryErrorMsgExRequest request) {
            return base.Channel.ReadHistoryErrorMsgEx(request);
        }
        
        /// <summary>
        /// The extended form of ReadHistoryErrorMsg. It adds LanguageList to the request and Text
        /// to the outputs, mirroring ReadHistoryEmergMsgEx field for field apart from the MSGERROR
        /// record type.
        /// </summary>
        public ushort ReadHistoryErrorMsgEx(int ReadMode, uint RecNum, WeltaVik.OPENControl.wstringarray LanguageList, out WeltaVik.OPENControl.MSGERROR Data, out WeltaVik.OPENControl.MSGTEXTarray Text, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.ReadHistoryErrorMsgExRequest inValue = new WeltaVik.OPENControl.ReadHistoryErrorMsgExRequest();
            inValue.Body = new WeltaVik.OPENControl.ReadHistoryErrorMsgExRequestBody();
            inValue.Body.ReadMode = ReadMode;
            inValue.Body.RecNum = RecNum;
            inValue.Body.LanguageList = LanguageList;
            WeltaVik.OPENControl.ReadHistoryErrorMsgExResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).ReadHistoryErrorMsgEx(inValue);
            Data = retVal.Body.Data;
            Text = retVal.Body.Text;
            ErrClass = retVal.Body.ErrClass;
            ErrNum = retVal.Body.ErrNum;
            return retVal.Body.retval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<WeltaVik.OPENControl.ReadHistoryErrorMsgExResponse> WeltaVik.OPENControl.OPENcontrolPortType.ReadHistoryErrorMsgExAsync(WeltaVik.OPENControl.ReadHistoryErrorMsgExRequest request) {
            return base.Channel.ReadHistoryErrorMsgExAsync(request);
        }
        
        /// <summary>
        /// Builds the same three-field Body as the synchronous Ex wrapper and returns the pending
        /// task. Text and Data are then found in the completed response's Body.
        /// </summary>
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.ReadHistoryErrorMsgExResponse> ReadHistoryErrorMsgExAsync(int ReadMode, uint RecNum, WeltaVik.OPENControl.wstringarray LanguageList) {
            WeltaVik.OPENControl.ReadHistoryErrorMsgExRequest inValue = new WeltaVik.OPENControl.ReadHistoryErrorMsgExRequest();
            inValue.Body = new WeltaVik.OPENControl.ReadHistoryErrorMsgExRequestBody();
            inValue.Body.ReadMode = ReadMode;
            inValue.Body.RecNum = RecNum;
            inValue.Body.LanguageList = LanguageList;
            return ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).ReadHistoryErrorMsgExAsync(inValue);
        }
    }
}
