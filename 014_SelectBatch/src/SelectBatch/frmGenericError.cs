using System;
using System.Drawing;
using System.Windows.Forms;
using SelectBatch.Properties;

namespace SelectBatch
{
    /// <summary>
    /// Tells the user that an operation failed, with the error's message and its details.
    /// </summary>
    public class frmGenericError : Form
    {
        private readonly Label lblMessage;
        private readonly TextBox txtDetails;
        private readonly Button btnOk;
        private Exception m_exception;

        public frmGenericError()
        {
            lblMessage = new Label { Location = new Point(12, 12), Size = new Size(396, 40), Text = Resources.GenericError };
            // With no word wrap, stack trace lines stay whole and long lines scroll sideways.
            txtDetails = new TextBox { Location = new Point(12, 56), Size = new Size(396, 150), Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false };
            btnOk = new Button { Location = new Point(333, 214), Size = new Size(75, 23), Text = "OK", DialogResult = DialogResult.OK };

            Text = Resources.Error;
            ClientSize = new Size(420, 248);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            AcceptButton = btnOk;
            Controls.AddRange(new Control[] { lblMessage, txtDetails, btnOk });
        }

        /// <summary>
        /// Set before showing the dialog; null clears the details.
        /// </summary>
        public Exception ExceptionToDisplay
        {
            get { return m_exception; }
            set
            {
                m_exception = value;
                // The message, a blank line, then the exception's ToString, which repeats the
                // message with its type, inner exceptions and stack trace.
                txtDetails.Text = value == null ? string.Empty : value.Message + Environment.NewLine + Environment.NewLine + value;
            }
        }
    }
}
