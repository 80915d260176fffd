/*
 * Lets the user type a word and pick a replacement from dictionary suggestions that a Validator
 * produces. Each edit of the search box rebuilds the list through GenerateSuggestionList, which
 * can also autocomplete the typed text from the first suggestion and select the part it added. The
 * flags m_bInSelection and m_bDeleteKeyPressed stop text set by code, or a delete of selected
 * text, from starting another rebuild. Items starting with '-' are MRU entries: the dash is
 * dropped when copied into the text box and they are drawn in turquoise.
 */
using System.Drawing;
using System.Windows.Forms;

using KeyingToolUtilities;

using AdvancedEntryControl.Properties;

namespace AdvancedEntryControl
{
	public partial class PicklistMoreDlg : Form
	{
		/// <summary>
		/// Read from the search box, so it includes any autocompleted text present when the dialog
		/// closes.
		/// </summary>
		public string ItemText => txSearch.Text;

		public PicklistMoreDlg(string text, Validator validator, string dictionary)
		{
			InitializeComponent();
			string app = Application.ExecutablePath;
			// Directory of the running executable; Resources.HelpFilename is looked for there,
			// else KeyingTool.chm in the same folder.
			string path = app.Substring(0, app.LastIndexOf(System.IO.Path.DirectorySeparatorChar));

			string filename = $"{path}\\{Resources.HelpFilename}";
			if (!System.IO.File.Exists(filename))
			{
				filename = $"{path}\\KeyingTool.chm";
			}

			helpProvider.HelpNamespace = filename;

			m_validator = validator;
			m_dictionary = dictionary;
			txSearch.Text = text;
			// Putting the caret at the end lets the next call autocomplete, since that needs the
			// caret at the end of non-empty text.
			txSearch.SelectionStart = txSearch.Text.Length;
			txSearch.SelectionLength = 0;

			GenerateSuggestionList();

			// Other things to keyer
			switch (System.DateTime.Now.Second % 3)
			{
				// Only one box is shown, chosen by the current second modulo 3; at second 47, 47 %
				// 3 = 2 shows textBox3.
				case 0: textBox1.Visible = true; break;
				case 1: textBox2.Visible = true; break;
				case 2: textBox3.Visible = true; break;
			}

			// The unboxing cast needs a bool stored under this key; if the value differs from the
			// checkbox state, CheckedChanged fires and saves the settings again.
			chkAutoComplete.Checked = (bool)MainForm.Instance.AppSettings["AutoComplete"];
		}

		private void GenerateSuggestionList()
		{
			int corrections = 0;
			string suggestions = "";
			// For example "C++" is passed as "C\+\+".
			string text = txSearch.Text.Replace("+", @"\+"); // need to allow for words with +
			suggestions = m_validator.FindMixedWords(text, m_dictionary,
				100, 100, false, false, out corrections);
			// Suggestions come back newline-separated; trimming keeps empty first or last items
			// out of the list.
			suggestions = suggestions.Trim('\n');

			object[] list = new object[0];
			if (0 < suggestions.Length)
			{
				var tokens = suggestions.Split('\n');
				list = tokens;
			}

			lbSuggestions.Items.Clear();

			string[] strings = new string[list.Length];
			for (int i = 0; i < list.Length; ++i)
			{
				strings[i] = list[i] as string;
			}
			lbSuggestions.Items.AddRange(strings);

			// Select
			if (0 < lbSuggestions.Items.Count)
			{
				int index = txSearch.SelectionStart;
				// Autocomplete runs only with at least one character typed and the caret at the
				// end. Typing "app" (index 3) with first item "-apple" gives "apple", appends "le"
				// and selects it from position 3.
				if (chkAutoComplete.Checked && 0 < index && index == txSearch.Text.Length)
				{
					// Set so the TextChanged raised by the append below does not rebuild the list
					// again.
					m_bInSelection = true;
					string suggestion = lbSuggestions.Items[0] as string;

					// If the first item is in the MRU list, then strip the '-' from the front
					if (suggestion.StartsWith("-") && suggestion.Length > 1)
					{
						suggestion = suggestion.Substring(1);
					}
					else if (suggestion.StartsWith("-") && suggestion.Length == 1)
					{
						suggestion = "";
					}

					// A suggestion no longer than the typed text leaves the text unchanged.
					if (suggestion.Length > index)
					{
						string character = suggestion.Substring(index);
						txSearch.Text += character;
						txSearch.SelectionStart = index;
						txSearch.SelectionLength = character.Length;
					}

					m_bInSelection = false;
				}
			}

			// OK is usable only while there is text to return.
			buttonOK.Enabled = 0 < txSearch.Text.Length;
		}

		private void txSearch_TextChanged(object sender, System.EventArgs e)
		{
			if (!m_bInSelection && !m_bDeleteKeyPressed)
			{
				GenerateSuggestionList();
			}

			// Cleared on every change, so only the change right after the delete is skipped.
			m_bDeleteKeyPressed = false;
		}

		private void lbSuggestions_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (0 < lbSuggestions.Items.Count)
			{
				// Stops TextChanged from rebuilding the list, which would clear the selection
				// being copied.
				m_bInSelection = true;

				string suggestion = "";
				if (lbSuggestions.SelectedItem != null)
				{
					suggestion = lbSuggestions.SelectedItem.ToString();
				}

				// If the first item is in the MRU list, then strip the '-' from the front
				if (suggestion.StartsWith("-") && suggestion.Length > 1)
				{
					suggestion = suggestion.Substring(1);
				}
				else if (suggestion.StartsWith("-") && suggestion.Length == 1)
				{
					suggestion = "";
				}

				txSearch.Text = suggestion;
				txSearch.SelectionStart = 0;
				txSearch.SelectionLength = suggestion.Length;
				txSearch.Refresh();
				m_bInSelection = false;
			}

