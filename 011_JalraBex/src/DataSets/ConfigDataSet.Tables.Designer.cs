using System;
using System.Collections;
using System.Data;

namespace JalraBex.DataSets {

    /// <summary>
    /// The tables of the configuration and their columns. Data columns are written as XML
    /// attributes; the *_Id keys of the nested relations are hidden and numbered on load.
    /// </summary>
    public partial class ConfigDataSet : global::System.Data.DataSet {

        private const string ORDER_ASC = "order ASC";

        private BatchDataTable tableBatch;
        private DocumentTypeDataTable tableDocumentType;
        private ReferencePointsDataTable tableReferencePoints;
        private SectionDefinitionDataTable tableSectionDefinition;
        private ConfigTableDataTable tableConfigTable;
        private ConfigRowDataTable tableConfigRow;
        private RectangleSizeDataTable tableRectangleSize;
        private DataCheckOnConfigRowDataTable tableDataCheckOnConfigRow;
        private PropertyDataTable tableProperty;
        private ValueDataTable tableValue;
        private HelpLinkDataTable tableHelpLink;
        private DataCheckOnDocTypeDataTable tableDataCheckOnDocType;
        private ProjectInfoDataTable tableProjectInfo;
        private DataCheckOnProjectDataTable tableDataCheckOnProject;
        private ConfigInfoDataTable tableConfigInfo;

        private DataRelation relationFK_DocumentType_DocumentType;
        private DataRelation relationFK_DocumentType_SectionSettings;
        private DataRelation relationFK_DocumentType_SectionDefinition;
        private DataRelation relationFK_DocumentType_ConfigTable;
        private DataRelation relationFK_ConfigTable_ConfigRow;
        private DataRelation relationFK_ConfigRow_RectangleSize;
        private DataRelation relationFK_ConfigRow_DataCheckOnConfigRow;
        private DataRelation relationFK_ConfigRow_Property;
        private DataRelation relationFK_Property_Value;
        private DataRelation relationFK_DocumentType_DataCheckOnDocType;
        private DataRelation relationFK_ProjectInfo_DataCheckOnProject;
        private DataRelation relationFK_ConfigRow_HelpLink;

        public ConfigDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }

        public BatchDataTable Batch { get { return this.tableBatch; } }
        public DocumentTypeDataTable DocumentType { get { return this.tableDocumentType; } }
        public ReferencePointsDataTable ReferencePoints { get { return this.tableReferencePoints; } }
        public SectionDefinitionDataTable SectionDefinition { get { return this.tableSectionDefinition; } }
        public ConfigTableDataTable ConfigTable { get { return this.tableConfigTable; } }
        public ConfigRowDataTable ConfigRow { get { return this.tableConfigRow; } }
        public RectangleSizeDataTable RectangleSize { get { return this.tableRectangleSize; } }
        public DataCheckOnConfigRowDataTable DataCheckOnConfigRow { get { return this.tableDataCheckOnConfigRow; } }
        public PropertyDataTable Property { get { return this.tableProperty; } }
        public ValueDataTable Value { get { return this.tableValue; } }
        public HelpLinkDataTable HelpLink { get { return this.tableHelpLink; } }
        public DataCheckOnDocTypeDataTable DataCheckOnDocType { get { return this.tableDataCheckOnDocType; } }
        public ProjectInfoDataTable ProjectInfo { get { return this.tableProjectInfo; } }
        public DataCheckOnProjectDataTable DataCheckOnProject { get { return this.tableDataCheckOnProject; } }
        public ConfigInfoDataTable ConfigInfo { get { return this.tableConfigInfo; } }

