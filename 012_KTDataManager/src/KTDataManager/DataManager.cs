using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Drawing;
using System.IO;
using AdvancedControls;
using KeyingToolUtilities;
using JalraBex;
using KTDataManager.DataSets;

namespace KTDataManager
{
    /// <summary>
    /// This class is deserializable.
    /// </summary>
    [Serializable]
    public class DataManager : IDataManager
    {
        /// <summary>
        /// The loaded batch. It stays null until BatchDS is first read or BatchFileName is set to a
        /// file. ClearBatchDS empties it but keeps the object, so BatchDS does not reload after a
        /// clear. Members that read this field directly, not through BatchDS, see null before a
        /// load and either throw or return defaults.
        /// </summary>
        private BatchDataSet s_BatchDS;
        /// <summary>
        /// Path of the batch file. The BatchFileName setter compares a new value against it to skip
        /// reloading the same path, and SaveBatch writes back to it.
        /// </summary>
        private string m_BatchFilename;       
        /// <summary>
        /// Line ids under audit, created on first read of AuditingList. AddAuditing and
        /// RemoveAuditing set and clear the per-line audit flag in the data set alongside it.
        /// </summary>
        private List<int> m_AuditingLineRows;

        /// <summary>
        /// Creates a manager with no file; the first read of BatchDS then builds an empty
        /// BatchDataSet because BatchFileName is null.
        /// </summary>
        public DataManager()
        { }
        /// <summary>
        /// Loads the batch at once through the BatchFileName setter, so a path that does not exist
        /// throws here, and null or empty leaves no batch loaded.
        /// </summary>
        public DataManager(string batchFileName)
        {
            BatchFileName = batchFileName;
        }

        /// <summary>
        /// Reads and writes the status of the first Batch row. It uses s_BatchDS directly, so it
        /// never triggers a load: before a batch is loaded, or when the Batch table is empty, the
        /// getter returns an empty string and the setter does nothing.
        /// </summary>
        public string Status
        {
            get 
            {
                if (s_BatchDS != null)
                {
                    if(s_BatchDS.Batch.Count > 0)
                        return s_BatchDS.Batch[0].status;                    
                }
                return string.Empty;
            }
            set 
            { 
                if(s_BatchDS != null)
                {
                    if(s_BatchDS.Batch.Count > 0)
                    {
                        s_BatchDS.Batch[0].status = value;
                    }
                }
            }            
        }

        public string GetBatchStatus()
        {
            return Status;
        }

        /// <summary>
        /// Name of the first Batch row, or empty when no batch is loaded or the Batch table has no
        /// rows; like Status, it does not trigger a load. GetBatchTask below follows the same rule
        /// for the task column.
        /// </summary>
        public string GetBatchName()
        {
            if (s_BatchDS != null && s_BatchDS.Batch.Count > 0)
                return s_BatchDS.Batch[0].name;
            return string.Empty;
        }

        public string GetBatchTask()
        {
            if (s_BatchDS != null && s_BatchDS.Batch.Count > 0)
                return s_BatchDS.Batch[0].task;
            return string.Empty;
        }

        /// <summary>
        /// Names of the batch folders under localPath that hold a batch file (Batch.xml), one
        /// folder per batch as the batches are kept locally.
        /// </summary>
        public List<string> GetLocalBatchList(string localPath)
        {
            // Returns folder names only, not full paths; a missing localPath gives an empty list
            // rather than an exception.
            List<string> batchList = new List<string>();
            if (Directory.Exists(localPath))
            {
                foreach (string batchDir in Directory.GetDirectories(localPath))
                {
                    // Only the presence of Batch.xml is checked; the file is not opened or parsed
                    // here, so a folder holding a malformed Batch.xml is still listed.
                    if (File.Exists(Path.Combine(batchDir, "Batch.xml")))
                        batchList.Add(Path.GetFileName(batchDir));
                }
            }
            return batchList;
        }

        /// <summary>
        /// Totals EditDistance between each stored value whose name carries _KeyerA and the keyed
        /// value with the same base name, across every document. Only document types marked
        /// previouslyLoaded by SyncDocumentWithConfig are visited. The guard checks s_BatchDS
        /// rather than BatchDS, so the method throws instead of loading when no batch is open.
        /// </summary>
        public int CountReviewDifferences()
        {
            if (s_BatchDS == null)
                throw new ApplicationException("You must open a batch before this operation (CountReviewDifferences) may be called.");

            int count = 0;
            Dictionary<string, string> keyerAyValues;
            Dictionary<string, string> keyerByValues;
            //We will consider only those lines that were previously loaded from the config and which have been keyed
            //We must ignore any line that was added by the user in the Review tab since it will not have an opposite line to compare with.

            for (int i = 1; i <= s_BatchDS.Document.Count; i++)
            {
                // Documents are fetched by a position running from 1 to the Document count, the
                // same numbering CountTotalChars passes to GetDocumentRow.
                BatchDataSet.DocumentRow docRow = BatchDS.GetDocumentRow(i);

                // Every document type row of the document is visited, not only its currentType;
                // the previouslyLoaded check below drops types that were never synced with the
                // config.
                foreach (BatchDataSet.DocumentTypeRow docType in (BatchDataSet.DocumentTypeRow[])s_BatchDS.DocumentType.Select(string.Format("Document_Id = {0}", docRow.Document_Id)))
                {                            
                    if(docType.previouslyLoaded)
                    {
                        foreach (BatchDataSet.TableRow tableRow in (BatchDataSet.TableRow[])s_BatchDS.Table.Select(string.Format("DocumentType_Id = {0}", docType.DocumentType_Id)))
                        {
                            // In a single table each header field is its own line. Keyed lines
                            // hold the name field followed by the value, and the lines
                            // SetArbitrationFieldValue adds carry lineOrder 999 with a name field
                            // called, for example, Amount_KeyerA.
                            if (tableRow.type.Equals("single"))
                            {
                                // A field's keyed line and its arbitration line are separate lines
                                // of the section, so both sides are gathered over all its lines.
                                keyerAyValues = new Dictionary<string, string>();
                                keyerByValues = new Dictionary<string, string>();
                                foreach (BatchDataSet.LineRow lineRow in BatchDS.GetLineRowList(docRow.Document_Id, "single", tableRow.section))
                                {
                                    // Reset for each line, so a value is recorded only when a name
                                    // field came before it on the same line; a line with no
                                    // FieldName column contributes nothing.
                                    string keyerADataPropertyName = string.Empty;

                                    foreach (BatchDataSet.FieldRow fieldRow in BatchDS.Field.Select("Line_Id = " + lineRow.Line_Id.ToString()))
                                    {
                                        // The name field is recognised by its expected column's
                                        // dataPropertyName FieldName, and its own DataPropertyName
                                        // becomes the dictionary key for the value fields after
                                        // it.
                                        if (fieldRow.ExpectedColumnRow.dataPropertyName.Equals("FieldName", StringComparison.InvariantCultureIgnoreCase))
                                        {
                                            keyerADataPropertyName = fieldRow.DataPropertyName;
                                        }
                                        else if (!string.IsNullOrEmpty(keyerADataPropertyName) && !fieldRow.ExpectedColumnRow.dataPropertyName.Equals("FieldName", StringComparison.InvariantCultureIgnoreCase))
                                        {
                                            // Lines with order 999 are the arbitration lines, so
                                            // their values go to the A side under names like
                                            // Amount_KeyerA; every other line is keyed data under
                                            // names like Amount. A repeated name overwrites the
                                            // earlier entry, so the last line listed wins.
                                            if (lineRow.lineOrder == 999)
                                                keyerAyValues[keyerADataPropertyName] = fieldRow.Value;
                                            else
                                                keyerByValues[keyerADataPropertyName] = fieldRow.Value;
                                        }
                                    }
                                }

                                // Only A-side keys drive the comparison, so a keyed field with no
                                // arbitration line adds nothing to the count.
                                foreach (string key in keyerAyValues.Keys)
                                {
                                    var strA = keyerAyValues[key];
                                    var strB = string.Empty;

                                    // Stripping _KeyerA maps Amount_KeyerA back to Amount. A
                                    // _KeyerB key is left unchanged and counts only if the B side
                                    // has an entry under that exact name. Example: an A value 1250
                                    // against keyed 1205 adds EditDistance 2.
                                    string keyerBKey = key.Replace("_KeyerA", "");

                                    if (keyerByValues.ContainsKey(keyerBKey))
                                    {
                                        strB = keyerByValues[keyerBKey];
                                        count += EditDistance(strA, strB);
                                    }
                                }
                            }
                            else if (tableRow.type.Equals("table"))
                            {                            
                                // Detail lines hold both sides: columns with columnOrder 999 are
                                // the arbitration columns SetArbitrationFieldValue adds, named
                                // like Qty_KeyerA, and the rest are keyed columns. The
                                // dictionaries are therefore rebuilt for each line and compared
                                // within it.
                                foreach (BatchDataSet.LineRow lineRow in BatchDS.GetLineRowList(docRow.Document_Id, "table", tableRow.section))
                                {
                                    keyerAyValues = new Dictionary<string, string>();
                                    keyerByValues = new Dictionary<string, string>();

                                    foreach (BatchDataSet.FieldRow fieldRow in BatchDS.Field.Select("Line_Id = " + lineRow.Line_Id.ToString()))
                                    {
                                        if (fieldRow.ExpectedColumnRow.columnOrder == 999)
                                            keyerAyValues[fieldRow.ExpectedColumnRow.dataPropertyName] = fieldRow.Value;
                                        else
                                            keyerByValues[fieldRow.ExpectedColumnRow.dataPropertyName] = fieldRow.Value;
                                    }
                                
                                    foreach (string key in keyerAyValues.Keys)
                                    {
                                        var strA = keyerAyValues[key];
                                        var strB = string.Empty;

                                        // Same name mapping as the single branch: Qty_KeyerA on a
                                        // line is compared with Qty on that same line, and missing
                                        // partners are skipped.
                                        string keyerBKey = key.Replace("_KeyerA", "");

                                        if (keyerByValues.ContainsKey(keyerBKey))
                                        {
                                            strB = keyerByValues[keyerBKey];
                                            count +=  EditDistance(strA, strB);
                                        }
                                    }
                                }                            
                            }                        
                        }
                   }
                }
            }

            return count;
        }
        /// <summary>
        /// Levenshtein distance after lowercasing and trimming both strings: the fewest
        /// single-character inserts, deletes or substitutions, each costing 1. matrix[i,j] holds
        /// the distance between the first i characters of strA and the first j of strB. Example:
        /// "Smith " and "smyth" become "smith" and "smyth", which differ by one substitution, so
        /// the result is 1. Case and surrounding spaces never count, and a null argument throws at
        /// ToLower.
        /// </summary>
        private int EditDistance(string strA, string strB)
        {
            strA = strA.ToLower().Trim();
            strB = strB.ToLower().Trim();

            int distanceA, distanceB, distanceC;
            int lenA = strA.Length;
            int lenB = strB.Length;
            var matrix = new int[lenA + 1, lenB + 1];

            // Row 0 and column 0 hold the cost of turning a prefix into the empty string, i
            // deletions or j insertions; comparing "" with "abc" therefore returns 3 without
            // entering the main loop.
            for (var i = 0; i <= lenA; i++)
            {
                matrix[i, 0] = i;
            }

            for (var j = 0; j <= lenB; j++)
            {
                matrix[0, j] = j;
            }

            for (var i = 1; i <= lenA; i++)
            {
                for (var j = 1; j <= lenB; j++)
                {
                    // distanceA drops a character from strA, distanceB adds one from strB, and
                    // distanceC matches or substitutes the current pair, costing 0 when the two
                    // characters are equal.
                    distanceA = matrix[i - 1, j] + 1;
                    distanceB = matrix[i, j - 1] + 1;

                    if (strA[i - 1] == strB[j - 1])
                    {
                        distanceC = matrix[i - 1, j - 1];
                    }
                    else
                    {
                        distanceC = matrix[i - 1, j - 1] + 1;
                    }
                    matrix[i, j] = Math.Min(distanceA, Math.Min(distanceB, distanceC));
                }
            }

            return matrix[lenA, lenB];
        }

