/*
 * A menu item that counts as available only when something handles it. It declares its own Click
 * event, hiding the base one. ShouldEnable treats the item as live when that event has a
 * subscriber, or when any AutoEnableToolStripItem among its drop-down descendants does. ShowState
 * applies the result, starting at the topmost owning item of this type and working down to this
 * item. A shortcut key raises the same event through OnClick.
 */
using System;
using System.Windows.Forms;

namespace KeyingToolUtilities
{
    public class AutoEnableToolStripItem : ToolStripMenuItem
    {
        bool m_bDefaultItem = false;
        ItemStateType m_stateType = ItemStateType.Enabler;

        /// <summary>
        /// Because this hides ToolStripItem.Click, handlers attached through a base-typed reference
        /// go to the base event, and ClickSubscribed and ClearSubscribers do not see them.
        /// </summary>
        public new event EventHandler Click;

        public AutoEnableToolStripItem()
        {
        }

        public bool ClickSubscribed
        {
            get { return (Click != null); }
        }

        public bool DefaultItem
        {
            get { return m_bDefaultItem; }
            set { m_bDefaultItem = value; }
        }

        public ItemStateType StateType
        {
            get { return m_stateType; }
            set { m_stateType = value; }
        }

        public void ClearSubscribers()
        {
            // Default items keep their handlers, so ShouldEnable still reports them as live after
            // a clear.
            if (m_bDefaultItem == false)
            {
                Click = null;
            }
        }

        static public bool ShouldEnable(AutoEnableToolStripItem item)
        {
            bool bFound = false;
            if (item.ClickSubscribed == true)
            {
                bFound = true;
            }
            else if (item.HasDropDownItems == true)
            {
                // Depth-first search that stops at the first live descendant; children of other
                // ToolStrip types are skipped and cannot enable the parent.
                foreach (object o in item.DropDownItems)
                {
                    if (o is AutoEnableToolStripItem)
                    {
                        bFound = ShouldEnable(o as AutoEnableToolStripItem);
                        if (bFound == true)
                        {
                            break;
                        }
                    }
                }
            }

            return bFound;
        }

        internal void ShowState()
        {
            ShowStateRecursive(this);
        }

        internal void ShowStateRecursive(AutoEnableToolStripItem item)
        {
            // Owners are updated before this item, so the chain is refreshed from the top down;
            // siblings are not touched.
            if (item.OwnerItem is AutoEnableToolStripItem)
            {
                ShowStateRecursive(item.OwnerItem as AutoEnableToolStripItem);
            }


            // Any StateType other than Enabler ties Visible and Enabled together, so an item with
            // no live handler disappears instead of greying out.
            if (item.StateType == ItemStateType.Enabler)
            {
                item.Enabled = AutoEnableToolStripItem.ShouldEnable(item);
            }
            else
            {
                bool bVisible = AutoEnableToolStripItem.ShouldEnable(item);

                item.Visible = bVisible;
                item.Enabled = bVisible;
            }
        }

        protected override void OnClick(EventArgs e)
        {
            if (Click != null)
                Click(this, e);

            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
        }

        protected override bool ProcessCmdKey(ref Message m, Keys keyData)
        {
            bool bHandled = base.ProcessCmdKey(ref m, keyData);

            if (bHandled == false)
            {
                if (this.ShortcutKeys.Equals(keyData))
                {
                    OnClick(new EventArgs());
                    bHandled = true;
                }
            }

            return bHandled;
        }
    }
}
