using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Web;
using KeyingToolUtilities;
using JalraBex;
using KTDataManager;
using System.Collections;
using ObvaLio;
using AdornedViewerContainer;
using System.Threading;
using Interfaces;

using AdvancedControls;
using System.Text.RegularExpressions;

namespace EnterData
{
  /// <summary>
  /// The DataEntryView is responsible for managing both the header and the detail tables.
  /// It facilitates the validation process, handles the creation of the two grid controls
  /// and uses them to store individual field values.
  /// </summary>
  public partial class DataEntryPane : UserControl
  {

    /// <summary>
    /// Shifts the focus rectangle of the current cell, and of the cells displayed after it
    /// in the same row, by the given offset.
    /// </summary>
    public void AdjustCellFocusRectangle(Point pDelta)
    {

      AdvancedEntryCell cCell = (AdvancedEntryCell)CurrentGridView.CurrentCell;
      if (cCell == null)
        return;

      // Get the current row.

      object oNewRowTag = cCell.DataGridView.Rows[cCell.RowIndex].Tag;
      // Rows whose Tag reads "new" (any case) are rows still being added. The flag records whether
      // the operator moved the rectangle on such a row.
      if (oNewRowTag != null &&
          oNewRowTag.ToString().Equals("new", StringComparison.InvariantCultureIgnoreCase))
      {
        m_bUserAdjustedNewRowRect = true;
      }
      else
      {
        m_bUserAdjustedNewRowRect = false;
      }

      // Adjust the current cell.

      AdjustCellFocusRectangle((AdvancedControls.AdvancedEntryCell)CurrentGridView.CurrentCell, pDelta);


      // Adjust the associated index fields.

      if (CurrentGridView.Columns[cCell.ColumnIndex].DisplayIndex < cCell.DataGridView.ColumnCount - 1)
      {
        // DisplayIndex order can differ from column order, so each display slot after the current
        // cell is mapped back to its column index before the cell in that slot is shifted.
        for (int intDI = CurrentGridView.Columns[cCell.ColumnIndex].DisplayIndex + 1; intDI < cCell.DataGridView.ColumnCount; intDI++)
        {
          // If no column has this display index, intCI stays 0 and the first column's cell is
          // shifted.
          int intCI = 0;
          foreach (DataGridViewColumn c in cCell.DataGridView.Columns)
          {
            if (c.DisplayIndex == intDI)
              intCI = c.Index;
          }

          AdvancedEntryCell cSelectedCell = cCell.DataGridView[intCI, cCell.RowIndex] as AdvancedControls.AdvancedEntryCell;
          AdjustCellFocusRectangle(cSelectedCell, pDelta);
        }
      }
    }

    /// <summary>
    /// Reset the FocusRectangles rectangles. This method loops thru every possible field, setting its focus
    /// rectangle to its initial state.
    /// </summary>
    public void ResetFocusRectangles()
    {
      // Remove all allready existing adjusted rectangles.

      ParentView.BatchData.DeleteAllCoordsOnDocument(ParentView.Batch.CurrentDocIndex);

      // Runs after the stored coordinates for the current document are deleted, so the adjuster
      // starts from the default positions, not from old adjusted ones.
      InitializeFieldAdjuster();

      // Loop thru the header fields and intialize the focus rectangles.

      foreach (DataGridViewRow row in dgHeaderFields.Rows)
      {
        foreach (DataGridViewCell cell in row.Cells)
        {
          if (cell is AdvancedEntryCell)
          {
            AdvancedEntryCell entryCell = (AdvancedEntryCell)cell;
            // Clearing the rectangle first means SetCellFocusRectangle works from an empty
            // rectangle rather than from an earlier adjustment.
            entryCell.FocusRectangle = Rectangle.Empty;
            SetCellFocusRectangle(cell);
          }
        }
      }

      // loop thru each detail line, reseting the default rectangles.

      foreach (DataGridViewRow row in dgDetail.Rows)
      {
        foreach (DataGridViewCell cell in row.Cells)
        {
          if (cell is AdvancedEntryCell)
          {
            AdvancedEntryCell entryCell = (AdvancedEntryCell)cell;
            entryCell.FocusRectangle = Rectangle.Empty;
            SetCellFocusRectangle(cell);
          }
        }
      }
    }

