namespace WeltaVik.OPENControl {
    using System;
    using System.ServiceModel;


    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="WriteVarWord", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class WriteVarWordRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort Code;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public ushort Process;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public ushort Index;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public ushort NumVar;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=4)]
        public unsignedshortarray Value;
        
        public WriteVarWordRequest() {
        }
        
        public WriteVarWordRequest(ushort Code, ushort Process, ushort Index, ushort NumVar, unsignedshortarray Value) {
            this.Code = Code;
            this.Process = Process;
            this.Index = Index;
            this.NumVar = NumVar;
            this.Value = Value;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="WriteVarWord-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class WriteVarWordResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrNum;
        
        public WriteVarWordResponse() {
        }
        
        public WriteVarWordResponse(ushort retval, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="WriteVarWordBit", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class WriteVarWordBitRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort Code;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public ushort Process;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public ushort Index;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public ushort BitIndex;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=4)]
        public ushort BitValue;
        
        public WriteVarWordBitRequest() {
        }
        
        public WriteVarWordBitRequest(ushort Code, ushort Process, ushort Index, ushort BitIndex, ushort BitValue) {
            this.Code = Code;
            this.Process = Process;
            this.Index = Index;
            this.BitIndex = BitIndex;
            this.BitValue = BitValue;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="WriteVarWordBit-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class WriteVarWordBitResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrNum;
        
        public WriteVarWordBitResponse() {
        }
        
        public WriteVarWordBitResponse(ushort retval, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="WriteVarDouble", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class WriteVarDoubleRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort Code;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public ushort Process;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public ushort Index;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public ushort NumVar;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=4)]
        public doublearray Value;
        
        public WriteVarDoubleRequest() {
        }
        
        public WriteVarDoubleRequest(ushort Code, ushort Process, ushort Index, ushort NumVar, doublearray Value) {
            this.Code = Code;
            this.Process = Process;
            this.Index = Index;
            this.NumVar = NumVar;
            this.Value = Value;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="WriteVarDouble-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class WriteVarDoubleResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrNum;
        
        public WriteVarDoubleResponse() {
        }
        
        public WriteVarDoubleResponse(ushort retval, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ReadVarText", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class ReadVarTextRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort Code;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public ushort Process;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public ushort Index;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public ushort Size;
        
        public ReadVarTextRequest() {
        }
        
        public ReadVarTextRequest(ushort Code, ushort Process, ushort Index, ushort Size) {
            this.Code = Code;
            this.Process = Process;
            this.Index = Index;
            this.Size = Size;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ReadVarText-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class ReadVarTextResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public string Text;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public uint ErrNum;
        
        public ReadVarTextResponse() {
        }
        
        public ReadVarTextResponse(ushort retval, string Text, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.Text = Text;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="WriteVarText", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class WriteVarTextRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort Code;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public ushort Process;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public ushort Index;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public ushort Len;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=4)]
        public string Text;
        
        public WriteVarTextRequest() {
        }
        
        public WriteVarTextRequest(ushort Code, ushort Process, ushort Index, ushort Len, string Text) {
            this.Code = Code;
            this.Process = Process;
            this.Index = Index;
            this.Len = Len;
            this.Text = Text;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="WriteVarText-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class WriteVarTextResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrNum;
        
        public WriteVarTextResponse() {
        }
        
        public WriteVarTextResponse(ushort retval, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ReadNamedVarBool", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class ReadNamedVarBoolRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort Process;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public string pVarName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public ushort Index1;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public short Index2;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=4)]
        public short Index3;
        
        public ReadNamedVarBoolRequest() {
        }
        
        public ReadNamedVarBoolRequest(ushort Process, string pVarName, ushort Index1, short Index2, short Index3) {
            this.Process = Process;
            this.pVarName = pVarName;
            this.Index1 = Index1;
            this.Index2 = Index2;
            this.Index3 = Index3;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ReadNamedVarBool-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class ReadNamedVarBoolResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public int Value;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public uint ErrNum;
        
        public ReadNamedVarBoolResponse() {
        }
        
        public ReadNamedVarBoolResponse(ushort retval, int Value, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.Value = Value;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ReadNamedVarByte", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class ReadNamedVarByteRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort Process;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public string pVarName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public ushort NumVar;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public ushort Index1;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=4)]
        public short Index2;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=5)]
        public short Index3;
        
        public ReadNamedVarByteRequest() {
        }
        
        public ReadNamedVarByteRequest(ushort Process, string pVarName, ushort NumVar, ushort Index1, short Index2, short Index3) {
            this.Process = Process;
            this.pVarName = pVarName;
            this.NumVar = NumVar;
            this.Index1 = Index1;
            this.Index2 = Index2;
            this.Index3 = Index3;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ReadNamedVarByte-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class ReadNamedVarByteResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public byte[] Value;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public uint ErrNum;
        
        public ReadNamedVarByteResponse() {
        }
        
        public ReadNamedVarByteResponse(ushort retval, byte[] Value, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.Value = Value;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ReadNamedVarShort", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class ReadNamedVarShortRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort Process;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public string pVarName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public ushort NumVar;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public ushort Index1;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=4)]
        public short Index2;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=5)]
        public short Index3;
        
        public ReadNamedVarShortRequest() {
        }
        
        public ReadNamedVarShortRequest(ushort Process, string pVarName, ushort NumVar, ushort Index1, short Index2, short Index3) {
            this.Process = Process;
            this.pVarName = pVarName;
            this.NumVar = NumVar;
            this.Index1 = Index1;
            this.Index2 = Index2;
            this.Index3 = Index3;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ReadNamedVarShort-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class ReadNamedVarShortResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public shortarray Value;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public uint ErrNum;
        
        public ReadNamedVarShortResponse() {
        }
        
        public ReadNamedVarShortResponse(ushort retval, shortarray Value, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.Value = Value;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ReadNamedVarWord", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class ReadNamedVarWordRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort Process;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public string pVarName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public ushort NumVar;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public ushort Index1;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=4)]
        public short Index2;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=5)]
        public short Index3;
        
        public ReadNamedVarWordRequest() {
        }
        
        public ReadNamedVarWordRequest(ushort Process, string pVarName, ushort NumVar, ushort Index1, short Index2, short Index3) {
            this.Process = Process;
            this.pVarName = pVarName;
            this.NumVar = NumVar;
            this.Index1 = Index1;
            this.Index2 = Index2;
            this.Index3 = Index3;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ReadNamedVarWord-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class ReadNamedVarWordResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public unsignedshortarray Value;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public uint ErrNum;
        
        public ReadNamedVarWordResponse() {
        }
        
        public ReadNamedVarWordResponse(ushort retval, unsignedshortarray Value, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.Value = Value;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ReadNamedVarLong", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class ReadNamedVarLongRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort Process;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public string pVarName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public ushort NumVar;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public ushort Index1;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=4)]
        public short Index2;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=5)]
        public short Index3;
        
        public ReadNamedVarLongRequest() {
        }
        
        public ReadNamedVarLongRequest(ushort Process, string pVarName, ushort NumVar, ushort Index1, short Index2, short Index3) {
            this.Process = Process;
            this.pVarName = pVarName;
            this.NumVar = NumVar;
            this.Index1 = Index1;
            this.Index2 = Index2;
            this.Index3 = Index3;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ReadNamedVarLong-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class ReadNamedVarLongResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public longarray Value;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public uint ErrNum;
        
        public ReadNamedVarLongResponse() {
        }
        
        public ReadNamedVarLongResponse(ushort retval, longarray Value, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.Value = Value;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ReadNamedVarDword", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class ReadNamedVarDwordRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort Process;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public string pVarName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public ushort NumVar;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public ushort Index1;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=4)]
        public short Index2;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=5)]
        public short Index3;
        
        public ReadNamedVarDwordRequest() {
        }
        
        public ReadNamedVarDwordRequest(ushort Process, string pVarName, ushort NumVar, ushort Index1, short Index2, short Index3) {
            this.Process = Process;
            this.pVarName = pVarName;
            this.NumVar = NumVar;
            this.Index1 = Index1;
            this.Index2 = Index2;
            this.Index3 = Index3;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ReadNamedVarDword-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class ReadNamedVarDwordResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public unsignedlongarray Value;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public uint ErrNum;
        
        public ReadNamedVarDwordResponse() {
        }
        
        public ReadNamedVarDwordResponse(ushort retval, unsignedlongarray Value, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.Value = Value;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ReadNamedVarDouble", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class ReadNamedVarDoubleRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort Process;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public string pVarName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public ushort NumVar;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public ushort Index1;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=4)]
        public short Index2;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=5)]
        public short Index3;
        
        public ReadNamedVarDoubleRequest() {
        }
        
        public ReadNamedVarDoubleRequest(ushort Process, string pVarName, ushort NumVar, ushort Index1, short Index2, short Index3) {
            this.Process = Process;
            this.pVarName = pVarName;
            this.NumVar = NumVar;
            this.Index1 = Index1;
            this.Index2 = Index2;
            this.Index3 = Index3;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ReadNamedVarDouble-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class ReadNamedVarDoubleResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public doublearray Value;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public uint ErrNum;
        
        public ReadNamedVarDoubleResponse() {
        }
        
        public ReadNamedVarDoubleResponse(ushort retval, doublearray Value, uint ErrClass, uint ErrNum) {
            this.retval = retval;
            this.Value = Value;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ReadNamedVarString", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class ReadNamedVarStringRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort Process;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public string pVarName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public ushort Index1;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public short Index2;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=4)]
        public short Index3;
        
        public ReadNamedVarStringRequest() {
        }
        
        public ReadNamedVarStringRequest(ushort Process, string pVarName, ushort Index1, short Index2, short Index3) {
            this.Process = Process;
            this.pVarName = pVarName;
            this.Index1 = Index1;
            this.Index2 = Index2;
            this.Index3 = Index3;
        }
    }
}
