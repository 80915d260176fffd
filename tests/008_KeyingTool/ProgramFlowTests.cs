using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AdvancedControls;
using EnterData;
using KeyingToolUtilities;
using KeyingToolUtilities.SelnorixService;
using RenmeNix;
using SelectBatch;
using Xunit;

/// <summary>
/// The whole flow through the program as its executable runs it: Program.Main, run on the test's
/// thread, against the stand-in (stubs/start-standin.sh, default output folder). It runs after the
/// web service tests and before the tests that open documents without the program (tests/AssemblyInfo.cs).
/// </summary>
[Collection("ProgramFlow")]
public class ProgramFlowTests
{
    readonly string m_user = "kt" + Guid.NewGuid().ToString("N").Substring(0, 12);
    /// <summary>The project the download dialog gets a batch of; none: the dialog is closed.</summary>
    string m_project = "Germany, church book baptisms 1875";
    bool m_instructionsShown;

    static T Find<T>(Control parent, string name = null) where T : Control
    {
        return Ui.All(parent).OfType<T>().First(c => name == null || c.Name == name);
    }

    static ToolStripItem Item(KeyingTool.MainForm form, string name)
    {
        return Ui.Items(form.MainMenu.Items).Single(i => i.Name == name);
    }

    /// <summary>What the user answers in the program's dialogs while the flow runs.</summary>
    void AnswerDialogs(object sender, EventArgs e)
    {
        // The dialog on top: the login and terms dialogs show over the sign-in's progress window.
        Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(Ui.Waits);
        if (dialog is frmLogin)
        {
            Ui.Field<TextBox>(dialog, "txtUserName").Text = m_user;
            Ui.Field<TextBox>(dialog, "txtPassword").Text = "secret";
            Ui.Field<Button>(dialog, "btnConnect").PerformClick();
        }
        else if (dialog is frmTerms)
        {
            Ui.Field<ComboBox>(dialog, "cboQuestion").SelectedIndex = 0;
            Ui.Field<ComboBox>(dialog, "cboCountry").SelectedIndex = 1;
            Ui.Field<Button>(dialog, "btnAccept").PerformClick();
        }
        else if (dialog is frmProjects && m_project == null)
        {
            dialog.DialogResult = DialogResult.Cancel;
        }
        else if (dialog is frmProjects)
        {
            Ui.Field<ListView>(dialog, "lvKeying").Items.Cast<ListViewItem>().Single(i => i.Text == m_project).Selected = true;
            Ui.Field<Button>(dialog, "btnDownload").PerformClick();
        }
        else if (dialog is frmMessage || dialog?.GetType().Name == "MessageBoxForm")
        {
            // Go on: close the batch, no records on this page, submit.
            dialog.DialogResult = DialogResult.Yes;
        }
        else if (dialog is CancelReason)
        {
            dialog.DialogResult = DialogResult.OK;
        }
        else if (dialog is frmAutoSubmit)
        {
            dialog.DialogResult = DialogResult.OK;
        }
        else if (dialog is frmSocity)
        {
            ((RadioButton)Ui.Field<Panel>(dialog, "pnlOptions").Controls[0]).Checked = true;
            Ui.Field<Button>(dialog, "btnSubmit").PerformClick();
        }
        else if (dialog is frmInstructions)
        {
            m_instructionsShown = true;
            dialog.DialogResult = DialogResult.OK;
        }
    }

    /// <summary>No stored credentials: the program asks for them when it starts.</summary>
    static void ForgetStoredUser()
    {
        var settings = (System.Configuration.ApplicationSettingsBase)typeof(KeyingTool.MainForm).Assembly
            .GetType("KeyingTool.Properties.Settings").GetProperty("Default").GetValue(null);
        settings["UserName"] = string.Empty;
        settings["Password"] = string.Empty;
        settings.Save();
    }

