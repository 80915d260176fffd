using System;
using System.Windows.Forms;

namespace AdvancedControls
{
    /// <summary>
    /// Represents an advanced entry cell's event args
    /// </summary>
    public class AdvancedCellEventArgs : EventArgs
    {
        private AdvancedEntryCell m_cell;
        /// <summary>
        /// Starts false; a handler sets it to signal cancellation back to whoever raised the event.
        /// </summary>
        private bool m_bCancel = false;

        /// <summary>
        /// The cell object
        /// </summary>
        public AdvancedEntryCell Cell
        {
            get { return m_cell; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AdvancedCellEventArgs"/> class.
        /// </summary>
        public AdvancedCellEventArgs() { ;}

        /// <summary>
        /// Initializes a new instance of the <see cref="AdvancedCellEventArgs"/> class.
        /// </summary>
        /// <param name="cell">The <see cref="AdvancedEntryCell"/> object for this event.</param>
        public AdvancedCellEventArgs(AdvancedEntryCell cell)
        {
            // Cell cannot be changed after construction; the parameterless constructor leaves it
            // null.
            m_cell = cell;
        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="AdvancedCellEventArgs"/> is canceled.
        /// </summary>
        /// <value><c>true</c> if cancel; otherwise, <c>false</c>.</value>
        public bool Cancel
        {
            get { return m_bCancel; }
            set { m_bCancel = value; }
        }
    }
}
