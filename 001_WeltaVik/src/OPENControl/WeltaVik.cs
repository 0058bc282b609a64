namespace WeltaVik.OPENControl
{
	using System.Diagnostics;
	using System.Xml.Serialization;
	using System.ServiceModel;


	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ServiceModel.MessageContractAttribute(WrapperName = "ReadNamedVarString-R", WrapperNamespace = "urn:OPENcontrol", IsWrapped = true)]
	public partial class ReadNamedVarStringResponse
	{

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 0)]
		public ushort retval;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 1)]
		public string Value;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 2)]
		public uint ErrClass;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 3)]
		public uint ErrNum;

		public ReadNamedVarStringResponse()
		{
		}

		public ReadNamedVarStringResponse(ushort retval, string Value, uint ErrClass, uint ErrNum)
		{
			this.retval = retval;
			this.Value = Value;
			this.ErrClass = ErrClass;
			this.ErrNum = ErrNum;
		}
	}


	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ServiceModel.MessageContractAttribute(WrapperName = "ReadNamedVarByteArray", WrapperNamespace = "urn:OPENcontrol", IsWrapped = true)]
	public partial class ReadNamedVarByteArrayRequest
	{

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 0)]
		public ushort Process;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 1)]
		public string pVarName;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 2)]
		public ushort NumBytes;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 3)]
		public ushort Index1;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 4)]
		public short Index2;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 5)]
		public short Index3;

		public ReadNamedVarByteArrayRequest()
		{
		}

		public ReadNamedVarByteArrayRequest(ushort Process, string pVarName, ushort NumBytes, ushort Index1, short Index2, short Index3)
		{
			this.Process = Process;
			this.pVarName = pVarName;
			this.NumBytes = NumBytes;
			this.Index1 = Index1;
			this.Index2 = Index2;
			this.Index3 = Index3;
		}
	}


	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ServiceModel.MessageContractAttribute(WrapperName = "ReadNamedVarByteArray-R", WrapperNamespace = "urn:OPENcontrol", IsWrapped = true)]
	public partial class ReadNamedVarByteArrayResponse
	{

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 0)]
		public ushort retval;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 1)]
		public byte[] Value;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 2)]
		public uint ErrClass;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 3)]
		public uint ErrNum;

		public ReadNamedVarByteArrayResponse()
		{
		}

		public ReadNamedVarByteArrayResponse(ushort retval, byte[] Value, uint ErrClass, uint ErrNum)
		{
			this.retval = retval;
			this.Value = Value;
			this.ErrClass = ErrClass;
			this.ErrNum = ErrNum;
		}
	}


	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ServiceModel.MessageContractAttribute(WrapperName = "WriteNamedVarBool", WrapperNamespace = "urn:OPENcontrol", IsWrapped = true)]
	public partial class WriteNamedVarBoolRequest
	{

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 0)]
		public ushort Process;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 1)]
		public string pVarName;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 2)]
		public ushort Index1;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 3)]
		public short Index2;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 4)]
		public short Index3;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 5)]
		public int Value;

		public WriteNamedVarBoolRequest()
		{
		}

		public WriteNamedVarBoolRequest(ushort Process, string pVarName, ushort Index1, short Index2, short Index3, int Value)
		{
			this.Process = Process;
			this.pVarName = pVarName;
			this.Index1 = Index1;
			this.Index2 = Index2;
			this.Index3 = Index3;
			this.Value = Value;
		}
	}


	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ServiceModel.MessageContractAttribute(WrapperName = "WriteNamedVarBool-R", WrapperNamespace = "urn:OPENcontrol", IsWrapped = true)]
	public partial class WriteNamedVarBoolResponse
	{

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 0)]
		public ushort retval;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 1)]
		public uint ErrClass;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 2)]
		public uint ErrNum;

		public WriteNamedVarBoolResponse()
		{
		}

		public WriteNamedVarBoolResponse(ushort retval, uint ErrClass, uint ErrNum)
		{
			this.retval = retval;
			this.ErrClass = ErrClass;
			this.ErrNum = ErrNum;
		}
	}


	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ServiceModel.MessageContractAttribute(WrapperName = "WriteNamedVarByte", WrapperNamespace = "urn:OPENcontrol", IsWrapped = true)]
	public partial class WriteNamedVarByteRequest
	{

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 0)]
		public ushort Process;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 1)]
		public string pVarName;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 2)]
		public ushort NumVar;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 3)]
		public ushort Index1;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 4)]
		public short Index2;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 5)]
		public short Index3;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 6)]
		public byte[] Value;

		public WriteNamedVarByteRequest()
		{
		}

		public WriteNamedVarByteRequest(ushort Process, string pVarName, ushort NumVar, ushort Index1, short Index2, short Index3, byte[] Value)
		{
			this.Process = Process;
			this.pVarName = pVarName;
			this.NumVar = NumVar;
			this.Index1 = Index1;
			this.Index2 = Index2;
			this.Index3 = Index3;
			this.Value = Value;
		}
	}


	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ServiceModel.MessageContractAttribute(WrapperName = "WriteNamedVarByte-R", WrapperNamespace = "urn:OPENcontrol", IsWrapped = true)]
	public partial class WriteNamedVarByteResponse
	{

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 0)]
		public ushort retval;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 1)]
		public uint ErrClass;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 2)]
		public uint ErrNum;

		public WriteNamedVarByteResponse()
		{
		}

		public WriteNamedVarByteResponse(ushort retval, uint ErrClass, uint ErrNum)
		{
			this.retval = retval;
			this.ErrClass = ErrClass;
			this.ErrNum = ErrNum;
		}
	}

	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ServiceModel.MessageContractAttribute(WrapperName = "WriteNamedVarShort", WrapperNamespace = "urn:OPENcontrol", IsWrapped = true)]
	public partial class WriteNamedVarShortRequest
	{

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 0)]
		public ushort Process;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 1)]
		public string pVarName;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 2)]
		public ushort NumVar;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 3)]
		public ushort Index1;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 4)]
		public short Index2;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 5)]
		public short Index3;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 6)]
		public shortarray Value;

		public WriteNamedVarShortRequest()
		{
		}

		public WriteNamedVarShortRequest(ushort Process, string pVarName, ushort NumVar, ushort Index1, short Index2, short Index3, shortarray Value)
		{
			this.Process = Process;
			this.pVarName = pVarName;
			this.NumVar = NumVar;
			this.Index1 = Index1;
			this.Index2 = Index2;
			this.Index3 = Index3;
			this.Value = Value;
		}
	}

	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ServiceModel.MessageContractAttribute(WrapperName = "WriteNamedVarShort-R", WrapperNamespace = "urn:OPENcontrol", IsWrapped = true)]
	public partial class WriteNamedVarShortResponse
	{

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 0)]
		public ushort retval;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 1)]
		public uint ErrClass;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 2)]
		public uint ErrNum;

		public WriteNamedVarShortResponse()
		{
		}

		public WriteNamedVarShortResponse(ushort retval, uint ErrClass, uint ErrNum)
		{
			this.retval = retval;
			this.ErrClass = ErrClass;
			this.ErrNum = ErrNum;
		}
	}

	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ServiceModel.MessageContractAttribute(WrapperName = "WriteNamedVarWord", WrapperNamespace = "urn:OPENcontrol", IsWrapped = true)]
	public partial class WriteNamedVarWordRequest
	{

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 0)]
		public ushort Process;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 1)]
		public string pVarName;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 2)]
		public ushort NumVar;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 3)]
		public ushort Index1;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 4)]
		public short Index2;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 5)]
		public short Index3;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 6)]
		public unsignedshortarray Value;

		public WriteNamedVarWordRequest()
		{
		}

		public WriteNamedVarWordRequest(ushort Process, string pVarName, ushort NumVar, ushort Index1, short Index2, short Index3, unsignedshortarray Value)
		{
			this.Process = Process;
			this.pVarName = pVarName;
			this.NumVar = NumVar;
			this.Index1 = Index1;
			this.Index2 = Index2;
			this.Index3 = Index3;
			this.Value = Value;
		}
	}

	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ServiceModel.MessageContractAttribute(WrapperName = "WriteNamedVarWord-R", WrapperNamespace = "urn:OPENcontrol", IsWrapped = true)]
	public partial class WriteNamedVarWordResponse
	{

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 0)]
		public ushort retval;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 1)]
		public uint ErrClass;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 2)]
		public uint ErrNum;

		public WriteNamedVarWordResponse()
		{
		}

		public WriteNamedVarWordResponse(ushort retval, uint ErrClass, uint ErrNum)
		{
			this.retval = retval;
			this.ErrClass = ErrClass;
			this.ErrNum = ErrNum;
		}
	}

	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ServiceModel.MessageContractAttribute(WrapperName = "WriteNamedVarLong", WrapperNamespace = "urn:OPENcontrol", IsWrapped = true)]
	public partial class WriteNamedVarLongRequest
	{

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 0)]
		public ushort Process;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 1)]
		public string pVarName;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 2)]
		public ushort NumVar;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 3)]
		public ushort Index1;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 4)]
		public short Index2;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 5)]
		public short Index3;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 6)]
		public longarray Value;

		public WriteNamedVarLongRequest()
		{
		}

		public WriteNamedVarLongRequest(ushort Process, string pVarName, ushort NumVar, ushort Index1, short Index2, short Index3, longarray Value)
		{
			this.Process = Process;
			this.pVarName = pVarName;
			this.NumVar = NumVar;
			this.Index1 = Index1;
			this.Index2 = Index2;
			this.Index3 = Index3;
			this.Value = Value;
		}
	}

	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ServiceModel.MessageContractAttribute(WrapperName = "WriteNamedVarLong-R", WrapperNamespace = "urn:OPENcontrol", IsWrapped = true)]
	public partial class WriteNamedVarLongResponse
	{

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 0)]
		public ushort retval;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 1)]
		public uint ErrClass;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 2)]
		public uint ErrNum;

		public WriteNamedVarLongResponse()
		{
		}

		public WriteNamedVarLongResponse(ushort retval, uint ErrClass, uint ErrNum)
		{
			this.retval = retval;
			this.ErrClass = ErrClass;
			this.ErrNum = ErrNum;
		}
	}

	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ServiceModel.MessageContractAttribute(WrapperName = "WriteNamedVarDword", WrapperNamespace = "urn:OPENcontrol", IsWrapped = true)]
	public partial class WriteNamedVarDwordRequest
	{

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 0)]
		public ushort Process;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 1)]
		public string pVarName;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 2)]
		public ushort NumVar;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 3)]
		public ushort Index1;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 4)]
		public short Index2;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 5)]
		public short Index3;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 6)]
		public unsignedlongarray Value;

		public WriteNamedVarDwordRequest()
		{
		}

		public WriteNamedVarDwordRequest(ushort Process, string pVarName, ushort NumVar, ushort Index1, short Index2, short Index3, unsignedlongarray Value)
		{
			this.Process = Process;
			this.pVarName = pVarName;
			this.NumVar = NumVar;
			this.Index1 = Index1;
			this.Index2 = Index2;
			this.Index3 = Index3;
			this.Value = Value;
		}
	}


	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ServiceModel.MessageContractAttribute(WrapperName = "WriteNamedVarDword-R", WrapperNamespace = "urn:OPENcontrol", IsWrapped = true)]
	public partial class WriteNamedVarDwordResponse
	{

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 0)]
		public ushort retval;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 1)]
		public uint ErrClass;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 2)]
		public uint ErrNum;

		public WriteNamedVarDwordResponse()
		{
		}

		public WriteNamedVarDwordResponse(ushort retval, uint ErrClass, uint ErrNum)
		{
			this.retval = retval;
			this.ErrClass = ErrClass;
			this.ErrNum = ErrNum;
		}
	}

	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ServiceModel.MessageContractAttribute(WrapperName = "WriteNamedVarDouble", WrapperNamespace = "urn:OPENcontrol", IsWrapped = true)]
	public partial class WriteNamedVarDoubleRequest
	{

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 0)]
		public ushort Process;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 1)]
		public string pVarName;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 2)]
		public ushort NumVar;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 3)]
		public ushort Index1;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 4)]
		public short Index2;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 5)]
		public short Index3;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 6)]
		public doublearray Value;

		public WriteNamedVarDoubleRequest()
		{
		}

		public WriteNamedVarDoubleRequest(ushort Process, string pVarName, ushort NumVar, ushort Index1, short Index2, short Index3, doublearray Value)
		{
			this.Process = Process;
			this.pVarName = pVarName;
			this.NumVar = NumVar;
			this.Index1 = Index1;
			this.Index2 = Index2;
			this.Index3 = Index3;
			this.Value = Value;
		}
	}


	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ServiceModel.MessageContractAttribute(WrapperName = "WriteNamedVarDouble-R", WrapperNamespace = "urn:OPENcontrol", IsWrapped = true)]
	public partial class WriteNamedVarDoubleResponse
	{

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 0)]
		public ushort retval;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 1)]
		public uint ErrClass;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 2)]
		public uint ErrNum;

		public WriteNamedVarDoubleResponse()
		{
		}

		public WriteNamedVarDoubleResponse(ushort retval, uint ErrClass, uint ErrNum)
		{
			this.retval = retval;
			this.ErrClass = ErrClass;
			this.ErrNum = ErrNum;
		}
	}

	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ServiceModel.MessageContractAttribute(WrapperName = "WriteNamedVarString", WrapperNamespace = "urn:OPENcontrol", IsWrapped = true)]
	public partial class WriteNamedVarStringRequest
	{

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 0)]
		public ushort Process;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 1)]
		public string pVarName;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 2)]
		public ushort Index1;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 3)]
		public short Index2;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 4)]
		public short Index3;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 5)]
		public string Value;

		public WriteNamedVarStringRequest()
		{
		}

		public WriteNamedVarStringRequest(ushort Process, string pVarName, ushort Index1, short Index2, short Index3, string Value)
		{
			this.Process = Process;
			this.pVarName = pVarName;
			this.Index1 = Index1;
			this.Index2 = Index2;
			this.Index3 = Index3;
			this.Value = Value;
		}
	}


	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ServiceModel.MessageContractAttribute(WrapperName = "WriteNamedVarString-R", WrapperNamespace = "urn:OPENcontrol", IsWrapped = true)]
	public partial class WriteNamedVarStringResponse
	{

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 0)]
		public ushort retval;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 1)]
		public uint ErrClass;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 2)]
		public uint ErrNum;

		public WriteNamedVarStringResponse()
		{
		}

		public WriteNamedVarStringResponse(ushort retval, uint ErrClass, uint ErrNum)
		{
			this.retval = retval;
			this.ErrClass = ErrClass;
			this.ErrNum = ErrNum;
		}
	}

	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ServiceModel.MessageContractAttribute(WrapperName = "WriteNamedVarByteArray", WrapperNamespace = "urn:OPENcontrol", IsWrapped = true)]
	public partial class WriteNamedVarByteArrayRequest
	{

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 0)]
		public ushort Process;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 1)]
		public string pVarName;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 2)]
		public ushort NumBytes;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 3)]
		public ushort Index1;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 4)]
		public short Index2;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 5)]
		public short Index3;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 6)]
		public byte[] Value;

		public WriteNamedVarByteArrayRequest()
		{
		}

		public WriteNamedVarByteArrayRequest(ushort Process, string pVarName, ushort NumBytes, ushort Index1, short Index2, short Index3, byte[] Value)
		{
			this.Process = Process;
			this.pVarName = pVarName;
			this.NumBytes = NumBytes;
			this.Index1 = Index1;
			this.Index2 = Index2;
			this.Index3 = Index3;
			this.Value = Value;
		}
	}

	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ServiceModel.MessageContractAttribute(WrapperName = "WriteNamedVarByteArray-R", WrapperNamespace = "urn:OPENcontrol", IsWrapped = true)]
	public partial class WriteNamedVarByteArrayResponse
	{

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 0)]
		public ushort retval;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 1)]
		public uint ErrClass;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 2)]
		public uint ErrNum;

		public WriteNamedVarByteArrayResponse()
		{
		}

		public WriteNamedVarByteArrayResponse(ushort retval, uint ErrClass, uint ErrNum)
		{
			this.retval = retval;
			this.ErrClass = ErrClass;
			this.ErrNum = ErrNum;
		}
	}


	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ServiceModel.MessageContractAttribute(WrapperName = "ReadWarningMsg", WrapperNamespace = "urn:OPENcontrol", IsWrapped = true)]
	public partial class ReadWarningMsgRequest
	{

		public ReadWarningMsgRequest()
		{
		}
	}

	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ServiceModel.MessageContractAttribute(WrapperName = "ReadWarningMsg-R", WrapperNamespace = "urn:OPENcontrol", IsWrapped = true)]
	public partial class ReadWarningMsgResponse
	{

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 0)]
		public ushort retval;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 1)]
		public string WarningMsg;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 2)]
		public uint ErrClass;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 3)]
		public uint ErrNum;

		public ReadWarningMsgResponse()
		{
		}

		public ReadWarningMsgResponse(ushort retval, string WarningMsg, uint ErrClass, uint ErrNum)
		{
			this.retval = retval;
			this.WarningMsg = WarningMsg;
			this.ErrClass = ErrClass;
			this.ErrNum = ErrNum;
		}
	}


	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ServiceModel.MessageContractAttribute(WrapperName = "ResetSingleTableII", WrapperNamespace = "urn:OPENcontrol", IsWrapped = true)]
	public partial class ResetSingleTableIIRequest
	{

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 0)]
		public ushort TableNum;

		public ResetSingleTableIIRequest()
		{
		}

		public ResetSingleTableIIRequest(ushort TableNum)
		{
			this.TableNum = TableNum;
		}
	}

	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ServiceModel.MessageContractAttribute(WrapperName = "ResetSingleTableII-R", WrapperNamespace = "urn:OPENcontrol", IsWrapped = true)]
	public partial class ResetSingleTableIIResponse
	{

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 0)]
		public ushort retval;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 1)]
		public uint ErrClass;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 2)]
		public uint ErrNum;

		public ResetSingleTableIIResponse()
		{
		}

		public ResetSingleTableIIResponse(ushort retval, uint ErrClass, uint ErrNum)
		{
			this.retval = retval;
			this.ErrClass = ErrClass;
			this.ErrNum = ErrNum;
		}
	}
}
