using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AdvancedControls
{
    /// <summary>
    /// Represents a autocomplete list
    /// </summary>
    public partial class CustomList : UserControl
    {
        #region members

        /// <summary>
        /// Numbers are drawn only on the first ten rows, shown as 1 to 9 and then 0 for the tenth.
        /// </summary>
        private bool m_renderNumbers;
        /// <summary>
        /// In drop-down mode every one of the first ten rows is numbered, and a list with more than
        /// ten items is not resized.
        /// </summary>
        private bool m_bDropDownList = false;
        /// <summary>
        /// Outside drop-down mode, ShowMore leaves the last row without a number.
        /// </summary>
        private bool m_showMore;
        private Color m_itemColor = Color.Black;
        private Color m_alternatingItemColor = Color.LightGray;
        private Color m_mruItemColor = Color.Black;
        private Color m_alternatingMruItemColor = Color.LightGray;

        #endregion

        #region events

        /// <summary>
        /// Represents a list item selected event delegate
        /// </summary>
        /// <param name="sender">The owner</param>
        /// <param name="e">The <see cref="AdvancedControls.SelectedItemEventArgs"/> object for this event.</param>
        public delegate void CustomListDelegate(Object sender, SelectedItemEventArgs e);

        /// <summary>
        /// Occurs when [item is selected].
        /// </summary>
        public event CustomListDelegate ItemSelected;

        /// <summary>
        /// Event to indicate the selected index changed
        /// </summary>
        public event CustomListDelegate ItemIndexChanged;

        #endregion

        #region public methods
        /// <summary>
        /// Initializes a new instance of the <see cref="CustomList"/> class.
        /// </summary>
        public CustomList()
        {
            InitializeComponent();
        }

        
        /// <summary>
        /// Handles the DrawItem event of the lbList control.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.DrawItemEventArgs"/> instance containing the event data.</param>
        private void lbList_DrawItem(object sender, DrawItemEventArgs e)
        {
            // A negative index means there is no item to draw; rows with empty text draw nothing,
            // not even their background.
            if (e.Index < 0 || Items[e.Index].ToString().Length == 0)
                return;

            Color color = e.ForeColor; //item forecolor

            if ((e.State & DrawItemState.Selected) > 0)
            {
                color = SystemColors.HighlightText;
            }

            using (Brush b = new SolidBrush(color))
            {
                Font fFont = e.Font;
                Color bkColor = this.m_itemColor;//item backcolor
                string text = lbList.Items[e.Index].ToString();
                // A leading '-' marks a recently used entry: the dash is removed from the shown
                // text and the MRU colours are used, but SelectedItem and the raised ItemText
                // still include it.
                bool isMru = text.StartsWith("-");
                if (isMru)
                {
                    text = text.Substring(1);
                    bkColor = this.m_mruItemColor;//item backcolor
                }
                
                // Selection overrides both the MRU colour and the alternating colour.
                if ((e.State & DrawItemState.Selected) > 0)
                {
                    bkColor = SystemColors.Highlight;
                }
                else if (e.Index % 2 == 0)//alternate colors
                {
                    // Even indices, which are the first, third and fifth rows, take the
                    // alternating colour of their kind.
                    if (isMru)
                    {
                        bkColor = this.m_alternatingMruItemColor;
                    }
                    else
                    {
                        bkColor = this.m_alternatingItemColor;
                    }
                }
                
                using (Brush bkBrush = new SolidBrush(bkColor))
                {
                    e.Graphics.FillRectangle(bkBrush, e.Bounds);
                }

                Rectangle r = e.Bounds;

                if (this.m_renderNumbers)
                {
                    int num = e.Index + 1;
                    // The tenth row shows 0 so that each numbered row has a single key;
                    // SelectItemByNumber in CustomListForm maps 0 back to index 9.
                    if (num == 10)
                    {
                        num = 0;
                    }

                    // Stays 0 when no number is drawn, so the text is not shifted.
                    int by = 0;//extra space for number
                    using (Brush numBrush = new SolidBrush(Color.Red))
                    {
                        Font nFont = new Font(fFont, FontStyle.Bold);

                        if (e.Index < 10)
                        {
                            // Outside drop-down mode with ShowMore on, the last item is left
                            // unnumbered.
                            if (m_bDropDownList || (!m_bDropDownList && !m_showMore) || (m_showMore && e.Index < (Items.Count - 1) && !m_bDropDownList))
                            {
                                e.Graphics.DrawString(num.ToString(), nFont, numBrush, e.Bounds);
                                by = Convert.ToInt32(e.Graphics.MeasureString(num.ToString(), nFont).Width) + 3;

                            }
                        }
                    }
                    // Shifts the text right by the width of the number plus 3 pixels.
                    r.Offset(by, 0);
                }
                e.Graphics.DrawString(text, fFont, b, r);
                e.DrawFocusRectangle();
            }

        }

        /// <summary>
        /// Handles the MouseClick event of the listbox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.MouseEventArgs"/> instance containing the event data.</param>
        private void lbList_MouseClick(object sender, MouseEventArgs e)
        {
            // Index and text come from the current selection of the list, with no leading '-'
            // removed.
            ItemSelected(this, new SelectedItemEventArgs(lbList.SelectedIndex, lbList.SelectedItem.ToString()));
        }

        /// <summary>
        /// Handles the KeyPress event of the lbList control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="KeyPressEventArgs"/> instance containing the event data.</param>
        private void lbList_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter raises ItemSelected; other keys are left to the list box.
            if (e.KeyChar == '\r' && lbList.SelectedItem != null)
            {
                ItemSelected(this, new SelectedItemEventArgs(lbList.SelectedIndex, lbList.SelectedItem.ToString()));
            }
        }

        #endregion

        #region private methods

        private void CustomList_FontChanged(object sender, EventArgs e)
        {
            // Keeps the font of the inner list in step, so measured row heights match the drawn
            // text.
            lbList.Font = this.Font;
        }

        private void lbList_MeasureItem(object sender, MeasureItemEventArgs e)
        {
            // With OwnerDrawVariable this runs for each item, and every call works out the size
            // of the whole list again.
            e.ItemHeight = this.Font.Height;

            int totalWidth = 0;
            String longest = String.Empty;

            for (int i=0;i<lbList.Items.Count;++i)
            {
                string text = (string)lbList.Items[i];
                // The '999 ' prefix reserves room for a row number; the widest entry is chosen by
                // character count, not by measured width.
                String cmp = "999 " + text;
                if(cmp.Length > longest.Length)
                    longest = cmp;
            }

            totalWidth = 0;
            Size size = TextRenderer.MeasureText(longest, lbList.Font);
            totalWidth = Math.Max(totalWidth, size.Width);

            int numItems = lbList.Items.Count;
            // The list is sized to fit every item plus 2 pixels; for example, 5 items at 13 px
            // give a height of 67. In drop-down mode with more than ten items the size is left
            // unchanged.
            if (!m_bDropDownList || (m_bDropDownList && numItems <= 10))
            {
                // Mono's list box measures its items again on every resize, even to the same
                // size, so the list is resized only to a new size; IntegralHeight is off, so the
                // size set is the size kept.
                Size listSize = new Size(totalWidth + 2, (e.ItemHeight * numItems) + 2);
                if (lbList.Size != listSize)
                    lbList.Size = listSize;
            }
        }

        private void lbList_SizeChanged(object sender, EventArgs e)
        {
            // This control follows the size of the list, and CustomListForm in turn follows this
            // control.
            this.Size = lbList.Size;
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
                ListControl.Dispose();

                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region properties
        /// <summary>
        /// Selected ListItem
        /// </summary>
        public object SelectedItem
        {
            // Returns the raw item, including any leading '-'.
            get { return lbList.SelectedItem; }
        }

        /// <summary>
        /// Determines whether the control will be used as a dropdown menu. If set to false
        /// single press events will be sent for keyboard entries.
        /// </summary>
        public bool DropDownList
        {
            get { return m_bDropDownList; }
            set { m_bDropDownList = value;}
        }

        /// <summary>
        /// Items in the list
        /// </summary>
        public ListBox.ObjectCollection Items
        {
            get { return lbList.Items; }
        }

        /// <summary>
        /// Returns the list control.
        /// </summary>
        public ListBox ListControl
        {
            get { return lbList; }
        }

         /// <summary>
        /// Gets or sets a value indicating whether [render numbers].
        /// </summary>
        /// <value><c>true</c> if [render numbers]; otherwise, <c>false</c>.</value>
        public bool RenderNumbers
        {
            get { return this.m_renderNumbers; }
            set 
            {
                this.m_renderNumbers = value;
                this.lbList.Refresh();
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [show more].
        /// </summary>
        /// <value><c>true</c> if [show more]; otherwise, <c>false</c>.</value>
        public bool ShowMore
        {
            get { return this.m_showMore; }
            set 
            { 
                this.m_showMore = value;
                this.lbList.Refresh();
            }
        }

        /// <summary>
        /// Gets or sets the color of the item.
        /// </summary>
        /// <value>The color of the item.</value>
        public Color ItemColor
        {
            get { return this.m_itemColor; }
            set
            {
                this.m_itemColor = value;
                this.lbList.Refresh();
            }
        }

        /// <summary>
        /// Gets or sets the color of the alternating item.
        /// </summary>
        /// <value>The color of the alternating item.</value>
        public Color AlternatingItemColor
        {
            get { return this.m_alternatingItemColor; }
            set
            {
                this.m_alternatingItemColor = value;
                this.lbList.Refresh();
            }
        }

        /// <summary>
        /// Gets or sets the color of the MRU item.
        /// </summary>
        /// <value>The color of the MRU item.</value>
        public Color MruItemColor
        {
            get { return this.m_mruItemColor; }
            set 
            {
                this.m_mruItemColor = value; 
                this.lbList.Refresh();
            }
        }

        
        /// <summary>
        /// Gets or sets the color of the alternating MRU item.
        /// </summary>
        /// <value>The color of the alternating MRU item.</value>
        public Color AlternatingMruItemColor
        {
            get { return this.m_alternatingMruItemColor; }
            set
            {
                this.m_alternatingMruItemColor = value;
                this.lbList.Refresh();
            }
        }
        #endregion
    }
}
