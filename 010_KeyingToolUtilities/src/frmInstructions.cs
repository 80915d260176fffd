/*
 * Builds a fixed-size dialog showing an HTML page in an embedded browser, with one OK button below
 * it; the title uses one of two resource formats, depending on arbitration or review mode, filled
 * with the project name.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using KeyingToolUtilities.Properties;

namespace KeyingToolUtilities
{
    /// <summary>
    /// Shows a project's keying (or arbitration and review) instructions page.
    /// </summary>
    public class frmInstructions : Form
    {
        public frmInstructions(string projectID, string projectName, string htmlFile, bool isArbitration, bool isReview)
        {
            Text = string.Format(isArbitration || isReview ? Resources.InstructionsTitleArb : Resources.InstructionsTitle, projectName);
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(800, 600);

            var btnOK = new Button { Text = Resources.OK, DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            var browser = new WebBrowser { Dock = DockStyle.Fill, ScriptErrorsSuppressed = true };
            // Adding the button after the browser lets its Bottom dock claim the strip first, so
            // the Fill browser takes only what remains.
            Controls.Add(browser);
            Controls.Add(btnOK);
            AcceptButton = btnOK;
            // Escape also closes the dialog with an OK result.
            CancelButton = btnOK;
            // The Uri constructor throws unless htmlFile is an absolute path or URI.
            browser.Navigate(new Uri(htmlFile));
        }
    }
}