        /// <summary>
        /// Binds the table and relation fields again after the schema changed.
        /// </summary>
        internal void InitVars() {
            this.tableBatch = (BatchDataTable)base.Tables["Batch"];
            if (this.tableBatch != null) {
                this.tableBatch.InitVars();
            }
            this.tableDocumentType = (DocumentTypeDataTable)base.Tables["DocumentType"];
            this.tableReferencePoints = (ReferencePointsDataTable)base.Tables["ReferencePoints"];
            this.tableSectionDefinition = (SectionDefinitionDataTable)base.Tables["SectionDefinition"];
            this.tableConfigTable = (ConfigTableDataTable)base.Tables["ConfigTable"];
            this.tableConfigRow = (ConfigRowDataTable)base.Tables["ConfigRow"];
            this.tableRectangleSize = (RectangleSizeDataTable)base.Tables["RectangleSize"];
            this.tableDataCheckOnConfigRow = (DataCheckOnConfigRowDataTable)base.Tables["DataCheckOnConfigRow"];
            this.tableProperty = (PropertyDataTable)base.Tables["Property"];
            this.tableValue = (ValueDataTable)base.Tables["Value"];
            this.tableHelpLink = (HelpLinkDataTable)base.Tables["HelpLink"];
            this.tableDataCheckOnDocType = (DataCheckOnDocTypeDataTable)base.Tables["DataCheckOnDocType"];
            this.tableProjectInfo = (ProjectInfoDataTable)base.Tables["ProjectInfo"];
            this.tableDataCheckOnProject = (DataCheckOnProjectDataTable)base.Tables["DataCheckOnProject"];
            this.tableConfigInfo = (ConfigInfoDataTable)base.Tables["ConfigInfo"];
            this.relationFK_DocumentType_DocumentType = this.Relations["FK_DocumentType_DocumentType"];
            this.relationFK_DocumentType_SectionSettings = this.Relations["FK_DocumentType_SectionSettings"];
            this.relationFK_DocumentType_SectionDefinition = this.Relations["FK_DocumentType_SectionDefinition"];
            this.relationFK_DocumentType_ConfigTable = this.Relations["FK_DocumentType_ConfigTable"];
            this.relationFK_ConfigTable_ConfigRow = this.Relations["FK_ConfigTable_ConfigRow"];
            this.relationFK_ConfigRow_RectangleSize = this.Relations["FK_ConfigRow_RectangleSize"];
            this.relationFK_ConfigRow_DataCheckOnConfigRow = this.Relations["FK_ConfigRow_DataCheckOnConfigRow"];
            this.relationFK_ConfigRow_Property = this.Relations["FK_ConfigRow_Property"];
            this.relationFK_Property_Value = this.Relations["FK_Property_Value"];
            this.relationFK_DocumentType_DataCheckOnDocType = this.Relations["FK_DocumentType_DataCheckOnDocType"];
            this.relationFK_ProjectInfo_DataCheckOnProject = this.Relations["FK_ProjectInfo_DataCheckOnProject"];
            this.relationFK_ConfigRow_HelpLink = this.Relations["FK_ConfigRow_HelpLink"];
        }

        public delegate void BatchRowChangeEventHandler(object sender, BatchRowChangeEvent e);

        /// <summary>
        /// Row event argument class of the Batch table.
        /// </summary>
        public class BatchRowChangeEvent : global::System.EventArgs {
            private BatchRow eventRow;
            private DataRowAction eventAction;

            public BatchRowChangeEvent(BatchRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public BatchRow Row { get { return this.eventRow; } }

            public DataRowAction Action { get { return this.eventAction; } }
        }

        /// <summary>
        /// What every typed table of this data set shares: the typed row it makes, an indexer,
        /// Count and enumeration, and the column kinds of the configuration file.
        /// </summary>
        [global::System.Serializable()]
        public abstract class TypedConfigTable<TRow> : DataTable, IEnumerable where TRow : DataRow {

            protected TypedConfigTable(string tableName) {
                this.TableName = tableName;
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            protected abstract void InitClass();

            public int Count { get { return this.Rows.Count; } }

            public TRow this[int index] { get { return (TRow)this.Rows[index]; } }

            public virtual IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            protected override Type GetRowType() {
                return typeof(TRow);
            }

            /// <summary>
            /// A data column, written as an XML attribute.
            /// </summary>
            protected DataColumn AddColumn(string name, Type type, bool allowDBNull, object defaultValue = null) {
                DataColumn column = new DataColumn(name, type, null, MappingType.Attribute);
                column.AllowDBNull = allowDBNull;
                if (defaultValue != null) {
                    column.DefaultValue = defaultValue;
                }
                base.Columns.Add(column);
                return column;
            }

            /// <summary>
            /// A hidden key column of a nested relation; as parent key it is numbered and unique.
            /// </summary>
            protected DataColumn AddKeyColumn(string name, bool parentKey) {
                DataColumn column = new DataColumn(name, typeof(int), null, MappingType.Hidden);
                if (parentKey) {
                    column.AutoIncrement = true;
                    column.AllowDBNull = false;
                    column.Unique = true;
                }
                base.Columns.Add(column);
                return column;
            }
        }

        public partial class BatchRow : DataRow {
            private BatchDataTable tableBatch;

