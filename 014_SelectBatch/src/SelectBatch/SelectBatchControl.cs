/*
 * Runs the batch-selection view. It hosts the BatchList as the top panel and, below it, a tab
 * control with a news browser, a survey-results list and a voting tab that is kept removed, plus a
 * statistics browser on the right. LoadForm drives each visit to the view: it logs the user in
 * when no username is known, creates the SurveyResultsManager when online, clears orphan batches
 * from each project catalog, reloads news, statistics and the batch list, then submits, rejects or
 * closes any batch still loaded. BatchList events return through the m_batchList_* handlers, which
 * log, set ViewMessage and NextStep, and raise workflow or save requests. Statistics come from
 * MainForm.StatsServer, are serialized as Stats XML and turned into stats.html with an XSLT;
 * offline news is built the same way from News.
 */
using CefSharp;
using KTDataManager;
using KeyingTool.Shared.Logger;
using KeyingToolUtilities;
using KeyingToolUtilities.SelnorixStatsService;
using Newtonsoft.Json;
using RenmeNix;
using SelectBatch.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Net;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Web;
using System.Windows.Forms;
using System.Windows.Interop;
using System.Xml.Serialization;
using System.Xml.Xsl;
using Interfaces;
using ObvaLio;

using Application = System.Windows.Forms.Application;
using Control = System.Windows.Forms.Control;
using DialogResult = System.Windows.Forms.DialogResult;
using ListView = System.Windows.Forms.ListView;
using ColumnHeader = System.Windows.Forms.ColumnHeader;

using KDM = KTDataManager;

namespace SelectBatch
{
    /// <summary>
    /// Control for selecting KTBatches
    /// </summary>
    public class SelectBatchControl : PreviousNextControl, IViewControl
    {
        /// <summary>
        /// Created in the constructor and exposed as TopPanelControl; login, logout, suspend,
        /// close, save and list refreshes are all delegated to it.
        /// </summary>
        private BatchList m_batchList;
        /// <summary>
        /// Shared with m_batchList through the Batch setter. LogoutUser, LoadForm,
        /// NotifyViewClosing and NotifyNeedsReload read IsBatchLoaded on it without a null check,
        /// so Batch must be assigned before any of them runs.
        /// </summary>
        private BatchInfo m_Batch;
        /// <summary>
        /// Set to true by CloseBatch and LogoutUser. LoadForm also sets it to true right before
        /// testing it, so its reload block runs on every LoadForm that is not cancelled, and it is
        /// cleared once that block finishes.
        /// </summary>
        private bool m_bNeedsReload = true;
        /// <summary>
        /// Together with the next two fields, these are only stored here; each setter also passes
        /// the value on to m_batchList.
        /// </summary>
        private DataManager m_BatchData;
        private DataManager m_BatchDataA;
        private DataManager m_BatchDataB;
        /// <summary>
        /// Forwarded to m_batchList by the ConfigData setter, like the data managers above.
        /// </summary>
        private JalraBex.ConfigManager m_ConfigData;
        private frmOptions m_optionsForm;
        private AutoStateMenuStrip m_mainMenu;
        /// <summary>
        /// One-shot flag. RefreshNews sets it just before it assigns webNews.Url, and
        /// webNews_Navigating clears it on the next navigation, letting that one page load in the
        /// control instead of being sent to an external browser.
        /// </summary>
        private bool m_bInitNews = false;
        private ToolStripStatusLabel m_statusMessage;
        private ImageViewerControl m_imageViewer;
        /// <summary>
        /// Filled by LoginUser when login is cancelled or every attempt fails, so the caller can
        /// show why loading stopped.
        /// </summary>
        private string m_cancelMessage = string.Empty;
        

        private bool _disableRefreshStats;
        private ContextMenu _surveyItemContextMenu;
        private MenuItem _openSurveyDetails;
        private MenuItem _deleteSurvey;
        /// <summary>
        /// Created only in LoadForm, after a successful login while online. It stays null if that
        /// did not happen or if construction threw a WebException, which is why NotifyViewClosing
        /// calls it with ?. .
        /// </summary>
        private SurveyResultsManager _surveyManager;
        /// <summary>
        /// Backing field for PreviousNotifiedIcon. It holds the taskbar badge that is currently
        /// shown, so the setter can dispose of it when a new badge replaces it.
        /// </summary>
        private Icon _previousNotifiedIcon;

        /// <summary>
        /// Initiates the control
        /// </summary>
        public SelectBatchControl()
        {
            // Must come first: every designer field used below (webNews, webStats, imageList,
            // tabControl and the tab pages) is created inside InitializeComponent.
            InitializeComponent();

            // The batch list is built in code rather than by the designer. It starts hidden and
            // knows this view through ParentView.
            m_batchList = new BatchList();
            m_batchList.Dock = DockStyle.Fill;
            m_batchList.Visible = false;
            m_batchList.ParentView = this;

            // These four subscriptions are the only route by which batch-list actions reach this
            // view; each handler turns one of them into logging, a save request or a workflow
            // request.
            m_batchList.BatchLoaded += new EventHandler<EventArgs>(m_batchList_BatchLoaded);
            m_batchList.BatchSuspended += new EventHandler<EventArgs>(m_batchList_BatchSuspended);
            m_batchList.BatchClosed += new EventHandler<EventArgs>(m_batchList_BatchClosed);
            m_batchList.BatchSave += new EventHandler<EventArgs>(m_batchList_BatchSave);

            // The news page can be an external site, while stats is always the local stats.html
            // written by WriteStatsHTML, so each browser gets the matching scrollbar handler.
            webNews.DocumentCompleted += WebBrowserUtilities.AutoHideScrollbarsBrowserExternalPageOnDocumentCompleted;

            webStats.DocumentCompleted += WebBrowserUtilities.AutoHideScrollbarsBrowserLocalPageOnDocumentCompleted;

            // Setup the tab images
            imageList.Images.Add(Resources.WebDocument);
            // The images are added in order, so WebDocument is index 0 and Checkmark is index 1;
            // tpNews below uses index 0.
            imageList.Images.Add(Resources.Checkmark);
            tabControl.ImageList = imageList;

            // Set the tab page text
            tpNews.Text = Resources.News_Tab;
            tpSurveyResults.Text = Resources.Survey_Tab;
            
            // Set the images
            tpNews.ImageIndex = 0;

            // The voting page is added by the designer but removed here, and RefreshVotingTab
            // removes it again after every online check.
            if (tabControl.TabPages.Contains(tpVoting))
            {
                tabControl.TabPages.Remove(tpVoting);
            }
            
            // Lets Default_PropertyChanged warn the user when UseProjectLanguage changes while a
            // batch is open.
            KeyingToolUtilities.MainForm.Instance.AppSettings.PropertyChanged += Default_PropertyChanged;

            // Columns and their sorter must exist before any feedback is loaded, because
            // LoadSurveyResultsToList adds subitems in column order.
            CreateColumns();
            InitSurveyItemContextMenu();

            // The survey list starts in the waiting state. SurveyManagerOnFinishFeedbackListUpdate
            // or SurveyManagerOnLogoutRequested switches it back.
            Wait(waitControl, surveyResultsListView, true);
        }

        /// <summary>
        /// Builds the right-click menu for survey items. Open and Delete both act on the first
        /// selected item, which carries its FeedbackDTO in Tag.
        /// </summary>
        private void InitSurveyItemContextMenu()
        {
            _surveyItemContextMenu = new ContextMenu();
            _openSurveyDetails = new MenuItem(Resources.Open);
            _deleteSurvey = new MenuItem(Resources.Delete);
            _openSurveyDetails.Click += OpenSurveyDetailsOnClick;
            _deleteSurvey.Click += DeleteSurveyOnClick;
            _surveyItemContextMenu.MenuItems.Add(_openSurveyDetails);
            _surveyItemContextMenu.MenuItems.Add(_deleteSurvey);
        }

        /// <summary>
        /// An async void event handler. surveyResultsListView has MultiSelect off, so index 0 is
        /// the single selected item, and its Tag is the FeedbackDTO set in LoadSurveyResultsToList.
        /// </summary>
        private async void DeleteSurveyOnClick(object sender, EventArgs eventArgs)
        {
            if (surveyResultsListView.SelectedItems.Count > 0)
            {
                ListViewItem selectedItem = surveyResultsListView.SelectedItems[0];
                await _surveyManager.DeleteSurveyAsync(selectedItem.Tag as FeedbackDTO);
            }
        }

