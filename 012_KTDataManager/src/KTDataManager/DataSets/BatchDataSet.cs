using System;
using System.Collections.Generic;

namespace KTDataManager.DataSets {
    
    
    /// <summary>
    /// Lookups over the batch data. A batch holds its Documents; each Document holds one
    /// DocumentType per form type it was keyed as, each DocumentType its "single" and "table"
    /// Tables per section, each Table its ExpectedColumns and Lines, and each Line its Fields.
    /// Document indexes are 1-based positions in the Document table.
    /// </summary>
    public partial class BatchDataSet {

        /// <summary>
        /// Returns the document at the 1-based index, or null when there is none.
        /// </summary>
        public BatchDataSet.DocumentRow GetDocumentRow(int documentIndex) {
            if (documentIndex < 1 || documentIndex > this.Document.Count) {
                return null;
            }

            return this.Document[documentIndex - 1];
        }

        /// <summary>
        /// Returns the documents whose current type is documentType.
        /// </summary>
        public BatchDataSet.DocumentRow[] GetDocumentRows(string documentType) {
            return (BatchDataSet.DocumentRow[])this.Document.Select(string.Format("currentType = '{0}'", Quote(documentType)));
        }

        public BatchDataSet.DocumentTypeRow GetDocumentTypeRow(int documentIndex, string documentType) {
            return GetDocumentTypeRow(documentIndex, documentType, false);
        }

        /// <summary>
        /// Returns the document's row for documentType. With bCreate a missing row is added;
        /// otherwise it is null, as it is for a document index that does not exist.
        /// </summary>
        public BatchDataSet.DocumentTypeRow GetDocumentTypeRow(int documentIndex, string documentType, bool bCreate) {
            BatchDataSet.DocumentRow docRow = GetDocumentRow(documentIndex);
            if (docRow == null) {
                return null;
            }

            BatchDataSet.DocumentTypeRow[] rows = (BatchDataSet.DocumentTypeRow[])this.DocumentType.Select(string.Format("Document_Id = {0} and name = '{1}'", docRow.Document_Id, Quote(documentType)));
            if (rows.Length > 0) {
                return rows[0];
            }

            if (!bCreate) {
                return null;
            }

            BatchDataSet.DocumentTypeRow docTypeRow = this.DocumentType.NewDocumentTypeRow();
            docTypeRow.name = documentType;
            docTypeRow.DocumentRow = docRow;
            this.DocumentType.AddDocumentTypeRow(docTypeRow);

            return docTypeRow;
        }

        /// <summary>
        /// Returns the document type rows named documentType across all documents.
        /// </summary>
        public List<BatchDataSet.DocumentTypeRow> GetDocumentTypeRowList(string documentType) {
            return new List<BatchDataSet.DocumentTypeRow>((BatchDataSet.DocumentTypeRow[])this.DocumentType.Select(string.Format("name = '{0}'", Quote(documentType))));
        }

        public BatchDataSet.TableRow AddTableRow(BatchDataSet.DocumentTypeRow docTypeRow, string type, int section) {
            BatchDataSet.TableRow tableRow = this.Table.NewTableRow();
            tableRow.type = type;
            tableRow.section = section;
            tableRow.DocumentTypeRow = docTypeRow;
            this.Table.AddTableRow(tableRow);

            return tableRow;
        }

        public BatchDataSet.TableRow GetTable(int tableId) {
            BatchDataSet.TableRow[] rows = (BatchDataSet.TableRow[])this.Table.Select(string.Format("Table_Id = {0}", tableId));
            if (rows.Length > 0) {
                return rows[0];
            }

            return null;
        }

        /// <summary>
        /// Returns the table of the given type and section, or null when there is none.
        /// </summary>
        public BatchDataSet.TableRow GetTable(int documentIndex, string documentType, string tableType, int section) {
            return GetTable(documentIndex, documentType, tableType, section, false);
        }

        /// <summary>
        /// With bCreate a missing table is added when the document has a row for documentType.
        /// </summary>
        public BatchDataSet.TableRow GetTable(int documentIndex, string documentType, string tableType, int section, bool bCreate) {
            BatchDataSet.DocumentTypeRow docTypeRow = GetDocumentTypeRow(documentIndex, documentType);
            if (docTypeRow == null) {
                return null;
            }

            BatchDataSet.TableRow[] rows = (BatchDataSet.TableRow[])this.Table.Select(string.Format("DocumentType_Id = {0} and type = '{1}' and section = {2}", docTypeRow.DocumentType_Id, Quote(tableType), section));
            if (rows.Length > 0) {
                return rows[0];
            }

            if (!bCreate) {
                return null;
            }

            return AddTableRow(docTypeRow, tableType, section);
        }

