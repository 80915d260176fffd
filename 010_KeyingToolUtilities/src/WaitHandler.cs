using System.Drawing;
using System.Windows.Forms;
using KeyingToolUtilities.Properties;

namespace KeyingToolUtilities
{
    /// <summary>
    /// Shows a small "please wait" window with a message while the program is busy, and hides it
    /// again. Call both from the UI thread; HideForm may be called when nothing is shown.
    /// </summary>
    public static class WaitHandler
    {
        private static Form s_form;
        private static Label s_label;

        public static void ShowForm(string message)
        {
            if (s_form == null || s_form.IsDisposed)
            {
                s_form = new Form
                {
                    Text = Resources.PleaseWait,
                    FormBorderStyle = FormBorderStyle.FixedToolWindow,
                    StartPosition = FormStartPosition.CenterScreen,
                    ControlBox = false,
                    ShowInTaskbar = false,
                    TopMost = true,
                    ClientSize = new Size(320, 70)
                };
                s_label = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
                s_form.Controls.Add(s_label);
            }
            s_label.Text = message;
            s_form.Show();
            s_form.Refresh();
        }

        public static void HideForm()
        {
            if (s_form != null)
            {
                s_form.Close();
                s_form.Dispose();
                s_form = null;
                s_label = null;
            }
        }
    }
}
