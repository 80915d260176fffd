using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace KeyingToolUtilities.SelnorixService
{
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CancelBatchRecord", Namespace="http://localhost/SelnorixWebService")]
    public class CancelBatchRecord : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private long batchInstanceIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string batchNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string projectIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string projectNameField;
        
        private KeyerType keyerField;
        
        private int cancelCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string explanationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string documentLanguageField;
        
        private double percentCompleteField;
        
        private int difficultyField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long batchInstanceID {
            get {
                return this.batchInstanceIDField;
            }
            set {
                if ((this.batchInstanceIDField.Equals(value) != true)) {
                    this.batchInstanceIDField = value;
                    this.RaisePropertyChanged("batchInstanceID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string batchName {
            get {
                return this.batchNameField;
            }
            set {
                if ((object.ReferenceEquals(this.batchNameField, value) != true)) {
                    this.batchNameField = value;
                    this.RaisePropertyChanged("batchName");
                }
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string projectName {
            get {
                return this.projectNameField;
            }
            set {
                if ((object.ReferenceEquals(this.projectNameField, value) != true)) {
                    this.projectNameField = value;
                    this.RaisePropertyChanged("projectName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
        public KeyerType keyer {
            get {
                return this.keyerField;
            }
            set {
                if ((this.keyerField.Equals(value) != true)) {
                    this.keyerField = value;
                    this.RaisePropertyChanged("keyer");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=5)]
        public int cancelCount {
            get {
                return this.cancelCountField;
            }
            set {
                if ((this.cancelCountField.Equals(value) != true)) {
                    this.cancelCountField = value;
                    this.RaisePropertyChanged("cancelCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string explanation {
            get {
                return this.explanationField;
            }
            set {
                if ((object.ReferenceEquals(this.explanationField, value) != true)) {
                    this.explanationField = value;
                    this.RaisePropertyChanged("explanation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=8)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=9)]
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