            internal BatchRow(DataRowBuilder rb) : base(rb) {
                this.tableBatch = (BatchDataTable)this.Table;
            }

            public string defaultDocumentType {
                get { return (string)this[this.tableBatch.defaultDocumentTypeColumn]; }
                set { this[this.tableBatch.defaultDocumentTypeColumn] = value; }
            }

            public int failedAuditPercent {
                get { return (int)this[this.tableBatch.failedAuditPercentColumn]; }
                set { this[this.tableBatch.failedAuditPercentColumn] = value; }
            }

            public int passedAuditPercent {
                get { return (int)this[this.tableBatch.passedAuditPercentColumn]; }
                set { this[this.tableBatch.passedAuditPercentColumn] = value; }
            }
        }

        public partial class DocumentTypeDataTable : TypedConfigTable<DocumentTypeRow> {
            public DocumentTypeDataTable() : base("DocumentType") { }

            public DataColumn DocumentType_IdColumn { get { return this.Columns["DocumentType_Id"]; } }
            public DataColumn nameColumn { get { return this.Columns["name"]; } }
            public DataColumn sampleImageFileNameColumn { get { return this.Columns["sampleImageFileName"]; } }
            public DataColumn documentTypeDescriptionColumn { get { return this.Columns["documentTypeDescription"]; } }
            public DataColumn mappedDocumentTypeColumn { get { return this.Columns["mappedDocumentType"]; } }
            public DataColumn displayNameColumn { get { return this.Columns["displayName"]; } }
            public DataColumn isSimpleFormColumn { get { return this.Columns["isSimpleForm"]; } }

            protected override void InitClass() {
                this.AddColumn("name", typeof(string), false).Unique = true;
                this.AddColumn("displayName", typeof(string), true);
                this.AddColumn("isSimpleForm", typeof(string), true);
                this.AddColumn("mappedDocumentType", typeof(string), true);
                this.AddColumn("documentTypeDescription", typeof(string), true);
                this.AddColumn("sampleImageFileName", typeof(string), true);
                this.AddKeyColumn("DocumentType_Id", true);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new DocumentTypeRow(builder); }

            public DocumentTypeRow NewDocumentTypeRow() { return (DocumentTypeRow)this.NewRow(); }

            public void AddDocumentTypeRow(DocumentTypeRow row) { this.Rows.Add(row); }

            public void RemoveDocumentTypeRow(DocumentTypeRow row) { this.Rows.Remove(row); }
        }

        public partial class DocumentTypeRow : DataRow {
            private DocumentTypeDataTable tableDocumentType;

            public string name {
                get { return (string)this[this.tableDocumentType.nameColumn]; }
                set { this[this.tableDocumentType.nameColumn] = value; }
            }
        }

        public partial class ReferencePointsDataTable : TypedConfigTable<ReferencePointsRow> {
            public ReferencePointsDataTable() : base("ReferencePoints") { }

            public DataColumn DocumentTypeNameColumn { get { return this.Columns["DocumentTypeName"]; } }
            public DataColumn RefPoint1XColumn { get { return this.Columns["RefPoint1X"]; } }
            public DataColumn RefPoint1YColumn { get { return this.Columns["RefPoint1Y"]; } }
            public DataColumn RefPoint1DescColumn { get { return this.Columns["RefPoint1Desc"]; } }
            public DataColumn RefPoint2XColumn { get { return this.Columns["RefPoint2X"]; } }
            public DataColumn RefPoint2YColumn { get { return this.Columns["RefPoint2Y"]; } }
            public DataColumn RefPoint2DescColumn { get { return this.Columns["RefPoint2Desc"]; } }
            public DataColumn RefPoint3XColumn { get { return this.Columns["RefPoint3X"]; } }
            public DataColumn RefPoint3YColumn { get { return this.Columns["RefPoint3Y"]; } }
            public DataColumn RefPoint3DescColumn { get { return this.Columns["RefPoint3Desc"]; } }
            public DataColumn RefPoint4XColumn { get { return this.Columns["RefPoint4X"]; } }
            public DataColumn RefPoint4YColumn { get { return this.Columns["RefPoint4Y"]; } }
            public DataColumn RefPoint4DescColumn { get { return this.Columns["RefPoint4Desc"]; } }
            public DataColumn RefImageWidthColumn { get { return this.Columns["RefImageWidth"]; } }
            public DataColumn RefImageHeightColumn { get { return this.Columns["RefImageHeight"]; } }