        /// <summary>
        /// Returns all tables of the document's row for documentType, every section and type.
        /// </summary>
        public List<BatchDataSet.TableRow> GetTableRowListForDocument(int documentIndex, string documentType) {
            List<BatchDataSet.TableRow> tableRows = new List<BatchDataSet.TableRow>();
            BatchDataSet.DocumentTypeRow docTypeRow = GetDocumentTypeRow(documentIndex, documentType);
            if (docTypeRow != null) {
                tableRows.AddRange((BatchDataSet.TableRow[])this.Table.Select(string.Format("DocumentType_Id = {0}", docTypeRow.DocumentType_Id), "section ASC"));
            }

            return tableRows;
        }

        /// <summary>
        /// Returns the table's expected columns in column order, so arbitration columns (999)
        /// come last.
        /// </summary>
        public BatchDataSet.ExpectedColumnRow[] GetExpectedColumns(int tableId) {
            return (BatchDataSet.ExpectedColumnRow[])this.ExpectedColumn.Select(string.Format("Table_Id = {0}", tableId), "columnOrder ASC");
        }

        public BatchDataSet.ExpectedColumnRow GetExpectedColumn(int tableId, int columnIndex) {
            return GetExpectedColumns(tableId)[columnIndex];
        }

        /// <summary>
        /// Returns the expected column of the document's current type that stands for the config
        /// column refConfigColumnId, or null.
        /// </summary>
        public BatchDataSet.ExpectedColumnRow GetExpectedColumnByRefConfigColumnId(int documentIndex, string tableType, int section, int refConfigColumnId) {
            BatchDataSet.DocumentRow docRow = GetDocumentRow(documentIndex);
            if (docRow == null) {
                return null;
            }

            BatchDataSet.TableRow tableRow = GetTable(documentIndex, docRow.currentType, tableType, section, false);
            if (tableRow == null) {
                return null;
            }

            BatchDataSet.ExpectedColumnRow[] rows = (BatchDataSet.ExpectedColumnRow[])this.ExpectedColumn.Select(string.Format("Table_Id = {0} and refConfigColumnId = {1}", tableRow.Table_Id, refConfigColumnId));
            if (rows.Length > 0) {
                return rows[0];
            }

            return null;
        }

        /// <summary>
        /// Returns the config column id behind an expected column, or -1.
        /// </summary>
        public int GetConfigRowId(int expectedColumnId) {
            BatchDataSet.ExpectedColumnRow[] rows = (BatchDataSet.ExpectedColumnRow[])this.ExpectedColumn.Select(string.Format("id = {0}", expectedColumnId));
            if (rows.Length > 0) {
                return rows[0].refConfigColumnId;
            }

            return -1;
        }

        public BatchDataSet.LineRow[] GetLines(int tableId) {
            return (BatchDataSet.LineRow[])this.Line.Select(string.Format("Table_Id = {0}", tableId));
        }

        public BatchDataSet.LineRow GetLine(int lineId) {
            BatchDataSet.LineRow[] rows = (BatchDataSet.LineRow[])this.Line.Select(string.Format("Line_Id = {0}", lineId));
            if (rows.Length > 0) {
                return rows[0];
            }

            return null;
        }

        public bool TryGetLine(int tableId, int lineOrder, out BatchDataSet.LineRow lineRow) {
            BatchDataSet.LineRow[] rows = (BatchDataSet.LineRow[])this.Line.Select(string.Format("Table_Id = {0} and lineOrder = {1}", tableId, lineOrder));
            if (rows.Length > 0) {
                lineRow = rows[0];
                return true;
            }

            lineRow = null;
            return false;
        }

        /// <summary>
        /// Returns the lines of every section of one table type for the document's current type,
        /// section by section in lineOrder.
        /// </summary>
        public List<BatchDataSet.LineRow> GetLineRowList(int documentId, string tableType) {
            return GetLineRowList(documentId, tableType, -1);
        }

