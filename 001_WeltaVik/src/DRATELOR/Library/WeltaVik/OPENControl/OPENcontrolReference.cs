namespace WeltaVik.OPENControl {
    
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public class GetNcInfo1WResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public ushort retval;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public WeltaVik.OPENControl.GETINFO1DATAW GetInfo;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public uint ErrClass;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public uint ErrNum;
        
        public GetNcInfo1WResponseBody() {
        }
        
        public GetNcInfo1WResponseBody(ushort retval, WeltaVik.OPENControl.GETINFO1DATAW GetInfo, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.GetInfo = GetInfo;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }

    /// <summary>
    /// Select an NC part program in a specific channel
    ///        LOG-EN :2.3.02.10.195.15 ;
    ///     
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SelectPartProgramW", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class SelectPartProgramWRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort ProcNum;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public string PPName;
        
        public SelectPartProgramWRequest() {
        }
        
        public SelectPartProgramWRequest(ushort ProcNum, string PPName) {
            this.ProcNum = ProcNum;
            this.PPName = PPName;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SelectPartProgramW-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class SelectPartProgramWResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrNum;
        
        public SelectPartProgramWResponse() {
        }
        
        public SelectPartProgramWResponse(ushort retval, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }

    /// <summary>
    /// Select an NC part program in a specific channel
    ///        LOG-EN :2.3.02.10.195.15 ;
    ///     
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SelectPartProgramFromDriveW", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class SelectPartProgramFromDriveWRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort ProcNum;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public string PPName;
        
        public SelectPartProgramFromDriveWRequest() {
        }
        
        public SelectPartProgramFromDriveWRequest(ushort ProcNum, string PPName) {
            this.ProcNum = ProcNum;
            this.PPName = PPName;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SelectPartProgramFromDriveW-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class SelectPartProgramFromDriveWResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrNum;
        
        public SelectPartProgramFromDriveWResponse() {
        }
        
        public SelectPartProgramFromDriveWResponse(ushort retval, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }

    /// <summary>
    /// Get path of the active part program and the subroutine path of the called subroutine for a specific NC channel
    ///        LOG-EN :2.3.02.10.196.15
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetActivePartProgramFullPathW-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class GetActivePartProgramFullPathWResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public ushort Level;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public string Main;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public string Sub;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=4)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=5)]
        public uint ErrNum;
        
        public GetActivePartProgramFullPathWResponse() {
        }
        
        public GetActivePartProgramFullPathWResponse(ushort retval, ushort Level, string Main, string Sub, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.Level = Level;
            this.Main = Main;
            this.Sub = Sub;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }

    /// <summary>
    /// Prepare for data exchange between NCU and DNC link
    ///        LOG-EN :2.3.02.15.203.08
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DncInit", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class DncInitRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort ProcNum;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public string PathName;
        
        public DncInitRequest() {
        }
        
        public DncInitRequest(ushort ProcNum, string PathName) {
            this.ProcNum = ProcNum;
            this.PathName = PathName;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DncInit-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class DncInitResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrNum;
        
        public DncInitResponse() {
        }
        
        public DncInitResponse(ushort retval, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }

    /// <summary>
    /// Transfer a block of data between NCU and external device using DNC interface.
    ///    		LOG-EN: 2.3.02.15.201.08
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DncData", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class DncDataRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort ProcNum;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public string Data;
        
        public DncDataRequest() {
        }
        
        public DncDataRequest(ushort ProcNum, string Data) {
            this.ProcNum = ProcNum;
            this.Data = Data;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DncData-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class DncDataResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrNum;
        
        public DncDataResponse() {
        }
        
        public DncDataResponse(ushort retval, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }

    /// <summary>
    /// End of DNC processing with success
    ///        LOG-EN :2.3.02.15.204.08
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DncEof-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class DncEofResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrNum;
        
        public DncEofResponse() {
        }
        
        public DncEofResponse(ushort retval, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }

    /// <summary>
    /// End of DNC processing with error
    ///        LOG-EN :2.3.02.15.202.08 ;
    ///  
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DncStop-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class DncStopResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrNum;
        
        public DncStopResponse() {
        }
        
        public DncStopResponse(ushort retval, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }

    /// <summary>
    /// Prepare for data exchange between NCU and DNC link
    ///        LOG-EN :2.3.02.15.203.08
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DncInitW", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class DncInitWRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort ProcNum;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public string PathName;
        
        public DncInitWRequest() {
        }
        
        public DncInitWRequest(ushort ProcNum, string PathName) {
            this.ProcNum = ProcNum;
            this.PathName = PathName;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DncInitW-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class DncInitWResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrNum;
        
        public DncInitWResponse() {
        }
        
        public DncInitWResponse(ushort retval, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }

    /// <summary>
    /// Get an overview of all available axes and spindles including their NC axis identifier, axis name, NC channel affiliation, axis type and interface type.
    ///    LOG-DE: 2.3.02.18.142.23
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAxesInfo3", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class GetAxesInfo3Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort AxisId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public ushort AxesNum;
        
        public GetAxesInfo3Request() {
        }
        
        public GetAxesInfo3Request(ushort AxisId, ushort AxesNum) {
            this.AxisId = AxisId;
            this.AxesNum = AxesNum;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAxesInfo3-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class GetAxesInfo3Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public ushort AxesNum;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public WeltaVik.OPENControl.unsignedshortarray AxOwnerList;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public byte[] AxNameList;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=4)]
        public WeltaVik.OPENControl.unsignedshortarray AxType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=5)]
        public WeltaVik.OPENControl.unsignedshortarray AxInterface;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=6)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=7)]
        public uint ErrNum;
        
        public GetAxesInfo3Response() {
        }
        
        public GetAxesInfo3Response(ushort retval, ushort AxesNum, WeltaVik.OPENControl.unsignedshortarray AxOwnerList, byte[] AxNameList, WeltaVik.OPENControl.unsignedshortarray AxType, WeltaVik.OPENControl.unsignedshortarray AxInterface, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.AxesNum = AxesNum;
            this.AxOwnerList = AxOwnerList;
            this.AxNameList = AxNameList;
            this.AxType = AxType;
            this.AxInterface = AxInterface;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }

    /// <summary>
    /// Returns the number and software version of the code number
    ///        LOG-EN: 2.3.02.08.187.14 ;
    ///     
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCodeNumber-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class GetCodeNumberResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public string CodeNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public string SwVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=4)]
        public uint ErrNum;
        
        public GetCodeNumberResponse() {
        }
        
        public GetCodeNumberResponse(ushort retval, string CodeNumber, string SwVersion, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.CodeNumber = CodeNumber;
            this.SwVersion = SwVersion;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }

    /// <summary>
    /// Get all available options, security levels and version of the NCU
    ///        LOG-EN :2.3.02.08.185.14 ;
    ///        
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetOptions-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class GetOptionsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public byte[] Option;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public byte[] SecurLevel;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public string SwVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=4)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=5)]
        public uint ErrNum;
        
        public GetOptionsResponse() {
        }
        
        public GetOptionsResponse(ushort retval, byte[] Option, byte[] SecurLevel, string SwVersion, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.Option = Option;
            this.SecurLevel = SecurLevel;
            this.SwVersion = SwVersion;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }

    /// <summary>
    /// Gets control date and time
    ///        LOG-EN :2.3.02.09.189.15 ;
    ///     
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDateTime-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class GetDateTimeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public ushort Year;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public ushort Month;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public ushort Day;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=4)]
        public ushort Hour;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=5)]
        public ushort Minute;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=6)]
        public ushort Second;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=7)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=8)]
        public uint ErrNum;
        
        public GetDateTimeResponse() {
        }
        
        public GetDateTimeResponse(ushort retval, ushort Year, ushort Month, ushort Day, ushort Hour, ushort Minute, ushort Second, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.Year = Year;
            this.Month = Month;
            this.Day = Day;
            this.Hour = Hour;
            this.Minute = Minute;
            this.Second = Second;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }

    /// <summary>
    /// Set control date and time
    ///        LOG-EN :2.3.02.13.199.15 ;
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetDateTime", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class SetDateTimeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort Year;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public ushort Month;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public ushort Day;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public ushort Hour;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=4)]
        public ushort Minute;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=5)]
        public ushort Second;
        
        public SetDateTimeRequest() {
        }
        
        public SetDateTimeRequest(ushort Year, ushort Month, ushort Day, ushort Hour, ushort Minute, ushort Second) {
            this.Year = Year;
            this.Month = Month;
            this.Day = Day;
            this.Hour = Hour;
            this.Minute = Minute;
            this.Second = Second;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetDateTime-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class SetDateTimeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrNum;
        
        public SetDateTimeResponse() {
        }
        
        public SetDateTimeResponse(ushort retval, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }

    /// <summary>
    /// Returns the control serial number
    ///        LOG-EN :2.3.02.09.188.15 ;
    ///    
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSerialNumber-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class GetSerialNumberResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public string SerialNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public uint ErrNum;
        
        public GetSerialNumberResponse() {
        }
        
        public GetSerialNumberResponse(ushort retval, string SerialNumber, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.SerialNumber = SerialNumber;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }

    /// <summary>
    /// Puts the file on the selected drive
    /// 		BIS-EN: 2.3.02.12.197.02 ;
    ///    
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PutFile", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class PutFileRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public string Data;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint Size;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public string PathName;
        
        public PutFileRequest() {
        }
        
        public PutFileRequest(string Data, uint Size, string PathName) {
            this.Data = Data;
            this.Size = Size;
            this.PathName = PathName;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PutFile-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public class PutFileResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrNum;
        
        public PutFileResponse() {
        }
        
        public PutFileResponse(ushort retval, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
}
