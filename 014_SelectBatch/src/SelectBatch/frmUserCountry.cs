/*
 * Asks the user to choose a country and will not let the form close until one is picked. The
 * closing handler reads Country, which takes the code of the combo's selected item, and cancels
 * the close while that code is empty.
 */
using System.ComponentModel;
using System.Windows.Forms;
using SelectBatch.Properties;

namespace SelectBatch
{
	public partial class frmUserCountry : Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Label label1;
		private KeyingToolUtilities.CountryCombo cboCountry;

		public frmUserCountry()
		{
			InitializeComponent();
		}

		public string Country
		{
			get
			{
				// With nothing selected, or an item of another type, the cast gives null and
				// Country returns an empty string.
				KeyingToolUtilities.CountryCombo.CountryWithCode cwc = cboCountry.SelectedItem as KeyingToolUtilities.CountryCombo.CountryWithCode;
				if (cwc != null)
				{
					return cwc.Code;
				}
				return string.Empty;
			}
		}

		private void frmUserCountry_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (string.IsNullOrEmpty(this.Country))
			{
				MessageBox.Show(Resources.CountryQuestionFailed, Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
				cboCountry.Focus();
				// Cancelling keeps the form open, so every close attempt is refused while no
				// country is chosen.
				e.Cancel = true;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