    /// <summary>
    /// A simple helper function that finds the currently selected cell and assigns it a new rectangle.
    /// </summary>
    public void AssignCurrentCellFocusRectangle(Rectangle r)
    {
      AdvancedEntryCell cell = CurrentGridView.CurrentCell as AdvancedEntryCell;
      if (cell != null)
      {
        // The new rectangle is stored on the cell before SetCellFocusRectangle runs, so that call
        // sees the value just assigned.
        cell.FocusRectangle = r;

        SetCellFocusRectangle(cell);
      }
    }

    /// <summary>
    /// Redraws the focus rectangle for the currently selected cell.
    /// </summary>
    public void DrawCurrentFocusRectangle()
    {
      AdvancedEntryCell cell = CurrentGridView.CurrentCell as AdvancedEntryCell;
      DrawFocusRectangle(cell);
    }

    #region View events

    public event EventHandler<EventArgs> NextSectionRequested;
    public event EventHandler<EventArgs> PreviousSectionRequested;

    private void RaiseNextSectionRequested()
    {
      if (NextSectionRequested != null)
      {
        NextSectionRequested(this, EventArgs.Empty);
      }
    }

    private void RaisePreviousSectionRequested()
    {
      if (PreviousSectionRequested != null)
      {
        PreviousSectionRequested(this, EventArgs.Empty);
      }
    }

    #endregion View events

    #region Row Marking


    /// <summary>
    /// Checks to see if it is possible to navigate to the next marked cell, within a grid.
    /// Excludes the current column and row index.
    /// </summary>
    public bool NavigateToNextMarkedCell()
    {
      return NavigateToNextInvalidCell(CurrentGridView, true, true, true);
    }

    /// <summary>
    /// Navigates to the next field within a grid, if
    /// there is auto-navigation settings enabled on
    /// the module (Mod_AutoAdvance).
    /// </summary>
    /// <param name="cell"></param>
    private void AutoNavigateToNextField(DataGridViewCell cell)
    {
      if (cell != null)
      {
        int intMaxCols = 0;
        int intMaxRows = 0;
        int intNextCol = 0;
        int intCol = 0;
        // Despite its name, intRow holds the current column's display index, and intRow2 holds the
        // row index.
        int intRow = cell.DataGridView.Columns[cell.ColumnIndex].DisplayIndex;
        int intRow2 = cell.RowIndex;

        // First get the max cell indexes

        intMaxCols = cell.DataGridView.Columns.Count - 1;
        intMaxRows = cell.DataGridView.Rows.Count - 1;

        // Get the first visible column in the grid

        for (int i = 0; i <= intMaxCols; i++)
        {
          // Finds the leftmost visible column by display order. A row change lands on this column.
          int intColIndexByDispIndex = GetColumnIndexByDisplayIndex(cell.DataGridView, i);
          if (cell.DataGridView.Columns[intColIndexByDispIndex].Visible)
          {
            intCol = intColIndexByDispIndex;
            break;
          }
        }

        // Get the next visible cell in the grid.

        for (int intDispCounter = intRow + 1; intDispCounter <= intMaxCols; intDispCounter++)
        {
          // If no later visible column exists, intNextCol stays 0. The check below then fails
          // unless column 0 is displayed after the current cell.
          int intColIndex = GetColumnIndexByDisplayIndex(cell.DataGridView, intDispCounter);
          if (cell.DataGridView.Columns[intColIndex].Visible)
          {
            intNextCol = intColIndex;
            break;
          }
        }

        // If the current display index != max, navigate along that row until we hit an invalid cell.

        if (intRow < cell.DataGridView.Columns[intNextCol].DisplayIndex)
        {
          cell.DataGridView.CurrentCell = cell.DataGridView[intNextCol, intRow2];

          return;
        }

        // We have hit the end of the row, inc to the next one, if we can.

        bool bNavigatedToNextRow = false;

        // Stops at intMaxRows - 1 so that intRow2 + 1 is always a valid row index.
        for (; intRow2 < intMaxRows; intRow2++)
        {
          if (cell.DataGridView[intCol, intRow2 + 1].Visible)
          {
            cell.DataGridView.CurrentCell = cell.DataGridView[intCol, intRow2 + 1];

            bNavigatedToNextRow = true;

            break;
          }
        }

        if (!bNavigatedToNextRow)
        {
          // The last row has been passed, so focus leaves the grid. Only an AdvancedDataGridView
          // can raise that event, and for a plain grid nothing happens.
          AdvancedDataGridView adg = cell.DataGridView as AdvancedDataGridView;

          if (adg != null)
            adg.RaiseNavigateToNextFormControlEvent();
        }
      }
    }