            protected override void InitClass() {
                this.AddColumn("DocumentTypeName", typeof(string), false);
                foreach (string point in new string[] { "RefPoint1", "RefPoint2", "RefPoint3", "RefPoint4" }) {
                    this.AddColumn(point + "X", typeof(string), true);
                    this.AddColumn(point + "Y", typeof(string), true);
                    this.AddColumn(point + "Desc", typeof(string), true);
                }
                this.AddColumn("RefImageWidth", typeof(string), true);
                this.AddColumn("RefImageHeight", typeof(string), true);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ReferencePointsRow(builder); }

            public ReferencePointsRow NewReferencePointsRow() { return (ReferencePointsRow)this.NewRow(); }

            public void AddReferencePointsRow(ReferencePointsRow row) { this.Rows.Add(row); }
        }

        public partial class SectionDefinitionDataTable : TypedConfigTable<SectionDefinitionRow> {
            public SectionDefinitionDataTable() : base("SectionDefinition") { }

            public DataColumn DocumentTypeNameColumn { get { return this.Columns["DocumentTypeName"]; } }
            public DataColumn PagesColumn { get { return this.Columns["Pages"]; } }
            public DataColumn ColumnsColumn { get { return this.Columns["Columns"]; } }
            public DataColumn RecordIncrementColumn { get { return this.Columns["RecordIncrement"]; } }
            public DataColumn PageColumnIncrementColumn { get { return this.Columns["PageColumnIncrement"]; } }
            public DataColumn OrientationColumn { get { return this.Columns["Orientation"]; } }

            protected override void InitClass() {
                this.AddColumn("DocumentTypeName", typeof(string), false);
                this.AddColumn("Pages", typeof(string), true);
                this.AddColumn("Columns", typeof(string), true);
                this.AddColumn("RecordIncrement", typeof(string), true);
                this.AddColumn("PageColumnIncrement", typeof(string), true);
                this.AddColumn("Orientation", typeof(string), true);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new SectionDefinitionRow(builder); }

            public SectionDefinitionRow NewSectionDefinitionRow() { return (SectionDefinitionRow)this.NewRow(); }

            public void AddSectionDefinitionRow(SectionDefinitionRow row) { this.Rows.Add(row); }
        }

        public partial class ConfigTableDataTable : TypedConfigTable<ConfigTableRow> {
            public ConfigTableDataTable() : base("ConfigTable") { }

            public DataColumn typeColumn { get { return this.Columns["type"]; } }
            public DataColumn nameColumn { get { return this.Columns["name"]; } }
            public DataColumn expectedQualityColumn { get { return this.Columns["expectedQuality"]; } }
            public DataColumn confidenceColumn { get { return this.Columns["confidence"]; } }
            public DataColumn confidenceMarginColumn { get { return this.Columns["confidenceMargin"]; } }
            public DataColumn auditPercentColumn { get { return this.Columns["auditPercent"]; } }
            public DataColumn ConfigTable_IdColumn { get { return this.Columns["ConfigTable_Id"]; } }
            public DataColumn DocumentType_IdColumn { get { return this.Columns["DocumentType_Id"]; } }

            protected override void InitClass() {
                this.AddColumn("type", typeof(string), false);
                this.AddColumn("name", typeof(string), true);
                // The defaults are the audit values the batch list assumes when none are set.
                this.AddColumn("expectedQuality", typeof(decimal), true, 97m);
                this.AddColumn("confidence", typeof(decimal), true, 95m);
                this.AddColumn("confidenceMargin", typeof(decimal), true, 5m);
                this.AddColumn("auditPercent", typeof(decimal), true, 0m);
                this.AddKeyColumn("ConfigTable_Id", true);
                this.AddKeyColumn("DocumentType_Id", false);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ConfigTableRow(builder); }

            public ConfigTableRow NewConfigTableRow() { return (ConfigTableRow)this.NewRow(); }

            public void AddConfigTableRow(ConfigTableRow row) { this.Rows.Add(row); }

            public void RemoveConfigTableRow(ConfigTableRow row) { this.Rows.Remove(row); }
        }

        public partial class ConfigRowDataTable : TypedConfigTable<ConfigRowRow> {
            public ConfigRowDataTable() : base("ConfigRow") { }