			buttonOK.Enabled = 0 < txSearch.Text.Length;
		}

		private void buttonHelp_Click(object sender, System.EventArgs e)
		{
			Help.ShowHelp(this, helpProvider.HelpNamespace, helpProvider.GetHelpNavigator(this), helpProvider.GetHelpKeyword(this));
		}

		private void lbSuggestions_DoubleClick(object sender, System.EventArgs e)
		{
			// Only a double-click on an existing item accepts the dialog.
			if (0 <= lbSuggestions.SelectedIndex && lbSuggestions.SelectedIndex < lbSuggestions.Items.Count)
			{
				buttonOK.PerformClick();
			}
		}

		private void txSearch_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (Keys.Down == e.KeyCode)
			{
				lbSuggestions.Focus();
				// Focus moves first so the sent Down key moves the selection within the list.
				SendKeys.Send("{DOWN}");
			}
			else if (Keys.Delete == e.KeyCode || Keys.Back == e.KeyCode)
			{
				// The user might be deleting characters that have been added to the
				// text by the control.  In that case it should reset back to the
				// initial text.
				if (0 < txSearch.SelectionLength)
				{
					// Marks that the delete will remove selected autocompleted text, so
					// TextChanged skips autocompleting it again.
					m_bDeleteKeyPressed = true;
				}
			}
		}

		private void lbSuggestions_MeasureItem(object sender, System.Windows.Forms.MeasureItemEventArgs e)
		{
			e.ItemHeight = Font.Height;

			// ...and now the width (the length + current font size)
			int max = 0;
			foreach (string s in lbSuggestions.Items)
			{
				// Use MeasureText() for better accuracy
				Size size = System.Windows.Forms.TextRenderer.MeasureText("999 " + s, lbSuggestions.Font);
				max = System.Math.Max(max, size.Width);
			}

			// Resizes the list to fit its widest item, with "999 " as extra width, and every
			// item's height, plus 2 pixels each way.
			lbSuggestions.Size = new Size(max + 2, (e.ItemHeight * lbSuggestions.Items.Count) + 2);
		}

		private void lbSuggestions_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			// Start at -1 if nothing is selected (normal), but this will hopefully
			// skip when the list is empty
			if (e.Index < 0 || lbSuggestions.Items.Count <= e.Index || lbSuggestions.Items[e.Index].ToString().Length == 0)
			{
				return;
			}
			using (Brush brush = new SolidBrush(e.ForeColor))
			{
				Font font = e.Font;
				System.Drawing.Color bkgnd = lbSuggestions.BackColor;
				string msg = lbSuggestions.Items[e.Index].ToString();

				bool bMruItem = msg.StartsWith("-");
				if (bMruItem)
				{
					// Strip the first '-'
					msg = msg.Substring(1);

					// Mru background is turquoise
					bkgnd = m_mruItemColor;
				}

				// Selected items get a special color
				if ((e.State & DrawItemState.Selected) != 0)
				{
					bkgnd = e.BackColor;
				}
				// Alternating items are grey
				else if (e.Index % 2 == 0)
				{
					bkgnd = bMruItem ? m_alternatingMruItemColor : m_alternatingItemColor;
				}

				using (var backgroundBrush = new SolidBrush(bkgnd))
				{
					e.Graphics.FillRectangle(backgroundBrush, e.Bounds);
				}
				var rc = e.Bounds;
				e.Graphics.DrawString(msg, font, brush, rc);
				e.DrawFocusRectangle();
			}
		}

		private void lbSuggestions_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Back)
			{
				// Backspace and Delete in the list are sent on to the search box, so editing
				// continues from there.
				txSearch.Focus();
				SendKeys.Send("{BACKSPACE}");
			}
			else if (e.KeyCode == Keys.Delete)
			{
				txSearch.Focus();
				SendKeys.Send("{DELETE}");
			}
		}

		private void chkAutoComplete_CheckedChanged(object sender, System.EventArgs e)
		{
			// Saved at once, so the choice holds for later dialogs.
			MainForm.Instance.AppSettings["AutoComplete"] = chkAutoComplete.Checked;
			MainForm.Instance.AppSettings.Save();
		}

		private void buttonSymbols_Click(object sender, System.EventArgs e)
		{
			MainForm.ShowSymbolsDialog(txSearch);
		}

		private void controls_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			// F1 on the form or any control wired to this handler opens the same help as the Help
			// button.
			if (e.KeyCode == Keys.F1)
			{
				buttonHelp.PerformClick();
			}
		}

		private readonly System.Drawing.Color m_alternatingItemColor = System.Drawing.Color.LightGray;
		private readonly System.Drawing.Color m_mruItemColor = System.Drawing.Color.Turquoise;
		private readonly System.Drawing.Color m_alternatingMruItemColor = System.Drawing.Color.PaleTurquoise;
		private bool m_bInSelection = false;
		private bool m_bDeleteKeyPressed = false;
		private Validator m_validator;
		private string m_dictionary;
	}
}
