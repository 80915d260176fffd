namespace JalraBex.DataSets {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("ConfigDataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class ConfigDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class DocumentTypeRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DocumentType_Id {
                get {
                    return ((int)(this[this.tableDocumentType.DocumentType_IdColumn]));
                }
                set {
                    this[this.tableDocumentType.DocumentType_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sampleImageFileName {
                get {
                    if (this.IssampleImageFileNameNull()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableDocumentType.sampleImageFileNameColumn]));
                    }
                }
                set {
                    this[this.tableDocumentType.sampleImageFileNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string documentTypeDescription {
                get {
                    if (this.IsdocumentTypeDescriptionNull()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableDocumentType.documentTypeDescriptionColumn]));
                    }
                }
                set {
                    this[this.tableDocumentType.documentTypeDescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string mappedDocumentType {
                get {
                    if (this.IsmappedDocumentTypeNull()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableDocumentType.mappedDocumentTypeColumn]));
                    }
                }
                set {
                    this[this.tableDocumentType.mappedDocumentTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string displayName {
                get {
                    try {
                        return ((string)(this[this.tableDocumentType.displayNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'displayName\' in table \'DocumentType\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDocumentType.displayNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string isSimpleForm {
                get {
                    if (this.IsisSimpleFormNull()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableDocumentType.isSimpleFormColumn]));
                    }
                }
                set {
                    this[this.tableDocumentType.isSimpleFormColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DocumentTypeRow DocumentTypeRowParent {
                get {
                    return ((DocumentTypeRow)(this.GetParentRow(this.Table.ParentRelations["FK_DocumentType_DocumentType"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_DocumentType_DocumentType"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DocumentTypeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDocumentType = ((DocumentTypeDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssampleImageFileNameNull() {
                return this.IsNull(this.tableDocumentType.sampleImageFileNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsampleImageFileNameNull() {
                this[this.tableDocumentType.sampleImageFileNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdocumentTypeDescriptionNull() {
                return this.IsNull(this.tableDocumentType.documentTypeDescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdocumentTypeDescriptionNull() {
                this[this.tableDocumentType.documentTypeDescriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmappedDocumentTypeNull() {
                return this.IsNull(this.tableDocumentType.mappedDocumentTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmappedDocumentTypeNull() {
                this[this.tableDocumentType.mappedDocumentTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdisplayNameNull() {
                return this.IsNull(this.tableDocumentType.displayNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdisplayNameNull() {
                this[this.tableDocumentType.displayNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsisSimpleFormNull() {
                return this.IsNull(this.tableDocumentType.isSimpleFormColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetisSimpleFormNull() {
                this[this.tableDocumentType.isSimpleFormColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReferencePointsRow[] GetReferencePointsRows() {
                if ((this.Table.ChildRelations["FK_DocumentType_SectionSettings"] == null)) {
                    return new ReferencePointsRow[0];
                }
                else {
                    return ((ReferencePointsRow[])(base.GetChildRows(this.Table.ChildRelations["FK_DocumentType_SectionSettings"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SectionDefinitionRow[] GetSectionDefinitionRows() {
                if ((this.Table.ChildRelations["FK_DocumentType_SectionDefinition"] == null)) {
                    return new SectionDefinitionRow[0];
                }
                else {
                    return ((SectionDefinitionRow[])(base.GetChildRows(this.Table.ChildRelations["FK_DocumentType_SectionDefinition"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConfigTableRow[] GetConfigTableRows() {
                if ((this.Table.ChildRelations["FK_DocumentType_ConfigTable"] == null)) {
                    return new ConfigTableRow[0];
                }
                else {
                    return ((ConfigTableRow[])(base.GetChildRows(this.Table.ChildRelations["FK_DocumentType_ConfigTable"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataCheckOnDocTypeRow[] GetDataCheckOnDocTypeRows() {
                if ((this.Table.ChildRelations["FK_DocumentType_DataCheckOnDocType"] == null)) {
                    return new DataCheckOnDocTypeRow[0];
                }
                else {
                    return ((DataCheckOnDocTypeRow[])(base.GetChildRows(this.Table.ChildRelations["FK_DocumentType_DataCheckOnDocType"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DocumentTypeRow[] GetDocumentTypeRows() {
                if ((this.Table.ChildRelations["FK_DocumentType_DocumentType"] == null)) {
                    return new DocumentTypeRow[0];
                }
                else {
                    return ((DocumentTypeRow[])(base.GetChildRows(this.Table.ChildRelations["FK_DocumentType_DocumentType"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ReferencePointsRow : global::System.Data.DataRow {
            
            private ReferencePointsDataTable tableReferencePoints;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DocumentTypeName {
                get {
                    return ((string)(this[this.tableReferencePoints.DocumentTypeNameColumn]));
                }
                set {
                    this[this.tableReferencePoints.DocumentTypeNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RefPoint1X {
                get {
                    if (this.IsRefPoint1XNull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableReferencePoints.RefPoint1XColumn]));
                    }
                }
                set {
                    this[this.tableReferencePoints.RefPoint1XColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RefPoint1Y {
                get {
                    if (this.IsRefPoint1YNull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableReferencePoints.RefPoint1YColumn]));
                    }
                }
                set {
                    this[this.tableReferencePoints.RefPoint1YColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RefPoint1Desc {
                get {
                    if (this.IsRefPoint1DescNull()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableReferencePoints.RefPoint1DescColumn]));
                    }
                }
                set {
                    this[this.tableReferencePoints.RefPoint1DescColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RefPoint2X {
                get {
                    if (this.IsRefPoint2XNull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableReferencePoints.RefPoint2XColumn]));
                    }
                }
                set {
                    this[this.tableReferencePoints.RefPoint2XColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RefPoint2Y {
                get {
                    if (this.IsRefPoint2YNull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableReferencePoints.RefPoint2YColumn]));
                    }
                }
                set {
                    this[this.tableReferencePoints.RefPoint2YColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RefPoint2Desc {
                get {
                    if (this.IsRefPoint2DescNull()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableReferencePoints.RefPoint2DescColumn]));
                    }
                }
                set {
                    this[this.tableReferencePoints.RefPoint2DescColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RefPoint3X {
                get {
                    if (this.IsRefPoint3XNull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableReferencePoints.RefPoint3XColumn]));
                    }
                }
                set {
                    this[this.tableReferencePoints.RefPoint3XColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RefPoint3Y {
                get {
                    if (this.IsRefPoint3YNull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableReferencePoints.RefPoint3YColumn]));
                    }
                }
                set {
                    this[this.tableReferencePoints.RefPoint3YColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RefPoint3Desc {
                get {
                    if (this.IsRefPoint3DescNull()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableReferencePoints.RefPoint3DescColumn]));
                    }
                }
                set {
                    this[this.tableReferencePoints.RefPoint3DescColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RefPoint4X {
                get {
                    if (this.IsRefPoint4XNull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableReferencePoints.RefPoint4XColumn]));
                    }
                }
                set {
                    this[this.tableReferencePoints.RefPoint4XColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RefPoint4Y {
                get {
                    if (this.IsRefPoint4YNull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableReferencePoints.RefPoint4YColumn]));
                    }
                }
                set {
                    this[this.tableReferencePoints.RefPoint4YColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RefPoint4Desc {
                get {
                    if (this.IsRefPoint4DescNull()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableReferencePoints.RefPoint4DescColumn]));
                    }
                }
                set {
                    this[this.tableReferencePoints.RefPoint4DescColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RefImageWidth {
                get {
                    if (this.IsRefImageWidthNull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableReferencePoints.RefImageWidthColumn]));
                    }
                }
                set {
                    this[this.tableReferencePoints.RefImageWidthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RefImageHeight {
                get {
                    if (this.IsRefImageHeightNull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableReferencePoints.RefImageHeightColumn]));
                    }
                }
                set {
                    this[this.tableReferencePoints.RefImageHeightColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DocumentTypeRow DocumentTypeRow {
                get {
                    return ((DocumentTypeRow)(this.GetParentRow(this.Table.ParentRelations["FK_DocumentType_SectionSettings"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_DocumentType_SectionSettings"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ReferencePointsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableReferencePoints = ((ReferencePointsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRefPoint1XNull() {
                return this.IsNull(this.tableReferencePoints.RefPoint1XColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRefPoint1XNull() {
                this[this.tableReferencePoints.RefPoint1XColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRefPoint1YNull() {
                return this.IsNull(this.tableReferencePoints.RefPoint1YColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRefPoint1YNull() {
                this[this.tableReferencePoints.RefPoint1YColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRefPoint1DescNull() {
                return this.IsNull(this.tableReferencePoints.RefPoint1DescColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRefPoint1DescNull() {
                this[this.tableReferencePoints.RefPoint1DescColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRefPoint2XNull() {
                return this.IsNull(this.tableReferencePoints.RefPoint2XColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRefPoint2XNull() {
                this[this.tableReferencePoints.RefPoint2XColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRefPoint2YNull() {
                return this.IsNull(this.tableReferencePoints.RefPoint2YColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRefPoint2YNull() {
                this[this.tableReferencePoints.RefPoint2YColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRefPoint2DescNull() {
                return this.IsNull(this.tableReferencePoints.RefPoint2DescColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRefPoint2DescNull() {
                this[this.tableReferencePoints.RefPoint2DescColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRefPoint3XNull() {
                return this.IsNull(this.tableReferencePoints.RefPoint3XColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRefPoint3XNull() {
                this[this.tableReferencePoints.RefPoint3XColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRefPoint3YNull() {
                return this.IsNull(this.tableReferencePoints.RefPoint3YColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRefPoint3YNull() {
                this[this.tableReferencePoints.RefPoint3YColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRefPoint3DescNull() {
                return this.IsNull(this.tableReferencePoints.RefPoint3DescColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRefPoint3DescNull() {
                this[this.tableReferencePoints.RefPoint3DescColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRefPoint4XNull() {
                return this.IsNull(this.tableReferencePoints.RefPoint4XColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRefPoint4XNull() {
                this[this.tableReferencePoints.RefPoint4XColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRefPoint4YNull() {
                return this.IsNull(this.tableReferencePoints.RefPoint4YColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRefPoint4YNull() {
                this[this.tableReferencePoints.RefPoint4YColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRefPoint4DescNull() {
                return this.IsNull(this.tableReferencePoints.RefPoint4DescColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRefPoint4DescNull() {
                this[this.tableReferencePoints.RefPoint4DescColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRefImageWidthNull() {
                return this.IsNull(this.tableReferencePoints.RefImageWidthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRefImageWidthNull() {
                this[this.tableReferencePoints.RefImageWidthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRefImageHeightNull() {
                return this.IsNull(this.tableReferencePoints.RefImageHeightColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRefImageHeightNull() {
                this[this.tableReferencePoints.RefImageHeightColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class SectionDefinitionRow : global::System.Data.DataRow {
            
            private SectionDefinitionDataTable tableSectionDefinition;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DocumentTypeName {
                get {
                    return ((string)(this[this.tableSectionDefinition.DocumentTypeNameColumn]));
                }
                set {
                    this[this.tableSectionDefinition.DocumentTypeNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Pages {
                get {
                    if (this.IsPagesNull()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableSectionDefinition.PagesColumn]));
                    }
                }
                set {
                    this[this.tableSectionDefinition.PagesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Columns {
                get {
                    if (this.IsColumnsNull()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableSectionDefinition.ColumnsColumn]));
                    }
                }
                set {
                    this[this.tableSectionDefinition.ColumnsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RecordIncrement {
                get {
                    if (this.IsRecordIncrementNull()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableSectionDefinition.RecordIncrementColumn]));
                    }
                }
                set {
                    this[this.tableSectionDefinition.RecordIncrementColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PageColumnIncrement {
                get {
                    if (this.IsPageColumnIncrementNull()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableSectionDefinition.PageColumnIncrementColumn]));
                    }
                }
                set {
                    this[this.tableSectionDefinition.PageColumnIncrementColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Orientation {
                get {
                    if (this.IsOrientationNull()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableSectionDefinition.OrientationColumn]));
                    }
                }
                set {
                    this[this.tableSectionDefinition.OrientationColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DocumentTypeRow DocumentTypeRow {
                get {
                    return ((DocumentTypeRow)(this.GetParentRow(this.Table.ParentRelations["FK_DocumentType_SectionDefinition"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_DocumentType_SectionDefinition"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SectionDefinitionRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSectionDefinition = ((SectionDefinitionDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPagesNull() {
                return this.IsNull(this.tableSectionDefinition.PagesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPagesNull() {
                this[this.tableSectionDefinition.PagesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsColumnsNull() {
                return this.IsNull(this.tableSectionDefinition.ColumnsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetColumnsNull() {
                this[this.tableSectionDefinition.ColumnsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRecordIncrementNull() {
                return this.IsNull(this.tableSectionDefinition.RecordIncrementColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRecordIncrementNull() {
                this[this.tableSectionDefinition.RecordIncrementColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPageColumnIncrementNull() {
                return this.IsNull(this.tableSectionDefinition.PageColumnIncrementColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPageColumnIncrementNull() {
                this[this.tableSectionDefinition.PageColumnIncrementColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrientationNull() {
                return this.IsNull(this.tableSectionDefinition.OrientationColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrientationNull() {
                this[this.tableSectionDefinition.OrientationColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ConfigTableRow : global::System.Data.DataRow {
            
            private ConfigTableDataTable tableConfigTable;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string type {
                get {
                    return ((string)(this[this.tableConfigTable.typeColumn]));
                }
                set {
                    this[this.tableConfigTable.typeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string name {
                get {
                    try {
                        return ((string)(this[this.tableConfigTable.nameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'name\' in table \'ConfigTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfigTable.nameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal expectedQuality {
                get {
                    try {
                        return ((decimal)(this[this.tableConfigTable.expectedQualityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'expectedQuality\' in table \'ConfigTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfigTable.expectedQualityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal confidence {
                get {
                    try {
                        return ((decimal)(this[this.tableConfigTable.confidenceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'confidence\' in table \'ConfigTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfigTable.confidenceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal confidenceMargin {
                get {
                    try {
                        return ((decimal)(this[this.tableConfigTable.confidenceMarginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'confidenceMargin\' in table \'ConfigTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfigTable.confidenceMarginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal auditPercent {
                get {
                    try {
                        return ((decimal)(this[this.tableConfigTable.auditPercentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'auditPercent\' in table \'ConfigTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfigTable.auditPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ConfigTable_Id {
                get {
                    return ((int)(this[this.tableConfigTable.ConfigTable_IdColumn]));
                }
                set {
                    this[this.tableConfigTable.ConfigTable_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DocumentType_Id {
                get {
                    try {
                        return ((int)(this[this.tableConfigTable.DocumentType_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DocumentType_Id\' in table \'ConfigTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfigTable.DocumentType_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DocumentTypeRow DocumentTypeRow {
                get {
                    return ((DocumentTypeRow)(this.GetParentRow(this.Table.ParentRelations["FK_DocumentType_ConfigTable"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_DocumentType_ConfigTable"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ConfigTableRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableConfigTable = ((ConfigTableDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnameNull() {
                return this.IsNull(this.tableConfigTable.nameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnameNull() {
                this[this.tableConfigTable.nameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsexpectedQualityNull() {
                return this.IsNull(this.tableConfigTable.expectedQualityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetexpectedQualityNull() {
                this[this.tableConfigTable.expectedQualityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsconfidenceNull() {
                return this.IsNull(this.tableConfigTable.confidenceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetconfidenceNull() {
                this[this.tableConfigTable.confidenceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsconfidenceMarginNull() {
                return this.IsNull(this.tableConfigTable.confidenceMarginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetconfidenceMarginNull() {
                this[this.tableConfigTable.confidenceMarginColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsauditPercentNull() {
                return this.IsNull(this.tableConfigTable.auditPercentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetauditPercentNull() {
                this[this.tableConfigTable.auditPercentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocumentType_IdNull() {
                return this.IsNull(this.tableConfigTable.DocumentType_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocumentType_IdNull() {
                this[this.tableConfigTable.DocumentType_IdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConfigRowRow[] GetConfigRowRows() {
                if ((this.Table.ChildRelations["FK_ConfigTable_ConfigRow"] == null)) {
                    return new ConfigRowRow[0];
                }
                else {
                    return ((ConfigRowRow[])(base.GetChildRows(this.Table.ChildRelations["FK_ConfigTable_ConfigRow"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ConfigRowRow : global::System.Data.DataRow {
            
            private ConfigRowDataTable tableConfigRow;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id {
                get {
                    return ((int)(this[this.tableConfigRow.idColumn]));
                }
                set {
                    this[this.tableConfigRow.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int order {
                get {
                    return ((int)(this[this.tableConfigRow.orderColumn]));
                }
                set {
                    this[this.tableConfigRow.orderColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string headerText {
                get {
                    return ((string)(this[this.tableConfigRow.headerTextColumn]));
                }
                set {
                    this[this.tableConfigRow.headerTextColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