    private void AutoNavigateToNextRow(DataGridViewCell cell)
    {
      if (cell != null)
      {
        int intMaxRows = 0;
        int intCol = cell.ColumnIndex;
        int intRow = cell.RowIndex;

        // First get the max cell indexes

        intMaxRows = cell.DataGridView.Rows.Count - 1;

        // On the last row this does nothing; it does not wrap around.
        if (intRow < intMaxRows)
        {
          cell.DataGridView.CurrentCell = cell.DataGridView[intCol, intRow + 1];
        }
      }
    }

    private bool NavigateToFirstInvalidCell(DataGridView dgv)
    {

      bool bNavigated = false;

      // Make sure we can find a valid starting point

      if (dgv.RowCount > 0)
      {

        // Loop through each row.

        int firstVisibleColumnIndex = dgv[GetColumnIndexByDisplayIndex(dgv, 0), 0].RowIndex;
        // The start value is the row index of a row-0 cell, so the scan always starts at row 0.
        for (int intR = firstVisibleColumnIndex; intR < dgv.RowCount; intR++)
        {

          // Make sure we are not on the "New" row

          object objTag = dgv.Rows[intR].Tag;
          // Rows tagged "new" are skipped, so an unfinished added row is never a target.
          if (!(objTag != null && objTag.ToString().Equals("new",
                                                            StringComparison.InvariantCultureIgnoreCase)))
          {

            // Loop through each column.

            for (int intC = 0; intC < dgv.ColumnCount; intC++)
            {

              // Check for errors

              if (dgv[intC, intR] is AdvancedControls.AdvancedEntryCell &&
                  ((AdvancedControls.AdvancedEntryCell)dgv[intC, intR]).CellState == ValidationState.Invalid)
              {

                // Navigate to the cell

                dgv.CurrentCell = dgv[intC, intR];
                ActiveControl = dgv;

                bNavigated = true;

                // Always passes dgDetail, even when dgv is the header grid.
                this.ProcessCurrentCellChanged(dgDetail);

                break;
              }

            }

          }


          if (bNavigated)
            break;

        }
      }

      return bNavigated;
    }

