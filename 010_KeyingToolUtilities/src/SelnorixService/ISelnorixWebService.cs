namespace KeyingToolUtilities.SelnorixService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    // The configuration name is the type's full name: Mono looks the endpoint's contract up by it.
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://localhost/SelnorixWebService", ConfigurationName="KeyingToolUtilities.SelnorixService.ISelnorixWebService")]
    public interface ISelnorixWebService {
        
        // CODEGEN: Generating message contract since the operation GetUserRole is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixWebService/GetUserRole", ReplyAction="*")]
        KeyingToolUtilities.SelnorixService.GetUserRoleResponse GetUserRole(KeyingToolUtilities.SelnorixService.GetUserRoleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixWebService/GetUserRole", ReplyAction="*")]
        System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.GetUserRoleResponse> GetUserRoleAsync(KeyingToolUtilities.SelnorixService.GetUserRoleRequest request);
        
        // CODEGEN: Generating message contract since the operation SetTCAcceptedDate is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixWebService/SetTCAcceptedDate", ReplyAction="*")]
        KeyingToolUtilities.SelnorixService.SetTCAcceptedDateResponse SetTCAcceptedDate(KeyingToolUtilities.SelnorixService.SetTCAcceptedDateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixWebService/SetTCAcceptedDate", ReplyAction="*")]
        System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.SetTCAcceptedDateResponse> SetTCAcceptedDateAsync(KeyingToolUtilities.SelnorixService.SetTCAcceptedDateRequest request);
        
        // CODEGEN: Generating message contract since the operation SetTCAcceptedDate2 is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixWebService/SetTCAcceptedDate2", ReplyAction="*")]
        KeyingToolUtilities.SelnorixService.SetTCAcceptedDate2Response SetTCAcceptedDate2(KeyingToolUtilities.SelnorixService.SetTCAcceptedDate2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixWebService/SetTCAcceptedDate2", ReplyAction="*")]
        System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.SetTCAcceptedDate2Response> SetTCAcceptedDate2Async(KeyingToolUtilities.SelnorixService.SetTCAcceptedDate2Request request);
        
        // CODEGEN: Generating message contract since the operation SetTCAcceptedDate3 is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixWebService/SetTCAcceptedDate3", ReplyAction="*")]
        KeyingToolUtilities.SelnorixService.SetTCAcceptedDate3Response SetTCAcceptedDate3(KeyingToolUtilities.SelnorixService.SetTCAcceptedDate3Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixWebService/SetTCAcceptedDate3", ReplyAction="*")]
        System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.SetTCAcceptedDate3Response> SetTCAcceptedDate3Async(KeyingToolUtilities.SelnorixService.SetTCAcceptedDate3Request request);
        
        // CODEGEN: Generating message contract since the operation LogEvent is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixWebService/LogEvent", ReplyAction="*")]
        KeyingToolUtilities.SelnorixService.LogEventResponse LogEvent(KeyingToolUtilities.SelnorixService.LogEventRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixWebService/LogEvent", ReplyAction="*")]
        System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.LogEventResponse> LogEventAsync(KeyingToolUtilities.SelnorixService.LogEventRequest request);
        
        // CODEGEN: Generating message contract since the operation GetTCAcceptedDate is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixWebService/GetTCAcceptedDate", ReplyAction="*")]
        KeyingToolUtilities.SelnorixService.GetTCAcceptedDateResponse GetTCAcceptedDate(KeyingToolUtilities.SelnorixService.GetTCAcceptedDateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixWebService/GetTCAcceptedDate", ReplyAction="*")]
        System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.GetTCAcceptedDateResponse> GetTCAcceptedDateAsync(KeyingToolUtilities.SelnorixService.GetTCAcceptedDateRequest request);
        
        // CODEGEN: Generating message contract since the operation TCAccepted is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixWebService/TCAccepted", ReplyAction="*")]
        KeyingToolUtilities.SelnorixService.TCAcceptedResponse TCAccepted(KeyingToolUtilities.SelnorixService.TCAcceptedRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixWebService/TCAccepted", ReplyAction="*")]
        System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.TCAcceptedResponse> TCAcceptedAsync(KeyingToolUtilities.SelnorixService.TCAcceptedRequest request);
        
        // CODEGEN: Generating message contract since the operation GetAvailableProjects is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixWebService/GetAvailableProjects", ReplyAction="*")]
        KeyingToolUtilities.SelnorixService.GetAvailableProjectsResponse GetAvailableProjects(KeyingToolUtilities.SelnorixService.GetAvailableProjectsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixWebService/GetAvailableProjects", ReplyAction="*")]
        System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.GetAvailableProjectsResponse> GetAvailableProjectsAsync(KeyingToolUtilities.SelnorixService.GetAvailableProjectsRequest request);
        
        // CODEGEN: Generating message contract since the operation GetAvailableProjects3 is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixWebService/GetAvailableProjects3", ReplyAction="*")]
        KeyingToolUtilities.SelnorixService.GetAvailableProjects3Response GetAvailableProjects3(KeyingToolUtilities.SelnorixService.GetAvailableProjects3Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixWebService/GetAvailableProjects3", ReplyAction="*")]
        System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.GetAvailableProjects3Response> GetAvailableProjects3Async(KeyingToolUtilities.SelnorixService.GetAvailableProjects3Request request);
        
        // CODEGEN: Generating message contract since the operation GetCountryCode is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixWebService/GetCountryCode", ReplyAction="*")]
        KeyingToolUtilities.SelnorixService.GetCountryCodeResponse GetCountryCode(KeyingToolUtilities.SelnorixService.GetCountryCodeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixWebService/GetCountryCode", ReplyAction="*")]
        System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.GetCountryCodeResponse> GetCountryCodeAsync(KeyingToolUtilities.SelnorixService.GetCountryCodeRequest request);
        
        // CODEGEN: Generating message contract since the operation SetCountryCode is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixWebService/SetCountryCode", ReplyAction="*")]
        KeyingToolUtilities.SelnorixService.SetCountryCodeResponse SetCountryCode(KeyingToolUtilities.SelnorixService.SetCountryCodeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixWebService/SetCountryCode", ReplyAction="*")]
        System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.SetCountryCodeResponse> SetCountryCodeAsync(KeyingToolUtilities.SelnorixService.SetCountryCodeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixWebService/GetMaxBatchesAllowed", ReplyAction="*")]
        int GetMaxBatchesAllowed();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixWebService/GetMaxBatchesAllowed", ReplyAction="*")]
        System.Threading.Tasks.Task<int> GetMaxBatchesAllowedAsync();
        
        // CODEGEN: Generating message contract since the operation GetDocumentLanguage is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixWebService/GetDocumentLanguage", ReplyAction="*")]
        KeyingToolUtilities.SelnorixService.GetDocumentLanguageResponse GetDocumentLanguage(KeyingToolUtilities.SelnorixService.GetDocumentLanguageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixWebService/GetDocumentLanguage", ReplyAction="*")]
        System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.GetDocumentLanguageResponse> GetDocumentLanguageAsync(KeyingToolUtilities.SelnorixService.GetDocumentLanguageRequest request);
        
        // CODEGEN: Generating message contract since the operation GetConfigVersion is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixWebService/GetConfigVersion", ReplyAction="*")]
        KeyingToolUtilities.SelnorixService.GetConfigVersionResponse GetConfigVersion(KeyingToolUtilities.SelnorixService.GetConfigVersionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixWebService/GetConfigVersion", ReplyAction="*")]
        System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.GetConfigVersionResponse> GetConfigVersionAsync(KeyingToolUtilities.SelnorixService.GetConfigVersionRequest request);
        
        // CODEGEN: Generating message contract since the operation GetSocietyListForProject is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixWebService/GetSocietyListForProject", ReplyAction="*")]
        KeyingToolUtilities.SelnorixService.GetSocietyListForProjectResponse GetSocietyListForProject(KeyingToolUtilities.SelnorixService.GetSocietyListForProjectRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixWebService/GetSocietyListForProject", ReplyAction="*")]
        System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.GetSocietyListForProjectResponse> GetSocietyListForProjectAsync(KeyingToolUtilities.SelnorixService.GetSocietyListForProjectRequest request);
        
        // CODEGEN: Generating message contract since the operation SetUserSocietyForProject is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixWebService/SetUserSocietyForProject", ReplyAction="*")]
        KeyingToolUtilities.SelnorixService.SetUserSocietyForProjectResponse SetUserSocietyForProject(KeyingToolUtilities.SelnorixService.SetUserSocietyForProjectRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixWebService/SetUserSocietyForProject", ReplyAction="*")]
        System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.SetUserSocietyForProjectResponse> SetUserSocietyForProjectAsync(KeyingToolUtilities.SelnorixService.SetUserSocietyForProjectRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixWebService/CompleteBatch", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="errCode")]
        int CompleteBatch(long batchID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixWebService/CompleteBatch", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="errCode")]
        System.Threading.Tasks.Task<int> CompleteBatchAsync(long batchID);
        
        // CODEGEN: Generating message contract since the operation SaveFieldEdits is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixWebService/SaveFieldEdits", ReplyAction="*")]
        KeyingToolUtilities.SelnorixService.SaveFieldEditsResponse SaveFieldEdits(KeyingToolUtilities.SelnorixService.SaveFieldEditsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixWebService/SaveFieldEdits", ReplyAction="*")]
        System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.SaveFieldEditsResponse> SaveFieldEditsAsync(KeyingToolUtilities.SelnorixService.SaveFieldEditsRequest request);
        
        // CODEGEN: Generating message contract since the operation CancelBatch is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixWebService/CancelBatch", ReplyAction="*")]
        KeyingToolUtilities.SelnorixService.CancelBatchResponse CancelBatch(KeyingToolUtilities.SelnorixService.CancelBatchRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixWebService/CancelBatch", ReplyAction="*")]
        System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.CancelBatchResponse> CancelBatchAsync(KeyingToolUtilities.SelnorixService.CancelBatchRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixWebService/RejectBatch", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="errCode")]
        int RejectBatch(long batchID, KeyingToolUtilities.SelnorixService.RejectionType rejectType, int duration);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixWebService/RejectBatch", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="errCode")]
        System.Threading.Tasks.Task<int> RejectBatchAsync(long batchID, KeyingToolUtilities.SelnorixService.RejectionType rejectType, int duration);
        
        // CODEGEN: Generating message contract since the operation GetBatch is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixWebService/GetBatch", ReplyAction="*")]
        KeyingToolUtilities.SelnorixService.GetBatchResponse GetBatch(KeyingToolUtilities.SelnorixService.GetBatchRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixWebService/GetBatch", ReplyAction="*")]
        System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.GetBatchResponse> GetBatchAsync(KeyingToolUtilities.SelnorixService.GetBatchRequest request);
        
        // CODEGEN: Generating message contract since the operation GetStartNowBatch is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixWebService/GetStartNowBatch", ReplyAction="*")]
        KeyingToolUtilities.SelnorixService.GetStartNowBatchResponse GetStartNowBatch(KeyingToolUtilities.SelnorixService.GetStartNowBatchRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixWebService/GetStartNowBatch", ReplyAction="*")]
        System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.GetStartNowBatchResponse> GetStartNowBatchAsync(KeyingToolUtilities.SelnorixService.GetStartNowBatchRequest request);
        
        // CODEGEN: Generating message contract since the operation GetSpecificBatch is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixWebService/GetSpecificBatch", ReplyAction="*")]
        KeyingToolUtilities.SelnorixService.GetSpecificBatchResponse GetSpecificBatch(KeyingToolUtilities.SelnorixService.GetSpecificBatchRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixWebService/GetSpecificBatch", ReplyAction="*")]
        System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.GetSpecificBatchResponse> GetSpecificBatchAsync(KeyingToolUtilities.SelnorixService.GetSpecificBatchRequest request);
        
        // CODEGEN: Generating message contract since the operation GetCancelledBatches is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixWebService/GetCancelledBatches", ReplyAction="*")]
        KeyingToolUtilities.SelnorixService.GetCancelledBatchesResponse GetCancelledBatches(KeyingToolUtilities.SelnorixService.GetCancelledBatchesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixWebService/GetCancelledBatches", ReplyAction="*")]
        System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.GetCancelledBatchesResponse> GetCancelledBatchesAsync(KeyingToolUtilities.SelnorixService.GetCancelledBatchesRequest request);
        
        // CODEGEN: Generating message contract since the operation LogKTVersion is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixWebService/LogKTVersion", ReplyAction="*")]
        KeyingToolUtilities.SelnorixService.LogKTVersionResponse LogKTVersion(KeyingToolUtilities.SelnorixService.LogKTVersionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixWebService/LogKTVersion", ReplyAction="*")]
        System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.LogKTVersionResponse> LogKTVersionAsync(KeyingToolUtilities.SelnorixService.LogKTVersionRequest request);
        
        // CODEGEN: Generating message contract since the operation DownloadConfig is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixWebService/DownloadConfig", ReplyAction="*")]
        KeyingToolUtilities.SelnorixService.DownloadConfigResponse DownloadConfig(KeyingToolUtilities.SelnorixService.DownloadConfigRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixWebService/DownloadConfig", ReplyAction="*")]
        System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.DownloadConfigResponse> DownloadConfigAsync(KeyingToolUtilities.SelnorixService.DownloadConfigRequest request);
        
        // CODEGEN: Generating message contract since the operation GetConfigFilenameList is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixWebService/GetConfigFilenameList", ReplyAction="*")]
        KeyingToolUtilities.SelnorixService.GetConfigFilenameListResponse GetConfigFilenameList(KeyingToolUtilities.SelnorixService.GetConfigFilenameListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixWebService/GetConfigFilenameList", ReplyAction="*")]
        System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.GetConfigFilenameListResponse> GetConfigFilenameListAsync(KeyingToolUtilities.SelnorixService.GetConfigFilenameListRequest request);
        
        // CODEGEN: Generating message contract since the operation DownloadFileFromConfigFolder is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixWebService/DownloadFileFromConfigFolder", ReplyAction="*")]
        KeyingToolUtilities.SelnorixService.DownloadFileFromConfigFolderResponse DownloadFileFromConfigFolder(KeyingToolUtilities.SelnorixService.DownloadFileFromConfigFolderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixWebService/DownloadFileFromConfigFolder", ReplyAction="*")]
        System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.DownloadFileFromConfigFolderResponse> DownloadFileFromConfigFolderAsync(KeyingToolUtilities.SelnorixService.DownloadFileFromConfigFolderRequest request);
        
        // CODEGEN: Generating message contract since the operation DownloadDictionary is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixWebService/DownloadDictionary", ReplyAction="*")]
        KeyingToolUtilities.SelnorixService.DownloadDictionaryResponse DownloadDictionary(KeyingToolUtilities.SelnorixService.DownloadDictionaryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixWebService/DownloadDictionary", ReplyAction="*")]
        System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.DownloadDictionaryResponse> DownloadDictionaryAsync(KeyingToolUtilities.SelnorixService.DownloadDictionaryRequest request);
        
        // CODEGEN: Generating message contract since the operation GetImageFileList is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixWebService/GetImageFileList", ReplyAction="*")]
        KeyingToolUtilities.SelnorixService.GetImageFileListResponse GetImageFileList(KeyingToolUtilities.SelnorixService.GetImageFileListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixWebService/GetImageFileList", ReplyAction="*")]
        System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.GetImageFileListResponse> GetImageFileListAsync(KeyingToolUtilities.SelnorixService.GetImageFileListRequest request);
        
        // CODEGEN: Generating message contract since the operation DownloadDataFile is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixWebService/DownloadDataFile", ReplyAction="*")]
        KeyingToolUtilities.SelnorixService.DownloadDataFileResponse DownloadDataFile(KeyingToolUtilities.SelnorixService.DownloadDataFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixWebService/DownloadDataFile", ReplyAction="*")]
        System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.DownloadDataFileResponse> DownloadDataFileAsync(KeyingToolUtilities.SelnorixService.DownloadDataFileRequest request);
        
        // CODEGEN: Generating message contract since the operation DownloadBatchFile is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixWebService/DownloadBatchFile", ReplyAction="*")]
        KeyingToolUtilities.SelnorixService.DownloadBatchFileResponse DownloadBatchFile(KeyingToolUtilities.SelnorixService.DownloadBatchFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixWebService/DownloadBatchFile", ReplyAction="*")]
        System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.DownloadBatchFileResponse> DownloadBatchFileAsync(KeyingToolUtilities.SelnorixService.DownloadBatchFileRequest request);
        
        // CODEGEN: Generating message contract since the operation GetSymKey is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixWebService/GetSymKey", ReplyAction="*")]
        KeyingToolUtilities.SelnorixService.GetSymKeyResponse GetSymKey(KeyingToolUtilities.SelnorixService.GetSymKeyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixWebService/GetSymKey", ReplyAction="*")]
        System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.GetSymKeyResponse> GetSymKeyAsync(KeyingToolUtilities.SelnorixService.GetSymKeyRequest request);
        
        // CODEGEN: Generating message contract since the operation GetInitVector is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixWebService/GetInitVector", ReplyAction="*")]
        KeyingToolUtilities.SelnorixService.GetInitVectorResponse GetInitVector(KeyingToolUtilities.SelnorixService.GetInitVectorRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixWebService/GetInitVector", ReplyAction="*")]
        System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.GetInitVectorResponse> GetInitVectorAsync(KeyingToolUtilities.SelnorixService.GetInitVectorRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixWebService/GetUserGuid", ReplyAction="*")]
        System.Guid GetUserGuid();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixWebService/GetUserGuid", ReplyAction="*")]
        System.Threading.Tasks.Task<System.Guid> GetUserGuidAsync();
        
        // CODEGEN: Generating message contract since the operation UploadBatchData is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixWebService/UploadBatchData", ReplyAction="*")]
        KeyingToolUtilities.SelnorixService.UploadBatchDataResponse UploadBatchData(KeyingToolUtilities.SelnorixService.UploadBatchDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixWebService/UploadBatchData", ReplyAction="*")]
        System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.UploadBatchDataResponse> UploadBatchDataAsync(KeyingToolUtilities.SelnorixService.UploadBatchDataRequest request);
        
        // CODEGEN: Generating message contract since the operation UploadBatchStats is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixWebService/UploadBatchStats", ReplyAction="*")]
        KeyingToolUtilities.SelnorixService.UploadBatchStatsResponse UploadBatchStats(KeyingToolUtilities.SelnorixService.UploadBatchStatsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixWebService/UploadBatchStats", ReplyAction="*")]
        System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.UploadBatchStatsResponse> UploadBatchStatsAsync(KeyingToolUtilities.SelnorixService.UploadBatchStatsRequest request);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SourceType", Namespace="http://localhost/SelnorixWebService")]
    public enum SourceType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AncestryAdvertisement = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AncestryPublication = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AncestrySite = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RootsWebCom = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GenealogySociety = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NewsArticle = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OtherWebsite = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Friend = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Other = 8,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="batchStatus", Namespace="http://localhost/SelnorixWebService")]
    public enum batchStatus : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Ready = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Locked = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Completed = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Canceled = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TimedOut = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Rejected = 6,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="KeyerType", Namespace="http://localhost/SelnorixWebService")]
    public enum KeyerType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Keyer = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Arbitrator = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Reviewer = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="batchRole", Namespace="http://localhost/SelnorixWebService")]
    public enum batchRole : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        keyer = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        arbiter = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Reviewer = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="batchOP", Namespace="http://localhost/SelnorixWebService")]
    public enum batchOP : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Key = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Arbitrate = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Review = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RejectionType", Namespace="http://localhost/SelnorixWebService")]
    public enum RejectionType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PoorImageQuality = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        WrongProject = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Other = 3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BatchCancelReason", Namespace="http://localhost/SelnorixWebService")]
    public enum BatchCancelReason : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TooDifficult = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PoorImageQuality = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Other = 2,
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ArrayOfString", Namespace="http://localhost/SelnorixWebService", ItemName="string")]
    public class ArrayOfString : System.Collections.Generic.List<string> {
    }
}
