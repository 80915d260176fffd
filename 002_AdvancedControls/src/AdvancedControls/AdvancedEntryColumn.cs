/*
 * A grid column whose default cell template is AdvancedEntryCell. The template setter accepts null
 * or any cell whose type is AdvancedEntryCell or one of its base types.
 */
using System;
using System.Windows.Forms;

namespace AdvancedControls
{
    public class AdvancedEntryColumn : DataGridViewColumn
    {
        public AdvancedEntryColumn()
            : base(new AdvancedEntryCell())
        {

        }

        public AdvancedEntryColumn(DataGridViewCell cellTemplate)
            : base(cellTemplate)
        {

        }

        public override DataGridViewCell CellTemplate
        {
            get
            {
                return base.CellTemplate;
            }
            set
            {
                // Any other template type throws InvalidCastException before the base template is
                // changed.
                if (value != null &&
                    !value.GetType().IsAssignableFrom(typeof(AdvancedEntryCell)))
                {
                    throw new System.InvalidCastException("Must be an AdvancedEntryCell");
                }
                base.CellTemplate = value;
            }
        }

    }
}