    private bool NavigateToLastInvalidCell(DataGridView dgv)
    {

      bool bNavigated = false;

      // Make sure we can find a valid starting point

      if (dgv.RowCount > 0)
      {

        // Loop through each row.

        for (int intR = dgv.RowCount - 1; intR >= 0; intR--)
        {

          // Make sure we are not on the "New" row

          object objTag = dgv.Rows[intR].Tag;
          if (!(objTag != null && objTag.ToString().Equals("new",
                                                            StringComparison.InvariantCultureIgnoreCase)))
          {

            // Loop through each column.

            for (int intColI = dgv.ColumnCount - 1; intColI >= 0; intColI--)
            {
              // Walks display positions from right to left and maps each one to its column, so the
              // search follows the order the operator sees.
              int intC = GetColumnIndexByDisplayIndex(dgv, intColI);

              // Check for errors

              if (dgv[intC, intR] is AdvancedControls.AdvancedEntryCell &&
                  ((AdvancedControls.AdvancedEntryCell)dgv[intC, intR]).CellState == ValidationState.Invalid)
              {

                // Navigate to the cell

                dgv.CurrentCell = dgv[intC, intR];
                ActiveControl = dgv;

                bNavigated = true;

                this.ProcessCurrentCellChanged(dgDetail);

                break;
              }
            }
          }

          if (bNavigated)
            break;
        }
      }

      return bNavigated;
    }

    private bool NavigateToNextInvalidCell(DataGridView dgv,
        bool bNavigateBetweenGrids,
        bool bExcludeCurrentCell)
    {
      return NavigateToNextInvalidCell(dgv, bNavigateBetweenGrids, bExcludeCurrentCell, false);
    }

    private bool NavigateToNextInvalidCell(DataGridView dgv,
                                           bool bNavigateBetweenGrids,
                                           bool bExcludeCurrentCell,
                                           bool bIncludeOverriddenCells)
    {
      DataGridViewCell dgv_Cell = dgv.CurrentCell;

      bool bNavigated = false;

      if (dgv_Cell != null)
      {

        // Loop through each row.

        for (int intR = dgv_Cell.RowIndex; intR < dgv.RowCount; intR++)
        {

          // Make sure we are not on the "New" row

          object objTag = dgv.Rows[intR].Tag;
          if (!(objTag != null && objTag.ToString().Equals("new",
                                                            StringComparison.InvariantCultureIgnoreCase)))
          {

            // Loop through each column.

            for (int intCI = 0; intCI < dgv.ColumnCount; intCI++)
            {

              // The default limit is one below the current display index, so the current cell is
              // itself a match. With bExcludeCurrentCell the limit is the current index, so the
              // search starts after it.
              int intC = dgv.Columns[dgv_Cell.ColumnIndex].DisplayIndex - 1;

              if (bExcludeCurrentCell)
              {
                intC = dgv.Columns[dgv_Cell.ColumnIndex].DisplayIndex;
              }

              // On the starting row only cells displayed after the limit count. Later rows are
              // searched in full.
              if (intR != dgv_Cell.RowIndex || intCI > intC)
              {

                int intColI = GetColumnIndexByDisplayIndex(dgv, intCI);

                // Check for errors

                if (dgv[intColI, intR] is AdvancedControls.AdvancedEntryCell)
                {
                  ValidationState state = ((AdvancedControls.AdvancedEntryCell)dgv[intColI, intR]).CellState;
                  // Overridden cells count as matches only when they are asked for.
                  // NavigateToNextMarkedCell asks for them.
                  if (state == ValidationState.Invalid || (bIncludeOverriddenCells &&
                                                           state == ValidationState.Overridden))
                  {

                    // Navigate to the cell

                    dgv.CurrentCell = dgv[intColI, intR];
                    bNavigated = true;

                    this.ProcessCurrentCellChanged(dgDetail);

                    break;
                  }
                }

              }
            }

          }

          if (bNavigated)
            break;

        }


        if (!bNavigated && bNavigateBetweenGrids)
        {
          if (dgv == dgHeaderFields)
          {

            // Only swap to the other grid if it is enabled.... 

            if (dgDetail.Enabled && dgDetail.RowCount > 0 && dgDetail.ColumnCount > 0)
            {

              // Navigate to the first available field in the detail grid

              dgDetail.CurrentCell = dgDetail[0, 0];

              // bNavigateBetweenGrids is false here, which keeps the two grids from switching back
              // and forth.
              if (NavigateToNextInvalidCell(dgDetail, false, false))
              {
                bNavigated = true;
                ActiveControl = dgDetail;

                this.ProcessCurrentCellChanged(dgDetail);
              }
            }

          }
        }

      }

      return bNavigated;
    }

