using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace KeyingToolUtilities.SelnorixService
{
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FieldEdit", Namespace="http://localhost/SelnorixWebService")]
    public class FieldEdit : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string fieldNameField;
        
        private int imageNumberField;
        
        private int sequenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string keyedDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string correctedDataField;
        
        private int diffCountField;
        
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
        public string fieldName {
            get {
                return this.fieldNameField;
            }
            set {
                if ((object.ReferenceEquals(this.fieldNameField, value) != true)) {
                    this.fieldNameField = value;
                    this.RaisePropertyChanged("fieldName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int imageNumber {
            get {
                return this.imageNumberField;
            }
            set {
                if ((this.imageNumberField.Equals(value) != true)) {
                    this.imageNumberField = value;
                    this.RaisePropertyChanged("imageNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int sequence {
            get {
                return this.sequenceField;
            }
            set {
                if ((this.sequenceField.Equals(value) != true)) {
                    this.sequenceField = value;
                    this.RaisePropertyChanged("sequence");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string keyedData {
            get {
                return this.keyedDataField;
            }
            set {
                if ((object.ReferenceEquals(this.keyedDataField, value) != true)) {
                    this.keyedDataField = value;
                    this.RaisePropertyChanged("keyedData");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string correctedData {
            get {
                return this.correctedDataField;
            }
            set {
                if ((object.ReferenceEquals(this.correctedDataField, value) != true)) {
                    this.correctedDataField = value;
                    this.RaisePropertyChanged("correctedData");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=5)]
        public int diffCount {
            get {
                return this.diffCountField;
            }
            set {
                if ((this.diffCountField.Equals(value) != true)) {
                    this.diffCountField = value;
                    this.RaisePropertyChanged("diffCount");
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
