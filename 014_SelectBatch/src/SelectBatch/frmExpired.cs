using System.Drawing;
using System.Windows.Forms;
using SelectBatch.Properties;

namespace SelectBatch
{
    /// <summary>
    /// Lists the batches that expired and were removed from the local list (project, image set).
    /// </summary>
    public class frmExpired : Form
    {
        private readonly Label lblMessage;
        private readonly ListView lvExpired;
        private readonly Button btnOk;

        public frmExpired()
        {
            lblMessage = new Label { Location = new Point(12, 12), Size = new Size(396, 40), Text = Resources.ExpiredMsg };
            // Headers cannot be clicked, so rows stay in the order AddItem added them.
            lvExpired = new ListView { Location = new Point(12, 56), Size = new Size(396, 150), View = View.Details, FullRowSelect = true, HeaderStyle = ColumnHeaderStyle.Nonclickable };
            lvExpired.Columns.Add(Resources.Project, 190);
            lvExpired.Columns.Add(Resources.ImageSetName, 190);
            btnOk = new Button { Location = new Point(333, 214), Size = new Size(75, 23), Text = "OK", DialogResult = DialogResult.OK };

            Text = Resources.Expired;
            ClientSize = new Size(420, 248);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            AcceptButton = btnOk;
            Controls.AddRange(new Control[] { lblMessage, lvExpired, btnOk });
        }

        /// <summary>
        /// Adds one row: the project name fills the first column and the batch name the second,
        /// matching the column order above.
        /// </summary>
        public void AddItem(string projectName, string batchName)
        {
            ListViewItem item = new ListViewItem(projectName);
            item.SubItems.Add(batchName);
            lvExpired.Items.Add(item);
        }
    }
}
