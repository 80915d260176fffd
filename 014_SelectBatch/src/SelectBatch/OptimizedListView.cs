/*
 * A WinForms ListView with double-buffered painting to reduce flicker, and with notify-message
 * handling enabled.
 */
using System.Windows.Forms;

namespace SelectBatch
{
    public class OptimizedListView : ListView
    {
        public OptimizedListView()
        {
            this.DoubleBuffered = true;
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.EnableNotifyMessage, true);
        }
    }
}
