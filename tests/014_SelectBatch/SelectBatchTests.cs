/*
 * These tests drive the select-batch view and the sign-in singleton offline, with no web service.
 * Each test instance gets its own random user and project names, so catalog rows and folders from
 * one run do not clash with another. The constructor installs a main-window double and signs out.
 * Dispose signs out again and deletes the project folder. One test stores encrypted credentials,
 * writes two local batches, loads the view and checks each row's progress text, group and expiry
 * icon; the other checks offline sign-in against a stored SHA-1 password hash and sign-out through
 * the view.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Interfaces;
using KeyingToolUtilities;
using KeyingToolUtilities.SelnorixService;
using ObvaLio;
using RenmeNix;
using SelectBatch;
using Xunit;

/// <summary>
/// Sign-in and the local batch list through the select-batch view, offline (no web service).
/// </summary>
[Collection("SelectBatch")]
public class SelectBatchOfflineTests : IDisposable
{
    /// <summary>
    /// Twelve hex characters from a new GUID, prefixed with "kt", so each test instance has a
    /// distinct user.
    /// </summary>
    private readonly string m_user = "kt" + Guid.NewGuid().ToString("N").Substring(0, 12);
    private readonly string m_project = "P" + Guid.NewGuid().ToString("N").Substring(0, 8);

    public SelectBatchOfflineTests()
    {
        MainForm.Instance = new MainWindowDouble();
        // Starts every test with no session, so a sign-in left by another test in the collection
        // cannot satisfy the assertions.
        Auth.Singleton.Logout();
    }

    public void Dispose()
    {
        Auth.Singleton.Logout();
        string projectFolder = clsOBTETORDirectories.ProjectRootPath + "\\" + m_project;
        if (Directory.Exists(projectFolder))
        {
            Directory.Delete(projectFolder, true);
        }
    }

    internal static string Sha1Hex(string text)
    {
        using (var sha1 = SHA1.Create())
        {
            // Each byte becomes two upper-case hex digits, so a SHA-1 digest gives 40 characters;
            // for example, byte 0x0A becomes "0A".
            return string.Concat(sha1.ComputeHash(Encoding.UTF8.GetBytes(text)).Select(b => b.ToString("X2")));
        }
    }

    private static SelectBatchControl NewView(IMainForm main)
    {
        var view = new SelectBatchControl
        {
            AppSettings = main.AppSettings,
            Batch = new BatchInfo(),
            MainMenu = MainWindowDouble.Menu(),
            ImageViewer = new ImageViewerControl()
        };
        // The main window shows the view and its batch list; their windows exist before loading.
        view.CreateControl();
        // Reading Handle forces the top panel's window to be created; the value itself is not
        // used.
        IntPtr handle = view.TopPanelControl.Handle;
        return view;
    }

    private static ListView BatchListView(SelectBatchControl view)
    {
        return Ui.Field<ListView>(view.TopPanelControl, "listView");
    }

    /// <summary>
    /// Writes a downloaded batch as the download dialog does: its catalog row, its folder and,
    /// when keyed, its Batch.xml with the documents' complete flags.
    /// </summary>
    private void WriteLocalBatch(long batchId, string name, int days, bool[] complete)
    {
        var record = new BatchRecord
        {
            batchID = batchId,
            batchName = name,
            projectID = m_project,
            projectName = "Census " + m_project,
            keyer = KeyerType.Keyer,
            status = batchStatus.Ready,
            expirationDate = DateTime.Today.AddDays(days),
            documentCount = complete.Length
        };
        frmProjects.AddToCatalog(m_user, record, "en", 1, "3");

        string batchFolder = clsOBTETORDirectories.BatchesPath(m_user, m_project) + "\\" + batchId;
        Directory.CreateDirectory(batchFolder);
        // Batch.xml is written only when at least one document is complete, so a batch with no
        // complete documents gets just its folder and catalog row.
        if (complete.Any(c => c))
        {
            var xml = new StringBuilder("<BatchDataSet><Batch status=\"\"><Keyer id=\"0\" />");
            foreach (bool c in complete)
            {
                // One Document element per flag, in array order; { true, false, false } gives
                // three elements, and only the first is complete.
                xml.AppendFormat("<Document complete=\"{0}\" currentType=\"Undefined\" />", c ? "true" : "false");
            }
            xml.Append("</Batch></BatchDataSet>");
            File.WriteAllText(batchFolder + "\\Batch.xml", xml.ToString());
        }
    }

    [Fact]
    public void StoredCredentialsSignInOfflineAndListTheLocalBatches()
    {
        var main = new MainWindowDouble();
        MainForm.Instance = main;
        main.AppSettings["UserName"] = SecurityHelper.EncryptString(m_user);
        main.AppSettings["Password"] = SecurityHelper.EncryptString("secret");
        // Set A expires in 30 days with both documents complete; Set B expires in 2 days with one
        // of its three documents complete.
        WriteLocalBatch(7001, "Set A", 30, new[] { true, true });
        WriteLocalBatch(7002, "Set B", 2, new[] { true, false, false });
        SelectBatchControl view = NewView(main);

        bool exit;
        view.LoadForm(out exit);
        ListView list = BatchListView(view);
        // The list may fill after LoadForm returns, so messages are pumped until both rows appear,
        // with 20 as the limit passed to PumpUntil.
        Ui.PumpUntil(() => list.Items.Count == 2, 20);

        Assert.False(exit);
        Assert.Equal(m_user, Auth.Singleton.UserName);
        var setA = list.Items.Cast<ListViewItem>().Single(i => i.Text == "Set A");
        var setB = list.Items.Cast<ListViewItem>().Single(i => i.Text == "Set B");
        // Progress: every document complete is Done; otherwise the keyed record count.
        Assert.Equal(SelectBatch.Properties.Resources.Done, setA.SubItems[4].Text);
        Assert.Equal("lvgDataEntryComplete", setA.Group.Name);
        // Set B expects zero records keyed even though one document is complete, so this count
        // does not come from the complete flags.
        Assert.Equal(string.Format(SelectBatch.Properties.Resources.RecordsKeyed, 0), setB.SubItems[4].Text);
        Assert.Equal("lvgDataEntry", setB.Group.Name);
        // Set B expires within the three-day threshold and carries the clock.
        Assert.Equal(0, setB.ImageIndex);
        Assert.NotEqual(0, setA.ImageIndex);
    }

    [Fact]
    public void OfflineSignInChecksTheStoredPasswordHashAndSignOutForgetsTheUser()
    {
        var main = new MainWindowDouble();
        MainForm.Instance = main;
        new UserDictionary().Add(m_user, Sha1Hex("right-password"));

        // A wrong password must fail and leave no session open before the right one is tried.
        Assert.False(Auth.Singleton.TryRestoreConnection(m_user, "wrong-password"));
        Assert.False(Auth.Singleton.IsLoggedIn);

        Assert.True(Auth.Singleton.TryRestoreConnection(m_user, "right-password"));
        Assert.Equal(m_user, Auth.Singleton.UserName);

        // Signing out through the view clears the stored credentials and the session.
        main.AppSettings["UserName"] = SecurityHelper.EncryptString(m_user);
        SelectBatchControl view = NewView(main);
        // LogoutUser must report success before the cleared settings and session are checked.
        Assert.True(view.LogoutUser());
        Assert.Equal(string.Empty, main.AppSettings["UserName"]);
        Assert.Equal(string.Empty, Auth.Singleton.UserName);
        Assert.False(Auth.Singleton.IsLoggedIn);
    }
}
