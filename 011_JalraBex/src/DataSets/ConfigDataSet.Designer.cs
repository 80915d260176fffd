using System;
using System.Drawing;
using System.Globalization;

namespace JalraBex.DataSets {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class ConfigDataSet : System.Data.DataSet {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private void InitClass() {
            this.DataSetName = "ConfigDataSet";
            this.Prefix = "";
            this.Namespace = "urn:KTDataManager/ConfigDataSetSchema";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableBatch = new BatchDataTable();
            base.Tables.Add(this.tableBatch);
            this.tableDocumentType = new DocumentTypeDataTable();
            base.Tables.Add(this.tableDocumentType);
            this.tableReferencePoints = new ReferencePointsDataTable();
            base.Tables.Add(this.tableReferencePoints);
            this.tableSectionDefinition = new SectionDefinitionDataTable();
            base.Tables.Add(this.tableSectionDefinition);
            this.tableConfigTable = new ConfigTableDataTable();
            base.Tables.Add(this.tableConfigTable);
            this.tableConfigRow = new ConfigRowDataTable();
            base.Tables.Add(this.tableConfigRow);
            this.tableRectangleSize = new RectangleSizeDataTable();
            base.Tables.Add(this.tableRectangleSize);
            this.tableDataCheckOnConfigRow = new DataCheckOnConfigRowDataTable();
            base.Tables.Add(this.tableDataCheckOnConfigRow);
            this.tableProperty = new PropertyDataTable();
            base.Tables.Add(this.tableProperty);
            this.tableValue = new ValueDataTable();
            base.Tables.Add(this.tableValue);
            this.tableHelpLink = new HelpLinkDataTable();
            base.Tables.Add(this.tableHelpLink);
            this.tableDataCheckOnDocType = new DataCheckOnDocTypeDataTable();
            base.Tables.Add(this.tableDataCheckOnDocType);
            this.tableProjectInfo = new ProjectInfoDataTable();
            base.Tables.Add(this.tableProjectInfo);
            this.tableDataCheckOnProject = new DataCheckOnProjectDataTable();
            base.Tables.Add(this.tableDataCheckOnProject);
            this.tableConfigInfo = new ConfigInfoDataTable();
            base.Tables.Add(this.tableConfigInfo);
            System.Data.ForeignKeyConstraint fkc;
            fkc = new System.Data.ForeignKeyConstraint("FK_DocumentType_DocumentType", new System.Data.DataColumn[] {
                        this.tableDocumentType.nameColumn}, new System.Data.DataColumn[] {
                        this.tableDocumentType.mappedDocumentTypeColumn});
            this.tableDocumentType.Constraints.Add(fkc);
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = System.Data.Rule.Cascade;
            fkc.UpdateRule = System.Data.Rule.Cascade;
            fkc = new System.Data.ForeignKeyConstraint("FK_DocumentType_SectionSettings", new System.Data.DataColumn[] {
                        this.tableDocumentType.nameColumn}, new System.Data.DataColumn[] {
                        this.tableReferencePoints.DocumentTypeNameColumn});
            this.tableReferencePoints.Constraints.Add(fkc);
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = System.Data.Rule.Cascade;
            fkc.UpdateRule = System.Data.Rule.Cascade;
            fkc = new System.Data.ForeignKeyConstraint("FK_DocumentType_SectionDefinition", new System.Data.DataColumn[] {
                        this.tableDocumentType.nameColumn}, new System.Data.DataColumn[] {
                        this.tableSectionDefinition.DocumentTypeNameColumn});
            this.tableSectionDefinition.Constraints.Add(fkc);
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = System.Data.Rule.Cascade;
            fkc.UpdateRule = System.Data.Rule.Cascade;
            fkc = new System.Data.ForeignKeyConstraint("FK_DocumentType_ConfigTable", new System.Data.DataColumn[] {
                        this.tableDocumentType.DocumentType_IdColumn}, new System.Data.DataColumn[] {
                        this.tableConfigTable.DocumentType_IdColumn});
            this.tableConfigTable.Constraints.Add(fkc);
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = System.Data.Rule.Cascade;
            fkc.UpdateRule = System.Data.Rule.Cascade;
            fkc = new System.Data.ForeignKeyConstraint("FK_ConfigTable_ConfigRow", new System.Data.DataColumn[] {
                        this.tableConfigTable.ConfigTable_IdColumn}, new System.Data.DataColumn[] {
                        this.tableConfigRow.ConfigTable_IdColumn});
            this.tableConfigRow.Constraints.Add(fkc);
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = System.Data.Rule.Cascade;
            fkc.UpdateRule = System.Data.Rule.Cascade;
            fkc = new System.Data.ForeignKeyConstraint("FK_ConfigRow_RectangleSize", new System.Data.DataColumn[] {
                        this.tableConfigRow.ConfigRow_IdColumn}, new System.Data.DataColumn[] {
                        this.tableRectangleSize.ConfigRow_IdColumn});
            this.tableRectangleSize.Constraints.Add(fkc);
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = System.Data.Rule.Cascade;
            fkc.UpdateRule = System.Data.Rule.Cascade;
            fkc = new System.Data.ForeignKeyConstraint("FK_ConfigRow_DataCheckOnConfigRow", new System.Data.DataColumn[] {
                        this.tableConfigRow.ConfigRow_IdColumn}, new System.Data.DataColumn[] {
                        this.tableDataCheckOnConfigRow.ConfigRow_IdColumn});
            this.tableDataCheckOnConfigRow.Constraints.Add(fkc);
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = System.Data.Rule.Cascade;
            fkc.UpdateRule = System.Data.Rule.Cascade;
            fkc = new System.Data.ForeignKeyConstraint("FK_ConfigRow_Property", new System.Data.DataColumn[] {
                        this.tableConfigRow.ConfigRow_IdColumn}, new System.Data.DataColumn[] {
                        this.tableProperty.ConfigRow_IdColumn});
            this.tableProperty.Constraints.Add(fkc);
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = System.Data.Rule.Cascade;
            fkc.UpdateRule = System.Data.Rule.Cascade;
            fkc = new System.Data.ForeignKeyConstraint("FK_Property_Value", new System.Data.DataColumn[] {
                        this.tableProperty.Property_IdColumn}, new System.Data.DataColumn[] {
                        this.tableValue.Property_IdColumn});
            this.tableValue.Constraints.Add(fkc);
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = System.Data.Rule.Cascade;
            fkc.UpdateRule = System.Data.Rule.Cascade;
            fkc = new System.Data.ForeignKeyConstraint("FK_DocumentType_DataCheckOnDocType", new System.Data.DataColumn[] {
                        this.tableDocumentType.DocumentType_IdColumn}, new System.Data.DataColumn[] {
                        this.tableDataCheckOnDocType.DocumentType_IdColumn});
            this.tableDataCheckOnDocType.Constraints.Add(fkc);
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = System.Data.Rule.Cascade;
            fkc.UpdateRule = System.Data.Rule.Cascade;
            fkc = new System.Data.ForeignKeyConstraint("FK_ProjectInfo_DataCheckOnProject", new System.Data.DataColumn[] {
                        this.tableProjectInfo.projectIDColumn}, new System.Data.DataColumn[] {
                        this.tableDataCheckOnProject.projectIDColumn});
            this.tableDataCheckOnProject.Constraints.Add(fkc);
            fkc.AcceptRejectRule = System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = System.Data.Rule.Cascade;
            fkc.UpdateRule = System.Data.Rule.Cascade;
            this.relationFK_DocumentType_DocumentType = new System.Data.DataRelation("FK_DocumentType_DocumentType", new System.Data.DataColumn[] {
                        this.tableDocumentType.nameColumn}, new System.Data.DataColumn[] {
                        this.tableDocumentType.mappedDocumentTypeColumn}, false);
            this.Relations.Add(this.relationFK_DocumentType_DocumentType);
            this.relationFK_DocumentType_SectionSettings = new System.Data.DataRelation("FK_DocumentType_SectionSettings", new System.Data.DataColumn[] {
                        this.tableDocumentType.nameColumn}, new System.Data.DataColumn[] {
                        this.tableReferencePoints.DocumentTypeNameColumn}, false);
            this.relationFK_DocumentType_SectionSettings.Nested = true;
            this.Relations.Add(this.relationFK_DocumentType_SectionSettings);
            this.relationFK_DocumentType_SectionDefinition = new System.Data.DataRelation("FK_DocumentType_SectionDefinition", new System.Data.DataColumn[] {
                        this.tableDocumentType.nameColumn}, new System.Data.DataColumn[] {
                        this.tableSectionDefinition.DocumentTypeNameColumn}, false);
            this.relationFK_DocumentType_SectionDefinition.Nested = true;
            this.Relations.Add(this.relationFK_DocumentType_SectionDefinition);
            this.relationFK_DocumentType_ConfigTable = new System.Data.DataRelation("FK_DocumentType_ConfigTable", new System.Data.DataColumn[] {
                        this.tableDocumentType.DocumentType_IdColumn}, new System.Data.DataColumn[] {
                        this.tableConfigTable.DocumentType_IdColumn}, false);
            this.relationFK_DocumentType_ConfigTable.Nested = true;
            this.Relations.Add(this.relationFK_DocumentType_ConfigTable);
            this.relationFK_ConfigTable_ConfigRow = new System.Data.DataRelation("FK_ConfigTable_ConfigRow", new System.Data.DataColumn[] {
                        this.tableConfigTable.ConfigTable_IdColumn}, new System.Data.DataColumn[] {
                        this.tableConfigRow.ConfigTable_IdColumn}, false);
            this.relationFK_ConfigTable_ConfigRow.Nested = true;
            this.Relations.Add(this.relationFK_ConfigTable_ConfigRow);
            this.relationFK_ConfigRow_RectangleSize = new System.Data.DataRelation("FK_ConfigRow_RectangleSize", new System.Data.DataColumn[] {
                        this.tableConfigRow.ConfigRow_IdColumn}, new System.Data.DataColumn[] {
                        this.tableRectangleSize.ConfigRow_IdColumn}, false);
            this.relationFK_ConfigRow_RectangleSize.Nested = true;
            this.Relations.Add(this.relationFK_ConfigRow_RectangleSize);
            this.relationFK_ConfigRow_DataCheckOnConfigRow = new System.Data.DataRelation("FK_ConfigRow_DataCheckOnConfigRow", new System.Data.DataColumn[] {
                        this.tableConfigRow.ConfigRow_IdColumn}, new System.Data.DataColumn[] {
                        this.tableDataCheckOnConfigRow.ConfigRow_IdColumn}, false);
            this.relationFK_ConfigRow_DataCheckOnConfigRow.Nested = true;
            this.Relations.Add(this.relationFK_ConfigRow_DataCheckOnConfigRow);
            this.relationFK_ConfigRow_Property = new System.Data.DataRelation("FK_ConfigRow_Property", new System.Data.DataColumn[] {
                        this.tableConfigRow.ConfigRow_IdColumn}, new System.Data.DataColumn[] {
                        this.tableProperty.ConfigRow_IdColumn}, false);
            this.relationFK_ConfigRow_Property.Nested = true;
            this.Relations.Add(this.relationFK_ConfigRow_Property);
            this.relationFK_Property_Value = new System.Data.DataRelation("FK_Property_Value", new System.Data.DataColumn[] {
                        this.tableProperty.Property_IdColumn}, new System.Data.DataColumn[] {
                        this.tableValue.Property_IdColumn}, false);
            this.relationFK_Property_Value.Nested = true;
            this.Relations.Add(this.relationFK_Property_Value);
            this.relationFK_DocumentType_DataCheckOnDocType = new System.Data.DataRelation("FK_DocumentType_DataCheckOnDocType", new System.Data.DataColumn[] {
                        this.tableDocumentType.DocumentType_IdColumn}, new System.Data.DataColumn[] {
                        this.tableDataCheckOnDocType.DocumentType_IdColumn}, false);
            this.relationFK_DocumentType_DataCheckOnDocType.Nested = true;
            this.Relations.Add(this.relationFK_DocumentType_DataCheckOnDocType);
            this.relationFK_ProjectInfo_DataCheckOnProject = new System.Data.DataRelation("FK_ProjectInfo_DataCheckOnProject", new System.Data.DataColumn[] {
                        this.tableProjectInfo.projectIDColumn}, new System.Data.DataColumn[] {
                        this.tableDataCheckOnProject.projectIDColumn}, false);
            this.relationFK_ProjectInfo_DataCheckOnProject.Nested = true;
            this.Relations.Add(this.relationFK_ProjectInfo_DataCheckOnProject);
            this.relationFK_ConfigRow_HelpLink = new System.Data.DataRelation("FK_ConfigRow_HelpLink", new System.Data.DataColumn[] {
                        this.tableConfigRow.ConfigRow_IdColumn}, new System.Data.DataColumn[] {
                        this.tableHelpLink.ConfigRow_IdColumn}, false);
            this.relationFK_ConfigRow_HelpLink.Nested = true;
            this.Relations.Add(this.relationFK_ConfigRow_HelpLink);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeBatch() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeDocumentType() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeReferencePoints() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSectionDefinition() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeConfigTable() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeConfigRow() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeRectangleSize() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeDataCheckOnConfigRow() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeProperty() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeValue() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeHelpLink() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeDataCheckOnDocType() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeProjectInfo() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeDataCheckOnProject() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeConfigInfo() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            ConfigDataSet ds = new ConfigDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        s2.SetLength(0);
                        schema.Write(s2);
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            xs.Add(dsSchema);
            return type;
        }

