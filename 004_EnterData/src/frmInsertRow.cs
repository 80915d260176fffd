using System.Windows.Forms;

namespace EnterData
{
    public partial class frmInsertRow : Form
    {
        #region Custom class for adding 'above' or 'below' rows

        /// <summary>  
        /// Custom class for adding 'above' or 'below' rows  
        /// </summary>  
        public frmInsertRow()
        {
            // Above closes with OK and Below with Cancel, so Escape means Below.
            InitializeComponent();
        }
        #endregion
    }
}