        /// <summary>
        /// Returns the lines of one table type and section (all sections for -1) for the
        /// document's current type, in lineOrder.
        /// </summary>
        public List<BatchDataSet.LineRow> GetLineRowList(int documentId, string tableType, int section) {
            List<BatchDataSet.LineRow> lineRows = new List<BatchDataSet.LineRow>();

            BatchDataSet.DocumentRow[] docRows = (BatchDataSet.DocumentRow[])this.Document.Select(string.Format("Document_Id = {0}", documentId));
            if (docRows.Length == 0) {
                return lineRows;
            }

            BatchDataSet.DocumentTypeRow[] docTypeRows = (BatchDataSet.DocumentTypeRow[])this.DocumentType.Select(string.Format("Document_Id = {0} and name = '{1}'", documentId, Quote(docRows[0].currentType)));
            if (docTypeRows.Length == 0) {
                return lineRows;
            }

            string filter = string.Format("DocumentType_Id = {0} and type = '{1}'", docTypeRows[0].DocumentType_Id, Quote(tableType));
            if (section >= 0) {
                filter += string.Format(" and section = {0}", section);
            }

            foreach (BatchDataSet.TableRow tableRow in this.Table.Select(filter, "section ASC")) {
                lineRows.AddRange((BatchDataSet.LineRow[])this.Line.Select(string.Format("Table_Id = {0}", tableRow.Table_Id), "lineOrder ASC"));
            }

            return lineRows;
        }

        /// <summary>
        /// Returns the lines of one table type across all documents whose current type is
        /// documentType, document by document.
        /// </summary>
        public List<BatchDataSet.LineRow> GetLineRowList(string documentType, string tableType) {
            List<BatchDataSet.LineRow> lineRows = new List<BatchDataSet.LineRow>();
            foreach (BatchDataSet.DocumentRow docRow in GetDocumentRows(documentType)) {
                lineRows.AddRange(GetLineRowList(docRow.Document_Id, tableType));
            }

            return lineRows;
        }

        /// <summary>
        /// Like GetLineRowList(documentType, tableType), limited to lines marked for audit.
        /// </summary>
        public List<BatchDataSet.LineRow> GetAuditLineRowList(string documentType, string tableType) {
            return GetLineRowList(documentType, tableType).FindAll(lineRow => lineRow.audit);
        }

        /// <summary>
        /// Returns the line's field for the expected column, or null.
        /// </summary>
        public BatchDataSet.FieldRow GetField(int lineId, int expectedColumnId) {
            BatchDataSet.FieldRow[] rows = (BatchDataSet.FieldRow[])this.Field.Select(string.Format("Line_Id = {0} and refExpectedColumnId = {1}", lineId, expectedColumnId));
            if (rows.Length > 0) {
                return rows[0];
            }

            return null;
        }

        public bool TryGetField(int fieldId, out BatchDataSet.FieldRow fieldRow) {
            BatchDataSet.FieldRow[] rows = (BatchDataSet.FieldRow[])this.Field.Select(string.Format("Field_Id = {0}", fieldId));
            if (rows.Length > 0) {
                fieldRow = rows[0];
                return true;
            }

            fieldRow = null;
            return false;
        }

        /// <summary>
        /// Returns the line's field whose expected column stands for the config column, or null.
        /// </summary>
        public BatchDataSet.FieldRow GetField_ByConfigRowId(int lineId, int configRowId) {
            foreach (BatchDataSet.FieldRow fieldRow in GetFieldList(lineId)) {
                if (fieldRow.ExpectedColumnRow != null && fieldRow.ExpectedColumnRow.refConfigColumnId == configRowId) {
                    return fieldRow;
                }
            }

            return null;
        }

        public List<BatchDataSet.FieldRow> GetFieldList(int lineId) {
            return GetFieldList(lineId, false);
        }

        /// <summary>
        /// Returns the line's fields; arbitration fields (columnOrder 999) only with bGetArbFields.
        /// </summary>
        public List<BatchDataSet.FieldRow> GetFieldList(int lineId, bool bGetArbFields) {
            List<BatchDataSet.FieldRow> fieldRows = new List<BatchDataSet.FieldRow>();
            foreach (BatchDataSet.FieldRow fieldRow in this.Field.Select(string.Format("Line_Id = {0}", lineId))) {
                if (bGetArbFields || fieldRow.ExpectedColumnRow == null || fieldRow.ExpectedColumnRow.columnOrder != 999) {
                    fieldRows.Add(fieldRow);
                }
            }

            return fieldRows;
        }

