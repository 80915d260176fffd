/*
 * Extends DataGridView for keyed data entry and auditing. The color properties are read back by
 * AdvancedEntryCell.Paint, and the key-processing overrides turn Enter, Tab, Delete and the audit
 * keys into cell changes and into events that the hosting form handles. m_editMode selects the
 * behaviour: in AUDIT the configured keys set a cell's audit state and are consumed, while in
 * CORRECT every value change marks the cell FAIL and records the new text as its correction. Each
 * time an AdvancedGridEditingControl is shown, it receives the grid's validator, font and
 * validation colors along with the current cell's validation state.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using KeyingToolUtilities;

namespace AdvancedControls
{
    public class AdvancedDataGridView : DataGridView
    {
        /// <summary>
        /// Handlers receive the AdvancedEntryCell concerned, wrapped in AdvancedCellEventArgs.
        /// </summary>
        public delegate void CellEventDelegate(object sender, AdvancedCellEventArgs e);
        public event CellEventDelegate AuditStateChanged;
        public event CellEventDelegate ClearCell;
        public event CellEventDelegate RedactionRectangleChanged;

        public delegate void StandardEvent(object sender, EventArgs e);
        public event StandardEvent NavigateToNextFormControl;
        public event StandardEvent NavigateOnEndEdit;
        public event CellEventDelegate AdvancedEntryCellValidating;

        /// <summary>
        /// These colors are read by AdvancedEntryCell.Paint when a cell is drawn. Each setter calls
        /// Refresh so a change shows at once.
        /// </summary>
        private Color m_invalidColor = Color.Salmon;
        private Color m_validColor = Color.White;
        private Color m_overrideColor = Color.LimeGreen;
        private Color m_passColor = Color.GreenYellow;
        private Color m_failColor = Color.Red;
        private Color m_correctionColor = Color.Plum;
        /// <summary>
        /// Holds the virtual-key code of the last key message seen by ProcessKeyMessage.
        /// </summary>
        private Keys m_keyPressed;
        /// <summary>
        /// These three keys are checked only while m_editMode is AUDIT; in any other mode they
        /// behave as ordinary keys.
        /// </summary>
        private Keys m_auditAcceptFieldKey = Keys.M;
        private Keys m_auditRejectFieldKey = Keys.X;
        private Keys m_auditAcceptRowKey = Keys.R;
        private GridEditMode m_editMode;
        /// <summary>
        /// When true, Enter moves between cells the way Tab does.
        /// </summary>
        private bool m_TabMode = true;
        private Validator m_validator;
        private bool m_bHilightNewRows;
        /// <summary>
        /// When true, OnPaint draws a translucent gray wash over the grid after normal painting.
        /// </summary>
        private bool m_bSubdued;

        public bool Subdued
        {
            get
            {
                return m_bSubdued;
            }
            set
            {
                m_bSubdued = value;
                Refresh();
            }
        }

        /// <summary>
        /// Read by AdvancedEntryCell.Paint, which tints the cells of rows whose Tag is "userRow"
        /// only while this is true.
        /// </summary>
        public bool HilightNewRows
        {
            get
            {
                return m_bHilightNewRows;
            }
            set
            {
                m_bHilightNewRows = value;
            }
        }

        /// <summary>
        /// Handed to each AdvancedGridEditingControl in OnEditingControlShowing. Setting it does
        /// not update an editing control that is already showing.
        /// </summary>
        public Validator Validator
        {
            get
            {
                return m_validator;
            }
            set
            {
                m_validator = value;
            }
        }

        public bool TabMode
        {
            get
            {
                return m_TabMode;
            }
            set
            {
                m_TabMode = value;
            }
        }

        public Keys AuditAcceptFieldKey
        {
            get
            {
                return m_auditAcceptFieldKey;
            }
            set
            {
                m_auditAcceptFieldKey = value;
            }
        }

        public Keys AuditRejectFieldKey
        {
            get
            {
                return m_auditRejectFieldKey;
            }
            set
            {
                m_auditRejectFieldKey = value;
            }
        }

        public Keys AuditAcceptRowKey
        {
            get
            {
                return m_auditAcceptRowKey;
            }
            set
            {
                m_auditAcceptRowKey = value;
            }
        }

        public GridEditMode GridEditMode
        {
            get
            {
                return m_editMode;
            }
            set
            {
                m_editMode = value;
            }
        }

        public Color PassColor
        {
            get
            {
                return m_passColor;
            }
            set
            {
                m_passColor = value;
                Refresh();
            }
        }

        public Color FailColor
        {
            get
            {
                return m_failColor;
            }
            set
            {
                m_failColor = value;
                Refresh();
            }
        }

        public Color CorrectionColor
        {
            get
            {
                return m_correctionColor;
            }
            set
            {
                m_correctionColor = value;
                Refresh();
            }
        }

        public Color ValidColor
        {
            get
            {
                return m_validColor;
            }
            set
            {
                m_validColor = value;
                Refresh();
            }
        }

        public Color InvalidColor
        {
            get
            {
                return m_invalidColor;
            }
            set
            {
                m_invalidColor = value;
                Refresh();
            }
        }

        public Color OverrideColor
        {
            get
            {
                return m_overrideColor;
            }
            set
            {
                m_overrideColor = value;
                Refresh();
            }
        }

        public Keys KeyPressed
        {
            get
            {
                return m_keyPressed;
            }
        }

        /// <summary>
        /// Double buffering stays on except between a mouse-down and the following mouse-up (see
        /// OnMouseDown and OnMouseUp).
        /// </summary>
        public AdvancedDataGridView()
        {
            DoubleBuffered = true;
        }
        
        protected override void OnNotifyMessage(Message m)
        {
            if (m.Msg == 0x00000014) // Ignore WM_ERASEBKGND
                m.Msg = 0;
			
            base.OnNotifyMessage(m);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The brush has alpha 99 of 255, so the painted cells stay visible beneath it, only
            // dimmed.
            if (m_bSubdued)
                using (Brush b = new SolidBrush(Color.FromArgb(99, Color.LightGray)))
                {
                    e.Graphics.FillRectangle(b, e.ClipRectangle);
                }
        }

        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);
            // Keep the current cell visible, scrolling right if necessary

            if (CurrentCell != null)
            {
                // Scrolls right 5 pixels at a time until the whole current cell lies inside the
                // client area. rectPre holds the previous position: if a step leaves the cell
                // where it was, the offset can go no further and the loop stops rather than
                // spinning.
                Rectangle rectPre = GetCellDisplayRectangle(CurrentCell.ColumnIndex, CurrentCell.RowIndex, false);

                while (!ClientRectangle.Contains(
                    GetCellDisplayRectangle(CurrentCell.ColumnIndex, CurrentCell.RowIndex, false)))
                {
                    HorizontalScrollingOffset += 5;
                    // Repaints the cell at its newly scrolled position.
                    InvalidateCell(CurrentCell);

                    if (rectPre == GetCellDisplayRectangle(CurrentCell.ColumnIndex, CurrentCell.RowIndex, false))
                    {
                        break;
                    }

                    rectPre = GetCellDisplayRectangle(CurrentCell.ColumnIndex, CurrentCell.RowIndex, false);
                }
            }
        }

        protected override void OnCellValidating(DataGridViewCellValidatingEventArgs e)
        {
            // AdvancedEntryCellValidating handlers may set Cancel to keep the user in the cell. If
            // none cancels, the editing control's text is written to the cell's Value before the
            // base validation runs.
            if (CurrentCell is AdvancedEntryCell)
            {
                AdvancedCellEventArgs args = new AdvancedCellEventArgs((AdvancedEntryCell)CurrentCell);
                RaiseAdvancedCellValidatingEvent(ref args);
                e.Cancel = args.Cancel;

                if (!e.Cancel && EditingControl != null)
                {
                    CurrentCell.Value = EditingControl.Text;
                }
            }

            base.OnCellValidating(e);
        }

        //http://support.microsoft.com/kb/948377
        //This one fixes 'cell cursor remains bold' on the mouse-down event
        protected override void OnMouseDown(MouseEventArgs e)
        {
            DoubleBuffered = false;
            base.OnMouseDown(e);
        }

        //This one fixes entire table remains bold on the mouse-up event
        protected override void OnMouseUp(MouseEventArgs e)
        {
            DoubleBuffered = true;
            base.OnMouseUp(e);
        }

        protected override void OnRowsAdded(DataGridViewRowsAddedEventArgs e)
        {
            base.OnRowsAdded(e);
        }
        protected override void OnRowPrePaint(DataGridViewRowPrePaintEventArgs e)
        {
            base.OnRowPrePaint(e);
            if (e.RowIndex >= 0)
            {
                // Each row's height is reset to the font height plus 8 pixels every time it is
                // pre-painted; a 13-pixel font gives 21-pixel rows. Negative indexes are skipped.
                Rows[e.RowIndex].Height = Font.Height + 8;
            }
        }

        protected override bool ProcessKeyMessage(ref Message m)
        {
            // The key is recorded before the base processes it, so KeyPressed is set even when the
            // base consumes the key.
            m_keyPressed = (Keys)m.WParam.ToInt32();
            return base.ProcessKeyMessage(ref m);
        }

        /// <summary>
        /// Runs keyData through ProcessCmdKey with an empty Message, so in AUDIT mode the accept
        /// and reject keys act as if they had been typed.
        /// </summary>
        public bool EmulateProcessCmdKey(Keys keyData)
        {
            Message msg = new Message();
            return ProcessCmdKey(ref msg, keyData);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // In AUDIT mode each of the three audit keys is consumed (the method returns true);
            // any other key goes to the base.
            if (m_editMode == GridEditMode.AUDIT)
            {
                if (keyData == m_auditAcceptFieldKey)
                {
                    if (CurrentCell is AdvancedEntryCell)
                    {
                        ((AdvancedEntryCell)CurrentCell).CellAuditState = AuditState.PASS;
                        RaiseAuditStateChangedEvent((AdvancedEntryCell)CurrentCell);
                        msg.WParam = (IntPtr)(int)Keys.Tab;
                    }
                }
                else if (keyData == m_auditRejectFieldKey)
                {
                    if (CurrentCell is AdvancedEntryCell)
                    {
                        ((AdvancedEntryCell)CurrentCell).CellAuditState = AuditState.FAIL;
                        RaiseAuditStateChangedEvent((AdvancedEntryCell)CurrentCell);
                        msg.WParam = (IntPtr)(int)Keys.Tab;
                    }
                }
                else if (keyData == m_auditAcceptRowKey)
                {
                    // Marks as PASS every AdvancedEntryCell in the row whose ColumnIndex is at or
                    // after the current cell's, raising one event per cell. With the current cell
                    // in column 2 of 5, cells 2, 3 and 4 pass. Refresh follows because setting the
                    // audit state does not repaint anything.
                    if (null != CurrentRow)
                    {
                        foreach (DataGridViewCell cell in CurrentRow.Cells)
                        {
                            if (cell is AdvancedEntryCell && cell.ColumnIndex >= CurrentCell.ColumnIndex)
                            {
                                ((AdvancedEntryCell)cell).CellAuditState = AuditState.PASS;
                                RaiseAuditStateChangedEvent((AdvancedEntryCell)cell);
                            }
                        }
                        Refresh();
                    }
                }
                else
                {
                    return base.ProcessCmdKey(ref msg, keyData);
                }
                return true;
            }
            else
            {
                // ClearCell is raised before the base handles Delete, and the key is passed on to
                // the base either way.
                if (keyData == Keys.Delete && CurrentCell is AdvancedEntryCell)
                {
                    RaiseClearCellEvent(CurrentCell as AdvancedEntryCell);
                }

                return base.ProcessCmdKey(ref msg, keyData);
            }
        }

        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            // In CORRECT mode any edit of an AdvancedEntryCell marks it FAIL and stores the new
            // text as its corrected value. Paint then uses CorrectionColor, or FailColor if the
            // new text is empty.
            if (m_editMode == GridEditMode.CORRECT &&
                this[e.ColumnIndex, e.RowIndex] is AdvancedEntryCell)
            {
                ((AdvancedEntryCell)this[e.ColumnIndex, e.RowIndex]).CellAuditState = AuditState.FAIL;
                ((AdvancedEntryCell)this[e.ColumnIndex, e.RowIndex]).CellCorrectedValue = 
                    this[e.ColumnIndex, e.RowIndex].Value.ToString();
            }
            base.OnCellValueChanged(e);
        }

        /// <summary>
        /// Handles the return key and tab key (or other keys) that are designated to have their keydown events
        /// suppressed by the grid view.
        /// This was added for the non-edit grid. The grid would not allow enter or tab
        /// to close an already open boolean control like the drop combo box.
        /// </summary>
        /// <param name="keyData">The key pressed.</param>
        /// <returns>True if the key was handled here. Otherwise, passes the key into the base to be handled.</returns>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Despite its name, bWasEnter ends up true for both Enter and Tab; it decides whether
            // NavigateOnEndEdit is tried.
            bool bWasEnter = false;
            // Don't allow return key to insert new row. Also, if in tab mode, act like tab
            if (keyData == Keys.Return &&
                EditingControl is AdvancedGridEditingControl)
            {
                // When the drop list is open and has a selection, returning false leaves Enter to
                // the editing control so it can pick the list item.
                if (EditingControl.Visible && 
                    ((AdvancedGridEditingControl)EditingControl).ListVisible &&
                    ((AdvancedGridEditingControl)EditingControl).HasListSelection)
                {
                    return false;
                }
                if (m_TabMode)
                {
                    keyData = Keys.Tab;
                }
                bWasEnter = true;
            }
            if (keyData == Keys.Tab && !bWasEnter)
            {
                bWasEnter = true;
            }
            // Tab on the last displayed column of the last row raises NavigateToNextFormControl
            // and returns false instead of wrapping to the first cell.
            if (Columns != null && CurrentCell != null)
            {
                int col = Columns[CurrentCell.ColumnIndex].DisplayIndex;
                if (keyData == Keys.Tab && col == ColumnCount - 1 &&
                    CurrentCell.RowIndex == RowCount - 1)
                {
                    RaiseNavigateToNextFormControlEvent();
                    return false;
                }
            }
            bool bFinished = false;
            bool bSuccess = false;

            // If NavigateOnEndEdit has subscribers, the value is committed, the event is raised
            // and the base is skipped; the method then returns true. With no subscribers, the
            // possibly rewritten key goes to the base.
            if (bWasEnter )
            {
                bFinished = RaiseNavigateOnEndEdit();
                bSuccess = true;
            }

            if( false == bFinished )
            {
                bSuccess = base.ProcessDialogKey( keyData );
            }

            return bSuccess;
        }

        /// <summary>
        /// Provides special key handling if AdvancedEntryCell.EnterKeyCausedEditMode is true.
        /// </summary>
        /// <param name="e">The key event arguments</param>
        /// <returns>True if the key pressed was enter and the cell must enter edit mode when the key gets processed.
        /// otherwise, passes the key down to the base.</returns>
        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            // EnterKeyCausedEditMode clears itself when read, so it returns true only once,
            // swallowing the Enter that just opened the editor.
            if (CurrentCell is AdvancedEntryCell)
            {
                AdvancedEntryCell cell = (AdvancedEntryCell)CurrentCell;

                if (cell != null && cell.EnterKeyCausedEditMode)
                {
                    return true;
                }
                // Enter on the last displayed column of the last row leaves the grid. Otherwise,
                // in tab mode, Enter is handled by ProcessTabKey and moves like Tab.
                if (e.KeyCode == Keys.Return)
                {
                    int col = Columns[CurrentCell.ColumnIndex].DisplayIndex;
                    if (CurrentCell != null && col == ColumnCount -1 &&
                        CurrentCell.RowIndex == RowCount - 1)
                    {
                        RaiseNavigateToNextFormControlEvent();
                        return true;
                    }
                    if (m_TabMode)
                    {
                        return ProcessTabKey(e.KeyData);
                    }
                }
                return base.ProcessDataGridViewKey(e);
            }
            else if (e.KeyCode == Keys.Return && m_TabMode)
            {
                return ProcessTabKey(e.KeyData);
            }
            return base.ProcessDataGridViewKey(e);
        }

        protected override void OnScroll(ScrollEventArgs e)
        {
            base.OnScroll(e);
            if (EditingControl != null)
            {
                // When the editing control is an AdvancedGridEditingControl, its list is
                // hidden on scroll so it does not float away from the cell.
                AdvancedGridEditingControl editControl = EditingControl as AdvancedGridEditingControl;
                if (editControl != null && editControl.ListVisible)
                {
                    editControl.SetListVisibleState(false);
                }
            }
        }

        protected override void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
        {
            base.OnEditingControlShowing(e);
            if (e.Control is AdvancedGridEditingControl)
            {
                // The cast relies on AdvancedEntryCell being the cell whose EditType is
                // AdvancedGridEditingControl. Because the grid can reuse an editing control across
                // cells, every setting is assigned again each time it is shown.
                AdvancedEntryCell currentCell = (AdvancedEntryCell)this.CurrentCell;

                AdvancedGridEditingControl editControl = (AdvancedGridEditingControl)e.Control;
                editControl.Validator = m_validator;
                editControl.CurrentControlState = currentCell.CellState;
                editControl.Font = this.Font;
                editControl.InvalidColor = m_invalidColor;
                editControl.ValidColor = m_validColor;
                editControl.OverrideColor = m_overrideColor;
            }
        }

        /// <summary>
        /// Each Raise method copies the event to a local before the null check, so an unsubscribe
        /// between the check and the call cannot leave it null.
        /// </summary>
        private void RaiseAuditStateChangedEvent(AdvancedEntryCell cell)
        {
            CellEventDelegate auditStateChanged = AuditStateChanged;
            if (auditStateChanged != null)
            {
                auditStateChanged(this, new AdvancedCellEventArgs(cell));
            }
        }

        private void RaiseClearCellEvent(AdvancedEntryCell cell)
        {
            CellEventDelegate clearCell = ClearCell;
            if (clearCell != null)
            {
                clearCell(this, new AdvancedCellEventArgs(cell));
            }
        }

        /// <summary>
        /// Commits the edited text to the cell only when there is a subscriber. Returning true
        /// tells ProcessDialogKey that the key has been fully handled.
        /// </summary>
        public bool RaiseNavigateOnEndEdit()
        {
            StandardEvent navOnEndEdit = NavigateOnEndEdit;
            if (navOnEndEdit != null)
            {
                if (CurrentCell != null)
                {
                    CurrentCell.Value = CurrentCell.EditedFormattedValue;
                }
                navOnEndEdit(this, new EventArgs() );
                return true;
            }
            return false;
        }

        /// <summary>
        /// CurrentCell must be non-null. The edit is committed and ended before subscribers run, so
        /// they see the final value.
        /// </summary>
        public void RaiseNavigateToNextFormControlEvent()
        {
            CurrentCell.Value = CurrentCell.EditedFormattedValue;
            EndEdit();
            StandardEvent navToNextFormControl = NavigateToNextFormControl;
            if (navToNextFormControl != null)
            {
                navToNextFormControl(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Handlers can set Cancel on the same args object, which OnCellValidating reads back
        /// afterwards.
        /// </summary>
        public void RaiseAdvancedCellValidatingEvent(ref AdvancedCellEventArgs cellArgs)
        {
            CellEventDelegate avdCellValidating = AdvancedEntryCellValidating;
            if (avdCellValidating != null)
            {
                avdCellValidating(this, cellArgs);
            }
        }

        /// <summary>
        /// Raised by AdvancedEntryCell.FocusRectangle when the cell is a redaction cell.
        /// </summary>
        public void RaiseRedactionRectangleChangedEvent(AdvancedEntryCell cell)
        {
            CellEventDelegate rectChg = RedactionRectangleChanged;
            if (rectChg != null)
            {
                rectChg(this, new AdvancedCellEventArgs(cell));
            }
        }

        /// <summary>
        /// The row index must be valid; the text replaces the row header's value.
        /// </summary>
        public void SetRowHeaderText(int row, string text)
        {
            Rows[row].HeaderCell.Value = text;
        }
    }
}