        /// <summary>
        /// Given a documentType, returns the DocumentTypeRow that corresponds to it.
        /// </summary>
        public ConfigDataSet.DocumentTypeRow GetDocumentTypeRow(string documentType) {
            ConfigDataSet.DocumentTypeRow dtRow = null;

            ConfigDataSet.DocumentTypeRow[] rows = (ConfigDataSet.DocumentTypeRow[])this.DocumentType.Select(string.Format("name='{0}'", (documentType ?? string.Empty).Replace("'", "''")));

            if (rows.Length > 0) {
                dtRow = rows[0];
            }

            return dtRow;
        }

        /// <summary>
        /// Returns the document type display name of the given documentType
        /// </summary>
        public string GetDocumentTypeDisplayName(string documentType) {
            string displayName = string.Empty;
            ConfigDataSet.DocumentTypeRow dtRow = GetDocumentTypeRow(documentType);

            if (dtRow != null) {
                try {
                    displayName = dtRow.displayName;
                }
                catch { }

                if (string.IsNullOrEmpty(displayName)) {
                    displayName = dtRow.name;
                }

            }          

            return displayName;
        }

        /// <summary>
        /// Returns the document type that the given document type maps to
        /// </summary>
        public string GetMappedDocumentType(string documentType) {
            ConfigDataSet.DocumentTypeRow dtRow = GetDocumentTypeRow(documentType);
            if (dtRow != null) {
                return dtRow.mappedDocumentType;
            }
            return "";
        }

