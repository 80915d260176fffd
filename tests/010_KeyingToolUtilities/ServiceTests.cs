/*
 * Calls the generated SOAP clients over the network to check sign-in and user ids, terms
 * acceptance, a dictionary download opened with the key and IV the server gives, the stats
 * service's link URLs, and the failure of an unreachable address. Each test signs in under a
 * freshly made user name, so per-user state on the service, such as accepted terms, starts empty.
 * The web service client comes from MainWindowDouble.Client; the stats client comes from
 * KeyingToolUtilities.MainForm.StatsServer, which needs MainForm.Instance to be set first.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using KeyingToolUtilities;
using KeyingToolUtilities.SelnorixService;
using Stats = KeyingToolUtilities.SelnorixStatsService;
using Xunit;

/// <summary>
/// The web service proxies against the running stand-in (stubs/start-standin.sh), through the
/// endpoints of the test configuration (tests/app.config, as the program's app.config).
/// </summary>
public class ServiceTests
{
    /// <summary>
    /// A web service client as MainForm.GenerateSelnorixService makes it: the configured
    /// endpoint switched to SOAP 1.2, signed in the way frmLogin.OnlineLogin sets the credentials.
    /// </summary>
    static SelnorixWebServiceClient SignIn(string user, string password, string address = null)
    {
        SelnorixWebServiceClient server = MainWindowDouble.Client(address);
        // The credentials are set before any call is made; a WCF client fixes its credentials when
        // its channel opens on the first call.
        server.ClientCredentials.UserName.UserName = user;
        server.ClientCredentials.UserName.Password = password;
        return server;
    }

    static string NewUser()
    {
        // "kt" plus the first 12 hex digits of a new GUID gives a 14-character name that no
        // earlier run has used.
        return "kt" + Guid.NewGuid().ToString("N").Substring(0, 12);
    }

    [Fact]
    public void SignInNeedsAPasswordAndKeepsTheUsersId()
    {
        string user = NewUser();

        Guid id = SignIn(user, "secret").GetUserGuid();
        int roleEntry;
        Assert.Equal(batchRole.keyer, SignIn(user, "secret").GetUserRole(out roleEntry));

        Assert.NotEqual(Guid.Empty, id);
        // A different non-empty password returns the same GUID, so the id follows the user name;
        // only an empty password is refused.
        Assert.Equal(id, SignIn(user, "other").GetUserGuid());
        Assert.NotEqual(id, SignIn(NewUser(), "secret").GetUserGuid());
        Assert.ThrowsAny<Exception>(() => SignIn(user, string.Empty).GetUserGuid());
    }

    [Fact]
    public void TermsAreAcceptedOnceWithTheCountry()
    {
        SelnorixWebServiceClient server = SignIn(NewUser(), "secret");
        int entry;

        // A user who has just been created has not accepted the terms and has an empty country
        // code.
        Assert.False(server.TCAccepted(out entry));
        Assert.Equal(string.Empty, server.GetCountryCode(out entry));

        // Returns 0 on success; the next three asserts read back the acceptance, the "SE" country
        // and the date.
        Assert.Equal(0, server.SetTCAcceptedDate3((int)SourceType.GenealogySociety, "Rydaholm", "SE"));

        Assert.True(server.TCAccepted(out entry));
        Assert.Equal("SE", server.GetCountryCode(out entry));
        // Only the date part is compared; .Value throws if no date was stored.
        Assert.Equal(DateTime.Today, server.GetTCAcceptedDate(out entry).Value.Date);
    }

    [Fact]
    public void DownloadedDictionaryOpensWithTheSignedInUsersKey()
    {
        SelnorixWebServiceClient server = SignIn(NewUser(), "secret");
        string dir = Path.Combine(Path.GetTempPath(), "kt-dict-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        int errCode;
        // The file is written under the dictionary's name, which is how the Validator finds it in
        // DictionaryPath.
        File.WriteAllBytes(Path.Combine(dir, "Surnames.dic"), server.DownloadDictionary("Surnames", "3", out errCode));

        // The key and IV come from the same signed-in client, so the file is decrypted with this
        // user's key.
        var validator = new Validator { DictionaryPath = dir, PrivateKey = server.GetSymKey(), CryptoInitVector = server.GetInitVector() };

        Assert.Equal(0, errCode);
        Assert.True(validator.IsInDictionary("Persson", "Surnames"));
        Assert.False(validator.IsInDictionary("Brown", "Surnames"));
    }

    [Fact]
    public void StatsServiceGivesTheLinkUrlsOverHttps()
    {
        // Instance is static and shared with other tests, so a minimal window is set only if
        // nothing has set one yet.
        if (KeyingToolUtilities.MainForm.Instance == null)
        {
            KeyingToolUtilities.MainForm.Instance = new Window();
        }

        // .Result blocks the test thread until the asynchronous call completes.
        Stats.GetKeyingToolLinkURLsResponse response = KeyingToolUtilities.MainForm.StatsServer.GetKeyingToolLinkURLsAsync().Result;

        // Single fails unless exactly one link has this name.
        Stats.linkURLInfo terms = response.Body.GetKeyingToolLinkURLsResult.Single(l => l.linkName == "LinkTermConditions");
        Assert.StartsWith("https://", KeyingToolUtilities.MainForm.StatsServer.Endpoint.Address.Uri.AbsoluteUri);
        Assert.EndsWith("/en/terms.html", terms.linkURLEnglish);
        Assert.EndsWith("/sv/terms.html", terms.linkURLSwedish);
    }

    [Fact]
    public void UnreachableServiceIsOfflineAndItsCallsFail()
    {
        // A host under the reserved .invalid domain never resolves, so every connection attempt
        // fails.
        const string address = "http://selnorix.invalid:18731/svc/Selnorix.svc";

        Assert.False(ConnectionDetector.CanGoOnline(address, 443, 2));
        // A configured endpoint does report online, so the check is not simply false for every
        // address.
        Assert.True(ConnectionDetector.CanGoOnline(new SelnorixWebServiceClient("SelnorixAmazon").Endpoint.Address.Uri.AbsoluteUri, 443, 2));
        // A CommunicationException is what frmLogin.OnlineLogin turns into its "web service" ApplicationException.
        Assert.IsAssignableFrom<CommunicationException>(Record.Exception(() => SignIn(NewUser(), "secret", address).GetUserGuid()));
    }

    /// <summary>The main window as far as MainForm.StatsServer asks for it: no staging address.</summary>
    class Window : IMainForm
    {
        /// <summary>
        /// Apart from StagingUrl and the ViewMessage property, every member returns false or null
        /// or does nothing.
        /// </summary>
        public ApplicationSettingsBase AppSettings => null;
        public SelnorixWebServiceClient Server => null;
        public string StagingUrl => string.Empty;
        public string ViewMessage { get; set; }
        public bool IsBatchLoaded() => false;
        public bool DocTypeHasNoEntryFields(string docType) => false;
        public bool RequestNextDocument() => false;
        public bool RequestPreviousDocument() => false;
        public void StartNewBatch() { }
        public void HandleDuplicate() { }
        public void HandleProjectClose(bool forced) { }
        public void ResetAppTitle() { }
        public void SetHelpKeyword(string keyword) { }
        public void GetProjectAnswers(string prjId) { }
        public string GetLaunchLinkURL(string linkName) => null;
        public void LaunchLinkURL(string linkName) { }
        public void ViewOnlineHelp() { }
        public void ViewOnlineGuidelines() { }
        public void ViewOnlineTutorial() { }
        public void ViewGettingStartedGuide() { }
    }
}
