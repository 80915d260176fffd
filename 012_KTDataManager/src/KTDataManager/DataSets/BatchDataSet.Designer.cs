namespace KTDataManager.DataSets {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("BatchDataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class BatchDataSet : global::System.Data.DataSet {
        
        private BatchDataTable tableBatch;
        
        private KeyerDataTable tableKeyer;
        
        private DocumentDataTable tableDocument;
        
        private DocumentTypeDataTable tableDocumentType;
        
        private TableDataTable tableTable;
        
        private ExpectedColumnDataTable tableExpectedColumn;
        
        private LineDataTable tableLine;
        
        private FieldDataTable tableField;
        
        private CoordsDataTable tableCoords;
        
        private AuditDataTable tableAudit;
        
        private ArbitrationPairDataTable tableArbitrationPair;
        
        private global::System.Data.DataRelation relationFK_Batch_Keyer;
        
        private global::System.Data.DataRelation relationFK_Batch_Document;
        
        private global::System.Data.DataRelation relationFK_Document_DocumentType;
        
        private global::System.Data.DataRelation relationFK_Document_ArbitrationPair;
        
        private global::System.Data.DataRelation relationFK_DocumentType_Table;
        
        private global::System.Data.DataRelation relationFK_Table_ExpectedColumn;
        
        private global::System.Data.DataRelation relationFK_Table_Line;
        
        private global::System.Data.DataRelation relationFK_Line_Field;
        
        private global::System.Data.DataRelation relationFK_Field_Coords;
        
        private global::System.Data.DataRelation relationFK_Field_Audit;
        
        private global::System.Data.DataRelation relationFK_ExpectedColumn_Field;
        
        private global::System.Data.DataRelation relationFK_Keyer_Field;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public BatchDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public BatchDataTable Batch {
            get {
                return this.tableBatch;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public KeyerDataTable Keyer {
            get {
                return this.tableKeyer;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public DocumentDataTable Document {
            get {
                return this.tableDocument;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public DocumentTypeDataTable DocumentType {
            get {
                return this.tableDocumentType;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public TableDataTable Table {
            get {
                return this.tableTable;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public ExpectedColumnDataTable ExpectedColumn {
            get {
                return this.tableExpectedColumn;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public LineDataTable Line {
            get {
                return this.tableLine;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public FieldDataTable Field {
            get {
                return this.tableField;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public CoordsDataTable Coords {
            get {
                return this.tableCoords;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public AuditDataTable Audit {
            get {
                return this.tableAudit;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public ArbitrationPairDataTable ArbitrationPair {
            get {
                return this.tableArbitrationPair;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "BatchDataSet";
            this.Prefix = "";
            this.Namespace = "";
            this.EnforceConstraints = true;
            this.tableBatch = new BatchDataTable();
            base.Tables.Add(this.tableBatch);
            this.tableKeyer = new KeyerDataTable();
            base.Tables.Add(this.tableKeyer);
            this.tableDocument = new DocumentDataTable();
            base.Tables.Add(this.tableDocument);
            this.tableDocumentType = new DocumentTypeDataTable();
            base.Tables.Add(this.tableDocumentType);
            this.tableTable = new TableDataTable();
            base.Tables.Add(this.tableTable);
            this.tableExpectedColumn = new ExpectedColumnDataTable();
            base.Tables.Add(this.tableExpectedColumn);
            this.tableLine = new LineDataTable();
            base.Tables.Add(this.tableLine);
            this.tableField = new FieldDataTable();
            base.Tables.Add(this.tableField);
            this.tableCoords = new CoordsDataTable();
            base.Tables.Add(this.tableCoords);
            this.tableAudit = new AuditDataTable();
            base.Tables.Add(this.tableAudit);
            this.tableArbitrationPair = new ArbitrationPairDataTable();
            base.Tables.Add(this.tableArbitrationPair);
            global::System.Data.ForeignKeyConstraint fkc;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Batch_Keyer", new global::System.Data.DataColumn[] {
                        this.tableBatch.Batch_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableKeyer.Batch_IdColumn});
            this.tableKeyer.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Batch_Document", new global::System.Data.DataColumn[] {
                        this.tableBatch.Batch_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableDocument.Batch_IdColumn});
            this.tableDocument.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Document_DocumentType", new global::System.Data.DataColumn[] {
                        this.tableDocument.Document_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableDocumentType.Document_IdColumn});
            this.tableDocumentType.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Document_ArbitrationPair", new global::System.Data.DataColumn[] {
                        this.tableDocument.Document_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableArbitrationPair.Document_IdColumn});
            this.tableArbitrationPair.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_DocumentType_Table", new global::System.Data.DataColumn[] {
                        this.tableDocumentType.DocumentType_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableTable.DocumentType_IdColumn});
            this.tableTable.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Table_ExpectedColumn", new global::System.Data.DataColumn[] {
                        this.tableTable.Table_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableExpectedColumn.Table_IdColumn});
            this.tableExpectedColumn.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Table_Line", new global::System.Data.DataColumn[] {
                        this.tableTable.Table_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableLine.Table_IdColumn});
            this.tableLine.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Line_Field", new global::System.Data.DataColumn[] {
                        this.tableLine.Line_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableField.Line_IdColumn});
            this.tableField.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Field_Coords", new global::System.Data.DataColumn[] {
                        this.tableField.Field_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableCoords.Field_IdColumn});
            this.tableCoords.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Field_Audit", new global::System.Data.DataColumn[] {
                        this.tableField.Field_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableAudit.Field_IdColumn});
            this.tableAudit.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            this.relationFK_Batch_Keyer = new global::System.Data.DataRelation("FK_Batch_Keyer", new global::System.Data.DataColumn[] {
                        this.tableBatch.Batch_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableKeyer.Batch_IdColumn}, false);
            this.relationFK_Batch_Keyer.Nested = true;
            this.Relations.Add(this.relationFK_Batch_Keyer);
            this.relationFK_Batch_Document = new global::System.Data.DataRelation("FK_Batch_Document", new global::System.Data.DataColumn[] {
                        this.tableBatch.Batch_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableDocument.Batch_IdColumn}, false);
            this.relationFK_Batch_Document.Nested = true;
            this.Relations.Add(this.relationFK_Batch_Document);
            this.relationFK_Document_DocumentType = new global::System.Data.DataRelation("FK_Document_DocumentType", new global::System.Data.DataColumn[] {
                        this.tableDocument.Document_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableDocumentType.Document_IdColumn}, false);
            this.relationFK_Document_DocumentType.Nested = true;
            this.Relations.Add(this.relationFK_Document_DocumentType);
            this.relationFK_Document_ArbitrationPair = new global::System.Data.DataRelation("FK_Document_ArbitrationPair", new global::System.Data.DataColumn[] {
                        this.tableDocument.Document_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableArbitrationPair.Document_IdColumn}, false);
            this.relationFK_Document_ArbitrationPair.Nested = true;
            this.Relations.Add(this.relationFK_Document_ArbitrationPair);
            this.relationFK_DocumentType_Table = new global::System.Data.DataRelation("FK_DocumentType_Table", new global::System.Data.DataColumn[] {
                        this.tableDocumentType.DocumentType_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableTable.DocumentType_IdColumn}, false);
            this.relationFK_DocumentType_Table.Nested = true;
            this.Relations.Add(this.relationFK_DocumentType_Table);
            this.relationFK_Table_ExpectedColumn = new global::System.Data.DataRelation("FK_Table_ExpectedColumn", new global::System.Data.DataColumn[] {
                        this.tableTable.Table_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableExpectedColumn.Table_IdColumn}, false);
            this.relationFK_Table_ExpectedColumn.Nested = true;
            this.Relations.Add(this.relationFK_Table_ExpectedColumn);
            this.relationFK_Table_Line = new global::System.Data.DataRelation("FK_Table_Line", new global::System.Data.DataColumn[] {
                        this.tableTable.Table_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableLine.Table_IdColumn}, false);
            this.relationFK_Table_Line.Nested = true;
            this.Relations.Add(this.relationFK_Table_Line);
            this.relationFK_Line_Field = new global::System.Data.DataRelation("FK_Line_Field", new global::System.Data.DataColumn[] {
                        this.tableLine.Line_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableField.Line_IdColumn}, false);
            this.relationFK_Line_Field.Nested = true;
            this.Relations.Add(this.relationFK_Line_Field);
            this.relationFK_Field_Coords = new global::System.Data.DataRelation("FK_Field_Coords", new global::System.Data.DataColumn[] {
                        this.tableField.Field_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableCoords.Field_IdColumn}, false);
            this.relationFK_Field_Coords.Nested = true;
            this.Relations.Add(this.relationFK_Field_Coords);
            this.relationFK_Field_Audit = new global::System.Data.DataRelation("FK_Field_Audit", new global::System.Data.DataColumn[] {
                        this.tableField.Field_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableAudit.Field_IdColumn}, false);
            this.relationFK_Field_Audit.Nested = true;
            this.Relations.Add(this.relationFK_Field_Audit);
            this.relationFK_ExpectedColumn_Field = new global::System.Data.DataRelation("FK_ExpectedColumn_Field", new global::System.Data.DataColumn[] {
                        this.tableExpectedColumn.idColumn}, new global::System.Data.DataColumn[] {
                        this.tableField.refExpectedColumnIdColumn}, false);
            this.Relations.Add(this.relationFK_ExpectedColumn_Field);
            this.relationFK_Keyer_Field = new global::System.Data.DataRelation("FK_Keyer_Field", new global::System.Data.DataColumn[] {
                        this.tableKeyer.idColumn}, new global::System.Data.DataColumn[] {
                        this.tableField.refKeyerIdColumn}, false);
            this.Relations.Add(this.relationFK_Keyer_Field);
        }
        
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class BatchDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnBatch_Id;
            
            private global::System.Data.DataColumn columnbatchClass;
            
            private global::System.Data.DataColumn columnbatchId;
            
            private global::System.Data.DataColumn columnname;
            
            private global::System.Data.DataColumn columnstatus;
            
            private global::System.Data.DataColumn columntask;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BatchDataTable() {
                this.TableName = "Batch";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Batch_IdColumn {
                get {
                    return this.columnBatch_Id;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn batchClassColumn {
                get {
                    return this.columnbatchClass;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn batchIdColumn {
                get {
                    return this.columnbatchId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nameColumn {
                get {
                    return this.columnname;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn statusColumn {
                get {
                    return this.columnstatus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn taskColumn {
                get {
                    return this.columntask;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BatchRow this[int index] {
                get {
                    return ((BatchRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddBatchRow(BatchRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnBatch_Id = new global::System.Data.DataColumn("Batch_Id", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnBatch_Id);
                this.columnbatchClass = new global::System.Data.DataColumn("batchClass", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnbatchClass);
                this.columnbatchId = new global::System.Data.DataColumn("batchId", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnbatchId);
                this.columnname = new global::System.Data.DataColumn("name", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnname);
                this.columnstatus = new global::System.Data.DataColumn("status", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnstatus);
                this.columntask = new global::System.Data.DataColumn("task", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columntask);
                this.columnBatch_Id.AutoIncrement = true;
                this.columnBatch_Id.AllowDBNull = false;
                this.columnBatch_Id.Namespace = "";
                this.columnbatchClass.AllowDBNull = false;
                this.columnbatchClass.DefaultValue = ((string)(""));
                this.columnbatchClass.Namespace = "";
                this.columnbatchId.AllowDBNull = false;
                this.columnbatchId.DefaultValue = ((int)(0));
                this.columnbatchId.Namespace = "";
                this.columnname.AllowDBNull = false;
                this.columnname.DefaultValue = ((string)(""));
                this.columnname.Namespace = "";
                this.columnstatus.AllowDBNull = false;
                this.columnstatus.DefaultValue = ((string)(""));
                this.columnstatus.Namespace = "";
                this.columntask.AllowDBNull = false;
                this.columntask.DefaultValue = ((string)(""));
                this.columntask.Namespace = "";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BatchRow NewBatchRow() {
                return ((BatchRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new BatchRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(BatchRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class KeyerDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnid;
            
            private global::System.Data.DataColumn columnuserid;
            
            private global::System.Data.DataColumn columnusername;
            
            private global::System.Data.DataColumn columnBatch_Id;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public KeyerDataTable() {
                this.TableName = "Keyer";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn useridColumn {
                get {
                    return this.columnuserid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn usernameColumn {
                get {
                    return this.columnusername;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Batch_IdColumn {
                get {
                    return this.columnBatch_Id;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public KeyerRow this[int index] {
                get {
                    return ((KeyerRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddKeyerRow(KeyerRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnid);
                this.columnuserid = new global::System.Data.DataColumn("userid", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnuserid);
                this.columnusername = new global::System.Data.DataColumn("username", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnusername);
                this.columnBatch_Id = new global::System.Data.DataColumn("Batch_Id", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnBatch_Id);
                this.columnid.AllowDBNull = false;
                this.columnid.DefaultValue = ((int)(0));
                this.columnid.Namespace = "";
                this.columnuserid.AllowDBNull = false;
                this.columnuserid.DefaultValue = ((string)(""));
                this.columnuserid.Namespace = "";
                this.columnusername.AllowDBNull = false;
                this.columnusername.DefaultValue = ((string)(""));
                this.columnusername.Namespace = "";
                this.columnBatch_Id.Namespace = "";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public KeyerRow NewKeyerRow() {
                return ((KeyerRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new KeyerRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(KeyerRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class DocumentDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnDocument_Id;
            
            private global::System.Data.DataColumn columnid;
            
            private global::System.Data.DataColumn columnimageName;
            
            private global::System.Data.DataColumn columncurrentType;
            
            private global::System.Data.DataColumn columncomplete;
            
            private global::System.Data.DataColumn columnimageQuality;
            
            private global::System.Data.DataColumn columnimageWidth;
            
            private global::System.Data.DataColumn columnimageHeight;
            
            private global::System.Data.DataColumn columnp1x;
            
            private global::System.Data.DataColumn columnp1y;
            
            private global::System.Data.DataColumn columnp2x;
            
            private global::System.Data.DataColumn columnp2y;
            
            private global::System.Data.DataColumn columnp3x;
            
            private global::System.Data.DataColumn columnp3y;
            
            private global::System.Data.DataColumn columnp4x;
            
            private global::System.Data.DataColumn columnp4y;
            
            private global::System.Data.DataColumn columnBatch_Id;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DocumentDataTable() {
                this.TableName = "Document";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Document_IdColumn {
                get {
                    return this.columnDocument_Id;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn imageNameColumn {
                get {
                    return this.columnimageName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn currentTypeColumn {
                get {
                    return this.columncurrentType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn completeColumn {
                get {
                    return this.columncomplete;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn imageQualityColumn {
                get {
                    return this.columnimageQuality;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn imageWidthColumn {
                get {
                    return this.columnimageWidth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn imageHeightColumn {
                get {
                    return this.columnimageHeight;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn p1xColumn {
                get {
                    return this.columnp1x;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn p1yColumn {
                get {
                    return this.columnp1y;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn p2xColumn {
                get {
                    return this.columnp2x;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn p2yColumn {
                get {
                    return this.columnp2y;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn p3xColumn {
                get {
                    return this.columnp3x;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn p3yColumn {
                get {
                    return this.columnp3y;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn p4xColumn {
                get {
                    return this.columnp4x;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn p4yColumn {
                get {
                    return this.columnp4y;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Batch_IdColumn {
                get {
                    return this.columnBatch_Id;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DocumentRow this[int index] {
                get {
                    return ((DocumentRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddDocumentRow(DocumentRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnDocument_Id = new global::System.Data.DataColumn("Document_Id", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnDocument_Id);
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnid);
                this.columnimageName = new global::System.Data.DataColumn("imageName", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnimageName);
                this.columncurrentType = new global::System.Data.DataColumn("currentType", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columncurrentType);
                this.columncomplete = new global::System.Data.DataColumn("complete", typeof(bool), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columncomplete);
                this.columnimageQuality = new global::System.Data.DataColumn("imageQuality", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnimageQuality);
                this.columnimageWidth = new global::System.Data.DataColumn("imageWidth", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnimageWidth);
                this.columnimageHeight = new global::System.Data.DataColumn("imageHeight", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnimageHeight);
                this.columnp1x = new global::System.Data.DataColumn("p1x", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnp1x);
                this.columnp1y = new global::System.Data.DataColumn("p1y", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnp1y);
                this.columnp2x = new global::System.Data.DataColumn("p2x", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnp2x);
                this.columnp2y = new global::System.Data.DataColumn("p2y", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnp2y);
                this.columnp3x = new global::System.Data.DataColumn("p3x", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnp3x);
                this.columnp3y = new global::System.Data.DataColumn("p3y", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnp3y);
                this.columnp4x = new global::System.Data.DataColumn("p4x", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnp4x);
                this.columnp4y = new global::System.Data.DataColumn("p4y", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnp4y);
                this.columnBatch_Id = new global::System.Data.DataColumn("Batch_Id", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnBatch_Id);
                this.columnDocument_Id.AutoIncrement = true;
                this.columnDocument_Id.AllowDBNull = false;
                this.columnDocument_Id.Namespace = "";
                this.columnid.AutoIncrement = true;
                this.columnid.AllowDBNull = false;
                this.columnid.Namespace = "";
                this.columnimageName.AllowDBNull = false;
                this.columnimageName.DefaultValue = ((string)(""));
                this.columnimageName.Namespace = "";
                this.columncurrentType.AllowDBNull = false;
                this.columncurrentType.DefaultValue = ((string)(""));
                this.columncurrentType.Namespace = "";
                this.columncomplete.AllowDBNull = false;
                this.columncomplete.DefaultValue = ((bool)(false));
                this.columncomplete.Namespace = "";
                this.columnimageQuality.AllowDBNull = false;
                this.columnimageQuality.DefaultValue = ((string)(""));
                this.columnimageQuality.Namespace = "";
                this.columnimageWidth.AllowDBNull = false;
                this.columnimageWidth.DefaultValue = ((int)(0));
                this.columnimageWidth.Namespace = "";
                this.columnimageHeight.AllowDBNull = false;
                this.columnimageHeight.DefaultValue = ((int)(0));
                this.columnimageHeight.Namespace = "";
                this.columnp1x.AllowDBNull = false;
                this.columnp1x.DefaultValue = ((int)(-1));
                this.columnp1x.Namespace = "";
                this.columnp1y.AllowDBNull = false;
                this.columnp1y.DefaultValue = ((int)(-1));
                this.columnp1y.Namespace = "";
                this.columnp2x.AllowDBNull = false;
                this.columnp2x.DefaultValue = ((int)(-1));
                this.columnp2x.Namespace = "";
                this.columnp2y.AllowDBNull = false;
                this.columnp2y.DefaultValue = ((int)(-1));
                this.columnp2y.Namespace = "";
                this.columnp3x.AllowDBNull = false;
                this.columnp3x.DefaultValue = ((int)(-1));
                this.columnp3x.Namespace = "";
                this.columnp3y.AllowDBNull = false;
                this.columnp3y.DefaultValue = ((int)(-1));
                this.columnp3y.Namespace = "";
                this.columnp4x.AllowDBNull = false;
                this.columnp4x.DefaultValue = ((int)(-1));
                this.columnp4x.Namespace = "";
                this.columnp4y.AllowDBNull = false;
                this.columnp4y.DefaultValue = ((int)(-1));
                this.columnp4y.Namespace = "";
                this.columnBatch_Id.Namespace = "";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DocumentRow NewDocumentRow() {
                return ((DocumentRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DocumentRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(DocumentRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class DocumentTypeDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnDocumentType_Id;
            
            private global::System.Data.DataColumn columnname;
            
            private global::System.Data.DataColumn columnlayout;
            
            private global::System.Data.DataColumn columnpreviouslyLoaded;
            
            private global::System.Data.DataColumn columnDocument_Id;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DocumentTypeDataTable() {
                this.TableName = "DocumentType";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DocumentType_IdColumn {
                get {
                    return this.columnDocumentType_Id;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nameColumn {
                get {
                    return this.columnname;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn layoutColumn {
                get {
                    return this.columnlayout;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn previouslyLoadedColumn {
                get {
                    return this.columnpreviouslyLoaded;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Document_IdColumn {
                get {
                    return this.columnDocument_Id;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DocumentTypeRow this[int index] {
                get {
                    return ((DocumentTypeRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddDocumentTypeRow(DocumentTypeRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnDocumentType_Id = new global::System.Data.DataColumn("DocumentType_Id", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnDocumentType_Id);
                this.columnname = new global::System.Data.DataColumn("name", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnname);
                this.columnlayout = new global::System.Data.DataColumn("layout", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnlayout);
                this.columnpreviouslyLoaded = new global::System.Data.DataColumn("previouslyLoaded", typeof(bool), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnpreviouslyLoaded);
                this.columnDocument_Id = new global::System.Data.DataColumn("Document_Id", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnDocument_Id);
                this.columnDocumentType_Id.AutoIncrement = true;
                this.columnDocumentType_Id.AllowDBNull = false;
                this.columnDocumentType_Id.Namespace = "";
                this.columnname.AllowDBNull = false;
                this.columnname.DefaultValue = ((string)(""));
                this.columnname.Namespace = "";
                this.columnlayout.Namespace = "";
                this.columnpreviouslyLoaded.AllowDBNull = false;
                this.columnpreviouslyLoaded.DefaultValue = ((bool)(false));
                this.columnpreviouslyLoaded.Namespace = "";
                this.columnDocument_Id.Namespace = "";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DocumentTypeRow NewDocumentTypeRow() {
                return ((DocumentTypeRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DocumentTypeRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(DocumentTypeRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TableDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnTable_Id;
            
            private global::System.Data.DataColumn columntype;
            
            private global::System.Data.DataColumn columnsection;
            
            private global::System.Data.DataColumn columnpage;
            
            private global::System.Data.DataColumn columnDocumentType_Id;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TableDataTable() {
                this.TableName = "Table";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Table_IdColumn {
                get {
                    return this.columnTable_Id;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typeColumn {
                get {
                    return this.columntype;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sectionColumn {
                get {
                    return this.columnsection;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pageColumn {
                get {
                    return this.columnpage;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DocumentType_IdColumn {
                get {
                    return this.columnDocumentType_Id;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TableRow this[int index] {
                get {
                    return ((TableRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTableRow(TableRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnTable_Id = new global::System.Data.DataColumn("Table_Id", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnTable_Id);
                this.columntype = new global::System.Data.DataColumn("type", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columntype);
                this.columnsection = new global::System.Data.DataColumn("section", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnsection);
                this.columnpage = new global::System.Data.DataColumn("page", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnpage);
                this.columnDocumentType_Id = new global::System.Data.DataColumn("DocumentType_Id", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnDocumentType_Id);
                this.columnTable_Id.AutoIncrement = true;
                this.columnTable_Id.AllowDBNull = false;
                this.columnTable_Id.Namespace = "";
                this.columntype.AllowDBNull = false;
                this.columntype.DefaultValue = ((string)(""));
                this.columntype.Namespace = "";
                this.columnsection.AllowDBNull = false;
                this.columnsection.DefaultValue = ((int)(0));
                this.columnsection.Namespace = "";
                this.columnpage.AllowDBNull = false;
                this.columnpage.DefaultValue = ((int)(0));
                this.columnpage.Namespace = "";
                this.columnDocumentType_Id.Namespace = "";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TableRow NewTableRow() {
                return ((TableRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TableRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TableRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTableRow(TableRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ExpectedColumnDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnid;
            
            private global::System.Data.DataColumn columnrefConfigColumnId;
            
            private global::System.Data.DataColumn columncolumnOrder;
            
            private global::System.Data.DataColumn columndataPropertyName;
            
            private global::System.Data.DataColumn columnheaderText;
            
            private global::System.Data.DataColumn columnTable_Id;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ExpectedColumnDataTable() {
                this.TableName = "ExpectedColumn";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn refConfigColumnIdColumn {
                get {
                    return this.columnrefConfigColumnId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn columnOrderColumn {
                get {
                    return this.columncolumnOrder;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dataPropertyNameColumn {
                get {
                    return this.columndataPropertyName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn headerTextColumn {
                get {
                    return this.columnheaderText;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Table_IdColumn {
                get {
                    return this.columnTable_Id;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ExpectedColumnRow this[int index] {
                get {
                    return ((ExpectedColumnRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddExpectedColumnRow(ExpectedColumnRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnid);
                this.columnrefConfigColumnId = new global::System.Data.DataColumn("refConfigColumnId", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnrefConfigColumnId);
                this.columncolumnOrder = new global::System.Data.DataColumn("columnOrder", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columncolumnOrder);
                this.columndataPropertyName = new global::System.Data.DataColumn("dataPropertyName", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columndataPropertyName);
                this.columnheaderText = new global::System.Data.DataColumn("headerText", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnheaderText);
                this.columnTable_Id = new global::System.Data.DataColumn("Table_Id", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnTable_Id);
                this.columnid.AutoIncrement = true;
                this.columnid.AllowDBNull = false;
                this.columnid.Namespace = "";
                this.columnrefConfigColumnId.AllowDBNull = false;
                this.columnrefConfigColumnId.DefaultValue = ((int)(0));
                this.columnrefConfigColumnId.Namespace = "";
                this.columncolumnOrder.AllowDBNull = false;
                this.columncolumnOrder.DefaultValue = ((int)(0));
                this.columncolumnOrder.Namespace = "";
                this.columndataPropertyName.AllowDBNull = false;
                this.columndataPropertyName.DefaultValue = ((string)(""));
                this.columndataPropertyName.Namespace = "";
                this.columnheaderText.AllowDBNull = false;
                this.columnheaderText.DefaultValue = ((string)(""));
                this.columnheaderText.Namespace = "";
                this.columnTable_Id.Namespace = "";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ExpectedColumnRow NewExpectedColumnRow() {
                return ((ExpectedColumnRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ExpectedColumnRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ExpectedColumnRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class LineDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnLine_Id;
            
            private global::System.Data.DataColumn columnlineOrder;
            
            private global::System.Data.DataColumn columninserted;
            
            private global::System.Data.DataColumn columnaudit;
            
            private global::System.Data.DataColumn columngh;
            
            private global::System.Data.DataColumn columny;
            
            private global::System.Data.DataColumn columnTable_Id;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LineDataTable() {
                this.TableName = "Line";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Line_IdColumn {
                get {
                    return this.columnLine_Id;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lineOrderColumn {
                get {
                    return this.columnlineOrder;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn insertedColumn {
                get {
                    return this.columninserted;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn auditColumn {
                get {
                    return this.columnaudit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ghColumn {
                get {
                    return this.columngh;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn yColumn {
                get {
                    return this.columny;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Table_IdColumn {
                get {
                    return this.columnTable_Id;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LineRow this[int index] {
                get {
                    return ((LineRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddLineRow(LineRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnLine_Id = new global::System.Data.DataColumn("Line_Id", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnLine_Id);
                this.columnlineOrder = new global::System.Data.DataColumn("lineOrder", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnlineOrder);
                this.columninserted = new global::System.Data.DataColumn("inserted", typeof(bool), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columninserted);
                this.columnaudit = new global::System.Data.DataColumn("audit", typeof(bool), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnaudit);
                this.columngh = new global::System.Data.DataColumn("gh", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columngh);
                this.columny = new global::System.Data.DataColumn("y", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columny);
                this.columnTable_Id = new global::System.Data.DataColumn("Table_Id", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnTable_Id);
                this.columnLine_Id.AutoIncrement = true;
                this.columnLine_Id.AllowDBNull = false;
                this.columnLine_Id.Namespace = "";
                this.columnlineOrder.AllowDBNull = false;
                this.columnlineOrder.DefaultValue = ((int)(0));
                this.columnlineOrder.Namespace = "";
                this.columninserted.AllowDBNull = false;
                this.columninserted.DefaultValue = ((bool)(false));
                this.columninserted.Namespace = "";
                this.columnaudit.AllowDBNull = false;
                this.columnaudit.DefaultValue = ((bool)(false));
                this.columnaudit.Namespace = "";
                this.columngh.Namespace = "";
                this.columny.Namespace = "";
                this.columnTable_Id.Namespace = "";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LineRow NewLineRow() {
                return ((LineRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new LineRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(LineRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveLineRow(LineRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class FieldDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnField_Id;
            
            private global::System.Data.DataColumn columnValue;
            
            private global::System.Data.DataColumn columnDataPropertyName;
            
            private global::System.Data.DataColumn columnmarkedState;
            
            private global::System.Data.DataColumn columnoverrideValidation;
            
            private global::System.Data.DataColumn columnArbType;
            
            private global::System.Data.DataColumn columnrefExpectedColumnId;
            
            private global::System.Data.DataColumn columnrefKeyerId;
            
            private global::System.Data.DataColumn columnLine_Id;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FieldDataTable() {
                this.TableName = "Field";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Field_IdColumn {
                get {
                    return this.columnField_Id;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ValueColumn {
                get {
                    return this.columnValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DataPropertyNameColumn {
                get {
                    return this.columnDataPropertyName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn markedStateColumn {
                get {
                    return this.columnmarkedState;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn overrideValidationColumn {
                get {
                    return this.columnoverrideValidation;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ArbTypeColumn {
                get {
                    return this.columnArbType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn refExpectedColumnIdColumn {
                get {
                    return this.columnrefExpectedColumnId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn refKeyerIdColumn {
                get {
                    return this.columnrefKeyerId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Line_IdColumn {
                get {
                    return this.columnLine_Id;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FieldRow this[int index] {
                get {
                    return ((FieldRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddFieldRow(FieldRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnField_Id = new global::System.Data.DataColumn("Field_Id", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnField_Id);
                this.columnValue = new global::System.Data.DataColumn("Value", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnValue);
                this.columnDataPropertyName = new global::System.Data.DataColumn("DataPropertyName", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnDataPropertyName);
                this.columnmarkedState = new global::System.Data.DataColumn("markedState", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnmarkedState);
                this.columnoverrideValidation = new global::System.Data.DataColumn("overrideValidation", typeof(bool), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnoverrideValidation);
                this.columnArbType = new global::System.Data.DataColumn("ArbType", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnArbType);
                this.columnrefExpectedColumnId = new global::System.Data.DataColumn("refExpectedColumnId", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnrefExpectedColumnId);
                this.columnrefKeyerId = new global::System.Data.DataColumn("refKeyerId", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnrefKeyerId);
                this.columnLine_Id = new global::System.Data.DataColumn("Line_Id", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnLine_Id);
                this.columnField_Id.AutoIncrement = true;
                this.columnField_Id.AllowDBNull = false;
                this.columnField_Id.Namespace = "";
                this.columnValue.AllowDBNull = false;
                this.columnValue.DefaultValue = ((string)(""));
                this.columnValue.Namespace = "";
                this.columnDataPropertyName.Namespace = "";
                this.columnmarkedState.AllowDBNull = false;
                this.columnmarkedState.DefaultValue = ((string)(""));
                this.columnmarkedState.Namespace = "";
                this.columnoverrideValidation.AllowDBNull = false;
                this.columnoverrideValidation.DefaultValue = ((bool)(false));
                this.columnoverrideValidation.Namespace = "";
                this.columnArbType.Namespace = "";
                this.columnrefExpectedColumnId.Namespace = "";
                this.columnrefKeyerId.AllowDBNull = false;
                this.columnrefKeyerId.DefaultValue = ((int)(0));
                this.columnrefKeyerId.Namespace = "";
                this.columnLine_Id.Namespace = "";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FieldRow NewFieldRow() {
                return ((FieldRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new FieldRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(FieldRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveFieldRow(FieldRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class CoordsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnx;
            
            private global::System.Data.DataColumn columny;
            
            private global::System.Data.DataColumn columnwidth;
            
            private global::System.Data.DataColumn columnheight;
            
            private global::System.Data.DataColumn columnField_Id;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CoordsDataTable() {
                this.TableName = "Coords";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn xColumn {
                get {
                    return this.columnx;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn yColumn {
                get {
                    return this.columny;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn widthColumn {
                get {
                    return this.columnwidth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn heightColumn {
                get {
                    return this.columnheight;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Field_IdColumn {
                get {
                    return this.columnField_Id;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CoordsRow this[int index] {
                get {
                    return ((CoordsRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddCoordsRow(CoordsRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnx = new global::System.Data.DataColumn("x", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnx);
                this.columny = new global::System.Data.DataColumn("y", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columny);
                this.columnwidth = new global::System.Data.DataColumn("width", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnwidth);
                this.columnheight = new global::System.Data.DataColumn("height", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnheight);
                this.columnField_Id = new global::System.Data.DataColumn("Field_Id", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnField_Id);
                this.columnx.AllowDBNull = false;
                this.columnx.DefaultValue = ((int)(0));
                this.columnx.Namespace = "";
                this.columny.AllowDBNull = false;
                this.columny.DefaultValue = ((int)(0));
                this.columny.Namespace = "";
                this.columnwidth.AllowDBNull = false;
                this.columnwidth.DefaultValue = ((int)(0));
                this.columnwidth.Namespace = "";
                this.columnheight.AllowDBNull = false;
                this.columnheight.DefaultValue = ((int)(0));
                this.columnheight.Namespace = "";
                this.columnField_Id.Namespace = "";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CoordsRow NewCoordsRow() {
                return ((CoordsRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CoordsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(CoordsRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveCoordsRow(CoordsRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class AuditDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnaccepted;
            
            private global::System.Data.DataColumn columnOldValue;
            
            private global::System.Data.DataColumn columnField_Id;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AuditDataTable() {
                this.TableName = "Audit";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn acceptedColumn {
                get {
                    return this.columnaccepted;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OldValueColumn {
                get {
                    return this.columnOldValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Field_IdColumn {
                get {
                    return this.columnField_Id;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AuditRow this[int index] {
                get {
                    return ((AuditRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddAuditRow(AuditRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnaccepted = new global::System.Data.DataColumn("accepted", typeof(bool), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnaccepted);
                this.columnOldValue = new global::System.Data.DataColumn("OldValue", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnOldValue);
                this.columnField_Id = new global::System.Data.DataColumn("Field_Id", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnField_Id);
                this.columnaccepted.AllowDBNull = false;
                this.columnaccepted.DefaultValue = ((bool)(false));
                this.columnaccepted.Namespace = "";
                this.columnOldValue.AllowDBNull = false;
                this.columnOldValue.DefaultValue = ((string)(""));
                this.columnOldValue.Namespace = "";
                this.columnField_Id.Namespace = "";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AuditRow NewAuditRow() {
                return ((AuditRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new AuditRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(AuditRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveAuditRow(AuditRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ArbitrationPairDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnLineIdA;
            
            private global::System.Data.DataColumn columnLineIdB;
            
            private global::System.Data.DataColumn columnDocument_Id;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ArbitrationPairDataTable() {
                this.TableName = "ArbitrationPair";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LineIdAColumn {
                get {
                    return this.columnLineIdA;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LineIdBColumn {
                get {
                    return this.columnLineIdB;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Document_IdColumn {
                get {
                    return this.columnDocument_Id;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ArbitrationPairRow this[int index] {
                get {
                    return ((ArbitrationPairRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddArbitrationPairRow(ArbitrationPairRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnLineIdA = new global::System.Data.DataColumn("LineIdA", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnLineIdA);
                this.columnLineIdB = new global::System.Data.DataColumn("LineIdB", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnLineIdB);
                this.columnDocument_Id = new global::System.Data.DataColumn("Document_Id", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnDocument_Id);
                this.columnLineIdA.AllowDBNull = false;
                this.columnLineIdA.DefaultValue = ((int)(-1));
                this.columnLineIdA.Namespace = "";
                this.columnLineIdB.AllowDBNull = false;
                this.columnLineIdB.DefaultValue = ((int)(-1));
                this.columnLineIdB.Namespace = "";
                this.columnDocument_Id.Namespace = "";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ArbitrationPairRow NewArbitrationPairRow() {
                return ((ArbitrationPairRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ArbitrationPairRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ArbitrationPairRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveArbitrationPairRow(ArbitrationPairRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class BatchRow : global::System.Data.DataRow {
            
            private BatchDataTable tableBatch;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal BatchRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableBatch = ((BatchDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Batch_Id {
                get {
                    return ((int)(this[this.tableBatch.Batch_IdColumn]));
                }
                set {
                    this[this.tableBatch.Batch_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string batchClass {
                get {
                    return ((string)(this[this.tableBatch.batchClassColumn]));
                }
                set {
                    this[this.tableBatch.batchClassColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int batchId {
                get {
                    return ((int)(this[this.tableBatch.batchIdColumn]));
                }
                set {
                    this[this.tableBatch.batchIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string name {
                get {
                    return ((string)(this[this.tableBatch.nameColumn]));
                }
                set {
                    this[this.tableBatch.nameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string status {
                get {
                    return ((string)(this[this.tableBatch.statusColumn]));
                }
                set {
                    this[this.tableBatch.statusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string task {
                get {
                    return ((string)(this[this.tableBatch.taskColumn]));
                }
                set {
                    this[this.tableBatch.taskColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class KeyerRow : global::System.Data.DataRow {
            
            private KeyerDataTable tableKeyer;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal KeyerRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableKeyer = ((KeyerDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id {
                get {
                    return ((int)(this[this.tableKeyer.idColumn]));
                }
                set {
                    this[this.tableKeyer.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string userid {
                get {
                    return ((string)(this[this.tableKeyer.useridColumn]));
                }
                set {
                    this[this.tableKeyer.useridColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string username {
                get {
                    return ((string)(this[this.tableKeyer.usernameColumn]));
                }
                set {
                    this[this.tableKeyer.usernameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Batch_Id {
                get {
                    try {
                        return ((int)(this[this.tableKeyer.Batch_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Batch_Id\' in table \'Keyer\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKeyer.Batch_IdColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class DocumentRow : global::System.Data.DataRow {
            
            private DocumentDataTable tableDocument;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DocumentRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDocument = ((DocumentDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document_Id {
                get {
                    return ((int)(this[this.tableDocument.Document_IdColumn]));
                }
                set {
                    this[this.tableDocument.Document_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id {
                get {
                    return ((int)(this[this.tableDocument.idColumn]));
                }
                set {
                    this[this.tableDocument.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string imageName {
                get {
                    return ((string)(this[this.tableDocument.imageNameColumn]));
                }
                set {
                    this[this.tableDocument.imageNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string currentType {
                get {
                    return ((string)(this[this.tableDocument.currentTypeColumn]));
                }
                set {
                    this[this.tableDocument.currentTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool complete {
                get {
                    return ((bool)(this[this.tableDocument.completeColumn]));
                }
                set {
                    this[this.tableDocument.completeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string imageQuality {
                get {
                    return ((string)(this[this.tableDocument.imageQualityColumn]));
                }
                set {
                    this[this.tableDocument.imageQualityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int imageWidth {
                get {
                    return ((int)(this[this.tableDocument.imageWidthColumn]));
                }
                set {
                    this[this.tableDocument.imageWidthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int imageHeight {
                get {
                    return ((int)(this[this.tableDocument.imageHeightColumn]));
                }
                set {
                    this[this.tableDocument.imageHeightColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int p1x {
                get {
                    return ((int)(this[this.tableDocument.p1xColumn]));
                }
                set {
                    this[this.tableDocument.p1xColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int p1y {
                get {
                    return ((int)(this[this.tableDocument.p1yColumn]));
                }
                set {
                    this[this.tableDocument.p1yColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int p2x {
                get {
                    return ((int)(this[this.tableDocument.p2xColumn]));
                }
                set {
                    this[this.tableDocument.p2xColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int p2y {
                get {
                    return ((int)(this[this.tableDocument.p2yColumn]));
                }
                set {
                    this[this.tableDocument.p2yColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int p3x {
                get {
                    return ((int)(this[this.tableDocument.p3xColumn]));
                }
                set {
                    this[this.tableDocument.p3xColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int p3y {
                get {
                    return ((int)(this[this.tableDocument.p3yColumn]));
                }
                set {
                    this[this.tableDocument.p3yColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int p4x {
                get {
                    return ((int)(this[this.tableDocument.p4xColumn]));
                }
                set {
                    this[this.tableDocument.p4xColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int p4y {
                get {
                    return ((int)(this[this.tableDocument.p4yColumn]));
                }
                set {
                    this[this.tableDocument.p4yColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Batch_Id {
                get {
                    try {
                        return ((int)(this[this.tableDocument.Batch_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Batch_Id\' in table \'Document\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDocument.Batch_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BatchRow BatchRow {
                get {
                    return ((BatchRow)(this.GetParentRow(this.Table.ParentRelations["FK_Batch_Document"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_Batch_Document"]);
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class DocumentTypeRow : global::System.Data.DataRow {
            
            private DocumentTypeDataTable tableDocumentType;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DocumentTypeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDocumentType = ((DocumentTypeDataTable)(this.Table));
            }
            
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
            public string name {
                get {
                    return ((string)(this[this.tableDocumentType.nameColumn]));
                }
                set {
                    this[this.tableDocumentType.nameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int layout {
                get {
                    try {
                        return ((int)(this[this.tableDocumentType.layoutColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'layout\' in table \'DocumentType\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDocumentType.layoutColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool previouslyLoaded {
                get {
                    return ((bool)(this[this.tableDocumentType.previouslyLoadedColumn]));
                }
                set {
                    this[this.tableDocumentType.previouslyLoadedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document_Id {
                get {
                    try {
                        return ((int)(this[this.tableDocumentType.Document_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Document_Id\' in table \'DocumentType\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDocumentType.Document_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DocumentRow DocumentRow {
                get {
                    return ((DocumentRow)(this.GetParentRow(this.Table.ParentRelations["FK_Document_DocumentType"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_Document_DocumentType"]);
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TableRow : global::System.Data.DataRow {
            
            private TableDataTable tableTable;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TableRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTable = ((TableDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Table_Id {
                get {
                    return ((int)(this[this.tableTable.Table_IdColumn]));
                }
                set {
                    this[this.tableTable.Table_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string type {
                get {
                    return ((string)(this[this.tableTable.typeColumn]));
                }
                set {
                    this[this.tableTable.typeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int section {
                get {
                    return ((int)(this[this.tableTable.sectionColumn]));
                }
                set {
                    this[this.tableTable.sectionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int page {
                get {
                    return ((int)(this[this.tableTable.pageColumn]));
                }
                set {
                    this[this.tableTable.pageColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DocumentType_Id {
                get {
                    try {
                        return ((int)(this[this.tableTable.DocumentType_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DocumentType_Id\' in table \'Table\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTable.DocumentType_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DocumentTypeRow DocumentTypeRow {
                get {
                    return ((DocumentTypeRow)(this.GetParentRow(this.Table.ParentRelations["FK_DocumentType_Table"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_DocumentType_Table"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LineRow[] GetLineRows() {
                if ((this.Table.ChildRelations["FK_Table_Line"] == null)) {
                    return new LineRow[0];
                }
                else {
                    return ((LineRow[])(base.GetChildRows(this.Table.ChildRelations["FK_Table_Line"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ExpectedColumnRow : global::System.Data.DataRow {
            
            private ExpectedColumnDataTable tableExpectedColumn;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ExpectedColumnRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableExpectedColumn = ((ExpectedColumnDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id {
                get {
                    return ((int)(this[this.tableExpectedColumn.idColumn]));
                }
                set {
                    this[this.tableExpectedColumn.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int refConfigColumnId {
                get {
                    return ((int)(this[this.tableExpectedColumn.refConfigColumnIdColumn]));
                }
                set {
                    this[this.tableExpectedColumn.refConfigColumnIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int columnOrder {
                get {
                    return ((int)(this[this.tableExpectedColumn.columnOrderColumn]));
                }
                set {
                    this[this.tableExpectedColumn.columnOrderColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string dataPropertyName {
                get {
                    return ((string)(this[this.tableExpectedColumn.dataPropertyNameColumn]));
                }
                set {
                    this[this.tableExpectedColumn.dataPropertyNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string headerText {
                get {
                    return ((string)(this[this.tableExpectedColumn.headerTextColumn]));
                }
                set {
                    this[this.tableExpectedColumn.headerTextColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Table_Id {
                get {
                    try {
                        return ((int)(this[this.tableExpectedColumn.Table_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Table_Id\' in table \'ExpectedColumn\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableExpectedColumn.Table_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TableRow TableRow {
                get {
                    return ((TableRow)(this.GetParentRow(this.Table.ParentRelations["FK_Table_ExpectedColumn"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_Table_ExpectedColumn"]);
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class LineRow : global::System.Data.DataRow {
            
            private LineDataTable tableLine;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal LineRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableLine = ((LineDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Line_Id {
                get {
                    return ((int)(this[this.tableLine.Line_IdColumn]));
                }
                set {
                    this[this.tableLine.Line_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int lineOrder {
                get {
                    return ((int)(this[this.tableLine.lineOrderColumn]));
                }
                set {
                    this[this.tableLine.lineOrderColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool inserted {
                get {
                    return ((bool)(this[this.tableLine.insertedColumn]));
                }
                set {
                    this[this.tableLine.insertedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool audit {
                get {
                    return ((bool)(this[this.tableLine.auditColumn]));
                }
                set {
                    this[this.tableLine.auditColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int gh {
                get {
                    try {
                        return ((int)(this[this.tableLine.ghColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'gh\' in table \'Line\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLine.ghColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int y {
                get {
                    try {
                        return ((int)(this[this.tableLine.yColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'y\' in table \'Line\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLine.yColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Table_Id {
                get {
                    try {
                        return ((int)(this[this.tableLine.Table_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Table_Id\' in table \'Line\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLine.Table_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TableRow TableRow {
                get {
                    return ((TableRow)(this.GetParentRow(this.Table.ParentRelations["FK_Table_Line"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_Table_Line"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FieldRow[] GetFieldRows() {
                if ((this.Table.ChildRelations["FK_Line_Field"] == null)) {
                    return new FieldRow[0];
                }
                else {
                    return ((FieldRow[])(base.GetChildRows(this.Table.ChildRelations["FK_Line_Field"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class FieldRow : global::System.Data.DataRow {
            
            private FieldDataTable tableField;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal FieldRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableField = ((FieldDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Field_Id {
                get {
                    return ((int)(this[this.tableField.Field_IdColumn]));
                }
                set {
                    this[this.tableField.Field_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Value {
                get {
                    return ((string)(this[this.tableField.ValueColumn]));
                }
                set {
                    this[this.tableField.ValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DataPropertyName {
                get {
                    if (this.IsDataPropertyNameNull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableField.DataPropertyNameColumn]));
                    }
                }
                set {
                    this[this.tableField.DataPropertyNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string markedState {
                get {
                    return ((string)(this[this.tableField.markedStateColumn]));
                }
                set {
                    this[this.tableField.markedStateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool overrideValidation {
                get {
                    return ((bool)(this[this.tableField.overrideValidationColumn]));
                }
                set {
                    this[this.tableField.overrideValidationColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ArbType {
                get {
                    if (this.IsArbTypeNull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableField.ArbTypeColumn]));
                    }
                }
                set {
                    this[this.tableField.ArbTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int refExpectedColumnId {
                get {
                    try {
                        return ((int)(this[this.tableField.refExpectedColumnIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'refExpectedColumnId\' in table \'Field\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableField.refExpectedColumnIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int refKeyerId {
                get {
                    return ((int)(this[this.tableField.refKeyerIdColumn]));
                }
                set {
                    this[this.tableField.refKeyerIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Line_Id {
                get {
                    try {
                        return ((int)(this[this.tableField.Line_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Line_Id\' in table \'Field\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableField.Line_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LineRow LineRow {
                get {
                    return ((LineRow)(this.GetParentRow(this.Table.ParentRelations["FK_Line_Field"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_Line_Field"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ExpectedColumnRow ExpectedColumnRow {
                get {
                    return ((ExpectedColumnRow)(this.GetParentRow(this.Table.ParentRelations["FK_ExpectedColumn_Field"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_ExpectedColumn_Field"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public KeyerRow KeyerRow {
                get {
                    return ((KeyerRow)(this.GetParentRow(this.Table.ParentRelations["FK_Keyer_Field"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_Keyer_Field"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDataPropertyNameNull() {
                return this.IsNull(this.tableField.DataPropertyNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsArbTypeNull() {
                return this.IsNull(this.tableField.ArbTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CoordsRow[] GetCoordsRows() {
                if ((this.Table.ChildRelations["FK_Field_Coords"] == null)) {
                    return new CoordsRow[0];
                }
                else {
                    return ((CoordsRow[])(base.GetChildRows(this.Table.ChildRelations["FK_Field_Coords"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AuditRow[] GetAuditRows() {
                if ((this.Table.ChildRelations["FK_Field_Audit"] == null)) {
                    return new AuditRow[0];
                }
                else {
                    return ((AuditRow[])(base.GetChildRows(this.Table.ChildRelations["FK_Field_Audit"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class CoordsRow : global::System.Data.DataRow {
            
            private CoordsDataTable tableCoords;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CoordsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCoords = ((CoordsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int x {
                get {
                    return ((int)(this[this.tableCoords.xColumn]));
                }
                set {
                    this[this.tableCoords.xColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int y {
                get {
                    return ((int)(this[this.tableCoords.yColumn]));
                }
                set {
                    this[this.tableCoords.yColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int width {
                get {
                    return ((int)(this[this.tableCoords.widthColumn]));
                }
                set {
                    this[this.tableCoords.widthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int height {
                get {
                    return ((int)(this[this.tableCoords.heightColumn]));
                }
                set {
                    this[this.tableCoords.heightColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Field_Id {
                get {
                    try {
                        return ((int)(this[this.tableCoords.Field_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Field_Id\' in table \'Coords\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCoords.Field_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FieldRow FieldRow {
                get {
                    return ((FieldRow)(this.GetParentRow(this.Table.ParentRelations["FK_Field_Coords"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_Field_Coords"]);
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class AuditRow : global::System.Data.DataRow {
            
            private AuditDataTable tableAudit;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AuditRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableAudit = ((AuditDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool accepted {
                get {
                    return ((bool)(this[this.tableAudit.acceptedColumn]));
                }
                set {
                    this[this.tableAudit.acceptedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OldValue {
                get {
                    return ((string)(this[this.tableAudit.OldValueColumn]));
                }
                set {
                    this[this.tableAudit.OldValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Field_Id {
                get {
                    try {
                        return ((int)(this[this.tableAudit.Field_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Field_Id\' in table \'Audit\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAudit.Field_IdColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ArbitrationPairRow : global::System.Data.DataRow {
            
            private ArbitrationPairDataTable tableArbitrationPair;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ArbitrationPairRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableArbitrationPair = ((ArbitrationPairDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LineIdA {
                get {
                    return ((int)(this[this.tableArbitrationPair.LineIdAColumn]));
                }
                set {
                    this[this.tableArbitrationPair.LineIdAColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LineIdB {
                get {
                    return ((int)(this[this.tableArbitrationPair.LineIdBColumn]));
                }
                set {
                    this[this.tableArbitrationPair.LineIdBColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Document_Id {
                get {
                    try {
                        return ((int)(this[this.tableArbitrationPair.Document_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Document_Id\' in table \'ArbitrationPair\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableArbitrationPair.Document_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DocumentRow DocumentRow {
                get {
                    return ((DocumentRow)(this.GetParentRow(this.Table.ParentRelations["FK_Document_ArbitrationPair"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_Document_ArbitrationPair"]);
                }
            }
        }
    }
}