        /// <summary>
        /// Sets the document type description of the given documentTypes row
        /// </summary>
        public void SetDocumentTypeDescription(string documentType, string description) {
            ConfigDataSet.DocumentTypeRow dtRow = GetDocumentTypeRow(documentType);

            if (dtRow == null) {
                return;
            }

            
                dtRow.documentTypeDescription = description;
            
            
        }

        /// <summary>
        /// Gets the document type description of the given document type.
        /// </summary>
        public string GetDocumentTypeDescription(string documentType) {
            ConfigDataSet.DocumentTypeRow dtRow = GetDocumentTypeRow(documentType);
            if (dtRow != null) {
                return dtRow.documentTypeDescription;
            }
            return "";
        }

        /// <summary>
        /// Sets the document type's simple form instructions flag
        /// </summary>
        public void SetDocumentTypeSimpleForm(string documentType, bool isSimpleForm) {
            ConfigDataSet.DocumentTypeRow dtRow = GetDocumentTypeRow(documentType);

            if (dtRow == null) {
                return;
            }
            dtRow.isSimpleForm = isSimpleForm.ToString();
        }

        /// <summary>
        /// Gets the simple form flag of the given document type.
        /// </summary>
        public bool GetDocumentTypeSimpleForm(string documentType) {
            ConfigDataSet.DocumentTypeRow dtRow = GetDocumentTypeRow(documentType);
            return (dtRow != null && dtRow.isSimpleForm.Equals("true", StringComparison.InvariantCultureIgnoreCase));
        }

