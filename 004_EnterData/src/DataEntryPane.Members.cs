using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using JalraBex;
using AdornedViewerContainer;
using Interfaces;
using KTDataManager;
using KTDataManager.DataSets;
using AdvancedControls;

namespace EnterData
{
    /// <summary>
    /// Control that provides the header and detail grids for the Advanced Data Entry UI.
    /// </summary>
    public partial class DataEntryPane : UserControl
    {
        #region m_section

        int m_section = -1; // represents the present section id

        #endregion

        #region Fields

        /// <summary>
        /// Flag to tell if the pane has a header section.
        /// </summary>
        bool m_bHasHeaderFields = true;

        /// <summary>
        /// Dictionary used to remember document edit permission on document change
        /// </summary>
        Dictionary<string, bool> m_docEditMap = new Dictionary<string, bool>();

        /// <summary>
        /// Dictionary used to remember record edit permission on record change
        /// </summary>
        Dictionary<string, bool> m_recordEditMap = new Dictionary<string, bool>();

        /// <summary>
        /// Dictionary used to remember field edit permission on field change
        /// </summary>
        Dictionary<string, bool> m_fieldEditMap = new Dictionary<string, bool>();

        #region Audit key handling

        Keys m_auditAcceptFieldKey = Keys.M;
        Keys m_auditRejectFieldKey = Keys.X;
        Keys m_auditAcceptRowKey = Keys.R;

        #endregion Audit key handling

        /// <summary>
        /// The design offset for scrollable anchored views (used during full screen mode transitions).
        /// </summary>
        Point m_offset = Point.Empty;

        /// <summary>
        /// The design raster extents of the header grid (used during full screen mode transitions).
        /// </summary>
        Rectangle m_headerBounds = Rectangle.Empty;

        /// <summary>
        /// The design raster extents of the detail grid (used during full screen mode transitions).
        /// </summary>
        Rectangle m_detailBounds = Rectangle.Empty;

        /// <summary>
        /// Color used by this control to highlight sections of the design.
        /// </summary>
        Color m_hilightColor = Color.Red;

        int m_detailTableId = -1;
        int m_headerTableId = -1;
        int m_page = -1;

        #endregion Fields

        public DataEntryPane()
        {
            InitializeComponent();
            dgHeaderFields.Font = new Font("Microsoft Sans Serif", 9f);
            dgDetail.Font = new Font("Microsoft Sans Serif", 9f);
        }

        #region Properties

        /// <summary>
        /// Lazily chooses the active grid the first time it is asked: header when the pane has
        /// header fields, otherwise detail. After that it follows whichever grid was last entered.
        /// </summary>
        private AdvancedDataGridView CurrentGridView
        {
            get
            {
                if (m_currentGridView == null)
                {
                    if (m_bHasHeaderFields)
                    {
                        m_currentGridView = dgHeaderFields;
                    }
                    else
                    {
                        m_currentGridView = dgDetail;
                    }

                }

                return m_currentGridView;
            }
        }

        #region Public Properties

        /// <summary>
        /// Defines the current editing information.
        /// </summary>
        public ConfigTableTypes CurrentEditTableType
        {
            get
            {
                if (CurrentGridView == dgDetail)
                {
                    return ConfigTableTypes.Detail;
                }
                return ConfigTableTypes.Header;
            }
        }

        /// <summary>
        /// Message to display when available
        /// </summary>
        public ToolStripStatusLabel StatusMessage
        {
            set
            {
                m_statusMessage = value;
            }
        }

        #endregion Public Properties

        #endregion Properties

        /// <summary>
        /// Given a field name attempts to determine if we have a column with the same Name.
        /// if so it returns that column's index otherwise it returns -1.
        /// </summary>
        /// <param name="fieldName"></param>
        /// <returns></returns>
        private int GetColumnIdxForFieldName(string fieldName)
        {
            // Matches on header text, not column Name; returns -1 when no detail column has that
            // text.
            int ret = -1;
            foreach (DataGridViewColumn dgvc in this.dgDetail.Columns)
            {
                if (dgvc.HeaderText == fieldName)
                {
                    ret = dgvc.Index;
                    break;
                }
            }
            return ret;
        }


