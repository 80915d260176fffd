using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace KeyingToolUtilities.SelnorixService
{
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProjectRecord", Namespace="http://localhost/SelnorixWebService")]
    public class ProjectRecord : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string projectIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string projNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string projDescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string documentLanguageField;
        
        private int numberOfBatchesToKeyField;
        
        private int numberOfBatchesToArbitrateField;
        
        private int numberOfBatchesToReviewField;
        
        private double percentCompleteField;
        
        private int difficultyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string locationCodesField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string projectID {
            get {
                return this.projectIDField;
            }
            set {
                if ((object.ReferenceEquals(this.projectIDField, value) != true)) {
                    this.projectIDField = value;
                    this.RaisePropertyChanged("projectID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string projName {
            get {
                return this.projNameField;
            }
            set {
                if ((object.ReferenceEquals(this.projNameField, value) != true)) {
                    this.projNameField = value;
                    this.RaisePropertyChanged("projName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string projDescription {
            get {
                return this.projDescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.projDescriptionField, value) != true)) {
                    this.projDescriptionField = value;
                    this.RaisePropertyChanged("projDescription");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string documentLanguage {
            get {
                return this.documentLanguageField;
            }
            set {
                if ((object.ReferenceEquals(this.documentLanguageField, value) != true)) {
                    this.documentLanguageField = value;
                    this.RaisePropertyChanged("documentLanguage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
        public int numberOfBatchesToKey {
            get {
                return this.numberOfBatchesToKeyField;
            }
            set {
                if ((this.numberOfBatchesToKeyField.Equals(value) != true)) {
                    this.numberOfBatchesToKeyField = value;
                    this.RaisePropertyChanged("numberOfBatchesToKey");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=5)]
        public int numberOfBatchesToArbitrate {
            get {
                return this.numberOfBatchesToArbitrateField;
            }
            set {
                if ((this.numberOfBatchesToArbitrateField.Equals(value) != true)) {
                    this.numberOfBatchesToArbitrateField = value;
                    this.RaisePropertyChanged("numberOfBatchesToArbitrate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=6)]
        public int numberOfBatchesToReview {
            get {
                return this.numberOfBatchesToReviewField;
            }
            set {
                if ((this.numberOfBatchesToReviewField.Equals(value) != true)) {
                    this.numberOfBatchesToReviewField = value;
                    this.RaisePropertyChanged("numberOfBatchesToReview");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=7)]
        public double percentComplete {
            get {
                return this.percentCompleteField;
            }
            set {
                if ((this.percentCompleteField.Equals(value) != true)) {
                    this.percentCompleteField = value;
                    this.RaisePropertyChanged("percentComplete");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=8)]
        public int difficulty {
            get {
                return this.difficultyField;
            }
            set {
                if ((this.difficultyField.Equals(value) != true)) {
                    this.difficultyField = value;
                    this.RaisePropertyChanged("difficulty");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string locationCodes {
            get {
                return this.locationCodesField;
            }
            set {
                if ((object.ReferenceEquals(this.locationCodesField, value) != true)) {
                    this.locationCodesField = value;
                    this.RaisePropertyChanged("locationCodes");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
