namespace KeyingToolUtilities.SelnorixService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SelnorixWebServiceClient : System.ServiceModel.ClientBase<ISelnorixWebService>, ISelnorixWebService {
        
        public SelnorixWebServiceClient() {
        }
        
        public SelnorixWebServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SelnorixWebServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SelnorixWebServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SelnorixWebServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        KeyingToolUtilities.SelnorixService.GetUserRoleResponse KeyingToolUtilities.SelnorixService.ISelnorixWebService.GetUserRole(KeyingToolUtilities.SelnorixService.GetUserRoleRequest request) {
            return base.Channel.GetUserRole(request);
        }
        
        public KeyingToolUtilities.SelnorixService.batchRole GetUserRole(out int errCode) {
            KeyingToolUtilities.SelnorixService.GetUserRoleRequest inValue = new KeyingToolUtilities.SelnorixService.GetUserRoleRequest();
            KeyingToolUtilities.SelnorixService.GetUserRoleResponse retVal = ((KeyingToolUtilities.SelnorixService.ISelnorixWebService)(this)).GetUserRole(inValue);
            errCode = retVal.errCode;
            return retVal.GetUserRoleResult;
        }
        
        public System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.GetUserRoleResponse> GetUserRoleAsync(KeyingToolUtilities.SelnorixService.GetUserRoleRequest request) {
            return base.Channel.GetUserRoleAsync(request);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        KeyingToolUtilities.SelnorixService.SetTCAcceptedDateResponse KeyingToolUtilities.SelnorixService.ISelnorixWebService.SetTCAcceptedDate(KeyingToolUtilities.SelnorixService.SetTCAcceptedDateRequest request) {
            return base.Channel.SetTCAcceptedDate(request);
        }
        
        public int SetTCAcceptedDate(KeyingToolUtilities.SelnorixService.SourceType sourceID, string sourceDescription) {
            KeyingToolUtilities.SelnorixService.SetTCAcceptedDateRequest inValue = new KeyingToolUtilities.SelnorixService.SetTCAcceptedDateRequest();
            inValue.Body = new KeyingToolUtilities.SelnorixService.SetTCAcceptedDateRequestBody();
            inValue.Body.sourceID = sourceID;
            inValue.Body.sourceDescription = sourceDescription;
            KeyingToolUtilities.SelnorixService.SetTCAcceptedDateResponse retVal = ((KeyingToolUtilities.SelnorixService.ISelnorixWebService)(this)).SetTCAcceptedDate(inValue);
            return retVal.Body.errCode;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.SetTCAcceptedDateResponse> KeyingToolUtilities.SelnorixService.ISelnorixWebService.SetTCAcceptedDateAsync(KeyingToolUtilities.SelnorixService.SetTCAcceptedDateRequest request) {
            return base.Channel.SetTCAcceptedDateAsync(request);
        }
        
        public System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.SetTCAcceptedDateResponse> SetTCAcceptedDateAsync(KeyingToolUtilities.SelnorixService.SourceType sourceID, string sourceDescription) {
            KeyingToolUtilities.SelnorixService.SetTCAcceptedDateRequest inValue = new KeyingToolUtilities.SelnorixService.SetTCAcceptedDateRequest();
            inValue.Body = new KeyingToolUtilities.SelnorixService.SetTCAcceptedDateRequestBody();
            inValue.Body.sourceID = sourceID;
            inValue.Body.sourceDescription = sourceDescription;
            return ((KeyingToolUtilities.SelnorixService.ISelnorixWebService)(this)).SetTCAcceptedDateAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        KeyingToolUtilities.SelnorixService.SetTCAcceptedDate2Response KeyingToolUtilities.SelnorixService.ISelnorixWebService.SetTCAcceptedDate2(KeyingToolUtilities.SelnorixService.SetTCAcceptedDate2Request request) {
            return base.Channel.SetTCAcceptedDate2(request);
        }
        
        public int SetTCAcceptedDate2(KeyingToolUtilities.SelnorixService.SourceType sourceID, string sourceDescription, string countryCode) {
            KeyingToolUtilities.SelnorixService.SetTCAcceptedDate2Request inValue = new KeyingToolUtilities.SelnorixService.SetTCAcceptedDate2Request();
            inValue.Body = new KeyingToolUtilities.SelnorixService.SetTCAcceptedDate2RequestBody();
            inValue.Body.sourceID = sourceID;
            inValue.Body.sourceDescription = sourceDescription;
            inValue.Body.countryCode = countryCode;
            KeyingToolUtilities.SelnorixService.SetTCAcceptedDate2Response retVal = ((KeyingToolUtilities.SelnorixService.ISelnorixWebService)(this)).SetTCAcceptedDate2(inValue);
            return retVal.Body.errCode;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.SetTCAcceptedDate2Response> KeyingToolUtilities.SelnorixService.ISelnorixWebService.SetTCAcceptedDate2Async(KeyingToolUtilities.SelnorixService.SetTCAcceptedDate2Request request) {
            return base.Channel.SetTCAcceptedDate2Async(request);
        }
        
        public System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.SetTCAcceptedDate2Response> SetTCAcceptedDate2Async(KeyingToolUtilities.SelnorixService.SourceType sourceID, string sourceDescription, string countryCode) {
            KeyingToolUtilities.SelnorixService.SetTCAcceptedDate2Request inValue = new KeyingToolUtilities.SelnorixService.SetTCAcceptedDate2Request();
            inValue.Body = new KeyingToolUtilities.SelnorixService.SetTCAcceptedDate2RequestBody();
            inValue.Body.sourceID = sourceID;
            inValue.Body.sourceDescription = sourceDescription;
            inValue.Body.countryCode = countryCode;
            return ((KeyingToolUtilities.SelnorixService.ISelnorixWebService)(this)).SetTCAcceptedDate2Async(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        KeyingToolUtilities.SelnorixService.SetTCAcceptedDate3Response KeyingToolUtilities.SelnorixService.ISelnorixWebService.SetTCAcceptedDate3(KeyingToolUtilities.SelnorixService.SetTCAcceptedDate3Request request) {
            return base.Channel.SetTCAcceptedDate3(request);
        }
        
        public int SetTCAcceptedDate3(int sourceID, string sourceDescription, string countryCode) {
            KeyingToolUtilities.SelnorixService.SetTCAcceptedDate3Request inValue = new KeyingToolUtilities.SelnorixService.SetTCAcceptedDate3Request();
            inValue.Body = new KeyingToolUtilities.SelnorixService.SetTCAcceptedDate3RequestBody();
            inValue.Body.sourceID = sourceID;
            inValue.Body.sourceDescription = sourceDescription;
            inValue.Body.countryCode = countryCode;
            KeyingToolUtilities.SelnorixService.SetTCAcceptedDate3Response retVal = ((KeyingToolUtilities.SelnorixService.ISelnorixWebService)(this)).SetTCAcceptedDate3(inValue);
            return retVal.Body.errCode;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.SetTCAcceptedDate3Response> KeyingToolUtilities.SelnorixService.ISelnorixWebService.SetTCAcceptedDate3Async(KeyingToolUtilities.SelnorixService.SetTCAcceptedDate3Request request) {
            return base.Channel.SetTCAcceptedDate3Async(request);
        }
        
        public System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.SetTCAcceptedDate3Response> SetTCAcceptedDate3Async(int sourceID, string sourceDescription, string countryCode) {
            KeyingToolUtilities.SelnorixService.SetTCAcceptedDate3Request inValue = new KeyingToolUtilities.SelnorixService.SetTCAcceptedDate3Request();
            inValue.Body = new KeyingToolUtilities.SelnorixService.SetTCAcceptedDate3RequestBody();
            inValue.Body.sourceID = sourceID;
            inValue.Body.sourceDescription = sourceDescription;
            inValue.Body.countryCode = countryCode;
            return ((KeyingToolUtilities.SelnorixService.ISelnorixWebService)(this)).SetTCAcceptedDate3Async(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        KeyingToolUtilities.SelnorixService.LogEventResponse KeyingToolUtilities.SelnorixService.ISelnorixWebService.LogEvent(KeyingToolUtilities.SelnorixService.LogEventRequest request) {
            return base.Channel.LogEvent(request);
        }
        
        public int LogEvent(string sEvent, string source) {
            KeyingToolUtilities.SelnorixService.LogEventRequest inValue = new KeyingToolUtilities.SelnorixService.LogEventRequest();
            inValue.Body = new KeyingToolUtilities.SelnorixService.LogEventRequestBody();
            inValue.Body.sEvent = sEvent;
            inValue.Body.source = source;
            KeyingToolUtilities.SelnorixService.LogEventResponse retVal = ((KeyingToolUtilities.SelnorixService.ISelnorixWebService)(this)).LogEvent(inValue);
            return retVal.Body.errCode;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.LogEventResponse> KeyingToolUtilities.SelnorixService.ISelnorixWebService.LogEventAsync(KeyingToolUtilities.SelnorixService.LogEventRequest request) {
            return base.Channel.LogEventAsync(request);
        }
        
        public System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.LogEventResponse> LogEventAsync(string sEvent, string source) {
            KeyingToolUtilities.SelnorixService.LogEventRequest inValue = new KeyingToolUtilities.SelnorixService.LogEventRequest();
            inValue.Body = new KeyingToolUtilities.SelnorixService.LogEventRequestBody();
            inValue.Body.sEvent = sEvent;
            inValue.Body.source = source;
            return ((KeyingToolUtilities.SelnorixService.ISelnorixWebService)(this)).LogEventAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        KeyingToolUtilities.SelnorixService.GetTCAcceptedDateResponse KeyingToolUtilities.SelnorixService.ISelnorixWebService.GetTCAcceptedDate(KeyingToolUtilities.SelnorixService.GetTCAcceptedDateRequest request) {
            return base.Channel.GetTCAcceptedDate(request);
        }
        
        public System.Nullable<System.DateTime> GetTCAcceptedDate(out int errCode) {
            KeyingToolUtilities.SelnorixService.GetTCAcceptedDateRequest inValue = new KeyingToolUtilities.SelnorixService.GetTCAcceptedDateRequest();
            KeyingToolUtilities.SelnorixService.GetTCAcceptedDateResponse retVal = ((KeyingToolUtilities.SelnorixService.ISelnorixWebService)(this)).GetTCAcceptedDate(inValue);
            errCode = retVal.errCode;
            return retVal.GetTCAcceptedDateResult;
        }
        
        public System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.GetTCAcceptedDateResponse> GetTCAcceptedDateAsync(KeyingToolUtilities.SelnorixService.GetTCAcceptedDateRequest request) {
            return base.Channel.GetTCAcceptedDateAsync(request);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        KeyingToolUtilities.SelnorixService.TCAcceptedResponse KeyingToolUtilities.SelnorixService.ISelnorixWebService.TCAccepted(KeyingToolUtilities.SelnorixService.TCAcceptedRequest request) {
            return base.Channel.TCAccepted(request);
        }
        
        public bool TCAccepted(out int errCode) {
            KeyingToolUtilities.SelnorixService.TCAcceptedRequest inValue = new KeyingToolUtilities.SelnorixService.TCAcceptedRequest();
            KeyingToolUtilities.SelnorixService.TCAcceptedResponse retVal = ((KeyingToolUtilities.SelnorixService.ISelnorixWebService)(this)).TCAccepted(inValue);
            errCode = retVal.errCode;
            return retVal.TCAcceptedResult;
        }
        
        public System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.TCAcceptedResponse> TCAcceptedAsync(KeyingToolUtilities.SelnorixService.TCAcceptedRequest request) {
            return base.Channel.TCAcceptedAsync(request);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        KeyingToolUtilities.SelnorixService.GetAvailableProjectsResponse KeyingToolUtilities.SelnorixService.ISelnorixWebService.GetAvailableProjects(KeyingToolUtilities.SelnorixService.GetAvailableProjectsRequest request) {
            return base.Channel.GetAvailableProjects(request);
        }
        
        public KeyingToolUtilities.SelnorixService.ProjectRecord[] GetAvailableProjects(string LanguageCode, out int errCode) {
            KeyingToolUtilities.SelnorixService.GetAvailableProjectsRequest inValue = new KeyingToolUtilities.SelnorixService.GetAvailableProjectsRequest();
            inValue.Body = new KeyingToolUtilities.SelnorixService.GetAvailableProjectsRequestBody();
            inValue.Body.LanguageCode = LanguageCode;
            KeyingToolUtilities.SelnorixService.GetAvailableProjectsResponse retVal = ((KeyingToolUtilities.SelnorixService.ISelnorixWebService)(this)).GetAvailableProjects(inValue);
            errCode = retVal.Body.errCode;
            return retVal.Body.GetAvailableProjectsResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.GetAvailableProjectsResponse> KeyingToolUtilities.SelnorixService.ISelnorixWebService.GetAvailableProjectsAsync(KeyingToolUtilities.SelnorixService.GetAvailableProjectsRequest request) {
            return base.Channel.GetAvailableProjectsAsync(request);
        }
        
        public System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.GetAvailableProjectsResponse> GetAvailableProjectsAsync(string LanguageCode) {
            KeyingToolUtilities.SelnorixService.GetAvailableProjectsRequest inValue = new KeyingToolUtilities.SelnorixService.GetAvailableProjectsRequest();
            inValue.Body = new KeyingToolUtilities.SelnorixService.GetAvailableProjectsRequestBody();
            inValue.Body.LanguageCode = LanguageCode;
            return ((KeyingToolUtilities.SelnorixService.ISelnorixWebService)(this)).GetAvailableProjectsAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        KeyingToolUtilities.SelnorixService.GetAvailableProjects3Response KeyingToolUtilities.SelnorixService.ISelnorixWebService.GetAvailableProjects3(KeyingToolUtilities.SelnorixService.GetAvailableProjects3Request request) {
            return base.Channel.GetAvailableProjects3(request);
        }
        
        public KeyingToolUtilities.SelnorixService.ProjectRecord3[] GetAvailableProjects3(string LanguageCode, out int errCode) {
            KeyingToolUtilities.SelnorixService.GetAvailableProjects3Request inValue = new KeyingToolUtilities.SelnorixService.GetAvailableProjects3Request();
            inValue.Body = new KeyingToolUtilities.SelnorixService.GetAvailableProjects3RequestBody();
            inValue.Body.LanguageCode = LanguageCode;
            KeyingToolUtilities.SelnorixService.GetAvailableProjects3Response retVal = ((KeyingToolUtilities.SelnorixService.ISelnorixWebService)(this)).GetAvailableProjects3(inValue);
            errCode = retVal.Body.errCode;
            return retVal.Body.GetAvailableProjects3Result;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.GetAvailableProjects3Response> KeyingToolUtilities.SelnorixService.ISelnorixWebService.GetAvailableProjects3Async(KeyingToolUtilities.SelnorixService.GetAvailableProjects3Request request) {
            return base.Channel.GetAvailableProjects3Async(request);
        }
        
        public System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.GetAvailableProjects3Response> GetAvailableProjects3Async(string LanguageCode) {
            KeyingToolUtilities.SelnorixService.GetAvailableProjects3Request inValue = new KeyingToolUtilities.SelnorixService.GetAvailableProjects3Request();
            inValue.Body = new KeyingToolUtilities.SelnorixService.GetAvailableProjects3RequestBody();
            inValue.Body.LanguageCode = LanguageCode;
            return ((KeyingToolUtilities.SelnorixService.ISelnorixWebService)(this)).GetAvailableProjects3Async(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        KeyingToolUtilities.SelnorixService.GetCountryCodeResponse KeyingToolUtilities.SelnorixService.ISelnorixWebService.GetCountryCode(KeyingToolUtilities.SelnorixService.GetCountryCodeRequest request) {
            return base.Channel.GetCountryCode(request);
        }
        
        public string GetCountryCode(out int errCode) {
            KeyingToolUtilities.SelnorixService.GetCountryCodeRequest inValue = new KeyingToolUtilities.SelnorixService.GetCountryCodeRequest();
            inValue.Body = new KeyingToolUtilities.SelnorixService.GetCountryCodeRequestBody();
            KeyingToolUtilities.SelnorixService.GetCountryCodeResponse retVal = ((KeyingToolUtilities.SelnorixService.ISelnorixWebService)(this)).GetCountryCode(inValue);
            errCode = retVal.Body.errCode;
            return retVal.Body.GetCountryCodeResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.GetCountryCodeResponse> KeyingToolUtilities.SelnorixService.ISelnorixWebService.GetCountryCodeAsync(KeyingToolUtilities.SelnorixService.GetCountryCodeRequest request) {
            return base.Channel.GetCountryCodeAsync(request);
        }
        
        public System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.GetCountryCodeResponse> GetCountryCodeAsync() {
            KeyingToolUtilities.SelnorixService.GetCountryCodeRequest inValue = new KeyingToolUtilities.SelnorixService.GetCountryCodeRequest();
            inValue.Body = new KeyingToolUtilities.SelnorixService.GetCountryCodeRequestBody();
            return ((KeyingToolUtilities.SelnorixService.ISelnorixWebService)(this)).GetCountryCodeAsync(inValue);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        KeyingToolUtilities.SelnorixService.SetCountryCodeResponse KeyingToolUtilities.SelnorixService.ISelnorixWebService.SetCountryCode(KeyingToolUtilities.SelnorixService.SetCountryCodeRequest request) {
            return base.Channel.SetCountryCode(request);
        }
        
        public int SetCountryCode(string countryCode) {
            KeyingToolUtilities.SelnorixService.SetCountryCodeRequest inValue = new KeyingToolUtilities.SelnorixService.SetCountryCodeRequest();
            inValue.Body = new KeyingToolUtilities.SelnorixService.SetCountryCodeRequestBody();
            inValue.Body.countryCode = countryCode;
            KeyingToolUtilities.SelnorixService.SetCountryCodeResponse retVal = ((KeyingToolUtilities.SelnorixService.ISelnorixWebService)(this)).SetCountryCode(inValue);
            return retVal.Body.errCode;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.SetCountryCodeResponse> KeyingToolUtilities.SelnorixService.ISelnorixWebService.SetCountryCodeAsync(KeyingToolUtilities.SelnorixService.SetCountryCodeRequest request) {
            return base.Channel.SetCountryCodeAsync(request);
        }
        
        public System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.SetCountryCodeResponse> SetCountryCodeAsync(string countryCode) {
            KeyingToolUtilities.SelnorixService.SetCountryCodeRequest inValue = new KeyingToolUtilities.SelnorixService.SetCountryCodeRequest();
            inValue.Body = new KeyingToolUtilities.SelnorixService.SetCountryCodeRequestBody();
            inValue.Body.countryCode = countryCode;
            return ((KeyingToolUtilities.SelnorixService.ISelnorixWebService)(this)).SetCountryCodeAsync(inValue);
        }
        
        public int GetMaxBatchesAllowed() {
            return base.Channel.GetMaxBatchesAllowed();
        }
        
        public System.Threading.Tasks.Task<int> GetMaxBatchesAllowedAsync() {
            return base.Channel.GetMaxBatchesAllowedAsync();
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        KeyingToolUtilities.SelnorixService.GetDocumentLanguageResponse KeyingToolUtilities.SelnorixService.ISelnorixWebService.GetDocumentLanguage(KeyingToolUtilities.SelnorixService.GetDocumentLanguageRequest request) {
            return base.Channel.GetDocumentLanguage(request);
        }
        
        public string GetDocumentLanguage(string projectId) {
            KeyingToolUtilities.SelnorixService.GetDocumentLanguageRequest inValue = new KeyingToolUtilities.SelnorixService.GetDocumentLanguageRequest();
            inValue.Body = new KeyingToolUtilities.SelnorixService.GetDocumentLanguageRequestBody();
            inValue.Body.projectId = projectId;
            KeyingToolUtilities.SelnorixService.GetDocumentLanguageResponse retVal = ((KeyingToolUtilities.SelnorixService.ISelnorixWebService)(this)).GetDocumentLanguage(inValue);
            return retVal.Body.GetDocumentLanguageResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.GetDocumentLanguageResponse> KeyingToolUtilities.SelnorixService.ISelnorixWebService.GetDocumentLanguageAsync(KeyingToolUtilities.SelnorixService.GetDocumentLanguageRequest request) {
            return base.Channel.GetDocumentLanguageAsync(request);
        }
        
        public System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.GetDocumentLanguageResponse> GetDocumentLanguageAsync(string projectId) {
            KeyingToolUtilities.SelnorixService.GetDocumentLanguageRequest inValue = new KeyingToolUtilities.SelnorixService.GetDocumentLanguageRequest();
            inValue.Body = new KeyingToolUtilities.SelnorixService.GetDocumentLanguageRequestBody();
            inValue.Body.projectId = projectId;
            return ((KeyingToolUtilities.SelnorixService.ISelnorixWebService)(this)).GetDocumentLanguageAsync(inValue);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        KeyingToolUtilities.SelnorixService.GetConfigVersionResponse KeyingToolUtilities.SelnorixService.ISelnorixWebService.GetConfigVersion(KeyingToolUtilities.SelnorixService.GetConfigVersionRequest request) {
            return base.Channel.GetConfigVersion(request);
        }
        
        public string GetConfigVersion(string projectId) {
            KeyingToolUtilities.SelnorixService.GetConfigVersionRequest inValue = new KeyingToolUtilities.SelnorixService.GetConfigVersionRequest();
            inValue.Body = new KeyingToolUtilities.SelnorixService.GetConfigVersionRequestBody();
            inValue.Body.projectId = projectId;
            KeyingToolUtilities.SelnorixService.GetConfigVersionResponse retVal = ((KeyingToolUtilities.SelnorixService.ISelnorixWebService)(this)).GetConfigVersion(inValue);
            return retVal.Body.GetConfigVersionResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.GetConfigVersionResponse> KeyingToolUtilities.SelnorixService.ISelnorixWebService.GetConfigVersionAsync(KeyingToolUtilities.SelnorixService.GetConfigVersionRequest request) {
            return base.Channel.GetConfigVersionAsync(request);
        }
        
        public System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.GetConfigVersionResponse> GetConfigVersionAsync(string projectId) {
            KeyingToolUtilities.SelnorixService.GetConfigVersionRequest inValue = new KeyingToolUtilities.SelnorixService.GetConfigVersionRequest();
            inValue.Body = new KeyingToolUtilities.SelnorixService.GetConfigVersionRequestBody();
            inValue.Body.projectId = projectId;
            return ((KeyingToolUtilities.SelnorixService.ISelnorixWebService)(this)).GetConfigVersionAsync(inValue);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        KeyingToolUtilities.SelnorixService.GetSocietyListForProjectResponse KeyingToolUtilities.SelnorixService.ISelnorixWebService.GetSocietyListForProject(KeyingToolUtilities.SelnorixService.GetSocietyListForProjectRequest request) {
            return base.Channel.GetSocietyListForProject(request);
        }
        
        public KeyingToolUtilities.SelnorixService.ArrayOfString GetSocietyListForProject(string ProjectID, out int errCode) {
            KeyingToolUtilities.SelnorixService.GetSocietyListForProjectRequest inValue = new KeyingToolUtilities.SelnorixService.GetSocietyListForProjectRequest();
            inValue.Body = new KeyingToolUtilities.SelnorixService.GetSocietyListForProjectRequestBody();
            inValue.Body.ProjectID = ProjectID;
            KeyingToolUtilities.SelnorixService.GetSocietyListForProjectResponse retVal = ((KeyingToolUtilities.SelnorixService.ISelnorixWebService)(this)).GetSocietyListForProject(inValue);
            errCode = retVal.Body.errCode;
            return retVal.Body.GetSocietyListForProjectResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.GetSocietyListForProjectResponse> KeyingToolUtilities.SelnorixService.ISelnorixWebService.GetSocietyListForProjectAsync(KeyingToolUtilities.SelnorixService.GetSocietyListForProjectRequest request) {
            return base.Channel.GetSocietyListForProjectAsync(request);
        }
        
        public System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.GetSocietyListForProjectResponse> GetSocietyListForProjectAsync(string ProjectID) {
            KeyingToolUtilities.SelnorixService.GetSocietyListForProjectRequest inValue = new KeyingToolUtilities.SelnorixService.GetSocietyListForProjectRequest();
            inValue.Body = new KeyingToolUtilities.SelnorixService.GetSocietyListForProjectRequestBody();
            inValue.Body.ProjectID = ProjectID;
            return ((KeyingToolUtilities.SelnorixService.ISelnorixWebService)(this)).GetSocietyListForProjectAsync(inValue);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        KeyingToolUtilities.SelnorixService.SetUserSocietyForProjectResponse KeyingToolUtilities.SelnorixService.ISelnorixWebService.SetUserSocietyForProject(KeyingToolUtilities.SelnorixService.SetUserSocietyForProjectRequest request) {
            return base.Channel.SetUserSocietyForProject(request);
        }
        
        public int SetUserSocietyForProject(string SocietyName, string ProjectID) {
            KeyingToolUtilities.SelnorixService.SetUserSocietyForProjectRequest inValue = new KeyingToolUtilities.SelnorixService.SetUserSocietyForProjectRequest();
            inValue.Body = new KeyingToolUtilities.SelnorixService.SetUserSocietyForProjectRequestBody();
            inValue.Body.SocietyName = SocietyName;
            inValue.Body.ProjectID = ProjectID;
            KeyingToolUtilities.SelnorixService.SetUserSocietyForProjectResponse retVal = ((KeyingToolUtilities.SelnorixService.ISelnorixWebService)(this)).SetUserSocietyForProject(inValue);
            return retVal.Body.errCode;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.SetUserSocietyForProjectResponse> KeyingToolUtilities.SelnorixService.ISelnorixWebService.SetUserSocietyForProjectAsync(KeyingToolUtilities.SelnorixService.SetUserSocietyForProjectRequest request) {
            return base.Channel.SetUserSocietyForProjectAsync(request);
        }
        
        public System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.SetUserSocietyForProjectResponse> SetUserSocietyForProjectAsync(string SocietyName, string ProjectID) {
            KeyingToolUtilities.SelnorixService.SetUserSocietyForProjectRequest inValue = new KeyingToolUtilities.SelnorixService.SetUserSocietyForProjectRequest();
            inValue.Body = new KeyingToolUtilities.SelnorixService.SetUserSocietyForProjectRequestBody();
            inValue.Body.SocietyName = SocietyName;
            inValue.Body.ProjectID = ProjectID;
            return ((KeyingToolUtilities.SelnorixService.ISelnorixWebService)(this)).SetUserSocietyForProjectAsync(inValue);
        }
        
        public int CompleteBatch(long batchID) {
            return base.Channel.CompleteBatch(batchID);
        }
        
        public System.Threading.Tasks.Task<int> CompleteBatchAsync(long batchID) {
            return base.Channel.CompleteBatchAsync(batchID);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        KeyingToolUtilities.SelnorixService.SaveFieldEditsResponse KeyingToolUtilities.SelnorixService.ISelnorixWebService.SaveFieldEdits(KeyingToolUtilities.SelnorixService.SaveFieldEditsRequest request) {
            return base.Channel.SaveFieldEdits(request);
        }
        
        public int SaveFieldEdits(long batchID, KeyingToolUtilities.SelnorixService.FieldEdit[] keyerAEdits, KeyingToolUtilities.SelnorixService.FieldEdit[] keyerBEdits) {
            KeyingToolUtilities.SelnorixService.SaveFieldEditsRequest inValue = new KeyingToolUtilities.SelnorixService.SaveFieldEditsRequest();
            inValue.Body = new KeyingToolUtilities.SelnorixService.SaveFieldEditsRequestBody();
            inValue.Body.batchID = batchID;
            inValue.Body.keyerAEdits = keyerAEdits;
            inValue.Body.keyerBEdits = keyerBEdits;
            KeyingToolUtilities.SelnorixService.SaveFieldEditsResponse retVal = ((KeyingToolUtilities.SelnorixService.ISelnorixWebService)(this)).SaveFieldEdits(inValue);
            return retVal.Body.errCode;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.SaveFieldEditsResponse> KeyingToolUtilities.SelnorixService.ISelnorixWebService.SaveFieldEditsAsync(KeyingToolUtilities.SelnorixService.SaveFieldEditsRequest request) {
            return base.Channel.SaveFieldEditsAsync(request);
        }
        
        public System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.SaveFieldEditsResponse> SaveFieldEditsAsync(long batchID, KeyingToolUtilities.SelnorixService.FieldEdit[] keyerAEdits, KeyingToolUtilities.SelnorixService.FieldEdit[] keyerBEdits) {
            KeyingToolUtilities.SelnorixService.SaveFieldEditsRequest inValue = new KeyingToolUtilities.SelnorixService.SaveFieldEditsRequest();
            inValue.Body = new KeyingToolUtilities.SelnorixService.SaveFieldEditsRequestBody();
            inValue.Body.batchID = batchID;
            inValue.Body.keyerAEdits = keyerAEdits;
            inValue.Body.keyerBEdits = keyerBEdits;
            return ((KeyingToolUtilities.SelnorixService.ISelnorixWebService)(this)).SaveFieldEditsAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        KeyingToolUtilities.SelnorixService.CancelBatchResponse KeyingToolUtilities.SelnorixService.ISelnorixWebService.CancelBatch(KeyingToolUtilities.SelnorixService.CancelBatchRequest request) {
            return base.Channel.CancelBatch(request);
        }
        
        public int CancelBatch(long batchID, KeyingToolUtilities.SelnorixService.BatchCancelReason bcr, string reason) {
            KeyingToolUtilities.SelnorixService.CancelBatchRequest inValue = new KeyingToolUtilities.SelnorixService.CancelBatchRequest();
            inValue.Body = new KeyingToolUtilities.SelnorixService.CancelBatchRequestBody();
            inValue.Body.batchID = batchID;
            inValue.Body.bcr = bcr;
            inValue.Body.reason = reason;
            KeyingToolUtilities.SelnorixService.CancelBatchResponse retVal = ((KeyingToolUtilities.SelnorixService.ISelnorixWebService)(this)).CancelBatch(inValue);
            return retVal.Body.errCode;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.CancelBatchResponse> KeyingToolUtilities.SelnorixService.ISelnorixWebService.CancelBatchAsync(KeyingToolUtilities.SelnorixService.CancelBatchRequest request) {
            return base.Channel.CancelBatchAsync(request);
        }
        
        public System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.CancelBatchResponse> CancelBatchAsync(long batchID, KeyingToolUtilities.SelnorixService.BatchCancelReason bcr, string reason) {
            KeyingToolUtilities.SelnorixService.CancelBatchRequest inValue = new KeyingToolUtilities.SelnorixService.CancelBatchRequest();
            inValue.Body = new KeyingToolUtilities.SelnorixService.CancelBatchRequestBody();
            inValue.Body.batchID = batchID;
            inValue.Body.bcr = bcr;
            inValue.Body.reason = reason;
            return ((KeyingToolUtilities.SelnorixService.ISelnorixWebService)(this)).CancelBatchAsync(inValue);
        }

        public int RejectBatch(long batchID, KeyingToolUtilities.SelnorixService.RejectionType rejectType, int duration) {
            return base.Channel.RejectBatch(batchID, rejectType, duration);
        }
        
        public System.Threading.Tasks.Task<int> RejectBatchAsync(long batchID, KeyingToolUtilities.SelnorixService.RejectionType rejectType, int duration) {
            return base.Channel.RejectBatchAsync(batchID, rejectType, duration);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        KeyingToolUtilities.SelnorixService.GetBatchResponse KeyingToolUtilities.SelnorixService.ISelnorixWebService.GetBatch(KeyingToolUtilities.SelnorixService.GetBatchRequest request) {
            return base.Channel.GetBatch(request);
        }
        
        public KeyingToolUtilities.SelnorixService.BatchRecord GetBatch(string projectID, KeyingToolUtilities.SelnorixService.batchOP batchOp, out int errorCode) {
            KeyingToolUtilities.SelnorixService.GetBatchRequest inValue = new KeyingToolUtilities.SelnorixService.GetBatchRequest();
            inValue.Body = new KeyingToolUtilities.SelnorixService.GetBatchRequestBody();
            inValue.Body.projectID = projectID;
            inValue.Body.batchOp = batchOp;
            KeyingToolUtilities.SelnorixService.GetBatchResponse retVal = ((KeyingToolUtilities.SelnorixService.ISelnorixWebService)(this)).GetBatch(inValue);
            errorCode = retVal.Body.errorCode;
            return retVal.Body.GetBatchResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.GetBatchResponse> KeyingToolUtilities.SelnorixService.ISelnorixWebService.GetBatchAsync(KeyingToolUtilities.SelnorixService.GetBatchRequest request) {
            return base.Channel.GetBatchAsync(request);
        }
        
        public System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.GetBatchResponse> GetBatchAsync(string projectID, KeyingToolUtilities.SelnorixService.batchOP batchOp) {
            KeyingToolUtilities.SelnorixService.GetBatchRequest inValue = new KeyingToolUtilities.SelnorixService.GetBatchRequest();
            inValue.Body = new KeyingToolUtilities.SelnorixService.GetBatchRequestBody();
            inValue.Body.projectID = projectID;
            inValue.Body.batchOp = batchOp;
            return ((KeyingToolUtilities.SelnorixService.ISelnorixWebService)(this)).GetBatchAsync(inValue);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        KeyingToolUtilities.SelnorixService.GetStartNowBatchResponse KeyingToolUtilities.SelnorixService.ISelnorixWebService.GetStartNowBatch(KeyingToolUtilities.SelnorixService.GetStartNowBatchRequest request) {
            return base.Channel.GetStartNowBatch(request);
        }
        
        public KeyingToolUtilities.SelnorixService.StartNowBatchRecord GetStartNowBatch(out int errorCode) {
            KeyingToolUtilities.SelnorixService.GetStartNowBatchRequest inValue = new KeyingToolUtilities.SelnorixService.GetStartNowBatchRequest();
            inValue.Body = new KeyingToolUtilities.SelnorixService.GetStartNowBatchRequestBody();
            KeyingToolUtilities.SelnorixService.GetStartNowBatchResponse retVal = ((KeyingToolUtilities.SelnorixService.ISelnorixWebService)(this)).GetStartNowBatch(inValue);
            errorCode = retVal.Body.errorCode;
            return retVal.Body.GetStartNowBatchResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.GetStartNowBatchResponse> KeyingToolUtilities.SelnorixService.ISelnorixWebService.GetStartNowBatchAsync(KeyingToolUtilities.SelnorixService.GetStartNowBatchRequest request) {
            return base.Channel.GetStartNowBatchAsync(request);
        }
        
        public System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.GetStartNowBatchResponse> GetStartNowBatchAsync() {
            KeyingToolUtilities.SelnorixService.GetStartNowBatchRequest inValue = new KeyingToolUtilities.SelnorixService.GetStartNowBatchRequest();
            inValue.Body = new KeyingToolUtilities.SelnorixService.GetStartNowBatchRequestBody();
            return ((KeyingToolUtilities.SelnorixService.ISelnorixWebService)(this)).GetStartNowBatchAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        KeyingToolUtilities.SelnorixService.GetSpecificBatchResponse KeyingToolUtilities.SelnorixService.ISelnorixWebService.GetSpecificBatch(KeyingToolUtilities.SelnorixService.GetSpecificBatchRequest request) {
            return base.Channel.GetSpecificBatch(request);
        }
        
        public KeyingToolUtilities.SelnorixService.BatchRecord GetSpecificBatch(long ExternalBatchInstanceID, out int errorCode) {
            KeyingToolUtilities.SelnorixService.GetSpecificBatchRequest inValue = new KeyingToolUtilities.SelnorixService.GetSpecificBatchRequest();
            inValue.Body = new KeyingToolUtilities.SelnorixService.GetSpecificBatchRequestBody();
            inValue.Body.ExternalBatchInstanceID = ExternalBatchInstanceID;
            KeyingToolUtilities.SelnorixService.GetSpecificBatchResponse retVal = ((KeyingToolUtilities.SelnorixService.ISelnorixWebService)(this)).GetSpecificBatch(inValue);
            errorCode = retVal.Body.errorCode;
            return retVal.Body.GetSpecificBatchResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.GetSpecificBatchResponse> KeyingToolUtilities.SelnorixService.ISelnorixWebService.GetSpecificBatchAsync(KeyingToolUtilities.SelnorixService.GetSpecificBatchRequest request) {
            return base.Channel.GetSpecificBatchAsync(request);
        }
        
        public System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.GetSpecificBatchResponse> GetSpecificBatchAsync(long ExternalBatchInstanceID) {
            KeyingToolUtilities.SelnorixService.GetSpecificBatchRequest inValue = new KeyingToolUtilities.SelnorixService.GetSpecificBatchRequest();
            inValue.Body = new KeyingToolUtilities.SelnorixService.GetSpecificBatchRequestBody();
            inValue.Body.ExternalBatchInstanceID = ExternalBatchInstanceID;
            return ((KeyingToolUtilities.SelnorixService.ISelnorixWebService)(this)).GetSpecificBatchAsync(inValue);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        KeyingToolUtilities.SelnorixService.GetCancelledBatchesResponse KeyingToolUtilities.SelnorixService.ISelnorixWebService.GetCancelledBatches(KeyingToolUtilities.SelnorixService.GetCancelledBatchesRequest request) {
            return base.Channel.GetCancelledBatches(request);
        }
        
        public KeyingToolUtilities.SelnorixService.CancelBatchRecord[] GetCancelledBatches(KeyingToolUtilities.SelnorixService.batchOP batchOp, out int errorCode) {
            KeyingToolUtilities.SelnorixService.GetCancelledBatchesRequest inValue = new KeyingToolUtilities.SelnorixService.GetCancelledBatchesRequest();
            inValue.Body = new KeyingToolUtilities.SelnorixService.GetCancelledBatchesRequestBody();
            inValue.Body.batchOp = batchOp;
            KeyingToolUtilities.SelnorixService.GetCancelledBatchesResponse retVal = ((KeyingToolUtilities.SelnorixService.ISelnorixWebService)(this)).GetCancelledBatches(inValue);
            errorCode = retVal.Body.errorCode;
            return retVal.Body.GetCancelledBatchesResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.GetCancelledBatchesResponse> KeyingToolUtilities.SelnorixService.ISelnorixWebService.GetCancelledBatchesAsync(KeyingToolUtilities.SelnorixService.GetCancelledBatchesRequest request) {
            return base.Channel.GetCancelledBatchesAsync(request);
        }
        
        public System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.GetCancelledBatchesResponse> GetCancelledBatchesAsync(KeyingToolUtilities.SelnorixService.batchOP batchOp) {
            KeyingToolUtilities.SelnorixService.GetCancelledBatchesRequest inValue = new KeyingToolUtilities.SelnorixService.GetCancelledBatchesRequest();
            inValue.Body = new KeyingToolUtilities.SelnorixService.GetCancelledBatchesRequestBody();
            inValue.Body.batchOp = batchOp;
            return ((KeyingToolUtilities.SelnorixService.ISelnorixWebService)(this)).GetCancelledBatchesAsync(inValue);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        KeyingToolUtilities.SelnorixService.LogKTVersionResponse KeyingToolUtilities.SelnorixService.ISelnorixWebService.LogKTVersion(KeyingToolUtilities.SelnorixService.LogKTVersionRequest request) {
            return base.Channel.LogKTVersion(request);
        }
        
        public int LogKTVersion(long batchID, string version) {
            KeyingToolUtilities.SelnorixService.LogKTVersionRequest inValue = new KeyingToolUtilities.SelnorixService.LogKTVersionRequest();
            inValue.Body = new KeyingToolUtilities.SelnorixService.LogKTVersionRequestBody();
            inValue.Body.batchID = batchID;
            inValue.Body.version = version;
            KeyingToolUtilities.SelnorixService.LogKTVersionResponse retVal = ((KeyingToolUtilities.SelnorixService.ISelnorixWebService)(this)).LogKTVersion(inValue);
            return retVal.Body.errCode;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.LogKTVersionResponse> KeyingToolUtilities.SelnorixService.ISelnorixWebService.LogKTVersionAsync(KeyingToolUtilities.SelnorixService.LogKTVersionRequest request) {
            return base.Channel.LogKTVersionAsync(request);
        }
        
        public System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.LogKTVersionResponse> LogKTVersionAsync(long batchID, string version) {
            KeyingToolUtilities.SelnorixService.LogKTVersionRequest inValue = new KeyingToolUtilities.SelnorixService.LogKTVersionRequest();
            inValue.Body = new KeyingToolUtilities.SelnorixService.LogKTVersionRequestBody();
            inValue.Body.batchID = batchID;
            inValue.Body.version = version;
            // Mono's WCF client cannot do task-based calls: run the blocking call in a task.
            return System.Threading.Tasks.Task.Run(() => ((KeyingToolUtilities.SelnorixService.ISelnorixWebService)(this)).LogKTVersion(inValue));
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        KeyingToolUtilities.SelnorixService.DownloadConfigResponse KeyingToolUtilities.SelnorixService.ISelnorixWebService.DownloadConfig(KeyingToolUtilities.SelnorixService.DownloadConfigRequest request) {
            return base.Channel.DownloadConfig(request);
        }
        
        public byte[] DownloadConfig(string projectID, out int errCode) {
            KeyingToolUtilities.SelnorixService.DownloadConfigRequest inValue = new KeyingToolUtilities.SelnorixService.DownloadConfigRequest();
            inValue.Body = new KeyingToolUtilities.SelnorixService.DownloadConfigRequestBody();
            inValue.Body.projectID = projectID;
            KeyingToolUtilities.SelnorixService.DownloadConfigResponse retVal = ((KeyingToolUtilities.SelnorixService.ISelnorixWebService)(this)).DownloadConfig(inValue);
            errCode = retVal.Body.errCode;
            return retVal.Body.DownloadConfigResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.DownloadConfigResponse> KeyingToolUtilities.SelnorixService.ISelnorixWebService.DownloadConfigAsync(KeyingToolUtilities.SelnorixService.DownloadConfigRequest request) {
            return base.Channel.DownloadConfigAsync(request);
        }
        
        public System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.DownloadConfigResponse> DownloadConfigAsync(string projectID) {
            KeyingToolUtilities.SelnorixService.DownloadConfigRequest inValue = new KeyingToolUtilities.SelnorixService.DownloadConfigRequest();
            inValue.Body = new KeyingToolUtilities.SelnorixService.DownloadConfigRequestBody();
            inValue.Body.projectID = projectID;
            return ((KeyingToolUtilities.SelnorixService.ISelnorixWebService)(this)).DownloadConfigAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        KeyingToolUtilities.SelnorixService.GetConfigFilenameListResponse KeyingToolUtilities.SelnorixService.ISelnorixWebService.GetConfigFilenameList(KeyingToolUtilities.SelnorixService.GetConfigFilenameListRequest request) {
            return base.Channel.GetConfigFilenameList(request);
        }
        
        public KeyingToolUtilities.SelnorixService.ArrayOfString GetConfigFilenameList(string projectId, out int errCode) {
            KeyingToolUtilities.SelnorixService.GetConfigFilenameListRequest inValue = new KeyingToolUtilities.SelnorixService.GetConfigFilenameListRequest();
            inValue.Body = new KeyingToolUtilities.SelnorixService.GetConfigFilenameListRequestBody();
            inValue.Body.projectId = projectId;
            KeyingToolUtilities.SelnorixService.GetConfigFilenameListResponse retVal = ((KeyingToolUtilities.SelnorixService.ISelnorixWebService)(this)).GetConfigFilenameList(inValue);
            errCode = retVal.Body.errCode;
            return retVal.Body.GetConfigFilenameListResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.GetConfigFilenameListResponse> KeyingToolUtilities.SelnorixService.ISelnorixWebService.GetConfigFilenameListAsync(KeyingToolUtilities.SelnorixService.GetConfigFilenameListRequest request) {
            return base.Channel.GetConfigFilenameListAsync(request);
        }
        
        public System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.GetConfigFilenameListResponse> GetConfigFilenameListAsync(string projectId) {
            KeyingToolUtilities.SelnorixService.GetConfigFilenameListRequest inValue = new KeyingToolUtilities.SelnorixService.GetConfigFilenameListRequest();
            inValue.Body = new KeyingToolUtilities.SelnorixService.GetConfigFilenameListRequestBody();
            inValue.Body.projectId = projectId;
            return ((KeyingToolUtilities.SelnorixService.ISelnorixWebService)(this)).GetConfigFilenameListAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        KeyingToolUtilities.SelnorixService.DownloadFileFromConfigFolderResponse KeyingToolUtilities.SelnorixService.ISelnorixWebService.DownloadFileFromConfigFolder(KeyingToolUtilities.SelnorixService.DownloadFileFromConfigFolderRequest request) {
            return base.Channel.DownloadFileFromConfigFolder(request);
        }
        
        public byte[] DownloadFileFromConfigFolder(string filename, string projectId, out int errCode) {
            KeyingToolUtilities.SelnorixService.DownloadFileFromConfigFolderRequest inValue = new KeyingToolUtilities.SelnorixService.DownloadFileFromConfigFolderRequest();
            inValue.Body = new KeyingToolUtilities.SelnorixService.DownloadFileFromConfigFolderRequestBody();
            inValue.Body.filename = filename;
            inValue.Body.projectId = projectId;
            KeyingToolUtilities.SelnorixService.DownloadFileFromConfigFolderResponse retVal = ((KeyingToolUtilities.SelnorixService.ISelnorixWebService)(this)).DownloadFileFromConfigFolder(inValue);
            errCode = retVal.Body.errCode;
            return retVal.Body.DownloadFileFromConfigFolderResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.DownloadFileFromConfigFolderResponse> KeyingToolUtilities.SelnorixService.ISelnorixWebService.DownloadFileFromConfigFolderAsync(KeyingToolUtilities.SelnorixService.DownloadFileFromConfigFolderRequest request) {
            return base.Channel.DownloadFileFromConfigFolderAsync(request);
        }
        
        public System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.DownloadFileFromConfigFolderResponse> DownloadFileFromConfigFolderAsync(string filename, string projectId) {
            KeyingToolUtilities.SelnorixService.DownloadFileFromConfigFolderRequest inValue = new KeyingToolUtilities.SelnorixService.DownloadFileFromConfigFolderRequest();
            inValue.Body = new KeyingToolUtilities.SelnorixService.DownloadFileFromConfigFolderRequestBody();
            inValue.Body.filename = filename;
            inValue.Body.projectId = projectId;
            return ((KeyingToolUtilities.SelnorixService.ISelnorixWebService)(this)).DownloadFileFromConfigFolderAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        KeyingToolUtilities.SelnorixService.DownloadDictionaryResponse KeyingToolUtilities.SelnorixService.ISelnorixWebService.DownloadDictionary(KeyingToolUtilities.SelnorixService.DownloadDictionaryRequest request) {
            return base.Channel.DownloadDictionary(request);
        }
        
        public byte[] DownloadDictionary(string DictionaryName, string version, out int errCode) {
            KeyingToolUtilities.SelnorixService.DownloadDictionaryRequest inValue = new KeyingToolUtilities.SelnorixService.DownloadDictionaryRequest();
            inValue.Body = new KeyingToolUtilities.SelnorixService.DownloadDictionaryRequestBody();
            inValue.Body.DictionaryName = DictionaryName;
            inValue.Body.version = version;
            KeyingToolUtilities.SelnorixService.DownloadDictionaryResponse retVal = ((KeyingToolUtilities.SelnorixService.ISelnorixWebService)(this)).DownloadDictionary(inValue);
            errCode = retVal.Body.errCode;
            return retVal.Body.DownloadDictionaryResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.DownloadDictionaryResponse> KeyingToolUtilities.SelnorixService.ISelnorixWebService.DownloadDictionaryAsync(KeyingToolUtilities.SelnorixService.DownloadDictionaryRequest request) {
            return base.Channel.DownloadDictionaryAsync(request);
        }
        
        public System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.DownloadDictionaryResponse> DownloadDictionaryAsync(string DictionaryName, string version) {
            KeyingToolUtilities.SelnorixService.DownloadDictionaryRequest inValue = new KeyingToolUtilities.SelnorixService.DownloadDictionaryRequest();
            inValue.Body = new KeyingToolUtilities.SelnorixService.DownloadDictionaryRequestBody();
            inValue.Body.DictionaryName = DictionaryName;
            inValue.Body.version = version;
            return ((KeyingToolUtilities.SelnorixService.ISelnorixWebService)(this)).DownloadDictionaryAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        KeyingToolUtilities.SelnorixService.GetImageFileListResponse KeyingToolUtilities.SelnorixService.ISelnorixWebService.GetImageFileList(KeyingToolUtilities.SelnorixService.GetImageFileListRequest request) {
            return base.Channel.GetImageFileList(request);
        }
        
        public KeyingToolUtilities.SelnorixService.ArrayOfString GetImageFileList(long batchID, out int errCode) {
            KeyingToolUtilities.SelnorixService.GetImageFileListRequest inValue = new KeyingToolUtilities.SelnorixService.GetImageFileListRequest();
            inValue.Body = new KeyingToolUtilities.SelnorixService.GetImageFileListRequestBody();
            inValue.Body.batchID = batchID;
            KeyingToolUtilities.SelnorixService.GetImageFileListResponse retVal = ((KeyingToolUtilities.SelnorixService.ISelnorixWebService)(this)).GetImageFileList(inValue);
            errCode = retVal.Body.errCode;
            return retVal.Body.GetImageFileListResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.GetImageFileListResponse> KeyingToolUtilities.SelnorixService.ISelnorixWebService.GetImageFileListAsync(KeyingToolUtilities.SelnorixService.GetImageFileListRequest request) {
            return base.Channel.GetImageFileListAsync(request);
        }
        
        public System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.GetImageFileListResponse> GetImageFileListAsync(long batchID) {
            KeyingToolUtilities.SelnorixService.GetImageFileListRequest inValue = new KeyingToolUtilities.SelnorixService.GetImageFileListRequest();
            inValue.Body = new KeyingToolUtilities.SelnorixService.GetImageFileListRequestBody();
            inValue.Body.batchID = batchID;
            return ((KeyingToolUtilities.SelnorixService.ISelnorixWebService)(this)).GetImageFileListAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        KeyingToolUtilities.SelnorixService.DownloadDataFileResponse KeyingToolUtilities.SelnorixService.ISelnorixWebService.DownloadDataFile(KeyingToolUtilities.SelnorixService.DownloadDataFileRequest request) {
            return base.Channel.DownloadDataFile(request);
        }
        
        public byte[] DownloadDataFile(long batchID, string fileName, out int errCode) {
            KeyingToolUtilities.SelnorixService.DownloadDataFileRequest inValue = new KeyingToolUtilities.SelnorixService.DownloadDataFileRequest();
            inValue.Body = new KeyingToolUtilities.SelnorixService.DownloadDataFileRequestBody();
            inValue.Body.batchID = batchID;
            inValue.Body.fileName = fileName;
            KeyingToolUtilities.SelnorixService.DownloadDataFileResponse retVal = ((KeyingToolUtilities.SelnorixService.ISelnorixWebService)(this)).DownloadDataFile(inValue);
            errCode = retVal.Body.errCode;
            return retVal.Body.DownloadDataFileResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.DownloadDataFileResponse> KeyingToolUtilities.SelnorixService.ISelnorixWebService.DownloadDataFileAsync(KeyingToolUtilities.SelnorixService.DownloadDataFileRequest request) {
            return base.Channel.DownloadDataFileAsync(request);
        }
        
        public System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.DownloadDataFileResponse> DownloadDataFileAsync(long batchID, string fileName) {
            KeyingToolUtilities.SelnorixService.DownloadDataFileRequest inValue = new KeyingToolUtilities.SelnorixService.DownloadDataFileRequest();
            inValue.Body = new KeyingToolUtilities.SelnorixService.DownloadDataFileRequestBody();
            inValue.Body.batchID = batchID;
            inValue.Body.fileName = fileName;
            return ((KeyingToolUtilities.SelnorixService.ISelnorixWebService)(this)).DownloadDataFileAsync(inValue);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        KeyingToolUtilities.SelnorixService.DownloadBatchFileResponse KeyingToolUtilities.SelnorixService.ISelnorixWebService.DownloadBatchFile(KeyingToolUtilities.SelnorixService.DownloadBatchFileRequest request) {
            return base.Channel.DownloadBatchFile(request);
        }
        
        public byte[] DownloadBatchFile(long batchID, out int errCode) {
            KeyingToolUtilities.SelnorixService.DownloadBatchFileRequest inValue = new KeyingToolUtilities.SelnorixService.DownloadBatchFileRequest();
            inValue.Body = new KeyingToolUtilities.SelnorixService.DownloadBatchFileRequestBody();
            inValue.Body.batchID = batchID;
            KeyingToolUtilities.SelnorixService.DownloadBatchFileResponse retVal = ((KeyingToolUtilities.SelnorixService.ISelnorixWebService)(this)).DownloadBatchFile(inValue);
            errCode = retVal.Body.errCode;
            return retVal.Body.DownloadBatchFileResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.DownloadBatchFileResponse> KeyingToolUtilities.SelnorixService.ISelnorixWebService.DownloadBatchFileAsync(KeyingToolUtilities.SelnorixService.DownloadBatchFileRequest request) {
            return base.Channel.DownloadBatchFileAsync(request);
        }
        
        public System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.DownloadBatchFileResponse> DownloadBatchFileAsync(long batchID) {
            KeyingToolUtilities.SelnorixService.DownloadBatchFileRequest inValue = new KeyingToolUtilities.SelnorixService.DownloadBatchFileRequest();
            inValue.Body = new KeyingToolUtilities.SelnorixService.DownloadBatchFileRequestBody();
            inValue.Body.batchID = batchID;
            return ((KeyingToolUtilities.SelnorixService.ISelnorixWebService)(this)).DownloadBatchFileAsync(inValue);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        KeyingToolUtilities.SelnorixService.GetSymKeyResponse KeyingToolUtilities.SelnorixService.ISelnorixWebService.GetSymKey(KeyingToolUtilities.SelnorixService.GetSymKeyRequest request) {
            return base.Channel.GetSymKey(request);
        }
        
        public byte[] GetSymKey() {
            KeyingToolUtilities.SelnorixService.GetSymKeyRequest inValue = new KeyingToolUtilities.SelnorixService.GetSymKeyRequest();
            inValue.Body = new KeyingToolUtilities.SelnorixService.GetSymKeyRequestBody();
            KeyingToolUtilities.SelnorixService.GetSymKeyResponse retVal = ((KeyingToolUtilities.SelnorixService.ISelnorixWebService)(this)).GetSymKey(inValue);
            return retVal.Body.GetSymKeyResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.GetSymKeyResponse> KeyingToolUtilities.SelnorixService.ISelnorixWebService.GetSymKeyAsync(KeyingToolUtilities.SelnorixService.GetSymKeyRequest request) {
            return base.Channel.GetSymKeyAsync(request);
        }
        
        public System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.GetSymKeyResponse> GetSymKeyAsync() {
            KeyingToolUtilities.SelnorixService.GetSymKeyRequest inValue = new KeyingToolUtilities.SelnorixService.GetSymKeyRequest();
            inValue.Body = new KeyingToolUtilities.SelnorixService.GetSymKeyRequestBody();
            return ((KeyingToolUtilities.SelnorixService.ISelnorixWebService)(this)).GetSymKeyAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        KeyingToolUtilities.SelnorixService.GetInitVectorResponse KeyingToolUtilities.SelnorixService.ISelnorixWebService.GetInitVector(KeyingToolUtilities.SelnorixService.GetInitVectorRequest request) {
            return base.Channel.GetInitVector(request);
        }
        
        public byte[] GetInitVector() {
            KeyingToolUtilities.SelnorixService.GetInitVectorRequest inValue = new KeyingToolUtilities.SelnorixService.GetInitVectorRequest();
            inValue.Body = new KeyingToolUtilities.SelnorixService.GetInitVectorRequestBody();
            KeyingToolUtilities.SelnorixService.GetInitVectorResponse retVal = ((KeyingToolUtilities.SelnorixService.ISelnorixWebService)(this)).GetInitVector(inValue);
            return retVal.Body.GetInitVectorResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.GetInitVectorResponse> KeyingToolUtilities.SelnorixService.ISelnorixWebService.GetInitVectorAsync(KeyingToolUtilities.SelnorixService.GetInitVectorRequest request) {
            return base.Channel.GetInitVectorAsync(request);
        }
        
        public System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.GetInitVectorResponse> GetInitVectorAsync() {
            KeyingToolUtilities.SelnorixService.GetInitVectorRequest inValue = new KeyingToolUtilities.SelnorixService.GetInitVectorRequest();
            inValue.Body = new KeyingToolUtilities.SelnorixService.GetInitVectorRequestBody();
            return ((KeyingToolUtilities.SelnorixService.ISelnorixWebService)(this)).GetInitVectorAsync(inValue);
        }
        
        public System.Guid GetUserGuid() {
            return base.Channel.GetUserGuid();
        }
        
        public System.Threading.Tasks.Task<System.Guid> GetUserGuidAsync() {
            return base.Channel.GetUserGuidAsync();
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        KeyingToolUtilities.SelnorixService.UploadBatchDataResponse KeyingToolUtilities.SelnorixService.ISelnorixWebService.UploadBatchData(KeyingToolUtilities.SelnorixService.UploadBatchDataRequest request) {
            return base.Channel.UploadBatchData(request);
        }
        
        public bool UploadBatchData(long batchID, byte[] data, out int errCode) {
            KeyingToolUtilities.SelnorixService.UploadBatchDataRequest inValue = new KeyingToolUtilities.SelnorixService.UploadBatchDataRequest();
            inValue.Body = new KeyingToolUtilities.SelnorixService.UploadBatchDataRequestBody();
            inValue.Body.batchID = batchID;
            inValue.Body.data = data;
            KeyingToolUtilities.SelnorixService.UploadBatchDataResponse retVal = ((KeyingToolUtilities.SelnorixService.ISelnorixWebService)(this)).UploadBatchData(inValue);
            errCode = retVal.Body.errCode;
            return retVal.Body.UploadBatchDataResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.UploadBatchDataResponse> KeyingToolUtilities.SelnorixService.ISelnorixWebService.UploadBatchDataAsync(KeyingToolUtilities.SelnorixService.UploadBatchDataRequest request) {
            return base.Channel.UploadBatchDataAsync(request);
        }
        
        public System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.UploadBatchDataResponse> UploadBatchDataAsync(long batchID, byte[] data) {
            KeyingToolUtilities.SelnorixService.UploadBatchDataRequest inValue = new KeyingToolUtilities.SelnorixService.UploadBatchDataRequest();
            inValue.Body = new KeyingToolUtilities.SelnorixService.UploadBatchDataRequestBody();
            inValue.Body.batchID = batchID;
            inValue.Body.data = data;
            return ((KeyingToolUtilities.SelnorixService.ISelnorixWebService)(this)).UploadBatchDataAsync(inValue);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        KeyingToolUtilities.SelnorixService.UploadBatchStatsResponse KeyingToolUtilities.SelnorixService.ISelnorixWebService.UploadBatchStats(KeyingToolUtilities.SelnorixService.UploadBatchStatsRequest request) {
            return base.Channel.UploadBatchStats(request);
        }
        
        public bool UploadBatchStats(long batchID, byte[] data, out int errCode) {
            KeyingToolUtilities.SelnorixService.UploadBatchStatsRequest inValue = new KeyingToolUtilities.SelnorixService.UploadBatchStatsRequest();
            inValue.Body = new KeyingToolUtilities.SelnorixService.UploadBatchStatsRequestBody();
            inValue.Body.batchID = batchID;
            inValue.Body.data = data;
            KeyingToolUtilities.SelnorixService.UploadBatchStatsResponse retVal = ((KeyingToolUtilities.SelnorixService.ISelnorixWebService)(this)).UploadBatchStats(inValue);
            errCode = retVal.Body.errCode;
            return retVal.Body.UploadBatchStatsResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.UploadBatchStatsResponse> KeyingToolUtilities.SelnorixService.ISelnorixWebService.UploadBatchStatsAsync(KeyingToolUtilities.SelnorixService.UploadBatchStatsRequest request) {
            return base.Channel.UploadBatchStatsAsync(request);
        }
        
        public System.Threading.Tasks.Task<KeyingToolUtilities.SelnorixService.UploadBatchStatsResponse> UploadBatchStatsAsync(long batchID, byte[] data) {
            KeyingToolUtilities.SelnorixService.UploadBatchStatsRequest inValue = new KeyingToolUtilities.SelnorixService.UploadBatchStatsRequest();
            inValue.Body = new KeyingToolUtilities.SelnorixService.UploadBatchStatsRequestBody();
            inValue.Body.batchID = batchID;
            inValue.Body.data = data;
            return ((KeyingToolUtilities.SelnorixService.ISelnorixWebService)(this)).UploadBatchStatsAsync(inValue);
        }
    }
}
