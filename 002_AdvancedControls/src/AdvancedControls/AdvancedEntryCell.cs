/*
 * A text cell that keeps keying state (validation, audit, marked illegible or blank, redaction,
 * and a diff partner) and turns that state into appearance in Paint. Paint picks the background
 * from the owning AdvancedDataGridView's colors in priority order, replaces the text for marked or
 * redaction cells, and draws a character diff against a partner cell. It also draws a selection
 * border and a wavy underline. Editing goes through AdvancedGridEditingControl, with ctl_Enter
 * attached in InitializeEditingControl and removed in DetachEditingControl. Paint and several
 * setters cast DataGridView to AdvancedDataGridView or dereference it, so the cell must belong to
 * such a grid.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using KeyingToolUtilities;

namespace AdvancedControls
{
    public class AdvancedEntryCell : DataGridViewTextBoxCell
    {
        private ValidationState m_cellState;
        private MarkedState m_markedState;
        /// <summary>
        /// For a redaction cell, a non-empty rectangle makes Paint show the redaction text.
        /// </summary>
        private Rectangle m_focusRectangle;
        private bool m_bAllowEditOnEnter;
        /// <summary>
        /// Set in KeyEntersEditMode and consumed by the first read of EnterKeyCausedEditMode.
        /// </summary>
        private bool m_bEnterKeyEditMode;
        private bool m_bUseValidationTextCue;
        private bool m_bRedactionCell = false;
        private bool m_bIsLeftDiff = false;
        /// <summary>
        /// Recomputed only during Paint, so it describes the last painted comparison.
        /// </summary>
        private bool m_bIsDiff = false;
        private AuditState m_auditState = AuditState.UNKNOWN;
        private string m_sOriginalValue = null;
        private int m_fieldId;
        private int m_colId;
        private int m_imageCol;
        private int m_imageRow;
        /// <summary>
        /// Partner cell whose text is compared with this one in Paint; m_bIsLeftDiff decides which
        /// text is the left side.
        /// </summary>
        private AdvancedEntryCell m_diffCell = null;
        private Point m_Coord = Point.Empty;
        /// <summary>
        /// A non-empty value paired with FAIL selects CorrectionColor in Paint.
        /// </summary>
        private string m_sCorrectedValue = "";

        public AdvancedEntryCell()
        {
        }

        /// <summary>
        /// Attaches ctl_Enter every time editing starts. DetachEditingControl removes it, so
        /// handlers do not pile up across edits.
        /// </summary>
        public override void InitializeEditingControl(int rowIndex,
            object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            // Mono's text box cell would put in its own editing control in place of the grid's
            // AdvancedGridEditingControl; Mono's grid sets up the editing control itself.
            if (Type.GetType("Mono.Runtime") == null)
                base.InitializeEditingControl(rowIndex, initialFormattedValue,
                    dataGridViewCellStyle);
            (DataGridView.EditingControl as AdvancedGridEditingControl).Enter += ctl_Enter;
        }

        public override void DetachEditingControl()
        {
            // The null checks allow detaching after the cell has left its grid.
            AdvancedGridEditingControl ctl = (DataGridView == null) ? null : DataGridView.EditingControl as AdvancedGridEditingControl;
            if (ctl != null)
            {
                ctl.Enter -= ctl_Enter;
            }
            base.DetachEditingControl();
        }

        /// <summary>
        /// Enter starts editing only when AllowEditOnEnter is set, and the flag records it so the
        /// grid can swallow that Enter once. F2 always starts editing. Because KeyData includes
        /// modifiers, Shift+Enter goes to the base.
        /// </summary>
        public override bool KeyEntersEditMode(KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.Enter | Keys.Return:
                    m_bEnterKeyEditMode = m_bAllowEditOnEnter;
                    return m_bAllowEditOnEnter;
                case Keys.F2:
                    return true;
                default:
                    return base.KeyEntersEditMode(e);
            }
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            AdvancedDataGridView dataGridView = (AdvancedDataGridView)this.DataGridView;

            // With the text cue on, the background stays ValidColor and the validation state is
            // shown only by DrawSquiggly's underline.
            if (!m_bUseValidationTextCue)
            {
                switch (m_cellState)
                {
                    case ValidationState.VALID:
                        cellStyle.BackColor = dataGridView.ValidColor;
                        break;

                    case ValidationState.INVALID:
                        cellStyle.BackColor = dataGridView.InvalidColor;
                        break;

                    case ValidationState.OVERRIDDEN:
                        cellStyle.BackColor = dataGridView.OverrideColor;
                        break;

                    default:
                        cellStyle.BackColor = dataGridView.ValidColor;
                        break;
                }
            }
            else
            {
                cellStyle.BackColor = dataGridView.ValidColor;
            }

            // Audit colors override validation colors, except for INVALID, which keeps its color.
            // For example, OVERRIDDEN with PASS paints PassColor.
            if (m_cellState != ValidationState.INVALID)
            {
                switch (m_auditState)
                {
                    case AuditState.PASS:
                        cellStyle.BackColor = dataGridView.PassColor;
                        break;

                    case AuditState.FAIL:

                        if (m_sCorrectedValue != null && m_sCorrectedValue.Length > 0)
                        {
                            cellStyle.BackColor = dataGridView.CorrectionColor;
                        }
                        else
                        {
                            cellStyle.BackColor = dataGridView.FailColor;
                        }
                        break;
                }
            }

            // Read-only cells are darkened by 15 per channel, clamped at 0; white becomes
            // (240,240,240).
            if (ReadOnly)
            {
                cellStyle.BackColor = Color.FromArgb(
                    Math.Max(0, Convert.ToInt32(cellStyle.BackColor.R) - 15),
                    Math.Max(0, Convert.ToInt32(cellStyle.BackColor.G) - 15),
                    Math.Max(0, Convert.ToInt32(cellStyle.BackColor.B) - 15));
            }

            object rowTag = DataGridView.Rows[ rowIndex ].Tag;
            // Applied after the read-only darkening, so both can combine: read-only white becomes
            // (255,215,215).
            if (rowTag != null && rowTag.ToString().Equals("userRow") && dataGridView.HilightNewRows)
            {            
                    cellStyle.BackColor = Color.FromArgb(
                    Math.Min(255, Convert.ToInt32(cellStyle.BackColor.R) + 25),
                    Math.Max(0, Convert.ToInt32(cellStyle.BackColor.G) - 25),
                    Math.Max(0, Convert.ToInt32(cellStyle.BackColor.B) - 25));
            }

            // A string copy of the value; the marked and redaction cases below may replace it, and
            // it is what the non-diff path draws.
            string strValue = (value == null) ? null : (string) ((ICloneable) value).Clone();
            // Marked states change only the displayed text, drawn in blue; the stored Value is
            // left as it is.
            if (m_markedState == MarkedState.ILLEGIBLE)
            {
                strValue = global::AdvancedEntryControl.Properties.Resources.Illegible;
                formattedValue = strValue;
                cellStyle.ForeColor = Color.Blue;
            }
            else if (m_markedState == MarkedState.BLANK)
            {
                strValue = global::AdvancedEntryControl.Properties.Resources.Blank;
                formattedValue = strValue;
                cellStyle.ForeColor = Color.Blue;
            }

            // The redaction text appears only once a focus rectangle has been set.
            if (m_bRedactionCell && !m_focusRectangle.IsEmpty)
            {
                strValue = global::AdvancedEntryControl.Properties.Resources.RedactionCell;
                formattedValue = strValue;
                cellStyle.ForeColor = Color.Gray;
            }

            // The selection background is the final background darkened by 35 per channel. The
            // selection foreground equals the normal one, so selection never changes the text
            // color.
            Color selectedBackColor = Color.FromArgb(
                Math.Max( 0, Convert.ToInt32(cellStyle.BackColor.R) - 35 ),
                Math.Max( 0, Convert.ToInt32(cellStyle.BackColor.G) - 35 ),
                Math.Max( 0, Convert.ToInt32(cellStyle.BackColor.B) - 35 ));
            
            cellStyle.SelectionBackColor = selectedBackColor;
            cellStyle.SelectionForeColor = cellStyle.ForeColor;

            // Diff mode: the base paints background and border with empty text, then
            // DrawDiffString draws this cell's text with the differing parts in red. When
            // m_bIsLeftDiff is set, this cell is the left side of the comparison. Marked cells
            // skip diff mode.
            if (m_diffCell != null && (m_markedState == MarkedState.NONE))
            {
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, string.Empty, string.Empty, errorText, cellStyle, advancedBorderStyle, paintParts);
                string strLeftText = string.Empty;
                string strRightText = string.Empty;
                if (m_bIsLeftDiff)
                {
                    strLeftText = formattedValue.ToString();
                    strRightText = m_diffCell.FormattedValue.ToString();
                }
                else
                {
                    strLeftText = m_diffCell.FormattedValue.ToString();
                    strRightText = formattedValue.ToString();
                }
                Diff.Item[] aDiffs = Diff.DiffText(ref strLeftText, ref strRightText, true, true, false, false);
                // IsDifferent is updated as a side effect of painting.
                m_bIsDiff = false;
                if (aDiffs.Length > 0)
                {
                    m_bIsDiff = true;
                }
                Diff.DrawDiffString(graphics, cellBounds, formattedValue.ToString(), cellStyle.Font, cellStyle.ForeColor, Color.Red, aDiffs, m_bIsLeftDiff);
            }
            else
            {
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, strValue, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
            }

            bool bIsCell = DataGridView.CurrentCell is AdvancedEntryCell;
            if (this.State == DataGridViewElementStates.Selected || this == DataGridView.CurrentCell)
            {
                using (Pen p = new Pen(Color.Black, 2f))
                {
                    // Insets the cell bounds by 2, shifts them up and left by 1 and grows them by
                    // 1, so a 100x20 cell at (0,0) gets a 2-pixel black border on (1,1,97,17).
                    Rectangle borderRectangle = cellBounds;
                    borderRectangle.Inflate(-2, -2);
                    borderRectangle.Offset(-1, -1);
                    borderRectangle.Width += 1;
                    borderRectangle.Height += 1;
                    graphics.DrawRectangle(p, borderRectangle);
                }
            }
            
            // Both branches measure the first character (CharacterRange 0,1) and pass its bounds
            // to DrawSquiggly, falling back to the cell bounds when no region comes back. The
            // underline is drawn only when the current cell is an AdvancedEntryCell and this value
            // is non-null.
            if (m_markedState == MarkedState.NONE) 
            {
                if( GetInheritedState( rowIndex ) == DataGridViewElementStates.Selected )
                {
                    using( Pen p = new Pen( Color.LightBlue, 4f ) ) 
                    {
                        Rectangle rect = cellBounds;
                        rect.Inflate( -2, -2 );
                        if( bIsCell && value != null ) 
                        {
                            CharacterRange[] characterRanges = new CharacterRange[] { new CharacterRange( 0, 1 ) };
                            StringFormat sf = new StringFormat();
                            sf.SetMeasurableCharacterRanges( characterRanges );
                            Region[] regions = new Region[1];
                            regions = graphics.MeasureCharacterRanges( formattedValue.ToString(), cellStyle.Font, cellBounds, sf );
                            Rectangle newRectangle = cellBounds;
                            if( regions.Length > 0 ) 
                            {
                                newRectangle = Rectangle.Round( regions[0].GetBounds( graphics ) );
                            }
                            DrawSquiggly(graphics, newRectangle, cellStyle.Padding);
                        }
                    }
                }
                else if( bIsCell && value != null )
                {
                    CharacterRange[] characterRanges = new CharacterRange[] { new CharacterRange( 0, 1 ) };
                    StringFormat sf = new StringFormat();
                    sf.SetMeasurableCharacterRanges( characterRanges );
                    Region[] regions = new Region[1];
                    regions = graphics.MeasureCharacterRanges( formattedValue.ToString(), cellStyle.Font, cellBounds, sf );
                    Rectangle newRectangle = cellBounds;
                    if( regions.Length > 0 ) 
                    {
                        newRectangle = Rectangle.Round( regions[0].GetBounds( graphics ) );
                    }
                    DrawSquiggly(graphics, newRectangle, cellStyle.Padding);
                }
            }
        }

        public override object Clone()
        {
            // A cell inside a grid clones its state and formatting but resets Value to "". Marked
            // state, diff partner, redaction flag, field id and original and corrected values are
            // not copied. FocusRectangle raises no event here because the new cell is not a
            // redaction cell.
            if (ColumnIndex >= 0 && RowIndex >= 0)
            {
                return new AdvancedEntryCell()
                {
                    ReadOnly = ReadOnly,
                    Style = Style.Clone(),
                    CellState = m_cellState,
                    CellAuditState = m_auditState,
                    FocusRectangle = m_focusRectangle,
                    ImageCol = m_imageCol,
                    ImageRow = m_imageRow,
                    ColID = m_colId,
                    UseValidationTextCue = m_bUseValidationTextCue,
                    Value = ""
                };
            }
            else
            {
                return base.Clone();
            }
        }

        public override object DefaultNewRowValue
        {
            get
            {
                // New rows start with an empty string, matching the string ValueType that Paint
                // casts to.
                return "";
            }
        }

        public override Type EditType
        {
            get
            {
                // Makes the grid host an AdvancedGridEditingControl when this cell is edited.
                return typeof(AdvancedGridEditingControl);
            }
        }

        public override Type ValueType
        {
            get
            {
                return typeof(string);
            }
        }

        public bool IsDifferent
        {
            get
            {
                return m_bIsDiff;
            }
        }

        public bool IsLeftDiffCell
        {
            get
            {
                return m_bIsLeftDiff;
            }
            set
            {
                m_bIsLeftDiff = value;
            }
        }

        public AdvancedEntryCell DiffCell
        {
            get
            {
                return m_diffCell;
            }
            set
            {
                m_diffCell = value;
            }
        }

        public bool UseValidationTextCue
        {
            get
            {
                return m_bUseValidationTextCue;
            }
            set
            {
                if (value != m_bUseValidationTextCue)
                {
                    m_bUseValidationTextCue = value;
                }
            }
        }

        /// <summary>
        /// Also makes the cell read-only and repaints the grid, so the cell must already belong to
        /// a grid.
        /// </summary>
        public bool IsRedactionCell
        {
            get
            {
                return m_bRedactionCell;
            }
            set
            {
                m_bRedactionCell = value;
                ReadOnly = value;
                DataGridView.Refresh();
            }
        }

        public MarkedState MarkedState
        {
            get
            {
                return m_markedState;
            }
            set
            {
                m_markedState = value;
            }
        }

        public int ImageCol
        {
            get
            {
                return m_imageCol;
            }
            set
            {
                m_imageCol = value;
            }
        }

        public int ImageRow
        {
            get
            {
                return m_imageRow;
            }
            set
            {
                m_imageRow = value;
            }
        }

        public int FieldID
        {
            get
            {
                return m_fieldId;
            }
            set
            {
                m_fieldId = value;
            }
        }

        public int ColID
        {
            get
            {
                return m_colId;
            }
            set
            {
                m_colId = value;
            }
        }

        public ValidationState CellState
        {
            get
            {
                return m_cellState;
            }
            // While the cell is being edited, the new state is pushed to the editing control so
            // its coloring follows at once.
            set
            {
                m_cellState = value;
                if (IsInEditMode && DataGridView.EditingControl is AdvancedEntryControl)
                {
                    (DataGridView.EditingControl as AdvancedEntryControl).CurrentControlState = value;
                }
            }
        }

        public Rectangle FocusRectangle
        {
            get
            {
                return m_focusRectangle;
            }
            // Only a redaction cell raises RedactionRectangleChanged and repaints; the owning grid
            // must be an AdvancedDataGridView.
            set
            {
                m_focusRectangle = value;
                if (m_bRedactionCell)
                {
                    ((AdvancedDataGridView)DataGridView).RaiseRedactionRectangleChangedEvent(this);
                    DataGridView.Refresh();
                }
            }
        }

        public Point Coord
        {
            get
            {
                return m_Coord;
            }
            set
            {
                m_Coord = value;
            }
        }

        public AuditState CellAuditState
        {
            get
            {
                return m_auditState;
            }
            // The setter does not repaint; callers such as the grid's accept-row key call Refresh
            // themselves.
            set
            {
                m_auditState = value;
            }
        }

        public string CellOriginalValue
        {
            get
            {
                return m_sOriginalValue;
            }
            set
            {
                m_sOriginalValue = value;
            }
        }

        public string CellCorrectedValue
        {
            get
            {
                return m_sCorrectedValue;
            }
            set
            {
                m_sCorrectedValue = value;
            }
        }

        public bool AllowEditOnEnter
        {
            get
            {
                return m_bAllowEditOnEnter;
            }
            set
            {
                m_bAllowEditOnEnter = value;
            }
        }

        public bool EnterKeyCausedEditMode
        {
            // Reading returns the flag and clears it, so a second read returns false.
            // ProcessDataGridViewKey reads it on each key, so the next key consumes it.
            get
            {
                bool bEnterKeyEditMode = m_bEnterKeyEditMode;
                if (m_bEnterKeyEditMode)
                {
                    m_bEnterKeyEditMode = false;
                }
                return bEnterKeyEditMode;
            }
        }

        private void DrawSquiggly( Graphics g, Rectangle r, Padding p )
        {
            // Draws only when the text cue is on and the state is not VALID, in InvalidColor, or
            // OverrideColor for OVERRIDDEN.
            if (m_bUseValidationTextCue &&
                m_cellState != ValidationState.VALID)
            {
                AdvancedDataGridView grid = (AdvancedDataGridView)this.DataGridView;

                Color squigglyColor = grid.InvalidColor;
                if (m_cellState == ValidationState.OVERRIDDEN)
                {
                    squigglyColor = grid.OverrideColor;
                }

                using (Pen penBrush = new Pen(squigglyColor))
                {
                    //get the end x of the text
                    int valueWidth = Convert.ToInt32(
                        g.MeasureString(this.Value.ToString(), grid.Font).Width);
                    int valueHeight = Convert.ToInt32(
                        g.MeasureString(this.Value.ToString(), grid.Font).Height);

                    // The underline starts at the measured first character plus left padding and
                    // spans the Value's width measured in the grid font. It sits 4 pixels below
                    // the text height, so r.Y 10 with a 15-pixel height gives a base of 29.
                    int lessonMin = r.X + p.Left;

                    //where do the squiggles start vertically
                    int y = r.Y + valueHeight + 4;

                    // Each 1-pixel segment is raised by x % 4 and positions where x % 4 is 0 are
                    // skipped, so the line steps 1, 2, 3 pixels up and then breaks, repeating
                    // every 4 pixels.
                    for (int x = lessonMin; x < lessonMin + valueWidth; ++x)
                    {
                        if (x % 4 == 0)
                        {
                            continue;
                        }
                        int newY = y - x % 4;
                        Point p1 = new Point(x, newY);
                        Point p2 = new Point(x + 1, newY);
                        g.DrawLine(penBrush, p1, p2);
                    }
                }
            }
        }

        private void ctl_Enter(object sender, EventArgs e)
        {
            if (this.DataGridView == null)
                return;

            try
            {
                // Syncs only the current cell, and only while the grid has not yet entered edit
                // mode, copying its state and text into the control.
                if (RowIndex >= 0 && this == DataGridView.CurrentCell &&
                    !DataGridView.IsCurrentCellInEditMode)
                {
                    (DataGridView.EditingControl as AdvancedGridEditingControl).
                      CurrentControlState = CellState;

                    // Text is written only when it differs, because setting it fires OnTextChanged
                    // in the editing control, which marks the cell dirty.
                    if ( DataGridView.EditingControl.Text != (string)Value )
                    {
                      DataGridView.EditingControl.Text = (string)Value;
                    }
                }
            }
            catch (NullReferenceException)
            {
            }
        }

        private void ctl_Leave(object sender, EventArgs e)
        {
        }
    }
}
