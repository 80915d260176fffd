using System.Drawing;
using System.Windows.Forms;

namespace SelectBatch
{
    /// <summary>
    /// Explains the accuracy figure of the statistics page (opened from its accuracy link).
    /// </summary>
    public class frmAccuracy : Form
    {
        public frmAccuracy()
        {
            // The label has a fixed 396 x 110 box and does not grow, so longer text is cut off.
            Label lblMessage = new Label
            {
                Location = new Point(12, 12),
                Size = new Size(396, 110),
                Text = "Your accuracy is the share of the records you keyed that an arbitrator accepted as keyed, " +
                       "counted over the image sets that have been arbitrated.\r\n\r\n" +
                       "The figure for the last 90 days shows your recent work; the total covers all of it. " +
                       "Image sets that have not been arbitrated yet do not count."
            };
            // Only an OK button; Enter closes the dialog through AcceptButton.
            Button btnOk = new Button { Location = new Point(333, 130), Size = new Size(75, 23), Text = "OK", DialogResult = DialogResult.OK };

            Text = "Accuracy";
            ClientSize = new Size(420, 165);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            AcceptButton = btnOk;
            Controls.AddRange(new Control[] { lblMessage, btnOk });
        }
    }
}
