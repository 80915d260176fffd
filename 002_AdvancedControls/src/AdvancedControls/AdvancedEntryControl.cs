using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using KeyingToolUtilities;

namespace AdvancedControls
{
    /// <summary>
    /// Validation text box with a picklist: while the user types, the words of its dictionaries
    /// that start with the text are listed under it, and a list item, a quick-key number or the
    /// "More..." dialog fills the text. The text follows the casing option of the field.
    /// </summary>
    public class AdvancedEntryControl : AdvancedTextbox
    {
        #region members
        /// <summary>
        /// The picklist window shown under the control.
        /// </summary>
        protected CustomListForm m_list;
        /// <summary>
        /// False while the picklist is open, so the keys that work the list stay with the control.
        /// </summary>
        protected bool m_bCanLoseFocus = true;
        private Validator m_validator;
        private List<string> m_dictionaries = new List<string>();
        private bool m_bMultiWordPicklist;
        private bool m_bDropDownList;
        private int m_maxListItems = 10;
        private int m_maxMruWords = 10;
        private bool m_bUseMru;
        private bool m_bQuickKeyEnabled;
        private bool m_bNoSpacesMode;
        private bool m_bAutoFill;
        private CasingOptions m_casing = CasingOptions.MIXED;
        /// <summary>
        /// For AUTO casing: null until the first letter decides, then true for upper case.
        /// </summary>
        private bool? m_bAutoUpper;
        private Keys m_overrideKey = Keys.None;
        private Action m_overrideHandler;
        private bool m_bInUpdate;
        private bool m_bDeleting;
        private string m_lastListedText = string.Empty;
        #endregion

        #region constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="AdvancedEntryControl"/> class.
        /// </summary>
        public AdvancedEntryControl()
        {
            m_list = new CustomListForm();
            m_list.ItemSelected += m_list_ItemSelected;
            m_list.ItemIndexChanged += m_list_ItemIndexChanged;
            m_list.CustomListControl.ShowMore = false;
        }
        #endregion

        #region public properties
        /// <summary>
        /// Gets or sets the validator that looks up the dictionaries.
        /// </summary>
        public Validator Validator
        {
            get { return m_validator; }
            set { m_validator = value; }
        }

        /// <summary>
        /// Gets the dictionaries searched for the picklist.
        /// </summary>
        public List<string> Dictionaries
        {
            get { return m_dictionaries; }
        }

        /// <summary>
        /// When true the text may hold several entries of the list, one a line; the list follows
        /// the last line.
        /// </summary>
        public bool IsMultiWordPicklist
        {
            get { return m_bMultiWordPicklist; }
            set { m_bMultiWordPicklist = value; }
        }

        /// <summary>
        /// When true only text that the picklist offers can be typed.
        /// </summary>
        public bool DropDownList
        {
            get { return m_bDropDownList; }
            set
            {
                m_bDropDownList = value;
                m_list.DropDownListMode = value;
            }
        }

        /// <summary>
        /// Gets or sets the greatest number of entries in the picklist.
        /// </summary>
        public int MaxListItems
        {
            get { return m_maxListItems; }
            set { m_maxListItems = value; }
        }

        /// <summary>
        /// Gets or sets the greatest number of recently used words in the picklist.
        /// </summary>
        public int MaxMruWords
        {
            get { return m_maxMruWords; }
            set { m_maxMruWords = value; }
        }

        /// <summary>
        /// When true recently used words come first in the picklist and chosen words are stored.
        /// </summary>
        public bool UseMRU
        {
            get { return m_bUseMru; }
            set { m_bUseMru = value; }
        }

        /// <summary>
        /// When true the picklist rows are numbered and Ctrl with a number picks a row.
        /// </summary>
        public bool QuickKeyEnabled
        {
            get { return m_bQuickKeyEnabled; }
            set
            {
                m_bQuickKeyEnabled = value;
                m_list.CustomListControl.RenderNumbers = value;
            }
        }

        /// <summary>
        /// When true spaces cannot be typed.
        /// </summary>
        public bool NoSpacesMode
        {
            get { return m_bNoSpacesMode; }
            set { m_bNoSpacesMode = value; }
        }

        /// <summary>
        /// When true the rest of the first picklist entry is appended and selected while typing.
        /// </summary>
        public bool IsAutoFill
        {
            get { return m_bAutoFill; }
            set { m_bAutoFill = value; }
        }

        /// <summary>
        /// Gets or sets the colour of recently used entries.
        /// </summary>
        public Color MruItemColor
        {
            get { return m_list.CustomListControl.MruItemColor; }
            set { m_list.CustomListControl.MruItemColor = value; }
        }

        /// <summary>
        /// Gets or sets the alternating colour of recently used entries.
        /// </summary>
        public Color AlternatingMruItemColor
        {
            get { return m_list.CustomListControl.AlternatingMruItemColor; }
            set { m_list.CustomListControl.AlternatingMruItemColor = value; }
        }