    private bool NavigateToPreviousInvalidCell(DataGridView dgv,
        bool bNavigateBetweenGrids,
        bool bExcludeCurrentCell)
    {
      DataGridViewCell dgv_Cell = dgv.CurrentCell;

      bool bNavigated = false;

      if (dgv_Cell != null)
      {

        // Loop up through each row.

        for (int intR = dgv_Cell.RowIndex; intR >= 0; intR--)
        {

          // Make sure we are not on the "New" row

          object objTag = dgv.Rows[intR].Tag;
          if (!(objTag != null && objTag.ToString().Equals("new",
                                                            StringComparison.InvariantCultureIgnoreCase)))
          {

            // Loop back through each column.

            for (int intCI = dgv.ColumnCount - 1; intCI >= 0; intCI--)
            {

              // Mirror of the forward search: the default limit is one past the current display
              // index, so the current cell is included unless it is excluded.
              int intC = dgv.Columns[dgv_Cell.ColumnIndex].DisplayIndex + 1;
              if (bExcludeCurrentCell)
              {
                intC = dgv.Columns[dgv_Cell.ColumnIndex].DisplayIndex;
              }

              if (intR != dgv_Cell.RowIndex || intCI < intC)
              {

                // Match the injected integer to the actual column index i.e entered as 0, but in index 4

                int intColI = GetColumnIndexByDisplayIndex(dgv, intCI);

                // Check for errors

                if (dgv[intColI, intR] is AdvancedControls.AdvancedEntryCell &&
                    ((AdvancedControls.AdvancedEntryCell)dgv[intColI, intR]).CellState ==
                    AdvancedControls.ValidationState.Invalid)
                {

                  // Navigate to the cell

                  dgv.CurrentCell = dgv[intColI, intR];
                  bNavigated = true;

                  this.ProcessCurrentCellChanged(dgHeaderFields);

                  break;
                }
              }

            }
          }

          if (bNavigated)
            break;
        }

        if (!bNavigated && bNavigateBetweenGrids)
        {
          if (dgv == dgDetail)
          {

            // Only swap to the other grid if it is enabled and contains some rows...

            if (dgHeaderFields.Enabled && dgHeaderFields.RowCount > 0 && dgHeaderFields.ColumnCount > 0)
            {

              // Navigate to the last available column in the first row

              dgHeaderFields.CurrentCell = dgHeaderFields[dgHeaderFields.ColumnCount - 1, 0];

              // Called without crossing grids, so the search cannot bounce back into the detail
              // grid.
              if (NavigateToPreviousInvalidCell(dgHeaderFields, false, false))
              {
                ActiveControl = dgHeaderFields;
                bNavigated = true;

                this.ProcessCurrentCellChanged(dgHeaderFields);
              }
            }

          }
        }
      }

      return bNavigated;
    }

    public bool NavigateToFirstInvalidCell()
    {

      bool bNavigated = false;

      // Header before detail, which matches the forward order used when moving between grids.
      bNavigated = NavigateToFirstInvalidCell(dgHeaderFields);

      if (!bNavigated)
      {
        bNavigated = NavigateToFirstInvalidCell(dgDetail);
      }

      return bNavigated;
    }

    public bool NavigateToLastInvalidCell()
    {

      bool bNavigated = false;

      // Detail before header, which is the reverse order.
      bNavigated = NavigateToLastInvalidCell(dgDetail);

      if (!bNavigated)
      {
        bNavigated = NavigateToLastInvalidCell(dgHeaderFields);
      }

      return bNavigated;
    }

    public void DoActionNext()
    {

      // If we cannot navigate to another cell...

      if (!NavigateToNextInvalidCell(CurrentGridView, true, true))
      {
        RaiseNextSectionRequested();
      }

    }

