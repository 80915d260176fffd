/*
 * Runs the program's main window signed in from stored, encrypted credentials and checks its state
 * and menus against the web service. The constructor records terms acceptance for a fresh random
 * user, logs out, creates the form, stores the encrypted user name and password in its settings
 * and shows it. Dispose blanks and saves those settings, disposes the form, logs out and restores
 * the previously registered main window. Controls and menu items are found by type or name through
 * the Ui helpers.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using KeyingToolUtilities;
using KeyingToolUtilities.SelnorixService;
using RenmeNix;
using SelectBatch;
using Xunit;
using Program = KeyingTool.MainForm;

/// <summary>
/// The program's main window against the running stand-in (stubs/start-standin.sh), signed in
/// from stored credentials as the next start after a sign-in does. The name keeps these tests
/// with the web service tests, before any data entry view loads a document.
/// </summary>
public class MainFormServiceTests : IDisposable
{
    /// <summary>
    /// Each test instance gets a new random user name.
    /// </summary>
    readonly string m_user = "kt" + Guid.NewGuid().ToString("N").Substring(0, 12);
    readonly IMainForm m_previous = KeyingToolUtilities.MainForm.Instance;
    readonly Program m_form;

    public MainFormServiceTests()
    {
        // Terms and country accepted before, so the sign-in asks for neither.
        MainWindowDouble.TermsAccepted(m_user).Close();

        // Begins from a signed-out state before the form is built.
        Auth.Singleton.Logout();
        m_form = new Program();
        // The credentials are stored encrypted, the way they are kept after a sign-in; they are
        // set after construction and before Show.
        m_form.AppSettings["UserName"] = SecurityHelper.EncryptString(m_user);
        m_form.AppSettings["Password"] = SecurityHelper.EncryptString("secret");
        m_form.Show();
        Application.DoEvents();
    }

    public void Dispose()
    {
        // Blanked and saved so that this test user's credentials do not remain in the user
        // settings.
        m_form.AppSettings["UserName"] = string.Empty;
        m_form.AppSettings["Password"] = string.Empty;
        m_form.AppSettings.Save();
        m_form.Dispose();
        Auth.Singleton.Logout();
        KeyingToolUtilities.MainForm.Instance = m_previous;
    }

    // The one control of type T in the window.
    T Find<T>() where T : Control
    {
        // Single throws if the window has no control of that type or more than one.
        return Ui.All(m_form).OfType<T>().Single();
    }

    // The title while no batch is open.
    static readonly string ClosedTitle = new System.Resources.ResourceManager("KeyingTool.Properties.Resources",
        typeof(Program).Assembly).GetString("TitleBarWAPClosed");

    ToolStripItem Item(string name)
    {
        // Searches the whole menu tree; a name that is missing or repeated throws.
        return Ui.Items(m_form.MainMenu.Items).Single(i => i.Name == name);
    }

    [Fact]
    public void StartsSignedInOnTheSelectBatchViewWithBothViewsInTheWorkflow()
    {
        Assert.Same(m_form, KeyingToolUtilities.MainForm.Instance);
        Assert.Equal(m_user, Auth.Singleton.UserName);
        Assert.True(frmLogin.OnlineLoginProcessed);
        Assert.Equal(ClosedTitle, m_form.Text);
        Assert.True(Find<SelectBatchControl>().Visible);
        Assert.False(Find<EnterData.EnterFlexDataControl>().Visible);
        Assert.True(Item("logoutMenuItem2").Visible);
        Assert.Contains(m_user, m_form.MainMenu.Items["logoutWelcome"].Text);
        Assert.True(Find<StatusStrip>().Visible);
        // The Select Batch tab is pressed; the data entry tab is there as its step is.
        var selectTab = (TabButton)m_form.Controls.Find("btnSelectBatch", true).Single();
        var workTab = (TabButton)m_form.Controls.Find("btnWorkForm", true).Single();
        Assert.Equal(System.Windows.Forms.VisualStyles.PushButtonState.Pressed, selectTab.State);
        Assert.Equal(System.Windows.Forms.VisualStyles.PushButtonState.Normal, workTab.State);
        Assert.True(workTab.Enabled);
    }

    [Fact]
    public void MenusOpenOptionsKeepAChangeResizeShowAboutAndBuildHelpLinksFromTheStatsService()
    {
        Item("optionsToolStripMenuItem").PerformClick();
        var options = Application.OpenForms.OfType<frmOptions>().Single();
        Assert.True(options.Visible);
        // A font size chosen there is kept in the settings.
        var fontSize = Ui.Field<ComboBox>(options, "cbFontSize");
        // The previous value is restored below so later tests see the original setting.
        object before = m_form.AppSettings["FontSize"];
        fontSize.SelectedIndex = 2;
        Assert.Equal(12f, m_form.AppSettings["FontSize"]);
        m_form.AppSettings["FontSize"] = before;
        options.Hide();

        Item("x600ToolStripMenuItem").PerformClick();
        Assert.Equal(new System.Drawing.Size(800, 600), m_form.Size);

        bool aboutShown = false;
        // The reply to the modal About box is registered before the click that opens it, since a
        // modal dialog would otherwise block PerformClick.
        Ui.Answer<KeyingTool.AboutBox>(DialogResult.OK, about => aboutShown = true);
        Item("aboutToolStripMenuItem").PerformClick();
        Assert.True(aboutShown);

        // German where the service has it, else English.
        string language = (string)m_form.AppSettings["ApplicationLanguage"];
        m_form.AppSettings["ApplicationLanguage"] = "de";
        try
        {
            m_form.UpdateLinkURLs();
            // The link addresses arrive asynchronously, so messages are pumped until the tutorial
            // link is known, up to the given limit.
            Ui.PumpUntil(() => m_form.GetLaunchLinkURL("LinkOnlineTutorial") != null, 20);
            Assert.Equal("https://help.keyingtool.example/de/help.html", m_form.GetLaunchLinkURL("LinkOnlineHelp"));
            Assert.Equal("https://help.keyingtool.example/en/tutorial.html", m_form.GetLaunchLinkURL("LinkOnlineTutorial"));
        }
        finally
        {
            m_form.AppSettings["ApplicationLanguage"] = language;
        }
    }

    [Fact]
    public void LogoutForgetsTheStoredUserAndTheSignInDialogSignsInAgain()
    {
        string storedUser = null, title = null;
        bool selectBatchShown = false;
        // Runs while the sign-in dialog is open after the logout: it records the stored user, the
        // title and the visible view at that moment, then signs in again.
        Ui.Answer<frmLogin>(DialogResult.OK, login =>
        {
            storedUser = (string)m_form.AppSettings["UserName"];
            title = m_form.Text;
            selectBatchShown = Find<SelectBatchControl>().Visible;
            login.Controls.Find("txtUserName", true).Single().Text = m_user;
            login.Controls.Find("txtPassword", true).Single().Text = "secret";
            ((Button)login.Controls.Find("btnConnect", true).Single()).PerformClick();
        });

        Item("logoutMenuItem1").PerformClick();

        // At logout the stored user had been cleared and the window showed the closed title and
        // the Select Batch view; after the dialog's sign-in, the user name is stored encrypted
        // again.
        Assert.Equal(string.Empty, storedUser);
        Assert.Equal(ClosedTitle, title);
        Assert.True(selectBatchShown);
        Assert.Equal(m_user, Auth.Singleton.UserName);
        Assert.Equal(m_user, SecurityHelper.DecryptString((string)m_form.AppSettings["UserName"]));
    }
}
