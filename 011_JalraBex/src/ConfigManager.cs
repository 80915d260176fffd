/*
 * Loads, edits and saves one XML configuration held in a typed ConfigDataSet, and exposes its
 * document types, config tables, config rows, properties, rectangles, project info and data checks
 * as typed calls. The data set is loaded lazily on first use from the file named by
 * ConfigFilename. Setting ConfigFilename creates, switches or reloads the data, and can pick a
 * language-prefixed copy of the file. Most members turn enum arguments into the stored type text
 * through TableTypeText and RowTypeText and then pass the call to the data set, so edits stay in
 * memory until Save or SaveAs writes them out. Config rows can be reached by id or by document
 * type, table type, order and row type; several positional forms resolve the row and then call the
 * id form.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using JalraBex.DataSets;

namespace JalraBex
{
    /// <summary>
    /// Holds one ConfigDataSet together with the path it belongs to. Apart from the ConfigFilename
    /// setter, members that touch the data reach it through ConfigDS. A file is written only by
    /// Save, SaveAs, or the ConfigFilename setter when the chosen path does not exist yet.
    /// </summary>
    public class ConfigManager
    {
        #region Constructor

        /// <summary>
        /// Leaves ConfigFilename null. It must be set before any member that reads the data,
        /// because the lazy load builds a FileInfo from it and FileInfo rejects a null or empty
        /// path.
        /// </summary>
        public ConfigManager() { }

        /// <summary>
        /// Runs through the ConfigFilename setter, so construction already loads the file, or
        /// creates and saves an empty config when the file is missing. A null or empty path leaves
        /// nothing loaded.
        /// </summary>
        public ConfigManager(string configFilePath)
        {
            ConfigFilename = configFilePath;
        }

        #endregion

        #region Statics

        /// <summary>
        /// Same as the three-argument form with createDirectory true, so the project folder is
        /// created when it is missing.
        /// </summary>
        public static string CreateConfigFilename(string fileLocation, string projectCode)
        {
            return CreateConfigFilename(fileLocation, projectCode, true);
        }

        /// <summary>
        /// Builds "&lt;fileLocation&gt;\&lt;projectCode&gt;\&lt;projectCode&gt;_config.xml" by
        /// plain concatenation with backslashes: fileLocation "root" and projectCode "ABC" give
        /// "root\ABC\ABC_config.xml". A trailing backslash on fileLocation is not trimmed, so it
        /// ends up doubled. Only the folder may be created here; the file is not.
        /// </summary>
        public static string CreateConfigFilename(string fileLocation, string projectCode, bool createDirectory)
        {
            string configFolder = fileLocation + @"\" + projectCode;
            if (createDirectory && !Directory.Exists(configFolder))
            {
                // Directory.CreateDirectory also creates any missing parent folders along the
                // path.
                Directory.CreateDirectory(configFolder);
            }

            return configFolder + @"\" + projectCode + "_config.xml";
        }

        #endregion

        #region Private member variables

        /// <summary>
        /// The loaded data. It stays null until the first ConfigDS access and is set back to null
        /// when a filename switch discards it or a load fails.
        /// </summary>
        private ConfigDataSet m_ConfigData;
        private String m_ConfigFilename;
        /// <summary>
        /// When true, the ConfigFilename setter looks for a file prefixed with the document's
        /// language code before it falls back to the plain path.
        /// </summary>
        private bool m_bUseLanguageVersion;
        /// <summary>
        /// Last language code read from or written to the data; only ConfigLanguageCode touches it.
        /// </summary>
        private string m_languageCode = string.Empty;

        #endregion

        #region Private Accessors

        /// <summary>
        /// Lazy accessor behind nearly every member. The first use loads the data set from
        /// ConfigFilename through SetConfigDS. If that load throws, m_ConfigData stays null and the
        /// next access tries the load again.
        /// </summary>
        private ConfigDataSet ConfigDS
        {
            [DebuggerStepThrough]
            get
            {
                if (m_ConfigData == null)
                {
                    SetConfigDS();
                }
                return m_ConfigData;
            }
        }

        #endregion

        #region Public Accessors

        /// <summary>
        /// Assigning this is what loads or switches the configuration. The getter returns the path
        /// actually in use, which may be the language-prefixed one rather than the value that was
        /// assigned.
        /// </summary>
        public string ConfigFilename
        {
            get { return m_ConfigFilename; }
            set 
            {
                // A null or empty path disposes the current data and records the empty name. No
                // file is read or written on this path.
                if (string.IsNullOrEmpty(value))
                {
                    if (m_ConfigData != null)
                    {
                        m_ConfigData.Dispose();
                    }
                    m_ConfigFilename = value;
                    return;
                }

                string configFilenameToUse = value;

                // On the first non-empty assignment the data is loaded from the plain path at
                // once, because the language code checked next is read out of the loaded data.
                if (m_ConfigData == null)
                {
                    m_ConfigFilename = configFilenameToUse;
                    SetConfigDS();
                }

                // The language code comes from the data loaded right now. When switching from one
                // file to another, that is the previous file's data, not the new file's.
                if (m_bUseLanguageVersion && !string.IsNullOrEmpty(this.ConfigLanguageCode))
                {
                    // Puts the code in front of the file name in the same folder: value
                    // "root\ABC\ABC_config.xml" with code "fr" gives "root\ABC\fr_ABC_config.xml".
                    // When that file is absent, the plain path is used instead.
                    configFilenameToUse = string.Format("{0}\\{1}_{2}", Path.GetDirectoryName(configFilenameToUse), this.ConfigLanguageCode, Path.GetFileName(configFilenameToUse));
                    if (!File.Exists(configFilenameToUse))
                    {
                        configFilenameToUse = value;
                    }
                }

                // Nothing more happens when the chosen path equals the one already in use. So
                // assigning the same path twice, or the first load above when no language file
                // applies, does not reload.
                if (m_ConfigFilename != configFilenameToUse)
                {
                    // The previous data set is emptied, disposed and dropped, so ConfigDS can no
                    // longer hand it out.
                    if (m_ConfigData != null)
                    {
                        m_ConfigData.Clear();
                        m_ConfigData.Dispose();
                        m_ConfigData = null;
                        GC.Collect();
                    }

                    // Stored before loading, because both SetConfigDS and Save read the path back
                    // from ConfigFilename.
                    m_ConfigFilename = configFilenameToUse;

                    //  File doesn't exit; create a new DataSet and save it.
                    if (!File.Exists(configFilenameToUse))
                    {
                        m_ConfigData = new ConfigDataSet();
                        // Save writes an empty config to the new path, so the folder must already
                        // exist; WriteXml throws otherwise.
                        Save();
                    }
                    //  File exists; read it into the DataSet.
                    else
                    {
                        SetConfigDS();
                    }
                }
            }
        }

        /// <summary>
        /// Pass-through to the data set. Like the other metadata properties below, a change lives
        /// only in memory until Save.
        /// </summary>
        public string ConfigVersion
        {
            get
            {
                return ConfigDS.GetConfigVersion();
            }
            set
            {
                ConfigDS.SetConfigVersion(value);
            }
        }

        /// <summary>
        /// The getter re-reads the code from the data on every call and caches it in
        /// m_languageCode; the setter writes both. Changing the code does not reload or rename
        /// anything. It only affects which file a later ConfigFilename assignment picks while
        /// UseLanguageVersion is on.
        /// </summary>
        public string ConfigLanguageCode
        {
            get
            {
                m_languageCode = this.ConfigDS.GetConfigDocumentLanguage();
                return m_languageCode;
            }
            set 
            {
                ConfigDS.SetConfigDocumentLanguage(value);
                m_languageCode = value;
            }
        }

        /// <summary>
        /// Read only by the ConfigFilename setter, so it has to be set before the assignment it
        /// should affect.
        /// </summary>
        public bool UseLanguageVersion
        {
            get { return m_bUseLanguageVersion; }
            set { m_bUseLanguageVersion = value; }
        }

        /// <summary>
        /// Kept as text. Nothing here parses or formats it, and Save does not update it on its own.
        /// </summary>
        public string ConfigLastSavedDate
        {
            get
            {
                return ConfigDS.GetConfigLastSavedDate();
            }
            set
            {
                ConfigDS.SetConfigLastSavedDate(value);
            }
        }

        public string ConfigLastSavedBy
        {
            get
            {
                return ConfigDS.GetConfigLastSavedBy();
            }
            set
            {
                ConfigDS.SetConfigLastSavedBy(value);
            }
        }

        /// <summary>
        /// Kept as text and changed only through this setter; no member of this class fills it in
        /// by itself.
        /// </summary>
        public string ConfigLastPublishedDate
        {
            get
            {
                return ConfigDS.GetConfigLastPublishedDate();
            }
            set
            {
                ConfigDS.SetConfigLastPublishedDate(value);
            }
        }

        public string ConfigLastPublishedBy
        {
            get
            {
                return ConfigDS.GetConfigLastPublishedBy();
            }
            set
            {
                ConfigDS.SetConfigLastPublishedBy(value);
            }
        }

        /// <summary>
        /// Read and written on the row that GetBatch returns.
        /// </summary>
        public string DefaultDocumentType
        {
            get { return ConfigDS.GetBatch().defaultDocumentType; }
            set { ConfigDS.GetBatch().defaultDocumentType = value; }
        }

        /// <summary>
        /// Values are clamped into 0..100 on write: 150 is stored as 100 and -5 as 0. The getter
        /// returns whatever is stored, including a value loaded from a file outside that range.
        /// </summary>
        public int FailedPercentToAudit
        {
            get { return ConfigDS.GetBatch().failedAuditPercent; }
            set { ConfigDS.GetBatch().failedAuditPercent = Math.Max(minPercent, Math.Min(maxPercent, value)); }
        }

        public int PassedPercentToAudit
        {
            get { return ConfigDS.GetBatch().passedAuditPercent; }
            set { ConfigDS.GetBatch().passedAuditPercent = Math.Max(minPercent, Math.Min(maxPercent, value)); }
        }

        /// <summary>
        /// Inclusive bounds for both audit percentages.
        /// </summary>
        private static int minPercent = 0;
        private static int maxPercent = 100;

        #endregion

        #region Public Methods

        /// <summary>
        /// Returns the live data set itself, so changes the caller makes on it are written by the
        /// next Save.
        /// </summary>
        public DataSet GetConfigDataSet()
        {
            return ConfigDS;
        }
        #endregion

        #region Public Config Row Methdods

        /// <summary>
        /// Lists the headerText of each row that matches the document type, table type and row
        /// type, in the order the data set returns them. With ConfigRowTypes.Attributes,
        /// RowTypeText chooses the row type from the table type.
        /// </summary>
        public List<string> GetColumnHeaders(string documentType, ConfigTableTypes configTableType, ConfigRowTypes configRowType)
        {
            List<string> headerList = new List<string>();
            string tt = RowTypeText(configTableType, configRowType);

            foreach (ConfigDataSet.ConfigRowRow fer in ConfigDS.GetConfigRowRowList(documentType, TableTypeText(configTableType), tt))
            {
                headerList.Add(fer.headerText);
            }
            return headerList;
        }

        /// <summary>
        /// Same lookup as GetColumnHeaders but collects ids. A null result from the data set gives
        /// an empty list.
        /// </summary>
        public List<int> GetConfigRowIds(string documentType, ConfigTableTypes configTableType, ConfigRowTypes configRowType)
        {
            List<int> idList = new List<int>();
            string tt = RowTypeText(configTableType, configRowType);

            ConfigDataSet.ConfigRowRow[] fer2 = ConfigDS.GetConfigRowRowList(documentType, TableTypeText(configTableType), tt);

            if (fer2 != null)
            {
                foreach (ConfigDataSet.ConfigRowRow fer in fer2)
                {
                    idList.Add(fer.id);
                }
            }
            return idList;
        }

        /// <summary>
        /// Returns -1 when no row has that document type, table type, order and row type, so
        /// callers must check for -1 before using the id.
        /// </summary>
        public int GetConfigRowId(string documentType, ConfigTableTypes configTableType,
            int order, ConfigRowTypes configRowType)
        {
            ConfigDataSet.ConfigRowRow configRowRow = ConfigDS.GetConfigRowRow(documentType, TableTypeText(configTableType), order, RowTypeText(configTableType, configRowType));
            if (configRowRow != null)
            {
                return configRowRow.id;
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Swaps the ID and Order values of two ConfigRowRows
        /// </summary>
        /// <param name="id1"></param>
        /// <param name="id2"></param>
        /// <param name="order1"></param>
        /// <param name="order2"></param>
        public void AdjustConfigRowOrder(int id1, int id2, int order1, int order2)
        {
            try
            {
                ConfigDataSet.ConfigRowRow row1 = GetConfigRow_ThrowIfNull(id1);
                ConfigDataSet.ConfigRowRow row2 = GetConfigRow_ThrowIfNull(id2);

                // Both rows come from the ConfigRow table, so the flags are changed once, on
                // row1's table. ReadOnly is lifted so id can be written, and Unique is lifted so
                // the step where both rows carry the same id does not throw.
                DataTable pTable = row1.Table;
                pTable.Columns["id"].ReadOnly = false;
                pTable.Columns["id"].Unique = false;

                int id1From = row1.id;
                int id2From = row2.id;

                // Each row takes the other's id and order. Rows with id 5, order 1 and id 9, order
                // 2 end as id 9, order 2 and id 5, order 1. Between this line and the next, both
                // rows briefly have id 9.
                row1.id = id2From;
                row2.id = id1From;

                int order1From = row1.order;
                int order2From = row2.order;

                row1.order = order2From;
                row2.order = order1From;

                // Setting Unique back to true checks the column again and throws if duplicate ids
                // remain; the catch below wraps that.
                pTable.Columns["id"].ReadOnly = true;
                pTable.Columns["id"].Unique = true;
            }
            catch (Exception e)
            {
                // Any failure, including an unknown id from GetConfigRow_ThrowIfNull, is rethrown
                // as a plain Exception with the original as InnerException.
                throw new Exception("Error when trading order values in the config file", e);
            }
        }

        /// <summary>
        /// Changes only this row's order. No other row is shifted, so two rows of a group can end
        /// up with the same order.
        /// </summary>
        public void SetConfigRowOrder(int id, int order)
        {
            try
            {
                ConfigDataSet.ConfigRowRow row = GetConfigRow_ThrowIfNull(id);  //Get the exiting config row
                DataTable pTable = row.Table;
                pTable.Columns["id"].ReadOnly = false;      //Turn off read only
                pTable.Columns["id"].Unique = false;        //Turn off Unique limitation
                row.order = order;                          //Set the new order value
                pTable.Columns["id"].ReadOnly = true;       //Turn read only back on
                pTable.Columns["id"].Unique = true;         //Turn Unique limitation back on
            }
            catch (Exception e)
            {
                // Wrapped the same way as in AdjustConfigRowOrder, with the same message.
                throw new Exception("Error when trading order values in the config file", e);
            }
        }

        /// <summary>
        /// Same lookup as GetColumnHeaders, keeping only rows whose audit flag is set.
        /// </summary>
        public List<string> GetAuditConfigRowHeaders(string documentType, ConfigTableTypes configTableType, ConfigRowTypes configRowType)
        {
            List<string> headerList = new List<string>();
            string tt = RowTypeText(configTableType, configRowType);

            foreach (ConfigDataSet.ConfigRowRow fer in ConfigDS.GetConfigRowRowList(documentType, TableTypeText(configTableType), tt))
            {
                if (fer.audit)
                {
                    headerList.Add(fer.headerText);
                }
            }

            return headerList;
        }

        /// <summary>
        /// Creates a datatable with the data of the desired Config Row Type
        /// </summary>
        /// <param name="documentType"></param>
        /// <param name="configTableType"></param>
        /// <param name="configRowType"></param>
        /// <returns></returns>
        public DataTable GetConfigRowDataTable(string documentType, ConfigTableTypes configTableType, ConfigRowTypes configRowType)
        {
            DataTable configRows = new DataTable(TableTypeText(configTableType));
            // Clone copies the ConfigRow table's columns and constraints but no rows. The result
            // is detached from the data set, so edits to it are not saved.
            configRows = this.ConfigDS.ConfigRow.Clone();


            ConfigDataSet.ConfigRowRow[] pRows = ConfigDS.GetConfigRowRowList(documentType, TableTypeText(configTableType),
                RowTypeText(configTableType, configRowType));

            if (pRows != null)
            {
                foreach (ConfigDataSet.ConfigRowRow row in pRows)
                {
                    DataRow configRow = configRows.NewRow();
                    // ItemArray copies the values column by column. This works because the clone
                    // has the same columns in the same order.
                    configRow.ItemArray = row.ItemArray;

                    configRows.Rows.Add(configRow);
                }
            }

            return configRows;
        }

        #endregion

        #region Public Config Row Attribute methods

        /// <summary>
        /// Returns the stored dataPropertyName. When it is empty, a name is derived from
        /// headerText, stored on the row and returned, so a read can change the data that the next
        /// Save writes.
        /// </summary>
        public string GetDataPropertyName(int configRowId)
        {
            ConfigDataSet.ConfigRowRow configRowRow = ConfigDS.GetConfigRowRow(configRowId);
            if (!string.IsNullOrEmpty(configRowRow.dataPropertyName))
            {
                return configRowRow.dataPropertyName;
            }
            else
            {
                return SetDataPropertyName(configRowRow);
            }
        }

        /// <summary>
        /// The value of the assignment is the derived name, and that is what is returned.
        /// </summary>
        private string SetDataPropertyName(ConfigDataSet.ConfigRowRow configRowRow)
        {
            return configRowRow.dataPropertyName = CreateDataPropertyName(configRowRow.headerText);
        }

        /// <summary>
        /// Removes every character that is not an ASCII letter or digit: "Date of Birth:" becomes
        /// "DateofBirth". Text made only of such characters gives an empty string, and a null
        /// headerText makes Replace throw.
        /// </summary>
        public string CreateDataPropertyName(string headerText)
        {
            Regex rgx = new Regex("[^a-zA-Z0-9]");
            return rgx.Replace(headerText, "");
        }

        /// <summary>
        /// Returns the column value only when the column exists and its runtime type is exactly T;
        /// no conversion is tried. A stored Int32 requested as long, or a DBNull, therefore gives
        /// defaultValue, and so does a null row.
        /// </summary>
        public T GetAttribute<T>(DataRow row, string attribute, T defaultValue)
        {
            if (row != null)
            {
                try
                {
                    if (row.Table.Columns.Contains(attribute) && 
                        row[attribute] != null &&
                        typeof(T) == row[attribute].GetType())
                    {
                        return (T)row[attribute];
                    }
                }
                catch (ArgumentException)
                {
                    throw;
                }
            }

            return defaultValue;
        }

        /// <summary>
        /// Resolves the row by position. When no row is found, GetAttribute receives null and
        /// returns defaultValue.
        /// </summary>
        public T GetConfigRowAttribute<T>(string documentType, ConfigTableTypes configTableType, int order, 
            ConfigRowTypes configRowType, string attributeName, T defaultValue)
        {
            string tt = RowTypeText(configTableType, configRowType);
            return GetAttribute<T>(ConfigDS.GetConfigRowRow(documentType, TableTypeText(configTableType), order, tt), 
                attributeName, defaultValue);
        }

        public T GetConfigRowAttribute<T>(int configRowId, string attributeName, T defaultValue)
        {
            return GetAttribute<T>(ConfigDS.GetConfigRowRow(configRowId), attributeName, defaultValue);
        }

        /// <summary>
        /// Returns "" when the row is missing. Convert.ToString turns DBNull into "", while an
        /// unknown tagName makes the DataRow indexer throw.
        /// </summary>
        public string GetConfigRowTagValue(int configRowId, string tagName)
        {
            string tagValue = "";
            ConfigDataSet.ConfigRowRow configRow = ConfigDS.GetConfigRowRow(configRowId);
            if (configRow != null)
            {
                tagValue = Convert.ToString(configRow[tagName]);
            }
            return tagValue;
        }

        #endregion

        #region Public Config Table Attribute Methods

        /// <summary>
        /// Same exact-type rule as GetAttribute, applied to the config table row of that document
        /// and table type.
        /// </summary>
        public T GetConfigTableRowAttribute<T>(string documentType, ConfigTableTypes configTableType, string attribute, T defaultValue)
        {
            return GetAttribute<T>(ConfigDS.GetConfigTableRow(documentType, TableTypeText(configTableType)), attribute, defaultValue);
        }

        #endregion

        #region Public Rectangle Methods

        /// <summary>
        /// Returns Rectangle.Empty when no such field row exists; otherwise the rectangle stored
        /// under that row's id.
        /// </summary>
        public Rectangle GetHeaderFocusRectangle(string documentType, int order)
        {
            // Header focus rectangles belong to "field" rows of the "single" table. Record
            // rectangles belong to "column" rows of the "table" table.
            ConfigDataSet.ConfigRowRow headerConfigRowID = ConfigDS.GetConfigRowRow(documentType, "single", order, "field");
            if (headerConfigRowID != null)
            {
                return ConfigDS.GetRectangleSizeRow(headerConfigRowID.id);
            }
            return Rectangle.Empty;
        }

        /// <summary>
        /// Same as GetHeaderFocusRectangle, but looks up the column row of the "table" table.
        /// </summary>
        public Rectangle GetRecordFocusRectangle(string documentType, int order)
        {
            ConfigDataSet.ConfigRowRow configRowRow = ConfigDS.GetConfigRowRow(documentType, "table", order, "column");
            if (configRowRow != null)
            {
                return ConfigDS.GetRectangleSizeRow(configRowRow.id);
            }
            return Rectangle.Empty;
        }

        /// <summary>
        /// Returns whatever the data set gives back after storing. Rectangle.Empty here means no
        /// field row matched and nothing was stored.
        /// </summary>
        public Rectangle SetHeaderFocusRectangle(string documentType, int order, Rectangle rect)
        {
            ConfigDataSet.ConfigRowRow headerConfigRowID = ConfigDS.GetConfigRowRow(documentType, "single", order, "field");
            if (headerConfigRowID != null)
            {
                return ConfigDS.SetRectangleSizeRow(headerConfigRowID.id, rect.X, rect.Y, rect.Width, rect.Height);
            }
            return Rectangle.Empty;
        }

        /// <summary>
        /// Same as SetHeaderFocusRectangle, but stores against the column row of the "table" table.
        /// </summary>
        public Rectangle SetRecordFocusRectangle(string documentType, int order, Rectangle rect)
        {
            ConfigDataSet.ConfigRowRow configRowRow = ConfigDS.GetConfigRowRow(documentType, "table", order, "column");
            if (configRowRow != null)
            {
                return ConfigDS.SetRectangleSizeRow(configRowRow.id, rect.X, rect.Y, rect.Width, rect.Height);
            }
            return Rectangle.Empty;
        }

        #endregion

        #region Public Get Config Row/Table methods

        /// <summary>
        /// Lists the names of document types whose mappedDocumentType is exactly the empty string;
        /// types mapped onto another type are left out.
        /// </summary>
        public List<string> GetDocumentTypes()
        {
            List<string> documentTypes = new List<string>();

            foreach (ConfigDataSet.DocumentTypeRow docTypeRow in ConfigDS.DocumentType)
            {
                if (docTypeRow.mappedDocumentType == string.Empty)
                {
                    documentTypes.Add(docTypeRow.name);
                }
            }
            return documentTypes;
        }

        /// <summary>
        /// Parses each stored type text back into the enum. Enum.Parse is case-sensitive and throws
        /// on text that names no member.
        /// </summary>
        public List<ConfigTableTypes> GetTableTypeList(string documentType)
        {
            List<ConfigTableTypes> tableTypes = new List<ConfigTableTypes>();

            foreach (ConfigDataSet.ConfigTableRow configTableRow in ConfigDS.GetConfigTableRowList(documentType))
            {
                tableTypes.Add(ParseEnum<ConfigTableTypes>(configTableRow.type));
            }

            return tableTypes;
        }

        #endregion

        #region SectionDefinitions

        /// <summary>
        /// Set the section definition for a given document type.
        /// </summary>
        /// <param name="structVal"></param>
        public void SetSectionDefinition(SectionDefinitionStruct structVal)
        {
            // Copies the struct's fields into the string overload; every value stays a string.
            SetSectionDefinition(structVal.DocumentTypeName, structVal.Pages, structVal.Columns, structVal.RecordIncrement, structVal.PageColumnIncrement, structVal.Orientation);
        }

        public void SetSectionDefinition(string docTypeName, string pages, string columns, string recordincrement, string pageColumnIncrement, string orientation)
        {
            ConfigDS.SetSectionDefinition(docTypeName, pages, columns, recordincrement, pageColumnIncrement, orientation);
        }

        public SectionDefinitionStruct GetSectionDefinition(string docTypeName)
        {
            return ConfigDS.GetSectionDefinition(docTypeName);
        }
        #endregion

        #region Document Type Methods

        /// <summary>
        /// A duplicate name is refused with a plain Exception before anything is added.
        /// </summary>
        public void AddDocumentType(string documentType, string displayName, bool isSimpleForm)
        {
            if (ConfigDS.GetDocumentTypeRow(documentType) != null)
                throw new Exception(string.Format("A Document Type of \"{0}\"already exists.", documentType));

            ConfigDS.AddDocumentTypeRow(documentType, displayName, isSimpleForm);
        }

        /// <summary>
        /// The source must exist and the new name must not. Each check throws a plain Exception
        /// before the copy is made.
        /// </summary>
        public void CopyDocumentType(string srcDocType, string newDocType, string newDisplayName, bool isSimpleForm)
        {
            if (ConfigDS.GetDocumentTypeRow(srcDocType) == null)
                throw new Exception(string.Format("A Document Type of \"{0}\" does not exist exists.", srcDocType));

            if (ConfigDS.GetDocumentTypeRow(newDocType) != null)
                throw new Exception(string.Format("A Document Type of \"{0}\"already exists.", newDocType));

            ConfigDS.CopyDocumentTypeRow(srcDocType, newDocType, newDisplayName, isSimpleForm);
        }

        /// <summary>
        /// Throws when the old name is not found; the data set carries out the rename itself.
        /// </summary>
        public void RenameDocumentType(string oldDocType, string newDocType, string oldDisplayName, string newDisplayName, bool isSimpleForm)
        {
            if (ConfigDS.GetDocumentTypeRow(oldDocType) == null)
                throw new Exception(string.Format("A Document Type of \"{0}\" does not exist exists.", oldDocType));

            ConfigDS.RenameDocumentTypeRow(oldDocType, newDocType, oldDisplayName, newDisplayName, isSimpleForm);
        }

        /// <summary>
        /// The name goes straight to the data set, with no check here.
        /// </summary>
        public void RemoveDocumentType(string documentType)
        {
            ConfigDS.RemoveDocumentTypeRow(documentType);
        }

        public string GetDocumentTypeDescription(string documentType)
        {
            return ConfigDS.GetDocumentTypeDescription(documentType);
        }
        public string GetDocumentTypeDisplayName(string documentType)
        {
            return ConfigDS.GetDocumentTypeDisplayName(documentType);
        }

        public bool GetDocumentTypeSimpleForm(string documentType)
        {
            return ConfigDS.GetDocumentTypeSimpleForm(documentType);
        }

        public string GetMappedDocumentType(string documentType)
        {
            return ConfigDS.GetMappedDocumentType(documentType);
        }

        public string GetSampleImageFileName(string documentType)
        {
            return ConfigDS.GetSampleImageFileName(documentType);
        }
        public Size GetImageReferenceSize(string documentType)
        {
            return ConfigDS.GetImageReferenceSize(documentType);
        }

        public Point[] GetImageReferencePoints(string documentType)
        {
            return ConfigDS.GetImageReferencePoints(documentType);
        }

        public PointF[] GetImageReferencePointsPercent(string documentType)
        {
            return ConfigDS.GetImageReferencePointsPercent(documentType);
        }

        public void SetDocumentTypeDescription(string documentType, string description)
        {
            ConfigDS.SetDocumentTypeDescription(documentType, description);
        }

        public void SetSampleImageFileName(string documentType, string filename)
        {
            ConfigDS.SetSampleImageFileName(documentType, filename);
        }
        public void SetImageReferenceSize(string documentType, int width, int height)
        {
            ConfigDS.SetImageReferenceSize(documentType, width, height);
        }

        /// <summary>
        /// Same as the five-argument form with an empty description.
        /// </summary>
        public void SetImageReferencePoint(string documentType, string x, string y, int pointnum)
        {
            SetImageReferencePoint(documentType, x, y, pointnum, "");
        }

        public void SetImageReferencePoint(string documentType, string x, string y, int pointnum, string description)
        {
            ConfigDS.SetImageReferencePoint(documentType, x, y, pointnum, description);
        }

        /// <summary>
        /// Unlike the setters around it, takes no document type, and the coordinates arrive as
        /// text.
        /// </summary>
        public void SetIdentifierRectangle(string x, string y, string width, string height)
        {
            ConfigDS.SetIdentifierRectangle(x, y, width, height);
        }

        public PointF GetIdentifierRectLocation()
        {
            return ConfigDS.GetIdentifierRectLocation();
        }

        public SizeF GetIdentifierRectSize()
        {
            return ConfigDS.GetIdentifierRectSize();
        }

        public void SetPointDescription(string documentType, string description, int pointnum)
        {
            ConfigDS.SetPointDescription(documentType, description, pointnum);
        }

        /// <summary>
        /// Any exception from the lookup is swallowed and string.Empty is returned, so a missing
        /// point and a failed read look the same to the caller.
        /// </summary>
        public string GetPointDescription(string documentType, int pointnum)
        {
            string pointDescription = string.Empty;
            try
            {
                pointDescription = ConfigDS.GetPointDescription(documentType, pointnum);
            }
            catch { }

            return pointDescription;
        }

        #endregion

        #region Projectinfo

        /// <summary>
        /// A null or empty overview is ignored, so an existing overview cannot be cleared through
        /// this method.
        /// </summary>
        public void SetProjectInfoOverview(string projectID, string projectOverview)
        {
            if (string.IsNullOrEmpty(projectOverview))
            {
                return;
            }
            ConfigDS.SetProjectInfoOverview(projectID, projectOverview);
        }

        public string GetProjectInfoOverview(string projectID)
        {
            return ConfigDS.GetProjectInfoOverview(projectID);
        }

        public void SetProjectInfoName(string projectID, string projectName)
        {
            ConfigDS.SetProjectInfoName(projectID, projectName);
        }

        public string GetProjectInfoName(string projectID)
        {
            return ConfigDS.GetProjectInfoName(projectID);
        }

        public void SetProjectInfoID(string projectID)
        {
            ConfigDS.SetProjectInfoID(projectID);
        }

        public bool GetProjectHideNonDataForms(string projectID)
        {
            return ConfigDS.GetProjectHideNonDataForms(projectID);
        }

        public void SetProjectHideNonDataForms(string projectID, bool hide)
        {
            ConfigDS.SetProjectHideNonDataForms(projectID, hide);
        }

        #endregion

        #region Help Link

        /// <summary>
        /// A null or empty URL is ignored, so an existing link cannot be cleared through this
        /// method.
        /// </summary>
        public void SetHelpLinkURL(int configRowID, string URL)
        {
            if (string.IsNullOrEmpty(URL))
            {
                return;
            }
            ConfigDS.SetHelpLinkURL(configRowID, URL);
        }

        public string GetHelpLinkURL(int configrowID)
        {
            return ConfigDS.GetHelpLinkURL(configrowID);
        }
        #endregion

        #region Helper Methods

        /// <summary>
        /// A null value gives default(T), which for an enum T is its zero value, without any
        /// parsing. Numeric text such as "1" also parses.
        /// </summary>
        public static T ParseEnum<T>(string value)
        {
            if (value != null)
            {
                return (T)Enum.Parse(typeof(T), value);
            }
            else
            {
                return default(T);
            }
        }

        /// <summary>
        /// The stored "type" text of a table type. The enum's other names share these values, so
        /// ToString could print any of them.
        /// </summary>
        public static string TableTypeText(ConfigTableTypes configTableType)
        {
            return configTableType == ConfigTableTypes.single ? "single" :
                configTableType == ConfigTableTypes.table ? "table" : configTableType.ToString();
        }

        /// <summary>
        /// The stored "type" text of a row type; Attributes means the field rows of the single
        /// table and the column rows of the table table.
        /// </summary>
        public static string RowTypeText(ConfigTableTypes configTableType, ConfigRowTypes configRowType)
        {
            // For example (table, Attributes) becomes column and yields "column", and (single,
            // Attributes) yields "field"; any other row type passes through unchanged.
            if (configRowType == ConfigRowTypes.Attributes)
                configRowType = configTableType == ConfigTableTypes.single ? ConfigRowTypes.field : ConfigRowTypes.column;
            return configRowType == ConfigRowTypes.field ? "field" :
                configRowType == ConfigRowTypes.column ? "column" : configRowType.ToString();
        }

        #endregion

        #region Config Table Methods
        /// <summary>
        /// Replaces the config table row when one exists for that document and table type, keeping
        /// its config rows; otherwise adds a new one. Only auditPercent is set, and the three
        /// quality values stay null.
        /// </summary>
        public void SetConfigTableRow(string documentType, ConfigTableTypes configTableType, decimal auditPercent)
        {
            // Get the configTableRow
            string tableType = TableTypeText(configTableType);
            ConfigDataSet.ConfigTableRow configTableRow = ConfigDS.GetConfigTableRow(documentType, tableType);

            if (configTableRow == null)
            {
                AddConfigTableRow(documentType, configTableType, null, null, null, auditPercent);
            }
            else
            {
                MoveConfigRowsToNewConfigTableAndDeleteOld(configTableRow, documentType, configTableType, null, null, null, auditPercent);
            }
        }

        /// <summary>
        /// Same replace-or-add, setting the three quality values and leaving auditPercent null.
        /// </summary>
        public void SetConfigTableRow(string documentType, ConfigTableTypes configTableType, decimal expectedQuality, decimal confidence, decimal confidenceMargin)
        {
            // Get the configTableRow
            string tableType = TableTypeText(configTableType);
            ConfigDataSet.ConfigTableRow configTableRow = ConfigDS.GetConfigTableRow(documentType, tableType);

            if (configTableRow == null)
            {
                AddConfigTableRow(documentType, configTableType, expectedQuality, confidence, confidenceMargin, null);
            }
            else
            {
                MoveConfigRowsToNewConfigTableAndDeleteOld(configTableRow, documentType, configTableType, expectedQuality, confidence, confidenceMargin, null);
            }
        }

        /// <summary>
        /// Always adds a new row, with no lookup for an existing one and all four values null.
        /// </summary>
        public void SetConfigTableRow(string documentType, ConfigTableTypes configTableType)
        {
            AddConfigTableRow(documentType, configTableType, null, null, null, null);
        }

        /// <summary>
        /// Swaps a table row for a new one with new values while keeping its child config rows.
        /// Unlike AddConfigTableRow, it adds no starting rows.
        /// </summary>
        private void MoveConfigRowsToNewConfigTableAndDeleteOld(ConfigDataSet.ConfigTableRow oldConfigTableRow,
           string documentType, ConfigTableTypes configTableType, decimal? expectedQuality, decimal? confidence, decimal? confidenceMargin, decimal? auditPercent)
        {
            // The old row's type is changed first, so that while the replacement is added only one
            // row of this document carries the real type text.
            oldConfigTableRow.type = "tobedeleted";
            ConfigDataSet.ConfigTableRow configTableRow = ConfigDS.AddConfigTableRow(ConfigDS.GetDocumentTypeRow(documentType),
                TableTypeText(configTableType), expectedQuality, confidence, confidenceMargin, auditPercent);

            // The children are collected into an array before reparenting, because setting
            // ConfigTableRow takes each row out of the old row's child list.
            ConfigDataSet.ConfigRowRow[] configRows = oldConfigTableRow.GetConfigRowRows();
            int configRowLength = configRows.Length;
            for (int rowIndex = 0; rowIndex < configRowLength; rowIndex++)
            {
                // They are moved before the old row is removed, so they are no longer its children
                // when it goes.
                configRows[rowIndex].ConfigTableRow = configTableRow;
            }
            ConfigDS.ConfigTable.RemoveConfigTableRow(oldConfigTableRow);
        }

        /// <summary>
        /// Creates a new ConfigTableRow with the supplied data.
        /// </summary>
        /// <param name="documentType"></param>
        /// <param name="configTableType"></param>
        /// <param name="expectedQuality"></param>
        /// <param name="confidence"></param>
        /// <param name="confidenceMargin"></param>
        /// <param name="auditPercent"></param>
        /// <returns></returns>
        private ConfigDataSet.ConfigTableRow AddConfigTableRow(string documentType, ConfigTableTypes configTableType,
            decimal? expectedQuality, decimal? confidence, decimal? confidenceMargin, decimal? auditPercent)
        {
            ConfigDataSet.ConfigTableRow configTableRow = ConfigDS.AddConfigTableRow(ConfigDS.GetDocumentTypeRow(documentType),
                TableTypeText(configTableType), expectedQuality, confidence, confidenceMargin, auditPercent);

            // A single table gets two starting rows, with headers "Field Name" and "Value", and
            // each gets a dataType property of "string". They are added as column rows.
            // AddConfigRowRow numbers them 0 and 1 when that group is empty, and throws if either
            // header already exists.
            if (configTableType == ConfigTableTypes.single)
            {
                int headerConfigRowId = AddConfigRowRow(documentType, configTableType, ConfigRowTypes.column,
                    false, "Field Name", "FieldName", "", "", 0);
                int valueConfigRowId = AddConfigRowRow(documentType, configTableType, ConfigRowTypes.column,
                    false, "Value", "Value", "", "", 0);

                AddSingleProperty(headerConfigRowId, "dataType", "string");
                AddSingleProperty(valueConfigRowId, "dataType", "string");
            }

            return configTableRow;
        }

        #endregion

        #region ConfigRow Methods

        /// <summary>
        /// Appends a row after the highest order already in that document, table and row type: with
        /// orders 0, 3 and 1 present the new row gets 4, and with none it gets 0. A header that is
        /// already used in that group throws. Returns the id of the row the data set stores.
        /// </summary>
        public int SetConfigRowRow(string documentType, ConfigTableTypes configTableType, ConfigRowTypes configRowType,
            bool audit, string headerText, string dataPropertyName, string contextHelp, string toolTip, int failPercentAllowed,
            int qcBlank, int qcInvalid, int qcANotB, int qcArbNotAB)
        {
            string tableType = TableTypeText(configTableType);
            string rowType = RowTypeText(configTableType, configRowType);

            ConfigDataSet.ConfigRowRow[] rows = ConfigDS.GetConfigRowRowList(documentType, tableType, rowType);

            // Gaps are not filled; the new order is one past the maximum.
            int order = 0;
            foreach (ConfigDataSet.ConfigRowRow row in rows)
            {
                if (order <= row.order)
                {
                    order = row.order + 1;
                }
            }

            if (ConfigDS.GetConfigRowRow(documentType, tableType, headerText, rowType)
                != null)
            {
                throw new Exception(string.Format(
                    "A ConfigRow with a headerText of '{0}' in rowType '{1}' already exists.", headerText, rowType));
            }

            return ConfigDS.SetConfigRowRow(documentType, tableType, order, rowType, audit, headerText, dataPropertyName,
                contextHelp, toolTip, failPercentAllowed).id;
        }

        /// <summary>
        /// Same numbering and duplicate-header check as SetConfigRowRow. AddConfigTableRow uses it
        /// for the starting rows of a single table.
        /// </summary>
        public int AddConfigRowRow(string documentType, ConfigTableTypes configTableType, ConfigRowTypes configRowType,
            bool audit, string headerText, string dataPropertyName, string contextHelp, string toolTip, int failPercentAllowed)
        {
            string tableType = TableTypeText(configTableType);
            string rowType = RowTypeText(configTableType, configRowType);

            ConfigDataSet.ConfigRowRow[] rows = ConfigDS.GetConfigRowRowList(documentType, tableType, rowType);

            int order = 0;
            foreach (ConfigDataSet.ConfigRowRow row in rows)
            {
                if (order <= row.order)
                {
                    order = row.order + 1;
                }
            }

            if (ConfigDS.GetConfigRowRow(documentType, tableType, headerText, rowType)
                != null)
            {
                throw new Exception(string.Format(
                    "A ConfigRow with a headerText of '{0}' in rowType '{1}' already exists.", headerText, rowType));
            }

            return ConfigDS.SetConfigRowRow(documentType, tableType, order, rowType, audit, headerText, dataPropertyName,
                contextHelp, toolTip, failPercentAllowed).id;
        }

        /// <summary>
        /// Passes an explicit order to the same data set method the add methods use, with no
        /// duplicate-header check here.
        /// </summary>
        public void EditConfigRowRow(string documentType, ConfigTableTypes configTableType, int order, 
            ConfigRowTypes configRowType, bool audit, string headerText, string dataPropertyName, 
            string contextHelp, string toolTip, int failPercentAllowed)
        {
            ConfigDS.SetConfigRowRow(documentType, TableTypeText(configTableType), order, RowTypeText(configTableType, configRowType), audit,
                headerText, dataPropertyName, contextHelp, toolTip, failPercentAllowed);
        }

        public void EditConfigRowRow(int configRowId, bool audit, string headerText, string dataPropertyName,
            string contextHelp, string toolTip, int failPercentAllowed)
        {
            ConfigDS.EditConfigRowRow(configRowId, audit, headerText, dataPropertyName, contextHelp, toolTip, failPercentAllowed);
        }

        /// <summary>
        /// Removes by position; the remaining rows' order values are not renumbered here.
        /// </summary>
        public void RemoveConfigRow(string documentType, ConfigTableTypes configTableType, int order, ConfigRowTypes configRowType)
        {
            ConfigDS.RemoveConfigRow(documentType, TableTypeText(configTableType), order, RowTypeText(configTableType, configRowType));
        }

        public void RemoveConfigRow(int configRowId)
        {
            ConfigDS.RemoveConfigRow(configRowId);
        }

        public void EditConfigRowAttribute(string documentType, ConfigTableTypes configTableType, int order,
            ConfigRowTypes configRowType, string attributeName, object value)
        {
            SetAttribute(ConfigDS.GetConfigRowRow(documentType, TableTypeText(configTableType), order,
                RowTypeText(configTableType, configRowType)), attributeName, value);
        }

        public void EditConfigRowAttribute(int configRowId, string attributeName, object value)
        {
            SetAttribute(ConfigDS.GetConfigRowRow(configRowId), attributeName, value);
        }

        /// <summary>
        /// A null row is silently ignored. An unknown column name, or a value the column cannot
        /// hold, makes the DataRow indexer throw.
        /// </summary>
        private void SetAttribute(DataRow row, string attributeName, object value)
        {
            if (row == null)
                return;

            row[attributeName] = value;
        }


        #endregion

        #region Line Helper Methods

        /// <summary>
        /// Resolves the row by position and does nothing when no row matches, while the id form
        /// passes its id on unchecked.
        /// </summary>
        public void SetLine_Coord(string documentType, ConfigTableTypes configTableType, int order,
            ConfigRowTypes configRowType, Rectangle rect)
        {
            ConfigDataSet.ConfigRowRow row = ConfigDS.GetConfigRowRow(documentType,
                TableTypeText(configTableType), order, RowTypeText(configTableType, configRowType));

            if (row == null)
                return;

            SetLine_Coord(row.id, rect);
        }

        public void SetLine_Coord(int configRowId, Rectangle rect)
        {
            ConfigDS.SetRectangleSizeRow(configRowId, rect.X, rect.Y, rect.Width, rect.Height);
        }

        /// <summary>
        /// Returns the stored rectangle, or an all-zero one when it is empty.
        /// </summary>
        public Rectangle GetLine_Coord(int configRowId)
        {
            Rectangle rect = ConfigDS.GetRectangleSizeRow(configRowId);
            if (!rect.IsEmpty)
            {
                return rect;
            }
            return new Rectangle();
        }

        #endregion

        #region Private ConfigRow methods

        /// <summary>
        /// Guard for id lookups. Callers that must not work on a missing row use it and get a plain
        /// Exception naming the id.
        /// </summary>
        private ConfigDataSet.ConfigRowRow GetConfigRow_ThrowIfNull(int configRowId)
        {
            ConfigDataSet.ConfigRowRow row = ConfigDS.GetConfigRowRow(configRowId);
            if (row == null)
            {
                throw new Exception(string.Format("ConfigRow with id {0} doesn't exist.", configRowId));
            }
            return row;
        }

        /// <summary>
        /// Positional version. The message names the table type, document type and order, but not
        /// the row type.
        /// </summary>
        private ConfigDataSet.ConfigRowRow GetConfigRow_ThrowIfNull(string documentType, ConfigTableTypes configTableType,
            int order, ConfigRowTypes configRowType)
        {
            ConfigDataSet.ConfigRowRow row = ConfigDS.GetConfigRowRow(documentType, TableTypeText(configTableType), order, RowTypeText(configTableType, configRowType));
            if (row == null)
            {
                throw new Exception(string.Format("A row of table type  \"{0}\"" +
                    "\r\nand document type \"{1}\"" +
                    "\r\nwith order of \"{2}\"" +
                    "\r\ndoesn't exist.", configTableType, documentType, order));
            }
            return row;
        }

        #endregion

        #region Dictionary Methods for Properties

        /// <summary>
        /// Keys are property names, and each value maps value names to values, built by
        /// GetPropertyDictionary. Two properties with the same name on one row make Dictionary.Add
        /// throw. A null array from the data set gives an empty result.
        /// </summary>
        public Dictionary<string, Dictionary<string, string>> GetProperties(string documentType, ConfigTableTypes configTableType,
            int order, ConfigRowTypes configRowType)
        {
            Dictionary<string, Dictionary<string, string>> propertyList = new Dictionary<string, Dictionary<string, string>>();
            string tt = RowTypeText(configTableType, configRowType);

            ConfigDataSet.PropertyRow[] pRows = ConfigDS.GetPropertyRows(documentType, TableTypeText(configTableType), order, tt);
            if (pRows != null)
            {
                foreach (ConfigDataSet.PropertyRow propRow in pRows)
                {
                    propertyList.Add(propRow.name, GetPropertyDictionary(propRow));
                }
            }

            return propertyList;
        }

        /// <summary>
        /// Returns null when no row matches the position; otherwise the result of the id form.
        /// </summary>
        public Dictionary<string, string> GetProperty(string documentType, ConfigTableTypes configTableType, int order,
            ConfigRowTypes configRowType, string propertyName)
        {
            string tt = RowTypeText(configTableType, configRowType);
            ConfigDataSet.ConfigRowRow row = ConfigDS.GetConfigRowRow(documentType, TableTypeText(configTableType), order, tt);
            Dictionary<string, string> propertyDictionary = null;

            if (row != null)
            {
                propertyDictionary = GetProperty(row.id, propertyName);
            }
            return propertyDictionary;
        }

        /// <summary>
        /// Null means the property is missing, while an existing property with no values gives an
        /// empty dictionary.
        /// </summary>
        public Dictionary<string, string> GetProperty(int configRowId, string propertyName)
        {
            ConfigDataSet.PropertyRow propRow = ConfigDS.GetPropertyRow(configRowId, propertyName);
            if (propRow != null)
            {
                return GetPropertyDictionary(propRow);
            }
            return null;
        }

        /// <summary>
        /// Get a single value from a property that's dictionary type.
        /// </summary>
        /// <param name="configRowId"></param>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        public string GetSingleProperty(int configRowId, string propertyName, int order)
        {
            //  Don't use order.  Keep it for backward comaptability.
            return GetSinglePropertyFromDictionary(GetProperty(configRowId, propertyName), propertyName);
        }

        /// <summary>
        /// Get a single value from a property that's dictionary type.
        /// </summary>
        /// <param name="configRowId"></param>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        public string GetSingleProperty(string documentType, ConfigTableTypes configTableType, int order,
           ConfigRowTypes configRowType, string propertyName)
        {
            // Returns string.Empty when no row matches the position; otherwise reads through the
            // id form.
            string rowType = RowTypeText(configTableType, configRowType);
            ConfigDataSet.ConfigRowRow row = ConfigDS.GetConfigRowRow(documentType, TableTypeText(configTableType), order, rowType);

            if (row != null)
            {
                return GetSingleProperty(row.id, propertyName, 0);
            }
            return string.Empty;
        }

        /// <summary>
        /// Returns false when the stored value is false, and also when no row matches or parsing
        /// fails, since the Try call then leaves default(T).
        /// </summary>
        public bool GetSinglePropertyBool(string documentType, ConfigTableTypes configTableType,
            int order, ConfigRowTypes configRowType, string propertyName)
        {
            //  Eliminate the need for a TryParse more than once for common bool
            bool retValue = false;
            TryGetSingleProperty(documentType, configTableType, order, configRowType, propertyName, out retValue);
            return retValue;
        }

        public bool GetSinglePropertyBool(int configRowId, string propertyName)
        {
            //  Eliminate the need for a TryParse more than once for common bool
            bool retValue = false;
            TryGetSingleProperty(configRowId, propertyName, out retValue);
            return retValue;
        }

        /// <summary>
        /// When no row matches, retValue is default(T) and the result is false.
        /// </summary>
        public bool TryGetSingleProperty<T>(string documentType, ConfigTableTypes configTableType,
            int order, ConfigRowTypes configRowType, string propertyName, out T retValue) where T : IComparable, IConvertible, IComparable<T>, IEquatable<T>
        {
            string rowType = RowTypeText(configTableType, configRowType);
            ConfigDataSet.ConfigRowRow row = ConfigDS.GetConfigRowRow(documentType, TableTypeText(configTableType), order, rowType);

            if (row != null)
            {
                return TryGetSingleProperty<T>(row.id, propertyName, out retValue);
            }

            retValue = default(T);
            return false;
        }

        /// <summary>
        /// Get a single value from a property that's dictionary type.
        /// </summary>
        /// <param name="configRowId"></param>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        public bool TryGetSingleProperty<T>(int configRowId, string propertyName, out T retValue) where T : IComparable, IConvertible, IComparable<T>, IEquatable<T>
        {
            // The parsed object is cast to T, which succeeds only when the parser produced a T.
            object result = false;
            if (TryGetSinglePropertyFromDictionary(GetProperty(configRowId, propertyName), propertyName, typeof(T), out result))
            {
                retValue = (T)result;
                return true;
            }

            retValue = default(T);
            return false;
        }

        /// <summary>
        /// Turns a property's value rows into name-to-value pairs. A null row gives an empty
        /// dictionary, and two value rows with the same name make Add throw.
        /// </summary>
        private static Dictionary<string, string> GetPropertyDictionary(ConfigDataSet.PropertyRow columnProp)
        {
            Dictionary<string, string> propertyDictionary = new Dictionary<string, string>();

            if (columnProp != null)
            {
                foreach (ConfigDataSet.ValueRow valueRow in columnProp.GetValueRows())
                {
                    propertyDictionary.Add(valueRow.name, valueRow.value);
                }
            }

            return propertyDictionary;
        }

        /// <summary>
        /// Get a single value from a property that's dictionary type.
        /// </summary>
        /// <param name="configRowId"></param>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        private string GetSinglePropertyFromDictionary(Dictionary<string, string> d, string propertyName)
        {
            // Returns "" when the dictionary is null or empty. For a non-empty dictionary without
            // the key, TryGetValue sets retValue to null, so null is returned.
            string retValue = "";
            if (d != null && d.Count > 0)
            {
                d.TryGetValue(propertyName, out retValue);
            }
            return retValue;
        }

        /// <summary>
        /// For any type other than bool: returns false with retValue null when the dictionary is
        /// missing or lacks the key; otherwise returns the outcome and value of
        /// GenericParser.TryParse.
        /// </summary>
        private static bool TryGetSinglePropertyFromDictionary(Dictionary<string, string> d, string propertyName, Type type, out object retValue)
        {
            bool isDictionaryValid = d != null;

            if (type == typeof(bool))
            {
                string value;
                //  Gotta handle a missing bool differently.  v3 config files don't have the bool
                //  so false is assumed.
                if (isDictionaryValid && d.ContainsKey(propertyName) && d.TryGetValue(propertyName, out value))
                {
                    return GenericParser.TryParse(type, value, out retValue);
                }
                else
                {
                    retValue = isDictionaryValid;
                    return true;
                }
            }
            //  Everything else is a value
            string result;
            if (isDictionaryValid && d.TryGetValue(propertyName, out result))
            {
                return GenericParser.TryParse(type, result, out retValue);
            }

            retValue = null;
            return false;
        }

        #endregion

        #region Property Methods

        /// <summary>
        /// Throws when the id is unknown, then adds as below.
        /// </summary>
        public void AddSingleProperty(int configRowId, string propertyName, string value)
        {
            AddSingleProperty(GetConfigRow_ThrowIfNull(configRowId), propertyName, value);
        }

        /// <summary>
        /// Adds a property named propertyName that holds one value row, also named propertyName.
        /// This is the shape the single-property readers look up: property "dataType" with value
        /// row "dataType" = "string".
        /// </summary>
        public void AddSingleProperty(ConfigDataSet.ConfigRowRow configRowRow, string propertyName, string value)
        {
            ConfigDS.AddValueRow(ConfigDS.AddPropertyRow(configRowRow, propertyName), propertyName, value);
        }

        /// <summary>
        /// Throws when the id is unknown, then merges as below.
        /// </summary>
        public void SetProperty(int configRowId, string propertyName, Dictionary<string, string> propertyDictionary)
        {
            SetProperty(GetConfigRow_ThrowIfNull(configRowId), propertyName, propertyDictionary);
        }

        /// <summary>
        /// Throws when no row matches the position, then merges as below.
        /// </summary>
        public void SetProperty(string documentType, ConfigTableTypes configTableType, int order,
            ConfigRowTypes configRowType, string propertyName, Dictionary<string, string> propertyDictionary)
        {
            SetProperty(GetConfigRow_ThrowIfNull(documentType, configTableType, order, configRowType), propertyName, propertyDictionary);
        }

        /// <summary>
        /// Merges the dictionary into the row's property of that name and creates the property when
        /// needed. A null row is ignored; the id and position overloads never pass one, because
        /// they throw first.
        /// </summary>
        public void SetProperty(ConfigDataSet.ConfigRowRow configRow, string propertyName, Dictionary<string, string> propertyDictionary)
        {
            if (configRow == null)
                return;

            // Get the property or add a new one.
            ConfigDataSet.PropertyRow propRow = ConfigDS.GetPropertyRow(configRow.id, propertyName);

            if (propRow == null)
            {
                propRow = ConfigDS.AddPropertyRow(configRow, propertyName);
            }
            else
            {
                // Values whose names are absent from the dictionary are removed first. With stored
                // values a and b and a dictionary holding b and c, a is removed, then the loop
                // below writes b and c.
                ConfigDataSet.ValueRow[] valueRows = propRow.GetValueRows();

                if (valueRows != null && valueRows.Length != 0)
                {
                    int length = valueRows.Length;
                    for (int i = 0; i < length; i++)
                    {
                        if (!propertyDictionary.ContainsKey(valueRows[i].name))
                        {
                            ConfigDS.Value.RemoveValueRow(valueRows[i]);
                        }
                    }
                }
            }

            // Each pair goes through SetValueRow, so every entry of the dictionary is written,
            // whether or not it was stored before.
            foreach (KeyValuePair<string, string> kvPair in propertyDictionary)
            {
                ConfigDS.SetValueRow(propRow, kvPair.Key, kvPair.Value);
            }
        }

        /// <summary>
        /// Throws when no row matches the position, while the id form below returns quietly on an
        /// unknown id.
        /// </summary>
        public void RemoveAllProperties(string documentType, ConfigTableTypes configTableType, int order, ConfigRowTypes configRowType)
        {
            RemoveAllProperties(GetConfigRow_ThrowIfNull(documentType, configTableType, order, configRowType).id);
        }

        public void RemoveAllProperties(int configRowId)
        {
            ConfigDataSet.ConfigRowRow configRow = ConfigDS.GetConfigRowRow(configRowId);

            if (configRow == null)
                return;

            // The rows are collected into an array first, so removing them from the table does not
            // disturb the loop.
            ConfigDataSet.PropertyRow[] propRows = configRow.GetPropertyRows();

            if (propRows != null)
            {
                foreach (ConfigDataSet.PropertyRow propRow in propRows)
                {
                    ConfigDS.Property.RemovePropertyRow(propRow);
                }
            }
        }

        #endregion

        #region DataCheckOnConfigRow

        /// <summary>
        /// Copies the data set's array into a new list. The rows in it are the live data set rows,
        /// so changing them changes the config.
        /// </summary>
        public List<ConfigDataSet.DataCheckOnConfigRowRow> GetDataCheckOnConfigRowRows(string documentType, 
            ConfigTableTypes configTableType, int order, ConfigRowTypes configRowType)
        {
            List<ConfigDataSet.DataCheckOnConfigRowRow> dataCheckOnConfigRowRows = new List<ConfigDataSet.DataCheckOnConfigRowRow>();

            ConfigDataSet.DataCheckOnConfigRowRow[] rows = ConfigDS.GetDataCheckOnConfigRowRows(documentType, 
                TableTypeText(configTableType), order, RowTypeText(configTableType, configRowType));

            if (rows != null)
            {
                foreach (ConfigDataSet.DataCheckOnConfigRowRow row in rows)
                {
                    dataCheckOnConfigRowRows.Add(row);
                }
            }
            return dataCheckOnConfigRowRows;
        }

        /// <summary>
        /// Throws when the config row id is unknown, before anything is added.
        /// </summary>
        public void AddSingleDataCheckOnConfigRow(int configRow_Id, string dataCheck, bool active, int threshold)
        {
            ConfigDS.AddDataCheckOnConfigRowRow(GetConfigRow_ThrowIfNull(configRow_Id), dataCheck, active, threshold);
        }

        /// <summary>
        /// An unknown id is ignored. The checks are collected into an array before removal, so the
        /// loop is not disturbed.
        /// </summary>
        public void RemoveAllDataChecksOnConfigRow(int configRowId)
        {
            ConfigDataSet.ConfigRowRow configRow = ConfigDS.GetConfigRowRow(configRowId);

            if (configRow == null)
                return;

            ConfigDataSet.DataCheckOnConfigRowRow[] dataCheckRows = configRow.GetDataCheckOnConfigRowRows();

            if (dataCheckRows != null)
            {
                foreach (ConfigDataSet.DataCheckOnConfigRowRow dataCheckRow in dataCheckRows)
                {
                    ConfigDS.DataCheckOnConfigRow.RemoveDataCheckOnConfigRowRow(dataCheckRow);
                }
            }
        }

        #endregion

        #region DataCheckOnDocumentType

        /// <summary>
        /// Same list copy as for config rows; a null array gives an empty list.
        /// </summary>
        public List<ConfigDataSet.DataCheckOnDocTypeRow> GetDataCheckOnDocTypeRows(string docType)
        {
            List<ConfigDataSet.DataCheckOnDocTypeRow> dataCheckOnDocTypeRows = new List<ConfigDataSet.DataCheckOnDocTypeRow>();
            ConfigDataSet.DataCheckOnDocTypeRow[] rows = ConfigDS.GetDataCheckOnDocTypeRows(docType);

            if (rows != null)
            {
                foreach (ConfigDataSet.DataCheckOnDocTypeRow row in rows)
                {
                    dataCheckOnDocTypeRows.Add(row);
                }
            }
            return dataCheckOnDocTypeRows;
        }

        /// <summary>
        /// The document type row is looked up and passed on with no check here.
        /// </summary>
        public void AddSingleDataCheckOnDocType(string docType, string dataCheck, bool active, int threshold)
        {
            ConfigDS.AddDataCheckOnDocTypeRow(ConfigDS.GetDocumentTypeRow(docType), dataCheck, active, threshold);
        }


        /// <summary>
        /// An unknown document type is ignored; otherwise each of its data checks is removed.
        /// </summary>
        public void RemoveAllDataChecksOnDocType(string docType)
        {
            ConfigDataSet.DocumentTypeRow docTypeRow = ConfigDS.GetDocumentTypeRow(docType);

            if (docTypeRow == null)
                return;

            ConfigDataSet.DataCheckOnDocTypeRow[] dataCheckRows = docTypeRow.GetDataCheckOnDocTypeRows();

            if (dataCheckRows != null)
            {
                foreach (ConfigDataSet.DataCheckOnDocTypeRow dataCheckRow in dataCheckRows)
                {
                    ConfigDS.DataCheckOnDocType.RemoveDataCheckOnDocTypeRow(dataCheckRow);
                }
            }
        }
        #endregion

        #region DataCheckOnProject

        /// <summary>
        /// Same list copy; the rows are live data set rows.
        /// </summary>
        public List<ConfigDataSet.DataCheckOnProjectRow> GetDataCheckOnProjectRows(string projectID)
        {
            List<ConfigDataSet.DataCheckOnProjectRow> dataChecksOnProjectList = new List<ConfigDataSet.DataCheckOnProjectRow>();
            ConfigDataSet.DataCheckOnProjectRow[] rows = ConfigDS.GetDataCheckOnProjectRows(projectID);

            if (rows != null)
            {
                foreach (ConfigDataSet.DataCheckOnProjectRow row in rows)
                {
                    dataChecksOnProjectList.Add(row);
                }
            }
            return dataChecksOnProjectList;
        }

        /// <summary>
        /// The project row is looked up and passed on with no check here.
        /// </summary>
        public void AddSingleDataCheckOnProject(string projectID, string dataCheck, bool active, int threshold)
        {
            ConfigDS.AddDataCheckOnProjectInfoRow(ConfigDS.GetProjectInfoRow(projectID), dataCheck, active, threshold);
        }

        /// <summary>
        /// An unknown project id is ignored; otherwise each of its data checks is removed.
        /// </summary>
        public void RemoveAllDataChecksOnProject(string projectID)
        {
            ConfigDataSet.ProjectInfoRow projectRow = ConfigDS.GetProjectInfoRow(projectID);

            if (projectRow == null)
                return;

            ConfigDataSet.DataCheckOnProjectRow[] dataCheckRows = projectRow.GetDataCheckOnProjectRows();

            if (dataCheckRows != null)
            {
                foreach (ConfigDataSet.DataCheckOnProjectRow dataCheckRow in dataCheckRows)
                {
                    ConfigDS.DataCheckOnProject.RemoveDataCheckOnProjectRow(dataCheckRow);
                }
            }
        }

        #endregion

        #region Save Methods

        /// <summary>
        /// Writes to the current ConfigFilename, which may be the language-prefixed file the setter
        /// chose.
        /// </summary>
        public void Save()
        {
            SaveAs(ConfigFilename);
        }

        public void SaveAs(string configFilename)
        {
            // IgnoreSchema writes only the data, with no inline schema, matching how SetConfigDS
            // reads it. SaveAs does not change ConfigFilename, so a later Save still targets the
            // old path.
            ConfigDS.WriteXml(configFilename, XmlWriteMode.IgnoreSchema);
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Replaces m_ConfigData with a fresh data set filled from ConfigFilename, so the path must
        /// be set first.
        /// </summary>
        private void SetConfigDS()
        {
            // Built before the read. Its constructor throws on a null or empty path, before any
            // data set is created.
            FileInfo fileInfo = new FileInfo(ConfigFilename);

            // The typed data set supplies the schema. With XmlReadMode.IgnoreSchema any inline
            // schema in the file is skipped, and data that does not fit the typed tables is
            // dropped.
            m_ConfigData = new ConfigDataSet();

            try
            {
                // A missing file leaves an empty DataSet. A file that exists but cannot be read
                // raises the error and leaves no DataSet loaded.
                m_ConfigData.ReadXml(ConfigFilename, XmlReadMode.IgnoreSchema);
            }
            catch
            {
                if (fileInfo.Exists)
                {
                    // Set to null so the next ConfigDS access tries the load again instead of
                    // using the data set that failed to load.
                    m_ConfigData = null;
                    throw;
                }
            }
        }
        #endregion
    }
}