    public void DoActionPrevious()
    {

      // If we cannot navigate to another cell...

      if (!NavigateToPreviousInvalidCell(CurrentGridView, true, true))
      {
        RaisePreviousSectionRequested();
      }

    }

    public void NavigateToNextRow()
    {

      if (CurrentGridView == dgDetail)
      {
        // Check for a valid ending point.

        if (dgDetail.CurrentRow.Index < dgDetail.RowCount - 1)
        {

          int intCI = GetColumnIndexByDisplayIndex(dgDetail, 0);
          dgDetail.CurrentCell = dgDetail[intCI, dgDetail.CurrentRow.Index + 1];

        }
      }
      else
      {
        // Check for a valid ending point.

        if (dgHeaderFields.CurrentRow.Index < dgHeaderFields.RowCount - 1)
        {

          int intCI = GetColumnIndexByDisplayIndex(dgHeaderFields, 0);
          dgHeaderFields.CurrentCell = dgHeaderFields[intCI, dgHeaderFields.CurrentRow.Index + 1];

        }
      }
    }

    /// <summary>
    /// Gets or sets the Validator subclass used to validate the entered information.
    /// </summary>
    public Validator Validator
    {
      get { return m_validator; }
      set
      {
        m_validator = value;
        dgDetail.Validator = m_validator;
        dgHeaderFields.Validator = m_validator;
      }
    }

    /// <summary>
    /// Gets the number of errors that remain from the last call to GetNumInvalidFields().
    /// </summary>
    public int LastKnownErrorCount
    {
      get { return m_lastKnownErrorCount; }
    }

    #endregion

    #region Validation Callback

    /// <summary>
    /// Validate the current cell on the grid.
    /// </summary>
    public void ValidateCurrentCell()
    {

      // Ignore the event when the batch isn't loaded...

      if (m_parentView.Batch.IsBatchLoaded)
      {

        // Check current cell for invalid field entries.

        CellValidationCallback(null);
      }
    }

    private void CellValidationCallback(object stateInfo)
    {
      // Sets the flag to -1 only if it was 0. A call made while another validation is running
      // returns at once and does not wait.
      if (Interlocked.CompareExchange(ref s_validateSyncPoint, -1, 0) == 0)
      {

        // Reached only after winning the flag. The lock also covers other code paths that take the
        // same object.
        lock (s_lockValidatorObject)
        {
          DataGridView dgv = CurrentGridView;

          if (dgv != null)
          {
            if (dgv.CurrentCell is AdvancedEntryCell)
            {
              DoCellValidation((AdvancedEntryCell)(dgv.CurrentCell));
              m_statusMessage.Text = dgv.CurrentCell.ToolTipText;
            }
          }
        }

        // The flag is cleared only on this path. If DoCellValidation throws, it stays at -1 and
        // later validations are skipped.
        s_validateSyncPoint = 0;
      }
    }

    #endregion Validation Callback

    #region Field Override

    /// <summary>
    /// A helper function that overloads ToggleOverrideCell(), in order to allow the option of whether or
    /// not we want to do an OverrideOthers() check but not disturb any of the many other overloaded function
    /// calls to ToggleOverrideCell().
    /// </summary>
    private void ToggleOverrideCell(DataGridViewCell cell)
    {
      ToggleOverrideCell(cell, true);
    }

