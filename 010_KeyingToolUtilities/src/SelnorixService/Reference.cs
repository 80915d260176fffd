namespace KeyingToolUtilities.SelnorixService {
    using System.Runtime.Serialization;
    using System;

    [System.Runtime.Serialization.DataContractAttribute(Name="SetTCAcceptedDate2RequestBody", Namespace="http://localhost/SelnorixWebService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class SetTCAcceptedDate2RequestBody {
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public KeyingToolUtilities.SelnorixService.SourceType sourceID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sourceDescription;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string countryCode;
        
        public SetTCAcceptedDate2RequestBody() {
        }

        public SetTCAcceptedDate2RequestBody(KeyingToolUtilities.SelnorixService.SourceType sourceID, string sourceDescription, string countryCode) {
            this.sourceID = sourceID;
            this.sourceDescription = sourceDescription;
            this.countryCode = countryCode;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="SetTCAcceptedDate3RequestBody", Namespace="http://localhost/SelnorixWebService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class SetTCAcceptedDate3RequestBody {
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int sourceID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sourceDescription;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string countryCode;
        
        public SetTCAcceptedDate3RequestBody() {
        }

        public SetTCAcceptedDate3RequestBody(int sourceID, string sourceDescription, string countryCode) {
            this.sourceID = sourceID;
            this.sourceDescription = sourceDescription;
            this.countryCode = countryCode;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="GetTCAcceptedDateResponse", WrapperNamespace="http://localhost/SelnorixWebService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetTCAcceptedDateResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://localhost/SelnorixWebService", Order=0)]
        public System.Nullable<System.DateTime> GetTCAcceptedDateResult;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://localhost/SelnorixWebService", Order=1)]
        public int errCode;
        
        public GetTCAcceptedDateResponse() {
        }

        public GetTCAcceptedDateResponse(System.Nullable<System.DateTime> GetTCAcceptedDateResult, int errCode) {
            this.GetTCAcceptedDateResult = GetTCAcceptedDateResult;
            this.errCode = errCode;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="TCAcceptedResponse", WrapperNamespace="http://localhost/SelnorixWebService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class TCAcceptedResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://localhost/SelnorixWebService", Order=0)]
        public bool TCAcceptedResult;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://localhost/SelnorixWebService", Order=1)]
        public int errCode;
        
        public TCAcceptedResponse() {
        }

        public TCAcceptedResponse(bool TCAcceptedResult, int errCode) {
            this.TCAcceptedResult = TCAcceptedResult;
            this.errCode = errCode;
        }
    }
}
