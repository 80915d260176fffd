namespace JalraBex.DataSets {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class ConfigDataSet : global::System.Data.DataSet {

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ConfigRowRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string dataPropertyName {
                get {
                    if (this.IsdataPropertyNameNull()) {
                        return global::System.String.Empty;
                    }
                    else {
                        return ((string)(this[this.tableConfigRow.dataPropertyNameColumn]));
                    }
                }
                set {
                    this[this.tableConfigRow.dataPropertyNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ContextHelp {
                get {
                    try {
                        return ((string)(this[this.tableConfigRow.ContextHelpColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ContextHelp\' in table \'ConfigRow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfigRow.ContextHelpColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ToolTip {
                get {
                    try {
                        return ((string)(this[this.tableConfigRow.ToolTipColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ToolTip\' in table \'ConfigRow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfigRow.ToolTipColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string type {
                get {
                    return ((string)(this[this.tableConfigRow.typeColumn]));
                }
                set {
                    this[this.tableConfigRow.typeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool audit {
                get {
                    return ((bool)(this[this.tableConfigRow.auditColumn]));
                }
                set {
                    this[this.tableConfigRow.auditColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int failPercentAllowed {
                get {
                    return ((int)(this[this.tableConfigRow.failPercentAllowedColumn]));
                }
                set {
                    this[this.tableConfigRow.failPercentAllowedColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ConfigRow_Id {
                get {
                    return ((int)(this[this.tableConfigRow.ConfigRow_IdColumn]));
                }
                set {
                    this[this.tableConfigRow.ConfigRow_IdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ConfigTable_Id {
                get {
                    try {
                        return ((int)(this[this.tableConfigRow.ConfigTable_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ConfigTable_Id\' in table \'ConfigRow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfigRow.ConfigTable_IdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConfigTableRow ConfigTableRow {
                get {
                    return ((ConfigTableRow)(this.GetParentRow(this.Table.ParentRelations["FK_ConfigTable_ConfigRow"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_ConfigTable_ConfigRow"]);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ConfigRowRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableConfigRow = ((ConfigRowDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdataPropertyNameNull() {
                return this.IsNull(this.tableConfigRow.dataPropertyNameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdataPropertyNameNull() {
                this[this.tableConfigRow.dataPropertyNameColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsContextHelpNull() {
                return this.IsNull(this.tableConfigRow.ContextHelpColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetContextHelpNull() {
                this[this.tableConfigRow.ContextHelpColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsToolTipNull() {
                return this.IsNull(this.tableConfigRow.ToolTipColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetToolTipNull() {
                this[this.tableConfigRow.ToolTipColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsConfigTable_IdNull() {
                return this.IsNull(this.tableConfigRow.ConfigTable_IdColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetConfigTable_IdNull() {
                this[this.tableConfigRow.ConfigTable_IdColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public HelpLinkRow[] GetHelpLinkRows() {
                if ((this.Table.ChildRelations["FK_ConfigRow_HelpLink"] == null)) {
                    return new HelpLinkRow[0];
                }
                else {
                    return ((HelpLinkRow[])(base.GetChildRows(this.Table.ChildRelations["FK_ConfigRow_HelpLink"])));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RectangleSizeRow[] GetRectangleSizeRows() {
                if ((this.Table.ChildRelations["FK_ConfigRow_RectangleSize"] == null)) {
                    return new RectangleSizeRow[0];
                }
                else {
                    return ((RectangleSizeRow[])(base.GetChildRows(this.Table.ChildRelations["FK_ConfigRow_RectangleSize"])));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataCheckOnConfigRowRow[] GetDataCheckOnConfigRowRows() {
                if ((this.Table.ChildRelations["FK_ConfigRow_DataCheckOnConfigRow"] == null)) {
                    return new DataCheckOnConfigRowRow[0];
                }
                else {
                    return ((DataCheckOnConfigRowRow[])(base.GetChildRows(this.Table.ChildRelations["FK_ConfigRow_DataCheckOnConfigRow"])));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PropertyRow[] GetPropertyRows() {
                if ((this.Table.ChildRelations["FK_ConfigRow_Property"] == null)) {
                    return new PropertyRow[0];
                }
                else {
                    return ((PropertyRow[])(base.GetChildRows(this.Table.ChildRelations["FK_ConfigRow_Property"])));
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class RectangleSizeRow : global::System.Data.DataRow {
            private RectangleSizeDataTable tableRectangleSize;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int x {
                get {
                    return ((int)(this[this.tableRectangleSize.xColumn]));
                }
                set {
                    this[this.tableRectangleSize.xColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int y {
                get {
                    return ((int)(this[this.tableRectangleSize.yColumn]));
                }
                set {
                    this[this.tableRectangleSize.yColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int width {
                get {
                    return ((int)(this[this.tableRectangleSize.widthColumn]));
                }
                set {
                    this[this.tableRectangleSize.widthColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int height {
                get {
                    return ((int)(this[this.tableRectangleSize.heightColumn]));
                }
                set {
                    this[this.tableRectangleSize.heightColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ConfigRow_Id {
                get {
                    try {
                        return ((int)(this[this.tableRectangleSize.ConfigRow_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ConfigRow_Id\' in table \'RectangleSize\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRectangleSize.ConfigRow_IdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConfigRowRow ConfigRowRow {
                get {
                    return ((ConfigRowRow)(this.GetParentRow(this.Table.ParentRelations["FK_ConfigRow_RectangleSize"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_ConfigRow_RectangleSize"]);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RectangleSizeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableRectangleSize = ((RectangleSizeDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsConfigRow_IdNull() {
                return this.IsNull(this.tableRectangleSize.ConfigRow_IdColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetConfigRow_IdNull() {
                this[this.tableRectangleSize.ConfigRow_IdColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class DataCheckOnConfigRowRow : global::System.Data.DataRow {
            private DataCheckOnConfigRowDataTable tableDataCheckOnConfigRow;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string name {
                get {
                    return ((string)(this[this.tableDataCheckOnConfigRow.nameColumn]));
                }
                set {
                    this[this.tableDataCheckOnConfigRow.nameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string active {
                get {
                    return ((string)(this[this.tableDataCheckOnConfigRow.activeColumn]));
                }
                set {
                    this[this.tableDataCheckOnConfigRow.activeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string threshold {
                get {
                    try {
                        return ((string)(this[this.tableDataCheckOnConfigRow.thresholdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'threshold\' in table \'DataCheckOnConfigRow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDataCheckOnConfigRow.thresholdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DataCheck_Id {
                get {
                    return ((int)(this[this.tableDataCheckOnConfigRow.DataCheck_IdColumn]));
                }
                set {
                    this[this.tableDataCheckOnConfigRow.DataCheck_IdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ConfigRow_Id {
                get {
                    try {
                        return ((int)(this[this.tableDataCheckOnConfigRow.ConfigRow_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ConfigRow_Id\' in table \'DataCheckOnConfigRow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDataCheckOnConfigRow.ConfigRow_IdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConfigRowRow ConfigRowRow {
                get {
                    return ((ConfigRowRow)(this.GetParentRow(this.Table.ParentRelations["FK_ConfigRow_DataCheckOnConfigRow"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_ConfigRow_DataCheckOnConfigRow"]);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DataCheckOnConfigRowRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDataCheckOnConfigRow = ((DataCheckOnConfigRowDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsthresholdNull() {
                return this.IsNull(this.tableDataCheckOnConfigRow.thresholdColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetthresholdNull() {
                this[this.tableDataCheckOnConfigRow.thresholdColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsConfigRow_IdNull() {
                return this.IsNull(this.tableDataCheckOnConfigRow.ConfigRow_IdColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetConfigRow_IdNull() {
                this[this.tableDataCheckOnConfigRow.ConfigRow_IdColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class PropertyRow : global::System.Data.DataRow {
            private PropertyDataTable tableProperty;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string name {
                get {
                    return ((string)(this[this.tableProperty.nameColumn]));
                }
                set {
                    this[this.tableProperty.nameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Property_Id {
                get {
                    return ((int)(this[this.tableProperty.Property_IdColumn]));
                }
                set {
                    this[this.tableProperty.Property_IdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ConfigRow_Id {
                get {
                    try {
                        return ((int)(this[this.tableProperty.ConfigRow_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ConfigRow_Id\' in table \'Property\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProperty.ConfigRow_IdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConfigRowRow ConfigRowRow {
                get {
                    return ((ConfigRowRow)(this.GetParentRow(this.Table.ParentRelations["FK_ConfigRow_Property"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_ConfigRow_Property"]);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PropertyRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableProperty = ((PropertyDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsConfigRow_IdNull() {
                return this.IsNull(this.tableProperty.ConfigRow_IdColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetConfigRow_IdNull() {
                this[this.tableProperty.ConfigRow_IdColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ValueRow[] GetValueRows() {
                if ((this.Table.ChildRelations["FK_Property_Value"] == null)) {
                    return new ValueRow[0];
                }
                else {
                    return ((ValueRow[])(base.GetChildRows(this.Table.ChildRelations["FK_Property_Value"])));
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ValueRow : global::System.Data.DataRow {
            private ValueDataTable tableValue;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string name {
                get {
                    return ((string)(this[this.tableValue.nameColumn]));
                }
                set {
                    this[this.tableValue.nameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string value {
                get {
                    return ((string)(this[this.tableValue.valueColumn]));
                }
                set {
                    this[this.tableValue.valueColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Property_Id {
                get {
                    try {
                        return ((int)(this[this.tableValue.Property_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Property_Id\' in table \'Value\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableValue.Property_IdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PropertyRow PropertyRow {
                get {
                    return ((PropertyRow)(this.GetParentRow(this.Table.ParentRelations["FK_Property_Value"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_Property_Value"]);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ValueRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableValue = ((ValueDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProperty_IdNull() {
                return this.IsNull(this.tableValue.Property_IdColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProperty_IdNull() {
                this[this.tableValue.Property_IdColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class HelpLinkRow : global::System.Data.DataRow {
            private HelpLinkDataTable tableHelpLink;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ConfigRow_Id {
                get {
                    try {
                        return ((int)(this[this.tableHelpLink.ConfigRow_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ConfigRow_Id\' in table \'HelpLink\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHelpLink.ConfigRow_IdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string URL {
                get {
                    try {
                        return ((string)(this[this.tableHelpLink.URLColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'URL\' in table \'HelpLink\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHelpLink.URLColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConfigRowRow ConfigRowRow {
                get {
                    return ((ConfigRowRow)(this.GetParentRow(this.Table.ParentRelations["FK_ConfigRow_HelpLink"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_ConfigRow_HelpLink"]);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal HelpLinkRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableHelpLink = ((HelpLinkDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsConfigRow_IdNull() {
                return this.IsNull(this.tableHelpLink.ConfigRow_IdColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetConfigRow_IdNull() {
                this[this.tableHelpLink.ConfigRow_IdColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsURLNull() {
                return this.IsNull(this.tableHelpLink.URLColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetURLNull() {
                this[this.tableHelpLink.URLColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class DataCheckOnDocTypeRow : global::System.Data.DataRow {
            private DataCheckOnDocTypeDataTable tableDataCheckOnDocType;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string name {
                get {
                    return ((string)(this[this.tableDataCheckOnDocType.nameColumn]));
                }
                set {
                    this[this.tableDataCheckOnDocType.nameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string active {
                get {
                    return ((string)(this[this.tableDataCheckOnDocType.activeColumn]));
                }
                set {
                    this[this.tableDataCheckOnDocType.activeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string threshold {
                get {
                    try {
                        return ((string)(this[this.tableDataCheckOnDocType.thresholdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'threshold\' in table \'DataCheckOnDocType\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDataCheckOnDocType.thresholdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DataCheck_Id {
                get {
                    try {
                        return ((int)(this[this.tableDataCheckOnDocType.DataCheck_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DataCheck_Id\' in table \'DataCheckOnDocType\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDataCheckOnDocType.DataCheck_IdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DocumentType_Id {
                get {
                    try {
                        return ((int)(this[this.tableDataCheckOnDocType.DocumentType_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DocumentType_Id\' in table \'DataCheckOnDocType\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDataCheckOnDocType.DocumentType_IdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DocumentTypeRow DocumentTypeRow {
                get {
                    return ((DocumentTypeRow)(this.GetParentRow(this.Table.ParentRelations["FK_DocumentType_DataCheckOnDocType"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_DocumentType_DataCheckOnDocType"]);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DataCheckOnDocTypeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDataCheckOnDocType = ((DataCheckOnDocTypeDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsthresholdNull() {
                return this.IsNull(this.tableDataCheckOnDocType.thresholdColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetthresholdNull() {
                this[this.tableDataCheckOnDocType.thresholdColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDataCheck_IdNull() {
                return this.IsNull(this.tableDataCheckOnDocType.DataCheck_IdColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDataCheck_IdNull() {
                this[this.tableDataCheckOnDocType.DataCheck_IdColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocumentType_IdNull() {
                return this.IsNull(this.tableDataCheckOnDocType.DocumentType_IdColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocumentType_IdNull() {
                this[this.tableDataCheckOnDocType.DocumentType_IdColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ProjectInfoRow : global::System.Data.DataRow {
            private ProjectInfoDataTable tableProjectInfo;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string projectID {
                get {
                    return ((string)(this[this.tableProjectInfo.projectIDColumn]));
                }
                set {
                    this[this.tableProjectInfo.projectIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string projectOverview {
                get {
                    if (this.IsprojectOverviewNull()) {
                        return global::System.String.Empty;
                    }
                    else {
                        return ((string)(this[this.tableProjectInfo.projectOverviewColumn]));
                    }
                }
                set {
                    this[this.tableProjectInfo.projectOverviewColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string projectName {
                get {
                    if (this.IsprojectNameNull()) {
                        return global::System.String.Empty;
                    }
                    else {
                        return ((string)(this[this.tableProjectInfo.projectNameColumn]));
                    }
                }
                set {
                    this[this.tableProjectInfo.projectNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IdentifierRectX {
                get {
                    if (this.IsIdentifierRectXNull()) {
                        return global::System.String.Empty;
                    }
                    else {
                        return ((string)(this[this.tableProjectInfo.IdentifierRectXColumn]));
                    }
                }
                set {
                    this[this.tableProjectInfo.IdentifierRectXColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IdentifierRectY {
                get {
                    if (this.IsIdentifierRectYNull()) {
                        return global::System.String.Empty;
                    }
                    else {
                        return ((string)(this[this.tableProjectInfo.IdentifierRectYColumn]));
                    }
                }
                set {
                    this[this.tableProjectInfo.IdentifierRectYColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IdentifierRectWidth {
                get {
                    if (this.IsIdentifierRectWidthNull()) {
                        return global::System.String.Empty;
                    }
                    else {
                        return ((string)(this[this.tableProjectInfo.IdentifierRectWidthColumn]));
                    }
                }
                set {
                    this[this.tableProjectInfo.IdentifierRectWidthColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IdentifierRectHeight {
                get {
                    if (this.IsIdentifierRectHeightNull()) {
                        return global::System.String.Empty;
                    }
                    else {
                        return ((string)(this[this.tableProjectInfo.IdentifierRectHeightColumn]));
                    }
                }
                set {
                    this[this.tableProjectInfo.IdentifierRectHeightColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HideNonDataForms {
                get {
                    try {
                        return ((string)(this[this.tableProjectInfo.HideNonDataFormsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HideNonDataForms\' in table \'ProjectInfo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProjectInfo.HideNonDataFormsColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProjectInfoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableProjectInfo = ((ProjectInfoDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsprojectOverviewNull() {
                return this.IsNull(this.tableProjectInfo.projectOverviewColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetprojectOverviewNull() {
                this[this.tableProjectInfo.projectOverviewColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsprojectNameNull() {
                return this.IsNull(this.tableProjectInfo.projectNameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetprojectNameNull() {
                this[this.tableProjectInfo.projectNameColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIdentifierRectXNull() {
                return this.IsNull(this.tableProjectInfo.IdentifierRectXColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIdentifierRectXNull() {
                this[this.tableProjectInfo.IdentifierRectXColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIdentifierRectYNull() {
                return this.IsNull(this.tableProjectInfo.IdentifierRectYColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIdentifierRectYNull() {
                this[this.tableProjectInfo.IdentifierRectYColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIdentifierRectWidthNull() {
                return this.IsNull(this.tableProjectInfo.IdentifierRectWidthColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIdentifierRectWidthNull() {
                this[this.tableProjectInfo.IdentifierRectWidthColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIdentifierRectHeightNull() {
                return this.IsNull(this.tableProjectInfo.IdentifierRectHeightColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIdentifierRectHeightNull() {
                this[this.tableProjectInfo.IdentifierRectHeightColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHideNonDataFormsNull() {
                return this.IsNull(this.tableProjectInfo.HideNonDataFormsColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHideNonDataFormsNull() {
                this[this.tableProjectInfo.HideNonDataFormsColumn] = global::System.Convert.DBNull;
            }
        }
    }
}
#pragma warning restore 1591
