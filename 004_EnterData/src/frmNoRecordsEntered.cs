/*
 * Question dialog whose constructor only builds its layout; its two buttons close it with
 * DialogResult Yes or No.
 */
using System.Windows.Forms;

namespace EnterData
{
    public partial class frmNoRecordsEntered : Form
    {
        public frmNoRecordsEntered()
        {
            InitializeComponent();
        }
    }
}
