using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace KeyingToolUtilities
{
    /// <summary>
    /// A button drawn as a tab: the pressed one stands for the current view.
    /// </summary>
    public class TabButton : Button
    {
        private PushButtonState m_state = PushButtonState.Normal;

        public PushButtonState State
        {
            get { return m_state; }
            set { m_state = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (m_state == PushButtonState.Pressed)
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.Highlight, ButtonBorderStyle.Solid);
        }
    }
}
