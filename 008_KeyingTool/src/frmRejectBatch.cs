/*
 * Builds, in code, a dialog of fixed size with a drop-down list of rejection reasons and OK and
 * Cancel buttons. The review flag changes only the title. RejectType reads the chosen reason back
 * after the dialog closes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using KeyingToolUtilities.SelnorixService;

namespace KeyingTool
{
    /// <summary>
    /// Asks why the image set is rejected; RejectType holds the reason chosen.
    /// </summary>
    public class frmRejectBatch : Form
    {
        private readonly ComboBox cboReason = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Left = 12, Top = 12, Width = 296 };

        public frmRejectBatch(bool review)
        {
            Text = review ? "Reject Review" : "Reject Image Set";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            ClientSize = new System.Drawing.Size(320, 80);
            // Every RejectionType except the enum's default value is listed, so RejectType returns
            // the default only when nothing is selected.
            foreach (RejectionType type in Enum.GetValues(typeof(RejectionType)).Cast<RejectionType>().Where(t => t != default(RejectionType)))
                cboReason.Items.Add(type);
            // Selecting the first entry means OK without a choice still yields a listed reason.
            // With an empty list nothing is selected.
            if (cboReason.Items.Count > 0)
                cboReason.SelectedIndex = 0;
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 152, Top = 45 };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Left = 233, Top = 45 };
            Controls.AddRange(new Control[] { cboReason, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public RejectionType RejectType
        {
            // The items are the boxed enum values added above, so the unboxing cast matches their
            // type.
            get { return cboReason.SelectedItem == null ? default(RejectionType) : (RejectionType)cboReason.SelectedItem; }
        }
    }
}
