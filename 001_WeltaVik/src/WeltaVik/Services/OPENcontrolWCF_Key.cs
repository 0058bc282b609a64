namespace WeltaVik.OPENControl {
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="OPENcontrol.wsdl", ConfigurationName="OPENControl.OPENcontrolPortType")]
    public interface OPENcontrolPortType {

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        BootPhaseEnquiryResponse BootPhaseEnquiry(BootPhaseEnquiryRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<BootPhaseEnquiryResponse> BootPhaseEnquiryAsync(BootPhaseEnquiryRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        BootRebootResponse BootReboot(BootRebootRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<BootRebootResponse> BootRebootAsync(BootRebootRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        BootShutDownResponse BootShutDown(BootShutDownRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<BootShutDownResponse> BootShutDownAsync(BootShutDownRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        BootModeResponse BootMode(BootModeRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<BootModeResponse> BootModeAsync(BootModeRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        GetHWKeyResponse GetHWKey(GetHWKeyRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<GetHWKeyResponse> GetHWKeyAsync(GetHWKeyRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        SetFastTimeSimulResponse SetFastTimeSimul(SetFastTimeSimulRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<SetFastTimeSimulResponse> SetFastTimeSimulAsync(SetFastTimeSimulRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        GetCNCBootErrorResponse GetCNCBootError(GetCNCBootErrorRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<GetCNCBootErrorResponse> GetCNCBootErrorAsync(GetCNCBootErrorRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        ReadVarWordResponse ReadVarWord(ReadVarWordRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<ReadVarWordResponse> ReadVarWordAsync(ReadVarWordRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        ReadVarDoubleResponse ReadVarDouble(ReadVarDoubleRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<ReadVarDoubleResponse> ReadVarDoubleAsync(ReadVarDoubleRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        WriteVarWordResponse WriteVarWord(WriteVarWordRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<WriteVarWordResponse> WriteVarWordAsync(WriteVarWordRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        WriteVarWordBitResponse WriteVarWordBit(WriteVarWordBitRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<WriteVarWordBitResponse> WriteVarWordBitAsync(WriteVarWordBitRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        WriteVarDoubleResponse WriteVarDouble(WriteVarDoubleRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<WriteVarDoubleResponse> WriteVarDoubleAsync(WriteVarDoubleRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        ReadVarTextResponse ReadVarText(ReadVarTextRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<ReadVarTextResponse> ReadVarTextAsync(ReadVarTextRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        WriteVarTextResponse WriteVarText(WriteVarTextRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<WriteVarTextResponse> WriteVarTextAsync(WriteVarTextRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        ReadNamedVarBoolResponse ReadNamedVarBool(ReadNamedVarBoolRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<ReadNamedVarBoolResponse> ReadNamedVarBoolAsync(ReadNamedVarBoolRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        ReadNamedVarByteResponse ReadNamedVarByte(ReadNamedVarByteRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<ReadNamedVarByteResponse> ReadNamedVarByteAsync(ReadNamedVarByteRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        ReadNamedVarShortResponse ReadNamedVarShort(ReadNamedVarShortRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<ReadNamedVarShortResponse> ReadNamedVarShortAsync(ReadNamedVarShortRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        ReadNamedVarWordResponse ReadNamedVarWord(ReadNamedVarWordRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<ReadNamedVarWordResponse> ReadNamedVarWordAsync(ReadNamedVarWordRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        ReadNamedVarLongResponse ReadNamedVarLong(ReadNamedVarLongRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<ReadNamedVarLongResponse> ReadNamedVarLongAsync(ReadNamedVarLongRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        ReadNamedVarDwordResponse ReadNamedVarDword(ReadNamedVarDwordRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<ReadNamedVarDwordResponse> ReadNamedVarDwordAsync(ReadNamedVarDwordRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        ReadNamedVarDoubleResponse ReadNamedVarDouble(ReadNamedVarDoubleRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<ReadNamedVarDoubleResponse> ReadNamedVarDoubleAsync(ReadNamedVarDoubleRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        ReadNamedVarStringResponse ReadNamedVarString(ReadNamedVarStringRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<ReadNamedVarStringResponse> ReadNamedVarStringAsync(ReadNamedVarStringRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        ReadNamedVarByteArrayResponse ReadNamedVarByteArray(ReadNamedVarByteArrayRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<ReadNamedVarByteArrayResponse> ReadNamedVarByteArrayAsync(ReadNamedVarByteArrayRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        WriteNamedVarBoolResponse WriteNamedVarBool(WriteNamedVarBoolRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<WriteNamedVarBoolResponse> WriteNamedVarBoolAsync(WriteNamedVarBoolRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        WriteNamedVarByteResponse WriteNamedVarByte(WriteNamedVarByteRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<WriteNamedVarByteResponse> WriteNamedVarByteAsync(WriteNamedVarByteRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        WriteNamedVarShortResponse WriteNamedVarShort(WriteNamedVarShortRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<WriteNamedVarShortResponse> WriteNamedVarShortAsync(WriteNamedVarShortRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        WriteNamedVarWordResponse WriteNamedVarWord(WriteNamedVarWordRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<WriteNamedVarWordResponse> WriteNamedVarWordAsync(WriteNamedVarWordRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        WriteNamedVarLongResponse WriteNamedVarLong(WriteNamedVarLongRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<WriteNamedVarLongResponse> WriteNamedVarLongAsync(WriteNamedVarLongRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        WriteNamedVarDwordResponse WriteNamedVarDword(WriteNamedVarDwordRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<WriteNamedVarDwordResponse> WriteNamedVarDwordAsync(WriteNamedVarDwordRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        WriteNamedVarDoubleResponse WriteNamedVarDouble(WriteNamedVarDoubleRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<WriteNamedVarDoubleResponse> WriteNamedVarDoubleAsync(WriteNamedVarDoubleRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        WriteNamedVarStringResponse WriteNamedVarString(WriteNamedVarStringRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<WriteNamedVarStringResponse> WriteNamedVarStringAsync(WriteNamedVarStringRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        WriteNamedVarByteArrayResponse WriteNamedVarByteArray(WriteNamedVarByteArrayRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<WriteNamedVarByteArrayResponse> WriteNamedVarByteArrayAsync(WriteNamedVarByteArrayRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        ReadWarningMsgResponse ReadWarningMsg(ReadWarningMsgRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<ReadWarningMsgResponse> ReadWarningMsgAsync(ReadWarningMsgRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        ResetSingleTableIIResponse ResetSingleTableII(ResetSingleTableIIRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<ResetSingleTableIIResponse> ResetSingleTableIIAsync(ResetSingleTableIIRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        LockTableIIResponse LockTableII(LockTableIIRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<LockTableIIResponse> LockTableIIAsync(LockTableIIRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        UnLockTableIIResponse UnLockTableII(UnLockTableIIRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<UnLockTableIIResponse> UnLockTableIIAsync(UnLockTableIIRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        GetOriginTabRecordIIResponse GetOriginTabRecordII(GetOriginTabRecordIIRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<GetOriginTabRecordIIResponse> GetOriginTabRecordIIAsync(GetOriginTabRecordIIRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        SetOriginTabRecordIIResponse SetOriginTabRecordII(SetOriginTabRecordIIRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<SetOriginTabRecordIIResponse> SetOriginTabRecordIIAsync(SetOriginTabRecordIIRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        GetToolTabRecordIIResponse GetToolTabRecordII(GetToolTabRecordIIRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<GetToolTabRecordIIResponse> GetToolTabRecordIIAsync(GetToolTabRecordIIRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        SetToolTabRecordIIResponse SetToolTabRecordII(SetToolTabRecordIIRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<SetToolTabRecordIIResponse> SetToolTabRecordIIAsync(SetToolTabRecordIIRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        GetOffsetTabRecordIIResponse GetOffsetTabRecordII(GetOffsetTabRecordIIRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<GetOffsetTabRecordIIResponse> GetOffsetTabRecordIIAsync(GetOffsetTabRecordIIRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        SetOffsetTabRecordIIResponse SetOffsetTabRecordII(SetOffsetTabRecordIIRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<SetOffsetTabRecordIIResponse> SetOffsetTabRecordIIAsync(SetOffsetTabRecordIIRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        GetUserTabRecordIIResponse GetUserTabRecordII(GetUserTabRecordIIRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<GetUserTabRecordIIResponse> GetUserTabRecordIIAsync(GetUserTabRecordIIRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        SetUserTabRecordIIResponse SetUserTabRecordII(SetUserTabRecordIIRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<SetUserTabRecordIIResponse> SetUserTabRecordIIAsync(SetUserTabRecordIIRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        GetMagazineTabRecordIIResponse GetMagazineTabRecordII(GetMagazineTabRecordIIRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<GetMagazineTabRecordIIResponse> GetMagazineTabRecordIIAsync(GetMagazineTabRecordIIRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        SetMagazineTabRecordIIResponse SetMagazineTabRecordII(SetMagazineTabRecordIIRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<SetMagazineTabRecordIIResponse> SetMagazineTabRecordIIAsync(SetMagazineTabRecordIIRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        GetPocketTabRecordIIResponse GetPocketTabRecordII(GetPocketTabRecordIIRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<GetPocketTabRecordIIResponse> GetPocketTabRecordIIAsync(GetPocketTabRecordIIRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        SetPocketTabRecordIIResponse SetPocketTabRecordII(SetPocketTabRecordIIRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<SetPocketTabRecordIIResponse> SetPocketTabRecordIIAsync(SetPocketTabRecordIIRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        SaveTablesResponse SaveTables(SaveTablesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<SaveTablesResponse> SaveTablesAsync(SaveTablesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        RestoreSingleTableResponse RestoreSingleTable(RestoreSingleTableRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<RestoreSingleTableResponse> RestoreSingleTableAsync(RestoreSingleTableRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        SaveSingleTableResponse SaveSingleTable(SaveSingleTableRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<SaveSingleTableResponse> SaveSingleTableAsync(SaveSingleTableRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        SaveBackupMemoryResponse SaveBackupMemory(SaveBackupMemoryRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<SaveBackupMemoryResponse> SaveBackupMemoryAsync(SaveBackupMemoryRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        RestoreBackupMemoryResponse RestoreBackupMemory(RestoreBackupMemoryRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<RestoreBackupMemoryResponse> RestoreBackupMemoryAsync(RestoreBackupMemoryRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        ToolSearchResponse ToolSearch(ToolSearchRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<ToolSearchResponse> ToolSearchAsync(ToolSearchRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        ToolSearchLifeResponse ToolSearchLife(ToolSearchLifeRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<ToolSearchLifeResponse> ToolSearchLifeAsync(ToolSearchLifeRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        ToolSearchDirResponse ToolSearchDir(ToolSearchDirRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<ToolSearchDirResponse> ToolSearchDirAsync(ToolSearchDirRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        ToolSearchLifeDirResponse ToolSearchLifeDir(ToolSearchLifeDirRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<ToolSearchLifeDirResponse> ToolSearchLifeDirAsync(ToolSearchLifeDirRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        ToolSameFamilyResponse ToolSameFamily(ToolSameFamilyRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<ToolSameFamilyResponse> ToolSameFamilyAsync(ToolSameFamilyRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        ToolLoadResponse ToolLoad(ToolLoadRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<ToolLoadResponse> ToolLoadAsync(ToolLoadRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        ToolUnloadResponse ToolUnload(ToolUnloadRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<ToolUnloadResponse> ToolUnloadAsync(ToolUnloadRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        PocketSearchResponse PocketSearch(PocketSearchRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<PocketSearchResponse> PocketSearchAsync(PocketSearchRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        PocketClosestResponse PocketClosest(PocketClosestRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<PocketClosestResponse> PocketClosestAsync(PocketClosestRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        PocketNearestResponse PocketNearest(PocketNearestRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<PocketNearestResponse> PocketNearestAsync(PocketNearestRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        ToolLifeResponse ToolLife(ToolLifeRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<ToolLifeResponse> ToolLifeAsync(ToolLifeRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        LoadTableFromFileResponse LoadTableFromFile(LoadTableFromFileRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<LoadTableFromFileResponse> LoadTableFromFileAsync(LoadTableFromFileRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        MagConfigurePocketsResponse MagConfigurePockets(MagConfigurePocketsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<MagConfigurePocketsResponse> MagConfigurePocketsAsync(MagConfigurePocketsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        CycleResponse Cycle(CycleRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<CycleResponse> CycleAsync(CycleRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        SyncroCycleResponse SyncroCycle(SyncroCycleRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<SyncroCycleResponse> SyncroCycleAsync(SyncroCycleRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        ResetResponse Reset(ResetRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<ResetResponse> ResetAsync(ResetRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        HoldResponse Hold(HoldRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<HoldResponse> HoldAsync(HoldRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        SetFeedManOverResponse SetFeedManOver(SetFeedManOverRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<SetFeedManOverResponse> SetFeedManOverAsync(SetFeedManOverRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        SetFeedRateOverResponse SetFeedRateOver(SetFeedRateOverRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<SetFeedRateOverResponse> SetFeedRateOverAsync(SetFeedRateOverRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        SetFeedRapidOverResponse SetFeedRapidOver(SetFeedRapidOverRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<SetFeedRapidOverResponse> SetFeedRapidOverAsync(SetFeedRapidOverRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        SetSpeedRateOverResponse SetSpeedRateOver(SetSpeedRateOverRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<SetSpeedRateOverResponse> SetSpeedRateOverAsync(SetSpeedRateOverRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        SetManMovDirectionResponse SetManMovDirection(SetManMovDirectionRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<SetManMovDirectionResponse> SetManMovDirectionAsync(SetManMovDirectionRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        GetVarJOGResponse GetVarJOG(GetVarJOGRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<GetVarJOGResponse> GetVarJOGAsync(GetVarJOGRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        SetVarJOGResponse SetVarJOG(SetVarJOGRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<SetVarJOGResponse> SetVarJOGAsync(SetVarJOGRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        SetVarUASResponse SetVarUAS(SetVarUASRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<SetVarUASResponse> SetVarUASAsync(SetVarUASRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        GetVarRCMResponse GetVarRCM(GetVarRCMRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<GetVarRCMResponse> GetVarRCMAsync(GetVarRCMRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        SetVarRCMResponse SetVarRCM(SetVarRCMRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<SetVarRCMResponse> SetVarRCMAsync(SetVarRCMRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        GetVarCYCTIMEResponse GetVarCYCTIME(GetVarCYCTIMERequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<GetVarCYCTIMEResponse> GetVarCYCTIMEAsync(GetVarCYCTIMERequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        SetVarCYCTIMEResponse SetVarCYCTIME(SetVarCYCTIMERequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<SetVarCYCTIMEResponse> SetVarCYCTIMEAsync(SetVarCYCTIMERequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        GetProcVarWordResponse GetProcVarWord(GetProcVarWordRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<GetProcVarWordResponse> GetProcVarWordAsync(GetProcVarWordRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        SetProcVarWordResponse SetProcVarWord(SetProcVarWordRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<SetProcVarWordResponse> SetProcVarWordAsync(SetProcVarWordRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        GetProcVarDoubleResponse GetProcVarDouble(GetProcVarDoubleRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<GetProcVarDoubleResponse> GetProcVarDoubleAsync(GetProcVarDoubleRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        SetProcVarDoubleResponse SetProcVarDouble(SetProcVarDoubleRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<SetProcVarDoubleResponse> SetProcVarDoubleAsync(SetProcVarDoubleRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        GetPlusSymbolListSizeResponse GetPlusSymbolListSize(GetPlusSymbolListSizeRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<GetPlusSymbolListSizeResponse> GetPlusSymbolListSizeAsync(GetPlusSymbolListSizeRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        GetPlusSymbolListResponse GetPlusSymbolList(GetPlusSymbolListRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<GetPlusSymbolListResponse> GetPlusSymbolListAsync(GetPlusSymbolListRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        SetMdiStringResponse SetMdiString(SetMdiStringRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<SetMdiStringResponse> SetMdiStringAsync(SetMdiStringRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        SetProcessModeResponse SetProcessMode(SetProcessModeRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<SetProcessModeResponse> SetProcessModeAsync(SetProcessModeRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        SelectProcessResponse SelectProcess(SelectProcessRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<SelectProcessResponse> SelectProcessAsync(SelectProcessRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        GetSelectedProcessResponse GetSelectedProcess(GetSelectedProcessRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<GetSelectedProcessResponse> GetSelectedProcessAsync(GetSelectedProcessRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        SelectProcAxisResponse SelectProcAxis(SelectProcAxisRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<SelectProcAxisResponse> SelectProcAxisAsync(SelectProcAxisRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        SelectPartProgramResponse SelectPartProgram(SelectPartProgramRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<SelectPartProgramResponse> SelectPartProgramAsync(SelectPartProgramRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        SelectPartProgramFromDriveResponse SelectPartProgramFromDrive(SelectPartProgramFromDriveRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<SelectPartProgramFromDriveResponse> SelectPartProgramFromDriveAsync(SelectPartProgramFromDriveRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        GetActivePartProgramResponse GetActivePartProgram(GetActivePartProgramRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<GetActivePartProgramResponse> GetActivePartProgramAsync(GetActivePartProgramRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        GetActivePartProgramFullPathResponse GetActivePartProgramFullPath(GetActivePartProgramFullPathRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<GetActivePartProgramFullPathResponse> GetActivePartProgramFullPathAsync(GetActivePartProgramFullPathRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        GetPartProgramLinesResponse GetPartProgramLines(GetPartProgramLinesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<GetPartProgramLinesResponse> GetPartProgramLinesAsync(GetPartProgramLinesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        GetAxOriginNumResponse GetAxOriginNum(GetAxOriginNumRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<GetAxOriginNumResponse> GetAxOriginNumAsync(GetAxOriginNumRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        GetAxesPositionResponse GetAxesPosition(GetAxesPositionRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<GetAxesPositionResponse> GetAxesPositionAsync(GetAxesPositionRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        GetNcInfo1Response GetNcInfo1(GetNcInfo1Request request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<GetNcInfo1Response> GetNcInfo1Async(GetNcInfo1Request request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        GetNcInfo2Response GetNcInfo2(GetNcInfo2Request request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<GetNcInfo2Response> GetNcInfo2Async(GetNcInfo2Request request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        GetNcInfo2ExResponse GetNcInfo2Ex(GetNcInfo2ExRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<GetNcInfo2ExResponse> GetNcInfo2ExAsync(GetNcInfo2ExRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        GetSelectedAxesResponse GetSelectedAxes(GetSelectedAxesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<GetSelectedAxesResponse> GetSelectedAxesAsync(GetSelectedAxesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        GetToolNamesResponse GetToolNames(GetToolNamesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<GetToolNamesResponse> GetToolNamesAsync(GetToolNamesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        GetProcessStatusResponse GetProcessStatus(GetProcessStatusRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<GetProcessStatusResponse> GetProcessStatusAsync(GetProcessStatusRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        GetBlkNumResponse GetBlkNum(GetBlkNumRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<GetBlkNumResponse> GetBlkNumAsync(GetBlkNumRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        ReadErrMsgResponse ReadErrMsg(ReadErrMsgRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<ReadErrMsgResponse> ReadErrMsgAsync(ReadErrMsgRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        ReadPartProgramMsgResponse ReadPartProgramMsg(ReadPartProgramMsgRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<ReadPartProgramMsgResponse> ReadPartProgramMsgAsync(ReadPartProgramMsgRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        GetGCodeResponse GetGCode(GetGCodeRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<GetGCodeResponse> GetGCodeAsync(GetGCodeRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        GetMCodeResponse GetMCode(GetMCodeRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<GetMCodeResponse> GetMCodeAsync(GetMCodeRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        SkipPProgBlockResponse SkipPProgBlock(SkipPProgBlockRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<SkipPProgBlockResponse> SkipPProgBlockAsync(SkipPProgBlockRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        EseResponse Ese(EseRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<EseResponse> EseAsync(EseRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        EseExResponse EseEx(EseExRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<EseExResponse> EseExAsync(EseExRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        EseEx2Response EseEx2(EseEx2Request request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<EseEx2Response> EseEx2Async(EseEx2Request request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        ExeResponse Exe(ExeRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<ExeResponse> ExeAsync(ExeRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        AxesRefResponse AxesRef(AxesRefRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<AxesRefResponse> AxesRefAsync(AxesRefRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        GetActivePartProgramWResponse GetActivePartProgramW(GetActivePartProgramWRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<GetActivePartProgramWResponse> GetActivePartProgramWAsync(GetActivePartProgramWRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        GetNcInfo1WResponse GetNcInfo1W(GetNcInfo1WRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<GetNcInfo1WResponse> GetNcInfo1WAsync(GetNcInfo1WRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        SelectPartProgramWResponse SelectPartProgramW(SelectPartProgramWRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<SelectPartProgramWResponse> SelectPartProgramWAsync(SelectPartProgramWRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        SelectPartProgramFromDriveWResponse SelectPartProgramFromDriveW(SelectPartProgramFromDriveWRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<SelectPartProgramFromDriveWResponse> SelectPartProgramFromDriveWAsync(SelectPartProgramFromDriveWRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        GetActivePartProgramFullPathWResponse GetActivePartProgramFullPathW(GetActivePartProgramFullPathWRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<GetActivePartProgramFullPathWResponse> GetActivePartProgramFullPathWAsync(GetActivePartProgramFullPathWRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        DncInitResponse DncInit(DncInitRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<DncInitResponse> DncInitAsync(DncInitRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        DncDataResponse DncData(DncDataRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<DncDataResponse> DncDataAsync(DncDataRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        DncEofResponse DncEof(DncEofRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<DncEofResponse> DncEofAsync(DncEofRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        DncStopResponse DncStop(DncStopRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<DncStopResponse> DncStopAsync(DncStopRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        DncInitWResponse DncInitW(DncInitWRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<DncInitWResponse> DncInitWAsync(DncInitWRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        GetAxesInfo3Response GetAxesInfo3(GetAxesInfo3Request request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<GetAxesInfo3Response> GetAxesInfo3Async(GetAxesInfo3Request request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        GetCodeNumberResponse GetCodeNumber(GetCodeNumberRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<GetCodeNumberResponse> GetCodeNumberAsync(GetCodeNumberRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        GetOptionsResponse GetOptions(GetOptionsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<GetOptionsResponse> GetOptionsAsync(GetOptionsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        GetDateTimeResponse GetDateTime(GetDateTimeRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<GetDateTimeResponse> GetDateTimeAsync(GetDateTimeRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        SetDateTimeResponse SetDateTime(SetDateTimeRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<SetDateTimeResponse> SetDateTimeAsync(SetDateTimeRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        GetSerialNumberResponse GetSerialNumber(GetSerialNumberRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<GetSerialNumberResponse> GetSerialNumberAsync(GetSerialNumberRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        PutFileResponse PutFile(PutFileRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<PutFileResponse> PutFileAsync(PutFileRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        GetFileResponse GetFile(GetFileRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<GetFileResponse> GetFileAsync(GetFileRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        PutBinaryFileResponse PutBinaryFile(PutBinaryFileRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<PutBinaryFileResponse> PutBinaryFileAsync(PutBinaryFileRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        GetBinaryFileResponse GetBinaryFile(GetBinaryFileRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<GetBinaryFileResponse> GetBinaryFileAsync(GetBinaryFileRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        LogFSSetSecurityLevelResponse LogFSSetSecurityLevel(LogFSSetSecurityLevelRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<LogFSSetSecurityLevelResponse> LogFSSetSecurityLevelAsync(LogFSSetSecurityLevelRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        LogFSGetSecurityLevelResponse LogFSGetSecurityLevel(LogFSGetSecurityLevelRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<LogFSGetSecurityLevelResponse> LogFSGetSecurityLevelAsync(LogFSGetSecurityLevelRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        LogFSLongFileNamesResponse LogFSLongFileNames(LogFSLongFileNamesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<LogFSLongFileNamesResponse> LogFSLongFileNamesAsync(LogFSLongFileNamesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        LogFSGetNumDriveResponse LogFSGetNumDrive(LogFSGetNumDriveRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<LogFSGetNumDriveResponse> LogFSGetNumDriveAsync(LogFSGetNumDriveRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        LogFSGetDriveListResponse LogFSGetDriveList(LogFSGetDriveListRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<LogFSGetDriveListResponse> LogFSGetDriveListAsync(LogFSGetDriveListRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        LogFSGetHiddenDriveListResponse LogFSGetHiddenDriveList(LogFSGetHiddenDriveListRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<LogFSGetHiddenDriveListResponse> LogFSGetHiddenDriveListAsync(LogFSGetHiddenDriveListRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        LogFSGetDrivePathResponse LogFSGetDrivePath(LogFSGetDrivePathRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<LogFSGetDrivePathResponse> LogFSGetDrivePathAsync(LogFSGetDrivePathRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        LogFSAddDriveResponse LogFSAddDrive(LogFSAddDriveRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<LogFSAddDriveResponse> LogFSAddDriveAsync(LogFSAddDriveRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        LogFSRemoveDriveResponse LogFSRemoveDrive(LogFSRemoveDriveRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<LogFSRemoveDriveResponse> LogFSRemoveDriveAsync(LogFSRemoveDriveRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        LogFSReloadDriveListResponse LogFSReloadDriveList(LogFSReloadDriveListRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<LogFSReloadDriveListResponse> LogFSReloadDriveListAsync(LogFSReloadDriveListRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        LogFSCreateDirResponse LogFSCreateDir(LogFSCreateDirRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<LogFSCreateDirResponse> LogFSCreateDirAsync(LogFSCreateDirRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        LogFSCreateFileResponse LogFSCreateFile(LogFSCreateFileRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<LogFSCreateFileResponse> LogFSCreateFileAsync(LogFSCreateFileRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        LogFSGetFileSizeResponse LogFSGetFileSize(LogFSGetFileSizeRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<LogFSGetFileSizeResponse> LogFSGetFileSizeAsync(LogFSGetFileSizeRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        LogFSGetFileAttribResponse LogFSGetFileAttrib(LogFSGetFileAttribRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<LogFSGetFileAttribResponse> LogFSGetFileAttribAsync(LogFSGetFileAttribRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        LogFSSetFileAttribResponse LogFSSetFileAttrib(LogFSSetFileAttribRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<LogFSSetFileAttribResponse> LogFSSetFileAttribAsync(LogFSSetFileAttribRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        LogFSChangeFileAttribResponse LogFSChangeFileAttrib(LogFSChangeFileAttribRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<LogFSChangeFileAttribResponse> LogFSChangeFileAttribAsync(LogFSChangeFileAttribRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        LogFSFindFirstResponse LogFSFindFirst(LogFSFindFirstRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<LogFSFindFirstResponse> LogFSFindFirstAsync(LogFSFindFirstRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        LogFSFindNextResponse LogFSFindNext(LogFSFindNextRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<LogFSFindNextResponse> LogFSFindNextAsync(LogFSFindNextRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        LogFSFindCloseResponse LogFSFindClose(LogFSFindCloseRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<LogFSFindCloseResponse> LogFSFindCloseAsync(LogFSFindCloseRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        LogFSRemoveFileResponse LogFSRemoveFile(LogFSRemoveFileRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<LogFSRemoveFileResponse> LogFSRemoveFileAsync(LogFSRemoveFileRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        LogFSRemoveDirResponse LogFSRemoveDir(LogFSRemoveDirRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<LogFSRemoveDirResponse> LogFSRemoveDirAsync(LogFSRemoveDirRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        LogFSRenameResponse LogFSRename(LogFSRenameRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<LogFSRenameResponse> LogFSRenameAsync(LogFSRenameRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        LogFSCopyFileResponse LogFSCopyFile(LogFSCopyFileRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<LogFSCopyFileResponse> LogFSCopyFileAsync(LogFSCopyFileRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        LogFSGetInfoResponse LogFSGetInfo(LogFSGetInfoRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<LogFSGetInfoResponse> LogFSGetInfoAsync(LogFSGetInfoRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        LogFSOpenFileResponse LogFSOpenFile(LogFSOpenFileRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<LogFSOpenFileResponse> LogFSOpenFileAsync(LogFSOpenFileRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        LogFSCloseFileResponse LogFSCloseFile(LogFSCloseFileRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<LogFSCloseFileResponse> LogFSCloseFileAsync(LogFSCloseFileRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        GetSysTickResponse GetSysTick(GetSysTickRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<GetSysTickResponse> GetSysTickAsync(GetSysTickRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        GetProcessConfNumResponse GetProcessConfNum(GetProcessConfNumRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<GetProcessConfNumResponse> GetProcessConfNumAsync(GetProcessConfNumRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        CheckHistoryResponse CheckHistory(CheckHistoryRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<CheckHistoryResponse> CheckHistoryAsync(CheckHistoryRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        ReadHistoryEmergMsgExResponse ReadHistoryEmergMsgEx(ReadHistoryEmergMsgExRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<ReadHistoryEmergMsgExResponse> ReadHistoryEmergMsgExAsync(ReadHistoryEmergMsgExRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        ReadHistoryEmergMsgResponse ReadHistoryEmergMsg(ReadHistoryEmergMsgRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<ReadHistoryEmergMsgResponse> ReadHistoryEmergMsgAsync(ReadHistoryEmergMsgRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        ReadHistoryErrorMsgResponse ReadHistoryErrorMsg(ReadHistoryErrorMsgRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<ReadHistoryErrorMsgResponse> ReadHistoryErrorMsgAsync(ReadHistoryErrorMsgRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        ReadHistoryErrorMsgExResponse ReadHistoryErrorMsgEx(ReadHistoryErrorMsgExRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<ReadHistoryErrorMsgExResponse> ReadHistoryErrorMsgExAsync(ReadHistoryErrorMsgExRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        ReadHistoryLogMsgResponse ReadHistoryLogMsg(ReadHistoryLogMsgRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<ReadHistoryLogMsgResponse> ReadHistoryLogMsgAsync(ReadHistoryLogMsgRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        ReadHistoryLogMsgExResponse ReadHistoryLogMsgEx(ReadHistoryLogMsgExRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<ReadHistoryLogMsgExResponse> ReadHistoryLogMsgExAsync(ReadHistoryLogMsgExRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        ReadHistoryAnomalyMsgResponse ReadHistoryAnomalyMsg(ReadHistoryAnomalyMsgRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<ReadHistoryAnomalyMsgResponse> ReadHistoryAnomalyMsgAsync(ReadHistoryAnomalyMsgRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        ReadHistoryAnomalyMsgExResponse ReadHistoryAnomalyMsgEx(ReadHistoryAnomalyMsgExRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<ReadHistoryAnomalyMsgExResponse> ReadHistoryAnomalyMsgExAsync(ReadHistoryAnomalyMsgExRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        ReadCurrentErrorMsgResponse ReadCurrentErrorMsg(ReadCurrentErrorMsgRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<ReadCurrentErrorMsgResponse> ReadCurrentErrorMsgAsync(ReadCurrentErrorMsgRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        ReadCurrentErrorMsgExResponse ReadCurrentErrorMsgEx(ReadCurrentErrorMsgExRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<ReadCurrentErrorMsgExResponse> ReadCurrentErrorMsgExAsync(ReadCurrentErrorMsgExRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        ReadCurrentEmergMsgResponse ReadCurrentEmergMsg(ReadCurrentEmergMsgRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<ReadCurrentEmergMsgResponse> ReadCurrentEmergMsgAsync(ReadCurrentEmergMsgRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        ReadCurrentEmergMsgExResponse ReadCurrentEmergMsgEx(ReadCurrentEmergMsgExRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<ReadCurrentEmergMsgExResponse> ReadCurrentEmergMsgExAsync(ReadCurrentEmergMsgExRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        ReadCurrentAnomalyMsgResponse ReadCurrentAnomalyMsg(ReadCurrentAnomalyMsgRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<ReadCurrentAnomalyMsgResponse> ReadCurrentAnomalyMsgAsync(ReadCurrentAnomalyMsgRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        ReadCurrentAnomalyMsgExResponse ReadCurrentAnomalyMsgEx(ReadCurrentAnomalyMsgExRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<ReadCurrentAnomalyMsgExResponse> ReadCurrentAnomalyMsgExAsync(ReadCurrentAnomalyMsgExRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        BackupHistoryResponse BackupHistory(BackupHistoryRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<BackupHistoryResponse> BackupHistoryAsync(BackupHistoryRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        RestoreHistoryResponse RestoreHistory(RestoreHistoryRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<RestoreHistoryResponse> RestoreHistoryAsync(RestoreHistoryRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        GetPTechSizesResponse GetPTechSizes(GetPTechSizesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<GetPTechSizesResponse> GetPTechSizesAsync(GetPTechSizesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        LoadPTechResponse LoadPTech(LoadPTechRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<LoadPTechResponse> LoadPTechAsync(LoadPTechRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        GetMarkerInfoResponse GetMarkerInfo(GetMarkerInfoRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<GetMarkerInfoResponse> GetMarkerInfoAsync(GetMarkerInfoRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        GetMarkerInfoExResponse GetMarkerInfoEx(GetMarkerInfoExRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<GetMarkerInfoExResponse> GetMarkerInfoExAsync(GetMarkerInfoExRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        ManagePartProgramResponse ManagePartProgram(ManagePartProgramRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<ManagePartProgramResponse> ManagePartProgramAsync(ManagePartProgramRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        LogFSWriteRecordResponse LogFSWriteRecord(LogFSWriteRecordRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<LogFSWriteRecordResponse> LogFSWriteRecordAsync(LogFSWriteRecordRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        LogFSReadRecordResponse LogFSReadRecord(LogFSReadRecordRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<LogFSReadRecordResponse> LogFSReadRecordAsync(LogFSReadRecordRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        ReadRemapDefinitionsResponse ReadRemapDefinitions(ReadRemapDefinitionsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<ReadRemapDefinitionsResponse> ReadRemapDefinitionsAsync(ReadRemapDefinitionsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        WriteRemapDefinitionsResponse WriteRemapDefinitions(WriteRemapDefinitionsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<WriteRemapDefinitionsResponse> WriteRemapDefinitionsAsync(WriteRemapDefinitionsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        GetServoParResponse GetServoPar(GetServoParRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<GetServoParResponse> GetServoParAsync(GetServoParRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        SetServoParResponse SetServoPar(SetServoParRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<SetServoParResponse> SetServoParAsync(SetServoParRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        GetCNCRegKeyResponse GetCNCRegKey(GetCNCRegKeyRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<GetCNCRegKeyResponse> GetCNCRegKeyAsync(GetCNCRegKeyRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        GetSecurityDataResponse GetSecurityData(GetSecurityDataRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<GetSecurityDataResponse> GetSecurityDataAsync(GetSecurityDataRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        SetSecurityDataResponse SetSecurityData(SetSecurityDataRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<SetSecurityDataResponse> SetSecurityDataAsync(SetSecurityDataRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        SetIpAddressResponse SetIpAddress(SetIpAddressRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<SetIpAddressResponse> SetIpAddressAsync(SetIpAddressRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        GetProcInInputResponse GetProcInInput(GetProcInInputRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<GetProcInInputResponse> GetProcInInputAsync(GetProcInInputRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        SndProcInpDataResponse SndProcInpData(SndProcInpDataRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<SndProcInpDataResponse> SndProcInpDataAsync(SndProcInpDataRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        GetPartProgramLinesExResponse GetPartProgramLinesEx(GetPartProgramLinesExRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<GetPartProgramLinesExResponse> GetPartProgramLinesExAsync(GetPartProgramLinesExRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        SetMdiStringExResponse SetMdiStringEx(SetMdiStringExRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<SetMdiStringExResponse> SetMdiStringExAsync(SetMdiStringExRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        GetExpireDataResponse GetExpireData(GetExpireDataRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<GetExpireDataResponse> GetExpireDataAsync(GetExpireDataRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        GetRemainingTimeResponse GetRemainingTime(GetRemainingTimeRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<GetRemainingTimeResponse> GetRemainingTimeAsync(GetRemainingTimeRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        GenerateUserKeyResponse GenerateUserKey(GenerateUserKeyRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<GenerateUserKeyResponse> GenerateUserKeyAsync(GenerateUserKeyRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        WriteActivationKeyResponse WriteActivationKey(WriteActivationKeyRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<WriteActivationKeyResponse> WriteActivationKeyAsync(WriteActivationKeyRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        ManagePartProgramWResponse ManagePartProgramW(ManagePartProgramWRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<ManagePartProgramWResponse> ManagePartProgramWAsync(ManagePartProgramWRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        GetPLVarWordResponse GetPLVarWord(GetPLVarWordRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<GetPLVarWordResponse> GetPLVarWordAsync(GetPLVarWordRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        GetPLVarDoubleResponse GetPLVarDouble(GetPLVarDoubleRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<GetPLVarDoubleResponse> GetPLVarDoubleAsync(GetPLVarDoubleRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        GetAvailableCustomEventsResponse GetAvailableCustomEvents(GetAvailableCustomEventsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<GetAvailableCustomEventsResponse> GetAvailableCustomEventsAsync(GetAvailableCustomEventsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        MonOpenChannelResponse MonOpenChannel(MonOpenChannelRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<MonOpenChannelResponse> MonOpenChannelAsync(MonOpenChannelRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        MonCloseChannelResponse MonCloseChannel(MonCloseChannelRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<MonCloseChannelResponse> MonCloseChannelAsync(MonCloseChannelRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        MonAddVariableResponse MonAddVariable(MonAddVariableRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<MonAddVariableResponse> MonAddVariableAsync(MonAddVariableRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        MonDeleteVariableResponse MonDeleteVariable(MonDeleteVariableRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<MonDeleteVariableResponse> MonDeleteVariableAsync(MonDeleteVariableRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        MonStartSamplingResponse MonStartSampling(MonStartSamplingRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<MonStartSamplingResponse> MonStartSamplingAsync(MonStartSamplingRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        MonStopSamplingResponse MonStopSampling(MonStopSamplingRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<MonStopSamplingResponse> MonStopSamplingAsync(MonStopSamplingRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        MonGetVariableResponse MonGetVariable(MonGetVariableRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<MonGetVariableResponse> MonGetVariableAsync(MonGetVariableRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        MonGetVariableSResponse MonGetVariableS(MonGetVariableSRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<MonGetVariableSResponse> MonGetVariableSAsync(MonGetVariableSRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        MonGetSynchronizedVarsResponse MonGetSynchronizedVars(MonGetSynchronizedVarsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<MonGetSynchronizedVarsResponse> MonGetSynchronizedVarsAsync(MonGetSynchronizedVarsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        MonGetDryRunResponse MonGetDryRun(MonGetDryRunRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<MonGetDryRunResponse> MonGetDryRunAsync(MonGetDryRunRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        MonGetMovResponse MonGetMov(MonGetMovRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<MonGetMovResponse> MonGetMovAsync(MonGetMovRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        GetDriveBasicInfoResponse GetDriveBasicInfo(GetDriveBasicInfoRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<GetDriveBasicInfoResponse> GetDriveBasicInfoAsync(GetDriveBasicInfoRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        ReadStatisticsResponse ReadStatistics(ReadStatisticsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<ReadStatisticsResponse> ReadStatisticsAsync(ReadStatisticsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        ReadStatisticsBaseFrequencyResponse ReadStatisticsBaseFrequency(ReadStatisticsBaseFrequencyRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<ReadStatisticsBaseFrequencyResponse> ReadStatisticsBaseFrequencyAsync(ReadStatisticsBaseFrequencyRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        GetActiveAmpResponse GetActiveAmp(GetActiveAmpRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<GetActiveAmpResponse> GetActiveAmpAsync(GetActiveAmpRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        SetActiveAmpResponse SetActiveAmp(SetActiveAmpRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<SetActiveAmpResponse> SetActiveAmpAsync(SetActiveAmpRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        ECATDiagnGetDevNumResponse ECATDiagnGetDevNum(ECATDiagnGetDevNumRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<ECATDiagnGetDevNumResponse> ECATDiagnGetDevNumAsync(ECATDiagnGetDevNumRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        ECATDiagnGetDevInfResponse ECATDiagnGetDevInf(ECATDiagnGetDevInfRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<ECATDiagnGetDevInfResponse> ECATDiagnGetDevInfAsync(ECATDiagnGetDevInfRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        ECATDiagnSetDevInfResponse ECATDiagnSetDevInf(ECATDiagnSetDevInfRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<ECATDiagnSetDevInfResponse> ECATDiagnSetDevInfAsync(ECATDiagnSetDevInfRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        ECATDiagnGetNotificationsResponse ECATDiagnGetNotifications(ECATDiagnGetNotificationsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<ECATDiagnGetNotificationsResponse> ECATDiagnGetNotificationsAsync(ECATDiagnGetNotificationsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        SysGetBoardResponse SysGetBoard(SysGetBoardRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<SysGetBoardResponse> SysGetBoardAsync(SysGetBoardRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        openPadRequestBaseStationVersionsResponse openPadRequestBaseStationVersions(openPadRequestBaseStationVersionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<openPadRequestBaseStationVersionsResponse> openPadRequestBaseStationVersionsAsync(openPadRequestBaseStationVersionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        openPadReadBaseStationVersionsResponse openPadReadBaseStationVersions(openPadReadBaseStationVersionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<openPadReadBaseStationVersionsResponse> openPadReadBaseStationVersionsAsync(openPadReadBaseStationVersionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        openPadRequestTerminalVersionsResponse openPadRequestTerminalVersions(openPadRequestTerminalVersionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<openPadRequestTerminalVersionsResponse> openPadRequestTerminalVersionsAsync(openPadRequestTerminalVersionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        openPadReadTerminalVersionsResponse openPadReadTerminalVersions(openPadReadTerminalVersionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<openPadReadTerminalVersionsResponse> openPadReadTerminalVersionsAsync(openPadReadTerminalVersionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        openPadConfigureServiceAppResponse openPadConfigureServiceApp(openPadConfigureServiceAppRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<openPadConfigureServiceAppResponse> openPadConfigureServiceAppAsync(openPadConfigureServiceAppRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        openPadEnableCncReadyResponse openPadEnableCncReady(openPadEnableCncReadyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<openPadEnableCncReadyResponse> openPadEnableCncReadyAsync(openPadEnableCncReadyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        openPadReadTerminalKeyboardResponse openPadReadTerminalKeyboard(openPadReadTerminalKeyboardRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<openPadReadTerminalKeyboardResponse> openPadReadTerminalKeyboardAsync(openPadReadTerminalKeyboardRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        openPadRequestWifiParametersResponse openPadRequestWifiParameters(openPadRequestWifiParametersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<openPadRequestWifiParametersResponse> openPadRequestWifiParametersAsync(openPadRequestWifiParametersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        openPadReadWifiParametersResponse openPadReadWifiParameters(openPadReadWifiParametersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<openPadReadWifiParametersResponse> openPadReadWifiParametersAsync(openPadReadWifiParametersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        openPadRequestCameraStateChangeResponse openPadRequestCameraStateChange(openPadRequestCameraStateChangeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<openPadRequestCameraStateChangeResponse> openPadRequestCameraStateChangeAsync(openPadRequestCameraStateChangeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        openPadConfigureBarCodeReaderResponse openPadConfigureBarCodeReader(openPadConfigureBarCodeReaderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<openPadConfigureBarCodeReaderResponse> openPadConfigureBarCodeReaderAsync(openPadConfigureBarCodeReaderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        openPadConfigureStreamingVideoResponse openPadConfigureStreamingVideo(openPadConfigureStreamingVideoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<openPadConfigureStreamingVideoResponse> openPadConfigureStreamingVideoAsync(openPadConfigureStreamingVideoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        openPadReadBarcodeResponse openPadReadBarcode(openPadReadBarcodeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<openPadReadBarcodeResponse> openPadReadBarcodeAsync(openPadReadBarcodeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        openPadRequestStatisticsResponse openPadRequestStatistics(openPadRequestStatisticsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<openPadRequestStatisticsResponse> openPadRequestStatisticsAsync(openPadRequestStatisticsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        openPadReadStatisticsResponse openPadReadStatistics(openPadReadStatisticsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<openPadReadStatisticsResponse> openPadReadStatisticsAsync(openPadReadStatisticsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        openPadRequestNfcTurnOnOffResponse openPadRequestNfcTurnOnOff(openPadRequestNfcTurnOnOffRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<openPadRequestNfcTurnOnOffResponse> openPadRequestNfcTurnOnOffAsync(openPadRequestNfcTurnOnOffRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        openPadReadNfcTurnOnOffResultResponse openPadReadNfcTurnOnOffResult(openPadReadNfcTurnOnOffResultRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<openPadReadNfcTurnOnOffResultResponse> openPadReadNfcTurnOnOffResultAsync(openPadReadNfcTurnOnOffResultRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        openPadRequestNfcWriteResponse openPadRequestNfcWrite(openPadRequestNfcWriteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<openPadRequestNfcWriteResponse> openPadRequestNfcWriteAsync(openPadRequestNfcWriteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        openPadReadNfcWriteResultResponse openPadReadNfcWriteResult(openPadReadNfcWriteResultRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<openPadReadNfcWriteResultResponse> openPadReadNfcWriteResultAsync(openPadReadNfcWriteResultRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        openPadRequestNfcFormatResponse openPadRequestNfcFormat(openPadRequestNfcFormatRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<openPadRequestNfcFormatResponse> openPadRequestNfcFormatAsync(openPadRequestNfcFormatRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        openPadReadNfcFormatResultResponse openPadReadNfcFormatResult(openPadReadNfcFormatResultRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<openPadReadNfcFormatResultResponse> openPadReadNfcFormatResultAsync(openPadReadNfcFormatResultRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        openPadReadNfcTagResponse openPadReadNfcTag(openPadReadNfcTagRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<openPadReadNfcTagResponse> openPadReadNfcTagAsync(openPadReadNfcTagRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        openPadRequestSpectralScanResponse openPadRequestSpectralScan(openPadRequestSpectralScanRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<openPadRequestSpectralScanResponse> openPadRequestSpectralScanAsync(openPadRequestSpectralScanRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        openPadReadSpectralScanResultResponse openPadReadSpectralScanResult(openPadReadSpectralScanResultRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<openPadReadSpectralScanResultResponse> openPadReadSpectralScanResultAsync(openPadReadSpectralScanResultRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        openPadPairingStartResponse openPadPairingStart(openPadPairingStartRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<openPadPairingStartResponse> openPadPairingStartAsync(openPadPairingStartRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        openPadPairingReadTerminalUIDsResponse openPadPairingReadTerminalUIDs(openPadPairingReadTerminalUIDsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<openPadPairingReadTerminalUIDsResponse> openPadPairingReadTerminalUIDsAsync(openPadPairingReadTerminalUIDsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        openPadPairingConfirmResponse openPadPairingConfirm(openPadPairingConfirmRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<openPadPairingConfirmResponse> openPadPairingConfirmAsync(openPadPairingConfirmRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        openPadPairingAbortResponse openPadPairingAbort(openPadPairingAbortRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<openPadPairingAbortResponse> openPadPairingAbortAsync(openPadPairingAbortRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        openPadPairingReadStatusResponse openPadPairingReadStatus(openPadPairingReadStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<openPadPairingReadStatusResponse> openPadPairingReadStatusAsync(openPadPairingReadStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        openPadRequestConfigBaseStationResponse openPadRequestConfigBaseStation(openPadRequestConfigBaseStationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<openPadRequestConfigBaseStationResponse> openPadRequestConfigBaseStationAsync(openPadRequestConfigBaseStationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        openPadReadConfigBaseStationResultResponse openPadReadConfigBaseStationResult(openPadReadConfigBaseStationResultRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<openPadReadConfigBaseStationResultResponse> openPadReadConfigBaseStationResultAsync(openPadReadConfigBaseStationResultRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        openPadConfigureEncoderResponse openPadConfigureEncoder(openPadConfigureEncoderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<openPadConfigureEncoderResponse> openPadConfigureEncoderAsync(openPadConfigureEncoderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        openPadGetBaseStationIpAddressResponse openPadGetBaseStationIpAddress(openPadGetBaseStationIpAddressRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<openPadGetBaseStationIpAddressResponse> openPadGetBaseStationIpAddressAsync(openPadGetBaseStationIpAddressRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        openPadSetBaseStationIpAddressResponse openPadSetBaseStationIpAddress(openPadSetBaseStationIpAddressRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<openPadSetBaseStationIpAddressResponse> openPadSetBaseStationIpAddressAsync(openPadSetBaseStationIpAddressRequest request);
    }
}
