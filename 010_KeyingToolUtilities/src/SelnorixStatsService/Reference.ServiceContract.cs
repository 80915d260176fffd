namespace KeyingToolUtilities.SelnorixStatsService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="batchRole", Namespace="http://localhost/SelnorixStatsService/")]
    public enum batchRole : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Keyer = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Arbiter = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    // The configuration name is the type's full name: Mono looks the endpoint's contract up by it.
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://localhost/SelnorixStatsService/", ConfigurationName="KeyingToolUtilities.SelnorixStatsService.ISelnorixStatsWebService")]
    public interface ISelnorixStatsWebService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/SetUserRole", ReplyAction="*")]
        void SetUserRole(System.Guid userID, batchRole role);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/SetUserRole", ReplyAction="*")]
        System.Threading.Tasks.Task SetUserRoleAsync(System.Guid userID, batchRole role);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/GetUserRole", ReplyAction="*")]
        batchRole GetUserRole(System.Guid userID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/GetUserRole", ReplyAction="*")]
        System.Threading.Tasks.Task<batchRole> GetUserRoleAsync(System.Guid userID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/HasUserDownloaded", ReplyAction="*")]
        bool HasUserDownloaded(System.Guid userID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/HasUserDownloaded", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> HasUserDownloadedAsync(System.Guid userID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/DoesUserQualifyAsArbitrator", ReplyAction="*")]
        bool DoesUserQualifyAsArbitrator(System.Guid userID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/DoesUserQualifyAsArbitrator", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> DoesUserQualifyAsArbitratorAsync(System.Guid userID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/IsUserTopQuality", ReplyAction="*")]
        bool IsUserTopQuality(System.Guid userID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/IsUserTopQuality", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> IsUserTopQualityAsync(System.Guid userID);
        
        // CODEGEN: Generating message contract since the operation GetUserInfo is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/GetUserInfo", ReplyAction="*")]
        GetUserInfoResponse GetUserInfo(GetUserInfoRequest request);
        
        // CODEGEN: Generating message contract since the operation GetUserInfo is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/GetUserInfo", ReplyAction="*")]
        System.Threading.Tasks.Task<GetUserInfoResponse> GetUserInfoAsync(GetUserInfoRequest request);
        
        // CODEGEN: Generating message contract since the operation GetUserInfoRecent is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/GetUserInfoRecent", ReplyAction="*")]
        GetUserInfoRecentResponse GetUserInfoRecent(GetUserInfoRecentRequest request);
        
        // CODEGEN: Generating message contract since the operation GetUserInfoRecent is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/GetUserInfoRecent", ReplyAction="*")]
        System.Threading.Tasks.Task<GetUserInfoRecentResponse> GetUserInfoRecentAsync(GetUserInfoRecentRequest request);
        
        // CODEGEN: Generating message contract since the operation GetUserStats is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/GetUserStats", ReplyAction="*")]
        GetUserStatsResponse GetUserStats(GetUserStatsRequest request);
        
        // CODEGEN: Generating message contract since the operation GetUserStats is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/GetUserStats", ReplyAction="*")]
        System.Threading.Tasks.Task<GetUserStatsResponse> GetUserStatsAsync(GetUserStatsRequest request);
        
        // CODEGEN: Generating message contract since the operation GetUserStatsForProject is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/GetUserStatsForProject", ReplyAction="*")]
        GetUserStatsForProjectResponse GetUserStatsForProject(GetUserStatsForProjectRequest request);
        
        // CODEGEN: Generating message contract since the operation GetUserStatsForProject is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/GetUserStatsForProject", ReplyAction="*")]
        System.Threading.Tasks.Task<GetUserStatsForProjectResponse> GetUserStatsForProjectAsync(GetUserStatsForProjectRequest request);
        
        // CODEGEN: Generating message contract since the operation GetLocalizedStrings is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/GetLocalizedStrings", ReplyAction="*")]
        GetLocalizedStringsResponse GetLocalizedStrings(GetLocalizedStringsRequest request);
        
        // CODEGEN: Generating message contract since the operation GetLocalizedStrings is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/GetLocalizedStrings", ReplyAction="*")]
        System.Threading.Tasks.Task<GetLocalizedStringsResponse> GetLocalizedStringsAsync(GetLocalizedStringsRequest request);
        
        // CODEGEN: Generating message contract since the operation GetUserList is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/GetUserList", ReplyAction="*")]
        GetUserListResponse GetUserList(GetUserListRequest request);
        
        // CODEGEN: Generating message contract since the operation GetUserList is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/GetUserList", ReplyAction="*")]
        System.Threading.Tasks.Task<GetUserListResponse> GetUserListAsync(GetUserListRequest request);
        
        // CODEGEN: Generating message contract since the operation GetProjectUserList is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/GetProjectUserList", ReplyAction="*")]
        GetProjectUserListResponse GetProjectUserList(GetProjectUserListRequest request);
        
        // CODEGEN: Generating message contract since the operation GetProjectUserList is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/GetProjectUserList", ReplyAction="*")]
        System.Threading.Tasks.Task<GetProjectUserListResponse> GetProjectUserListAsync(GetProjectUserListRequest request);
        
        // CODEGEN: Generating message contract since the operation GetCurrentProjectUserList is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/GetCurrentProjectUserList", ReplyAction="*")]
        GetCurrentProjectUserListResponse GetCurrentProjectUserList(GetCurrentProjectUserListRequest request);
        
        // CODEGEN: Generating message contract since the operation GetCurrentProjectUserList is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/GetCurrentProjectUserList", ReplyAction="*")]
        System.Threading.Tasks.Task<GetCurrentProjectUserListResponse> GetCurrentProjectUserListAsync(GetCurrentProjectUserListRequest request);
        
        // CODEGEN: Generating message contract since the operation GetTopUsers is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/GetTopUsers", ReplyAction="*")]
        GetTopUsersResponse GetTopUsers(GetTopUsersRequest request);
        
        // CODEGEN: Generating message contract since the operation GetTopUsers is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/GetTopUsers", ReplyAction="*")]
        System.Threading.Tasks.Task<GetTopUsersResponse> GetTopUsersAsync(GetTopUsersRequest request);
        
        // CODEGEN: Generating message contract since the operation GetTopProjectUsers is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/GetTopProjectUsers", ReplyAction="*")]
        GetTopProjectUsersResponse GetTopProjectUsers(GetTopProjectUsersRequest request);
        
        // CODEGEN: Generating message contract since the operation GetTopProjectUsers is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/GetTopProjectUsers", ReplyAction="*")]
        System.Threading.Tasks.Task<GetTopProjectUsersResponse> GetTopProjectUsersAsync(GetTopProjectUsersRequest request);
        
        // CODEGEN: Generating message contract since the operation GetUserVoteInfo is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/GetUserVoteInfo", ReplyAction="*")]
        GetUserVoteInfoResponse GetUserVoteInfo(GetUserVoteInfoRequest request);
        
        // CODEGEN: Generating message contract since the operation GetUserVoteInfo is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/GetUserVoteInfo", ReplyAction="*")]
        System.Threading.Tasks.Task<GetUserVoteInfoResponse> GetUserVoteInfoAsync(GetUserVoteInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/SubmitUserVote", ReplyAction="*")]
        bool SubmitUserVote(System.Guid userID, int optionID, int voteCount);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/SubmitUserVote", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> SubmitUserVoteAsync(System.Guid userID, int optionID, int voteCount);
        
        // CODEGEN: Generating message contract since the operation GetUserProjectInfo is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/GetUserProjectInfo", ReplyAction="*")]
        GetUserProjectInfoResponse GetUserProjectInfo(GetUserProjectInfoRequest request);
        
        // CODEGEN: Generating message contract since the operation GetUserProjectInfo is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/GetUserProjectInfo", ReplyAction="*")]
        System.Threading.Tasks.Task<GetUserProjectInfoResponse> GetUserProjectInfoAsync(GetUserProjectInfoRequest request);
        
        // CODEGEN: Generating message contract since the operation GetAvailableProjects is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/GetAvailableProjects", ReplyAction="*")]
        GetAvailableProjectsResponse GetAvailableProjects(GetAvailableProjectsRequest request);
        
        // CODEGEN: Generating message contract since the operation GetAvailableProjects is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/GetAvailableProjects", ReplyAction="*")]
        System.Threading.Tasks.Task<GetAvailableProjectsResponse> GetAvailableProjectsAsync(GetAvailableProjectsRequest request);
        
        // CODEGEN: Generating message contract since the operation GetAvailableProjectsForUser is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/GetAvailableProjectsForUser", ReplyAction="*")]
        GetAvailableProjectsForUserResponse GetAvailableProjectsForUser(GetAvailableProjectsForUserRequest request);
        
        // CODEGEN: Generating message contract since the operation GetAvailableProjectsForUser is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/GetAvailableProjectsForUser", ReplyAction="*")]
        System.Threading.Tasks.Task<GetAvailableProjectsForUserResponse> GetAvailableProjectsForUserAsync(GetAvailableProjectsForUserRequest request);
        
        // CODEGEN: Generating message contract since the operation GetAvailableProjectsForEveryone is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/GetAvailableProjectsForEveryone", ReplyAction="*")]
        GetAvailableProjectsForEveryoneResponse GetAvailableProjectsForEveryone(GetAvailableProjectsForEveryoneRequest request);
        
        // CODEGEN: Generating message contract since the operation GetAvailableProjectsForEveryone is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/GetAvailableProjectsForEveryone", ReplyAction="*")]
        System.Threading.Tasks.Task<GetAvailableProjectsForEveryoneResponse> GetAvailableProjectsForEveryoneAsync(GetAvailableProjectsForEveryoneRequest request);
        
        // CODEGEN: Generating message contract since the operation GetUnAvailableProjectsForUser is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/GetUnAvailableProjectsForUser", ReplyAction="*")]
        GetUnAvailableProjectsForUserResponse GetUnAvailableProjectsForUser(GetUnAvailableProjectsForUserRequest request);
        
        // CODEGEN: Generating message contract since the operation GetUnAvailableProjectsForUser is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/GetUnAvailableProjectsForUser", ReplyAction="*")]
        System.Threading.Tasks.Task<GetUnAvailableProjectsForUserResponse> GetUnAvailableProjectsForUserAsync(GetUnAvailableProjectsForUserRequest request);
        
        // CODEGEN: Generating message contract since the operation GetAvailableProjectsInRegionForUser is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/GetAvailableProjectsInRegionForUser", ReplyAction="*")]
        GetAvailableProjectsInRegionForUserResponse GetAvailableProjectsInRegionForUser(GetAvailableProjectsInRegionForUserRequest request);
        
        // CODEGEN: Generating message contract since the operation GetAvailableProjectsInRegionForUser is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/GetAvailableProjectsInRegionForUser", ReplyAction="*")]
        System.Threading.Tasks.Task<GetAvailableProjectsInRegionForUserResponse> GetAvailableProjectsInRegionForUserAsync(GetAvailableProjectsInRegionForUserRequest request);
        
        // CODEGEN: Generating message contract since the operation GetAvailableProjectsInRegionForEveryone is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/GetAvailableProjectsInRegionForEveryone", ReplyAction="*")]
        GetAvailableProjectsInRegionForEveryoneResponse GetAvailableProjectsInRegionForEveryone(GetAvailableProjectsInRegionForEveryoneRequest request);
        
        // CODEGEN: Generating message contract since the operation GetAvailableProjectsInRegionForEveryone is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/GetAvailableProjectsInRegionForEveryone", ReplyAction="*")]
        System.Threading.Tasks.Task<GetAvailableProjectsInRegionForEveryoneResponse> GetAvailableProjectsInRegionForEveryoneAsync(GetAvailableProjectsInRegionForEveryoneRequest request);
        
        // CODEGEN: Generating message contract since the operation GetCompletedProjects is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/GetCompletedProjects", ReplyAction="*")]
        GetCompletedProjectsResponse GetCompletedProjects(GetCompletedProjectsRequest request);
        
        // CODEGEN: Generating message contract since the operation GetCompletedProjects is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/GetCompletedProjects", ReplyAction="*")]
        System.Threading.Tasks.Task<GetCompletedProjectsResponse> GetCompletedProjectsAsync(GetCompletedProjectsRequest request);
        
        // CODEGEN: Generating message contract since the operation GetProjectInfo is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/GetProjectInfo", ReplyAction="*")]
        GetProjectInfoResponse GetProjectInfo(GetProjectInfoRequest request);
        
        // CODEGEN: Generating message contract since the operation GetProjectInfo is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/GetProjectInfo", ReplyAction="*")]
        System.Threading.Tasks.Task<GetProjectInfoResponse> GetProjectInfoAsync(GetProjectInfoRequest request);
        
        // CODEGEN: Generating message contract since the operation GetUserBatchInfo is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/GetUserBatchInfo", ReplyAction="*")]
        GetUserBatchInfoResponse GetUserBatchInfo(GetUserBatchInfoRequest request);
        
        // CODEGEN: Generating message contract since the operation GetUserBatchInfo is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/GetUserBatchInfo", ReplyAction="*")]
        System.Threading.Tasks.Task<GetUserBatchInfoResponse> GetUserBatchInfoAsync(GetUserBatchInfoRequest request);
        
        // CODEGEN: Generating message contract since the operation GetImageSetStatistics is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/GetImageSetStatistics", ReplyAction="*")]
        GetImageSetStatisticsResponse GetImageSetStatistics(GetImageSetStatisticsRequest request);
        
        // CODEGEN: Generating message contract since the operation GetImageSetStatistics is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/GetImageSetStatistics", ReplyAction="*")]
        System.Threading.Tasks.Task<GetImageSetStatisticsResponse> GetImageSetStatisticsAsync(GetImageSetStatisticsRequest request);
        
        // CODEGEN: Generating message contract since the operation GetQualityStatistics is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/GetQualityStatistics", ReplyAction="*")]
        GetQualityStatisticsResponse GetQualityStatistics(GetQualityStatisticsRequest request);
        
        // CODEGEN: Generating message contract since the operation GetQualityStatistics is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/GetQualityStatistics", ReplyAction="*")]
        System.Threading.Tasks.Task<GetQualityStatisticsResponse> GetQualityStatisticsAsync(GetQualityStatisticsRequest request);
        
        // CODEGEN: Generating message contract since the operation GetFailedFields is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/GetFailedFields", ReplyAction="*")]
        GetFailedFieldsResponse GetFailedFields(GetFailedFieldsRequest request);
        
        // CODEGEN: Generating message contract since the operation GetFailedFields is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/GetFailedFields", ReplyAction="*")]
        System.Threading.Tasks.Task<GetFailedFieldsResponse> GetFailedFieldsAsync(GetFailedFieldsRequest request);
        
        // CODEGEN: Generating message contract since the operation GetRequiredVersion is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/GetRequiredVersion", ReplyAction="*")]
        GetRequiredVersionResponse GetRequiredVersion(GetRequiredVersionRequest request);
        
        // CODEGEN: Generating message contract since the operation GetRequiredVersion is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/GetRequiredVersion", ReplyAction="*")]
        System.Threading.Tasks.Task<GetRequiredVersionResponse> GetRequiredVersionAsync(GetRequiredVersionRequest request);
        
        // CODEGEN: Generating message contract since the operation GetVersion is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/GetVersion", ReplyAction="*")]
        GetVersionResponse GetVersion(GetVersionRequest request);
        
        // CODEGEN: Generating message contract since the operation GetVersion is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/GetVersion", ReplyAction="*")]
        System.Threading.Tasks.Task<GetVersionResponse> GetVersionAsync(GetVersionRequest request);
        
        // CODEGEN: Generating message contract since the operation GetStagingWsUrl is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/GetStagingWsUrl", ReplyAction="*")]
        GetStagingWsUrlResponse GetStagingWsUrl(GetStagingWsUrlRequest request);
        
        // CODEGEN: Generating message contract since the operation GetStagingWsUrl is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/GetStagingWsUrl", ReplyAction="*")]
        System.Threading.Tasks.Task<GetStagingWsUrlResponse> GetStagingWsUrlAsync(GetStagingWsUrlRequest request);
        
        // CODEGEN: Generating message contract since the operation GetVendorUpdateUrl is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/GetVendorUpdateUrl", ReplyAction="*")]
        GetVendorUpdateUrlResponse GetVendorUpdateUrl(GetVendorUpdateUrlRequest request);
        
        // CODEGEN: Generating message contract since the operation GetVendorUpdateUrl is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/GetVendorUpdateUrl", ReplyAction="*")]
        System.Threading.Tasks.Task<GetVendorUpdateUrlResponse> GetVendorUpdateUrlAsync(GetVendorUpdateUrlRequest request);
        
        // CODEGEN: Generating message contract since the operation GetLiveUpdateUrl is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/GetLiveUpdateUrl", ReplyAction="*")]
        GetLiveUpdateUrlResponse GetLiveUpdateUrl(GetLiveUpdateUrlRequest request);
        
        // CODEGEN: Generating message contract since the operation GetLiveUpdateUrl is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/GetLiveUpdateUrl", ReplyAction="*")]
        System.Threading.Tasks.Task<GetLiveUpdateUrlResponse> GetLiveUpdateUrlAsync(GetLiveUpdateUrlRequest request);
        
        // CODEGEN: Generating message contract since the operation GetStagingUpdateUrl is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/GetStagingUpdateUrl", ReplyAction="*")]
        GetStagingUpdateUrlResponse GetStagingUpdateUrl(GetStagingUpdateUrlRequest request);
        
        // CODEGEN: Generating message contract since the operation GetStagingUpdateUrl is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/GetStagingUpdateUrl", ReplyAction="*")]
        System.Threading.Tasks.Task<GetStagingUpdateUrlResponse> GetStagingUpdateUrlAsync(GetStagingUpdateUrlRequest request);
        
        // CODEGEN: Generating message contract since the operation GetVendorNewsUrl is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/GetVendorNewsUrl", ReplyAction="*")]
        GetVendorNewsUrlResponse GetVendorNewsUrl(GetVendorNewsUrlRequest request);
        
        // CODEGEN: Generating message contract since the operation GetVendorNewsUrl is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/GetVendorNewsUrl", ReplyAction="*")]
        System.Threading.Tasks.Task<GetVendorNewsUrlResponse> GetVendorNewsUrlAsync(GetVendorNewsUrlRequest request);
        
        // CODEGEN: Generating message contract since the operation GetLiveWsUrl is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/GetLiveWsUrl", ReplyAction="*")]
        GetLiveWsUrlResponse GetLiveWsUrl(GetLiveWsUrlRequest request);
        
        // CODEGEN: Generating message contract since the operation GetLiveWsUrl is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/GetLiveWsUrl", ReplyAction="*")]
        System.Threading.Tasks.Task<GetLiveWsUrlResponse> GetLiveWsUrlAsync(GetLiveWsUrlRequest request);
        
        // CODEGEN: Generating message contract since the operation GetKeyingToolLinkURLs is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/GetKeyingToolLinkURLs", ReplyAction="*")]
        GetKeyingToolLinkURLsResponse GetKeyingToolLinkURLs(GetKeyingToolLinkURLsRequest request);
        
        // CODEGEN: Generating message contract since the operation GetKeyingToolLinkURLs is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/GetKeyingToolLinkURLs", ReplyAction="*")]
        System.Threading.Tasks.Task<GetKeyingToolLinkURLsResponse> GetKeyingToolLinkURLsAsync(GetKeyingToolLinkURLsRequest request);
        
        // CODEGEN: Generating message contract since the operation GetReviewOptions is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/GetReviewOptions", ReplyAction="*")]
        GetReviewOptionsResponse GetReviewOptions(GetReviewOptionsRequest request);
        
        // CODEGEN: Generating message contract since the operation GetReviewOptions is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/GetReviewOptions", ReplyAction="*")]
        System.Threading.Tasks.Task<GetReviewOptionsResponse> GetReviewOptionsAsync(GetReviewOptionsRequest request);
        
        // CODEGEN: Generating message contract since the operation SubmitReview is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/SubmitReview", ReplyAction="*")]
        SubmitReviewResponse SubmitReview(SubmitReviewRequest request);
        
        // CODEGEN: Generating message contract since the operation SubmitReview is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/SubmitReview", ReplyAction="*")]
        System.Threading.Tasks.Task<SubmitReviewResponse> SubmitReviewAsync(SubmitReviewRequest request);
        
        // CODEGEN: Generating message contract since the operation GetProjectFeedbackStatistics is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/GetProjectFeedbackStatistics", ReplyAction="*")]
        GetProjectFeedbackStatisticsResponse GetProjectFeedbackStatistics(GetProjectFeedbackStatisticsRequest request);
        
        // CODEGEN: Generating message contract since the operation GetProjectFeedbackStatistics is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/GetProjectFeedbackStatistics", ReplyAction="*")]
        System.Threading.Tasks.Task<GetProjectFeedbackStatisticsResponse> GetProjectFeedbackStatisticsAsync(GetProjectFeedbackStatisticsRequest request);
        
        // CODEGEN: Generating message contract since the operation GetReviewResultsForProject is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/GetReviewResultsForProject", ReplyAction="*")]
        GetReviewResultsForProjectResponse GetReviewResultsForProject(GetReviewResultsForProjectRequest request);
        
        // CODEGEN: Generating message contract since the operation GetReviewResultsForProject is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/GetReviewResultsForProject", ReplyAction="*")]
        System.Threading.Tasks.Task<GetReviewResultsForProjectResponse> GetReviewResultsForProjectAsync(GetReviewResultsForProjectRequest request);
        
        // CODEGEN: Generating message contract since the operation GetStatsFolder is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/GetStatsFolder", ReplyAction="*")]
        GetStatsFolderResponse GetStatsFolder(GetStatsFolderRequest request);
        
        // CODEGEN: Generating message contract since the operation GetStatsFolder is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/GetStatsFolder", ReplyAction="*")]
        System.Threading.Tasks.Task<GetStatsFolderResponse> GetStatsFolderAsync(GetStatsFolderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/GetActivityBadgeThreshold", ReplyAction="*")]
        int GetActivityBadgeThreshold();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/GetActivityBadgeThreshold", ReplyAction="*")]
        System.Threading.Tasks.Task<int> GetActivityBadgeThresholdAsync();
        
        // CODEGEN: Generating message contract since the operation LogEvent is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/LogEvent", ReplyAction="*")]
        LogEventResponse LogEvent(LogEventRequest request);
        
        // CODEGEN: Generating message contract since the operation LogEvent is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SelnorixStatsService/LogEvent", ReplyAction="*")]
        System.Threading.Tasks.Task<LogEventResponse> LogEventAsync(LogEventRequest request);
    }
}