        /// <summary>
        /// Enables delete for the current detail row only; with no current cell, delete is
        /// disabled.
        /// </summary>
        private void AutoSetDeleteRowButtonEnabledState(DataGridView dataGrid)
        {
            if (dataGrid.CurrentCell == null)
            {
                this.gridKeyingToolStrip.Items["btnDeleteRow"].Enabled = false;
                this.ParentView.MainMenu.SetItemEnabledState("deleteRowToolStripMenuItem", false);
            }
            else
            {
                object tag = dataGrid.Rows[dataGrid.CurrentCell.RowIndex].Tag;
                string rowTag = string.Empty;
                if (tag != null)
                {
                    rowTag = tag.ToString();
                }

                // Don't allow blank rows to be deleted, or the last detail grid row.
                if (dataGrid == dgDetail && dgDetail.Rows.Count > 1 && !rowTag.Equals("new", StringComparison.InvariantCultureIgnoreCase))
                {
                    this.gridKeyingToolStrip.Items["btnDeleteRow"].Enabled = true;
                    this.ParentView.MainMenu.SetItemEnabledState("deleteRowToolStripMenuItem", true);
                }
                else
                {
                    this.gridKeyingToolStrip.Items["btnDeleteRow"].Enabled = false;
                    this.ParentView.MainMenu.SetItemEnabledState("deleteRowToolStripMenuItem", false);
                }
            }
        }

        /// <summary>
        /// With no current cell, adding a row is allowed.
        /// </summary>
        private void AutoSetAddRowButtonEnabledState(DataGridView dataGrid)
        {
            if (dataGrid.CurrentCell == null)
            {
                this.gridKeyingToolStrip.Items["btnAddRow"].Enabled = true;
                this.ParentView.MainMenu.SetItemEnabledState("addRowToolStripMenuItem", true);
            }
            else
            {
                object tag = dataGrid.Rows[dataGrid.CurrentCell.RowIndex].Tag;
                string rowTag = string.Empty;
                if (tag != null)
                {
                    rowTag = tag.ToString();
                }

                // Don't allow blank rows to be inserted above header rows or blank rows.
                if (dataGrid == dgHeaderFields || rowTag.Equals("new", StringComparison.InvariantCultureIgnoreCase))
                {
                    this.gridKeyingToolStrip.Items["btnAddRow"].Enabled = false;
                    this.ParentView.MainMenu.SetItemEnabledState("addRowToolStripMenuItem", false);
                }
                else
                {
                    this.gridKeyingToolStrip.Items["btnAddRow"].Enabled = true;
                    this.ParentView.MainMenu.SetItemEnabledState("addRowToolStripMenuItem", true);
                }
            }
        }

        private void AutoSetMoveRowButtonsEnabledState(DataGridView dataGrid)
        {
            // Header rows are never reordered.
            if (dataGrid == dgHeaderFields)
            {
                this.gridKeyingToolStrip.Items["btnMoveRowDown"].Enabled = false;
                this.ParentView.MainMenu.SetItemEnabledState("moveRowDownToolStripMenuItem", false);

                this.gridKeyingToolStrip.Items["btnMoveRowUp"].Enabled = false;
                this.ParentView.MainMenu.SetItemEnabledState("moveRowUpToolStripMenuItem", false);
            }
            else
            {
                if (dataGrid.CurrentRow == null)
                {
                    this.gridKeyingToolStrip.Items["btnMoveRowUp"].Enabled = false;
                    this.ParentView.MainMenu.SetItemEnabledState("moveRowUpToolStripMenuItem", false);
                    this.gridKeyingToolStrip.Items["btnMoveRowDown"].Enabled = false;
                    this.ParentView.MainMenu.SetItemEnabledState("moveRowDownToolStripMenuItem", false);
                }
                else
                {
                    // The detail grid ends with a trailing blank row, so the last real row is
                    // RowCount - 2. Up is disabled for the first row and for the trailing blank
                    // row. With 5 rows (4 data + 1 blank), index 0 and index 4 cannot move up;
                    // indexes 1 to 3 can.
                    if (dataGrid.CurrentRow.Index < 1 | dataGrid.CurrentRow.Index == dataGrid.RowCount - 1)
                    {
                        this.gridKeyingToolStrip.Items["btnMoveRowUp"].Enabled = false;
                        this.ParentView.MainMenu.SetItemEnabledState("moveRowUpToolStripMenuItem", false);
                    }
                    else
                    {
                        this.gridKeyingToolStrip.Items["btnMoveRowUp"].Enabled = true;
                        this.ParentView.MainMenu.SetItemEnabledState("moveRowUpToolStripMenuItem", true);
                    }

                    // Down is disabled for the last data row and the trailing blank row, so a data
                    // row is never swapped below the blank row. With RowCount 5, indexes 3 and 4
                    // cannot move down.
                    if (dataGrid.CurrentRow.Index >= dataGrid.RowCount - 2)
                    {
                        this.gridKeyingToolStrip.Items["btnMoveRowDown"].Enabled = false;
                        this.ParentView.MainMenu.SetItemEnabledState("moveRowDownToolStripMenuItem", false);
                    }
                    else
                    {
                        this.gridKeyingToolStrip.Items["btnMoveRowDown"].Enabled = true;
                        this.ParentView.MainMenu.SetItemEnabledState("moveRowDownToolStripMenuItem", true);
                    }
                }
            }
        }

