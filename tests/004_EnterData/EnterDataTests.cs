/*
 * Tests that drive the data entry view through a KeyingWindow, over a batch of one to three
 * documents, and check both the on-screen grids and the batch data set behind them. Each test
 * opens its window in a using block, acts the way a keyer does and then asserts. It keys cells,
 * presses keys, clicks menu items and buttons, and raises mouse events on the image viewer. A
 * dialog response is always registered with Ui.Answer before the click that opens the dialog,
 * because the dialog is modal and the click only returns once it closes. The helpers Key and
 * TypeIn differ in whether the edit is committed: Key ends it, while TypeIn leaves the cell in
 * edit mode so a test can read EditingControl.Text.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using System.Windows.Forms;
using AdvancedControls;
using EnterData;
using Interfaces;
using KeyingToolUtilities;
using KTDataManager.DataSets;
using Xunit;

// The data entry view as MainForm joins it: the view gets the batch, its data, the configuration
// and the menu, loads the current document, and the main window moves between documents.
public class EnterDataTests
{
    static BatchDataSet.FieldRow[] DetailFields(KeyingWindow w, int doc)
    {
        // Flattens the fields of every detail line of section 0 of document doc, in line order.
        // Tests take the first two to read the first record's first and second fields.
        return w.Data.GetDetailLines(doc, 0).SelectMany(l => l.GetFieldRows()).ToArray();
    }

    static void Key(AdvancedDataGridView grid, int col, int row, string value)
    {
        // Focuses the grid first so that BeginEdit starts an edit in the focused control, the way
        // a keyer's edit would.
        grid.Focus();
        grid.CurrentCell = grid[col, row];
        grid.BeginEdit(true);
        // Sets the whole value through the editing control in one step instead of typing it.
        // EndEdit then commits it to the cell and the data set.
        grid.EditingControl.Text = value;
        grid.EndEdit();
        // Lets queued window messages, such as those raised by the commit, run before the caller
        // asserts.
        Application.DoEvents();
    }

    /// <summary>Types text into the first row's cell of column col, key by key, as the user does.</summary>
    static void TypeIn(KeyingWindow w, AdvancedDataGridView grid, int col, string text)
    {
        grid.Focus();
        grid.CurrentCell = grid[col, 0];
        // There is no EndEdit here, so the cell stays in edit mode and later keystrokes go to the
        // same editing control.
        Ui.Type(w.Form, text);
    }

    [Fact]
    public void ChoosingAFormTypeStoresItAndShowsItsFields()
    {
        // With a single document, the current document is also the last one, which is why choosing
        // "Other" leads to the submit prompt.
        using (var w = new KeyingWindow(1))
        {
            // The starting form type shows 2 header columns and 3 detail columns; the later check
            // confirms that switching back to Census restores the 3 detail columns.
            Assert.Equal(2, w.Grid("dgHeaderFields").ColumnCount);
            Assert.Equal(3, w.Grid("dgDetail").ColumnCount);

            // "Other" has nothing to key: on the last document the view offers to submit (No).
            w.Find<Button>(w.View, "btnFormType").PerformClick();
            ListView types = w.Find<ListView>(w.View, "listFormTypes");
            types.Items.Cast<ListViewItem>().Single(i => (string)i.Tag == "Other").Selected = true;
            // No declines submitting, so the window stays open on the document that is now typed
            // "Other".
            Ui.Answer<frmMessage>(DialogResult.No);
            w.Find<Button>(w.View, "btnOK").PerformClick();
            Assert.Equal("Other", w.Data.GetDocType(1));
            // The section panel is disabled for "Other", since that type has nothing to key.
            Assert.False(w.Section.Enabled);

            w.Find<Button>(w.View, "btnFormType").PerformClick();
            types.Items.Cast<ListViewItem>().Single(i => (string)i.Tag == "Census").Selected = true;
            w.Find<Button>(w.View, "btnOK").PerformClick();
            Assert.Equal("Census", w.Data.GetDocType(1));
            Assert.True(w.Section.Enabled);
            Assert.Equal(3, w.Grid("dgDetail").ColumnCount);
        }
    }

    [Fact]
    public void KeyedHeaderAndRecordValuesAreStored()
    {
        using (var w = new KeyingWindow(1))
        {
            // Key commits each value, so every value lands in the data set straight away and not
            // just in the grid.
            Key(w.Grid("dgHeaderFields"), 0, 0, "St Mary");
            Key(w.Grid("dgDetail"), 0, 0, "Ann");
            Key(w.Grid("dgDetail"), 1, 0, "30");

            Assert.Contains(w.Data.GetHeaderFields(1, 0), f => f.Value == "St Mary");
            Assert.Equal(new[] { "Ann", "30" }, DetailFields(w, 1).Take(2).Select(f => f.Value));
        }
    }

    [Fact]
    public void TabFromAKeyedCellOfANewRecordKeysOnInTheNextCell()
    {
        using (var w = new KeyingWindow(1))
        {
            // The first record of a new page is its "New" row. Leaving a cell shows its validation
            // message in the status strip, which under Mono resizes the view.
            AdvancedDataGridView grid = w.Grid("dgDetail");
            TypeIn(w, grid, 0, "Ann");
            Ui.Press(w.Form, Keys.Tab);
            // This is typed after the Tab without refocusing, so it tests where focus really went
            // after leaving the cell.
            Ui.Type(w.Form, "30");

            Assert.True(grid.ContainsFocus);
            // The Tab moves along the same new row to column 1 instead of leaving the grid or the
            // row.
            Assert.Same(grid[1, 0], grid.CurrentCell);
            Assert.Equal("30", grid.EditingControl.Text);
        }
    }

    [Fact]
    public void APicklistFollowsTheTypingAndReturnTakesTheChoice()
    {
        using (var w = new KeyingWindow(1))
        {
            AdvancedDataGridView grid = w.Grid("dgDetail");
            // Column 2 has a picklist. Typing "d" opens it with the entries that match, plus
            // "More...".
            TypeIn(w, grid, 2, "d");
            // Reads the editing control's private list field, because the list is not exposed any
            // other way.
            CustomListForm list = Ui.Field<CustomListForm>(grid.EditingControl, "m_list");
            Assert.True(list.Visible);
            Assert.Equal(new[] { "Dotter", "Dräng", "More..." }, list.Items.Cast<string>());

            // Down selects the first entry, the next Down the second; Return takes it in place of
            // the first entry that auto fill put in.
            Ui.Press(w.Form, Keys.Down);
            Ui.Press(w.Form, Keys.Down);
            Ui.Press(w.Form, Keys.Return);
            Assert.False(list.Visible);
            // The chosen entry comes back upper-cased, matching the casing of column 2 that
            // TheColumnCasingShapesTheKeyedValue checks.
            Assert.Equal("DRÄNG", grid.EditingControl.Text);
        }
    }

    [Fact]
    public void TheColumnCasingShapesTheKeyedValue()
    {
        using (var w = new KeyingWindow(1))
        {
            AdvancedDataGridView grid = w.Grid("dgDetail");
            Key(grid, 2, 0, "torpare");
            // The value is read from the committed cell, so this checks the cell value after the
            // commit and not the editing text.
            Assert.Equal("TORPARE", grid[2, 0].Value);
        }
    }

    [Fact]
    public void InternationalCharactersPutASymbolIntoTheCellBeingKeyed()
    {
        using (var w = new KeyingWindow(1))
        {
            AdvancedDataGridView grid = w.Grid("dgDetail");
            TypeIn(w, grid, 0, "Jos");
            // The handler runs when the menu item opens the dialog. It clicks é in the upper-case
            // table, inserts it and closes the dialog.
            Ui.Answer<SymbolsDialog>(d =>
            {
                d.Controls.Find("tableUpper", false)[0].Controls.OfType<Button>().First(b => b.Text == "é").PerformClick();
                ((Button)d.Controls.Find("btnInsert", false)[0]).PerformClick();
                d.Close();
            });
            w.Click("intlCharsToolStripMenuItem");
            // The symbol is added after the "Jos" already typed, and the cell stays in edit mode.
            Assert.Equal("José", grid.EditingControl.Text);
        }
    }

    [Fact]
    public void CtrlAndARightDragOnThePageRedrawTheCurrentFieldsBox()
    {
        using (var w = new KeyingWindow(1))
        {
            AdvancedDataGridView grid = w.Grid("dgDetail");
            Key(grid, 0, 0, "Ann");
            grid.CurrentCell = grid[0, 0];
            // The keyer holds Ctrl down in the grid and drags a box on the page with the right button.
            Rectangle box = w.Viewer.ImageToClient(new Rectangle(10, 20, 50, 30));
            // Ui.Raise calls the control's protected handlers directly: a Ctrl key down in the
            // grid, then a right-button down, move and up on the viewer.
            Ui.Raise(grid, "OnKeyDown", new KeyEventArgs(Keys.ControlKey | Keys.Control));
            Ui.Raise(w.Viewer, "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, box.Left, box.Top, 0));
            Ui.Raise(w.Viewer, "OnMouseMove", new MouseEventArgs(MouseButtons.Right, 0, box.Right, box.Bottom, 0));
            Ui.Raise(w.Viewer, "OnMouseUp", new MouseEventArgs(MouseButtons.Right, 1, box.Right, box.Bottom, 0));

            // The expected value goes through the same client-to-image conversion as the drag, so
            // the check does not depend on the viewer's scale. The stored rectangle is the one on
            // the current cell.
            Assert.Equal(w.Viewer.ClientToImage(box), ((AdvancedEntryCell)grid[0, 0]).FocusRectangle);
        }
    }

    static string[] Names(AdvancedDataGridView grid, int count)
    {
        // Reads column 0 of the first count grid rows. These are the names the row tests key.
        return grid.Rows.Cast<DataGridViewRow>().Take(count).Select(r => (string)r.Cells[0].Value).ToArray();
    }

    [Fact]
    public void RowsAreInsertedMovedAndDeleted()
    {
        using (var w = new KeyingWindow(1))
        {
            AdvancedDataGridView grid = w.Grid("dgDetail");
            Key(grid, 0, 0, "Ann");
            Key(grid, 0, 1, "Bob");

            // On the first row the keyer is asked where the new row goes (frmInsertRow: OK is above).
            grid.CurrentCell = grid[0, 0];
            // On the first row the insert asks where the new row goes. OK places it above, so
            // "Zoe" becomes row 0 and pushes "Ann" and "Bob" down.
            Ui.Answer<frmInsertRow>(DialogResult.OK);
            w.Click("addRowToolStripMenuItem");
            Key(grid, 0, 0, "Zoe");
            Assert.Equal(new[] { "Zoe", "Ann", "Bob" }, Names(grid, 3));

            grid.CurrentCell = grid[0, 2];
            // Moving row 2 ("Bob") up swaps it with "Ann".
            w.Click("moveRowUpToolStripMenuItem");
            Assert.Equal(new[] { "Zoe", "Bob", "Ann" }, Names(grid, 3));

            grid.CurrentCell = grid[0, 0];
            // Deleting row 0 removes "Zoe", leaving "Bob" then "Ann".
            w.Click("deleteRowToolStripMenuItem");
            Assert.Equal(new[] { "Bob", "Ann" }, Names(grid, 2));
            // Detail lines whose first field is empty are filtered out, so only the keyed names
            // are compared with the grid's order.
            Assert.Equal(new[] { "Bob", "Ann" }, w.Data.GetDetailLines(1, 0).Select(l => l.GetFieldRows()[0].Value).Where(v => v != "").ToArray());
        }
    }

    [Fact]
    public void AnAddedSectionGetsItsOwnTablesAndTab()
    {
        using (var w = new KeyingWindow(1))
        {
            w.Click("addSectionToolStripMenuItem");
            // The view's sections, the tab control and the data set each count 2 sections after
            // the add.
            Assert.Equal(2, w.View.Sections.Count);
            Assert.Equal(2, w.Find<TabControl>(w.View, "tabControl").TabCount);
            Assert.Equal(2, w.Data.SectionCount(1, "Census"));

            // After the add, the detail grid shows the new section, so the value goes to section
            // index 1 and not to section 0.
            Key(w.Grid("dgDetail"), 0, 0, "Ann");
            Assert.Equal("Ann", w.Data.GetDetailLines(1, 1)[0].GetFieldRows()[0].Value);
            Assert.DoesNotContain(w.Data.GetDetailLines(1, 0).SelectMany(l => l.GetFieldRows()), f => f.Value == "Ann");
        }
    }

    [Fact]
    public void ADeletedSectionGoesAndTheFirstKeepsItsRecords()
    {
        using (var w = new KeyingWindow(1))
        {
            Key(w.Grid("dgHeaderFields"), 0, 0, "St Mary");
            Key(w.Grid("dgDetail"), 0, 0, "Ann");
            // The add-section prompt is declined, so nothing from the first section is copied and
            // "Bob" keys a fresh page.
            Ui.Answer<Form>(DialogResult.No);   // no rows copied into the new section
            w.Click("addSectionToolStripMenuItem");
            Key(w.Grid("dgDetail"), 0, 0, "Bob");   // the cursor in the later section's page

            // Yes confirms the delete of the section being shown, which is the later one.
            Ui.Answer<Form>(DialogResult.Yes);
            w.Click("deleteSectionToolStripMenuItem");
            Assert.Single(w.View.Sections);
            Assert.Equal(1, w.Find<TabControl>(w.View, "tabControl").TabCount);
            // After the delete, the view falls back to the first section, whose header and record
            // survive unchanged.
            Assert.Equal("St Mary", w.Grid("dgHeaderFields")[0, 0].Value);
            Assert.Equal("Ann", w.Grid("dgDetail")[0, 0].Value);
            Assert.Equal(1, w.Data.SectionCount(1, "Census"));
        }
    }

    [Fact]
    public void FieldsAndRecordsAreMarkedAndCleared()
    {
        using (var w = new KeyingWindow(1))
        {
            AdvancedDataGridView grid = w.Grid("dgDetail");
            Key(grid, 0, 0, "Ann");
            Key(grid, 1, 0, "30");

            grid.CurrentCell = grid[1, 0];
            w.Click("markFieldIllegibleToolStripMenuItem");
            Assert.Equal(MarkedState.ILLEGIBLE, ((AdvancedEntryCell)grid[1, 0]).MarkedState);
            // Marking a field illegible also empties its value.
            Assert.Equal(string.Empty, grid[1, 0].Value);

            grid.CurrentCell = grid[0, 0];
            w.Click("clearFieldToolStripMenuItem");
            Assert.Equal(string.Empty, grid[0, 0].Value);

            grid.CurrentCell = grid[0, 0];
            w.Click("markRecordBlankToolStripMenuItem");
            Assert.All(grid.Rows[0].Cells.Cast<AdvancedEntryCell>(), c => Assert.Equal(MarkedState.BLANK, c.MarkedState));
            // The data set stores the mark as text. The true argument makes the comparison ignore
            // case.
            Assert.All(DetailFields(w, 1).Take(2), f => Assert.Equal(MarkedState.BLANK.ToString(), f.markedState, true));

            grid.CurrentCell = grid[0, 0];
            w.Click("clearRecordToolStripMenuItem");
            // Clearing the record resets every cell of the row to no mark.
            Assert.All(grid.Rows[0].Cells.Cast<AdvancedEntryCell>(), c => Assert.Equal(MarkedState.NONE, c.MarkedState));

            // With no current cell there is nothing to mark.
            grid.CurrentCell = null;
            w.Click("markFieldIllegibleToolStripMenuItem");
            Assert.All(grid.Rows[0].Cells.Cast<AdvancedEntryCell>(), c => Assert.Equal(MarkedState.NONE, c.MarkedState));
        }
    }

    [Fact]
    public void AReviewerRevertsAFieldToTheKeyedValue()
    {
        using (var w = new KeyingWindow(1, KeyType.Review, k =>
        {
            k.Data.SyncDocumentWithConfig(1, "Census", 0, k.Config);
            int tableId = k.Data.GetTableRow(1, "Census", "single", 0).Table_Id;
            k.Data.SetFieldValue(k.Data.GetHeaderLines(1, 0)[0].Line_Id, 1, tableId, "St Mary", MarkedState.NONE, false, AuditState.None);
        }))
        {
            AdvancedDataGridView header = w.Grid("dgHeaderFields");
            Assert.Equal("St Mary", header[0, 0].Value);
            // The reviewer's edit replaces the value in the data set, so the check after the
            // revert shows the original value was kept somewhere else.
            Key(header, 0, 0, "St Anne");
            Assert.Contains(w.Data.GetHeaderFields(1, 0), f => f.Value == "St Anne");

            header.CurrentCell = header[0, 0];
            w.Click("revertFieldToOriginalValueToolStripMenuItem");
            // The revert restores the seeded value in both the grid and the data set.
            Assert.Equal("St Mary", header[0, 0].Value);
            Assert.Contains(w.Data.GetHeaderFields(1, 0), f => f.Value == "St Mary");
        }
    }

    [Fact]
    public void FinishingAReviewBatchWritesTheSurveyAnswers()
    {
        using (var w = new KeyingWindow(1, KeyType.Review))
        {
            // The project's possible answers, as MainForm.GetProjectAnswers stores them.
            var possible = new frmReviewSurvey.PossibleAnswers
            {
                ExclusiveAnswers = new List<frmReviewSurvey.Answer> { new frmReviewSurvey.Answer { AnswerCode = "1", AnswerStrings = new List<frmReviewSurvey.LanguageString> { new frmReviewSurvey.LanguageString { LanguageCode = "EN", Text = "Keyed well" } } } },
                InclusiveAnswers = new List<frmReviewSurvey.Answer> { new frmReviewSurvey.Answer { AnswerCode = "7", IsOtherSpecify = true, AnswerStrings = new List<frmReviewSurvey.LanguageString> { new frmReviewSurvey.LanguageString { LanguageCode = "EN", Text = "Other" } } } }
            };
            // The possible answers are written into the batch folder before the batch finishes, so
            // the survey can load them.
            using (var stream = File.Create(Path.Combine(w.Folder, "reviewanswers.xml")))
                new XmlSerializer(typeof(frmReviewSurvey.PossibleAnswers)).Serialize(stream, possible);

            // The last document has nothing to key: submit (Yes), then answer the survey.
            w.Find<Button>(w.View, "btnFormType").PerformClick();
            w.Find<ListView>(w.View, "listFormTypes").Items.Cast<ListViewItem>().Single(i => (string)i.Tag == "Other").Selected = true;
            // Yes submits the batch, which opens the review survey next.
            Ui.Answer<frmMessage>(DialogResult.Yes);
            Ui.Answer<frmReviewSurvey>(DialogResult.OK, f =>
            {
                CheckBox[] boxes = f.Controls.Find("flowAnswers", true)[0].Controls.OfType<CheckBox>().ToArray();
                boxes[0].Checked = true;
                // Checking the inclusive answer clears the exclusive one, so only code "7" is
                // saved.
                boxes[1].Checked = true;   // an inclusive answer clears the exclusive one
                f.Controls.Find("flowAnswers", true)[0].Controls.OfType<TextBox>().Single().Text = "torn page";
                // The survey handler has to finish before the OK click returns.
                f.AcceptButton.PerformClick();
            });
            w.Find<Button>(w.View, "btnOK").PerformClick();

            Assert.True(w.Batch.IsBatchComplete);
            frmReviewSurvey.Answers answers;
            using (var stream = File.OpenRead(Path.Combine(w.Folder, "reviewfeedback.xml")))
                answers = (frmReviewSurvey.Answers)new XmlSerializer(typeof(frmReviewSurvey.Answers)).Deserialize(stream);
            // The feedback file holds exactly one answer, "7", along with the specify text typed
            // for it.
            Assert.Equal("7", answers.ActualAnswerCodes.Single().AnswerCode);
            Assert.Equal("torn page", answers.ActualAnswerCodes.Single().SpecifyText);
        }
    }

    [Fact]
    public void AnInvalidValueIsFlaggedFoundAndOverridden()
    {
        using (var w = new KeyingWindow(1))
        {
            AdvancedDataGridView grid = w.Grid("dgDetail");
            // The value is committed to the numeric column 1 and then focus moves away, which
            // triggers validation. DoEvents lets that validation run before the state is read.
            Key(grid, 1, 0, "thirty");
            grid.CurrentCell = grid[0, 0];
            Application.DoEvents();
            var age = (AdvancedEntryCell)grid[1, 0];
            Assert.Equal(ValidationState.Invalid, age.CellState);

            grid.CurrentCell = grid[0, 0];
            // From column 0, both next and previous land on the age cell, since it is the only
            // invalid cell.
            w.Click("goToNextInvalidCellToolStripMenuItem");
            Assert.Same(age, grid.CurrentCell);
            grid.CurrentCell = grid[0, 0];
            w.Click("goToPreviousInvalidCellToolStripMenuItem");
            Assert.Same(age, grid.CurrentCell);

            // Overriding acts on the current cell, which is the age cell after the jumps.
            w.Click("overrideValidationToolStripMenuItem");
            Assert.Equal(ValidationState.Overridden, age.CellState);
        }
    }

    [Fact]
    public void ANumberIsValidInsideTheColumnsRangeOnly()
    {
        using (var w = new KeyingWindow(1))
        {
            AdvancedDataGridView grid = w.Grid("dgDetail");
            var age = (AdvancedEntryCell)grid[1, 0];
            // Both values are keyed into the same cell: 34 is inside the column's range and 130 is
            // outside it.
            Key(grid, 1, 0, "34");
            grid.CurrentCell = grid[0, 0];
            Application.DoEvents();
            Assert.Equal(ValidationState.Valid, age.CellState);
            Key(grid, 1, 0, "130");
            grid.CurrentCell = grid[0, 0];
            Application.DoEvents();
            Assert.Equal(ValidationState.Invalid, age.CellState);
        }
    }

    [Fact]
    public void LeavingADocumentWithoutRecordsAsksFirst()
    {
        // With two documents, document 1 is not the last, so Next tries to move on instead of
        // offering to submit.
        using (var w = new KeyingWindow(2))
        {
            // Without the prompt the view would go on as if Yes had been answered; declining it
            // keeps the keyer on the document, which stays unfinished.
            Ui.Answer<frmMessage>(DialogResult.No);
            w.Find<Button>(w.View, "btnNavNext").PerformClick();
            // Declining keeps the current index at 1, and the document is not marked complete.
            Assert.Equal(1, w.Batch.CurrentDocIndex);
            Assert.False(w.Data.IsDocComplete(1));
        }
    }

    [Fact]
    public void NextPreviousAndJumpLoadTheDocumentAndItsImage()
    {
        using (var w = new KeyingWindow(3))
        {
            // Keying a record before Next lets the move go ahead without the no-records prompt,
            // and it marks document 1 complete.
            Key(w.Grid("dgDetail"), 0, 0, "Ann");
            w.Find<Button>(w.View, "btnNavNext").PerformClick();
            Assert.Equal(2, w.Batch.CurrentDocIndex);
            // The viewer's image width tells which document's image is loaded.
            Assert.Equal(102, w.Viewer.ImageSize.Width);
            Assert.True(w.Data.IsDocComplete(1));

            w.Click("previousNavToolStripMenuItem");
            Assert.Equal(1, w.Batch.CurrentDocIndex);
            Assert.Equal(101, w.Viewer.ImageSize.Width);
            // Going back reloads document 1 together with its keyed record.
            Assert.Equal("Ann", w.Grid("dgDetail")[0, 0].Value);

            // The handler sets the target index on the jump dialog before OK closes it.
            Ui.Answer<frmJumpToDocument>(DialogResult.OK, f => f.DocIndex = 2);
            w.Click("jumpToDocumentToolStripMenuItem");
            Assert.Equal(2, w.Batch.CurrentDocIndex);
            Assert.Equal(102, w.Viewer.ImageSize.Width);
        }
    }
}