    /// <summary>
    /// Runs Program.Main, signing in from no stored credentials; once the main window shows, runs
    /// flow in it, then exits from the File menu. Returns the main window.
    /// </summary>
    KeyingTool.MainForm Run(Action<KeyingTool.MainForm> flow)
    {
        ForgetStoredUser();
        Auth.Singleton.Logout();

        Exception failure = null;
        KeyingTool.MainForm main = null;
        EventHandler drive = null;
        drive = (s, e) =>
        {
            main = Application.OpenForms.OfType<KeyingTool.MainForm>().FirstOrDefault(f => f.Visible);
            if (main == null || Application.OpenForms.Cast<Form>().Any(f => f.Modal))
                return;
            Application.Idle -= drive;
            try
            {
                flow(main);
            }
            catch (Exception ex)
            {
                failure = ex;
            }
            finally
            {
                Item(main, "exitToolStripMenuItem").PerformClick();
            }
        };
        Application.Idle += AnswerDialogs;
        Application.Idle += drive;
        try
        {
            AppDomain.CurrentDomain.ExecuteAssembly(typeof(KeyingTool.MainForm).Assembly.Location);
        }
        finally
        {
            Application.Idle -= AnswerDialogs;
            Application.Idle -= drive;
            ForgetStoredUser();
            Auth.Singleton.Logout();
        }

        if (failure != null)
            throw new Xunit.Sdk.XunitException(failure.ToString());
        return main;
    }

    [Fact]
    public void SignInGetABatchKeyItCloseReopenSubmitCancelAnotherAndExit()
    {
        // Terms and country accepted before, so the sign-in asks for neither.
        MainWindowDouble.TermsAccepted(m_user).Close();
        BatchRecord record = null;
        KeyingTool.MainForm main = Run(form => record = Flow(form));
        // Exit ended Program.Main with the main window closed.
        Assert.True(main.IsDisposed);
        // The service holds the keyed value and the statistics.
        string uploaded = Path.Combine(MainWindowDouble.StandInOutput, "batches", record.batchID.ToString());
        Assert.Contains("Value=\"1874\"", File.ReadAllText(Path.Combine(uploaded, "Batch.xml")));
        Assert.True(File.Exists(Path.Combine(uploaded, record.batchName + "-stats.xml")));
    }

    /// <summary>Gets a batch of the project from the Select Batch view and opens it on its first page.</summary>
    static BatchRecord GetAndOpenABatch(KeyingTool.MainForm main)
    {
        var select = Find<SelectBatchControl>(main);
        var enter = Find<EnterFlexDataControl>(main);
        var batches = (BatchList)select.TopPanelControl;
        var list = Ui.Field<ListView>(batches, "listView");
        var worker = Ui.Field<System.ComponentModel.BackgroundWorker>(batches, "backgroundWorker");
        Ui.PumpUntil(() => !worker.IsBusy);

        Ui.Field<Button>(batches, "btnDownloadRefresh").PerformClick();
        Ui.PumpUntil(() => list.Items.Count == 1 && !worker.IsBusy);
        var record = (BatchRecord)list.Items[0].Tag;

        Ui.Field<Button>(batches, "btnOpen").PerformClick();
        Ui.PumpUntil(() => enter.Visible);
        Assert.True(enter.Visible);
        Assert.Equal(1, select.Batch.CurrentDocIndex);
        return record;
    }

