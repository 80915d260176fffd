using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace SelectBatch
{
    /// <summary>
    /// Modal "please wait" dialog: once shown it runs the action on a worker thread and closes
    /// itself when the action ends. An exception of the action is kept in ActionException for the
    /// caller to handle after ShowDialog returns.
    /// </summary>
    public class frmProgress : Form
    {
        private readonly Action m_action;
        private readonly Label lblMessage;
        private readonly ProgressBar progressBar;

        public frmProgress(Action action, string message)
        {
            m_action = action;

            lblMessage = new Label();
            lblMessage.Text = message;
            lblMessage.Location = new Point(12, 12);
            lblMessage.Size = new Size(296, 20);

            progressBar = new ProgressBar();
            progressBar.Style = ProgressBarStyle.Marquee;
            progressBar.Location = new Point(12, 38);
            progressBar.Size = new Size(296, 18);

            Text = message;
            ClientSize = new Size(320, 70);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(lblMessage);
            Controls.Add(progressBar);
        }

        /// <summary>
        /// The exception the action ended with, or null when it completed.
        /// </summary>
        public Exception ActionException { get; private set; }

        protected override async void OnShown(EventArgs e)
        {
            base.OnShown(e);
            try
            {
                await Task.Run(m_action);
            }
            catch (Exception ex)
            {
                ActionException = ex;
            }
            DialogResult = ActionException == null ? DialogResult.OK : DialogResult.Abort;
            Close();
        }
    }
}