        /// <summary>
        /// Sets the sample image file's name.
        /// </summary>
        public void SetSampleImageFileName(string documentType, string filename) {
            ConfigDataSet.DocumentTypeRow dtRow = GetDocumentTypeRow(documentType);

            if (dtRow != null)
                dtRow.sampleImageFileName = filename;
        }

        /// <summary>
        /// Gets the sample image's file name for the given document type.
        /// </summary>
        public string GetSampleImageFileName(string documentType) {
            ConfigDataSet.DocumentTypeRow dtRow = GetDocumentTypeRow(documentType);
            if (dtRow != null) {
                return dtRow.sampleImageFileName;
            }
            return "";
        }

        /// <summary>
        /// Sets the identifier rect coordinates.
        /// </summary>
        public void SetIdentifierRectangle(string x, string y, string width, string height) {
            ProjectInfoRow pRow = GetProjectInfo();
            if (pRow == null) {
                return;
            }

            pRow.IdentifierRectX = x;
            pRow.IdentifierRectY = y;
            pRow.IdentifierRectWidth = width;
            pRow.IdentifierRectHeight = height;
        }

        /// <summary>
        /// Returns the location of the identifier rectangle calculated using percentages.
        /// </summary>
        public PointF GetIdentifierRectLocation() {
            PointF p = PointF.Empty;
            ProjectInfoRow pRow = GetProjectInfo();
            if (pRow != null && !string.IsNullOrEmpty(pRow.IdentifierRectX) && !string.IsNullOrEmpty(pRow.IdentifierRectY)) {
                p = new PointF(float.Parse(pRow.IdentifierRectX, CultureInfo.InvariantCulture), float.Parse(pRow.IdentifierRectY, CultureInfo.InvariantCulture));
            }
            return p;
        }

