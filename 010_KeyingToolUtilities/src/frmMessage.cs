using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using KeyingToolUtilities.Properties;

namespace KeyingToolUtilities
{
    /// <summary>
    /// A message box with a "do not show this message again" box. Each message has a name; once
    /// the user ticks the box and answers Yes or OK, CanShowForm is false for that name, and
    /// callers go on as if Yes had been answered. With yesNo the form offers Yes and No, otherwise
    /// OK only.
    /// </summary>
    public class frmMessage : Form
    {
        private readonly string m_messageName;
        private CheckBox cbDontShowAgain;

        public frmMessage(string messageName, string message, string title, bool yesNo)
        {
            m_messageName = messageName;

            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowIcon = false;
            ShowInTaskbar = false;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Padding = new Padding(12);

            var layout = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, WrapContents = false };
            var lblMessage = new Label { Text = message, AutoSize = true, MaximumSize = new Size(420, 0), Margin = new Padding(0, 0, 0, 12) };
            cbDontShowAgain = new CheckBox { Text = Resources.DontShowAgain, AutoSize = true };
            var buttons = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, AutoSize = true, Anchor = AnchorStyles.Right, Margin = new Padding(0, 12, 0, 0) };
            if (yesNo)
            {
                var btnNo = new Button { Text = Resources.No, DialogResult = DialogResult.No };
                var btnYes = new Button { Text = Resources.Yes, DialogResult = DialogResult.Yes };
                buttons.Controls.Add(btnNo);
                buttons.Controls.Add(btnYes);
                AcceptButton = btnYes;
                CancelButton = btnNo;
            }
            else
            {
                var btnOK = new Button { Text = Resources.OK, DialogResult = DialogResult.OK };
                buttons.Controls.Add(btnOK);
                AcceptButton = btnOK;
                CancelButton = btnOK;
            }
            layout.Controls.Add(lblMessage);
            layout.Controls.Add(cbDontShowAgain);
            layout.Controls.Add(buttons);
            Controls.Add(layout);
        }

        /// <summary>
        /// False once the user has asked not to see this message again.
        /// </summary>
        public bool CanShowForm
        {
            get { return !HiddenMessages().Contains(m_messageName); }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // A No is not remembered: a hidden message counts as answered Yes.
            if (cbDontShowAgain.Checked && DialogResult != DialogResult.No && DialogResult != DialogResult.Cancel)
            {
                List<string> hidden = HiddenMessages();
                if (!hidden.Contains(m_messageName))
                {
                    hidden.Add(m_messageName);
                    Settings.Default.NoShowMessages = string.Join("|", hidden.ToArray());
                    Settings.Default.Save();
                }
            }
            base.OnFormClosed(e);
        }

        private static List<string> HiddenMessages()
        {
            return new List<string>(Settings.Default.NoShowMessages.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries));
        }
    }
}
