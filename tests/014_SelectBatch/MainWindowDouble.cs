/*
 * Fills MainForm.Instance's IMainForm role with fixed, inert answers so that the select-batch view
 * can run in tests. It also builds the web service clients and menus those tests need. The query
 * members answer false, empty or a blank page, and most actions do nothing; StartNewBatch instead
 * counts its calls so a test can check the view asked for a new batch. Client rebuilds the
 * configured binding for SOAP 1.2. TermsAccepted builds on Client and signs a user in.
 * TestSettings backs the view's settings with defaults that are never written out.
 */
using System;
using System.Configuration;
using System.ServiceModel.Channels;
using System.Windows.Forms;
using KeyingToolUtilities;
using KeyingToolUtilities.SelnorixService;

/// <summary>
/// What the tests put in MainForm.Instance in place of the program's main window: the settings
/// the select-batch view reads and the web service client (null when the test runs offline).
/// </summary>
public class MainWindowDouble : IMainForm
{
    public MainWindowDouble(SelnorixWebServiceClient server = null)
    {
        Server = server;
    }

    /// <summary>
    /// The property is initialised once for each double, so every read returns the same settings
    /// object, and values a test sets stay for that instance.
    /// </summary>
    public ApplicationSettingsBase AppSettings { get; } = new TestSettings();
    public SelnorixWebServiceClient Server { get; }
    public string StagingUrl => string.Empty;
    public string ViewMessage { get; set; } = string.Empty;

    /// <summary>
    /// With no batch loaded, every type is reported as having entry fields and both document moves
    /// are refused.
    /// </summary>
    public bool IsBatchLoaded() => false;
    public bool DocTypeHasNoEntryFields(string docType) => false;
    public bool RequestNextDocument() => false;
    public bool RequestPreviousDocument() => false;
    public int BatchesStarted { get; private set; }
    /// <summary>
    /// This is the only action with an effect: tests read BatchesStarted to see whether the view
    /// started a batch.
    /// </summary>
    public void StartNewBatch() { BatchesStarted++; }
    public void HandleDuplicate() { }
    public void HandleProjectClose(bool forced) { }
    public void ResetAppTitle() { }
    public void SetHelpKeyword(string keyword) { }
    public void GetProjectAnswers(string prjId) { }
    public string GetLaunchLinkURL(string linkName) => "about:blank";
    public void LaunchLinkURL(string linkName) { }
    public void ViewOnlineHelp() { }
    public void ViewOnlineGuidelines() { }
    public void ViewOnlineTutorial() { }
    public void ViewGettingStartedGuide() { }

    /// <summary>Where the stand-in keeps what the client sent (start-standin.sh's default).</summary>
    public static readonly string StandInOutput = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".local/share/selnorix-standin");

    /// <summary>The web service client as MainForm.GenerateSelnorixService makes it.</summary>
    public static SelnorixWebServiceClient Client(string address = null)
    {
        // The client is built from the endpoint configuration named "SelnorixAmazon"; a given
        // address replaces the configured one.
        var server = address == null ? new SelnorixWebServiceClient("SelnorixAmazon") : new SelnorixWebServiceClient("SelnorixAmazon", address);
        // CreateBindingElements returns a new collection each time, so changing the encoder here
        // would not affect the original binding. That is why the edited elements are wrapped in a
        // CustomBinding and assigned back.
        BindingElementCollection elements = server.Endpoint.Binding.CreateBindingElements();
        elements.Find<MessageEncodingBindingElement>().MessageVersion = MessageVersion.Soap12;
        server.Endpoint.Binding = new CustomBinding(elements);
        server.Endpoint.Behaviors.Add(new CallsOffUIContext());
        return server;
    }

    /// <summary>A client signed in as user, who accepted the terms (with a country) before.</summary>
    public static SelnorixWebServiceClient TermsAccepted(string user)
    {
        SelnorixWebServiceClient server = Client();
        // The credentials are set before the call so that the terms acceptance is sent as this
        // user. The source type goes over the wire as its int value.
        server.ClientCredentials.UserName.UserName = user;
        server.ClientCredentials.UserName.Password = "secret";
        server.SetTCAcceptedDate3((int)SourceType.GenealogySociety, "Rydaholm", "SE");
        return server;
    }

    /// <summary>The menu items the sign-in and sign-out update, named as in the main window.</summary>
    public static AutoStateMenuStrip Menu()
    {
        var menu = new AutoStateMenuStrip();
        // Sign-in code finds these items by Name, so the strings must match the main window's. The
        // item kinds, a menu item and a label, match it too.
        menu.Items.Add(new ToolStripMenuItem { Name = "logoutMenuItem2" });
        menu.Items.Add(new ToolStripLabel { Name = "logoutWelcome" });
        return menu;
    }

    /// <summary>The settings the view reads; kept in memory only.</summary>
    public class TestSettings : ApplicationSettingsBase
    {
        /// <summary>
        /// Each property reads and writes the base indexer under its own name. On first read
        /// DefaultSettingValue's text is converted to the property's type, so "" gives an empty
        /// string and "False" gives false.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")] public string UserName { get => (string)this["UserName"]; set => this["UserName"] = value; }
        [UserScopedSetting, DefaultSettingValue("")] public string Password { get => (string)this["Password"]; set => this["Password"] = value; }
        [UserScopedSetting, DefaultSettingValue("")] public string ApplicationLanguage { get => (string)this["ApplicationLanguage"]; set => this["ApplicationLanguage"] = value; }
        [UserScopedSetting, DefaultSettingValue("")] public string PartnerProjects { get => (string)this["PartnerProjects"]; set => this["PartnerProjects"] = value; }
        [UserScopedSetting, DefaultSettingValue("False")] public bool UseProjectLanguage { get => (bool)this["UseProjectLanguage"]; set => this["UseProjectLanguage"] = value; }
        [UserScopedSetting, DefaultSettingValue("False")] public bool MigrateProjectsFromOldVersion { get => (bool)this["MigrateProjectsFromOldVersion"]; set => this["MigrateProjectsFromOldVersion"] = value; }
        [UserScopedSetting, DefaultSettingValue("False")] public bool ShowAutoSubmitMessage { get => (bool)this["ShowAutoSubmitMessage"]; set => this["ShowAutoSubmitMessage"] = value; }
        /// <summary>
        /// Unlike the other flags, ShowActiveMsg starts out true.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("True")] public bool ShowActiveMsg { get => (bool)this["ShowActiveMsg"]; set => this["ShowActiveMsg"] = value; }

        /// <summary>
        /// Save writes nothing, so no user settings file is touched and values last only as long as
        /// the instance.
        /// </summary>
        public override void Save()
        {
        }
    }
}