        /// <summary>
        /// When true the picklist ends with a "More..." entry that opens the search dialog.
        /// </summary>
        public bool ShowMore
        {
            get { return m_list.CustomListControl.ShowMore; }
            set { m_list.CustomListControl.ShowMore = value; }
        }

        /// <summary>
        /// Gets or sets the casing applied to the text.
        /// </summary>
        public CasingOptions ControlCase
        {
            get { return m_casing; }
            set
            {
                m_casing = value;
                ApplyCasing();
            }
        }

        /// <summary>
        /// Gets or sets the key that calls OverrideHandler.
        /// </summary>
        public Keys OverrideKey
        {
            get { return m_overrideKey; }
            set { m_overrideKey = value; }
        }

        /// <summary>
        /// Gets or sets what runs when OverrideKey is pressed.
        /// </summary>
        public Action OverrideHandler
        {
            get { return m_overrideHandler; }
            set { m_overrideHandler = value; }
        }

        /// <summary>
        /// Gets or sets whether the picklist is shown.
        /// </summary>
        public bool ListVisible
        {
            get { return m_list.Visible; }
            set { SetListVisibleState(value); }
        }

        /// <summary>
        /// Gets whether an entry of the shown picklist is selected.
        /// </summary>
        public bool HasListSelection
        {
            get { return m_list.Visible && m_list.CustomListControl.ListControl.SelectedIndex >= 0; }
        }
        #endregion

        #region public methods
        /// <summary>
        /// Lets the next letter typed decide the AUTO casing again.
        /// </summary>
        public void ResetCasingState()
        {
            m_bAutoUpper = null;
        }

        /// <summary>
        /// Removes the selected text and returns it.
        /// </summary>
        public new string Cut()
        {
            string text = SelectedText;
            if (text.Length > 0)
            {
                SelectedText = string.Empty;
            }
            return text;
        }

        /// <summary>
        /// Shows or hides the picklist; an empty picklist is never shown.
        /// </summary>
        public void SetListVisibleState(bool bVisible)
        {
            if (bVisible && m_list.Items.Count > 0 && Visible)
            {
                if (IsHandleCreated)
                {
                    m_list.Location = PointToScreen(new Point(0, Height));
                }
                if (!m_list.Visible)
                {
                    m_list.Show(FindForm());
                    Focus();
                }
                m_bCanLoseFocus = false;
            }
            else
            {
                if (m_list.Visible)
                {
                    m_list.Hide();
                }
                m_list.ClearSelection();
                m_bCanLoseFocus = true;
            }
        }

        /// <summary>
        /// Takes a picklist entry as the text (the last line of a multiword text); the "More..."
        /// entry opens the search dialog instead.
        /// </summary>
        private void SelectListItem(string item)
        {
            if (ShowMore && item == global::AdvancedEntryControl.Properties.Resources.More)
            {
                string dictionary = m_dictionaries.Count > 0 ? m_dictionaries[0] : string.Empty;
                SetListVisibleState(false);
                using (global::AdvancedEntryControl.PicklistMoreDlg dlg =
                    new global::AdvancedEntryControl.PicklistMoreDlg(CurrentWord, m_validator, dictionary))
                {
                    if (dlg.ShowDialog(FindForm()) != DialogResult.OK)
                    {
                        return;
                    }
                    item = dlg.ItemText;
                }
            }

            // A leading '-' marks a recently used entry.
            if (item.StartsWith("-"))
            {
                item = item.Substring(1);
            }

            m_bInUpdate = true;
            int lineStart = m_bMultiWordPicklist ? Text.LastIndexOf('\n') + 1 : 0;
            Text = Text.Substring(0, lineStart) + item;
            m_bInUpdate = false;
            ApplyCasing();
            SelectionStart = Text.Length;
            SelectionLength = 0;
            m_lastListedText = Text;
            SetListVisibleState(false);

            if (m_bUseMru && m_validator != null)
            {
                foreach (string dictionary in m_dictionaries)
                {
                    m_validator.AddRecentlyUsedWord(dictionary, item);
                }
            }
        }
        #endregion

