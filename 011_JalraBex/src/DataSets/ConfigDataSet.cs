/*
 * Extends a typed configuration DataSet with a Batch table and with helpers that find, add, update
 * and remove rows in its related tables. Most lookups build a DataTable.Select filter with
 * string.Format, pass string arguments through EscapeFilterValue, and return the first match or
 * null. Rows are reached through a chain: a document type leads to its config tables, and a config
 * table leads to config rows, which own property, value, data-check and rectangle rows.
 * GetProjectInfo and GetBatch treat their tables as holding one row and create it on first use.
 * The ConfigInfo getters and setters act only on that table's first row, and each setter adds the
 * row when none exists.
 */
using System;
using System.Drawing;

namespace JalraBex.DataSets {
    
    
    public partial class ConfigDataSet : global::System.Data.DataSet {

        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class BatchDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            /// <summary>
            /// Column fields cached for typed access; InitClass creates them on construction, and
            /// InitVars re-binds them by column name after deserialization or cloning.
            /// </summary>
            private global::System.Data.DataColumn columndefaultDocumentType;

            private global::System.Data.DataColumn columnfailedAuditPercent;

            private global::System.Data.DataColumn columnpassedAuditPercent;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn defaultDocumentTypeColumn {
                get {
                    return this.columndefaultDocumentType;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn failedAuditPercentColumn {
                get {
                    return this.columnfailedAuditPercent;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn passedAuditPercentColumn {
                get {
                    return this.columnpassedAuditPercent;
                }
            }

            /// <summary>
            /// Counts every row in the Rows collection, whatever its RowState, so deleted rows that
            /// have not been accepted are still counted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// The cast succeeds because NewRowFromBuilder makes every row of this table a
            /// BatchRow; an index outside 0..Count-1 throws from the Rows collection.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConfigDataSet.BatchRow this[int index] {
                get {
                    return ((ConfigDataSet.BatchRow)(this.Rows[index]));
                }
            }

            public event BatchRowChangeEventHandler BatchRowChanging;

            public event BatchRowChangeEventHandler BatchRowChanged;

            public event BatchRowChangeEventHandler BatchRowDeleting;

            public event BatchRowChangeEventHandler BatchRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BatchDataTable() {
                this.TableName = "Batch";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal BatchDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected BatchDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddBatchRow(ConfigDataSet.BatchRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConfigDataSet.BatchRow AddBatchRow(string defaultDocumentType, int failedAuditPercent, int passedAuditPercent) {
                ConfigDataSet.BatchRow rowBatchRow = ((ConfigDataSet.BatchRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        defaultDocumentType,
                        failedAuditPercent,
                        passedAuditPercent};
                // Assigning ItemArray fills the columns by position, so this array must keep the
                // order in which InitClass adds the columns.
                rowBatchRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowBatchRow);
                return rowBatchRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                // base.Clone obtains a new instance through CreateInstance and copies the schema.
                // InitVars then re-binds the typed column fields by name, so the clone's accessors
                // use the clone's own columns.
                ConfigDataSet.BatchDataTable cln = ((ConfigDataSet.BatchDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new BatchDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // Looks columns up by name, so a schema that lacks one of these names leaves the
                // matching field null and its typed accessor then returns null.
                this.columndefaultDocumentType = base.Columns["defaultDocumentType"];
                this.columnfailedAuditPercent = base.Columns["failedAuditPercent"];
                this.columnpassedAuditPercent = base.Columns["passedAuditPercent"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // MappingType.Attribute makes each column an XML attribute of the Batch element
                // when the DataSet is written or read as XML.
                this.columndefaultDocumentType = new global::System.Data.DataColumn("defaultDocumentType", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columndefaultDocumentType);
                this.columnfailedAuditPercent = new global::System.Data.DataColumn("failedAuditPercent", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnfailedAuditPercent);
                this.columnpassedAuditPercent = new global::System.Data.DataColumn("passedAuditPercent", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnpassedAuditPercent);
                // The columns reject DBNull but have defaults. A row made with NewBatchRow and
                // added without values therefore holds "", 100 and 10, which is what lets GetBatch
                // add an empty row without breaking the constraint.
                this.columndefaultDocumentType.AllowDBNull = false;
                // An empty Namespace keeps the attribute out of the table's XML namespace.
                this.columndefaultDocumentType.Namespace = "";
                this.columndefaultDocumentType.DefaultValue = "";
                this.columnfailedAuditPercent.AllowDBNull = false;
                this.columnfailedAuditPercent.Namespace = "";
                this.columnfailedAuditPercent.DefaultValue = 100;
                this.columnpassedAuditPercent.AllowDBNull = false;
                this.columnpassedAuditPercent.Namespace = "";
                this.columnpassedAuditPercent.DefaultValue = 10;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConfigDataSet.BatchRow NewBatchRow() {
                // NewRow goes through NewRowFromBuilder, so the cast always holds. The row is
                // detached until it is added with AddBatchRow.
                return ((ConfigDataSet.BatchRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new BatchRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ConfigDataSet.BatchRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.BatchRowChanged != null)) {
                    this.BatchRowChanged(this, new BatchRowChangeEvent(((ConfigDataSet.BatchRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.BatchRowChanging != null)) {
                    this.BatchRowChanging(this, new BatchRowChangeEvent(((ConfigDataSet.BatchRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.BatchRowDeleted != null)) {
                    this.BatchRowDeleted(this, new BatchRowChangeEvent(((ConfigDataSet.BatchRow)(e.Row)), e.Action));
                }
            }
        }

        /// <summary>
        /// Doubles single quotes so a value can be used inside a quoted filter literal
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            // Doubles each single quote so the value stays inside a quoted Select literal: O'Brien
            // becomes O''Brien. A null input returns null, which string.Format then inserts as an
            // empty string.
            return value == null ? null : value.Replace("'", "''");
        }

        #region ProjectInfo

        /// <summary>
		/// Convenience function to get the single and only row
		/// </summary>
		public ConfigDataSet.ProjectInfoRow GetProjectInfo()
        {
	        // Treats ProjectInfo as holding one row. On first use it adds a new row with the
	        // column defaults, and otherwise it returns the first row, ignoring any rows after it.
	        if (ProjectInfo.Rows.Count == 0)
            {
				ConfigDataSet.ProjectInfoRow newProjectInfoRow = ProjectInfo.NewProjectInfoRow();
				ProjectInfo.AddProjectInfoRow(newProjectInfoRow);
				return newProjectInfoRow;
			}
			return (ConfigDataSet.ProjectInfoRow) ProjectInfo.Rows[0];
		}

        public ConfigDataSet.ProjectInfoRow GetProjectInfoRow(string projectID)
        {
            // Returns the first row the projectID filter matches, or null when none does.
            ConfigDataSet.ProjectInfoRow[] projectInfoRowArray = (ConfigDataSet.ProjectInfoRow[]) ProjectInfo.Select(string.Format("projectID='{0} '", EscapeFilterValue(projectID)));
            if (projectInfoRowArray.Length != 0)
                return projectInfoRowArray[0];
            return (ConfigDataSet.ProjectInfoRow) null;
        }

        /// <summary>
		/// Add a project 
		/// </summary>
		public ConfigDataSet.ProjectInfoRow AddProjectInfoRow(string projectID)
        {
			ConfigDataSet.ProjectInfoRow newProjectInfoRow = ProjectInfo.NewProjectInfoRow();
			newProjectInfoRow.projectID = projectID;
			ProjectInfo.AddProjectInfoRow(newProjectInfoRow);
			return newProjectInfoRow;
		}
        #endregion
        
        #region HelpLink
        public ConfigDataSet.HelpLinkRow GetHelpLinkRow(int configRowID)
        {
            // The integer is quoted in the filter. The Select expression converts the literal to
            // the column's type, and an int cannot hold a quote, so no escaping is needed.
            ConfigDataSet.HelpLinkRow[] helpLinkRowArray = (ConfigDataSet.HelpLinkRow[]) HelpLink.Select(string.Format("ConfigRow_Id='{0}'", configRowID));
            if (helpLinkRowArray.Length != 0)
                return helpLinkRowArray[0];
            return (ConfigDataSet.HelpLinkRow) null;
        }

        public ConfigDataSet.HelpLinkRow AddHelpLinkRow(int configRowID)
        {
            // Adds a HelpLink row for the given config row id without checking for an existing
            // one, so repeated calls create rows that GetHelpLinkRow will never return, since it
            // returns only the first match.
            ConfigDataSet.HelpLinkRow newHelpLinkRow = HelpLink.NewHelpLinkRow();
            newHelpLinkRow.ConfigRow_Id = configRowID;
            HelpLink.AddHelpLinkRow(newHelpLinkRow);
            return newHelpLinkRow;
        }
        #endregion


        public ConfigDataSet.ConfigTableRow[] GetConfigTableRowList(string documentType)
        {
            // GetDocumentTypeRow's result is used directly to list its child ConfigTable rows
            // through the relation.
            DocumentTypeRow docTypeRow = this.GetDocumentTypeRow(documentType);
            return docTypeRow.GetConfigTableRows();
        }

        #region ConfigTableRow
        /// <summary>
        /// Get a ConfigTableRow by the associated documentType and tableType
        /// </summary>
        public ConfigDataSet.ConfigTableRow GetConfigTableRow(string documentType, string tableType)
        {
            // Resolves the document type first, so an unknown document type returns null without
            // querying ConfigTable. A match needs both the type text and the document type's id.
            if (GetDocumentTypeRow(documentType) != null)
            {
                ConfigDataSet.ConfigTableRow[] configTableRowArray = (ConfigDataSet.ConfigTableRow[]) ConfigTable.Select(string.Format("type='{0}' AND DocumentType_Id='{1}'", EscapeFilterValue(tableType), GetDocumentTypeRow(documentType).DocumentType_Id));
                if (configTableRowArray.Length != 0)
                    return configTableRowArray[0];
            }
            return null;
        }

        /// <summary>
        /// Get the ConfigTableRow by the table id
        /// </summary>
        public ConfigDataSet.ConfigTableRow GetConfigTableRow(int configTableId)
        {
            // Looks up by the row's id column. The number is quoted for the same reason as in
            // GetHelpLinkRow.
            ConfigDataSet.ConfigTableRow[] configTableRowArray = (ConfigDataSet.ConfigTableRow[]) ConfigTable.Select(string.Format("id='{0}'", configTableId));
            if (configTableRowArray.Length != 0)
                return configTableRowArray[0];
            return null;
        }

        /// <summary>
        /// Add a row of ConfigTable type to DataSet
        /// </summary>
        public ConfigDataSet.ConfigTableRow AddConfigTableRow(
            ConfigDataSet.DocumentTypeRow documentTypeRow, 
            string type, 
            Decimal? expectedQuality, 
            Decimal? confidence, 
            Decimal? confidenceMargin, 
            Decimal? auditPercent)
        {
            // The type must be exactly "single" or "table"; the comparison is ordinal and
            // case-sensitive, so "Table" is rejected with an exception.
            if ("single" != type && "table" != type)
                throw new Exception("Invalid Table type.");
            ConfigDataSet.ConfigTableRow newConfigTableRow = ConfigTable.NewConfigTableRow();
            newConfigTableRow.type = type;
            // A null decimal leaves that column untouched, so it keeps whatever default or DBNull
            // the column has.
            if (expectedQuality.HasValue)
                newConfigTableRow.expectedQuality = expectedQuality.Value;
            if (confidence.HasValue)
                newConfigTableRow.confidence = confidence.Value;
            if (confidenceMargin.HasValue)
                newConfigTableRow.confidenceMargin = confidenceMargin.Value;
            if (auditPercent.HasValue)
                newConfigTableRow.auditPercent = auditPercent.Value;
            // Setting the parent row before adding fills DocumentType_Id through the relation,
            // which is what GetConfigTableRow later filters on.
            newConfigTableRow.DocumentTypeRow = documentTypeRow;
            ConfigTable.AddConfigTableRow(newConfigTableRow);
            return newConfigTableRow;
        }
        #endregion

        #region Property
        public ConfigDataSet.PropertyRow GetPropertyRow(int configRowId, string propertyName)
        {
            // Resolves the config row first, so an unknown id returns null without querying
            // Property.
            ConfigDataSet.ConfigRowRow configRowRow = GetConfigRowRow(configRowId);
            if (configRowRow != null)
            {
                // Matches the property by name within one config row, and returns the first match
                // when several properties share a name.
                ConfigDataSet.PropertyRow[] propertyRowArray = (ConfigDataSet.PropertyRow[]) Property.Select(string.Format("name='{0}' AND ConfigRow_Id='{1}'", EscapeFilterValue(propertyName), configRowRow.ConfigRow_Id));
                if (propertyRowArray.Length != 0)
                    return propertyRowArray[0];
            }
            return null;
        }

        public ConfigDataSet.PropertyRow[] GetPropertyRows(string documentType, string configTableType, int order, string rowType)
        {
            // GetConfigRowRow throws when the document type has no config table of this type. The
            // property rows come from the config row's child relation.
            return GetConfigRowRow(documentType, configTableType, order, rowType).GetPropertyRows();
        }
        #endregion

        #region DataCheckOnConfigRow

        public ConfigDataSet.DataCheckOnConfigRowRow GetDataCheckOnConfigRow(int configRowId, string dataCheckName)
        {
            // Same approach as GetPropertyRow: an unknown config row id yields null.
            ConfigDataSet.ConfigRowRow configRowRow = GetConfigRowRow(configRowId);
            if (configRowRow != null)
            {
                ConfigDataSet.DataCheckOnConfigRowRow[] checkOnConfigRowRowArray = (ConfigDataSet.DataCheckOnConfigRowRow[]) DataCheckOnConfigRow.Select(string.Format("name='{0}' AND ConfigRow_Id='{1}'", EscapeFilterValue(dataCheckName), configRowRow.ConfigRow_Id));
                if (checkOnConfigRowRowArray.Length != 0)
                    return checkOnConfigRowRowArray[0];
            }
            return (ConfigDataSet.DataCheckOnConfigRowRow) null;
        }

        public ConfigDataSet.DataCheckOnConfigRowRow[] GetDataCheckOnConfigRowRows(string documentType, string configTableType, int order, string rowType)
        {
            // Resolving the config row throws when the config table is missing. That call sits
            // outside the try, so the exception reaches the caller.
            ConfigRowRow configRowRow = GetConfigRowRow(documentType, configTableType, order, rowType);
            ConfigDataSet.DataCheckOnConfigRowRow[] configRowRowArray = null;
            // Returns null, not an empty array, both when the config row is missing and when
            // reading the child rows throws, so callers must check for null.
            if (configRowRow != null)
            {
                try
                {
                    configRowRowArray = configRowRow.GetDataCheckOnConfigRowRows();
                }
                catch
                {
                }
            }
            return configRowRowArray;
        }

        #endregion

        #region DataCheckOnDocType
        public ConfigDataSet.DataCheckOnDocTypeRow GetDataCheckOnDocType(int docTypeID, string dataCheckName)
        {
            // Filters directly on the document type id and does not check that such a document
            // type exists.
            ConfigDataSet.DataCheckOnDocTypeRow[] onDocTypeRowArray = (ConfigDataSet.DataCheckOnDocTypeRow[]) DataCheckOnDocType.Select(string.Format("name='{0}' AND DocumentType_Id='{1}'", EscapeFilterValue(dataCheckName), docTypeID));
            if (onDocTypeRowArray.Length != 0)
                return onDocTypeRowArray[0];
            return (ConfigDataSet.DataCheckOnDocTypeRow) null;
        }

        public ConfigDataSet.DataCheckOnDocTypeRow[] GetDataCheckOnDocTypeRows(string docType)
        {
            // Returns null when the document type is unknown or when reading its child rows
            // throws, as in GetDataCheckOnConfigRowRows.
            ConfigDataSet.DocumentTypeRow documentTypeRow = GetDocumentTypeRow(docType);
            ConfigDataSet.DataCheckOnDocTypeRow[] docTypeRowArray = null;
            if (documentTypeRow != null)
            {
                try
                {
                    docTypeRowArray = documentTypeRow.GetDataCheckOnDocTypeRows();
                }
                catch
                {
                }
            }
            return docTypeRowArray;
        }
        #endregion

        #region DataCheckOnProject

        public ConfigDataSet.DataCheckOnProjectRow GetDataCheckOnProject(int projectID, string dataCheckName)
        {
            // The integer project id is quoted in the filter, and the check name is escaped.
            ConfigDataSet.DataCheckOnProjectRow[] onProjectRowArray = (ConfigDataSet.DataCheckOnProjectRow[]) DataCheckOnProject.Select(string.Format("name='{0}' AND projectID='{1}'", EscapeFilterValue(dataCheckName), projectID));
            if (onProjectRowArray.Length != 0)
                return onProjectRowArray[0];
            return (ConfigDataSet.DataCheckOnProjectRow) null;
        }

        public ConfigDataSet.DataCheckOnProjectRow[] GetDataCheckOnProjectRows(string projectID)
        {
            // Resolves the project through GetProjectInfoRow, then reads its child check rows. The
            // result is null when that lookup finds nothing or the read throws.
            ConfigDataSet.ProjectInfoRow projectInfoRow = GetProjectInfoRow(projectID);
            ConfigDataSet.DataCheckOnProjectRow[] onProjectRowArray = null;
            if (projectInfoRow != null)
            {
                try
                {
                    onProjectRowArray = projectInfoRow.GetDataCheckOnProjectRows();
                }
                catch
                {
                }
            }
            return onProjectRowArray;
        }
        #endregion

        #region RectangleSize
        public Rectangle SetRectangleSizeRow(int configRowId, int x, int y, int width, int height)
        {
            // Replaces the stored rectangle rather than editing it: any existing row for the
            // config row is removed and a new one is added.
            ConfigDataSet.ConfigRowRow configRowRow = GetConfigRowRow(configRowId);
            Rectangle rectangleSizeRow1 = GetRectangleSizeRow(configRowId);
            // GetRectangleSizeRow returns Rectangle.Empty when no row is stored, so a non-empty
            // result means there is a row to remove first.
            if (!rectangleSizeRow1.IsEmpty)
            {
                ConfigDataSet.RectangleSizeRow[] rectangleSizeRowArray = (ConfigDataSet.RectangleSizeRow[]) RectangleSize.Select(string.Format("ConfigRow_Id='{0}'", configRowRow.ConfigRow_Id));
                if (rectangleSizeRowArray.Length != 0)
                    RectangleSize.RemoveRectangleSizeRow(rectangleSizeRowArray[0]);
            }
            // The new row is linked to the config row through the relation argument.
            ConfigDataSet.RectangleSizeRow rectangleSizeRow2 = RectangleSize.AddRectangleSizeRow(x, y, width, height, configRowRow);
            // Rectangle is a struct, so these assignments change only the local copy that is
            // returned. For example, (10, 20, 300, 40) returns X=10, Y=20, Width=300, Height=40.
            rectangleSizeRow1.X = rectangleSizeRow2.x;
            rectangleSizeRow1.Y = rectangleSizeRow2.y;
            rectangleSizeRow1.Width = rectangleSizeRow2.width;
            rectangleSizeRow1.Height = rectangleSizeRow2.height;
            return rectangleSizeRow1;
        }

        /// <summary>
        /// Get the associated coordinates of a ConfigRowRow
        /// </summary>
        public Rectangle GetRectangleSizeRow(int configRowId)
        {
            ConfigDataSet.ConfigRowRow configRowRow = GetConfigRowRow(configRowId);
            if (configRowRow != null)
            {
                // Only the first matching RectangleSize row is read.
                ConfigDataSet.RectangleSizeRow[] rectangleSizeRowArray = (ConfigDataSet.RectangleSizeRow[]) RectangleSize.Select(string.Format("ConfigRow_Id='{0}'", configRowRow.ConfigRow_Id));
                if (rectangleSizeRowArray.Length != 0)
                    return new Rectangle(
                        rectangleSizeRowArray[0].x, 
                        rectangleSizeRowArray[0].y, 
                        rectangleSizeRowArray[0].width, 
                        rectangleSizeRowArray[0].height);
            }
            // Both a missing config row and a config row without a rectangle yield
            // Rectangle.Empty, and callers cannot tell the two cases apart.
            return Rectangle.Empty;
        }
        #endregion

        #region ConfigInfo
        /// <summary>
		/// Version Property
		/// </summary>
		internal string GetConfigVersion()
        {
			// An empty string means the table is null or holds no row.
			var strConfigVersion = string.Empty;
			if (ConfigInfo != null && ConfigInfo.Rows.Count > 0)
				strConfigVersion = ConfigInfo[0].Version;
			return strConfigVersion;
		}

		internal void SetConfigVersion(string value)
        {
            // Updates the first ConfigInfo row, then calls AcceptChanges so that table's rows
            // return to the Unchanged state and the edit no longer appears among pending changes.
            if (ConfigInfo != null && ConfigInfo.Rows.Count > 0)
            {
				ConfigInfo[0].Version = value;
				ConfigInfo.AcceptChanges();
			}
            else
				ConfigInfo.AddConfigInfoRow(value, "EN", string.Empty, string.Empty, string.Empty, string.Empty);
		}

		/// <summary>
		/// DocumentLanguage Property
		/// </summary>
		internal string GetConfigDocumentLanguage()
        {
			var documentLanguage = string.Empty;
			if (ConfigInfo != null && ConfigInfo.Rows.Count > 0)
            {
				ConfigDataSet.ConfigInfoRow configInfoRow = ConfigInfo[0];
				// If reading the value throws, the empty string is returned instead.
				try
                {
					documentLanguage = configInfoRow.DocumentLanguage;
				}
				catch
                {
                }
            }
			return documentLanguage;
		}

		internal void SetConfigDocumentLanguage(string value)
        {
            if (ConfigInfo != null && ConfigInfo.Rows.Count > 0)
            {
				ConfigInfo[0].DocumentLanguage = value;
				ConfigInfo.AcceptChanges();
			}
            else
				ConfigInfo.AddConfigInfoRow("1", value, string.Empty, string.Empty, string.Empty, string.Empty);
		}

		/// <summary>
		/// LastSavedDate
		/// </summary>
		internal string GetConfigLastSavedDate()
        {
			var lastSavedDate = string.Empty;
			if (ConfigInfo != null && ConfigInfo.Rows.Count > 0)
            {
				ConfigDataSet.ConfigInfoRow configInfoRow = ConfigInfo[0];
				// Same guarded read as GetConfigDocumentLanguage.
				try
                {
					lastSavedDate = configInfoRow.LastSavedDate;
				}
				catch
                {
                }
            }
			return lastSavedDate;
		}

		internal void SetConfigLastSavedDate(string value)
        {
            if (ConfigInfo != null && ConfigInfo.Rows.Count > 0)
            {
				ConfigInfo[0].LastSavedDate = value;
				ConfigInfo.AcceptChanges();
			}
            else
				ConfigInfo.AddConfigInfoRow("1", "EN", value, string.Empty, string.Empty, string.Empty);
		}

		/// <summary>
		/// LastSavedBy
		/// </summary>
		internal string GetConfigLastSavedBy()
        {
			var lastSavedBy = string.Empty;
			if (ConfigInfo != null && ConfigInfo.Rows.Count > 0)
            {
				ConfigDataSet.ConfigInfoRow configInfoRow = ConfigInfo[0];
				// If the read throws, the empty string is returned.
				try
                {
					lastSavedBy = configInfoRow.LastSavedBy;
				}
				catch
                {
                }
            }
			return lastSavedBy;
		}

		internal void SetConfigLastSavedBy(string value)
        {
            if (ConfigInfo != null && ConfigInfo.Rows.Count > 0)
            {
				ConfigInfo[0].LastSavedBy = value;
				ConfigInfo.AcceptChanges();
			}
            else
				ConfigInfo.AddConfigInfoRow("1", "EN", string.Empty, value, string.Empty, string.Empty);
		}

		/// <summary>
		/// LastPublishedDate
		/// </summary>
		internal string GetConfigLastPublishedDate()
        {
			var lastPublishedDate = string.Empty;
			if (ConfigInfo != null && ConfigInfo.Rows.Count > 0)
            {
				ConfigDataSet.ConfigInfoRow configInfoRow = ConfigInfo[0];
				// Same guarded read as the other ConfigInfo getters.
				try
                {
					lastPublishedDate = configInfoRow.LastPublishedDate;
				}
				catch
                {
                }
            }
			return lastPublishedDate;
		}

		internal void SetConfigLastPublishedDate(string value)
        {
            if (ConfigInfo != null && ConfigInfo.Rows.Count > 0)
            {
				ConfigInfo[0].LastPublishedDate = value;
				ConfigInfo.AcceptChanges();
			}
            else
				ConfigInfo.AddConfigInfoRow("1", "EN", string.Empty, string.Empty, value, string.Empty);
		}

		/// <summary>
		/// LastPublishedBy
		/// </summary>
		internal string GetConfigLastPublishedBy()
        {
			var lastPublishedBy = string.Empty;
			if (ConfigInfo != null && ConfigInfo.Rows.Count > 0)
            {
				ConfigDataSet.ConfigInfoRow configInfoRow = ConfigInfo[0];
				// Same guarded read as the other ConfigInfo getters.
				try
                {
					lastPublishedBy = configInfoRow.LastPublishedBy;
				}
				catch
                {
                }
            }
			return lastPublishedBy;
		}

		internal void SetConfigLastPublishedBy(string value)
        {
            if (ConfigInfo != null && ConfigInfo.Rows.Count > 0)
            {
				ConfigInfo[0].LastPublishedBy = value;
				ConfigInfo.AcceptChanges();
			}
            else
				ConfigInfo.AddConfigInfoRow("1", "EN", String.Empty, String.Empty, String.Empty, value);
		}
        #endregion

        #region ConfigRowRow

        /// <summary>
        /// Gets an ordered List of ConfigRowRow
        /// </summary>
        public ConfigDataSet.ConfigRowRow[] GetConfigRowRowList(string documentType, string tableType, string rowType)
        {
            // Returns null when the document type or the config table is missing. Otherwise the
            // rows of the given type are sorted with the ORDER_ASC sort expression.
            ConfigDataSet.ConfigTableRow tableRow = GetConfigTableRow(documentType, tableType);
            ConfigDataSet.ConfigRowRow[] configRowRowArray = (ConfigDataSet.ConfigRowRow[])null;
            if (tableRow != null)
                configRowRowArray = (ConfigDataSet.ConfigRowRow[])ConfigRow.Select(
                    string.Format("ConfigTable_Id='{0}' AND type='{1}'", (object)tableRow.ConfigTable_Id, (object)EscapeFilterValue(rowType)), ORDER_ASC);
            return configRowRowArray;
        }

        /// <summary>
        /// Set a ConfigRowRow for this table type
        /// </summary>
        public ConfigDataSet.ConfigRowRow SetConfigRowRow(
            string documentType, 
            string configTableType, 
            int order, 
            string rowType, 
            bool audit, 
            string headerText, 
            string dataPropertyName, 
            string contextHelp, 
            string toolTip, 
            int failPercentAllowed)
        {
            // Upsert keyed by document type, config table type, order and row type. That lookup
            // throws when the config table is missing, so the insert branch always has a config
            // table to attach to.
            ConfigDataSet.ConfigRowRow configRowRow = GetConfigRowRow(documentType, configTableType, order, rowType);
            if (configRowRow == null)
            {
                ConfigDataSet.ConfigTableRow configTableRow = GetConfigTableRow(documentType, configTableType);
                configRowRow = ConfigRow.AddConfigRowRow(order, headerText, dataPropertyName, contextHelp, toolTip, rowType, audit, failPercentAllowed, configTableRow);
            }
            else{
                // Only the editable fields are rewritten. Order, type and the parent table form
                // the key and stay as they were.
                configRowRow.headerText = headerText;
                configRowRow.dataPropertyName = dataPropertyName;
                configRowRow.ToolTip = toolTip;
                configRowRow.ContextHelp = contextHelp;
                configRowRow.audit = audit;
                configRowRow.failPercentAllowed = failPercentAllowed;
            }
            return configRowRow;
        }

        /// <summary>
        /// Gets a ConfigRowRow by its id
        /// </summary>
        public ConfigDataSet.ConfigRowRow GetConfigRowRow(int id)
        {
            // Looks up by the row's id column; the number is quoted like the other integer
            // filters.
            ConfigDataSet.ConfigRowRow[] configRowRowArray = (ConfigDataSet.ConfigRowRow[]) ConfigRow.Select(string.Format("id='{0}'", id));
            if (configRowRowArray.Length != 0)
                return configRowRowArray[0];
            return null;
        }

        /// <summary>
        ///  Gets a ConfigRowRow by the associated config table id, order, and rowType
        /// </summary>
        private ConfigDataSet.ConfigRowRow GetConfigRowRow(int configTable_Id, int order, string rowType)
        {
            // All three conditions must match, and the first matching row is returned.
            ConfigDataSet.ConfigRowRow[] configRowRowArray = (ConfigDataSet.ConfigRowRow[]) ConfigRow.Select(string.Format("ConfigTable_Id='{0}' AND order='{1}' AND type='{2}'", configTable_Id, order, EscapeFilterValue(rowType)));
            if (configRowRowArray != null && configRowRowArray.Length != 0)
                return configRowRowArray[0];
            return null;
        }

        public ConfigDataSet.ConfigRowRow GetConfigRowRow(string documentType, string configTableType, string headerText, string rowType)
        {
            // Matches by header text instead of order. The config table is looked up inline, so an
            // unknown document type or table type reaches .ConfigTable_Id on null.
            ConfigDataSet.ConfigRowRow[] configRowRowArray = (ConfigDataSet.ConfigRowRow[]) ConfigRow.Select(string.Format("ConfigTable_Id='{0}' AND headerText='{1}' AND type='{2}'", GetConfigTableRow(documentType, configTableType).ConfigTable_Id, EscapeFilterValue(headerText), EscapeFilterValue(rowType)));
            if (configRowRowArray != null && configRowRowArray.Length != 0)
                return configRowRowArray[0];
            return (ConfigDataSet.ConfigRowRow) null;
        }

        /// <summary>
        /// Gets a ConfigRowRow by the associated documentType, tableType, order, and rowType
        /// </summary>
        public ConfigDataSet.ConfigRowRow GetConfigRowRow(string documentType, string configTableType, int order, string rowType)
        {
            // Unlike most lookups, a missing config table throws, with a message naming both the
            // table type and the document type. Callers such as SetConfigRowRow and
            // RemoveConfigRow rely on this.
            ConfigDataSet.ConfigTableRow configTableRow = GetConfigTableRow(documentType, configTableType);
            if (configTableRow == null)
                throw new Exception(string.Format("A row of table type \"{0}\"\r\nand document type \"{1}\"\r\ndoesn't exist.", configTableType, documentType));
            else
                return GetConfigRowRow(configTableRow.ConfigTable_Id, order, rowType);
        }

        /// <summary>
        /// Edit a ConfigRowRow for this table type
        /// </summary>
        public void EditConfigRowRow(int configRowId, bool audit, string headerText, string dataPropertyName, string contextHelp, string toolTip, int failPercentAllowed)
        {
            // An unknown id throws rather than returning, so an edit never fails silently.
            ConfigDataSet.ConfigRowRow configRowRow = GetConfigRowRow(configRowId);
            if (configRowRow == null)
                throw new Exception("ConfigRow doesn't exist. Unable to edit");
            configRowRow.headerText = headerText;
            configRowRow.dataPropertyName = dataPropertyName;
            configRowRow.ToolTip = toolTip;
            configRowRow.ContextHelp = contextHelp;
            configRowRow.audit = audit;
            configRowRow.failPercentAllowed = failPercentAllowed;
        }

        public void RemoveConfigRow(int configRowId)
        {
            // An unknown id is ignored.
            ConfigDataSet.ConfigRowRow configRowRow = GetConfigRowRow(configRowId);
            if (configRowRow == null)
                return;
            ConfigRow.RemoveConfigRowRow(configRowRow);
        }

        public void RemoveConfigRow(string documentType, string configTableType, int order, string rowType)
        {
            // Throws when the config table is missing, but does nothing when only the row is
            // missing.
            ConfigDataSet.ConfigRowRow configRowRow = GetConfigRowRow(documentType, configTableType, order, rowType);
            if (configRowRow == null)
                return;
            ConfigRow.RemoveConfigRowRow(configRowRow);
        }
        #endregion

        #region ValueRow
        /// <summary>
		/// Add a ValueRow for this property
		/// </summary>
		public ConfigDataSet.ValueRow AddValueRow(ConfigDataSet.PropertyRow propertyRow, string valueName, string value)
        {
            // Always adds a new row, even if the property already has a value of this name.
            // GetValueRow then returns only the first of such duplicates.
            ConfigDataSet.ValueRow valueRow = Value.NewValueRow();
			valueRow.name = valueName;
			valueRow.value = value;
			valueRow.PropertyRow = propertyRow;
			Value.AddValueRow(valueRow);
			return valueRow;
		}

        /// <summary>
        /// Set a ValueRow for this property
        /// </summary>
        public ConfigDataSet.ValueRow SetValueRow(ConfigDataSet.PropertyRow propertyRow, string valueName, string value)
        {
            // Upsert keyed by property and value name; this is the path that avoids the duplicates
            // AddValueRow can create.
            ValueRow valueRow = GetValueRow(propertyRow, valueName);
            if (valueRow == null)
            {
                valueRow = Value.AddValueRow(valueName, value, propertyRow);
            }
            else
            {
                // The name is written again on update. If the DataSet compares strings
                // case-insensitively, a lookup with "Width" can match a row stored as "width", and
                // this assignment then stores the new casing.
                valueRow.name = valueName;
                valueRow.value = value;
            }
            return valueRow;
        }

        /// <summary>
        /// Get a ValueRow
        /// </summary>
        public ConfigDataSet.ValueRow GetValueRow(ConfigDataSet.PropertyRow propertyRow, string valueName)
        {
            // propertyRow is dereferenced for its id, so it must not be null.
            ConfigDataSet.ValueRow[] valueRowArray = (ConfigDataSet.ValueRow[]) Value.Select(string.Format("Property_Id='{0}' AND name='{1}'", propertyRow.Property_Id, EscapeFilterValue(valueName)));
            if (valueRowArray.Length != 0)
                return valueRowArray[0];
            return null;
        }

        #endregion

        #region PropertyRow
        /// <summary>
        /// Add PropertyRow to the specific configRow
        /// </summary>
        public ConfigDataSet.PropertyRow AddPropertyRow(ConfigDataSet.ConfigRowRow configRowRow, string propertyName)
        {
            // Adds a property row under the config row with no check for an existing property of
            // the same name.
            ConfigDataSet.PropertyRow propertyRow = Property.NewPropertyRow();
            propertyRow.name = propertyName;
            propertyRow.ConfigRowRow = configRowRow;
            Property.AddPropertyRow(propertyRow);
            return propertyRow;
        }

        #endregion

        #region DataCheckOnConfigRowRow
        /// <summary>
        /// Add DataCheckOnConfigRowRow to the specific configRow
        /// </summary>
        public ConfigDataSet.DataCheckOnConfigRowRow AddDataCheckOnConfigRowRow(ConfigDataSet.ConfigRowRow configRowRow, string dataCheckName, bool active, int threshold)
        {
            ConfigDataSet.DataCheckOnConfigRowRow newDataCheckOnConfigRowRow = DataCheckOnConfigRow.NewDataCheckOnConfigRowRow();
            newDataCheckOnConfigRowRow.name = dataCheckName;
            // Stores the flag and threshold as text: true becomes "True", and a threshold of 25
            // becomes "25".
            newDataCheckOnConfigRowRow.active = active.ToString();
            newDataCheckOnConfigRowRow.threshold = threshold.ToString();
            newDataCheckOnConfigRowRow.ConfigRowRow = configRowRow;
            DataCheckOnConfigRow.AddDataCheckOnConfigRowRow(newDataCheckOnConfigRowRow);
            return newDataCheckOnConfigRowRow;
        }
        #endregion

        #region DataCheckOnDocTypeRow
        /// <summary>
        /// Add DataCheckOnDocTypeRow to the specific DocumentTypeRow
        /// </summary>
        public ConfigDataSet.DataCheckOnDocTypeRow AddDataCheckOnDocTypeRow(ConfigDataSet.DocumentTypeRow docTypeRow, string dataCheckName, bool active, int threshold)
        {
            ConfigDataSet.DataCheckOnDocTypeRow newDataCheckOnDocTypeRow = DataCheckOnDocType.NewDataCheckOnDocTypeRow();
            newDataCheckOnDocTypeRow.name = dataCheckName;
            // Same text encoding as the config-row checks: bool.ToString gives "True" or "False".
            newDataCheckOnDocTypeRow.active = active.ToString();
            newDataCheckOnDocTypeRow.threshold = threshold.ToString();
            newDataCheckOnDocTypeRow.DocumentTypeRow = docTypeRow;
            DataCheckOnDocType.AddDataCheckOnDocTypeRow(newDataCheckOnDocTypeRow);
            return newDataCheckOnDocTypeRow;
        }

        #endregion

        #region DataCheckOnProject
        /// <summary>
        /// Add DataCheckOnProjectRow to the specific ProjectInfoRow
        /// </summary>
        public ConfigDataSet.DataCheckOnProjectRow AddDataCheckOnProjectInfoRow(ConfigDataSet.ProjectInfoRow projectInfoRow, string dataCheckName, bool active, int threshold)
        {
			ConfigDataSet.DataCheckOnProjectRow newDataCheckOnProjectRow = DataCheckOnProject.NewDataCheckOnProjectRow();
			newDataCheckOnProjectRow.name = dataCheckName;
			// Same text encoding, with the parent set through the ProjectInfoRow relation before
			// the row is added.
			newDataCheckOnProjectRow.active = active.ToString();
			newDataCheckOnProjectRow.threshold = threshold.ToString();
			newDataCheckOnProjectRow.ProjectInfoRow = projectInfoRow;
			DataCheckOnProject.AddDataCheckOnProjectRow(newDataCheckOnProjectRow);
			return newDataCheckOnProjectRow;
		}

        #endregion

        #region SectionDefinition

        /// <summary>
        /// Set options for a SectionDefinition for this document type
        /// </summary>
        public void SetSectionDefinition(
            string docTypeName, 
            string pages, 
            string columns, 
            string recordincrement, 
            string pageColumnIncrement, 
            string orientation)
        {
            // Upsert keyed by document type name. A new row is added first, so the assignments
            // below update both new and existing rows in the same way.
            ConfigDataSet.SectionDefinitionRow rowSectionDefinition = this.GetSectionDefinitionRow(docTypeName);
            if (rowSectionDefinition == null)
            {
                rowSectionDefinition = SectionDefinition.NewSectionDefinitionRow();
                rowSectionDefinition.DocumentTypeName = docTypeName;
                SectionDefinition.AddSectionDefinitionRow(rowSectionDefinition);
            }
            rowSectionDefinition.Pages = pages;
            rowSectionDefinition.Columns = columns;
            rowSectionDefinition.RecordIncrement = recordincrement;
            rowSectionDefinition.PageColumnIncrement = pageColumnIncrement;
            rowSectionDefinition.Orientation = orientation;
        }

        /// <summary>
		/// Gets the SectionDefinitionStruct for this document type
		/// </summary>
		public SectionDefinitionStruct GetSectionDefinition(string docTypeName)
        {
            // A missing definition yields a default-constructed struct, not null.
            SectionDefinitionStruct definitionStruct = new SectionDefinitionStruct();
            ConfigDataSet.SectionDefinitionRow sectionDefinitionRow = this.GetSectionDefinitionRow(docTypeName);
            if (sectionDefinitionRow != null)
                definitionStruct = new SectionDefinitionStruct(sectionDefinitionRow);
            return definitionStruct;
        }


        /// <summary>
		/// Gets a SectionDefinitionRow based on the document type
		/// </summary>
		public ConfigDataSet.SectionDefinitionRow GetSectionDefinitionRow(string documentType)
        {
            // SectionDefinition rows are matched by the document type's name, not by its id as the
            // config tables are.
            ConfigDataSet.SectionDefinitionRow definitionRow = null;
            ConfigDataSet.SectionDefinitionRow[] definitionRowArray = 
                (ConfigDataSet.SectionDefinitionRow[]) SectionDefinition.Select(string.Format("DocumentTypeName='{0}'", EscapeFilterValue(documentType)));
            if (definitionRowArray.Length != 0)
                definitionRow = definitionRowArray[0];
            return definitionRow;
        }
        #endregion

        #region DocumentTypeRow

        /// <summary>
        /// Add a new ConfigDataSet.DocumentTypeRow
        /// </summary>
        public ConfigDataSet.DocumentTypeRow AddDocumentTypeRow(string docType, string displayName, bool isSimple)
        {
            ConfigDataSet.DocumentTypeRow newDocumentTypeRow = DocumentType.NewDocumentTypeRow();
            newDocumentTypeRow.name = docType;
            newDocumentTypeRow.displayName = displayName;
            // The form flag is stored as the text "True" or "False".
            newDocumentTypeRow.isSimpleForm = isSimple.ToString();
            DocumentType.AddDocumentTypeRow(newDocumentTypeRow);
            return newDocumentTypeRow;
        }

        /// <summary>
		/// Add a document type under a new name
		/// </summary>
		public ConfigDataSet.DocumentTypeRow CopyDocumentTypeRow(string srcDocType, string newDocType, string newDisplayName, bool isSimpleForm)
        {
			GetDocumentTypeRow(srcDocType);
			return AddDocumentTypeRow(newDocType, newDisplayName, isSimpleForm);
		}

		public ConfigDataSet.DocumentTypeRow RenameDocumentTypeRow(string oldDocType, string newDocType, string oldDisplayName, string newDisplayName, bool isSimpleForm)
        {
            // Scans every row and compares names case-insensitively with invariant culture, so
            // "invoice" finds "Invoice". Only the first match is renamed, and null means no match.
            foreach (DocumentTypeRow docTypeRow in DocumentType.Rows) {
                if (docTypeRow.name.Equals(oldDocType, StringComparison.InvariantCultureIgnoreCase)) {
					// Rows linked by DocumentType_Id follow the renamed row, while
					// SectionDefinition rows, which are keyed by DocumentTypeName, keep the old
					// name.
					docTypeRow.name = newDocType;
					docTypeRow.displayName = newDisplayName;
					docTypeRow.isSimpleForm = isSimpleForm.ToString();
					return docTypeRow;
				}
			}
			return null;
		}

        /// <summary>
		/// Remove the row of this document type
		/// </summary>
		public void RemoveDocumentTypeRow(string documentType)
        {
            // An unknown document type is ignored.
            ConfigDataSet.DocumentTypeRow docTypeRow = GetDocumentTypeRow(documentType);
            if (docTypeRow == null)
                return;
            DocumentType.RemoveDocumentTypeRow(docTypeRow);
        }

        #endregion

        #region BatchRow
        /// <summary>
        /// Get a BatchRow
        /// </summary>
        public ConfigDataSet.BatchRow GetBatch()
        {
			// Treats Batch as holding one row. The first call on an empty table adds a row with
			// the column defaults: defaultDocumentType "", failedAuditPercent 100 and
			// passedAuditPercent 10.
			if (Batch.Rows.Count == 0)
            {
				ConfigDataSet.BatchRow newBatchRow = Batch.NewBatchRow();
				Batch.AddBatchRow(newBatchRow);
				return newBatchRow;
			}
			// Any rows after the first are ignored.
			return (ConfigDataSet.BatchRow) Batch.Rows[0];
		}

		#endregion
    }
}
