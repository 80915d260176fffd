/*
 * Builds a fixed-size confirmation dialog entirely in code. It offers a cancel reason picked from
 * the values of BatchCancelReason, plus a free-text comment. The caller shows it and checks the
 * DialogResult set by the OK or Cancel button. It then reads Reason for the comment and
 * CancelReasonEnum for the picked value.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using KeyingToolUtilities.SelnorixService;
using SelectBatch.Properties;

namespace SelectBatch
{
    /// <summary>
    /// Asks why a batch is being cancelled: a reason from the service's list and a comment.
    /// BatchList.Cancel sends both with CancelBatch.
    /// </summary>
    public class CancelReason : Form
    {
        private readonly ComboBox cboReason;
        private readonly TextBox txtComment;
        private readonly Button btnOk;

        public CancelReason(string batchName)
        {
            Label lblMessage = new Label { Location = new Point(12, 12), Size = new Size(356, 36), Text = Resources.ConfirmCancel + "\r\n" + batchName };
            cboReason = new ComboBox { Location = new Point(12, 54), Size = new Size(356, 21), DropDownStyle = ComboBoxStyle.DropDownList };
            // Every enum value becomes an item, so the list follows the enum, and DropDownList
            // stops the user from typing anything else.
            foreach (BatchCancelReason reason in Enum.GetValues(typeof(BatchCancelReason)))
            {
                cboReason.Items.Add(reason);
            }
            // Preselecting the first item means a plain OK still yields a value; the guard keeps
            // an empty enum from failing on index 0.
            if (cboReason.Items.Count > 0)
            {
                cboReason.SelectedIndex = 0;
            }
            txtComment = new TextBox { Location = new Point(12, 82), Size = new Size(356, 60), Multiline = true };
            // DialogResult on the buttons closes the dialog with that result without a click
            // handler; AcceptButton and CancelButton below map Enter and Escape onto them.
            btnOk = new Button { Location = new Point(212, 150), Size = new Size(75, 23), Text = "OK", DialogResult = DialogResult.OK };
            Button btnCancel = new Button { Location = new Point(293, 150), Size = new Size(75, 23), Text = "Cancel", DialogResult = DialogResult.Cancel };

            Text = Resources.CancelledBatches;
            ClientSize = new Size(380, 185);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            Controls.AddRange(new Control[] { lblMessage, cboReason, txtComment, btnOk, btnCancel });
        }

        /// <summary>
        /// The comment the user typed.
        /// </summary>
        public string Reason
        {
            get { return txtComment.Text; }
        }

        /// <summary>
        /// The chosen reason.
        /// </summary>
        public BatchCancelReason CancelReasonEnum
        {
            // Falls back to the enum's default when no item is selected, which after the
            // preselection only happens for an empty enum.
            get { return cboReason.SelectedItem is BatchCancelReason ? (BatchCancelReason)cboReason.SelectedItem : default(BatchCancelReason); }
        }
    }
}