        public List<BatchDataSet.FieldRow> GetHeaderFieldList(int documentId, int tableId) {
            return GetHeaderFieldList(GetTable(tableId));
        }

        public List<BatchDataSet.FieldRow> GetHeaderFieldList(int documentId, int tableId, int section) {
            return GetHeaderFieldList(GetTable(tableId));
        }

        /// <summary>
        /// Returns the value fields of a single table: every field after the first (the name
        /// field) of each line, in lineOrder. Null for a missing table.
        /// </summary>
        public List<BatchDataSet.FieldRow> GetHeaderFieldList(BatchDataSet.TableRow tableRow) {
            if (tableRow == null) {
                return null;
            }

            List<BatchDataSet.FieldRow> fieldRows = new List<BatchDataSet.FieldRow>();
            foreach (BatchDataSet.LineRow lineRow in this.Line.Select(string.Format("Table_Id = {0}", tableRow.Table_Id), "lineOrder ASC")) {
                BatchDataSet.FieldRow[] fields = lineRow.GetFieldRows();
                for (int i = 1; i < fields.Length; i++) {
                    fieldRows.Add(fields[i]);
                }
            }

            return fieldRows;
        }

        /// <summary>
        /// Returns the name field (the first field) of each line of a single table, in lineOrder.
        /// </summary>
        public List<BatchDataSet.FieldRow> GetHeaderNameList(int documentId, int tableId) {
            List<BatchDataSet.FieldRow> fieldRows = new List<BatchDataSet.FieldRow>();
            foreach (BatchDataSet.LineRow lineRow in this.Line.Select(string.Format("Table_Id = {0}", tableId), "lineOrder ASC")) {
                BatchDataSet.FieldRow[] fields = lineRow.GetFieldRows();
                if (fields.Length > 0) {
                    fieldRows.Add(fields[0]);
                }
            }

            return fieldRows;
        }

        public BatchDataSet.CoordsRow GetCoordsRow(int fieldId) {
            BatchDataSet.CoordsRow[] rows = (BatchDataSet.CoordsRow[])this.Coords.Select(string.Format("Field_Id = {0}", fieldId));
            if (rows.Length > 0) {
                return rows[0];
            }

            return null;
        }

        public BatchDataSet.AuditRow GetAuditRow(int fieldId) {
            BatchDataSet.AuditRow[] rows = (BatchDataSet.AuditRow[])this.Audit.Select(string.Format("Field_Id = {0}", fieldId));
            if (rows.Length > 0) {
                return rows[0];
            }

            return null;
        }

        /// <summary>
        /// Removes every audit row of the field.
        /// </summary>
        public void DeleteAuditRow(int fieldId) {
            foreach (BatchDataSet.AuditRow auditRow in this.Audit.Select(string.Format("Field_Id = {0}", fieldId))) {
                this.Audit.RemoveAuditRow(auditRow);
            }
        }

        /// <summary>
        /// Removes the coordinates of every field of the document, under all its document types.
        /// </summary>
        public void DeleteAllCoordsOnDocument(int documentIndex) {
            BatchDataSet.DocumentRow docRow = GetDocumentRow(documentIndex);
            if (docRow == null) {
                return;
            }

            foreach (BatchDataSet.DocumentTypeRow docTypeRow in this.DocumentType.Select(string.Format("Document_Id = {0}", docRow.Document_Id))) {
                foreach (BatchDataSet.TableRow tableRow in this.Table.Select(string.Format("DocumentType_Id = {0}", docTypeRow.DocumentType_Id))) {
                    foreach (BatchDataSet.LineRow lineRow in tableRow.GetLineRows()) {
                        foreach (BatchDataSet.FieldRow fieldRow in lineRow.GetFieldRows()) {
                            foreach (BatchDataSet.CoordsRow coordsRow in fieldRow.GetCoordsRows()) {
                                this.Coords.RemoveCoordsRow(coordsRow);
                            }
                        }
                    }
                }
            }
        }

        public BatchDataSet.ArbitrationPairRow[] GetArbitrationPairs(int documentId) {
            return (BatchDataSet.ArbitrationPairRow[])this.ArbitrationPair.Select(string.Format("Document_Id = {0}", documentId));
        }

        /// <summary>
        /// Doubles single quotes for a filter literal; null becomes empty.
        /// </summary>
        private static string Quote(string value) {
            return (value ?? string.Empty).Replace("'", "''");
        }
    }
}