            public DataColumn idColumn { get { return this.Columns["id"]; } }
            public DataColumn orderColumn { get { return this.Columns["order"]; } }
            public DataColumn headerTextColumn { get { return this.Columns["headerText"]; } }
            public DataColumn dataPropertyNameColumn { get { return this.Columns["dataPropertyName"]; } }
            public DataColumn ContextHelpColumn { get { return this.Columns["ContextHelp"]; } }
            public DataColumn ToolTipColumn { get { return this.Columns["ToolTip"]; } }
            public DataColumn typeColumn { get { return this.Columns["type"]; } }
            public DataColumn auditColumn { get { return this.Columns["audit"]; } }
            public DataColumn failPercentAllowedColumn { get { return this.Columns["failPercentAllowed"]; } }
            public DataColumn ConfigRow_IdColumn { get { return this.Columns["ConfigRow_Id"]; } }
            public DataColumn ConfigTable_IdColumn { get { return this.Columns["ConfigTable_Id"]; } }

            protected override void InitClass() {
                // id is the row's number in the file: unique, read-only and numbered for new rows.
                DataColumn id = this.AddColumn("id", typeof(int), false);
                id.AutoIncrement = true;
                id.Unique = true;
                id.ReadOnly = true;
                this.AddColumn("order", typeof(int), false);
                this.AddColumn("headerText", typeof(string), false);
                this.AddColumn("dataPropertyName", typeof(string), true);
                this.AddColumn("ContextHelp", typeof(string), true);
                this.AddColumn("ToolTip", typeof(string), true);
                this.AddColumn("type", typeof(string), false);
                this.AddColumn("audit", typeof(bool), false, false);
                this.AddColumn("failPercentAllowed", typeof(int), false, 0);
                this.AddKeyColumn("ConfigRow_Id", true);
                this.AddKeyColumn("ConfigTable_Id", false);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ConfigRowRow(builder); }

            public ConfigRowRow AddConfigRowRow(int order, string headerText, string dataPropertyName, string ContextHelp, string ToolTip, string type, bool audit, int failPercentAllowed, ConfigTableRow parentConfigTableRowByFK_ConfigTable_ConfigRow) {
                ConfigRowRow row = (ConfigRowRow)this.NewRow();
                row.order = order;
                row.headerText = headerText;
                row.dataPropertyName = dataPropertyName;
                row.ContextHelp = ContextHelp;
                row.ToolTip = ToolTip;
                row.type = type;
                row.audit = audit;
                row.failPercentAllowed = failPercentAllowed;
                if (parentConfigTableRowByFK_ConfigTable_ConfigRow != null) {
                    row.ConfigTableRow = parentConfigTableRowByFK_ConfigTable_ConfigRow;
                }
                this.Rows.Add(row);
                return row;
            }

            public void RemoveConfigRowRow(ConfigRowRow row) { this.Rows.Remove(row); }
        }

        public partial class RectangleSizeDataTable : TypedConfigTable<RectangleSizeRow> {
            public RectangleSizeDataTable() : base("RectangleSize") { }

            public DataColumn xColumn { get { return this.Columns["x"]; } }
            public DataColumn yColumn { get { return this.Columns["y"]; } }
            public DataColumn widthColumn { get { return this.Columns["width"]; } }
            public DataColumn heightColumn { get { return this.Columns["height"]; } }
            public DataColumn ConfigRow_IdColumn { get { return this.Columns["ConfigRow_Id"]; } }

            protected override void InitClass() {
                this.AddColumn("x", typeof(int), false);
                this.AddColumn("y", typeof(int), false);
                this.AddColumn("width", typeof(int), false);
                this.AddColumn("height", typeof(int), false);
                this.AddKeyColumn("ConfigRow_Id", false);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new RectangleSizeRow(builder); }

            public RectangleSizeRow AddRectangleSizeRow(int x, int y, int width, int height, ConfigRowRow parentConfigRowRowByFK_ConfigRow_RectangleSize) {
                RectangleSizeRow row = (RectangleSizeRow)this.NewRow();
                row.x = x;
                row.y = y;
                row.width = width;
                row.height = height;
                if (parentConfigRowRowByFK_ConfigRow_RectangleSize != null) {
                    row.ConfigRowRow = parentConfigRowRowByFK_ConfigRow_RectangleSize;
                }
                this.Rows.Add(row);
                return row;
            }

            public void RemoveRectangleSizeRow(RectangleSizeRow row) { this.Rows.Remove(row); }
        }

        public partial class DataCheckOnConfigRowDataTable : TypedConfigTable<DataCheckOnConfigRowRow> {
            public DataCheckOnConfigRowDataTable() : base("DataCheckOnConfigRow") { }

