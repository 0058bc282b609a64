/*
 * Wraps a WCF client proxy for the OPENcontrol service port and offers each operation in two
 * shapes, both of which end at the channel that ClientBase holds. For each synchronous operation,
 * an explicit interface member passes a request message object straight to base.Channel. A public
 * overload builds that request from plain arguments, calls the explicit member through a cast to
 * the interface, copies the response fields into out or ref parameters, and returns the response's
 * retval. Async members either forward a request the caller built or, for operations whose
 * messages keep their fields inside a Body object, build the request from ProcNum and return the
 * whole response task. None of these members keeps data between calls, so the client itself
 * imposes no order on the operations.
 */
namespace WeltaVik.OPENControl {
    public partial class OPENcontrolPortTypeClient : System.ServiceModel.ClientBase<WeltaVik.OPENControl.OPENcontrolPortType>, WeltaVik.OPENControl.OPENcontrolPortType {
        
        /// <summary>
        /// Marked Advanced so editors hide this message-object form by default and steer callers to
        /// the argument-based overload below. It is still part of the interface contract, and that
        /// overload reaches it through its cast.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.SetProcVarWordResponse WeltaVik.OPENControl.OPENcontrolPortType.SetProcVarWord(WeltaVik.OPENControl.SetProcVarWordRequest request) {
            // Sends the request unchanged through the channel proxy that ClientBase holds.
            // Communication and fault exceptions raised by the channel propagate to the caller
            // untouched.
            return base.Channel.SetProcVarWord(request);
        }
        
