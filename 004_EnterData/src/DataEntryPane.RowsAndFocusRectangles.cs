/*
 * Reorders, inserts and deletes rows of the detail grid, and places, shifts, draws and auto-pans
 * to each entry cell's focus rectangle on the page image. Moving a row swaps every per-cell
 * property with the neighbouring row, stores both cells and, in review mode, records differences,
 * while two flags stay raised for the whole swap. Focus rectangles come from the field adjuster
 * relative to the cell above, are shifted past the previous section when both share a page,
 * clamped to the image and written to the batch data. DrawFocusRectCallback lets one drawing run
 * at a time, and DrawFocusRectangle updates guides and highlights, sending viewer work to the UI
 * thread through Invoke.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

using System.Timers;

using KeyingToolUtilities;
using AdornedViewerContainer;
using AdvancedControls;
using FieldAdjuster;
using JalraBex;
using KTDataManager;
using Interfaces;
using ObvaLio;


namespace EnterData
{
	public partial class DataEntryPane : UserControl
	{
		/// <summary>
		/// Swaps the current row's contents with the row above, column by column, then moves the
		/// current cell up so the selection follows the moved data.
		/// </summary>
		internal void MoveRowUp()
		{
			// The last grid row never passes this guard; with RowCount 5, only rows 0 to 3 get
			// through.
			if ((this.dgDetail.CurrentRow != null) &&
				(this.dgDetail.CurrentRow.Index >= 0) &&
				(this.dgDetail.CurrentRow.Index < this.dgDetail.RowCount - 1))
			{
				try
				{
					// Both flags stay raised through the whole swap, and the finally block clears
					// them even when the catch swallows an exception.
					m_bIgnoreDetailCellValueChanged = true;
					m_bRowIsMoving = true;
					// EndEdit commits any pending edit, so the snapshot below reads the typed
					// value and not the one from before editing.
					dgDetail.EndEdit();
					// Each cell is cast to AdvancedEntryCell, so every cell in the row must be of
					// that type.
					foreach (AdvancedEntryCell cell in dgDetail.CurrentRow.Cells)
					{
						// Take a snapshot of the current row data
						object curVal = cell.Value;
						// All seven properties are read before the cell is overwritten, because
						// the row above receives them once this cell takes that row's values.
						string curCellOriginalValue = cell.CellOriginalValue;
						string curCorrection = cell.CellCorrectedValue;
						MarkedState curMarkedState = cell.MarkedState;
						AuditState curAuditState = cell.CellAuditState;
						ValidationState curCellState = cell.CellState;
						Rectangle currentCellRect = cell.FocusRectangle;

						// Copy the above row to current row
						AdvancedEntryCell copyFromCell = (AdvancedEntryCell) dgDetail[cell.ColumnIndex, cell.RowIndex - 1];

						cell.CellOriginalValue = copyFromCell.CellOriginalValue;
                        // The tooltip always mirrors the original value that the cell holds after
                        // the swap.
                        cell.ToolTipText = copyFromCell.CellOriginalValue;
						cell.CellCorrectedValue = copyFromCell.CellCorrectedValue;
						cell.MarkedState = copyFromCell.MarkedState;
						cell.CellAuditState = copyFromCell.CellAuditState;
						cell.CellState = copyFromCell.CellState;
						cell.FocusRectangle = copyFromCell.FocusRectangle;
						cell.Value = copyFromCell.Value;
						// StoreCellData runs for each of the two cells only after that cell has
						// all its swapped properties.
						StoreCellData(cell);
						// In review mode the difference is built from a virtual cell holding the
						// new original value and an empty one, both marked Inactive.
						if (m_ReviewMode)
							this.SaveDifferences(cell, new VirtualAdvancedEntryCell(cell.CellOriginalValue, ValidationState.Inactive, MarkedState.Inactive),
								new VirtualAdvancedEntryCell(string.Empty, ValidationState.Inactive, MarkedState.Inactive), ConfigTableTypes.Detail);

						// Copy the taken snapshot row to the previous row
						copyFromCell.CellOriginalValue = curCellOriginalValue;
                        copyFromCell.ToolTipText = curCellOriginalValue;
						copyFromCell.CellCorrectedValue = curCorrection;
						copyFromCell.MarkedState = curMarkedState;
						copyFromCell.CellAuditState = curAuditState;
						copyFromCell.CellState = curCellState;
						copyFromCell.FocusRectangle = currentCellRect;
						copyFromCell.Value = curVal;
						StoreCellData(copyFromCell);
						if (m_ReviewMode)
							this.SaveDifferences(copyFromCell, new VirtualAdvancedEntryCell(copyFromCell.CellOriginalValue, ValidationState.Inactive, MarkedState.Inactive),
								new VirtualAdvancedEntryCell(string.Empty, ValidationState.Inactive, MarkedState.Inactive), ConfigTableTypes.Detail);

					}
					// Runs once all columns are swapped; the current cell moves to the same column
					// one row up, onto the data that just moved.
					int c = dgDetail.CurrentCell.ColumnIndex;
					int r = dgDetail.CurrentCell.RowIndex;
					dgDetail.CurrentCell = dgDetail[c, r - 1];
                    dgDetail.Refresh();
				}
				catch { }
				finally { m_bIgnoreDetailCellValueChanged = false; m_bRowIsMoving = false; }
			}
		}

		/// <summary>
		/// Mirror of MoveRowUp that swaps with the row below and moves the current cell down.
		/// </summary>
		internal void MoveRowDown()
		{
			// The guard keeps the row below from being the last grid row; with RowCount 5, rows 0
			// to 2 may move down, but row 3 cannot.
			if ((this.dgDetail.CurrentRow != null) &&
				(this.dgDetail.CurrentRow.Index < this.dgDetail.RowCount - 2))
			{
				try
				{
					// Raised before EndEdit and cleared in finally, exactly as in MoveRowUp.
					m_bIgnoreDetailCellValueChanged = true;
					m_bRowIsMoving = true;
					dgDetail.EndEdit();
					foreach (AdvancedEntryCell cell in dgDetail.CurrentRow.Cells)
					{
						// Take a snapshot of the current row data
						object curVal = cell.Value;
						// Snapshot of the current cell, taken before the row below overwrites it.
						string curCellOriginalValue = cell.CellOriginalValue;
						string curCorrection = cell.CellCorrectedValue;
						MarkedState curMarkedState = cell.MarkedState;
						AuditState curAuditState = cell.CellAuditState;
						ValidationState curCellState = cell.CellState;
						Rectangle currentCellRect = cell.FocusRectangle;

						// Copy the below row to current row
						AdvancedEntryCell copyFromCell = (AdvancedEntryCell) dgDetail[cell.ColumnIndex, cell.RowIndex + 1];

						// The cell below is copied into the current cell first; the snapshot then
						// goes into the cell below.
						cell.CellOriginalValue = copyFromCell.CellOriginalValue;
                        cell.ToolTipText = copyFromCell.CellOriginalValue;
						cell.CellCorrectedValue = copyFromCell.CellCorrectedValue;
						cell.MarkedState = copyFromCell.MarkedState;
						cell.CellAuditState = copyFromCell.CellAuditState;
						cell.CellState = copyFromCell.CellState;
						cell.FocusRectangle = copyFromCell.FocusRectangle;
						cell.Value = copyFromCell.Value;
						// Each cell is stored once it holds its final swapped properties.
						StoreCellData(cell);
						if (m_ReviewMode)
							this.SaveDifferences(cell, new VirtualAdvancedEntryCell(cell.CellOriginalValue, ValidationState.Inactive, MarkedState.Inactive),
								new VirtualAdvancedEntryCell(string.Empty, ValidationState.Inactive, MarkedState.Inactive), ConfigTableTypes.Detail);

						// Copy the taken snapshot row to the next row
						copyFromCell.CellOriginalValue = curCellOriginalValue;
                        copyFromCell.ToolTipText = curCellOriginalValue;
						copyFromCell.CellCorrectedValue = curCorrection;
						copyFromCell.MarkedState = curMarkedState;
						copyFromCell.CellAuditState = curAuditState;
						copyFromCell.CellState = curCellState;
						copyFromCell.FocusRectangle = currentCellRect;
						copyFromCell.Value = curVal;
						StoreCellData(copyFromCell);
						if (m_ReviewMode)
							this.SaveDifferences(copyFromCell, new VirtualAdvancedEntryCell(copyFromCell.CellOriginalValue, ValidationState.Inactive, MarkedState.Inactive),
								new VirtualAdvancedEntryCell(string.Empty, ValidationState.Inactive, MarkedState.Inactive), ConfigTableTypes.Detail);
					}
					// The current cell moves down one row in the same column, following the moved
					// data.
					int c = dgDetail.CurrentCell.ColumnIndex;
					int r = dgDetail.CurrentCell.RowIndex;
					dgDetail.CurrentCell = dgDetail[c, r + 1];
                    dgDetail.Refresh();
				}
				catch { }
				finally { m_bRowIsMoving = false; m_bIgnoreDetailCellValueChanged = false; }
			}
		}

		/// <summary>
		/// Insert a new blank row into the detail table.
		/// New row is placed below current row
		/// </summary>
		public void InsertNewRow()
		{
			// No insertion happens without a current row or when the current row is the last grid
			// row.
			if ((this.dgDetail.CurrentRow != null) && (this.dgDetail.CurrentRow.Index < this.dgDetail.RowCount - 1))
			{
                // The clone takes the current row's cell types and column layout, and the userRow
                // tag marks it as inserted by the user.
                DataGridViewRow newRow = (DataGridViewRow)dgDetail.CurrentRow.Clone();
                newRow.Tag = "userRow";
                int newRowIndex = dgDetail.CurrentRow.Index + 1;
                // The dialog is only shown when the first row is current, because the && stops the
                // check earlier; OK places the new row at index 0 instead of below row 0.
                if ((dgDetail.CurrentRow.Index == 0) && (new frmInsertRow().ShowDialog() == DialogResult.OK))
                    newRowIndex = 0;
                // The row is inserted when the index falls inside the collection and appended
                // otherwise.
                if (newRowIndex < dgDetail.Rows.Count)
                    dgDetail.Rows.Insert(newRowIndex, newRow);
                else
                    dgDetail.Rows.Add(newRow);

                // Rows 0 to RowCount-2 get 1-based numbers; with 5 rows, headers read 1 to 4 and
                // the last row is left unnumbered.
                for (int i = 0; i < dgDetail.RowCount - 1; i++)
                {
                    dgDetail.Rows[i].HeaderCell.Value = (i + 1).ToString();
                }

				// There is one FieldData slot per cell, filled in column order and handed to the
				// batch data below.
				FieldData[] newRowFields = new FieldData[newRow.Cells.Count];
				int cellCounter = 0;
				foreach (DataGridViewCell cell in newRow.Cells)
				{
					newRowFields[cellCounter].Value = cell.Value as string;

					// For all entry fields, we reset state and perform validation
                    if (cell is AdvancedEntryCell)
					{
						AdvancedEntryCell entryCell = cell as AdvancedEntryCell;
						// Each entry cell is reset to BlankEntered and Inactive before validation,
						// and its focus rectangle is read after DoCellValidation has run.
						entryCell.CellAuditState = AuditState.BlankEntered;
						entryCell.CellState = ValidationState.Inactive;
						DoCellValidation(entryCell);
                        newRowFields[cellCounter].FocusRect = entryCell.FocusRectangle;
					}

					cellCounter++;
				}
				string tmpOp = ParentView.Batch.Operator;
				ParentView.BatchData.AddDetailRow(tmpOp, DetailTableId, newRowIndex, newRowFields); // Put the new row data into KTDataManager, so that we can refresh the detail row previews
			}
		}

        /// <summary>
        ///   This function performs complete row deletion, where all the preceding and following cells are moved upwards.
        /// </summary>
        public void DeleteCurrentRow()
        {
            // Removes the current row through DeleteRow, renumbers the row headers and then calls
            // GetNumInvalidFields.
            int selectedRowIndex = dgDetail.CurrentRow.Index;
        	//if this is a new row we don't delete it.
            object tag = this.dgDetail.CurrentRow.Tag;
            // A null tag is treated as an empty string, so untagged rows can be deleted.
            string tagString = tag == null ? string.Empty: tag.ToString();
        	// A row tagged new, in any letter case, is never removed here.
        	if (selectedRowIndex >= 0 && !tagString.Equals("new", StringComparison.InvariantCultureIgnoreCase))
            {
                DeleteRow(selectedRowIndex);
                // Update the displayed numbers in the header cells
                for (int i = 0; i < dgDetail.RowCount - 1; i++)
                {
                    dgDetail.Rows[i].HeaderCell.Value = (i + 1).ToString();
                }
				GetNumInvalidFields();
            }
        }
		/// <summary>
		/// Removes the last row only when it is tagged new, in any letter case; an empty grid or
		/// any other tag leaves the grid untouched.
		/// </summary>
		public void DeleteNewRow()
		{
			if (dgDetail.Rows.Count > 0)
			{
				int lastRow = dgDetail.Rows.Count - 1;
				object tag = this.dgDetail.Rows[lastRow].Tag;
                if (tag != null && tag.ToString().Equals("new", StringComparison.InvariantCultureIgnoreCase))
                {
                    DeleteRow(lastRow);
                }
			}
		}

		#region Properties

		public ViewerContainerControl ViewerContainer
		{
			get { return m_ViewerContainer; }
			set { m_ViewerContainer = value; }
		}

        /// <summary>
        /// The getter returns the stored list itself, so callers share and can change it.
        /// </summary>
        public List<Point> ActualPoints
        {
            get { return m_actualPoints; }
            set { m_actualPoints = value; }
        }

		public bool ZoomRectVisible
		{
			get { return m_bZoomRectVisible; }
			set { this.m_bZoomRectVisible = value; }
		}

		public bool UserRectVisible
		{
			get { return m_bUserRectVisible; }
			set { this.m_bUserRectVisible = value; }
		}

		public bool UserAdjustedImagePosition
		{
			get { return m_bUserAdjustedImagePosition; }
			set { m_bUserAdjustedImagePosition = value; }
		}

		public Color HilightColor
		{
			get { return m_hilightColor; }
			set { m_hilightColor = value; }
		}

		/// <summary>
		/// Computed lazily and cached in m_headerBounds, so while the cached value is non-empty,
		/// later reads return it without looking at the cells again.
		/// </summary>
		public Rectangle HeaderBounds
		{
			get
			{
				if (m_headerBounds.IsEmpty && dgHeaderFields.RowCount > 0)
				{
					int cellCount = 0;
					Rectangle r = Rectangle.Empty;
					foreach (AdvancedEntryCell cell in dgHeaderFields.Rows[0].Cells)
					{
						// The first cell seeds the union because Rectangle.Union with Empty would
						// take in the origin; Empty with (20,5,10,10) gives (0,0,30,15) instead of
						// (20,5,10,10).
						if (cellCount == 0)
							r = cell.FocusRectangle;
						else
							r = Rectangle.Union(r, cell.FocusRectangle);
						cellCount++;
					}
					// When every header rectangle is empty, the result is empty too, so the union
					// is computed again on the next read.
					m_headerBounds = r;
				}
				return m_headerBounds;
			}
		}

		/// <summary>
		/// Same lazy union as HeaderBounds, taken over every cell of every detail row, the last row
		/// included, and cached in m_detailBounds.
		/// </summary>
		public Rectangle DetailBounds
		{
			get
			{
				if (m_detailBounds.IsEmpty && dgDetail.RowCount > 0)
				{
					int cellCount = 0;
					for (int i = 0; i < dgDetail.RowCount; i++)
					{
						foreach (AdvancedEntryCell cell in dgDetail.Rows[i].Cells)
						{
							// The first cell of the first row seeds the union, which then grows
							// over every row.
							if (cellCount == 0)
								m_detailBounds = cell.FocusRectangle;
							else
								m_detailBounds = Rectangle.Union(m_detailBounds, cell.FocusRectangle);
							cellCount++;
						}
					}
				}
				return m_detailBounds;
			}
		}

		public int Page { get { return m_page; } }

		#endregion Properties

		#region Private Methods

		/// <summary>
		/// CompareExchange sets the sync point to -1 only when it is 0, so a call arriving while
		/// another is drawing returns at once and is dropped, not queued.
		/// </summary>
		private void DrawFocusRectCallback(object stateInfo)
		{
			if (Interlocked.CompareExchange(ref s_focusSyncPoint, -1, 0) == 0)
			{
				lock (s_lockFocusRectObject)
				{
					// When stateInfo is not an AdvancedEntryCell, it arrives as null and
					// DrawFocusRectangle draws nothing.
					DrawFocusRectangle(stateInfo as AdvancedEntryCell);
				}
				s_focusSyncPoint = 0;
			}
		}

		/// <summary>
		/// The rectangle is recomputed only when an adjuster exists and the cell has no rectangle
		/// yet, or when the row is tagged new and the user has not adjusted the new-row rectangle;
		/// in every case the current rectangle is saved at the end.
		/// </summary>
		private void SetCellFocusRectangle(DataGridViewCell cell)
		{
            object tag = cell.DataGridView.Rows[cell.RowIndex].Tag;
            bool newRowFocusNotSet = tag != null && tag.ToString().Equals("new", StringComparison.InvariantCultureIgnoreCase) && !m_bUserAdjustedNewRowRect;
			AdvancedEntryCell entryCell = cell as AdvancedEntryCell;
			if (this.m_fieldAdjuster != null)
			{
				if (entryCell.FocusRectangle == Rectangle.Empty || newRowFocusNotSet)
				{
					int fieldId = entryCell.ImageCol;
					Point topLeftAdjacentCell = Point.Empty;
					// Row 0 has no cell above, so the adjuster gets Point.Empty as its anchor.
					if (entryCell.RowIndex > 0)
					{
						AdvancedEntryCell adjacentCell = entryCell.DataGridView.Rows[entryCell.RowIndex - 1].Cells[entryCell.ColumnIndex] as AdvancedEntryCell;
						topLeftAdjacentCell = adjacentCell.FocusRectangle.Location;
					}

					Point tmpAdj = Point.Empty;

					// Detail cells ask for record-field rectangles and cells of any other grid ask
					// for header-field rectangles.
					FieldAdjusterClass.FieldType ftype = cell.DataGridView == dgDetail ? FieldAdjusterClass.FieldType.RecordFields : FieldAdjusterClass.FieldType.HeaderFields;

					entryCell.FocusRectangle = m_fieldAdjuster.GetRectangleForField(ftype, fieldId, topLeftAdjacentCell, tmpAdj);

					// Only row 0 of a section that follows another section on the same page is
					// shifted, so it starts past the earlier section.
					if (m_section > 0 && (this.ParentView as EnterFlexDataControl).Sections[m_section - 1].Page == this.Page && entryCell.RowIndex == 0)
					{
						Rectangle rect = entryCell.FocusRectangle;
						// The offset is worked out once and reused; if the previous section
						// measures 600x200, horizontal orientation gives (0,200) and any other
						// gives (600,0).
						if (m_offset.IsEmpty)
						{
							Rectangle tmpHeaderBounds = (this.ParentView as EnterFlexDataControl).Sections[m_section - 1].HeaderBounds;
							Rectangle tmpDetailBounds = (this.ParentView as EnterFlexDataControl).Sections[m_section - 1].DetailBounds;
							Rectangle prevSectBounds = Rectangle.Union(tmpHeaderBounds, tmpDetailBounds);
							if (m_fieldAdjuster.OrientationType == FieldAdjusterClass.SectionOrientationType.Horizontal)
							{
								m_offset.X = 0;
								m_offset.Y = prevSectBounds.Height;
							}
							else
							{
								m_offset.X = prevSectBounds.Width;
								m_offset.Y = 0;
							}
						}
						rect.Offset(m_offset);
						entryCell.FocusRectangle = rect;
					}

					// Ensure that focus rectangle lies within the image boundaries
					Rectangle imageRect = new Rectangle(Point.Empty, m_ViewerContainer.ImageViewer.ImageSize);
					Rectangle focusRect = entryCell.FocusRectangle;
					// Only overhang past the right or bottom edge is pulled in, through Math.Min
					// on the location; in a 1000x800 image, a 100-wide rectangle at X 950 gets
					// xLimit 900 and moves to X 900.
					if (!imageRect.Contains(focusRect))
					{
						int xLimit = imageRect.Width - entryCell.FocusRectangle.Width;
						int yLimit = imageRect.Height - entryCell.FocusRectangle.Height;
						focusRect.Location = new Point(Math.Min(focusRect.Location.X, xLimit), Math.Min(focusRect.Location.Y, yLimit));
						entryCell.FocusRectangle = focusRect;
					}
				}
			}
			// Save focus rectangle to database
            ParentView.BatchData.SetFieldRectangle(entryCell.FieldID, entryCell.FocusRectangle);
		}

		/// <summary>
		/// Hands every focus rectangle of one detail row, keyed by column position 0..n-1, to
		/// GetParentRectangle.
		/// </summary>
		private Rectangle GetRecordBounds(int row)
		{
			Dictionary<int, Rectangle> rectList = new Dictionary<int, Rectangle>();
			int cellCount = 0;
			foreach (AdvancedEntryCell cell in this.dgDetail.Rows[row].Cells)
			{
				rectList.Add(cellCount, cell.FocusRectangle);
				cellCount++;
			}
			return FieldAdjuster.FieldAdjusterClass.GetParentRectangle(rectList);
		}

		private void DrawFocusRectangle(AdvancedEntryCell cell)
		{
			if (cell != null)
			{
				if (cell.DataGridView == this.dgDetail)
				{
					// Coord is filled once per cell: Y holds the guide's top and X holds the
					// height used for the guide.
					if (cell.Coord.IsEmpty)
					{
						// Other cells anchor on column 0 of the row above, or of row 0 for row 0
						// itself; if the anchor's Coord is still empty, X and Y come out as 0.
						if (cell.ColumnIndex > 0 || cell.RowIndex > 0)
						{
							int r = (cell.RowIndex == 0) ? 0 : cell.RowIndex - 1;
							AdvancedEntryCell c = this.dgDetail[0, r] as AdvancedEntryCell; //Always use the date column as the anchor to calc the y-coord for our guides.
							// Worked example: cell (0,0) with top 300 and record height 40 gets
							// Coord (40,300); a row 1 cell gets Y 300+40=340; another row 0 cell
							// keeps Y 300.
							int calc_yCord = c.Coord.Y + (cell.RowIndex == 0 ? 0 : c.Coord.X);
							// A Y below the image bottom is placed 10 pixels above the bottom
							// edge.
							if (calc_yCord > this.m_ViewerContainer.ImageViewer.ImageSize.Height)
								calc_yCord = this.m_ViewerContainer.ImageViewer.ImageSize.Height - 10;
							cell.Coord = new Point(c.Coord.X, calc_yCord);
						}
						else
							cell.Coord = new Point(GetRecordBounds(0).Height, cell.FocusRectangle.Top);
					}
					if (m_ViewerContainer.AutoGuideOn)
					{
						m_ViewerContainer.AutoGuideYpos = cell.Coord.Y;
						// A zero height becomes 50 pixels.
						m_ViewerContainer.AutoGuideHeight = cell.Coord.X == 0 ? 50 : cell.Coord.X; // min height = 50 pixels.
					}
				}

				if ((this.ParentView as EnterFlexDataControl).ShowHighlightRects)
				{
					// Only the first highlight rectangle is used, and it is created on the first
					// draw.
					if (m_ViewerContainer.ImageViewer.HighlightRects.Count == 0)
						m_ViewerContainer.ImageViewer.HighlightRects.Add(new HighlightRect());

					m_ViewerContainer.ImageViewer.HighlightRects[0].Rect = cell.FocusRectangle;
					// The fill uses alpha 20 and the outline alpha 50 of HilightColor, so the
					// field stays readable under the highlight.
					m_ViewerContainer.ImageViewer.HighlightRects[0].FillColor = Color.FromArgb(20, this.HilightColor);
					m_ViewerContainer.ImageViewer.HighlightRects[0].LineColor = Color.FromArgb(50, this.HilightColor);

					// Invoke runs the refresh on the thread that owns the control and waits for it
					// to finish.
					this.Invoke(new MethodInvoker(() => m_ViewerContainer.ImageViewer.Refresh()));

					// Once the user has moved the image, the highlight is still drawn but the view
					// is never panned.
					if (m_bUserAdjustedImagePosition)
						return;

					// Only autopan if
					//		There's a part of the rectangle which is outside the client window and
					//		The overlapping area of the rectangle and the client window is less than 80% that of the entire client window
					Rectangle rectInView = Rectangle.Intersect(m_ViewerContainer.ImageViewer.ImageToClient(cell.FocusRectangle), m_ViewerContainer.ImageViewer.ClientRectangle);
					// Worked example: an 800x600 client area gives a 384000 threshold, so a fully
					// visible 200x30 field (6000) still goes on to AutoPanImageViewer, which makes
					// its own containment check.
					double overlapArea = Convert.ToDouble(rectInView.Width * rectInView.Height);
					double viewArea = Convert.ToDouble(m_ViewerContainer.ImageViewer.ClientRectangle.Width * m_ViewerContainer.ImageViewer.ClientRectangle.Height);

					if (overlapArea < viewArea * 0.8)
					{
						// The highlight rect would look better if it was surrounded by imagery.
						Rectangle rectWithMargin = cell.FocusRectangle;
						// The margin is added horizontally only, 20 pixels on each side.
						rectWithMargin.Inflate(20, 0);
						Rectangle imageRect = new Rectangle(new Point(0, 0), m_ViewerContainer.ImageViewer.ImageSize);

						// Keep margin available near image frame
						if (!imageRect.Contains(rectWithMargin))
						{
							rectWithMargin.Intersect(imageRect); // don't pan beyond the image.
							rectWithMargin.Inflate(-1, -1); // Windows forms bug fix, otherwise rectangle intersection isn't quite right, because they aren't inclusive with right & bottom lines.
						}

						this.Invoke(new MethodInvoker(() => AutoPanImageViewer(rectWithMargin)));
					}
				}
			}
		}

		/// <summary>
		/// Pans in 10-pixel vertical steps and 20-pixel horizontal steps until the target sits
		/// around the middle of the view.
		/// </summary>
		private void AutoPanImageViewer(Rectangle rectWithMargin)
		{
			// Autopan while loop:
			Rectangle inner = m_ViewerContainer.ImageViewer.ViewRect;
			// Shrinks the view by a quarter of its height at top and bottom; an 800-high view
			// leaves a centred band 400 high that must already hold the target.
			inner.Inflate(0, Convert.ToInt32(-m_ViewerContainer.ImageViewer.ViewRect.Height *0.25));

			if (!inner.Contains(rectWithMargin))
			{
				// Is the viewport currently off the bottom of the image frame
				while (rectWithMargin.Bottom > m_ViewerContainer.ImageViewer.ViewRect.Top + (m_ViewerContainer.ImageViewer.ViewRect.Height / 2) &&
					m_ViewerContainer.ImageViewer.ImageSize.Height > m_ViewerContainer.ImageViewer.ViewRect.Bottom)
					m_ViewerContainer.ImageViewer.Pan(new System.Drawing.Size(0, 10));

				// Is the viewport currnetly off the top of the image frame
				while (rectWithMargin.Top < m_ViewerContainer.ImageViewer.ViewRect.Top + (m_ViewerContainer.ImageViewer.ViewRect.Height / 2) &&
					m_ViewerContainer.ImageViewer.ViewRect.Top > 0) // Yes - the viewport is off the top of the image frame
					m_ViewerContainer.ImageViewer.Pan(new System.Drawing.Size(0, -10));

				// Horizontal steps follow the vertical ones; each loop ends only once Pan has
				// moved ViewRect past the target edge.
				while (rectWithMargin.Right > m_ViewerContainer.ImageViewer.ViewRect.Right) // Yes - the viewport is off the right of the image frame
					m_ViewerContainer.ImageViewer.Pan(new System.Drawing.Size(20, 0));

				while (rectWithMargin.Left < m_ViewerContainer.ImageViewer.ViewRect.Left) // Yes - the viewport is off the left of the image frame
					m_ViewerContainer.ImageViewer.Pan(new System.Drawing.Size(-20, 0));
			}
		}

		/// <summary>
		/// A cell without a rectangle first gets one from SetCellFocusRectangle, then it is shifted
		/// by pDelta and saved through SetCellFocusRectangle.
		/// </summary>
		private void AdjustCellFocusRectangle(AdvancedEntryCell cell, Point pDelta)
		{
			if (cell != null)
			{
				if (cell.FocusRectangle.IsEmpty)
					SetCellFocusRectangle(cell);

				Rectangle rect = cell.FocusRectangle;
				rect.Offset(pDelta);
				cell.FocusRectangle = rect;
				// For a new-tagged row the user has not adjusted, this call computes the rectangle
				// again from the adjuster, replacing the shift just applied.
				SetCellFocusRectangle(cell);
			}
		}

        /// <summary>
        /// Header cells are checked before detail cells, and earlier rows before later ones, so the
        /// first visible entry cell whose rectangle holds the point gets focus.
        /// </summary>
        public bool ActivateCellAtPixel(int x, int y)
        {
            AdvancedDataGridView[] dgViews = new AdvancedDataGridView[] { dgHeaderFields, dgDetail };
            foreach (AdvancedDataGridView dgView in dgViews)
            {
                foreach (DataGridViewRow row in dgView.Rows)
                {
                    foreach (DataGridViewCell cell in row.Cells)
                    {
                        if (cell is AdvancedEntryCell && cell.Visible)
                        {
                            Rectangle focusRect = ((AdvancedEntryCell)cell).FocusRectangle;
                            // The client pixel is turned into image coordinates because focus
                            // rectangles are stored in image space.
                            Point p = m_ViewerContainer.ImageViewer.ClientToImage(new Point(x, y));
                            if (focusRect.Contains(p))
                            {
                                this.ActiveControl = dgView;
                                dgView.CurrentCell = dgView[cell.ColumnIndex, cell.RowIndex];
                                return true;
                            }
                        }
                    }
                }
            }
            // Returns false when no visible entry cell contains the point, and focus is left as it
            // was.
            return false;
        }

		/// <summary>
		/// Moves the focused detail cell one record width to the right and onto the adjuster's Y
		/// for its field; header cells are left alone.
		/// </summary>
		public void AdjustCellToNextColumn()
		{
			if (this.m_fieldAdjuster != null)
			{
				AdvancedEntryCell cell = (AdvancedEntryCell) this.CurrentFocusedCell();
				if (cell.DataGridView != this.dgDetail)
					return;
				Rectangle recBounds = GetRecordBounds(cell.RowIndex);
				int fieldId = cell.ImageCol;
				Point topLeftAdjacentCell = Point.Empty;

				Rectangle focusRect = cell.FocusRectangle;
				Point calcedRectPnt = Point.Empty;
				FieldAdjusterClass.FieldType ftype = FieldAdjusterClass.FieldType.RecordFields;
				Rectangle calcedRect = m_fieldAdjuster.GetRectangleForField(ftype, fieldId, topLeftAdjacentCell, calcedRectPnt);

				// Worked example: a rectangle at (100,300), record width 250 and adjuster Y 280
				// give target (350,280) and a shift of (250,-20).
				Point newCalcedRect = new Point(focusRect.X + recBounds.Width, calcedRect.Y);

				AdjustCellFocusRectangle(new Point(newCalcedRect.X - focusRect.X, newCalcedRect.Y - focusRect.Y));

				DrawCurrentFocusRectangle();
			}
		}

        /// <summary>
        /// Shifts every header and detail cell by pDelta and outlines the resulting header bounds
        /// in blue and the detail bounds in red on the viewer.
        /// </summary>
        public void AdjustAllCellRectangles(Point pDelta) {
            // Hide the rectangles for a moment before allowing SetCell to run
            // This should prevent half-created tmp rects from being displayed mid-adjustment
            this.timerHideRects.Enabled = false;
            // Earlier outlines are removed so that only the latest pair is drawn.
            this.ViewerContainer.ImageViewer.HighlightPolylines.Clear();
            Rectangle headerBounds = Rectangle.Empty;
            Rectangle detailBounds = Rectangle.Empty;
            if (this.dgHeaderFields != null && this.dgHeaderFields.RowCount > 0)
            {
                foreach (DataGridViewRow row in this.dgHeaderFields.Rows)
                {
                    foreach (DataGridViewCell c in row.Cells)
                    {
                        AdvancedEntryCell cell = c as AdvancedEntryCell;                        
                        AdjustCellFocusRectangle(cell, pDelta);
                        Rectangle newPos = cell.FocusRectangle;
                        // The first rectangle seeds each union so that Rectangle.Union does not
                        // stretch it to the origin.
                        if (headerBounds.IsEmpty)
                        {
                            headerBounds = newPos;
                        }
                        else
                        {
                            headerBounds = Rectangle.Union(headerBounds, newPos);
                        }
                    }
                }
            }
            if (this.dgDetail != null && this.dgDetail.RowCount > 0)
            {
                foreach (DataGridViewRow row in this.dgDetail.Rows)
                {
                    foreach (DataGridViewCell c in row.Cells)
                    {
                        AdvancedEntryCell cell = c as AdvancedEntryCell;
                        AdjustCellFocusRectangle(cell, pDelta);
                        Rectangle newPos = cell.FocusRectangle;

                        if (detailBounds.IsEmpty)
                        {
                            detailBounds = newPos;
                        }
                        else
                        {
                            detailBounds = Rectangle.Union(detailBounds, newPos);
                        }
                    }
                }
            }
            // An empty grid leaves its bounds Empty, so its outline collapses to a point at the
            // origin.
            HighlightPolyline headerRectPoly = new HighlightPolyline();
            headerRectPoly.Polyline = new Point[] { 
                                                            new Point(headerBounds.Left, headerBounds.Top),
                                                            new Point(headerBounds.Right, headerBounds.Top),
                                                            new Point(headerBounds.Right, headerBounds.Bottom),
                                                            new Point(headerBounds.Left, headerBounds.Bottom)
                                                        };
            headerRectPoly.IsClosed = true;
            headerRectPoly.LineColor = Color.Blue;
            HighlightPolyline detailRectPoly = new HighlightPolyline();
            detailRectPoly.Polyline = new Point[] { 
                                                            new Point(detailBounds.Left, detailBounds.Top),
                                                            new Point(detailBounds.Right, detailBounds.Top),
                                                            new Point(detailBounds.Right, detailBounds.Bottom),
                                                            new Point(detailBounds.Left, detailBounds.Bottom)
                                                        };
            detailRectPoly.IsClosed = true;
            detailRectPoly.LineColor = Color.Red;
            
            this.ViewerContainer.ImageViewer.HighlightPolylines.Add(headerRectPoly);
            this.ViewerContainer.ImageViewer.HighlightPolylines.Add(detailRectPoly);
            // Repaints once after both outlines are added, not once per cell.
            this.ViewerContainer.ImageViewer.Refresh();
            // Set this timeout value for however long we want to hide the rectangles
            this.timerHideRects.Enabled = true;
        }

		#endregion
    }
}
