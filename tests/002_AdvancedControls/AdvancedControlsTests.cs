/*
 * Tests the AdvancedControls entry controls. AdvancedDataGridView is tested for its clear, audit
 * and correction handling and for how it marks differing cells. AdvancedEntryControl is tested for
 * picklists built from a dictionary and for automatic casing. ValidatorWithSurnames writes a
 * five-word dictionary to a fresh temporary folder and points a Validator at it. The nested
 * EntryControl subclass exposes the inherited picklist window so that its items can be read and
 * chosen. ShowGrid shows a form holding a grid with one entry column and one row.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using AdvancedControls;
using KeyingToolUtilities;
using Xunit;

// Windows Forms under Mono is not safe across threads: these run one after another.
[Collection("WinForms")]
public class AdvancedControlsTests
{
    /// <summary>
    /// The picklist expectations below keep this order: a prefix such as "Sm" gives Smith, Smyth
    /// and Smithers, in the order they appear here.
    /// </summary>
    const string Words = "<Dictionary version=\"1\"><W>Smith</W><W>Smyth</W><W>Jones</W><W>Johnson</W><W>Smithers</W></Dictionary>";

    static Validator ValidatorWithSurnames()
    {
        // A new folder on every call keeps the tests from sharing or overwriting each other's
        // dictionary file.
        string dir = Path.Combine(Path.GetTempPath(), "kt-pick-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        File.WriteAllBytes(Path.Combine(dir, "Surnames.xml"), Encoding.UTF8.GetBytes(Words));
        // The tests add the dictionary under the name "Surnames", which matches the file name
        // without its extension.
        return new Validator { DictionaryPath = dir };
    }

    // The entry control with its picklist window in reach.
    class EntryControl : AdvancedControls.AdvancedEntryControl
    {
        /// <summary>
        /// m_list belongs to the base control; this property only gives the tests access to it.
        /// </summary>
        public CustomListForm List => m_list;
    }

    static (Form form, AdvancedDataGridView grid) ShowGrid()
    {
        Form form = new Form { Size = new Size(400, 200) };
        // With user-added rows turned off, the grid holds only the row added below, so grid[0, 0]
        // is that row's cell.
        AdvancedDataGridView grid = new AdvancedDataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false };
        grid.Columns.Add(new AdvancedEntryColumn { Name = "7", HeaderText = "Surname" });
        grid.Rows.Add();
        form.Controls.Add(grid);
        form.Show();
        return (form, grid);
    }

    [Fact]
    public void GridRaisesClearAndAuditEventsAndMarksCorrections()
    {
        var (form, grid) = ShowGrid();
        using (form)
        {
            // The grid indexer takes the column first and the row second.
            AdvancedEntryCell cell = (AdvancedEntryCell)grid[0, 0];
            cell.Value = "Smith";
            grid.CurrentCell = cell;
            AdvancedEntryCell cleared = null, audited = null;
            grid.ClearCell += (s, e) => cleared = e.Cell;
            grid.AuditStateChanged += (s, e) => audited = e.Cell;

            // The emulated Delete key clears the current cell, which is why the cell is made
            // current above.
            grid.EmulateProcessCmdKey(Keys.Delete);
            Assert.Same(cell, cleared);

            // Outside audit mode the reject key is an ordinary key.
            grid.EmulateProcessCmdKey(Keys.X);
            Assert.Null(audited);
            // Only in AUDIT mode does X fail the current cell and raise AuditStateChanged.
            grid.GridEditMode = GridEditMode.AUDIT;
            grid.EmulateProcessCmdKey(Keys.X);
            Assert.Same(cell, audited);
            Assert.Equal(AuditState.FAIL, cell.CellAuditState);

            // In correction mode a changed value fails the cell and keeps the correction.
            cell.CellAuditState = AuditState.UNKNOWN;
            grid.GridEditMode = GridEditMode.CORRECT;
            cell.Value = "Smyth";
            Assert.Equal(AuditState.FAIL, cell.CellAuditState);
            Assert.Equal("Smyth", cell.CellCorrectedValue);
        }
    }

    [Fact]
    public void DiffCellsFindTheirDifferenceWhenPainted()
    {
        var (form, grid) = ShowGrid();
        using (form)
        {
            // A second column supplies cell b at grid[1, 0]. The two cells are paired in both
            // directions, and a is marked as the left one of the pair.
            grid.Columns.Add(new AdvancedEntryColumn { Name = "8" });
            AdvancedEntryCell a = (AdvancedEntryCell)grid[0, 0], b = (AdvancedEntryCell)grid[1, 0];
            a.Value = "Smith";
            b.Value = "Smyth";
            a.DiffCell = b;
            a.IsLeftDiffCell = true;
            b.DiffCell = a;

            using (Bitmap bitmap = new Bitmap(grid.Width, grid.Height))
            {
                // IsDifferent is worked out while the cells paint, so each check is preceded by a
                // DrawToBitmap that forces a paint.
                grid.DrawToBitmap(bitmap, new Rectangle(Point.Empty, grid.Size));
                Assert.True(a.IsDifferent);
                Assert.True(b.IsDifferent);

                // After b is made equal to a, a repaint clears a's difference flag.
                b.Value = "Smith";
                grid.DrawToBitmap(bitmap, new Rectangle(Point.Empty, grid.Size));
                Assert.False(a.IsDifferent);
            }
        }
    }

    [Fact]
    public void PicklistFollowsTheTypedTextAndGivesTheChosenEntry()
    {
        using (EntryControl entry = new EntryControl { Validator = ValidatorWithSurnames(), ShowMore = true })
        {
            entry.Dictionaries.Add("Surnames");

            // "Sm" matches three of the five words, in dictionary order; ShowMore adds "More..."
            // at the end of the list.
            entry.Text = "Sm";
            Assert.Equal(new[] { "Smith", "Smyth", "Smithers", "More..." }, entry.List.Items.Cast<string>());

            // Typing one more letter narrows the list, so "Smi" drops Smyth.
            entry.Text = "Smi";
            Assert.Equal(new[] { "Smith", "Smithers", "More..." }, entry.List.Items.Cast<string>());

            // The quick key 2 (or a click on the second row) takes that entry.
            entry.List.SelectItemByNumber(2);
            // Item numbers start at 1, so 2 takes Smithers.
            Assert.Equal("Smithers", entry.Text);
        }
    }

    [Fact]
    public void MultiwordAndDropDownPicklistsShapeTheEntry()
    {
        using (EntryControl entry = new EntryControl { Validator = ValidatorWithSurnames(), IsMultiWordPicklist = true })
        {
            entry.Dictionaries.Add("Surnames");

            // A multiword entry looks up and replaces only its last line.
            entry.Text = "Smith\nJo";
            // Only the last line, "Jo", is looked up, which gives Jones and Johnson.
            Assert.Equal(new[] { "Jones", "Johnson" }, entry.List.Items.Cast<string>());
            entry.List.SelectItemByNumber(2);
            Assert.Equal("Smith\nJohnson", entry.Text);

            // Text that no entry starts with empties the list, and in drop-down mode is taken back.
            entry.IsMultiWordPicklist = false;
            entry.Text = "Jx";
            Assert.Empty(entry.List.Items);
            entry.DropDownList = true;
            entry.Text = "Jo";
            // "Jox" matches no entry, so in drop-down mode the text goes back to the last value
            // that matched, "Jo".
            entry.Text = "Jox";
            Assert.Equal("Jo", entry.Text);
        }
    }

    [Fact]
    public void AutoCasingFollowsTheFirstLetterUntilReset()
    {
        using (var entry = new AdvancedControls.AdvancedEntryControl { ControlCase = CasingOptions.AUTO })
        {
            // In AUTO casing an upper-case first letter sets the case for the whole entry: "Mc"
            // becomes "MC", and the choice holds, so "mcdonald" is also upper-cased.
            entry.Text = "Mc";
            Assert.Equal("MC", entry.Text);
            entry.Text = "mcdonald";
            Assert.Equal("MCDONALD", entry.Text);

            // After the reset, a lower-case first letter sets the case again: "van Dyke" becomes
            // all lower case, while MIXED keeps the text as typed.
            entry.ResetCasingState();
            entry.Text = "van Dyke";
            Assert.Equal("van dyke", entry.Text);

            entry.ControlCase = CasingOptions.MIXED;
            entry.Text = "van Dyke";
            Assert.Equal("van Dyke", entry.Text);
        }
    }
}