        #region overrides
        protected override void OnTextChanged(EventArgs e)
        {
            if (!m_bInUpdate)
            {
                ApplyCasing();
                UpdateList();
            }
            base.OnTextChanged(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            m_bDeleting = (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete);

            if (m_overrideKey != Keys.None && e.KeyData == m_overrideKey)
            {
                if (m_overrideHandler != null)
                {
                    m_overrideHandler();
                }
                e.Handled = e.SuppressKeyPress = true;
            }
            else if (m_list.Visible)
            {
                switch (e.KeyCode)
                {
                    case Keys.Down:
                        m_list.SelectNext();
                        e.Handled = e.SuppressKeyPress = true;
                        break;
                    case Keys.Up:
                        m_list.SelectPrevious();
                        e.Handled = e.SuppressKeyPress = true;
                        break;
                    case Keys.Escape:
                        SetListVisibleState(false);
                        e.Handled = e.SuppressKeyPress = true;
                        break;
                    case Keys.Return:
                        if (m_list.SelectCurrentItem())
                        {
                            e.Handled = e.SuppressKeyPress = true;
                        }
                        else
                        {
                            SetListVisibleState(false);
                        }
                        break;
                    default:
                        // Ctrl+1 .. Ctrl+9 pick the numbered rows, Ctrl+0 the tenth.
                        if (m_bQuickKeyEnabled && e.Control && e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9)
                        {
                            m_list.SelectItemByNumber(e.KeyCode - Keys.D0);
                            e.Handled = e.SuppressKeyPress = true;
                        }
                        break;
                }
            }
            base.OnKeyDown(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (m_bNoSpacesMode && e.KeyChar == ' ')
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            if (!Visible)
            {
                SetListVisibleState(false);
            }
            base.OnVisibleChanged(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && m_list != null)
            {
                m_list.Dispose();
                m_list = null;
            }
            base.Dispose(disposing);
        }
        #endregion

        #region private methods
        /// <summary>
        /// The part of the text the picklist follows: the whole text, or its last line for a
        /// multiword picklist.
        /// </summary>
        private string CurrentWord
        {
            get
            {
                string text = Text;
                if (m_bMultiWordPicklist)
                {
                    text = text.Substring(text.LastIndexOf('\n') + 1);
                }
                return text.TrimEnd('\r');
            }
        }

        private void ApplyCasing()
        {
            string text = Text;
            string cased = text;
            switch (m_casing)
            {
                case CasingOptions.UPPER:
                    cased = text.ToUpper();
                    break;
                case CasingOptions.LOWER:
                    cased = text.ToLower();
                    break;
                case CasingOptions.AUTO:
                    if (m_bAutoUpper == null)
                    {
                        foreach (char c in text)
                        {
                            if (char.IsLetter(c))
                            {
                                m_bAutoUpper = char.IsUpper(c);
                                break;
                            }
                        }
                    }
                    if (m_bAutoUpper != null)
                    {
                        cased = m_bAutoUpper.Value ? text.ToUpper() : text.ToLower();
                    }
                    break;
            }

            if (cased != text)
            {
                int start = SelectionStart;
                int length = SelectionLength;
                m_bInUpdate = true;
                Text = cased;
                m_bInUpdate = false;
                SelectionStart = start;
                SelectionLength = length;
            }
        }

        /// <summary>
        /// Fills the picklist with the dictionary words that start with the current word.
        /// </summary>
        private void UpdateList()
        {
            string word = CurrentWord;
            List<string> items = new List<string>();
            if (m_validator != null && word.Length > 0)
            {
                // need to allow for words with +
                string pattern = word.Replace("+", @"\+");
                foreach (string dictionary in m_dictionaries)
                {
                    int found = 0;
                    string suggestions = m_bUseMru
                        ? m_validator.FindMixedWords(pattern, dictionary, m_maxMruWords, m_maxListItems, false, false, out found)
                        : m_validator.FindMatch(pattern, dictionary, m_maxListItems, false, false, out found);
                    foreach (string suggestion in suggestions.Split('\n'))
                    {
                        if (suggestion.Length > 0 && items.Count < m_maxListItems && !items.Contains(suggestion))
                        {
                            items.Add(suggestion);
                        }
                    }
                }
            }

            // In drop-down mode text that no entry starts with is taken back.
            if (m_bDropDownList && word.Length > 0 && items.Count == 0 && m_dictionaries.Count > 0)
            {
                m_bInUpdate = true;
                Text = m_lastListedText;
                m_bInUpdate = false;
                SelectionStart = Text.Length;
                return;
            }
            m_lastListedText = Text;

            m_list.Items.Clear();
            if (items.Count > 0)
            {
                m_list.Items.AddRange(items.ToArray());
                if (ShowMore)
                {
                    m_list.Items.Add(global::AdvancedEntryControl.Properties.Resources.More);
                }
            }
            SetListVisibleState(items.Count > 0);

            // Auto fill appends the rest of the first entry and selects it, so the next key
            // replaces it; not while the user deletes.
            if (m_bAutoFill && !m_bDeleting && items.Count > 0 && SelectionStart == Text.Length)
            {
                string first = items[0].StartsWith("-") ? items[0].Substring(1) : items[0];
                if (first.Length > word.Length && first.StartsWith(word, StringComparison.OrdinalIgnoreCase))
                {
                    int index = Text.Length;
                    string rest = first.Substring(word.Length);
                    m_bInUpdate = true;
                    Text += rest;
                    m_bInUpdate = false;
                    ApplyCasing();
                    SelectionStart = index;
                    SelectionLength = rest.Length;
                }
            }
        }

        private void m_list_ItemSelected(object sender, SelectedItemEventArgs e)
        {
            SelectListItem(e.ItemText);
        }

        private void m_list_ItemIndexChanged(object sender, SelectedItemEventArgs e)
        {
            // The list form raises this without checking for a handler, so one must be there.
        }
        #endregion
    }
}
