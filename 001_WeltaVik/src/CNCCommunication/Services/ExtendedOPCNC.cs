namespace WeltaVik.OPENControl
{
  using System.Diagnostics;
  using System.Runtime.Serialization;
  using System.ServiceModel;
  
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ServiceModel.MessageContractAttribute(WrapperName="GetPartProgramLinesEx-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
  public partial class GetPartProgramLinesExResponse
  {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public byte[] PPLine1;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public byte[] PPLine2;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public byte[] PPLine3;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=4)]
        public byte[] PPLine4;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=5)]
        public byte[] PPLine5;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=6)]
        public byte[] PPLine6;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=7)]
        public byte[] PPLine7;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=8)]
        public byte[] PPLine8;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=9)]
        public uint ErrClass;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=10)]
        public uint ErrNum;
        
        public GetPartProgramLinesExResponse()
        {
        }
        
        public GetPartProgramLinesExResponse(ushort retval, byte[] PPLine1, byte[] PPLine2, byte[] PPLine3, byte[] PPLine4, byte[] PPLine5, byte[] PPLine6, byte[] PPLine7, byte[] PPLine8, uint ErrClass, uint ErrNum)
        {
            this.retval = retval;
            this.PPLine1 = PPLine1;
            this.PPLine2 = PPLine2;
            this.PPLine3 = PPLine3;
            this.PPLine4 = PPLine4;
            this.PPLine5 = PPLine5;
            this.PPLine6 = PPLine6;
            this.PPLine7 = PPLine7;
            this.PPLine8 = PPLine8;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ServiceModel.MessageContractAttribute(WrapperName="SetMdiStringEx", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
  public partial class SetMdiStringExRequest
  {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort ProcNum;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public string MdiString;
        
        public SetMdiStringExRequest()
        {
        }
        
        public SetMdiStringExRequest(ushort ProcNum, string MdiString)
        {
            this.ProcNum = ProcNum;
            this.MdiString = MdiString;
        }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ServiceModel.MessageContractAttribute(WrapperName="SetMdiStringEx-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
  public partial class SetMdiStringExResponse
  {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint ErrClass;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrNum;

        public SetMdiStringExResponse()
        {
        }

        public SetMdiStringExResponse(ushort retval, uint ErrClass, uint ErrNum)
        {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
  }
  
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ServiceModel.MessageContractAttribute(WrapperName="GetExpireData-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
  public partial class GetExpireDataResponse
  {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public ushort Day;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public ushort Month;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public ushort Year;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=4)]
        public uint ErrClass;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=5)]
        public uint ErrNum;
        
        public GetExpireDataResponse()
        {
        }
        
        public GetExpireDataResponse(ushort retval, ushort Day, ushort Month, ushort Year, uint ErrClass, uint ErrNum)
        {
            this.retval = retval;
            this.Day = Day;
            this.Month = Month;
            this.Year = Year;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
  }
  
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ServiceModel.MessageContractAttribute(WrapperName="GetRemainingTime-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
  public partial class GetRemainingTimeResponse
  {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public long remTime;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrClass;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public uint ErrNum;

        public GetRemainingTimeResponse()
        {
        }
        
        public GetRemainingTimeResponse(ushort retval, long remTime, uint ErrClass, uint ErrNum)
        {
            this.retval = retval;
            this.remTime = remTime;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
  }


  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ServiceModel.MessageContractAttribute(WrapperName = "GenerateUserKey-R", WrapperNamespace = "urn:OPENcontrol", IsWrapped = true)]
  public partial class GenerateUserKeyResponse
  {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 0)]
    public ushort retval;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 1)]
    public chararray keyUser;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 2)]
    public uint ErrClass;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 3)]
    public uint ErrNum;

    public GenerateUserKeyResponse()
    {
    }

    public GenerateUserKeyResponse(ushort retval, chararray keyUser, uint ErrClass, uint ErrNum)
    {
      this.retval = retval;
      this.keyUser = keyUser;
      this.ErrClass = ErrClass;
      this.ErrNum = ErrNum;
    }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ServiceModel.MessageContractAttribute(WrapperName = "WriteActivationKey-R", WrapperNamespace = "urn:OPENcontrol", IsWrapped = true)]
  public partial class WriteActivationKeyResponse
  {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 0)]
    public ushort retval;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 1)]
    public uint ErrClass;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:OPENcontrol", Order = 2)]
    public uint ErrNum;

    public WriteActivationKeyResponse()
    {
    }

    public WriteActivationKeyResponse(ushort retval, uint ErrClass, uint ErrNum)
    {
      this.retval = retval;
      this.ErrClass = ErrClass;
      this.ErrNum = ErrNum;
    }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ServiceModel.MessageContractAttribute(WrapperName="ManagePartProgramW", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
  public partial class ManagePartProgramWRequest
  {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort Process;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public ushort Mode;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public string PPPath;
        
        public ManagePartProgramWRequest()
        {
        }
        
        public ManagePartProgramWRequest(ushort Process, ushort Mode, string PPPath)
        {
            this.Process = Process;
            this.Mode = Mode;
            this.PPPath = PPPath;
        }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ServiceModel.MessageContractAttribute(WrapperName="ManagePartProgramW-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
  public partial class ManagePartProgramWResponse
  {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public string ErrString;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrClass;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public uint ErrNum;

        public ManagePartProgramWResponse()
        {
        }

        public ManagePartProgramWResponse(ushort retval, string ErrString, uint ErrClass, uint ErrNum)
        {
            this.retval = retval;
            this.ErrString = ErrString;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPLVarWord", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class GetPLVarWordRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort NumVar;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public PlVarDescarray Array;
        
        public GetPLVarWordRequest()
        {
        }
        
        public GetPLVarWordRequest(ushort NumVar, PlVarDescarray Array)
        {
            this.NumVar = NumVar;
            this.Array = Array;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPLVarWord-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class GetPLVarWordResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public unsignedshortarray Value;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrClass;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public uint ErrNum;
        
        public GetPLVarWordResponse()
        {
        }
        
        public GetPLVarWordResponse(ushort retval, unsignedshortarray Value, uint ErrClass, uint ErrNum)
        {
            this.retval = retval;
            this.Value = Value;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPLVarDouble", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class GetPLVarDoubleRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort NumVar;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public PlVarDescarray Array;
        
        public GetPLVarDoubleRequest()
        {
        }
        
        public GetPLVarDoubleRequest(ushort NumVar, PlVarDescarray Array)
        {
            this.NumVar = NumVar;
            this.Array = Array;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPLVarDouble-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class GetPLVarDoubleResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public doublearray Value;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrClass;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public uint ErrNum;
        
        public GetPLVarDoubleResponse()
        {
        }
        
        public GetPLVarDoubleResponse(ushort retval, doublearray Value, uint ErrClass, uint ErrNum)
        {
            this.retval = retval;
            this.Value = Value;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAvailableCustomEvents-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class GetAvailableCustomEventsResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public ushort NumEvents;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public MONCUSTOMEVENTINFOC4array EventData;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public uint ErrClass;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=4)]
        public uint ErrNum;
        
        public GetAvailableCustomEventsResponse()
        {
        }
        
        public GetAvailableCustomEventsResponse(ushort retval, ushort NumEvents, MONCUSTOMEVENTINFOC4array EventData, uint ErrClass, uint ErrNum)
        {
            this.retval = retval;
            this.NumEvents = NumEvents;
            this.EventData = EventData;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MonOpenChannel-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class MonOpenChannelResponse
    {		
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint ChannelID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrClass;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=3)]
        public uint ErrNum;
        
        public MonOpenChannelResponse()
        {
        }
        
        public MonOpenChannelResponse(ushort retval, uint ChannelID, uint ErrClass, uint ErrNum)
        {
            this.retval = retval;
            this.ChannelID = ChannelID;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MonCloseChannel-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class MonCloseChannelResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint ErrClass;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrNum;
        
        public MonCloseChannelResponse()
        {
        }
        
        public MonCloseChannelResponse(ushort retval, uint ErrClass, uint ErrNum)
        {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:OPENcontrol")]
    public partial class MonAddVariableResponseBody
    {
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public ushort retval;

        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public ushort VariableID;

        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public uint ErrClass;

        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public uint ErrNum;
        
        public MonAddVariableResponseBody()
        {
        }

        public MonAddVariableResponseBody(ushort retval, ushort VariableID, uint ErrClass, uint ErrNum)
        {
            this.retval = retval;
            this.VariableID = VariableID;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MonDeleteVariable", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class MonDeleteVariableRequest
    {		
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public uint ChannelID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public ushort VariableID;
        
        public MonDeleteVariableRequest()
        {
        }
        
        public MonDeleteVariableRequest(uint ChannelID, ushort VariableID)
        {
            this.ChannelID = ChannelID;
            this.VariableID = VariableID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MonDeleteVariable-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class MonDeleteVariableResponse
    {		
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint ErrClass;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrNum;

        public MonDeleteVariableResponse()
        {
        }

        public MonDeleteVariableResponse(ushort retval, uint ErrClass, uint ErrNum)
        {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MonStartSampling-R", WrapperNamespace="urn:OPENcontrol", IsWrapped=true)]
    public partial class MonStartSamplingResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=0)]
        public ushort retval;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=1)]
        public uint ErrClass;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:OPENcontrol", Order=2)]
        public uint ErrNum;
        
        public MonStartSamplingResponse()
        {
        }
        
        public MonStartSamplingResponse(ushort retval, uint ErrClass, uint ErrNum)
        {
            this.retval = retval;
            this.ErrClass = ErrClass;
            this.ErrNum = ErrNum;
        }
    }
}
