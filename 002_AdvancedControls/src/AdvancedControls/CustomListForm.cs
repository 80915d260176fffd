using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace AdvancedControls
{
    /// <summary>
    /// Represents the auto complete window
    /// </summary>
    public partial class CustomListForm : Form
    {
        #region members
        private bool m_bDropDownListMode;
        #endregion

        #region delegates
        /// <summary>
        /// Represents the form event handler
        /// </summary>
        /// <param name="sender">The owner</param>
        /// <param name="e">The EventArgs object for this event.</param>
        public delegate void CustomListDelegate(Object sender, SelectedItemEventArgs e);
        #endregion

        #region events
        /// <summary>
        /// IRepresents a selected item in list
        /// </summary>
        public event CustomListDelegate ItemSelected;

        /// <summary>
        /// Event to indicate the selected index changed
        /// </summary>
        public event CustomListDelegate ItemIndexChanged;

        #endregion

        #region public properties
        /// <summary>
        /// Gets the items in the list.
        /// </summary>
        public ListBox.ObjectCollection Items
        {
            get { return customList1.Items; }
        }
        
        /// <summary>
        /// Gets the list control.
        /// </summary>
        public CustomList CustomListControl
        {
            get { return this.customList1; }
        }
        /// <summary>
        /// Gets or sets a value indicating whether to render as a dropdown list control.
        /// </summary>
        /// <value><c>true</c> if [drop down list mode]; otherwise, <c>false</c>.</value>
        public bool DropDownListMode
        {
            get { return m_bDropDownListMode; }
            set 
            {
                m_bDropDownListMode = value;
                // Passed on so the inner list numbers and sizes itself for drop-down use.
                customList1.DropDownList = m_bDropDownListMode;
            }
        }
        #endregion

        #region public methods

        /// <summary>
        /// Sets the selected item in the list by selected index
        /// </summary>
        /// <param name="selectedIndex">The selected index.</param>
        public void SelectAt(int selectedIndex)
        {
            // Indices past the end are ignored and the selection is left unchanged.
            if (customList1.ListControl.Items.Count == 0 || (customList1.ListControl.Items.Count < selectedIndex + 1))
                return;

            customList1.ListControl.SelectedIndex = selectedIndex;
            // Raised even when the new index equals the old one.
            ItemIndexChanged(this, new SelectedItemEventArgs(customList1.ListControl.SelectedIndex, customList1.ListControl.SelectedItem.ToString()));
        }

        /// <summary>
        /// Selects the next item in list.
        /// </summary>
        public void SelectNext()
        {
            if (customList1.ListControl.Items.Count == 0)
                return;

            // From no selection the first item is selected without raising ItemIndexChanged; at
            // the last item nothing changes.
            if (customList1.ListControl.SelectedIndex == -1)
                customList1.ListControl.SelectedIndex = 0;
            else if (customList1.ListControl.SelectedIndex < (customList1.Items.Count - 1))
            {
                customList1.ListControl.SelectedIndex++;
                ItemIndexChanged(this, new SelectedItemEventArgs(customList1.ListControl.SelectedIndex, customList1.ListControl.SelectedItem.ToString()));
            }
        }

        /// <summary>
        /// Selects the previous item in list.
        /// </summary>
        public void SelectPrevious()
        {
            if (customList1.ListControl.Items.Count == 0)
                return;

            // Moving up from the first item clears the selection without raising ItemIndexChanged;
            // with no selection nothing happens.
            if (customList1.ListControl.SelectedIndex == 0)
                customList1.ListControl.ClearSelected();
            else if (customList1.ListControl.SelectedIndex > 0)
            {
                customList1.ListControl.SelectedIndex--;
                ItemIndexChanged(this, new SelectedItemEventArgs(customList1.ListControl.SelectedIndex, customList1.ListControl.SelectedItem.ToString()));
            }
        }

        /// <summary>
        /// Selects the currently highlighted item.
        /// </summary>
        public bool SelectCurrentItem()
        {
            // Returns false and raises nothing when no item is selected.
            bool ret = false;
            if (customList1.ListControl.SelectedIndex >= 0)
            {
                ItemSelected(this, new SelectedItemEventArgs(customList1.ListControl.SelectedIndex, customList1.ListControl.SelectedItem.ToString()));
                ret = true;
            }
            return ret;
        }

        /// <summary>
        /// Selects an item in the list by number.
        /// </summary>
        /// <param name="number">The number.</param>
        public void SelectItemByNumber(int number)
        {
            // Numbers 1 to 9 map to indices 0 to 8, matching the numbers drawn in CustomList.
            int index = number - 1;
            // 0, like any negative number, maps to the tenth row, index 9.
            if (index < 0)
                index = 9;
            // Numbers beyond the item count are ignored.
            if (customList1.ListControl.Items.Count >= index + 1)
            {
                customList1.ListControl.SelectedIndex = index;
                this.SelectCurrentItem();
            }
        }

        /// <summary>
        /// Clears the selection.
        /// </summary>
        public void ClearSelection()
        {
            customList1.ListControl.ClearSelected();
        }
        
        #endregion

        #region constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="CustomListForm"/> class.
        /// </summary>
        public CustomListForm()
        {
            InitializeComponent();
        }
        #endregion
        #region private methods

        private void customList1_ItemSelected(Object sender, SelectedItemEventArgs e)
        {
            // Raised again with this form as sender, so listeners see the form rather than the
            // inner control.
            this.ItemSelected((Object)this, e);
        }

        private void customList1_IndexChanged(Object sender, SelectedItemEventArgs e)
        {
            this.ItemIndexChanged((Object)this, e);
        }

        private void CustomListForm_FontChanged(object sender, EventArgs e)
        {
            customList1.Font = this.Font;
        }

        private void customList1_Load(object sender, EventArgs e)
        {

        }

        private void customList1_SizeChanged(object sender, EventArgs e)
        {
            // The borderless form follows the size of the list.
            this.Size = customList1.Size;
        }
        #endregion

        #region overrides
        /// <summary>
        /// Releases the unmanaged resources used by the <see cref="T:System.ComponentModel.Component"/> and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                Items.Clear();
                CustomListControl.Dispose();

                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion//overrides
    }
}
