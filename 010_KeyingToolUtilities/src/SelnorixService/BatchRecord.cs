using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace KeyingToolUtilities.SelnorixService
{
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BatchRecord", Namespace="http://localhost/SelnorixWebService")]
    public class BatchRecord : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private long batchIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string batchNameField;
        
        private KeyerType keyerField;
        
        private batchStatus statusField;
        
        private System.DateTime expirationDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string projectIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string projectNameField;
        
        private int documentCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string imagePathField;
        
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
        public long batchID {
            get {
                return this.batchIDField;
            }
            set {
                if ((this.batchIDField.Equals(value) != true)) {
                    this.batchIDField = value;
                    this.RaisePropertyChanged("batchID");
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public batchStatus status {
            get {
                return this.statusField;
            }
            set {
                if ((this.statusField.Equals(value) != true)) {
                    this.statusField = value;
                    this.RaisePropertyChanged("status");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
        public System.DateTime expirationDate {
            get {
                return this.expirationDateField;
            }
            set {
                if ((this.expirationDateField.Equals(value) != true)) {
                    this.expirationDateField = value;
                    this.RaisePropertyChanged("expirationDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=7)]
        public int documentCount {
            get {
                return this.documentCountField;
            }
            set {
                if ((this.documentCountField.Equals(value) != true)) {
                    this.documentCountField = value;
                    this.RaisePropertyChanged("documentCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string imagePath {
            get {
                return this.imagePathField;
            }
            set {
                if ((object.ReferenceEquals(this.imagePathField, value) != true)) {
                    this.imagePathField = value;
                    this.RaisePropertyChanged("imagePath");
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
