namespace KeyingToolUtilities.SelnorixService {
    using System.Runtime.Serialization;
    using System;

    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="GetUserRole", WrapperNamespace="http://localhost/SelnorixWebService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetUserRoleRequest {
        
        public GetUserRoleRequest() {
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="GetUserRoleResponse", WrapperNamespace="http://localhost/SelnorixWebService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetUserRoleResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://localhost/SelnorixWebService", Order=0)]
        public KeyingToolUtilities.SelnorixService.batchRole GetUserRoleResult;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://localhost/SelnorixWebService", Order=1)]
        public int errCode;
        
        public GetUserRoleResponse() {
        }

        public GetUserRoleResponse(KeyingToolUtilities.SelnorixService.batchRole GetUserRoleResult, int errCode) {
            this.GetUserRoleResult = GetUserRoleResult;
            this.errCode = errCode;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SetTCAcceptedDateRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetTCAcceptedDate", Namespace="http://localhost/SelnorixWebService", Order=0)]
        public KeyingToolUtilities.SelnorixService.SetTCAcceptedDateRequestBody Body;
        
        public SetTCAcceptedDateRequest() {
        }

        public SetTCAcceptedDateRequest(KeyingToolUtilities.SelnorixService.SetTCAcceptedDateRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="SetTCAcceptedDateRequestBody", Namespace="http://localhost/SelnorixWebService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class SetTCAcceptedDateRequestBody {
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public KeyingToolUtilities.SelnorixService.SourceType sourceID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sourceDescription;
        
        public SetTCAcceptedDateRequestBody() {
        }

        public SetTCAcceptedDateRequestBody(KeyingToolUtilities.SelnorixService.SourceType sourceID, string sourceDescription) {
            this.sourceID = sourceID;
            this.sourceDescription = sourceDescription;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SetTCAcceptedDateResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetTCAcceptedDateResponse", Namespace="http://localhost/SelnorixWebService", Order=0)]
        public KeyingToolUtilities.SelnorixService.SetTCAcceptedDateResponseBody Body;
        
        public SetTCAcceptedDateResponse() {
        }

        public SetTCAcceptedDateResponse(KeyingToolUtilities.SelnorixService.SetTCAcceptedDateResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="SetTCAcceptedDateResponseBody", Namespace="http://localhost/SelnorixWebService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class SetTCAcceptedDateResponseBody {
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int errCode;
        
        public SetTCAcceptedDateResponseBody() {
        }

        public SetTCAcceptedDateResponseBody(int errCode) {
            this.errCode = errCode;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SetTCAcceptedDate2Request {

        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetTCAcceptedDate2", Namespace="http://localhost/SelnorixWebService", Order=0)]
        public KeyingToolUtilities.SelnorixService.SetTCAcceptedDate2RequestBody Body;
        
        public SetTCAcceptedDate2Request() {
        }

        public SetTCAcceptedDate2Request(KeyingToolUtilities.SelnorixService.SetTCAcceptedDate2RequestBody Body) {
            this.Body = Body;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SetTCAcceptedDate2Response {

        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetTCAcceptedDate2Response", Namespace="http://localhost/SelnorixWebService", Order=0)]
        public KeyingToolUtilities.SelnorixService.SetTCAcceptedDate2ResponseBody Body;
        
        public SetTCAcceptedDate2Response() {
        }

        public SetTCAcceptedDate2Response(KeyingToolUtilities.SelnorixService.SetTCAcceptedDate2ResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="SetTCAcceptedDate2ResponseBody", Namespace="http://localhost/SelnorixWebService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class SetTCAcceptedDate2ResponseBody {
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int errCode;
        
        public SetTCAcceptedDate2ResponseBody() {
        }

        public SetTCAcceptedDate2ResponseBody(int errCode) {
            this.errCode = errCode;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SetTCAcceptedDate3Request {

        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetTCAcceptedDate3", Namespace="http://localhost/SelnorixWebService", Order=0)]
        public KeyingToolUtilities.SelnorixService.SetTCAcceptedDate3RequestBody Body;
        
        public SetTCAcceptedDate3Request() {
        }

        public SetTCAcceptedDate3Request(KeyingToolUtilities.SelnorixService.SetTCAcceptedDate3RequestBody Body) {
            this.Body = Body;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SetTCAcceptedDate3Response {

        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetTCAcceptedDate3Response", Namespace="http://localhost/SelnorixWebService", Order=0)]
        public KeyingToolUtilities.SelnorixService.SetTCAcceptedDate3ResponseBody Body;
        
        public SetTCAcceptedDate3Response() {
        }

        public SetTCAcceptedDate3Response(KeyingToolUtilities.SelnorixService.SetTCAcceptedDate3ResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="SetTCAcceptedDate3ResponseBody", Namespace="http://localhost/SelnorixWebService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class SetTCAcceptedDate3ResponseBody {
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int errCode;
        
        public SetTCAcceptedDate3ResponseBody() {
        }

        public SetTCAcceptedDate3ResponseBody(int errCode) {
            this.errCode = errCode;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class LogEventRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Name="LogEvent", Namespace="http://localhost/SelnorixWebService", Order=0)]
        public KeyingToolUtilities.SelnorixService.LogEventRequestBody Body;
        
        public LogEventRequest() {
        }

        public LogEventRequest(KeyingToolUtilities.SelnorixService.LogEventRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="LogEventRequestBody", Namespace="http://localhost/SelnorixWebService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class LogEventRequestBody {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sEvent;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string source;
        
        public LogEventRequestBody() {
        }

        public LogEventRequestBody(string sEvent, string source) {
            this.sEvent = sEvent;
            this.source = source;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class LogEventResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Name="LogEventResponse", Namespace="http://localhost/SelnorixWebService", Order=0)]
        public KeyingToolUtilities.SelnorixService.LogEventResponseBody Body;
        
        public LogEventResponse() {
        }

        public LogEventResponse(KeyingToolUtilities.SelnorixService.LogEventResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="LogEventResponseBody", Namespace="http://localhost/SelnorixWebService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class LogEventResponseBody {
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int errCode;
        
        public LogEventResponseBody() {
        }

        public LogEventResponseBody(int errCode) {
            this.errCode = errCode;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="GetTCAcceptedDate", WrapperNamespace="http://localhost/SelnorixWebService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetTCAcceptedDateRequest {
        
        public GetTCAcceptedDateRequest() {
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="TCAccepted", WrapperNamespace="http://localhost/SelnorixWebService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class TCAcceptedRequest {
        
        public TCAcceptedRequest() {
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetAvailableProjectsRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetAvailableProjects", Namespace="http://localhost/SelnorixWebService", Order=0)]
        public KeyingToolUtilities.SelnorixService.GetAvailableProjectsRequestBody Body;
        
        public GetAvailableProjectsRequest() {
        }

        public GetAvailableProjectsRequest(KeyingToolUtilities.SelnorixService.GetAvailableProjectsRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="GetAvailableProjectsRequestBody", Namespace="http://localhost/SelnorixWebService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetAvailableProjectsRequestBody {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string LanguageCode;
        
        public GetAvailableProjectsRequestBody() {
        }

        public GetAvailableProjectsRequestBody(string LanguageCode) {
            this.LanguageCode = LanguageCode;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetAvailableProjectsResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetAvailableProjectsResponse", Namespace="http://localhost/SelnorixWebService", Order=0)]
        public KeyingToolUtilities.SelnorixService.GetAvailableProjectsResponseBody Body;
        
        public GetAvailableProjectsResponse() {
        }

        public GetAvailableProjectsResponse(KeyingToolUtilities.SelnorixService.GetAvailableProjectsResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="GetAvailableProjectsResponseBody", Namespace="http://localhost/SelnorixWebService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetAvailableProjectsResponseBody {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public KeyingToolUtilities.SelnorixService.ProjectRecord[] GetAvailableProjectsResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int errCode;
        
        public GetAvailableProjectsResponseBody() {
        }

        public GetAvailableProjectsResponseBody(KeyingToolUtilities.SelnorixService.ProjectRecord[] GetAvailableProjectsResult, int errCode) {
            this.GetAvailableProjectsResult = GetAvailableProjectsResult;
            this.errCode = errCode;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetAvailableProjects3Request {

        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetAvailableProjects3", Namespace="http://localhost/SelnorixWebService", Order=0)]
        public KeyingToolUtilities.SelnorixService.GetAvailableProjects3RequestBody Body;
        
        public GetAvailableProjects3Request() {
        }

        public GetAvailableProjects3Request(KeyingToolUtilities.SelnorixService.GetAvailableProjects3RequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="GetAvailableProjects3RequestBody", Namespace="http://localhost/SelnorixWebService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetAvailableProjects3RequestBody {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string LanguageCode;
        
        public GetAvailableProjects3RequestBody() {
        }

        public GetAvailableProjects3RequestBody(string LanguageCode) {
            this.LanguageCode = LanguageCode;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetAvailableProjects3Response {

        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetAvailableProjects3Response", Namespace="http://localhost/SelnorixWebService", Order=0)]
        public KeyingToolUtilities.SelnorixService.GetAvailableProjects3ResponseBody Body;
        
        public GetAvailableProjects3Response() {
        }

        public GetAvailableProjects3Response(KeyingToolUtilities.SelnorixService.GetAvailableProjects3ResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="GetAvailableProjects3ResponseBody", Namespace="http://localhost/SelnorixWebService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetAvailableProjects3ResponseBody {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public KeyingToolUtilities.SelnorixService.ProjectRecord3[] GetAvailableProjects3Result;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int errCode;
        
        public GetAvailableProjects3ResponseBody() {
        }

        public GetAvailableProjects3ResponseBody(KeyingToolUtilities.SelnorixService.ProjectRecord3[] GetAvailableProjects3Result, int errCode) {
            this.GetAvailableProjects3Result = GetAvailableProjects3Result;
            this.errCode = errCode;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetCountryCodeRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetCountryCode", Namespace="http://localhost/SelnorixWebService", Order=0)]
        public KeyingToolUtilities.SelnorixService.GetCountryCodeRequestBody Body;
        
        public GetCountryCodeRequest() {
        }

        public GetCountryCodeRequest(KeyingToolUtilities.SelnorixService.GetCountryCodeRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="GetCountryCodeRequestBody", Namespace="http://localhost/SelnorixWebService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetCountryCodeRequestBody {
        public GetCountryCodeRequestBody() {
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetCountryCodeResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetCountryCodeResponse", Namespace="http://localhost/SelnorixWebService", Order=0)]
        public KeyingToolUtilities.SelnorixService.GetCountryCodeResponseBody Body;
        
        public GetCountryCodeResponse() {
        }

        public GetCountryCodeResponse(KeyingToolUtilities.SelnorixService.GetCountryCodeResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="GetCountryCodeResponseBody", Namespace="http://localhost/SelnorixWebService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetCountryCodeResponseBody {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GetCountryCodeResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int errCode;
        
        public GetCountryCodeResponseBody() {
        }

        public GetCountryCodeResponseBody(string GetCountryCodeResult, int errCode) {
            this.GetCountryCodeResult = GetCountryCodeResult;
            this.errCode = errCode;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SetCountryCodeRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetCountryCode", Namespace="http://localhost/SelnorixWebService", Order=0)]
        public KeyingToolUtilities.SelnorixService.SetCountryCodeRequestBody Body;
        
        public SetCountryCodeRequest() {
        }

        public SetCountryCodeRequest(KeyingToolUtilities.SelnorixService.SetCountryCodeRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="SetCountryCodeRequestBody", Namespace="http://localhost/SelnorixWebService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class SetCountryCodeRequestBody {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string countryCode;
        
        public SetCountryCodeRequestBody() {
        }

        public SetCountryCodeRequestBody(string countryCode) {
            this.countryCode = countryCode;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SetCountryCodeResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetCountryCodeResponse", Namespace="http://localhost/SelnorixWebService", Order=0)]
        public KeyingToolUtilities.SelnorixService.SetCountryCodeResponseBody Body;
        
        public SetCountryCodeResponse() {
        }

        public SetCountryCodeResponse(KeyingToolUtilities.SelnorixService.SetCountryCodeResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="SetCountryCodeResponseBody", Namespace="http://localhost/SelnorixWebService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class SetCountryCodeResponseBody {
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int errCode;
        
        public SetCountryCodeResponseBody() {
        }

        public SetCountryCodeResponseBody(int errCode) {
            this.errCode = errCode;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetDocumentLanguageRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetDocumentLanguage", Namespace="http://localhost/SelnorixWebService", Order=0)]
        public KeyingToolUtilities.SelnorixService.GetDocumentLanguageRequestBody Body;
        
        public GetDocumentLanguageRequest() {
        }

        public GetDocumentLanguageRequest(KeyingToolUtilities.SelnorixService.GetDocumentLanguageRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="GetDocumentLanguageRequestBody", Namespace="http://localhost/SelnorixWebService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetDocumentLanguageRequestBody {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string projectId;
        
        public GetDocumentLanguageRequestBody() {
        }

        public GetDocumentLanguageRequestBody(string projectId) {
            this.projectId = projectId;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetDocumentLanguageResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetDocumentLanguageResponse", Namespace="http://localhost/SelnorixWebService", Order=0)]
        public KeyingToolUtilities.SelnorixService.GetDocumentLanguageResponseBody Body;
        
        public GetDocumentLanguageResponse() {
        }

        public GetDocumentLanguageResponse(KeyingToolUtilities.SelnorixService.GetDocumentLanguageResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="GetDocumentLanguageResponseBody", Namespace="http://localhost/SelnorixWebService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetDocumentLanguageResponseBody {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GetDocumentLanguageResult;
        
        public GetDocumentLanguageResponseBody() {
        }

        public GetDocumentLanguageResponseBody(string GetDocumentLanguageResult) {
            this.GetDocumentLanguageResult = GetDocumentLanguageResult;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetConfigVersionRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetConfigVersion", Namespace="http://localhost/SelnorixWebService", Order=0)]
        public KeyingToolUtilities.SelnorixService.GetConfigVersionRequestBody Body;
        
        public GetConfigVersionRequest() {
        }

        public GetConfigVersionRequest(KeyingToolUtilities.SelnorixService.GetConfigVersionRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="GetConfigVersionRequestBody", Namespace="http://localhost/SelnorixWebService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetConfigVersionRequestBody {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string projectId;
        
        public GetConfigVersionRequestBody() {
        }

        public GetConfigVersionRequestBody(string projectId) {
            this.projectId = projectId;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetConfigVersionResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetConfigVersionResponse", Namespace="http://localhost/SelnorixWebService", Order=0)]
        public KeyingToolUtilities.SelnorixService.GetConfigVersionResponseBody Body;
        
        public GetConfigVersionResponse() {
        }

        public GetConfigVersionResponse(KeyingToolUtilities.SelnorixService.GetConfigVersionResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="GetConfigVersionResponseBody", Namespace="http://localhost/SelnorixWebService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetConfigVersionResponseBody {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GetConfigVersionResult;
        
        public GetConfigVersionResponseBody() {
        }

        public GetConfigVersionResponseBody(string GetConfigVersionResult) {
            this.GetConfigVersionResult = GetConfigVersionResult;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetSocietyListForProjectRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetSocietyListForProject", Namespace="http://localhost/SelnorixWebService", Order=0)]
        public KeyingToolUtilities.SelnorixService.GetSocietyListForProjectRequestBody Body;
        
        public GetSocietyListForProjectRequest() {
        }

        public GetSocietyListForProjectRequest(KeyingToolUtilities.SelnorixService.GetSocietyListForProjectRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="GetSocietyListForProjectRequestBody", Namespace="http://localhost/SelnorixWebService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetSocietyListForProjectRequestBody {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string ProjectID;
        
        public GetSocietyListForProjectRequestBody() {
        }

        public GetSocietyListForProjectRequestBody(string ProjectID) {
            this.ProjectID = ProjectID;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetSocietyListForProjectResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetSocietyListForProjectResponse", Namespace="http://localhost/SelnorixWebService", Order=0)]
        public KeyingToolUtilities.SelnorixService.GetSocietyListForProjectResponseBody Body;
        
        public GetSocietyListForProjectResponse() {
        }

        public GetSocietyListForProjectResponse(KeyingToolUtilities.SelnorixService.GetSocietyListForProjectResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="GetSocietyListForProjectResponseBody", Namespace="http://localhost/SelnorixWebService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetSocietyListForProjectResponseBody {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public KeyingToolUtilities.SelnorixService.ArrayOfString GetSocietyListForProjectResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int errCode;
        
        public GetSocietyListForProjectResponseBody() {
        }

        public GetSocietyListForProjectResponseBody(KeyingToolUtilities.SelnorixService.ArrayOfString GetSocietyListForProjectResult, int errCode) {
            this.GetSocietyListForProjectResult = GetSocietyListForProjectResult;
            this.errCode = errCode;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SetUserSocietyForProjectRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetUserSocietyForProject", Namespace="http://localhost/SelnorixWebService", Order=0)]
        public KeyingToolUtilities.SelnorixService.SetUserSocietyForProjectRequestBody Body;
        
        public SetUserSocietyForProjectRequest() {
        }

        public SetUserSocietyForProjectRequest(KeyingToolUtilities.SelnorixService.SetUserSocietyForProjectRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="SetUserSocietyForProjectRequestBody", Namespace="http://localhost/SelnorixWebService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class SetUserSocietyForProjectRequestBody {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SocietyName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string ProjectID;
        
        public SetUserSocietyForProjectRequestBody() {
        }

        public SetUserSocietyForProjectRequestBody(string SocietyName, string ProjectID) {
            this.SocietyName = SocietyName;
            this.ProjectID = ProjectID;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SetUserSocietyForProjectResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetUserSocietyForProjectResponse", Namespace="http://localhost/SelnorixWebService", Order=0)]
        public KeyingToolUtilities.SelnorixService.SetUserSocietyForProjectResponseBody Body;
        
        public SetUserSocietyForProjectResponse() {
        }

        public SetUserSocietyForProjectResponse(KeyingToolUtilities.SelnorixService.SetUserSocietyForProjectResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="SetUserSocietyForProjectResponseBody", Namespace="http://localhost/SelnorixWebService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class SetUserSocietyForProjectResponseBody {
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int errCode;
        
        public SetUserSocietyForProjectResponseBody() {
        }

        public SetUserSocietyForProjectResponseBody(int errCode) {
            this.errCode = errCode;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SaveFieldEditsRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Name="SaveFieldEdits", Namespace="http://localhost/SelnorixWebService", Order=0)]
        public KeyingToolUtilities.SelnorixService.SaveFieldEditsRequestBody Body;
        
        public SaveFieldEditsRequest() {
        }

        public SaveFieldEditsRequest(KeyingToolUtilities.SelnorixService.SaveFieldEditsRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="SaveFieldEditsRequestBody", Namespace="http://localhost/SelnorixWebService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class SaveFieldEditsRequestBody {
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public long batchID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public KeyingToolUtilities.SelnorixService.FieldEdit[] keyerAEdits;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public KeyingToolUtilities.SelnorixService.FieldEdit[] keyerBEdits;
        
        public SaveFieldEditsRequestBody() {
        }

        public SaveFieldEditsRequestBody(long batchID, KeyingToolUtilities.SelnorixService.FieldEdit[] keyerAEdits, KeyingToolUtilities.SelnorixService.FieldEdit[] keyerBEdits) {
            this.batchID = batchID;
            this.keyerAEdits = keyerAEdits;
            this.keyerBEdits = keyerBEdits;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SaveFieldEditsResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Name="SaveFieldEditsResponse", Namespace="http://localhost/SelnorixWebService", Order=0)]
        public KeyingToolUtilities.SelnorixService.SaveFieldEditsResponseBody Body;
        
        public SaveFieldEditsResponse() {
        }

        public SaveFieldEditsResponse(KeyingToolUtilities.SelnorixService.SaveFieldEditsResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="SaveFieldEditsResponseBody", Namespace="http://localhost/SelnorixWebService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class SaveFieldEditsResponseBody {
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int errCode;
        
        public SaveFieldEditsResponseBody() {
        }

        public SaveFieldEditsResponseBody(int errCode) {
            this.errCode = errCode;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class CancelBatchRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Name="CancelBatch", Namespace="http://localhost/SelnorixWebService", Order=0)]
        public KeyingToolUtilities.SelnorixService.CancelBatchRequestBody Body;
        
        public CancelBatchRequest() {
        }

        public CancelBatchRequest(KeyingToolUtilities.SelnorixService.CancelBatchRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="CancelBatchRequestBody", Namespace="http://localhost/SelnorixWebService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class CancelBatchRequestBody {
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public long batchID;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public KeyingToolUtilities.SelnorixService.BatchCancelReason bcr;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string reason;
        
        public CancelBatchRequestBody() {
        }

        public CancelBatchRequestBody(long batchID, KeyingToolUtilities.SelnorixService.BatchCancelReason bcr, string reason) {
            this.batchID = batchID;
            this.bcr = bcr;
            this.reason = reason;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class CancelBatchResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Name="CancelBatchResponse", Namespace="http://localhost/SelnorixWebService", Order=0)]
        public KeyingToolUtilities.SelnorixService.CancelBatchResponseBody Body;
        
        public CancelBatchResponse() {
        }

        public CancelBatchResponse(KeyingToolUtilities.SelnorixService.CancelBatchResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="CancelBatchResponseBody", Namespace="http://localhost/SelnorixWebService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class CancelBatchResponseBody {
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int errCode;
        
        public CancelBatchResponseBody() {
        }

        public CancelBatchResponseBody(int errCode) {
            this.errCode = errCode;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetBatchRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetBatch", Namespace="http://localhost/SelnorixWebService", Order=0)]
        public KeyingToolUtilities.SelnorixService.GetBatchRequestBody Body;
        
        public GetBatchRequest() {
        }

        public GetBatchRequest(KeyingToolUtilities.SelnorixService.GetBatchRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="GetBatchRequestBody", Namespace="http://localhost/SelnorixWebService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetBatchRequestBody {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string projectID;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public KeyingToolUtilities.SelnorixService.batchOP batchOp;
        
        public GetBatchRequestBody() {
        }

        public GetBatchRequestBody(string projectID, KeyingToolUtilities.SelnorixService.batchOP batchOp) {
            this.projectID = projectID;
            this.batchOp = batchOp;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetBatchResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetBatchResponse", Namespace="http://localhost/SelnorixWebService", Order=0)]
        public KeyingToolUtilities.SelnorixService.GetBatchResponseBody Body;
        
        public GetBatchResponse() {
        }

        public GetBatchResponse(KeyingToolUtilities.SelnorixService.GetBatchResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="GetBatchResponseBody", Namespace="http://localhost/SelnorixWebService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetBatchResponseBody {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public KeyingToolUtilities.SelnorixService.BatchRecord GetBatchResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int errorCode;
        
        public GetBatchResponseBody() {
        }

        public GetBatchResponseBody(KeyingToolUtilities.SelnorixService.BatchRecord GetBatchResult, int errorCode) {
            this.GetBatchResult = GetBatchResult;
            this.errorCode = errorCode;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetStartNowBatchRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetStartNowBatch", Namespace="http://localhost/SelnorixWebService", Order=0)]
        public KeyingToolUtilities.SelnorixService.GetStartNowBatchRequestBody Body;
        
        public GetStartNowBatchRequest() {
        }

        public GetStartNowBatchRequest(KeyingToolUtilities.SelnorixService.GetStartNowBatchRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="GetStartNowBatchRequestBody", Namespace="http://localhost/SelnorixWebService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetStartNowBatchRequestBody {
        public GetStartNowBatchRequestBody() {
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetStartNowBatchResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetStartNowBatchResponse", Namespace="http://localhost/SelnorixWebService", Order=0)]
        public KeyingToolUtilities.SelnorixService.GetStartNowBatchResponseBody Body;
        
        public GetStartNowBatchResponse() {
        }

        public GetStartNowBatchResponse(KeyingToolUtilities.SelnorixService.GetStartNowBatchResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="GetStartNowBatchResponseBody", Namespace="http://localhost/SelnorixWebService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetStartNowBatchResponseBody {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public KeyingToolUtilities.SelnorixService.StartNowBatchRecord GetStartNowBatchResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int errorCode;
        
        public GetStartNowBatchResponseBody() {
        }

        public GetStartNowBatchResponseBody(KeyingToolUtilities.SelnorixService.StartNowBatchRecord GetStartNowBatchResult, int errorCode) {
            this.GetStartNowBatchResult = GetStartNowBatchResult;
            this.errorCode = errorCode;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetSpecificBatchRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetSpecificBatch", Namespace="http://localhost/SelnorixWebService", Order=0)]
        public KeyingToolUtilities.SelnorixService.GetSpecificBatchRequestBody Body;
        
        public GetSpecificBatchRequest() {
        }

        public GetSpecificBatchRequest(KeyingToolUtilities.SelnorixService.GetSpecificBatchRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="GetSpecificBatchRequestBody", Namespace="http://localhost/SelnorixWebService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetSpecificBatchRequestBody {
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public long ExternalBatchInstanceID;
        
        public GetSpecificBatchRequestBody() {
        }

        public GetSpecificBatchRequestBody(long ExternalBatchInstanceID) {
            this.ExternalBatchInstanceID = ExternalBatchInstanceID;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetSpecificBatchResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetSpecificBatchResponse", Namespace="http://localhost/SelnorixWebService", Order=0)]
        public KeyingToolUtilities.SelnorixService.GetSpecificBatchResponseBody Body;
        
        public GetSpecificBatchResponse() {
        }

        public GetSpecificBatchResponse(KeyingToolUtilities.SelnorixService.GetSpecificBatchResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="GetSpecificBatchResponseBody", Namespace="http://localhost/SelnorixWebService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetSpecificBatchResponseBody {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public KeyingToolUtilities.SelnorixService.BatchRecord GetSpecificBatchResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int errorCode;
        
        public GetSpecificBatchResponseBody() {
        }

        public GetSpecificBatchResponseBody(KeyingToolUtilities.SelnorixService.BatchRecord GetSpecificBatchResult, int errorCode) {
            this.GetSpecificBatchResult = GetSpecificBatchResult;
            this.errorCode = errorCode;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetCancelledBatchesRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetCancelledBatches", Namespace="http://localhost/SelnorixWebService", Order=0)]
        public KeyingToolUtilities.SelnorixService.GetCancelledBatchesRequestBody Body;
        
        public GetCancelledBatchesRequest() {
        }

        public GetCancelledBatchesRequest(KeyingToolUtilities.SelnorixService.GetCancelledBatchesRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="GetCancelledBatchesRequestBody", Namespace="http://localhost/SelnorixWebService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetCancelledBatchesRequestBody {
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public KeyingToolUtilities.SelnorixService.batchOP batchOp;
        
        public GetCancelledBatchesRequestBody() {
        }

        public GetCancelledBatchesRequestBody(KeyingToolUtilities.SelnorixService.batchOP batchOp) {
            this.batchOp = batchOp;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetCancelledBatchesResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetCancelledBatchesResponse", Namespace="http://localhost/SelnorixWebService", Order=0)]
        public KeyingToolUtilities.SelnorixService.GetCancelledBatchesResponseBody Body;
        
        public GetCancelledBatchesResponse() {
        }

        public GetCancelledBatchesResponse(KeyingToolUtilities.SelnorixService.GetCancelledBatchesResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="GetCancelledBatchesResponseBody", Namespace="http://localhost/SelnorixWebService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetCancelledBatchesResponseBody {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public KeyingToolUtilities.SelnorixService.CancelBatchRecord[] GetCancelledBatchesResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int errorCode;
        
        public GetCancelledBatchesResponseBody() {
        }

        public GetCancelledBatchesResponseBody(KeyingToolUtilities.SelnorixService.CancelBatchRecord[] GetCancelledBatchesResult, int errorCode) {
            this.GetCancelledBatchesResult = GetCancelledBatchesResult;
            this.errorCode = errorCode;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class LogKTVersionRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Name="LogKTVersion", Namespace="http://localhost/SelnorixWebService", Order=0)]
        public KeyingToolUtilities.SelnorixService.LogKTVersionRequestBody Body;
        
        public LogKTVersionRequest() {
        }

        public LogKTVersionRequest(KeyingToolUtilities.SelnorixService.LogKTVersionRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="LogKTVersionRequestBody", Namespace="http://localhost/SelnorixWebService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class LogKTVersionRequestBody {
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public long batchID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string version;
        
        public LogKTVersionRequestBody() {
        }

        public LogKTVersionRequestBody(long batchID, string version) {
            this.batchID = batchID;
            this.version = version;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class LogKTVersionResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Name="LogKTVersionResponse", Namespace="http://localhost/SelnorixWebService", Order=0)]
        public KeyingToolUtilities.SelnorixService.LogKTVersionResponseBody Body;
        
        public LogKTVersionResponse() {
        }

        public LogKTVersionResponse(KeyingToolUtilities.SelnorixService.LogKTVersionResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="LogKTVersionResponseBody", Namespace="http://localhost/SelnorixWebService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class LogKTVersionResponseBody {
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int errCode;
        
        public LogKTVersionResponseBody() {
        }

        public LogKTVersionResponseBody(int errCode) {
            this.errCode = errCode;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class DownloadConfigRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Name="DownloadConfig", Namespace="http://localhost/SelnorixWebService", Order=0)]
        public KeyingToolUtilities.SelnorixService.DownloadConfigRequestBody Body;
        
        public DownloadConfigRequest() {
        }

        public DownloadConfigRequest(KeyingToolUtilities.SelnorixService.DownloadConfigRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="DownloadConfigRequestBody", Namespace="http://localhost/SelnorixWebService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class DownloadConfigRequestBody {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string projectID;
        
        public DownloadConfigRequestBody() {
        }

        public DownloadConfigRequestBody(string projectID) {
            this.projectID = projectID;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class DownloadConfigResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Name="DownloadConfigResponse", Namespace="http://localhost/SelnorixWebService", Order=0)]
        public KeyingToolUtilities.SelnorixService.DownloadConfigResponseBody Body;
        
        public DownloadConfigResponse() {
        }

        public DownloadConfigResponse(KeyingToolUtilities.SelnorixService.DownloadConfigResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="DownloadConfigResponseBody", Namespace="http://localhost/SelnorixWebService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class DownloadConfigResponseBody {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public byte[] DownloadConfigResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int errCode;
        
        public DownloadConfigResponseBody() {
        }

        public DownloadConfigResponseBody(byte[] DownloadConfigResult, int errCode) {
            this.DownloadConfigResult = DownloadConfigResult;
            this.errCode = errCode;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetConfigFilenameListRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetConfigFilenameList", Namespace="http://localhost/SelnorixWebService", Order=0)]
        public KeyingToolUtilities.SelnorixService.GetConfigFilenameListRequestBody Body;
        
        public GetConfigFilenameListRequest() {
        }

        public GetConfigFilenameListRequest(KeyingToolUtilities.SelnorixService.GetConfigFilenameListRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="GetConfigFilenameListRequestBody", Namespace="http://localhost/SelnorixWebService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetConfigFilenameListRequestBody {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string projectId;
        
        public GetConfigFilenameListRequestBody() {
        }

        public GetConfigFilenameListRequestBody(string projectId) {
            this.projectId = projectId;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetConfigFilenameListResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetConfigFilenameListResponse", Namespace="http://localhost/SelnorixWebService", Order=0)]
        public KeyingToolUtilities.SelnorixService.GetConfigFilenameListResponseBody Body;
        
        public GetConfigFilenameListResponse() {
        }

        public GetConfigFilenameListResponse(KeyingToolUtilities.SelnorixService.GetConfigFilenameListResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="GetConfigFilenameListResponseBody", Namespace="http://localhost/SelnorixWebService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetConfigFilenameListResponseBody {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public KeyingToolUtilities.SelnorixService.ArrayOfString GetConfigFilenameListResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int errCode;
        
        public GetConfigFilenameListResponseBody() {
        }

        public GetConfigFilenameListResponseBody(KeyingToolUtilities.SelnorixService.ArrayOfString GetConfigFilenameListResult, int errCode) {
            this.GetConfigFilenameListResult = GetConfigFilenameListResult;
            this.errCode = errCode;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class DownloadFileFromConfigFolderRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Name="DownloadFileFromConfigFolder", Namespace="http://localhost/SelnorixWebService", Order=0)]
        public KeyingToolUtilities.SelnorixService.DownloadFileFromConfigFolderRequestBody Body;
        
        public DownloadFileFromConfigFolderRequest() {
        }

        public DownloadFileFromConfigFolderRequest(KeyingToolUtilities.SelnorixService.DownloadFileFromConfigFolderRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="DownloadFileFromConfigFolderRequestBody", Namespace="http://localhost/SelnorixWebService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class DownloadFileFromConfigFolderRequestBody {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string filename;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string projectId;
        
        public DownloadFileFromConfigFolderRequestBody() {
        }

        public DownloadFileFromConfigFolderRequestBody(string filename, string projectId) {
            this.filename = filename;
            this.projectId = projectId;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class DownloadFileFromConfigFolderResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Name="DownloadFileFromConfigFolderResponse", Namespace="http://localhost/SelnorixWebService", Order=0)]
        public KeyingToolUtilities.SelnorixService.DownloadFileFromConfigFolderResponseBody Body;
        
        public DownloadFileFromConfigFolderResponse() {
        }

        public DownloadFileFromConfigFolderResponse(KeyingToolUtilities.SelnorixService.DownloadFileFromConfigFolderResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="DownloadFileFromConfigFolderResponseBody", Namespace="http://localhost/SelnorixWebService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class DownloadFileFromConfigFolderResponseBody {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public byte[] DownloadFileFromConfigFolderResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int errCode;
        
        public DownloadFileFromConfigFolderResponseBody() {
        }

        public DownloadFileFromConfigFolderResponseBody(byte[] DownloadFileFromConfigFolderResult, int errCode) {
            this.DownloadFileFromConfigFolderResult = DownloadFileFromConfigFolderResult;
            this.errCode = errCode;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class DownloadDictionaryRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Name="DownloadDictionary", Namespace="http://localhost/SelnorixWebService", Order=0)]
        public KeyingToolUtilities.SelnorixService.DownloadDictionaryRequestBody Body;
        
        public DownloadDictionaryRequest() {
        }

        public DownloadDictionaryRequest(KeyingToolUtilities.SelnorixService.DownloadDictionaryRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="DownloadDictionaryRequestBody", Namespace="http://localhost/SelnorixWebService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class DownloadDictionaryRequestBody {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string DictionaryName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string version;
        
        public DownloadDictionaryRequestBody() {
        }

        public DownloadDictionaryRequestBody(string DictionaryName, string version) {
            this.DictionaryName = DictionaryName;
            this.version = version;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class DownloadDictionaryResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Name="DownloadDictionaryResponse", Namespace="http://localhost/SelnorixWebService", Order=0)]
        public KeyingToolUtilities.SelnorixService.DownloadDictionaryResponseBody Body;
        
        public DownloadDictionaryResponse() {
        }

        public DownloadDictionaryResponse(KeyingToolUtilities.SelnorixService.DownloadDictionaryResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="DownloadDictionaryResponseBody", Namespace="http://localhost/SelnorixWebService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class DownloadDictionaryResponseBody {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public byte[] DownloadDictionaryResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int errCode;
        
        public DownloadDictionaryResponseBody() {
        }

        public DownloadDictionaryResponseBody(byte[] DownloadDictionaryResult, int errCode) {
            this.DownloadDictionaryResult = DownloadDictionaryResult;
            this.errCode = errCode;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetImageFileListRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetImageFileList", Namespace="http://localhost/SelnorixWebService", Order=0)]
        public KeyingToolUtilities.SelnorixService.GetImageFileListRequestBody Body;
        
        public GetImageFileListRequest() {
        }

        public GetImageFileListRequest(KeyingToolUtilities.SelnorixService.GetImageFileListRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="GetImageFileListRequestBody", Namespace="http://localhost/SelnorixWebService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetImageFileListRequestBody {
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public long batchID;
        
        public GetImageFileListRequestBody() {
        }

        public GetImageFileListRequestBody(long batchID) {
            this.batchID = batchID;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetImageFileListResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetImageFileListResponse", Namespace="http://localhost/SelnorixWebService", Order=0)]
        public KeyingToolUtilities.SelnorixService.GetImageFileListResponseBody Body;
        
        public GetImageFileListResponse() {
        }

        public GetImageFileListResponse(KeyingToolUtilities.SelnorixService.GetImageFileListResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="GetImageFileListResponseBody", Namespace="http://localhost/SelnorixWebService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetImageFileListResponseBody {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public KeyingToolUtilities.SelnorixService.ArrayOfString GetImageFileListResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int errCode;
        
        public GetImageFileListResponseBody() {
        }

        public GetImageFileListResponseBody(KeyingToolUtilities.SelnorixService.ArrayOfString GetImageFileListResult, int errCode) {
            this.GetImageFileListResult = GetImageFileListResult;
            this.errCode = errCode;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class DownloadDataFileRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Name="DownloadDataFile", Namespace="http://localhost/SelnorixWebService", Order=0)]
        public KeyingToolUtilities.SelnorixService.DownloadDataFileRequestBody Body;
        
        public DownloadDataFileRequest() {
        }

        public DownloadDataFileRequest(KeyingToolUtilities.SelnorixService.DownloadDataFileRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="DownloadDataFileRequestBody", Namespace="http://localhost/SelnorixWebService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class DownloadDataFileRequestBody {
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public long batchID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string fileName;
        
        public DownloadDataFileRequestBody() {
        }

        public DownloadDataFileRequestBody(long batchID, string fileName) {
            this.batchID = batchID;
            this.fileName = fileName;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class DownloadDataFileResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Name="DownloadDataFileResponse", Namespace="http://localhost/SelnorixWebService", Order=0)]
        public KeyingToolUtilities.SelnorixService.DownloadDataFileResponseBody Body;
        
        public DownloadDataFileResponse() {
        }

        public DownloadDataFileResponse(KeyingToolUtilities.SelnorixService.DownloadDataFileResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="DownloadDataFileResponseBody", Namespace="http://localhost/SelnorixWebService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class DownloadDataFileResponseBody {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public byte[] DownloadDataFileResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int errCode;
        
        public DownloadDataFileResponseBody() {
        }

        public DownloadDataFileResponseBody(byte[] DownloadDataFileResult, int errCode) {
            this.DownloadDataFileResult = DownloadDataFileResult;
            this.errCode = errCode;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class DownloadBatchFileRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Name="DownloadBatchFile", Namespace="http://localhost/SelnorixWebService", Order=0)]
        public KeyingToolUtilities.SelnorixService.DownloadBatchFileRequestBody Body;
        
        public DownloadBatchFileRequest() {
        }

        public DownloadBatchFileRequest(KeyingToolUtilities.SelnorixService.DownloadBatchFileRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="DownloadBatchFileRequestBody", Namespace="http://localhost/SelnorixWebService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class DownloadBatchFileRequestBody {
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public long batchID;
        
        public DownloadBatchFileRequestBody() {
        }

        public DownloadBatchFileRequestBody(long batchID) {
            this.batchID = batchID;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class DownloadBatchFileResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Name="DownloadBatchFileResponse", Namespace="http://localhost/SelnorixWebService", Order=0)]
        public KeyingToolUtilities.SelnorixService.DownloadBatchFileResponseBody Body;
        
        public DownloadBatchFileResponse() {
        }

        public DownloadBatchFileResponse(KeyingToolUtilities.SelnorixService.DownloadBatchFileResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="DownloadBatchFileResponseBody", Namespace="http://localhost/SelnorixWebService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class DownloadBatchFileResponseBody {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public byte[] DownloadBatchFileResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int errCode;
        
        public DownloadBatchFileResponseBody() {
        }

        public DownloadBatchFileResponseBody(byte[] DownloadBatchFileResult, int errCode) {
            this.DownloadBatchFileResult = DownloadBatchFileResult;
            this.errCode = errCode;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetSymKeyRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetSymKey", Namespace="http://localhost/SelnorixWebService", Order=0)]
        public KeyingToolUtilities.SelnorixService.GetSymKeyRequestBody Body;
        
        public GetSymKeyRequest() {
        }

        public GetSymKeyRequest(KeyingToolUtilities.SelnorixService.GetSymKeyRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="GetSymKeyRequestBody", Namespace="http://localhost/SelnorixWebService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetSymKeyRequestBody {
        public GetSymKeyRequestBody() {
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetSymKeyResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetSymKeyResponse", Namespace="http://localhost/SelnorixWebService", Order=0)]
        public KeyingToolUtilities.SelnorixService.GetSymKeyResponseBody Body;
        
        public GetSymKeyResponse() {
        }

        public GetSymKeyResponse(KeyingToolUtilities.SelnorixService.GetSymKeyResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="GetSymKeyResponseBody", Namespace="http://localhost/SelnorixWebService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetSymKeyResponseBody {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public byte[] GetSymKeyResult;
        
        public GetSymKeyResponseBody() {
        }

        public GetSymKeyResponseBody(byte[] GetSymKeyResult) {
            this.GetSymKeyResult = GetSymKeyResult;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetInitVectorRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetInitVector", Namespace="http://localhost/SelnorixWebService", Order=0)]
        public KeyingToolUtilities.SelnorixService.GetInitVectorRequestBody Body;
        
        public GetInitVectorRequest() {
        }

        public GetInitVectorRequest(KeyingToolUtilities.SelnorixService.GetInitVectorRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="GetInitVectorRequestBody", Namespace="http://localhost/SelnorixWebService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetInitVectorRequestBody {
        public GetInitVectorRequestBody() {
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetInitVectorResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetInitVectorResponse", Namespace="http://localhost/SelnorixWebService", Order=0)]
        public KeyingToolUtilities.SelnorixService.GetInitVectorResponseBody Body;
        
        public GetInitVectorResponse() {
        }

        public GetInitVectorResponse(KeyingToolUtilities.SelnorixService.GetInitVectorResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="GetInitVectorResponseBody", Namespace="http://localhost/SelnorixWebService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetInitVectorResponseBody {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public byte[] GetInitVectorResult;
        
        public GetInitVectorResponseBody() {
        }

        public GetInitVectorResponseBody(byte[] GetInitVectorResult) {
            this.GetInitVectorResult = GetInitVectorResult;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class UploadBatchDataRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Name="UploadBatchData", Namespace="http://localhost/SelnorixWebService", Order=0)]
        public KeyingToolUtilities.SelnorixService.UploadBatchDataRequestBody Body;
        
        public UploadBatchDataRequest() {
        }

        public UploadBatchDataRequest(KeyingToolUtilities.SelnorixService.UploadBatchDataRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="UploadBatchDataRequestBody", Namespace="http://localhost/SelnorixWebService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class UploadBatchDataRequestBody {
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public long batchID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public byte[] data;
        
        public UploadBatchDataRequestBody() {
        }

        public UploadBatchDataRequestBody(long batchID, byte[] data) {
            this.batchID = batchID;
            this.data = data;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class UploadBatchDataResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Name="UploadBatchDataResponse", Namespace="http://localhost/SelnorixWebService", Order=0)]
        public KeyingToolUtilities.SelnorixService.UploadBatchDataResponseBody Body;
        
        public UploadBatchDataResponse() {
        }

        public UploadBatchDataResponse(KeyingToolUtilities.SelnorixService.UploadBatchDataResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="UploadBatchDataResponseBody", Namespace="http://localhost/SelnorixWebService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class UploadBatchDataResponseBody {
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool UploadBatchDataResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int errCode;
        
        public UploadBatchDataResponseBody() {
        }

        public UploadBatchDataResponseBody(bool UploadBatchDataResult, int errCode) {
            this.UploadBatchDataResult = UploadBatchDataResult;
            this.errCode = errCode;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class UploadBatchStatsRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Name="UploadBatchStats", Namespace="http://localhost/SelnorixWebService", Order=0)]
        public KeyingToolUtilities.SelnorixService.UploadBatchStatsRequestBody Body;
        
        public UploadBatchStatsRequest() {
        }

        public UploadBatchStatsRequest(KeyingToolUtilities.SelnorixService.UploadBatchStatsRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="UploadBatchStatsRequestBody", Namespace="http://localhost/SelnorixWebService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class UploadBatchStatsRequestBody {
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public long batchID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public byte[] data;
        
        public UploadBatchStatsRequestBody() {
        }

        public UploadBatchStatsRequestBody(long batchID, byte[] data) {
            this.batchID = batchID;
            this.data = data;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class UploadBatchStatsResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Name="UploadBatchStatsResponse", Namespace="http://localhost/SelnorixWebService", Order=0)]
        public KeyingToolUtilities.SelnorixService.UploadBatchStatsResponseBody Body;
        
        public UploadBatchStatsResponse() {
        }

        public UploadBatchStatsResponse(KeyingToolUtilities.SelnorixService.UploadBatchStatsResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="UploadBatchStatsResponseBody", Namespace="http://localhost/SelnorixWebService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class UploadBatchStatsResponseBody {
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool UploadBatchStatsResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int errCode;
        
        public UploadBatchStatsResponseBody() {
        }

        public UploadBatchStatsResponseBody(bool UploadBatchStatsResult, int errCode) {
            this.UploadBatchStatsResult = UploadBatchStatsResult;
            this.errCode = errCode;
        }
    }
}
