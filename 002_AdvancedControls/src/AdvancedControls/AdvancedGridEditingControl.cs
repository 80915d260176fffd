/*
 * The editing control that the grid hosts for AdvancedEntryCell. It adds
 * IDataGridViewEditingControl to AdvancedEntryControl so the grid can read and write its text as
 * the formatted value, track the row being edited and ask which keys the control keeps. Each text
 * change marks the control as changed and tells the grid that the current cell is dirty.
 */
using System.Windows.Forms;
using System.Drawing;
using KeyingToolUtilities;

namespace AdvancedControls
{
    public class AdvancedGridEditingControl : AdvancedEntryControl, IDataGridViewEditingControl
    {
#region Private Members
      private DataGridView dataGridView;
      private bool valueChanged = false;
      private int rowIndex;
      private Validator m_validator;
#endregion

#region Constructor
      public AdvancedGridEditingControl()
      {
      }

      /// <summary>
      /// The grid reference is null until the grid assigns EditingControlDataGridView, so early
      /// text changes only set the flag.
      /// </summary>
      protected override void OnTextChanged(System.EventArgs e)
      {
          valueChanged = true;
          if (dataGridView != null)
          {
              dataGridView.NotifyCurrentCellDirty(true);
          }
          base.OnTextChanged(e);
      }
#endregion

#region EditingControl Members
      public object EditingControlFormattedValue
      {
          get
          {
              return Text;
          }
          set
          {
              // Values that are not strings are ignored and the existing text is kept.
              string strValue = value as string;
              if (strValue != null)
              {
                  Text = strValue;
              }
          }
      }

      public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
      {
          return EditingControlFormattedValue;
      }

      public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
      {
          Font = dataGridViewCellStyle.Font;
          ForeColor = dataGridViewCellStyle.ForeColor;
          BackColor = dataGridViewCellStyle.BackColor;
      }

      public int EditingControlRowIndex
      {
          get
          {
              return rowIndex;
          }
          set
          {
              rowIndex = value;
          }
      }

      /// <summary>
      /// Returning true keeps a key in the control. Return with no list selection sets
      /// m_bCanLoseFocus, which stays set. While it is false every key stays in the control; once
      /// it is true, Return, Up, Down and Escape go back to the grid.
      /// </summary>
      public bool EditingControlWantsInputKey(Keys key, bool dataGridViewWantsInputKey)
      {
          // Allow tab key to be used to navigate single value
          if( m_list.CustomListControl.ListControl.SelectedIndex == -1 && key == Keys.Return )
          {
              m_bCanLoseFocus = true;
          }
          // Let the DataGridView know about the keys it still wants
          if (!m_bCanLoseFocus )
          {
              return true;
          }
          // Let the control know about the keys it still wants
          switch (key)
          {
              case Keys.Return:
              case Keys.Up:
              case Keys.Escape:
              case Keys.Down:
                  return false;
              default:
                  return true;
          }
      }

      public void PrepareEditingControlForEdit(bool selectAll)
      {
      }

      /// <summary>
      /// False means the grid does not move the control when the value changes.
      /// </summary>
      public bool RepositionEditingControlOnValueChange
      {
          get
          {
              return false;
          }
      }

      public DataGridView EditingControlDataGridView
      {
          get
          {
              return dataGridView;
          }
          set
          {
              dataGridView = value;
          }
      }

      public bool EditingControlValueChanged
      {
          get
          {
              return valueChanged;
          }
          set
          {
              valueChanged = value;
          }
      }

        public Cursor EditingPanelCursor
        {
            get
            {
                return this.Cursor;
            }
        }
#endregion
    }
}