            public DataColumn nameColumn { get { return this.Columns["name"]; } }
            public DataColumn activeColumn { get { return this.Columns["active"]; } }
            public DataColumn thresholdColumn { get { return this.Columns["threshold"]; } }
            public DataColumn DataCheck_IdColumn { get { return this.Columns["DataCheck_Id"]; } }
            public DataColumn ConfigRow_IdColumn { get { return this.Columns["ConfigRow_Id"]; } }

            protected override void InitClass() {
                this.AddColumn("name", typeof(string), false);
                this.AddColumn("active", typeof(string), false);
                this.AddColumn("threshold", typeof(string), true);
                this.AddKeyColumn("DataCheck_Id", true);
                this.AddKeyColumn("ConfigRow_Id", false);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new DataCheckOnConfigRowRow(builder); }

            public DataCheckOnConfigRowRow NewDataCheckOnConfigRowRow() { return (DataCheckOnConfigRowRow)this.NewRow(); }

            public void AddDataCheckOnConfigRowRow(DataCheckOnConfigRowRow row) { this.Rows.Add(row); }

            public void RemoveDataCheckOnConfigRowRow(DataCheckOnConfigRowRow row) { this.Rows.Remove(row); }
        }

        public partial class PropertyDataTable : TypedConfigTable<PropertyRow> {
            public PropertyDataTable() : base("Property") { }

            public DataColumn nameColumn { get { return this.Columns["name"]; } }
            public DataColumn Property_IdColumn { get { return this.Columns["Property_Id"]; } }
            public DataColumn ConfigRow_IdColumn { get { return this.Columns["ConfigRow_Id"]; } }

            protected override void InitClass() {
                this.AddColumn("name", typeof(string), false);
                this.AddKeyColumn("Property_Id", true);
                this.AddKeyColumn("ConfigRow_Id", false);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new PropertyRow(builder); }

            public PropertyRow NewPropertyRow() { return (PropertyRow)this.NewRow(); }

            public void AddPropertyRow(PropertyRow row) { this.Rows.Add(row); }

            public void RemovePropertyRow(PropertyRow row) { this.Rows.Remove(row); }
        }

        public partial class ValueDataTable : TypedConfigTable<ValueRow> {
            public ValueDataTable() : base("Value") { }

            public DataColumn nameColumn { get { return this.Columns["name"]; } }
            public DataColumn valueColumn { get { return this.Columns["value"]; } }
            public DataColumn Property_IdColumn { get { return this.Columns["Property_Id"]; } }

            protected override void InitClass() {
                this.AddColumn("name", typeof(string), false);
                this.AddColumn("value", typeof(string), false);
                this.AddKeyColumn("Property_Id", false);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ValueRow(builder); }

            public ValueRow NewValueRow() { return (ValueRow)this.NewRow(); }

            public void AddValueRow(ValueRow row) { this.Rows.Add(row); }

            public ValueRow AddValueRow(string name, string value, PropertyRow parentPropertyRowByFK_Property_Value) {
                ValueRow row = this.NewValueRow();
                row.name = name;
                row.value = value;
                if (parentPropertyRowByFK_Property_Value != null) {
                    row.PropertyRow = parentPropertyRowByFK_Property_Value;
                }
                this.Rows.Add(row);
                return row;
            }

            public void RemoveValueRow(ValueRow row) { this.Rows.Remove(row); }
        }

        public partial class HelpLinkDataTable : TypedConfigTable<HelpLinkRow> {
            public HelpLinkDataTable() : base("HelpLink") { }

            public DataColumn ConfigRow_IdColumn { get { return this.Columns["ConfigRow_Id"]; } }
            public DataColumn URLColumn { get { return this.Columns["URL"]; } }

            protected override void InitClass() {
                this.AddColumn("URL", typeof(string), true);
                this.AddKeyColumn("ConfigRow_Id", false);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new HelpLinkRow(builder); }

            public HelpLinkRow NewHelpLinkRow() { return (HelpLinkRow)this.NewRow(); }

            public void AddHelpLinkRow(HelpLinkRow row) { this.Rows.Add(row); }
        }

        public partial class DataCheckOnDocTypeDataTable : TypedConfigTable<DataCheckOnDocTypeRow> {
            public DataCheckOnDocTypeDataTable() : base("DataCheckOnDocType") { }