        /// <summary>
        /// Counts records for each document's current type: one for each detail line, plus one for
        /// each single table that has at least one line, so a header section counts once however
        /// many fields it has. Example: a document typed Invoice with 3 detail lines and one
        /// non-empty header section gives 4. Tables under a document's other, non-current types are
        /// ignored.
        /// </summary>
        public int CountTotalRecs()
        {
            if (s_BatchDS == null)
                throw new ApplicationException("You must open a batch before this operation (CountTotalRecs) may be called.");

            int count = 0;
            foreach (BatchDataSet.LineRow lineRow in s_BatchDS.Line)
            {
                // A line counts only when its table's document type name matches the document's
                // currentType, ignoring case, and the table type is table.
                string documentType = lineRow.TableRow.DocumentTypeRow.DocumentRow.currentType;
                if (lineRow.TableRow.DocumentTypeRow.name.Equals(documentType, StringComparison.InvariantCultureIgnoreCase) &&
                    lineRow.TableRow.type.Equals("table", StringComparison.InvariantCultureIgnoreCase))
                {
                    count += 1;
                }
            }

            foreach (BatchDataSet.TableRow tableRow in s_BatchDS.Table.Select("type = 'single'"))
            {
                string documentType = tableRow.DocumentTypeRow.DocumentRow.currentType;
                if (tableRow.DocumentTypeRow.name.Equals(documentType, StringComparison.InvariantCultureIgnoreCase))
                {
                    if (tableRow.GetLineRows().Length > 0)
                        count += 1;
                }
            }

            return count;
        }
        /// <summary>
        /// Sums CountTotalChars over every document, passing positions 1 through the Document
        /// count; it throws when no batch is open rather than loading one.
        /// </summary>
        public int CountTotalChars()
        {
            if (s_BatchDS == null)
                throw new ApplicationException("You must open a batch before this operation (CountTotalChars) may be called.");

            int count = 0;
            for ( int i = 0; i < s_BatchDS.Document.Count; i++)
            {
                count += CountTotalChars(i + 1);
            }
            return count;
        }
        /// <summary>
        /// Counts keyed characters in one document: the lengths of every value field in single
        /// tables and every detail field, skipping name fields, lines with order 999 and columns
        /// with order 999, so arbitration values are left out. All previouslyLoaded types of the
        /// document are summed, not only currentType. Example: header values "ACME" and "12" plus
        /// one detail field "3.5" give 4 + 2 + 3 = 9. Lengths are raw, so spaces count.
        /// </summary>
        public int CountTotalChars(int docIndex)
        {
            if (s_BatchDS == null)
                throw new ApplicationException("You must open a batch before this operation (CountTotalChars) may be called.");

            int count = 0;


            BatchDataSet.DocumentRow docRow = BatchDS.GetDocumentRow(docIndex);

            foreach (BatchDataSet.DocumentTypeRow docType in (BatchDataSet.DocumentTypeRow[])s_BatchDS.DocumentType.Select(string.Format("Document_Id = {0}", docRow.Document_Id)))
            {
                if (docType.previouslyLoaded)
                {
                    foreach (BatchDataSet.TableRow tableRow in (BatchDataSet.TableRow[])s_BatchDS.Table.Select(string.Format("DocumentType_Id = {0}", docType.DocumentType_Id)))
                    {
                        if (tableRow.type.Equals("single"))
                        {
                            foreach (BatchDataSet.LineRow lineRow in BatchDS.GetLineRowList(docRow.Document_Id, "single", tableRow.section))
                            {
                                if (lineRow.lineOrder != 999)
                                {
                                    foreach (BatchDataSet.FieldRow fieldRow in BatchDS.Field.Select("Line_Id = " + lineRow.Line_Id.ToString()))
                                    {
                                        if (!fieldRow.ExpectedColumnRow.dataPropertyName.Equals("FieldName", StringComparison.InvariantCultureIgnoreCase))
                                        {
                                            count += fieldRow.Value.Length;
                                        }
                                    }
                                }
                            }                            
                        }
                        else if (tableRow.type.Equals("table"))
                        {
                            foreach (BatchDataSet.LineRow lineRow in BatchDS.GetLineRowList(docRow.Document_Id, "table", tableRow.section))
                            {
                                foreach (BatchDataSet.FieldRow fieldRow in BatchDS.Field.Select("Line_Id = " + lineRow.Line_Id.ToString()))
                                {
                                    if (fieldRow.ExpectedColumnRow.columnOrder != 999)
                                    {
                                        count += fieldRow.Value.Length;
                                    }
                                }
                            }                            
                        }                        
                    }
                }
            }

            return count;
        }
        /// <summary>
        /// Adds a single table and a table table for the given section under the document's type
        /// row. It returns false without changes when that type row is not found. Only the two
        /// table rows are added; no expected columns or lines are created here.
        /// </summary>
        public bool AddNewSection(int docIndex, string docType, int section)
        {
            bool blnSuccess = false;
            BatchDataSet.DocumentTypeRow docTypeRow = BatchDS.GetDocumentTypeRow(docIndex, docType);
            if (docTypeRow != null)
            {
                BatchDS.AddTableRow(docTypeRow, "single", section);
                BatchDS.AddTableRow(docTypeRow, "table", section);
                
                blnSuccess = true;
            }

            return blnSuccess;
        }
        /// <summary>
        /// Adds a Keyer row for userName unless one with that userid already exists, so calling it
        /// twice with the same name adds one row. Single quotes are doubled because the name is
        /// embedded in a DataTable.Select filter string, where a bare quote would end the literal.
        /// A null name is matched as the empty string.
        /// </summary>
        public void AddKeyer(string userName)
        {
            BatchDataSet.KeyerRow keyer = null;
            DataRow[] keyers = BatchDS.Keyer.Select("userid='" + (userName ?? string.Empty).Replace("'", "''") + "'");

            if (keyers != null && keyers.Length > 0)
            {
                keyer = (BatchDataSet.KeyerRow)keyers[0];
            }


            if (keyer == null)
            {
                // The new id is one more than the highest non-negative id, found by sorting id
                // descending. With ids 0 and 2 the new keyer gets 3, and an empty table gives 0.
                BatchDataSet.KeyerRow[] keyers1 = (BatchDataSet.KeyerRow[])BatchDS.Keyer.Select("id >= 0", "id desc");
                int maxValue = 0;

                if (keyers1 != null && keyers1.Length > 0)
                {
                    maxValue = keyers1[0].id;
                    maxValue++;
                }
                keyer = BatchDS.Keyer.NewKeyerRow();
                keyer.userid = userName;
                keyer.username = userName;
                keyer.id = maxValue;

                BatchDS.Keyer.AddKeyerRow(keyer);
            }
        }
        public void DeleteDetailRow(int tableId, int rowIndex, int lineId)
        {
            BatchDataSet.LineRow[] lines = (BatchDataSet.LineRow[])BatchDS.Line.Select("Table_ID = " + tableId.ToString() + " and lineOrder > " + rowIndex.ToString(), "lineOrder ASC");

            if (lines != null)
            {
                foreach (BatchDataSet.LineRow line in lines)
                {
                    line.lineOrder -= 1;
                }
            }

            BatchDataSet.LineRow lineRow = BatchDS.GetLine(lineId);
            if (lineRow != null)
            {
                BatchDS.Line.RemoveLineRow(lineRow);
            }

            BatchDS.AcceptChanges();
        }
        /// <summary>
        /// Truncates a detail table: every line whose order is rowIndex or higher is removed, so
        /// rowIndex 0 empties it. No renumbering is needed because only the tail goes.
        /// </summary>
        public void DeleteDetailRowsStartingAtRowIndex(int tableId, int rowIndex)
        {
            BatchDataSet.LineRow[] lines = (BatchDataSet.LineRow[])BatchDS.Line.Select("Table_ID = " + tableId.ToString() + " and lineOrder >= " + rowIndex.ToString(), "lineOrder ASC");
            if (lines != null)
            {
                foreach (BatchDataSet.LineRow line in lines)
                {
                    BatchDS.Line.RemoveLineRow(line);
                }
            }

            BatchDS.AcceptChanges();
        }
        /// <summary>
        /// Removes every line of the table, as DeleteDetailRowsStartingAtRowIndex with rowIndex 0
        /// would; CopyMappedFields calls it before rebuilding a table's lines from another document
        /// type.
        /// </summary>
        public void DeleteDataRowsFromTable(int tableId)
        {
            BatchDS.GetTable(tableId);
            
            foreach (BatchDataSet.LineRow line in (BatchDataSet.LineRow[])BatchDS.Line.Select("Table_ID = " + tableId.ToString()))
            {
                BatchDS.Line.RemoveLineRow(line);
            }
            BatchDS.AcceptChanges();
        }
        public int AddDetailRow(string userName, int tableId, int rowIndex, FieldData[] rowData)
        {
            BatchDataSet.LineRow[] lines = (BatchDataSet.LineRow[])BatchDS.Line.Select("Table_ID = " + tableId.ToString() + " and lineOrder >= " + rowIndex.ToString(), "lineOrder ASC");
            if (lines != null)
            {
                foreach (BatchDataSet.LineRow line in lines)
                {
                    line.lineOrder += 1;
                }
            }


            int nLineId = AddLine(tableId, rowIndex, true);
            BatchDataSet.LineRow lineRow = BatchDS.Line.NewLineRow();
            
            // The keyer is looked up by userid with quotes doubled for the filter; a user without
            // a Keyer row gets id 0, so AddKeyer has to run first for the real id to be recorded.
            BatchDataSet.KeyerRow[] keyers = (BatchDataSet.KeyerRow[])BatchDS.Keyer.Select("userid='" + (userName ?? string.Empty).Replace("'", "''") + "'");
            int keyerID = 0;
            if (keyers != null && keyers.Length > 0)
            {
                keyerID = keyers[0].id;
            }

            
            // rowData[i] is paired with expectedColumns[i] by position, so rowData must follow the
            // expected column order and be no longer than that array, or the index runs past its
            // end.
            BatchDataSet.ExpectedColumnRow[] expectedColumns = BatchDS.GetExpectedColumns(tableId);
            for (int i = 0; i < rowData.Length; i++)
            {                    
                BatchDataSet.FieldRow fieldRow = (BatchDataSet.FieldRow)BatchDS.Field.NewRow();
                BatchDataSet.CoordsRow coordRow = (BatchDataSet.CoordsRow)BatchDS.Coords.NewRow();

                fieldRow.refKeyerId = keyerID;
                fieldRow.Line_Id = nLineId;
                fieldRow.Value = rowData[i].Value;
                fieldRow.ExpectedColumnRow = expectedColumns[i];
                fieldRow.overrideValidation = false;



                // The coordinates row is linked to its field before either is added, and the field
                // is added first so the child row finds its parent in the Field table.
                coordRow.FieldRow = fieldRow;
                coordRow.x = rowData[i].FocusRect.X;
                coordRow.y = rowData[i].FocusRect.Y;
                coordRow.width = rowData[i].FocusRect.Width;
                coordRow.height = rowData[i].FocusRect.Height;                


                BatchDS.Field.AddFieldRow(fieldRow);
                BatchDS.Coords.AddCoordsRow(coordRow);
            }

            return nLineId;
        }
        /// <summary>
        /// Stores the value keyer A or B entered for a field under the name
        /// fieldDataPropertyName_KeyerA or _KeyerB, creating the holding rows the first time and
        /// updating them afterwards. For a single table the value sits on its own line with order
        /// 999; for a detail table it is an extra field on the keyed line, in a column with order
        /// 999. fieldId names the keyed field, whose keyer, line and column are reused, and
        /// AcceptChanges commits at the end.
        /// </summary>
        public void SetArbitrationFieldValue(string value, MarkedState markedState, bool bOverride, int fieldId, int tableId, string fieldDataPropertyName, string keyerRoleAorB)
        {
            BatchDataSet.FieldRow field = null;
            BatchDataSet.LineRow lineRow = null;
            BatchDataSet.ExpectedColumnRow expectedColumnRow = null;

            // Example: fieldDataPropertyName Amount with keyerRoleAorB "B" gives Amount_KeyerB.
            string arbFieldDataPropertyName = string.Format("{0}_Keyer{1}", fieldDataPropertyName, keyerRoleAorB);
            BatchDataSet.FieldRow currentfieldRow = GetField(fieldId);
            BatchDataSet.TableRow tableRow = BatchDS.GetTable(tableId);

            if (tableRow.type.Equals("single", StringComparison.InvariantCultureIgnoreCase))
            {
                expectedColumnRow = currentfieldRow.ExpectedColumnRow;

                // An existing arbitration line is recognised by having exactly two fields, the
                // first of which, the name field, carries the arbitration name; its second field
                // is the one updated.
                foreach (BatchDataSet.LineRow line in tableRow.GetLineRows())
                {
                    BatchDataSet.FieldRow[] fields = line.GetFieldRows();
                    if (fields.Length == 2 && fields[0].DataPropertyName.Equals(arbFieldDataPropertyName, StringComparison.InvariantCultureIgnoreCase))
                    {
                        field = fields[1];
                        lineRow = field.LineRow;
                        break;
                    }
                }

                // First time for this name: a new line with order 999 gets a name field that
                // copies the keyed line's name value, carries the arbitration name and uses the
                // table's first expected column. The value field itself is created by the shared
                // code below, on the keyed field's own column.
                if (field == null)
                {
                    lineRow = BatchDS.Line.NewLineRow();
                    lineRow.lineOrder = 999;
                    lineRow.Table_Id = tableId;

                    // The keyed line's first field is taken as its name field.
                    var fieldNameRow = currentfieldRow.LineRow.GetFieldRows()[0];
                    var fieldNameField = BatchDS.Field.NewFieldRow();
                    fieldNameField.DataPropertyName = arbFieldDataPropertyName;
                    fieldNameField.LineRow = lineRow;
                    fieldNameField.ExpectedColumnRow = GetExpectedColumns(tableId)[0];
                    fieldNameField.Value = fieldNameRow.Value;
                    fieldNameField.KeyerRow = currentfieldRow.KeyerRow;
                    fieldNameField.overrideValidation = bOverride;
                    fieldNameField.markedState = Enum.GetName(typeof(MarkedState), markedState);

                    BatchDS.Line.AddLineRow(lineRow);
                    BatchDS.Field.AddFieldRow(fieldNameField);
                }
            }
            else
            {
                // Detail tables keep both sides on one line, so only the keyed field's own line is
                // searched, by expected column name.
                lineRow = currentfieldRow.LineRow;
                foreach (BatchDataSet.FieldRow fr in lineRow.GetFieldRows())
                {
                    if (fr.ExpectedColumnRow.dataPropertyName.Equals(arbFieldDataPropertyName, StringComparison.InvariantCultureIgnoreCase))
                    {
                        field = fr;
                        expectedColumnRow = fr.ExpectedColumnRow;
                        break;
                    }
                }

                if (field == null)
                {
                    // The arbitration column may already exist for this table from an earlier
                    // line, so it is reused before a new one is made; the arbitration name is
                    // placed inside a quoted filter literal.
                    BatchDataSet.ExpectedColumnRow[] expectedColumns = (BatchDataSet.ExpectedColumnRow[])BatchDS.ExpectedColumn.Select(string.Format("dataPropertyName = '{0}' and Table_Id = {1}", arbFieldDataPropertyName, tableId));
                    if (expectedColumns.Length > 0)
                    {
                        expectedColumnRow = expectedColumns[0];
                    }
                    else
                    {
                        // A new column gets order 999, the value that GetFieldCount,
                        // CountTotalChars and SetFieldRectangle test in order to skip it, and it
                        // shows the keyed column's header text.
                        expectedColumnRow = BatchDS.ExpectedColumn.NewExpectedColumnRow();
                        expectedColumnRow.dataPropertyName = arbFieldDataPropertyName;
                        expectedColumnRow.columnOrder = 999;
                        expectedColumnRow.refConfigColumnId = 999;
                        expectedColumnRow.headerText = currentfieldRow.ExpectedColumnRow.headerText;
                        expectedColumnRow.Table_Id = tableId;
                        BatchDS.ExpectedColumn.AddExpectedColumnRow(expectedColumnRow);
                    }
                }
            }

            // Shared by both table types: an existing field is overwritten in place, while a new
            // one is filled in before it is added to the Field table.
            bool blnAdd = false;

            if (field == null)
            {
                field = BatchDS.Field.NewFieldRow();
                blnAdd = true;
            }
            
            field.ExpectedColumnRow = expectedColumnRow;
            field.Line_Id = lineRow.Line_Id;
            field.KeyerRow = currentfieldRow.KeyerRow;
            field.overrideValidation = bOverride;
            // markedState is stored as the enum member's name, the text that
            // GetArbitrationFieldValue and GetDisplayList parse back with Enum.Parse.
            field.markedState = Enum.GetName(typeof(MarkedState), markedState);
            field.Value = value;
           
            if (blnAdd)
            {
                BatchDS.Field.AddFieldRow(field);
            }
            
            BatchDS.AcceptChanges();
        }
        /// <summary>
        /// Returns the stored A or B value and its marked state. When none exists, it returns an
        /// empty string with MarkedState.NONE.
        /// </summary>
        public string GetArbitrationFieldValue(int tableId, int fieldId, string fieldDataPropertyName, string keyerRoleAorB, out MarkedState markedState)
        {
            string arbFieldDataPropertyName = string.Format("{0}_Keyer{1}", fieldDataPropertyName, keyerRoleAorB);

            BatchDataSet.TableRow tableRow = BatchDS.GetTable(tableId);
            BatchDataSet.FieldRow currentfieldRow = GetField(fieldId);
            BatchDataSet.FieldRow field = null;
            markedState = MarkedState.NONE;
            
            // In a single table the scan runs over every field of every line in order. Once a
            // field named like Amount_KeyerA is seen, the first field from that point on whose
            // column has columnOrder 1 is returned. blnTrap is not reset between lines, so if the
            // matched line has no such field the search carries on into the next line.
            if (tableRow.type.Equals("single", StringComparison.InvariantCultureIgnoreCase))
            {
                bool blnTrap = false;
                foreach (BatchDataSet.LineRow lineRow in tableRow.GetLineRows())
                {
                    foreach (BatchDataSet.FieldRow fr in lineRow.GetFieldRows())
                    {
                        if (fr.DataPropertyName != null && fr.DataPropertyName.Equals(arbFieldDataPropertyName, StringComparison.InvariantCultureIgnoreCase))
                        {
                            blnTrap = true;
                        }

                        if (blnTrap && fr.ExpectedColumnRow.columnOrder == 1)
                        {
                            field = fr;
                            break;
                        }
                    }

                    if (field != null)
                        break;
                }
            }
            else
            {
                // Detail tables: the match is by expected column name on the keyed field's own
                // line, where SetArbitrationFieldValue stored it.
                foreach (BatchDataSet.FieldRow fr in currentfieldRow.LineRow.GetFieldRows())
                {
                    if (fr.ExpectedColumnRow.dataPropertyName.Equals(arbFieldDataPropertyName, StringComparison.InvariantCultureIgnoreCase))
                    {
                        field = fr;
                        break;
                    }
                }
            }

            if (field == null)
                return string.Empty;

            string value = field.Value;
            // The stored text is the enum name written by SetArbitrationFieldValue; this
            // Enum.Parse is case-sensitive, and text that names no member throws
            // ArgumentException.
            markedState = (MarkedState)Enum.Parse(typeof(MarkedState), field.markedState);

            return value;            
        }
        /// <summary>
        /// Undoes SetArbitrationFieldValue for one keyer. In a single table the whole 999 line
        /// holding the name and the value is removed, while in a detail table only the arbitration
        /// field is removed and its column stays for other lines. Nothing happens when no stored
        /// value is found.
        /// </summary>
        public void RemoveArbitrationFieldValue(int tableId, int fieldId, string fieldDataPropertyName, string keyerRoleAorB)
        {
            string arbFieldDataPropertyName = string.Format("{0}_Keyer{1}", fieldDataPropertyName, keyerRoleAorB);

            BatchDataSet.TableRow tableRow = BatchDS.GetTable(tableId);
            BatchDataSet.FieldRow currentfieldRow = GetField(fieldId);
            BatchDataSet.FieldRow field = null;
            if (tableRow.type.Equals("single", StringComparison.InvariantCultureIgnoreCase))
            {
                foreach (BatchDataSet.LineRow lineRow in tableRow.GetLineRows())
                {
                    foreach (BatchDataSet.FieldRow fr in lineRow.GetFieldRows())
                    {
                        // Matches on the name field's DataPropertyName; fields with a null name
                        // are skipped before the comparison.
                        if (fr.DataPropertyName != null && fr.DataPropertyName.Equals(arbFieldDataPropertyName, StringComparison.InvariantCultureIgnoreCase))
                        {
                            field = fr;
                            break;
                        }
                    }

                    if (field != null)
                        break;
                }
            }
            else
            {
                foreach (BatchDataSet.FieldRow fr in currentfieldRow.LineRow.GetFieldRows())
                {
                    if (fr.ExpectedColumnRow.dataPropertyName.Equals(arbFieldDataPropertyName, StringComparison.InvariantCultureIgnoreCase))
                    {
                        field = fr;
                        break;
                    }
                }
            }

            if (field == null)
                return;

            if (tableRow.type.Equals("single", StringComparison.InvariantCultureIgnoreCase))
            {
                BatchDS.Line.RemoveLineRow(field.LineRow);
            }
            else 
            {
                BatchDS.Field.RemoveFieldRow(field);
            }

            BatchDS.AcceptChanges();
        }