    /// <summary>
    /// Toggle the current marking settings for the specified cell.
    /// </summary>
    private void ToggleOverrideCell(DataGridViewCell cell, bool bOverrideOthers)
    {
      if (cell == null)
      {
        return;
      }

      int intCol = cell.ColumnIndex;
      int intRow = cell.RowIndex;
      int fieldIndex = -1,
          tableId = -1,
          lineId = -1;

      // Get both the tableType and key (i.e. docId or lineId) to use with the data layer.

      if (cell.DataGridView == dgDetail)
      {
        // A detail row maps to a line id, and the grid column itself is the field index.
        tableId = DetailTableId;
        lineId = GetLineIdForOrder(cell.RowIndex, ConfigTableTypes.Detail, m_section);
        fieldIndex = intCol;
      }
      else
      {
        tableId = HeaderTableId;
        // The header grid's line comes from the column index, and the field index is always 1.
        lineId = GetLineIdForOrder(cell.ColumnIndex, ConfigTableTypes.Header, m_section);
        fieldIndex = 1;
      }

      // if we have a valid cell then we need to toggle colors and select the correct state
      if (cell is AdvancedControls.AdvancedEntryCell)
      {

        // if the cell is already overridden then we need to set it to the value before it was overridden
        if (((AdvancedControls.AdvancedEntryCell)cell).CellState ==
            AdvancedControls.ValidationState.Overridden)
        {
          ((AdvancedControls.AdvancedEntryCell)cell).CellState = AdvancedControls.ValidationState.Undefined;
          // this will make sure that the value from when the overridden state was not overridden
          // will stay on the grid, until after all validations.
          if (tableId == DetailTableId)
          {
            ValidateDetailCell(intCol, intRow);
            dgDetail.Refresh();
          }
          else
          {
            ValidateHeaderCell(intCol, intRow);
            dgHeaderFields.Refresh();
          }


          // Cross-field checks run only when single-field validation left the state Undefined.
          if (((AdvancedControls.AdvancedEntryCell)cell).CellState == ValidationState.Undefined)
          {
            DoCrossFieldValidation((AdvancedControls.AdvancedEntryCell)cell);
          }
        }
        else // otherwise set the value as overridden!
        {
          ((AdvancedControls.AdvancedEntryCell)cell).CellState = AdvancedControls.ValidationState.Overridden;

          // Check for override all others and bypass if need be...

          if (bOverrideOthers && cell.Value != null && !string.IsNullOrEmpty(cell.Value.ToString()))
          {
            OverrideAllOthers();
          }
        }

        // Check to see if a current copy of this line exists in the datalayer...
        // if it doesn't then add this line and base it on the values in the grid

        if (lineId < 0)
        {
          // A negative id means the data layer has no line yet. One is created from the grid row
          // before the field is saved.
          lineId = ParentView.BatchData.AddLine(tableId, intRow);
        }


        // Save the status of this field into the data layer so that we keep track ofit for
        // batch navigation (i.e. inclusion of the PIA tool in the review process)

        // if the cell's state is overridden then get the value
        bool bAltered = ((AdvancedControls.AdvancedEntryCell)cell).CellState ==
                        AdvancedControls.ValidationState.Overridden;

        // A direct cast to string, so a non-string cell value throws here.
        string cellValue = (string)cell.Value ?? String.Empty;

        ParentView.BatchData.SetFieldValue(lineId,
                                           fieldIndex,
                                           tableId,
                                           cellValue,
                                           ((AdvancedControls.AdvancedEntryCell)cell).MarkedState,
                                           bAltered,
                                           ((AdvancedControls.AdvancedEntryCell)cell).CellAuditState);

      }


      // The recount also marks the document incomplete while any invalid field remains.
      GetNumInvalidFields();

      // Reset the menu toggle states

      SetMenuToggleStates();
    }