        /// <summary>
        /// Argument form of the word write. ProcNum, VarType and Value go into one request, and the
        /// service's error class and number come back as out parameters beside the ushort status it
        /// returns. The out values are assigned only after the channel call returns, so a channel
        /// exception leaves no result from this call.
        /// </summary>
        public ushort SetProcVarWord(ushort ProcNum, WeltaVik.OPENControl.PROCWORDVARTYPE VarType, ushort Value, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.SetProcVarWordRequest inValue = new WeltaVik.OPENControl.SetProcVarWordRequest();
            // Each argument is copied into its own request member. PROCWORDVARTYPE passes through
            // as the enum value the caller chose, with no range check here.
            inValue.ProcNum = ProcNum;
            inValue.VarType = VarType;
            inValue.Value = Value;
            // The cast is required because the request-taking overload is an explicit interface
            // implementation and cannot be named through the class type. The cast routes the call
            // through the Advanced member above instead of straight to the channel.
            WeltaVik.OPENControl.SetProcVarWordResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).SetProcVarWord(inValue);
            // ErrClass and ErrNum are filled from the response on every return that reaches this
            // point, whatever retval holds, so the caller always receives the pair together.
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            // retval is the service's own status word for the call. It is returned as received and
            // is not compared with ErrClass or ErrNum.
            return retVal.retval;
        }
        
        /// <summary>
        /// The async form takes a request the caller built and returns the channel's task directly.
        /// The caller reads ErrClass, ErrNum and retval from the completed response object instead
        /// of through out parameters.
        /// </summary>
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.SetProcVarWordResponse> SetProcVarWordAsync(WeltaVik.OPENControl.SetProcVarWordRequest request) {
            return base.Channel.SetProcVarWordAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.GetProcVarDoubleResponse WeltaVik.OPENControl.OPENcontrolPortType.GetProcVarDouble(WeltaVik.OPENControl.GetProcVarDoubleRequest request) {
            // Forwards the double read request unchanged to the channel. The argument form below
            // is what unpacks Value into an out parameter.
            return base.Channel.GetProcVarDouble(request);
        }
        
        /// <summary>
        /// Reads a double-valued process variable. The request carries only ProcNum and VarType,
        /// and Value is filled from the response. The PROCDOUBLEVARTYPE selector type is shared
        /// with SetProcVarDouble below.
        /// </summary>
        public ushort GetProcVarDouble(ushort ProcNum, WeltaVik.OPENControl.PROCDOUBLEVARTYPE VarType, out double Value, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.GetProcVarDoubleRequest inValue = new WeltaVik.OPENControl.GetProcVarDoubleRequest();
            inValue.ProcNum = ProcNum;
            inValue.VarType = VarType;
            WeltaVik.OPENControl.GetProcVarDoubleResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).GetProcVarDouble(inValue);
            // Value comes only from the response and the caller supplies no input for it, unlike
            // the setters, where Value travels in the request.
            Value = retVal.Value;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.GetProcVarDoubleResponse> GetProcVarDoubleAsync(WeltaVik.OPENControl.GetProcVarDoubleRequest request) {
            return base.Channel.GetProcVarDoubleAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.SetProcVarDoubleResponse WeltaVik.OPENControl.OPENcontrolPortType.SetProcVarDouble(WeltaVik.OPENControl.SetProcVarDoubleRequest request) {
            // The explicit member for the double write forwards the request in the same way as the
            // other operations. The argument overload below is the only place where the request is
            // filled.
            return base.Channel.SetProcVarDouble(request);
        }
        
        /// <summary>
        /// Mirrors GetProcVarDouble in the other direction. Value is sent in the request, and only
        /// the error pair and the status come back.
        /// </summary>
        public ushort SetProcVarDouble(ushort ProcNum, WeltaVik.OPENControl.PROCDOUBLEVARTYPE VarType, double Value, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.SetProcVarDoubleRequest inValue = new WeltaVik.OPENControl.SetProcVarDoubleRequest();
            inValue.ProcNum = ProcNum;
            inValue.VarType = VarType;
            // Value travels as a double, so the serializer receives exactly the value the caller
            // supplied.
            inValue.Value = Value;
            WeltaVik.OPENControl.SetProcVarDoubleResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).SetProcVarDouble(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.SetProcVarDoubleResponse> SetProcVarDoubleAsync(WeltaVik.OPENControl.SetProcVarDoubleRequest request) {
            return base.Channel.SetProcVarDoubleAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.GetPlusSymbolListSizeResponse WeltaVik.OPENControl.OPENcontrolPortType.GetPlusSymbolListSize(WeltaVik.OPENControl.GetPlusSymbolListSizeRequest request) {
            return base.Channel.GetPlusSymbolListSize(request);
        }
        
        /// <summary>
        /// Takes no input. An empty request is sent, and the size arrives as a ulong in Value. This
        /// is a separate round trip from GetPlusSymbolList, so nothing here ties the reported size
        /// to the array that a later list call returns.
        /// </summary>
        public ushort GetPlusSymbolListSize(out ulong Value, out uint ErrClass, out uint ErrNum) {
            // The request is created but no member is set, because the operation takes no
            // parameters. A message object is still passed because the channel operation is
            // declared with one.
            WeltaVik.OPENControl.GetPlusSymbolListSizeRequest inValue = new WeltaVik.OPENControl.GetPlusSymbolListSizeRequest();
            WeltaVik.OPENControl.GetPlusSymbolListSizeResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).GetPlusSymbolListSize(inValue);
            // Value is a ulong, so the client can hold a size above uint.MaxValue without
            // truncating it.
            Value = retVal.Value;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.GetPlusSymbolListSizeResponse> GetPlusSymbolListSizeAsync(WeltaVik.OPENControl.GetPlusSymbolListSizeRequest request) {
            return base.Channel.GetPlusSymbolListSizeAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.GetPlusSymbolListResponse WeltaVik.OPENControl.OPENcontrolPortType.GetPlusSymbolList(WeltaVik.OPENControl.GetPlusSymbolListRequest request) {
            return base.Channel.GetPlusSymbolList(request);
        }
        
        /// <summary>
        /// Returns the whole symbol collection as one PLUYSSYMBOLARRAY value from a single call.
        /// Its length is not compared with the size that GetPlusSymbolListSize reports.
        /// </summary>
        public ushort GetPlusSymbolList(out WeltaVik.OPENControl.PLUYSSYMBOLARRAY PlusSymbolArray, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.GetPlusSymbolListRequest inValue = new WeltaVik.OPENControl.GetPlusSymbolListRequest();
            WeltaVik.OPENControl.GetPlusSymbolListResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).GetPlusSymbolList(inValue);
            PlusSymbolArray = retVal.PlusSymbolArray;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        /// <summary>
        /// As with the other flat messages, the caller builds an empty GetPlusSymbolListRequest and
        /// reads PlusSymbolArray and the error pair from the completed response.
        /// </summary>
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.GetPlusSymbolListResponse> GetPlusSymbolListAsync(WeltaVik.OPENControl.GetPlusSymbolListRequest request) {
            return base.Channel.GetPlusSymbolListAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.SetMdiStringResponse WeltaVik.OPENControl.OPENcontrolPortType.SetMdiString(WeltaVik.OPENControl.SetMdiStringRequest request) {
            return base.Channel.SetMdiString(request);
        }
        
        /// <summary>
        /// Sends MdiString with the process number exactly as given. This layer does no validation,
        /// so an empty or null string goes to the serializer and the service unchanged.
        /// </summary>
        public ushort SetMdiString(ushort ProcNum, string MdiString, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.SetMdiStringRequest inValue = new WeltaVik.OPENControl.SetMdiStringRequest();
            inValue.ProcNum = ProcNum;
            inValue.MdiString = MdiString;
            WeltaVik.OPENControl.SetMdiStringResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).SetMdiString(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.SetMdiStringResponse> SetMdiStringAsync(WeltaVik.OPENControl.SetMdiStringRequest request) {
            return base.Channel.SetMdiStringAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.SetProcessModeResponse WeltaVik.OPENControl.OPENcontrolPortType.SetProcessMode(WeltaVik.OPENControl.SetProcessModeRequest request) {
            return base.Channel.SetProcessMode(request);
        }
        
        /// <summary>
        /// Mode is a raw ushort, not an enum, so the client accepts any value from 0 to 65535. Only
        /// the service can reject a mode.
        /// </summary>
        public ushort SetProcessMode(ushort ProcNum, ushort Mode, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.SetProcessModeRequest inValue = new WeltaVik.OPENControl.SetProcessModeRequest();
            inValue.ProcNum = ProcNum;
            inValue.Mode = Mode;
            WeltaVik.OPENControl.SetProcessModeResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).SetProcessMode(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.SetProcessModeResponse> SetProcessModeAsync(WeltaVik.OPENControl.SetProcessModeRequest request) {
            return base.Channel.SetProcessModeAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.SelectProcessResponse WeltaVik.OPENControl.OPENcontrolPortType.SelectProcess(WeltaVik.OPENControl.SelectProcessRequest request) {
            return base.Channel.SelectProcess(request);
        }
        
        /// <summary>
        /// Sends only ProcNum. The outcome of the selection is reported through the status and the
        /// error pair, with no other data returned.
        /// </summary>
        public ushort SelectProcess(ushort ProcNum, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.SelectProcessRequest inValue = new WeltaVik.OPENControl.SelectProcessRequest();
            inValue.ProcNum = ProcNum;
            WeltaVik.OPENControl.SelectProcessResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).SelectProcess(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.SelectProcessResponse> SelectProcessAsync(WeltaVik.OPENControl.SelectProcessRequest request) {
            return base.Channel.SelectProcessAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.GetSelectedProcessResponse WeltaVik.OPENControl.OPENcontrolPortType.GetSelectedProcess(WeltaVik.OPENControl.GetSelectedProcessRequest request) {
            return base.Channel.GetSelectedProcess(request);
        }
        
        /// <summary>
        /// This is the only overload in this class whose ProcNum flows outward. The request is
        /// empty, and ProcNum is an out parameter set from the response.
        /// </summary>
        public ushort GetSelectedProcess(out ushort ProcNum, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.GetSelectedProcessRequest inValue = new WeltaVik.OPENControl.GetSelectedProcessRequest();
            WeltaVik.OPENControl.GetSelectedProcessResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).GetSelectedProcess(inValue);
            ProcNum = retVal.ProcNum;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.GetSelectedProcessResponse> GetSelectedProcessAsync(WeltaVik.OPENControl.GetSelectedProcessRequest request) {
            return base.Channel.GetSelectedProcessAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.SelectProcAxisResponse WeltaVik.OPENControl.OPENcontrolPortType.SelectProcAxis(WeltaVik.OPENControl.SelectProcAxisRequest request) {
            return base.Channel.SelectProcAxis(request);
        }
        
        /// <summary>
        /// AxisName is a single byte, not a string. The same byte type is used for AxisName in
        /// GetAxesPosition and for the entries that GetSelectedAxes returns.
        /// </summary>
        public ushort SelectProcAxis(ushort ProcNum, byte AxisName, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.SelectProcAxisRequest inValue = new WeltaVik.OPENControl.SelectProcAxisRequest();
            inValue.ProcNum = ProcNum;
            inValue.AxisName = AxisName;
            WeltaVik.OPENControl.SelectProcAxisResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).SelectProcAxis(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.SelectProcAxisResponse> SelectProcAxisAsync(WeltaVik.OPENControl.SelectProcAxisRequest request) {
            return base.Channel.SelectProcAxisAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.SelectPartProgramResponse WeltaVik.OPENControl.OPENcontrolPortType.SelectPartProgram(WeltaVik.OPENControl.SelectPartProgramRequest request) {
            return base.Channel.SelectPartProgram(request);
        }
        
        /// <summary>
        /// Sends PPName as given together with ProcNum. SelectPartProgramFromDrive below has the
        /// same argument shape and differs only in the service operation the request reaches.
        /// </summary>
        public ushort SelectPartProgram(ushort ProcNum, string PPName, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.SelectPartProgramRequest inValue = new WeltaVik.OPENControl.SelectPartProgramRequest();
            inValue.ProcNum = ProcNum;
            inValue.PPName = PPName;
            WeltaVik.OPENControl.SelectPartProgramResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).SelectPartProgram(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.SelectPartProgramResponse> SelectPartProgramAsync(WeltaVik.OPENControl.SelectPartProgramRequest request) {
            return base.Channel.SelectPartProgramAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.SelectPartProgramFromDriveResponse WeltaVik.OPENControl.OPENcontrolPortType.SelectPartProgramFromDrive(WeltaVik.OPENControl.SelectPartProgramFromDriveRequest request) {
            return base.Channel.SelectPartProgramFromDrive(request);
        }
        
        public ushort SelectPartProgramFromDrive(ushort ProcNum, string PPName, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.SelectPartProgramFromDriveRequest inValue = new WeltaVik.OPENControl.SelectPartProgramFromDriveRequest();
            inValue.ProcNum = ProcNum;
            inValue.PPName = PPName;
            // Goes through its own explicit interface member, so the two selection calls stay
            // separate operations even though their arguments match.
            WeltaVik.OPENControl.SelectPartProgramFromDriveResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).SelectPartProgramFromDrive(inValue);
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.SelectPartProgramFromDriveResponse> SelectPartProgramFromDriveAsync(WeltaVik.OPENControl.SelectPartProgramFromDriveRequest request) {
            return base.Channel.SelectPartProgramFromDriveAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.GetActivePartProgramResponse WeltaVik.OPENControl.OPENcontrolPortType.GetActivePartProgram(WeltaVik.OPENControl.GetActivePartProgramRequest request) {
            return base.Channel.GetActivePartProgram(request);
        }
        
        /// <summary>
        /// Returns three values, Level plus the Main and Sub strings. All three are copied from one
        /// response, so they come from a single reply and not from separate reads.
        /// </summary>
        public ushort GetActivePartProgram(ushort ProcNum, out ushort Level, out string Main, out string Sub, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.GetActivePartProgramRequest inValue = new WeltaVik.OPENControl.GetActivePartProgramRequest();
            inValue.ProcNum = ProcNum;
            WeltaVik.OPENControl.GetActivePartProgramResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).GetActivePartProgram(inValue);
            Level = retVal.Level;
            Main = retVal.Main;
            Sub = retVal.Sub;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.GetActivePartProgramResponse> GetActivePartProgramAsync(WeltaVik.OPENControl.GetActivePartProgramRequest request) {
            return base.Channel.GetActivePartProgramAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.GetActivePartProgramFullPathResponse WeltaVik.OPENControl.OPENcontrolPortType.GetActivePartProgramFullPath(WeltaVik.OPENControl.GetActivePartProgramFullPathRequest request) {
            return base.Channel.GetActivePartProgramFullPath(request);
        }
        
        /// <summary>
        /// Same arguments and out parameters as GetActivePartProgram. In this code the only
        /// difference is which operation is invoked, so a caller can switch between the two by
        /// method name alone without changing its variables.
        /// </summary>
        public ushort GetActivePartProgramFullPath(ushort ProcNum, out ushort Level, out string Main, out string Sub, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.GetActivePartProgramFullPathRequest inValue = new WeltaVik.OPENControl.GetActivePartProgramFullPathRequest();
            inValue.ProcNum = ProcNum;
            WeltaVik.OPENControl.GetActivePartProgramFullPathResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).GetActivePartProgramFullPath(inValue);
            Level = retVal.Level;
            Main = retVal.Main;
            Sub = retVal.Sub;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.GetActivePartProgramFullPathResponse> GetActivePartProgramFullPathAsync(WeltaVik.OPENControl.GetActivePartProgramFullPathRequest request) {
            return base.Channel.GetActivePartProgramFullPathAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.GetPartProgramLinesResponse WeltaVik.OPENControl.OPENcontrolPortType.GetPartProgramLines(WeltaVik.OPENControl.GetPartProgramLinesRequest request) {
            return base.Channel.GetPartProgramLines(request);
        }
        
        /// <summary>
        /// Eight program lines arrive as eight separate string members of one response and are
        /// copied into eight out parameters. The count is fixed by the message shape and does not
        /// depend on any input.
        /// </summary>
        public ushort GetPartProgramLines(ushort ProcNum, out string PPLine1, out string PPLine2, out string PPLine3, out string PPLine4, out string PPLine5, out string PPLine6, out string PPLine7, out string PPLine8, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.GetPartProgramLinesRequest inValue = new WeltaVik.OPENControl.GetPartProgramLinesRequest();
            inValue.ProcNum = ProcNum;
            WeltaVik.OPENControl.GetPartProgramLinesResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).GetPartProgramLines(inValue);
            // Each output is copied from the response member with the same number, from PPLine1
            // through PPLine8, so the order the caller sees is the order the response defines.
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
        
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.GetPartProgramLinesResponse> GetPartProgramLinesAsync(WeltaVik.OPENControl.GetPartProgramLinesRequest request) {
            return base.Channel.GetPartProgramLinesAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.GetAxOriginNumResponse WeltaVik.OPENControl.OPENcontrolPortType.GetAxOriginNum(WeltaVik.OPENControl.GetAxOriginNumRequest request) {
            return base.Channel.GetAxOriginNum(request);
        }
        
        /// <summary>
        /// AxesNum is a ref parameter. The caller's value is sent in the request and then
        /// overwritten with the AxesNum the response carries. For example, a caller that passes 4
        /// and gets a response holding 3 sees its variable become 3.
        /// </summary>
        public ushort GetAxOriginNum(ushort ProcNum, ref ushort AxesNum, out WeltaVik.OPENControl.AXORIGNUMC4array AxOriginNum, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.GetAxOriginNumRequest inValue = new WeltaVik.OPENControl.GetAxOriginNumRequest();
            inValue.ProcNum = ProcNum;
            // Because AxesNum is ref, the language requires the caller to assign it before the
            // call. That value is what the service receives.
            inValue.AxesNum = AxesNum;
            WeltaVik.OPENControl.GetAxOriginNumResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).GetAxOriginNum(inValue);
            // This assignment happens only after the channel returns. If the channel throws first,
            // the caller's variable keeps the value it sent.
            AxesNum = retVal.AxesNum;
            AxOriginNum = retVal.AxOriginNum;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.GetAxOriginNumResponse> GetAxOriginNumAsync(WeltaVik.OPENControl.GetAxOriginNumRequest request) {
            return base.Channel.GetAxOriginNumAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.GetAxesPositionResponse WeltaVik.OPENControl.OPENcontrolPortType.GetAxesPosition(WeltaVik.OPENControl.GetAxesPositionRequest request) {
            return base.Channel.GetAxesPosition(request);
        }
        
        /// <summary>
        /// Sends ProcNum, AxisName, Select and NumAxis together. NumAxis is ref, like AxesNum in
        /// GetAxOriginNum, so the count sent is replaced by the count returned. IntPos arrives as
        /// the GETINTDATAC4array type of the response.
        /// </summary>
        public ushort GetAxesPosition(ushort ProcNum, byte AxisName, ushort Select, ref ushort NumAxis, out WeltaVik.OPENControl.GETINTDATAC4array IntPos, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.GetAxesPositionRequest inValue = new WeltaVik.OPENControl.GetAxesPositionRequest();
            inValue.ProcNum = ProcNum;
            inValue.AxisName = AxisName;
            inValue.Select = Select;
            inValue.NumAxis = NumAxis;
            WeltaVik.OPENControl.GetAxesPositionResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).GetAxesPosition(inValue);
            // NumAxis and IntPos are both read from the same response, so the caller's updated
            // count and the array describe one reply.
            NumAxis = retVal.NumAxis;
            IntPos = retVal.IntPos;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.GetAxesPositionResponse> GetAxesPositionAsync(WeltaVik.OPENControl.GetAxesPositionRequest request) {
            return base.Channel.GetAxesPositionAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.GetNcInfo1Response WeltaVik.OPENControl.OPENcontrolPortType.GetNcInfo1(WeltaVik.OPENControl.GetNcInfo1Request request) {
            return base.Channel.GetNcInfo1(request);
        }
        
        /// <summary>
        /// Unlike the flat messages above, this operation's request and response keep their members
        /// inside a Body object. The overload therefore builds and reads through Body instead of
        /// setting members on the request directly.
        /// </summary>
        public ushort GetNcInfo1(ushort ProcNum, out WeltaVik.OPENControl.GETINFO1DATA GetInfo, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.GetNcInfo1Request inValue = new WeltaVik.OPENControl.GetNcInfo1Request();
            // Creating Body first gives ProcNum a place to go. Writing through a null Body would
            // throw NullReferenceException.
            inValue.Body = new WeltaVik.OPENControl.GetNcInfo1RequestBody();
            inValue.Body.ProcNum = ProcNum;
            WeltaVik.OPENControl.GetNcInfo1Response retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).GetNcInfo1(inValue);
            // Every output, including the status, is read from retVal.Body, matching how the
            // request was built.
            GetInfo = retVal.Body.GetInfo;
            ErrClass = retVal.Body.ErrClass;
            ErrNum = retVal.Body.ErrNum;
            return retVal.Body.retval;
        }
        
        /// <summary>
        /// Body-wrapped operations also have an explicit async member that takes the request
        /// message. The ProcNum-based async overload below calls that member through the interface
        /// cast.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<WeltaVik.OPENControl.GetNcInfo1Response> WeltaVik.OPENControl.OPENcontrolPortType.GetNcInfo1Async(WeltaVik.OPENControl.GetNcInfo1Request request) {
            return base.Channel.GetNcInfo1Async(request);
        }
        
        /// <summary>
        /// Builds the Body-wrapped request from ProcNum but returns the whole response task without
        /// unpacking it. A Task-returning method cannot hand results back through out parameters
        /// after the call completes, so the caller reads GetInfo, ErrClass, ErrNum and retval from
        /// the completed response's Body.
        /// </summary>
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.GetNcInfo1Response> GetNcInfo1Async(ushort ProcNum) {
            WeltaVik.OPENControl.GetNcInfo1Request inValue = new WeltaVik.OPENControl.GetNcInfo1Request();
            inValue.Body = new WeltaVik.OPENControl.GetNcInfo1RequestBody();
            inValue.Body.ProcNum = ProcNum;
            // Goes through the interface cast for the same reason as the synchronous overloads,
            // reaching the explicit async member instead of the channel directly.
            return ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).GetNcInfo1Async(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.GetNcInfo2Response WeltaVik.OPENControl.OPENcontrolPortType.GetNcInfo2(WeltaVik.OPENControl.GetNcInfo2Request request) {
            return base.Channel.GetNcInfo2(request);
        }
        
        /// <summary>
        /// Same Body-wrapped pattern as GetNcInfo1, with a GETINFO2DATA result. Only the data type
        /// and the operation differ.
        /// </summary>
        public ushort GetNcInfo2(ushort ProcNum, out WeltaVik.OPENControl.GETINFO2DATA GetInfo, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.GetNcInfo2Request inValue = new WeltaVik.OPENControl.GetNcInfo2Request();
            inValue.Body = new WeltaVik.OPENControl.GetNcInfo2RequestBody();
            inValue.Body.ProcNum = ProcNum;
            WeltaVik.OPENControl.GetNcInfo2Response retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).GetNcInfo2(inValue);
            GetInfo = retVal.Body.GetInfo;
            ErrClass = retVal.Body.ErrClass;
            ErrNum = retVal.Body.ErrNum;
            return retVal.Body.retval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<WeltaVik.OPENControl.GetNcInfo2Response> WeltaVik.OPENControl.OPENcontrolPortType.GetNcInfo2Async(WeltaVik.OPENControl.GetNcInfo2Request request) {
            return base.Channel.GetNcInfo2Async(request);
        }
        
        /// <summary>
        /// Async counterpart built from ProcNum. The task completes with the full
        /// GetNcInfo2Response, whose Body holds the data and the error pair.
        /// </summary>
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.GetNcInfo2Response> GetNcInfo2Async(ushort ProcNum) {
            WeltaVik.OPENControl.GetNcInfo2Request inValue = new WeltaVik.OPENControl.GetNcInfo2Request();
            inValue.Body = new WeltaVik.OPENControl.GetNcInfo2RequestBody();
            inValue.Body.ProcNum = ProcNum;
            return ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).GetNcInfo2Async(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.GetNcInfo2ExResponse WeltaVik.OPENControl.OPENcontrolPortType.GetNcInfo2Ex(WeltaVik.OPENControl.GetNcInfo2ExRequest request) {
            return base.Channel.GetNcInfo2Ex(request);
        }
        
        /// <summary>
        /// Uses the same ProcNum input and Body wrapping as GetNcInfo2, but reaches a separate
        /// operation and returns GETINFO2DATAEX.
        /// </summary>
        public ushort GetNcInfo2Ex(ushort ProcNum, out WeltaVik.OPENControl.GETINFO2DATAEX GetInfo, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.GetNcInfo2ExRequest inValue = new WeltaVik.OPENControl.GetNcInfo2ExRequest();
            inValue.Body = new WeltaVik.OPENControl.GetNcInfo2ExRequestBody();
            inValue.Body.ProcNum = ProcNum;
            WeltaVik.OPENControl.GetNcInfo2ExResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).GetNcInfo2Ex(inValue);
            GetInfo = retVal.Body.GetInfo;
            ErrClass = retVal.Body.ErrClass;
            ErrNum = retVal.Body.ErrNum;
            return retVal.Body.retval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<WeltaVik.OPENControl.GetNcInfo2ExResponse> WeltaVik.OPENControl.OPENcontrolPortType.GetNcInfo2ExAsync(WeltaVik.OPENControl.GetNcInfo2ExRequest request) {
            return base.Channel.GetNcInfo2ExAsync(request);
        }
        
        /// <summary>
        /// Built the same way as the other ProcNum-based async overloads. The caller unpacks
        /// GETINFO2DATAEX from the completed response's Body.
        /// </summary>
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.GetNcInfo2ExResponse> GetNcInfo2ExAsync(ushort ProcNum) {
            WeltaVik.OPENControl.GetNcInfo2ExRequest inValue = new WeltaVik.OPENControl.GetNcInfo2ExRequest();
            inValue.Body = new WeltaVik.OPENControl.GetNcInfo2ExRequestBody();
            inValue.Body.ProcNum = ProcNum;
            return ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).GetNcInfo2ExAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.GetSelectedAxesResponse WeltaVik.OPENControl.OPENcontrolPortType.GetSelectedAxes(WeltaVik.OPENControl.GetSelectedAxesRequest request) {
            return base.Channel.GetSelectedAxes(request);
        }
        
        /// <summary>
        /// Returns the axis count and the axis bytes as two separate response members. They are
        /// copied independently, with no comparison between SelectedAxesNum and the length of
        /// SelectedAxes.
        /// </summary>
        public ushort GetSelectedAxes(ushort ProcNum, out byte SelectedAxesNum, out byte[] SelectedAxes, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.GetSelectedAxesRequest inValue = new WeltaVik.OPENControl.GetSelectedAxesRequest();
            inValue.ProcNum = ProcNum;
            WeltaVik.OPENControl.GetSelectedAxesResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).GetSelectedAxes(inValue);
            SelectedAxesNum = retVal.SelectedAxesNum;
            SelectedAxes = retVal.SelectedAxes;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.GetSelectedAxesResponse> GetSelectedAxesAsync(WeltaVik.OPENControl.GetSelectedAxesRequest request) {
            return base.Channel.GetSelectedAxesAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.GetToolNamesResponse WeltaVik.OPENControl.OPENcontrolPortType.GetToolNames(WeltaVik.OPENControl.GetToolNamesRequest request) {
            return base.Channel.GetToolNames(request);
        }
        
        /// <summary>
        /// Two tool names, Tool and ProgTool, come back from one response. The request carries only
        /// ProcNum.
        /// </summary>
        public ushort GetToolNames(ushort ProcNum, out string Tool, out string ProgTool, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.GetToolNamesRequest inValue = new WeltaVik.OPENControl.GetToolNamesRequest();
            inValue.ProcNum = ProcNum;
            WeltaVik.OPENControl.GetToolNamesResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).GetToolNames(inValue);
            Tool = retVal.Tool;
            ProgTool = retVal.ProgTool;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.GetToolNamesResponse> GetToolNamesAsync(WeltaVik.OPENControl.GetToolNamesRequest request) {
            return base.Channel.GetToolNamesAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.GetProcessStatusResponse WeltaVik.OPENControl.OPENcontrolPortType.GetProcessStatus(WeltaVik.OPENControl.GetProcessStatusRequest request) {
            return base.Channel.GetProcessStatus(request);
        }
        
        /// <summary>
        /// Body-wrapped like the info reads. ProcStat is the whole PROCDATA structure as the
        /// response defines it.
        /// </summary>
        public ushort GetProcessStatus(ushort ProcNum, out WeltaVik.OPENControl.PROCDATA ProcStat, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.GetProcessStatusRequest inValue = new WeltaVik.OPENControl.GetProcessStatusRequest();
            inValue.Body = new WeltaVik.OPENControl.GetProcessStatusRequestBody();
            inValue.Body.ProcNum = ProcNum;
            WeltaVik.OPENControl.GetProcessStatusResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).GetProcessStatus(inValue);
            ProcStat = retVal.Body.ProcStat;
            ErrClass = retVal.Body.ErrClass;
            ErrNum = retVal.Body.ErrNum;
            return retVal.Body.retval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<WeltaVik.OPENControl.GetProcessStatusResponse> WeltaVik.OPENControl.OPENcontrolPortType.GetProcessStatusAsync(WeltaVik.OPENControl.GetProcessStatusRequest request) {
            return base.Channel.GetProcessStatusAsync(request);
        }
        
        /// <summary>
        /// Returns the response task unopened. ProcStat and the status must be read from Body once
        /// the task completes.
        /// </summary>
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.GetProcessStatusResponse> GetProcessStatusAsync(ushort ProcNum) {
            WeltaVik.OPENControl.GetProcessStatusRequest inValue = new WeltaVik.OPENControl.GetProcessStatusRequest();
            inValue.Body = new WeltaVik.OPENControl.GetProcessStatusRequestBody();
            inValue.Body.ProcNum = ProcNum;
            return ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).GetProcessStatusAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.GetBlkNumResponse WeltaVik.OPENControl.OPENcontrolPortType.GetBlkNum(WeltaVik.OPENControl.GetBlkNumRequest request) {
            return base.Channel.GetBlkNum(request);
        }
        
        /// <summary>
        /// The out parameter GetBlkNum1 is filled from the Body member named GetBlkNum. The caller
        /// gets the whole GETBLKNUMDATA value from one reply.
        /// </summary>
        public ushort GetBlkNum(ushort ProcNum, out WeltaVik.OPENControl.GETBLKNUMDATA GetBlkNum1, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.GetBlkNumRequest inValue = new WeltaVik.OPENControl.GetBlkNumRequest();
            inValue.Body = new WeltaVik.OPENControl.GetBlkNumRequestBody();
            inValue.Body.ProcNum = ProcNum;
            WeltaVik.OPENControl.GetBlkNumResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).GetBlkNum(inValue);
            GetBlkNum1 = retVal.Body.GetBlkNum;
            ErrClass = retVal.Body.ErrClass;
            ErrNum = retVal.Body.ErrNum;
            return retVal.Body.retval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<WeltaVik.OPENControl.GetBlkNumResponse> WeltaVik.OPENControl.OPENcontrolPortType.GetBlkNumAsync(WeltaVik.OPENControl.GetBlkNumRequest request) {
            return base.Channel.GetBlkNumAsync(request);
        }
        
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.GetBlkNumResponse> GetBlkNumAsync(ushort ProcNum) {
            WeltaVik.OPENControl.GetBlkNumRequest inValue = new WeltaVik.OPENControl.GetBlkNumRequest();
            inValue.Body = new WeltaVik.OPENControl.GetBlkNumRequestBody();
            inValue.Body.ProcNum = ProcNum;
            return ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).GetBlkNumAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.ReadErrMsgResponse WeltaVik.OPENControl.OPENcontrolPortType.ReadErrMsg(WeltaVik.OPENControl.ReadErrMsgRequest request) {
            return base.Channel.ReadErrMsg(request);
        }
        
        /// <summary>
        /// Reads one process's message as an ERRMSG value. That value is separate from the ErrClass
        /// and ErrNum pair that every synchronous overload in this class returns.
        /// </summary>
        public ushort ReadErrMsg(ushort ProcNum, out WeltaVik.OPENControl.ERRMSG SysErrMsg, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.ReadErrMsgRequest inValue = new WeltaVik.OPENControl.ReadErrMsgRequest();
            inValue.Body = new WeltaVik.OPENControl.ReadErrMsgRequestBody();
            inValue.Body.ProcNum = ProcNum;
            WeltaVik.OPENControl.ReadErrMsgResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).ReadErrMsg(inValue);
            SysErrMsg = retVal.Body.SysErrMsg;
            ErrClass = retVal.Body.ErrClass;
            ErrNum = retVal.Body.ErrNum;
            return retVal.Body.retval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<WeltaVik.OPENControl.ReadErrMsgResponse> WeltaVik.OPENControl.OPENcontrolPortType.ReadErrMsgAsync(WeltaVik.OPENControl.ReadErrMsgRequest request) {
            return base.Channel.ReadErrMsgAsync(request);
        }
        
        /// <summary>
        /// ProcNum-based async form. SysErrMsg and the error pair are read from the completed
        /// response's Body.
        /// </summary>
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.ReadErrMsgResponse> ReadErrMsgAsync(ushort ProcNum) {
            WeltaVik.OPENControl.ReadErrMsgRequest inValue = new WeltaVik.OPENControl.ReadErrMsgRequest();
            inValue.Body = new WeltaVik.OPENControl.ReadErrMsgRequestBody();
            inValue.Body.ProcNum = ProcNum;
            return ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).ReadErrMsgAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.ReadPartProgramMsgResponse WeltaVik.OPENControl.OPENcontrolPortType.ReadPartProgramMsg(WeltaVik.OPENControl.ReadPartProgramMsgRequest request) {
            return base.Channel.ReadPartProgramMsg(request);
        }
        
        /// <summary>
        /// A flat message, unlike ReadErrMsg. PartProgramMsg is a plain string read straight from
        /// the response, with no Body object.
        /// </summary>
        public ushort ReadPartProgramMsg(ushort ProcNum, out string PartProgramMsg, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.ReadPartProgramMsgRequest inValue = new WeltaVik.OPENControl.ReadPartProgramMsgRequest();
            inValue.ProcNum = ProcNum;
            WeltaVik.OPENControl.ReadPartProgramMsgResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).ReadPartProgramMsg(inValue);
            PartProgramMsg = retVal.PartProgramMsg;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.ReadPartProgramMsgResponse> ReadPartProgramMsgAsync(WeltaVik.OPENControl.ReadPartProgramMsgRequest request) {
            return base.Channel.ReadPartProgramMsgAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.GetGCodeResponse WeltaVik.OPENControl.OPENcontrolPortType.GetGCode(WeltaVik.OPENControl.GetGCodeRequest request) {
            return base.Channel.GetGCode(request);
        }
        
        /// <summary>
        /// GCode and MCode share the unsignedshortarray type and have identical flat shapes. Each
        /// method sends ProcNum and returns the array from its own operation.
        /// </summary>
        public ushort GetGCode(ushort ProcNum, out WeltaVik.OPENControl.unsignedshortarray GCode, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.GetGCodeRequest inValue = new WeltaVik.OPENControl.GetGCodeRequest();
            inValue.ProcNum = ProcNum;
            WeltaVik.OPENControl.GetGCodeResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).GetGCode(inValue);
            // GCode is passed to the caller as the response holds it, using the same out pattern
            // as the scalar values elsewhere in this class.
            GCode = retVal.GCode;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.GetGCodeResponse> GetGCodeAsync(WeltaVik.OPENControl.GetGCodeRequest request) {
            return base.Channel.GetGCodeAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeltaVik.OPENControl.GetMCodeResponse WeltaVik.OPENControl.OPENcontrolPortType.GetMCode(WeltaVik.OPENControl.GetMCodeRequest request) {
            return base.Channel.GetMCode(request);
        }
        
        /// <summary>
        /// Identical to GetGCode except for the operation invoked and the response member read.
        /// </summary>
        public ushort GetMCode(ushort ProcNum, out WeltaVik.OPENControl.unsignedshortarray MCode, out uint ErrClass, out uint ErrNum) {
            WeltaVik.OPENControl.GetMCodeRequest inValue = new WeltaVik.OPENControl.GetMCodeRequest();
            inValue.ProcNum = ProcNum;
            WeltaVik.OPENControl.GetMCodeResponse retVal = ((WeltaVik.OPENControl.OPENcontrolPortType)(this)).GetMCode(inValue);
            MCode = retVal.MCode;
            ErrClass = retVal.ErrClass;
            ErrNum = retVal.ErrNum;
            return retVal.retval;
        }
        
        /// <summary>
        /// As with the other flat-message async forms, the caller builds the GetMCodeRequest, sets
        /// ProcNum itself, and reads MCode and the error pair from the completed response.
        /// </summary>
        public System.Threading.Tasks.Task<WeltaVik.OPENControl.GetMCodeResponse> GetMCodeAsync(WeltaVik.OPENControl.GetMCodeRequest request) {
            return base.Channel.GetMCodeAsync(request);
        }
    }
}
