namespace KeyingToolUtilities.SelnorixStatsService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SelnorixStatsWebServiceClient : System.ServiceModel.ClientBase<ISelnorixStatsWebService>, ISelnorixStatsWebService {
        public SelnorixStatsWebServiceClient() {
        }
        
        public SelnorixStatsWebServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SelnorixStatsWebServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SelnorixStatsWebServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SelnorixStatsWebServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public void SetUserRole(System.Guid userID, batchRole role) {
            base.Channel.SetUserRole(userID, role);
        }
        
        public System.Threading.Tasks.Task SetUserRoleAsync(System.Guid userID, batchRole role) {
            return base.Channel.SetUserRoleAsync(userID, role);
        }
        
        public batchRole GetUserRole(System.Guid userID) {
            return base.Channel.GetUserRole(userID);
        }
        
        public System.Threading.Tasks.Task<batchRole> GetUserRoleAsync(System.Guid userID) {
            return base.Channel.GetUserRoleAsync(userID);
        }
        
        public bool HasUserDownloaded(System.Guid userID) {
            return base.Channel.HasUserDownloaded(userID);
        }
        
        public System.Threading.Tasks.Task<bool> HasUserDownloadedAsync(System.Guid userID) {
            return base.Channel.HasUserDownloadedAsync(userID);
        }
        
        public bool DoesUserQualifyAsArbitrator(System.Guid userID) {
            return base.Channel.DoesUserQualifyAsArbitrator(userID);
        }
        
        public System.Threading.Tasks.Task<bool> DoesUserQualifyAsArbitratorAsync(System.Guid userID) {
            // Mono's WCF client cannot do task-based calls: run the blocking call in a task.
            return System.Threading.Tasks.Task.Run(() => this.DoesUserQualifyAsArbitrator(userID));
        }
        
        public bool IsUserTopQuality(System.Guid userID) {
            return base.Channel.IsUserTopQuality(userID);
        }
        
