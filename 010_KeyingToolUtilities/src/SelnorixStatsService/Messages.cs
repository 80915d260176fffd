/*
 * Defines the request and response messages exchanged with the stats service, one pair of outer
 * classes per operation. Each outer class is an unwrapped message contract with a single Body
 * member. That member's element name is the operation name for a request and the operation name
 * plus "Response" for a reply, all in one XML namespace. Each body class is a data contract whose
 * ordered members carry the operation's parameters or its single result. A call builds a body,
 * wraps it in its request class, and reads the result field from the response's Body. No class
 * here keeps shared state or checks its input.
 */
namespace KeyingToolUtilities.SelnorixStatsService {
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetUserInfoRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetUserInfo", Namespace="http://localhost/SelnorixStatsService/", Order=0)]
        public GetUserInfoRequestBody Body;
        
        /// <remarks/>
        public GetUserInfoRequest() {
        }
        
        /// <remarks/>
        public GetUserInfoRequest(GetUserInfoRequestBody Body) {
            // Stores the body as given, with no null check. A request made with the parameterless
            // constructor keeps a null Body until the field is assigned. Because IsWrapped is
            // false, no extra wrapper element is added, so the Body member's element, named
            // GetUserInfo, sits directly under the SOAP body. Changing the Name or Namespace in
            // the attribute therefore changes the XML the service receives.
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://localhost/SelnorixStatsService/")]
    public partial class GetUserInfoRequestBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool arbiter;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public System.Guid userID;
        
        /// <remarks/>
        public GetUserInfoRequestBody() {
        }
        
        /// <remarks/>
        public GetUserInfoRequestBody(bool arbiter, System.Guid userID) {
            // Both members are value types without EmitDefaultValue=false, so both are always
            // written, even at their defaults. An unset arbiter still goes out as false, and an
            // unset userID goes out as the default Guid; neither is left out. The Order values put
            // arbiter first and userID second, and the data contract serializer expects members in
            // that order when reading.
            this.arbiter = arbiter;
            // The Guid is stored unchecked, so whatever value the caller passes is the one
            // serialized.
            this.userID = userID;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetUserInfoResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetUserInfoResponse", Namespace="http://localhost/SelnorixStatsService/", Order=0)]
        public GetUserInfoResponseBody Body;
        
        /// <remarks/>
        public GetUserInfoResponse() {
        }
        
        /// <remarks/>
        public GetUserInfoResponse(GetUserInfoResponseBody Body) {
            // On a reply, the GetUserInfoResponse element is deserialized into this Body. Callers
            // then read Body.GetUserInfoResult. An instance built with the parameterless
            // constructor leaves Body null, so code reading the result must handle that case.
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://localhost/SelnorixStatsService/")]
    public partial class GetUserInfoResponseBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public userInfo GetUserInfoResult;
        
        /// <remarks/>
        public GetUserInfoResponseBody() {
        }
        
        /// <remarks/>
        public GetUserInfoResponseBody(userInfo GetUserInfoResult) {
            // GetUserInfoResult has EmitDefaultValue=false, so a null userInfo is left out of the
            // XML entirely. When the element is absent on reading, the field stays null, so a null
            // result and a missing result look the same to the caller.
            this.GetUserInfoResult = GetUserInfoResult;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetUserInfoRecentRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetUserInfoRecent", Namespace="http://localhost/SelnorixStatsService/", Order=0)]
        public GetUserInfoRecentRequestBody Body;
        
        /// <remarks/>
        public GetUserInfoRecentRequest() {
        }
        
        /// <remarks/>
        public GetUserInfoRecentRequest(GetUserInfoRecentRequestBody Body) {
            // This request has the same body shape as the GetUserInfo request. Only the element
            // name GetUserInfoRecent in the attribute above tells the two apart in the XML, so the
            // two classes must not be used in place of each other.
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://localhost/SelnorixStatsService/")]
    public partial class GetUserInfoRecentRequestBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool arbiter;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public System.Guid userID;
        
        /// <remarks/>
        public GetUserInfoRecentRequestBody() {
        }
        
        /// <remarks/>
        public GetUserInfoRecentRequestBody(bool arbiter, System.Guid userID) {
            // The layout matches GetUserInfoRequestBody: arbiter at Order 0 and userID at Order 1,
            // and both are always serialized because they are value types without
            // EmitDefaultValue=false.
            this.arbiter = arbiter;
            // No validation happens here, so reordering these members or their Order values would
            // change the element order the service sees.
            this.userID = userID;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetUserInfoRecentResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetUserInfoRecentResponse", Namespace="http://localhost/SelnorixStatsService/", Order=0)]
        public GetUserInfoRecentResponseBody Body;
        
        /// <remarks/>
        public GetUserInfoRecentResponse() {
        }
        
        /// <remarks/>
        public GetUserInfoRecentResponse(GetUserInfoRecentResponseBody Body) {
            // Holds the reply body for GetUserInfoRecent. The outer object only carries the body,
            // and all result data lives in GetUserInfoRecentResult inside it.
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://localhost/SelnorixStatsService/")]
    public partial class GetUserInfoRecentResponseBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public userInfo GetUserInfoRecentResult;
        
        /// <remarks/>
        public GetUserInfoRecentResponseBody() {
        }
        
        /// <remarks/>
        public GetUserInfoRecentResponseBody(userInfo GetUserInfoRecentResult) {
            // This result is the same userInfo type as the GetUserInfo reply but in a differently
            // named member. Because EmitDefaultValue is false, a null value is omitted when
            // written and reads back as null.
            this.GetUserInfoRecentResult = GetUserInfoRecentResult;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetUserStatsRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetUserStats", Namespace="http://localhost/SelnorixStatsService/", Order=0)]
        public GetUserStatsRequestBody Body;
        
        /// <remarks/>
        public GetUserStatsRequest() {
        }
        
        /// <remarks/>
        public GetUserStatsRequest(GetUserStatsRequestBody Body) {
            // Wraps the GetUserStats body. Unlike the user-info requests, this body carries no
            // arbiter flag, only the user identifier.
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://localhost/SelnorixStatsService/")]
    public partial class GetUserStatsRequestBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public System.Guid userID;
        
        /// <remarks/>
        public GetUserStatsRequestBody() {
        }
        
        /// <remarks/>
        public GetUserStatsRequestBody(System.Guid userID) {
            // userID is the body's only member, at Order 0. As a Guid with no EmitDefaultValue
            // setting it is always written, so the request never goes out without it.
            this.userID = userID;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetUserStatsResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetUserStatsResponse", Namespace="http://localhost/SelnorixStatsService/", Order=0)]
        public GetUserStatsResponseBody Body;
        
        /// <remarks/>
        public GetUserStatsResponse() {
        }
        
        /// <remarks/>
        public GetUserStatsResponse(GetUserStatsResponseBody Body) {
            // Carries the GetUserStatsResponse element. The statistics themselves sit one level
            // down in Body.GetUserStatsResult.
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://localhost/SelnorixStatsService/")]
    public partial class GetUserStatsResponseBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public userStats GetUserStatsResult;
        
        /// <remarks/>
        public GetUserStatsResponseBody() {
        }
        
        /// <remarks/>
        public GetUserStatsResponseBody(userStats GetUserStatsResult) {
            // The userStats result is omitted from the XML when null, because EmitDefaultValue is
            // false. A reply without that element therefore leaves this field null after reading.
            this.GetUserStatsResult = GetUserStatsResult;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetUserStatsForProjectRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetUserStatsForProject", Namespace="http://localhost/SelnorixStatsService/", Order=0)]
        public GetUserStatsForProjectRequestBody Body;
        
        /// <remarks/>
        public GetUserStatsForProjectRequest() {
        }
        
        /// <remarks/>
        public GetUserStatsForProjectRequest(GetUserStatsForProjectRequestBody Body) {
            // Wraps the project-scoped variant of the stats request. It differs from GetUserStats
            // by one extra member in its body.
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://localhost/SelnorixStatsService/")]
    public partial class GetUserStatsForProjectRequestBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public System.Guid userID;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string projectID;
        
        /// <remarks/>
        public GetUserStatsForProjectRequestBody() {
        }
        
        /// <remarks/>
        public GetUserStatsForProjectRequestBody(System.Guid userID, string projectID) {
            // userID (Order 0) is a Guid and is always written. projectID (Order 1) is a string
            // marked EmitDefaultValue=false, so a null projectID is dropped from the XML. An empty
            // string is not the type's default, so it is still written.
            this.userID = userID;
            // The project identifier is stored as given, with no trimming or format check.
            this.projectID = projectID;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetUserStatsForProjectResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetUserStatsForProjectResponse", Namespace="http://localhost/SelnorixStatsService/", Order=0)]
        public GetUserStatsForProjectResponseBody Body;
        
        /// <remarks/>
        public GetUserStatsForProjectResponse() {
        }
        
        /// <remarks/>
        public GetUserStatsForProjectResponse(GetUserStatsForProjectResponseBody Body) {
            // Holds the GetUserStatsForProjectResponse element. The result type, userStats, is the
            // same as for the unscoped stats call.
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://localhost/SelnorixStatsService/")]
    public partial class GetUserStatsForProjectResponseBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public userStats GetUserStatsForProjectResult;
        
        /// <remarks/>
        public GetUserStatsForProjectResponseBody() {
        }
        
        /// <remarks/>
        public GetUserStatsForProjectResponseBody(userStats GetUserStatsForProjectResult) {
            // A null userStats is not written, and a missing element reads back as null, so
            // callers must test the result before using it.
            this.GetUserStatsForProjectResult = GetUserStatsForProjectResult;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetLocalizedStringsRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetLocalizedStrings", Namespace="http://localhost/SelnorixStatsService/", Order=0)]
        public GetLocalizedStringsRequestBody Body;
        
        /// <remarks/>
        public GetLocalizedStringsRequest() {
        }
        
        /// <remarks/>
        public GetLocalizedStringsRequest(GetLocalizedStringsRequestBody Body) {
            // Wraps the GetLocalizedStrings body, whose three string members select which strings
            // are requested.
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://localhost/SelnorixStatsService/")]
    public partial class GetLocalizedStringsRequestBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string languageCode;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string productCode;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string featureCode;
        
        /// <remarks/>
        public GetLocalizedStringsRequestBody() {
        }
        
        /// <remarks/>
        public GetLocalizedStringsRequestBody(string languageCode, string productCode, string featureCode) {
            // All three members are strings marked EmitDefaultValue=false at Orders 0, 1 and 2.
            // Any of them left null is omitted from the XML rather than sent as an empty element.
            this.languageCode = languageCode;
            // productCode sits between languageCode and featureCode on the wire because of its
            // Order value of 1.
            this.productCode = productCode;
            // featureCode is the last member written. The constructor stores all three values
            // without checking them.
            this.featureCode = featureCode;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetLocalizedStringsResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetLocalizedStringsResponse", Namespace="http://localhost/SelnorixStatsService/", Order=0)]
        public GetLocalizedStringsResponseBody Body;
        
        /// <remarks/>
        public GetLocalizedStringsResponse() {
        }
        
        /// <remarks/>
        public GetLocalizedStringsResponse(GetLocalizedStringsResponseBody Body) {
            // Carries the GetLocalizedStringsResponse element. The strings come back inside Body
            // as a single collection object.
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://localhost/SelnorixStatsService/")]
    public partial class GetLocalizedStringsResponseBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ArrayOfLocalizedString GetLocalizedStringsResult;
        
        /// <remarks/>
        public GetLocalizedStringsResponseBody() {
        }
        
        /// <remarks/>
        public GetLocalizedStringsResponseBody(ArrayOfLocalizedString GetLocalizedStringsResult) {
            // The result is an ArrayOfLocalizedString. Because EmitDefaultValue is false, a null
            // collection is omitted and reads back as null.
            this.GetLocalizedStringsResult = GetLocalizedStringsResult;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetUserListRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetUserList", Namespace="http://localhost/SelnorixStatsService/", Order=0)]
        public GetUserListRequestBody Body;
        
        /// <remarks/>
        public GetUserListRequest() {
        }
        
        /// <remarks/>
        public GetUserListRequest(GetUserListRequestBody Body) {
            // Wraps the GetUserList body, which holds only the arbiter flag.
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://localhost/SelnorixStatsService/")]
    public partial class GetUserListRequestBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool arbiter;
        
        /// <remarks/>
        public GetUserListRequestBody() {
        }
        
        /// <remarks/>
        public GetUserListRequestBody(bool arbiter) {
            // arbiter is a bool without EmitDefaultValue=false, so it is always sent, with false
            // written explicitly rather than left out.
            this.arbiter = arbiter;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetUserListResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetUserListResponse", Namespace="http://localhost/SelnorixStatsService/", Order=0)]
        public GetUserListResponseBody Body;
        
        /// <remarks/>
        public GetUserListResponse() {
        }
        
        /// <remarks/>
        public GetUserListResponse(GetUserListResponseBody Body) {
            // Holds the GetUserListResponse element, which carries two members: the list and a
            // count.
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://localhost/SelnorixStatsService/")]
    public partial class GetUserListResponseBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ArrayOfString GetUserListResult;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int count;
        
        /// <remarks/>
        public GetUserListResponseBody() {
        }
        
        /// <remarks/>
        public GetUserListResponseBody(ArrayOfString GetUserListResult, int count) {
            // GetUserListResult (Order 0) is omitted when null. count (Order 1) is an int with no
            // EmitDefaultValue setting, so it is always written, even as 0. A reply can therefore
            // carry a count while the list itself is absent.
            this.GetUserListResult = GetUserListResult;
            // count is stored exactly as passed. Nothing here ties it to the number of entries in
            // GetUserListResult.
            this.count = count;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetProjectUserListRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetProjectUserList", Namespace="http://localhost/SelnorixStatsService/", Order=0)]
        public GetProjectUserListRequestBody Body;
        
        /// <remarks/>
        public GetProjectUserListRequest() {
        }
        
        /// <remarks/>
        public GetProjectUserListRequest(GetProjectUserListRequestBody Body) {
            // Wraps the GetProjectUserList body, which adds a project identifier to the arbiter
            // flag.
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://localhost/SelnorixStatsService/")]
    public partial class GetProjectUserListRequestBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool arbiter;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string projectID;
        
        /// <remarks/>
        public GetProjectUserListRequestBody() {
        }
        
        /// <remarks/>
        public GetProjectUserListRequestBody(bool arbiter, string projectID) {
            // arbiter (Order 0) is always written. projectID (Order 1) is a string dropped from
            // the XML when null, under EmitDefaultValue=false.
            this.arbiter = arbiter;
            // The project identifier is kept as the caller's string, with no validation.
            this.projectID = projectID;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetProjectUserListResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetProjectUserListResponse", Namespace="http://localhost/SelnorixStatsService/", Order=0)]
        public GetProjectUserListResponseBody Body;
        
        /// <remarks/>
        public GetProjectUserListResponse() {
        }
        
        /// <remarks/>
        public GetProjectUserListResponse(GetProjectUserListResponseBody Body) {
            // Holds the GetProjectUserListResponse element for the project-scoped user list.
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://localhost/SelnorixStatsService/")]
    public partial class GetProjectUserListResponseBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ArrayOfString GetProjectUserListResult;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int count;
        
        /// <remarks/>
        public GetProjectUserListResponseBody() {
        }
        
        /// <remarks/>
        public GetProjectUserListResponseBody(ArrayOfString GetProjectUserListResult, int count) {
            // The layout is the same as GetUserListResponseBody: a string collection that is
            // omitted when null, then an int count that is always serialized.
            this.GetProjectUserListResult = GetProjectUserListResult;
            // The count is an independent value. The constructor does not compute it from the
            // collection.
            this.count = count;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetCurrentProjectUserListRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetCurrentProjectUserList", Namespace="http://localhost/SelnorixStatsService/", Order=0)]
        public GetCurrentProjectUserListRequestBody Body;
        
        /// <remarks/>
        public GetCurrentProjectUserListRequest() {
        }
        
        /// <remarks/>
        public GetCurrentProjectUserListRequest(GetCurrentProjectUserListRequestBody Body) {
            // Wraps the GetCurrentProjectUserList body. Its shape is identical to
            // GetProjectUserList, so only the element name distinguishes the two requests.
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://localhost/SelnorixStatsService/")]
    public partial class GetCurrentProjectUserListRequestBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool arbiter;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string projectID;
        
        /// <remarks/>
        public GetCurrentProjectUserListRequestBody() {
        }
        
        /// <remarks/>
        public GetCurrentProjectUserListRequestBody(bool arbiter, string projectID) {
            // arbiter is a value type and is always sent. projectID is omitted when null.
            this.arbiter = arbiter;
            // The string is stored unchanged. A null here means the projectID element is absent on
            // the wire.
            this.projectID = projectID;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetCurrentProjectUserListResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetCurrentProjectUserListResponse", Namespace="http://localhost/SelnorixStatsService/", Order=0)]
        public GetCurrentProjectUserListResponseBody Body;
        
        /// <remarks/>
        public GetCurrentProjectUserListResponse() {
        }
        
        /// <remarks/>
        public GetCurrentProjectUserListResponse(GetCurrentProjectUserListResponseBody Body) {
            // Holds the GetCurrentProjectUserListResponse element.
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://localhost/SelnorixStatsService/")]
    public partial class GetCurrentProjectUserListResponseBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ArrayOfString GetCurrentProjectUserListResult;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int count;
        
        /// <remarks/>
        public GetCurrentProjectUserListResponseBody() {
        }
        
        /// <remarks/>
        public GetCurrentProjectUserListResponseBody(ArrayOfString GetCurrentProjectUserListResult, int count) {
            // The current-project list result is omitted when null, while the count member that
            // follows it is always written.
            this.GetCurrentProjectUserListResult = GetCurrentProjectUserListResult;
            // As in the other list replies, count is taken as given, not derived.
            this.count = count;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetTopUsersRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetTopUsers", Namespace="http://localhost/SelnorixStatsService/", Order=0)]
        public GetTopUsersRequestBody Body;
        
        /// <remarks/>
        public GetTopUsersRequest() {
        }
        
        /// <remarks/>
        public GetTopUsersRequest(GetTopUsersRequestBody Body) {
            // Wraps the GetTopUsers body, which carries the arbiter flag and a count.
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://localhost/SelnorixStatsService/")]
    public partial class GetTopUsersRequestBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool arbiter;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int count;
        
        /// <remarks/>
        public GetTopUsersRequestBody() {
        }
        
        /// <remarks/>
        public GetTopUsersRequestBody(bool arbiter, int count) {
            // Both members are value types that are always serialized: arbiter at Order 0 and
            // count at Order 1.
            this.arbiter = arbiter;
            // count is not range-checked here, so zero or negative values are sent exactly as
            // given.
            this.count = count;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetTopUsersResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetTopUsersResponse", Namespace="http://localhost/SelnorixStatsService/", Order=0)]
        public GetTopUsersResponseBody Body;
        
        /// <remarks/>
        public GetTopUsersResponse() {
        }
        
        /// <remarks/>
        public GetTopUsersResponse(GetTopUsersResponseBody Body) {
            // Holds the GetTopUsersResponse element.
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://localhost/SelnorixStatsService/")]
    public partial class GetTopUsersResponseBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ArrayOfUserInfo GetTopUsersResult;
        
        /// <remarks/>
        public GetTopUsersResponseBody() {
        }
        
        /// <remarks/>
        public GetTopUsersResponseBody(ArrayOfUserInfo GetTopUsersResult) {
            // The result is an ArrayOfUserInfo, so the reply is a collection of the same userInfo
            // type returned by GetUserInfo. A null collection is omitted under
            // EmitDefaultValue=false.
            this.GetTopUsersResult = GetTopUsersResult;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetTopProjectUsersRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetTopProjectUsers", Namespace="http://localhost/SelnorixStatsService/", Order=0)]
        public GetTopProjectUsersRequestBody Body;
        
        /// <remarks/>
        public GetTopProjectUsersRequest() {
        }
        
        /// <remarks/>
        public GetTopProjectUsersRequest(GetTopProjectUsersRequestBody Body) {
            // Wraps the GetTopProjectUsers body, which narrows the top-users request to one
            // project.
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://localhost/SelnorixStatsService/")]
    public partial class GetTopProjectUsersRequestBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool arbiter;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string projectID;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int count;
        
        /// <remarks/>
        public GetTopProjectUsersRequestBody() {
        }
        
        /// <remarks/>
        public GetTopProjectUsersRequestBody(bool arbiter, string projectID, int count) {
            // Three members in order: arbiter (bool, always written), projectID (string, omitted
            // when null) and count (int, always written). A null projectID is absent from the XML,
            // while count still appears.
            this.arbiter = arbiter;
            // The project identifier is stored as passed.
            this.projectID = projectID;
            // count is stored without bounds checking, the same as in GetTopUsersRequestBody.
            this.count = count;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetTopProjectUsersResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetTopProjectUsersResponse", Namespace="http://localhost/SelnorixStatsService/", Order=0)]
        public GetTopProjectUsersResponseBody Body;
        
        /// <remarks/>
        public GetTopProjectUsersResponse() {
        }
        
        /// <remarks/>
        public GetTopProjectUsersResponse(GetTopProjectUsersResponseBody Body) {
            // Holds the GetTopProjectUsersResponse element.
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://localhost/SelnorixStatsService/")]
    public partial class GetTopProjectUsersResponseBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ArrayOfUserInfo GetTopProjectUsersResult;
        
        /// <remarks/>
        public GetTopProjectUsersResponseBody() {
        }
        
        /// <remarks/>
        public GetTopProjectUsersResponseBody(ArrayOfUserInfo GetTopProjectUsersResult) {
            // The result type is the same ArrayOfUserInfo collection as GetTopUsers. A null
            // collection is not written and reads back as null.
            this.GetTopProjectUsersResult = GetTopProjectUsersResult;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetUserVoteInfoRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetUserVoteInfo", Namespace="http://localhost/SelnorixStatsService/", Order=0)]
        public GetUserVoteInfoRequestBody Body;
        
        /// <remarks/>
        public GetUserVoteInfoRequest() {
        }
        
        /// <remarks/>
        public GetUserVoteInfoRequest(GetUserVoteInfoRequestBody Body) {
            // Wraps the GetUserVoteInfo body, whose only member is the user identifier.
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://localhost/SelnorixStatsService/")]
    public partial class GetUserVoteInfoRequestBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public System.Guid userID;
        
        /// <remarks/>
        public GetUserVoteInfoRequestBody() {
        }
        
        /// <remarks/>
        public GetUserVoteInfoRequestBody(System.Guid userID) {
            // userID is a Guid at Order 0 and is always emitted, so the element is present even
            // when the value is the type's default.
            this.userID = userID;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetUserVoteInfoResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetUserVoteInfoResponse", Namespace="http://localhost/SelnorixStatsService/", Order=0)]
        public GetUserVoteInfoResponseBody Body;
        
        /// <remarks/>
        public GetUserVoteInfoResponse() {
        }
        
        /// <remarks/>
        public GetUserVoteInfoResponse(GetUserVoteInfoResponseBody Body) {
            // Holds the GetUserVoteInfoResponse element.
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://localhost/SelnorixStatsService/")]
    public partial class GetUserVoteInfoResponseBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public userVoteInfo GetUserVoteInfoResult;
        
        /// <remarks/>
        public GetUserVoteInfoResponseBody() {
        }
        
        /// <remarks/>
        public GetUserVoteInfoResponseBody(userVoteInfo GetUserVoteInfoResult) {
            // The single userVoteInfo result is omitted when null, so callers must handle a null
            // value after deserialization.
            this.GetUserVoteInfoResult = GetUserVoteInfoResult;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetUserProjectInfoRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetUserProjectInfo", Namespace="http://localhost/SelnorixStatsService/", Order=0)]
        public GetUserProjectInfoRequestBody Body;
        
        /// <remarks/>
        public GetUserProjectInfoRequest() {
        }
        
        /// <remarks/>
        public GetUserProjectInfoRequest(GetUserProjectInfoRequestBody Body) {
            // Wraps the GetUserProjectInfo body.
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://localhost/SelnorixStatsService/")]
    public partial class GetUserProjectInfoRequestBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public System.Guid userID;
        
        /// <remarks/>
        public GetUserProjectInfoRequestBody() {
        }
        
        /// <remarks/>
        public GetUserProjectInfoRequestBody(System.Guid userID) {
            // The only member is userID, which is always written because Guid is a value type and
            // no EmitDefaultValue setting is given.
            this.userID = userID;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetUserProjectInfoResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetUserProjectInfoResponse", Namespace="http://localhost/SelnorixStatsService/", Order=0)]
        public GetUserProjectInfoResponseBody Body;
        
        /// <remarks/>
        public GetUserProjectInfoResponse() {
        }
        
        /// <remarks/>
        public GetUserProjectInfoResponse(GetUserProjectInfoResponseBody Body) {
            // Holds the GetUserProjectInfoResponse element.
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://localhost/SelnorixStatsService/")]
    public partial class GetUserProjectInfoResponseBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ArrayOfProjectInfo GetUserProjectInfoResult;
        
        /// <remarks/>
        public GetUserProjectInfoResponseBody() {
        }
        
        /// <remarks/>
        public GetUserProjectInfoResponseBody(ArrayOfProjectInfo GetUserProjectInfoResult) {
            // The reply is an ArrayOfProjectInfo. Many of the project-listing operations below
            // return this same collection type, each in its own differently named member.
            this.GetUserProjectInfoResult = GetUserProjectInfoResult;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetAvailableProjectsRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetAvailableProjects", Namespace="http://localhost/SelnorixStatsService/", Order=0)]
        public GetAvailableProjectsRequestBody Body;
        
        /// <remarks/>
        public GetAvailableProjectsRequest() {
        }
        
        /// <remarks/>
        public GetAvailableProjectsRequest(GetAvailableProjectsRequestBody Body) {
            // Wraps the GetAvailableProjects body, which holds only the arbiter flag.
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://localhost/SelnorixStatsService/")]
    public partial class GetAvailableProjectsRequestBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool arbiter;
        
        /// <remarks/>
        public GetAvailableProjectsRequestBody() {
        }
        
        /// <remarks/>
        public GetAvailableProjectsRequestBody(bool arbiter) {
            // arbiter is always sent, including when false.
            this.arbiter = arbiter;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetAvailableProjectsResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetAvailableProjectsResponse", Namespace="http://localhost/SelnorixStatsService/", Order=0)]
        public GetAvailableProjectsResponseBody Body;
        
        /// <remarks/>
        public GetAvailableProjectsResponse() {
        }
        
        /// <remarks/>
        public GetAvailableProjectsResponse(GetAvailableProjectsResponseBody Body) {
            // Holds the GetAvailableProjectsResponse element.
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://localhost/SelnorixStatsService/")]
    public partial class GetAvailableProjectsResponseBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ArrayOfProjectInfo GetAvailableProjectsResult;
        
        /// <remarks/>
        public GetAvailableProjectsResponseBody() {
        }
        
        /// <remarks/>
        public GetAvailableProjectsResponseBody(ArrayOfProjectInfo GetAvailableProjectsResult) {
            // The ArrayOfProjectInfo result is left out of the XML when null, and a reply without
            // it deserializes to a null field.
            this.GetAvailableProjectsResult = GetAvailableProjectsResult;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetAvailableProjectsForUserRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetAvailableProjectsForUser", Namespace="http://localhost/SelnorixStatsService/", Order=0)]
        public GetAvailableProjectsForUserRequestBody Body;
        
        /// <remarks/>
        public GetAvailableProjectsForUserRequest() {
        }
        
        /// <remarks/>
        public GetAvailableProjectsForUserRequest(GetAvailableProjectsForUserRequestBody Body) {
            // Wraps the GetAvailableProjectsForUser body, which adds a user identifier to the
            // arbiter flag.
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://localhost/SelnorixStatsService/")]
    public partial class GetAvailableProjectsForUserRequestBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool arbiter;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public System.Guid userID;
        
        /// <remarks/>
        public GetAvailableProjectsForUserRequestBody() {
        }
        
        /// <remarks/>
        public GetAvailableProjectsForUserRequestBody(bool arbiter, System.Guid userID) {
            // arbiter at Order 0 and userID at Order 1 are both value types and are both always
            // serialized.
            this.arbiter = arbiter;
            // The Guid is stored unchecked.
            this.userID = userID;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetAvailableProjectsForUserResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetAvailableProjectsForUserResponse", Namespace="http://localhost/SelnorixStatsService/", Order=0)]
        public GetAvailableProjectsForUserResponseBody Body;
        
        /// <remarks/>
        public GetAvailableProjectsForUserResponse() {
        }
        
        /// <remarks/>
        public GetAvailableProjectsForUserResponse(GetAvailableProjectsForUserResponseBody Body) {
            // Holds the GetAvailableProjectsForUserResponse element.
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://localhost/SelnorixStatsService/")]
    public partial class GetAvailableProjectsForUserResponseBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ArrayOfProjectInfo GetAvailableProjectsForUserResult;
        
        /// <remarks/>
        public GetAvailableProjectsForUserResponseBody() {
        }
        
        /// <remarks/>
        public GetAvailableProjectsForUserResponseBody(ArrayOfProjectInfo GetAvailableProjectsForUserResult) {
            // A null project collection is omitted from the XML because EmitDefaultValue is false.
            this.GetAvailableProjectsForUserResult = GetAvailableProjectsForUserResult;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetAvailableProjectsForEveryoneRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetAvailableProjectsForEveryone", Namespace="http://localhost/SelnorixStatsService/", Order=0)]
        public GetAvailableProjectsForEveryoneRequestBody Body;
        
        /// <remarks/>
        public GetAvailableProjectsForEveryoneRequest() {
        }
        
        /// <remarks/>
        public GetAvailableProjectsForEveryoneRequest(GetAvailableProjectsForEveryoneRequestBody Body) {
            // Wraps the GetAvailableProjectsForEveryone body. Like GetAvailableProjects, it
            // carries only the arbiter flag and differs only in element name.
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://localhost/SelnorixStatsService/")]
    public partial class GetAvailableProjectsForEveryoneRequestBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool arbiter;
        
        /// <remarks/>
        public GetAvailableProjectsForEveryoneRequestBody() {
        }
        
        /// <remarks/>
        public GetAvailableProjectsForEveryoneRequestBody(bool arbiter) {
            // The flag is always written, since the bool member has no EmitDefaultValue=false.
            this.arbiter = arbiter;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetAvailableProjectsForEveryoneResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetAvailableProjectsForEveryoneResponse", Namespace="http://localhost/SelnorixStatsService/", Order=0)]
        public GetAvailableProjectsForEveryoneResponseBody Body;
        
        /// <remarks/>
        public GetAvailableProjectsForEveryoneResponse() {
        }
        
        /// <remarks/>
        public GetAvailableProjectsForEveryoneResponse(GetAvailableProjectsForEveryoneResponseBody Body) {
            // Holds the GetAvailableProjectsForEveryoneResponse element.
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://localhost/SelnorixStatsService/")]
    public partial class GetAvailableProjectsForEveryoneResponseBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ArrayOfProjectInfo GetAvailableProjectsForEveryoneResult;
        
        /// <remarks/>
        public GetAvailableProjectsForEveryoneResponseBody() {
        }
        
        /// <remarks/>
        public GetAvailableProjectsForEveryoneResponseBody(ArrayOfProjectInfo GetAvailableProjectsForEveryoneResult) {
            // The result member is omitted when null and otherwise carries an ArrayOfProjectInfo.
            this.GetAvailableProjectsForEveryoneResult = GetAvailableProjectsForEveryoneResult;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetUnAvailableProjectsForUserRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetUnAvailableProjectsForUser", Namespace="http://localhost/SelnorixStatsService/", Order=0)]
        public GetUnAvailableProjectsForUserRequestBody Body;
        
        /// <remarks/>
        public GetUnAvailableProjectsForUserRequest() {
        }
        
        /// <remarks/>
        public GetUnAvailableProjectsForUserRequest(GetUnAvailableProjectsForUserRequestBody Body) {
            // Wraps the GetUnAvailableProjectsForUser body. Its member layout matches
            // GetAvailableProjectsForUser, so only the element name separates the two.
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://localhost/SelnorixStatsService/")]
    public partial class GetUnAvailableProjectsForUserRequestBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool arbiter;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public System.Guid userID;
        
        /// <remarks/>
        public GetUnAvailableProjectsForUserRequestBody() {
        }
        
        /// <remarks/>
        public GetUnAvailableProjectsForUserRequestBody(bool arbiter, System.Guid userID) {
            // arbiter and userID are both always serialized, in Order 0 then 1.
            this.arbiter = arbiter;
            // The identifier is stored as passed.
            this.userID = userID;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetUnAvailableProjectsForUserResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetUnAvailableProjectsForUserResponse", Namespace="http://localhost/SelnorixStatsService/", Order=0)]
        public GetUnAvailableProjectsForUserResponseBody Body;
        
        /// <remarks/>
        public GetUnAvailableProjectsForUserResponse() {
        }
        
        /// <remarks/>
        public GetUnAvailableProjectsForUserResponse(GetUnAvailableProjectsForUserResponseBody Body) {
            // Holds the GetUnAvailableProjectsForUserResponse element.
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://localhost/SelnorixStatsService/")]
    public partial class GetUnAvailableProjectsForUserResponseBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ArrayOfProjectInfo GetUnAvailableProjectsForUserResult;
        
        /// <remarks/>
        public GetUnAvailableProjectsForUserResponseBody() {
        }
        
        /// <remarks/>
        public GetUnAvailableProjectsForUserResponseBody(ArrayOfProjectInfo GetUnAvailableProjectsForUserResult) {
            // The project collection is omitted when null, as in the other project-listing
            // replies.
            this.GetUnAvailableProjectsForUserResult = GetUnAvailableProjectsForUserResult;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetAvailableProjectsInRegionForUserRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetAvailableProjectsInRegionForUser", Namespace="http://localhost/SelnorixStatsService/", Order=0)]
        public GetAvailableProjectsInRegionForUserRequestBody Body;
        
        /// <remarks/>
        public GetAvailableProjectsInRegionForUserRequest() {
        }
        
        /// <remarks/>
        public GetAvailableProjectsInRegionForUserRequest(GetAvailableProjectsInRegionForUserRequestBody Body) {
            // Wraps the GetAvailableProjectsInRegionForUser body, which adds gpid to the
            // user-scoped project request.
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://localhost/SelnorixStatsService/")]
    public partial class GetAvailableProjectsInRegionForUserRequestBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool arbiter;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public System.Guid userID;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int gpid;
        
        /// <remarks/>
        public GetAvailableProjectsInRegionForUserRequestBody() {
        }
        
        /// <remarks/>
        public GetAvailableProjectsInRegionForUserRequestBody(bool arbiter, System.Guid userID, int gpid) {
            // All three members are value types written on every call: arbiter (Order 0), userID
            // (Order 1) and gpid (Order 2). A gpid of 0 is therefore sent explicitly, not omitted.
            this.arbiter = arbiter;
            // The user identifier is stored without a check.
            this.userID = userID;
            // gpid is an int stored as given. No range check is made.
            this.gpid = gpid;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetAvailableProjectsInRegionForUserResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetAvailableProjectsInRegionForUserResponse", Namespace="http://localhost/SelnorixStatsService/", Order=0)]
        public GetAvailableProjectsInRegionForUserResponseBody Body;
        
        /// <remarks/>
        public GetAvailableProjectsInRegionForUserResponse() {
        }
        
        /// <remarks/>
        public GetAvailableProjectsInRegionForUserResponse(GetAvailableProjectsInRegionForUserResponseBody Body) {
            // Holds the GetAvailableProjectsInRegionForUserResponse element.
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://localhost/SelnorixStatsService/")]
    public partial class GetAvailableProjectsInRegionForUserResponseBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ArrayOfProjectInfo GetAvailableProjectsInRegionForUserResult;
        
        /// <remarks/>
        public GetAvailableProjectsInRegionForUserResponseBody() {
        }
        
        /// <remarks/>
        public GetAvailableProjectsInRegionForUserResponseBody(ArrayOfProjectInfo GetAvailableProjectsInRegionForUserResult) {
            // A null ArrayOfProjectInfo result is not written, and an absent element reads back as
            // null.
            this.GetAvailableProjectsInRegionForUserResult = GetAvailableProjectsInRegionForUserResult;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetAvailableProjectsInRegionForEveryoneRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetAvailableProjectsInRegionForEveryone", Namespace="http://localhost/SelnorixStatsService/", Order=0)]
        public GetAvailableProjectsInRegionForEveryoneRequestBody Body;
        
        /// <remarks/>
        public GetAvailableProjectsInRegionForEveryoneRequest() {
        }
        
        /// <remarks/>
        public GetAvailableProjectsInRegionForEveryoneRequest(GetAvailableProjectsInRegionForEveryoneRequestBody Body) {
            // Wraps the GetAvailableProjectsInRegionForEveryone body, which has gpid but no
            // userID.
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://localhost/SelnorixStatsService/")]
    public partial class GetAvailableProjectsInRegionForEveryoneRequestBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool arbiter;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int gpid;
        
        /// <remarks/>
        public GetAvailableProjectsInRegionForEveryoneRequestBody() {
        }
        
        /// <remarks/>
        public GetAvailableProjectsInRegionForEveryoneRequestBody(bool arbiter, int gpid) {
            // arbiter (Order 0) and gpid (Order 1) are both always serialized, so default values
            // go out as false and 0.
            this.arbiter = arbiter;
            // gpid is stored unchecked, the same as in the user-scoped region request.
            this.gpid = gpid;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetAvailableProjectsInRegionForEveryoneResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetAvailableProjectsInRegionForEveryoneResponse", Namespace="http://localhost/SelnorixStatsService/", Order=0)]
        public GetAvailableProjectsInRegionForEveryoneResponseBody Body;
        
        /// <remarks/>
        public GetAvailableProjectsInRegionForEveryoneResponse() {
        }
        
        /// <remarks/>
        public GetAvailableProjectsInRegionForEveryoneResponse(GetAvailableProjectsInRegionForEveryoneResponseBody Body) {
            // Holds the GetAvailableProjectsInRegionForEveryoneResponse element.
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://localhost/SelnorixStatsService/")]
    public partial class GetAvailableProjectsInRegionForEveryoneResponseBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ArrayOfProjectInfo GetAvailableProjectsInRegionForEveryoneResult;
        
        /// <remarks/>
        public GetAvailableProjectsInRegionForEveryoneResponseBody() {
        }
        
        /// <remarks/>
        public GetAvailableProjectsInRegionForEveryoneResponseBody(ArrayOfProjectInfo GetAvailableProjectsInRegionForEveryoneResult) {
            // The result collection is omitted when null under EmitDefaultValue=false.
            this.GetAvailableProjectsInRegionForEveryoneResult = GetAvailableProjectsInRegionForEveryoneResult;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetCompletedProjectsRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetCompletedProjects", Namespace="http://localhost/SelnorixStatsService/", Order=0)]
        public GetCompletedProjectsRequestBody Body;
        
        /// <remarks/>
        public GetCompletedProjectsRequest() {
        }
        
        /// <remarks/>
        public GetCompletedProjectsRequest(GetCompletedProjectsRequestBody Body) {
            // Wraps the GetCompletedProjects body. That body class declares no data members, so
            // the request carries only an empty GetCompletedProjects element.
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://localhost/SelnorixStatsService/")]
    public partial class GetCompletedProjectsRequestBody {
        
        /// <remarks/>
        public GetCompletedProjectsRequestBody() {
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetCompletedProjectsResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetCompletedProjectsResponse", Namespace="http://localhost/SelnorixStatsService/", Order=0)]
        public GetCompletedProjectsResponseBody Body;
        
        /// <remarks/>
        public GetCompletedProjectsResponse() {
        }
        
        /// <remarks/>
        public GetCompletedProjectsResponse(GetCompletedProjectsResponseBody Body) {
            // Holds the GetCompletedProjectsResponse element.
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://localhost/SelnorixStatsService/")]
    public partial class GetCompletedProjectsResponseBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ArrayOfProjectInfo GetCompletedProjectsResult;
        
        /// <remarks/>
        public GetCompletedProjectsResponseBody() {
        }
        
        /// <remarks/>
        public GetCompletedProjectsResponseBody(ArrayOfProjectInfo GetCompletedProjectsResult) {
            // The completed-project list comes back as an ArrayOfProjectInfo, which is omitted
            // when null.
            this.GetCompletedProjectsResult = GetCompletedProjectsResult;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetProjectInfoRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetProjectInfo", Namespace="http://localhost/SelnorixStatsService/", Order=0)]
        public GetProjectInfoRequestBody Body;
        
        /// <remarks/>
        public GetProjectInfoRequest() {
        }
        
        /// <remarks/>
        public GetProjectInfoRequest(GetProjectInfoRequestBody Body) {
            // Wraps the GetProjectInfo body.
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://localhost/SelnorixStatsService/")]
    public partial class GetProjectInfoRequestBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string projID;
        
        /// <remarks/>
        public GetProjectInfoRequestBody() {
        }
        
        /// <remarks/>
        public GetProjectInfoRequestBody(string projID) {
            // projID is a string marked EmitDefaultValue=false, so a null value sends the request
            // without any project identifier element. This member is spelled projID, not
            // projectID, and the element name follows that spelling.
            this.projID = projID;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetProjectInfoResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetProjectInfoResponse", Namespace="http://localhost/SelnorixStatsService/", Order=0)]
        public GetProjectInfoResponseBody Body;
        
        /// <remarks/>
        public GetProjectInfoResponse() {
        }
        
        /// <remarks/>
        public GetProjectInfoResponse(GetProjectInfoResponseBody Body) {
            // Holds the GetProjectInfoResponse element.
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://localhost/SelnorixStatsService/")]
    public partial class GetProjectInfoResponseBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public projectInfo GetProjectInfoResult;
        
        /// <remarks/>
        public GetProjectInfoResponseBody() {
        }
        
        /// <remarks/>
        public GetProjectInfoResponseBody(projectInfo GetProjectInfoResult) {
            // The reply holds one projectInfo, not a collection. A null value is omitted and reads
            // back as null.
            this.GetProjectInfoResult = GetProjectInfoResult;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetUserBatchInfoRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetUserBatchInfo", Namespace="http://localhost/SelnorixStatsService/", Order=0)]
        public GetUserBatchInfoRequestBody Body;
        
        /// <remarks/>
        public GetUserBatchInfoRequest() {
        }
        
        /// <remarks/>
        public GetUserBatchInfoRequest(GetUserBatchInfoRequestBody Body) {
            // Wraps the GetUserBatchInfo body.
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://localhost/SelnorixStatsService/")]
    public partial class GetUserBatchInfoRequestBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool arbiter;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public System.Guid userID;
        
        /// <remarks/>
        public GetUserBatchInfoRequestBody() {
        }
        
        /// <remarks/>
        public GetUserBatchInfoRequestBody(bool arbiter, System.Guid userID) {
            // arbiter at Order 0 and userID at Order 1 are always serialized, matching the other
            // arbiter-plus-user requests.
            this.arbiter = arbiter;
            // The Guid is stored without validation.
            this.userID = userID;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetUserBatchInfoResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetUserBatchInfoResponse", Namespace="http://localhost/SelnorixStatsService/", Order=0)]
        public GetUserBatchInfoResponseBody Body;
        
        /// <remarks/>
        public GetUserBatchInfoResponse() {
        }
        
        /// <remarks/>
        public GetUserBatchInfoResponse(GetUserBatchInfoResponseBody Body) {
            // Holds the GetUserBatchInfoResponse element.
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://localhost/SelnorixStatsService/")]
    public partial class GetUserBatchInfoResponseBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ArrayOfBatchInfo GetUserBatchInfoResult;
        
        /// <remarks/>
        public GetUserBatchInfoResponseBody() {
        }
        
        /// <remarks/>
        public GetUserBatchInfoResponseBody(ArrayOfBatchInfo GetUserBatchInfoResult) {
            // The result is an ArrayOfBatchInfo, which is dropped from the XML when null under
            // EmitDefaultValue=false.
            this.GetUserBatchInfoResult = GetUserBatchInfoResult;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetImageSetStatisticsRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetImageSetStatistics", Namespace="http://localhost/SelnorixStatsService/", Order=0)]
        public GetImageSetStatisticsRequestBody Body;
        
        /// <remarks/>
        public GetImageSetStatisticsRequest() {
        }
        
        /// <remarks/>
        public GetImageSetStatisticsRequest(GetImageSetStatisticsRequestBody Body) {
            // Wraps the GetImageSetStatistics body, which holds a date range.
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://localhost/SelnorixStatsService/")]
    public partial class GetImageSetStatisticsRequestBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public System.DateTime startDate;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public System.DateTime endDate;
        
        /// <remarks/>
        public GetImageSetStatisticsRequestBody() {
        }
        
        /// <remarks/>
        public GetImageSetStatisticsRequestBody(System.DateTime startDate, System.DateTime endDate) {
            // Both DateTime members are always written. The data contract serializer writes each
            // value according to its Kind: a Utc value ends in Z, a Local value carries its
            // offset, and an Unspecified value carries neither. Callers should pick a Kind
            // deliberately.
            this.startDate = startDate;
            // No check ensures endDate is not earlier than startDate. The pair is sent exactly as
            // given.
            this.endDate = endDate;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetImageSetStatisticsResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetImageSetStatisticsResponse", Namespace="http://localhost/SelnorixStatsService/", Order=0)]
        public GetImageSetStatisticsResponseBody Body;
        
        /// <remarks/>
        public GetImageSetStatisticsResponse() {
        }
        
        /// <remarks/>
        public GetImageSetStatisticsResponse(GetImageSetStatisticsResponseBody Body) {
            // Holds the GetImageSetStatisticsResponse element.
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://localhost/SelnorixStatsService/")]
    public partial class GetImageSetStatisticsResponseBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ArrayOfImageSetStatistics GetImageSetStatisticsResult;
        
        /// <remarks/>
        public GetImageSetStatisticsResponseBody() {
        }
        
        /// <remarks/>
        public GetImageSetStatisticsResponseBody(ArrayOfImageSetStatistics GetImageSetStatisticsResult) {
            // The ArrayOfImageSetStatistics result is omitted when null.
            this.GetImageSetStatisticsResult = GetImageSetStatisticsResult;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetQualityStatisticsRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetQualityStatistics", Namespace="http://localhost/SelnorixStatsService/", Order=0)]
        public GetQualityStatisticsRequestBody Body;
        
        /// <remarks/>
        public GetQualityStatisticsRequest() {
        }
        
        /// <remarks/>
        public GetQualityStatisticsRequest(GetQualityStatisticsRequestBody Body) {
            // Wraps the GetQualityStatistics body, whose date-range shape matches
            // GetImageSetStatistics.
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://localhost/SelnorixStatsService/")]
    public partial class GetQualityStatisticsRequestBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public System.DateTime startDate;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public System.DateTime endDate;
        
        /// <remarks/>
        public GetQualityStatisticsRequestBody() {
        }
        
        /// <remarks/>
        public GetQualityStatisticsRequestBody(System.DateTime startDate, System.DateTime endDate) {
            // startDate (Order 0) and endDate (Order 1) are value types and always serialized. An
            // unset DateTime goes out as DateTime.MinValue rather than being left out.
            this.startDate = startDate;
            // The end date is stored without comparing it to the start date.
            this.endDate = endDate;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetQualityStatisticsResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetQualityStatisticsResponse", Namespace="http://localhost/SelnorixStatsService/", Order=0)]
        public GetQualityStatisticsResponseBody Body;
        
        /// <remarks/>
        public GetQualityStatisticsResponse() {
        }
        
        /// <remarks/>
        public GetQualityStatisticsResponse(GetQualityStatisticsResponseBody Body) {
            // Holds the GetQualityStatisticsResponse element.
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://localhost/SelnorixStatsService/")]
    public partial class GetQualityStatisticsResponseBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ArrayOfQualityStatistics GetQualityStatisticsResult;
        
        /// <remarks/>
        public GetQualityStatisticsResponseBody() {
        }
        
        /// <remarks/>
        public GetQualityStatisticsResponseBody(ArrayOfQualityStatistics GetQualityStatisticsResult) {
            // The ArrayOfQualityStatistics result is omitted when null and reads back as null when
            // absent.
            this.GetQualityStatisticsResult = GetQualityStatisticsResult;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetFailedFieldsRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetFailedFields", Namespace="http://localhost/SelnorixStatsService/", Order=0)]
        public GetFailedFieldsRequestBody Body;
        
        /// <remarks/>
        public GetFailedFieldsRequest() {
        }
        
        /// <remarks/>
        public GetFailedFieldsRequest(GetFailedFieldsRequestBody Body) {
            // Wraps the GetFailedFields body.
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://localhost/SelnorixStatsService/")]
    public partial class GetFailedFieldsRequestBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int qualityID;
        
        /// <remarks/>
        public GetFailedFieldsRequestBody() {
        }
        
        /// <remarks/>
        public GetFailedFieldsRequestBody(int qualityID) {
            // qualityID is an int with no EmitDefaultValue setting, so it is always written,
            // including a value of 0.
            this.qualityID = qualityID;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetFailedFieldsResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetFailedFieldsResponse", Namespace="http://localhost/SelnorixStatsService/", Order=0)]
        public GetFailedFieldsResponseBody Body;
        
        /// <remarks/>
        public GetFailedFieldsResponse() {
        }
        
        /// <remarks/>
        public GetFailedFieldsResponse(GetFailedFieldsResponseBody Body) {
            // Holds the GetFailedFieldsResponse element.
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://localhost/SelnorixStatsService/")]
    public partial class GetFailedFieldsResponseBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ArrayOfFailedField GetFailedFieldsResult;
        
        /// <remarks/>
        public GetFailedFieldsResponseBody() {
        }
        
        /// <remarks/>
        public GetFailedFieldsResponseBody(ArrayOfFailedField GetFailedFieldsResult) {
            // The ArrayOfFailedField result is left out of the XML when null.
            this.GetFailedFieldsResult = GetFailedFieldsResult;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetRequiredVersionRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetRequiredVersion", Namespace="http://localhost/SelnorixStatsService/", Order=0)]
        public GetRequiredVersionRequestBody Body;
        
        /// <remarks/>
        public GetRequiredVersionRequest() {
        }
        
        /// <remarks/>
        public GetRequiredVersionRequest(GetRequiredVersionRequestBody Body) {
            // Wraps the GetRequiredVersion body. That body class has no members, so the request
            // element is empty.
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://localhost/SelnorixStatsService/")]
    public partial class GetRequiredVersionRequestBody {
        
        /// <remarks/>
        public GetRequiredVersionRequestBody() {
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetRequiredVersionResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetRequiredVersionResponse", Namespace="http://localhost/SelnorixStatsService/", Order=0)]
        public GetRequiredVersionResponseBody Body;
        
        /// <remarks/>
        public GetRequiredVersionResponse() {
        }
        
        /// <remarks/>
        public GetRequiredVersionResponse(GetRequiredVersionResponseBody Body) {
            // Holds the GetRequiredVersionResponse element.
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://localhost/SelnorixStatsService/")]
    public partial class GetRequiredVersionResponseBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GetRequiredVersionResult;
        
        /// <remarks/>
        public GetRequiredVersionResponseBody() {
        }
        
        /// <remarks/>
        public GetRequiredVersionResponseBody(string GetRequiredVersionResult) {
            // The result is a plain string that is omitted when null. An empty string is still
            // written, since only null counts as the default here.
            this.GetRequiredVersionResult = GetRequiredVersionResult;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetVersionRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetVersion", Namespace="http://localhost/SelnorixStatsService/", Order=0)]
        public GetVersionRequestBody Body;
        
        /// <remarks/>
        public GetVersionRequest() {
        }
        
        /// <remarks/>
        public GetVersionRequest(GetVersionRequestBody Body) {
            // Wraps the member-less GetVersion body. The request carries no parameters.
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://localhost/SelnorixStatsService/")]
    public partial class GetVersionRequestBody {
        
        /// <remarks/>
        public GetVersionRequestBody() {
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetVersionResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetVersionResponse", Namespace="http://localhost/SelnorixStatsService/", Order=0)]
        public GetVersionResponseBody Body;
        
        /// <remarks/>
        public GetVersionResponse() {
        }
        
        /// <remarks/>
        public GetVersionResponse(GetVersionResponseBody Body) {
            // Holds the GetVersionResponse element.
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://localhost/SelnorixStatsService/")]
    public partial class GetVersionResponseBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GetVersionResult;
        
        /// <remarks/>
        public GetVersionResponseBody() {
        }
        
        /// <remarks/>
        public GetVersionResponseBody(string GetVersionResult) {
            // The version string is dropped from the XML when null.
            this.GetVersionResult = GetVersionResult;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetStagingWsUrlRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetStagingWsUrl", Namespace="http://localhost/SelnorixStatsService/", Order=0)]
        public GetStagingWsUrlRequestBody Body;
        
        /// <remarks/>
        public GetStagingWsUrlRequest() {
        }
        
        /// <remarks/>
        public GetStagingWsUrlRequest(GetStagingWsUrlRequestBody Body) {
            // Wraps the member-less GetStagingWsUrl body.
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://localhost/SelnorixStatsService/")]
    public partial class GetStagingWsUrlRequestBody {
        
        /// <remarks/>
        public GetStagingWsUrlRequestBody() {
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetStagingWsUrlResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetStagingWsUrlResponse", Namespace="http://localhost/SelnorixStatsService/", Order=0)]
        public GetStagingWsUrlResponseBody Body;
        
        /// <remarks/>
        public GetStagingWsUrlResponse() {
        }
        
        /// <remarks/>
        public GetStagingWsUrlResponse(GetStagingWsUrlResponseBody Body) {
            // Holds the GetStagingWsUrlResponse element.
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://localhost/SelnorixStatsService/")]
    public partial class GetStagingWsUrlResponseBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GetStagingWsUrlResult;
        
        /// <remarks/>
        public GetStagingWsUrlResponseBody() {
        }
        
        /// <remarks/>
        public GetStagingWsUrlResponseBody(string GetStagingWsUrlResult) {
            // The string result is omitted when null, so callers should check for null before
            // using it.
            this.GetStagingWsUrlResult = GetStagingWsUrlResult;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetVendorUpdateUrlRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetVendorUpdateUrl", Namespace="http://localhost/SelnorixStatsService/", Order=0)]
        public GetVendorUpdateUrlRequestBody Body;
        
        /// <remarks/>
        public GetVendorUpdateUrlRequest() {
        }
        
        /// <remarks/>
        public GetVendorUpdateUrlRequest(GetVendorUpdateUrlRequestBody Body) {
            // Wraps the member-less GetVendorUpdateUrl body.
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://localhost/SelnorixStatsService/")]
    public partial class GetVendorUpdateUrlRequestBody {
        
        /// <remarks/>
        public GetVendorUpdateUrlRequestBody() {
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetVendorUpdateUrlResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetVendorUpdateUrlResponse", Namespace="http://localhost/SelnorixStatsService/", Order=0)]
        public GetVendorUpdateUrlResponseBody Body;
        
        /// <remarks/>
        public GetVendorUpdateUrlResponse() {
        }
        
        /// <remarks/>
        public GetVendorUpdateUrlResponse(GetVendorUpdateUrlResponseBody Body) {
            // Holds the GetVendorUpdateUrlResponse element.
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://localhost/SelnorixStatsService/")]
    public partial class GetVendorUpdateUrlResponseBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GetVendorUpdateUrlResult;
        
        /// <remarks/>
        public GetVendorUpdateUrlResponseBody() {
        }
        
        /// <remarks/>
        public GetVendorUpdateUrlResponseBody(string GetVendorUpdateUrlResult) {
            // A null string result is not serialized and reads back as null.
            this.GetVendorUpdateUrlResult = GetVendorUpdateUrlResult;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetLiveUpdateUrlRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetLiveUpdateUrl", Namespace="http://localhost/SelnorixStatsService/", Order=0)]
        public GetLiveUpdateUrlRequestBody Body;
        
        /// <remarks/>
        public GetLiveUpdateUrlRequest() {
        }
        
        /// <remarks/>
        public GetLiveUpdateUrlRequest(GetLiveUpdateUrlRequestBody Body) {
            // Wraps the member-less GetLiveUpdateUrl body.
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://localhost/SelnorixStatsService/")]
    public partial class GetLiveUpdateUrlRequestBody {
        
        /// <remarks/>
        public GetLiveUpdateUrlRequestBody() {
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetLiveUpdateUrlResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetLiveUpdateUrlResponse", Namespace="http://localhost/SelnorixStatsService/", Order=0)]
        public GetLiveUpdateUrlResponseBody Body;
        
        /// <remarks/>
        public GetLiveUpdateUrlResponse() {
        }
        
        /// <remarks/>
        public GetLiveUpdateUrlResponse(GetLiveUpdateUrlResponseBody Body) {
            // Holds the GetLiveUpdateUrlResponse element.
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://localhost/SelnorixStatsService/")]
    public partial class GetLiveUpdateUrlResponseBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GetLiveUpdateUrlResult;
        
        /// <remarks/>
        public GetLiveUpdateUrlResponseBody() {
        }
        
        /// <remarks/>
        public GetLiveUpdateUrlResponseBody(string GetLiveUpdateUrlResult) {
            // The string result follows the same rule as the other single-string replies: it is
            // omitted when null.
            this.GetLiveUpdateUrlResult = GetLiveUpdateUrlResult;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetStagingUpdateUrlRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetStagingUpdateUrl", Namespace="http://localhost/SelnorixStatsService/", Order=0)]
        public GetStagingUpdateUrlRequestBody Body;
        
        /// <remarks/>
        public GetStagingUpdateUrlRequest() {
        }
        
        /// <remarks/>
        public GetStagingUpdateUrlRequest(GetStagingUpdateUrlRequestBody Body) {
            // Wraps the member-less GetStagingUpdateUrl body.
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://localhost/SelnorixStatsService/")]
    public partial class GetStagingUpdateUrlRequestBody {
        
        /// <remarks/>
        public GetStagingUpdateUrlRequestBody() {
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetStagingUpdateUrlResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetStagingUpdateUrlResponse", Namespace="http://localhost/SelnorixStatsService/", Order=0)]
        public GetStagingUpdateUrlResponseBody Body;
        
        /// <remarks/>
        public GetStagingUpdateUrlResponse() {
        }
        
        /// <remarks/>
        public GetStagingUpdateUrlResponse(GetStagingUpdateUrlResponseBody Body) {
            // Holds the GetStagingUpdateUrlResponse element.
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://localhost/SelnorixStatsService/")]
    public partial class GetStagingUpdateUrlResponseBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GetStagingUpdateUrlResult;
        
        /// <remarks/>
        public GetStagingUpdateUrlResponseBody() {
        }
        
        /// <remarks/>
        public GetStagingUpdateUrlResponseBody(string GetStagingUpdateUrlResult) {
            // A null string result is left out of the XML.
            this.GetStagingUpdateUrlResult = GetStagingUpdateUrlResult;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetVendorNewsUrlRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetVendorNewsUrl", Namespace="http://localhost/SelnorixStatsService/", Order=0)]
        public GetVendorNewsUrlRequestBody Body;
        
        /// <remarks/>
        public GetVendorNewsUrlRequest() {
        }
        
        /// <remarks/>
        public GetVendorNewsUrlRequest(GetVendorNewsUrlRequestBody Body) {
            // Wraps the member-less GetVendorNewsUrl body.
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://localhost/SelnorixStatsService/")]
    public partial class GetVendorNewsUrlRequestBody {
        
        /// <remarks/>
        public GetVendorNewsUrlRequestBody() {
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetVendorNewsUrlResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetVendorNewsUrlResponse", Namespace="http://localhost/SelnorixStatsService/", Order=0)]
        public GetVendorNewsUrlResponseBody Body;
        
        /// <remarks/>
        public GetVendorNewsUrlResponse() {
        }
        
        /// <remarks/>
        public GetVendorNewsUrlResponse(GetVendorNewsUrlResponseBody Body) {
            // Holds the GetVendorNewsUrlResponse element.
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://localhost/SelnorixStatsService/")]
    public partial class GetVendorNewsUrlResponseBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GetVendorNewsUrlResult;
        
        /// <remarks/>
        public GetVendorNewsUrlResponseBody() {
        }
        
        /// <remarks/>
        public GetVendorNewsUrlResponseBody(string GetVendorNewsUrlResult) {
            // The string result is omitted when null under EmitDefaultValue=false.
            this.GetVendorNewsUrlResult = GetVendorNewsUrlResult;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetLiveWsUrlRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetLiveWsUrl", Namespace="http://localhost/SelnorixStatsService/", Order=0)]
        public GetLiveWsUrlRequestBody Body;
        
        /// <remarks/>
        public GetLiveWsUrlRequest() {
        }
        
        /// <remarks/>
        public GetLiveWsUrlRequest(GetLiveWsUrlRequestBody Body) {
            // Wraps the member-less GetLiveWsUrl body.
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://localhost/SelnorixStatsService/")]
    public partial class GetLiveWsUrlRequestBody {
        
        /// <remarks/>
        public GetLiveWsUrlRequestBody() {
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetLiveWsUrlResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetLiveWsUrlResponse", Namespace="http://localhost/SelnorixStatsService/", Order=0)]
        public GetLiveWsUrlResponseBody Body;
        
        /// <remarks/>
        public GetLiveWsUrlResponse() {
        }
        
        /// <remarks/>
        public GetLiveWsUrlResponse(GetLiveWsUrlResponseBody Body) {
            // Holds the GetLiveWsUrlResponse element.
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://localhost/SelnorixStatsService/")]
    public partial class GetLiveWsUrlResponseBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GetLiveWsUrlResult;
        
        /// <remarks/>
        public GetLiveWsUrlResponseBody() {
        }
        
        /// <remarks/>
        public GetLiveWsUrlResponseBody(string GetLiveWsUrlResult) {
            // A null string result is absent from the XML and reads back as null.
            this.GetLiveWsUrlResult = GetLiveWsUrlResult;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetKeyingToolLinkURLsRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetKeyingToolLinkURLs", Namespace="http://localhost/SelnorixStatsService/", Order=0)]
        public GetKeyingToolLinkURLsRequestBody Body;
        
        /// <remarks/>
        public GetKeyingToolLinkURLsRequest() {
        }
        
        /// <remarks/>
        public GetKeyingToolLinkURLsRequest(GetKeyingToolLinkURLsRequestBody Body) {
            // Wraps the member-less GetKeyingToolLinkURLs body.
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://localhost/SelnorixStatsService/")]
    public partial class GetKeyingToolLinkURLsRequestBody {
        
        /// <remarks/>
        public GetKeyingToolLinkURLsRequestBody() {
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetKeyingToolLinkURLsResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetKeyingToolLinkURLsResponse", Namespace="http://localhost/SelnorixStatsService/", Order=0)]
        public GetKeyingToolLinkURLsResponseBody Body;
        
        /// <remarks/>
        public GetKeyingToolLinkURLsResponse() {
        }
        
        /// <remarks/>
        public GetKeyingToolLinkURLsResponse(GetKeyingToolLinkURLsResponseBody Body) {
            // Holds the GetKeyingToolLinkURLsResponse element.
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://localhost/SelnorixStatsService/")]
    public partial class GetKeyingToolLinkURLsResponseBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ArrayOfLinkURLInfo GetKeyingToolLinkURLsResult;
        
        /// <remarks/>
        public GetKeyingToolLinkURLsResponseBody() {
        }
        
        /// <remarks/>
        public GetKeyingToolLinkURLsResponseBody(ArrayOfLinkURLInfo GetKeyingToolLinkURLsResult) {
            // The reply is an ArrayOfLinkURLInfo collection, which is omitted when null.
            this.GetKeyingToolLinkURLsResult = GetKeyingToolLinkURLsResult;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetReviewOptionsRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetReviewOptions", Namespace="http://localhost/SelnorixStatsService/", Order=0)]
        public GetReviewOptionsRequestBody Body;
        
        /// <remarks/>
        public GetReviewOptionsRequest() {
        }
        
        /// <remarks/>
        public GetReviewOptionsRequest(GetReviewOptionsRequestBody Body) {
            // Wraps the GetReviewOptions body.
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://localhost/SelnorixStatsService/")]
    public partial class GetReviewOptionsRequestBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string projectID;
        
        /// <remarks/>
        public GetReviewOptionsRequestBody() {
        }
        
        /// <remarks/>
        public GetReviewOptionsRequestBody(string projectID) {
            // projectID is the only member. It is a string omitted when null, so a null value
            // sends an empty GetReviewOptions element.
            this.projectID = projectID;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetReviewOptionsResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetReviewOptionsResponse", Namespace="http://localhost/SelnorixStatsService/", Order=0)]
        public GetReviewOptionsResponseBody Body;
        
        /// <remarks/>
        public GetReviewOptionsResponse() {
        }
        
        /// <remarks/>
        public GetReviewOptionsResponse(GetReviewOptionsResponseBody Body) {
            // Holds the GetReviewOptionsResponse element.
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://localhost/SelnorixStatsService/")]
    public partial class GetReviewOptionsResponseBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ArrayOfReviewOption GetReviewOptionsResult;
        
        /// <remarks/>
        public GetReviewOptionsResponseBody() {
        }
        
        /// <remarks/>
        public GetReviewOptionsResponseBody(ArrayOfReviewOption GetReviewOptionsResult) {
            // The ArrayOfReviewOption result is omitted when null.
            this.GetReviewOptionsResult = GetReviewOptionsResult;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SubmitReviewRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SubmitReview", Namespace="http://localhost/SelnorixStatsService/", Order=0)]
        public SubmitReviewRequestBody Body;
        
        /// <remarks/>
        public SubmitReviewRequest() {
        }
        
        /// <remarks/>
        public SubmitReviewRequest(SubmitReviewRequestBody Body) {
            // Wraps the SubmitReview body. This is the one request here that sends a collection to
            // the service instead of only reading data back.
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://localhost/SelnorixStatsService/")]
    public partial class SubmitReviewRequestBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public System.Guid userID;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public long batchID;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public ArrayOfReviewResponse reviewResponses;
        
        /// <remarks/>
        public SubmitReviewRequestBody() {
        }
        
        /// <remarks/>
        public SubmitReviewRequestBody(System.Guid userID, long batchID, ArrayOfReviewResponse reviewResponses) {
            // userID (Order 0, Guid) and batchID (Order 1, long) are value types and always
            // written. reviewResponses (Order 2) is omitted when null. A submit with a null
            // collection therefore still carries the user and batch identifiers.
            this.userID = userID;
            // batchID is a long. It is stored as passed, with no range check.
            this.batchID = batchID;
            // The collection is stored as given. The constructor does not check whether it is null
            // or empty.
            this.reviewResponses = reviewResponses;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SubmitReviewResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SubmitReviewResponse", Namespace="http://localhost/SelnorixStatsService/", Order=0)]
        public SubmitReviewResponseBody Body;
        
        /// <remarks/>
        public SubmitReviewResponse() {
        }
        
        /// <remarks/>
        public SubmitReviewResponse(SubmitReviewResponseBody Body) {
            // Holds the SubmitReviewResponse element.
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://localhost/SelnorixStatsService/")]
    public partial class SubmitReviewResponseBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool SubmitReviewResult;
        
        /// <remarks/>
        public SubmitReviewResponseBody() {
        }
        
        /// <remarks/>
        public SubmitReviewResponseBody(bool SubmitReviewResult) {
            // SubmitReviewResult is a bool without EmitDefaultValue=false, so it is always
            // written. If the element were absent on reading, the field would keep its default of
            // false, so a false result cannot be told apart from a missing one.
            this.SubmitReviewResult = SubmitReviewResult;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetProjectFeedbackStatisticsRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetProjectFeedbackStatistics", Namespace="http://localhost/SelnorixStatsService/", Order=0)]
        public GetProjectFeedbackStatisticsRequestBody Body;
        
        /// <remarks/>
        public GetProjectFeedbackStatisticsRequest() {
        }
        
        /// <remarks/>
        public GetProjectFeedbackStatisticsRequest(GetProjectFeedbackStatisticsRequestBody Body) {
            // Wraps the GetProjectFeedbackStatistics body.
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://localhost/SelnorixStatsService/")]
    public partial class GetProjectFeedbackStatisticsRequestBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public System.Guid userID;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string projectID;
        
        /// <remarks/>
        public GetProjectFeedbackStatisticsRequestBody() {
        }
        
        /// <remarks/>
        public GetProjectFeedbackStatisticsRequestBody(System.Guid userID, string projectID) {
            // userID (Order 0) is always written. projectID (Order 1) is omitted when null.
            this.userID = userID;
            // The project string is stored without validation.
            this.projectID = projectID;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetProjectFeedbackStatisticsResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetProjectFeedbackStatisticsResponse", Namespace="http://localhost/SelnorixStatsService/", Order=0)]
        public GetProjectFeedbackStatisticsResponseBody Body;
        
        /// <remarks/>
        public GetProjectFeedbackStatisticsResponse() {
        }
        
        /// <remarks/>
        public GetProjectFeedbackStatisticsResponse(GetProjectFeedbackStatisticsResponseBody Body) {
            // Holds the GetProjectFeedbackStatisticsResponse element.
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://localhost/SelnorixStatsService/")]
    public partial class GetProjectFeedbackStatisticsResponseBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public byte[] GetProjectFeedbackStatisticsResult;
        
        /// <remarks/>
        public GetProjectFeedbackStatisticsResponseBody() {
        }
        
        /// <remarks/>
        public GetProjectFeedbackStatisticsResponseBody(byte[] GetProjectFeedbackStatisticsResult) {
            // The result is a byte array, which the data contract serializer writes as base64
            // text. A null array is omitted under EmitDefaultValue=false. The array reference is
            // stored directly, so later changes to the caller's array show through this field.
            this.GetProjectFeedbackStatisticsResult = GetProjectFeedbackStatisticsResult;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetReviewResultsForProjectRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetReviewResultsForProject", Namespace="http://localhost/SelnorixStatsService/", Order=0)]
        public GetReviewResultsForProjectRequestBody Body;
        
        /// <remarks/>
        public GetReviewResultsForProjectRequest() {
        }
        
        /// <remarks/>
        public GetReviewResultsForProjectRequest(GetReviewResultsForProjectRequestBody Body) {
            // Wraps the GetReviewResultsForProject body.
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://localhost/SelnorixStatsService/")]
    public partial class GetReviewResultsForProjectRequestBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string projectID;
        
        /// <remarks/>
        public GetReviewResultsForProjectRequestBody() {
        }
        
        /// <remarks/>
        public GetReviewResultsForProjectRequestBody(string projectID) {
            // projectID is the body's only member and is omitted when null.
            this.projectID = projectID;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetReviewResultsForProjectResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetReviewResultsForProjectResponse", Namespace="http://localhost/SelnorixStatsService/", Order=0)]
        public GetReviewResultsForProjectResponseBody Body;
        
        /// <remarks/>
        public GetReviewResultsForProjectResponse() {
        }
        
        /// <remarks/>
        public GetReviewResultsForProjectResponse(GetReviewResultsForProjectResponseBody Body) {
            // Holds the GetReviewResultsForProjectResponse element.
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://localhost/SelnorixStatsService/")]
    public partial class GetReviewResultsForProjectResponseBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ArrayOfReviewResult GetReviewResultsForProjectResult;
        
        /// <remarks/>
        public GetReviewResultsForProjectResponseBody() {
        }
        
        /// <remarks/>
        public GetReviewResultsForProjectResponseBody(ArrayOfReviewResult GetReviewResultsForProjectResult) {
            // The ArrayOfReviewResult result is left out of the XML when null.
            this.GetReviewResultsForProjectResult = GetReviewResultsForProjectResult;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetStatsFolderRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetStatsFolder", Namespace="http://localhost/SelnorixStatsService/", Order=0)]
        public GetStatsFolderRequestBody Body;
        
        /// <remarks/>
        public GetStatsFolderRequest() {
        }
        
        /// <remarks/>
        public GetStatsFolderRequest(GetStatsFolderRequestBody Body) {
            // Wraps the member-less GetStatsFolder body.
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://localhost/SelnorixStatsService/")]
    public partial class GetStatsFolderRequestBody {
        
        /// <remarks/>
        public GetStatsFolderRequestBody() {
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetStatsFolderResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetStatsFolderResponse", Namespace="http://localhost/SelnorixStatsService/", Order=0)]
        public GetStatsFolderResponseBody Body;
        
        /// <remarks/>
        public GetStatsFolderResponse() {
        }
        
        /// <remarks/>
        public GetStatsFolderResponse(GetStatsFolderResponseBody Body) {
            // Holds the GetStatsFolderResponse element.
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://localhost/SelnorixStatsService/")]
    public partial class GetStatsFolderResponseBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GetStatsFolderResult;
        
        /// <remarks/>
        public GetStatsFolderResponseBody() {
        }
        
        /// <remarks/>
        public GetStatsFolderResponseBody(string GetStatsFolderResult) {
            // The folder string is omitted when null and reads back as null when absent.
            this.GetStatsFolderResult = GetStatsFolderResult;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class LogEventRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="LogEvent", Namespace="http://localhost/SelnorixStatsService/", Order=0)]
        public LogEventRequestBody Body;
        
        /// <remarks/>
        public LogEventRequest() {
        }
        
        /// <remarks/>
        public LogEventRequest(LogEventRequestBody Body) {
            // Wraps the LogEvent body, which has the most members of any request here.
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://localhost/SelnorixStatsService/")]
    public partial class LogEventRequestBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public System.Guid userID;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string username;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string sEvent;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string source;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string token;
        
        /// <remarks/>
        public LogEventRequestBody() {
        }
        
        /// <remarks/>
        public LogEventRequestBody(System.Guid userID, string username, string sEvent, string source, string token) {
            // userID (Order 0) is a Guid and is always written. The four strings that follow are
            // each marked EmitDefaultValue=false, so any of them that is null is dropped from the
            // XML while the others keep their relative order.
            this.userID = userID;
            // username is written at Order 1, directly after userID.
            this.username = username;
            // sEvent is written at Order 2.
            this.sEvent = sEvent;
            // source is written at Order 3.
            this.source = source;
            // token is the last member, at Order 4. Like the other strings, it is stored unchecked
            // and omitted when null.
            this.token = token;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class LogEventResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="LogEventResponse", Namespace="http://localhost/SelnorixStatsService/", Order=0)]
        public LogEventResponseBody Body;
        
        /// <remarks/>
        public LogEventResponse() {
        }
        
        /// <remarks/>
        public LogEventResponse(LogEventResponseBody Body) {
            // Holds the LogEventResponse element. Unlike most replies, the reply body here carries
            // a status code instead of a data result.
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://localhost/SelnorixStatsService/")]
    public partial class LogEventResponseBody {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int errCode;
        
        /// <remarks/>
        public LogEventResponseBody() {
        }
        
        /// <remarks/>
        public LogEventResponseBody(int errCode) {
            // errCode is an int without EmitDefaultValue=false, so it is always written. A reply
            // missing the element would leave the field at its default of 0, the same value as an
            // explicit 0.
            this.errCode = errCode;
        }
    }
}
