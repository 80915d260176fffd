using System;

namespace AdvancedControls
{
    /// <summary>
    /// Represents the custom list's selected item event args
    /// </summary>
    public class SelectedItemEventArgs : EventArgs
    {
        #region members
        /// <summary>
        /// As raised by CustomList and CustomListForm, this is the item's ToString(), so a recently
        /// used entry keeps its leading '-'.
        /// </summary>
        private String m_itemText = "";
        /// <summary>
        /// The position in the list, not the 1 to 9 or 0 number drawn beside the row.
        /// </summary>
        private int m_itemIndex;
        #endregion

        #region properties
        /// <summary>
        /// Gets the index of the item.
        /// </summary>
        /// <value>The index of the item.</value>
        public int ItemIndex
        {
            get { return m_itemIndex; }
        }

        /// <summary>
        /// Gets the currently selected item text.
        /// </summary>
        /// <value>The item text.</value>
        public String ItemText
        {
            get { return m_itemText; }
        }
        #endregion

        #region constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="SelectedItemEventArgs"/> class.
        /// </summary>
        /// <param name="itemIndex">The currently selected index.</param>
        /// <param name="itemText">The text currently selected.</param>
        public SelectedItemEventArgs(int itemIndex, String itemText)
        {
            this.m_itemIndex = itemIndex;
            this.m_itemText = itemText;
        }
        #endregion
    }
}
