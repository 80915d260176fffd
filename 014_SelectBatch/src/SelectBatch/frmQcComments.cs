using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using SelectBatch.Properties;

namespace SelectBatch
{
    /// <summary>
    /// Shows the quality-control comments (qc*.xml in the batch folder) that came back with a
    /// batch, and asks whether to key the batch again.
    /// </summary>
    public class frmQcComments : Form
    {
        private readonly TextBox txtComments;

        private frmQcComments(string comments)
        {
            Label lblMessage = new Label { Location = new Point(12, 12), Size = new Size(396, 40), Text = Resources.AuditFailedRekey };
            txtComments = new TextBox { Location = new Point(12, 56), Size = new Size(396, 150), Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Text = comments };
            Button btnRekey = new Button { Location = new Point(252, 214), Size = new Size(75, 23), Text = "Rekey", DialogResult = DialogResult.Yes };
            Button btnKeep = new Button { Location = new Point(333, 214), Size = new Size(75, 23), Text = "Continue", DialogResult = DialogResult.No };

            Text = "Quality Control Comments";
            ClientSize = new Size(420, 248);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            AcceptButton = btnRekey;
            CancelButton = btnKeep;
            Controls.AddRange(new Control[] { lblMessage, txtComments, btnRekey, btnKeep });
        }

        /// <summary>
        /// Shows the comments of the file; true when the user chooses to key the batch again.
        /// </summary>
        public static bool ShowQcComments(string commentsFile)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(commentsFile);

            // Every element's own text is one comment line, with its attributes in front.
            StringBuilder text = new StringBuilder();
            foreach (XmlElement element in doc.GetElementsByTagName("*"))
            {
                StringBuilder line = new StringBuilder();
                foreach (XmlAttribute attribute in element.Attributes)
                {
                    line.AppendFormat("{0}: {1}  ", attribute.Name, attribute.Value);
                }
                foreach (XmlNode child in element.ChildNodes)
                {
                    if (child.NodeType == XmlNodeType.Text || child.NodeType == XmlNodeType.CDATA)
                    {
                        line.Append(child.Value.Trim());
                    }
                }
                if (line.Length > 0)
                {
                    text.AppendLine(line.ToString().Trim());
                }
            }

            using (frmQcComments form = new frmQcComments(text.ToString()))
            {
                return form.ShowDialog() == DialogResult.Yes;
            }
        }

        /// <summary>
        /// Deletes the qc*.xml comment files of the batch folder.
        /// </summary>
        public static void DeleteCommentsFile(string batchFolder)
        {
            foreach (string file in Directory.GetFiles(batchFolder, "qc*.xml"))
            {
                File.Delete(file);
            }
        }
    }
}
