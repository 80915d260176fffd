using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;
using System.Linq;

using KTDataManager;
using JalraBex;
using KeyingToolUtilities;
using AdornedViewerContainer;
using Interfaces;
using AdvancedControls;

namespace EnterData
{
    /// <summary>
    /// Database editor control that displays a document's header fields and 
    /// alows user to edit and save the fields
    /// </summary>
    public partial class DataEntryPane : UserControl
    {
        #region Loading Data Methods
        
        /// <summary>
        /// On document navigation, save these values to a dictionary which will be used to populate successor document's sticky or autoinc field with 
        /// sticky or autoinc values: 
        /// </summary>
        public void SaveStickyAndIncrementingValues()
        {
            // add a Dictionary at position currentDocIndex, if we've navigated to a document with currentDocIndex > current size of list
            // the newly created dictionary will then get populated with an autoinc or sticky value
            while (m_StickyValues.Count < this.ParentView.Batch.CurrentDocIndex + 1)
            {
                // Pads the list with empty dictionaries so that index CurrentDocIndex exists
                // before it is written below. Jumping from 2 entries to doc index 4 adds three
                // dictionaries, and the ones in between stay empty.
                this.m_StickyValues.Add(new Dictionary<string,string>());
            }
            
            // update the set of StickyValues for the current Record just exited
            for (int i = 0; i < this.dgHeaderFields.ColumnCount; i++)
            {
                int currentDocIndex = this.ParentView.Batch.CurrentDocIndex;
                string docType = this.ParentView.BatchData.GetDocType(currentDocIndex);
                
                // Returning here also skips the detail loop below, so a document with no doc type
                // saves no sticky or autoinc values at all.
                if (string.IsNullOrEmpty(docType)) // we bomb since there's no docType
                {
                    return;
                }
                
                bool isAutoincrementField = this.ParentView.ConfigData.GetSinglePropertyBool(docType, ConfigTableTypes.ConfigHeader, i,
                     ConfigRowTypes.FlagsRow, "autoIncrement");
                bool isStickyField = this.ParentView.ConfigData.GetSinglePropertyBool(docType, ConfigTableTypes.ConfigHeader, i,
                     ConfigRowTypes.FlagsRow, "sticky");
                
                if (isAutoincrementField || isStickyField) // either flag set. Once either is implemented, handle autoinc and sticky separately here. 
                {
                     // Reads the committed cell value first. The edited text is used only when the
                     // committed value is empty or not set.
                     string val = Convert.ToString(this.dgHeaderFields[i, 0].Value); 
                     if (val.Length == 0)
                     {
                        // either we have a favorite value in place of the usual cell value or we have a val residing in the cell's EditedFormattedValue 
                        val = this.dgHeaderFields[i, 0].EditedFormattedValue == null ? String.Empty : this.dgHeaderFields[i, 0].EditedFormattedValue.ToString();
                     }
                             
                     // Header entries are keyed by column position, for example "header3" for
                     // column 3. Later entries overwrite earlier ones for the same document.
                     this.m_StickyValues[this.ParentView.Batch.CurrentDocIndex]["header" + i.ToString()] =  val.ToString();
                }
            }
            
            foreach (DataGridViewColumn column in this.dgDetail.Columns)
            {
                int fieldSpecId = -1;
                // Only detail columns whose names parse as integers are treated as field spec ids.
                // Any other column is ignored here.
                if (int.TryParse(column.Name, out fieldSpecId))
                {
                    string docType = this.ParentView.BatchData.GetDocType(this.ParentView.Batch.CurrentDocIndex);
                    bool isAutoincrementField = this.ParentView.ConfigData.GetSinglePropertyBool(fieldSpecId, "autoIncrement");
                    bool isStickyField = this.ParentView.ConfigData.GetSinglePropertyBool(fieldSpecId, "sticky");
                    if (isAutoincrementField || isStickyField)
                    {
                        // The last grid row is the empty "new" row, so RowCount - 2 is the last
                        // keyed row. With 3 rows the value comes from row index 1. When only the
                        // new row exists, row is -1 and nothing is saved.
                        int row = this.dgDetail.RowCount - 2;
                        int col = column.Index;
                        if (row >= 0)
                        {
                            // note: repeated copying going on here: dgDetail.EditedFormattedValue is already a string. 
                            string val = this.dgDetail[col, row].EditedFormattedValue == null ? String.Empty : this.dgDetail[col, row].EditedFormattedValue.ToString();
                            // Detail entries are keyed by field spec id rather than column
                            // position, for example "detail42". This keeps them apart from header
                            // keys in the same dictionary.
                            this.m_StickyValues[this.ParentView.Batch.CurrentDocIndex]["detail" + fieldSpecId.ToString()] = val.ToString();
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Loads data into the grids and viewer from the current data reader.
        /// </summary>
        /// <returns>bool value</returns>
        public bool LoadData()
        {
            //Set cursor
            this.Cursor = Cursors.WaitCursor;
            //Set load data flag to true
            m_bInLoadData = true;
            // Stays false when the doc type has no entry fields or when loading throws. Only
            // PopulateGrids sets the result.
            bool bRet = false;
            try
            {
                // save the page size
                this.ParentView.BatchData.SetDocumentImageSize(this.ParentView.Batch.CurrentDocIndex, this.m_ViewerContainer.ImageViewer.ImageSize);

                string currentDoc = this.ParentView.BatchData.GetDocType(this.ParentView.Batch.CurrentDocIndex);
                string imageQuality = this.ParentView.BatchData.GetImageQuality(this.ParentView.Batch.CurrentDocIndex);

                // There needs to be an imageQuality on a document to pass to the viewer, otherwise we get a ton of red X's since the default has no files.
                // So if the quality is not yet set, set it to OK so that we get to the next step - which is setting the file path in the viewer.
                // No files won't get displayed, but user can at least correct the document.
                if ((imageQuality == null) || (imageQuality.Length == 0))
                {
                    // An empty or missing quality is shown to the viewer as "OK", but the stored
                    // document quality is not changed.
                    m_ViewerContainer.ImageQuality = "OK";
                }
                else
                {
                    m_ViewerContainer.ImageQuality = imageQuality;
                }

                // display the viewer if we are able.
                m_ViewerContainer.LoadSettings(ParentView.ConfigData);

                // Moved this up here so we show the image before potentially maximizing it.
                IMainForm mainForm = KeyingToolUtilities.MainForm.Instance;
                // A doc type with no entry fields disables and subdues both grids and skips
                // populating them.
                if (mainForm.DocTypeHasNoEntryFields(currentDoc))
                {
                    // disable the grids;
                    this.Enabled = false;
                    this.dgDetail.Enabled = false;
                    this.dgDetail.Subdued = true;
                    this.dgHeaderFields.Enabled = false;
                    this.dgHeaderFields.Subdued = true;
                }
                else
                {
                    // enable the grids;
                    this.Enabled = true;
                    this.dgDetail.Enabled = true;
                    this.dgDetail.Subdued = false;
                    this.dgHeaderFields.Enabled = true;
                    this.dgHeaderFields.Subdued = false;

                    // add the grid fields
                    bRet = PopulateGrids();

                    // Update the number of invalid Fields
                    GetNumInvalidFields();

                    // A negative m_page leaves the current section page unchanged.
                    if (m_page >= 0)
                        this.SectionPage = m_page;
                }
            }
            catch 
            {
                // Any exception from loading is swallowed here, and the method returns false. The
                // finally block still restores the cursor and clears the loading flag.
                Debug.Assert(false);
            }
            finally
            {
                // restore the cursor
                this.Cursor = Cursors.Default;
                m_bInLoadData = false;
            }
            return bRet;
        }

        /// <summary>
        /// This deletes all the records in the grids and then cleans 
        /// them up in memory using garbage collection.
        /// </summary>
        public void UnloadCurrentData()
        {
            this.dgDetail.Rows.Clear();
            this.dgDetail.Columns.Clear();
            this.dgHeaderFields.Rows.Clear();
            this.dgHeaderFields.Columns.Clear();
            this.ParentView.BatchData.AuditingList.Clear();
            // Forces a collection after the grid rows and columns have been released.
            GC.Collect();
        }
        #endregion

        #region Grid Order And Width Methods
        /// <summary>
        /// Reset the Display Index of the columns in the header to their inital
        /// value, their column index.
        /// Set the header column widths to 96.
        /// </summary>
        public void ResetHeaderColOrderAndWidths()
        {
            foreach (DataGridViewColumn column in this.dgHeaderFields.Columns)
            {
                // Restores the header column order to creation order. Column index 2 goes back to
                // display position 2.
                column.DisplayIndex = column.Index;
                column.Width = 96;
            }
            // Set the row headeer width
            dgHeaderFields_ColumnHeadersHeightChanged(this, null);
        }

        /// <summary>
        /// Read the layout data from the config file and apply it to the detail grid.
        /// If there is no layout data, default to 96 width and no reordering.
        /// </summary>
        public void SetDetailColOrderAndWidths()
        {
            string docType = this.ParentView.BatchData.GetDocType(this.ParentView.Batch.CurrentDocIndex);
            IMainForm mainForm = KeyingToolUtilities.MainForm.Instance;
            if (mainForm.DocTypeHasNoEntryFields(docType))
            {
                return;
            }

            // Load widths and order
            if ((this.ParentView as PreviousNextControl).AppSettings["ColumnWidths"] != null)
            {
                // Set column widths
                Dictionary<string, int> displayWidths = (this.ParentView as PreviousNextControl).AppSettings["ColumnWidths"] as Dictionary<string, int>;
                foreach (DataGridViewColumn column in this.dgDetail.Columns)
                {
                    // Use project + field name to get the width key
                    if (displayWidths.ContainsKey(this.ParentView.Batch.ProjectID + docType +  column.Name))
                    {
                        var width = displayWidths[this.ParentView.Batch.ProjectID + docType + column.Name];
                        // A stored width of zero or less is ignored, and the column keeps its
                        // current width.
                        if (width > 0)
                        {
                            column.Width = width;
                        }
                    }
                }
            }
            else
            {
                // Set column widths to the default defined in config
                for (int i = 0; i < this.dgDetail.Columns.Count; i++)
                {
                    string fieldWidth = m_parentView.ConfigData.GetSingleProperty(docType, ConfigTableTypes.ConfigDetail, i, ConfigRowTypes.PropertiesRow, "fieldwidth");
                    // Any fieldwidth other than SMALL, MEDIUM or LARGE falls back to 96, the same
                    // as MEDIUM.
                    switch (fieldWidth)
                    {
                        case "SMALL":
                            this.dgDetail.Columns[i].Width = 60;
                            break;
                        case "MEDIUM":
                            this.dgDetail.Columns[i].Width = 96;
                            break;
                        case "LARGE":
                            this.dgDetail.Columns[i].Width = 156;
                            break;
                        default:
                            this.dgDetail.Columns[i].Width = 96;
                            break;
                    }
                }
            }

            // Unhooks the handler while DisplayIndex is set in code, so applying a saved layout
            // does not fire the order-changed handler for every column. It is hooked again once
            // the order is applied.
            this.dgDetail.ColumnDisplayIndexChanged -= new DataGridViewColumnEventHandler(dgDetail_ColumnDisplayIndexChanged);
            if ((this.ParentView as PreviousNextControl).AppSettings["ColumnOrder"] != null)
            {
                // Set Column Order
                Dictionary<string, int> displayIndex = (this.ParentView as PreviousNextControl).AppSettings["ColumnOrder"] as Dictionary<string, int>;
                // Use a sortedlist to sort the display index 
                SortedList<int, string> sortedOrder = new SortedList<int, string>();
                foreach (DataGridViewColumn column in this.dgDetail.Columns)
                {
                    if (displayIndex.ContainsKey(this.ParentView.Batch.ProjectID + docType + column.Name))
                    {
                        int index = displayIndex[this.ParentView.Batch.ProjectID + docType + column.Name];
                        // The names are unique per project, type, and field
                        // The old names are unique per type and field
                        // The project component prevents getting orders from another document type
                        sortedOrder[index] = column.Name;
                    }
                }

                foreach (var index in sortedOrder.Keys)
                {
                    this.dgDetail.Columns[sortedOrder[index]].DisplayIndex = index;
                }
            }
            else
            {
                // Set Column Order
                foreach (DataGridViewColumn column in this.dgDetail.Columns)
                {
                    column.DisplayIndex = column.Index;
                }
            }
            
            // Re-subscribes on both branches, so every call leaves exactly the one subscription
            // that was removed above.
            this.dgDetail.ColumnDisplayIndexChanged += new DataGridViewColumnEventHandler(dgDetail_ColumnDisplayIndexChanged);

            // Set the row headeer width
            dgHeaderFields_ColumnHeadersHeightChanged(this, null);
        }

        /// <summary>
        /// Save the column order
        /// </summary>
        public void SaveColumnOrder()
        {
            this.SaveColumnOrder(null);
        }

        /// <summary>
        /// Save the column order
        /// </summary>
        /// <param name="column">The column whose width has been changed</param>
        public void SaveColumnOrder(DataGridViewColumn column)
        {
            string docType = this.ParentView.BatchData.GetDocType(this.ParentView.Batch.CurrentDocIndex);
            Dictionary<string, int> displayIndex = null;

            // Creates the order dictionary and stores it in the settings on first use, so the
            // writes below always go into the shared instance.
            if ((this.ParentView as PreviousNextControl).AppSettings["ColumnOrder"] == null)
            {
                displayIndex = new Dictionary<string, int>();
                (this.ParentView as PreviousNextControl).AppSettings["ColumnOrder"] = displayIndex;
            }
            else
            {
                displayIndex = (this.ParentView as PreviousNextControl).AppSettings["ColumnOrder"] as Dictionary<string, int>;
            }

            // With no column given, every detail column's current DisplayIndex is recorded.
            // Otherwise only that one column's entry is updated.
            if (column == null)
            {
                foreach (DataGridViewColumn col in this.dgDetail.Columns)
                {
                    if (displayIndex.ContainsKey(this.ParentView.Batch.ProjectID + docType + col.Name))
                    {
                        displayIndex[this.ParentView.Batch.ProjectID + docType + col.Name] = col.DisplayIndex;
                    }
                    else
                    {
                        // Uses the same project + doc type + name key that
                        // SetDetailColOrderAndWidths reads back.
                        displayIndex.Add(this.ParentView.Batch.ProjectID + docType + col.Name, col.DisplayIndex);
                    }
                }
            }
            else
            {
                if (displayIndex.ContainsKey(this.ParentView.Batch.ProjectID + docType + column.Name))
                {
                    displayIndex[this.ParentView.Batch.ProjectID + docType + column.Name] = column.DisplayIndex;
                }
                else
                {
                    displayIndex.Add(this.ParentView.Batch.ProjectID + docType + column.Name, column.DisplayIndex);
                }
            }

            (this.ParentView as PreviousNextControl).AppSettings.Save();
        }
        #endregion

        #region Public Properties and Methods
        /// <summary>
        /// Audit Accept Field Key
        /// </summary>
        public Keys AuditAcceptFieldKey
        {
            get { return this.m_auditAcceptFieldKey; }
            set
            {
                this.m_auditAcceptFieldKey = value;
                this.dgDetail.AuditAcceptFieldKey = value;
                this.dgHeaderFields.AuditAcceptFieldKey = value;
            }
        }

        /// <summary>
        /// Audit Reject Field Key
        /// </summary>
        public Keys AuditRejectFieldKey
        {
            get { return this.m_auditRejectFieldKey; }
            set 
            { 
                this.m_auditRejectFieldKey = value;
                this.dgDetail.AuditRejectFieldKey = value;
                this.dgHeaderFields.AuditRejectFieldKey = value;
            }
        }

        /// <summary>
        /// Audit Accept Row Key
        /// </summary>
        public Keys AuditAcceptRowKey
        {
            get { return this.m_auditAcceptRowKey; }
            set 
            { 
                this.m_auditAcceptRowKey = value;
                this.dgDetail.AuditAcceptRowKey = value;
                this.dgHeaderFields.AuditAcceptRowKey = value;
            }
        }
        #endregion

        #region Grid Event Handling
        public bool IsEditing
        {
            get { return this.m_bIsEditing; }
            set { this.m_bIsEditing = value; }
        }
        public bool IsOnLastRow
        {
            get
            {
                if (this.dgDetail.CurrentRow != null)
                {
                    // The empty "new" row counts as the last row here.
                    return this.dgDetail.CurrentRow.Index == this.dgDetail.RowCount - 1;
                }
                return false;
            }
        }

        /// <summary>
        /// This is the helper function that removes a row from the form, the dataset
        /// and the grid.
        /// </summary>
        /// <param name="row">row to remove.</param>
        private void DeleteRow(int row)
        {
            // The line id must be looked up while the row still exists, because removing the row
            // renumbers the rows below it.
            int dataLineId = GetLineIdForOrder(row, ConfigTableTypes.ConfigDetail, m_section);
            this.ParentView.BatchData.DeleteDetailRow(this.DetailTableId, row, dataLineId);
            this.dgDetail.Rows.RemoveAt(row);
        }

        private void CopyCellAbove(int col, int row)
        {
            //Check if row is first row
            if (row > 0)
            {
                // Converts a "new" row into a user row first, so an empty row is still left below
                // it after the copy.
                AddNewRow();
                AdvancedEntryCell thisCell = this.dgDetail[col, row] as AdvancedEntryCell;

                // Ends an active edit before writing, so the editing control's text does not later
                // overwrite the copied value.
                if (thisCell.IsInEditMode)
                {
                    thisCell.DataGridView.EndEdit();
                }

                AdvancedEntryCell aboveCell = this.dgDetail.Rows[row - 1].Cells[col] as AdvancedEntryCell;
                // Value, validation state and marked state are copied together, so a blank or
                // illegible mark carries over with the value.
                thisCell.Value = aboveCell.Value;
                thisCell.CellState = aboveCell.CellState;
                thisCell.MarkedState = aboveCell.MarkedState;
                this.StoreCellData(thisCell);
                this.CurrentGridView.Refresh();
            }
        }

        /// <summary>
        /// Stores the celld data in the batch data object
        /// This is done because the API no longer passes cell values,
        /// and we need a way to keep the values in the cell when it is
        /// destroyed. 
        /// </summary>
        /// <param name="cell">the cell to save</param>
        private void StoreCellData(AdvancedEntryCell cell)
        {
            int dataLineId = -1;
            int tableId = -1;
            int fieldID = -1;
            if (cell.DataGridView == this.dgDetail)
            {
                dataLineId = GetLineIdForOrder(cell.RowIndex, ConfigTableTypes.ConfigDetail, m_section);
                tableId = this.DetailTableId;
                // In the detail grid the row selects the line and the column index is the field.
                // In the header grid each column is its own line, and the field is always 1.
                fieldID = cell.ColumnIndex;
            }
            else if (cell.DataGridView == this.dgHeaderFields)
            {
                dataLineId = GetLineIdForOrder(cell.ColumnIndex, ConfigTableTypes.ConfigHeader, m_section);
                tableId = this.HeaderTableId;
                fieldID = 1;
            }

            // When no detail line has been added for a blank field, we need to add one to capture this info.
            if (dataLineId < 0)
            {
                // Creates the data line on demand when the cell has none yet, for example a field
                // marked blank before anything was keyed.
                dataLineId = this.ParentView.BatchData.AddLine(tableId, cell.RowIndex);
            }
            string value = cell.Value == null ? String.Empty : cell.Value.ToString();

            // The cell is reported as modified only when its state is Valid. None, invalid and
            // other states are stored as unmodified.
            bool modified = cell.CellState == ValidationState.Valid;
            int fieldId = this.ParentView.BatchData.SetFieldValue(dataLineId, fieldID, tableId,
                value, cell.MarkedState, modified, cell.CellAuditState);
            // Keeps the id returned by the store on the cell, so later saves refer to the same
            // field.
            cell.FieldID = fieldId;
        }

        /// <summary>
        /// This helper function actually does most of the work of updating the frame title
        /// </summary>
        /// <param name="adgv">the grid</param>
        void ProcessCurrentCellChanged(AdvancedDataGridView adgv)
        {
            if (adgv.CurrentCell != null)
            {
                //Draw the rectangle border
                DrawCurrentFocusRectangle();
                //Display help text for the cell in the status bar
                string toolTipText = adgv.CurrentCell.ToolTipText;
                m_statusMessage.ForeColor = Color.Red;
                // The default text and color should only apply to empty cells.
                // With the blue validation, this keeps the "duplicate value" message from being in effect for duplicated
                // empty text. It also suppresses error messages like number validation errors for empty cells.
                if (string.IsNullOrEmpty(toolTipText) && string.IsNullOrEmpty((string)adgv.CurrentCell.Value))
                {
                    toolTipText = EnterData.Properties.Resources.DefaultStatusMessage;
                    m_statusMessage.ForeColor = Color.Black;
                }
                m_statusMessage.Text = toolTipText;
            }
        }

        /// <summary>
        /// This is a helper function for dgDetail_CurrentCellDirtyStateChanged.
        /// It checks if the current detail row is a new row, and adds a new empty row
        /// below it if necessary.
        /// </summary>
        private void AddNewRow()
        {
            DataGridViewRow currentRow = this.dgDetail.CurrentRow;
            //Add a new empty row when the current row is still tagged as "new"
            if (currentRow.Tag != null && currentRow.Tag.ToString().Equals("new", StringComparison.InvariantCultureIgnoreCase))
            {
                foreach (DataGridViewCell cell in currentRow.Cells)
                {
                    SetCellFocusRectangle(cell);
                }

                // Retagging before AddEmptyDetailRow means a second call on the same row adds no
                // further rows.
                currentRow.Tag = "userRow";

                // Set the row number for the new row
                currentRow.HeaderCell.Value = (currentRow.Index + 1).ToString();

                // Add the empty row
                AddEmptyDetailRow();

            }
        }
        
        /// <summary>
        /// Adapted this to use different edit maps depending upon the current datagrid
        /// the latter so we can use it to distinguish a pre-existing edit within the head from  
        /// one in the detail; (that would not happen in the context of one document but could
        /// for sections across two.) 
        /// </summary>
        /// <param name="cell">the changed cell</param>
        private void UpdateEditMap(DataGridViewCell cell)
        {
            string docKey = this.ParentView.Batch.CurrentDocIndex.ToString();
            if (!m_docEditMap.ContainsKey(docKey))
            {
                // add doc to edit list
                m_docEditMap.Add(docKey, true);
            }

            // form up string for recording edits
            string recordKeyHeader = String.Empty;
            if (cell.DataGridView == this.dgHeaderFields)
            {
                // Header edits share a single record key per document and section, for example
                // "3.0.Header.1".
                recordKeyHeader = string.Format("{0}.{1}.{2}.{3}", docKey, m_section, "Header", "1");
            }
            else if (cell.DataGridView == this.dgDetail)
            {
                // Detail record keys include the row index, for example "3.0.Detail.5". Field keys
                // then add the column header text, for example "3.0.Detail.5.Amount".
                recordKeyHeader = string.Format("{0}.{1}.{2}.{3}", docKey, m_section, "Detail", cell.RowIndex);
            }
            
            if (!m_recordEditMap.ContainsKey(recordKeyHeader))
            {
                // add record to edit list
                m_recordEditMap.Add(recordKeyHeader, true);
            }

            string fieldKey = recordKeyHeader;
            if (cell.DataGridView == this.dgHeaderFields)
            {
                fieldKey += "." + (this.dgHeaderFields.Columns[cell.ColumnIndex].HeaderText);
            }
            else if (cell.DataGridView == this.dgDetail)
            {
                fieldKey += "." + (this.dgDetail.Columns[cell.ColumnIndex].HeaderText);
            }
            
            if (!m_fieldEditMap.ContainsKey(fieldKey))
            {
                // add field to edit list
                m_fieldEditMap.Add(fieldKey, true);
            }
            // The counts are the numbers of distinct keys. Editing the same field repeatedly
            // counts once per document, record and field.
            this.ParentView.Batch.DocsEdited = m_docEditMap.Count;
            this.ParentView.Batch.RecsEdited = m_recordEditMap.Count;
            this.ParentView.Batch.FieldsEdited = m_fieldEditMap.Count;
        }

        /// <summary>
        /// Copy the cell above to the current cell.
        /// </summary>
        public void CopyCellAbove()
        {
            this.CopyCellAbove(this.CurrentGridView.CurrentCellAddress.X, this.CurrentGridView.CurrentCellAddress.Y);
        }
        /// <summary>
        /// Copy the cell's value and clear the cell's value
        /// </summary>
        public void Cut()
        {
            // get the current cell address
            DataGridViewCell currentCell = this.CurrentFocusedCell();
            if (currentCell == null)
            {
                return;
            }
            //Check for the editing control
            if (currentCell.IsInEditMode)
            {
                // In edit mode the editing control performs the cut itself. The clipboard is set
                // only when some text was removed.
                string text = (currentCell.DataGridView.EditingControl as AdvancedGridEditingControl).Cut();
                // Copy the text
                if (!string.IsNullOrEmpty(text))
                {
                    Clipboard.SetText(text);
                }
            }
            //When no editing control just use the cell value
            else
            {
                // Outside edit mode the whole cell value is copied and then cleared. An empty cell
                // leaves both the clipboard and the cell unchanged.
                string text = (string)currentCell.EditedFormattedValue;
                if (!string.IsNullOrEmpty(text))
                {
                    Clipboard.SetText(text);
                    // clear the value
                    currentCell.Value = string.Empty;
                }
            }
        }

        /// <summary>
        /// Copy the cell's value to the clipboard
        /// </summary>
        public void Copy()
        {
            // get the current cell address
            DataGridViewCell currentCell = this.CurrentFocusedCell();
            if (currentCell == null)
            {
                return;
            }
            //Check for the editing control
            if (currentCell.IsInEditMode)
            {
                AdvancedGridEditingControl control = currentCell.DataGridView.EditingControl as AdvancedGridEditingControl;

                // Only the selected text is copied in edit mode, not the full cell contents.
                if (!string.IsNullOrEmpty(control.SelectedText))
                {
                    // Copy the text
                    Clipboard.SetText(control.SelectedText);
                }
            }
            //When no editing control just use the cell value
            else
            {
                // Copy the text
                string text = (string)currentCell.EditedFormattedValue;
                if (!string.IsNullOrEmpty(text))
                {
                    Clipboard.SetText(text);
                }
            }
        }

        /// <summary>
        /// Paste the text on the clipboard to the current cell
        /// It handles both in place editing and out of cell editing
        /// </summary>
        public void Paste()
        {
            // get the current cell address
            DataGridViewCell currentCell = this.CurrentFocusedCell();
            if (currentCell == null)
            {
                return;
            }

            // make sure there's text on the clipboard.
            if (Clipboard.ContainsText())
            {
                //Check for the editing control
                if (currentCell.IsInEditMode)
                {
                    (currentCell.DataGridView.EditingControl as AdvancedGridEditingControl).Paste(Clipboard.GetText());
                }
                //When no editing control just use the cell value
                else
                {
                    // Outside edit mode the clipboard text replaces the whole cell value.
                    currentCell.Value = Clipboard.GetText();
                }

                // Validation runs after either kind of paste, so pasted text gets the same checks
                // as typed text.
                DoCellValidation(currentCell as AdvancedEntryCell);
            }
        }

        public void ClearRecord()
        {
            DataGridViewCell currentCell = this.CurrentGridView.CurrentCell;

            // Every cell in the row is cleared, validated and saved one at a time. The cast
            // assumes all cells in the row are AdvancedEntryCell.
            foreach (AdvancedEntryCell cell in currentCell.OwningRow.Cells)
            {
                cell.MarkedState = MarkedState.NONE;
                cell.Value = string.Empty;
                cell.CellState = ValidationState.None;
                DoCellValidation(cell);
                this.StoreCellData(cell);
            }

            if (currentCell.DataGridView != null)
            {
                currentCell.DataGridView.Refresh();
            }

            // Recounts invalid fields after clearing, because cleared cells may no longer be
            // invalid.
            GetNumInvalidFields();
        }

        /// <summary>
        /// clears the current cell and the data therein.
        /// </summary>
        public void ClearCurrentCell()
        {
            AdvancedEntryCell currentCell = this.CurrentGridView.CurrentCell as AdvancedEntryCell;
            
            currentCell.MarkedState = MarkedState.NONE;
            currentCell.Value = string.Empty;
            currentCell.CellState = ValidationState.None;
            
            this.DoCellValidation(currentCell);
            this.StoreCellData(currentCell);
            
            if (currentCell.DataGridView != null)
            {
                currentCell.DataGridView.Refresh();
            }

            GetNumInvalidFields(); 
        }
        
        /// <summary>
        /// Mark the current cell as spaces, text, illegible or flag if 
        /// the marktype equals the current marked state.
        /// If the bMarkWholeRow flag is true, it marks the whole row.
        /// 
        /// Note:  This can also mark cells as spaces or revert things back.
        /// 
        /// </summary>
        /// <param name="markType">mark type</param>
        /// <param name="bMarkWholeRow">true if entire row should receive the markType.</param>
        public void MarkCellOrRow(MarkedState markType, bool bMarkWholeRow)
        {

            DataGridViewCell cell = CurrentFocusedCell();

            // The one-time illegible prompt shows only when the cell is not already illegible, the
            // FirstIllegible setting is still true, and the batch is a full keying batch.
            if (markType == MarkedState.ILLEGIBLE && cell != null && (cell as AdvancedEntryCell).MarkedState != MarkedState.ILLEGIBLE
                && (bool)(this.ParentView as PreviousNextControl).AppSettings["FirstIllegible"]
                && this.ParentView.Batch.KeyType == KeyType.Full) //first time marking illegible, only in keying batch
            {
                (this.ParentView as PreviousNextControl).AppSettings["FirstIllegible"] = false;
                (this.ParentView as PreviousNextControl).AppSettings.Save();
                // The setting is cleared and saved before the dialog is shown. Because of that,
                // the prompt never appears again, even if the user answers No.
                string sbMessage = String.Format(EnterData.Properties.Resources.IllegibleHelp, "\r\n\r\n");
                DialogResult dialogResult = MessageBox.Show(this, sbMessage, EnterData.Properties.Resources.IllegibleNote, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dialogResult != DialogResult.Yes)// if clicked "no"
                {
                    return; //stop processing
                }
            }
            // Add a row if we are in the details grid
            if (cell != null && cell.DataGridView == dgDetail)
            {
                // Marking a cell in the "new" detail row first turns it into a user row and adds
                // the next empty row.
                this.AddNewRow();
            }

            if (cell != null && cell.IsInEditMode)
            {
                cell.DataGridView.EndEdit();
            }
            // get the current cell/row
            DataGridViewCell[] selectedCells = null;
            if (cell != null)
            {
                if (!bMarkWholeRow)
                {
                    // Marks every selected cell when there is a selection. Otherwise only the
                    // focused cell is marked.
                    if (cell.DataGridView.SelectedCells != null && cell.DataGridView.SelectedCells.Count > 0)
                    {
                        selectedCells = new DataGridViewCell[cell.DataGridView.SelectedCells.Count];
                        cell.DataGridView.SelectedCells.CopyTo(selectedCells, 0);
                    }
                    else
                    {
                        selectedCells = new DataGridViewCell[1];
                        selectedCells[0] = cell;
                    }
                }
                else
                {
                    // Marking a whole row ignores the selection and takes every cell of the
                    // focused cell's row.
                    selectedCells = new DataGridViewCell[cell.OwningRow.Cells.Count];
                    cell.OwningRow.Cells.CopyTo(selectedCells, 0);
                }
            }

            // Figure out if all or any of the selected cells are marked.
            // When all are marked it toggles, if only some are marked it sets all of them 
            // to the markType
            MarkedState newMarkedState = MarkedState.NONE;
            if (selectedCells != null && selectedCells.Length != 0 && selectedCells[0] is AdvancedEntryCell)
            {
                bool anyMarked = false;
                bool anyNotMarked = false;
                bool noneMarked = true;
                foreach (DataGridViewCell cell2 in selectedCells)
                {
                    if (cell2 is AdvancedEntryCell)
                    {
                        if (((AdvancedEntryCell)cell2).MarkedState == markType)
                        {
                            anyMarked = true;
                            noneMarked = false;
                        }
                        else
                        {
                            anyNotMarked = true;
                        }
                    }
                }
                // If every selected cell already has markType, the marks are removed. If none or
                // only some have it, all cells get markType. For example, two of three marked
                // illegible means all three become illegible.
                bool some = anyMarked && anyNotMarked;
                bool invert = some || noneMarked;

                newMarkedState = invert ? markType : MarkedState.NONE;
            
 				// Now mark all the cells
                foreach (DataGridViewCell cell2 in selectedCells)
                {
                    if (cell2 != null && cell2 is AdvancedEntryCell)
                    {
                        // Rows still tagged as "new" are future rows and do not get marked.
                        if (cell2.OwningRow.Tag != null && cell2.OwningRow.Tag.ToString().Equals("new", StringComparison.InvariantCultureIgnoreCase))
                        {
                            // The "new" placeholder row is never marked or saved.
                            continue;
                        }
                        
                        // The original value is captured before the cell is cleared, so review
                        // mode can record what was there before the mark.
                        string cellValToBeKept = ((cell2 as AdvancedEntryCell).CellOriginalValue == null)? (String.Empty) : ((cell2 as AdvancedEntryCell).CellOriginalValue.ToString());
                        (cell2 as AdvancedEntryCell).MarkedState = newMarkedState;

                        // Set the ignore value changed flag if we made a MarkedState != None
                        if (newMarkedState == MarkedState.Spaces)
                        {
                            // This does not trigger CellValueChanged which means we skip the duplicates check
                            if (!string.Empty.Equals(cell2.Value))
                            {
                                if (cell2.DataGridView == this.dgDetail)
                                {
                                    // This sets the ignore flag so the value change below is not
                                    // handled as a normal edit.
                                    this.m_bIgnoreDetailCellValueChanged = true;
                                }
                                else
                                {
                                    this.m_bIgnoreHeaderCellValueChanged = true;
                                }
                            }
                        }
                        
                        if (newMarkedState != MarkedState.NONE)
						{
                            // This does not trigger CellValueChanged which means we skip the duplicates check
                            if (!string.Empty.Equals(cell2.Value))
                            {
                                if (cell2.DataGridView == this.dgDetail)
                                {
                                    this.m_bIgnoreDetailCellValueChanged = true;
                                }
                                else
                                {
                                    this.m_bIgnoreHeaderCellValueChanged = true;
                                }
                            }
                        
                            (cell2 as AdvancedEntryCell).CellState = ValidationState.None;
                            // Any mark other than None clears the value and resets the validation
                            // state to None.
                            cell2.Value = string.Empty;
                        }
                        else if (cell2 != cell) // we do this to avoid validating the same value twice, which would double the count of invalids. 
                        {
                            // need to re-validate the cell.
                            if (cell2.DataGridView == this.dgDetail)
                            {
                                    this.ValidateDetailCell(cell2.ColumnIndex, cell2.RowIndex);
                            }
                            else if (cell2.DataGridView == this.dgHeaderFields)
                            {
                                    this.ValidateHeaderCell(cell2.ColumnIndex, cell2.RowIndex);
                            }
                        }
						
                        // Save the cell data
                        int dataLineId = -1;
                        int dataTableId = -1;
                        int columnOrder = -1;
                        ConfigTableTypes tableType = ConfigTableTypes.ConfigField; // means nothing yet...
                        
                        if (cell2.DataGridView == this.dgDetail)
                        {
                            dataLineId = GetLineIdForOrder(cell2.RowIndex, ConfigTableTypes.ConfigDetail, m_section);
                            dataTableId = this.DetailTableId;
                            columnOrder = cell2.ColumnIndex;
                            tableType = ConfigTableTypes.ConfigDetail;

                        }
                        else if (cell2.DataGridView == this.dgHeaderFields)
                        {
                            dataLineId = GetLineIdForOrder(cell2.ColumnIndex, ConfigTableTypes.ConfigHeader, m_section);
                            dataTableId = this.HeaderTableId;
                            // Header fields always use column order 1, matching StoreCellData.
                            columnOrder = 1;
                            tableType = ConfigTableTypes.ConfigHeader;
                        }

                        // When no detail line has been added for a blank field, we need to add one to capture this info.
                        if (dataLineId < 0)
                        {
                            dataLineId = this.ParentView.BatchData.AddLine(dataTableId, cell2.RowIndex);
                        }
                        
                        string value = cell2.Value == null ? string.Empty : cell2.Value.ToString();
                        bool modified = (cell2 as AdvancedEntryCell).CellState == ValidationState.Valid;

                        int fieldId = this.ParentView.BatchData.SetFieldValue(dataLineId, columnOrder,
                            dataTableId, value, newMarkedState, modified, (cell2 as AdvancedEntryCell).CellAuditState);
                        (cell2 as AdvancedEntryCell).FieldID = fieldId;
                        // In review mode the mark resets the audit state and records the change
                        // from the original value to an empty value.
                        if (this.ReviewMode && cell2 is AdvancedEntryCell)
                        {
                            (cell2 as AdvancedEntryCell).CellAuditState = AuditState.None;
                            SaveDifferences(cell2 as AdvancedEntryCell,
                                new VirtualAdvancedEntryCell(cellValToBeKept,
                                    ValidationState.None, MarkedState.NONE),
                                new VirtualAdvancedEntryCell(String.Empty, ValidationState.None, MarkedState.NONE), tableType);
                        }
                        // Marked cells count as edits in the document, record and field totals.
                        UpdateEditMap(cell2);
                    }
                }

                // Now navigate to the Next Row/Next field
                if (bMarkWholeRow)
                {
                    // After marking a whole detail row, focus moves to the next row. After marking
                    // a header row, the detail grid is only activated.
                    if (cell.DataGridView == this.dgDetail)
                    {
                        this.AutoNavigateToNextRow(cell);
                    }
                    else
                    {
                        this.ActiveControl = this.dgDetail; // No movement, just make this active.
                    }
                }
                else
                {
                    // After marking a single cell or selection, focus moves on from the focused
                    // cell.
                    AutoNavigateToNextField(cell);
                }

                if (cell.DataGridView != null)
                {
                    cell.DataGridView.Refresh();
                }
            }

            // Be sure menu is corrcetly updated.
            SetMenuToggleStates();
        }

        public bool IsGridEditing()
        {
            bool edit = false;
            if (this.CurrentGridView.CurrentCell != null)
            {
                edit = this.CurrentGridView.CurrentCell.IsInEditMode;
            }
            return edit;
        }
        #endregion
    }
}