    BatchRecord Flow(KeyingTool.MainForm main)
    {
        // Signed in through the login dialog; the Select Batch view shows.
        Assert.Equal(m_user, Auth.Singleton.UserName);
        var select = Find<SelectBatchControl>(main);
        var enter = Find<EnterFlexDataControl>(main);
        var batches = (BatchList)select.TopPanelControl;
        var list = Ui.Field<ListView>(batches, "listView");
        var worker = Ui.Field<System.ComponentModel.BackgroundWorker>(batches, "backgroundWorker");

        // Get a batch and open it: the data entry view shows its first page.
        var record = GetAndOpenABatch(main);
        Assert.Equal(2, record.documentCount);
        // The project's instructions showed on the first opening, and the Help menu offers them.
        Assert.True(m_instructionsShown);
        var help = (ToolStripMenuItem)Item(main, "helpToolStripMenuItem");
        help.ShowDropDown();
        help.HideDropDown();
        Assert.True(Item(main, "viewProjectInstructionsToolStripMenuItem").Enabled);

        // The image menu reaches the viewer.
        var viewer = Find<ObvaLio.ImageViewerControl>(main);
        float zoom = viewer.ZoomPercent;
        Item(main, "zoomInToolStripMenuItem").PerformClick();
        Assert.True(viewer.ZoomPercent > zoom);

        // Key a birth year into the first record, go to the next page.
        var grid = Find<AdvancedDataGridView>(enter.Sections[0], "dgDetail");
        grid.Focus();
        grid.CurrentCell = grid[1, 0];
        grid.BeginEdit(true);
        grid.EditingControl.Text = "1874";
        grid.EndEdit();
        Application.DoEvents();
        Item(main, "nextNavToolStripMenuItem").PerformClick();
        Application.DoEvents();
        Assert.Equal(2, select.Batch.CurrentDocIndex);

        // Close the batch: it is saved and the Select Batch view shows again.
        Item(main, "closeBatchToolStripMenuItem").PerformClick();
        Ui.PumpUntil(() => select.Visible && list.Items.Count == 1 && !worker.IsBusy);
        Assert.True(select.Visible);
        Assert.False(select.Batch.IsBatchLoaded);
        string batchFile = clsOBTETORDirectories.BatchesPath(m_user, record.projectID) + "\\" + record.batchID + "\\Batch.xml";
        Assert.Contains("Value=\"1874\"", File.ReadAllText(batchFile));

        // Reopen it on the page left; nothing on it to key: the batch is submitted.
        list.Items[0].Selected = true;
        Ui.Field<Button>(batches, "btnOpen").PerformClick();
        Ui.PumpUntil(() => enter.Visible);
        Assert.Equal(2, select.Batch.CurrentDocIndex);
        Item(main, "nextNavToolStripMenuItem").PerformClick();
        Ui.PumpUntil(() => select.Visible && list.Items.Count == 0 && !worker.IsBusy);
        Assert.Empty(list.Items);
        Assert.False(Directory.Exists(Path.GetDirectoryName(batchFile)));

        // Get another batch and cancel it: it leaves the list and the disk, and others may take it.
        Ui.Field<Button>(batches, "btnDownloadRefresh").PerformClick();
        Ui.PumpUntil(() => list.Items.Count == 1 && !worker.IsBusy);
        var cancelled = (BatchRecord)list.Items[0].Tag;
        list.Items[0].Selected = true;
        Ui.Field<Button>(batches, "btnCancelSuspend").PerformClick();
        Ui.PumpUntil(() => list.Items.Count == 0 && !worker.IsBusy);
        Assert.Empty(list.Items);
        Assert.False(Directory.Exists(clsOBTETORDirectories.BatchesPath(m_user, cancelled.projectID) + "\\" + cancelled.batchID));
        int errCode;
        Assert.Contains(main.Server.GetCancelledBatches(batchOP.Key, out errCode), c => c.batchInstanceID == cancelled.batchID);
        return record;
    }

    [Fact]
    public void AFieldOfANewSamplePageIsHighlightedWhereItsProjectPlacesIt()
    {
        MainWindowDouble.TermsAccepted(m_user).Close();
        m_project = "Sweden, household examinations 1890";
        Run(main =>
        {
            GetAndOpenABatch(main);
            var enter = Find<EnterFlexDataControl>(main);
            var viewer = Find<ObvaLio.ImageViewerControl>(main);
            var grid = Find<AdvancedDataGridView>(enter.Sections[0], "dgDetail");
            grid.Focus();
            grid.CurrentCell = grid[0, 0];
            Application.DoEvents();

            // The page is as large as the project's reference page, so the given name field of the
            // first record lies where the configuration puts it, and the highlight shows it there.
            Assert.Equal(new Rectangle(10, 27, 49, 19), ((AdvancedEntryCell)grid.CurrentCell).FocusRectangle);
            Assert.Equal(new Rectangle(10, 27, 49, 19), viewer.HighlightRects[0].Rect);
            // So does the header's parish field.
            var header = Find<AdvancedDataGridView>(enter.Sections[0], "dgHeaderFields");
            header.Focus();
            header.CurrentCell = header[0, 0];
            Application.DoEvents();
            Assert.Equal(new Rectangle(10, 4, 144, 22), viewer.HighlightRects[0].Rect);
            // Drawn again after a collection, as a later paint of the page is.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            viewer.Refresh();
        });
    }

    [Fact]
    public void AFirstSignInAcceptsTheTermsAndDialogsStillOpenOverTheMainWindow()
    {
        // A new user: the sign-in shows the terms, which the user accepts with a country.
        m_project = null;
        Run(main =>
        {
            Assert.Equal(m_user, Auth.Singleton.UserName);
            // The window is activated, as a window manager does when the user clicks it (Xvfb has none).
            typeof(Form).GetMethod("OnActivated", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { EventArgs.Empty });
            var batches = (BatchList)Find<SelectBatchControl>(main).TopPanelControl;
            // The download dialog opens over the main window, which it disables, and is closed.
            Ui.Field<Button>(batches, "btnDownloadRefresh").PerformClick();
        });
    }
}
