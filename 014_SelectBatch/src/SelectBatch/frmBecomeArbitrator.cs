using System.Drawing;
using System.Windows.Forms;

namespace SelectBatch
{
    /// <summary>
    /// Asks a keyer who qualifies whether to become an arbitrator. OK means yes; the stats page
    /// link handler then sets the role on the server.
    /// </summary>
    public class frmBecomeArbitrator : Form
    {
        public frmBecomeArbitrator()
        {
            Label lblMessage = new Label
            {
                Location = new Point(12, 12),
                Size = new Size(356, 70),
                Text = "Your keying accuracy qualifies you to become an arbitrator. Arbitrators review image sets " +
                       "keyed by two other keyers and decide between their values.\r\n\r\nDo you want to become an arbitrator?"
            };
            Button btnOk = new Button { Location = new Point(212, 90), Size = new Size(75, 23), Text = "Yes", DialogResult = DialogResult.OK };
            Button btnCancel = new Button { Location = new Point(293, 90), Size = new Size(75, 23), Text = "No", DialogResult = DialogResult.Cancel };

            Text = "Become an Arbitrator";
            ClientSize = new Size(380, 125);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            Controls.AddRange(new Control[] { lblMessage, btnOk, btnCancel });
        }
    }
}