        /// <summary>
        /// Shared by the context menu and by a double-click; it does nothing when no item is
        /// selected.
        /// </summary>
        private void OpenSurveyDetailsOnClick(object sender, EventArgs eventArgs)
        {
            if(surveyResultsListView.SelectedItems.Count > 0)
            {
                // The main form's handle is needed so the WPF details window can be owned by the
                // WinForms window.
                Form parenForm = (Form)(MainForm.Instance);
                ListViewItem selectedItem = surveyResultsListView.SelectedItems[0];
                FeedbackDetailsWindow detailsWindow = new FeedbackDetailsWindow(selectedItem.Tag as FeedbackDTO,_surveyManager);
                // WindowInteropHelper.Owner makes the WPF window an owned window of the main form,
                // so it stays in front of the main form while it is open.
                WindowInteropHelper windowInteropHelper = new WindowInteropHelper(detailsWindow)
                {
                    Owner = parenForm.Handle
                };
                // ShowDialog blocks until the user closes the window, so the Close call and the
                // font change below run only afterwards.
                detailsWindow.ShowDialog();
                detailsWindow.Close();

                // Opening an item counts as reading it: this replaces the bold font that
                // LoadSurveyResultsToList gives to unread feedback.
                selectedItem.Font = new Font(
                    selectedItem.Font.FontFamily,
                    selectedItem.Font.Size,
                    FontStyle.Regular
                );
            }

        }

        /// <summary>
        /// Determines whether a mouse button was clicked on an item;
        /// </summary>
        private bool CheckFeedbackItemMouseClick(MouseEventArgs e, MouseButtons clickButton)
        {
            // Any other button returns false without hit-testing.
            if (e.Button != clickButton)
            {
                return false;
            }

            // The hit test rejects clicks on empty space in the list, so the menu and the details
            // window only open for a real item.
            ListViewHitTestInfo info = surveyResultsListView.HitTest(e.X, e.Y);
            return info.Item != null;
        }
        
        private void SurveyResultsListViewOnMouseClick(object sender, MouseEventArgs e)
        {
            if (!CheckFeedbackItemMouseClick(e, MouseButtons.Right))
            {
                return;
            }

            // e.Location is relative to the list, but the menu is shown relative to this control,
            // so the list's own Location is added as an offset.
            Point location = e.Location;
            location.Offset(surveyResultsListView.Location);
            _surveyItemContextMenu.Show(this, location);
        }

        private void SurveyResultsListViewOnMouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (!CheckFeedbackItemMouseClick(e, MouseButtons.Left))
            {
                return;
            }
            // A double-click uses the same path as the Open menu item.
            OpenSurveyDetailsOnClick(sender,EventArgs.Empty);
        }
        
        /// <summary>
        /// Sizes every column except the last to its header text, then sets the last column's width
        /// to -2, which in WinForms stretches it over the remaining width. With the five columns
        /// from CreateColumns, indexes 0 to 3 are sized to their headers and index 4 fills the
        /// rest.
        /// </summary>
        private void ResizeColumnHeaders()
        {
            // With no columns, Columns.Count - 1 would be -1 and the indexer below would throw.
            if(surveyResultsListView.Columns.Count == 0)
            {
                return;
            }
            
            // BeginUpdate and EndUpdate bracket the resizing so the list repaints once.
            surveyResultsListView.BeginUpdate();
            for (int index = 0; index < surveyResultsListView.Columns.Count - 1; index++)
            {
                surveyResultsListView.AutoResizeColumn(index, ColumnHeaderAutoResizeStyle.HeaderSize);
            }
            surveyResultsListView.Columns[surveyResultsListView.Columns.Count - 1].Width = -2;
            surveyResultsListView.EndUpdate();
        }

        /// <summary>
        /// Replaces the whole list with one item per feedback. Subitems must be added in the order
        /// of CreateColumns (image set name, project, language, image count, review date), because
        /// the sorter and the headers rely on their positions.
        /// </summary>
        private void LoadSurveyResultsToList(List<FeedbackDTO> surveyResults)
        {
            surveyResultsListView.BeginUpdate();

            surveyResultsListView.Items.Clear();

            foreach (FeedbackDTO feedback in surveyResults)
            {
                ListViewItem listItem = new ListViewItem(feedback.ImageSetName);
                listItem.SubItems.Add(new ListViewItem.ListViewSubItem(listItem, feedback.ProjectName));
                listItem.SubItems.Add(new ListViewItem.ListViewSubItem(listItem, feedback.Language));
                listItem.SubItems.Add(new ListViewItem.ListViewSubItem(listItem, feedback.ImageCount.ToString()));
                // ReviewDate is a string. It is parsed with DateTime.Parse (which throws on text
                // it cannot read) and shown in the "dd MMMM yyyy" format; a null date leaves the
                // cell empty.
                listItem.SubItems.Add(
                        new ListViewItem.ListViewSubItem(
                            listItem,
                            feedback?.ReviewDate != null ? DateTime.Parse(feedback.ReviewDate).ToString("dd MMMM yyyy") : null)
                    );

                // The open and delete handlers read the DTO back from Tag, so this link must be
                // kept.
                listItem.Tag = feedback;

                // Unread feedback is shown in bold; OpenSurveyDetailsOnClick sets an item back to
                // regular once it has been opened.
                if (!feedback.CheckWasRead())
                {
                    listItem.Font = new Font(
                        listItem.Font.FontFamily,
                        listItem.Font.Size,
                        FontStyle.Bold
                    );
                }

                surveyResultsListView.Items.Add(listItem);
            }

            surveyResultsListView.EndUpdate();

        }

        /// <summary>
        /// Resizes the headers only while the survey tab is the selected tab, going through
        /// InvokeUIAction in case it is called off the UI thread.
        /// </summary>
        private void TpSurveyResultsOnTabIndexChanged(object sender, EventArgs eventArgs)
        {
            if (tabControl.SelectedTab == tpSurveyResults)
            {
                InvokeUIAction(ResizeColumnHeaders);
            }
        }
        /// <summary>
        /// Wired to the survey tab page's Resize event, so the last column keeps filling the width
        /// as the page changes size.
        /// </summary>
        private void OnResize(object sender, EventArgs eventArgs)
        {
            InvokeUIAction(ResizeColumnHeaders);
        }

        /// <summary>
        /// Guarded by the column count, so calling it again does not add duplicate columns or
        /// replace the sorter.
        /// </summary>
        private void CreateColumns()
        {
            if (surveyResultsListView.Columns.Count == 0)
            {
                ColumnHeader columnHeader = new ColumnHeader
                {
                    Text = Resources.ImageSetName
                };
                surveyResultsListView.Columns.Add(columnHeader);

                columnHeader = new ColumnHeader
                {
                    Text = Resources.Project
                };
                surveyResultsListView.Columns.Add(columnHeader);

                // The language column starts at zero width. ResizeColumnHeaders later sizes every
                // column but the last to its header, and this column is one of those.
                columnHeader = new ColumnHeader
                {
                    Text = Resources.Language,
                    Width = 0
                };
                surveyResultsListView.Columns.Add(columnHeader);

                columnHeader = new ColumnHeader
                {
                    Text = Resources.ImageCount,
                };
                surveyResultsListView.Columns.Add(columnHeader);

                columnHeader = new ColumnHeader
                {
                    Text = Resources.Review + " " + Resources.Date,
                };
                surveyResultsListView.Columns.Add(columnHeader);

                // Create the default sorter
                ListViewSorter sorter = new ListViewSorter
                {
                    SortColumn = 1,
                    SortOrder = SortOrder.Ascending
                };

                // Keys are column indexes. Only the review-date column is compared as a date;
                // image count is listed as a string column like the rest.
                sorter.ColumnSortTypes.Add(0, ColumnSortType.String);
                sorter.ColumnSortTypes.Add(1, ColumnSortType.String);
                sorter.ColumnSortTypes.Add(2, ColumnSortType.String);
                sorter.ColumnSortTypes.Add(3, ColumnSortType.String);
                sorter.ColumnSortTypes.Add(4, ColumnSortType.DateTime);

                // And finally attach it to the listview
                surveyResultsListView.ListViewItemSorter = sorter;
            }
        }
        public void NotifyWorkflowRequest()
        {
        }

        /// <summary>
        /// Gets or sets the ImageViewer
        /// </summary>
        public ImageViewerControl ImageViewer
        {
            // Write-only: LoadForm clears this viewer's image and Tag, so it must be set before
            // LoadForm runs.
            set { this.m_imageViewer = value; }
        }
        
        /// <summary>
        /// Gets the upper panel control
        /// </summary>
        public Control TopPanelControl
        {
            // The host places the batch list as this view's upper panel.
            get { return m_batchList; }
        }

        /// <summary>
        /// Gets or sets the Batch info
        /// </summary>
        public BatchInfo Batch
        {
            get { return m_Batch; }
            // Keeps this view and the batch list pointing at the same BatchInfo.
            set
            {
                m_Batch = value;
                m_batchList.Batch = value;
            }
        }

        /// <summary>
        /// Gets or sets the cancel message
        /// </summary>
        public string CancelMessage
        {
            get { return m_cancelMessage; }
            set { m_cancelMessage = ""; }
        }

        /// <summary>
        /// Gets or sets the status text
        /// </summary>
        public ToolStripStatusLabel StatusMessage { set { m_statusMessage = value; } }

