/*
 * Static helpers for the keying tool client: a lazily built stats web-service client used for
 * event logging, update checks and stats-folder lookup; URL settings saved on write; a
 * stored-procedure write of time entries; modal dialogs for symbols, duplicates, instructions and
 * upgrades; file utilities for copying trees, granting access and matching path case; and
 * UI-culture selection. All state is static and process-wide, including the cached service client,
 * the user identity sent with logged events and the cached language code. Instance must be
 * assigned before StatsServer, CreateWikiURL or DoDuplicateImageDialog run, as they dereference it
 * without a null check; GetUICulture tolerates a null Instance.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Net.Sockets;
using System.Security.AccessControl;
using System.Security.Principal;
using System.ServiceModel;
using System.Text;
using System.Web;
using System.Windows.Forms;
using System.ServiceModel.Channels;
using KeyingToolUtilities.SelnorixStatsService;
using KeyingToolUtilities.Properties;

namespace KeyingToolUtilities
{
    public static class MainForm
    {
        /// <summary>
        /// Built on the first read of StatsServer and then reused for the rest of the process;
        /// nothing here resets it, so a later StagingUrl change is not picked up.
        /// </summary>
        private static SelnorixStatsWebServiceClient s_StatsServer = null;


        /// <summary>
        /// Identity attached to each event sent by LogEventToStatsServerSilently and
        /// HandleWebException; empty until callers set UserId and UserName.
        /// </summary>
        private static Guid s_Guid = Guid.Empty;
        private static string s_userName = string.Empty;
        /// <summary>
        /// Exposed only through a getter that returns this same list, so callers fill and clear it
        /// in place.
        /// </summary>
        private static List<int> s_imageRotateValues = new List<int>();
        /// <summary>
        /// Culture code last returned by GetUICulture; a later call with the same code skips the
        /// lookup.
        /// </summary>
        private static string m_langCode = null;

        /// <summary>
        /// Set once a check finishes without an exception; after that, unforced CheckForUpdate
        /// calls do nothing.
        /// </summary>
        private static bool bUpdateCheckComplete = false;
        /// <summary>
        /// Target for symbol insertion, non-null only while ShowSymbolsDialog's modal dialog is
        /// open.
        /// </summary>
        private static Control _symbolsDialogOwner;
        public static string VendorNewsUrl
        {
            // Each read makes a synchronous service call; the result is not cached.
            get { return StatsServer.GetVendorNewsUrl(); }
        }

        public static string StatsUrl
        {
            get { return Properties.Settings.Default.SelnorixStatsServiceUrl; }
            // Writes through the settings indexer and saves at once, so the value survives a
            // restart.
            set { Properties.Settings.Default["SelnorixStatsServiceUrl"] = value; Properties.Settings.Default.Save(); }
        }

        public static string WsUrl
        {
            get { return Properties.Settings.Default.SelnorixServiceUrl; }
            set { Properties.Settings.Default["SelnorixServiceUrl"] = value; Properties.Settings.Default.Save(); }
        }

        /// <summary>
        /// Inserts one time-tracking row through the usp_AddTimeTrackerEntry stored procedure over
        /// the DeeDee connection string; the using blocks dispose connection and command, and any
        /// SQL error propagates to the caller.
        /// </summary>
        public static void AddTimeTrackerEntry(string projectId, string stepTypeId, int totalSeconds)
        {
            // Operator is recorded as domain\account of the Windows user running the process; Date
            // is local time, not UTC, and Note is sent as SQL NULL.
            string userName = Environment.UserDomainName + "\\" + Environment.UserName;
            DateTime logDate = DateTime.Now;

            using (SqlConnection conn = new SqlConnection(Settings.Default.DeeDee))
            {
                conn.Open();

                using (SqlCommand command = new SqlCommand("usp_AddTimeTrackerEntry", conn)
                {
                    CommandType = System.Data.CommandType.StoredProcedure
                ,
                    Parameters = {  new SqlParameter("@ProjectID",  projectId),
                                    new SqlParameter("@StepTypeID", stepTypeId),
                                    new SqlParameter("@Note",       System.Data.SqlTypes.SqlString.Null),
                                    new SqlParameter("@Operator",   userName),
                                    new SqlParameter("@Date",       logDate),
                                    new SqlParameter("@SecondsElapsed", totalSeconds)}
                })
                    command.ExecuteNonQuery();

                conn.Close();
            }
        }

        public static string UserName
        {
            get { return s_userName; }
            set { s_userName = value; }
        }

        public static Guid UserId
        {
            get { return s_Guid; }
            set { s_Guid = value; }
        }

        static private IMainForm s_Instance;

        public static IMainForm Instance
        {
            get { return s_Instance; }
            set { s_Instance = value; }
        }

        public static List<int> ImageRotateValues
        {
            get { return s_imageRotateValues; }
        }

        /// <summary>
        /// Starts an asynchronous log call and returns without waiting; an exception thrown while
        /// starting it is discarded, so logging cannot interrupt the caller.
        /// </summary>
        public static void LogEventToStatsServerSilently(string sEvent, string source, string token)
        {
            try
            {
                StatsServer.LogEventAsync(UserId, UserName, sEvent, source, token);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Creates the client on first use from the named endpoint configuration. When the main
        /// form supplies a staging base, the configured path is moved onto it: segments "/",
        /// "svc/", "stats.svc" join to "/svc/stats.svc", so base B becomes B + "/svc/stats.svc",
        /// and the first client is aborted and replaced. The HTTP transport is then swapped for
        /// HTTPS with keep-alive off, here at creation, before any call opens the channel.
        /// </summary>
        public static SelnorixStatsWebServiceClient StatsServer
        {
            get
            {
                if (s_StatsServer == null)
                {
                    s_StatsServer = new SelnorixStatsWebServiceClient("SelnorixStatsAmazon");
                    if (!string.IsNullOrEmpty(Instance.StagingUrl))
                    {
                        string urlPath = string.Join("", s_StatsServer.Endpoint.Address.Uri.Segments);
                        string updatedUrl = Instance.StagingUrl + urlPath;
                        s_StatsServer.Abort();
                        s_StatsServer.Close();
                        s_StatsServer = new SelnorixStatsWebServiceClient("SelnorixStatsAmazon", updatedUrl);
                    }

                    // Rebuilding from the binding's own elements keeps encoding and other
                    // settings, so only the transport changes.
                    BindingElementCollection bindingElements = s_StatsServer.Endpoint.Binding.CreateBindingElements();
                    bindingElements.Remove<HttpTransportBindingElement>();
                    bindingElements.Add(new HttpsTransportBindingElement { KeepAliveEnabled = false });
                    s_StatsServer.Endpoint.Binding = new CustomBinding(bindingElements);
                    s_StatsServer.Endpoint.Behaviors.Add(new CallsOffUIContext());
                }
                return s_StatsServer;
            }
        }

        /// <summary>
        /// Logs the full exception text (type, message and stack) synchronously, then shows the
        /// server-unavailable message whether or not logging worked.
        /// </summary>
        public static void HandleWebException(Exception ex)
        {
            try
            {
                StatsServer.LogEvent(UserId, UserName, ex.ToString(), "Client:HandleWebException", "4w4p70g");
            }
            //We don't care if it fails.  It cannot handle an exception which does not exist.
            catch
            {
            }

            MessageBox.Show(Resources.ServerUnavailable, Resources.UnableToConnect, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        /// <summary>
        /// If CheckInst is null the CreateInst form is shown modelessly and focus is handed back to
        /// owner; otherwise CreateInst is only made visible again, leaving focus where it is.
        /// </summary>
        public static void ShowHandwritingSample(Form owner)
        {
            if (frmHandwritingSample.CheckInst == null)
            {
                frmHandwritingSample.CreateInst.Show();
                owner.Focus();
            }
            else
            {
                frmHandwritingSample.CreateInst.Visible = true;
            }
        }

        /// <summary>
        /// Copies a batch's stats XML into the shared stats folder under a per-user name: with
        /// batchName "B1", userId "42" and projectId "P7", {batches path}\{batchId}\B1-stats.xml
        /// goes to {stats folder}\P7\B1_42-stats.xml, overwriting an earlier copy. username only
        /// locates the batch folder. The project folder is created even when there is no source
        /// file, and GetStatsFolder is a service call made twice.
        /// </summary>
        public static void CopyStats(String userId, String username, String projectId, Int64 batchId, String batchName)
        {
            string batchPath = String.Format(@"{0}\{1}", RenmeNix.clsOBTETORDirectories.BatchesPath(username, projectId), batchId);
            String user = userId;

            String OBTETORStatsFile = string.Format(@"{0}\{1}-stats.xml", batchPath, batchName);

            String statsFolder = string.Format(@"{0}\{1}", MainForm.StatsServer.GetStatsFolder(), projectId);
            String projStatsFile = string.Format(@"{0}\{1}\{2}_{3}-stats.xml", MainForm.StatsServer.GetStatsFolder(), projectId, batchName, user);

            //Creates Project folder in case it does not exist.
            if (!Directory.Exists(statsFolder))
            {
                Directory.CreateDirectory(statsFolder);
            }

            if (File.Exists(OBTETORStatsFile))
            {
                File.Copy(OBTETORStatsFile, projStatsFile, true);
            }
        }

        /// <summary>
        /// Display Symbols Dialog at location of text box
        /// </summary>
        /// <param name="owner"></param>
        public static void ShowSymbolsDialog(Control owner)
        {
            // Stored so the static InsertSymbol handler can reach the target; cleared after the
            // dialog closes so no stale control is kept.
            _symbolsDialogOwner = owner;
            using (SymbolsDialog dlg = new SymbolsDialog())
            {
                dlg.SetLocation(owner);
                dlg.InsertSymbol += SymbolsDialog_InsertSymbol;
                dlg.ShowDialog();
                dlg.InsertSymbol -= SymbolsDialog_InsertSymbol;
            }
            owner.Focus();
            _symbolsDialogOwner = null;
        }

        static void SymbolsDialog_InsertSymbol(object sender, EventArgs<string> e)
        {
            // Only TextBox owners receive the symbol, which replaces the current selection or goes
            // in at the caret; for any other control it is dropped. The is test also rules out
            // null.
            if (_symbolsDialogOwner != null && _symbolsDialogOwner is TextBox)
            {
                ((TextBox)_symbolsDialogOwner).SelectedText = e.Data;
            }
        }

        public static void DoDuplicateImageDialog()
        {
            // Cancel (Button2) is the default, so pressing Enter does not call HandleDuplicate;
            // only an explicit OK does.
            var result = MessageBox.Show(Resources.Duplicate, Resources.Information, MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2);
            if (result == DialogResult.OK)
            {
                Instance.HandleDuplicate();
            }
        }

        /// <summary>
        /// Opens the URL through the shell's default handler; if that throws, asks whether to try
        /// IExplore.exe instead and shows the message of any error from that second attempt.
        /// </summary>
        public static void LaunchUrl(string url)
        {
            bool hadException = false;
            try
            {
                System.Diagnostics.Process.Start(url);
            }
            catch (Exception)
            {
                hadException = true;
            }

            if (hadException)
            {
                try
                {
                    var answer = MessageBox.Show(Resources.NoDefaultBrowserMessage
                                         , Resources.NoDefaultBrowserTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (answer == DialogResult.Yes)
                    {
                        System.Diagnostics.Process.Start("IExplore.exe", url);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Shows the project's instructions HTML and afterwards writes a per-user text marker; when
        /// showAlways is false and the marker exists, nothing is shown. Both names come from the
        /// lowercased config path by replacing "config.xml": "C:\Proj\EN_7_config.xml" with user
        /// "jdoe" gives "c:\proj\en_7_jdoe.txt" and "c:\proj\en_7_instructions.html", and
        /// arbitration or review adds "Arb" to both. If that HTML is missing, the "\en_7_" prefix
        /// becomes "\7_" in both names.
        /// </summary>
        public static void LaunchProjectInstructions(string usernameClean, string projectID, string projectName, string configFileName, string languageCode, bool showAlways, bool isArbitration, bool isReview)
        {
            usernameClean = usernameClean.ToLower();
            configFileName = configFileName.ToLower();
            languageCode = languageCode.ToLower();

            string textFile = string.Empty;
            string htmlFile = string.Empty;

            if (isArbitration | isReview)
            {
                textFile = configFileName.Replace("config.xml", usernameClean) + "Arb.txt";
                htmlFile = configFileName.Replace("config.xml", "instructionsArb.html");
            }
            else
            {
                textFile = configFileName.Replace("config.xml", usernameClean) + ".txt";
                htmlFile = configFileName.Replace("config.xml", "instructions.html");
            }

            if (!File.Exists(PathOnDisk(htmlFile)))
            {
                textFile = textFile.Replace(string.Format(@"\{0}_{1}_", languageCode, projectID), string.Format(@"\{0}_", projectID));
                htmlFile = htmlFile.Replace(string.Format(@"\{0}_{1}_", languageCode, projectID), string.Format(@"\{0}_", projectID));
            }
            htmlFile = PathOnDisk(htmlFile);
            textFile = PathOnDisk(textFile);

            // If showAlways is false then the icon has been clicked and we always want to show.
            if (showAlways || !File.Exists(textFile))
            {
                if (File.Exists(htmlFile))
                {
                    using (KeyingToolUtilities.frmInstructions instructionsForm = new KeyingToolUtilities.frmInstructions(projectID, projectName, htmlFile, isArbitration, isReview))
                    {
                        instructionsForm.ShowDialog();
                        // The marker is written only for a non-empty user name; review without
                        // arbitration uses the Arb marker name with the keying text.
                        if (!string.IsNullOrEmpty(usernameClean))
                        {
                            if (isArbitration)
                            {
                                File.WriteAllText(textFile, "Arbitration instructions have been viewed.");
                            }
                            else
                            {
                                File.WriteAllText(textFile, "Keying instructions have been viewed.");
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A path that the program lowercased, with each part that stands on disk in other letter
        /// case named as it stands there. Windows' file names ignore case; other platforms' do not.
        /// </summary>
        public static string PathOnDisk(string path)
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                return path;
            string[] parts = path.Split('\\', '/');
            // parts[0] is the root, empty for an absolute path such as "/home/u/proj/a.txt", which
            // gives "/". Each later part becomes the first directory entry whose name matches it
            // ignoring case, as a full path; with no match, or under a folder that does not exist,
            // the part is appended as given. With a "Proj" folder on disk the example resolves to
            // "/home/u/Proj/a.txt".
            string found = parts[0] + Path.DirectorySeparatorChar;
            for (int i = 1; i < parts.Length; i++)
            {
                string onDisk = Directory.Exists(found) ? Array.Find(Directory.GetFileSystemEntries(found), entry => string.Equals(Path.GetFileName(entry), parts[i], StringComparison.OrdinalIgnoreCase)) : null;
                found = onDisk ?? Path.Combine(found, parts[i]);
            }
            return found;
        }

        public static void MakeFileWritable(string filename)
        {
            // Windows access rules open the file to everyone; other platforms have none.
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
                return;
            FileSecurity fileSecurity = File.GetAccessControl(filename);
            // The world SID is translated to its local account name and given full control; the
            // rule is added to the existing ones rather than replacing them.
            string account = (new SecurityIdentifier(WellKnownSidType.WorldSid, null).Translate(typeof(NTAccount)) as NTAccount).ToString();
            fileSecurity.AddAccessRule(new FileSystemAccessRule(account, FileSystemRights.FullControl, AccessControlType.Allow));
            File.SetAccessControl(filename, fileSecurity);
        }

        /// <summary>
        /// Chooses the culture in this order: the appLang argument, the ApplicationLanguage
        /// setting, the installed UI language when a folder of that two-letter name holding
        /// KeyingTool.resources.dll sits beside the executable (that choice is saved to settings),
        /// otherwise "en". The lookup is skipped when appLang equals the cached code, and any
        /// exception in it falls back to "en".
        /// </summary>
        public static CultureInfo GetUICulture(string appLang)
        {
            if (String.IsNullOrEmpty(m_langCode) || !m_langCode.Equals(appLang))
            {
                try
                {
                    if (String.IsNullOrEmpty(appLang))
                    {
                        if ( Instance != null )
                        {
                            appLang = (string) Instance.AppSettings["ApplicationLanguage"];
                        }
                    }
                    if (String.IsNullOrEmpty(appLang))
                    {
                        appLang = "en";
                        string sLang = CultureInfo.InstalledUICulture.TwoLetterISOLanguageName;
                        FileInfo fileInfo = new FileInfo(Application.ExecutablePath);
                        foreach (DirectoryInfo subDir in fileInfo.Directory.GetDirectories())
                        {
                            if ( subDir.Name.Equals(sLang, StringComparison.InvariantCultureIgnoreCase) && File.Exists(subDir.FullName + "\\KeyingTool.resources.dll"))
                            {
                                appLang = sLang;
                                if ( Instance != null )
                                {
                                    Instance.AppSettings["ApplicationLanguage"] = appLang;
                                    Instance.AppSettings.Save();
                                }
                                break;
                            }
                        }
                    }
                }
                catch
                {
                    appLang = "en";
                    //unable to retrieve from settings.
                }
            }

            m_langCode = appLang;

            return new CultureInfo(m_langCode);
        }

        /// <summary>
        /// Recursively copies source into target, creating folders as needed and overwriting
        /// same-named files; target files with other names are left alone.
        /// </summary>
        public static void CopyAll(DirectoryInfo source, DirectoryInfo target)
        {
            if (!Directory.Exists(target.FullName))
            {
                Directory.CreateDirectory(target.FullName);
            }

            // Copy each file into the new directory.
            foreach (FileInfo fi in source.GetFiles())
            {
                try
                {
                    fi.CopyTo(Path.Combine(target.ToString(), fi.Name), true);
                }
                catch (IOException )
                {
                    // On an IOException the file is copied byte by byte through a stream opened
                    // with FileShare.ReadWrite, which can read a file that another handle holds
                    // open for writing; errors here propagate.
                    FileStream fs1 = new FileStream(fi.FullName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                    FileStream fs2 = new FileStream(Path.Combine(target.ToString(), fi.Name), FileMode.Create);
                    int read;
                    while ((read = fs1.ReadByte()) != -1)
                    {
                        fs2.WriteByte((byte) read);
                    }

                    fs1.Close();
                    fs1.Dispose();
                    fs2.Close();
                    fs2.Dispose();
                }
            }

            // Copy each subdirectory using recursion.
            foreach (DirectoryInfo diSourceSubDir in source.GetDirectories())
            {
                // CreateSubdirectory returns the folder if it already exists, so a repeated copy
                // merges into it.
                DirectoryInfo nextTargetSubDir =
                            target.CreateSubdirectory(diSourceSubDir.Name);
                CopyAll(diSourceSubDir, nextTargetSubDir);
            }
        }

        /// <summary>
        /// Opening markup for help snippets, UTF-8 with small margins and a pale yellow background;
        /// GetEndTag supplies the matching close.
        /// </summary>
        public static string GetBeginTag()
        {
            return ("<meta http-equiv=\"Content-Type\" content=\"text/html; charset=UTF-8\"/>" +
                "<html><body leftmargin =\"5\" topmargin=\"5\" marginwidth=\"0\" " +
                "marginheight=\"0\" " +
                "style=\"font-family:Microsoft Sans Serif;font-size:9.5pt;background-color:#ffffe1\">");
        }

        public static string GetEndTag()
        {
            return "</body></html>";
        }

        /// <summary>
        /// The WikiURLLive base has any {0} placeholder filled with an empty string, then the
        /// project name follows with spaces turned into underscores and URL-encoded, then an
        /// optional fragment from docName with underscores but no encoding: "My Proj" and "Step 2"
        /// give base + "My_Proj#Step_2". With a null base the result starts with the encoded name.
        /// </summary>
        public static string CreateWikiURL(string projectName, string docName, string langCode)
        {
            StringBuilder sb = new StringBuilder();

            string sWikiURL = Instance.GetLaunchLinkURL("WikiURLLive");
            if (sWikiURL != null)
            {
                sb.Append(string.Format(sWikiURL, string.Empty));
            }

            projectName = projectName.Replace(" ", "_");


            sb.Append(System.Web.HttpUtility.UrlEncode(projectName));

            if (!string.IsNullOrEmpty(docName))
            {
                docName = docName.Replace(" ", "_");

                sb.Append(string.Format("#{0}", docName));
            }

            return sb.ToString();
        }

        /// <summary>
        /// Wraps the link text in an anchor, optionally preceded by the sample image and followed
        /// by the open-link image; image sources are absolute paths into the executable's folder,
        /// built from file names in settings.
        /// </summary>
        public static string CreateHelpHtml(string linkUrl, string linkText, bool includeSampleImage, bool includeOpenLinkImage)
        {
            string sampleImg = string.Empty;
            string posnImg = string.Empty;

            string appPath = new FileInfo(Application.ExecutablePath).Directory.FullName;

            if (includeSampleImage)
            {
                string imgPath = appPath + Path.DirectorySeparatorChar + Settings.Default.HelpSampleImageFilename;
                sampleImg = string.Format(@"<img src=""{0}"" border=""0"" />", imgPath);
            }
            if (includeOpenLinkImage)
            {
                string imgPath = appPath + Path.DirectorySeparatorChar + Settings.Default.HelpLinkImageFilename;

                posnImg = string.Format(@"<img src=""{0}"" border=""0"" />", imgPath);
            }

            return string.Format(@"<p><a href=""{0}""> {1} {2} {3} </a>", linkUrl, sampleImg, linkText, posnImg);
        }

        /// <summary>
        /// Returns true when the caller should stop: the installer was launched, or a required
        /// upgrade was declined. It returns false when no update is needed, an optional one was
        /// declined, the check was already done and not forced, or anything threw, such as an
        /// unreachable service or an unparsable version; a thrown check leaves bUpdateCheckComplete
        /// false, so the next call retries.
        /// </summary>
        public static bool CheckForUpdate(bool forced, bool bShowUpdateToDateMessage)
        {
            bool launchingUpdatedInstaller = false;
            try
            {
                if (forced || !bUpdateCheckComplete)
                {
                    WaitHandler.ShowForm(Resources.Install_CheckingForUpdates);
                    // Get the Software's Version
                    Version installedVersion = new Version(Assembly.GetEntryAssembly().GetName().Version.ToString());
                    Version latestStatsServerVersion = new Version(StatsServer.GetVersion());
                    Version requiredVersion = new Version(StatsServer.GetRequiredVersion());
                    bool newerIsAvailable = installedVersion < latestStatsServerVersion;
                    bool MustUpgrade = installedVersion < requiredVersion;

                    // Hidden before any message box so the wait form does not cover the prompt;
                    // the finally block hides it if a call above throws first.
                    WaitHandler.HideForm();
                    if (newerIsAvailable || MustUpgrade)
                    {
                        DialogResult result = DialogResult.No;
                        string title = Resources.Install_UpgradeTitle;
                        string content = Resources.Install_UpgradeMessage_NoOpenBatch;
                        if (Instance != null && Instance.IsBatchLoaded())
                        {
                            content = Resources.Install_UpgradeMessage_OpenBatch;
                        }

                        content = content.Replace("[RTN]", "\n");
                        content += string.Format("\n\n{0}\t{1}\n{2}\t{3}", Resources.VersionLocal, installedVersion.ToString(), Resources.VersionNetwork, latestStatsServerVersion.ToString());

                        if (MustUpgrade)
                        {
                            title = Resources.Install_UpgradeTitleRequired;
                            content += string.Format("\n\n{0}\n\n{1}\t{2}", Resources.Install_UpgradeMessage_RequiredUpdate, Resources.VersionRequired, requiredVersion.ToString());
                        }

                        result = MessageBox.Show(content, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (DialogResult.Yes == result)
                        {
                            if (Instance != null && Instance.IsBatchLoaded()) //close current batch if opened
                            {
                                Instance.HandleProjectClose(true);
                            }

                            string url = string.Empty;
                            // Lowercased so the "keyingtool.msi" test ignores case; a match is
                            // pointed at setup.exe in the same place.
                            url = StatsServer.GetLiveUpdateUrl().ToLower();
                            if (url.Contains("keyingtool.msi"))
                            {
                                url = url.Replace("keyingtool.msi", "setup.exe");
                            }
                            LaunchUrl(url);
                            launchingUpdatedInstaller = true;
                        }
                        else if (MustUpgrade)
                        {
                            MessageBox.Show(Resources.Install_UpgradeMessage_Cancel, Resources.Install_UpgradeTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            launchingUpdatedInstaller = true;
                        }
                        else if (newerIsAvailable)
                        {
                            MessageBox.Show(Resources.Install_UpgradeMessage_Cancel2, Resources.Install_UpgradeTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            launchingUpdatedInstaller = false;
                        }
                    }
                    else if (bShowUpdateToDateMessage)
                    {
                        MessageBox.Show(Resources.Install_UpgradeMessage_NoUpdates, Resources.Install_UpgradeTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                    bUpdateCheckComplete = true;
                }
            }
            catch (Exception)
            {
                //unable to connect to web service, so allow to continue
            }
            finally
            {
                WaitHandler.HideForm();
            }

            return launchingUpdatedInstaller;
        }

        public static string AppDataPathRoot
        {
            get
            { 
                // Machine-wide application data folder plus the company-named subfolder, joined
                // with a backslash on every platform.
                string result = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData);
                return string.Format(@"{0}\{1}", result, CompanyName);
            }
        }

        public static string CompanyName
        {
            get
            {
                return "Sample Vendor";
            }
        }
    }
}
