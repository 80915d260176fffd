using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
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

    /// <summary>
    /// A modal dialog that has shown and waits for the user. Answering it earlier (its Load can
    /// let idle time run) would close it before its modal loop starts.
    /// </summary>
    public static bool Waits(Form dialog)
    {
        return dialog.Visible && dialog.Modal && (bool)typeof(Form).GetField("shown_raised", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
    }

    /// <summary>
    /// Answers the next dialog of type T once it waits. Returns the idle handler, for a test to
    /// drop it where no such dialog came.
    /// </summary>
    public static EventHandler Answer<T>(Action<T> answer) where T : Form
    {
        EventHandler onIdle = null;
        onIdle = (s, e) =>
        {
            T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(Waits);
            if (dialog != null)
            {
                Application.Idle -= onIdle;
                answer(dialog);
            }
        };
        Application.Idle += onIdle;
        return onIdle;
    }

    /// <summary>Answers the next dialog of type T with result, once it waits, after letting inspect see it.</summary>
    public static void Answer<T>(DialogResult result, Action<T> inspect = null) where T : Form
    {
        Answer<T>(dialog => { inspect?.Invoke(dialog); dialog.DialogResult = result; });
    }

    /// <summary>
    /// Presses a key on the focused control of form as the program's message loop hands it on:
    /// first to the key preprocessing (ProcessCmdKey, ProcessDialogKey), which Application.DoEvents
    /// leaves out under Mono, then to the control; a character comes between key down and up.
    /// </summary>
    public static void Press(Form form, Keys key, char character = '\0')
    {
        Send(form, 0x100, (int)key);            // WM_KEYDOWN
        if (character != '\0')
            Send(form, 0x102, character);       // WM_CHAR
        Send(form, 0x101, (int)key);            // WM_KEYUP
    }

    /// <summary>Types text on the focused control of form, one key for each character.</summary>
    public static void Type(Form form, string text)
    {
        foreach (char character in text)
            Press(form, (Keys)char.ToUpper(character), character);
    }

    static void Send(Form form, int message, int wParam)
    {
        Control focused = All(form).First(c => c.Focused);
        Message m = Message.Create(focused.Handle, message, (IntPtr)wParam, IntPtr.Zero);
        if (focused.PreProcessControlMessage(ref m) != PreProcessControlState.MessageProcessed)
            focused.WindowTarget.OnMessage(ref m);
        Application.DoEvents();
    }

    /// <summary>Raises a control's own input event (OnMouseDown, OnKeyDown, ...), as its window messages do.</summary>
    public static void Raise(Control control, string method, EventArgs e)
    {
        typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
    }

    /// <summary>A private field of a form or control.</summary>
    public static T Field<T>(object owner, string name)
    {
        return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
    }
}