        /// <summary>
        /// Closes a batch
        /// </summary>
        /// <param name="forced">Forced</param>
        public bool CloseBatch(bool forced)
        {
            // Only a successful close marks the view for reload; on failure the flag is left as it
            // was.
            if (m_batchList.CloseBatch(forced))
            {
                m_bNeedsReload = true;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Logs out user
        /// </summary>
        public bool LogoutUser()
        {
            //need to cancel here if a batch is loaded, 
            // and they select no when asked to suspend/close/logout
            bool bCancel = false;
            // With a batch open, the user must confirm. No (the default button) cancels the whole
            // logout and the method returns false; Yes suspends the batch first.
            if (m_Batch.IsBatchLoaded == true)
            {
                DialogResult result = MessageBox.Show(this,
                    Resources.ConfirmClose,
                    Resources.ProceedLogout, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button2);
                if (result == DialogResult.No)
                {
                    bCancel = true;
                }
                else
                {
                    // ViewMessage is set before RaiseWorkflowRequest, so whatever handles the
                    // request sees "Suspending"; the suspend itself follows.
                    MainForm.Instance.ViewMessage = "Suspending";
                    RaiseWorkflowRequest();
                    m_batchList.PerformSuspend();
                    bCancel = false;
                }
            }

            // Log out
            if (bCancel == false)
            {
                // After logging out, both browsers are blanked and the batch list is emptied so no
                // data from the previous user stays on screen, and the next LoadForm reloads
                // everything.
                m_batchList.LogoutOfApplication();
                
                // Clear the news
                webNews.Url = new Uri("about:blank");

                // Clear the stats
                webStats.Url = new Uri("about:blank");

                // And clear our batches too
                m_batchList.Clear();

                m_bNeedsReload = true;

                return true;
            }
            else
            {
                return false;
            }
        }

        public bool EnsureOnlineUser()
        {
            // The voting tab is removed whether or not the user turned out to be online.
            bool onlineUser = Auth.Singleton.EnsureUserIsOnline();
            RefreshVotingTab(); // update the Voting control that may be in showing
            return onlineUser;
        }

        public bool EnsureOnlineUser(bool bSilent, bool bCheckForUpdate)
        {
            // Does the same work as the parameterless overload above.
            bool onlineUser = Auth.Singleton.EnsureUserIsOnline();
            RefreshVotingTab(); // update the Voting control that may be in showing
            return onlineUser;
        }

        /// <summary>
        /// Logs in a user
        /// </summary>
        /// <returns>Whether the program should exit</returns>
        public bool LoginUser()
        {
            // Returns true when the program should exit. That happens when the user cancels the
            // login or the loop ends without a successful login.
            bool bExit = false;
            int numTries = 0;
            bool bRet = false;
            bool bOnline = false;
            string message = string.Empty;
            // The condition both stores the login result and loops on failure. Traced for three
            // failed tries: after the 1st, numTries is 1 and a warning is shown; after the 2nd, it
            // is 2 and a warning is shown; after the 3rd, it is 3 and the loop breaks with
            // AllLoginsFailed, so the user sees two warnings in total.
            while (!(bRet = m_batchList.LoginToApplication(out bExit, out bOnline, out message)))
            {
                if (bExit)
                {
                    m_cancelMessage = Resources.LoginCancelled;
                    break;
                }

                numTries++;
                if (numTries >= 3)
                {
                    m_cancelMessage = Resources.AllLoginsFailed;
                    break;
                }
                string failedLogInMessage = Resources.LoginFailedMsg;
                string failedLogInTitle = Resources.LoginFailed;
                // When the server was reached, its own message replaces the generic failure text.
                if (bOnline == true)
                {
                    failedLogInMessage = message;
                }
                // Without an internet connection the title changes, so the user can tell an
                // offline failure from a rejected login.
                if (Auth.Singleton.IsConnectedToInternet() == false)
                {
                    failedLogInTitle = Resources.LoginFailedCannotLogIn;
                }
                MessageBox.Show(this, failedLogInMessage,
                                failedLogInTitle,
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // Any break out of the loop leaves bRet false, so both cancelling and running out of
            // tries come back to the caller as an exit.
            if (bRet == false)
            {
                bExit = true;
            }

            return bExit;
        }

        public void GettingStartedTipsTurnedOn()
        {
        }

        /// <summary>
        /// If this is the user's first time after upgrading from "v2.0 and earlier" releases,
        /// then if the desktop folder contains any projects, copy those to the new
        /// "v2.0" location.
        /// </summary>
        private void MigrateProjectsIfRequired()
        {
            // Reads a one-time flag from AppSettings. Projects are copied only when both directory
            // paths are non-empty and both folders exist. The flag is cleared and saved whenever
            // it was set, so the copy is tried at most once even if a folder was missing.
            bool bMigrateProjects = (bool)MainForm.Instance.AppSettings["MigrateProjectsFromOldVersion"];
            if (bMigrateProjects)
            {
                // Get the old "virtual store" path
                string oldProjectsPath = clsOBTETORDirectories.VirtualStoreAppPath;

                // Get the new path
                string newProjectsPath = clsOBTETORDirectories.AppPath;

                // migrate the projects
                if (!String.IsNullOrEmpty(oldProjectsPath) && !String.IsNullOrEmpty(newProjectsPath)
                    && Directory.Exists(newProjectsPath) && Directory.Exists(oldProjectsPath))
                {
                    // Copies the old virtual-store tree into the current application path.
                    MainForm.CopyAll(new DirectoryInfo(oldProjectsPath), new DirectoryInfo(newProjectsPath));
                }

                MainForm.Instance.AppSettings["MigrateProjectsFromOldVersion"] = false;
                MainForm.Instance.AppSettings.Save();
            }
        }

        /// <summary>
        /// Used only by HandleUIAction; InvokeUIAction does the same job with the standard Action
        /// type.
        /// </summary>
        private delegate void UIAction();

        /// <summary>
        /// Invoke is synchronous, so when called from a worker thread the caller waits until the
        /// action has run on the UI thread.
        /// </summary>
        private void HandleUIAction(UIAction action)
        {
            if (InvokeRequired)
            {
                Invoke(action);
            }
            else
            {
                action();
            }
        }

        /// <summary>
        /// Loads the form for the view
        /// </summary>
        /// <param name="bCancel">Cancels control loading</param>
        public void LoadForm(out bool bCancel)
        {
            // Keeps script errors on the news page from opening dialogs.
            webNews.ScriptErrorsSuppressed = true;

            bCancel = false;

            // Login only happens when the batch list has no username, for example on the first
            // load or after LogoutUser.
            if (string.IsNullOrEmpty(m_batchList.Username))
            {
                bCancel = LoginUser();
                // The survey manager is created only if the login was not cancelled and the
                // machine is online. A WebException from its creation leaves _surveyManager null
                // and the survey tab in its waiting state.
                if (!bCancel && Auth.Singleton.IsConnectedToInternet())
                {
                    try
                    {
                        _surveyManager = new SurveyResultsManager();
                        _surveyManager.PropertyChanged += SurveyManagerOnPropertyChanged;
                        _surveyManager.StartFeedbackListUpdate += SurveyManagerOnStartFeedbackListUpdate;
                        _surveyManager.FinishFeedbackListUpdate += SurveyManagerOnFinishFeedbackListUpdate;
                        _surveyManager.LogoutRequested += SurveyManagerOnLogoutRequested;
                    }
                    catch (WebException)
                    {
                        //ignore
                    }
                }

            }

            // Clears any image left over from a previous batch before the list is shown.
            m_imageViewer.ImageFile = null;
            m_imageViewer.Tag = 0;

            m_bNeedsReload = true;
            if (bCancel == false)
            {
                MigrateProjectsIfRequired();

                // Each project lives in its own folder under ProjectRootPath. Its last path
                // segment is taken as the safe project id: for a folder "C:\root\P1", LastIndexOf
                // finds the last separator and Substring returns "P1".
                string[] projectFolders = Directory.GetDirectories(clsOBTETORDirectories.ProjectRootPath);
                foreach (string project in projectFolders)
                {
                    // get the safe project id from the folder name
                    string safeProjectId = project.Substring(project.LastIndexOf(System.IO.Path.DirectorySeparatorChar) + 1);

                    // fix the catalog file - erase any orphan batches
                    ExternalBatchHelper.DeleteOrphanBatchesFromCatalog(m_batchList.Username, safeProjectId, "LoadForm");
                }

                if (m_bNeedsReload == true)
                {
                    // News reloads on every visit, but stats are regenerated only when no batch is
                    // loaded; the batch list is always refreshed, with an empty string.
                    RefreshNews();

                    if (m_Batch.IsBatchLoaded == false)
                    {
                        RefreshStats();
                    }

                    m_batchList.RefreshBatchList(string.Empty);
                    m_bNeedsReload = false;
                }

                // Brings the menu and control states in line with the refreshed list on the UI
                // thread.
                HandleUIAction(m_batchList.UpdateControlStates);

                // A batch still loaded on arrival is finished according to ViewMessage: "Submit"
                // auto-submits, "Reject" auto-submits with true, and any other value force-closes
                // it. ViewMessage is cleared only in the first two cases.
                if (m_Batch.IsBatchLoaded == true)
                {
                    string viewMessage = MainForm.Instance.ViewMessage;
                    if (viewMessage.Equals("Submit"))
                    {
                        MainForm.Instance.ViewMessage = string.Empty;
                        m_batchList.PerformAutoSubmit(false);
                    }
                    else if(viewMessage.Equals("Reject"))
                    {
                        MainForm.Instance.ViewMessage = string.Empty;
                        m_batchList.PerformAutoSubmit(true);
                    }
                    else
                    {
                        m_batchList.CloseBatch(true);
                    }
                }
            }
        }

        /// <summary>
        /// Assigning a new badge disposes the previous one first, so only the current overlay icon
        /// is kept alive.
        /// </summary>
        private Icon PreviousNotifiedIcon
        {
            get => _previousNotifiedIcon;
            set
            {
                _previousNotifiedIcon?.Dispose();
                _previousNotifiedIcon = value;
            }
        }

        /// <summary>
        /// Draws a 64×64 red circle with the text centered in white, using a 37-pixel font, and
        /// converts it to an Icon. The method disposes its drawing objects; the caller keeps the
        /// returned icon, and PreviousNotifiedIcon disposes it when it is replaced.
        /// </summary>
        public static Icon GetNotificationBadge(string text)
        {
            int size = 64;
            Bitmap bitmap = new Bitmap(size, size);


            Font font = new Font(SystemFonts.DefaultFont.Name, 37, FontStyle.Regular, GraphicsUnit.Pixel);
            SolidBrush brush = new SolidBrush(Color.White);
            Graphics g = Graphics.FromImage(bitmap);
            Rectangle rect = new Rectangle(0, 0, size, size);
            g.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
            g.FillEllipse(Brushes.Red, rect);
            g.DrawString(text, font, brush, rect, new StringFormat()
            {
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Center
            });

            // GetHicon creates a separate icon handle from the bitmap, which is why the bitmap can
            // be disposed after this line.
            Icon icon = Icon.FromHandle(bitmap.GetHicon());
            font.Dispose();
            brush.Dispose();
            g.Dispose();
            bitmap.Dispose();
            return icon;
        }

        /// <summary>
        /// Reacts only to UnreadFeedbacks. Zero restores the plain tab text and clears the taskbar
        /// overlay; any other count adds it to the tab text and shows a badge, with counts above
        /// five drawn as "5+". For example, 3 shows "3" and 7 shows "5+".
        /// </summary>
        private void SurveyManagerOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            SurveyResultsManager manager = (SurveyResultsManager)sender;
            // The overlay is set on the process's main window rather than on this control.
            Process process = Process.GetCurrentProcess();
            nint processHandle = process.MainWindowHandle;
            switch(e.PropertyName)
            {
                case nameof(SurveyResultsManager.UnreadFeedbacks):
                    if(manager.UnreadFeedbacks == 0)
                    {
                        InvokeUIAction(() => { tpSurveyResults.Text = Resources.Survey_Tab; });
                        // InvokeUIAction uses the synchronous Invoke when off the UI thread, so
                        // the tab text read here is already the updated one.
                        TaskbarList.Instance.SetOverlayIcon(processHandle, IntPtr.Zero, tpSurveyResults.Text);
                        break;
                    }

                    InvokeUIAction(() => { tpSurveyResults.Text = $"{Resources.Survey_Tab} ({manager.UnreadFeedbacks})"; });
                    // Replacing the badge through the property disposes the earlier one. The zero
                    // branch above clears the overlay but leaves the last badge in the field.
                    PreviousNotifiedIcon = GetNotificationBadge(manager.UnreadFeedbacks > 5 ? "5+" : manager.UnreadFeedbacks.ToString());
                    TaskbarList.Instance.SetOverlayIcon(processHandle, _previousNotifiedIcon.Handle, tpSurveyResults.Text);
                    break;
            }
        }

        /// <summary>
        /// Same marshalling as HandleUIAction, but takes an Action and, on the UI thread, tolerates
        /// a null action.
        /// </summary>
        private void InvokeUIAction(Action action)
        {
            if(InvokeRequired)
            {
                Invoke(action);
            }
            else
            {
                action?.Invoke();
            }
        }

        /// <summary>
        /// Empties the survey list and ends its waiting state, so no feedback from the logged-out
        /// user remains visible.
        /// </summary>
        private void SurveyManagerOnLogoutRequested(object sender, EventArgs eventArgs)
        {
            InvokeUIAction(() =>
            {
                surveyResultsListView.Items.Clear();
                Wait(waitControl, surveyResultsListView, false);
            });
        }

        /// <summary>
        /// Reloads the list from GetFeedbacks on the UI thread. An InvalidOperationException during
        /// the reload is swallowed, and the headers are resized in either case before waiting ends.
        /// </summary>
        private void SurveyManagerOnFinishFeedbackListUpdate(object sender, EventArgs eventArgs)
        {
            try
            {
                InvokeUIAction(() => { LoadSurveyResultsToList(_surveyManager.GetFeedbacks()); });
            }
            catch (InvalidOperationException) { }
            finally
            {
                InvokeUIAction(ResizeColumnHeaders);
            }

            Wait(waitControl, surveyResultsListView, false);
        }

        /// <summary>
        /// Paired with SurveyManagerOnFinishFeedbackListUpdate: the list stays covered by
        /// waitControl between the two events.
        /// </summary>
        private void SurveyManagerOnStartFeedbackListUpdate(object sender, EventArgs eventArgs)
        {
            Wait(waitControl, surveyResultsListView, true);
        }

        /// <summary>
        /// Refreshes the news for the app
        /// </summary>
        private void RefreshNews()
        {
            // Online, the news comes from Resources.NewsUrl; offline, from the local page written
            // by WriteOfflineNewsHTML. m_bInitNews is set in both branches so webNews_Navigating
            // lets this load through.
            if (Auth.Singleton.IsConnectedToInternet())
            {
                this.m_bInitNews = true;
                webNews.Url = new Uri(Resources.NewsUrl);
            }
            else
            {
                this.m_bInitNews = true;
        		string newsPath = WriteOfflineNewsHTML();
                webNews.Url = new Uri(newsPath);
            }
        }

        /// <summary>
        /// Refreshes the voting tab
        /// </summary>
        private void RefreshVotingTab()
        {
            // Called after every online check, so the voting tab stays off the tab control.
            if (tabControl.TabPages.Contains(tpVoting))
            {
                tabControl.TabPages.Remove(tpVoting);
            }
        }

        /// <summary>
        /// Copies exePath\HTML\imgName over htmlPath\images\imgName when the source exists.
        /// File.Copy throws if the images folder is missing; inside WriteStatsHTML that exception
        /// is swallowed and the remaining copies are skipped.
        /// </summary>
        private void CopyGraphicsTo(string exePath, string htmlPath, string imgName)
        {
            string htmlImage = htmlPath + "\\images\\" + imgName;
            if (File.Exists(exePath + "\\HTML\\" + imgName))
                File.Copy(exePath + "\\HTML\\" + imgName, htmlImage, true);
        }

        /// <summary>
        /// Same copy rule as CopyGraphicsTo, into the css subfolder.
        /// </summary>
        private void CopyCssTo(string exePath, string htmlPath, string cssName)
        {
            string htmlCss = htmlPath + "\\css\\" + cssName;
            if (File.Exists(exePath + "\\HTML\\" + cssName))
                File.Copy(exePath + "\\HTML\\" + cssName, htmlCss, true);
        }

        /// <summary>
        /// Returns the stats.html path even when nothing was written. RefreshStats checks whether
        /// the file exists, so a page written on an earlier online run can still be shown.
        /// </summary>
        private async Task<string> WriteStatsHTML()
        {
            string htmlPath = clsOBTETORDirectories.HtmlPath(m_batchList.Username);
            string htmlFile = string.Format("{0}\\stats.html", htmlPath);

            // only write the stats out if you are online
            Guid userId = Auth.Singleton.SelnorixUserID;
            // Stats are regenerated only when online and when the user id is not the empty Guid.
            if (Auth.Singleton.IsConnectedToInternet() && userId != Guid.Empty)
            {
                try
                {
                    // Arbiters get their arbiter totals and recent arbiter figures; other users
                    // get only the check on whether they qualify as arbitrator.
                    // ConfigureAwait(false) lets the rest of this method continue off the UI
                    // thread.
                    bool bArbiter = Auth.Singleton.IsArbiter;
                    GetUserInfoResponse responseK = await MainForm.StatsServer.GetUserInfoAsync(false, userId).ConfigureAwait(false);
                    userInfo info = responseK.Body.GetUserInfoResult;
                    GetUserInfoRecentResponse responseKr = await MainForm.StatsServer.GetUserInfoRecentAsync(false, userId).ConfigureAwait(false);
                    userInfo infoRecent = responseKr.Body.GetUserInfoRecentResult;
                    userInfo infoArb = null;
                    userInfo infoArbRecent = null;
                    bool bQualifies = false;
                    if (bArbiter == true)
                    {
                        GetUserInfoResponse responseA = await MainForm.StatsServer.GetUserInfoAsync(bArbiter, userId).ConfigureAwait(false);
                        infoArb = responseA.Body.GetUserInfoResult;
                        GetUserInfoRecentResponse responseAr = await MainForm.StatsServer.GetUserInfoRecentAsync(bArbiter, userId).ConfigureAwait(false);
                        infoArbRecent = responseAr.Body.GetUserInfoRecentResult;
                    }
                    else
                    {
                        bQualifies = await MainForm.StatsServer.DoesUserQualifyAsArbitratorAsync(userId).ConfigureAwait(false);
                    }
                    int badgeThreshold = await MainForm.StatsServer.GetActivityBadgeThresholdAsync().ConfigureAwait(false);

                    // Values the user does not have stay at -1, matching the defaults in Stats.
                    Stats stats = new Stats();
                    stats.TotalKeyed = info.recordCount;
                    stats.TotalAccuracy = info.accuracyRate;
                    // A non-arbiter has no arbiter info, so both arbiter counts are written as -1.
                    stats.TotalArbitrated = infoArb == null ? -1 : infoArb.recordCount;
                    stats.Last90 = infoRecent.recordCount;
                    stats.Last90Accuracy = infoRecent.accuracyRate;
                    stats.Last90Arb = infoArbRecent == null ? -1 : infoArbRecent.recordCount;
                    stats.Qualifies = bQualifies;
                    stats.ShowActive = (bool)MainForm.Instance.AppSettings["ShowActiveMsg"];
                    stats.BadgeThreshold = badgeThreshold;
                    stats.Role = bArbiter ? Resources.Arbitrator : Resources.Keyer;
                    // A start date earlier than the fixed floor date below is replaced by that
                    // floor date, and this date is both shown and used as the start of the per-day
                    // rate.
                    DateTime sinceDate = info.startDate;
                    if (info.startDate < new DateTime(2008, 06, 01))
                    {
                        sinceDate = new DateTime(2008, 06, 01);
                    }
                    stats.SinceDate = sinceDate.ToShortDateString();

                    // calculate records per day
                    int days = DateTime.Now.Subtract(sinceDate).Days;
                    int records = info.recordCount + (infoArb == null ? 0 : infoArb.recordCount);
                    double recPerDay = days == 0 ? 0.0 : Math.Round(records / System.Convert.ToDouble(days), 2);
                    stats.RecsPerDay = string.Format("{0:n}", recPerDay);

                    // FileMode.Create truncates any earlier stats.xml. The XML is then made
                    // writable and transformed by HTML\Stats.xslt from the executable's folder
                    // into stats.html.
                    string xmlFile = string.Format("{0}\\stats.xml", htmlPath);
                    XmlSerializer s = new XmlSerializer(stats.GetType());
                    using (Stream writer = new FileStream(xmlFile, FileMode.Create))
                    {
                        s.Serialize(writer, stats);
                    }
                    MainForm.MakeFileWritable(xmlFile);

                    XslCompiledTransform xslt = new XslCompiledTransform();
                    string exePath = Path.GetDirectoryName(Application.ExecutablePath);
                    string xslFile = string.Format("{0}\\HTML\\Stats.xslt", exePath);
                    xslt.Load(xslFile);
                    xslt.Transform(xmlFile, htmlFile);
                    MainForm.MakeFileWritable(htmlFile);

                    // The page's images and stylesheets are copied next to stats.html so it can
                    // load them locally.
                    CopyGraphicsTo(exePath, htmlPath, "stats_bg.gif");
                    CopyGraphicsTo(exePath, htmlPath, "yellow_fade.gif");
                    CopyGraphicsTo(exePath, htmlPath, "share_l.gif");
                    CopyGraphicsTo(exePath, htmlPath, "share_r.gif");
                    CopyGraphicsTo(exePath, htmlPath, "awap_sprite.png");
                    CopyGraphicsTo(exePath, htmlPath, "icon-sprite.png");
                    CopyGraphicsTo(exePath, htmlPath, "global_sprite.png");
                    CopyGraphicsTo(exePath, htmlPath, "repeat_x_sprite.png");
                    CopyCssTo(exePath, htmlPath, "global.css");
                    CopyCssTo(exePath, htmlPath, "stats.css");
                    CopyCssTo(exePath, htmlPath, "awap.css");
                    CopyCssTo(exePath, htmlPath, "ancglobal.css");

                }
                catch (System.Exception)
                {
                    // Consume
                }
            }

            // Any failure above, from a web call to the XSLT, is swallowed, and the path is
            // returned either way.
            return htmlFile;
        }

        /// <summary>
        /// Event to sort the list view
        /// </summary>
        private void listView_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Assumes the list's sorter is the ListViewSorter that CreateColumns attaches.
            // Clicking the column already sorted flips its direction; clicking another column
            // sorts it ascending.
            ListView list = sender as ListView;
            ListViewSorter sorter = list.ListViewItemSorter as ListViewSorter;

            // Determine if clicked column is already the column that is being sorted.
            list.BeginUpdate();
            if (e.Column == sorter.SortColumn)
            {
                // Reverse the current sort direction for this column.
                if (sorter.SortOrder == SortOrder.Ascending)
                {
                    sorter.SortOrder = SortOrder.Descending;
                }
                else
                {
                    sorter.SortOrder = SortOrder.Ascending;
                }
            }
            else
            {
                // Set the column number that is to be sorted; default to ascending.
                sorter.SortColumn = e.Column;
                sorter.SortOrder = SortOrder.Ascending;
            }

            // Perform the sort with these new sort options.
            list.Sort();
            list.EndUpdate();
        }

        /// <summary>
        /// Serialized to news.xml as a "news" element with language and date attributes, which
        /// News.xslt turns into the offline news page.
        /// </summary>
        [XmlRoot(ElementName = "news")]
        public class News
        {
            private string m_language = string.Empty;
            private string m_date = string.Empty;

            [XmlAttribute(AttributeName = "language")]
            public string Language
            {
                get
                {
                    // The language is read lazily: an explicit value wins, then the
                    // ApplicationLanguage setting, and "en" when both are empty.
                    if (String.IsNullOrEmpty(m_language))
                    {
                        m_language = (string)MainForm.Instance.AppSettings["ApplicationLanguage"];

                        if (String.IsNullOrEmpty(m_language))
                        {
                            m_language = "en";
                        }
                    }
                    return m_language;
                }
                set { m_language = value; }
            }

            [XmlAttribute(AttributeName = "date")]
            public string Date
            {
                get { return m_date; }
                set { m_date = value; }
            }
        }

        /// <summary>
        /// Serialized to stats.xml and transformed by Stats.xslt, so renaming an XmlAttribute
        /// changes what that stylesheet receives. Numeric fields default to -1 for "no value", and
        /// WriteStatsHTML writes -1 to the arbiter counts for non-arbiters.
        /// </summary>
        [XmlRoot(ElementName = "stats")]
        public class Stats
        {
            private int m_last90 = -1;
            private int m_last90Arb = -1;
            private bool m_qualifies;
            private bool m_showActive;
            private int m_totalKeyed = -1;
            private int m_totalArbitrated = -1;
            private int m_last90Accuracy = -1;
            private int m_totalAccuracy = -1;
            private int m_badgeThreshold = -1;
            private string m_sinceDate = string.Empty;
            private string m_recsPerDay = string.Empty;
            private string m_role = string.Empty;
            private string m_language = string.Empty;


            [XmlAttribute(AttributeName = "language")]
            public string Language
            {
                get
                {
                    // Same lazy fallback as News.Language: the explicit value, then the
                    // ApplicationLanguage setting, then "en".
                    if (String.IsNullOrEmpty(m_language))
                    {
                        m_language = (string)MainForm.Instance.AppSettings["ApplicationLanguage"];

                        if (String.IsNullOrEmpty(m_language))
                        {
                            m_language = "en";
                        }
                    }
                    return m_language;
                }
                set { m_language = value; }
            }

            [XmlAttribute(AttributeName = "showactive")]
            public bool ShowActive
            {
                get { return m_showActive; }
                set { m_showActive = value; }
            }

            [XmlAttribute(AttributeName = "qualifies")]
            public bool Qualifies
            {
                get { return m_qualifies; }
                set { m_qualifies = value; }
            }

            [XmlAttribute(AttributeName = "last90")]
            public int Last90
            {
                get { return m_last90; }
                set { m_last90 = value; }
            }

            [XmlAttribute(AttributeName = "last90Accuracy")]
            public int Last90Accuracy
            {
                get { return m_last90Accuracy; }
                set { m_last90Accuracy = value; }
            }

            [XmlAttribute(AttributeName = "last90Arb")]
            public int Last90Arb
            {
                get { return m_last90Arb; }
                set { m_last90Arb = value; }
            }

            [XmlAttribute(AttributeName = "totalKeyed")]
            public int TotalKeyed
            {
                get { return m_totalKeyed; }
                set { m_totalKeyed = value; }
            }

            [XmlAttribute(AttributeName = "totalAccuracy")]
            public int TotalAccuracy
            {
                get { return m_totalAccuracy; }
                set { m_totalAccuracy = value; }
            }

            [XmlAttribute(AttributeName = "totalArbitrated")]
            public int TotalArbitrated
            {
                get { return m_totalArbitrated; }
                set { m_totalArbitrated = value; }
            }

            [XmlAttribute(AttributeName = "badgeThreshold")]
            public int BadgeThreshold
            {
                get { return m_badgeThreshold; }
                set { m_badgeThreshold = value; }
            }

            [XmlAttribute(AttributeName = "sinceDate")]
            public string SinceDate
            {
                get { return m_sinceDate; }
                set { m_sinceDate = value; }
            }

            [XmlAttribute(AttributeName = "recsPerDay")]
            public string RecsPerDay
            {
                get { return m_recsPerDay; }
                set { m_recsPerDay = value; }
            }

            [XmlAttribute(AttributeName = "role")]
            public string Role
            {
                get { return m_role; }
                set { m_role = value; }
            }

        }

        /// <summary>
        /// Writes offline-mode news html
        /// </summary>
        private string WriteOfflineNewsHTML()
        {
            // NOTE: we only want to overwrite this file on connected mode, otherwise we lose older news
            string htmlPath = clsOBTETORDirectories.HtmlPath(m_batchList.Username);
            // The page is generated only when news.html does not exist yet, so an existing file is
            // left in place.
            string htmlFile = string.Format("{0}\\news.html", htmlPath);

            if (!File.Exists(htmlFile))
            {
                try
                {
                    News news = new News();
                    // The date is formatted as "MMMM d, yyyy" in the current culture.
                    news.Date = DateTime.Now.ToString("MMMM d, yyyy");

                    string xmlFile = string.Format("{0}\\news.xml", htmlPath);
                    XmlSerializer xmlSerializer = new XmlSerializer(news.GetType());
                    using (Stream writer = new FileStream(xmlFile, FileMode.Create))
                    {
                        xmlSerializer.Serialize(writer, news);
                    }

                    // Setup the transformer to build HTML
                    XslCompiledTransform xslt = new XslCompiledTransform();
                    // The relative "HTML\..." paths here resolve against the process's current
                    // directory, whereas WriteStatsHTML builds its paths from the executable's
                    // folder.
                    string xslFile = "HTML\\News.xslt";
                    xslt.Load(xslFile);
                    xslt.Transform(xmlFile, htmlFile);

                    string htmlImage = string.Format("{0}\\images\\button_arrow_l.gif", htmlPath);
                    if (File.Exists("HTML\\button_arrow_l.gif")) File.Copy("HTML\\button_arrow_l.gif", htmlImage, true);

                    htmlImage = string.Format("{0}\\images\\button_arrow_r.gif", htmlPath);
                    if (File.Exists("HTML\\button_arrow_r.gif")) File.Copy("HTML\\button_arrow_r.gif", htmlImage, true);

                    string htmlCss = string.Format("{0}\\css\\global.css", htmlPath);
                    if (File.Exists("HTML\\global.css")) File.Copy("HTML\\global.css", htmlCss, true);

                    htmlCss = string.Format("{0}\\css\\news.css", htmlPath);
                    if (File.Exists("HTML\\news.css")) File.Copy("HTML\\news.css", htmlCss, true);
                }
                catch
                {
                    // Consume
                }
            }

            // The path is returned even when generation failed, and RefreshNews navigates to it
            // without checking.
            return htmlFile;
        }

        /// <summary>
        /// Notifies that the view is changing
        /// </summary>
        /// <param name="bCancel">Cancels control operation</param>
        public void NotifyViewChanging(out bool bCancel)
        {
            bCancel = false;
        }

        /// <summary>
        /// Notifies that this is the next page
        /// </summary>
        public void NotifyNextPage()
        {
        }

        /// <summary>
        /// Notifies that the next page has been requested
        /// </summary>
        /// <param name="bCancel">Cancels the next page from occurring</param>
        public void NotifyNextPageRequested(out bool bCancel)
        {
            bCancel = false;
        }

        /// <summary>
        /// Notifies that the previous page has been requested
        /// </summary>
        /// <param name="bCancel">Cancels the previous page from occurring</param>
        public void NotifyPreviousPageRequested(out bool bCancel)
        {
            bCancel = false;
        }

        /// <summary>
        /// Notifies the view is closing
        /// </summary>
        /// <param name="bCancel">Cancels the closing of the view</param>
        public void NotifyViewClosing(out bool bCancel)
        {
            // Feedback is saved before the prompt, so it is saved even if the user then cancels
            // the close. With a batch open, No cancels the close; Yes sets "Suspending", raises
            // the workflow request and suspends the batch.
            _surveyManager?.SaveFeedbacks();
            bCancel = false;
            if (m_Batch.IsBatchLoaded == true)
            {
                DialogResult result = MessageBox.Show(this,
                    Resources.ConfirmProgramClose,
                    Resources.ProceedQuit,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button2);
                if (result == DialogResult.No)
                {
                    bCancel = true;
                }
                else
                {
                    MainForm.Instance.ViewMessage = "Suspending";
                    RaiseWorkflowRequest();
                    _disableRefreshStats = true;
                    m_batchList.PerformSuspend();
                }
            }
        }

        /// <summary>
        /// Notifies that the control needs to be reloaded
        /// </summary>
        public void NotifyNeedsReload()
        {
            // The news page is blanked, and NextStep is set to 4 when a batch is loaded and to 0
            // otherwise.
            webNews.Url = new Uri("about:blank");

            if (m_Batch.IsBatchLoaded)
            {
                NextStep = 4;
            }
            else
            {
                NextStep = 0;
            }
        }

        /// <summary>
        /// Notifies that the control needs to be saved
        /// </summary>
        public void NotifyNeedsSave()
        {
            // The batch is saved as Batch.xml inside the batch's FilePath folder.
            m_batchList.SaveBatch(m_Batch.FilePath + "\\Batch.xml");
        }

        /// <summary>
        /// Sets the batch data
        /// </summary>
        /// <value>Batch data</value>
        public DataManager BatchData
        {
            get { return m_BatchData; }
            // Like BatchDataA, BatchDataB and ConfigData, this setter keeps the batch list in step
            // with this view.
            set { this.m_BatchData = value; m_batchList.BatchData = value; }
        }

        /// <summary>
        /// Sets the batch data
        /// </summary>
        /// <value>Batch data</value>
        public DataManager BatchDataA
        {
            get { return m_BatchDataA; }
            set { this.m_BatchDataA = value; m_batchList.BatchDataA = value; }
        }

        /// <summary>
        /// Sets the batch data
        /// </summary>
        /// <value>Batch data</value>
        public DataManager BatchDataB
        {
            get { return m_BatchDataB; }
            set { this.m_BatchDataB = value; m_batchList.BatchDataB = value; }
        }

        /// <summary>
        /// Sets the config data
        /// </summary>
        /// <value>Config data</value>
        public JalraBex.ConfigManager ConfigData
        {
            get { return m_ConfigData; }
            set { this.m_ConfigData = value; m_batchList.ConfigData = value; }
        }

        /// <summary>
        /// Gets or sets the options form
        /// </summary>
        public frmOptions OptionsForm
        {
            get { return m_optionsForm; }
            set { m_optionsForm = value;  }
        }

        /// <summary>
        /// Gets or sets the main menu
        /// </summary>
        public AutoStateMenuStrip MainMenu
        {
            get { return m_mainMenu; }
            // The null check matters only if MainMenu is set before the constructor has created
            // m_batchList.
            set { m_mainMenu = value; if (m_batchList != null) m_batchList.MainMenu = m_mainMenu; }
        }

        /// <summary>
        /// Handles the BatchLoaded event of the m_batchList control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void m_batchList_BatchLoaded(object sender, EventArgs e)
        {
            // A new batch is started only when a BatchInfo has been assigned through Batch.
            if (m_Batch != null)
            {
                MainForm.Instance.StartNewBatch();
            }
        }

        /// <summary>
        /// Handles the BatchSave event of the m_batchList control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void m_batchList_BatchSave(object sender, EventArgs e)
        {
            // Passes the batch list's save request on through the base class.
            RaiseWantsSave();
        }

        /// <summary>
        /// Handles the BatchSuspended event of the m_batchList control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void m_batchList_BatchSuspended(object sender, EventArgs e)
        {

            // When the user is online, it logs the application version against the batch and the
            // time taken. On one specific Windows user domain it also adds a time-tracker entry.
            // After that it returns to step 0 with ViewMessage "BatchClosed" and raises a workflow
            // request; unlike the closed handler, it does not refresh stats.
            if (m_Batch != null)
            {
                if (EnsureOnlineUser())
                {
                    string versionNumber = Assembly.GetEntryAssembly().GetName().Version.ToString();
                    var stopWatch = new Stopwatch();
                    stopWatch.Start();
                    MainForm.Instance.Server.LogKTVersion(m_Batch.BatchID, versionNumber);
                    stopWatch.Stop();
                    CompoundLogger.Log("Request: LogKTVersion \n" + $"Time: {stopWatch.Elapsed}\n" + PerformanceLogger.GetUserInfoMessage(MainForm.UserId, m_Batch.BatchID, m_Batch.ProjectID), typeof(PerformanceLogger));

                    // The comparison ignores case and is made against a fixed domain name.
                    if (SystemInformation.UserDomainName.Equals("examplecorp", StringComparison.InvariantCultureIgnoreCase))
                    {
                        string stepId = GetStepTypeId(m_Batch.KeyType);

                        try
                        {
                            // Convert.ToInt32 rounds the total seconds to the nearest whole
                            // number; any failure while recording the entry is swallowed.
                            MainForm.AddTimeTrackerEntry(m_Batch.ProjectID, stepId, Convert.ToInt32(m_Batch.TotalTime.TotalSeconds));
                        }
                        catch
                        {
                            // just consume the exception
                            // It doesn't have to look right time-wise, it just has to be there!
                        }
                    }
                }

                NextStep = 0;
                MainForm.Instance.ViewMessage = "BatchClosed";
                MainForm.Instance.ResetAppTitle();
                RaiseWorkflowRequest();
            }
        }

        /// <summary>
        /// Handles the BatchClosed event of the m_batchList control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private async void m_batchList_BatchClosed(object sender, EventArgs e)
        {
            // Same sequence as the suspend handler, but the version is logged through the async
            // call, and statistics are regenerated before the workflow request.
            if (m_Batch != null)
            {
                if (EnsureOnlineUser())
                {
                    string versionNumber = Assembly.GetEntryAssembly().GetName().Version.ToString();
                    var stopWatch = new Stopwatch();
                    stopWatch.Start();
                    MainForm.Instance.Server.LogKTVersionAsync(m_Batch.BatchID, versionNumber);
                    stopWatch.Stop();
                    CompoundLogger.Log("Request: LogKTVersion \n" + $"Time: {stopWatch.Elapsed}\n" + PerformanceLogger.GetUserInfoMessage(MainForm.UserId, m_Batch.BatchID, m_Batch.ProjectID), typeof(PerformanceLogger));

                    if (SystemInformation.UserDomainName.Equals("examplecorp", StringComparison.InvariantCultureIgnoreCase))
                    {
                        string stepId = GetStepTypeId(m_Batch.KeyType);

                        try
                        {
                            MainForm.AddTimeTrackerEntry(m_Batch.ProjectID, stepId, Convert.ToInt32(m_Batch.TotalTime.TotalSeconds));
                        }
                        catch
                        {
                            // just consume the exception
                            // It doesn't have to look right time-wise, it just has to be there!
                        }
                    }

                }

                // RefreshStats is started here and not awaited, so the workflow request below does
                // not wait for the new statistics.
                RefreshStats();
                NextStep = 0;
                MainForm.Instance.ViewMessage = "BatchClosed";
                MainForm.Instance.ResetAppTitle();
                RaiseWorkflowRequest();
            }
        }

        /// <summary>
        /// Maps the batch's key type to a time-tracker step id. Types not listed fall back to the
        /// keying id.
        /// </summary>
        private string GetStepTypeId(KeyType keyType)
        {
            switch (keyType)
            {
                case KeyType.Key:
                    return "AWAPKEY";
                case KeyType.Review:
                    return "AWAPREVIEW";
                case KeyType.Arbitrate:
                    return "AWAPARBITRATE";
                default:
                    return "AWAPKEY";
            }

        }

        /// <summary>
        /// Handles the Navigating event of the webNews control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.WebBrowserNavigatingEventArgs"/> instance containing the event data.</param>
        private void webNews_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            // After the first load, every navigation except to about:blank (whose AbsolutePath is
            // "blank") is cancelled and opened through MainForm.LaunchUrl instead. The first load
            // after RefreshNews is let through and clears the flag.
            if (!m_bInitNews)
            {
                if (e.Url.AbsolutePath != "blank") // blank means page load
                {
                    e.Cancel = true;

                    Uri url = e.Url;
                    MainForm.LaunchUrl(url.AbsoluteUri);
                }
            }
            else
            {
                //don't cancel
                m_bInitNews = false;
            }
        }

        /// <summary>
        /// Handles the Navigating event of the webStats control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.WebBrowserNavigatingEventArgs"/> instance containing the event data.</param>
        private void webStats_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            // Links in the stats page act as commands, checked in this order: "arbitrate" (matched
            // on the full URI), then "frmAccuracy", "closeactive" and "openactive" on the path.
            // Any other target that is not about:blank or stats.html is cancelled and opened
            // externally.
            Uri url = e.Url;
            // Handle the arbitriate link in the html
            if (url.AbsoluteUri.EndsWith("arbitrate") == true)
            {
                e.Cancel = true;
                using (frmBecomeArbitrator form = new frmBecomeArbitrator())
                {
                    DialogResult result = form.ShowDialog(this);

                    if (result == DialogResult.OK)
                    {
                        try
                        {
                            // The wait form is hidden in finally, so it also goes away when an
                            // exception is swallowed.
                            WaitHandler.ShowForm(Resources.RequestArbitration);

                            if (EnsureOnlineUser() == true)
                            {
                                // become an arbitrator
                                Guid userID = Auth.Singleton.SelnorixUserID;
                                // The server role is changed first, then the local role, and the
                                // stats are regenerated so the page shows the arbiter figures.
                                MainForm.StatsServer.SetUserRole(userID, batchRole.Arbiter);

                                Auth.Singleton.SetArbitratorRole();
                                RefreshStats();
                            }
                            else
                            {
                                MessageBox.Show(this,
                                    Resources.NoInternet,
                                    Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                        catch 
                        {
                            
                        }
                        finally
                        {
                            WaitHandler.HideForm();
                        }
                    }
                }
            }
            else if (url.AbsolutePath.EndsWith("frmAccuracy") == true)
            {
                // Show the accuracy form
                using (frmAccuracy form = new frmAccuracy())
                {
                   // A modal dialog; the navigation is cancelled once it closes.
                   form.ShowDialog();
                }

                e.Cancel = true;
            }
            else if (url.AbsolutePath.EndsWith("closeactive") == true)
            {
                // These two links toggle the ShowActiveMsg setting that WriteStatsHTML copies into
                // Stats.ShowActive, and regenerate the page so the change shows.
                MainForm.Instance.AppSettings["ShowActiveMsg"] = false;
                MainForm.Instance.AppSettings.Save();
                RefreshStats();
            }
            else if (url.AbsolutePath.EndsWith("openactive") == true)
            {
                MainForm.Instance.AppSettings["ShowActiveMsg"] = true;
                MainForm.Instance.AppSettings.Save();
                RefreshStats();
            }
            // Change this to "blank" because inside IEGecko empty url is generated "about:blank"
            else if (url.AbsolutePath != "blank" && !url.AbsolutePath.Contains("stats.html"))
            {   
                e.Cancel = true;
                MainForm.LaunchUrl(url.AbsoluteUri);
            }
        }
        /// <summary>
        /// Shows the wait control over the stats browser while the page is generated. The await
        /// here resumes on the calling context, so when called from the UI thread the browser
        /// update runs back on that thread. It navigates only when the file exists.
        /// </summary>
        private async Task RefreshStats()
        {
            Wait(waitStatisticsControl, webStats, true);
            string htmlFile = await WriteStatsHTML();
            Wait(waitStatisticsControl, webStats, false);
            if (File.Exists(htmlFile))
            {
                webStats.Url = new Uri(htmlFile);
            }
        }

        private void Default_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The warning appears only while a batch is open; the ?. tolerates a Batch that has
            // not been set yet.
            if (e.PropertyName.Equals("UseProjectLanguage"))
            {
                if (m_Batch?.IsBatchLoaded == true)
                {
                    MessageBox.Show(this, Resources.EffectiveNextLoad,
                        Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        private void NewsfeedBlogLinkOnLinkClicked(object sender, LinkLabelLinkClickedEventArgs linkLabelLinkClickedEventArgs)
        {
            // Opens the blog address through Process.Start instead of the embedded browser.
            var process = new Process
            {
                StartInfo = new ProcessStartInfo("https://blog.keying-project.example/news/")
            };

            process.Start();
        }



        #region Component Designer generated code

        /// <summary>
        /// Owns the components created with it in InitializeComponent, such as imageList, and is
        /// disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Panel webNewsContainerPanel;
        private WebBrowser webNews;
        private WebBrowser webStats;
        private TabControl tabControl;
        private TabPage tpNews;
        private TabPage tpVoting;
        private ImageList imageList;
        private ucVotingControl ucVotingControl;
        private TableLayoutPanel newsfeedTable;
        private Label newsfeedHeader;
        private LinkLabel newsfeedBlogLink;
        private TabPage tpSurveyResults;
        private OptimizedListView surveyResultsListView;
        private WaitControl waitControl;
        private WaitControl waitStatisticsControl;

        /// <summary>
        /// Disposes the resources used
        /// </summary>
        /// <param name="disposing">Whether to dispose or not</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes only the designer container; other controls are disposed by the base class
            // through the control tree.
            if (disposing && (this.components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            webNews = new WebBrowser();
            webStats = new WebBrowser();
            tabControl = new TabControl();
            tpNews = new TabPage();
            tpVoting = new TabPage();
            imageList = new ImageList(components);
            ucVotingControl = new ucVotingControl();
            newsfeedTable = new TableLayoutPanel();
            newsfeedHeader = new Label();
            newsfeedBlogLink = new LinkLabel();
            webNewsContainerPanel = new Panel();
            surveyResultsListView = new OptimizedListView();
            tpSurveyResults = new TabPage();
            waitControl = new WaitControl();
            waitStatisticsControl = new WaitControl();
            webNewsContainerPanel.SuspendLayout();
            newsfeedBlogLink.SuspendLayout();
            tabControl.SuspendLayout();
            newsfeedTable.SuspendLayout();
            newsfeedHeader.SuspendLayout();
            tpNews.SuspendLayout();
            tpVoting.SuspendLayout();
            surveyResultsListView.SuspendLayout();
            tpSurveyResults.SuspendLayout();
            waitControl.SuspendLayout();
            waitStatisticsControl.SuspendLayout();
            SuspendLayout();
            //
            // webNews
            //
            webNews.Dock = DockStyle.Fill;
            webNews.IsWebBrowserContextMenuEnabled = false;
            webNews.MinimumSize = new Size(20, 20);
            webNews.Name = "webNews";
            webNews.TabIndex = 6;
            webNews.Navigating += webNews_Navigating;
            //
            // webStats
            //
            webStats.AllowWebBrowserDrop = false;
            webStats.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            webStats.IsWebBrowserContextMenuEnabled = false;
            webStats.Location = new Point(389, 3);
            webStats.Margin = new Padding(3, 3, 0, 0);
            webStats.MinimumSize = new Size(310, 20);
            webStats.Name = "webStats";
            webStats.ScriptErrorsSuppressed = true;
            webStats.Size = new Size(310, 397);
            webStats.TabIndex = 7;
            webStats.WebBrowserShortcutsEnabled = false;
            webStats.Navigating += webStats_Navigating;
            //
            // waitStatisticsControl
            //
            waitStatisticsControl.Dock = DockStyle.Right;
            waitStatisticsControl.Margin = new Padding(3, 3, 0, 0);
            waitStatisticsControl.MinimumSize = new Size(310, 20);
            waitStatisticsControl.Size = new Size(310, 397);
            waitStatisticsControl.Visible = false;
            //
            // tabControl
            //
            tabControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tabControl.Controls.Add(tpNews);
            tabControl.Controls.Add(tpVoting);
            tabControl.Controls.Add(tpSurveyResults);
            tabControl.Location = new Point(0, 4);
            tabControl.Multiline = true;
            tabControl.Name = "tabControl";
            tabControl.SelectedIndex = 0;
            tabControl.Size = new Size(387, 397);
            tabControl.TabIndex = 8;
            //
            // tpNews
            //
            tpNews.Controls.Add(webNews);
            tpNews.Location = new Point(4, 22);
            tpNews.Name = "tpNews";
            tpNews.Padding = new Padding(3);
            tpNews.Size = new Size(379, 375);
            tpNews.TabIndex = 0;
            tpNews.Text = "Project Newsfeed";
            tpNews.UseVisualStyleBackColor = true;
            //
            // surveyResultsListView
            //
            surveyResultsListView.AccessibleDescription = null;
            surveyResultsListView.AccessibleName = null;
            surveyResultsListView.BackgroundImage = null;
            surveyResultsListView.BorderStyle = BorderStyle.FixedSingle;
            surveyResultsListView.Font = null;
            surveyResultsListView.FullRowSelect = true;
            surveyResultsListView.GridLines = false;
            surveyResultsListView.MultiSelect = false;
            surveyResultsListView.HideSelection = false;
            surveyResultsListView.Name = "surveyResultsListView";
            surveyResultsListView.SmallImageList = null;
            surveyResultsListView.Sorting = SortOrder.Ascending;
            surveyResultsListView.UseCompatibleStateImageBehavior = false;
            surveyResultsListView.View = View.Details;
            surveyResultsListView.Dock = DockStyle.Fill;
            surveyResultsListView.ColumnClick += listView_ColumnClick;
            surveyResultsListView.MouseClick += SurveyResultsListViewOnMouseClick;
            surveyResultsListView.MouseDoubleClick += SurveyResultsListViewOnMouseDoubleClick;
            //
            // waitControl
            //
            waitControl.Dock = DockStyle.Fill;

            waitControl.BringToFront();

            //
            // tpSurveyResults
            //
            tpSurveyResults.Controls.Add(surveyResultsListView);
            tpSurveyResults.Controls.Add(waitControl);
            tpSurveyResults.Location = new Point(4, 22);
            tpSurveyResults.Name = "tpSurveyResults";
            tpSurveyResults.Padding = new Padding(3);
            tpSurveyResults.Size = new Size(379, 375);
            tpSurveyResults.TabIndex = 0;
            tpSurveyResults.Text = "Survey Results";
            tpSurveyResults.UseVisualStyleBackColor = true;
            tpSurveyResults.Resize += OnResize;
            tpSurveyResults.TabIndexChanged += TpSurveyResultsOnTabIndexChanged;
            //
            // newsfeedBlogLink
            //
            newsfeedBlogLink.Text = @"Visit the Blog";
            newsfeedBlogLink.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            newsfeedBlogLink.LinkClicked += NewsfeedBlogLinkOnLinkClicked;
            newsfeedBlogLink.Margin = new(5);
            newsfeedBlogLink.Dock = DockStyle.Fill;
            //

            // newsfeedHeader
            //
            newsfeedHeader.Text = tpNews.Text;
            newsfeedHeader.AutoSize = true;
            newsfeedHeader.Margin = new(5);
            newsfeedHeader.Font = new(Control.DefaultFont.FontFamily,11.25f,FontStyle.Bold);
            //
            // webNewsContainerPanel
            //
            webNewsContainerPanel.BorderStyle = BorderStyle.FixedSingle;
            webNewsContainerPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            webNewsContainerPanel.Padding = new(0);
            //
            // newsfeedTable
            //
            newsfeedTable.Padding = new(3);
            newsfeedTable.RowCount = 2;
            newsfeedTable.ColumnCount = 2;

            newsfeedTable.Controls.Add(newsfeedHeader, 0, 0);
            newsfeedTable.Controls.Add(newsfeedBlogLink, 1, 0);
            newsfeedTable.Controls.Add(webNewsContainerPanel, 0, 1);

            newsfeedTable.RowStyles.Add(new(SizeType.AutoSize));
            newsfeedTable.RowStyles.Add(new(SizeType.Percent, 100));

            newsfeedTable.SetColumnSpan(webNewsContainerPanel,2);


            newsfeedTable.MinimumSize = new Size(387, 20);
            newsfeedTable.Size = new Size(387, 401);
            newsfeedTable.Name = "newsfeedTable";
            newsfeedTable.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            newsfeedTable.Location = new Point(0, 0);
            //
            // tpVoting
            //
            tpVoting.Controls.Add(ucVotingControl);
            tpVoting.Location = new Point(4, 22);
            tpVoting.Name = "tpVoting";
            tpVoting.Padding = new Padding(3);
            tpVoting.Size = new Size(389, 375);
            tpVoting.TabIndex = 1;
            tpVoting.Text = "Voting";
            tpVoting.UseVisualStyleBackColor = true;
            //
            // imageList
            //
            imageList.ColorDepth = ColorDepth.Depth32Bit;
            imageList.ImageSize = new Size(16, 16);
            imageList.TransparentColor = Color.Transparent;
            //
            // ucVotingControl
            //
            ucVotingControl.Dock = DockStyle.Fill;
            ucVotingControl.Location = new Point(3, 3);
            ucVotingControl.Name = "ucVotingControl";
            ucVotingControl.Padding = new Padding(6);
            ucVotingControl.Size = new Size(383, 369);
            ucVotingControl.TabIndex = 0;
            //
            // SelectBatchControl
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;

            BorderStyle = BorderStyle.FixedSingle;
            Controls.Add(tabControl);
            Controls.Add(waitStatisticsControl);
            Controls.Add(webStats);
            Name = "SelectBatchControl";

            Size = new Size(700, 400);
            Tag = "SelectImageSet.html";
            tabControl.ResumeLayout(false);
            tpNews.ResumeLayout(false);
            tpVoting.ResumeLayout(false);
            newsfeedTable.ResumeLayout(false);
            tpSurveyResults.ResumeLayout(false);
            newsfeedHeader.ResumeLayout(false);
            webNewsContainerPanel.ResumeLayout(false);
            surveyResultsListView.ResumeLayout(false);
            waitControl.ResumeLayout(false);
            waitStatisticsControl.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
