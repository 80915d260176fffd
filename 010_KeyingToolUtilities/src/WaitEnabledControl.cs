/*
 * Swaps a wait indicator with a content control, moving the work onto the control's UI thread when
 * it is called from another thread.
 */
using System;
using System.Windows.Forms;

namespace KeyingToolUtilities
{
    public abstract class WaitEnabledControl : UserControl
    {
        public void Wait(Control waitControl, Control control, bool enabled)
        {
            if (InvokeRequired)
            {
                // BeginInvoke queues the swap and returns without waiting for it to run.
                BeginInvoke(new Action<Control, Control, bool>(InnerWait), new object[] { waitControl, control, enabled });
                return;
            }

            InnerWait(waitControl, control, enabled);
        }

        private void InnerWait(Control waitControl, Control control, bool enabled)
        {
            // Showing the indicator also brings it in front of its siblings, and hiding it sends
            // it to the back. The content control gets the opposite visibility.
            if (enabled)
            {
                waitControl.BringToFront();
            }
            else
            {
                waitControl.SendToBack();
            }

            waitControl.Visible = enabled;
            control.Visible = !enabled;
        }
    }
}
