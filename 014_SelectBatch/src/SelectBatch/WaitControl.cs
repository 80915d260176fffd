using System.Drawing;
using System.Windows.Forms;
using SelectBatch.Properties;

namespace SelectBatch
{
    /// <summary>
    /// The waiting indicator that SelectBatchControl lays over a pane (survey list, statistics)
    /// while its content loads: the loading spinner with the loading text under it.
    /// PreviousNextControl.Wait swaps it with the pane it covers.
    /// </summary>
    public class WaitControl : UserControl
    {
        private readonly PictureBox m_spinner;
        private readonly Label m_label;

        public WaitControl()
        {
            m_spinner = new PictureBox();
            m_spinner.Image = Resources.loading_spinner;
            m_spinner.SizeMode = PictureBoxSizeMode.CenterImage;
            m_spinner.Dock = DockStyle.Fill;

            m_label = new Label();
            m_label.Text = Resources.Loading;
            m_label.TextAlign = ContentAlignment.TopCenter;
            m_label.Dock = DockStyle.Bottom;
            m_label.Height = 40;

            BackColor = Color.White;
            Controls.Add(m_spinner);
            Controls.Add(m_label);
        }
    }
}
