/*
 * Builds and keeps up a document's data-entry grids: a one-row header grid and a multi-row detail
 * grid. Their columns come from configuration rows and their cells come from the batch data for
 * the current document and section. PopulateGrids drives a load. It clears both grids and syncs
 * the document with configuration, then adds columns through AddColumnsToDataGrid and fills the
 * header and detail cells. It carries sticky or auto-incremented header values forward through
 * GetStickyValue, appends a blank detail row with AddEmptyDetailRow, and finally validates every
 * cell and restores the column layout. Flags such as m_bIgnoreDetailCellValueChanged,
 * m_bIgnoreHeaderCellValueChanged and m_bIsAddingEmptyRow are raised around these programmatic
 * writes to the grids. SaveDifferences compares a cell's stored value with the first-entry or
 * review value and the second-entry value, and records arbitration data and audit state in the
 * batch.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using AdvancedControls;
using AdornedViewerContainer;
using EnterData.Properties;
using FieldAdjuster;
using Interfaces;
using KeyingToolUtilities;
using JalraBex;
using KTDataManager;
using KTDataManager.DataSets;

namespace EnterData
{
    public partial class DataEntryPane : UserControl
    {
        /// <summary>
        /// Configuration and batch data are asked for detail rows with DetailTableProps and for
        /// header rows with HeaderTable.
        /// </summary>
        private const ConfigTableTypes DetailsTable = ConfigTableTypes.DetailTableProps;
        private const ConfigTableTypes HeadersTable = ConfigTableTypes.HeaderTable;

      #region member variables
        private bool m_ReviewMode;
        /// <summary>
        /// Holds one dictionary per document position, keyed by "header" plus a header column
        /// index, and GetStickyValue reads it backward from the current document. It starts null,
        /// so it has to be assigned through StickyValues before GetStickyValue runs, because that
        /// method reads Count on it.
        /// </summary>
        private List<Dictionary<string, string>> m_StickyValues = null;
        private bool m_bIsAddingEmptyRow;
        private bool m_bInLoadData;
        /// <summary>
        /// Raised before each programmatic write to a detail cell in PopulateGrids and
        /// AddEmptyDetailRow. m_bIgnoreHeaderCellValueChanged does the same for header cells.
        /// </summary>
        private bool m_bIgnoreDetailCellValueChanged;
        private bool m_bIgnoreHeaderCellValueChanged;
        private bool m_bIsEditing;
        private bool m_bRowIsMoving = false;
        private ViewerContainerControl m_ViewerContainer;
        private FieldAdjusterClass m_fieldAdjuster;
        private bool m_bUserAdjustedImagePosition = false;
        private bool m_bUserAdjustedNewRowRect = false;
        private bool m_bZoomRectVisible = false;
        private bool m_bUserRectVisible = false;
        /// <summary>
        /// These points are passed to FieldAdjusterClass. While the list is empty,
        /// InitializeFieldAdjuster builds no adjuster.
        /// </summary>
        private List<Point> m_actualPoints = new List<Point>();
        private Validator m_validator = null;
        private int m_lastKnownErrorCount = 0;
        private IViewControl m_parentView;
        private bool m_bCtrlKeyDown = false;
        private bool m_bAltKeyDown = false;
        private bool m_bUseAutocomplete = false;
        private ToolStripStatusLabel m_statusMessage = null;
        private AdvancedDataGridView m_currentGridView;
        private bool inSizeChange;
      #endregion

        private IContainer components;
        private ToolStripContainer toolStripContainer1;
        private HeaderKeyingToolStrip headerKeyingToolStrip;
        private GridKeyingToolStrip gridKeyingToolStrip;
        private Panel panel1;
        private AdvancedDataGridView dgHeaderFields;
        private AdvancedDataGridView dgDetail;
        private System.Timers.Timer timerHideRects;

        /// <summary>
        /// Passed to GetDisplayList when rows are loaded. In SaveDifferences it turns a case where
        /// only the second entry differs into no arbitration type instead of type A.
        /// </summary>
        public bool ReviewMode
        {
            get { return m_ReviewMode; } 
            set { m_ReviewMode = value; }
        }

        /// <summary>
        /// Records how a keyed cell differs from the first-entry or review value
        /// (aCellOrReviewCell) and from the second-entry value (bCell). The outcome sets the
        /// field's ArbType and may flag or unflag the cell's audit state. Values are compared after
        /// trimming, then removing all whitespace and all dots, with case ignored, so "1 234.50"
        /// and "123450" count as equal.
        /// </summary>
        private void SaveDifferences(AdvancedEntryCell cell, VirtualAdvancedEntryCell aCellOrReviewCell, VirtualAdvancedEntryCell bCell, ConfigTableTypes tableType)
        {
            var field = ParentView.BatchData.GetField(cell.FieldID);
            var table = field.LineRow.TableRow;
            var index = cell.RowIndex.ToString();
            var dataProperty = field.ExpectedColumnRow.dataPropertyName;
            if (tableType == ConfigTableTypes.HeaderTable)
            {
                // For header tables the property name comes from the first field row of the
                // field's line, not from the expected column row.
                dataProperty = field.LineRow.GetFieldRows()[0].DataPropertyName;
            }
            // Both earlier arbitration entries are removed before comparing, so a side that now
            // matches leaves no stale value behind.
            ParentView.BatchData.RemoveArbitrationFieldValue(table.Table_Id, field.Field_Id, dataProperty, "A");
            ParentView.BatchData.RemoveArbitrationFieldValue(table.Table_Id, field.Field_Id, dataProperty, "B");

            
            // Save differences
            var sAValue = aCellOrReviewCell.Value == null ? string.Empty : aCellOrReviewCell.Value.Trim();
            // The pattern \s* deletes every whitespace character, not just the ends, and \.* then
            // deletes every dot. For example " 12. 5 " trims to "12. 5", then becomes "12.5", then
            // "125".
            sAValue = Regex.Replace(sAValue, @"\s*", "");
            sAValue = Regex.Replace(sAValue, @"\.*", "");
            var sBValue = bCell.Value == null ? string.Empty : bCell.Value.Trim();
            sBValue = Regex.Replace(sBValue, @"\s*", "");
            sBValue = Regex.Replace(sBValue, @"\.*", "");
            var sOrigValue = cell.Value == null ? string.Empty : cell.Value.ToString().Trim();
            sOrigValue = Regex.Replace(sOrigValue, @"\s*", "");
            sOrigValue = Regex.Replace(sOrigValue, @"\.*", "");

            bool bAMatches = true;
            // A value is stored only on a mismatch. It is the raw, unnormalised A value, together
            // with its marked state and whether the cell is in warning state.
            if (!sOrigValue.Equals(sAValue, StringComparison.InvariantCultureIgnoreCase))
            {
                var strAVal = aCellOrReviewCell.Value == null ? string.Empty : aCellOrReviewCell.Value;
                ParentView.BatchData.SetArbitrationFieldValue(strAVal, aCellOrReviewCell.MarkedState, aCellOrReviewCell.CellState == ValidationState.Warning, cell.FieldID, table.Table_Id, dataProperty, "A");
                bAMatches = false;
            }

            var bBMatches = true;
            // Review keying has no second entry, so B starts as not matching and is reconsidered
            // only in the review check below.
            if (ParentView.Batch.KeyType != KeyType.Review)
            {
                if (!sOrigValue.Equals(sBValue, StringComparison.InvariantCultureIgnoreCase))
                {
                    var strBVal = bCell.Value == null ? string.Empty : bCell.Value;
                    ParentView.BatchData.SetArbitrationFieldValue(strBVal, bCell.MarkedState, bCell.CellState == ValidationState.Warning, cell.FieldID, table.Table_Id, dataProperty, "B");
                    bBMatches = false;
                }
            }
            else
            {
                bBMatches = false;
            }

            // In review mode, when the first entry matches, a blank initial value or a marked cell counts as a match.
            if (ParentView.Batch.KeyType == KeyType.Review && bAMatches)
            {
                if (string.IsNullOrEmpty(sOrigValue) || cell.MarkedState != MarkedState.NONE)
                {
                    bBMatches = true;
                }                
            }

            var sArbitrationType = string.Empty;
            var auditState = AuditState.None;
            // A differs and B matches gives "B". A matches and B differs gives "A", or no type in
            // review mode. Both differing gives "C" and flags the cell. When both match the type
            // stays empty. For example, with original "100", A "100" and B "10.0", B also
            // normalises to "100", so no type is set.
            if (!bAMatches || !bBMatches)
            {
                if (!bAMatches && bBMatches)
                {
                    sArbitrationType = "B";
                }
                else if (bAMatches && !bBMatches)
                {
                    if (m_ReviewMode)
                    {
                        sArbitrationType = "";
                    }
                    else
                    {
                        sArbitrationType = "A";
                    }
                }
                else
                {
                    sArbitrationType = "C";
                    auditState = AuditState.Flagged;
                }
            }

            // A flag from this comparison is always written. Otherwise a cell that was already
            // flagged is reset to None, and any other audit state, such as Pending, is left as it
            // is.
            if (auditState == AuditState.Flagged || (auditState == AuditState.None && cell.CellAuditState == AuditState.Flagged))
            {
                cell.CellAuditState = auditState;
            }

            var strReviewVal = aCellOrReviewCell.Value == null ? string.Empty : aCellOrReviewCell.Value;
            // The normalised original value, with spaces and dots removed, is what is passed as
            // the last argument here.
            ParentView.BatchData.SetFieldReviewData(cell.CellAuditState, strReviewVal, cell.FieldID, sOrigValue);

            // AcceptChanges runs on both branches to commit the new ArbType. An empty type is
            // stored as null.
            if (!string.IsNullOrEmpty(sArbitrationType))
            {
                field.ArbType = sArbitrationType;
                field.AcceptChanges();
            }
            else
            {
                field.ArbType = null;
                field.AcceptChanges();
            }
        }

        /// <summary>
        /// Setting the section passes the new value to the header and detail tables in the batch
        /// data. This happens only when the previous section value is non-negative, and only for
        /// table ids that are non-negative. The stored field is updated in every case.
        /// </summary>
        public int Section
        {
            get { return m_section; }
            set 
            {
                if (m_section >= 0)
                {
                    if (HeaderTableId >= 0)
                    {
                        ParentView.BatchData.SetTableSection(HeaderTableId, value);
                    }
                    if (DetailTableId >= 0)
                    {
                        ParentView.BatchData.SetTableSection(DetailTableId, value);
                    }
                }
                m_section = value; 
            }
        }

        public List<Dictionary<string, string>> StickyValues
        {
            get { return m_StickyValues; }
            set { m_StickyValues = value; }
        }

        /// <summary>
        /// Adds one column per config row id, in the list's order. The column type is chosen from
        /// the row's dataType property, with 0 used when the property is absent. The header text
        /// and tooltip also come from the config row.
        /// </summary>
        private void AddColumnsToDataGrid(DataGridView dataGrid, List<int> ids)
        {
            foreach (var id in ids)
            {
                var newCol = GetDataGridViewColumn(ParentView.ConfigData.GetSingleProperty(id, "dataType", 0));
                newCol.DataPropertyName = ParentView.ConfigData.GetDataPropertyName(id);
                newCol.HeaderText = ParentView.ConfigData.GetConfigRowAttribute<string>(id, "headerText", "");
                newCol.Name = id.ToString(); //Keep the config row ID for each column

                var tooltip = ParentView.ConfigData.GetConfigRowAttribute<string>(id, "ToolTip", "");
                newCol.ToolTipText = tooltip;
                
                // Add context help
                string sContextHelp = ParentView.ConfigData.GetConfigRowAttribute<string>(id, "ContextHelp", "");
                // Context help is stored HTML-decoded in the column's Tag, so "&lt;b&gt;" becomes
                // "<b>".
                newCol.Tag = System.Web.HttpUtility.HtmlDecode(sContextHelp);

                dataGrid.Columns.Add(newCol);
            }
        }

        /// <summary>
        /// For each detail row tagged "userRow", lowers the ImageRow of that row's cells by one. It
        /// then lowers ImageRow again for every row whose header number parses above newRowIndex.
        /// newRowIndex stays 0 throughout, so every row headed "1" or higher is lowered, and that
        /// includes the userRow itself.
        /// </summary>
        private void ReorderDetailRowHeaderNumbers()
        {
            var newRowIndex = 0;
            if (dgDetail.Rows.Count > 0 && dgDetail.Columns.Count > 0)
            {
                foreach (DataGridViewRow dgvr in dgDetail.Rows)
                {
                    var tag = dgvr.Tag;
                    if (tag != null && tag.ToString().Equals("userRow"))
                    {
                        DecrementAllCellImageRows(dgvr);
                        //Now decrement any rows after this one, which should have a higher HeaderCell value
                        foreach (DataGridViewRow rowToDecrement in dgDetail.Rows)
                        {
                            if (Int32.Parse(rowToDecrement.HeaderCell.Value.ToString()) > newRowIndex)
                            {
                                DecrementAllCellImageRows(rowToDecrement);
                            }
                        }
                    } 
                }                
            }            
        }

        /// <summary>
        /// Lowers ImageRow by one on every cell of the row. The foreach casts each cell to
        /// AdvancedEntryCell, so any other cell type throws an InvalidCastException.
        /// </summary>
        private void DecrementAllCellImageRows(DataGridViewRow dgvr)
        {
            foreach (AdvancedEntryCell cell in dgvr.Cells)
            {
                cell.ImageRow--;
            }
        }

        /// <summary>
        /// Searches the sticky dictionaries from position CurrentDocIndex - 1 down to 0 and returns
        /// the first hit, so the nearest earlier entry wins. For example, CurrentDocIndex 3 with
        /// three dictionaries checks positions 2, 1 and then 0. Returns "" when no dictionary has
        /// the key or when the list has fewer entries than CurrentDocIndex.
        /// </summary>
        private string GetStickyValue(string key)
        {
            var returnValue = "";
            if (m_StickyValues.Count >= ParentView.Batch.CurrentDocIndex)
            {
                for (var stickyValueCurrentIndex = ParentView.Batch.CurrentDocIndex - 1; stickyValueCurrentIndex >= 0; stickyValueCurrentIndex--)
                {
                    if (m_StickyValues[stickyValueCurrentIndex].ContainsKey(key))
                    {
                        returnValue = m_StickyValues[stickyValueCurrentIndex][key];
                        break; //We got it, we're done
                    }
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Stores a column width in the application settings under ProjectID, document type and
        /// column name joined with no separator, so "7", "INV" and "12" give the key "7INV12". The
        /// dictionary is created on first use, and the settings are saved on every call.
        /// </summary>
        private void SaveColumnWidth(string sDocType, DataGridViewColumn col)
        {
            if (((KeyingToolUtilities.PreviousNextControl)ParentView).AppSettings["ColumnWidths"] == null)
            {
                ((KeyingToolUtilities.PreviousNextControl)ParentView).AppSettings["ColumnWidths"] = new Dictionary<string, int>();
            }
            // If ColumnWidths holds something other than this dictionary type, no width is stored,
            // but the settings are still saved.
            if (((KeyingToolUtilities.PreviousNextControl)ParentView).AppSettings["ColumnWidths"] is Dictionary<string, int> colWidths)
            {
                if (colWidths.ContainsKey(ParentView.Batch.ProjectID + sDocType + col.Name))
                {
                    colWidths[ParentView.Batch.ProjectID + sDocType + col.Name] = col.Width;
                }
                else
                {
                    colWidths.Add(ParentView.Batch.ProjectID + sDocType + col.Name, col.Width);
                }
            }
            ((KeyingToolUtilities.PreviousNextControl)ParentView).AppSettings.Save();
        }

        /// <summary>
        /// Rebuilds both grids for the current document and section. The header grid gets a single
        /// row with one cell per header display line, in order. The detail grid gets one row per
        /// detail display line, then a blank new row. After that the field adjuster is set up and
        /// every cell is validated, and the saved column order and widths are applied.
        /// </summary>
        private bool PopulateGrids()
        {
            var docNum = ParentView.Batch.CurrentDocIndex;
            var sDocType = ParentView.BatchData.GetDocType(ParentView.Batch.CurrentDocIndex);
            var bHasDetails = false;
            dgDetail.GridEditMode = GridEditMode.NoMenus;
            dgHeaderFields.GridEditMode = GridEditMode.NoMenus;
            dgHeaderFields.Rows.Clear();
            dgHeaderFields.Columns.Clear();
            dgDetail.Rows.Clear();
            dgDetail.Columns.Clear();
            DeleteNewRow();
            ParentView.BatchData.SyncDocumentWithConfig(ParentView.Batch.CurrentDocIndex, sDocType, m_section, ParentView.ConfigData);

            var headerIds = ParentView.ConfigData.GetConfigRowIds(sDocType, HeadersTable, ConfigRowTypes.ColumnProps);

            // When there are no header columns, the header grid is hidden and the detail grid is
            // docked to fill the pane.
            if (headerIds != null && headerIds.Count > 0)
            {
                AddColumnsToDataGrid(dgHeaderFields, headerIds);
                dgDetail.Dock = DockStyle.None;
                dgHeaderFields.Visible = true;
            }
            else
            {
                m_bHasHeaderFields = false;
                dgHeaderFields.Visible = false;
                dgDetail.Dock = DockStyle.Fill;
            }
            
            var detailIds = ParentView.ConfigData.GetConfigRowIds(sDocType, DetailsTable, ConfigRowTypes.RowProps);
            AddColumnsToDataGrid(dgDetail, detailIds);

            //Now add rows
            var headerLineId = -1; //This will be set to the header line Id if the header has an index line
            // headerLineId is filled by GetDisplayList and is passed as the third argument when a
            // missing header field is created below.
            var headerLines = ParentView.BatchData.GetDisplayList(ParentView.Batch.CurrentDocIndex, HeadersTable, m_ViewerContainer.ImageViewer.ImageSize.Width, m_ViewerContainer.ImageViewer.ImageSize.Height, m_section, ReviewMode, out headerLineId);

            if (m_bHasHeaderFields)
            {
                dgHeaderFields.RowHeadersVisible = false;
                if (headerLines.Count > 0)
                {
                    bHasDetails = false;
                    m_bIgnoreHeaderCellValueChanged = true;
                    // The header grid always gets exactly one row, whose row header shows the
                    // Header resource text in bold.
                    var headerRowIndex = dgHeaderFields.Rows.Add();
                    var iheaderRow = dgHeaderFields.Rows[headerRowIndex];
                    iheaderRow.HeaderCell.Value = Resources.Header;
                    iheaderRow.HeaderCell.Style.Font = new Font(dgHeaderFields.Font.FontFamily, ParentView.OptionsForm.FontSize, FontStyle.Bold);

                    var colNum = 0;
                    // Each display line fills the next column of the header row. Lines with a
                    // negative key are skipped and do not advance colNum.
                    foreach (var keyValuePair in headerLines)
                    {
                        var headerFieldValues = keyValuePair.Value; //Each in a separate cell in the grid
                        var headerLineIdx = keyValuePair.Key;   //This line Id
                        if (headerLineIdx >= 0)
                        {
                            var headerIds1 = ParentView.ConfigData.GetConfigRowIds(sDocType, HeadersTable, ConfigRowTypes.ColumnProps);

                            if (iheaderRow.Cells[colNum] is AdvancedEntryCell)
                            {
                                //Properties of each cell in a row
                                var headerFieldVal0 = headerFieldValues[0];
                                // The second FieldData of each line supplies the header value and
                                // its states. A negative FieldId means no field exists yet, so one
                                // is created for column 1 with audit state Pending, and its
                                // returned id is linked to the cell.
                                var headerFieldVal1 = headerFieldValues[1];
                                var headerFieldId = headerFieldVal1.FieldId;
                                if (headerFieldVal1.FieldId < 0)
                                {
                                    headerFieldId = ParentView.BatchData.SetFieldValue(headerLineIdx, 1, headerLineId, headerFieldVal1.Value, MarkedState.NONE, false, AuditState.Pending);
                                }

                                //Only re-validate the current document when we're in auditing mode
                                if (ParentView.Batch.KeyType == KeyType.Review && (docNum < ParentView.BatchData.GetHighestViewedDocIndex(true) && (headerFieldVal1.CurrentAuditState == AuditState.Pending)))
                                {
                                    // This resets the FieldData object itself, so the cell below
                                    // receives None instead of Pending.
                                    headerFieldVal1.CurrentAuditState = AuditState.None;
                                }

                                ((AdvancedEntryCell)iheaderRow.Cells[colNum]).CellState = headerFieldVal1.CurrentValidationState;
                                ((AdvancedEntryCell)iheaderRow.Cells[colNum]).CellAuditState = headerFieldVal1.CurrentAuditState;
                                ((AdvancedEntryCell)iheaderRow.Cells[colNum]).MarkedState = headerFieldVal1.MarkedState;
                                ((AdvancedEntryCell)iheaderRow.Cells[colNum]).FocusRectangle = headerFieldVal1.FocusRect;
                                ((AdvancedEntryCell)iheaderRow.Cells[colNum]).FieldID = headerFieldId;
                                ((AdvancedEntryCell)iheaderRow.Cells[colNum]).ColID = headerFieldVal1.ColumnId;
                                ((AdvancedEntryCell)iheaderRow.Cells[colNum]).ImageRow = m_section;
                                ((AdvancedEntryCell)iheaderRow.Cells[colNum]).ImageCol = colNum;

                                // An original value that differs from the current value, ignoring
                                // case, becomes the cell's tooltip. When there is no original
                                // value, the current value is used as the original.
                                var txt = headerFieldVal1.Value;
                                //if we have the original value from SSD
                                if (!String.IsNullOrEmpty(headerFieldVal1.OriginalValue))
                                {
                                    ((AdvancedEntryCell)iheaderRow.Cells[colNum]).CellOriginalValue = headerFieldVal1.OriginalValue;
                                    if (!String.Equals(headerFieldVal1.OriginalValue, headerFieldVal1.Value, StringComparison.InvariantCultureIgnoreCase))
                                    {
                                        iheaderRow.Cells[colNum].ToolTipText = headerFieldVal1.OriginalValue;
                                    }
                                }
                                else
                                {
                                    ((AdvancedEntryCell)iheaderRow.Cells[colNum]).CellOriginalValue = headerFieldVal1.Value;
                                }
                                // The flag is raised again right before each write, so every value
                                // set while loading is covered, not just the first one.
                                m_bIgnoreHeaderCellValueChanged = true;
                                iheaderRow.Cells[colNum].Value = txt;
                            }
                            colNum++;
                        }
                    }

                    // Carrying values forward happens only when CurrentDocIndex is above 1.
                    if (ParentView.Batch.CurrentDocIndex > 1)
                    {
                        // Copy the sticky values from the batch data object
                        foreach (DataGridViewColumn col in dgHeaderFields.Columns)
                        {
                            // Both flags are looked up by the column's grid position. When both
                            // are set, sticky takes precedence.
                            var autoIncr = ParentView.ConfigData.GetSinglePropertyBool(sDocType, ConfigTableTypes.HeaderTable, col.Index, ConfigRowTypes.ColumnProps, "autoIncrement");
                            var sticky = ParentView.ConfigData.GetSinglePropertyBool(sDocType, ConfigTableTypes.HeaderTable, col.Index, ConfigRowTypes.ColumnProps, "sticky");
                            var bLocked = false;
                            // A cell in warning state, or with any mark, counts as locked and
                            // never receives a carried value.
                            if (dgHeaderFields[col.Index, 0] is AdvancedEntryCell)
                            {
                                var ecHeader = (AdvancedEntryCell)dgHeaderFields[col.Index, 0];
                                if (ecHeader.CellState == ValidationState.Warning)
                                {
                                    bLocked = true;
                                }
                                else if (ecHeader.MarkedState != MarkedState.NONE)
                                {
                                    bLocked = true;
                                }
                            }

                           
                            var key = "header" + col.Index;
                            if (sticky)
                            {
                                var val = GetStickyValue(key);
                                // A carried value fills only an empty, unlocked cell, and only
                                // when a non-empty value was found, so a keyed value is never
                                // overwritten.
                                if (dgHeaderFields[col.Index, 0].Value.ToString().Length == 0 && !bLocked && val.Length > 0)
                                {
                                    dgHeaderFields[col.Index, 0].Value = val;
                                }
                            }                            
                            else if (autoIncr)
                            {
                                var val = GetStickyValue(key);
                                if (dgHeaderFields[col.Index, 0].Value.ToString().Length == 0 && !bLocked && val.Length > 0)
                                {
                                    var iTmp = 0;
                                    // Numeric values are incremented, so "41" becomes "42".
                                    // Anything else is tried as a Roman numeral, so "XIV" (14)
                                    // becomes "XV" (15). A negative result, or any exception
                                    // during the Roman conversion, leaves the cell empty.
                                    if (int.TryParse(val, out iTmp))
                                    {
                                        dgHeaderFields[col.Index, 0].Value = (++iTmp).ToString();
                                    }
                                    else
                                    {
                                        try
                                        {
                                            iTmp = RomanNumerals.ParseRomanNumeral(val);
                                            if (iTmp >= 0)
                                            {

                                                iTmp++;
                                                var romanNumeralsString = RomanNumerals.ConvertToRomanNumeral(iTmp);
                                                dgHeaderFields[col.Index, 0].Value = romanNumeralsString;
                                            }
                                        }
                                        catch
                                        {
                                            //do nothing, 
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // The row header column is sized to fit the header text before the grid is
                    // shown and enabled.
                    dgHeaderFields.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
                    dgHeaderFields.RowHeadersVisible = true;
                    dgHeaderFields.Enabled = true;
                }
            }

            var detailLineId = -1;
            var detailLines = ParentView.BatchData.GetDisplayList(ParentView.Batch.CurrentDocIndex, DetailsTable, m_ViewerContainer.ImageViewer.ImageSize.Width, m_ViewerContainer.ImageViewer.ImageSize.Height, m_section, ReviewMode, out detailLineId);
            
            // The corner cell is labelled whether or not any detail lines exist.
            dgDetail.TopLeftHeaderCell.Value = Resources.Records;
            dgDetail.TopLeftHeaderCell.Style.Font = new Font(dgDetail.Font.FontFamily, ParentView.OptionsForm.FontSize, FontStyle.Bold);
            dgDetail.TopLeftHeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            if (detailLines.Count > 0)
            {
                bHasDetails = false;
                var lineNum = 0; //This will reset to 0 for each new grid (could be each document instance)
                foreach (var keyValuePair in detailLines) 
                {
                    //Individual lines
                    var cols = keyValuePair.Value;  //FieldData[]
                    var lineId = keyValuePair.Key;   //This line Id
                    // m_bIsAddingEmptyRow is raised only around Rows.Add, while the ignore flag
                    // stays raised for the cell writes that follow.
                    m_bIgnoreDetailCellValueChanged = true;
                    m_bIsAddingEmptyRow = true;
                    var rowIndex = dgDetail.Rows.Add();
                    m_bIsAddingEmptyRow = false;
                    var row = dgDetail.Rows[rowIndex];
                    var cellCount = 0; //Use this to keep track of exactly which cell we're on
                    var lineOrder = 0;
                    foreach (var field in cols)
                    {
                        // Captures whatever the new row's cell already holds right after Rows.Add.
                        // If the stored value is blank, this earlier content is kept instead.
                        var valOrigBeforePopulation = "";
                        if (row.Cells[cellCount].Value != null)
                        {
                            valOrigBeforePopulation = row.Cells[cellCount].Value.ToString();
                        }
                        var auditState = field.CurrentAuditState;
                        //Only re-validate the current document when we're in auditing mode
                        if (ParentView.Batch.KeyType == KeyType.Review && (docNum < ParentView.BatchData.GetHighestViewedDocIndex(true) && (field.CurrentAuditState == AuditState.Pending)))
                        {
                            // As in the header grid, Pending fields on documents before the
                            // highest one viewed are shown as None, but here only the cell's copy
                            // changes.
                            auditState = AuditState.None;
                        }


                        if (row.Cells[cellCount] is AdvancedEntryCell cell)
                        {
                            cell.CellState = field.CurrentValidationState;
                            cell.CellAuditState = auditState;
                            cell.MarkedState = field.MarkedState;
                            cell.FocusRectangle = field.FocusRect;
                            cell.FieldID = field.FieldId;
                            cell.ImageCol = cellCount;


                            // An empty coordinate leaves the cell's existing Coord unchanged.
                            var rect = field.Coordinate;
                            if (!rect.IsEmpty)
                            {
                                cell.Coord = field.Coordinate;
                            }

                            // The batch line order sets the cell's image row and the row's number.
                            // When the line has no order (the value is negative), the running line
                            // count is used. For example, a third line with no order gets
                            // lineOrder 2 and the header "3".
                            lineOrder = ParentView.BatchData.GetLineOrderForLine(lineId);
                            if (lineOrder < 0)
                            {
                                lineOrder = lineNum;
                            }
                            cell.ImageRow = lineOrder;
                            cell.ColID = field.ColumnId;

                            var txt = field.Value;

                            //If the new value is blank but there is a value stored, use it instead.
                            if (valOrigBeforePopulation.Length > 0 && field.Value.Length == 0)
                            {
                                txt = valOrigBeforePopulation;
                            }

                            if (!String.IsNullOrEmpty(field.OriginalValue))
                            {
                                cell.CellOriginalValue = field.OriginalValue;
                                if (!String.Equals(field.OriginalValue, field.Value, StringComparison.InvariantCultureIgnoreCase))
                                {
                                    row.Cells[cellCount].ToolTipText = field.OriginalValue;
                                }
                            }
                            else
                            {
                                cell.CellOriginalValue = field.Value;
                            }
                            m_bIgnoreDetailCellValueChanged = true;
                            row.Cells[cellCount].Value = txt;
                        }
                        cellCount++;
                    }
                    lineNum++;
                    // The row number comes from the lineOrder of the last field processed on the
                    // line. A line with no fields keeps 0 and is labelled "1".
                    row.HeaderCell.Value = (lineOrder + 1).ToString();
                    row.HeaderCell.Style.Font = new Font(dgDetail.Font.FontFamily, ParentView.OptionsForm.FontSize, FontStyle.Bold);
                }

                dgDetail.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
                dgDetail.Enabled = true;
            }

            // The blank row is added before renumbering and validation, so the loops below also
            // validate it and set its focus rectangles.
            AddEmptyDetailRow();

            InitializeFieldAdjuster();

            ReorderDetailRowHeaderNumbers();

            

            //Now validate all fields in both grids
            for (var colIndex = 0; colIndex < dgDetail.ColumnCount; colIndex++)
            {
                for (var rowIndex = 0; rowIndex < dgDetail.RowCount; rowIndex++)
                {
                    ValidateDetailCell(colIndex, rowIndex);
                    if (dgDetail[colIndex, rowIndex] is AdvancedEntryCell && ((AdvancedEntryCell)dgDetail[colIndex, rowIndex]).CellState == ValidationState.None)
                    {
                        DoCrossFieldValidation((AdvancedEntryCell)dgDetail[colIndex, rowIndex]);
                    }
                    
                    SetCellFocusRectangle(dgDetail[colIndex, rowIndex]);
                }
            }

            // Header cells are validated and given focus rectangles only when header fields exist,
            // and no cross-field pass runs for them.
            if (m_bHasHeaderFields)
            {
                for (var rowIndex = 0; rowIndex < dgHeaderFields.RowCount; rowIndex++)
                {
                    for (var colIndex = 0; colIndex < dgHeaderFields.ColumnCount; colIndex++)
                    {
                        ValidateHeaderCell(colIndex, rowIndex);
                        SetCellFocusRectangle(dgHeaderFields[colIndex, rowIndex]);
                    }
                }
            }

            // The current cell is placed at row 0 of the column displayed first, which is not
            // column 0 when the columns have been reordered.
            SetDetailColOrderAndWidths();

            if (dgDetail.RowCount > 0)
            {
                var firstColIndex = GetColumnIndexByDisplayIndex(dgDetail, 0);
                dgDetail.CurrentCell = dgDetail[firstColIndex, 0];
            }
            return bHasDetails;
        }

        /// <summary>
        /// Builds a FieldAdjusterClass only for document types that are not simple forms, and only
        /// when m_actualPoints holds points. Otherwise m_fieldAdjuster keeps whatever it held
        /// before.
        /// </summary>
        private void InitializeFieldAdjuster()
        {
            var docNum = ParentView.Batch.CurrentDocIndex;
            var sDocType = ParentView.BatchData.GetDocType(docNum);
            if (!ParentView.ConfigData.GetDocumentTypeSimpleForm(sDocType))
            {
                if (m_actualPoints.Count > 0)
                {
                    m_fieldAdjuster = new FieldAdjusterClass(sDocType, ParentView.ConfigData, m_ViewerContainer.ImageViewer.ImageSize, m_actualPoints, SectionPage);
                }
            }
        }

        /// <summary>
        /// Appends the "new" row at the end of the detail grid. If the current section has no batch
        /// line at this row position, a line is created and one empty field is stored per entry
        /// cell, using each cell's current marked, warning and audit states. Each cell is then
        /// linked to its field, given a focus rectangle and validated.
        /// </summary>
        private void AddEmptyDetailRow()
        {
            //Don't add an empty row if it's configured for header only.
            if(((EnterFlexDataControl)ParentView).IsHeaderOnly())
                return;

            m_bIsAddingEmptyRow = true;
            try
            {
                var rowIndex = dgDetail.Rows.Add();
                var row = dgDetail.Rows[rowIndex];
                row.HeaderCell.Value = Resources.New;
                row.HeaderCell.Style.Font = new Font(dgDetail.Font.FontFamily, ParentView.OptionsForm.FontSize, FontStyle.Bold);
                row.Tag = "new";
                // An existing line at this position is reused, and its fields and cells are left
                // as they are.
                var lineId = GetLineIdForOrder(rowIndex, ConfigTableTypes.DetailTableProps, m_section);
                if (lineId < 0)
                {
                    lineId = ParentView.BatchData.AddLine(this.DetailTableId, rowIndex);
                    var mark_state = MarkedState.NONE;
                    var bLocked = false;
                    var auditState = AuditState.Pending;
                    foreach (DataGridViewCell cell in row.Cells)
                    {
                        if (cell is AdvancedEntryCell)
                        {
                            m_bIgnoreDetailCellValueChanged = true;
                            cell.Value = String.Empty;
                            mark_state = ((AdvancedEntryCell)cell).MarkedState;
                            bLocked = ((AdvancedEntryCell)cell).CellState == ValidationState.Warning;
                            auditState = ((AdvancedEntryCell)cell).CellAuditState;
                            
                            var fieldId = ParentView.BatchData.SetFieldValue(lineId, cell.ColumnIndex, this.DetailTableId, String.Empty, mark_state, bLocked, auditState);
                            // Same fallback as in PopulateGrids: when no line order is stored, the
                            // grid row index gives the cell's image row.
                            var lineOrder = ParentView.BatchData.GetLineOrderForLine(lineId);
                            if (lineOrder < 0)
                            {
                                lineOrder = rowIndex;
                            }
                            ((AdvancedEntryCell)cell).ImageRow = lineOrder;
                            var field = ParentView.BatchData.GetField(fieldId);
                            var imageCol = cell.ColumnIndex;
                            ((AdvancedEntryCell)cell).ImageCol = imageCol;
                            ((AdvancedEntryCell)cell).ColID = field.refExpectedColumnId;
                            ((AdvancedEntryCell)cell).FieldID = fieldId;
                            SetCellFocusRectangle(cell);
                            ValidateDetailCell(cell.ColumnIndex, cell.RowIndex);
                        }
                    }
                }
                m_bUserAdjustedNewRowRect = false;
            }
            catch
            {
                throw;
            }
            finally
            {
                // This runs even if row creation throws, so m_bIsAddingEmptyRow is never left
                // raised. The current-cell handler is then called directly for the detail grid.
                m_bIsAddingEmptyRow = false;                
                dgDetail_CurrentCellChanged(dgDetail, EventArgs.Empty);
            }
        }
    }
}
