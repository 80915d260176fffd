/*
 * Drives the modal symbols dialog from a timer: ShowSymbolsDialog does not return while the dialog
 * is open, so the timer's Tick handler finds the dialog, picks "é" and inserts it, and the test
 * then checks the owner's text box.
 */
using System.Linq;
using System.Windows.Forms;
using KeyingToolUtilities;
using Xunit;

public class SymbolsDialogTests
{
    [Fact]
    public void ChosenSymbolGoesIntoTheOwnerTextBox()
    {
        using (var form = new Form())
        using (var timer = new Timer { Interval = 50 })
        {
            var box = new TextBox { Text = "Jos" };
            form.Controls.Add(box);
            form.Show();
            // Moving the caret to the end makes the symbol append: "Jos" plus "é" gives "José".
            box.Select(box.Text.Length, 0);

            timer.Tick += (s, e) =>
            {
                SymbolsDialog dlg = Application.OpenForms.OfType<SymbolsDialog>().FirstOrDefault();
                // The timer can tick before the dialog appears; a later tick then tries again.
                if (dlg == null || !dlg.Visible)
                {
                    return;
                }
                // Stopped first so that a tick during the clicks does not run the handler a second
                // time.
                timer.Stop();
                Button symbol = dlg.Controls.Find("tableUpper", false)[0].Controls.OfType<Button>().First(b => b.Text == "é");
                symbol.PerformClick();
                Assert.Equal("é", dlg.Symbol);
                ((Button)dlg.Controls.Find("btnInsert", false)[0]).PerformClick();
                // Closing the dialog ends its modal loop, so ShowSymbolsDialog returns and the
                // final assert runs.
                dlg.Close();
            };
            timer.Start();

            MainForm.ShowSymbolsDialog(box);

            Assert.Equal("José", box.Text);
        }
    }
}