        /// <summary>
        /// Appends a line after the existing ones: its order is the current line count, so a table
        /// with orders 0 to 2 gets order 3. This relies on orders running contiguously from 0,
        /// which DeleteDetailRow and AddDetailRow keep by renumbering.
        /// </summary>
        public int AddLine(int tableId)
        {
            int currentCount = BatchDS.GetLines(tableId).Length;

            return AddLine(tableId, currentCount, false);
        }
        public int AddLine(int tableId, int rowIndex)
        {
            return AddLine(tableId, rowIndex, false);
        }
        /// <summary>
        /// Creates a line with the given order without shifting the others, so callers that insert
        /// in the middle shift first, as AddDetailRow does. Returns the new Line_Id, read after the
        /// row is added to the Line table.
        /// </summary>
        public int AddLine(int tableId, int rowIndex, bool blnInsert)
        {
            BatchDataSet.TableRow tableRow = BatchDS.GetTable(tableId);
            if (tableRow == null)
                throw new Exception("The table you are editing doesn't exist");

            BatchDataSet.LineRow line = BatchDS.Line.NewLineRow();
            line.inserted = blnInsert;
            line.lineOrder = rowIndex;
            line.TableRow = tableRow;
                        
            BatchDS.Line.AddLineRow(line);

            return line.Line_Id;
        }

        /// <summary>
        /// The Document row count, which is also the upper bound CountTotalChars and
        /// CountReviewDifferences loop to.
        /// </summary>
        public int GetNumDocsInBatch()
        {
            return BatchDS.Document.Count;
        }

        /// <summary>
        /// Collects each matching document's id column, which is a different column from the
        /// Document_Id that the other lookups here use; a null result from the lookup gives an
        /// empty list.
        /// </summary>
        public List<int> GetDocumentIdList(string documentType)
        {
            var listDocs = new List<int>();
            BatchDataSet.DocumentRow[] docs = BatchDS.GetDocumentRows(documentType);

            if (docs != null)
            {
                foreach (var dr in docs)
                {
                    listDocs.Add(dr.id);
                }
            }
            return listDocs;
        }