        /// <summary>
        /// Gets the column index in a grid for the passed in display index.
        /// </summary>
        /// <param name="dgv">The grid to return the display index for</param>
        /// <param name="displayIndex">The display index we want the column's index for</param>
        /// <returns></returns>
        public int GetColumnIndexByDisplayIndex(DataGridView dgv, int displayIndex)
        {
            // Falls back to column index 0 when no column has the requested display index.
            int ret = 0;

            foreach (DataGridViewColumn dgvc in dgv.Columns)
            {
                if (dgvc.DisplayIndex == displayIndex)
                {
                    ret = dgvc.Index;
                    break;
                }
            }
            return ret;
        }

        private DataGridViewColumn GetDataGridViewColumn(string type)
        {
            switch (type)
            {
                case "pickList":
                    return new AdvancedEntryColumn();
                case "fieldName":
                    AdvancedEntryColumn col = new AdvancedEntryColumn(new AdvancedEntryCell()
                    {
                        Style =
                        {
                            Font = new Font(dgHeaderFields.Font, FontStyle.Bold)
                        }
                    });
                    col.ReadOnly = true;
                    return col;
                default:
                    return new AdvancedEntryColumn();
            }
        }

        /// <summary>
        /// Retrieves a Line_Id given an order and a tableType, but expects the
        /// Line records be already loaded in the property batchDataSet.
        /// </summary>
        /// <param name="order"></param>
        /// <param name="tableType"></param>
        /// <param name="section"></param>
        /// <returns></returns>
        private int GetLineIdForOrder(int order, ConfigTableTypes tableType, int section)
        {
            int ret = -1;
            int docIndex = ParentView.Batch.CurrentDocIndex;
            BatchDataSet.LineRow[] rows = null;

            if (tableType == ConfigTableTypes.Header)
            {
                // The stored section m_section is used here rather than the section parameter.
                rows = ParentView.BatchData.GetHeaderLines(docIndex, m_section);
            }
            else
            {
                rows = ParentView.BatchData.GetDetailLines(docIndex, m_section);
            }

            // The length check rejects an order beyond the number of loaded lines before scanning;
            // a missing order, or no lines at all, yields -1.
            if (rows != null && rows.Length - 1 >= order)
            {
                foreach (BatchDataSet.LineRow row in rows)
                {
                    if (row.lineOrder == order)
                    {
                        ret = row.Line_Id;
                        break;
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Updates the checked state of the mark and override menu items
        /// to match the currently focused cell.
        /// </summary>
        private void SetMenuToggleStates()
        {
            AdvancedEntryCell cell = CurrentFocusedCell() as AdvancedEntryCell;
            if (cell != null)
            {
                switch (cell.MarkedState)
                {
                    case MarkedState.BLANK:
                        ParentView.MainMenu.SetItemCheckedState("markFieldIllegibleToolStripMenuItem", false);
                        ParentView.MainMenu.SetItemCheckedState("markFieldBlankToolStripMenuItem", true);
                        break;
                    case MarkedState.ILLEGIBLE:
                        ParentView.MainMenu.SetItemCheckedState("markFieldBlankToolStripMenuItem", false);
                        ParentView.MainMenu.SetItemCheckedState("markFieldIllegibleToolStripMenuItem", true);
                        break;
                    default:
                        ParentView.MainMenu.SetItemCheckedState("markFieldIllegibleToolStripMenuItem", false);
                        ParentView.MainMenu.SetItemCheckedState("markFieldBlankToolStripMenuItem", false);
                        break;
                }

                if (cell.CellState == ValidationState.Overridden)
                {
                    ParentView.MainMenu.SetItemCheckedState("overrideValidationToolStripMenuItem", true);
                }
                else
                {
                    ParentView.MainMenu.SetItemCheckedState("overrideValidationToolStripMenuItem", false);
                }
            }
        }

        /// <summary>
        /// Moves the cursor to the next section
        /// </summary>
        public void RaiseWantNewSection()
        {
            if (WantNewSection != null)
            {
                // The edited value is copied into the cell before EndEdit so the keyed text is not
                // lost when the section changes.
                if (CurrentGridView != null && CurrentGridView.CurrentCell != null &&
                    CurrentGridView.CurrentCell.IsInEditMode)
                {
                    // When processing a TAB key down; there is no way for the edit control
                    // to have triggered the value to be committed, so we needed to commit the value
                    // manually.
                    CurrentGridView.CurrentCell.Value = CurrentGridView.CurrentCell.EditedFormattedValue;
                    CurrentGridView.EndEdit();
                }
                WantNewSection(this, EventArgs.Empty);
            }
        }

        public void RaiseRemoveCurrentSection()
        {
            if (RemoveCurrentSection != null)
            {
                // Same manual commit as for a new section, so the pending value is kept before the
                // section is removed.
                if (CurrentGridView != null && CurrentGridView.CurrentCell != null &&
                    CurrentGridView.CurrentCell.IsInEditMode)
                {
                    // When processing a TAB key down; there is no way for the edit control
                    // to have triggered the value to be committed, so we needed to commit the value
                    // manually.
                    CurrentGridView.CurrentCell.Value = CurrentGridView.CurrentCell.EditedFormattedValue;
                    CurrentGridView.EndEdit();
                }
                RemoveCurrentSection(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Raise the CellEntered event
        /// </summary>
        private void RaiseCellEntered()
        {
            if (CellEntered != null)
            {
                CellEntered(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Gets the active cell of focus.
        /// </summary>
        /// <returns></returns>
        public DataGridViewCell CurrentFocusedCell()
        {
            return CurrentGridView.CurrentCell;
        }

        #region IViewMode implementation

        public void FocusDataEntryGrid()
        {
            this.ActiveControl = CurrentGridView;
            ProcessCurrentCellChanged(CurrentGridView);
            return;
        }

        public bool SectionHasData()
        {
            bool hasData = false;

            // Check to see if the detail table has any data
            if (this.dgDetail.RowCount > 1)
            {
                foreach (DataGridViewCell cell in this.dgDetail.Rows[0].Cells)
                {
                    // If we have any non-empty value, we have data
                    if (cell.Value != null && !string.IsNullOrEmpty(cell.Value.ToString()))
                    {
                        hasData = true;
                        break;
                    }
                }
            }

            // Check to see if the header table has any data
            if (!hasData && this.dgHeaderFields.RowCount > 0)
            {
                foreach (DataGridViewCell cell in dgHeaderFields.Rows[0].Cells)
                {
                    // If we have any non-empty value, we have data
                    if (cell.Value != null && !string.IsNullOrEmpty(cell.Value.ToString()))
                    {
                        hasData = true;
                        break;
                    }
                }
            }

            return hasData;
        }
        public bool HandleKey(Keys key)
        {
            return false;
        }
        #endregion IViewMode implementation

        /// <summary>
        /// Keeps the Ctrl and Alt state from the grids' key events; Ctrl can otherwise be missed
        /// when arrow or tab keys are pressed as part of the chord.
        /// </summary>
        /// <param name="e">The key event whose ctrl and alt modifier state is being monitored.</param>
        public void TryMetaKeyMonitor(KeyEventArgs e)
        {
            try
            {
                // Ctrl and Alt state is refreshed on every key down and key up in both grids, so
                // the viewer cursor follows the modifier even when arrow or tab keys are part of
                // the chord.
                m_bCtrlKeyDown = e.Control;
                m_bAltKeyDown = e.Alt;
                if (ViewerContainer != null)
                {
                    // If the ctrl key is down, change the cursor so the user knows they are
                    // doing illegible marking.
                    if (m_bCtrlKeyDown)
                    {
                        ViewerContainer.SetCursorCrossHair();
                    }
                    else
                    {
                        ViewerContainer.SetCursorGrab();
                    }
                }
            }
            catch (Exception)
            {

                throw;
            }
        }

        #region ADEOps Added methods
        /// <summary>
        /// Center events for the keying header strip
        /// </summary>
        private void headerKeyingToolStrip_MarkCellBlank(object sender, EventArgs e)
        {
            MarkCellOrRow(MarkedState.BLANK, false);
        }

        private void headerKeyingToolStrip_MarkCellIllegible(object sender, EventArgs e)
        {
            MarkCellOrRow(MarkedState.ILLEGIBLE, false);
        }

        private void headerKeyingToolStrip_MarkRowBlank(object sender, EventArgs e)
        {
            MarkCellOrRow(MarkedState.BLANK, true);
        }

        private void headerKeyingToolStrip_MarkRowIllegible(object sender, EventArgs e)
        {
            MarkCellOrRow(MarkedState.ILLEGIBLE, true);
        }

        private void headerKeyingToolStrip_NavigateToNextInvalid(object sender, EventArgs e)
        {
            // When no further invalid cell exists in this grid, the request is passed on to move
            // to the next section.
            if (!NavigateToNextInvalidCell(CurrentGridView, true, true))
            {
                RaiseNextSectionRequested();
            }
        }

        private void headerKeyingToolStrip_NavigateToPrevInvalid(object sender, EventArgs e)
        {
            // When no earlier invalid cell exists in this grid, the request is passed on to move
            // to the previous section.
            if (!NavigateToPreviousInvalidCell(CurrentGridView, true, true))
            {
                RaisePreviousSectionRequested();
            }
        }

        private void headerKeyingToolStrip_OverrideClicked(object sender, EventArgs e)
        {
            if (CurrentGridView.CurrentCell != null)
            {
                ToggleOverrideCell(CurrentGridView.CurrentCell);
                CurrentGridView.Refresh();
            }
        }

        /// <summary>
        /// Center events for the keying grid strip
        /// </summary>
        private void gridKeyingToolStrip_AddRowClicked(object sender, EventArgs e)
        {
            InsertNewRow();
        }

        private void gridKeyingToolStrip_CopyCellClicked(object sender, EventArgs e)
        {
            if (this.dgDetail.CurrentCell != null)
            {
                CopyCellAbove(this.dgDetail.CurrentCell.ColumnIndex, this.dgDetail.CurrentCell.RowIndex);
                AutoNavigateToNextField(dgDetail.CurrentCell);
            }
        }

        private void gridKeyingToolStrip_DeleteRowClicked(object sender, EventArgs e)
        {
            if (this.dgDetail.CurrentRow != null)
            {
                DeleteRow(this.dgDetail.CurrentRow.Index);

                // Set the Line Order for the rows after this one.
                for (int iIndex = 0; iIndex < dgDetail.RowCount - 1; iIndex++)
                {
                    this.dgDetail.Rows[iIndex].HeaderCell.Value = (iIndex + 1).ToString();
                }

                // Deleting a row can drop invalid cells, so the invalid field count is recomputed
                // afterwards.
                GetNumInvalidFields();
            }
        }

        private void gridKeyingToolStrip_MarkCellBlank(object sender, EventArgs e)
        {
            MarkCellOrRow(MarkedState.BLANK, false);

        }

        private void gridKeyingToolStrip_MarkCellIllegible(object sender, EventArgs e)
        {
            MarkCellOrRow(MarkedState.ILLEGIBLE, false);
        }

        private void gridKeyingToolStrip_MarkRowBlank(object sender, EventArgs e)
        {
            MarkCellOrRow(MarkedState.BLANK, true);
        }

        private void gridKeyingToolStrip_MarkRowIllegible(object sender, EventArgs e)
        {
            MarkCellOrRow(MarkedState.ILLEGIBLE, true);
        }

        private void gridKeyingToolStrip_NavigateToNextInvalid(object sender, EventArgs e)
        {
            if (!NavigateToNextInvalidCell(CurrentGridView, true, true))
            {
                RaiseNextSectionRequested();
            }
        }

        private void gridKeyingToolStrip_NavigateToPrevInvalid(object sender, EventArgs e)
        {
            if (!NavigateToPreviousInvalidCell(CurrentGridView, true, true))
            {
                RaisePreviousSectionRequested();
            }
        }

        private void gridKeyingToolStrip_OverrideClicked(object sender, EventArgs e)
        {
            if (CurrentGridView.CurrentCell != null)
            {
                ToggleOverrideCell(CurrentGridView.CurrentCell);
                CurrentGridView.Refresh();
                AutoNavigateToNextField(this.dgDetail.CurrentCell);
            }
        }

        private void dgHeaderFields_Enter(object sender, EventArgs e)
        {
            this.m_currentGridView = this.dgHeaderFields;
            this.dgDetail.Subdued = true;
            this.dgHeaderFields.Subdued = false;
            
            // Make sure the header grid strip is the one we want to show
            if (ParentView != null)
            {
                // The strip's parent is pinned to its current size while one strip is hidden and
                // the other shown, then released, so the layout does not collapse during the swap.
                this.headerKeyingToolStrip.Parent.MinimumSize = this.headerKeyingToolStrip.Parent.Size;
                this.gridKeyingToolStrip.Visible = false;
                this.headerKeyingToolStrip.Visible = true;
                this.headerKeyingToolStrip.Parent.MinimumSize = new Size(0,0);
                AutoSetDeleteRowButtonEnabledState(dgHeaderFields);
                AutoSetAddRowButtonEnabledState(dgHeaderFields);
                AutoSetMoveRowButtonsEnabledState(dgHeaderFields);
            }
            DrawCurrentFocusRectangle();
        }

        private void dgDetail_Enter(object sender, EventArgs e)
        {
            m_currentGridView = this.dgDetail;
            this.dgDetail.Subdued = false;
            this.dgHeaderFields.Subdued = true;

            // Activate the grid keying strip
            if (ParentView != null)
            {
                // Same size pinning as in the header grid, so swapping toolbar strips does not
                // resize the container.
                this.gridKeyingToolStrip.Parent.MinimumSize = this.gridKeyingToolStrip.Parent.Size;
                this.headerKeyingToolStrip.Visible = false;
                this.gridKeyingToolStrip.Visible = true;
                this.gridKeyingToolStrip.Parent.MinimumSize = new Size(0, 0);
                AutoSetDeleteRowButtonEnabledState(dgDetail);
                AutoSetAddRowButtonEnabledState(dgDetail);
                AutoSetMoveRowButtonsEnabledState(dgDetail);
            }
            DrawCurrentFocusRectangle();
        }

        private void dgDetail_KeyDown(object sender, KeyEventArgs e)
        {
            TryMetaKeyMonitor(e);
        }

        private void dgDetail_KeyUp(object sender, KeyEventArgs e)
        {
            TryMetaKeyMonitor(e);
        }
        private void dgHeaderFields_KeyDown(object sender, KeyEventArgs e)
        {
            TryMetaKeyMonitor(e);
        }

        private void dgHeaderFields_KeyUp(object sender, KeyEventArgs e)
        {
            TryMetaKeyMonitor(e);
        }

        private void dgDetail_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Validation is skipped while a row is being moved, since the cell is left as part of
            // the move and not by the operator.
            if (!m_bRowIsMoving)
            {
                ValidateCurrentCell();
            }
        }

        private void dgHeaderFields_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            ValidateCurrentCell();
        }

        private void DataEntryPane_Load(object sender, EventArgs e)
        {
            // The static sync counters are reset each time a pane loads, so a new pane does not
            // inherit counts from an earlier one.
            s_validateSyncPoint = 0;
            s_focusSyncPoint = 0;
        }

        /// <summary>
        /// Mark the cell as 'Passed' if it was previously flagged as failed in the audit.
        /// </summary>
        /// <param name="focusedCell">The cell that is getting focus.</param>
        /// <param name="tableType">The table the cell belongs to.</param>
        void MarkCellPassedInTable(AdvancedEntryCell focusedCell, ConfigTableTypes tableType)
        {
            // Only failed cells change state and get stored; cells already passed or never audited
            // are left untouched, so revisiting a cell writes nothing.
            if (focusedCell.CellAuditState == AuditState.Failed)
            {
                focusedCell.CellAuditState = AuditState.Passed;
                StoreChangedCell(focusedCell, tableType);
            }
        }

        private void dgDetail_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Always update the Main Menu in case we have a new 
            // marked or blank state on this act on it
            SetMenuToggleStates();

            // if in review mode, mark cell as seen by reviewer
            if (this.ReviewMode)
            {
                AdvancedEntryCell focusedCell =
                    dgDetail[e.ColumnIndex, e.RowIndex] as AdvancedEntryCell;
                // The trailing blank row is excluded, so only real lines are marked passed during
                // review.
                if (e.RowIndex < dgDetail.Rows.Count - 1)
                {
                    MarkCellPassedInTable(focusedCell, ConfigTableTypes.Detail);
                }
            }
            RaiseCellEntered();
        }

        private void dgHeaderFields_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Always update the Main Menu in case we have a new 
            // marked or blank state on this act on it
            SetMenuToggleStates();

            // if in review mode, mark cell as seen by reviewer
            if (this.ReviewMode)
            {

                AdvancedEntryCell focusedCell =
                    dgHeaderFields[e.ColumnIndex, e.RowIndex] as AdvancedEntryCell;
                // Only the first header row holds field values, so only it is marked passed.
                if (e.RowIndex == 0)
                {
                    MarkCellPassedInTable(focusedCell, ConfigTableTypes.Header);
                }
            }
            RaiseCellEntered();
        }

        private void dgDetail_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            m_bIsEditing = false;
        }

        private void dgHeaderFields_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            m_bIsEditing = false;
        }

        private void dgDetail_ColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
        {
            string type = ParentView.BatchData.GetDocType(ParentView.Batch.CurrentDocIndex);
            this.SaveColumnOrder(e.Column);
        }

        private void dgDetail_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            string type = ParentView.BatchData.GetDocType(ParentView.Batch.CurrentDocIndex);
            SaveColumnWidth(type, e.Column);
        }

        #region Outside the grid handling and behavior (Tab, moving the grids, vuter keys, etc.)

        private void dgDetail_NavigateToNextFormControl(object sender, EventArgs e)
        {
            DoActionNext();
        }

        private void dgHeaderFields_NavigateToNextFormControl(object sender, EventArgs e)
        {
            // Tab from the header grid goes to the first displayed detail column of row 0, by
            // display order rather than column index; nothing happens when the detail grid has no
            // columns.
            if (dgDetail.ColumnCount > 0)
            {
                this.ActiveControl = dgDetail;
                int detailColIndex = GetColumnIndexByDisplayIndex(dgDetail, 0);
                dgDetail.CurrentCell = dgDetail[detailColIndex, 0];
            }
        }

        #endregion

        private void dgDetail_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Always reset the marked state and the cell state when we enter edit mode.
            if (dgDetail.CurrentCell is AdvancedEntryCell)
            {
                ((AdvancedEntryCell)dgDetail.CurrentCell).MarkedState = MarkedState.NONE;
                ((AdvancedEntryCell)dgDetail.CurrentCell).CellState = ValidationState.Normal;
            }

            if (e.Control is AdvancedGridEditingControl)
            {
                AdvancedGridEditingControl editControl = (AdvancedGridEditingControl)e.Control;

                editControl.Text = dgDetail.CurrentCell.Value == null
                    ? string.Empty : dgDetail.CurrentCell.Value.ToString();

                // Reset the auto complete state
                editControl.ResetCasingState();
                editControl.Dictionaries.Clear();
                {
                    int columnType = -1;
                    // Column names hold the numeric field type id; a non-numeric name skips all
                    // configured entry settings.
                    if (int.TryParse(dgDetail.CurrentCell.OwningColumn.Name, out columnType))
                    {
                        ParentView.BatchData.GetDocType(ParentView.Batch.CurrentDocIndex);
                        // For backwards compatibility NOT doing WebUtility.UrlDecode on these values
                        System.Collections.Generic.Dictionary<string, string> props = ParentView.ConfigData.GetProperty(
                            columnType, "picklist");
                        string dictionaryPath = string.Empty;
                        string sMultiWord = string.Empty;
                        string sDropDownList = string.Empty;
                        if (props != null)
                        {
                            props.TryGetValue("dictionary", out dictionaryPath);
                            props.TryGetValue("multiword", out sMultiWord);
                            props.TryGetValue("dropdownlist", out sDropDownList);
                        }
                        if (!string.IsNullOrEmpty(dictionaryPath))
                        {
                            editControl.Dictionaries.Add(dictionaryPath);
                        }

                        // If multiword is true, the dictionary is treated as a 
                        // multiword list and user may enter any combination
                        // of whole entries from the list separated by newlines
                        // the default value is False
                        bool bMultiword = false;
                        // Multiword is only set when the property parses as a boolean; otherwise
                        // the control keeps its current setting.
                        if (bool.TryParse(sMultiWord, out bMultiword))
                        {
                            editControl.IsMultiWordPicklist = bMultiword;
                        }

                        // If dropdownlist is true, multi-line is not enabled, the dropdown
                        // shows when typing, and is action, and you can't type anything
                        // that is not selectable in the dropdown.  Default value is false
                        bool bDropDownList = false;
                        // Drop-down mode is reset first so a value from an earlier column never
                        // carries over when this column has no valid setting.
                        editControl.DropDownList = false;
                        if (bool.TryParse(sDropDownList, out bDropDownList))
                        {
                            editControl.DropDownList = bDropDownList;
                        }

                        int tempMaxLength;
                        // A missing or non-numeric maxLength falls back to 32000 characters.
                        if (!int.TryParse(ParentView.ConfigData.GetSingleProperty(columnType, "maxLength", 0), out tempMaxLength))
                        {
                            tempMaxLength = 32000;
                        }
                        editControl.MaxLength = tempMaxLength;

                        int tempMaxItems;
                        // A missing or non-numeric maxItems falls back to 10 list items.
                        if (!int.TryParse(ParentView.ConfigData.GetSingleProperty(columnType, "maxItems", 0), out tempMaxItems))
                        {
                            tempMaxItems = 10;
                        }
                        editControl.MaxListItems = tempMaxItems;

                        int tempMaxMruWords;
                        // A missing or non-numeric maxMruWords falls back to 10 words.
                        if (!int.TryParse(ParentView.ConfigData.GetSingleProperty(columnType, "maxMruWords", 0), out tempMaxMruWords))
                        {
                            tempMaxMruWords = 10;
                        }
                        editControl.MaxMruWords = tempMaxMruWords;

                        editControl.UseMRU = ParentView.ConfigData.GetSinglePropertyBool(columnType, "useMru");
                        editControl.QuickKeyEnabled = ParentView.ConfigData.GetSinglePropertyBool(columnType, "useQuickKeys");
                        editControl.NoSpacesMode = ParentView.ConfigData.GetSinglePropertyBool(columnType, "noSpacesMode");
                        editControl.UseValidationTextCue = ParentView.ConfigData.GetSinglePropertyBool(columnType, "useTextCue");
                        editControl.IsAutoFill = m_bUseAutocomplete;
                        editControl.MruItemColor = Color.Turquoise;
                        editControl.AlternatingMruItemColor = Color.PaleTurquoise;
                        editControl.ShowMore = true;
                        AdvancedControls.CasingOptions value = AdvancedControls.CasingOptions.NoCapitalization;
                        string cvalue = ParentView.ConfigData.GetSingleProperty(columnType, "casing", 0);
                        // Casing must match a CasingOptions name; an empty or unknown value leaves
                        // NoCapitalization.
                        if (cvalue.Length > 0)
                            try
                            {
                                value = (AdvancedControls.CasingOptions) Enum.Parse(typeof(AdvancedControls.CasingOptions), cvalue);
                            }
                            catch
                            {
                            }
                        editControl.ControlCase = value;
                    }
                }
                Keys overrideKey;
                // The override key follows the menu shortcut, so the edit control responds to the
                // same key as the menu item.
                ParentView.MainMenu.GetItemShortcutKey("overrideValidationToolStripMenuItem", out overrideKey);
                editControl.OverrideKey = overrideKey;
                editControl.OverrideHandler = AdvancedEntryControl_OverrideHandler;
                
                void AdvancedEntryControl_OverrideHandler()
                {
                    ToggleOverrideCell(dgDetail.CurrentCell);
                }
            }
        }

        #endregion
    }
}
