/*
 * Builds, in code, a dialog of fixed size that shows the executing assembly's name and version on
 * two lines above a single OK button.
 */
using System.Reflection;
using System.Windows.Forms;

namespace KeyingTool
{
    /// <summary>
    /// Shows the program's name and version.
    /// </summary>
    public class AboutBox : Form
    {
        public AboutBox()
        {
            // GetExecutingAssembly returns the assembly holding this class, so the box shows the
            // program's own name and version.
            Assembly assembly = Assembly.GetExecutingAssembly();
            Text = "About";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            ClientSize = new System.Drawing.Size(320, 110);
            Label label = new Label { Dock = DockStyle.Top, Height = 60, TextAlign = System.Drawing.ContentAlignment.MiddleCenter,
                Text = assembly.GetName().Name + "\r\n" + assembly.GetName().Version };
            // At Left 122, a button of the default 75-pixel width sits centred in the 320-pixel
            // client area.
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 122, Top = 70 };
            Controls.Add(label);
            Controls.Add(ok);
            // Both keys go to OK, so Enter and Escape each close the box with DialogResult.OK.
            AcceptButton = CancelButton = ok;
        }
    }
}
