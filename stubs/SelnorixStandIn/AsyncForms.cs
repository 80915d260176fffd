// Stand-in for the Selnorix web services: the task-based forms of the contract operations.
// The contracts declare each operation twice (Xxx and XxxAsync); a service answers the
// blocking form, and these hand its answer back as a finished task.
using System;
using System.Threading.Tasks;
using KeyingToolUtilities.SelnorixService;

namespace SelnorixStandIn
{
    public partial class MainService
    {
        public Task<GetUserRoleResponse> GetUserRoleAsync(GetUserRoleRequest request) { return Task.FromResult(GetUserRole(request)); }
        public Task<SetTCAcceptedDateResponse> SetTCAcceptedDateAsync(SetTCAcceptedDateRequest request) { return Task.FromResult(SetTCAcceptedDate(request)); }
        public Task<SetTCAcceptedDate2Response> SetTCAcceptedDate2Async(SetTCAcceptedDate2Request request) { return Task.FromResult(SetTCAcceptedDate2(request)); }
        public Task<SetTCAcceptedDate3Response> SetTCAcceptedDate3Async(SetTCAcceptedDate3Request request) { return Task.FromResult(SetTCAcceptedDate3(request)); }
        public Task<LogEventResponse> LogEventAsync(LogEventRequest request) { return Task.FromResult(LogEvent(request)); }
        public Task<GetTCAcceptedDateResponse> GetTCAcceptedDateAsync(GetTCAcceptedDateRequest request) { return Task.FromResult(GetTCAcceptedDate(request)); }
        public Task<TCAcceptedResponse> TCAcceptedAsync(TCAcceptedRequest request) { return Task.FromResult(TCAccepted(request)); }
        public Task<GetAvailableProjectsResponse> GetAvailableProjectsAsync(GetAvailableProjectsRequest request) { return Task.FromResult(GetAvailableProjects(request)); }
        public Task<GetAvailableProjects3Response> GetAvailableProjects3Async(GetAvailableProjects3Request request) { return Task.FromResult(GetAvailableProjects3(request)); }
        public Task<GetCountryCodeResponse> GetCountryCodeAsync(GetCountryCodeRequest request) { return Task.FromResult(GetCountryCode(request)); }
        public Task<SetCountryCodeResponse> SetCountryCodeAsync(SetCountryCodeRequest request) { return Task.FromResult(SetCountryCode(request)); }
        public Task<int> GetMaxBatchesAllowedAsync() { return Task.FromResult(GetMaxBatchesAllowed()); }
        public Task<GetDocumentLanguageResponse> GetDocumentLanguageAsync(GetDocumentLanguageRequest request) { return Task.FromResult(GetDocumentLanguage(request)); }
        public Task<GetConfigVersionResponse> GetConfigVersionAsync(GetConfigVersionRequest request) { return Task.FromResult(GetConfigVersion(request)); }
        public Task<GetSocietyListForProjectResponse> GetSocietyListForProjectAsync(GetSocietyListForProjectRequest request) { return Task.FromResult(GetSocietyListForProject(request)); }
        public Task<SetUserSocietyForProjectResponse> SetUserSocietyForProjectAsync(SetUserSocietyForProjectRequest request) { return Task.FromResult(SetUserSocietyForProject(request)); }
        public Task<int> CompleteBatchAsync(long batchID) { return Task.FromResult(CompleteBatch(batchID)); }
        public Task<SaveFieldEditsResponse> SaveFieldEditsAsync(SaveFieldEditsRequest request) { return Task.FromResult(SaveFieldEdits(request)); }
        public Task<CancelBatchResponse> CancelBatchAsync(CancelBatchRequest request) { return Task.FromResult(CancelBatch(request)); }
        public Task<int> RejectBatchAsync(long batchID, RejectionType rejectType, int duration) { return Task.FromResult(RejectBatch(batchID, rejectType, duration)); }
        public Task<GetBatchResponse> GetBatchAsync(GetBatchRequest request) { return Task.FromResult(GetBatch(request)); }
        public Task<GetStartNowBatchResponse> GetStartNowBatchAsync(GetStartNowBatchRequest request) { return Task.FromResult(GetStartNowBatch(request)); }
        public Task<GetSpecificBatchResponse> GetSpecificBatchAsync(GetSpecificBatchRequest request) { return Task.FromResult(GetSpecificBatch(request)); }
        public Task<GetCancelledBatchesResponse> GetCancelledBatchesAsync(GetCancelledBatchesRequest request) { return Task.FromResult(GetCancelledBatches(request)); }
        public Task<LogKTVersionResponse> LogKTVersionAsync(LogKTVersionRequest request) { return Task.FromResult(LogKTVersion(request)); }
        public Task<DownloadConfigResponse> DownloadConfigAsync(DownloadConfigRequest request) { return Task.FromResult(DownloadConfig(request)); }
        public Task<GetConfigFilenameListResponse> GetConfigFilenameListAsync(GetConfigFilenameListRequest request) { return Task.FromResult(GetConfigFilenameList(request)); }
        public Task<DownloadFileFromConfigFolderResponse> DownloadFileFromConfigFolderAsync(DownloadFileFromConfigFolderRequest request) { return Task.FromResult(DownloadFileFromConfigFolder(request)); }
        public Task<DownloadDictionaryResponse> DownloadDictionaryAsync(DownloadDictionaryRequest request) { return Task.FromResult(DownloadDictionary(request)); }
        public Task<GetImageFileListResponse> GetImageFileListAsync(GetImageFileListRequest request) { return Task.FromResult(GetImageFileList(request)); }
        public Task<DownloadDataFileResponse> DownloadDataFileAsync(DownloadDataFileRequest request) { return Task.FromResult(DownloadDataFile(request)); }
        public Task<DownloadBatchFileResponse> DownloadBatchFileAsync(DownloadBatchFileRequest request) { return Task.FromResult(DownloadBatchFile(request)); }
        public Task<GetSymKeyResponse> GetSymKeyAsync(GetSymKeyRequest request) { return Task.FromResult(GetSymKey(request)); }
        public Task<GetInitVectorResponse> GetInitVectorAsync(GetInitVectorRequest request) { return Task.FromResult(GetInitVector(request)); }
        public Task<System.Guid> GetUserGuidAsync() { return Task.FromResult(GetUserGuid()); }
        public Task<UploadBatchDataResponse> UploadBatchDataAsync(UploadBatchDataRequest request) { return Task.FromResult(UploadBatchData(request)); }
        public Task<UploadBatchStatsResponse> UploadBatchStatsAsync(UploadBatchStatsRequest request) { return Task.FromResult(UploadBatchStats(request)); }
    }
}

