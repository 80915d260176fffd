#pragma warning disable 1591

namespace KeyingToolUtilities.SelnorixStatsService {
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="surveyOptionInfo", Namespace="http://localhost/SelnorixStatsService/")]
    public partial class surveyOptionInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Backing store for ExtensionData. NonSerialized matters only to formatters that honour
        /// the class's SerializableAttribute; it stops them writing the captured XML, while
        /// DataContractSerializer reaches this data through the ExtensionData property instead.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Required, and it carries no Order, so it is written before surveyOption (1), optionOrder
        /// (2) and voteCount (3); a message lacking this element fails to deserialize instead of
        /// leaving 0 here.
        /// </summary>
        private int surveyOptionIDField;
        
        /// <summary>
        /// OptionalField lets a SerializableAttribute stream that lacks this field still load,
        /// leaving null; the matching data member has EmitDefaultValue=false, so a null option text
        /// is left out of the XML altogether.
        /// </summary>
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string surveyOptionField;
        
        /// <summary>
        /// Required int; a new instance holds 0 until assigned, and because required members are
        /// written even at their default, an unset order goes out as 0 rather than being omitted.
        /// </summary>
        private int optionOrderField;
        
        /// <summary>
        /// voteCount is also required, so reading insists on the element; it has no null state,
        /// only 0 as the initial value.
        /// </summary>
        private int voteCountField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            // Null until a read meets elements this contract does not declare;
            // DataContractSerializer then stores them here and writes them back out when the same
            // object is serialized again, so unknown fields survive a round trip.
            get {
                return this.extensionDataField;
            }
            set {
                // The serializer assigns this during reads. Unlike the data properties, this
                // setter raises no PropertyChanged, so listeners are never told when the extension
                // payload is replaced.
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int surveyOptionID {
            get {
                return this.surveyOptionIDField;
            }
            set {
                // int.Equals compares values, so writing 5 over 5 skips both the store and the
                // event; only a different number reaches the two lines below.
                if ((this.surveyOptionIDField.Equals(value) != true)) {
                    this.surveyOptionIDField = value;
                    // Raised after the field is updated, so a handler that reads surveyOptionID
                    // back inside the callback already sees the new value.
                    this.RaisePropertyChanged("surveyOptionID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string surveyOption {
            get {
                return this.surveyOptionField;
            }
            set {
                // Tests identity, not text: a fresh string instance with the same characters as
                // the current one still replaces the field and fires PropertyChanged, while
                // assigning null when the field is already null does nothing.
                if ((object.ReferenceEquals(this.surveyOptionField, value) != true)) {
                    this.surveyOptionField = value;
                    this.RaisePropertyChanged("surveyOption");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public int optionOrder {
            get {
                return this.optionOrderField;
            }
            set {
                // DataMember sits on the property, so the serializer fills this value through the
                // setter on reads; the freshly created object has no subscribers at that point, so
                // no event fires during deserialization.
                if ((this.optionOrderField.Equals(value) != true)) {
                    this.optionOrderField = value;
                    this.RaisePropertyChanged("optionOrder");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public int voteCount {
            get {
                return this.voteCountField;
            }
            set {
                // The comparison runs before the store: assigning -1 over 0 changes the field and
                // notifies, and a later 0 over -1 notifies again; the setter places no range limit
                // on counts.
                if ((this.voteCountField.Equals(value) != true)) {
                    this.voteCountField = value;
                    this.RaisePropertyChanged("voteCount");
                }
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            // Takes a local copy of the delegate so a handler removed on another thread between
            // the null check and the call cannot cause a NullReferenceException; the copy may
            // still call a handler that was removed a moment earlier.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // No subscribers means a null delegate, in which case the new value is stored without
            // any notification.
            if ((propertyChanged != null)) {
                // Sends this instance as sender and the literal property name; listeners that
                // match on the name rely on each setter passing the exact property spelling.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ArrayOfProjectInfo", Namespace="http://localhost/SelnorixStatsService/", ItemName="projectInfo")]
    public partial class ArrayOfProjectInfo : System.Collections.Generic.List<KeyingToolUtilities.SelnorixStatsService.projectInfo> {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="projectInfo", Namespace="http://localhost/SelnorixStatsService/")]
    public partial class projectInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Holds elements received for this project that the contract does not name, so they can be
        /// sent back unchanged; NonSerialized keeps it out of SerializableAttribute-based
        /// formatting.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// projectID and projectName have no Order, so they are written first, sorted by name
        /// (projectID before projectName), followed by keyedRecords at Order 2 through
        /// messageBoardURL at Order 11; no member uses Order 1, which leaves the sequence
        /// unaffected.
        /// </summary>
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string projectIDField;
        
        /// <summary>
        /// Optional on both paths: a SerializableAttribute stream may lack the field, and with
        /// EmitDefaultValue=false a null name is omitted from XML and reads back as null.
        /// </summary>
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string projectNameField;
        
        /// <summary>
        /// A long, so counts above int.MaxValue (2147483647) are carried; required, so the element
        /// must be present in every incoming projectInfo.
        /// </summary>
        private long keyedRecordsField;
        
        private long arbitratedRecordsField;
        
        /// <summary>
        /// Kept as free text; nothing in this class restricts which status strings are accepted.
        /// </summary>
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string projectStatusField;
        
        /// <summary>
        /// Required double; the class does not scale or clamp it, so whatever number the message
        /// carries, e.g. 0.5 or 50, is stored as is.
        /// </summary>
        private double percentCompleteField;
        
        /// <summary>
        /// accuracyRate, difficulty and priority are plain required ints with no range checks in
        /// their setters.
        /// </summary>
        private int accuracyRateField;
        
        private int difficultyField;
        
        private int priorityField;
        
        /// <summary>
        /// gpidList is a single string, not a collection contract; any structure inside it is left
        /// to the code that reads it.
        /// </summary>
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string gpidListField;
        
        /// <summary>
        /// DBID is a required long written at Order 10, between gpidList and messageBoardURL.
        /// </summary>
        private long DBIDField;
        
        /// <summary>
        /// Optional text; null is omitted when serializing, and the setter performs no format
        /// check.
        /// </summary>
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string messageBoardURLField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                // Filled on read with project elements the contract does not declare and written
                // back on send.
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string projectID {
            get {
                return this.projectIDField;
            }
            set {
                // A reference comparison, so replacing the ID with a different string object
                // carrying the same text still counts as a change and notifies.
                if ((object.ReferenceEquals(this.projectIDField, value) != true)) {
                    this.projectIDField = value;
                    this.RaisePropertyChanged("projectID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string projectName {
            get {
                return this.projectNameField;
            }
            set {
                // Setting null clears the name; the next serialization omits the projectName
                // element entirely because EmitDefaultValue is false.
                if ((object.ReferenceEquals(this.projectNameField, value) != true)) {
                    this.projectNameField = value;
                    this.RaisePropertyChanged("projectName");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public long keyedRecords {
            get {
                return this.keyedRecordsField;
            }
            set {
                // long.Equals checks value equality: keyedRecords going from 1000 to 1000 raises
                // nothing, from 1000 to 1001 raises one event.
                if ((this.keyedRecordsField.Equals(value) != true)) {
                    this.keyedRecordsField = value;
                    this.RaisePropertyChanged("keyedRecords");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public long arbitratedRecords {
            get {
                return this.arbitratedRecordsField;
            }
            set {
                // Independent of keyedRecords; the setter does not compare or constrain
                // arbitratedRecords against it.
                if ((this.arbitratedRecordsField.Equals(value) != true)) {
                    this.arbitratedRecordsField = value;
                    this.RaisePropertyChanged("arbitratedRecords");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string projectStatus {
            get {
                return this.projectStatusField;
            }
            set {
                // If the incoming string is a different instance, copying it over fires the event
                // even when the text is identical.
                if ((object.ReferenceEquals(this.projectStatusField, value) != true)) {
                    this.projectStatusField = value;
                    this.RaisePropertyChanged("projectStatus");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=5)]
        public double percentComplete {
            get {
                return this.percentCompleteField;
            }
            set {
                // double.Equals treats NaN as equal to NaN, unlike ==, so assigning double.NaN
                // while the field already holds NaN raises no second event; 0.0 and -0.0 also
                // compare equal here, so switching between them stores nothing.
                if ((this.percentCompleteField.Equals(value) != true)) {
                    this.percentCompleteField = value;
                    this.RaisePropertyChanged("percentComplete");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=6)]
        public int accuracyRate {
            get {
                return this.accuracyRateField;
            }
            set {
                // Assigning accuracyRate raises its own event only; no other property such as
                // percentComplete is recalculated or notified.
                if ((this.accuracyRateField.Equals(value) != true)) {
                    this.accuracyRateField = value;
                    this.RaisePropertyChanged("accuracyRate");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=7)]
        public int difficulty {
            get {
                return this.difficultyField;
            }
            set {
                // difficulty uses the same value test; 0 is both the initial value and a value
                // that is still written, since the member is required.
                if ((this.difficultyField.Equals(value) != true)) {
                    this.difficultyField = value;
                    this.RaisePropertyChanged("difficulty");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=8)]
        public int priority {
            get {
                return this.priorityField;
            }
            set {
                // priority is compared and stored like the other ints; nothing in this class
                // orders or sorts projects by it.
                if ((this.priorityField.Equals(value) != true)) {
                    this.priorityField = value;
                    this.RaisePropertyChanged("priority");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string gpidList {
            get {
                return this.gpidListField;
            }
            set {
                // Reference test on gpidList: assigning a newly built string equal in content
                // still counts as a change.
                if ((object.ReferenceEquals(this.gpidListField, value) != true)) {
                    this.gpidListField = value;
                    this.RaisePropertyChanged("gpidList");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=10)]
        public long DBID {
            get {
                return this.DBIDField;
            }
            set {
                // DBID updates only on a numeric change; because it is a long, values past
                // 2147483647 are stored without wrapping.
                if ((this.DBIDField.Equals(value) != true)) {
                    this.DBIDField = value;
                    this.RaisePropertyChanged("DBID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public string messageBoardURL {
            get {
                return this.messageBoardURLField;
            }
            set {
                // Last member at Order 11, so it is the final element written for a projectInfo.
                if ((object.ReferenceEquals(this.messageBoardURLField, value) != true)) {
                    this.messageBoardURLField = value;
                    this.RaisePropertyChanged("messageBoardURL");
                }
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            // The local copy guards against the event being unsubscribed on another thread between
            // the test and the call.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                // Handlers run synchronously on the thread that called the setter, before the
                // setter returns.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ArrayOfBatchInfo", Namespace="http://localhost/SelnorixStatsService/", ItemName="batchInfo")]
    public partial class ArrayOfBatchInfo : System.Collections.Generic.List<KeyingToolUtilities.SelnorixStatsService.batchInfo> {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="batchInfo", Namespace="http://localhost/SelnorixStatsService/")]
    public partial class batchInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Captures batch elements this contract does not declare so they survive being sent back;
        /// SerializableAttribute formatters skip it.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// batchID, batchName and checkOut carry no Order and are written first in name order
        /// (batchID, batchName, checkOut); Expiration follows at Order 3, then projectID (4)
        /// through difficulty (8).
        /// </summary>
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string batchIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string batchNameField;
        
        /// <summary>
        /// Required DateTime: a batchInfo built in code and never given a check-out time sends
        /// DateTime.MinValue rather than omitting the element.
        /// </summary>
        private System.DateTime checkOutField;
        
        /// <summary>
        /// Unlike its neighbours this member starts with a capital letter, and the data member
        /// takes the property name as its element name, so the XML element is Expiration with a
        /// capital E.
        /// </summary>
        private System.DateTime ExpirationField;
        
        /// <summary>
        /// projectID, projectName and projectStatus repeat fields of projectInfo as separate copies
        /// on the batch; changing a projectInfo instance does not update them.
        /// </summary>
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string projectIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string projectNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string projectStatusField;
        
        /// <summary>
        /// projectPercentComplete is a required double; its setter uses double.Equals, so NaN over
        /// NaN counts as no change.
        /// </summary>
        private double projectPercentCompleteField;
        
        private int difficultyField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                // Null for a batch whose XML had no undeclared elements.
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string batchID {
            get {
                return this.batchIDField;
            }
            set {
                // batchID uses reference comparison, so two equal strings from separate sources
                // cause a notification even though the value is the same.
                if ((object.ReferenceEquals(this.batchIDField, value) != true)) {
                    this.batchIDField = value;
                    this.RaisePropertyChanged("batchID");
                }
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime checkOut {
            get {
                return this.checkOutField;
            }
            set {
                // DateTime.Equals compares ticks only and ignores Kind, so assigning a Utc value
                // with the same ticks over a Local one is treated as no change: the field keeps
                // its old Kind and no event fires.
                if ((this.checkOutField.Equals(value) != true)) {
                    this.checkOutField = value;
                    this.RaisePropertyChanged("checkOut");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public System.DateTime Expiration {
            get {
                return this.ExpirationField;
            }
            set {
                // Same tick-based test as checkOut. The setter does not compare Expiration with
                // checkOut, so an expiration earlier than the check-out time is stored as given.
                if ((this.ExpirationField.Equals(value) != true)) {
                    this.ExpirationField = value;
                    this.RaisePropertyChanged("Expiration");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string projectStatus {
            get {
                return this.projectStatusField;
            }
            set {
                if ((object.ReferenceEquals(this.projectStatusField, value) != true)) {
                    this.projectStatusField = value;
                    this.RaisePropertyChanged("projectStatus");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=7)]
        public double projectPercentComplete {
            get {
                return this.projectPercentCompleteField;
            }
            set {
                // A change of projectPercentComplete notifies only for this property;
                // projectStatus is not touched.
                if ((this.projectPercentCompleteField.Equals(value) != true)) {
                    this.projectPercentCompleteField = value;
                    this.RaisePropertyChanged("projectPercentComplete");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=8)]
        public int difficulty {
            get {
                return this.difficultyField;
            }
            set {
                // difficulty, at Order 8, is the last element written for a batchInfo.
                if ((this.difficultyField.Equals(value) != true)) {
                    this.difficultyField = value;
                    this.RaisePropertyChanged("difficulty");
                }
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            // Snapshot of the subscriber list; handlers added while this call runs are not invoked
            // for this change.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ArrayOfImageSetStatistics", Namespace="http://localhost/SelnorixStatsService/", ItemName="imageSetStatistics")]
    public partial class ArrayOfImageSetStatistics : System.Collections.Generic.List<KeyingToolUtilities.SelnorixStatsService.imageSetStatistics> {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="imageSetStatistics", Namespace="http://localhost/SelnorixStatsService/")]
    public partial class imageSetStatistics : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Undeclared elements of an image set entry are held here and written back on send.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// imageSetName alone has no Order, so it is written first; imageSetID (1) through keyCount
        /// (11) follow in numeric order.
        /// </summary>
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string imageSetNameField;
        
        /// <summary>
        /// imageSetID is an int, while projectID in the same record is a string; the class converts
        /// neither into the other.
        /// </summary>
        private int imageSetIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string projectIDField;
        
        /// <summary>
        /// imageCount, like the other counts, is a required int with no range or sign check.
        /// </summary>
        private int imageCountField;
        
        /// <summary>
        /// startDate and endDate are independent required DateTime values; nothing keeps endDate at
        /// or after startDate.
        /// </summary>
        private System.DateTime startDateField;
        
        private System.DateTime endDateField;
        
        /// <summary>
        /// stepType is carried as a bare int; this class defines no named values for it.
        /// </summary>
        private int stepTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string userNameField;
        
        /// <summary>
        /// duration is an int whose unit the class does not state or convert; it is stored exactly
        /// as received.
        /// </summary>
        private int durationField;
        
        private int recordCountField;
        
        /// <summary>
        /// charCount and keyCount are separate ints; nothing derives one from the other or from
        /// recordCount.
        /// </summary>
        private int charCountField;
        
        private int keyCountField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string imageSetName {
            get {
                return this.imageSetNameField;
            }
            set {
                // A null name is dropped from outgoing XML; a non-null name, even an empty one, is
                // written.
                if ((object.ReferenceEquals(this.imageSetNameField, value) != true)) {
                    this.imageSetNameField = value;
                    this.RaisePropertyChanged("imageSetName");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public int imageSetID {
            get {
                return this.imageSetIDField;
            }
            set {
                // Value comparison on imageSetID, so assigning the same ID again from a refreshed
                // message leaves bindings quiet.
                if ((this.imageSetIDField.Equals(value) != true)) {
                    this.imageSetIDField = value;
                    this.RaisePropertyChanged("imageSetID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public int imageCount {
            get {
                return this.imageCountField;
            }
            set {
                if ((this.imageCountField.Equals(value) != true)) {
                    this.imageCountField = value;
                    this.RaisePropertyChanged("imageCount");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
        public System.DateTime startDate {
            get {
                return this.startDateField;
            }
            set {
                // The comparison ignores DateTimeKind: a startDate with the same ticks but a
                // different Kind is treated as unchanged and the old Kind is kept.
                if ((this.startDateField.Equals(value) != true)) {
                    this.startDateField = value;
                    this.RaisePropertyChanged("startDate");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=5)]
        public System.DateTime endDate {
            get {
                return this.endDateField;
            }
            set {
                // endDate follows the same ticks-only rule as startDate.
                if ((this.endDateField.Equals(value) != true)) {
                    this.endDateField = value;
                    this.RaisePropertyChanged("endDate");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=6)]
        public int stepType {
            get {
                return this.stepTypeField;
            }
            set {
                if ((this.stepTypeField.Equals(value) != true)) {
                    this.stepTypeField = value;
                    this.RaisePropertyChanged("stepType");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string userName {
            get {
                return this.userNameField;
            }
            set {
                // userName is compared by reference; a name with the same characters in a
                // different instance still triggers a notification.
                if ((object.ReferenceEquals(this.userNameField, value) != true)) {
                    this.userNameField = value;
                    this.RaisePropertyChanged("userName");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=8)]
        public int duration {
            get {
                return this.durationField;
            }
            set {
                // duration notifies once per distinct value; assigning the same number repeatedly
                // has no further effect.
                if ((this.durationField.Equals(value) != true)) {
                    this.durationField = value;
                    this.RaisePropertyChanged("duration");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=9)]
        public int recordCount {
            get {
                return this.recordCountField;
            }
            set {
                if ((this.recordCountField.Equals(value) != true)) {
                    this.recordCountField = value;
                    this.RaisePropertyChanged("recordCount");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=10)]
        public int charCount {
            get {
                return this.charCountField;
            }
            set {
                if ((this.charCountField.Equals(value) != true)) {
                    this.charCountField = value;
                    this.RaisePropertyChanged("charCount");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=11)]
        public int keyCount {
            get {
                return this.keyCountField;
            }
            set {
                // keyCount is the last member (Order 11) and so the last element of each
                // imageSetStatistics entry.
                if ((this.keyCountField.Equals(value) != true)) {
                    this.keyCountField = value;
                    this.RaisePropertyChanged("keyCount");
                }
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            // Each imageSetStatistics instance has its own invocation list; items inside an
            // ArrayOfImageSetStatistics notify independently, and the list, a plain List<T>,
            // raises nothing when items are added or removed.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="qualityStatistics", Namespace="http://localhost/SelnorixStatsService/")]
    public partial class qualityStatistics : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Holds undeclared elements of a quality record for the return trip.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// imageSetName and projectID have no Order and are written first, in that name order;
        /// keyerImageSetID (2) to charAccuracy (11) follow.
        /// </summary>
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string imageSetNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string projectIDField;
        
        /// <summary>
        /// keyerImageSetID and reviewerImageSetID are separate required ints; the class does not
        /// check that they differ or that they match any imageSetStatistics entry.
        /// </summary>
        private int keyerImageSetIDField;
        
        private int reviewerImageSetIDField;
        
        /// <summary>
        /// keyDate and reviewDate are stored independently; no ordering between them is enforced.
        /// </summary>
        private System.DateTime keyDateField;
        
        private System.DateTime reviewDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string keyerNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string reviewerNameField;
        
        /// <summary>
        /// fieldCount and failedFieldCount are not tied together here: a failedFieldCount larger
        /// than fieldCount is stored as given.
        /// </summary>
        private int fieldCountField;
        
        private int failedFieldCountField;
        
        /// <summary>
        /// fieldAccuracy and charAccuracy are doubles read from the message, not computed from the
        /// counts in this class; e.g. fieldCount 10 and failedFieldCount 2 leave fieldAccuracy at
        /// whatever value was sent.
        /// </summary>
        private double fieldAccuracyField;
        
        private double charAccuracyField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string imageSetName {
            get {
                return this.imageSetNameField;
            }
            set {
                if ((object.ReferenceEquals(this.imageSetNameField, value) != true)) {
                    this.imageSetNameField = value;
                    this.RaisePropertyChanged("imageSetName");
                }
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public int keyerImageSetID {
            get {
                return this.keyerImageSetIDField;
            }
            set {
                if ((this.keyerImageSetIDField.Equals(value) != true)) {
                    this.keyerImageSetIDField = value;
                    this.RaisePropertyChanged("keyerImageSetID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public int reviewerImageSetID {
            get {
                return this.reviewerImageSetIDField;
            }
            set {
                if ((this.reviewerImageSetIDField.Equals(value) != true)) {
                    this.reviewerImageSetIDField = value;
                    this.RaisePropertyChanged("reviewerImageSetID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
        public System.DateTime keyDate {
            get {
                return this.keyDateField;
            }
            set {
                if ((this.keyDateField.Equals(value) != true)) {
                    this.keyDateField = value;
                    this.RaisePropertyChanged("keyDate");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=5)]
        public System.DateTime reviewDate {
            get {
                return this.reviewDateField;
            }
            set {
                // reviewDate notifies on any tick difference, even a single tick, but not on a
                // change of Kind alone.
                if ((this.reviewDateField.Equals(value) != true)) {
                    this.reviewDateField = value;
                    this.RaisePropertyChanged("reviewDate");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string keyerName {
            get {
                return this.keyerNameField;
            }
            set {
                // keyerName and reviewerName are compared by reference, so swapping one for an
                // equal copy notifies.
                if ((object.ReferenceEquals(this.keyerNameField, value) != true)) {
                    this.keyerNameField = value;
                    this.RaisePropertyChanged("keyerName");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string reviewerName {
            get {
                return this.reviewerNameField;
            }
            set {
                if ((object.ReferenceEquals(this.reviewerNameField, value) != true)) {
                    this.reviewerNameField = value;
                    this.RaisePropertyChanged("reviewerName");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=8)]
        public int fieldCount {
            get {
                return this.fieldCountField;
            }
            set {
                if ((this.fieldCountField.Equals(value) != true)) {
                    this.fieldCountField = value;
                    this.RaisePropertyChanged("fieldCount");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=9)]
        public int failedFieldCount {
            get {
                return this.failedFieldCountField;
            }
            set {
                if ((this.failedFieldCountField.Equals(value) != true)) {
                    this.failedFieldCountField = value;
                    this.RaisePropertyChanged("failedFieldCount");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=10)]
        public double fieldAccuracy {
            get {
                return this.fieldAccuracyField;
            }
            set {
                // double.Equals here: +0.0 and -0.0 count as equal, and NaN counts as equal to
                // NaN, so neither transition raises an event.
                if ((this.fieldAccuracyField.Equals(value) != true)) {
                    this.fieldAccuracyField = value;
                    this.RaisePropertyChanged("fieldAccuracy");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=11)]
        public double charAccuracy {
            get {
                return this.charAccuracyField;
            }
            set {
                // charAccuracy, at Order 11, is the final element written for a qualityStatistics
                // record.
                if ((this.charAccuracyField.Equals(value) != true)) {
                    this.charAccuracyField = value;
                    this.RaisePropertyChanged("charAccuracy");
                }
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            // A handler that throws propagates out of the property setter, and by then the field
            // already holds the new value.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="failedField", Namespace="http://localhost/SelnorixStatsService/")]
    public partial class failedField : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Holds undeclared elements of a failed field entry for the return trip.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// imageNumber is required with no Order, so it is written before fieldName (1), keyedData
        /// (2), correctedData (3) and diffCount (4).
        /// </summary>
        private int imageNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string fieldNameField;
        
        /// <summary>
        /// keyedData and correctedData are stored side by side as plain strings; this class does
        /// not compare them.
        /// </summary>
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string keyedDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string correctedDataField;
        
        /// <summary>
        /// diffCount is received as a number, not computed from the two data strings; e.g.
        /// keyedData "abc" and correctedData "abd" leave diffCount at whatever the message carried.
        /// </summary>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string keyedData {
            get {
                return this.keyedDataField;
            }
            set {
                // A null keyedData is left out of the XML; an empty string is still written as an
                // empty element.
                if ((object.ReferenceEquals(this.keyedDataField, value) != true)) {
                    this.keyedDataField = value;
                    this.RaisePropertyChanged("keyedData");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string correctedData {
            get {
                return this.correctedDataField;
            }
            set {
                // Assigning correctedData raises only its own notification; diffCount is not
                // touched.
                if ((object.ReferenceEquals(this.correctedDataField, value) != true)) {
                    this.correctedDataField = value;
                    this.RaisePropertyChanged("correctedData");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
        public int diffCount {
            get {
                return this.diffCountField;
            }
            set {
                // diffCount notifies on a value change only; 0 over 0 is silent.
                if ((this.diffCountField.Equals(value) != true)) {
                    this.diffCountField = value;
                    this.RaisePropertyChanged("diffCount");
                }
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            // Handler exceptions are not caught here, so they surface to whoever set the property.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ArrayOfString", Namespace="http://localhost/SelnorixStatsService/", ItemName="string")]
    public partial class ArrayOfString : System.Collections.Generic.List<string> {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ArrayOfLocalizedString", Namespace="http://localhost/SelnorixStatsService/", ItemName="localizedString")]
    public partial class ArrayOfLocalizedString : System.Collections.Generic.List<KeyingToolUtilities.SelnorixStatsService.localizedString> {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="localizedString", Namespace="http://localhost/SelnorixStatsService/")]
    public partial class localizedString : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Holds undeclared elements of a localized string entry.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// stringID is a required long and the first element written; stringCode (1) and stringText
        /// (2) follow.
        /// </summary>
        private long stringIDField;
        
        /// <summary>
        /// stringCode and stringText are both optional: either may be null, in which case its
        /// element is omitted on output.
        /// </summary>
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string stringCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string stringTextField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long stringID {
            get {
                return this.stringIDField;
            }
            set {
                // long.Equals value test; the same ID assigned twice notifies once.
                if ((this.stringIDField.Equals(value) != true)) {
                    this.stringIDField = value;
                    this.RaisePropertyChanged("stringID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string stringCode {
            get {
                return this.stringCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.stringCodeField, value) != true)) {
                    this.stringCodeField = value;
                    this.RaisePropertyChanged("stringCode");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string stringText {
            get {
                return this.stringTextField;
            }
            set {
                // stringText is replaced whenever a different string object is assigned, even one
                // with identical text.
                if ((object.ReferenceEquals(this.stringTextField, value) != true)) {
                    this.stringTextField = value;
                    this.RaisePropertyChanged("stringText");
                }
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            // Copies the handler list before invoking it, so unsubscribing during the call does
            // not affect this notification.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="userInfo", Namespace="http://localhost/SelnorixStatsService/")]
    public partial class userInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Holds undeclared elements of a userInfo record.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// recordCount has no Order and comes first; accuracyRate (1) and startDate (2) follow. All
        /// three are required, so a userInfo element missing any of them fails to read.
        /// </summary>
        private int recordCountField;
        
        private int accuracyRateField;
        
        /// <summary>
        /// startDate is DateTime.MinValue in a new instance and is written even then, since the
        /// member is required.
        /// </summary>
        private System.DateTime startDateField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int recordCount {
            get {
                return this.recordCountField;
            }
            set {
                if ((this.recordCountField.Equals(value) != true)) {
                    this.recordCountField = value;
                    this.RaisePropertyChanged("recordCount");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public int accuracyRate {
            get {
                return this.accuracyRateField;
            }
            set {
                if ((this.accuracyRateField.Equals(value) != true)) {
                    this.accuracyRateField = value;
                    this.RaisePropertyChanged("accuracyRate");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public System.DateTime startDate {
            get {
                return this.startDateField;
            }
            set {
                // The DateTime comparison ignores Kind; only a tick difference updates the field.
                if ((this.startDateField.Equals(value) != true)) {
                    this.startDateField = value;
                    this.RaisePropertyChanged("startDate");
                }
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            // Notifies synchronously; the setter does not return until every handler has run.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ArrayOfUserInfo", Namespace="http://localhost/SelnorixStatsService/", ItemName="userInfo")]
    public partial class ArrayOfUserInfo : System.Collections.Generic.List<KeyingToolUtilities.SelnorixStatsService.userInfo> {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="userStats", Namespace="http://localhost/SelnorixStatsService/")]
    public partial class userStats : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// userStats declares no data members, so all child elements of a received userStats are
        /// kept in this field and reappear only when the object is serialized again.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                // The only access to what a userStats message carried; the contents are an opaque
                // ExtensionDataObject and are not exposed as typed properties.
                return this.extensionDataField;
            }
            set {
                // Assigning null drops whatever was captured, so a later send carries none of the
                // received child elements.
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            // The name argument is forwarded unchanged in PropertyChangedEventArgs; no check is
            // made that it names a real property.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="userVoteInfo", Namespace="http://localhost/SelnorixStatsService/")]
    public partial class userVoteInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Holds undeclared elements of a vote record.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// surveyDescription is the only member without an Order, so it is written first, followed
        /// by surveyStartDate (1) to surveyOptions (5).
        /// </summary>
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string surveyDescriptionField;
        
        /// <summary>
        /// surveyStartDate and surveyEndDate are required and independent; nothing here checks that
        /// the end follows the start.
        /// </summary>
        private System.DateTime surveyStartDateField;
        
        private System.DateTime surveyEndDateField;
        
        /// <summary>
        /// surveyRecordsPerVote and userAvailableVoteCount are plain ints from the message; this
        /// class does not compute one from the other.
        /// </summary>
        private int surveyRecordsPerVoteField;
        
        private int userAvailableVoteCountField;
        
        /// <summary>
        /// surveyOptions holds an ArrayOfSurveyOptionInfo, a List of surveyOptionInfo written with
        /// surveyOptionInfo item elements; a null list omits the element, an empty list writes an
        /// empty one.
        /// </summary>
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private KeyingToolUtilities.SelnorixStatsService.ArrayOfSurveyOptionInfo surveyOptionsField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string surveyDescription {
            get {
                return this.surveyDescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.surveyDescriptionField, value) != true)) {
                    this.surveyDescriptionField = value;
                    this.RaisePropertyChanged("surveyDescription");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public System.DateTime surveyStartDate {
            get {
                return this.surveyStartDateField;
            }
            set {
                if ((this.surveyStartDateField.Equals(value) != true)) {
                    this.surveyStartDateField = value;
                    this.RaisePropertyChanged("surveyStartDate");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public System.DateTime surveyEndDate {
            get {
                return this.surveyEndDateField;
            }
            set {
                if ((this.surveyEndDateField.Equals(value) != true)) {
                    this.surveyEndDateField = value;
                    this.RaisePropertyChanged("surveyEndDate");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public int surveyRecordsPerVote {
            get {
                return this.surveyRecordsPerVoteField;
            }
            set {
                if ((this.surveyRecordsPerVoteField.Equals(value) != true)) {
                    this.surveyRecordsPerVoteField = value;
                    this.RaisePropertyChanged("surveyRecordsPerVote");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
        public int userAvailableVoteCount {
            get {
                return this.userAvailableVoteCountField;
            }
            set {
                // userAvailableVoteCount changes only when assigned; nothing in this class
                // decrements it.
                if ((this.userAvailableVoteCountField.Equals(value) != true)) {
                    this.userAvailableVoteCountField = value;
                    this.RaisePropertyChanged("userAvailableVoteCount");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public KeyingToolUtilities.SelnorixStatsService.ArrayOfSurveyOptionInfo surveyOptions {
            get {
                return this.surveyOptionsField;
            }
            set {
                // Compares list references: adding or removing options inside the current list
                // raises nothing, and a new list must be assigned for listeners on surveyOptions
                // to hear of it. Each surveyOptionInfo inside still raises its own events.
                if ((object.ReferenceEquals(this.surveyOptionsField, value) != true)) {
                    this.surveyOptionsField = value;
                    this.RaisePropertyChanged("surveyOptions");
                }
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            // Same snapshot-then-invoke pattern as the other contracts, with this userVoteInfo as
            // sender.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ArrayOfSurveyOptionInfo", Namespace="http://localhost/SelnorixStatsService/", ItemName="surveyOptionInfo")]
    public partial class ArrayOfSurveyOptionInfo : System.Collections.Generic.List<KeyingToolUtilities.SelnorixStatsService.surveyOptionInfo> {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ArrayOfQualityStatistics", Namespace="http://localhost/SelnorixStatsService/", ItemName="qualityStatistics")]
    public partial class ArrayOfQualityStatistics : System.Collections.Generic.List<KeyingToolUtilities.SelnorixStatsService.qualityStatistics> {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ArrayOfFailedField", Namespace="http://localhost/SelnorixStatsService/", ItemName="failedField")]
    public partial class ArrayOfFailedField : System.Collections.Generic.List<KeyingToolUtilities.SelnorixStatsService.failedField> {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ArrayOfLinkURLInfo", Namespace="http://localhost/SelnorixStatsService/", ItemName="linkURLInfo")]
    public partial class ArrayOfLinkURLInfo : System.Collections.Generic.List<KeyingToolUtilities.SelnorixStatsService.linkURLInfo> {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="linkURLInfo", Namespace="http://localhost/SelnorixStatsService/")]
    public partial class linkURLInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Holds undeclared elements of a link entry.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// linkName has no Order and is written first; the six language URLs follow at Orders 1 to
        /// 6 in the sequence English, German, French, Italian, Spanish, Swedish.
        /// </summary>
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string linkNameField;
        
        /// <summary>
        /// Each language URL is optional and independent; a missing one stays null and nothing
        /// falls back to linkURLEnglish.
        /// </summary>
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string linkURLEnglishField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string linkURLGermanField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string linkURLFrenchField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string linkURLItalianField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string linkURLSpanishField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string linkURLSwedishField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string linkName {
            get {
                return this.linkNameField;
            }
            set {
                if ((object.ReferenceEquals(this.linkNameField, value) != true)) {
                    this.linkNameField = value;
                    this.RaisePropertyChanged("linkName");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string linkURLEnglish {
            get {
                return this.linkURLEnglishField;
            }
            set {
                // Strings are stored as given; the setter neither parses nor validates the URL.
                if ((object.ReferenceEquals(this.linkURLEnglishField, value) != true)) {
                    this.linkURLEnglishField = value;
                    this.RaisePropertyChanged("linkURLEnglish");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string linkURLGerman {
            get {
                return this.linkURLGermanField;
            }
            set {
                if ((object.ReferenceEquals(this.linkURLGermanField, value) != true)) {
                    this.linkURLGermanField = value;
                    this.RaisePropertyChanged("linkURLGerman");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string linkURLFrench {
            get {
                return this.linkURLFrenchField;
            }
            set {
                if ((object.ReferenceEquals(this.linkURLFrenchField, value) != true)) {
                    this.linkURLFrenchField = value;
                    this.RaisePropertyChanged("linkURLFrench");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string linkURLItalian {
            get {
                return this.linkURLItalianField;
            }
            set {
                if ((object.ReferenceEquals(this.linkURLItalianField, value) != true)) {
                    this.linkURLItalianField = value;
                    this.RaisePropertyChanged("linkURLItalian");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string linkURLSpanish {
            get {
                return this.linkURLSpanishField;
            }
            set {
                if ((object.ReferenceEquals(this.linkURLSpanishField, value) != true)) {
                    this.linkURLSpanishField = value;
                    this.RaisePropertyChanged("linkURLSpanish");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string linkURLSwedish {
            get {
                return this.linkURLSwedishField;
            }
            set {
                // linkURLSwedish, at Order 6, is the last element written for a linkURLInfo.
                if ((object.ReferenceEquals(this.linkURLSwedishField, value) != true)) {
                    this.linkURLSwedishField = value;
                    this.RaisePropertyChanged("linkURLSwedish");
                }
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            // Raises the event for whichever language property changed; the other five URLs are
            // not reported.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ArrayOfReviewOption", Namespace="http://localhost/SelnorixStatsService/", ItemName="reviewOption")]
    public partial class ArrayOfReviewOption : System.Collections.Generic.List<KeyingToolUtilities.SelnorixStatsService.reviewOption> {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="reviewOption", Namespace="http://localhost/SelnorixStatsService/")]
    public partial class reviewOption : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Holds undeclared elements of a review option.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// reviewOptionID is a short, so only values from -32768 to 32767 fit; it is required and
        /// written first.
        /// </summary>
        private short reviewOptionIDField;
        
        /// <summary>
        /// exclusiveFlag and commentFlag are required bools at Orders 1 and 2; an instance never
        /// given them sends false.
        /// </summary>
        private bool exclusiveFlagField;
        
        private bool commentFlagField;
        
        /// <summary>
        /// The six option texts run at Orders 3 to 8 as English, German, Spanish, French, Italian,
        /// Swedish, which is not the sequence used for the URLs in linkURLInfo; element order
        /// follows these Order values.
        /// </summary>
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string optionTextEnglishField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string optionTextGermanField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string optionTextSpanishField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string optionTextFrenchField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string optionTextItalianField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string optionTextSwedishField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public short reviewOptionID {
            get {
                return this.reviewOptionIDField;
            }
            set {
                // short.Equals compares values, so the same ID assigned twice raises a single
                // event.
                if ((this.reviewOptionIDField.Equals(value) != true)) {
                    this.reviewOptionIDField = value;
                    this.RaisePropertyChanged("reviewOptionID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public bool exclusiveFlag {
            get {
                return this.exclusiveFlagField;
            }
            set {
                // bool.Equals: toggling false to true and back raises two events; setting true
                // over true raises none.
                if ((this.exclusiveFlagField.Equals(value) != true)) {
                    this.exclusiveFlagField = value;
                    this.RaisePropertyChanged("exclusiveFlag");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public bool commentFlag {
            get {
                return this.commentFlagField;
            }
            set {
                if ((this.commentFlagField.Equals(value) != true)) {
                    this.commentFlagField = value;
                    this.RaisePropertyChanged("commentFlag");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string optionTextEnglish {
            get {
                return this.optionTextEnglishField;
            }
            set {
                // Each language text is stored independently; setting optionTextEnglish leaves the
                // other five untouched.
                if ((object.ReferenceEquals(this.optionTextEnglishField, value) != true)) {
                    this.optionTextEnglishField = value;
                    this.RaisePropertyChanged("optionTextEnglish");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string optionTextGerman {
            get {
                return this.optionTextGermanField;
            }
            set {
                if ((object.ReferenceEquals(this.optionTextGermanField, value) != true)) {
                    this.optionTextGermanField = value;
                    this.RaisePropertyChanged("optionTextGerman");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string optionTextSpanish {
            get {
                return this.optionTextSpanishField;
            }
            set {
                if ((object.ReferenceEquals(this.optionTextSpanishField, value) != true)) {
                    this.optionTextSpanishField = value;
                    this.RaisePropertyChanged("optionTextSpanish");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string optionTextFrench {
            get {
                return this.optionTextFrenchField;
            }
            set {
                if ((object.ReferenceEquals(this.optionTextFrenchField, value) != true)) {
                    this.optionTextFrenchField = value;
                    this.RaisePropertyChanged("optionTextFrench");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string optionTextItalian {
            get {
                return this.optionTextItalianField;
            }
            set {
                if ((object.ReferenceEquals(this.optionTextItalianField, value) != true)) {
                    this.optionTextItalianField = value;
                    this.RaisePropertyChanged("optionTextItalian");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string optionTextSwedish {
            get {
                return this.optionTextSwedishField;
            }
            set {
                if ((object.ReferenceEquals(this.optionTextSwedishField, value) != true)) {
                    this.optionTextSwedishField = value;
                    this.RaisePropertyChanged("optionTextSwedish");
                }
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            // Each reviewOption in an ArrayOfReviewOption raises its own events; the list itself
            // reports nothing.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ArrayOfReviewResponse", Namespace="http://localhost/SelnorixStatsService/", ItemName="reviewResponse")]
    public partial class ArrayOfReviewResponse : System.Collections.Generic.List<KeyingToolUtilities.SelnorixStatsService.reviewResponse> {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="reviewResponse", Namespace="http://localhost/SelnorixStatsService/")]
    public partial class reviewResponse : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Holds undeclared elements of a review response.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// reviewOptionID is a short like reviewOption.reviewOptionID; this class does not check
        /// that the value matches any reviewOption.
        /// </summary>
        private short reviewOptionIDField;
        
        /// <summary>
        /// comment is optional; a null comment is omitted from the XML, and nothing here requires
        /// one even when a reviewOption has commentFlag set.
        /// </summary>
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string commentField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public short reviewOptionID {
            get {
                return this.reviewOptionIDField;
            }
            set {
                if ((this.reviewOptionIDField.Equals(value) != true)) {
                    this.reviewOptionIDField = value;
                    this.RaisePropertyChanged("reviewOptionID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string comment {
            get {
                return this.commentField;
            }
            set {
                // Reference test: a re-entered comment with the same text still notifies.
                if ((object.ReferenceEquals(this.commentField, value) != true)) {
                    this.commentField = value;
                    this.RaisePropertyChanged("comment");
                }
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            // Notification goes out after the field is stored, so handlers read the new comment.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ArrayOfReviewResult", Namespace="http://localhost/SelnorixStatsService/", ItemName="reviewResult")]
    public partial class ArrayOfReviewResult : System.Collections.Generic.List<KeyingToolUtilities.SelnorixStatsService.reviewResult> {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="reviewResult", Namespace="http://localhost/SelnorixStatsService/")]
    public partial class reviewResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// reviewResult declares no data members, so every element inside a received reviewResult
        /// is kept here.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                // Returns the opaque captured content; there are no typed properties to read it
                // through.
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            // The propertyName is passed through as given in the event arguments.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

#pragma warning restore 1591
