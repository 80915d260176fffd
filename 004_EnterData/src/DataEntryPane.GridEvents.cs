/*
 * Handles the events of a data entry pane built from two grids: a header grid whose fields are the
 * columns of its first row, and a multi-row detail grid. When a header cell starts editing, the
 * editing control is set up from the field's configuration for the current document type. When the
 * detail grid's current cell lands on an empty field, an auto-increment or sticky value is filled
 * in from the row above or from the stored per-document values. Edited values and audit-state
 * changes are written to the batch data through GetLineIdForOrder and SetFieldValue, the returned
 * field id is kept on the cell, and the edit map is updated. The remaining members relay toolstrip
 * events, resize and re-font the two grids, copy rows to another section and report whether every
 * cell has left AuditUnmodified.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using EnterData.Properties;
using KeyingToolUtilities;
using AdvancedControls;
using AdornedViewerContainer;
using Interfaces;
using JalraBex;
using KTDataManager;

namespace EnterData
{
	public partial class DataEntryPane : UserControl
	{
		/// <summary>
		/// Runs each time a header cell starts editing. The cell's marked and validation states are
		/// reset, and the control's dictionaries, text and casing state are reset so nothing
		/// carries over from the cell edited before. Every setting is then read from the
		/// configuration for the current document type and header table, using the cell's column
		/// index as the field order.
		/// </summary>
		private void dgHeaderFields_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			if ((this.dgHeaderFields.CurrentCell) is AdvancedEntryCell)
			{
				((AdvancedEntryCell)this.dgHeaderFields.CurrentCell).MarkedState = MarkedState.NONE;
				((AdvancedEntryCell)this.dgHeaderFields.CurrentCell).CellState = ValidationState.Unknown;
			}

			if (e.Control is AdvancedGridEditingControl)
			{
				AdvancedGridEditingControl control = (AdvancedGridEditingControl)e.Control;
				control.Dictionaries.Clear();
				// A null cell value seeds the control with an empty string.
				control.Text = this.dgHeaderFields.CurrentCell.Value == null ? string.Empty : this.dgHeaderFields.CurrentCell.Value.ToString();
				control.ResetCasingState();
				int nColumnIndex = this.dgHeaderFields.CurrentCell.ColumnIndex;

				string docTypeDoc = ParentView.BatchData.GetDocType(ParentView.Batch.CurrentDocIndex);
				// The picklist property is a dictionary of sub-keys. A missing key leaves its out
				// value null, and the checks below treat null the same as empty, so no dictionary
				// is added and neither flag is parsed.
				Dictionary<string, string> picklist = ParentView.ConfigData.GetProperty(docTypeDoc, ConfigTableTypes.Header, nColumnIndex, ConfigRowTypes.Field, "picklist");
				string csPickList = string.Empty;
				string csMultiWord = string.Empty;
				string csDropDownList = string.Empty;
				if (picklist != null)
				{
					picklist.TryGetValue("dictionary", out csPickList);
					picklist.TryGetValue("multiword", out csMultiWord);
					picklist.TryGetValue("dropdownlist", out csDropDownList);
				}

				if (!String.IsNullOrEmpty(csPickList))
				{
					control.Dictionaries.Add(csPickList);
				}

				bool isMultiWordPickList = false;
				// DropDownList is reset before parsing, so a value left from another field does
				// not persist when this field's dropdownlist entry is missing or is not
				// "true"/"false".
				control.DropDownList = false;
				if (Boolean.TryParse(csMultiWord, out isMultiWordPickList))
				{
					control.IsMultiWordPicklist = isMultiWordPickList;
				}

				bool useDropDownList = false;
				if (Boolean.TryParse(csDropDownList, out useDropDownList))
				{
					control.DropDownList = useDropDownList;
				}

				// A missing or non-numeric maxLength falls back to 32000; for example, "abc" gives
				// 32000. maxItems and maxMruWords below each fall back to 10 in the same way.
				int maxLength;
				if (!Int32.TryParse(ParentView.ConfigData.GetSingleProperty(docTypeDoc, ConfigTableTypes.Header, nColumnIndex, ConfigRowTypes.Field, "maxLength"), out maxLength))
				{
					maxLength = 32000;
				}
				control.MaxLength = maxLength;

				int listItemMax;
				if (!Int32.TryParse(ParentView.ConfigData.GetSingleProperty(docTypeDoc, ConfigTableTypes.Header, nColumnIndex, ConfigRowTypes.Field, "maxItems"), out listItemMax))
				{
					listItemMax = 10;
				}
				control.MaxListItems = listItemMax;

				int maxMruWords;
				if (!Int32.TryParse(ParentView.ConfigData.GetSingleProperty(docTypeDoc, ConfigTableTypes.Header, nColumnIndex, ConfigRowTypes.Field, "maxMruWords"), out maxMruWords))
				{
					maxMruWords = 10;
				}

				control.MaxMruWords = maxMruWords;

				control.UseMRU = ParentView.ConfigData.GetSinglePropertyBool(docTypeDoc, ConfigTableTypes.Header, nColumnIndex, ConfigRowTypes.Field, "useMru");
				control.QuickKeyEnabled = ParentView.ConfigData.GetSinglePropertyBool(docTypeDoc, ConfigTableTypes.Header, nColumnIndex, ConfigRowTypes.Field, "useQuickKeys");
				control.NoSpacesMode = ParentView.ConfigData.GetSinglePropertyBool(docTypeDoc, ConfigTableTypes.Header, nColumnIndex, ConfigRowTypes.Field, "noSpacesMode");
				control.UseValidationTextCue = ParentView.ConfigData.GetSinglePropertyBool(docTypeDoc, ConfigTableTypes.Header, nColumnIndex, ConfigRowTypes.Field, "useTextCue");
				control.IsAutoFill = m_bUseAutocomplete;

				control.MruItemColor = Color.Turquoise;
				control.AlternatingMruItemColor = Color.PaleTurquoise;
				control.ShowMore = true;

				// An empty casing string keeps None. A name that Enum.Parse rejects (matched
				// case-insensitively) throws, the empty catch swallows the exception, and the
				// result is also None.
				var casingOption = CasingOptions.None;
				string sCasingOption = ParentView.ConfigData.GetSingleProperty(docTypeDoc, ConfigTableTypes.Header, nColumnIndex, ConfigRowTypes.Field, "casing");
				if (sCasingOption.Length > 0)
				{
					try 
					{
						casingOption = (CasingOptions)Enum.Parse(typeof(CasingOptions), sCasingOption, true);
					}
					catch 
					{
					}
				}
				control.ControlCase = casingOption;

				// The override key copies the main menu item's shortcut, so the same key works
				// inside the editing control. The lambda reads CurrentCell when the key is
				// pressed, not when it is set up here.
				Keys overrideKey;
				ParentView.MainMenu.GetItemShortcutKey("overrideValidationToolStripMenuItem", out overrideKey);
				control.OverrideKey = overrideKey;	
				control.OverrideHandler = () => {
					ToggleOverrideCell(this.dgHeaderFields.CurrentCell);
				};
			}
		}

		/// <summary>
		/// Returns early when there is no current cell or while an empty row is being added.
		/// Otherwise it may auto-fill the new cell, then refreshes the row buttons and the status
		/// message.
		/// </summary>
		private void dgDetail_CurrentCellChanged(object sender, EventArgs e)
		{
			if ((dgDetail.CurrentCell == null) || m_bIsAddingEmptyRow)
			{
				return;
			}

			m_bUserAdjustedImagePosition = false; // This means that the view will automatically adjust the image to fit the associated data region

			int fieldOrder = -1;
			DataGridViewColumn column = dgDetail.Columns[dgDetail.CurrentCell.ColumnIndex];
			// A cell whose MarkedState is not NONE is in handwriting mode and is never
			// auto-filled.
			bool isHandwritingEntryMode = false;
			if (dgDetail.CurrentCell is AdvancedEntryCell)
			{
				if (((AdvancedEntryCell)dgDetail.CurrentCell).MarkedState != MarkedState.NONE)
				{
					isHandwritingEntryMode = true;
				}
			}
			
			// Only columns whose Name parses as an integer are fields. That number is the field
			// order used for the configuration lookups and for the sticky key.
			if (!isHandwritingEntryMode && int.TryParse(column.Name, out fieldOrder))
			{
				int rowIndex = dgDetail.CurrentCell.RowIndex;
				int colIndex = column.Index;

				ParentView.BatchData.GetDocType(ParentView.Batch.CurrentDocIndex);
				bool autoIncrement = ParentView.ConfigData.GetSinglePropertyBool(fieldOrder, "autoIncrement");
				bool sticky = ParentView.ConfigData.GetSinglePropertyBool(fieldOrder, "sticky");

				string currentValue = "";
				if (dgDetail[colIndex, rowIndex].Value != null)
				{
					currentValue = dgDetail[colIndex, rowIndex].Value.ToString();
				}

				// Key into the per-document sticky dictionaries; for example, field order 3 gives
				// "detail3".
				string key = "detail" + fieldOrder.ToString();
				if (string.IsNullOrEmpty(currentValue))
				{
					// Only an empty cell is filled, and never the first row of document index 1.
					if ((rowIndex != 0) || (ParentView.Batch.CurrentDocIndex != 1))
					{
						if (ParentView.Batch.KeyType == KeyType.DataEntryOrAudit) // Only do auto increment or sticky data
						{
							if (autoIncrement)
							{
								string previousValue = "";
								// For row 0 the previous value comes from m_StickyValues at
								// CurrentDocIndex - 1. This is used only when that list has enough
								// entries and the entry holds this field's key; otherwise the
								// value stays empty and nothing is filled.
								if (rowIndex > 0)
								{
									previousValue = (dgDetail[colIndex, rowIndex - 1].Value ?? string.Empty).ToString();
								}
								else if (rowIndex == 0 && ParentView.Batch.CurrentDocIndex > 1 && m_StickyValues.Count >= ParentView.Batch.CurrentDocIndex && m_StickyValues[ParentView.Batch.CurrentDocIndex - 1].ContainsKey(key))
								{
									previousValue = m_StickyValues[ParentView.Batch.CurrentDocIndex - 1][key];
								}

								// An integer previous value is incremented; for example, "41"
								// becomes "42". Any other value is passed through the Roman
								// numeral helpers. If that parse throws or returns a negative
								// number, the cell stays empty.
								if (previousValue.Length > 0)
								{
									int number = 0;
									if (int.TryParse(previousValue, out number))
									{
										dgDetail[colIndex, rowIndex].Value = (++number).ToString();
									}
									else
									{
										try
										{
											number = RomanNumerals.ParseRomanNumeral(previousValue);
											if (number >= 0)
											{
												number++;
												string romanNo = RomanNumerals.ConvertToRomanNumeral(number);
												dgDetail[colIndex, rowIndex].Value = romanNo;
											}
										}
										catch { }
									}
								}
							}
							else if (sticky)
							{
								// Sticky copies the cell above as it is, or for row 0 the stored
								// value, with null becoming an empty string.
								if (rowIndex > 0)
								{
									dgDetail[colIndex, rowIndex].Value = dgDetail[colIndex, rowIndex - 1].Value ?? string.Empty;
								}
								else if (rowIndex == 0 && ParentView.Batch.CurrentDocIndex > 1 && m_StickyValues.Count >= ParentView.Batch.CurrentDocIndex && m_StickyValues[ParentView.Batch.CurrentDocIndex - 1].ContainsKey(key))
								{
									dgDetail[colIndex, rowIndex].Value = m_StickyValues[ParentView.Batch.CurrentDocIndex - 1][key] ?? string.Empty;
								}
							}

							// A filled cell is marked Invalid without validation when the cell
							// above is Invalid. Otherwise it is validated itself, which is always
							// the case for row 0. In both cases the cell is then stored.
							if (autoIncrement || sticky)
							{
								bool bErrorsDetected = false;
								if (rowIndex > 0)
								{
									bErrorsDetected = ((AdvancedEntryCell)dgDetail[colIndex, rowIndex - 1]).CellState == ValidationState.Invalid;
								}

								if (bErrorsDetected)
								{
									((AdvancedEntryCell)dgDetail[colIndex, rowIndex]).CellState = ValidationState.Invalid;
								}
								else
								{
									ValidateDetailCell(colIndex, rowIndex);
								}

								StoreCellData(dgDetail[colIndex, rowIndex] as AdvancedEntryCell);
							}
						}
					}
				}
			}

			DataGridView view = (DataGridView)sender;

			if (view.CurrentCell != null)
			{
				string categoryID = (string)view.Columns[view.CurrentCell.ColumnIndex].Tag;

				AutoSetDeleteRowButtonEnabledState(view);
				AutoSetAddRowButtonEnabledState(view);
				AutoSetMoveRowButtonsEnabledState(view);

				// The cell's tooltip text is shown in red. When there is no tooltip and the value
				// is empty, the default message is shown in black instead. A filled cell with no
				// tooltip shows empty red text.
				string message = view.CurrentCell.ToolTipText;
				m_statusMessage.ForeColor = Color.Red;
				if (string.IsNullOrEmpty(message) && string.IsNullOrEmpty((string)view.CurrentCell.Value))
				{
					message = Resources.DefaultStatusMessage;
					m_statusMessage.ForeColor = Color.Black;
				}
				m_statusMessage.Text = message;
			}
			view.ShowCellToolTips = true;
		}

		/// <summary>
		/// The header grid runs no auto-fill; it only re-enables automatic image fitting and hands
		/// the rest to ProcessCurrentCellChanged.
		/// </summary>
		private void dgHeaderFields_CurrentCellChanged(object sender, EventArgs e)
		{
			m_bUserAdjustedImagePosition = false; // This means that the view will automatically adjust the image to fit the associated data region
			AdvancedDataGridView view = sender as AdvancedDataGridView;
			ProcessCurrentCellChanged(view);
		}

		/// <summary>
		/// The ignore flag suppresses exactly one notification, because it is cleared on every call
		/// whether or not it was set.
		/// </summary>
		private void dgDetail_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			if (!m_bIgnoreDetailCellValueChanged)
			{
				if (e.ColumnIndex != -1)  // Prevent bugs if user opens the add a column menu and cancels.
				{
					DataGridViewCell cell = dgDetail.Rows[e.RowIndex].Cells[e.ColumnIndex];
					StoreChangedCell(cell, ConfigTableTypes.Field);
				}
			}
			m_bIgnoreDetailCellValueChanged = false;
		}

		/// <summary>
		/// Header cells find their line by column index and are stored with field order 1. Detail
		/// (Field) cells find their line by row index and are stored with the column index as the
		/// field order. A negative line id skips the write. The cell is cast to AdvancedEntryCell
		/// unconditionally, so callers must pass one.
		/// </summary>
		private void StoreChangedCell(DataGridViewCell cell, ConfigTableTypes tableType)
		{
			MarkedState markedState = MarkedState.NONE;
			bool bIsCellInvalid = false;
			AuditState newAuditState = AuditState.AuditUnmodified;
			string originalValue = null;

			bIsCellInvalid = ((AdvancedEntryCell)cell).CellState == ValidationState.Invalid;

			// Get marked state (Handwriting mode flag)
			markedState = ((AdvancedEntryCell)cell).MarkedState;

			originalValue = ((AdvancedEntryCell)cell).CellOriginalValue;

			int lineId = GetLineIdForOrder(tableType == ConfigTableTypes.Header ? cell.ColumnIndex : cell.RowIndex, tableType, m_section);

			if (lineId > -1)
			{
				string value = cell.Value == null ? string.Empty : cell.Value.ToString();

				int recordId = tableType == ConfigTableTypes.Header ? HeaderTableId : DetailTableId;

				int fieldOrder = tableType == ConfigTableTypes.Field ? cell.ColumnIndex : 1;

				int fieldId = ParentView.BatchData.SetFieldValue(lineId, fieldOrder, recordId, value, markedState, bIsCellInvalid, newAuditState);
				
				((AdvancedEntryCell)cell).FieldID = fieldId;
			}

			// If processing a review or audit 
			if (ReviewMode && !m_bRowIsMoving)
			{
				// In review mode the differences are saved against the cell's original value, or
				// an empty string when it is null. This is skipped while a row is moving.
				SaveDifferences(cell as AdvancedEntryCell, new VirtualAdvancedEntryCell(originalValue == null ? string.Empty : originalValue,ValidationState.Unknown,MarkedState.NONE),
								new VirtualAdvancedEntryCell(String.Empty, ValidationState.Unknown, MarkedState.NONE),
								tableType);
				newAuditState = ((AdvancedEntryCell)cell).CellAuditState;
			}

			UpdateEditMap(cell);
		}

		/// <summary>
		/// Unlike StoreChangedCell, a missing header line is created with AddLine before writing,
		/// and cells that are not AdvancedEntryCell are still stored, with default states.
		/// </summary>
		private void dgHeaderFields_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			if (!m_bIgnoreHeaderCellValueChanged)
			{
				if (e.ColumnIndex != -1)  // Prevent bugs if user opens the add a column menu and cancels.
				{
					DataGridViewCell cell = dgHeaderFields.Rows[e.RowIndex].Cells[e.ColumnIndex];
					MarkedState markedState = MarkedState.NONE;
					bool bIsCellInvalid = false;
					AuditState newAuditState = AuditState.AuditUnmodified;
					string originalValue = string.Empty;

					// Editing a header cell clears its marked state to NONE, which ends
					// handwriting mode, and NONE is the value that gets stored.
					if (cell is AdvancedEntryCell)
					{
						((AdvancedEntryCell) cell).MarkedState = markedState;
						bIsCellInvalid = ((AdvancedEntryCell)cell).CellState == ValidationState.Invalid;

						originalValue = ((AdvancedEntryCell)cell).CellOriginalValue;
					}

					int lineId = GetLineIdForOrder(cell.ColumnIndex, ConfigTableTypes.Header, m_section);
					if (lineId < 0)
					{
						lineId = ParentView.BatchData.AddLine(HeaderTableId, e.ColumnIndex);
					}
					int fieldId = ParentView.BatchData.SetFieldValue(lineId, 1, HeaderTableId, cell.Value == null ? string.Empty : cell.Value.ToString(), 
						markedState, bIsCellInvalid, newAuditState);

					if (cell is AdvancedEntryCell)
					{
						((AdvancedEntryCell)cell).FieldID = fieldId;
					}

					// If processing a review or audit 
					if (ReviewMode && cell is AdvancedEntryCell)
					{
						SaveDifferences(cell as AdvancedEntryCell, new VirtualAdvancedEntryCell(originalValue,ValidationState.Unknown,MarkedState.NONE),
								new VirtualAdvancedEntryCell(String.Empty, ValidationState.Unknown, MarkedState.NONE),
								ConfigTableTypes.Header);
						newAuditState = ((AdvancedEntryCell)cell).CellAuditState;
					}

					UpdateEditMap(cell);
				}
			}

			m_bIgnoreHeaderCellValueChanged = false;
		}

		/// <summary>
		/// Both grids set the editing flag; only the detail grid also calls AddNewRow.
		/// </summary>
		private void dgDetail_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
		{
			m_bIsEditing = true;
			AddNewRow();
		}

		private void dgHeaderFields_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
		{
			m_bIsEditing = true;
		}

		/// <summary>
		/// Audit changes are saved at once, except while a row is moving. A cell with FieldID 0 is
		/// written first, creating its line by row index if needed, to get a field id. Then the
		/// audit state is set, the edit map updated and focus moved to the next field.
		/// </summary>
		private void dgDetail_AuditStateChanged(object sender, AdvancedCellEventArgs e)
		{
			if (!m_bRowIsMoving)
			{
				int fieldId = e.Cell.FieldID;
				if (e.Cell.FieldID == 0)
				{
					bool isCellInvalid = e.Cell.CellState == ValidationState.Invalid;
					int lineId = GetLineIdForOrder(e.Cell.RowIndex, ConfigTableTypes.Field, m_section);
					
					if (lineId < 0)
					{
						lineId = ParentView.BatchData.AddLine(DetailTableId, e.Cell.RowIndex);
					}

					fieldId = ParentView.BatchData.SetFieldValue(lineId, e.Cell.ColumnIndex, DetailTableId, e.Cell.Value == null ? string.Empty : e.Cell.Value.ToString(), e.Cell.MarkedState, isCellInvalid, e.Cell.CellAuditState);
				}

				ParentView.BatchData.SetFieldAuditState(fieldId, e.Cell.CellAuditState);
				UpdateEditMap(e.Cell);
				AutoNavigateToNextField(e.Cell);
			}
		}

		/// <summary>
		/// Works like the detail handler, but finds or creates the line by column index, stores
		/// with field order 1 and does not check for row moves.
		/// </summary>
		private void dgHeaderFields_AuditStateChanged(object sender, AdvancedCellEventArgs e)
		{
			int fieldId = e.Cell.FieldID;

			// Store data if cell not currently stored. We use a key identifier of zero which will not exist in the database
			if (e.Cell.FieldID == 0)
			{
				bool isCellInvalid = e.Cell.CellState == ValidationState.Invalid;
				int lineId = GetLineIdForOrder(e.Cell.ColumnIndex, ConfigTableTypes.Header, m_section);
				if (lineId < 0)
				{
					lineId = ParentView.BatchData.AddLine(HeaderTableId, e.Cell.ColumnIndex);
				}
				fieldId = ParentView.BatchData.SetFieldValue(lineId, 1, HeaderTableId, e.Cell.Value.ToString(), e.Cell.MarkedState, isCellInvalid, e.Cell.CellAuditState);
			}

			ParentView.BatchData.SetFieldAuditState(fieldId, e.Cell.CellAuditState);
			UpdateEditMap(e.Cell);
			AutoNavigateToNextField(e.Cell);
		}

		#region Toolstrip event's and methods

		/// <summary>
		/// Both toolstrips raise the same add and remove section events.
		/// </summary>
		private void headerKeyingToolStrip_AddSection(object sender, EventArgs e)
		{
			RaiseWantNewSection();
		}

		private void gridKeyingToolStrip_AddSection(object sender, EventArgs e)
		{
			RaiseWantNewSection();
		}

		private void gridKeyingToolStrip_RemoveSection(object sender, EventArgs e)
		{
			RaiseRemoveCurrentSection();
		}

		private void headerKeyingToolStrip_RemoveSection(object sender, EventArgs e)
		{
			RaiseRemoveCurrentSection();
		}

		/// <summary>
		/// Clears the image viewer's highlight polylines and repaints it, but only while the pane
		/// is visible.
		/// </summary>
		private void timerHideRects_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
		{
			if (this.Visible)
			{
				ViewerContainer.ImageViewer.HighlightPolylines.Clear();
				ViewerContainer.ImageViewer.Refresh();
			}
		}

		private void headerKeyingToolStrip_ShowSymbols(object sender, EventArgs e)
		{
			ShowSymbolsDialog();
		}

		private void gridKeyingToolStrip_ShowSymbols(object sender, EventArgs e)
		{
			ShowSymbolsDialog();
		}

		/// <summary>
		/// When the grid has no current cell, the only effect is the focus change. The cast
		/// requires the editing control to be an AdvancedGridEditingControl.
		/// </summary>
		public void ShowSymbolsDialog()
		{
			this.ActiveControl = this.CurrentGridView;
			if (this.CurrentGridView.CurrentCell != null)
			{
				// Editing must begin so the editing control exists. Its picklist is hidden so the
				// symbols dialog can target it.
				this.CurrentGridView.BeginEdit(false);
				((AdvancedGridEditingControl)this.CurrentGridView.EditingControl).ListVisible = false;
				MainForm.ShowSymbolsDialog(this.CurrentGridView.EditingControl);
			}
		}

		private void gridKeyingToolStrip_ShowHandwriting(object sender, EventArgs e)
		{
			MainForm.ShowHandwritingSample(this.ParentForm);
		}

		private void headerKeyingToolStrip_ShowHandwriting(object sender, EventArgs e)
		{
			MainForm.ShowHandwritingSample(this.ParentForm);
		}

		#endregion

		#region dataGridView delegated methods

		/// <summary>
		/// Both grids clear through ClearCurrentCell, whichever grid raised the event.
		/// </summary>
		private void dgHeaderFields_ClearCell(object sender, AdvancedCellEventArgs e)
		{
			ClearCurrentCell();
		}

		private void dgDetail_ClearCell(object sender, AdvancedCellEventArgs e)
		{
			ClearCurrentCell();
		}

		#endregion

		/// <summary>
		/// Does nothing when the current document type has no entry fields. EndEdit commits any
		/// pending edit before the font changes. The header grid's height becomes its column header
		/// height plus its first row plus 4 pixels, with the scrollbar height added when a
		/// horizontal scrollbar is visible; for example, 24 + 22 + 4 = 50. Row header and top-left
		/// cells use OptionsForm.FontSize in bold rather than p.
		/// </summary>
		internal void SetFontSize(float p)
		{
			if (!MainForm.Instance.DocTypeHasNoEntryFields(m_parentView.BatchData.GetDocType(m_parentView.Batch.CurrentDocIndex)))
			{
				if (m_bHasHeaderFields)
				{
					this.dgHeaderFields.EndEdit();
					this.dgHeaderFields.Font = new Font(this.dgHeaderFields.Font.FontFamily, p);
					this.dgHeaderFields.Height = this.dgHeaderFields.Columns[0].HeaderCell.Size.Height + this.dgHeaderFields.Rows[0].Height + 4;
					foreach (Control control in this.dgHeaderFields.Controls)
					{
						if (control is HScrollBar && control.Visible)
						{
							this.dgHeaderFields.Height += SystemInformation.HorizontalScrollBarHeight;
							break;
						}
					}


					dgHeaderFields.TopLeftHeaderCell.Style.Font = new Font(dgHeaderFields.Font.FontFamily, ParentView.OptionsForm.FontSize, FontStyle.Bold);
					if (dgHeaderFields.RowCount > 0)
					{
						foreach (DataGridViewRow row in dgHeaderFields.Rows)
						{
							row.HeaderCell.Style.Font = new Font(dgHeaderFields.Font.FontFamily, ParentView.OptionsForm.FontSize, FontStyle.Bold);
						}
					}

					this.dgHeaderFields.Refresh();
				}

				// The detail grid is placed directly under the header grid and fills the rest of
				// panel1.
				this.dgDetail.EndEdit();
				this.dgDetail.Location = new Point(this.dgDetail.Location.X, this.dgHeaderFields.Height);
				this.dgDetail.Height = this.panel1.Height - this.dgHeaderFields.Height;
				this.dgDetail.Font = new Font(this.dgDetail.Font.FontFamily, p);

				dgDetail.TopLeftHeaderCell.Style.Font = new Font(dgDetail.Font.FontFamily, ParentView.OptionsForm.FontSize, FontStyle.Bold);
				if (dgDetail.RowCount > 0)
				{
					foreach (DataGridViewRow row in dgDetail.Rows)
					{
						row.HeaderCell.Style.Font = new Font(dgDetail.Font.FontFamily, ParentView.OptionsForm.FontSize, FontStyle.Bold);
					}
				}

				this.dgDetail.Refresh();
			}
		}

		internal void SetAutoFill(bool p)
		{
			m_bUseAutocomplete = p;
		}

		/// <summary>
		/// The flag guards against re-entry while the heights are being changed. The detail grid
		/// shrinks by however far the header's bottom edge passes its top, then moves to that edge,
		/// so the two grids keep the same total height. For example, a header at Y 0 with height 50
		/// and a detail grid at Y 40 leave the detail grid 10 shorter and placed at Y 50.
		/// </summary>
		private void dgHeaderFields_ColumnHeadersHeightChanged(object sender, EventArgs e)
		{
			if (!inSizeChange)
			{
				inSizeChange = true;
				// Move and resize the top grid widget to contain all of the header fields
				if (0 < dgHeaderFields.Rows.Count)
				{
					dgHeaderFields.Height = dgHeaderFields.ColumnHeadersHeight + dgHeaderFields.Rows[0].Height + 4;
					foreach (Control control in dgHeaderFields.Controls)
					{
						if (control is HScrollBar && control.Visible)
						{
							dgHeaderFields.Height += SystemInformation.HorizontalScrollBarHeight;
							break;
						}
					}

					// Move the detail grid to accommodate the new size of the top grid.  And resize it to keep the pair at the same size in total.
					dgDetail.Height -= (dgHeaderFields.Location.Y + dgHeaderFields.Height - dgDetail.Location.Y);
					dgDetail.Location = new Point(0, dgHeaderFields.Location.Y + dgHeaderFields.Height);
				}

				inSizeChange = false;
			}
		}

		/// <summary>
		/// A row height change is handled with the same resize logic as a column header height
		/// change.
		/// </summary>
		private void dgHeaderFields_RowHeightChanged(object sender, DataGridViewRowEventArgs e)
		{
			dgHeaderFields_ColumnHeadersHeightChanged(sender, e);
		}

		/// <summary>
		/// Gives each row from the current row to the end a position one guide height below the row
		/// before it, starting from the image Y of the guide's top. For example, a top at image Y
		/// 100 with height 30 and current row 2 gives row 2 Y 100, row 3 Y 130 and row 4 Y 160.
		/// Coord holds the height in X and the Y in Y. Each cell must be an AdvancedEntryCell.
		/// </summary>
		internal void StoreCurrentAutoGuidePositionAndHeight()
		{
			int top = ViewerContainer.AutoGuideAbsoluteYpos;
			int height = ViewerContainer.AutoGuideHeight;

			int startRectOffset = ViewerContainer.ImageViewer.ClientToImage(new Point(0, top)).Y;
			if (dgDetail.CurrentRow != null)
			{
				for (int r = dgDetail.CurrentRow.Index; r < dgDetail.RowCount; r++)
				{
					int offset = r - dgDetail.CurrentRow.Index;
					int yRec = startRectOffset + offset * height;
					foreach (AdvancedEntryCell cell in dgDetail.Rows[r].Cells)
					{
						cell.Coord = new Point(height, yRec);
						ParentView.BatchData.SetRecordGuideData(cell.FieldID, cell.Coord.X, cell.Coord.Y);
					}
				}
			}
		}

		/// <summary>
		/// Returns when there is no original value. After the restored value is validated, the cell
		/// is marked AuditModified, and a Valid result is forced to Invalid, so a reverted cell is
		/// always flagged before it is stored.
		/// </summary>
		internal void RevertCurrentCellToOriginalValue()
		{
			AdvancedEntryCell cell = this.CurrentFocusedCell() as AdvancedEntryCell;
			if (cell != null)
			{
				if (cell.CellOriginalValue == null)
					return;

				cell.Value = cell.CellOriginalValue;
				DoCellValidation(cell);
				cell.CellAuditState = AuditState.AuditModified;
				if (cell.CellState == ValidationState.Valid)
				{
					cell.CellState = ValidationState.Invalid;
				}
				StoreCellData(cell);
			}
		}

		/// <summary>
		/// Copies run from the current row, or from row 0 when bAllRows is set, and stop before the
		/// grid's last row. For example, with 5 rows and current row 2, rows 2 and 3 are copied.
		/// With bMove the rows are then deleted from the bottom up (3, then 2), so the indices of
		/// rows still to be deleted stay valid.
		/// </summary>
		internal bool CopyRowsToNewSection(int newSectionNum, bool bAllRows, bool bMove)
		{
			bool bCopied = false;
			if ((dgDetail.CurrentRow != null) && (dgDetail.CurrentRow.Index < (dgDetail.Rows.Count - 1)) | bAllRows)
			{
				int docIndex = ParentView.Batch.CurrentDocIndex;
				string docType = ParentView.BatchData.GetDocType(docIndex);
				int startRow = bAllRows ? 0 : dgDetail.CurrentRow.Index;
				int rowCount = dgDetail.Rows.Count;

				for (int r = startRow; r < rowCount-1; r++)
				{
					int sourceLineId = GetLineIdForOrder(r, ConfigTableTypes.Field, m_section);
					// Copies the data
					ParentView.BatchData.CopyLineToSection(
						docIndex, docType, sourceLineId, newSectionNum);
				}

				if (bMove)
				{
					startRow = bAllRows ? 0 : dgDetail.CurrentRow.Index;
					for (int r = rowCount - 2; r >= startRow; r--)
					{
						DeleteRow(r); // Deletes the data and UI
					}
				}

				bCopied = true;
			}

			return bCopied;
		}

		/// <summary>
		/// Returns false at the first header cell in row 0, or the first cell of a detail row not
		/// tagged "new", whose state is still AuditUnmodified. Empty grids count as visited. Every
		/// cell is cast to AdvancedEntryCell.
		/// </summary>
		internal bool IsEveryCellVisited()
		{
			// Check the header
			bool bEveryCellVisited = true; // Assume true
			if (dgHeaderFields.RowCount > 0)
			{
				foreach (DataGridViewCell cell in dgHeaderFields.Rows[0].Cells)
				{
					if ((cell as AdvancedEntryCell).CellAuditState == AuditState.AuditUnmodified)
					{
						bEveryCellVisited = false;
						break;
					}
				}
			}

			if (bEveryCellVisited)
			{
				if (dgDetail.RowCount > 0)
				{
					foreach (DataGridViewRow row in dgDetail.Rows)
					{
						if (row.Tag == null || !row.Tag.ToString().Equals("new"))
						{
							foreach (DataGridViewCell cell in row.Cells)
							{
								if ((cell as AdvancedEntryCell).CellAuditState == AuditState.AuditUnmodified)
								{
									bEveryCellVisited = false;
									break;
								}
							}

							if (!bEveryCellVisited)
							{
								break;
							}
						}
					}
				}
			}

			return bEveryCellVisited;
		}

		/// <summary>
		/// Both move events are forwarded to MoveRowDown and MoveRowUp.
		/// </summary>
		private void gridKeyingToolStrip_MoveRowDown(object sender, EventArgs e)
		{
			MoveRowDown();
		}

		private void gridKeyingToolStrip_MoveRowUp(object sender, EventArgs e)
		{
			MoveRowUp();
		}
	}
}
