using System.Windows.Forms;

namespace EnterData
{
    /// <summary>
    /// Asks for the number of the document to go to.
    /// </summary>
    public partial class frmJumpToDocument : Form
    {
        public frmJumpToDocument()
        {
            InitializeComponent();
            lblDocument.Text = Properties.Resources.GoToDocumentText;
        }

        /// <summary>
        /// The highest document number that can be chosen (1-based).
        /// </summary>
        public int MaxDocIndex
        {
            get { return (int)numDocument.Maximum; }
            set { numDocument.Maximum = value; }
        }

        /// <summary>
        /// The chosen document number (1-based).
        /// </summary>
        public int DocIndex
        {
            get { return (int)numDocument.Value; }
            set { numDocument.Value = value; }
        }
    }
}
