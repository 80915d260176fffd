/*
 * Drives the select-batch view through real WinForms controls and running services: sign-in,
 * downloading, opening, submitting, a batch the service cancelled, voting, and login errors.
 * Helpers build the view inside a window laid out as the main form would lay it out, sign in
 * through LoadForm, and press buttons found by their private field names through Ui.Field. Modal
 * dialogs are answered in advance with Answer, which hooks Application.Idle. Dispose unhooks any
 * answers left over, logs out and deletes the test user's project folders.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Windows.Forms;
using Interfaces;
using JalraBex;
using KeyingToolUtilities;
using KeyingToolUtilities.SelnorixService;
using ObvaLio;
using RenmeNix;
using SelectBatch;
using Xunit;
using KTDataManager;
using DC = SelectBatch.Properties.Resources;

/// <summary>
/// Sign-in, download, open, cancel, submit and voting through the select-batch view against the
/// running stand-in services (stubs/start-standin.sh, default output folder). Each test signs in a
/// new user; each download takes one of the stand-in's image sets.
/// </summary>
[Collection("SelectBatchServiceTests")]
public class SelectBatchServiceTests : IDisposable
{
    /// <summary>
    /// "kt" plus 12 hex digits of a new Guid. xUnit builds a new instance for each test, so every
    /// test gets its own user, and Dispose deletes folders named after it.
    /// </summary>
    private readonly string m_user = "kt" + Guid.NewGuid().ToString("N").Substring(0, 12);
    /// <summary>
    /// Idle handlers returned by Ui.Answer. They are kept so Dispose can unhook any that never
    /// fired; left hooked, they could answer a dialog in a later test.
    /// </summary>
    private readonly List<EventHandler> m_answers = new List<EventHandler>();
    private Form m_window;

    public SelectBatchServiceTests()
    {
        // Auth is a singleton shared by every test, so logging out here keeps an earlier session
        // from carrying into this one.
        Auth.Singleton.Logout();
    }

    public void Dispose()
    {
        foreach (EventHandler answer in m_answers)
        {
            Application.Idle -= answer;
        }
        Auth.Singleton.Logout();
        m_window?.Dispose();
        // Removes this user's folder under every project, along with the downloads, configs and
        // batches it holds.
        foreach (string project in Directory.GetDirectories(clsOBTETORDirectories.ProjectRootPath))
        {
            if (Directory.Exists(Path.Combine(project, m_user)))
            {
                Directory.Delete(Path.Combine(project, m_user), true);
            }
        }
    }

    /// <summary>Does what the user does in the next modal dialog of type T when it shows.</summary>
    private void Answer<T>(Action<T> answer) where T : Form
    {
        // The handler is kept so Dispose can remove it if the dialog never appears.
        m_answers.Add(Ui.Answer(answer));
    }

    private const string Sweden = "Sweden, household examinations 1890";
    private const string Germany = "Germany, church book baptisms 1875";

    private SelectBatchControl ShowView(IMainForm main)
    {
        // The parts MainForm.InitializeView hands every view.
        var view = new SelectBatchControl
        {
            AppSettings = main.AppSettings,
            Batch = new BatchInfo(),
            BatchData = new DataManager(),
            BatchDataA = new DataManager(),
            BatchDataB = new DataManager(),
            ConfigData = new ConfigManager(),
            MainMenu = MainWindowDouble.Menu(),
            ImageViewer = new ImageViewerControl(),
            Dock = DockStyle.Fill
        };
        // The main window holds the batch list above the view and shows both.
        view.TopPanelControl.Visible = true;
        // Horizontal split: the batch list fills the upper panel and the view fills the lower one.
        var split = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal };
        split.Panel1.Controls.Add(view.TopPanelControl);
        view.TopPanelControl.Dock = DockStyle.Fill;
        split.Panel2.Controls.Add(view);
        m_window = new Form { Size = new System.Drawing.Size(1000, 700) };
        m_window.Controls.Add(split);
        m_window.Show();
        // Lets the shown window create its handles and lay itself out before the test drives it.
        Application.DoEvents();
        return view;
    }

    /// <summary>
    /// Signs user in as the next start after a first sign-in does (terms accepted, credentials
    /// stored) and waits for the batch list.
    /// </summary>
    private SelectBatchControl SignedIn(string user, out MainWindowDouble main)
    {
        main = new MainWindowDouble(MainWindowDouble.TermsAccepted(user));
        // Code that reaches the main form through the static Instance now finds this double.
        MainForm.Instance = main;
        // Name and password go into the settings encrypted, as a first sign-in leaves them.
        main.AppSettings["UserName"] = SecurityHelper.EncryptString(user);
        main.AppSettings["Password"] = SecurityHelper.EncryptString("secret");
        // Closes any window from an earlier sign-in in the same test before ShowView opens a new
        // one.
        m_window?.Dispose();
        SelectBatchControl view = ShowView(main);
        // The first batch of a project that the user opens shows its instructions.
        Answer<frmInstructions>(dialog => dialog.DialogResult = DialogResult.OK);
        bool exit;
        view.LoadForm(out exit);
        // exit stays false when the view did not ask the program to quit.
        Assert.False(exit);
        // The batch list loads on a background worker, so the method waits until it is idle before
        // the view is used.
        Ui.PumpUntil(() => !Worker(view).IsBusy);
        return view;
    }

    private static System.ComponentModel.BackgroundWorker Worker(SelectBatchControl view)
    {
        // Reads the batch list's private worker by field name; renaming that field breaks these
        // tests.
        return Ui.Field<System.ComponentModel.BackgroundWorker>(view.TopPanelControl, "backgroundWorker");
    }

    private static ListViewItem[] BatchItems(SelectBatchControl view)
    {
        return Ui.Field<ListView>(view.TopPanelControl, "listView").Items.Cast<ListViewItem>().ToArray();
    }

    private static void Press(SelectBatchControl view, string button)
    {
        // Clicks, waits for the worker, then pumps once more so the results the worker posted are
        // drawn.
        Ui.Field<Button>(view.TopPanelControl, button).PerformClick();
        Ui.PumpUntil(() => !Worker(view).IsBusy);
        Application.DoEvents();
    }

    /// <summary>Opens the download dialog; in it, choose does what the user does.</summary>
    private void Download(SelectBatchControl view, Action<frmProjects> choose)
    {
        // The answer must be registered before the click, because the click does not return until
        // the modal dialog closes.
        Answer<frmProjects>(choose);
        Press(view, "btnDownloadRefresh");
    }

    /// <summary>Downloads one batch of the named project from the dialog's keying list.</summary>
    private void Download(SelectBatchControl view, string project)
    {
        Download(view, dialog =>
        {
            // Single fails if the project is missing from the keying list or listed twice.
            Ui.Field<ListView>(dialog, "lvKeying").Items.Cast<ListViewItem>().Single(i => i.Text == project).Selected = true;
            Ui.Field<Button>(dialog, "btnDownload").PerformClick();
        });
    }

    [Fact]
    public void DownloadedBatchIsListedAndOpensAfterTheSocietyIsChosen()
    {
        MainWindowDouble main;
        SelectBatchControl view = SignedIn(m_user, out main);
        string[] projects = null;
        Download(view, dialog =>
        {
            projects = Ui.Field<ListView>(dialog, "lvKeying").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
            Ui.Field<ListView>(dialog, "lvKeying").Items.Cast<ListViewItem>().Single(i => i.Text == Sweden).Selected = true;
            Ui.Field<Button>(dialog, "btnDownload").PerformClick();
        });

        // Both projects are on offer; the names are compared sorted because the list order is not
        // under test.
        Assert.Equal(new[] { Germany, Sweden }, projects.OrderBy(p => p));
        ListViewItem item = BatchItems(view).Single();
        var record = (BatchRecord)item.Tag;
        Assert.Equal("SE-HFL-1890", record.projectID);
        Assert.True(item.Selected);
        // SubItems[4] is the status column; a fresh download reads as not started and sits in the
        // data entry group.
        Assert.Equal(DC.NotStarted, item.SubItems[4].Text);
        Assert.Equal("lvgDataEntry", item.Group.Name);
        string images = clsOBTETORDirectories.ImagePath(m_user, record.projectID) + "\\" + record.batchID;
        // The batch's image folder holds one file per document.
        Assert.Equal(record.documentCount, Directory.GetFiles(images).Length);
        Assert.True(File.Exists(clsOBTETORDirectories.ProjectPath(m_user, record.projectID) + "\\SE-HFL-1890_Config.xml"));

        string society = null;
        Answer<frmSocity>(dialog =>
        {
            var first = (RadioButton)Ui.Field<Panel>(dialog, "pnlOptions").Controls[0];
            first.Checked = true;
            society = first.Text;
            Ui.Field<Button>(dialog, "btnSubmit").PerformClick();
        });
        // Opening a batch asks for a society first; the frmSocity answer above picks the first
        // option.
        Press(view, "btnOpen");

        Assert.Equal(1, main.BatchesStarted);
        Assert.True(view.Batch.IsBatchLoaded);
        Assert.Equal(record.batchID, view.Batch.BatchID);
        Assert.Equal(KeyType.Keying, view.Batch.KeyType);
        // ImageNames has one more entry than the batch has documents.
        Assert.Equal(record.documentCount, view.Batch.ImageNames.Count - 1);
        Assert.Equal("Household", view.Batch.DocTypes[1]);
        Assert.Equal(view.Batch.ConfigFilename, view.ConfigData.ConfigFilename);
        // The society went to the service, which then asks no more; the settings remember it.
        Assert.Equal("Rydaholms hembygdsförening", society);
        int count;
        // Once the choice has been sent, asking the service for societies again returns none.
        Assert.Empty(main.Server.GetSocietyListForProject(record.projectID, out count));
        Assert.Contains("SE-HFL-1890;", (string)main.AppSettings["PartnerProjects"]);
    }

    /// <summary>
    /// Marks every document of the open batch complete and saved, as the data entry view leaves
    /// a batch keyed to the end, then submits it from the list.
    /// </summary>
    private void Submit(SelectBatchControl view, BatchRecord record)
    {
        // Documents are numbered from 1 to documentCount inclusive.
        for (int doc = 1; doc <= record.documentCount; doc++)
        {
            view.BatchData.SetDocComplete(doc, true);
        }
        view.BatchData.SaveBatch();
        ((BatchList)view.TopPanelControl).RefreshBatchList(string.Empty);
        Ui.PumpUntil(() => !Worker(view).IsBusy);
        Assert.Equal(DC.Done, BatchItems(view).Single().SubItems[4].Text);

        // Answers the confirmation dialog with Yes so the submit goes ahead.
        Answer<frmMessage>(dialog => dialog.DialogResult = DialogResult.Yes);
        Press(view, "btnSubmitClose");
        // Waits until the submitted batch has left the list.
        Ui.PumpUntil(() => BatchItems(view).Length == 0);
    }

    /// <summary>A signed-in user with one new batch of the project in the list.</summary>
    private SelectBatchControl WithNewBatch(string project, out MainWindowDouble main, out BatchRecord record)
    {
        SelectBatchControl view = SignedIn(m_user, out main);
        Download(view, project);
        record = (BatchRecord)BatchItems(view).Single().Tag;
        return view;
    }

    [Fact]
    public void SubmitUploadsTheCompletedBatchWithItsStatsAndDropsIt()
    {
        MainWindowDouble main;
        BatchRecord record;
        SelectBatchControl view = WithNewBatch(Germany, out main, out record);
        Press(view, "btnOpen");
        Submit(view, record);

        Assert.Empty(BatchItems(view));
        Assert.False(view.Batch.IsBatchLoaded);
        // Submitting deletes the batch's local folder.
        Assert.False(Directory.Exists(clsOBTETORDirectories.BatchesPath(m_user, record.projectID) + "\\" + record.batchID));
        // The service writes each uploaded batch to a folder named by its batch id, holding
        // Batch.xml and a stats file named after the batch.
        string uploaded = Path.Combine(MainWindowDouble.StandInOutput, "batches", record.batchID.ToString());
        Assert.Contains("complete=\"true\"", File.ReadAllText(Path.Combine(uploaded, "Batch.xml")));
        Assert.Contains(record.batchName, File.ReadAllText(Path.Combine(uploaded, record.batchName + "-stats.xml")));
    }

    [Fact]
    public void ReviewedBatchIsSubmittedWithTheReviewAnswers()
    {
        MainWindowDouble main;
        SignedIn(m_user, out main);
        // Setup: the user became an arbitrator (frmBecomeArbitrator's call) and signs in again.
        MainForm.StatsServer.SetUserRole(Auth.Singleton.SelnorixUserID, KeyingToolUtilities.SelnorixStatsService.batchRole.Arbiter);
        Auth.Singleton.Logout();
        SelectBatchControl view = SignedIn(m_user, out main);
        Assert.True(Auth.Singleton.IsArbiter);
        Download(view, dialog =>
        {
            // Review batches are offered on their own tab, apart from the keying list.
            Ui.Field<TabControl>(dialog, "tabControl").SelectedTab = Ui.Field<TabPage>(dialog, "tpReview");
            Ui.Field<ListView>(dialog, "lvReview").Items.Cast<ListViewItem>().Single(i => i.Text == Sweden).Selected = true;
            Ui.Field<Button>(dialog, "btnDownload").PerformClick();
        });
        ListViewItem item = BatchItems(view).Single();
        var record = (BatchRecord)item.Tag;
        Assert.Equal(KeyerType.Arbitrator, record.keyer);
        Assert.Equal("lvgArbitrate", item.Group.Name);

        Answer<frmSocity>(dialog =>
        {
            ((RadioButton)Ui.Field<Panel>(dialog, "pnlOptions").Controls[0]).Checked = true;
            Ui.Field<Button>(dialog, "btnSubmit").PerformClick();
        });
        Press(view, "btnOpen");
        // Opened for review over the first keying, which is kept.
        Assert.Equal(KeyType.Verification, view.Batch.KeyType);
        Assert.True(File.Exists(view.Batch.FilePath + "\\OriginalBatchA.xml"));
        // The chosen society is written into the batch file.
        Assert.Contains("Rydaholm", File.ReadAllText(view.Batch.FilePath + "\\Batch.xml"));

        // The answers as the review survey stores them.
        var answers = new frmReviewSurvey.Answers();
        // Two answer codes, the second with specify text. The asserts at the end find both in the
        // service's state file as text, the second with its specify text after "Other: ".
        answers.ActualAnswerCodes.Add(new frmReviewSurvey.ActualAnswer { AnswerCode = "2", SpecifyText = string.Empty });
        answers.ActualAnswerCodes.Add(new frmReviewSurvey.ActualAnswer { AnswerCode = "4", SpecifyText = "torn page" });
        // Serialized with the survey's own Answers type into reviewfeedback.xml in the batch
        // folder, where Submit sends it from.
        using (Stream file = File.Create(view.Batch.FilePath + "\\reviewfeedback.xml"))
        {
            new System.Xml.Serialization.XmlSerializer(typeof(frmReviewSurvey.Answers)).Serialize(file, answers);
        }
        Submit(view, record);

        Assert.Empty(BatchItems(view));
        Assert.True(File.Exists(Path.Combine(MainWindowDouble.StandInOutput, "batches", record.batchID.ToString(), "Batch.xml")));
        string state = File.ReadAllText(Path.Combine(MainWindowDouble.StandInOutput, "state.xml"));
        Assert.Contains("Names were misspelled", state);
        Assert.Contains("Other: torn page", state);
    }

    [Fact]
    public void BatchTheServiceCancelledIsDroppedAndAnotherUserTakesItOver()
    {
        MainWindowDouble main;
        BatchRecord record;
        SelectBatchControl view = WithNewBatch(Germany, out main, out record);
        string folder = clsOBTETORDirectories.BatchesPath(m_user, record.projectID) + "\\" + record.batchID;
        Assert.True(Directory.Exists(folder));

        // Cancelled on the service's side, not in this program: the download dialog drops it.
        main.Server.CancelBatch(record.batchID, BatchCancelReason.PoorImageQuality, "faded ink");
        // Opening the download dialog and cancelling it is enough for the view to drop the
        // cancelled batch.
        Download(view, dialog => dialog.DialogResult = DialogResult.Cancel);

        Assert.False(Directory.Exists(folder));
        Assert.Empty(BatchItems(view));

        // The next user finds it on the cancelled tab, with the reason, and takes it over.
        string explanation = null;
        // A second user, named the same way as m_user.
        string other = "kt" + Guid.NewGuid().ToString("N").Substring(0, 12);
        Auth.Singleton.Logout();
        view = SignedIn(other, out main);
        Download(view, dialog =>
        {
            Ui.Field<TabControl>(dialog, "tabControl").SelectedTab = Ui.Field<TabPage>(dialog, "tpCancelled");
            // The cancelled batch is found by its instance id, stored in the item's Tag.
            ListViewItem cancelled = Ui.Field<ListView>(dialog, "lvCancelled").Items.Cast<ListViewItem>().Single(i => ((CancelBatchRecord)i.Tag).batchInstanceID == record.batchID);
            explanation = cancelled.SubItems[2].Text;
            cancelled.Selected = true;
            Ui.Field<Button>(dialog, "btnDownload").PerformClick();
        });
        // Dispose removes only m_user's folders, so the second user's folder is deleted here.
        Directory.Delete(Path.Combine(clsOBTETORDirectories.ProjectRootPath, record.projectID, other), true);

        // Column 2 joins the reason name and the explanation as "reason: text".
        Assert.Equal("PoorImageQuality: faded ink", explanation);
        ListViewItem taken = BatchItems(view).Single();
        Assert.Equal(record.batchName, taken.Text);
        // Taking the batch over gives a new batch instance with the same batch name.
        Assert.NotEqual(record.batchID, ((BatchRecord)taken.Tag).batchID);
    }

    [Fact]
    public void VotingSpendsTheCreditsOfTheKeyedRecordsOnTheChosenOption()
    {
        // Setup: a signed-in user who has returned a batch with the records of a first keying.
        var main = new MainWindowDouble(MainWindowDouble.TermsAccepted(m_user));
        MainForm.Instance = main;
        // Signs in directly through Auth, without the view or any dialogs.
        Assert.True(Auth.Singleton.TryRestoreConnection(m_user, "secret"));
        var download = new frmProjects { UserName = m_user, DownloadMax = 1 };
        // DownloadBatches returns the number of batches fetched; DownloadMax caps it at 1.
        Assert.Equal(1, download.DownloadBatches("DE-KB-1875", batchOP.Key, 1));
        var catalog = new System.Data.DataSet();
        catalog.ReadXml(clsOBTETORDirectories.ProjectPath(m_user, "DE-KB-1875", false) + "\\DE-KB-1875_config_local.xml");
        // The downloaded batch's id is read from the project's local config XML, in the first row
        // of its Batch table.
        long batchId = long.Parse((string)catalog.Tables["Batch"].Rows[0]["BatchID"]);
        // A keyed batch file from the service data, located relative to this source file.
        string keyed = Path.Combine(Path.GetDirectoryName(SourceFile()), "..", "..", "stubs", "SelnorixStandIn", "data", "projects", "SE-HFL-1890", "imagesets", "HFL1890_0001", "BatchA.xml");
        int result;
        // Uploading the keyed records and completing the batch earns the user the vote credits
        // this test spends.
        Assert.True(main.Server.UploadBatchData(batchId, File.ReadAllBytes(keyed), out result));
        main.Server.CompleteBatch(batchId);

        Guid id = Auth.Singleton.SelnorixUserID;
        var voting = new ucVotingControl();
        m_window = new Form();
        m_window.Controls.Add(voting);
        m_window.Show();
        voting.LoadVotingControl(MainForm.StatsServer.GetUserVoteInfo(id));
        var options = Ui.Field<TableLayoutPanel>(voting, "pnlVote").Controls.OfType<RadioButton>().ToArray();
        // Vote count of option 2 before voting, compared with the count afterwards.
        int before = MainForm.StatsServer.GetUserVoteInfo(id).surveyOptions.Single(o => o.surveyOptionID == 2).voteCount;
        Assert.Equal(2, options.Length);
        string message = null;
        // Catches the next modal form, the message box that voting shows, records its title and
        // closes it.
        Answer<Form>(box => { message = box.Text; box.DialogResult = DialogResult.OK; });
        // Clicks the second option, then Vote.
        options[1].PerformClick();
        Ui.Field<Button>(voting, "_btnVote").PerformClick();

        var after = MainForm.StatsServer.GetUserVoteInfo(id);
        // Every credit is spent, and option 2 has exactly one vote more than before.
        Assert.Equal(0, after.userAvailableVoteCount);
        Assert.Equal(before + 1, after.surveyOptions.Single(o => o.surveyOptionID == 2).voteCount);
        Assert.Equal(DC.Vote_Title, message);
        // With no credits left the control shows the results.
        Assert.True(Ui.Field<TableLayoutPanel>(voting, "pnlResults").Visible);
    }

    /// <summary>
    /// CallerFilePath fills in the compile-time path of this file, so test data can be found from
    /// the source tree wherever the tests run.
    /// </summary>
    private static string SourceFile([System.Runtime.CompilerServices.CallerFilePath] string path = null)
    {
        return path;
    }

    [Fact]
    public void SignInThroughTheLoginDialogAsksForTheTermsOnce()
    {
        // A client with no stored user, so LoadForm has to show the login dialog.
        var main = new MainWindowDouble(MainWindowDouble.Client());
        MainForm.Instance = main;
        // A sign-in that the service refuses leaves no password to sign in with offline.
        Assert.False(Auth.Singleton.TryRestoreConnection(m_user, ""));
        Assert.False(new UserDictionary().ContainsKey(m_user));
        Answer<frmLogin>(dialog =>
        {
            Ui.Field<TextBox>(dialog, "txtUserName").Text = m_user;
            Ui.Field<TextBox>(dialog, "txtPassword").Text = "secret";
            Ui.Field<Button>(dialog, "btnConnect").PerformClick();
        });
        bool societyNeedsItsDescription = false;
        Answer<frmTerms>(dialog =>
        {
            ComboBox question = Ui.Field<ComboBox>(dialog, "cboQuestion");
            ComboBox country = Ui.Field<ComboBox>(dialog, "cboCountry");
            // Picks the country whose code is SE, which the service reports back at the end.
            country.SelectedItem = country.Items.Cast<CountryCombo.CountryWithCode>().First(c => c.Code == "SE");
            // The service's genealogy society answer, with no description: the dialog asks for one.
            question.SelectedIndex = 1;
            // An Idle handler that waits for a message box blocking the dialog, unhooks itself and
            // closes the box with OK so the click can return.
            EventHandler box = null;
            box = (s, e) =>
            {
                Form shown = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && Ui.Waits(f));
                if (shown != null)
                {
                    Application.Idle -= box;
                    shown.DialogResult = DialogResult.OK;
                }
            };
            Application.Idle += box;
            Ui.Field<Button>(dialog, "btnAccept").PerformClick();
            // A DialogResult still at None after the first Accept means the dialog stayed open to
            // ask for the description.
            societyNeedsItsDescription = dialog.DialogResult == DialogResult.None;
            // The other answer needs no description, so the second Accept closes the dialog.
            question.SelectedIndex = 0;
            Ui.Field<Button>(dialog, "btnAccept").PerformClick();
        });
        SelectBatchControl view = ShowView(main);

        bool exit;
        // LoadForm shows the login and terms dialogs answered above, in that order.
        view.LoadForm(out exit);

        Assert.False(exit);
        Assert.True(societyNeedsItsDescription);
        Assert.True(Auth.Singleton.IsLoggedIn);
        Assert.Equal(m_user, Auth.Singleton.UserName);
        Assert.Equal(m_user, SecurityHelper.DecryptString((string)main.AppSettings["UserName"]));
        int entry;
        // Terms acceptance and country code SE confirm the terms dialog reached the service.
        Assert.True(main.Server.TCAccepted(out entry));
        Assert.Equal("SE", main.Server.GetCountryCode(out entry));

        // The password is kept salted, not as its plain SHA-1, and signs in offline.
        Assert.NotEqual(SelectBatchOfflineTests.Sha1Hex("secret"), new UserDictionary()[m_user], StringComparer.OrdinalIgnoreCase);
        Auth.Singleton.Logout();
        // A double with no client, so the two sign-ins that follow check the stored password: the
        // wrong one fails and the right one succeeds.
        MainForm.Instance = new MainWindowDouble();
        Assert.False(Auth.Singleton.TryRestoreConnection(m_user, "wrong"));
        Assert.True(Auth.Singleton.TryRestoreConnection(m_user, "secret"));
    }

    [Fact]
    public void UnreachableServiceGivesTheLoginErrors()
    {
        // No such host: offline.
        MainForm.Instance = new MainWindowDouble(MainWindowDouble.Client("http://selnorix.invalid:18731/svc/Selnorix.svc"));
        // An unresolvable host counts as no internet, and OnlineLogin throws with the NoInternet
        // message.
        Assert.False(Auth.Singleton.IsConnectedToInternet());
        Assert.Equal(DC.NoInternet, Assert.Throws<ApplicationException>(() => frmLogin.OnlineLogin(m_user, "secret")).Message);

        // The host answers but the service does not.
        MainForm.Instance = new MainWindowDouble(MainWindowDouble.Client("http://127.0.0.1:18739/svc/Selnorix.svc"));
        // A local address on an unused port counts as online. The call then fails with the WsErr
        // message, wraps a CommunicationException, and leaves OnlineLoginProcessed false.
        Assert.True(Auth.Singleton.IsConnectedToInternet());
        ApplicationException error = Assert.Throws<ApplicationException>(() => frmLogin.OnlineLogin(m_user, "secret"));
        Assert.Equal(DC.WsErr, error.Message);
        Assert.IsAssignableFrom<CommunicationException>(error.InnerException);
        Assert.False(frmLogin.OnlineLoginProcessed);
    }
}