            public DataColumn nameColumn { get { return this.Columns["name"]; } }
            public DataColumn activeColumn { get { return this.Columns["active"]; } }
            public DataColumn thresholdColumn { get { return this.Columns["threshold"]; } }
            public DataColumn DataCheck_IdColumn { get { return this.Columns["DataCheck_Id"]; } }
            public DataColumn DocumentType_IdColumn { get { return this.Columns["DocumentType_Id"]; } }

            protected override void InitClass() {
                this.AddColumn("name", typeof(string), false);
                this.AddColumn("active", typeof(string), false);
                this.AddColumn("threshold", typeof(string), true);
                this.AddKeyColumn("DataCheck_Id", false);
                this.AddKeyColumn("DocumentType_Id", false);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new DataCheckOnDocTypeRow(builder); }

            public DataCheckOnDocTypeRow NewDataCheckOnDocTypeRow() { return (DataCheckOnDocTypeRow)this.NewRow(); }

            public void AddDataCheckOnDocTypeRow(DataCheckOnDocTypeRow row) { this.Rows.Add(row); }

            public void RemoveDataCheckOnDocTypeRow(DataCheckOnDocTypeRow row) { this.Rows.Remove(row); }
        }

        public partial class ProjectInfoDataTable : TypedConfigTable<ProjectInfoRow> {
            public ProjectInfoDataTable() : base("ProjectInfo") { }

            public DataColumn projectIDColumn { get { return this.Columns["projectID"]; } }
            public DataColumn projectOverviewColumn { get { return this.Columns["projectOverview"]; } }
            public DataColumn projectNameColumn { get { return this.Columns["projectName"]; } }
            public DataColumn IdentifierRectXColumn { get { return this.Columns["IdentifierRectX"]; } }
            public DataColumn IdentifierRectYColumn { get { return this.Columns["IdentifierRectY"]; } }
            public DataColumn IdentifierRectWidthColumn { get { return this.Columns["IdentifierRectWidth"]; } }
            public DataColumn IdentifierRectHeightColumn { get { return this.Columns["IdentifierRectHeight"]; } }
            public DataColumn HideNonDataFormsColumn { get { return this.Columns["HideNonDataForms"]; } }

            protected override void InitClass() {
                this.AddColumn("projectID", typeof(string), false).Unique = true;
                this.AddColumn("projectName", typeof(string), true);
                this.AddColumn("projectOverview", typeof(string), true);
                this.AddColumn("IdentifierRectX", typeof(string), true);
                this.AddColumn("IdentifierRectY", typeof(string), true);
                this.AddColumn("IdentifierRectWidth", typeof(string), true);
                this.AddColumn("IdentifierRectHeight", typeof(string), true);
                this.AddColumn("HideNonDataForms", typeof(string), true);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ProjectInfoRow(builder); }

            public ProjectInfoRow NewProjectInfoRow() { return (ProjectInfoRow)this.NewRow(); }

            public void AddProjectInfoRow(ProjectInfoRow row) { this.Rows.Add(row); }
        }

        public partial class ProjectInfoRow : DataRow {
            public DataCheckOnProjectRow[] GetDataCheckOnProjectRows() {
                if (this.Table.ChildRelations["FK_ProjectInfo_DataCheckOnProject"] == null) {
                    return new DataCheckOnProjectRow[0];
                }
                return (DataCheckOnProjectRow[])base.GetChildRows(this.Table.ChildRelations["FK_ProjectInfo_DataCheckOnProject"]);
            }
        }

        public partial class DataCheckOnProjectDataTable : TypedConfigTable<DataCheckOnProjectRow> {
            public DataCheckOnProjectDataTable() : base("DataCheckOnProject") { }

            public DataColumn nameColumn { get { return this.Columns["name"]; } }
            public DataColumn activeColumn { get { return this.Columns["active"]; } }
            public DataColumn thresholdColumn { get { return this.Columns["threshold"]; } }
            public DataColumn projectIDColumn { get { return this.Columns["projectID"]; } }

            protected override void InitClass() {
                this.AddColumn("name", typeof(string), false);
                this.AddColumn("active", typeof(string), false);
                this.AddColumn("threshold", typeof(string), true);
                this.AddColumn("projectID", typeof(string), true);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new DataCheckOnProjectRow(builder); }

            public DataCheckOnProjectRow NewDataCheckOnProjectRow() { return (DataCheckOnProjectRow)this.NewRow(); }

            public void AddDataCheckOnProjectRow(DataCheckOnProjectRow row) { this.Rows.Add(row); }

            public void RemoveDataCheckOnProjectRow(DataCheckOnProjectRow row) { this.Rows.Remove(row); }
        }