        /// <summary>
        /// Zero when the lookup returns null, otherwise the number of documents of that type.
        /// </summary>
        public int GetNumDocs(string documentType)
        {
            BatchDataSet.DocumentRow[] docArray = BatchDS.GetDocumentRows(documentType);

            if (docArray != null)
            {
                return docArray.Length;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// ConfigManager.TableTypeText turns the enum into the type text stored on Table rows,
        /// which the line lookup matches.
        /// </summary>
        public int GetNumLines(string documentType, ConfigTableTypes configTableType)
        {
            var lines = BatchDS.GetLineRowList(documentType, ConfigManager.TableTypeText(configTableType));
            return lines.Count;
        }

        public List<int> GetLineIdList(int documentId, ConfigTableTypes configTableType)
        {
            var lineIds = new List<int>();
            var lines = BatchDS.GetLineRowList(documentId, ConfigManager.TableTypeText(configTableType));
            foreach (var lineRow in lines)
            {
                lineIds.Add(lineRow.Line_Id);
            }
            return lineIds;
        }

        public List<int> GetLineIdList(string documentType, ConfigTableTypes configTableType)
        {
            var lineIds = new List<int>();
            var lines = BatchDS.GetLineRowList(documentType, ConfigManager.TableTypeText(configTableType));
            foreach (var lineRow in lines)
            {
                lineIds.Add(lineRow.Line_Id);
            }
            return lineIds;

        }

        /// <summary>
        /// Line ids under audit. While it holds any id, GetDisplayList returns only those lines,
        /// and an empty list means no filter. It is created on first read, so it is never null.
        /// </summary>
        public List<int> AuditingList
        {
            get
            {
                if (m_AuditingLineRows == null)
                {
                    m_AuditingLineRows = new List<int>();
                }

                return m_AuditingLineRows;
            }
        }
        /// <summary>
        /// Counts distinct section numbers among the document's tables of docType, so a section
        /// with both a single and a table table counts once. Example: tables in sections 0, 0 and 1
        /// give 2.
        /// </summary>
        public int SectionCount(int docIndex, string docType)
        {
            int intReturn = 0;


            List<BatchDataSet.TableRow> tableRows = BatchDS.GetTableRowListForDocument(docIndex, docType);
            Dictionary<int, bool> sectionLookup = new Dictionary<int, bool>();
            foreach (var row in tableRows)
            {
                if (!sectionLookup.ContainsKey(row.section))
                {
                    intReturn += 1;
                    sectionLookup.Add(row.section, true);
                }
            }

            return intReturn;
        }
        /// <summary>
        /// Stores three or four corner points on the document row; with exactly three points the
        /// stored fourth point is left as it was. Null or fewer than three points throws
        /// ArgumentException before anything changes.
        /// </summary>
        public void SetPoints(int docIndex, List<Point> points)
        {
            if (points == null || points.Count < 3)
            {
                throw new ArgumentException("The points list must have at least three points in it.");
            }

            BatchDataSet.DocumentRow docRow = BatchDS.GetDocumentRow(docIndex);

            docRow.p1x = points[0].X;
            docRow.p1y = points[0].Y;
            docRow.p2x = points[1].X;
            docRow.p2y = points[1].Y;
            docRow.p3x = points[2].X;
            docRow.p3y = points[2].Y;

            if (points.Count > 3)
            {
                docRow.p4x = points[3].X;
                docRow.p4y = points[3].Y;
            }
        }

        /// <summary>
        /// Always returns four points in p1 to p4 order, including the fourth even when SetPoints
        /// was given only three.
        /// </summary>
        public List<Point> GetPoints(int docIndex)
        {
            List<Point> returnList = new List<Point>();
            BatchDataSet.DocumentRow docRow = BatchDS.GetDocumentRow(docIndex);

            returnList.Add(new Point(docRow.p1x, docRow.p1y));
            returnList.Add(new Point(docRow.p2x, docRow.p2y));
            returnList.Add(new Point(docRow.p3x, docRow.p3y));
            returnList.Add(new Point(docRow.p4x, docRow.p4y));

            return returnList;
        }

        /// <summary>
        /// Adds a line to the audit filter and sets its audit flag. A line already in the list, or
        /// an id with no line, throws before anything changes, so the list never holds duplicates
        /// or unknown ids.
        /// </summary>
        public void AddAuditing(int line_Id)
        {
            if (AuditingList.Contains(line_Id))
            {
                throw new Exception("Line is already being audited");
            }

            BatchDataSet.LineRow lineRow = BatchDS.GetLine(line_Id);
            if (lineRow == null)
            {
                throw new Exception(string.Format("Line {0} does not exist. Unable to audit.", line_Id));
            }

            AuditingList.Add(line_Id);
            SetAuditLine(line_Id, true);
        }

        /// <summary>
        /// Clears the line's audit flag, doing nothing if the line is gone, and returns whether the
        /// id was in the list; false means it was not being audited.
        /// </summary>
        public bool RemoveAuditing(int line_Id)
        {
            SetAuditLine(line_Id, false);
            return AuditingList.Remove(line_Id);
        }

        public string GetDocImageFilename(int docIndex)
        {
            return BatchDS.GetDocumentRow(docIndex).imageName;
        }

        /// <summary>
        /// Ignored when no document row is found; SetImageQuality below has no such check.
        /// </summary>
        public void SetDocumentImageSize(int docIndex, Size size)
        {
            BatchDataSet.DocumentRow docRow = BatchDS.GetDocumentRow(docIndex);
            if (docRow != null)
            {
                docRow.imageWidth = size.Width;
                docRow.imageHeight = size.Height;
            }
        }

        public void SetImageQuality(int docIndex, string imageQuality)
        {
            BatchDS.GetDocumentRow(docIndex).imageQuality = imageQuality;
        }
        /// <summary>
        /// Updates the table's section and commits with AcceptChanges; an unknown tableId changes
        /// nothing here but still commits any other pending edits in the data set.
        /// </summary>
        public void SetTableSection(int tableId, int section)
        {
            BatchDataSet.TableRow row = BatchDS.GetTable(tableId);
            if (row != null)
            {
                row.section = section;
            }

            BatchDS.AcceptChanges();
        }
        /// <summary>
        /// Same pattern as SetTableSection, for the page number.
        /// </summary>
        public void SetTablePage(int tableId, int page)
        {
            BatchDataSet.TableRow row = BatchDS.GetTable(tableId);
            if (row != null)
            {
                row.page = page;
            }

            BatchDS.AcceptChanges();
        }

        public string GetImageQuality(int docIndex)
        {
            return BatchDS.GetDocumentRow(docIndex).imageQuality;
        }

        /// <summary>
        /// Sets the document's current type, which many other methods use to pick tables. The type
        /// row for docType is then fetched with the flag true, and the row returned is not used
        /// here. An unknown docIndex is ignored.
        /// </summary>
        public void SetDocType(int docIndex, string docType)
        {
            BatchDataSet.DocumentRow docRow = BatchDS.GetDocumentRow(docIndex);
            if (docRow != null)
            {
                docRow.currentType = docType;
                BatchDataSet.DocumentTypeRow docTypeRow = BatchDS.GetDocumentTypeRow(docIndex, docType, true);
            }

        }

        public string GetDocType(int docIndex)
        {
            return BatchDS.GetDocumentRow(docIndex).currentType;
        }

        /// <summary>
        /// Any exception, such as no type row existing for docType, gives layout 0.
        /// </summary>
        public int GetLayout(int docIndex, string docType)
        {
            int intReturn = 0;

            try
            {
                intReturn = BatchDS.GetDocumentTypeRow(docIndex, docType).layout;
            }
            catch
            {
                intReturn = 0;
            }

            return intReturn;
        }

        /// <summary>
        /// Throws when the document has no type row for docType, unlike GetLayout.
        /// </summary>
        public void SetLayout(int docIndex, string docType, int layout)
        {
            BatchDS.GetDocumentTypeRow(docIndex, docType).layout = layout;
        }

        /// <summary>
        /// Derives the config file name from the batch class: spaces are removed and Config.xml is
        /// appended, so Medical Claim gives MedicalClaimConfig.xml. With several Batch rows the
        /// last one's class is used, and with none the result is just Config.xml.
        /// </summary>
        public string GetConfigFilename()
        {
            string str = string.Empty;
            string batchType = string.Empty;

            foreach (BatchDataSet.BatchRow row in BatchDS.Batch)
            {
                batchType = row.batchClass;
            }

            str = batchType.Replace(" ", "") + "Config.xml";

            
            return str;
        }

        /// <summary>
        /// Overwrites the file the batch was loaded from or last named through BatchFileName.
        /// </summary>
        public void SaveBatch()
        {
            SaveBatchAs(BatchFileName);
        }

        /// <summary>
        /// Writes data only, without an inline schema. The load side reads with IgnoreSchema into
        /// BatchDataSet's own schema, so the file round-trips through that typed schema.
        /// </summary>
        public void SaveBatchAs(string batchFilename)
        {
            BatchDS.WriteXml(batchFilename, XmlWriteMode.IgnoreSchema);
        }

        /// <summary>
        /// Same rules as the BatchFileName setter: a new existing path reloads the batch and drops
        /// unsaved in-memory edits, while null or empty clears it.
        /// </summary>
        public void SetBatchFilename(string batchFilename)
        {
            BatchFileName = batchFilename;
        }

        public string GetBatchFilename()
        {
            return BatchFileName;
        }
        /// <summary>
        /// Returns a 1-based position derived from the leading run of documents that pass a test,
        /// stopping at the first one that fails. When arbitrating, each leading complete document
        /// moves the result to the one after it; otherwise each leading document whose type is
        /// neither empty nor Undefined sets the result to that document. The result is capped at
        /// the document count and is never below 1. Example: five documents, arbitrating, first two
        /// complete, gives 3; all five complete gives 6, capped to 5.
        /// </summary>
        public int GetHighestViewedDocIndex(bool bIsArbitrating)
        {
            int ret = 0;

            int count = 0;
            foreach (BatchDataSet.DocumentRow docRow in BatchDS.Document.Rows)
            {
                count++;

                if (bIsArbitrating && docRow.complete)
                {
                    ret = count + 1;                    
                }
                else if (!bIsArbitrating && !string.IsNullOrEmpty(docRow.currentType) &&
                    !docRow.currentType.Equals("Undefined", StringComparison.InvariantCultureIgnoreCase))
                {
                    ret = count;
                }
                else
                    break;
            }

            if (ret > BatchDS.Document.Rows.Count)
                ret = BatchDS.Document.Rows.Count;

            if (ret == 0)
                ret = 1;

            return ret;
        }

        /// <summary>
        /// Reports whether every audit line of docType has an audit row on each field named in
        /// AuditColumnIds. A type with no document type rows counts as complete, but a type whose
        /// audit line list is empty returns false. For single lines an entry is matched against the
        /// header text held in the line's first field, and the audit is looked for on the value
        /// field; for detail lines it is matched against each field's column header text.
        /// </summary>
        public bool HasCompleteAudit(string docType, ConfigTableTypes configTableType, List<string> AuditColumnIds)
        {
            bool blnReturn = false;
            List<BatchDataSet.DocumentTypeRow> docTypesRows = BatchDS.GetDocumentTypeRowList(docType);

            if(docTypesRows == null || docTypesRows.Count == 0)
            {
                return true;
            }

            List<BatchDataSet.LineRow> lineList = BatchDS.GetAuditLineRowList(docType, ConfigManager.TableTypeText(configTableType));

            if (lineList != null && lineList.Count > 0)
            {
                blnReturn = true;

                int count = 0;
                foreach (BatchDataSet.LineRow row in lineList)
                {
                    BatchDataSet.FieldRow[] fields = row.GetFieldRows();

                    if (configTableType == ConfigTableTypes.single)
                    {
                        // Header lines whose name is not listed need no audit.
                        if (!AuditColumnIds.Contains(fields[0].Value))
                        {
                            continue;
                        }

                        BatchDataSet.AuditRow[] valueAudits = fields[1].GetAuditRows();
                        if (valueAudits == null || valueAudits.Length == 0)
                        {
                            blnReturn = false;
                            break;
                        }
                    }
                    else
                    {
                        foreach (BatchDataSet.FieldRow field in fields)
                        {
                            if (AuditColumnIds.Contains(field.ExpectedColumnRow.headerText))
                            {
                                BatchDataSet.AuditRow[] fieldAudits = field.GetAuditRows();
                                if (fieldAudits == null || fieldAudits.Length == 0)
                                {
                                    blnReturn = false;
                                    // This break leaves only the field loop; the blnReturn check
                                    // below then stops the line loop.
                                    break;
                                }
                            }
                        }
                    }

                    if (!blnReturn)
                        break;
                    count++;
                }
            }

            return blnReturn;
        }

        /// <summary>
        /// Removes the field's audit data; SetFieldReviewData calls it before writing a fresh audit
        /// row.
        /// </summary>
        public void RemoveAuditData(int fieldId)
        {
            BatchDS.DeleteAuditRow(fieldId);            
        }
        /// <summary>
        /// Shortcut for section 0 outside review mode.
        /// </summary>
        public Dictionary<int, FieldData[]> GetDisplayList(int documentIndex, ConfigTableTypes configTableType, int imgWidth, int imgHeight, out int tableId)
        {
            return GetDisplayList(documentIndex, configTableType, imgWidth, imgHeight, 0, false, out tableId);
        }
        /// <summary>
        /// Builds grid contents for one table of the document's current type and section: one
        /// FieldData array for each line order, each holding one entry per expected column in
        /// GetExpectedColumns order. tableId returns the table used. Entries for columns with no
        /// stored field keep the defaults set below: empty value, FieldId 0 and audit state
        /// UNKNOWN.
        /// </summary>
        public Dictionary<int, FieldData[]> GetDisplayList(int documentIndex, ConfigTableTypes configTableType, int imgWidth, int imgHeight, int section, bool bIsReviewMode, out int tableId)
        {
            Dictionary<int, FieldData[]> displayList = new Dictionary<int, FieldData[]>();

            BatchDataSet.DocumentRow docRow = BatchDS.GetDocumentRow(documentIndex);
            int docId = docRow.Document_Id;
            string docType = docRow.currentType;
            int docTypeId = BatchDS.GetDocumentTypeRow(documentIndex, docType).DocumentType_Id;
            // The table is chosen by the document's currentType, so after SetDocType the list
            // switches to that type's tables.
            BatchDataSet.TableRow tableRow = BatchDS.GetTable(documentIndex, docType, ConfigManager.TableTypeText(configTableType), section);
            tableId = tableRow.Table_Id;
            BatchDataSet.LineRow[] lines = BatchDS.GetLines(tableId);

            int lineCount = lines.Length;
            // Line orders 0 to count-1 are looked up one at a time, so the dictionary is filled in
            // display order. Example: with two lines, if no line has order 1, that order still
            // gets an entry of defaults under key -2.
            for (int i = 0; i < lineCount; i++)
            {
                BatchDataSet.LineRow line = null;

                object[] data = BatchDS.Line.Select(string.Format("Table_Id='{0}' and lineOrder={1}", tableId, i));
                if (data != null && data.Length > 0)
                {
                    line = (BatchDataSet.LineRow)data[0];
                }
                // With an audit filter active, placeholder orders and lines not in AuditingList
                // are left out entirely.
                if (AuditingList.Count > 0 && (line == null || !AuditingList.Contains(line.Line_Id)))
                {
                    continue;
                }

                BatchDataSet.ExpectedColumnRow[] expectedColumns = BatchDS.GetExpectedColumns(tableId);
                int expectedColCount = expectedColumns.Length;
                FieldData[] rowData = new FieldData[expectedColCount];
                string value = string.Empty;

                for (int j = 0; j < expectedColCount; j++)
                {
                    rowData[j] = new FieldData("", "", new Rectangle(), CoordSystem.LOCAL, ValidationState.VALID, AuditState.UNKNOWN, MarkedState.NONE, MarkedState.NONE, 0, expectedColumns[j].id, expectedColumns[j].refConfigColumnId, Point.Empty);

                    if (line != null)
                    {
                        BatchDataSet.FieldRow fieldRow = BatchDS.GetField(line.Line_Id, expectedColumns[j].id);
                        if (fieldRow != null)
                        {
                            BatchDataSet.CoordsRow coordsRow = BatchDS.GetCoordsRow(fieldRow.Field_Id);
                            Rectangle focusRect = Rectangle.Empty;
                            if (coordsRow != null)
                            {
                                // Stored coordinates become the focus rectangle; without a Coords
                                // row it stays Rectangle.Empty.
                                focusRect = new Rectangle(Convert.ToInt32(coordsRow.x), Convert.ToInt32(coordsRow.y), Convert.ToInt32(coordsRow.width), Convert.ToInt32(coordsRow.height));
                                rowData[j].CoordinateSystem = CoordSystem.LOCAL;
                            }

                            int ghValue = 0;
                            int yValue = 0;
                            Point coordinate = Point.Empty;
                            // The typed accessors for gh and y throw StrongTypingException when
                            // the stored value is DBNull, which is caught here to leave the
                            // coordinate empty.
                            try
                            {
                                ghValue = fieldRow.LineRow.gh;
                                yValue = fieldRow.LineRow.y;
                                coordinate = new Point(ghValue, yValue);

                            }
                            catch (StrongTypingException)
                            {
                                coordinate = Point.Empty;
                            }


                            BatchDataSet.AuditRow auditRow = BatchDS.GetAuditRow(fieldRow.Field_Id);

                            string oldValue = "";
                            AuditState auditState = AuditState.UNKNOWN;
                            // An audit row means PASS when accepted and FAIL otherwise; no row
                            // leaves UNKNOWN. The row's OldValue becomes the original value shown.
                            if (auditRow != null)
                            {
                                if (auditRow.accepted)
                                {
                                    auditState = AuditState.PASS;
                                }
                                else
                                {
                                    auditState = AuditState.FAIL;
                                }

                                oldValue = auditRow.OldValue;
                            }

                            ValidationState vState = ValidationState.VALID;
                            if (fieldRow.overrideValidation)
                            {
                                vState = ValidationState.OVERRIDDEN;
                            }

                            MarkedState mState = MarkedState.NONE;
                            if (fieldRow.markedState != null && fieldRow.markedState.Length > 0)
                            {
                                mState = (MarkedState)Enum.Parse(typeof(MarkedState), fieldRow.markedState);
                            }

                            MarkedState oState = MarkedState.NONE;
                            // Review mode takes OldValue from the first of the field's audit rows
                            // through the relation instead; oState is changed by neither path and
                            // stays NONE.
                            if (bIsReviewMode)
                            {
                                BatchDataSet.AuditRow[] auditRows = fieldRow.GetAuditRows();
                                if (auditRows != null && auditRows.Length > 0)
                                {
                                    oldValue = auditRows[0].OldValue;
                                }
                            }
                            int refExpectedColId = fieldRow.refExpectedColumnId;

                            value = fieldRow.Value;

                            rowData[j].Value = value;
                            rowData[j].OriginalValue = oldValue;
                            rowData[j].FocusRect = focusRect;
                            rowData[j].CurrentValidationState = vState;
                            rowData[j].CurrentAuditState = auditState;
                            rowData[j].MarkedState = mState;
                            rowData[j].OriginalMarkedState = oState;
                            rowData[j].FieldId = fieldRow.Field_Id;
                            rowData[j].ColumnId = refExpectedColId;
                            rowData[j].Coordinate = coordinate;
                        }
                    }
                }


                // Lines are keyed by Line_Id; an order with no line gets the negative key -(i +
                // 1), so order 0 becomes -1 and order 3 becomes -4.
                int intkey = -(i + 1);

                if (line != null)
                {
                    intkey = line.Line_Id;
                }

                displayList.Add(intkey, rowData);
            }
            return displayList;
        }

        /// <summary>
        /// Maps a grid position to a Field_Id: columnIndex picks the table's expected column, and
        /// the field is the one on the line that has that column's id. Returns -1 when the cell has
        /// no field yet, and throws when the table or line does not exist.
        /// </summary>
        public int GetFieldId(int lineId, int columnIndex, int table_Id)
        {
            int intReturn = -1;

            BatchDataSet.TableRow tableRow = BatchDS.GetTable(table_Id);
            if (tableRow == null)
            {
                throw new ApplicationException("The table you are editing doesn't exist");
            }

            BatchDataSet.LineRow lineRow = BatchDS.GetLine(lineId);
            if (lineRow == null)
            {
                throw new ApplicationException("The line you are editing doesn't exist.");
            }

            int refConfigColumnId = BatchDS.GetExpectedColumn(table_Id, columnIndex).id;
            BatchDataSet.FieldRow fieldrow = BatchDS.GetField(lineRow.Line_Id, refConfigColumnId);

            if (fieldrow != null)
            {
                intReturn = fieldrow.Field_Id;
            }

            return intReturn;
        }
        /// <summary>
        /// Writes a cell and returns its Field_Id, creating the Field row with keyer 0 on the first
        /// write. The value passes through ScrubXml, and a null result is stored as an empty
        /// string. Audit rows are written separately by SetFieldReviewData and SetFieldAuditState,
        /// and nothing is committed with AcceptChanges here.
        /// </summary>
        public int SetFieldValue(int lineId, int columnIndex, int table_Id, string cellValue, MarkedState markedState, bool bOverridden, AuditState auditState)
        {
            BatchDataSet.TableRow tableRow = BatchDS.GetTable(table_Id);
            if (tableRow == null)
            {
                throw new ApplicationException("The table you are editing doesn't exist");
            }

            BatchDataSet.LineRow lineRow = BatchDS.GetLine(lineId);
            if (lineRow == null)
            {
                throw new ApplicationException("The line you are editing doesn't exist.");
            }
            BatchDataSet.ExpectedColumnRow expectedColumnRow = BatchDS.GetExpectedColumn(table_Id, columnIndex);
            int refConfigColumnId = expectedColumnRow.id;
            BatchDataSet.FieldRow fieldrow = BatchDS.GetField(lineRow.Line_Id, refConfigColumnId);            

            if (fieldrow == null)
            {
                fieldrow = BatchDS.Field.NewFieldRow();
                fieldrow.ExpectedColumnRow = expectedColumnRow;
                fieldrow.refKeyerId = 0;
                fieldrow.LineRow = lineRow;
                fieldrow.overrideValidation = bOverridden;
                fieldrow.Value = ExtensionMethods.ScrubXml(cellValue) ?? string.Empty;
                fieldrow.markedState = Enum.GetName(typeof(MarkedState), markedState);
                BatchDS.Field.AddFieldRow(fieldrow);
            }
            else
            {
                fieldrow.Value = ExtensionMethods.ScrubXml(cellValue) ?? string.Empty;
                fieldrow.overrideValidation = bOverridden;
                fieldrow.markedState = Enum.GetName(typeof(MarkedState), markedState);                               
            }

            return fieldrow.Field_Id;
        }

        /// <summary>
        /// Replaces the field's audit: existing audit data is removed first, then a new row is
        /// added unless the state is UNKNOWN, so UNKNOWN simply clears it. OldValue falls back to
        /// fieldValue when oldValue is null; PASS stores accepted true and FAIL stores false.
        /// </summary>
        public void SetFieldReviewData(AuditState auditState, string oldValue, int fieldId, string fieldValue)
        {
            RemoveAuditData(fieldId);

            if (auditState != AuditState.UNKNOWN)
            {
                BatchDataSet.AuditRow auditRow = BatchDS.Audit.NewAuditRow();
                auditRow.Field_Id = fieldId;
                auditRow.OldValue = oldValue == null ? fieldValue : oldValue; 
                if (auditState == AuditState.PASS)
                {
                    auditRow.accepted = true;
                }
                else
                {
                    auditRow.accepted = false;
                }

                BatchDS.Audit.AddAuditRow(auditRow);
            }
        }

        /// <summary>
        /// rowIndex is a lineOrder, not a Line_Id. An empty string comes back when no line has that
        /// order or the cell has no field.
        /// </summary>
        public string GetFieldValue(int columnIndex, int rowIndex, int table_Id)
        {
            BatchDataSet.ExpectedColumnRow expectedColumnRow = BatchDS.GetExpectedColumn(table_Id, columnIndex);

            BatchDataSet.LineRow lineRow;
            if (BatchDS.TryGetLine(table_Id, rowIndex, out lineRow))
            {
                BatchDataSet.FieldRow fieldrow = BatchDS.GetField(lineRow.Line_Id, expectedColumnRow.id);
                if (fieldrow != null)
                {
                    return fieldrow.Value;
                }
            }

            return string.Empty;
        }

        public string GetFieldValue(int field_Id)
        {
            BatchDataSet.FieldRow fieldRow;
            if (BatchDS.TryGetField(field_Id, out fieldRow))
            {
                return fieldRow.Value;
            }

            return string.Empty;
        }

        /// <summary>
        /// Returns null for an unknown id. The arbitration methods use the result without a null
        /// check, so they need a valid fieldId.
        /// </summary>
        public BatchDataSet.FieldRow GetField(int field_Id)
        {
            BatchDataSet.FieldRow fieldRow;
            if (BatchDS.TryGetField(field_Id, out fieldRow))
            {
                return fieldRow;
            }

            return null;
        }

        /// <summary>
        /// Sets the name that the counting, arbitration and copy code read from a single line's
        /// name field; unknown ids are ignored.
        /// </summary>
        private void SetFieldDataPropertyName(int field_Id, string dataPropertyName)
        {
            BatchDataSet.FieldRow fieldRow;
            if (BatchDS.TryGetField(field_Id, out fieldRow))
            {
                fieldRow.DataPropertyName = dataPropertyName;
            }

            return;
        }

        private string GetFieldDataPropertyName(int field_Id)
        {
            BatchDataSet.FieldRow fieldRow;
            if (BatchDS.TryGetField(field_Id, out fieldRow))
            {
                return fieldRow.DataPropertyName;
            }

            return null;
        }

        /// <summary>
        /// Returns false both for a failed audit and for no audit row at all, so the two cases give
        /// the same result.
        /// </summary>
        public bool GetFieldAuditValue(int field_Id)
        {
            BatchDataSet.AuditRow auditRow = BatchDS.GetAuditRow(field_Id);
            if (auditRow != null)
            {
                return auditRow.accepted;
            }


            return false;
        }

        /// <summary>
        /// For single tables configRowId plays no part: the line's second field, its value, is
        /// returned. Detail tables look the field up by config row id. Other types throw
        /// NotImplementedException, and -1 means no field was found.
        /// </summary>
        public int GetFieldId(int line_Id, int configRowId, ConfigTableTypes configTableType)
        {
            BatchDataSet.FieldRow fieldRow = null;
            switch (configTableType)
            {
                case ConfigTableTypes.single:
                    TryGetField(line_Id, SingleFieldType.value, out fieldRow);
                    break;
                case ConfigTableTypes.table:
                    fieldRow = BatchDS.GetField_ByConfigRowId(line_Id, configRowId);
                    break;
                default:
                    throw new NotImplementedException();
            }

            if (fieldRow != null)
            {
                return fieldRow.Field_Id;
            }

            return -1;
        }

        /// <summary>
        /// Counts keyed fields across the batch, skipping arbitration lines and columns with order
        /// 999. A header line counts only through its value field, the one whose column has order
        /// 1, while every detail field counts. Unless bCountBlanks is set, a field counts only when
        /// it has a value or is marked illegible, and fields marked blank are dropped. Example:
        /// with bCountBlanks false, a detail field with value "" marked illegible counts, while one
        /// marked blank does not.
        /// </summary>
        public int GetFieldCount(bool bCountBlanks)
        {
            int nReturn = 0, detailCount = 0;

            var fields = GetAllFields();

            foreach (var rowData in fields)
            {
                bool bIsIllegible = rowData.markedState.Equals("illegible", StringComparison.InvariantCultureIgnoreCase);
                if (bCountBlanks || !string.IsNullOrEmpty(rowData.Value) || bIsIllegible)
                {
                    if (bCountBlanks || !rowData.markedState.Equals("blank", StringComparison.InvariantCultureIgnoreCase))
                    {
                        if (rowData.LineRow.lineOrder != 999 && rowData.ExpectedColumnRow.columnOrder != 999)
                        {
                            if (rowData.LineRow.TableRow.type.Equals("single") && rowData.ExpectedColumnRow.columnOrder == 1)
                            {
                                nReturn++; //Single Field;                                  
                            }
                            else if (rowData.LineRow.TableRow.type.Equals("table"))
                            {
                                detailCount++;
                            }
                        }
                    }
                }
            }

            return nReturn + detailCount;
        }

        /// <summary>
        /// Counts Field rows whose ArbType column is A and whose value is not empty; GetBCount and
        /// GetCCount below do the same for B and C.
        /// </summary>
        public int GetACount()
        {
            int count = 0;
            foreach (DataRow row in BatchDS.Field.Select("ArbType = 'A'"))
            {
                var fieldRow = (BatchDataSet.FieldRow)row;
                if (!string.IsNullOrEmpty(fieldRow.Value))
                {
                    count += 1;
                }
            }
            return count;
        }
        public int GetBCount()
        {
            int count = 0;
            foreach (DataRow row in BatchDS.Field.Select("ArbType = 'B'"))
            {
                var fieldRow = (BatchDataSet.FieldRow)row;
                if (!string.IsNullOrEmpty(fieldRow.Value))
                {
                    count += 1;
                }
            }
            return count;
        }
        public int GetCCount()
        {
            int count = 0;
            foreach (DataRow row in BatchDS.Field.Select("ArbType = 'C'"))
            {
                var fieldRow = (BatchDataSet.FieldRow)row;
                if (!string.IsNullOrEmpty(fieldRow.Value))
                {
                    count += 1;
                }
            }
            return count;
        }
        /// <summary>
        /// Counts arbitrated records by collecting distinct ids from the fields with a non-null
        /// ArbType: each single table counts once and each detail line counts once. Example: two
        /// arbitrated header fields in one table plus one field in each of two detail lines give 3.
        /// </summary>
        public int GetArbitratedRecordCount()
        {
            BatchDataSet.FieldRow[] rows = (BatchDataSet.FieldRow[])BatchDS.Field.Select("ArbType is not null");
            Dictionary<int, bool> recDictionary = new Dictionary<int, bool>();
            foreach (BatchDataSet.FieldRow row in rows)
            {
                int lineOrTableID = -1;
                if (row.LineRow.TableRow.type.Equals("single", StringComparison.InvariantCultureIgnoreCase))
                {
                    lineOrTableID = row.LineRow.TableRow.Table_Id;
                }
                else
                {
                    lineOrTableID = row.LineRow.Line_Id;
                }

                if (!recDictionary.ContainsKey(lineOrTableID))
                {
                    recDictionary.Add(lineOrTableID, true);
                }
            }

            return recDictionary.Count;
        }
        /// <summary>
        /// These line and field lookups use s_BatchDS directly, so a batch must already be loaded;
        /// when docIndex names no document, the id -1 is passed on to the lookup.
        /// </summary>
        public BatchDataSet.LineRow[] GetDetailLines(int documentIndex, int section)
        {
            int intDoc_Id = -1;
            BatchDataSet.DocumentRow docRow = s_BatchDS.GetDocumentRow(documentIndex);
            if (docRow != null)
            {
                intDoc_Id = docRow.Document_Id;
            }

            return s_BatchDS.GetLineRowList(intDoc_Id, ConfigManager.TableTypeText(ConfigTableTypes.table), section).ToArray<BatchDataSet.LineRow>();
        }
        public BatchDataSet.LineRow[] GetDetailLines(int documentIndex)
        {
            int intDoc_Id = -1;
            BatchDataSet.DocumentRow docRow = s_BatchDS.GetDocumentRow(documentIndex);
            if (docRow != null)
            {
                intDoc_Id = docRow.Document_Id;
            }

            return s_BatchDS.GetLineRowList(intDoc_Id, ConfigManager.TableTypeText(ConfigTableTypes.table)).ToArray<BatchDataSet.LineRow>();
        }
        public BatchDataSet.LineRow GetLineByLineId(int lineId)
        {
            return s_BatchDS.GetLine(lineId);
        }

        public BatchDataSet.LineRow[] GetHeaderLines(int documentIndex)
        {
            int intDoc_Id = -1;
            BatchDataSet.DocumentRow docRow = s_BatchDS.GetDocumentRow(documentIndex);
            if (docRow != null)
            {
                intDoc_Id = docRow.Document_Id;
            }

            return s_BatchDS.GetLineRowList(intDoc_Id, ConfigManager.TableTypeText(ConfigTableTypes.single)).ToArray<BatchDataSet.LineRow>();
        }
        public BatchDataSet.LineRow[] GetHeaderLines(int documentIndex, int section)
        {
            int intDoc_Id = -1;
            BatchDataSet.DocumentRow docRow = s_BatchDS.GetDocumentRow(documentIndex);
            if (docRow != null)
            {
                intDoc_Id = docRow.Document_Id;
            }

            return s_BatchDS.GetLineRowList(intDoc_Id, ConfigManager.TableTypeText(ConfigTableTypes.single), section).ToArray<BatchDataSet.LineRow>();
        }
        public BatchDataSet.FieldRow[] GetDetailFields(int lineId)
        {
            return s_BatchDS.GetFieldList(lineId).ToArray<BatchDataSet.FieldRow>();
        }

        public BatchDataSet.FieldRow[] GetDetailFields(int lineId, bool bGetArbFields)
        {
            return s_BatchDS.GetFieldList(lineId, bGetArbFields).ToArray<BatchDataSet.FieldRow>();
        }

        /// <summary>
        /// docIndex must name an existing document, since its currentType is read to pick the
        /// single table. Returns null when that table does not exist, which CopyMappedFields takes
        /// as its cue to sync the current type with the config first.
        /// </summary>
        public BatchDataSet.FieldRow[] GetHeaderFields(int documentIndex, int section)
        {
            int intDoc_Id = -1;
            BatchDataSet.DocumentRow docRow = s_BatchDS.GetDocumentRow(documentIndex);
            BatchDataSet.TableRow tableRow = GetTableRow(documentIndex, docRow.currentType, ConfigManager.TableTypeText(ConfigTableTypes.single), section);
            if (docRow != null)
            {
                intDoc_Id = docRow.Document_Id;
            }
            
            BatchDataSet.FieldRow[] retVal = null;
            if (tableRow != null)
            {
                List<BatchDataSet.FieldRow> rowList = s_BatchDS.GetHeaderFieldList(intDoc_Id, tableRow.Table_Id, section);
                
                if (rowList != null)
                {
                    retVal = rowList.ToArray<BatchDataSet.FieldRow>();
                }
            }

            return retVal;
        }

        /// <summary>
        /// Looks the table up by tableId alone, so the fields can belong to a type other than the
        /// document's currentType; CopyMappedFields reads the source type's header fields this way.
        /// </summary>
        public BatchDataSet.FieldRow[] GetHeaderFields(int documentIndex, int tableId, int section)
        {
            BatchDataSet.DocumentRow docRow = s_BatchDS.GetDocumentRow(documentIndex);
            BatchDataSet.TableRow tableRow = s_BatchDS.GetTable(tableId);
            int intDoc_Id = -1;

            if (docRow != null)
            {
                intDoc_Id = docRow.Document_Id;
            }

            BatchDataSet.FieldRow[] retVal = null;
            if (tableRow != null)
            {
                List<BatchDataSet.FieldRow> rowList = s_BatchDS.GetHeaderFieldList(tableRow);

                if (rowList != null)
                {
                    retVal = rowList.ToArray();
                }
            }

            return retVal;
        }
   
        /// <summary>
        /// Section 0 header fields of the current type, or null when that table does not exist.
        /// </summary>
        public BatchDataSet.FieldRow[] GetHeaderFields(int documentIndex)
        {
            int intDoc_Id = -1;
            BatchDataSet.DocumentRow docRow = s_BatchDS.GetDocumentRow(documentIndex);
            BatchDataSet.TableRow tableRow = GetTableRow(documentIndex, docRow.currentType, ConfigManager.TableTypeText(ConfigTableTypes.single));
            if (docRow != null)
            {
                intDoc_Id = docRow.Document_Id;
            }

            if (tableRow != null)
            {
                return s_BatchDS.GetHeaderFieldList(intDoc_Id, tableRow.Table_Id).ToArray<BatchDataSet.FieldRow>();
            }
 
            return null;
        }

        /// <summary>
        /// The single table must exist for the current type and section, since its Table_Id is read
        /// without a check.
        /// </summary>
        public BatchDataSet.FieldRow[] GetHeaderNames(int documentIndex, int section)
        {
            int intDoc_Id = -1;
            BatchDataSet.DocumentRow docRow = s_BatchDS.GetDocumentRow(documentIndex);
            BatchDataSet.TableRow tableRow = GetTableRow(documentIndex, docRow.currentType, ConfigManager.TableTypeText(ConfigTableTypes.single), section);
            if (docRow != null)
            {
                intDoc_Id = docRow.Document_Id;
            }

            return s_BatchDS.GetHeaderNameList(intDoc_Id, tableRow.Table_Id).ToArray<BatchDataSet.FieldRow>();
        }
        public BatchDataSet.FieldRow[] GetHeaderNames(int documentIndex)
        {
            int intDoc_Id = -1;
            BatchDataSet.DocumentRow docRow = s_BatchDS.GetDocumentRow(documentIndex);
            BatchDataSet.TableRow tableRow = GetTableRow(documentIndex, docRow.currentType, ConfigManager.TableTypeText(ConfigTableTypes.single));
            if (docRow != null)
            {
                intDoc_Id = docRow.Document_Id;
            }

            return  s_BatchDS.GetHeaderNameList(intDoc_Id, tableRow.Table_Id).ToArray<BatchDataSet.FieldRow>();
        }

        /// <summary>
        /// Picks a field of a single line by position: the first field is the name and the second
        /// the value. Returns false when the line is missing or too short, such as a line that
        /// holds only the name field SyncDocumentWithConfig creates.
        /// </summary>
        private bool TryGetField(int line_Id, SingleFieldType singleFieldType, out BatchDataSet.FieldRow fieldRow)
        {
            BatchDataSet.LineRow lineRow = BatchDS.GetLine(line_Id);
            if (lineRow != null)
            {
                BatchDataSet.FieldRow[] fields = lineRow.GetFieldRows();
                switch (singleFieldType)
                {
                    case SingleFieldType.fieldName:
                        if (fields.Length > 0)
                        {
                            fieldRow = fields[0];
                            return true;
                        }
                        break;
                    case SingleFieldType.value:
                        if (fields.Length > 1)
                        {
                            fieldRow = fields[1];
                            return true;
                        } 
                        break;
                    default:
                        throw new NotImplementedException();
                }
            }

            fieldRow = null;
            return false;
        }

        /// <summary>
        /// Looks only in section 0.
        /// </summary>
        public string GetHeaderText(int documentIndex, string tableType, int configRowId)
        {
            BatchDataSet.ExpectedColumnRow expectedColumnRow = BatchDS.GetExpectedColumnByRefConfigColumnId(documentIndex, tableType, 0, configRowId);
            if (expectedColumnRow != null)
            {
                return expectedColumnRow.headerText;
            }

            return null;
        }

        /// <summary>
        /// Returns the zero-based position of the line's document in the Document table, or -1 when
        /// the line does not exist.
        /// </summary>
        public int GetDocumentIndex(int line_Id)
        {
            BatchDataSet.LineRow lineRow = BatchDS.GetLine(line_Id);
            if (lineRow != null)
            {
                return BatchDS.Document.Rows.IndexOf(lineRow.TableRow.DocumentTypeRow.DocumentRow);
            }

            return -1;
        }

        /// <summary>
        /// Uses the field's first Coords row; no field or no coordinates gives an empty Rectangle.
        /// </summary>
        public Rectangle GetFieldRectangle(int field_Id)
        {
            BatchDataSet.FieldRow fieldRow;
            if (BatchDS.TryGetField(field_Id, out fieldRow))
            {
                BatchDataSet.CoordsRow[] coordsRows = fieldRow.GetCoordsRows();
                if (coordsRows != null && coordsRows.Length > 0)
                {
                    BatchDataSet.CoordsRow coordsRow = coordsRows[0];
                    return new Rectangle(coordsRow.x, coordsRow.y, coordsRow.width, coordsRow.height);
                }
            }

            return new Rectangle();
        }

        /// <summary>
        /// Creates or updates the field's rectangle. An empty rectangle changes nothing, and
        /// arbitration fields, on 999 columns or lines, never get coordinates. If no field has this
        /// id the checks are skipped and the Coords row is still written under it.
        /// </summary>
        public void SetFieldRectangle(int field_Id, Rectangle rect)
        {
            if (rect.IsEmpty)
            {
                return;
            }

            BatchDataSet.FieldRow fieldRow = GetField(field_Id);
            if (fieldRow != null)
            {
                if (fieldRow.ExpectedColumnRow.columnOrder == 999)
                {
                    return; //skip audit line and default coords - these should be empty
                }

                if (fieldRow.LineRow.lineOrder == 999)
                {
                    return; //skip audit line and default coords - these should be empty
                }
            }
             
            BatchDataSet.CoordsRow row = BatchDS.GetCoordsRow(field_Id);
            if (row == null)
            {
                row = BatchDS.Coords.NewCoordsRow();
                row.Field_Id = field_Id;
                row.x = rect.X;
                row.y = rect.Y;
                row.width = rect.Width;
                row.height = rect.Height;

                BatchDS.Coords.AddCoordsRow(row);
            }
            else
            {
                row.x = rect.X;
                row.y = rect.Y;
                row.width = rect.Width;
                row.height = rect.Height;
            }
        }

        /// <summary>
        /// Stores the guide height and y on the field's line, so all fields of a line share them;
        /// GetDisplayList reads them back as each field's Coordinate. Arbitration fields and
        /// unknown ids are skipped.
        /// </summary>
        public void SetRecordGuideData(int field_Id, int guideHeight, int yCoord)
        {
            BatchDataSet.FieldRow fieldRow = GetField(field_Id);
            if (fieldRow == null)
            {
                return;
            }

            if (fieldRow.ExpectedColumnRow.columnOrder == 999)
            {
                return; //skip audit line and default gh and v - these should be empty
            }

            if (fieldRow.LineRow.lineOrder == 999)
            {
                return; //skip audit line and default gh and v - these should be empty
            }

            fieldRow.LineRow.gh = guideHeight;
            fieldRow.LineRow.y = yCoord;
            fieldRow.AcceptChanges();
        }

        /// <summary>
        /// Creates or updates the field's audit: FAIL stores accepted false and PASS stores true.
        /// Field id 0, which GetDisplayList gives to empty cells, and UNKNOWN are ignored, so this
        /// method cannot clear an audit; SetFieldReviewData does that.
        /// </summary>
        public void SetFieldAuditState(int field_Id, AuditState auditState)
        {
            if (field_Id == 0 || auditState == AuditState.UNKNOWN)
            {
                return;
            }

            BatchDataSet.AuditRow row = BatchDS.GetAuditRow(field_Id);
            if (row == null)
            {
                //create new audit record
                row = BatchDS.Audit.NewAuditRow();
                row.Field_Id = field_Id;
                if (auditState == AuditState.FAIL)
                {
                    row.accepted = false;
                }
                else
                {
                    row.accepted = true;
                }

                BatchDS.Audit.AddAuditRow(row);
            }
            else
            {
                //we already have an audit, update the existing one
                if (auditState == AuditState.FAIL)
                {
                    row.accepted = false;
                }
                else
                {
                    row.accepted = true;
                }
            }
        }

        /// <summary>
        /// Returns -1 when the line does not exist.
        /// </summary>
        public int GetLineOrderForLine(int lineId)
        {
            int intReturn = -1;
            BatchDataSet.LineRow lineRow = BatchDS.GetLine(lineId);
            if (lineRow != null)
            {
                intReturn = lineRow.lineOrder;
            }
            return intReturn;
        }
        /// <summary>
        /// Finds the field's line order through its Line_Id; -1 when the field or the line is
        /// unknown.
        /// </summary>
        public int GetLineOrderForField(int fieldId)
        {
            int intReturn = -1;
            string filter = string.Format("Field_Id = {0}", fieldId);
            BatchDataSet.FieldRow[] fieldRows = (BatchDataSet.FieldRow[])BatchDS.Field.Select(filter);
            if(fieldRows.Length > 0)
            {
                intReturn = GetLineOrderForLine(fieldRows[0].Line_Id);
            }

            return intReturn;
        }

        /// <summary>
        /// Returns -1 when no field has this id.
        /// </summary>
        public int GetColumnOrderForField(int fieldId)
        {
            int intReturn = -1;
            string filter = string.Format("Field_Id = {0}", fieldId);
            BatchDataSet.FieldRow[] fieldRows = (BatchDataSet.FieldRow[])BatchDS.Field.Select(filter);
            if (fieldRows.Length > 0)
            {
                intReturn = fieldRows[0].ExpectedColumnRow.columnOrder;
            }

            return intReturn;
        }

        /// <summary>
        /// Reads s_BatchDS directly; an unknown docIndex passes id -1 to the lookup.
        /// </summary>
        public BatchDataSet.ArbitrationPairRow[] GetArbitrationPairs(int documentIndex)
        {
            int intDoc_Id = -1;
            BatchDataSet.DocumentRow docRow = s_BatchDS.GetDocumentRow(documentIndex);
            if (docRow != null)
            {
                intDoc_Id = docRow.Document_Id;
            }

            return s_BatchDS.GetArbitrationPairs(intDoc_Id);
        }

        /// <summary>
        /// Replaces the document's pairs: every existing ArbitrationPair row for it is removed,
        /// then one row is added per pair, with a null side stored as -1. Example: (5, null)
        /// becomes LineIdA 5 and LineIdB -1. An unknown docIndex throws before anything is removed.
        /// </summary>
        public void SetArbitrationPairs(int documentIndex, List<KeyValuePair<int?, int?>> pairs)
        {
            BatchDataSet.DocumentRow docRow = s_BatchDS.GetDocumentRow(documentIndex);
            if (docRow != null)
            {
                int intDoc_Id = docRow.Document_Id;
            }
            else
            {
                throw new ApplicationException("No document at index " + documentIndex);
            }

            //first delete all existing arbitration pair rows
            BatchDataSet.ArbitrationPairRow[] existingPairs = GetArbitrationPairs(documentIndex);
            foreach (BatchDataSet.ArbitrationPairRow existingPair in existingPairs)
            {                
                s_BatchDS.ArbitrationPair.RemoveArbitrationPairRow(existingPair);
            }

            foreach (KeyValuePair<int?, int?> pair in pairs)
            {
                BatchDataSet.ArbitrationPairRow apRow = s_BatchDS.ArbitrationPair.NewArbitrationPairRow();
                apRow.DocumentRow = docRow;
                apRow.LineIdA = pair.Key == null ? -1 : (int)pair.Key;
                apRow.LineIdB = pair.Value == null ? -1 : (int)pair.Value;
                s_BatchDS.ArbitrationPair.AddArbitrationPairRow(apRow);
            }

            s_BatchDS.AcceptChanges();
        }

        /// <summary>
        /// AddDetailRow is the caller here that creates lines with the inserted flag set; an
        /// unknown id gives false.
        /// </summary>
        public bool LineIsInserted(int lineId)
        {
            bool blnReturn = false;

            BatchDataSet.LineRow lineRow = BatchDS.GetLine(lineId);
            if (lineRow != null)
            {
                blnReturn = lineRow.inserted;
            }

            return blnReturn;
        }

        /// <summary>
        /// Counts the table's lines flagged inserted.
        /// </summary>
        public int CountInsertedLines(int intTblID)
        {
            int nCount = 0;
            BatchDataSet.LineRow[] rows = BatchDS.GetLines(intTblID);
            foreach (BatchDataSet.LineRow row in rows)
            {
                if (row.inserted)
                    nCount++;
            }
            return nCount;
        }

        /// <summary>
        /// Loads the batch on first use: when s_BatchDS is null, SetBatchDS builds it, reading the
        /// file when BatchFileName is set and leaving it empty otherwise.
        /// </summary>
        private BatchDataSet BatchDS
        {
            get
            {
                if (s_BatchDS == null)
                {
                    SetBatchDS();
                }
                return s_BatchDS;
            }
        }
        /// <summary>
        /// Setting a new path loads that batch into a fresh data set and drops unsaved in-memory
        /// edits, but setting the same string again does nothing. The comparison is exact, so a
        /// path that differs only in case reloads. Null or empty clears the current data set's
        /// rows, and a path that does not exist throws before anything changes.
        /// </summary>
        public string BatchFileName
        {
            get
            {
                return m_BatchFilename;
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    m_BatchFilename = value;
                    ClearBatchDS();
                    return;
                }

                if (!File.Exists(value))
                {
                    throw new Exception("Batch file name is invalid");
                }

                if (m_BatchFilename != value)
                {
                    m_BatchFilename = value;
                    SetBatchDS();
                }
            }
        }
 
        /// <summary>
        /// Empties every table and accepts the change but keeps the object, so BatchDS will not
        /// reload it afterwards.
        /// </summary>
        private void ClearBatchDS()
        {
            if (s_BatchDS != null)
            {
                s_BatchDS.Clear();
                s_BatchDS.AcceptChanges();
            }
        }
        /// <summary>
        /// Reads the XML with IgnoreSchema, so only data that fits BatchDataSet's built-in schema
        /// is loaded. The file is opened with FileMode.Open and closed by the using block even when
        /// reading fails.
        /// </summary>
        private void SetBatchDS()
        {
            s_BatchDS = new BatchDataSet();
            if (BatchFileName != null)
            {
                using (System.IO.Stream stream = new FileStream(BatchFileName, FileMode.Open))
                {
                    s_BatchDS.ReadXml(stream, XmlReadMode.IgnoreSchema);
                }
            }
        }

        /// <summary>
        /// Reads s_BatchDS directly and needs the line to exist, since its TableRow is read without
        /// a check.
        /// </summary>
        public BatchDataSet.TableRow GetTableRow(int lineId)
        {
            return this.s_BatchDS.GetLine(lineId).TableRow;
        }

        /// <summary>
        /// Section 0.
        /// </summary>
        public BatchDataSet.TableRow GetTableRow(int documentIndex, string documentType, string tableType)
        {
            return s_BatchDS.GetTable(documentIndex, documentType, tableType, 0);
        }

        public BatchDataSet.TableRow GetTableRow(int documentIndex, string documentType, string tableType, int section)
        {
            return s_BatchDS.GetTable(documentIndex, documentType, tableType, section);
        }

        public void DeleteAllCoordsOnDocument(int documentIndex)
        {
            s_BatchDS.DeleteAllCoordsOnDocument(documentIndex);
        }

        public BatchDataSet.ExpectedColumnRow[] GetExpectedColumns(int tableId)
        {
            return s_BatchDS.GetExpectedColumns(tableId);
        }

        /// <summary>
        /// Brings one section of a document type in line with the config. Missing tables are
        /// created with their expected columns, and a new single table gets one line per config
        /// field holding that field's header text as its name. Existing tables have their column
        /// attributes and header names refreshed. On success the type row is marked
        /// previouslyLoaded, which CountReviewDifferences and CountTotalChars require; any
        /// exception inside is caught and marks it false instead of propagating.
        /// </summary>
        public void SyncDocumentWithConfig(int documentIndex, string documentType, int section, ConfigManager configManager)
        {
            int intDoc_Id = BatchDS.GetDocumentRow(documentIndex).Document_Id;
            BatchDataSet.DocumentTypeRow docTypeRow = BatchDS.GetDocumentTypeRow(documentIndex, documentType, true);


            try
            {
                List<ConfigTableTypes> configTableTypes = configManager.GetTableTypeList(documentType);

                foreach (ConfigTableTypes configTableType in configTableTypes)
                {
                    List<int> refConfigColumnIds = configManager.GetConfigRowIds(documentType, configTableType, ConfigRowTypes.column);

                    string tableType = ConfigManager.TableTypeText(configTableType);

                    // A table already present for this type and section is updated rather than
                    // recreated, so its keyed values are kept.
                    var tableRow = BatchDS.GetTable(documentIndex, documentType, tableType, section, false);

                    if (tableRow == null)
                    {
                        // Create new table and expected columns
                        tableRow = BatchDS.AddTableRow(docTypeRow, tableType, section);
                        AddExpectedColumns(tableRow, configManager, refConfigColumnIds, tableType);
                        if (configTableType == ConfigTableTypes.single)
                        {
                            // Add single lines and set defaults
                            List<int> fieldIds = configManager.GetConfigRowIds(documentType, configTableType, ConfigRowTypes.field);
                            // New single lines get orders 0, 1, 2 in config list order, and only
                            // the name field, at column 0, is created here.
                            int lineOrder = 0;
                            foreach (int fieldId in fieldIds)
                            {
                                int lineId = AddLine(tableRow.Table_Id, lineOrder);
                                string value = configManager.GetConfigRowAttribute<string>(fieldId, "headerText", "");
                                int fieldUid = SetFieldValue(lineId, 0, tableRow.Table_Id, value, MarkedState.NONE, false, AuditState.UNKNOWN);
                                string dataPropertyName = configManager.GetDataPropertyName(fieldId);
                                // The name field's DataPropertyName is what
                                // CountReviewDifferences, CopyMappedFields and the arbitration
                                // methods match on.
                                SetFieldDataPropertyName(fieldUid, dataPropertyName);
                                lineOrder++;
                            }
                        }
                    }
                    else
                    {
                        // Check for field changes in table and sync with config
                        SyncExpectedColumnsWithConfig(documentIndex, tableRow, configManager, refConfigColumnIds, configTableType);
                        if (configTableType == ConfigTableTypes.single)
                        {
                            // Reset lines to default values
                            List<int> fieldIds = configManager.GetConfigRowIds(documentType, configTableType, ConfigRowTypes.field);
                            foreach (int fieldId in fieldIds)
                            {
                                // Existing lines are found by the config field's order attribute,
                                // which must equal the order the line was created with. When no
                                // line matches, GetSingleFieldId returns -1 and both updates below
                                // do nothing for that field.
                                int lineOrder = configManager.GetConfigRowAttribute<int>(fieldId, "order", 0);
                                int intFieldId = GetSingleFieldId(tableRow.Table_Id, lineOrder, SingleFieldType.fieldName);
                                string headerText = configManager.GetConfigRowAttribute<string>(fieldId, "headerText", "");
                                string currentHeaderValue = GetFieldValue(intFieldId);
                                // The comparison is case-sensitive, so a case-only change to the
                                // header text is written too.
                                if (string.Compare(headerText, currentHeaderValue, false) != 0)
                                {
                                    SetFieldValue(intFieldId, headerText);
                                }

                                string dataPropertyName = configManager.GetDataPropertyName(fieldId);
                                string currentDataPropertyName = GetFieldDataPropertyName(intFieldId);
                                if (string.Compare(dataPropertyName, currentDataPropertyName, false) != 0)
                                {
                                    SetFieldDataPropertyName(intFieldId, dataPropertyName);
                                }
                            }
                        }
                    }
                }

                docTypeRow.previouslyLoaded = true;
            }
            catch (Exception)
            {
                docTypeRow.previouslyLoaded = false;
            }
        }
        /// <summary>
        /// Unlike the public overload, a null result from ScrubXml is stored as it is, and an
        /// unknown id is ignored.
        /// </summary>
        private void SetFieldValue(int field_Id, string value)
        {
            BatchDataSet.FieldRow fieldRow;
            if (BatchDS.TryGetField(field_Id, out fieldRow))
            {
                fieldRow.Value = ExtensionMethods.ScrubXml(value);
            }

            return;
        }
        /// <summary>
        /// Returns -1 when the line or the requested field is missing.
        /// </summary>
        private int GetSingleFieldId(int table_Id, int lineOrder, SingleFieldType singleFieldType)
        {
            BatchDataSet.LineRow lineRow;
            BatchDataSet.FieldRow fieldRow;
            if (BatchDS.TryGetLine(table_Id, lineOrder, out lineRow) && TryGetField(lineRow.Line_Id, singleFieldType, out fieldRow))
            {
                return fieldRow.Field_Id;
            }

            return -1;
        }
        /// <summary>
        /// Position of a field within a single-table line, as TryGetField reads it: fieldName is
        /// the first field and value the second.
        /// </summary>
        internal enum SingleFieldType
        {
            fieldName,
            value
        };

        /// <summary>
        /// Adds one expected column per config column id, with order, dataPropertyName and header
        /// copied from the config, and refConfigColumnId linking back to the config row.
        /// </summary>
        private void AddExpectedColumns(BatchDataSet.TableRow parentTableRow, ConfigManager configManager, List<int> ids, string configTableType)
        {
            BatchDataSet.ExpectedColumnRow expectedColumn;
            foreach (int refConfigColumnId in ids)
            {
                expectedColumn = BatchDS.ExpectedColumn.NewExpectedColumnRow();
                SetExpectedColumnValues(configManager, expectedColumn, refConfigColumnId);
                expectedColumn.refConfigColumnId = refConfigColumnId;
                expectedColumn.TableRow = parentTableRow;
                BatchDS.ExpectedColumn.AddExpectedColumnRow(expectedColumn);
            }
        }
        /// <summary>
        /// Refreshes the order, dataPropertyName and header text of each column already in the
        /// table from its config row; config columns not yet in the table are not added here.
        /// </summary>
        private void SyncExpectedColumnsWithConfig(int documentIndex, BatchDataSet.TableRow parentTableRow, ConfigManager configManager, List<int> ids, ConfigTableTypes configTableType)
        {
            BatchDataSet.ExpectedColumnRow[] existingColumnRows = BatchDS.GetExpectedColumns(parentTableRow.Table_Id);

            BatchDataSet.ExpectedColumnRow expectedColRow;
            foreach (BatchDataSet.ExpectedColumnRow existingColumn in existingColumnRows)
            {
                expectedColRow = BatchDS.GetExpectedColumnByRefConfigColumnId(documentIndex, ConfigManager.TableTypeText(configTableType), parentTableRow.section, existingColumn.refConfigColumnId);
                SetExpectedColumnValues(configManager, existingColumn, existingColumn.refConfigColumnId);
            }
        }
        /// <summary>
        /// Missing config attributes give order 0 and an empty header.
        /// </summary>
        private static void SetExpectedColumnValues(ConfigManager configManager, BatchDataSet.ExpectedColumnRow expectedColumn, int refConfigColumnId)
        {
            expectedColumn.columnOrder = configManager.GetConfigRowAttribute<int>(refConfigColumnId, "order", 0);
            expectedColumn.dataPropertyName = configManager.GetDataPropertyName(refConfigColumnId);
            expectedColumn.headerText = configManager.GetConfigRowAttribute<string>(refConfigColumnId, "headerText", "");
        }

        /// <summary>
        /// Sets the line's audit flag; an unknown id is ignored.
        /// </summary>
        private void SetAuditLine(int line_Id, bool audit)
        {
            BatchDataSet.LineRow lineRow = BatchDS.GetLine(line_Id);
            if (lineRow != null)
            {
                lineRow.audit = audit;
            }

            return;
        }

        private bool GetAuditLine(int line_Id)
        {
            BatchDataSet.LineRow lineRow = BatchDS.GetLine(line_Id);
            if (lineRow != null)
            {
                return lineRow.audit;
            }


            return false;
        }

        /// <summary>
        /// Line ids from the same audit line lookup that HasCompleteAudit checks.
        /// </summary>
        public List<int> GetAuditLineIdList(string documentType, ConfigTableTypes configTableType)
        {
            var lineIds = new List<int>();
            var lines = BatchDS.GetAuditLineRowList(documentType, ConfigManager.TableTypeText(configTableType));
            foreach (var lineRow in lines)
            {
                lineIds.Add(lineRow.Line_Id);
            }
            return lineIds;
        }

        /// <summary>
        /// Lists the fields of a line that need auditing. For a single line only the value field,
        /// the second of exactly two fields, is listed, and a line with any other field count gives
        /// none. For a detail line each field is listed when its config row has the audit attribute
        /// true. A missing line gives an empty list, and other table types throw.
        /// </summary>
        public List<int> GetAuditFieldIdList(int line_Id, ConfigManager configManager)
        {
            var fieldIds = new List<int>();
            BatchDataSet.LineRow lineRow = BatchDS.GetLine(line_Id);
            if (lineRow != null)
            {
                BatchDataSet.TableRow tableRow = lineRow.TableRow;
                ConfigTableTypes configTableType = ConfigManager.ParseEnum<ConfigTableTypes>(tableRow.type);
                BatchDataSet.FieldRow[] fieldRows = lineRow.GetFieldRows();
                switch (configTableType)
                {
                    case ConfigTableTypes.single:
                        //only add the data field, not the config ID 
                        if (fieldRows.Length == 2)
                        {
                            fieldIds.Add(fieldRows[1].Field_Id);
                        }
                        break;

                    case ConfigTableTypes.table:
                        foreach (BatchDataSet.FieldRow field in fieldRows)
                        {
                            int refConfigRowId = GetConfigRowId(configManager, field, lineRow, tableRow);

                            //only fields that have auditFlag == true should be audited
                            if (configManager.GetConfigRowAttribute<bool>(refConfigRowId, "audit", false))
                            {
                                fieldIds.Add(field.Field_Id);
                            }
                        }
                        break;

                    default:
                        throw new NotImplementedException();
                }
            }

            return fieldIds;
        }

        /// <summary>
        /// Returns -1 for an unknown field.
        /// </summary>
        public int GetConfigRowId(int field_Id, ConfigManager configManager)
        {
            int retVal = -1;

            BatchDataSet.FieldRow field;
            if (BatchDS.TryGetField(field_Id, out field))
            {
                BatchDataSet.LineRow line = field.LineRow;
                BatchDataSet.TableRow table = line.TableRow;
                retVal = GetConfigRowId(configManager, field, line, table);
            }

            return retVal;
        }

        /// <summary>
        /// Single fields map to the config field at the line's order for the table's document type
        /// name; detail fields map through their expected column.
        /// </summary>
        private int GetConfigRowId(ConfigManager configManager, BatchDataSet.FieldRow field, BatchDataSet.LineRow line, BatchDataSet.TableRow table)
        {
            int refConfigRowId = -1;
            if (field != null)
            {
                ConfigTableTypes configTableType = ConfigManager.ParseEnum<ConfigTableTypes>(table.type);
                switch (configTableType)
                {
                    case ConfigTableTypes.single:
                        refConfigRowId = configManager.GetConfigRowId(table.DocumentTypeRow.name, ConfigTableTypes.single, line.lineOrder, ConfigRowTypes.field);
                        break;

                    case ConfigTableTypes.table:
                        refConfigRowId = BatchDS.GetConfigRowId(field.refExpectedColumnId);
                        break;

                    default:
                        throw new NotImplementedException();
                }
            }

            return refConfigRowId;
        }

        /// <summary>
        /// The complete flag is what GetHighestViewedDocIndex tests when arbitrating.
        /// </summary>
        public void SetDocComplete(int docIndex, bool bIsComplete)
        {
            BatchDS.GetDocumentRow(docIndex).complete = bIsComplete;
        }
        public bool IsDocComplete(int docIndex)
        {
            return BatchDS.GetDocumentRow(docIndex).complete;
        }
        /// <summary>
        /// Removes everything stored for the document under docType: for each table, each field's
        /// coordinates and audit row, then the field, then the line, then the table itself,
        /// children before parents. Changes are accepted after each table. The document row and its
        /// type rows stay.
        /// </summary>
        public void DeleteDocumentData(int docIndex, string docType)
        {
            BatchDataSet.DocumentRow docRow = BatchDS.GetDocumentRow(docIndex);


            List<BatchDataSet.TableRow> tableRows = BatchDS.GetTableRowListForDocument(docIndex, docType);
            foreach (var tableRow in tableRows)
            {
                if (tableRow != null)
                {

                    var lineRows = BatchDS.GetLines(tableRow.Table_Id);
                    foreach (var lineRow in lineRows)
                    {

                        if (lineRow != null)
                        {

                            var fieldRows = BatchDS.GetFieldList(lineRow.Line_Id);
                            foreach (var fieldRow in fieldRows)
                            {

                                if (fieldRow != null)
                                {
                                    BatchDataSet.CoordsRow coordRow = BatchDS.GetCoordsRow(fieldRow.Field_Id);
                                    if (coordRow != null)
                                    {
                                        BatchDS.Coords.RemoveCoordsRow(coordRow);
                                        coordRow.Delete();
                                    }

                                    BatchDataSet.AuditRow auditRow = BatchDS.GetAuditRow(fieldRow.Field_Id);
                                    if (auditRow != null)
                                    {
                                        BatchDS.Audit.RemoveAuditRow(auditRow);
                                        auditRow.Delete();
                                    }

                                    BatchDS.Field.RemoveFieldRow(fieldRow);
                                    fieldRow.Delete();
                                }
                            }

                            BatchDS.Line.RemoveLineRow(lineRow);
                            lineRow.Delete();
                        }

                    }

                    BatchDS.Table.RemoveTableRow(tableRow);
                    tableRow.Delete();
                }

                BatchDS.AcceptChanges();
            }
        }

        /// <summary>
        /// Same removal as DeleteDocumentData for a single table; an unknown tableId removes
        /// nothing but still accepts pending changes.
        /// </summary>
        public void DeleteSectionData(int tableId)
        {
            BatchDataSet.TableRow tableRow = BatchDS.GetTable(tableId);
            if (tableRow != null)
            {
                var lineRows = BatchDS.GetLines(tableRow.Table_Id);
                foreach (var lineRow in lineRows)
                {

                    if (lineRow != null)
                    {

                        var fieldRows = BatchDS.GetFieldList(lineRow.Line_Id);
                        foreach (var fieldRow in fieldRows)
                        {

                            if (fieldRow != null)
                            {
                                BatchDataSet.CoordsRow coordRow = BatchDS.GetCoordsRow(fieldRow.Field_Id);
                                if (coordRow != null)
                                {
                                    BatchDS.Coords.RemoveCoordsRow(coordRow);
                                    coordRow.Delete();
                                }

                                BatchDataSet.AuditRow auditRow = BatchDS.GetAuditRow(fieldRow.Field_Id);
                                if (auditRow != null)
                                {
                                    BatchDS.Audit.RemoveAuditRow(auditRow);
                                    auditRow.Delete();
                                }

                                BatchDS.Field.RemoveFieldRow(fieldRow);
                                fieldRow.Delete();
                            }
                        }

                        BatchDS.Line.RemoveLineRow(lineRow);
                        lineRow.Delete();
                    }

                }

                BatchDS.Table.RemoveTableRow(tableRow);
                tableRow.Delete();
            }

            BatchDS.AcceptChanges();
        }

        /// <summary>
        /// Every Field row of the batch, read through s_BatchDS, so a batch must already be loaded.
        /// </summary>
        public IEnumerable<BatchDataSet.FieldRow> GetAllFields()
        {
            return (BatchDataSet.FieldRow[])s_BatchDS.Field.Select();                        
        }
        /// <summary>
        /// Copies the data a document holds under sourceDocType into its current type, section by
        /// section, matching header fields by name and detail columns by dataPropertyName. Values,
        /// marks, override flags, failed audits and keyer A and B arbitration values are carried
        /// over; passed audits are not recreated. Nothing happens when sourceDocType is empty or
        /// equals the current type. The dest-named tables and rows here belong to sourceDocType and
        /// are only read; the writes go to the current type's tables.
        /// </summary>
        public void CopyMappedFields(string sourceDocType, int docIndex, ConfigManager configManager)
        {
            string docType = GetDocType(docIndex);

            if (string.IsNullOrEmpty(sourceDocType) || sourceDocType.Equals(docType, StringComparison.InvariantCultureIgnoreCase))
                return;

            // Sections of the source type are visited as numbers 0 to count-1.
            int sectionCount = SectionCount(docIndex, sourceDocType);

            for (int i = 0; i < sectionCount; i++)
            {
                BatchDataSet.TableRow destSingleTable = BatchDS.GetTable(docIndex, sourceDocType, ConfigManager.TableTypeText(ConfigTableTypes.single), i);
                BatchDataSet.TableRow destTable = BatchDS.GetTable(docIndex, sourceDocType, ConfigManager.TableTypeText(ConfigTableTypes.table), i);

                if (destSingleTable != null)
                {
                    BatchDataSet.FieldRow[] destFieldRows = GetHeaderFields(docIndex, destSingleTable.Table_Id, i);
                    BatchDataSet.FieldRow[] thisFieldRows = GetHeaderFields(docIndex, i);

                    // The current type has no header table for this section yet, so it is synced
                    // with the config to create one before copying.
                    if (thisFieldRows == null)
                    {
                        SyncDocumentWithConfig(docIndex, docType, i, configManager);
                        thisFieldRows = GetHeaderFields(docIndex, i);
                    }

                    //Create dictionary for comparison; a header line keeps its name on its first (name) field
                    Dictionary<string, BatchDataSet.FieldRow> dict = new Dictionary<string, BatchDataSet.FieldRow>();
                    foreach (BatchDataSet.FieldRow field in thisFieldRows)
                    {
                        // Keys are lowercased so names match regardless of case, and the first
                        // field seen for a key wins.
                        if (!string.IsNullOrEmpty(field.LineRow.GetFieldRows()[0].DataPropertyName))
                        {
                            string key = field.LineRow.GetFieldRows()[0].DataPropertyName.ToLower();
                            if (!dict.ContainsKey(key))
                            {
                                dict.Add(key, field);
                            }
                        }
                    }

                    // Same map for the source rows, used to fetch audit rows and the _keyera and
                    // _keyerb arbitration lines by name.
                    Dictionary<string, BatchDataSet.FieldRow> destDict = new Dictionary<string, BatchDataSet.FieldRow>();
                    foreach (BatchDataSet.FieldRow field in destFieldRows)
                    {
                        if (!string.IsNullOrEmpty(field.LineRow.GetFieldRows()[0].DataPropertyName))
                        {
                            string key = field.LineRow.GetFieldRows()[0].DataPropertyName.ToLower();
                            if (!destDict.ContainsKey(key))
                            {
                                destDict.Add(key, field);
                            }   
                        }
                    }

                    //Go through fields and assign values
                    foreach (BatchDataSet.FieldRow field in destFieldRows)
                    {
                        // Source arbitration lines, with order 999, are not copied as fields;
                        // their values are applied through SetArbitrationFieldValue below.
                        if (field.LineRow.lineOrder != 999)
                        {
                            string key = field.LineRow.GetFieldRows()[0].DataPropertyName.ToLower();
                            if (dict.ContainsKey(key))
                            {
                                // Only value, override flag and mark are copied onto the existing
                                // target field; its line, column and keyer stay.
                                dict[key].Value = field.Value;
                                dict[key].overrideValidation = field.overrideValidation;
                                dict[key].markedState = field.markedState;
                                dict[key].AcceptChanges();

                                // Only the first source audit row decides: accepted leaves
                                // UNKNOWN, anything else gives FAIL.
                                var data = destDict[key].GetAuditRows();
                                var auditState = AuditState.UNKNOWN;
                                if (data != null)
                                {
                                    foreach (var row in data)
                                    {
                                        if (row.accepted)
                                        {
                                            break;
                                        }
                                        else
                                        {
                                            auditState = AuditState.FAIL;
                                            break;
                                        }
                                    }
                                }

                                // The lowercase forms match destDict's lowercase keys, while
                                // SetArbitrationFieldValue is given the name in its stored case.
                                // Example: Amount gives amount_keyera.
                                string arbFieldDataPropertyNameA = string.Format("{0}_KeyerA", field.LineRow.GetFieldRows()[0].DataPropertyName).ToLower();
                                string arbFieldDataPropertyNameB = string.Format("{0}_KeyerB", field.LineRow.GetFieldRows()[0].DataPropertyName).ToLower();
                                int fieldId = dict[key].Field_Id;
                                int tableId = dict[key].LineRow.Table_Id;

                                //remove existing audit
                                BatchDataSet.AuditRow[] auditRows = (BatchDataSet.AuditRow[])BatchDS.Audit.Select(string.Format("Field_Id = {0}", fieldId));
                                // Only the first existing audit of the target field is removed
                                // before the result is rebuilt.
                                if (auditRows != null && auditRows.Length > 0)
                                {
                                    BatchDS.Audit.RemoveAuditRow(auditRows[0]);
                                    BatchDS.AcceptChanges();
                                }

                                //now reconcile the audit
                                if (auditState == AuditState.FAIL)
                                {
                                    // A rebuilt audit is always a failure with an empty OldValue,
                                    // since this branch runs only for FAIL.
                                    BatchDataSet.AuditRow auditRow = BatchDS.Audit.NewAuditRow();
                                    auditRow.accepted = auditState == AuditState.PASS;
                                    auditRow.Field_Id = fieldId;
                                    auditRow.OldValue = string.Empty;
                                    BatchDS.Audit.AddAuditRow(auditRow);
                                    BatchDS.AcceptChanges();
                                }

                                if (destDict.ContainsKey(arbFieldDataPropertyNameA))
                                {
                                    string value2 = destDict[arbFieldDataPropertyNameA].Value;
                                    AdvancedControls.MarkedState mState = (AdvancedControls.MarkedState)Enum.Parse(typeof(AdvancedControls.MarkedState), destDict[arbFieldDataPropertyNameA].markedState, true);
                                    bool bOver = destDict[arbFieldDataPropertyNameA].overrideValidation;
                                    SetArbitrationFieldValue(value2, mState, bOver, fieldId, tableId, field.LineRow.GetFieldRows()[0].DataPropertyName, "A");
                                }

                                if (destDict.ContainsKey(arbFieldDataPropertyNameB))
                                {
                                    string value2 = destDict[arbFieldDataPropertyNameB].Value;
                                    AdvancedControls.MarkedState mState = (AdvancedControls.MarkedState)Enum.Parse(typeof(AdvancedControls.MarkedState), destDict[arbFieldDataPropertyNameB].markedState, true);
                                    bool bOver = destDict[arbFieldDataPropertyNameB].overrideValidation;
                                    SetArbitrationFieldValue(value2, mState, bOver, fieldId, tableId, field.LineRow.GetFieldRows()[0].DataPropertyName, "B");
                                }
                            }
                        }
                    }
                }

                if(destTable != null)
                {
                    // The target is the current type's detail table for the section; it must
                    // exist, as its Table_Id is read directly. All its lines are removed and
                    // rebuilt from the source lines.
                    int destTableId = GetTableRow(docIndex, docType, ConfigManager.TableTypeText(ConfigTableTypes.table), i).Table_Id;
                    BatchDataSet.ExpectedColumnRow[] expectedColumns = GetExpectedColumns(destTableId);
                    DeleteDataRowsFromTable(destTableId);

                    BatchDataSet.LineRow[] lines = destTable.GetLineRows();

                    for(int lineIndex = 0; lineIndex < lines.Length; lineIndex++)
                    {
                        // Source lines are fetched by orders 0 to n-1, so each order in that range
                        // must have a line, or indexing [0] throws.
                        BatchDataSet.LineRow line = (BatchDataSet.LineRow)BatchDS.Line.Select(string.Format("Table_Id={0} and lineOrder={1}", destTable.Table_Id, lineIndex))[0];
                        // Fields are read with the true flag, and the map is later searched for
                        // names like Qty_KeyerA for the arbitration step.
                        var detailFields = GetDetailFields(line.Line_Id, true);
                        Dictionary<string, BatchDataSet.FieldRow> dict = new Dictionary<string, BatchDataSet.FieldRow>();
                        foreach (BatchDataSet.FieldRow field in detailFields)
                        {                            
                            string key = field.ExpectedColumnRow.dataPropertyName;
                            if (!dict.ContainsKey(key))
                            {
                                dict.Add(key, field);
                            }
                        }
                        // The new target line takes the source line's order, so the line sequence
                        // is preserved.
                        int lineId = AddLine(destTableId, lineIndex);

                        // Target columns are filled by position and matched to source fields by
                        // dataPropertyName; a column with no source field gets an empty value and
                        // mark NONE. colIndex is passed on as the column index, so
                        // GetExpectedColumn(destTableId, colIndex) has to name the same column as
                        // expectedColumns[colIndex].
                        for (int colIndex = 0; colIndex < expectedColumns.Length; colIndex++)
                        {
                            BatchDataSet.ExpectedColumnRow column = expectedColumns[colIndex];
                            bool blnExists = dict.ContainsKey(column.dataPropertyName);
                            string value = blnExists ? dict[column.dataPropertyName].Value : string.Empty;
                            MarkedState markedState =  blnExists ? (MarkedState)Enum.Parse(typeof(MarkedState), dict[column.dataPropertyName].markedState, true) : MarkedState.NONE;
                            bool bOverride = blnExists ? dict[column.dataPropertyName].overrideValidation : false;
                            var data = blnExists ? dict[column.dataPropertyName].GetAuditRows() : null;
                            var auditState = AuditState.UNKNOWN;
                            if (data != null)
                            {
                                foreach (var row in data)
                                {
                                    if (row.accepted)
                                    {
                                        break;
                                    }
                                    else
                                    {
                                        auditState = AuditState.FAIL;
                                        break;
                                    }
                                }
                            }
                            
                            int fieldId = SetFieldValue(lineId, colIndex, destTableId, value, markedState, bOverride, auditState);

                            // Unlike the header branch, these names keep their case and the map's
                            // keys are the exact dataPropertyName, so matching here is
                            // case-sensitive.
                            string arbFieldDataPropertyNameA = string.Format("{0}_KeyerA", column.dataPropertyName);
                            string arbFieldDataPropertyNameB = string.Format("{0}_KeyerB", column.dataPropertyName);

                            //remove existing audit
                            BatchDataSet.AuditRow[] auditRows = (BatchDataSet.AuditRow[])BatchDS.Audit.Select(string.Format("Field_Id = {0}", fieldId));
                            if (auditRows != null && auditRows.Length > 0)
                            {
                                BatchDS.Audit.RemoveAuditRow(auditRows[0]);
                                BatchDS.AcceptChanges();
                            }
                            
                            //now reconcile the audit
                            if (auditState == AuditState.FAIL)
                            {
                                BatchDataSet.AuditRow auditRow = BatchDS.Audit.NewAuditRow();
                                auditRow.accepted = auditState == AuditState.PASS;
                                auditRow.Field_Id = fieldId;
                                auditRow.OldValue = string.Empty;
                                BatchDS.Audit.AddAuditRow(auditRow);
                                BatchDS.AcceptChanges();
                            }

                            if (dict.ContainsKey(arbFieldDataPropertyNameA))
                            {
                                string value2 = dict[arbFieldDataPropertyNameA].Value;
                                AdvancedControls.MarkedState mState = (AdvancedControls.MarkedState)Enum.Parse(typeof(AdvancedControls.MarkedState), dict[arbFieldDataPropertyNameA].markedState, true);
                                bool bOver = dict[arbFieldDataPropertyNameA].overrideValidation;
                                SetArbitrationFieldValue(value2, mState, bOver, fieldId, destTableId, column.dataPropertyName, "A");
                            }

                            if (dict.ContainsKey(arbFieldDataPropertyNameB))
                            {
                                string value2 = dict[arbFieldDataPropertyNameB].Value;
                                AdvancedControls.MarkedState mState = (AdvancedControls.MarkedState)Enum.Parse(typeof(AdvancedControls.MarkedState), dict[arbFieldDataPropertyNameB].markedState, true);
                                bool bOver = dict[arbFieldDataPropertyNameB].overrideValidation;
                                SetArbitrationFieldValue(value2, mState, bOver, fieldId, destTableId, column.dataPropertyName, "B");
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Appends a copy of one detail line to docType's detail table in the given section, with
        /// the same column matching, audit and arbitration handling as the detail part of
        /// CopyMappedFields. The source line is left in place. Example: copying into a section
        /// whose table holds orders 0 and 1 creates a line with order 2.
        /// </summary>
        public void CopyLineToSection(int docIndex, string docType, int lineId, int section)
        {
            int destTableId = GetTableRow(docIndex, docType, ConfigManager.TableTypeText(ConfigTableTypes.table), section).Table_Id;
            BatchDataSet.ExpectedColumnRow[] expectedColumns = GetExpectedColumns(destTableId);

            BatchDataSet.LineRow line = GetLineByLineId(lineId);

            var detailFields = GetDetailFields(line.Line_Id, true);
            Dictionary<string, BatchDataSet.FieldRow> dict = new Dictionary<string, BatchDataSet.FieldRow>();
            foreach (BatchDataSet.FieldRow field in detailFields)
            {
                string key = field.ExpectedColumnRow.dataPropertyName;
                if (!dict.ContainsKey(key))
                {
                    dict.Add(key, field);
                }
            }
            // AddLine with no index appends at the current line count.
            int destLineId = AddLine(destTableId);
            for (int colIndex = 0; colIndex < expectedColumns.Length; colIndex++)
            {
                BatchDataSet.ExpectedColumnRow column = expectedColumns[colIndex];
                bool blnExists = dict.ContainsKey(column.dataPropertyName);
                string value = blnExists ? dict[column.dataPropertyName].Value : string.Empty;
                MarkedState markedState = blnExists ? (MarkedState)Enum.Parse(typeof(MarkedState), dict[column.dataPropertyName].markedState, true) : MarkedState.NONE;
                bool bOverride = blnExists ? dict[column.dataPropertyName].overrideValidation : false;
                var data = blnExists ?  dict[column.dataPropertyName].GetAuditRows() : null;
                var auditState = AuditState.UNKNOWN;
                if(data != null)
                {
                    foreach (var row in data)
                    {
                        if (row.accepted)
                        {
                            break;
                        }
                        else
                        {
                            auditState = AuditState.FAIL;
                            break;
                        }
                    }
                }
                // As in CopyMappedFields, only a failed first audit is carried over, and the
                // arbitration values are attached to the new field through
                // SetArbitrationFieldValue.
                int fieldId = SetFieldValue(destLineId, colIndex, destTableId, value, markedState, bOverride, auditState);
                string arbFieldDataPropertyNameA = string.Format("{0}_KeyerA", column.dataPropertyName);
                string arbFieldDataPropertyNameB = string.Format("{0}_KeyerB", column.dataPropertyName);
                //remove existing audit
                BatchDataSet.AuditRow[] auditRows = (BatchDataSet.AuditRow[])BatchDS.Audit.Select(string.Format("Field_Id = {0}", fieldId));
                if (auditRows != null && auditRows.Length > 0)
                {
                    BatchDS.Audit.RemoveAuditRow(auditRows[0]);
                    BatchDS.AcceptChanges();
                }

                //now reconcile the audit
                if (auditState == AuditState.FAIL)
                {
                    BatchDataSet.AuditRow auditRow = BatchDS.Audit.NewAuditRow();
                    auditRow.accepted = auditState == AuditState.PASS;
                    auditRow.Field_Id = fieldId;
                    auditRow.OldValue = string.Empty;
                    BatchDS.Audit.AddAuditRow(auditRow);
                    BatchDS.AcceptChanges();
                }

                if (dict.ContainsKey(arbFieldDataPropertyNameA))
                {
                    string value2 = dict[arbFieldDataPropertyNameA].Value;
                    AdvancedControls.MarkedState mState = (AdvancedControls.MarkedState)Enum.Parse(typeof(AdvancedControls.MarkedState), dict[arbFieldDataPropertyNameA].markedState, true);
                    bool bOver = dict[arbFieldDataPropertyNameA].overrideValidation;
                    SetArbitrationFieldValue(value2, mState, bOver, fieldId, destTableId, column.dataPropertyName, "A");
                }
                
                if (dict.ContainsKey(arbFieldDataPropertyNameB))
                {
                    string value2 = dict[arbFieldDataPropertyNameB].Value;
                    AdvancedControls.MarkedState mState = (AdvancedControls.MarkedState)Enum.Parse(typeof(AdvancedControls.MarkedState), dict[arbFieldDataPropertyNameB].markedState, true);
                    bool bOver = dict[arbFieldDataPropertyNameB].overrideValidation;
                    SetArbitrationFieldValue(value2, mState, bOver, fieldId, destTableId, column.dataPropertyName, "B");
                }
            }
        }
    }
}
