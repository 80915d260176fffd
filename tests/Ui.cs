using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;

/// <summary>What the tests do with the program's windows: wait, look inside, reach menu items.</summary>
static class Ui
{
    /// <summary>Lets the windows work until done holds or the given seconds have passed.</summary>
    public static void PumpUntil(Func<bool> done, int seconds = 30)
    {
        var watch = Stopwatch.StartNew();
        while (!done() && watch.Elapsed < TimeSpan.FromSeconds(seconds))
        {
            Application.DoEvents();
            System.Threading.Thread.Sleep(20);
        }
    }

    /// <summary>Every control inside parent, at any depth.</summary>
    public static IEnumerable<Control> All(Control parent)
    {
        foreach (Control child in parent.Controls)
        {
            yield return child;
            foreach (Control grandChild in All(child))
                yield return grandChild;
        }
    }

    /// <summary>Every item of a menu, at any depth.</summary>
    public static IEnumerable<ToolStripItem> Items(ToolStripItemCollection items)
    {
        foreach (ToolStripItem item in items)
        {
            yield return item;
            if (item is ToolStripDropDownItem)
                foreach (ToolStripItem child in Items(((ToolStripDropDownItem)item).DropDownItems))
                    yield return child;
        }
    }

    /// <summary>A private field of a form or control.</summary>
    public static T Field<T>(object owner, string name)
    {
        return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
    }
}