        public System.Threading.Tasks.Task<bool> IsUserTopQualityAsync(System.Guid userID) {
            return base.Channel.IsUserTopQualityAsync(userID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetUserInfoResponse ISelnorixStatsWebService.GetUserInfo(GetUserInfoRequest request) {
            return base.Channel.GetUserInfo(request);
        }
        
        public userInfo GetUserInfo(bool arbiter, System.Guid userID) {
            GetUserInfoRequest inValue = new GetUserInfoRequest();
            inValue.Body = new GetUserInfoRequestBody();
            inValue.Body.arbiter = arbiter;
            inValue.Body.userID = userID;
            GetUserInfoResponse retVal = ((ISelnorixStatsWebService)(this)).GetUserInfo(inValue);
            return retVal.Body.GetUserInfoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetUserInfoResponse> ISelnorixStatsWebService.GetUserInfoAsync(GetUserInfoRequest request) {
            return base.Channel.GetUserInfoAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetUserInfoResponse> GetUserInfoAsync(bool arbiter, System.Guid userID) {
            GetUserInfoRequest inValue = new GetUserInfoRequest();
            inValue.Body = new GetUserInfoRequestBody();
            inValue.Body.arbiter = arbiter;
            inValue.Body.userID = userID;
            // Mono's WCF client cannot do task-based calls: run the blocking call in a task.
            return System.Threading.Tasks.Task.Run(() => ((ISelnorixStatsWebService)(this)).GetUserInfo(inValue));
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetUserInfoRecentResponse ISelnorixStatsWebService.GetUserInfoRecent(GetUserInfoRecentRequest request) {
            return base.Channel.GetUserInfoRecent(request);
        }
        
        public userInfo GetUserInfoRecent(bool arbiter, System.Guid userID) {
            GetUserInfoRecentRequest inValue = new GetUserInfoRecentRequest();
            inValue.Body = new GetUserInfoRecentRequestBody();
            inValue.Body.arbiter = arbiter;
            inValue.Body.userID = userID;
            GetUserInfoRecentResponse retVal = ((ISelnorixStatsWebService)(this)).GetUserInfoRecent(inValue);
            return retVal.Body.GetUserInfoRecentResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetUserInfoRecentResponse> ISelnorixStatsWebService.GetUserInfoRecentAsync(GetUserInfoRecentRequest request) {
            return base.Channel.GetUserInfoRecentAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetUserInfoRecentResponse> GetUserInfoRecentAsync(bool arbiter, System.Guid userID) {
            GetUserInfoRecentRequest inValue = new GetUserInfoRecentRequest();
            inValue.Body = new GetUserInfoRecentRequestBody();
            inValue.Body.arbiter = arbiter;
            inValue.Body.userID = userID;
            // Mono's WCF client cannot do task-based calls: run the blocking call in a task.
            return System.Threading.Tasks.Task.Run(() => ((ISelnorixStatsWebService)(this)).GetUserInfoRecent(inValue));
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetUserStatsResponse ISelnorixStatsWebService.GetUserStats(GetUserStatsRequest request) {
            return base.Channel.GetUserStats(request);
        }
        
        public userStats GetUserStats(System.Guid userID) {
            GetUserStatsRequest inValue = new GetUserStatsRequest();
            inValue.Body = new GetUserStatsRequestBody();
            inValue.Body.userID = userID;
            GetUserStatsResponse retVal = ((ISelnorixStatsWebService)(this)).GetUserStats(inValue);
            return retVal.Body.GetUserStatsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetUserStatsResponse> ISelnorixStatsWebService.GetUserStatsAsync(GetUserStatsRequest request) {
            return base.Channel.GetUserStatsAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetUserStatsResponse> GetUserStatsAsync(System.Guid userID) {
            GetUserStatsRequest inValue = new GetUserStatsRequest();
            inValue.Body = new GetUserStatsRequestBody();
            inValue.Body.userID = userID;
            return ((ISelnorixStatsWebService)(this)).GetUserStatsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetUserStatsForProjectResponse ISelnorixStatsWebService.GetUserStatsForProject(GetUserStatsForProjectRequest request) {
            return base.Channel.GetUserStatsForProject(request);
        }
        
        public userStats GetUserStatsForProject(System.Guid userID, string projectID) {
            GetUserStatsForProjectRequest inValue = new GetUserStatsForProjectRequest();
            inValue.Body = new GetUserStatsForProjectRequestBody();
            inValue.Body.userID = userID;
            inValue.Body.projectID = projectID;
            GetUserStatsForProjectResponse retVal = ((ISelnorixStatsWebService)(this)).GetUserStatsForProject(inValue);
            return retVal.Body.GetUserStatsForProjectResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetUserStatsForProjectResponse> ISelnorixStatsWebService.GetUserStatsForProjectAsync(GetUserStatsForProjectRequest request) {
            return base.Channel.GetUserStatsForProjectAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetUserStatsForProjectResponse> GetUserStatsForProjectAsync(System.Guid userID, string projectID) {
            GetUserStatsForProjectRequest inValue = new GetUserStatsForProjectRequest();
            inValue.Body = new GetUserStatsForProjectRequestBody();
            inValue.Body.userID = userID;
            inValue.Body.projectID = projectID;
            return ((ISelnorixStatsWebService)(this)).GetUserStatsForProjectAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLocalizedStringsResponse ISelnorixStatsWebService.GetLocalizedStrings(GetLocalizedStringsRequest request) {
            return base.Channel.GetLocalizedStrings(request);
        }
        
        public ArrayOfLocalizedString GetLocalizedStrings(string languageCode, string productCode, string featureCode) {
            GetLocalizedStringsRequest inValue = new GetLocalizedStringsRequest();
            inValue.Body = new GetLocalizedStringsRequestBody();
            inValue.Body.languageCode = languageCode;
            inValue.Body.productCode = productCode;
            inValue.Body.featureCode = featureCode;
            GetLocalizedStringsResponse retVal = ((ISelnorixStatsWebService)(this)).GetLocalizedStrings(inValue);
            return retVal.Body.GetLocalizedStringsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetLocalizedStringsResponse> ISelnorixStatsWebService.GetLocalizedStringsAsync(GetLocalizedStringsRequest request) {
            return base.Channel.GetLocalizedStringsAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetLocalizedStringsResponse> GetLocalizedStringsAsync(string languageCode, string productCode, string featureCode) {
            GetLocalizedStringsRequest inValue = new GetLocalizedStringsRequest();
            inValue.Body = new GetLocalizedStringsRequestBody();
            inValue.Body.languageCode = languageCode;
            inValue.Body.productCode = productCode;
            inValue.Body.featureCode = featureCode;
            return ((ISelnorixStatsWebService)(this)).GetLocalizedStringsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetUserListResponse ISelnorixStatsWebService.GetUserList(GetUserListRequest request) {
            return base.Channel.GetUserList(request);
        }
        
        public ArrayOfString GetUserList(bool arbiter, out int count) {
            GetUserListRequest inValue = new GetUserListRequest();
            inValue.Body = new GetUserListRequestBody();
            inValue.Body.arbiter = arbiter;
            GetUserListResponse retVal = ((ISelnorixStatsWebService)(this)).GetUserList(inValue);
            count = retVal.Body.count;
            return retVal.Body.GetUserListResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetUserListResponse> ISelnorixStatsWebService.GetUserListAsync(GetUserListRequest request) {
            return base.Channel.GetUserListAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetUserListResponse> GetUserListAsync(bool arbiter) {
            GetUserListRequest inValue = new GetUserListRequest();
            inValue.Body = new GetUserListRequestBody();
            inValue.Body.arbiter = arbiter;
            return ((ISelnorixStatsWebService)(this)).GetUserListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetProjectUserListResponse ISelnorixStatsWebService.GetProjectUserList(GetProjectUserListRequest request) {
            return base.Channel.GetProjectUserList(request);
        }
        
        public ArrayOfString GetProjectUserList(bool arbiter, string projectID, out int count) {
            GetProjectUserListRequest inValue = new GetProjectUserListRequest();
            inValue.Body = new GetProjectUserListRequestBody();
            inValue.Body.arbiter = arbiter;
            inValue.Body.projectID = projectID;
            GetProjectUserListResponse retVal = ((ISelnorixStatsWebService)(this)).GetProjectUserList(inValue);
            count = retVal.Body.count;
            return retVal.Body.GetProjectUserListResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetProjectUserListResponse> ISelnorixStatsWebService.GetProjectUserListAsync(GetProjectUserListRequest request) {
            return base.Channel.GetProjectUserListAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetProjectUserListResponse> GetProjectUserListAsync(bool arbiter, string projectID) {
            GetProjectUserListRequest inValue = new GetProjectUserListRequest();
            inValue.Body = new GetProjectUserListRequestBody();
            inValue.Body.arbiter = arbiter;
            inValue.Body.projectID = projectID;
            return ((ISelnorixStatsWebService)(this)).GetProjectUserListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCurrentProjectUserListResponse ISelnorixStatsWebService.GetCurrentProjectUserList(GetCurrentProjectUserListRequest request) {
            return base.Channel.GetCurrentProjectUserList(request);
        }
        
        public ArrayOfString GetCurrentProjectUserList(bool arbiter, string projectID, out int count) {
            GetCurrentProjectUserListRequest inValue = new GetCurrentProjectUserListRequest();
            inValue.Body = new GetCurrentProjectUserListRequestBody();
            inValue.Body.arbiter = arbiter;
            inValue.Body.projectID = projectID;
            GetCurrentProjectUserListResponse retVal = ((ISelnorixStatsWebService)(this)).GetCurrentProjectUserList(inValue);
            count = retVal.Body.count;
            return retVal.Body.GetCurrentProjectUserListResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetCurrentProjectUserListResponse> ISelnorixStatsWebService.GetCurrentProjectUserListAsync(GetCurrentProjectUserListRequest request) {
            return base.Channel.GetCurrentProjectUserListAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetCurrentProjectUserListResponse> GetCurrentProjectUserListAsync(bool arbiter, string projectID) {
            GetCurrentProjectUserListRequest inValue = new GetCurrentProjectUserListRequest();
            inValue.Body = new GetCurrentProjectUserListRequestBody();
            inValue.Body.arbiter = arbiter;
            inValue.Body.projectID = projectID;
            return ((ISelnorixStatsWebService)(this)).GetCurrentProjectUserListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetTopUsersResponse ISelnorixStatsWebService.GetTopUsers(GetTopUsersRequest request) {
            return base.Channel.GetTopUsers(request);
        }
        
        public ArrayOfUserInfo GetTopUsers(bool arbiter, int count) {
            GetTopUsersRequest inValue = new GetTopUsersRequest();
            inValue.Body = new GetTopUsersRequestBody();
            inValue.Body.arbiter = arbiter;
            inValue.Body.count = count;
            GetTopUsersResponse retVal = ((ISelnorixStatsWebService)(this)).GetTopUsers(inValue);
            return retVal.Body.GetTopUsersResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetTopUsersResponse> ISelnorixStatsWebService.GetTopUsersAsync(GetTopUsersRequest request) {
            return base.Channel.GetTopUsersAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetTopUsersResponse> GetTopUsersAsync(bool arbiter, int count) {
            GetTopUsersRequest inValue = new GetTopUsersRequest();
            inValue.Body = new GetTopUsersRequestBody();
            inValue.Body.arbiter = arbiter;
            inValue.Body.count = count;
            return ((ISelnorixStatsWebService)(this)).GetTopUsersAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetTopProjectUsersResponse ISelnorixStatsWebService.GetTopProjectUsers(GetTopProjectUsersRequest request) {
            return base.Channel.GetTopProjectUsers(request);
        }
        
        public ArrayOfUserInfo GetTopProjectUsers(bool arbiter, string projectID, int count) {
            GetTopProjectUsersRequest inValue = new GetTopProjectUsersRequest();
            inValue.Body = new GetTopProjectUsersRequestBody();
            inValue.Body.arbiter = arbiter;
            inValue.Body.projectID = projectID;
            inValue.Body.count = count;
            GetTopProjectUsersResponse retVal = ((ISelnorixStatsWebService)(this)).GetTopProjectUsers(inValue);
            return retVal.Body.GetTopProjectUsersResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetTopProjectUsersResponse> ISelnorixStatsWebService.GetTopProjectUsersAsync(GetTopProjectUsersRequest request) {
            return base.Channel.GetTopProjectUsersAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetTopProjectUsersResponse> GetTopProjectUsersAsync(bool arbiter, string projectID, int count) {
            GetTopProjectUsersRequest inValue = new GetTopProjectUsersRequest();
            inValue.Body = new GetTopProjectUsersRequestBody();
            inValue.Body.arbiter = arbiter;
            inValue.Body.projectID = projectID;
            inValue.Body.count = count;
            return ((ISelnorixStatsWebService)(this)).GetTopProjectUsersAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetUserVoteInfoResponse ISelnorixStatsWebService.GetUserVoteInfo(GetUserVoteInfoRequest request) {
            return base.Channel.GetUserVoteInfo(request);
        }
        
        public userVoteInfo GetUserVoteInfo(System.Guid userID) {
            GetUserVoteInfoRequest inValue = new GetUserVoteInfoRequest();
            inValue.Body = new GetUserVoteInfoRequestBody();
            inValue.Body.userID = userID;
            GetUserVoteInfoResponse retVal = ((ISelnorixStatsWebService)(this)).GetUserVoteInfo(inValue);
            return retVal.Body.GetUserVoteInfoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetUserVoteInfoResponse> ISelnorixStatsWebService.GetUserVoteInfoAsync(GetUserVoteInfoRequest request) {
            return base.Channel.GetUserVoteInfoAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetUserVoteInfoResponse> GetUserVoteInfoAsync(System.Guid userID) {
            GetUserVoteInfoRequest inValue = new GetUserVoteInfoRequest();
            inValue.Body = new GetUserVoteInfoRequestBody();
            inValue.Body.userID = userID;
            return ((ISelnorixStatsWebService)(this)).GetUserVoteInfoAsync(inValue);
        }
        
        public bool SubmitUserVote(System.Guid userID, int optionID, int voteCount) {
            return base.Channel.SubmitUserVote(userID, optionID, voteCount);
        }
        
        public System.Threading.Tasks.Task<bool> SubmitUserVoteAsync(System.Guid userID, int optionID, int voteCount) {
            return base.Channel.SubmitUserVoteAsync(userID, optionID, voteCount);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetUserProjectInfoResponse ISelnorixStatsWebService.GetUserProjectInfo(GetUserProjectInfoRequest request) {
            return base.Channel.GetUserProjectInfo(request);
        }
        
        public ArrayOfProjectInfo GetUserProjectInfo(System.Guid userID) {
            GetUserProjectInfoRequest inValue = new GetUserProjectInfoRequest();
            inValue.Body = new GetUserProjectInfoRequestBody();
            inValue.Body.userID = userID;
            GetUserProjectInfoResponse retVal = ((ISelnorixStatsWebService)(this)).GetUserProjectInfo(inValue);
            return retVal.Body.GetUserProjectInfoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetUserProjectInfoResponse> ISelnorixStatsWebService.GetUserProjectInfoAsync(GetUserProjectInfoRequest request) {
            return base.Channel.GetUserProjectInfoAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetUserProjectInfoResponse> GetUserProjectInfoAsync(System.Guid userID) {
            GetUserProjectInfoRequest inValue = new GetUserProjectInfoRequest();
            inValue.Body = new GetUserProjectInfoRequestBody();
            inValue.Body.userID = userID;
            return ((ISelnorixStatsWebService)(this)).GetUserProjectInfoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAvailableProjectsResponse ISelnorixStatsWebService.GetAvailableProjects(GetAvailableProjectsRequest request) {
            return base.Channel.GetAvailableProjects(request);
        }
        
        public ArrayOfProjectInfo GetAvailableProjects(bool arbiter) {
            GetAvailableProjectsRequest inValue = new GetAvailableProjectsRequest();
            inValue.Body = new GetAvailableProjectsRequestBody();
            inValue.Body.arbiter = arbiter;
            GetAvailableProjectsResponse retVal = ((ISelnorixStatsWebService)(this)).GetAvailableProjects(inValue);
            return retVal.Body.GetAvailableProjectsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetAvailableProjectsResponse> ISelnorixStatsWebService.GetAvailableProjectsAsync(GetAvailableProjectsRequest request) {
            return base.Channel.GetAvailableProjectsAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetAvailableProjectsResponse> GetAvailableProjectsAsync(bool arbiter) {
            GetAvailableProjectsRequest inValue = new GetAvailableProjectsRequest();
            inValue.Body = new GetAvailableProjectsRequestBody();
            inValue.Body.arbiter = arbiter;
            return ((ISelnorixStatsWebService)(this)).GetAvailableProjectsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAvailableProjectsForUserResponse ISelnorixStatsWebService.GetAvailableProjectsForUser(GetAvailableProjectsForUserRequest request) {
            return base.Channel.GetAvailableProjectsForUser(request);
        }
        
        public ArrayOfProjectInfo GetAvailableProjectsForUser(bool arbiter, System.Guid userID) {
            GetAvailableProjectsForUserRequest inValue = new GetAvailableProjectsForUserRequest();
            inValue.Body = new GetAvailableProjectsForUserRequestBody();
            inValue.Body.arbiter = arbiter;
            inValue.Body.userID = userID;
            GetAvailableProjectsForUserResponse retVal = ((ISelnorixStatsWebService)(this)).GetAvailableProjectsForUser(inValue);
            return retVal.Body.GetAvailableProjectsForUserResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetAvailableProjectsForUserResponse> ISelnorixStatsWebService.GetAvailableProjectsForUserAsync(GetAvailableProjectsForUserRequest request) {
            return base.Channel.GetAvailableProjectsForUserAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetAvailableProjectsForUserResponse> GetAvailableProjectsForUserAsync(bool arbiter, System.Guid userID) {
            GetAvailableProjectsForUserRequest inValue = new GetAvailableProjectsForUserRequest();
            inValue.Body = new GetAvailableProjectsForUserRequestBody();
            inValue.Body.arbiter = arbiter;
            inValue.Body.userID = userID;
            return ((ISelnorixStatsWebService)(this)).GetAvailableProjectsForUserAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAvailableProjectsForEveryoneResponse ISelnorixStatsWebService.GetAvailableProjectsForEveryone(GetAvailableProjectsForEveryoneRequest request) {
            return base.Channel.GetAvailableProjectsForEveryone(request);
        }
        
        public ArrayOfProjectInfo GetAvailableProjectsForEveryone(bool arbiter) {
            GetAvailableProjectsForEveryoneRequest inValue = new GetAvailableProjectsForEveryoneRequest();
            inValue.Body = new GetAvailableProjectsForEveryoneRequestBody();
            inValue.Body.arbiter = arbiter;
            GetAvailableProjectsForEveryoneResponse retVal = ((ISelnorixStatsWebService)(this)).GetAvailableProjectsForEveryone(inValue);
            return retVal.Body.GetAvailableProjectsForEveryoneResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetAvailableProjectsForEveryoneResponse> ISelnorixStatsWebService.GetAvailableProjectsForEveryoneAsync(GetAvailableProjectsForEveryoneRequest request) {
            return base.Channel.GetAvailableProjectsForEveryoneAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetAvailableProjectsForEveryoneResponse> GetAvailableProjectsForEveryoneAsync(bool arbiter) {
            GetAvailableProjectsForEveryoneRequest inValue = new GetAvailableProjectsForEveryoneRequest();
            inValue.Body = new GetAvailableProjectsForEveryoneRequestBody();
            inValue.Body.arbiter = arbiter;
            return ((ISelnorixStatsWebService)(this)).GetAvailableProjectsForEveryoneAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetUnAvailableProjectsForUserResponse ISelnorixStatsWebService.GetUnAvailableProjectsForUser(GetUnAvailableProjectsForUserRequest request) {
            return base.Channel.GetUnAvailableProjectsForUser(request);
        }
        
        public ArrayOfProjectInfo GetUnAvailableProjectsForUser(bool arbiter, System.Guid userID) {
            GetUnAvailableProjectsForUserRequest inValue = new GetUnAvailableProjectsForUserRequest();
            inValue.Body = new GetUnAvailableProjectsForUserRequestBody();
            inValue.Body.arbiter = arbiter;
            inValue.Body.userID = userID;
            GetUnAvailableProjectsForUserResponse retVal = ((ISelnorixStatsWebService)(this)).GetUnAvailableProjectsForUser(inValue);
            return retVal.Body.GetUnAvailableProjectsForUserResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetUnAvailableProjectsForUserResponse> ISelnorixStatsWebService.GetUnAvailableProjectsForUserAsync(GetUnAvailableProjectsForUserRequest request) {
            return base.Channel.GetUnAvailableProjectsForUserAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetUnAvailableProjectsForUserResponse> GetUnAvailableProjectsForUserAsync(bool arbiter, System.Guid userID) {
            GetUnAvailableProjectsForUserRequest inValue = new GetUnAvailableProjectsForUserRequest();
            inValue.Body = new GetUnAvailableProjectsForUserRequestBody();
            inValue.Body.arbiter = arbiter;
            inValue.Body.userID = userID;
            return ((ISelnorixStatsWebService)(this)).GetUnAvailableProjectsForUserAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAvailableProjectsInRegionForUserResponse ISelnorixStatsWebService.GetAvailableProjectsInRegionForUser(GetAvailableProjectsInRegionForUserRequest request) {
            return base.Channel.GetAvailableProjectsInRegionForUser(request);
        }
        
        public ArrayOfProjectInfo GetAvailableProjectsInRegionForUser(bool arbiter, System.Guid userID, int gpid) {
            GetAvailableProjectsInRegionForUserRequest inValue = new GetAvailableProjectsInRegionForUserRequest();
            inValue.Body = new GetAvailableProjectsInRegionForUserRequestBody();
            inValue.Body.arbiter = arbiter;
            inValue.Body.userID = userID;
            inValue.Body.gpid = gpid;
            GetAvailableProjectsInRegionForUserResponse retVal = ((ISelnorixStatsWebService)(this)).GetAvailableProjectsInRegionForUser(inValue);
            return retVal.Body.GetAvailableProjectsInRegionForUserResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetAvailableProjectsInRegionForUserResponse> ISelnorixStatsWebService.GetAvailableProjectsInRegionForUserAsync(GetAvailableProjectsInRegionForUserRequest request) {
            return base.Channel.GetAvailableProjectsInRegionForUserAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetAvailableProjectsInRegionForUserResponse> GetAvailableProjectsInRegionForUserAsync(bool arbiter, System.Guid userID, int gpid) {
            GetAvailableProjectsInRegionForUserRequest inValue = new GetAvailableProjectsInRegionForUserRequest();
            inValue.Body = new GetAvailableProjectsInRegionForUserRequestBody();
            inValue.Body.arbiter = arbiter;
            inValue.Body.userID = userID;
            inValue.Body.gpid = gpid;
            return ((ISelnorixStatsWebService)(this)).GetAvailableProjectsInRegionForUserAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAvailableProjectsInRegionForEveryoneResponse ISelnorixStatsWebService.GetAvailableProjectsInRegionForEveryone(GetAvailableProjectsInRegionForEveryoneRequest request) {
            return base.Channel.GetAvailableProjectsInRegionForEveryone(request);
        }
        
        public ArrayOfProjectInfo GetAvailableProjectsInRegionForEveryone(bool arbiter, int gpid) {
            GetAvailableProjectsInRegionForEveryoneRequest inValue = new GetAvailableProjectsInRegionForEveryoneRequest();
            inValue.Body = new GetAvailableProjectsInRegionForEveryoneRequestBody();
            inValue.Body.arbiter = arbiter;
            inValue.Body.gpid = gpid;
            GetAvailableProjectsInRegionForEveryoneResponse retVal = ((ISelnorixStatsWebService)(this)).GetAvailableProjectsInRegionForEveryone(inValue);
            return retVal.Body.GetAvailableProjectsInRegionForEveryoneResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetAvailableProjectsInRegionForEveryoneResponse> ISelnorixStatsWebService.GetAvailableProjectsInRegionForEveryoneAsync(GetAvailableProjectsInRegionForEveryoneRequest request) {
            return base.Channel.GetAvailableProjectsInRegionForEveryoneAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetAvailableProjectsInRegionForEveryoneResponse> GetAvailableProjectsInRegionForEveryoneAsync(bool arbiter, int gpid) {
            GetAvailableProjectsInRegionForEveryoneRequest inValue = new GetAvailableProjectsInRegionForEveryoneRequest();
            inValue.Body = new GetAvailableProjectsInRegionForEveryoneRequestBody();
            inValue.Body.arbiter = arbiter;
            inValue.Body.gpid = gpid;
            return ((ISelnorixStatsWebService)(this)).GetAvailableProjectsInRegionForEveryoneAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCompletedProjectsResponse ISelnorixStatsWebService.GetCompletedProjects(GetCompletedProjectsRequest request) {
            return base.Channel.GetCompletedProjects(request);
        }
        
        public ArrayOfProjectInfo GetCompletedProjects() {
            GetCompletedProjectsRequest inValue = new GetCompletedProjectsRequest();
            inValue.Body = new GetCompletedProjectsRequestBody();
            GetCompletedProjectsResponse retVal = ((ISelnorixStatsWebService)(this)).GetCompletedProjects(inValue);
            return retVal.Body.GetCompletedProjectsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetCompletedProjectsResponse> ISelnorixStatsWebService.GetCompletedProjectsAsync(GetCompletedProjectsRequest request) {
            return base.Channel.GetCompletedProjectsAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetCompletedProjectsResponse> GetCompletedProjectsAsync() {
            GetCompletedProjectsRequest inValue = new GetCompletedProjectsRequest();
            inValue.Body = new GetCompletedProjectsRequestBody();
            return ((ISelnorixStatsWebService)(this)).GetCompletedProjectsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetProjectInfoResponse ISelnorixStatsWebService.GetProjectInfo(GetProjectInfoRequest request) {
            return base.Channel.GetProjectInfo(request);
        }
        
        public projectInfo GetProjectInfo(string projID) {
            GetProjectInfoRequest inValue = new GetProjectInfoRequest();
            inValue.Body = new GetProjectInfoRequestBody();
            inValue.Body.projID = projID;
            GetProjectInfoResponse retVal = ((ISelnorixStatsWebService)(this)).GetProjectInfo(inValue);
            return retVal.Body.GetProjectInfoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetProjectInfoResponse> ISelnorixStatsWebService.GetProjectInfoAsync(GetProjectInfoRequest request) {
            return base.Channel.GetProjectInfoAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetProjectInfoResponse> GetProjectInfoAsync(string projID) {
            GetProjectInfoRequest inValue = new GetProjectInfoRequest();
            inValue.Body = new GetProjectInfoRequestBody();
            inValue.Body.projID = projID;
            return ((ISelnorixStatsWebService)(this)).GetProjectInfoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetUserBatchInfoResponse ISelnorixStatsWebService.GetUserBatchInfo(GetUserBatchInfoRequest request) {
            return base.Channel.GetUserBatchInfo(request);
        }
        
        public ArrayOfBatchInfo GetUserBatchInfo(bool arbiter, System.Guid userID) {
            GetUserBatchInfoRequest inValue = new GetUserBatchInfoRequest();
            inValue.Body = new GetUserBatchInfoRequestBody();
            inValue.Body.arbiter = arbiter;
            inValue.Body.userID = userID;
            GetUserBatchInfoResponse retVal = ((ISelnorixStatsWebService)(this)).GetUserBatchInfo(inValue);
            return retVal.Body.GetUserBatchInfoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetUserBatchInfoResponse> ISelnorixStatsWebService.GetUserBatchInfoAsync(GetUserBatchInfoRequest request) {
            return base.Channel.GetUserBatchInfoAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetUserBatchInfoResponse> GetUserBatchInfoAsync(bool arbiter, System.Guid userID) {
            GetUserBatchInfoRequest inValue = new GetUserBatchInfoRequest();
            inValue.Body = new GetUserBatchInfoRequestBody();
            inValue.Body.arbiter = arbiter;
            inValue.Body.userID = userID;
            return ((ISelnorixStatsWebService)(this)).GetUserBatchInfoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetImageSetStatisticsResponse ISelnorixStatsWebService.GetImageSetStatistics(GetImageSetStatisticsRequest request) {
            return base.Channel.GetImageSetStatistics(request);
        }
        
        public ArrayOfImageSetStatistics GetImageSetStatistics(System.DateTime startDate, System.DateTime endDate) {
            GetImageSetStatisticsRequest inValue = new GetImageSetStatisticsRequest();
            inValue.Body = new GetImageSetStatisticsRequestBody();
            inValue.Body.startDate = startDate;
            inValue.Body.endDate = endDate;
            GetImageSetStatisticsResponse retVal = ((ISelnorixStatsWebService)(this)).GetImageSetStatistics(inValue);
            return retVal.Body.GetImageSetStatisticsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetImageSetStatisticsResponse> ISelnorixStatsWebService.GetImageSetStatisticsAsync(GetImageSetStatisticsRequest request) {
            return base.Channel.GetImageSetStatisticsAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetImageSetStatisticsResponse> GetImageSetStatisticsAsync(System.DateTime startDate, System.DateTime endDate) {
            GetImageSetStatisticsRequest inValue = new GetImageSetStatisticsRequest();
            inValue.Body = new GetImageSetStatisticsRequestBody();
            inValue.Body.startDate = startDate;
            inValue.Body.endDate = endDate;
            return ((ISelnorixStatsWebService)(this)).GetImageSetStatisticsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetQualityStatisticsResponse ISelnorixStatsWebService.GetQualityStatistics(GetQualityStatisticsRequest request) {
            return base.Channel.GetQualityStatistics(request);
        }
        
        public ArrayOfQualityStatistics GetQualityStatistics(System.DateTime startDate, System.DateTime endDate) {
            GetQualityStatisticsRequest inValue = new GetQualityStatisticsRequest();
            inValue.Body = new GetQualityStatisticsRequestBody();
            inValue.Body.startDate = startDate;
            inValue.Body.endDate = endDate;
            GetQualityStatisticsResponse retVal = ((ISelnorixStatsWebService)(this)).GetQualityStatistics(inValue);
            return retVal.Body.GetQualityStatisticsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetQualityStatisticsResponse> ISelnorixStatsWebService.GetQualityStatisticsAsync(GetQualityStatisticsRequest request) {
            return base.Channel.GetQualityStatisticsAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetQualityStatisticsResponse> GetQualityStatisticsAsync(System.DateTime startDate, System.DateTime endDate) {
            GetQualityStatisticsRequest inValue = new GetQualityStatisticsRequest();
            inValue.Body = new GetQualityStatisticsRequestBody();
            inValue.Body.startDate = startDate;
            inValue.Body.endDate = endDate;
            return ((ISelnorixStatsWebService)(this)).GetQualityStatisticsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetFailedFieldsResponse ISelnorixStatsWebService.GetFailedFields(GetFailedFieldsRequest request) {
            return base.Channel.GetFailedFields(request);
        }
        
        public ArrayOfFailedField GetFailedFields(int qualityID) {
            GetFailedFieldsRequest inValue = new GetFailedFieldsRequest();
            inValue.Body = new GetFailedFieldsRequestBody();
            inValue.Body.qualityID = qualityID;
            GetFailedFieldsResponse retVal = ((ISelnorixStatsWebService)(this)).GetFailedFields(inValue);
            return retVal.Body.GetFailedFieldsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetFailedFieldsResponse> ISelnorixStatsWebService.GetFailedFieldsAsync(GetFailedFieldsRequest request) {
            return base.Channel.GetFailedFieldsAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetFailedFieldsResponse> GetFailedFieldsAsync(int qualityID) {
            GetFailedFieldsRequest inValue = new GetFailedFieldsRequest();
            inValue.Body = new GetFailedFieldsRequestBody();
            inValue.Body.qualityID = qualityID;
            return ((ISelnorixStatsWebService)(this)).GetFailedFieldsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetRequiredVersionResponse ISelnorixStatsWebService.GetRequiredVersion(GetRequiredVersionRequest request) {
            return base.Channel.GetRequiredVersion(request);
        }
        
        public string GetRequiredVersion() {
            GetRequiredVersionRequest inValue = new GetRequiredVersionRequest();
            inValue.Body = new GetRequiredVersionRequestBody();
            GetRequiredVersionResponse retVal = ((ISelnorixStatsWebService)(this)).GetRequiredVersion(inValue);
            return retVal.Body.GetRequiredVersionResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetRequiredVersionResponse> ISelnorixStatsWebService.GetRequiredVersionAsync(GetRequiredVersionRequest request) {
            return base.Channel.GetRequiredVersionAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetRequiredVersionResponse> GetRequiredVersionAsync() {
            GetRequiredVersionRequest inValue = new GetRequiredVersionRequest();
            inValue.Body = new GetRequiredVersionRequestBody();
            return ((ISelnorixStatsWebService)(this)).GetRequiredVersionAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetVersionResponse ISelnorixStatsWebService.GetVersion(GetVersionRequest request) {
            return base.Channel.GetVersion(request);
        }
        
        public string GetVersion() {
            GetVersionRequest inValue = new GetVersionRequest();
            inValue.Body = new GetVersionRequestBody();
            GetVersionResponse retVal = ((ISelnorixStatsWebService)(this)).GetVersion(inValue);
            return retVal.Body.GetVersionResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetVersionResponse> ISelnorixStatsWebService.GetVersionAsync(GetVersionRequest request) {
            return base.Channel.GetVersionAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetVersionResponse> GetVersionAsync() {
            GetVersionRequest inValue = new GetVersionRequest();
            inValue.Body = new GetVersionRequestBody();
            return ((ISelnorixStatsWebService)(this)).GetVersionAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetStagingWsUrlResponse ISelnorixStatsWebService.GetStagingWsUrl(GetStagingWsUrlRequest request) {
            return base.Channel.GetStagingWsUrl(request);
        }
        
        public string GetStagingWsUrl() {
            GetStagingWsUrlRequest inValue = new GetStagingWsUrlRequest();
            inValue.Body = new GetStagingWsUrlRequestBody();
            GetStagingWsUrlResponse retVal = ((ISelnorixStatsWebService)(this)).GetStagingWsUrl(inValue);
            return retVal.Body.GetStagingWsUrlResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetStagingWsUrlResponse> ISelnorixStatsWebService.GetStagingWsUrlAsync(GetStagingWsUrlRequest request) {
            return base.Channel.GetStagingWsUrlAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetStagingWsUrlResponse> GetStagingWsUrlAsync() {
            GetStagingWsUrlRequest inValue = new GetStagingWsUrlRequest();
            inValue.Body = new GetStagingWsUrlRequestBody();
            return ((ISelnorixStatsWebService)(this)).GetStagingWsUrlAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetVendorUpdateUrlResponse ISelnorixStatsWebService.GetVendorUpdateUrl(GetVendorUpdateUrlRequest request) {
            return base.Channel.GetVendorUpdateUrl(request);
        }
        
        public string GetVendorUpdateUrl() {
            GetVendorUpdateUrlRequest inValue = new GetVendorUpdateUrlRequest();
            inValue.Body = new GetVendorUpdateUrlRequestBody();
            GetVendorUpdateUrlResponse retVal = ((ISelnorixStatsWebService)(this)).GetVendorUpdateUrl(inValue);
            return retVal.Body.GetVendorUpdateUrlResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetVendorUpdateUrlResponse> ISelnorixStatsWebService.GetVendorUpdateUrlAsync(GetVendorUpdateUrlRequest request) {
            return base.Channel.GetVendorUpdateUrlAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetVendorUpdateUrlResponse> GetVendorUpdateUrlAsync() {
            GetVendorUpdateUrlRequest inValue = new GetVendorUpdateUrlRequest();
            inValue.Body = new GetVendorUpdateUrlRequestBody();
            return ((ISelnorixStatsWebService)(this)).GetVendorUpdateUrlAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLiveUpdateUrlResponse ISelnorixStatsWebService.GetLiveUpdateUrl(GetLiveUpdateUrlRequest request) {
            return base.Channel.GetLiveUpdateUrl(request);
        }
        
        public string GetLiveUpdateUrl() {
            GetLiveUpdateUrlRequest inValue = new GetLiveUpdateUrlRequest();
            inValue.Body = new GetLiveUpdateUrlRequestBody();
            GetLiveUpdateUrlResponse retVal = ((ISelnorixStatsWebService)(this)).GetLiveUpdateUrl(inValue);
            return retVal.Body.GetLiveUpdateUrlResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetLiveUpdateUrlResponse> ISelnorixStatsWebService.GetLiveUpdateUrlAsync(GetLiveUpdateUrlRequest request) {
            return base.Channel.GetLiveUpdateUrlAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetLiveUpdateUrlResponse> GetLiveUpdateUrlAsync() {
            GetLiveUpdateUrlRequest inValue = new GetLiveUpdateUrlRequest();
            inValue.Body = new GetLiveUpdateUrlRequestBody();
            return ((ISelnorixStatsWebService)(this)).GetLiveUpdateUrlAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetStagingUpdateUrlResponse ISelnorixStatsWebService.GetStagingUpdateUrl(GetStagingUpdateUrlRequest request) {
            return base.Channel.GetStagingUpdateUrl(request);
        }
        
        public string GetStagingUpdateUrl() {
            GetStagingUpdateUrlRequest inValue = new GetStagingUpdateUrlRequest();
            inValue.Body = new GetStagingUpdateUrlRequestBody();
            GetStagingUpdateUrlResponse retVal = ((ISelnorixStatsWebService)(this)).GetStagingUpdateUrl(inValue);
            return retVal.Body.GetStagingUpdateUrlResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetStagingUpdateUrlResponse> ISelnorixStatsWebService.GetStagingUpdateUrlAsync(GetStagingUpdateUrlRequest request) {
            return base.Channel.GetStagingUpdateUrlAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetStagingUpdateUrlResponse> GetStagingUpdateUrlAsync() {
            GetStagingUpdateUrlRequest inValue = new GetStagingUpdateUrlRequest();
            inValue.Body = new GetStagingUpdateUrlRequestBody();
            return ((ISelnorixStatsWebService)(this)).GetStagingUpdateUrlAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetVendorNewsUrlResponse ISelnorixStatsWebService.GetVendorNewsUrl(GetVendorNewsUrlRequest request) {
            return base.Channel.GetVendorNewsUrl(request);
        }
        
        public string GetVendorNewsUrl() {
            GetVendorNewsUrlRequest inValue = new GetVendorNewsUrlRequest();
            inValue.Body = new GetVendorNewsUrlRequestBody();
            GetVendorNewsUrlResponse retVal = ((ISelnorixStatsWebService)(this)).GetVendorNewsUrl(inValue);
            return retVal.Body.GetVendorNewsUrlResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetVendorNewsUrlResponse> ISelnorixStatsWebService.GetVendorNewsUrlAsync(GetVendorNewsUrlRequest request) {
            return base.Channel.GetVendorNewsUrlAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetVendorNewsUrlResponse> GetVendorNewsUrlAsync() {
            GetVendorNewsUrlRequest inValue = new GetVendorNewsUrlRequest();
            inValue.Body = new GetVendorNewsUrlRequestBody();
            return ((ISelnorixStatsWebService)(this)).GetVendorNewsUrlAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLiveWsUrlResponse ISelnorixStatsWebService.GetLiveWsUrl(GetLiveWsUrlRequest request) {
            return base.Channel.GetLiveWsUrl(request);
        }
        
        public string GetLiveWsUrl() {
            GetLiveWsUrlRequest inValue = new GetLiveWsUrlRequest();
            inValue.Body = new GetLiveWsUrlRequestBody();
            GetLiveWsUrlResponse retVal = ((ISelnorixStatsWebService)(this)).GetLiveWsUrl(inValue);
            return retVal.Body.GetLiveWsUrlResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetLiveWsUrlResponse> ISelnorixStatsWebService.GetLiveWsUrlAsync(GetLiveWsUrlRequest request) {
            return base.Channel.GetLiveWsUrlAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetLiveWsUrlResponse> GetLiveWsUrlAsync() {
            GetLiveWsUrlRequest inValue = new GetLiveWsUrlRequest();
            inValue.Body = new GetLiveWsUrlRequestBody();
            return ((ISelnorixStatsWebService)(this)).GetLiveWsUrlAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetKeyingToolLinkURLsResponse ISelnorixStatsWebService.GetKeyingToolLinkURLs(GetKeyingToolLinkURLsRequest request) {
            return base.Channel.GetKeyingToolLinkURLs(request);
        }
        
        public ArrayOfLinkURLInfo GetKeyingToolLinkURLs() {
            GetKeyingToolLinkURLsRequest inValue = new GetKeyingToolLinkURLsRequest();
            inValue.Body = new GetKeyingToolLinkURLsRequestBody();
            GetKeyingToolLinkURLsResponse retVal = ((ISelnorixStatsWebService)(this)).GetKeyingToolLinkURLs(inValue);
            return retVal.Body.GetKeyingToolLinkURLsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetKeyingToolLinkURLsResponse> ISelnorixStatsWebService.GetKeyingToolLinkURLsAsync(GetKeyingToolLinkURLsRequest request) {
            return base.Channel.GetKeyingToolLinkURLsAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetKeyingToolLinkURLsResponse> GetKeyingToolLinkURLsAsync() {
            GetKeyingToolLinkURLsRequest inValue = new GetKeyingToolLinkURLsRequest();
            inValue.Body = new GetKeyingToolLinkURLsRequestBody();
            // Mono's WCF client cannot do task-based calls: run the blocking call in a task.
            return System.Threading.Tasks.Task.Run(() => ((ISelnorixStatsWebService)(this)).GetKeyingToolLinkURLs(inValue));
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetReviewOptionsResponse ISelnorixStatsWebService.GetReviewOptions(GetReviewOptionsRequest request) {
            return base.Channel.GetReviewOptions(request);
        }
        
        public ArrayOfReviewOption GetReviewOptions(string projectID) {
            GetReviewOptionsRequest inValue = new GetReviewOptionsRequest();
            inValue.Body = new GetReviewOptionsRequestBody();
            inValue.Body.projectID = projectID;
            GetReviewOptionsResponse retVal = ((ISelnorixStatsWebService)(this)).GetReviewOptions(inValue);
            return retVal.Body.GetReviewOptionsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetReviewOptionsResponse> ISelnorixStatsWebService.GetReviewOptionsAsync(GetReviewOptionsRequest request) {
            return base.Channel.GetReviewOptionsAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetReviewOptionsResponse> GetReviewOptionsAsync(string projectID) {
            GetReviewOptionsRequest inValue = new GetReviewOptionsRequest();
            inValue.Body = new GetReviewOptionsRequestBody();
            inValue.Body.projectID = projectID;
            return ((ISelnorixStatsWebService)(this)).GetReviewOptionsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SubmitReviewResponse ISelnorixStatsWebService.SubmitReview(SubmitReviewRequest request) {
            return base.Channel.SubmitReview(request);
        }
        
        public bool SubmitReview(System.Guid userID, long batchID, ArrayOfReviewResponse reviewResponses) {
            SubmitReviewRequest inValue = new SubmitReviewRequest();
            inValue.Body = new SubmitReviewRequestBody();
            inValue.Body.userID = userID;
            inValue.Body.batchID = batchID;
            inValue.Body.reviewResponses = reviewResponses;
            SubmitReviewResponse retVal = ((ISelnorixStatsWebService)(this)).SubmitReview(inValue);
            return retVal.Body.SubmitReviewResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SubmitReviewResponse> ISelnorixStatsWebService.SubmitReviewAsync(SubmitReviewRequest request) {
            return base.Channel.SubmitReviewAsync(request);
        }
        
        public System.Threading.Tasks.Task<SubmitReviewResponse> SubmitReviewAsync(System.Guid userID, long batchID, ArrayOfReviewResponse reviewResponses) {
            SubmitReviewRequest inValue = new SubmitReviewRequest();
            inValue.Body = new SubmitReviewRequestBody();
            inValue.Body.userID = userID;
            inValue.Body.batchID = batchID;
            inValue.Body.reviewResponses = reviewResponses;
            return ((ISelnorixStatsWebService)(this)).SubmitReviewAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetProjectFeedbackStatisticsResponse ISelnorixStatsWebService.GetProjectFeedbackStatistics(GetProjectFeedbackStatisticsRequest request) {
            return base.Channel.GetProjectFeedbackStatistics(request);
        }
        
        public byte[] GetProjectFeedbackStatistics(System.Guid userID, string projectID) {
            GetProjectFeedbackStatisticsRequest inValue = new GetProjectFeedbackStatisticsRequest();
            inValue.Body = new GetProjectFeedbackStatisticsRequestBody();
            inValue.Body.userID = userID;
            inValue.Body.projectID = projectID;
            GetProjectFeedbackStatisticsResponse retVal = ((ISelnorixStatsWebService)(this)).GetProjectFeedbackStatistics(inValue);
            return retVal.Body.GetProjectFeedbackStatisticsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetProjectFeedbackStatisticsResponse> ISelnorixStatsWebService.GetProjectFeedbackStatisticsAsync(GetProjectFeedbackStatisticsRequest request) {
            return base.Channel.GetProjectFeedbackStatisticsAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetProjectFeedbackStatisticsResponse> GetProjectFeedbackStatisticsAsync(System.Guid userID, string projectID) {
            GetProjectFeedbackStatisticsRequest inValue = new GetProjectFeedbackStatisticsRequest();
            inValue.Body = new GetProjectFeedbackStatisticsRequestBody();
            inValue.Body.userID = userID;
            inValue.Body.projectID = projectID;
            return ((ISelnorixStatsWebService)(this)).GetProjectFeedbackStatisticsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetReviewResultsForProjectResponse ISelnorixStatsWebService.GetReviewResultsForProject(GetReviewResultsForProjectRequest request) {
            return base.Channel.GetReviewResultsForProject(request);
        }
        
        public ArrayOfReviewResult GetReviewResultsForProject(string projectID) {
            GetReviewResultsForProjectRequest inValue = new GetReviewResultsForProjectRequest();
            inValue.Body = new GetReviewResultsForProjectRequestBody();
            inValue.Body.projectID = projectID;
            GetReviewResultsForProjectResponse retVal = ((ISelnorixStatsWebService)(this)).GetReviewResultsForProject(inValue);
            return retVal.Body.GetReviewResultsForProjectResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetReviewResultsForProjectResponse> ISelnorixStatsWebService.GetReviewResultsForProjectAsync(GetReviewResultsForProjectRequest request) {
            return base.Channel.GetReviewResultsForProjectAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetReviewResultsForProjectResponse> GetReviewResultsForProjectAsync(string projectID) {
            GetReviewResultsForProjectRequest inValue = new GetReviewResultsForProjectRequest();
            inValue.Body = new GetReviewResultsForProjectRequestBody();
            inValue.Body.projectID = projectID;
            return ((ISelnorixStatsWebService)(this)).GetReviewResultsForProjectAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetStatsFolderResponse ISelnorixStatsWebService.GetStatsFolder(GetStatsFolderRequest request) {
            return base.Channel.GetStatsFolder(request);
        }
        
        public string GetStatsFolder() {
            GetStatsFolderRequest inValue = new GetStatsFolderRequest();
            inValue.Body = new GetStatsFolderRequestBody();
            GetStatsFolderResponse retVal = ((ISelnorixStatsWebService)(this)).GetStatsFolder(inValue);
            return retVal.Body.GetStatsFolderResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetStatsFolderResponse> ISelnorixStatsWebService.GetStatsFolderAsync(GetStatsFolderRequest request) {
            return base.Channel.GetStatsFolderAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetStatsFolderResponse> GetStatsFolderAsync() {
            GetStatsFolderRequest inValue = new GetStatsFolderRequest();
            inValue.Body = new GetStatsFolderRequestBody();
            return ((ISelnorixStatsWebService)(this)).GetStatsFolderAsync(inValue);
        }
        
        public int GetActivityBadgeThreshold() {
            return base.Channel.GetActivityBadgeThreshold();
        }
        
        public System.Threading.Tasks.Task<int> GetActivityBadgeThresholdAsync() {
            // Mono's WCF client cannot do task-based calls: run the blocking call in a task.
            return System.Threading.Tasks.Task.Run(() => this.GetActivityBadgeThreshold());
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LogEventResponse ISelnorixStatsWebService.LogEvent(LogEventRequest request) {
            return base.Channel.LogEvent(request);
        }
        
        public int LogEvent(System.Guid userID, string username, string sEvent, string source, string token) {
            LogEventRequest inValue = new LogEventRequest();
            inValue.Body = new LogEventRequestBody();
            inValue.Body.userID = userID;
            inValue.Body.username = username;
            inValue.Body.sEvent = sEvent;
            inValue.Body.source = source;
            inValue.Body.token = token;
            LogEventResponse retVal = ((ISelnorixStatsWebService)(this)).LogEvent(inValue);
            return retVal.Body.errCode;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<LogEventResponse> ISelnorixStatsWebService.LogEventAsync(LogEventRequest request) {
            return base.Channel.LogEventAsync(request);
        }
        
        public System.Threading.Tasks.Task<LogEventResponse> LogEventAsync(System.Guid userID, string username, string sEvent, string source, string token) {
            LogEventRequest inValue = new LogEventRequest();
            inValue.Body = new LogEventRequestBody();
            inValue.Body.userID = userID;
            inValue.Body.username = username;
            inValue.Body.sEvent = sEvent;
            inValue.Body.source = source;
            inValue.Body.token = token;
            // Mono's WCF client cannot do task-based calls: run the blocking call in a task.
            return System.Threading.Tasks.Task.Run(() => ((ISelnorixStatsWebService)(this)).LogEvent(inValue));
        }
    }
}