    /// <summary>
    /// Applies the current override state of the current cell to all other
    /// strictly equal cells with invalid markings.
    /// </summary>
    public void OverrideAllOthers()
    {

      // Find the current cell.

      DataGridViewCell cell = CurrentGridView.CurrentCell;
      object obj = cell.Value;
      int col = cell.ColumnIndex;

      bool bDone = false;

      // Loop thru each row, override the same column where possible.

      IEnumerator rows = ((IEnumerable)cell.DataGridView.Rows).GetEnumerator();
      while (rows.MoveNext())
      {

        // Get the correct cell
        DataGridViewRow row = (DataGridViewRow)rows.Current;
        // Only the same column is compared. Every cell in it is cast to AdvancedEntryCell.
        DataGridViewCell rowCell = row.Cells[col];

        // Equals on the stored objects, so a match needs the same type and value, and only Invalid
        // cells are offered.
        if (rowCell.Value != null &&
            rowCell.Value.Equals(obj) &&
            ((AdvancedEntryCell)rowCell).CellState == ValidationState.Invalid)
        {

          // Ask for confirmation just once per field

          if (!bDone && MessageBox.Show(string.Format(Properties.Resources.ConfirmValidateAll, obj),
                                        Properties.Resources.AreYouSure,
                                        MessageBoxButtons.YesNo) != DialogResult.Yes)
            break;

          bDone = true;

          // Override this cell as well...

          if (bDone)
            ToggleOverrideCell(rowCell, false);
        }

      }

      CurrentGridView.Refresh();
    }

    /// <summary>
    /// Marks the current cell as unconditionally valid and marks all verified cells that are
    /// strictly equal as unconditionally valid as well.
    /// </summary>
    public void ToggleOverrideCurrentCell()
    {

      // Toogle the current cell and then auto-advance, if required...

      DataGridViewCell cell = CurrentGridView.CurrentCell;
      // Toggling on may also override equal invalid cells in the same column after confirmation.
      // After that, focus moves on.
      ToggleOverrideCell(cell);

      // AutoNavigate

      AutoNavigateToNextField(cell);
    }

    /// <summary>
    /// Finds the number of invalid fields.
    /// </summary>
    public int GetNumInvalidFields()
    {

      int numInvalid = 0;

      if (m_bHasHeaderFields)
      {
        foreach (DataGridViewRow row in dgHeaderFields.Rows)
        {
          foreach (DataGridViewCell cell in row.Cells)
          {
            // Every header cell is cast to AdvancedEntryCell, so any other cell type throws.
            if (((AdvancedEntryCell)cell).CellState == ValidationState.Invalid)
              numInvalid++;
          }
        }
      }

      foreach (DataGridViewRow row in dgDetail.Rows)
      {
        // Skip trying to check detail validation for a new row being created.
        //   When they click on the Add button, it must wait for the row to be
        //   completed and committed.
        if (!(row.Tag != null &&
             row.Tag.ToString().Equals("new", StringComparison.InvariantCultureIgnoreCase)))
        {
          foreach (DataGridViewCell cell in row.Cells)
          {
            if (((AdvancedEntryCell)cell).CellState == ValidationState.Invalid)
              numInvalid++;
          }
        }
      }

      // assign the new counts to the error label's texts
      gridKeyingToolStrip.NumErrors = numInvalid;
      headerKeyingToolStrip.NumErrors = numInvalid;

      m_lastKnownErrorCount = numInvalid;

      // if errors exist, then mark this document as incomplete
      if (numInvalid > 0)
      {
        // A count of zero does not mark the document complete; it only leaves the flag as it is.
        ParentView.BatchData.SetDocComplete(ParentView.Batch.CurrentDocIndex, false);
      }

      return numInvalid;
    }

    /// <summary>
    /// Check the specified detail cell.
    /// </summary>
    private void ValidateDetailCell(int col, int row)
    {
      DataGridViewCell cell = dgDetail[col, row];
      if (cell is AdvancedEntryCell)
      {
        DoCellValidation((AdvancedEntryCell)cell);
      }
    }

    /// <summary>
    /// Check the specified header cell.
    /// </summary>
    private void ValidateHeaderCell(int col, int row)
    {
      DataGridViewCell cell = dgHeaderFields[col, row];
      if (cell is AdvancedEntryCell)
      {
        DoCellValidation((AdvancedEntryCell)cell);
      }
    }

    #endregion
  }
}
