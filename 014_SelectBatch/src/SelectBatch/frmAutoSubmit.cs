using System;
using System.Drawing;
using System.Windows.Forms;
using KeyingToolUtilities;

namespace SelectBatch
{
    /// <summary>
    /// Notice shown after a batch was submitted automatically (or rejected, with AltMessage and
    /// AltCaption). "Do not show again" clears the ShowAutoSubmitMessage setting that
    /// BatchList.PerformAutoSubmit reads.
    /// </summary>
    public class frmAutoSubmit : Form
    {
        private readonly Label lblMessage;
        private readonly CheckBox chkDontShow;
        private readonly Button btnOk;

        public frmAutoSubmit()
        {
            lblMessage = new Label { Location = new Point(12, 12), Size = new Size(336, 48), Text = "Your image set was submitted." };
            chkDontShow = new CheckBox { Location = new Point(12, 66), Size = new Size(220, 20), Text = "Do not show this message again" };
            btnOk = new Button { Location = new Point(273, 90), Size = new Size(75, 23), Text = "OK", DialogResult = DialogResult.OK };

            Text = "Image Set Submitted";
            ClientSize = new Size(360, 125);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            AcceptButton = btnOk;
            Controls.AddRange(new Control[] { lblMessage, chkDontShow, btnOk });
            FormClosed += frmAutoSubmit_FormClosed;
        }

        /// <summary>
        /// Replaces the message, as for the rejected notice.
        /// </summary>
        public string AltMessage
        {
            get { return lblMessage.Text; }
            set { lblMessage.Text = value; }
        }

        /// <summary>
        /// Replaces the window title.
        /// </summary>
        public string AltCaption
        {
            get { return Text; }
            set { Text = value; }
        }

        /// <summary>
        /// Runs however the form is closed, whether by OK or the close box.
        /// </summary>
        private void frmAutoSubmit_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The setting is only ever cleared here; leaving the box unchecked does not turn the
            // message back on.
            if (chkDontShow.Checked)
            {
                MainForm.Instance.AppSettings["ShowAutoSubmitMessage"] = false;
                MainForm.Instance.AppSettings.Save();
            }
        }
    }
}
