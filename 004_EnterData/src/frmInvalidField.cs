using System.Windows.Forms;

namespace EnterData
{
    /// <summary>
    /// Tells the keyer that the document still has invalid fields and how to deal with them.
    /// </summary>
    public partial class frmInvalidField : Form
    {
        public frmInvalidField()
        {
            // OK and Escape both just close the note.
            InitializeComponent();
        }
    }
}