        /// <summary>
        /// Returns the size of the identifier rectangle calculated using percentages.
        /// </summary>
        public SizeF GetIdentifierRectSize() {
            SizeF p = SizeF.Empty;
            ProjectInfoRow pRow = GetProjectInfo();
            if (pRow != null && !string.IsNullOrEmpty(pRow.IdentifierRectWidth) && !string.IsNullOrEmpty(pRow.IdentifierRectHeight)) {
                p = new SizeF(float.Parse(pRow.IdentifierRectWidth, CultureInfo.InvariantCulture), float.Parse(pRow.IdentifierRectHeight, CultureInfo.InvariantCulture));
            }
            return p;
        }

        /// <summary>
        /// Sets the image width and height for the reference image.  This is for calculation relative percentages.
        /// </summary>
        public void SetImageReferenceSize(string documentType, int width, int height) {
            ConfigDataSet.ReferencePointsRow rpRow = GetReferencePointsRow(documentType);

            if (rpRow != null) {
                rpRow.RefImageWidth = width.ToString();
                rpRow.RefImageHeight = height.ToString();
            }
           
        }

        /// <summary>
        /// Sets the image reference point identified by the documentType and the pointNum to x and y.
        /// </summary>
        public void SetImageReferencePoint(string documentType, string x, string y, int pointnum, string desc) {
            ConfigDataSet.ReferencePointsRow rpRow = GetReferencePointsRow(documentType);

            if (rpRow != null) {
                switch (pointnum) {
                    case 1:
                        rpRow.RefPoint1X = x;
                        rpRow.RefPoint1Y = y;
                        rpRow.RefPoint1Desc = desc;
                        break;
                    case 2:
                        rpRow.RefPoint2X = x;
                        rpRow.RefPoint2Y = y;
                        rpRow.RefPoint2Desc = desc;
                        break;
                    case 3:
                        rpRow.RefPoint3X = x;
                        rpRow.RefPoint3Y = y;
                        rpRow.RefPoint3Desc = desc;
                        break;
                    case 4:
                        rpRow.RefPoint4X = x;
                        rpRow.RefPoint4Y = y;
                        rpRow.RefPoint4Desc = desc;
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Returns the size of the reference image. (used for calculatoing percentages)
        /// </summary>
        internal Size GetImageReferenceSize(string documentType) {
            ConfigDataSet.ReferencePointsRow rpRow = GetReferencePointsRow(documentType);

            return new Size(int.Parse(rpRow.RefImageWidth ?? "100"), int.Parse(rpRow.RefImageHeight ?? "100"));
        }


        /// <summary>
        /// Gets the four reference points (x, y) of the documentType, scaled to the reference image size.
        /// </summary>
        public Point[] GetImageReferencePoints(string documentType) {
            Point[] pList = new Point[4];
            ConfigDataSet.ReferencePointsRow rpRow = GetReferencePointsRow(documentType);
            if (rpRow != null) {

                int rW = 100; //image reference width
                int rH = 100; //image reference height

                if (rpRow.RefImageWidth != null) {
                    rW = Convert.ToInt32(rpRow.RefImageWidth);
                }
                if (rpRow.RefImageHeight != null) {
                    rH = Convert.ToInt32(rpRow.RefImageHeight);
                }

                if (rpRow.RefPoint1X != null) {
                    pList[0].X = Convert.ToInt32(float.Parse(rpRow.RefPoint1X, CultureInfo.InvariantCulture) * rW);
                    pList[0].Y = Convert.ToInt32(float.Parse(rpRow.RefPoint1Y, CultureInfo.InvariantCulture) * rH);
                }
                if (rpRow.RefPoint2X != null) {
                    pList[1].X = Convert.ToInt32(float.Parse(rpRow.RefPoint2X, CultureInfo.InvariantCulture) * rW);
                    pList[1].Y = Convert.ToInt32(float.Parse(rpRow.RefPoint2Y, CultureInfo.InvariantCulture) * rH);
                }
                if (rpRow.RefPoint3X != null) {
                    pList[2].X = Convert.ToInt32(float.Parse(rpRow.RefPoint3X, CultureInfo.InvariantCulture) * rW);
                    pList[2].Y = Convert.ToInt32(float.Parse(rpRow.RefPoint3Y, CultureInfo.InvariantCulture) * rH);
                }
                if (rpRow.RefPoint4X != null) {
                    pList[3].X = Convert.ToInt32(float.Parse(rpRow.RefPoint4X, CultureInfo.InvariantCulture) * rW);
                    pList[3].Y = Convert.ToInt32(float.Parse(rpRow.RefPoint4Y, CultureInfo.InvariantCulture) * rH);
                }

            }

            return pList;
        }

        /// <summary>
        /// Gets the four reference points (x, y) of the documentType as stored percentages.
        /// </summary>
        public PointF[] GetImageReferencePointsPercent(string documentType) {
            PointF[] pList = new PointF[4];
            ConfigDataSet.ReferencePointsRow rpRow = GetReferencePointsRow(documentType);
            if (rpRow != null) {

                if (rpRow.RefPoint1X != null) {
                    pList[0].X = float.Parse(rpRow.RefPoint1X, CultureInfo.InvariantCulture);
                    pList[0].Y = float.Parse(rpRow.RefPoint1Y, CultureInfo.InvariantCulture);
                }
                if (rpRow.RefPoint2X != null) {
                    pList[1].X = float.Parse(rpRow.RefPoint2X, CultureInfo.InvariantCulture);
                    pList[1].Y = float.Parse(rpRow.RefPoint2Y, CultureInfo.InvariantCulture);
                }
                if (rpRow.RefPoint3X != null) {
                    pList[2].X = float.Parse(rpRow.RefPoint3X, CultureInfo.InvariantCulture);
                    pList[2].Y = float.Parse(rpRow.RefPoint3Y, CultureInfo.InvariantCulture);
                }
                if (rpRow.RefPoint4X != null) {
                    pList[3].X = float.Parse(rpRow.RefPoint4X, CultureInfo.InvariantCulture);
                    pList[3].Y = float.Parse(rpRow.RefPoint4Y, CultureInfo.InvariantCulture);
                }

            }

            return pList;
        }

        /// <summary>
        /// Sets the point description for the document type and point number.
        /// </summary>
        public void SetPointDescription(string documentType, string description, int pointnum) {           
            ConfigDataSet.ReferencePointsRow rpRow = GetReferencePointsRow(documentType);

                if (pointnum == 1) {
                    rpRow.RefPoint1Desc = description;
                }
                else if (pointnum == 2) {
                    rpRow.RefPoint2Desc = description;
                }
                else if (pointnum == 3) {
                    rpRow.RefPoint3Desc = description;
                }
                else if (pointnum == 4) {
                    rpRow.RefPoint4Desc = description;
                }
                else {
                    return;
                }
            
        }

        /// <summary>
        /// Returns the point description for the given document type and point number.
        /// </summary>
        public string GetPointDescription(string documentType, int pointnum) {          
            string description = "";
            ConfigDataSet.ReferencePointsRow rpRow = GetReferencePointsRow(documentType);

                if (pointnum == 1) {
                    description = rpRow.RefPoint1Desc;
                }
                else if (pointnum == 2) {
                    description = rpRow.RefPoint2Desc;
                }
                else if (pointnum == 3) {
                    description = rpRow.RefPoint3Desc;
                }
                else if (pointnum == 4) {
                    description = rpRow.RefPoint4Desc;
                }
            
            return description;
        }        

        /// <summary>
        /// Returns the ReferencePointsRow for the given documentType.  If row doesn't exist,
        /// one is created.
        /// </summary>
        public ConfigDataSet.ReferencePointsRow GetReferencePointsRow(string documentType) {

            ConfigDataSet.ReferencePointsRow rpRow = null;

            ConfigDataSet.ReferencePointsRow[] rows = (ConfigDataSet.ReferencePointsRow[])this.ReferencePoints.Select(string.Format("DocumentTypeName='{0}'", (documentType ?? string.Empty).Replace("'", "''")));

            if (rows.Length == 0) {
                rpRow = this.AddReferencePointsRow(documentType);
            }
            else {
                if (rows != null && rows.Length > 0) {
                    rpRow = rows[0];
                }
            }
            return rpRow;
        }

        public ConfigDataSet.ReferencePointsRow AddReferencePointsRow(string documenttype) {
            ConfigDataSet.ReferencePointsRow rowReferencePointsRow = this.ReferencePoints.NewReferencePointsRow();
            rowReferencePointsRow.DocumentTypeName = documenttype;

            this.ReferencePoints.AddReferencePointsRow(rowReferencePointsRow);
            return rowReferencePointsRow;
        }


        public void SetHelpLinkURL(int configRowID, string URL) {
            if (string.IsNullOrEmpty(URL)) {
                return;
            }
            ConfigDataSet.HelpLinkRow hlRow = GetHelpLinkRow(configRowID);
            if (hlRow == null) {
                return;
            }
            hlRow.URL = URL;
        }

        public string GetHelpLinkURL(int configRowID) {
            ConfigDataSet.HelpLinkRow hlRow = GetHelpLinkRow(configRowID);
            if (hlRow != null) {
                return hlRow.URL;
            }
            return "";
        }

        /// <summary>
        /// Sets the overview note in the project info row
        /// </summary>
        public void SetProjectInfoOverview(string projectID, string projectOverview) {
            if (string.IsNullOrEmpty(projectOverview)) {
                return;
            }

            ConfigDataSet.ProjectInfoRow pRow = GetProjectInfoRow(projectID);

            if (pRow == null) {
                return;
            }

            pRow.projectOverview = projectOverview;

        }

        /// <summary>
        /// Gets the Project Information overview values
        /// </summary>
        public string GetProjectInfoOverview(string projectID) {
            ConfigDataSet.ProjectInfoRow pRow = GetProjectInfoRow(projectID);

            if (pRow != null) {
                return pRow.projectOverview;
            }

            return "";
        }

        /// <summary>
        /// Sets the Project Information project name
        /// </summary>
        public void SetProjectInfoName(string projectID, string projectName) {

            ConfigDataSet.ProjectInfoRow pRow = GetProjectInfoRow(projectID);

            if (pRow == null) {
                return;
            }

            pRow.projectName = projectName;

        }

        /// <summary>
        /// Gets the Project Information project name
        /// </summary>
        public string GetProjectInfoName(string projectID) {
            ConfigDataSet.ProjectInfoRow pRow = GetProjectInfoRow(projectID);

            if (pRow != null) {
                return pRow.projectName;
            }

            return "";
        }

        /// <summary>
        /// Sets the Project Information flag for hiding non-data forms
        /// </summary>
        public void SetProjectHideNonDataForms(string projectID, bool hideNonDataForms) {

            ConfigDataSet.ProjectInfoRow pRow = GetProjectInfoRow(projectID);

            if (pRow == null) {
                return;
            }

            pRow.HideNonDataForms = hideNonDataForms.ToString();

        }

        /// <summary>
        /// Gets the Project Information flag for hiding non-data forms
        /// </summary>
        public bool GetProjectHideNonDataForms(string projectID) {
            bool bProjectHideNonDataForms = false;
            ConfigDataSet.ProjectInfoRow pRow = GetProjectInfoRow(projectID);
            if (pRow != null) {
                try {
                    bProjectHideNonDataForms = bool.Parse(pRow.HideNonDataForms);
                }
                catch (Exception) { }
            }


            return bProjectHideNonDataForms;
        }

        /// <summary>
        /// Sets the project ID of the projectinfo row
        /// </summary>
        public void SetProjectInfoID(string projectID) {

            ConfigDataSet.ProjectInfoRow pRow = GetProjectInfoRow(projectID);

            if (pRow == null) {
                this.AddProjectInfoRow(projectID);
                return;
            }

            pRow.projectID = projectID;
        }
    }
}