        public partial class DataCheckOnProjectRow : DataRow {
            private DataCheckOnProjectDataTable tableDataCheckOnProject;

            internal DataCheckOnProjectRow(DataRowBuilder rb) : base(rb) {
                this.tableDataCheckOnProject = (DataCheckOnProjectDataTable)this.Table;
            }

            public string name {
                get { return (string)this[this.tableDataCheckOnProject.nameColumn]; }
                set { this[this.tableDataCheckOnProject.nameColumn] = value; }
            }

            public string active {
                get { return (string)this[this.tableDataCheckOnProject.activeColumn]; }
                set { this[this.tableDataCheckOnProject.activeColumn] = value; }
            }

            public string threshold {
                get { return (string)this[this.tableDataCheckOnProject.thresholdColumn]; }
                set { this[this.tableDataCheckOnProject.thresholdColumn] = value; }
            }

            public ProjectInfoRow ProjectInfoRow {
                get { return (ProjectInfoRow)this.GetParentRow(this.Table.ParentRelations["FK_ProjectInfo_DataCheckOnProject"]); }
                set { this.SetParentRow(value, this.Table.ParentRelations["FK_ProjectInfo_DataCheckOnProject"]); }
            }
        }

        public partial class ConfigInfoDataTable : TypedConfigTable<ConfigInfoRow> {
            public ConfigInfoDataTable() : base("ConfigInfo") { }

            public DataColumn VersionColumn { get { return this.Columns["Version"]; } }
            public DataColumn DocumentLanguageColumn { get { return this.Columns["DocumentLanguage"]; } }
            public DataColumn LastSavedDateColumn { get { return this.Columns["LastSavedDate"]; } }
            public DataColumn LastSavedByColumn { get { return this.Columns["LastSavedBy"]; } }
            public DataColumn LastPublishedDateColumn { get { return this.Columns["LastPublishedDate"]; } }
            public DataColumn LastPublishedByColumn { get { return this.Columns["LastPublishedBy"]; } }

            protected override void InitClass() {
                this.AddColumn("Version", typeof(string), false, "1");
                this.AddColumn("DocumentLanguage", typeof(string), true);
                this.AddColumn("LastSavedDate", typeof(string), true);
                this.AddColumn("LastSavedBy", typeof(string), true);
                this.AddColumn("LastPublishedDate", typeof(string), true);
                this.AddColumn("LastPublishedBy", typeof(string), true);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ConfigInfoRow(builder); }

            public ConfigInfoRow AddConfigInfoRow(string Version, string DocumentLanguage, string LastSavedDate, string LastSavedBy, string LastPublishedDate, string LastPublishedBy) {
                ConfigInfoRow row = (ConfigInfoRow)this.NewRow();
                row.ItemArray = new object[] { Version, DocumentLanguage, LastSavedDate, LastSavedBy, LastPublishedDate, LastPublishedBy };
                this.Rows.Add(row);
                return row;
            }
        }

        public partial class ConfigInfoRow : DataRow {
            private ConfigInfoDataTable tableConfigInfo;

            internal ConfigInfoRow(DataRowBuilder rb) : base(rb) {
                this.tableConfigInfo = (ConfigInfoDataTable)this.Table;
            }

            public string Version {
                get { return (string)this[this.tableConfigInfo.VersionColumn]; }
                set { this[this.tableConfigInfo.VersionColumn] = value; }
            }

            public string DocumentLanguage {
                get { return (string)this[this.tableConfigInfo.DocumentLanguageColumn]; }
                set { this[this.tableConfigInfo.DocumentLanguageColumn] = value; }
            }

            public string LastSavedDate {
                get { return (string)this[this.tableConfigInfo.LastSavedDateColumn]; }
                set { this[this.tableConfigInfo.LastSavedDateColumn] = value; }
            }

            public string LastSavedBy {
                get { return (string)this[this.tableConfigInfo.LastSavedByColumn]; }
                set { this[this.tableConfigInfo.LastSavedByColumn] = value; }
            }

            public string LastPublishedDate {
                get { return (string)this[this.tableConfigInfo.LastPublishedDateColumn]; }
                set { this[this.tableConfigInfo.LastPublishedDateColumn] = value; }
            }

            public string LastPublishedBy {
                get { return (string)this[this.tableConfigInfo.LastPublishedByColumn]; }
                set { this[this.tableConfigInfo.LastPublishedByColumn] = value; }
            }
        }
    }
}