namespace SelnorixStandIn.Stats
{
    using KeyingToolUtilities.SelnorixStatsService;

    public partial class StatsService
    {
        public Task SetUserRoleAsync(Guid userID, batchRole role) { SetUserRole(userID, role); return Task.FromResult(0); }
        public Task<batchRole> GetUserRoleAsync(Guid userID) { return Task.FromResult(GetUserRole(userID)); }
        public Task<bool> HasUserDownloadedAsync(Guid userID) { return Task.FromResult(HasUserDownloaded(userID)); }
        public Task<bool> DoesUserQualifyAsArbitratorAsync(Guid userID) { return Task.FromResult(DoesUserQualifyAsArbitrator(userID)); }
        public Task<bool> IsUserTopQualityAsync(Guid userID) { return Task.FromResult(IsUserTopQuality(userID)); }
        public Task<GetUserInfoResponse> GetUserInfoAsync(GetUserInfoRequest request) { return Task.FromResult(GetUserInfo(request)); }
        public Task<GetUserInfoRecentResponse> GetUserInfoRecentAsync(GetUserInfoRecentRequest request) { return Task.FromResult(GetUserInfoRecent(request)); }
        public Task<GetUserStatsResponse> GetUserStatsAsync(GetUserStatsRequest request) { return Task.FromResult(GetUserStats(request)); }
        public Task<GetUserStatsForProjectResponse> GetUserStatsForProjectAsync(GetUserStatsForProjectRequest request) { return Task.FromResult(GetUserStatsForProject(request)); }
        public Task<GetLocalizedStringsResponse> GetLocalizedStringsAsync(GetLocalizedStringsRequest request) { return Task.FromResult(GetLocalizedStrings(request)); }
        public Task<GetUserListResponse> GetUserListAsync(GetUserListRequest request) { return Task.FromResult(GetUserList(request)); }
        public Task<GetProjectUserListResponse> GetProjectUserListAsync(GetProjectUserListRequest request) { return Task.FromResult(GetProjectUserList(request)); }
        public Task<GetCurrentProjectUserListResponse> GetCurrentProjectUserListAsync(GetCurrentProjectUserListRequest request) { return Task.FromResult(GetCurrentProjectUserList(request)); }
        public Task<GetTopUsersResponse> GetTopUsersAsync(GetTopUsersRequest request) { return Task.FromResult(GetTopUsers(request)); }
        public Task<GetTopProjectUsersResponse> GetTopProjectUsersAsync(GetTopProjectUsersRequest request) { return Task.FromResult(GetTopProjectUsers(request)); }
        public Task<GetUserVoteInfoResponse> GetUserVoteInfoAsync(GetUserVoteInfoRequest request) { return Task.FromResult(GetUserVoteInfo(request)); }
        public Task<bool> SubmitUserVoteAsync(Guid userID, int optionID, int voteCount) { return Task.FromResult(SubmitUserVote(userID, optionID, voteCount)); }
        public Task<GetUserProjectInfoResponse> GetUserProjectInfoAsync(GetUserProjectInfoRequest request) { return Task.FromResult(GetUserProjectInfo(request)); }
        public Task<GetAvailableProjectsResponse> GetAvailableProjectsAsync(GetAvailableProjectsRequest request) { return Task.FromResult(GetAvailableProjects(request)); }
        public Task<GetAvailableProjectsForUserResponse> GetAvailableProjectsForUserAsync(GetAvailableProjectsForUserRequest request) { return Task.FromResult(GetAvailableProjectsForUser(request)); }
        public Task<GetAvailableProjectsForEveryoneResponse> GetAvailableProjectsForEveryoneAsync(GetAvailableProjectsForEveryoneRequest request) { return Task.FromResult(GetAvailableProjectsForEveryone(request)); }
        public Task<GetUnAvailableProjectsForUserResponse> GetUnAvailableProjectsForUserAsync(GetUnAvailableProjectsForUserRequest request) { return Task.FromResult(GetUnAvailableProjectsForUser(request)); }
        public Task<GetAvailableProjectsInRegionForUserResponse> GetAvailableProjectsInRegionForUserAsync(GetAvailableProjectsInRegionForUserRequest request) { return Task.FromResult(GetAvailableProjectsInRegionForUser(request)); }
        public Task<GetAvailableProjectsInRegionForEveryoneResponse> GetAvailableProjectsInRegionForEveryoneAsync(GetAvailableProjectsInRegionForEveryoneRequest request) { return Task.FromResult(GetAvailableProjectsInRegionForEveryone(request)); }
        public Task<GetCompletedProjectsResponse> GetCompletedProjectsAsync(GetCompletedProjectsRequest request) { return Task.FromResult(GetCompletedProjects(request)); }
        public Task<GetProjectInfoResponse> GetProjectInfoAsync(GetProjectInfoRequest request) { return Task.FromResult(GetProjectInfo(request)); }
        public Task<GetUserBatchInfoResponse> GetUserBatchInfoAsync(GetUserBatchInfoRequest request) { return Task.FromResult(GetUserBatchInfo(request)); }
        public Task<GetImageSetStatisticsResponse> GetImageSetStatisticsAsync(GetImageSetStatisticsRequest request) { return Task.FromResult(GetImageSetStatistics(request)); }
        public Task<GetQualityStatisticsResponse> GetQualityStatisticsAsync(GetQualityStatisticsRequest request) { return Task.FromResult(GetQualityStatistics(request)); }
        public Task<GetFailedFieldsResponse> GetFailedFieldsAsync(GetFailedFieldsRequest request) { return Task.FromResult(GetFailedFields(request)); }
        public Task<GetRequiredVersionResponse> GetRequiredVersionAsync(GetRequiredVersionRequest request) { return Task.FromResult(GetRequiredVersion(request)); }
        public Task<GetVersionResponse> GetVersionAsync(GetVersionRequest request) { return Task.FromResult(GetVersion(request)); }
        public Task<GetStagingWsUrlResponse> GetStagingWsUrlAsync(GetStagingWsUrlRequest request) { return Task.FromResult(GetStagingWsUrl(request)); }
        public Task<GetVendorUpdateUrlResponse> GetVendorUpdateUrlAsync(GetVendorUpdateUrlRequest request) { return Task.FromResult(GetVendorUpdateUrl(request)); }
        public Task<GetLiveUpdateUrlResponse> GetLiveUpdateUrlAsync(GetLiveUpdateUrlRequest request) { return Task.FromResult(GetLiveUpdateUrl(request)); }
        public Task<GetStagingUpdateUrlResponse> GetStagingUpdateUrlAsync(GetStagingUpdateUrlRequest request) { return Task.FromResult(GetStagingUpdateUrl(request)); }
        public Task<GetVendorNewsUrlResponse> GetVendorNewsUrlAsync(GetVendorNewsUrlRequest request) { return Task.FromResult(GetVendorNewsUrl(request)); }
        public Task<GetLiveWsUrlResponse> GetLiveWsUrlAsync(GetLiveWsUrlRequest request) { return Task.FromResult(GetLiveWsUrl(request)); }
        public Task<GetKeyingToolLinkURLsResponse> GetKeyingToolLinkURLsAsync(GetKeyingToolLinkURLsRequest request) { return Task.FromResult(GetKeyingToolLinkURLs(request)); }
        public Task<GetReviewOptionsResponse> GetReviewOptionsAsync(GetReviewOptionsRequest request) { return Task.FromResult(GetReviewOptions(request)); }
        public Task<SubmitReviewResponse> SubmitReviewAsync(SubmitReviewRequest request) { return Task.FromResult(SubmitReview(request)); }
        public Task<GetProjectFeedbackStatisticsResponse> GetProjectFeedbackStatisticsAsync(GetProjectFeedbackStatisticsRequest request) { return Task.FromResult(GetProjectFeedbackStatistics(request)); }
        public Task<GetReviewResultsForProjectResponse> GetReviewResultsForProjectAsync(GetReviewResultsForProjectRequest request) { return Task.FromResult(GetReviewResultsForProject(request)); }
        public Task<GetStatsFolderResponse> GetStatsFolderAsync(GetStatsFolderRequest request) { return Task.FromResult(GetStatsFolder(request)); }
        public Task<int> GetActivityBadgeThresholdAsync() { return Task.FromResult(GetActivityBadgeThreshold()); }
        public Task<LogEventResponse> LogEventAsync(LogEventRequest request) { return Task.FromResult(LogEvent(request)); }
    }
}
