/*
 * Shows the user's locally stored batches, lets the user open, suspend, cancel or submit them, and
 * samples and reports audits for the opened batch. A BackgroundWorker reads each project's
 * _config_local.xml and each batch's Batch.xml to build list items, which are added on the UI
 * thread; its completion handler then sorts the list, selects an item and refreshes the buttons.
 * Opening a batch fills the shared m_Batch and the host's data and config managers, loads or
 * creates Batch.xml and starts a statistics session. Suspend, cancel and submit save statistics,
 * clear that state and close the session. Audits run MarkRowsToAudit first; SaveAuditResults then
 * judges each column and writes a numbered XML report.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using JalraBex;
using KTDataManager;
using KTDataManager.DataSets;
using RenmeNix;
using KeyingTool.Shared.Logger;
using KeyingToolUtilities;
using Interfaces;
using System.Globalization;
using StatsTracker;
using System.Diagnostics;

namespace SelectBatch
{
    /// <summary>
    /// Host control for batch selection. The host must set Batch, BatchData, ConfigData, ParentView
    /// and MainMenu through the properties before batches are opened, suspended or submitted,
    /// because those paths use the fields without null checks; only BatchDataA and BatchDataB are
    /// allowed to be null.
    /// </summary>
    public class BatchList : UserControl
    {
        #region Fields
        /// <summary>
        /// Set by LoginToApplication and cleared by LogoutOfApplication; btnDownloadRefresh_Click
        /// only asks the server for the download allowance while it is true.
        /// </summary>
        private bool m_bLoggedIn;
        /// <summary>
        /// Owned by this control and created in the constructor. StatsStart adds a session when a
        /// batch loads, StatsSave writes it, and it is closed on suspend, on cancel or rejection of
        /// the loaded batch, and after every submit.
        /// </summary>
        private StatisticsManager m_StatisticsManager;
        /// <summary>
        /// Describes the batch currently opened in the editor. btnOpen_Click overwrites its fields
        /// from the selected record, and IsBatchLoaded tells the rest of the control whether a
        /// batch is active.
        /// </summary>
        private BatchInfo m_Batch;
        /// <summary>
        /// Data of the opened Batch.xml. Its BatchFileName is set to empty whenever the batch is
        /// released.
        /// </summary>
        private DataManager m_BatchData;
        /// <summary>
        /// Optional extra data sets; every use checks them for null. Their file names are cleared
        /// when a batch is opened and again when it is released.
        /// </summary>
        private DataManager m_BatchDataA;
        private DataManager m_BatchDataB;
        /// <summary>
        /// Configuration of the opened batch's project. ConfigFilename is set on open and emptied
        /// on release, and the audit methods read all sampling and pass/fail settings from it.
        /// </summary>
        private ConfigManager m_ConfigData;
        /// <summary>
        /// Host menu whose logoutWelcome and logoutMenuItem2 items are shown after a successful
        /// login and hidden on logout.
        /// </summary>
        private AutoStateMenuStrip m_mainMenu;
        /// <summary>
        /// Supplies the AppSettings store that holds the encrypted saved credentials and the
        /// PartnerProjects list.
        /// </summary>
        private PreviousNextControl m_ParentView;
        /// <summary>
        /// Name of a just-downloaded batch to select after a reload. The worker thread writes it,
        /// the completion handler reads it, and it is then reset to empty.
        /// </summary>
        private string downloadedImageSet;

        private int m_sortCol = -1;
        /// <summary>
        /// Column indices stay -1 until CreateColumns stores what Columns.Add returns; with the
        /// fixed column order they become 6 for expiration, 4 for progress and 7 for role.
        /// </summary>
        private int m_colExpiration = -1;
        private int m_colProgress = -1;
        private int m_colRole = -1;
        /// <summary>
        /// Batches this many whole days or fewer from expiring get the clock icon and a red date;
        /// with 3, a batch due in three days is flagged and one due in four is not.
        /// </summary>
        private int m_expirationThreshold = 3;
        /// <summary>
        /// Set to false by UpdateDownloadImageSetList once the first reload has finished.
        /// </summary>
        private bool bFirstLoad = true;
        #endregion

        /// <summary>
        /// Builds the controls, creates the statistics manager and the list columns, then replaces
        /// the group headers with resource text. CreateColumns has to run before any list item is
        /// built, since the column index fields start at -1.
        /// </summary>
        public BatchList()
        {
            InitializeComponent();

            m_StatisticsManager = new StatisticsManager();

            CreateColumns();

            // The six group names set here are the keys that UpdateControlStates,
            // LoadStandAloneBatches and btnStartNow_Click use to place and test items.
            listView.Groups["lvgDataEntry"].Header = Properties.Resources.Group_IncompleteDataEntry;
            listView.Groups["lvgDataEntryComplete"].Header = Properties.Resources.Group_CompleteDataEntry;
            listView.Groups["lvgArbitrate"].Header = Properties.Resources.Group_IncompleteArbitration;
            listView.Groups["lvgArbitrateComplete"].Header = Properties.Resources.Group_CompleteArbitration;
            listView.Groups["lvgAudit"].Header = Properties.Resources.Group_IncompleteAudit;
            listView.Groups["lvgAuditComplete"].Header = Properties.Resources.Group_CompleteAudit;


            // The clock image becomes index 0 of the list's small image list;
            // LoadStandAloneBatches marks expiring items with ImageIndex 0, and
            // UpdateControlStates shows panelExpiring when any item has it.
            imageList.Images.Add(Properties.Resources.clock);
            pictureBox1.Image = imageList.Images[0];

            // Load GettingStartedFilename (if it exists).  Otherwise, load default page.
            string gettingStartedFile = Application.StartupPath + Path.DirectorySeparatorChar + Properties.Resources.GettingStartedFilename;
            // When the resource-named page is absent from the startup folder, a fixed relative
            // page is used instead, and that page is not checked for existence.
            if(!File.Exists(gettingStartedFile))
            {
                gettingStartedFile = Application.StartupPath + Path.DirectorySeparatorChar + "HTML_GettingStarted\\GettingStarted.htm";
            }
            // The browser navigates only once it has its window (Mono's browser fails before).
            IntPtr browserHandle = webBrowser1.Handle;
            webBrowser1.Url = new System.Uri(gettingStartedFile);
            // The shared WebBrowserUtilities handler runs on every completed page load in this
            // browser, including later navigations.
            this.webBrowser1.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(
                WebBrowserUtilities.AutoHideScrollbarsBrowserGettingStartedOnDocumentCompleted);

        }

        #region Events
        /// <summary>
        /// Raised with an empty EventArgs once a batch has been opened and its Batch.xml bound, so
        /// subscribers can read Batch, BatchData and ConfigData at that point.
        /// </summary>
        public event EventHandler<EventArgs> BatchLoaded;
        /// <summary>
        /// Raised by PerformSuspend before the batch fields are cleared, and by the cancel button
        /// after Cancel has already cleared them for the loaded batch.
        /// </summary>
        public event EventHandler<EventArgs> BatchSuspended;
        /// <summary>
        /// Raised after a submit from the Submit button or from PerformAutoSubmit, whether or not
        /// the submit succeeded.
        /// </summary>
        public event EventHandler<EventArgs> BatchClosed;
        /// <summary>
        /// Raised first in PerformSuspend, so subscribers can persist the open batch while its file
        /// names are still set.
        /// </summary>
        public event EventHandler<EventArgs> BatchSave;

        #endregion

        #region Properties
        /// <summary>
        /// Read from the Auth singleton on every access; all per-user batch, project and image
        /// paths below are built from it.
        /// </summary>
        public string Username
        {
            get 
            {
                return Auth.Singleton.UserName;
            }
        }

        /// <summary>
        /// Must be set before LoginToApplication, LogoutOfApplication or ShowPartnerProgramSurvey
        /// run, because they read its AppSettings directly.
        /// </summary>
        public PreviousNextControl ParentView
        {
            get { return m_ParentView; }
            set { m_ParentView = value; }
        }

        public BatchInfo Batch
        {
            get { return m_Batch; }
            set { m_Batch = value; }
        }

        public DataManager BatchData
        {
            get { return m_BatchData; }
            set { m_BatchData = value; }
        }
        public DataManager BatchDataA
        {
            get { return m_BatchDataA; }
            set { m_BatchDataA = value; }
        }

        public DataManager BatchDataB
        {
            get { return m_BatchDataB; }
            set { m_BatchDataB = value; }
        }

        public ConfigManager ConfigData
        {
            get { return m_ConfigData; }
            set { m_ConfigData = value; }
        }

        /// <summary>
        /// Must be set before login or logout, which toggle its logoutWelcome and logoutMenuItem2
        /// items by key.
        /// </summary>
        public AutoStateMenuStrip MainMenu
        {
            get { return m_mainMenu; }
            set { m_mainMenu = value; }
        }
        #endregion
        #region Public Methods

        /// <summary>
        /// Starts the background reload of the list. If a reload is already running, the call is
        /// dropped rather than queued, so a name passed to a dropped call is never selected.
        /// String.Empty selects the first item of the first populated group.
        /// </summary>
        public void RefreshBatchList(string downloadedImageSet)
        {
            if (!backgroundWorker.IsBusy)
            {
                backgroundWorker.RunWorkerAsync(downloadedImageSet);
            }
        }

        /// <summary>
        /// Order matters here: BatchSave subscribers run while the file names are still set, then
        /// the buttons update and BatchSuspended fires, and only then are the load flag,
        /// arbitration data, file names and statistics session reset. Any exception is logged and
        /// swallowed, so the caller cannot tell whether the reset finished.
        /// </summary>
        public void PerformSuspend()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                RaiseBatchSaveEvent();
                UpdateControlStates();
                RaiseBatchSuspendedEvent();
                // Free the minimal amount of memory that was added
                // on top of what is present in the application when app first launches
                m_Batch.IsBatchLoaded = false;
                if (m_Batch.ArbitrationRecords != null)
                {
                    m_Batch.ArbitrationRecords.Clear();
                }
                if (m_Batch.ArbitrationStats != null)
                {
                    m_Batch.ArbitrationStats.ArbitratedRecords = 0;
                    m_Batch.ArbitrationStats.CountA = 0;
                    m_Batch.ArbitrationStats.CountAgreement = 0;
                    m_Batch.ArbitrationStats.CountB = 0;
                    m_Batch.ArbitrationStats.CountC = 0;
                }
                // Unlike the A and B managers, these two are not null-checked, so suspending
                // before the host has set them throws and lands in the catch.
                m_BatchData.BatchFileName = String.Empty;
                m_ConfigData.ConfigFilename = String.Empty;

                // Close active stats session
                m_StatisticsManager.Close();

                if (m_BatchDataA != null)
                {
                    m_BatchDataA.BatchFileName = String.Empty;
                }
                if (m_BatchDataB != null)
                {
                    m_BatchDataB.BatchFileName = String.Empty;
                }
            }
            catch (Exception ex)
            {
                LogUtils.LogToStatsServerSilently(ex, "Client:PerformSuspend", "4w4p70g");
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Submits the loaded batch without the confirmation prompt, then may show a message.
        /// bIsReject only changes the message text; FinalizeBatch chooses between reject and upload
        /// from the batch's own status. Exceptions are logged and rethrown to the caller, which the
        /// Submit button path does not do.
        /// </summary>
        public void PerformAutoSubmit(bool bIsReject)
        {
            Cursor = Cursors.WaitCursor;
            try
            {

                //make sure the record we want to submit is selected
                foreach (ListViewItem lvi in listView.Items)
                {
                    if (lvi.Tag is KeyingToolUtilities.SelnorixService.BatchRecord)
                    {
                        if ((lvi.Tag as KeyingToolUtilities.SelnorixService.BatchRecord).batchID == m_Batch.BatchID)
                        {
                            lvi.Selected = true;
                            break;
                        }
                    }

                }
                // SubmitClose shows its own error box and returns false on failure, so reaching
                // the following lines does not mean the submit worked.
                bool bSuccess = SubmitClose(false);
                UpdateControlStates();
                RaiseBatchClosedEvent();
                // The cursor is reset before the dialog so the user does not see a wait cursor
                // while reading the message; finally resets it again for the error path.
                Cursor = Cursors.Default;
                if (bSuccess)
                {
                    // The cast requires ShowAutoSubmitMessage to exist as a boolean setting; a
                    // missing or non-boolean value throws and goes to the catch.
                    bool bShowAutoSubmitMsg = (bool)MainForm.Instance.AppSettings["ShowAutoSubmitMessage"];
                    if (bShowAutoSubmitMsg)
                    {
                        using (frmAutoSubmit frmAuto = new frmAutoSubmit())
                        {
                            if (bIsReject)
                            {
                                frmAuto.AltMessage = Properties.Resources.BatchRejected;
                                frmAuto.AltCaption = Properties.Resources.Rejected;
                            }
                            frmAuto.ShowDialog(this);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                LogUtils.LogToStatsServerSilently(ex, "Client:PerformAutoSubmit", "4w4p70g");
                throw;
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Recomputes buttons, labels and panels from the list alone. Every button starts disabled
        /// except Download/Refresh, and the others are enabled only from the current selection.
        /// Called after selection changes, reloads, open, suspend, cancel and submit.
        /// </summary>
        public void UpdateControlStates()
        {
            btnDownloadRefresh.Enabled = true;
            btnOpen.Enabled = false;
            btnCancelSuspend.Enabled = false;
            btnSubmitClose.Enabled = false;

            btnDownloadRefresh.BackgroundImage = null;
            btnOpen.BackgroundImage = null;
            btnSubmitClose.BackgroundImage = null;
            btnCancelSuspend.BackgroundImage = null;

            if (listView.Items.Count > 0 && listView.SelectedItems.Count > 0)
            {
                // Open needs exactly one selected item; with two selected it stays disabled while
                // Cancel/Suspend is still enabled.
                btnOpen.Enabled = 1 == listView.SelectedItems.Count;
                // Only the first selected item sets the Open caption: in an arbitration group the
                // Role column text picks the review or arbitration caption, and every other group
                // gets the edit caption.
                if (listView.SelectedItems[0].Group == listView.Groups["lvgArbitrate"] || listView.SelectedItems[0].Group == listView.Groups["lvgArbitrateComplete"])
                {
                    if (listView.SelectedItems[0].SubItems[m_colRole].Text.Equals(Properties.Resources.Review, StringComparison.InvariantCultureIgnoreCase))
                    {
                        btnOpen.Text = Properties.Resources.OpenBatchReview;
                    }
                    else
                    {
                        btnOpen.Text = Properties.Resources.OpenBatchArbitration;
                    }
                }
                else
                {
                    btnOpen.Text = Properties.Resources.OpenBatchEdit;
                }

                btnCancelSuspend.Enabled = true;

                // Submit is enabled only when every selected item's Progress text equals the Done
                // resource exactly; one item still in progress disables it for the whole
                // selection.
                bool bSubmit = true;
                foreach (ListViewItem listViewItem in listView.SelectedItems)
                {
                    if (listViewItem.SubItems[m_colProgress].Text != Properties.Resources.Done)
                    {
                        bSubmit = false;
                        break;
                    }
                }

                if (bSubmit)
                {
                    btnSubmitClose.Enabled = true;

                    btnOpen.BackgroundImage = null;
                }
            }

            //Show expiring batches if any
            bool bExpiringBatchPresent = false;

            // ImageIndex 0 is the clock icon that LoadStandAloneBatches sets on expiring items;
            // one such item is enough to show the expiring legend.
            foreach (ListViewItem lvi in listView.Items)
            {
                if (lvi.ImageIndex == 0)
                {
                    bExpiringBatchPresent = true;
                    break;
                }
            }

            panelExpiring.Visible = bExpiringBatchPresent;

            // With no items, the instruction text switches to the no-projects message and the
            // getting-started panel becomes visible.
            if (listView.Items.Count == 0)
            {
                lblInstructions.Text = Properties.Resources.SelectImageSet_NoProjects;
            }
            else
            {
                lblInstructions.Text = Properties.Resources.SelectImageSet_Projects;
            }

            listView.Visible = 0 <= listView.Items.Count;
            panelGettingStartedInstructions.Visible = listView.Items.Count == 0;
        }


        #endregion

        #region Private Helper Methods
        /// <summary>
        /// The delegate is copied to a local before the null check, so a subscriber removed in
        /// between cannot cause a null call; the three helpers below follow the same pattern.
        /// </summary>
        private void RaiseBatchLoadedEvent()
        {
            EventHandler<EventArgs> handler = BatchLoaded;

            if (handler != null)
            {
                handler(this, new EventArgs());
            }
        }

        private void RaiseBatchClosedEvent()
        {
            EventHandler<EventArgs> handler = BatchClosed;

            if (handler != null)
            {
                handler(this, new EventArgs());
            }
        }

        private void RaiseBatchSuspendedEvent()
        {
            EventHandler<EventArgs> handler = BatchSuspended;

            if (handler != null)
            {
                handler(this, new EventArgs());
            }
        }

        private void RaiseBatchSaveEvent()
        {
            EventHandler<EventArgs> handler = BatchSave;

            if (handler != null)
            {
                handler(this, new EventArgs());
            }
        }

        /// <summary>
        /// Cancels each selected batch on the server after the user gives a reason, one dialog per
        /// item. For a confirmed item it saves stats if it is the loaded batch, uploads the local
        /// stats file if present, calls CancelBatch, releases the loaded batch if it matches, and
        /// removes the local batch files in finally. Declining a dialog skips only that item;
        /// failing the online check returns and skips the remaining items.
        /// </summary>
        private void Cancel()
        {
            if (listView.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, Properties.Resources.NoSelection, Properties.Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            KeyingToolUtilities.SelnorixService.BatchRecord br = null;

            foreach (ListViewItem lvi in listView.SelectedItems)
            {
                br = lvi.Tag as KeyingToolUtilities.SelnorixService.BatchRecord;
                // SubItems[1] is the second column, which LoadStandAloneBatches fills with the
                // project name, and that name is shown in the reason dialog.
                using (CancelReason frmCancel = new CancelReason(lvi.SubItems[1].Text))
                {
                    DialogResult drCancelDlg = frmCancel.ShowDialog(this);
                    if (drCancelDlg == DialogResult.OK)
                    {
                        WaitHandler.ShowForm(Properties.Resources.CancelingBatch);
                        // The online check comes after the user has confirmed, so an offline user
                        // fills in the reason before the cancel is abandoned.
                        if (!Auth.Singleton.EnsureUserIsOnline())
                        {
                            WaitHandler.HideForm();
                            return;
                        }
                        try
                        {
                            string comment = frmCancel.Reason;

                            //save the stats first (for logging only)
                            if (br.batchID == m_Batch.BatchID)
                            {
                                StatsSave(true);
                            }
                            // Batch folders are BatchesPath(user, project)\batchID and the stats
                            // file is <batchName>-stats.xml inside it; for example, batch 42 named
                            // B7 gives ...\42\B7-stats.xml.
                            string batchDir = String.Format("{0}\\{1}", clsOBTETORDirectories.BatchesPath(Username, br.projectID), br.batchID);
                            string statsFile = String.Format("{0}\\{1}-stats.xml", batchDir, br.batchName);
                            Stopwatch stateUploadBatchStatsTimer = new Stopwatch();

                            if (File.Exists(statsFile))
                            {
                                byte[] statsFileContents = File.ReadAllBytes(statsFile);
                                stateUploadBatchStatsTimer.Start();
                                int result;
                                // The cancel continues whatever UploadBatchStats returns through
                                // its result; only an exception stops it.
                                MainForm.Instance.Server.UploadBatchStats(br.batchID, statsFileContents, out result);
                                stateUploadBatchStatsTimer.Stop();
                                CompoundLogger.Log("Request: UploadBatchStats \n" +
                                                        String.Format("Elapsed: {0}\n", stateUploadBatchStatsTimer.Elapsed) +
                                                        PerformanceLogger.GetUserInfoMessage(MainForm.UserId,
                                                                                             m_Batch.BatchID,
                                                                                             m_Batch.ProjectID),
                                                        typeof(PerformanceLogger));
                            }
                            Stopwatch cancelBatchTimer = new Stopwatch();
                            cancelBatchTimer.Restart();
                            // The reason code chosen in the dialog and the typed comment are sent
                            // together with the batch ID.
                            MainForm.Instance.Server.CancelBatch(br.batchID, frmCancel.CancelReasonEnum, comment);
                            cancelBatchTimer.Stop();
                            CompoundLogger.Log("Request: CancelBatch \n" +
                                                    String.Format("Elapsed: {0}\n", cancelBatchTimer.Elapsed) +
                                                    PerformanceLogger.GetUserInfoMessage(MainForm.UserId,
                                                                                         m_Batch.BatchID,
                                                                                         m_Batch.ProjectID),
                                                    typeof(PerformanceLogger));
                            // Shared state is released and the stats session closed only when the
                            // cancelled batch is the one open in the editor; unlike
                            // PerformSuspend, this leaves the arbitration data as it is.
                            if (m_Batch.BatchID == br.batchID)
                            {
                                m_Batch.IsBatchLoaded = false;
                                m_BatchData.BatchFileName = String.Empty;
                                m_ConfigData.ConfigFilename = String.Empty;

                                // Close active stats session
                                m_StatisticsManager.Close();

                                if (m_BatchDataA != null)
                                {
                                    m_BatchDataA.BatchFileName = String.Empty;
                                }
                                if (m_BatchDataB != null)
                                {
                                    m_BatchDataB.BatchFileName = String.Empty;
                                }
                            }
                        }
                        catch
                        {
                            throw;
                        }
                        finally
                        {
                            WaitHandler.HideForm();
                            // Runs even when CancelBatch throws, so the local copy of that batch
                            // is removed whether or not the server accepted the cancel; the
                            // exception still reaches btnCancelSuspend_Click.
                            ExternalBatchHelper.CleanupExternalBatch(Username, br.projectID, br.batchID);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Derives the rejection type by parsing GetProgress's text as a RejectionType name. When
        /// the text is not a valid name the parse throws, the catch leaves default(RejectionType),
        /// and FinalizeBatch reads that as not rejected.
        /// </summary>
        KeyingToolUtilities.SelnorixService.RejectionType GetRejectTypeForBatch(KeyingToolUtilities.SelnorixService.BatchRecord br)
        {
            string sProgress = GetProgress(br);
            KeyingToolUtilities.SelnorixService.RejectionType rt = default(KeyingToolUtilities.SelnorixService.RejectionType);
            try
            {
                rt = (KeyingToolUtilities.SelnorixService.RejectionType)Enum.Parse(typeof(KeyingToolUtilities.SelnorixService.RejectionType), sProgress);
            }
            catch
            {
            }

            return rt;
        }

        /// <summary>
        /// Sends a finished batch to the server along one of two paths chosen by
        /// GetRejectTypeForBatch. A rejected batch is reported with RejectBatch only. Otherwise
        /// Batch.xml is uploaded, then the stats file if it exists, and CompleteBatch is called
        /// last. A failed step throws ApplicationException with a resource message, which ends the
        /// submit of that batch.
        /// </summary>
        public void FinalizeBatch(KeyingToolUtilities.SelnorixService.BatchRecord br)
        {
            int result = 0;
            // If the batch is Rejected, call Client.RejectBatch else call Client.UploadBatch
            
            KeyingToolUtilities.SelnorixService.RejectionType rt = GetRejectTypeForBatch(br);
            // Any value other than default(RejectionType) selects the reject path.
            if (rt != default(KeyingToolUtilities.SelnorixService.RejectionType))
            {

                Stopwatch rejectBatchTimer = new Stopwatch();
                rejectBatchTimer.Start();
                // The third argument is passed as 0. A result of 0 counts as success; anything
                // else throws RejectError without releasing the loaded batch.
                result = MainForm.Instance.Server.RejectBatch(br.batchID, rt, 0);
                rejectBatchTimer.Stop();
                CompoundLogger.Log("Request: SubmitReview \n" +
                                          String.Format("Elapsed: {0}\n", rejectBatchTimer.Elapsed) +
                                          PerformanceLogger.GetUserInfoMessage(MainForm.UserId, m_Batch.BatchID,
                                                                               m_Batch.ProjectID),
                                          typeof(PerformanceLogger));

                if (result == 0)
                {
                    // After a successful reject the loaded batch state is released here, and
                    // SubmitClose's finally releases it again afterwards.
                    m_Batch.IsBatchLoaded = false;
                    m_BatchData.BatchFileName = String.Empty;
                    m_ConfigData.ConfigFilename = String.Empty;

                    // Close active stats session
                    m_StatisticsManager.Close();

                    if (m_BatchDataA != null)
                    {
                        m_BatchDataA.BatchFileName = String.Empty;
                    }
                    if (m_BatchDataB != null)
                    {
                        m_BatchDataB.BatchFileName = String.Empty;
                    }
                }
                else
                {
                    throw new ApplicationException(Properties.Resources.RejectError);
                }
            }
            else
            {
                string batchFile = String.Format("{0}\\{1}\\Batch.xml", clsOBTETORDirectories.BatchesPath(Username, br.projectID), br.batchID);
                // A missing Batch.xml makes ReadAllBytes throw, which ends the submit like any
                // other failed step.
                byte[] batchData = File.ReadAllBytes(batchFile);

                // Only the boolean return decides success here; the out result code is not
                // inspected.
                if (!MainForm.Instance.Server.UploadBatchData(br.batchID, batchData, out result))
                {
                    throw new ApplicationException(Properties.Resources.BatchUploadFailed);
                }

                String batchDir = String.Format("{0}\\{1}", clsOBTETORDirectories.BatchesPath(Username, br.projectID), br.batchID);
                String statsFile = String.Format("{0}\\{1}-stats.xml", batchDir, br.batchName);

                // The stats file is optional: a batch without one still completes, but a failed
                // upload of an existing one stops before CompleteBatch.
                if (File.Exists(statsFile))
                {
                    byte[] statsData = File.ReadAllBytes(statsFile);

                    if (!MainForm.Instance.Server.UploadBatchStats(br.batchID, statsData, out result))
                    {
                        throw new ApplicationException(Properties.Resources.StatsUploadFailed);
                    }
                }

                Stopwatch completeBatchTimer = new Stopwatch();
                completeBatchTimer.Start();
                // Reached only after the data upload, and the stats upload if there was one,
                // returned true.
                MainForm.Instance.Server.CompleteBatch(br.batchID);
                completeBatchTimer.Stop();
                CompoundLogger.Log("Request: CompleteBatch \n" +
                                          String.Format("Elapsed: {0}\n", completeBatchTimer.Elapsed) +
                                          PerformanceLogger.GetUserInfoMessage(MainForm.UserId, m_Batch.BatchID,
                                                                               m_Batch.ProjectID),
                                          typeof(PerformanceLogger));
            }
        }

        /// <summary>
        /// Sends the review survey stored as reviewfeedback.xml in the batch folder to the stats
        /// server. The file is deserialized into frmReviewSurvey.Answers, each answer code becomes
        /// a short option ID with its free text, and the list is submitted for the loaded batch.
        /// Every failure is swallowed, so the survey can never make a submit fail; when the file is
        /// absent nothing is sent.
        /// </summary>
        private void SubmitSurveyAnswers()
        {
            try
            {
                string feedbackFileName = String.Format("{0}\\reviewfeedback.xml", m_Batch.FilePath);
                if (File.Exists(feedbackFileName))
                {
                    frmReviewSurvey.Answers answers = new frmReviewSurvey.Answers();
                    System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(answers.GetType());
                    // FileMode.Open throws if the file has disappeared since the Exists check, and
                    // the empty catch below absorbs that.
                    using (Stream reader = new FileStream(feedbackFileName, FileMode.Open))
                    {
                        answers = (frmReviewSurvey.Answers)serializer.Deserialize(reader);
                    }

                    // Copy the answers to Stats server reviewresponse encoded arrays
                    var responses = new KeyingToolUtilities.SelnorixStatsService.ArrayOfReviewResponse();
                    foreach (var answer in answers.ActualAnswerCodes)
                    {
                        responses.Add(new KeyingToolUtilities.SelnorixStatsService.reviewResponse
                        {
                            reviewOptionID = short.Parse(answer.AnswerCode),
                            comment = answer.SpecifyText
                        });
                    }

                    Stopwatch statsSubmitReviewTimer = new Stopwatch();
                    statsSubmitReviewTimer.Start();
                    // send it to Stats Server
                    MainForm.StatsServer.SubmitReview(MainForm.UserId, m_Batch.BatchID, responses);
                    statsSubmitReviewTimer.Stop();
                    CompoundLogger.Log("Request: SubmitReview \n" +
                                              String.Format("Elapsed: {0}\n", statsSubmitReviewTimer.Elapsed) +
                                              PerformanceLogger.GetUserInfoMessage(MainForm.UserId, m_Batch.BatchID,
                                                                                   m_Batch.ProjectID),
                                              typeof(PerformanceLogger));
                }
            }
            catch { }
        }

        /// <summary>
        /// Submits every selected batch in turn and returns true if at least one was submitted. For
        /// each item it asks for confirmation if requested, saves stats for the loaded batch and
        /// checks the connection. FinalizeBatch, the survey for verification batches and local
        /// cleanup then run inside a modal frmProgress. Errors are logged and shown, not thrown.
        /// The finally block always releases the loaded batch and closes the stats session, even
        /// with no selection or a declined prompt, and then starts a reload.
        /// </summary>
        private bool SubmitClose(bool bWithConfirm)
        {
            int iResult = 0;
            bool bResult = false;
            string initialConfigFileName = m_Batch.ConfigFilename;

            try
            {
                // With nothing selected, the message is shown and false is returned, but the
                // finally block still releases the loaded batch.
                if (listView.SelectedItems.Count == 0)
                {
                    MessageBox.Show(this, Properties.Resources.NoSelection, Properties.Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return bResult;
                }

                KeyingToolUtilities.SelnorixService.BatchRecord br = null;

                foreach (ListViewItem listViewItem in listView.SelectedItems)
                {
                    br = listViewItem.Tag as KeyingToolUtilities.SelnorixService.BatchRecord;
                    bool bProceed = false;
                    if (bWithConfirm)
                    {
                        // dlgResult starts as Yes, so when frmMessage reports that it cannot be
                        // shown (CanShowForm false) the item is submitted without asking.
                        DialogResult dlgResult = DialogResult.Yes;
                        // The prompt names the item by its second column, the project name.
                        string sMsg = Properties.Resources.ConfirmBatchClose + String.Format("\r\n\r\n{0}", listViewItem.SubItems[1].Text);
                        string sLabel = Properties.Resources.Proceed;
                        using (frmMessage msg = new frmMessage("BLSubmitClose", sMsg, sLabel, true))
                        {
                            if (msg.CanShowForm)
                            {
                                dlgResult = msg.ShowDialog();
                            }
                        }
                        if (dlgResult == DialogResult.Yes)
                        {
                            bProceed = true;
                        }
                    }
                    else
                    {
                        bProceed = true;
                    }

                    if (bProceed)
                    {
                        if (br.batchID == m_Batch.BatchID)
                        {
                            StatsSave(true);
                        }

                        // Losing the connection partway through returns false at once, even if
                        // earlier items were already submitted; the finally block still runs.
                        if (!Auth.Singleton.EnsureUserIsOnline())
                        {
                            MessageBox.Show(this, Properties.Resources.NoConnMsg, Properties.Resources.NoConnection, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return false;
                        }

                        // m_Batch.KeyType is the loaded batch's type, not br's, so whether the
                        // survey is sent depends on which batch is open in the editor.
                        frmProgress frmProg = new frmProgress(() =>
                        {
                            FinalizeBatch(br);
                            if (m_Batch.KeyType == KeyType.Verification)
                            {
                                SubmitSurveyAnswers();
                            }
                            ExternalBatchHelper.CleanupExternalBatch(Username, br.projectID, br.batchID);
                        }, Properties.Resources.SubmitImageSet);

                        frmProg.ShowDialog(MainForm.Instance as Form);
                        // frmProgress hands back an exception from the action through
                        // ActionException. Rethrowing it sends it to the catch below, which also
                        // skips the remaining selected items.
                        if (frmProg.ActionException != null)
                        {
                            throw frmProg.ActionException;
                        }

                        bResult = true;
                    }
                }
            }
            catch (Exception ex)
            {
                LogUtils.LogToStatsServerSilently(ex, "Client:SubmitClose", "4w4p70g");
                MessageBox.Show(this, ex.Message, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Release is unconditional: after a failed or declined submit no batch is loaded
                // either, so the user has to reopen it.
                m_Batch.IsBatchLoaded = false;
                if (m_Batch.ArbitrationRecords != null)
                {
                    m_Batch.ArbitrationRecords.Clear();
                }
                if (m_Batch.ArbitrationStats != null)
                {
                    m_Batch.ArbitrationStats.ArbitratedRecords = 0;
                    m_Batch.ArbitrationStats.CountA = 0;
                    m_Batch.ArbitrationStats.CountAgreement = 0;
                    m_Batch.ArbitrationStats.CountB = 0;
                    m_Batch.ArbitrationStats.CountC = 0;
                }
                m_BatchData.BatchFileName = String.Empty;
                m_ConfigData.ConfigFilename = String.Empty;

                // Close active stats session
                m_StatisticsManager.Close();

                if (m_BatchDataA != null)
                {
                    m_BatchDataA.BatchFileName = String.Empty;
                }
                if (m_BatchDataB != null)
                {
                    m_BatchDataB.BatchFileName = String.Empty;
                }
                // The reload runs on the background worker; if one is already in progress, this
                // request is ignored.
                RefreshBatchList(String.Empty);
            }

            return bResult;
        }
        #endregion

        /// <summary>
        /// Asks the user once per project to pick a society, when online and the server returns any
        /// for the project. PartnerProjects holds project IDs each followed by ';', e.g. "P1;P2;".
        /// A project found in it is skipped, and a project is added only after a non-empty society
        /// list has been shown, so projects without societies are queried on every open.
        /// </summary>
        private void ShowPartnerProgramSurvey(string configFileName)
        {
            if (Auth.Singleton.IsConnectedToInternet())
            {
                // Test if this is one of Partner projects - or if we already came here before
                string projId = m_Batch.ProjectID;
                string partners = m_ParentView.AppSettings["PartnerProjects"] as string;
                string projIdPrefix = string.Format("{0};", projId);

                // The test is a plain substring search over the stored string.
                if (!string.IsNullOrEmpty(partners) && partners.Contains(projId))
                    return;

                // need to do it
                // get society for the project (if any)
                int nSocietyCount = 0;
                // The out count is not used; only the returned list decides whether the dialog
                // appears.
                List<string> societyList = MainForm.Instance.Server.GetSocietyListForProject(projId, out nSocietyCount);
                if(societyList != null && societyList.Count > 0)
                {
                    // get the uses to choose his society
                    using(RenmeNix.frmSocity sdlg = new RenmeNix.frmSocity(societyList))
                    {
                        sdlg.ShowDialog();
                        // store it in stats server db.
                        if(!sdlg.Society.StartsWith("["))
                        {
                            MainForm.Instance.Server.SetUserSocietyForProject(sdlg.Society, projId);
                        }
                    }

                    // store it in client settings
                    partners += projIdPrefix;
                    m_ParentView.AppSettings["PartnerProjects"] = partners;
                    m_ParentView.AppSettings.Save();
                }
            }
        }

        /// <summary>
        /// Returns true when the batch was suspended. forced skips every prompt, and a batch that
        /// is not loaded needs none. A complete batch gets only an informational OK box and is then
        /// suspended; an incomplete one asks Yes/No, and No leaves it open and returns false.
        /// </summary>
        public bool CloseBatch(bool forced)
        {
            DialogResult dlgResult = DialogResult.Yes;

            if (!forced && m_Batch.IsBatchLoaded)
            {
                if (m_Batch.IsBatchComplete)
                {
                    MessageBox.Show(this, Properties.Resources.ConfirmCloseComplete, Properties.Resources.CompleteBatch, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    dlgResult = MessageBox.Show(this, Properties.Resources.ConfirmClose, Properties.Resources.Proceed, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                }
            }

            if (dlgResult == DialogResult.Yes)
            {
                PerformSuspend();
                // PerformSuspend swallows its exceptions and may stop before clearing this flag,
                // so it is set again here to keep it false after a failed suspend.
                m_Batch.IsBatchLoaded = false;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Clears the stored encrypted credentials so the next LoginToApplication cannot restore
        /// the session silently, hides the logged-in menu items and logs out of Auth.
        /// </summary>
        public void LogoutOfApplication()
        {
            m_bLoggedIn = false;
            m_ParentView.AppSettings["UserName"] = "";
            m_ParentView.AppSettings["Password"] = "";
            m_ParentView.AppSettings.Save();
            m_mainMenu.Items["logoutWelcome"].Visible = false;
            m_mainMenu.Items["logoutMenuItem2"].Visible = false;
            Auth.Singleton.Logout();
        }

        /// <summary>
        /// Tries a silent login from the encrypted UserName and Password settings and falls back to
        /// the interactive dialog. Online, stored credentials are checked with
        /// TryRestoreConnection; offline, they are accepted as they are. A dialog login counts only
        /// when online afterwards; an offline one sets bError with the no-internet message. Returns
        /// true on success; bCancel is true when the dialog was dismissed.
        /// </summary>
        public bool LoginToApplication(out bool bCancel, out bool bError, out string sErrorMessage)
        {
            bool bInternet = false;
            bool bResult = false;
            bError = false;
            sErrorMessage = String.Empty;
            bCancel = false;

            Auth auth = Auth.Singleton;
            if (!string.IsNullOrEmpty(m_ParentView.AppSettings["UserName"] as string))
            {
                bInternet = Auth.Singleton.IsConnectedToInternet();
                // The Password setting holds the encrypted token saved after the last online
                // login, not a typed password.
                string userName = SecurityHelper.DecryptString((string)m_ParentView.AppSettings["UserName"]);
                string token = SecurityHelper.DecryptString((string)m_ParentView.AppSettings["Password"]);

                if (bInternet)
                {
                    // A failed restore leaves m_bLoggedIn false, so the interactive dialog below
                    // is shown next.
                    m_bLoggedIn = Auth.Singleton.TryRestoreConnection(userName, token);
                    bResult = m_bLoggedIn;
                }
                else
                {
                    Auth.Singleton.SetUserParametersOffline(userName, token);
                    m_bLoggedIn = true;
                    bResult = true; // We were previously logged in
                }
            }

            if (!m_bLoggedIn)
            {
                bool loginDlgResult = false;
                // The dialog has to run on the UI thread; Invoke marshals it there when this
                // method is called from another thread, and the captured local carries the result
                // back.
                Action act = () =>
                {
                    loginDlgResult = auth.LoginToApplication();
                };
                if (InvokeRequired)
                {
                    Invoke(act);
                }
                else
                {
                    act();
                }

                if (loginDlgResult)
                {
                    bInternet = auth.IsConnectedToInternet();
                    if (auth.IsLoggedIn)
                    {
                        if (bInternet)
                        {
                            m_bLoggedIn = true;
                            bResult = true;
                        }
                        else
                        {
                            bError = true;
                            sErrorMessage = Properties.Resources.LoginFailedNoInternetMessage;
                        }

                        // Credentials are stored only after an online login, because an offline
                        // dialog login is not accepted.
                        if (bInternet)
                        {
                            // if we reach here it means we are connected to Internet & entered user/passwd correctly
                            // SO save the user name & encrypted token to ClientSettings so next time we can do it offline
                            m_ParentView.AppSettings["UserName"] = SecurityHelper.EncryptString(auth.UserName);
                            m_ParentView.AppSettings["Password"] = SecurityHelper.EncryptString(auth.Token);
                            m_ParentView.AppSettings.Save();
                        }
                    }
                    else
                    {
                        // IsLoggedIn false without HasLoginError leaves all out flags false and
                        // returns false.
                        if (auth.HasLoginError)
                        {
                            bError = true;
                            sErrorMessage = auth.LoginErrorString;
                        }
                    }
                }
                else
                {
                    bCancel = true;
                }
            }

            // The menu items are updated only on success; a failed or cancelled login keeps their
            // previous state.
            if (m_bLoggedIn)
            {
                // Update Welcome Name
                MainForm.UserName = auth.UserName;
                m_mainMenu.Items["logoutWelcome"].Text = String.Format(Properties.Resources.WelcomeUsername, MainForm.UserName);
                m_mainMenu.Items["logoutWelcome"].Visible = m_bLoggedIn;
                m_mainMenu.Items["logoutMenuItem2"].Visible = m_bLoggedIn;
            }

            return bResult;
        }


        /// <summary>
        /// Runs on the background worker. It clears the list through Invoke, then reads every
        /// project folder's _config_local.xml under the catalog lock and turns each Batch row into
        /// a BatchRecord. It also fills the caller's dictionaries, keyed by project ID, with the
        /// language code (empty when the column is absent) and the difficulty (-1 when absent or
        /// not a number). Projects without a local config file add nothing.
        /// </summary>
        private List<KeyingToolUtilities.SelnorixService.BatchRecord> GetBatchRecordsAndSetDifficultiesWithLanguages(Dictionary<string, string> langs, Dictionary<string, int> diffictulties)
        {
            List<KeyingToolUtilities.SelnorixService.BatchRecord> brList = new List<KeyingToolUtilities.SelnorixService.BatchRecord>();

            // Both clears go through Invoke because this runs off the UI thread; the list stays
            // empty until LoadStandAloneBatches adds items back one at a time.
            Invoke(new MethodInvoker(() => { listView.SelectedItems.Clear(); }));

            Invoke(new MethodInvoker(() => { listView.Items.Clear(); }));

            // first get all projects (dirs)
            List<string> projectDirs = Directory.GetDirectories(clsOBTETORDirectories.ProjectRootPath).ToList();
            // The project ID is the last path segment of each folder, so ...\1234 gives 1234.
            List<string> projectIds = projectDirs.Select(dir => dir.Substring(dir.LastIndexOf(Path.DirectorySeparatorChar) + 1)).ToList();

            // Lock on the catalog object
            lock (SyncLock.CatalogLockObject)
            {
                foreach (string projID in projectIds)
                {
                    string configFile = clsOBTETORDirectories.ProjectPath(Username, projID, false) + "\\" + projID + "_config_local.xml";
                    if (File.Exists(configFile))
                    {
                        using (DataSet localConfigDS = new DataSet())
                        {
                            localConfigDS.ReadXml(configFile);

                            // we will pass the language info
                            DataTable projectBatchTable = localConfigDS.Tables["Batch"];

                            if (projectBatchTable != null)
                            {
                                foreach (DataRow row in projectBatchTable.Rows)
                                {
                                    // long.Parse and int.Parse throw on a missing or non-numeric
                                    // column; that exception ends the whole reload and reaches
                                    // backgroundWorker_RunWorkerCompleted.
                                    KeyingToolUtilities.SelnorixService.BatchRecord br = new KeyingToolUtilities.SelnorixService.BatchRecord()
                                    {
                                        batchID = long.Parse(row["BatchID"].ToString()),
                                        projectID = row["ProjectID"].ToString(),
                                        projectName = row["ProjectName"].ToString(),
                                        batchName = row["Name"].ToString(),
                                    };

                                    string sTmpRole = row["Role"].ToString();

                                    // Here is a special treatment which updates the local config file to 
                                    // migrate the really old versions which add a number to the end of the role
                                    // this should go into a separate utility but we do it here for efficiency
                                    string sKeyer = KeyingToolUtilities.SelnorixService.KeyerType.Keyer.ToString();
                                    // A role such as "Keyer2" contains "Keyer" and is longer, so
                                    // it is reset to "Keyer" and the file is rewritten at once.
                                    if (sTmpRole.Contains(sKeyer) && sTmpRole.Length > sKeyer.Length)
                                    {
                                        // we found a role with number attached to it ... fix it
                                        row["Role"] = sKeyer;

                                        // write the updated document out
                                        using (FileStream stream = File.OpenWrite(configFile))
                                        {
                                            // File.OpenWrite does not truncate, so SetLength cuts
                                            // off any bytes left over from the longer old file
                                            // after the new XML is written.
                                            localConfigDS.WriteXml(stream);
                                            stream.SetLength(stream.Position);
                                        }
                                    }

                                    string sKeyerType = row["Role"].ToString();
                                    // The stored value "arbiter" is mapped to the enum name
                                    // Arbitrator; the parse that follows ignores case and throws
                                    // on any other unknown role.
                                    if (sKeyerType.Equals("arbiter", StringComparison.InvariantCultureIgnoreCase))
                                    {
                                        sKeyerType = "Arbitrator";
                                    }
                                    br.keyer = (KeyingToolUtilities.SelnorixService.KeyerType)Enum.Parse(typeof(KeyingToolUtilities.SelnorixService.KeyerType), sKeyerType, true);
                                    // Status is stored as a number and cast to batchStatus without
                                    // a range check.
                                    br.status = (KeyingToolUtilities.SelnorixService.batchStatus)long.Parse(row["Status"].ToString());
                                    try
                                    {
                                        // The invariant culture makes the stored date parse the
                                        // same way whatever the user's locale is.
                                        br.expirationDate =
                                            Convert.ToDateTime(row["ExpirationDate"].ToString(),
                                                               CultureInfo.InvariantCulture);
                                    }
                                    catch
                                    {
                                        //If parsing/converting goes wrong, the batch is expired. This solves the bug that a .bid batch could not be loaded
                                        br.expirationDate = DateTime.Now.Subtract(TimeSpan.FromDays(1));
                                    }
                                    br.documentCount = int.Parse(row["DocumentCount"].ToString());
                                    brList.Add(br);
                                }
                            }

                            DataTable projectTable = localConfigDS.Tables["Project"];

                            if (projectTable != null)
                            {
                                foreach (DataRow row in projectTable.Rows)
                                {
                                    // The column checks accept config files without LanguageCode
                                    // or Difficulty. If a project ID appears in several rows, the
                                    // last row wins.
                                    if (projectTable.Columns.Contains("LanguageCode"))
                                    {
                                        langs[row["ProjectID"].ToString()] = row["LanguageCode"].ToString();
                                    }
                                    else
                                    {
                                        langs[row["ProjectID"].ToString()] = string.Empty;
                                    }

                                    if (projectTable.Columns.Contains("Difficulty"))
                                    {
                                        int pDiff = 0;
                                        if (!int.TryParse(row["Difficulty"].ToString(), out pDiff))
                                        {
                                           pDiff = -1;    
                                        }
                                        diffictulties[row["ProjectID"].ToString()] = pDiff;
                                    }
                                    else
                                    {
                                        diffictulties[row["ProjectID"].ToString()] = -1;
                                    }
                                }
                            }
                        }
                    }
                } // foreach config file

            }// lock catalog
            return brList;
        }

        /// <summary>
        /// Builds one list item per local batch and adds each to the ListView through Invoke. While
        /// no batch is loaded, expired batches are deleted from disk instead of shown, then
        /// reported together in frmExpired. Each item's eight subitems follow the column order of
        /// CreateColumns, and its group comes from the role and whether progress is Done.
        /// Exceptions are rethrown to the worker.
        /// </summary>
        public void LoadStandAloneBatches(string downloadedImageSet)
        {
            try
            {
                List<KeyingToolUtilities.SelnorixService.BatchRecord> brList = new List<KeyingToolUtilities.SelnorixService.BatchRecord>();
                Dictionary<string, string> projLangs = new Dictionary<string, string>();
                Dictionary<string, int> projDiffs = new Dictionary<string, int>();

                brList = GetBatchRecordsAndSetDifficultiesWithLanguages(projLangs, projDiffs);

                int expiredBatchCount = 0;
                List<string[]> expiredList = new List<string[]>();
                foreach (KeyingToolUtilities.SelnorixService.BatchRecord br in brList)
                {
                    CompoundLogger.Log(
                        string.Format("BATCH: {0}\tEXP:{1}\tNOW:{2}", br.batchName, br.expirationDate, DateTime.Now), "LoadStandAloneBatches");
                    // The stored date is converted to local time only for this expiry test; the
                    // displayed date and the days-to-expiry count below use the unconverted value.
                    DateTime batchDateLocalTime = TimeZone.CurrentTimeZone.ToLocalTime(br.expirationDate);
                    // While a batch is open nothing is treated as expired, so the open batch
                    // cannot be deleted here.
                    if ((batchDateLocalTime < DateTime.Now) && (!m_Batch.IsBatchLoaded))
                    {
                        CompoundLogger.Log("BATCH " + br.batchName + " EXPIRED!!!", "LoadStandAloneBatches");
                        expiredList.Add(new string[] { br.projectName, br.batchName });

                        // Clean up after expired batch
                        try
                        {
                            // Cleanup errors are only logged, so one batch that cannot be deleted
                            // does not stop the list from loading.
                            ExternalBatchHelper.CleanupExternalBatch(Username, br.projectID, br.batchID);
                        }
                        catch (Exception exc)
                        {
                            CompoundLogger.Log(exc);
                        }
                        // We don't want to display an expired batch
                        expiredBatchCount++;
                        continue;
                    }

                    ListViewItem lvi = new ListViewItem(br.batchName);
                    lvi.SubItems.Add(new ListViewItem.ListViewSubItem(lvi, br.projectName));
                    string sProgress = GetProgress(br);
                    KeyingToolUtilities.SelnorixService.RejectionType rt = default(KeyingToolUtilities.SelnorixService.RejectionType);
                    try
                    {
                        // Text starting with a digit is skipped because Enum.Parse turns a purely
                        // numeric string into an enum value instead of failing.
                        if (!Regex.IsMatch(sProgress, @"^\d"))
                        {
                            rt = (KeyingToolUtilities.SelnorixService.RejectionType)Enum.Parse(typeof(KeyingToolUtilities.SelnorixService.RejectionType), sProgress);
                        }
                    }
                    catch
                    {
                    }
                    // A rejected batch is shown as Done, which puts it in a complete group and
                    // enables Submit, which then sends the rejection.
                    if (rt != default(KeyingToolUtilities.SelnorixService.RejectionType))
                    {
                        sProgress = Properties.Resources.Done;
                    }
                    var diffValues = new List<string>();
                    diffValues.Add(Properties.Resources.Difficulty_VeryEasy);
                    diffValues.Add(Properties.Resources.Difficulty_Easy);
                    diffValues.Add(Properties.Resources.Difficulty_Normal);
                    diffValues.Add(Properties.Resources.Difficulty_Hard);
                    diffValues.Add(Properties.Resources.Difficulty_VeryHard);

                    // Difficulty -1 shows Normal, and 0 to 4 index the five labels, so 3 shows
                    // Hard. A project ID missing from projDiffs throws KeyNotFoundException and
                    // ends the reload.
                    string diffStr = (projDiffs[br.projectID] < 0) ? diffValues[2] : diffValues[projDiffs[br.projectID]];
                    lvi.SubItems.Add(new ListViewItem.ListViewSubItem(lvi, diffStr));

                    string langStr = Properties.Resources.UnknownLanguage;
                    try
                    {
                        // "XX" shows the other-language text, an empty code shows unknown, and any
                        // other code shows that culture's native name. An invalid culture code or
                        // a missing project key throws here and is ignored, leaving the
                        // unknown-language text.
                        if (projLangs[br.projectID].Equals("XX"))
                        {
                            langStr = Properties.Resources.OtherLanguage;
                        }
                        else
                        {
                            langStr = string.IsNullOrEmpty(projLangs[br.projectID]) ? Properties.Resources.UnknownLanguage : new CultureInfo(projLangs[br.projectID]).NativeName;
                        }
                    }
                    catch (Exception)
                    { // ignore the exception
                    }
                    lvi.SubItems.Add(new ListViewItem.ListViewSubItem(lvi, langStr));

                    lvi.SubItems.Add(new ListViewItem.ListViewSubItem(lvi, sProgress));
                    lvi.SubItems.Add(new ListViewItem.ListViewSubItem(lvi, br.documentCount.ToString()));
                    // Written as "dd MMM yyyy", day, short month name and four-digit year; the
                    // sorter treats this column as a date.
                    lvi.SubItems.Add(new ListViewItem.ListViewSubItem(lvi, br.expirationDate.ToString("dd MMM yyyy")));

                    // Days counts whole days and truncates toward zero: an expiration 3 days 20
                    // hours after midnight today gives 3 and is flagged, and a date already past
                    // gives zero or less and is flagged too.
                    TimeSpan daysTillExpires = br.expirationDate.Subtract(DateTime.Today);
                    if (daysTillExpires.Days <= m_expirationThreshold)
                    {
                        lvi.ImageIndex = 0;
                        lvi.SubItems[m_colExpiration].ForeColor = Color.Crimson;
                        lvi.SubItems[m_colExpiration].Font = new Font(this.Font, FontStyle.Bold);
                        lvi.ToolTipText = String.Format(Properties.Resources.Expiring, daysTillExpires.Days);
                        // Without turning off UseItemStyleForSubItems, the crimson bold style set
                        // on the expiration subitem would not be drawn.
                        lvi.UseItemStyleForSubItems = false;
                    }

                    // Every keyer except Arbitrator is labelled Data Entry; UpdateControlStates
                    // compares this text with the Review resource.
                    string sRole = Properties.Resources.DataEntry;
                    if (br.keyer == KeyingToolUtilities.SelnorixService.KeyerType.Arbitrator)
                    {
                        sRole = Properties.Resources.Review;
                    }
                    lvi.SubItems.Add(new ListViewItem.ListViewSubItem(lvi, sRole));

                    // Done is compared by resource text, so a rejected batch changed to Done above
                    // also lands in a complete group.
                    if (Properties.Resources.Done == sProgress)
                    {
                        lvi.Group = (br.keyer == KeyingToolUtilities.SelnorixService.KeyerType.Arbitrator) ? listView.Groups["lvgArbitrateComplete"] : listView.Groups["lvgDataEntryComplete"];
                    }
                    else
                    {
                        lvi.Group = (br.keyer == KeyingToolUtilities.SelnorixService.KeyerType.Arbitrator) ? listView.Groups["lvgArbitrate"] : listView.Groups["lvgDataEntry"];
                    }
                    lvi.Tag = br;
                    // Items are added on the UI thread one at a time while the worker keeps
                    // building the next one.
                    Invoke(new MethodInvoker(() =>
                                                 {
                                                     listView.Items.Add(lvi);
                                                 }));

                }

                // inform user if batch expired

                if (expiredBatchCount > 0)
                {
                    using (var expiredForm = new frmExpired())
                    {
                        foreach (string[] row in expiredList)
                        {
                            expiredForm.AddItem(row[0], row[1]);
                        }
                        // The dialog is shown through Invoke so it opens on the UI thread with
                        // this control as owner; the using block disposes it after it closes.
                        Invoke(new MethodInvoker(() => expiredForm.ShowDialog(this)));
                    }
                }

            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// With a name, searches the groups in their defined order for an item whose Text (the
        /// batch name) equals it, and selects the first match. Without a name, selects the first
        /// item of the first non-empty group. If a named batch is not found, the first item of the
        /// whole list is selected, so callers must make sure the list is not empty.
        /// </summary>
        private void SelectFirstListViewItem(string downloadedImageSet)
        {
            // select specified download image set if we have one
            foreach (ListViewGroup listViewGroup in listView.Groups)
            {
                if (!String.IsNullOrEmpty(downloadedImageSet))
                {
                    foreach (ListViewItem listViewItem in listViewGroup.Items)
                    {
                        if (downloadedImageSet.Equals(listViewItem.Text))
                        {
                            listViewItem.Selected = true;

                            return;
                        }
                    }
                }
                else
                {
                    // select first item in first populated group
                    if (0 < listViewGroup.Items.Count)
                    {
                        listViewGroup.Items[0].Selected = true;

                        return;
                    }
                }
            }
            // if we haven't already returned, just select the first one
            listView.Items[0].Selected = true;
        }

        /// <summary>
        /// Sizes each column to the wider of its content and its header, plus 5 pixels: content 80
        /// and header 95 give 100. This also widens the Language column that CreateColumns created
        /// with width 0.
        /// </summary>
        private void AutoResizeCols()
        {
            listView.BeginUpdate();
            listView.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
            foreach (ColumnHeader col in listView.Columns)
            {
                int w1 = col.Width;
                col.AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
                col.Width = Math.Max(w1, col.Width) + 5;
            }
            listView.EndUpdate();
        }

        /// <summary>
        /// Creates the eight columns once, guarded by an empty column list, and records the indices
        /// of Progress, Expiration and Role. The order is name, project, difficulty, language,
        /// progress, document count, expiration and role, matching the subitems added in
        /// LoadStandAloneBatches and btnStartNow_Click; reordering here without changing those
        /// breaks subitem reads and sorting.
        /// </summary>
        private void CreateColumns()
        {
            if (listView.Columns.Count == 0)
            {
                ColumnHeader header = new ColumnHeader();
                header.Text = Properties.Resources.BatchName;
                listView.Columns.Add(header);

                header = new ColumnHeader();
                header.Text = Properties.Resources.ProjectID;
                listView.Columns.Add(header);

                header = new ColumnHeader();
                header.Text = Properties.Resources.Difficulty;
                listView.Columns.Add(header);

                header = new ColumnHeader();
                header.Text = Properties.Resources.Language;
                header.Width = 0;
                listView.Columns.Add(header);

                // remember this column index
                header = new ColumnHeader();
                header.Text = Properties.Resources.Progress;
                m_colProgress = listView.Columns.Add(header);

                header = new ColumnHeader();
                header.Text = Properties.Resources.NumDocs;
                listView.Columns.Add(header);

                // remember this column index
                header = new ColumnHeader();
                header.Text = Properties.Resources.ExpirationDate;
                m_colExpiration = listView.Columns.Add(header);

                // remember this column index
                header = new ColumnHeader();
                header.Text = Properties.Resources.Role;
                m_colRole = listView.Columns.Add(header);

                // Sorting starts on column 1 ascending. The type map makes document count compare
                // as integers and expiration as dates, with everything else compared as text.
                ListViewSorter sorter = new ListViewSorter();

                sorter.SortColumn = 1;
                sorter.SortOrder = SortOrder.Ascending;
                sorter.ColumnSortTypes.Add(0, ColumnSortType.String);
                sorter.ColumnSortTypes.Add(1, ColumnSortType.String);
                sorter.ColumnSortTypes.Add(2, ColumnSortType.String);
                sorter.ColumnSortTypes.Add(3, ColumnSortType.String);
                sorter.ColumnSortTypes.Add(4, ColumnSortType.String);
                sorter.ColumnSortTypes.Add(5, ColumnSortType.Integer);
                sorter.ColumnSortTypes.Add(6, ColumnSortType.DateTime);
                sorter.ColumnSortTypes.Add(7, ColumnSortType.String);

                listView.ListViewItemSorter = sorter;
            }
        }

        /// <summary>
        /// Computes the Progress text by streaming a copy of the batch's Batch.xml. It returns the
        /// rejection name when the Batch status parses as a RejectionType. It returns Done when the
        /// count of Document elements equals documentCount and none has a complete value other than
        /// true. Otherwise it returns the number of keyed or reviewed lines. A missing file gives
        /// NotStarted, and a read error shows a corruption message and also gives NotStarted.
        /// </summary>
        private string GetProgress(KeyingToolUtilities.SelnorixService.BatchRecord br)
        {
            string sProgress = String.Empty;

            string filename = String.Format("{0}\\{1}\\Batch.xml", clsOBTETORDirectories.BatchesPath(Username, br.projectID), br.batchID);

            string tempFilename = String.Format("{0}.tmp", filename);
            if (File.Exists(filename))
            {
                // Reading a copy keeps the XmlReader from holding a handle on Batch.xml itself;
                // the copy is deleted in finally.
                File.Copy(filename, tempFilename, true);

                DataSet dsBatch = new DataSet();

                XmlReaderSettings settings = new XmlReaderSettings();
                settings.ConformanceLevel = ConformanceLevel.Document;
                settings.IgnoreWhitespace = true;
                settings.IgnoreComments = true;

                XmlReader reader = XmlReader.Create(tempFilename, settings);
                try
                {
                    int completed = 0;
                    int docCount = 0;
                    bool bAllCompleted = true;
                    bool bComplete = false;
                    bool bCount = false;
                    string tableType = string.Empty;
                    string targetDocType = string.Empty;
                    KeyingToolUtilities.SelnorixService.RejectionType rt = default(KeyingToolUtilities.SelnorixService.RejectionType);
                    reader.MoveToContent();
                    while (reader.Read())
                    {
                        if (reader.NodeType == XmlNodeType.Element)
                        {
                            switch (reader.Name)
                            {
                                case "Batch":
                                    // An empty or unparsable status leaves rt at its default,
                                    // which means not rejected.
                                    if (reader.MoveToAttribute("status"))
                                    {
                                        string sStatus = reader.Value;

                                        try
                                        {
                                            if (!String.IsNullOrEmpty(sStatus))
                                            {
                                                rt = (KeyingToolUtilities.SelnorixService.RejectionType)Enum.Parse(typeof(KeyingToolUtilities.SelnorixService.RejectionType), sStatus);
                                            }
                                        }
                                        catch
                                        {
                                        }
                                    }
                                    continue;
                                case "Document":
                                    // The document's currentType is remembered so that only the
                                    // DocumentType section with the same name is counted.
                                    targetDocType = reader.GetAttribute("currentType");

                                    // A Document without a complete attribute neither sets nor
                                    // clears bAllCompleted and keeps bComplete from the previous
                                    // document.
                                    if (reader.MoveToAttribute("complete"))
                                    {
                                        string strComplete = reader.Value;
                                        bComplete = strComplete.Equals("true", StringComparison.InvariantCultureIgnoreCase);
                                        if (!bComplete)
                                        {
                                            bAllCompleted = false;
                                        }
                                    }

                                    docCount++;

                                    continue;
                                case "DocumentType":
                                    string strType = reader.GetAttribute("name");
                                    // GetAttribute returns null when name is missing, and calling
                                    // Equals on null throws, which the catch reports as
                                    // corruption.
                                    if (!strType.Equals(targetDocType, StringComparison.InvariantCultureIgnoreCase))
                                    {
                                        bCount = false;
                                        continue;
                                    }
                                    else
                                    {
                                        bCount = true;
                                    }
                                    continue;
                                case "Table":
                                    if (reader.MoveToAttribute("type"))
                                    {
                                        tableType = reader.Value;
                                    }
                                    continue;
                                // A Line counts only inside the matching DocumentType and under a
                                // Table whose type is table, and for an Arbitrator only in
                                // completed documents. For example, two counted lines in a
                                // complete document and one in an incomplete one give 3 for a
                                // keyer and 2 for an arbitrator.
                                case "Line":
                                    if (bCount)
                                    {
                                        if (tableType.Equals("table", StringComparison.InvariantCultureIgnoreCase))
                                        {
                                            if ((br.keyer == KeyingToolUtilities.SelnorixService.KeyerType.Arbitrator && bComplete) ||
                                                 br.keyer != KeyingToolUtilities.SelnorixService.KeyerType.Arbitrator)
                                            {
                                                completed++;
                                            }
                                        }
                                        continue;
                                    }
                                    else
                                    {
                                        continue;
                                    }
                            }
                        }
                    }

                    // The rejection check comes first, so a rejected batch reports its rejection
                    // name even when every document is complete.
                    if (rt != default(KeyingToolUtilities.SelnorixService.RejectionType))
                    {
                        sProgress = rt.ToString();
                    }
                    else if (br.documentCount == docCount && bAllCompleted)
                    {
                        sProgress = Properties.Resources.Done;
                    }
                    else if (br.keyer == KeyingToolUtilities.SelnorixService.KeyerType.Arbitrator)
                    {
                        sProgress = String.Format(Properties.Resources.RecordsReviewed, completed);
                    }
                    else
                    {
                        sProgress = String.Format(Properties.Resources.RecordsKeyed, completed);
                    }
                }
                catch
                {
                    string msg = String.Format(Properties.Resources.CorruptionDetectedMsg, br.batchName);
                    
                    MessageBox.Show(msg, Properties.Resources.CorruptionDetected, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    sProgress = Properties.Resources.NotStarted;
                }
                finally
                {
                    if (reader != null)
                    {
                        reader.Close();
                    }

                    if (File.Exists(tempFilename))
                    {
                        File.Delete(tempFilename);
                    }
                }
            }
            else
            {
                sProgress = Properties.Resources.NotStarted;
            }

            return sProgress;
        }

        /// <summary>
        /// Saves the open batch to the given file under the batch lock, saving again until
        /// IsValidBatch accepts the file, with at most five attempts (retry 0 to 4). If the fifth
        /// attempt is still invalid, the loop ends without an error and the file stays as written.
        /// The file is then made writable and statistics are saved.
        /// </summary>
        public void SaveBatch(string batchfilename)
        {
            // Lock on the batch object
            lock (SyncLock.LockObject)
            {
                try
                {
                    // Make sure the new file is present before continue (sleep if in doubt)
                    bool fileGood = false;
                    int retry = 0;
                    while (!fileGood)
                    {
                        m_BatchData.SaveBatchAs(batchfilename);
                        if (IsValidBatch(batchfilename))
                        {
                            fileGood = true;
                        }
                        if (retry > 3)
                        {
                            break;
                        }
                        retry++;
                    }
                    MainForm.MakeFileWritable(batchfilename);

                    StatsSave(false);
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Opens a new statistics session for the loaded batch after zeroing its keystroke, time
        /// and edit counters. The key type picks the module label; any other key type throws
        /// NotSupportedException, which ends the open in btnOpen_Click's catch after the batch is
        /// already marked loaded.
        /// </summary>
        private void StatsStart()
        {
            if (m_Batch != null)
            {
                string softwareModuleType;
                switch (m_Batch.KeyType)
                {
                    case KeyType.Keying:
                        softwareModuleType = "DEXTERKEYING";
                        break;
                    case KeyType.Arbitrating:
                        softwareModuleType = "ARBITRATION";
                        break;
                    case KeyType.Verification:
                        softwareModuleType = "VERIFICATION";
                        break;
                    default:
                        throw new NotSupportedException("Invalid KeyType");
                }

                m_Batch.TotalKeystrokes = 0;
                m_Batch.DeleteKeystrokes = 0;
                m_Batch.NavKeystrokes = 0;
                m_Batch.EditKeystrokes = 0;
                m_Batch.FuncKeystrokes = 0;
                m_Batch.AcceptCancelKeystrokes = 0;
                m_Batch.TotalTime = new TimeSpan(0);
                m_Batch.PausedTime = new TimeSpan(0);
                m_Batch.DocsEdited = 0;
                m_Batch.RecsEdited = 0;
                m_Batch.FieldsEdited = 0;

                m_StatisticsManager.AddStatisticsSession(
                    m_Batch.FilePath,
                    m_Batch.BatchName,
                    m_Batch.BatchClass,
                    softwareModuleType,
                    Application.ProductVersion,
                    m_Batch.Operator,
                    m_Batch.SiteName
                );
            }
        }

        /// <summary>
        /// Copies the loaded batch's counters into the open statistics session and saves it. It
        /// does nothing unless a session exists, a batch is set and the stats folder exists.
        /// Elapsed time runs from StartTime to now. Record, character and field counts are read
        /// from m_BatchData at save time, so they reflect the data as saved.
        /// </summary>
        private void StatsSave(bool bCopyStats)
        {
            if (m_StatisticsManager.HasCurrentSession() && m_Batch != null && Directory.Exists(m_Batch.StatsPath))
            {
                m_StatisticsManager.LastDocDate = DateTime.Now;
                m_Batch.TotalTime = DateTime.Now.Subtract(m_Batch.StartTime);
                // Seconds are rounded, so 90.6 gives 91; a StartTime later than now would make the
                // value negative, and it is clamped to 0.
                int secondsElapsed = Convert.ToInt32(Math.Round(m_Batch.TotalTime.TotalSeconds));
                if (secondsElapsed < 0)
                {
                    secondsElapsed = 0;
                }
                int secondsPaused = Convert.ToInt32(Math.Round(m_Batch.PausedTime.TotalSeconds));
                if (secondsPaused < 0)
                {
                    secondsPaused = 0;
                }
                m_StatisticsManager.SecondsElapsed = secondsElapsed;
                m_StatisticsManager.SecondsPaused = secondsPaused;
                m_StatisticsManager.DataEntryKeyCount = m_Batch.EditKeystrokes;
                m_StatisticsManager.DataDeletionKeyCount = m_Batch.DeleteKeystrokes;
                // Keys that are neither data entry nor deletion count as other: 120 total, 90 edit
                // and 10 delete give 20.
                m_StatisticsManager.OtherKeyCount = m_Batch.TotalKeystrokes - m_Batch.EditKeystrokes - m_Batch.DeleteKeystrokes;
                
                m_StatisticsManager.DocumentsProcessedCount = m_Batch.DocsEdited;
                m_StatisticsManager.RecordsProcessedCount = m_Batch.RecsEdited;
                m_StatisticsManager.FieldsProcessedCount = m_Batch.FieldsEdited;
                
                m_StatisticsManager.RecordCount = m_BatchData.CountTotalRecs();
                m_StatisticsManager.CharacterCount = m_BatchData.CountTotalChars();
                m_StatisticsManager.FieldCount = m_BatchData.GetFieldCount(false);// we need all fields - not just those that available for the current user
                // The arbitration counters are copied as they are kept on the batch; suspend and
                // submit reset them to zero.
                int accepts = m_Batch.ArbitrationStats.CountA;
                int declines = m_Batch.ArbitrationStats.CountB;
                int escalates = m_Batch.ArbitrationStats.CountC;
                int agreements = m_Batch.ArbitrationStats.CountAgreement;
                int arbitratedRecordCount = m_Batch.ArbitrationStats.ArbitratedRecords;
                int diffCharsCount = 0;
                // Review character differences are counted only for verification batches and stay
                // 0 otherwise.
                if (m_Batch.KeyType == KeyType.Verification)
                {
                    diffCharsCount = m_BatchData.CountReviewDifferences();
                }
                m_StatisticsManager.ACount = accepts;
                m_StatisticsManager.BCount = declines;
                m_StatisticsManager.CCount = escalates;
                m_StatisticsManager.AgreeCount = agreements;
                m_StatisticsManager.ArbitratedRecordCount = arbitratedRecordCount;
                m_StatisticsManager.ReviewedCharDiffCount = diffCharsCount;
                m_StatisticsManager.Save();

            }
        }
        #region Audit
        /// <summary>
        /// Marks the audit sample for every table type of every document type in the project
        /// configuration, calling the overload once per pair.
        /// </summary>
        public void MarkRowsToAudit()
        {
            List<string> docTypes = m_ConfigData.GetDocumentTypes();
            foreach (string docType in docTypes)
            {
                List<ConfigTableTypes> tableTypeList = m_ConfigData.GetTableTypeList(docType);
                foreach (ConfigTableTypes tableType in tableTypeList)
                {
                    MarkRowsToAudit(docType, tableType);
                }
            }
        }

        /// <summary>
        /// Chooses and marks the rows to audit for one document type and table type. If rows are
        /// already marked, they are passed to AddAuditing again and no new sample is drawn, so
        /// reopening keeps the earlier sample. Otherwise a single table is sampled by document,
        /// marking every line of each chosen document, and other tables are sampled by line
        /// position in the order GetLineIdList returns.
        /// </summary>
        public void MarkRowsToAudit(string docType, ConfigTableTypes table)
        {
            List<int> auditIDList = m_BatchData.GetAuditLineIdList(docType, table);
            if (auditIDList != null && auditIDList.Count > 0)
            {
                foreach (int auditID in auditIDList)
                {
                    m_BatchData.AddAuditing(auditID);
                }
            }
            else
            {
                if (table == ConfigTableTypes.Single)
                {
                    List<int> documentIDList = m_BatchData.GetDocumentIdList(docType);
                    if (documentIDList.Count > 0)
                    {
                        List<int> auditDocumentList = GetAuditList(documentIDList.Count, docType, table);
                        // Positions are 1-based to match GetAuditList: with 10 documents and the
                        // sample {2, 7}, the second and seventh documents in list order are
                        // marked.
                        int documentNumber = 1;
                        foreach (int docId in documentIDList)
                        {
                            if (auditDocumentList.Contains(documentNumber))
                            {
                                List<int> lineIdList = m_BatchData.GetLineIdList(docId, table);
                                foreach (int lineId in lineIdList)
                                {
                                    m_BatchData.AddAuditing(lineId);
                                }
                            }
                            documentNumber++;
                        }
                    }
                }
                else
                {
                    int recordCount = m_BatchData.GetNumLines(docType, table);
                    List<int> auditRecords = GetAuditList(recordCount, docType, table);
                    List<int> lineIDList = m_BatchData.GetLineIdList(docType, table);
                    // A mismatch only shows a message box; marking still goes on by position over
                    // the lines that exist.
                    if (lineIDList.Count != recordCount)
                    {
                        MessageBox.Show("Error: lineIDList.Count != recordCount");
                    }
                    int recordID = 1;
                    foreach (int lineID in lineIDList)
                    {
                        if (auditRecords.Contains(recordID))
                        {
                            m_BatchData.AddAuditing(lineID);
                        }
                        recordID++;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the 1-based positions to audit out of recordCount. When GetAuditCount asks for
        /// all, every position is returned in order; when it asks for none, the list is empty.
        /// Otherwise distinct positions are drawn at random, and for a single table the documents
        /// holding a non-empty redaction field rectangle are sampled first, in proportion to the
        /// overall rate.
        /// </summary>
        private List<int> GetAuditList(int recordCount, string docType, ConfigTableTypes table)
        {
            List<int> auditList = new List<int>();

            int auditCount = GetAuditCount(recordCount, docType, table);
            if (auditCount == recordCount)
            {
                // audit all records - include each record ID
                for (int i = 1; i <= auditCount; i++)
                {
                    auditList.Add(i);
                }
            }
            else if (auditCount > 0)
            {
                // audit a sample of the records
                var myRandom = new Random();
                if (table == ConfigTableTypes.Single)
                {
                    // Documents with redaction fields are sampled first
                    List<int> redactionFieldDocIDs = new List<int>();
                    // Redaction candidates are property rows of the single table whose config has
                    // a redaction property; a document qualifies when any of its lines has a
                    // non-empty rectangle for such a field.
                    var redactFieldIds = m_ConfigData.GetConfigRowIds(docType, ConfigTableTypes.Single, ConfigRowTypes.DocumentPropertyValue);
                    foreach (var colId in redactFieldIds)
                    {
                        var properties = m_ConfigData.GetProperty(colId, "redaction");
                        if (properties != null)
                        {
                            // This is a redaction row
                            List<int> documentIdList = m_BatchData.GetDocumentIdList(docType);
                            int documentIndex = 1;
                            foreach (int docId in documentIdList)
                            {
                                // documentIndex is the 1-based position in GetDocumentIdList
                                // order, the numbering MarkRowsToAudit uses; a document already
                                // found for another redaction field is not checked again.
                                if (!redactionFieldDocIDs.Contains(documentIndex))
                                {
                                    var lineIdList = m_BatchData.GetLineIdList(docId, ConfigTableTypes.Single);
                                    foreach (int lineId in lineIdList)
                                    {
                                        int fieldId = m_BatchData.GetFieldId(lineId, colId, table);
                                        Rectangle fieldRect = m_BatchData.GetFieldRectangle(fieldId);
                                        if (!fieldRect.IsEmpty)
                                        {
                                            // Only consider documents with redaction fields
                                            redactionFieldDocIDs.Add(documentIndex);
                                            break;
                                        }
                                    }
                                }
                                documentIndex++;
                            }
                        }
                    }

                    // do we have document with redaction - sample them first
                    if(redactionFieldDocIDs.Count > 0)
                    {
                        // The redaction share uses the overall rate rounded up: 4 redaction
                        // documents with 5 of 20 to audit give ceil(4 × 5 / 20) = 1. Since
                        // auditCount is below recordCount here, the share never exceeds the number
                        // of redaction documents.
                        int auditDocCount = Convert.ToInt32(Math.Ceiling(redactionFieldDocIDs.Count * (double)auditCount/recordCount));
                        if(auditDocCount == redactionFieldDocIDs.Count)
                        {
                            auditList.AddRange(redactionFieldDocIDs);
                        }
                        else
                        {
                            // Random positions are drawn and only redaction documents not yet
                            // chosen are kept, until the share is reached.
                            while (auditList.Count < auditDocCount)
                            {
                                int nextRand = myRandom.Next(1, recordCount + 1);
                                if (redactionFieldDocIDs.Contains(nextRand) && !auditList.Contains(nextRand))
                                {
                                    auditList.Add(nextRand);
                                }
                            }
                        }
                    }
                }

                // fill up the sample with random records
                while (auditList.Count < auditCount)
                {
                    int nextRand = myRandom.Next(1, recordCount + 1);
                    if (!auditList.Contains(nextRand))
                    {
                        auditList.Add(nextRand);
                    }
                }
            }
            return auditList;
        }

        #region Statistics
        /// <remarks>Based on Sample size calculator presented in AUDIT.pdf</remarks>
        /// <param name="p">Confidence Interval</param>
        private double stdnormal_inv(double p)
        {
            // Returns the standard normal quantile for probability p using a piecewise rational
            // approximation: a lower tail below 0.02425, a central region up to 0.97575, and an
            // upper tail mirrored from the lower one. Any p outside (0, 1), including exactly 0 or
            // 1, returns NaN.
            double x = double.NaN;
            if (p > 0 && p < 0.02425)
            {
                double q = Math.Sqrt(-2 * Math.Log(p));
                x = (((((-0.007784894002430293 * q + -0.3223964580411365) * q + -2.400758277161838) * q + -2.549732539343734) * q + 4.374664141464968) * q + 2.938163982698783) / ((((0.007784695709041462 * q + 0.3224671290700398) * q + 2.445134137142996) * q + 3.754408661907416) * q + 1);
            }
            else if (p >= 0.02425 && p <= 0.97575)
            {
                // For example, p = 0.975 (confidence 95) falls in the central region and gives
                // about 1.96.
                double q = p - 0.5;
                double r = q * q;
                x = (((((-39.69683028665376 * r + 220.9460984245205) * r + -275.9285104469687) * r + 138.357751867269) * r + -30.66479806614716) * r + 2.506628277459239) * q / (((((-54.47609879822406 * r + 161.5858368580409) * r + -155.6989798598866) * r + 66.80131188771972) * r + -13.28068155288572) * r + 1);
            }
            else if (p > 0.97575 && p < 1)
            {
                double q = Math.Sqrt(-2 * Math.Log(1 - p));
                x = -(((((-0.007784894002430293 * q + -0.3223964580411365) * q + -2.400758277161838) * q + -2.549732539343734) * q + 4.374664141464968) * q + 2.938163982698783) / ((((0.007784695709041462 * q + 0.3224671290700398) * q + 2.445134137142996) * q + 3.754408661907416) * q + 1);
            }

            return x;
        }

        /// <summary>
        /// Computes the sample size from the normal approximation with a finite population
        /// correction: n0 = z² · q(1 − q) / m², then n = n0 / (1 + (n0 − 1) / N), rounded up, where
        /// quality q and margin m are fractions. With N = 200, quality 97, confidence 95 and margin
        /// 5: z² ≈ 3.84, q(1 − q) = 0.0291, m² = 0.0025, n0 ≈ 44.7, n ≈ 36.7, giving 37.
        /// </summary>
        private int CalculateSampleSize(int population, double expectedQuality, double confidence, double confidenceMargin)
        {
            double doubleSampleSize = Convert.ToDouble(population);
            try
            {

                double z = (double)Math.Pow(stdnormal_inv(0.5 + confidence / 200), 2);
                double moe = (double)Math.Pow(confidenceMargin / 100, 2);
                double p = (expectedQuality / 100) * (1 - expectedQuality / 100);
                double n0 = ((double)z * p) / moe;
                // With population 0 the division gives infinity in double arithmetic and the
                // result becomes 0, so an empty table samples nothing.
                doubleSampleSize = n0 / (1 + ((double)n0 - 1) / population);

            }
            catch (Exception)
            {
                throw;
            }
            return (int)Math.Ceiling(doubleSampleSize);
        }
        #endregion
        /// <summary>
        /// Gets the number or records to audit
        /// </summary>
        /// <param name="recordCount">The number of records in the batch</param>
        /// <returns>The count of records that should be audited</returns>
        private int GetAuditCount(int recordCount, string docType, ConfigTableTypes table)
        {
            // default to auditing all rows
            int auditCount = recordCount;

            // get coded value for auditPercent
            
            int percentValue = m_ConfigData.GetConfigTableRowAttribute<int>(docType, table, "auditPercent", 0);
            if (percentValue > 0)
            {
                if (percentValue >= 100)
                {
                    auditCount = recordCount;
                }
                else
                {
                    if (recordCount > 0)
                    {
                        // For example, 7 records at 10% give 0.7, rounded up to 1, and 45 records
                        // at 10% give 4.5, rounded up to 5.
                        double auditDouble = recordCount * percentValue / 100.0;
                        auditCount = (int)Math.Ceiling(auditDouble);
                        auditCount = Math.Max(1, auditCount); // At least one
                        auditCount = Math.Min(recordCount, auditCount); // we don't want to have an extra record
                    }
                    else
                    {
                        auditCount = 0;
                    }
                }
            }
            else
            {
                //Using Max Errors Boundry Test
                int expectedQual = m_ConfigData.GetConfigTableRowAttribute<int>(docType, table, "expectedQuality", 97);
                int confidence = m_ConfigData.GetConfigTableRowAttribute<int>(docType, table, "confidence", 95);
                int confidenceMargin = m_ConfigData.GetConfigTableRowAttribute<int>(docType, table, "confidenceMargin", 5);

                auditCount = CalculateSampleSize(recordCount, expectedQual, confidence, confidenceMargin);
            }
            if (auditCount < recordCount)
            {
                // Check the per-field testing
                int finalFailKeyCheck = 100;
                List<int> docFieldIdList = m_ConfigData.GetConfigRowIds(docType, table, table == ConfigTableTypes.Single ? ConfigRowTypes.DocumentPropertyValue : ConfigRowTypes.TableColumn); // should be columns or properties
                foreach (int docFieldId in docFieldIdList)
                {
                    bool auditField = m_ConfigData.GetConfigRowAttribute<bool>(docFieldId, "audit", false);
                    if (auditField)
                    {
                        // An audited field without failPercentAllowed counts as 5; values of 0 or
                        // less are ignored.
                        int docFieldIdKeyCheckPercent = m_ConfigData.GetConfigRowAttribute<int>(docFieldId, "failPercentAllowed", 5);
                        if (docFieldIdKeyCheckPercent > 0 && docFieldIdKeyCheckPercent < finalFailKeyCheck)
                        {
                            finalFailKeyCheck = docFieldIdKeyCheckPercent;
                        }
                    }
                }
                // For example, 50 records at 10% give 5, but a field allowing 5% failures needs
                // ceil(100 / 5) = 20, so 20 are audited; with only 15 records, all 15 would be.
                int finalFailKeyCheckAuditCount = (int)Math.Ceiling((double)100 / finalFailKeyCheck);
                if (finalFailKeyCheckAuditCount > auditCount)
                {
                    if (finalFailKeyCheckAuditCount >= recordCount)
                    {
                        auditCount = recordCount;
                    }
                    else
                    {
                        auditCount = finalFailKeyCheckAuditCount;
                    }
                }
            }
            return auditCount;
        }



        /// <summary>
        /// Gathers the audit results and judges the batch passed only if every column result
        /// passed. It then writes the numbered XML report to the batch folder and returns the text
        /// summary through the out parameter. Each field's pass or fail is taken from
        /// GetFieldAuditValue during gathering.
        /// </summary>
        public bool SaveAuditResults(out string strAuditResultsSummary)
        {
            bool passed = true;

            List<Result> resultList;
            resultList = GatherAuditResults();

            passed = GetOverallResult(resultList);
            WriteAuditResults(passed, resultList);
            strAuditResultsSummary = GetAuditResultsSummary(resultList);
            return passed;
        }

        /// <summary>
        /// Builds one Result per audited config column in two passes, first for single tables, then
        /// for document tables. Every audited field of every audited line becomes an AuditedRecord
        /// with its value, rectangle and pass flag. Columns are then processed in first-seen order.
        /// Records of other columns with the same data property name are merged into the current
        /// column's Result and marked aggregate so they are not counted again, and that result's
        /// form type becomes Aggregate.
        /// </summary>
        private List<Result> GatherAuditResults()
        {
            List<Result> resultList = new List<Result>();

            List<int> auditedColIDs = new List<int>();
            List<AuditedRecord> auditedRecords = new List<AuditedRecord>();

            List<string> docTypes = m_ConfigData.GetDocumentTypes();

            // ---- Header rows
            foreach (string docType in docTypes)
            {
                List<int> auditLineIDs = m_BatchData.GetAuditLineIdList(docType, ConfigTableTypes.Single);

                foreach (int auditLineID in auditLineIDs)
                {
                    List<int> auditFieldIDs = m_BatchData.GetAuditFieldIdList(auditLineID, m_ConfigData);

                    foreach (int auditFieldID in auditFieldIDs)
                    {
                        int colID = m_BatchData.GetConfigRowId(auditFieldID, m_ConfigData);
                        if (!auditedColIDs.Contains(colID))
                        {
                            auditedColIDs.Add(colID);
                        }
                        AuditedRecord auditedFieldRow =
                            new AuditedRecord(
                                docType,
                                m_BatchData.GetLineOrderForLine(auditLineID),
                                m_BatchData.GetDocumentIndex(auditLineID) + 1,
                                colID,
                                m_ConfigData.GetConfigRowAttribute<string>(colID, "dataPropertyName", ""),
                                m_BatchData.GetFieldValue(auditFieldID),
                                m_BatchData.GetFieldRectangle(auditFieldID),
                                m_BatchData.GetFieldAuditValue(auditFieldID)
                                );
                        auditedRecords.Add(auditedFieldRow);
                    }

                }
            }
            // ---- per header-type & per-column list of passed/failed records
            foreach (int colID in auditedColIDs)
            {
                List<AuditedRecord> colRecords = new List<AuditedRecord>();

                // failAllowed stays 5 if no record of the column sets it. nTotalRecords holds the
                // configured auditPercent, and 0 switches the result to the sample-size settings.
                int failAllowed = 5;
                int failCount = 0;
                int passCount = 0;
                int nTotalRecords = 0;
                bool bUseAuditPercent = true;
                double expQual = 0;
                double conf = 0;
                double confMargin = 0;
                string sColName = string.Empty;
                string sColHeader = string.Empty;
                string sDocType = string.Empty;
                bool bFirst = true;

                foreach (AuditedRecord auditedRecord in auditedRecords)
                {
                    if (!auditedRecord.m_aggregate)
                    {
                        if (auditedRecord.m_colID == colID)
                        {
                            colRecords.Add(auditedRecord);
                            if (auditedRecord.m_fieldPassed)
                            {
                                passCount++;
                            }
                            else
                            {
                                failCount++;
                            }
                            if (bFirst)
                            {
                                sDocType = auditedRecord.m_docType;
                                nTotalRecords = m_ConfigData.GetConfigTableRowAttribute<int>(sDocType, ConfigTableTypes.Single, "auditPercent", 0);
                                if (nTotalRecords == 0)
                                {
                                    expQual = m_ConfigData.GetConfigTableRowAttribute<int>(sDocType, ConfigTableTypes.Single, "expectedQuality", 97);
                                    conf = m_ConfigData.GetConfigTableRowAttribute<int>(sDocType, ConfigTableTypes.Single, "confidence", 95);
                                    confMargin = m_ConfigData.GetConfigTableRowAttribute<int>(sDocType, ConfigTableTypes.Single, "confidenceMargin", 5);
                                    bUseAuditPercent = false;
                                }
                                sColName = auditedRecord.m_columnName;
                                sColHeader = m_ConfigData.GetConfigRowAttribute<string>(colID, "headerText", "");
                                failAllowed = m_ConfigData.GetConfigRowAttribute<int>(colID, "failPercentAllowed", 5);
                                bFirst = false;
                            }
                        }
                        else if (!bFirst && auditedRecord.m_columnName == sColName)
                        {
                            sDocType = "Aggregate";
                            auditedRecord.m_aggregate = true;
                            colRecords.Add(auditedRecord);
                            if (auditedRecord.m_fieldPassed)
                            {
                                passCount++;
                            }
                            else
                            {
                                failCount++;
                            }
                        }
                    }
                }
                // The Result receives nTotalRecords as its audit percent and 0 as its total
                // records; with no records counted it reports 0% failed and passes.
                Result resultRow = new Result(sDocType, ConfigManager.TableTypeText(ConfigTableTypes.Single), sColHeader, nTotalRecords, bUseAuditPercent, expQual, conf, confMargin, failAllowed, failCount, passCount, 0, colRecords);
                resultList.Add(resultRow);
            }
            // ---- Line rows
            auditedColIDs.Clear();
            auditedRecords.Clear();
            foreach (string docType in docTypes)
            {
                List<int> auditLineIDs = m_BatchData.GetAuditLineIdList(docType, ConfigTableTypes.Document);

                foreach (int auditLineID in auditLineIDs)
                {
                    List<int> auditFieldIDs = m_BatchData.GetAuditFieldIdList(auditLineID, m_ConfigData);

                    foreach (int auditFieldID in auditFieldIDs)
                    {
                        int colID = m_BatchData.GetConfigRowId(auditFieldID, m_ConfigData);
                        if (!auditedColIDs.Contains(colID))
                        {
                            auditedColIDs.Add(colID);
                        }
                        AuditedRecord auditedFieldRow =
                            new AuditedRecord(
                                docType,
                                m_BatchData.GetLineOrderForLine(auditLineID),
                                m_BatchData.GetDocumentIndex(auditLineID) + 1,
                                colID,
                                m_ConfigData.GetConfigRowAttribute<string>(colID, "dataPropertyName", ""),
                                m_BatchData.GetFieldValue(auditFieldID),
                                m_BatchData.GetFieldRectangle(auditFieldID),
                                m_BatchData.GetFieldAuditValue(auditFieldID)
                                );
                        auditedRecords.Add(auditedFieldRow);
                    }

                }
            }
            // ---- per line-type & per-column list of passed/failed records
            foreach (int colID in auditedColIDs)
            {
                List<AuditedRecord> colRecords = new List<AuditedRecord>();

                int failAllowed = 5;
                int failCount = 0;
                int passCount = 0;
                int nTotalRecords = 0;
                bool bUseAuditPercent = true;
                double expQual = 0;
                double conf = 0;
                double confMargin = 0;
                string sColName = string.Empty;
                string sColHeader = string.Empty;
                string sDocType = string.Empty;
                bool bFirst = true;

                foreach (AuditedRecord auditedRecord in auditedRecords)
                {
                    if (!auditedRecord.m_aggregate)
                    {
                        if (auditedRecord.m_colID == colID)
                        {
                            colRecords.Add(auditedRecord);
                            if (auditedRecord.m_fieldPassed)
                            {
                                passCount++;
                            }
                            else
                            {
                                failCount++;
                            }
                            if (bFirst)
                            {
                                sDocType = auditedRecord.m_docType;
                                nTotalRecords = m_ConfigData.GetConfigTableRowAttribute<int>(sDocType, ConfigTableTypes.Document, "auditPercent", 0);
                                if (nTotalRecords == 0)
                                {
                                    expQual = m_ConfigData.GetConfigTableRowAttribute<int>(sDocType, ConfigTableTypes.Document, "expectedQuality", 97);
                                    conf = m_ConfigData.GetConfigTableRowAttribute<int>(sDocType, ConfigTableTypes.Document, "confidence", 95);
                                    confMargin = m_ConfigData.GetConfigTableRowAttribute<int>(sDocType, ConfigTableTypes.Document, "confidenceMargin", 5);
                                    bUseAuditPercent = false;
                                }
                                sColName = auditedRecord.m_columnName;
                                sColHeader = m_ConfigData.GetConfigRowAttribute<string>(colID, "headerText", "");
                                failAllowed = m_ConfigData.GetConfigRowAttribute<int>(colID, "failPercentAllowed", 5);
                                bFirst = false;
                            }
                        }
                        else if (!bFirst && auditedRecord.m_columnName == sColName)
                        {
                            sDocType = "Aggregate";
                            auditedRecord.m_aggregate = true;
                            colRecords.Add(auditedRecord);
                            if (auditedRecord.m_fieldPassed)
                            {
                                passCount++;
                            }
                            else
                            {
                                failCount++;
                            }
                        }

                    }
                }
                Result resultRow = new Result(sDocType, ConfigManager.TableTypeText(ConfigTableTypes.Document), sColHeader, nTotalRecords, bUseAuditPercent, expQual, conf, confMargin, failAllowed, failCount, passCount, 0, colRecords);
                resultList.Add(resultRow);
            }
            return resultList;
        }

        /// <summary>
        /// An empty list counts as passed.
        /// </summary>
        private bool GetOverallResult(List<Result> resultList)
        {
            bool passed = true;
            foreach (Result resultRow in resultList)
            {
                if (!resultRow.m_resultPassed)
                {
                    passed = false;
                    break;
                }
            }
            return passed;
        }

        /// <summary>
        /// Writes a text block for each result with at least one record: a pass or failure banner,
        /// form type and column, allowed and actual failure percent, then each failed record. The
        /// "##0.0#" format prints 5 as 5.0 and 6.666 as 6.67.
        /// </summary>
        public string GetAuditResultsSummary(List<Result> resultList)
        {
            string summary = "";
            foreach (Result resultRow in resultList)
            {
                int totalRecs = resultRow.m_failCount + resultRow.m_passCount;
                if (totalRecs > 0)
                {
                    if (resultRow.m_resultPassed)
                    {
                        summary += "------------ Audit Result: Pass -------------\r\n";
                    }
                    else
                    {
                        summary += "------------ Audit Result: Failure ----------\r\n";
                    }

                    summary += "Form Type: " + resultRow.m_formType + " \tColumn: " + resultRow.m_columnName + "\r\n";
                    summary += "Allowed Fail%: " + String.Format("{0:##0.0#}", resultRow.m_failPercentAllowed) + " \t";
                    summary += "Fail Count: " + resultRow.m_failCount + "/" + totalRecs + " (" + String.Format("{0:##0.0#}", resultRow.m_failedPercent) + "%)\r\n";

                    // list records that did not pass this criterion
                    foreach (AuditedRecord auditedRecord in resultRow.m_auditedRecords)
                    {
                        if (!auditedRecord.m_fieldPassed)
                        {
                            summary += "\tFailed Record -- ";
                            summary += "Document: " + auditedRecord.m_documentNumber;
                            summary += " \tRecord: " + auditedRecord.m_localRecordID;
                            summary += " \tField Value: " + auditedRecord.m_fieldValue + "\r\n";
                        }
                    }
                }
            }
            return summary;
        }


        /// <summary>
        /// Returns one line listing the columns with failures, e.g. "Date:12.5%(1/8) ", each entry
        /// followed by a space.
        /// </summary>
        public string GetAuditFailureString(List<Result> resultList)
        {
            string failureString = "";
            foreach (Result resultRow in resultList)
            {
                int totalRecs = resultRow.m_failCount + resultRow.m_passCount;
                if (resultRow.m_failCount > 0)
                {
                    failureString += resultRow.m_columnName + ":" + String.Format("{0:##0.0#}", resultRow.m_failedPercent) + "%(" + resultRow.m_failCount + "/" + totalRecs + ") ";
                }
            }
            return failureString;
        }

        /// <summary>
        /// Picks the next report name in the batch folder for the audit type, e.g.
        /// Audit-Vendor-1.xml when none exists. When files match the pattern, the number after the
        /// second dash of the last file returned by GetFiles is incremented, so Audit-Vendor-3.xml
        /// gives Audit-Vendor-4.xml. A matching name whose third dash-separated part is not a
        /// number makes Convert.ToInt32 throw.
        /// </summary>
        private string GetAuditResultsFileName()
        {
            string directory = m_Batch.FilePath;
            string fileName = @"Audit-Vendor-1.xml";
            string filePattern = @"Audit-Vendor-*.xml";

            if (m_Batch.AuditType == AuditType.AuditAcceptance)
            {
                fileName = @"Audit-Acceptance-1.xml";
                filePattern = @"Audit-Acceptance-*.xml";
            }
            else if (m_Batch.AuditType == AuditType.ReviewAcceptance)
            {
                fileName = @"Review-Acceptance-1.xml";
                filePattern = @"Review-Acceptance-*.xml";
            }
            else if (m_Batch.AuditType == AuditType.ReviewVendor)
            {
                fileName = @"Review-Vendor-1.xml";
                filePattern = @"Review-Vendor-*.xml";
            }

            try
            {
                // determine if previous attempt(s) were made
                DirectoryInfo di = new DirectoryInfo(directory);
                FileInfo[] files = di.GetFiles(filePattern);
                if (files.Length > 0)
                {
                    string lastFile = files[files.Length - 1].Name;
                    lastFile = Path.GetFileNameWithoutExtension(lastFile);
                    char[] delim = { '-' };
                    string[] tokens = lastFile.Split(delim);
                    // Only the last entry in GetFiles order is read, so the result depends on the
                    // order the file system returns.
                    int num = Convert.ToInt32(tokens[2]);
                    num++;
                    fileName = tokens[0] + "-" + tokens[1] + "-" + num.ToString() + ".xml";
                }
            }
            catch (Exception)
            {
                throw;
            }

            return Path.Combine(directory, fileName);
        }

        /// <summary>
        /// Writes the report as indented XML. AUDITRESULTS holds MODULE (audit type and product
        /// version), BATCH (name, class, pass flag), AUDITED (station, operator, time, documents,
        /// fields, elapsed and paused seconds), then the results. Consecutive results with the same
        /// form type share one FORM element, and within it consecutive ones with the same table
        /// name share one SINGLE or TABLE element. Rows of one form that are not adjacent produce
        /// repeated FORM elements.
        /// </summary>
        public void WriteAuditResults(bool bPassed, List<Result> resultList)
        {
            string auditResultsFile = GetAuditResultsFileName();
            XmlWriter xw = null;
            try
            {
                XmlWriterSettings xwSettings = new XmlWriterSettings();
                xwSettings.Indent = true;
                xw = XmlWriter.Create(auditResultsFile, xwSettings);

                xw.WriteStartElement("AUDITRESULTS");
                xw.WriteStartElement("MODULE");
                switch (m_Batch.AuditType)
                {
                    case AuditType.AuditAcceptance:
                        xw.WriteAttributeString("name", "Acceptance Audit");
                        break;
                    case AuditType.ReviewAcceptance:
                        xw.WriteAttributeString("name", "Acceptance Audit Review");
                        break;
                    case AuditType.ReviewVendor:
                        xw.WriteAttributeString("name", "Vendor Audit Review");
                        break;
                    case AuditType.AuditVendor:
                    default:
                        xw.WriteAttributeString("name", "Vendor Audit");
                        break;
                }
                xw.WriteAttributeString("version", Application.ProductVersion);
                xw.WriteEndElement();
                xw.WriteStartElement("BATCH");
                xw.WriteAttributeString("name", m_Batch.BatchName);
                xw.WriteAttributeString("batchclass", m_Batch.BatchClass);
                xw.WriteAttributeString("passed", bPassed.ToString());
                xw.WriteEndElement();
                xw.WriteStartElement("AUDITED");
                xw.WriteAttributeString("stationid", System.Environment.MachineName);
                xw.WriteAttributeString("userid", m_Batch.Operator);
                xw.WriteAttributeString("username", m_Batch.Operator);
                // The timestamp is formatted as yyyyMMdd-HH:mm.
                xw.WriteAttributeString("datetime", DateTime.Now.ToString("yyyyMMdd-HH:mm"));
                xw.WriteAttributeString("documents", m_BatchData.GetNumDocsInBatch().ToString());
                // fieldsaudited sums the records of all results, including the merged aggregate
                // ones.
                int auditedCount = 0;
                foreach (Result resultRow in resultList)
                {
                    auditedCount += resultRow.m_auditedRecords.Count;
                }
                xw.WriteAttributeString("fieldsaudited", auditedCount.ToString());
                xw.WriteAttributeString("elapsedtime", Convert.ToInt32(m_Batch.TotalTime.TotalSeconds).ToString());
                xw.WriteAttributeString("pausetime", Convert.ToInt32(m_Batch.PausedTime.TotalSeconds).ToString());
                xw.WriteEndElement();

                // loop through all resultRows
                // if more than one resultRow has the same formType, tableName, (& generated id?), merge them
                for (int i = 0; i < resultList.Count; i++)
                {
                    Result previousResultRow = (i == 0) ? null : resultList[i - 1];
                    Result resultRow = resultList[i];
                    Result nextResultRow = (i == resultList.Count - 1) ? null : resultList[i + 1];

                    // The previous and next rows decide where elements open and close: a row opens
                    // a FORM or table element when it differs from the row before, and closes it
                    // when it differs from the row after.
                    bool newFormType = previousResultRow == null || previousResultRow.m_formType != resultRow.m_formType;
                    bool lastFormType = nextResultRow == null || nextResultRow.m_formType != resultRow.m_formType;

                    if (newFormType)
                    {
                        // New XML Form
                        xw.WriteStartElement("FORM");
                        xw.WriteAttributeString("type", resultRow.m_formType);
                    }

                    bool newTableType = newFormType || previousResultRow.m_tableName != resultRow.m_tableName;
                    bool lastTableType = lastFormType || nextResultRow.m_tableName != resultRow.m_tableName;

                    if (newTableType)
                    {
                        // New XML Table
                        if (resultRow.m_tableName == "single")
                        {
                            xw.WriteStartElement("SINGLE");
                        }
                        else
                        {
                            xw.WriteStartElement("TABLE");
                            xw.WriteAttributeString("name", resultRow.m_tableName);
                        }
                        // Either the audit percent or the three sample-size settings are written,
                        // depending on which one sized the sample.
                        if (resultRow.m_useAuditPercent)
                        {
                            xw.WriteAttributeString("auditpercent", resultRow.m_auditPercent.ToString());
                        }
                        else
                        {
                            xw.WriteAttributeString("expectedquality", resultRow.m_expectedQuality.ToString());
                            xw.WriteAttributeString("confidence", resultRow.m_confidence.ToString());
                            xw.WriteAttributeString("confidencemargin", resultRow.m_confidenceMargin.ToString());
                        }
                        xw.WriteStartElement("FIELDS");
                    }
                    xw.WriteStartElement("FIELD");
                    xw.WriteAttributeString("name", resultRow.m_columnName);
                    xw.WriteAttributeString("failpercentallowed", resultRow.m_failPercentAllowed.ToString());
                    xw.WriteAttributeString("failpercent", resultRow.m_failedPercent.ToString());
                    // Each failed record writes its corners, where x2 and y2 are X + Width and Y +
                    // Height of the field rectangle.
                    foreach (AuditedRecord auditedRecord in resultRow.m_auditedRecords)
                    {
                        if (!auditedRecord.m_fieldPassed)
                        {
                            xw.WriteStartElement("FAILED");
                            xw.WriteAttributeString("document", auditedRecord.m_documentNumber.ToString());
                            xw.WriteAttributeString("record", auditedRecord.m_localRecordID.ToString());
                            xw.WriteAttributeString("value", auditedRecord.m_fieldValue);
                            xw.WriteAttributeString("x1", auditedRecord.m_fieldRect.X.ToString());
                            xw.WriteAttributeString("y1", auditedRecord.m_fieldRect.Y.ToString());
                            xw.WriteAttributeString("x2", Convert.ToString(auditedRecord.m_fieldRect.X + auditedRecord.m_fieldRect.Width));
                            xw.WriteAttributeString("y2", Convert.ToString(auditedRecord.m_fieldRect.Y + auditedRecord.m_fieldRect.Height));
                            xw.WriteEndElement();
                        }
                    }
                    xw.WriteEndElement(); // </FIELD>
                    // RECORDSAUDITED is written when the table group closes and lists only the
                    // records of the last result row in that group, with totalcount taken from
                    // that row.
                    if (lastTableType)
                    {
                        xw.WriteEndElement(); //</FIELDS> (for Audit tag output)
                        xw.WriteStartElement("RECORDSAUDITED");
                        xw.WriteAttributeString("auditedcount", resultRow.m_auditedRecords.Count.ToString());
                        xw.WriteAttributeString("totalcount", resultRow.m_totalRecords.ToString());
                        foreach (AuditedRecord auditedRecord in resultRow.m_auditedRecords)
                        {
                            xw.WriteStartElement("RECORD");
                            xw.WriteAttributeString("document", auditedRecord.m_documentNumber.ToString());
                            xw.WriteAttributeString("record", auditedRecord.m_localRecordID.ToString());
                            xw.WriteEndElement();
                        }
                        xw.WriteEndElement(); //</RECORDSAUDITED>
                        xw.WriteEndElement(); // <SINGLE/TABLE>
                    }

                    if (lastFormType)
                    {
                        xw.WriteEndElement(); // </FORM>
                    }
                }
                xw.WriteEndElement(); // </AUDITRESULTS>
                xw.Flush();
            }
            finally
            {
                // The writer is closed even when writing throws, so a partly written file is left
                // on disk without an open handle.
                if (xw != null)
                {
                    xw.Close();
                }
            }
        }
        #endregion

        #region InnerClasses
        /// <summary>
        /// One column's audit outcome. The constructor derives the failed percentage from the
        /// counts and the pass flag from that percentage: 2 failures and 38 passes give 5.0%, which
        /// passes when 5% is allowed. With no records the percentage stays 0 and the result passes.
        /// </summary>
        public class Result
        {
            public string m_formType;
            public string m_tableName;
            public string m_columnName;
            /// <summary>
            /// Configured audit percent, written to the report only when m_useAuditPercent is true.
            /// </summary>
            public int m_auditPercent;
            public int m_failPercentAllowed;
            public int m_failCount;
            public int m_passCount;
            /// <summary>
            /// Written as totalcount in the RECORDSAUDITED element.
            /// </summary>
            public int m_totalRecords;
            public double m_failedPercent;
            public bool m_useAuditPercent;
            public double m_expectedQuality;
            public double m_confidence;
            public double m_confidenceMargin;
            public bool m_resultPassed;
            public List<AuditedRecord> m_auditedRecords;
            public Result(
                string strFormType,
                string strTableName,
                string strColumnName,
                int auditPercent,
                bool useAuditPercent,
                double expectedQuality,
                double confidence,
                double confidenceMargin,
                int failPercentAllowed,
                int failCount,
                int passCount,
                int totalRecords,
                List<AuditedRecord> auditedRecords
                )
            {
                try
                {
                    m_formType = strFormType;
                    m_tableName = strTableName;
                    m_columnName = strColumnName;
                    m_auditPercent = auditPercent;
                    m_useAuditPercent = useAuditPercent;
                    m_expectedQuality = expectedQuality;
                    m_confidence = confidence;
                    m_confidenceMargin = confidenceMargin;
                    m_failPercentAllowed = failPercentAllowed;
                    m_failCount = failCount;
                    m_passCount = passCount;
                    m_totalRecords = totalRecords;
                    if (m_failCount + m_passCount > 0)
                    {
                        m_failedPercent = ((double)m_failCount / (m_failCount + m_passCount)) * 100;
                    }
                    // A failure rate exactly equal to the allowance passes.
                    m_resultPassed = (m_failedPercent <= m_failPercentAllowed);
                    m_auditedRecords = auditedRecords;
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// One audited field of one line, with what the report needs: the 1-based document number,
        /// the line's order within its document, the column ID and data property name, the value,
        /// the image rectangle and the pass flag. GatherAuditResults sets m_aggregate once the
        /// record has been merged into another column's result.
        /// </summary>
        public class AuditedRecord
        {
            /// <summary>
            /// Filled from GetLineOrderForLine and printed as the record number in the summary and
            /// the XML report.
            /// </summary>
            public int m_localRecordID;
            public int m_documentNumber;
            public string m_docType = String.Empty;
            public int m_colID;
            public string m_columnName = String.Empty;
            public string m_fieldValue = String.Empty;
            public Rectangle m_fieldRect;
            public bool m_fieldPassed;
            public bool m_aggregate;

            public AuditedRecord(
                string docType,
                int localRecordID,
                int documentNumber,
                int colID,
                string columnName,
                string strFieldValue,
                Rectangle fieldRect,
                bool fieldPassed
                )
            {
                try
                {
                    m_docType = docType;
                    m_localRecordID = localRecordID;
                    m_documentNumber = documentNumber;
                    m_colID = colID;
                    m_columnName = columnName;
                    m_fieldValue = strFieldValue;
                    m_fieldRect = fieldRect;
                    m_fieldPassed = fieldPassed;
                }
                catch (Exception)
                {
                    throw;
                }
            }

        }
        #endregion

        /// <summary>
        /// Binds m_BatchData to the batch file, first creating the file when it is missing or fails
        /// IsValidBatch; an invalid file is overwritten and its contents are lost. A new file has
        /// one Batch row, one empty Keyer row, and one Document per image, each incomplete with
        /// type Undefined and quality OK. With bRekey every document is marked incomplete. It then
        /// restores the current document index and starts a statistics session, so m_Batch has to
        /// be filled first.
        /// </summary>
        private void LoadBatchXML(string batchFile, bool bRekey)
        {
            if (!File.Exists(batchFile) || !IsValidBatch(batchFile))
            {
                if (!Directory.Exists(m_Batch.FilePath))
                {
                    Directory.CreateDirectory(m_Batch.FilePath);
                }
                BatchDataSet batchDataSet = new BatchDataSet();

                BatchDataSet.BatchRow batchRow = batchDataSet.Batch.NewBatchRow();
                batchRow.batchClass = m_Batch.BatchClass;
                // The batch ID is narrowed to int in an unchecked cast, so an ID above
                // int.MaxValue would wrap.
                batchRow.batchId = (int)m_Batch.BatchID;
                batchRow.name = m_Batch.BatchName;
                batchRow.status = String.Empty;
                batchRow.task = String.Empty;

                batchDataSet.Batch.AddBatchRow(batchRow);

                BatchDataSet.KeyerRow keyerRow = batchDataSet.Keyer.NewKeyerRow();

                keyerRow.Batch_Id = batchRow.Batch_Id;
                keyerRow.id = 0;
                keyerRow.username = string.Empty;
                keyerRow.userid = string.Empty;

                batchDataSet.Keyer.AddKeyerRow(keyerRow);

                // Create a Document node for each image of the batch
                for (int i = 1; i < m_Batch.DocCount + 1; i++)
                {
                    FileInfo imageFileInfo = new FileInfo(m_Batch.ImageNames[i]);

                    BatchDataSet.DocumentRow docRow = batchDataSet.Document.NewDocumentRow();
                    docRow.BatchRow = batchRow;
                    docRow.complete = false;
                    docRow.currentType = "Undefined";
                    docRow.imageName = imageFileInfo.Name;
                    docRow.imageQuality = "OK";

                    batchDataSet.Document.AddDocumentRow(docRow);
                }

                batchDataSet.WriteXml(batchFile);

                MainForm.MakeFileWritable(batchFile);
            }

            m_BatchData.SetBatchFilename(batchFile);

            if (bRekey)
            {
                for (int i = 1; i <= m_Batch.DocCount; i++)
                {
                    m_BatchData.SetDocComplete(i, false);
                }

            }

            // The flag is true for arbitration and verification batches; the returned index is the
            // document the editor resumes at.
            m_Batch.CurrentDocIndex = m_BatchData.GetHighestViewedDocIndex(m_Batch.KeyType == KeyType.Arbitrating || m_Batch.KeyType == KeyType.Verification);
            StatsStart();
        }

        /// <summary>
        /// Accepts the file only if it has a Batch element with a Keyer descendant followed by at
        /// least m_Batch.DocCount Document siblings; Documents beyond that count are not read. Any
        /// XML or I/O error counts as invalid. With DocCount 3 and two Document elements, docCount
        /// ends at 2 and the file is rejected.
        /// </summary>
        private bool IsValidBatch(string batchFile)
        {
            bool bValid = true;

            XmlTextReader reader = new XmlTextReader(batchFile);

            try
            {
                reader.WhitespaceHandling = WhitespaceHandling.None;

                int docCount = 0;

                bool bGotBatchElement = false;
                bool bGotKeyerElement = false;

                // The assignment inside the condition records whether Batch was found and tests it
                // in the same step.
                if (bGotBatchElement = reader.ReadToFollowing("Batch"))
                {
                    bGotKeyerElement = reader.ReadToDescendant("Keyer");

                    for (int i = 0; i < m_Batch.DocCount; i++)
                    {
                        if (reader.ReadToNextSibling("Document"))
                        {
                            docCount++;
                        }

                    }
                }

                if (docCount != m_Batch.DocCount || !bGotBatchElement || !bGotKeyerElement)
                {
                    bValid = false;
                }
            }
            catch
            {
                bValid = false;
            }
            finally
            {
                reader.Close();
            }

            return bValid;
        }

        private string GetSiteName()
        {
            return "External";
        }

        /// <summary>
        /// Keeps the buttons in step with every selection change.
        /// </summary>
        private void listView_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateControlStates();
        }

        /// <summary>
        /// Downloads one start-now batch through frmProjects and opens it straight away. The item
        /// is built by hand with empty difficulty and language, Not Started progress and the Data
        /// Entry role, then selected and added, and btnOpen.PerformClick opens it as if the user
        /// had chosen it. When no record comes back, nothing is added.
        /// </summary>
        private void btnStartNow_Click(object sender, EventArgs e)
        {

            if (!Auth.Singleton.EnsureUserIsOnline())
            {
                return;
            }

            this.Cursor = Cursors.WaitCursor;
            WaitHandler.ShowForm(Properties.Resources.GettingStartNowBatch);
            using (frmProjects frmDownloadClient = new frmProjects())
            {
                frmDownloadClient.UserName = Username;
                // The download uses the user's ApplicationData folder as its temporary path.
                frmDownloadClient.TempPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                KeyingToolUtilities.SelnorixService.StartNowBatchRecord startNowRecord = frmDownloadClient.DownloadStartNowBatch();

                if (startNowRecord != null)
                {
                    KeyingToolUtilities.SelnorixService.BatchRecord br = new KeyingToolUtilities.SelnorixService.BatchRecord();

                    br.batchID = startNowRecord.batchID;
                    br.batchName = startNowRecord.batchName;
                    br.documentCount = startNowRecord.documentCount;
                    br.expirationDate = startNowRecord.expirationDate;
                    br.imagePath = startNowRecord.imagePath;
                    br.keyer = startNowRecord.keyer;
                    br.projectID = startNowRecord.projectID;
                    br.projectName = startNowRecord.projectName;
                    br.status = startNowRecord.status;

                    ListViewItem lvi = new ListViewItem(startNowRecord.batchName);
                    lvi.SubItems.Add(startNowRecord.projectName);
                    lvi.SubItems.Add(string.Empty);
                    lvi.SubItems.Add(string.Empty);
                    lvi.SubItems.Add(Properties.Resources.NotStarted);
                    lvi.SubItems.Add(startNowRecord.documentCount.ToString());
                    lvi.SubItems.Add(startNowRecord.expirationDate.ToString("dd MMM yyyy"));
                    lvi.SubItems.Add(Properties.Resources.DataEntry);
                    lvi.Group = listView.Groups["lvgDataEntry"];
                    // The item is marked selected so that the Open click below, which reads the
                    // first selected item, acts on it.
                    lvi.Selected = true;

                    lvi.Tag = br;

                    listView.Items.Add(lvi);

                    btnOpen.PerformClick();
                }
            }
            WaitHandler.HideForm();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Lets the user download new batches up to the server's allowance, then reloads the list.
        /// The allowance is the server maximum minus the items already listed, so a maximum of 5
        /// with 3 listed leaves 2; at 0 or below only the limit message appears. SOAP and web
        /// errors are reported. After the online check passes, the list is always reloaded,
        /// selecting the downloaded batch if frmProjects names one.
        /// </summary>
        private void btnDownloadRefresh_Click(object sender, EventArgs e)
        {
            WaitHandler.ShowForm(Properties.Resources.GettingAvailableBatches);

            if (!Auth.Singleton.EnsureUserIsOnline())
            {
                WaitHandler.HideForm();
                return;
            }

            using (frmProjects frmDownloadClient = new frmProjects())
            {
                frmDownloadClient.UserName = Username;

                frmDownloadClient.TempPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

                try
                {
                    // When not logged in, no server call is made and only the reload below runs.
                    if (m_bLoggedIn)
                    {
                        int maxBatches = MainForm.Instance.Server.GetMaxBatchesAllowed();
                        int userBatches = listView.Items.Count;
                        int downloadCount = maxBatches - userBatches;
                        if (downloadCount > 0)
                        {
                            frmDownloadClient.DownloadMax = downloadCount;
                            this.ParentForm.BringToFront();
                            frmDownloadClient.ShowDialog(this.ParentForm);
                            this.ParentForm.BringToFront();
                        }
                        else
                        {
                            string msg = String.Format(Properties.Resources.DownloadLimit, maxBatches);
                            MessageBox.Show(this, msg, Properties.Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }

                }
                catch (System.Web.Services.Protocols.SoapException sppex)
                {
                    LogUtils.LogToStatsServerSilently(sppex, "Client:OnlineLogin", "4w4p70g");
                    MessageBox.Show(Properties.Resources.WsErr, Properties.Resources.UnableToConnect, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch (System.Net.WebException webex)
                {
                    MainForm.HandleWebException(webex);
                }
                finally
                {
                    WaitHandler.HideForm();
                }
                RefreshBatchList(frmDownloadClient.DownloadedImageSet);
            }
        }

        /// <summary>
        /// Opens the selected batch in the editor; if another batch is loaded, the user must first
        /// agree to suspend it. The selected BatchRecord fills m_Batch and the config manager, the
        /// image folder is listed in sorted order into the one-based ImageNames and DocTypes lists,
        /// and the key type is set from the keyer role. Batch.xml is then loaded or created,
        /// BatchLoaded is raised, project instructions open, and a QC comments file may reset the
        /// batch for rekeying.
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                bool bRekey = false;

                if (listView.SelectedItems.Count > 0)
                {
                    if (m_Batch != null && m_Batch.IsBatchLoaded)
                    {
                        DialogResult mbResult = MessageBox.Show(this, Properties.Resources.BatchAlreadyLoaded, Properties.Resources.Proceed, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (mbResult == DialogResult.No)
                        {
                            Cursor = Cursors.Default;
                            return;
                        }
                        else
                        {
                            PerformSuspend();
                        }
                    }

                    // Only the first selected item is opened, even when several are selected.
                    KeyingToolUtilities.SelnorixService.BatchRecord br = listView.SelectedItems[0].Tag as KeyingToolUtilities.SelnorixService.BatchRecord;

                    // The config file is <ProjectPath>\<projectID>_Config.xml, and the batch
                    // folder BatchesPath\batchID also serves as the stats folder.
                    string configFile = String.Format("{0}\\{1}_Config.xml", clsOBTETORDirectories.ProjectPath(Username, br.projectID), br.projectID);

                    m_Batch.BatchID = br.batchID;
                    m_Batch.BatchName = br.batchName;
                    m_Batch.DocCount = br.documentCount;
                    m_Batch.FilePath = String.Format("{0}\\{1}", clsOBTETORDirectories.BatchesPath(Username, br.projectID), br.batchID);
                    m_Batch.ConfigFilename = configFile;
                    m_Batch.StatsPath = String.Format("{0}\\{1}", clsOBTETORDirectories.BatchesPath(Username, br.projectID), br.batchID);
                    m_Batch.ImagePath = String.Format("{0}\\{1}", clsOBTETORDirectories.ImagePath(Username, br.projectID), br.batchID);
                    m_Batch.DictionaryPath = clsOBTETORDirectories.DictionaryPath;
                    m_Batch.IsAscentBatch = false;
                    m_Batch.IsBatchComplete = false;
                    m_Batch.IsBatchLoaded = true;
                    m_Batch.ProjectID = br.projectID;
                    m_Batch.RollID = -1;
                    m_Batch.RollName = String.Empty;
                    m_Batch.SiteName = "External";
                    m_Batch.SiteIdPath = @"K:\";
                    m_Batch.StartTime = DateTime.Now;
                    m_Batch.Station = System.Environment.MachineName;
                    m_Batch.AuditStatus = String.Empty;
                    m_Batch.BatchClass = "External";
                    m_Batch.Operator = Username;
                    m_Batch.TotalTime = new TimeSpan();
                    m_Batch.PausedTime = new TimeSpan();

                    // The cast requires UseProjectLanguage to exist as a boolean setting.
                    if ((bool)MainForm.Instance.AppSettings["UseProjectLanguage"])
                    {
                        // Check for language version
                        m_ConfigData.UseLanguageVersion = true;
                    }
                    else
                    {
                        // To avoid interferance from other projects lingering around
                        m_ConfigData.UseLanguageVersion = false;
                    }
                    m_ConfigData.ConfigFilename = m_Batch.ConfigFilename;

                    // Index 0 of both lists is a placeholder so that document n sits at index n;
                    // LoadBatchXML and IsValidBatch rely on that numbering.
                    m_Batch.ImageNames.Clear();
                    m_Batch.ImageNames.Add("This array list uses a one-based indexer (current document)");

                    m_Batch.DocTypes.Clear();
                    m_Batch.DocTypes.Add("This array list uses a one-based indexer (current document)");

                    // Every file in the batch's image folder becomes a document, in
                    // SimpleFilenameComparer order.
                    string[] hostImagesFilenames = Directory.GetFiles(m_Batch.ImagePath);

                    // Sort the files so that OBTETOR DataManager.GetNextBlackFile works regardless of language
                    Array.Sort(hostImagesFilenames, new SimpleFilenameComparer());

                    foreach (string imagePath in hostImagesFilenames)
                    {
                        m_Batch.ImageNames.Add(Path.GetFileName(imagePath));
                        m_Batch.DocTypes.Add(m_ConfigData.DefaultDocumentType);
                    }

                    // An Arbitrator record opens as a Verification batch. On the first open,
                    // BatchA.xml exists and Batch.xml does not, so BatchA.xml is copied to
                    // Batch.xml, the original is kept as OriginalBatchA.xml, and bRekey marks
                    // every document incomplete on load. Later opens find Batch.xml and skip this
                    // step.
                    if (br.keyer == KeyingToolUtilities.SelnorixService.KeyerType.Arbitrator)
                    {
                        m_Batch.KeyType = KeyType.Verification;
                        String batchFile = String.Format("{0}\\{1}\\BatchA.xml", clsOBTETORDirectories.BatchesPath(Username, br.projectID), br.batchID);

                        if (m_BatchDataA != null)
                        {
                            m_BatchDataA.SetBatchFilename(String.Empty);
                        }

                        if (File.Exists(batchFile) && !File.Exists(String.Format("{0}\\Batch.xml", m_Batch.FilePath)))
                        {
                            bRekey = true;

                            File.Copy(batchFile, String.Format("{0}\\Batch.xml", m_Batch.FilePath), true);

                            try
                            {
                                // A failed move is ignored; BatchA.xml then stays in place, and
                                // the step is still skipped next time because Batch.xml now
                                // exists.
                                File.Move(batchFile, String.Format("{0}\\OriginalBatchA.xml", m_Batch.FilePath));
                            }
                            catch { }
                        }

                        if (m_BatchDataB != null)
                        {
                            m_BatchDataB.SetBatchFilename(String.Empty);
                        }

                        GC.Collect();
                    }
                    else
                    {
                        if (m_BatchDataA != null)
                        {
                            m_BatchDataA.SetBatchFilename(String.Empty);
                        }

                        if (m_BatchDataB != null)
                        {
                            m_BatchDataB.SetBatchFilename(String.Empty);
                        }
                        
                        // Roles other than Keyer and Arbitrator leave KeyType at its default
                        // value.
                        m_Batch.KeyType = default(KeyType);
                        if (br.keyer == KeyingToolUtilities.SelnorixService.KeyerType.Keyer)
                        {
                            m_Batch.KeyType = KeyType.Keying;
                        }

                        GC.Collect();
                    }
                }

                UpdateControlStates();

                string strAuditStatus = m_Batch.AuditStatus;

                LoadBatchXML(m_Batch.FilePath + @"\Batch.xml", bRekey);

                ShowPartnerProgramSurvey(m_Batch.ConfigFilename);

                RaiseBatchLoadedEvent();

                // Project answers are fetched only for verification batches, the same type for
                // which SubmitClose sends the review survey.
                if (m_Batch.KeyType == KeyType.Verification)
                {
                    MainForm.Instance.GetProjectAnswers(m_Batch.ProjectID);
                }
                MainForm.LaunchProjectInstructions(Username, m_Batch.ProjectID, m_ConfigData.GetProjectInfoName(m_Batch.ProjectID), m_ConfigData.ConfigFilename, m_ConfigData.ConfigLanguageCode, 
                                                false, (m_Batch.KeyType == KeyType.Arbitrating), (m_Batch.KeyType == KeyType.Verification));

                DirectoryInfo tmpImageDir = new DirectoryInfo(m_Batch.FilePath);
                // Only the first qc*.xml file in the batch folder is shown. When ShowQcComments
                // returns true, the comments file is deleted and every document is marked
                // incomplete for rekeying.
                FileInfo[] qcXml = tmpImageDir.GetFiles("qc*.xml");
                if (qcXml.Length > 0)
                { // it means - there is a comment here
                    if (frmQcComments.ShowQcComments(qcXml[0].FullName))
                    {// It means we need to rekey the batch
                        frmQcComments.DeleteCommentsFile(m_Batch.FilePath);
                        // Mark all documents as undone ready for rekey
                        for (int iDoc = 1; iDoc <= m_Batch.DocCount; ++iDoc)
                        {
                            m_BatchData.SetDocComplete(iDoc, false);
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                LogMessageAndShowGenericError("Client:btnOpen_Click", exc);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Cancels, then signals suspension; finally reloads the list whether or not Cancel threw.
        /// </summary>
        private void btnCancelSuspend_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                Cancel();
                UpdateControlStates();
                RaiseBatchSuspendedEvent();
            }
            catch (Exception exc)
            {
                LogMessageAndShowGenericError("Client:btnCancelSuspend_Click", exc);
            }
            finally
            {
                RefreshBatchList(String.Empty);
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// SubmitClose handles its own errors and starts its own reload, so this catch only sees
        /// errors from the steps after it, including BatchClosed subscribers.
        /// </summary>
        private void btnSubmitClose_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                SubmitClose(true);
                UpdateControlStates();
                RaiseBatchClosedEvent();
            }
            catch (Exception exc)
            {
                LogMessageAndShowGenericError("Client:btnSubmitClose_Click", exc);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        #region ListView Events

        /// <summary>
        /// Opens the selected batch the same way the Open button does.
        /// </summary>
        private void listView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btnOpen.PerformClick();
        }
        /// <summary>
        /// Clicking the sorted column toggles its direction, and clicking another column sorts it
        /// ascending. BeginUpdate and EndUpdate keep the list from repainting during the re-sort.
        /// The list's sorter must be the ListViewSorter set in CreateColumns.
        /// </summary>
        private void listView_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            ListView lview = sender as ListView;
            ListViewSorter sorter = lview.ListViewItemSorter as ListViewSorter;
            lview.BeginUpdate();
            if (e.Column == sorter.SortColumn)
            {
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
                sorter.SortColumn = e.Column;
                sorter.SortOrder = SortOrder.Ascending;
            }

            lview.Sort();

            lview.EndUpdate();
        }

        #endregion

        #region Link Events
        private void richTextBox1_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            MainForm.LaunchUrl(e.LinkText);
        }

        /// <summary>
        /// Each help link opens its page through MainForm.Instance.
        /// </summary>
        private void linkGuidelines_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MainForm.Instance.ViewOnlineGuidelines();
        }

        /// <summary>
        /// Wired to linkKnowledgeBase in InitializeComponent.
        /// </summary>
        private void linkOnlineHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MainForm.Instance.ViewOnlineHelp();
        }

        private void linkTutorial_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MainForm.Instance.ViewOnlineTutorial();
        }

        private void linkGettingStartedGuide_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MainForm.Instance.ViewGettingStartedGuide();

        }
        #endregion

        private void pictureBox2_Click(object sender, EventArgs e)
        {
            MainForm.Instance.ViewOnlineTutorial();
        }

        #region BackgroundWorker
        /// <summary>
        /// Runs on the worker thread. Resource strings follow the thread's CurrentUICulture, so it
        /// is set from the ApplicationLanguage setting first. Without that, texts such as Done and
        /// the difficulty labels would be built in a different language from the UI thread's
        /// strings, and the comparisons in UpdateControlStates would fail.
        /// </summary>
        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // need to make sure this thread has it's culture set
            string appLang = (string)MainForm.Instance.AppSettings["ApplicationLanguage"];
            Thread.CurrentThread.CurrentUICulture = MainForm.GetUICulture(appLang);

            // Stored for the completion handler, which runs after this method returns.
            downloadedImageSet = (string)e.Argument;
            LoadStandAloneBatches((string)e.Argument);
        }

        /// <summary>
        /// A worker failure is rethrown on the completing thread with downloadedImageSet cleared;
        /// on success the list update goes through HandleUIAction.
        /// </summary>
        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // make sure there wasn't an error
            if (e.Error != null)
            {
                downloadedImageSet = string.Empty;
                // pass the exception up to where we can deal with it
                throw e.Error;
            }
            else
            {
                // do the updating stuff that involves winforms stuff where we are sure to be in the Main thread
                HandleUIAction(() => { UpdateDownloadImageSetList(); });
            }
        }

        /// <summary>
        /// Handles actions that change the UI to ensure we are in the main thread.
        /// </summary>
        /// <param name="UIAction">The action to do before refreshing the view</param>
        private void HandleUIAction(Action UIAction)
        {
            // Invoke blocks until the action has run on the UI thread.
            if (InvokeRequired)
                Invoke(UIAction);
            else
                UIAction();
        }

        /// <summary>
        /// Updates the list of all batches and their progress.
        /// </summary>
        private void UpdateDownloadImageSetList()
        {
            // The name is cleared at the end, so a later plain reload selects the first item
            // instead of reselecting this batch.
            bFirstLoad = false;

            AutoResizeCols();
            if (listView.Items.Count > 0)
            {
                listView.Sort();
                SelectFirstListViewItem(downloadedImageSet);
            }
            UpdateControlStates();
            downloadedImageSet = string.Empty;
        }
        #endregion

        /// <summary>
        /// Removes all items; columns, groups and the loaded batch are left as they are.
        /// </summary>
        internal void Clear()
        {
            listView.Items.Clear();
        }

        /// <summary>
        /// Enter or Space opens the selected batch like the Open button; without a selection
        /// nothing happens.
        /// </summary>
        private void listView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Space)
            {
                if (listView.SelectedItems.Count > 0)
                {
                    btnOpen.PerformClick();
                }
            }

        }

        /// <summary>
        /// Links whose URL contains a fixed host name are opened outside the control through
        /// MainForm.LaunchUrl, and navigation inside the embedded browser is cancelled; other links
        /// load in place.
        /// </summary>
        private void webBrowser1_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            if (e.Url.ToString().Contains("keyingportal.example"))
            {
                MainForm.LaunchUrl(e.Url.ToString());
                e.Cancel = true;
            }
        }


        /// <summary>
        /// Logs the error and shows a generic error dialog to the user.
        /// </summary>
        /// <param name="message"></param>
        /// <param name="ex"></param>
        private void LogMessageAndShowGenericError(string message, Exception ex)
        {
            // Logs before showing the dialog; the modal dialog is shown without an owner window.
            LogUtils.LogToStatsServerSilently(ex, message, "4w4p70g");

            using (frmGenericError feb = new frmGenericError())
            {
                feb.ExceptionToDisplay = ex;
                feb.ShowDialog();
            }
        }

        #region Component Designer generated code

        /// <summary>
        /// Holds the components that need disposal, such as the image list and tooltip; Dispose
        /// releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private System.Windows.Forms.Label lblInstructions;
        private System.ComponentModel.BackgroundWorker backgroundWorker;
        private System.Windows.Forms.Panel panelBatchListArea;
        private System.Windows.Forms.Panel panelGettingStartedInstructions;
        private System.Windows.Forms.ListView listView;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button btnOpen;
        private System.Windows.Forms.Button btnDownloadRefresh;
        private System.Windows.Forms.Button btnSubmitClose;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Panel panelExpiring;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblHelpF1;
        private System.Windows.Forms.Button btnCancelSuspend;
        private System.Windows.Forms.Label lblHelpResources;
        private System.Windows.Forms.LinkLabel linkGuidelines;
        private System.Windows.Forms.LinkLabel linkKnowledgeBase;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.LinkLabel linkGettingStartedGuide;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit dispose; the base class disposes the
            // child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the controls and wires their events. The list's DoubleClick goes straight to
        /// btnOpen_Click, SelectedIndexChanged goes to UpdateControlStates through its handler,
        /// ColumnClick goes to the sort toggle, linkKnowledgeBase goes to the online help handler,
        /// and the worker's DoWork and RunWorkerCompleted drive the reload. The six list groups get
        /// the Names the rest of the class looks up, and Tag holds the help page name
        /// SelectImageSet.html.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BatchList));
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.lblInstructions = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.linkGettingStartedGuide = new System.Windows.Forms.LinkLabel();
            this.btnCancelSuspend = new System.Windows.Forms.Button();
            this.panelExpiring = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnSubmitClose = new System.Windows.Forms.Button();
            this.btnDownloadRefresh = new System.Windows.Forms.Button();
            this.btnOpen = new System.Windows.Forms.Button();
            this.lblHelpResources = new System.Windows.Forms.Label();
            this.lblHelpF1 = new System.Windows.Forms.Label();
            this.linkGuidelines = new System.Windows.Forms.LinkLabel();
            this.linkKnowledgeBase = new System.Windows.Forms.LinkLabel();
            this.panelBatchListArea = new System.Windows.Forms.Panel();
            this.panelGettingStartedInstructions = new System.Windows.Forms.Panel();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.listView = new System.Windows.Forms.ListView();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanel.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panelExpiring.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panelBatchListArea.SuspendLayout();
            this.panelGettingStartedInstructions.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.AccessibleDescription = null;
            this.tableLayoutPanel.AccessibleName = null;
            resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
            this.tableLayoutPanel.BackgroundImage = null;
            this.tableLayoutPanel.Controls.Add(this.lblInstructions, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.tableLayoutPanel1, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.panelBatchListArea, 0, 1);
            this.tableLayoutPanel.Font = null;
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.toolTip.SetToolTip(this.tableLayoutPanel, resources.GetString("tableLayoutPanel.ToolTip"));
            // 
            // lblInstructions
            // 
            this.lblInstructions.AccessibleDescription = null;
            this.lblInstructions.AccessibleName = null;
            resources.ApplyResources(this.lblInstructions, "lblInstructions");
            this.lblInstructions.AutoEllipsis = true;
            this.tableLayoutPanel.SetColumnSpan(this.lblInstructions, 2);
            this.lblInstructions.Name = "lblInstructions";
            this.toolTip.SetToolTip(this.lblInstructions, resources.GetString("lblInstructions.ToolTip"));
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AccessibleDescription = null;
            this.tableLayoutPanel1.AccessibleName = null;
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.BackgroundImage = null;
            this.tableLayoutPanel1.Controls.Add(this.linkGettingStartedGuide, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.btnCancelSuspend, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.panelExpiring, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.btnSubmitClose, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnDownloadRefresh, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnOpen, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblHelpResources, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblHelpF1, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.linkGuidelines, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.linkKnowledgeBase, 0, 8);
            this.tableLayoutPanel1.Font = null;
            this.tableLayoutPanel1.MinimumSize = new System.Drawing.Size(254, 320);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.toolTip.SetToolTip(this.tableLayoutPanel1, resources.GetString("tableLayoutPanel1.ToolTip"));
            // 
            // linkGettingStartedGuide
            // 
            this.linkGettingStartedGuide.AccessibleDescription = null;
            this.linkGettingStartedGuide.AccessibleName = null;
            resources.ApplyResources(this.linkGettingStartedGuide, "linkGettingStartedGuide");
            this.linkGettingStartedGuide.Font = null;
            this.linkGettingStartedGuide.Name = "linkGettingStartedGuide";
            this.linkGettingStartedGuide.TabStop = true;
            this.toolTip.SetToolTip(this.linkGettingStartedGuide, resources.GetString("linkGettingStartedGuide.ToolTip"));
            this.linkGettingStartedGuide.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkGettingStartedGuide_LinkClicked);
            // 
            // btnCancelSuspend
            // 
            this.btnCancelSuspend.AccessibleDescription = null;
            this.btnCancelSuspend.AccessibleName = null;
            resources.ApplyResources(this.btnCancelSuspend, "btnCancelSuspend");
            this.btnCancelSuspend.BackgroundImage = null;
            this.btnCancelSuspend.Name = "btnCancelSuspend";
            this.toolTip.SetToolTip(this.btnCancelSuspend, resources.GetString("btnCancelSuspend.ToolTip"));
            this.btnCancelSuspend.UseVisualStyleBackColor = true;
            this.btnCancelSuspend.Click += new System.EventHandler(this.btnCancelSuspend_Click);
            // 
            // panelExpiring
            // 
            this.panelExpiring.AccessibleDescription = null;
            this.panelExpiring.AccessibleName = null;
            resources.ApplyResources(this.panelExpiring, "panelExpiring");
            this.panelExpiring.BackgroundImage = null;
            this.panelExpiring.Controls.Add(this.label2);
            this.panelExpiring.Controls.Add(this.pictureBox1);
            this.panelExpiring.Font = null;
            this.panelExpiring.Name = "panelExpiring";
            this.toolTip.SetToolTip(this.panelExpiring, resources.GetString("panelExpiring.ToolTip"));
            // 
            // label2
            // 
            this.label2.AccessibleDescription = null;
            this.label2.AccessibleName = null;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Font = null;
            this.label2.Name = "label2";
            this.toolTip.SetToolTip(this.label2, resources.GetString("label2.ToolTip"));
            // 
            // pictureBox1
            // 
            this.pictureBox1.AccessibleDescription = null;
            this.pictureBox1.AccessibleName = null;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.BackgroundImage = null;
            this.pictureBox1.Font = null;
            this.pictureBox1.ImageLocation = null;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            this.toolTip.SetToolTip(this.pictureBox1, resources.GetString("pictureBox1.ToolTip"));
            // 
            // btnSubmitClose
            // 
            this.btnSubmitClose.AccessibleDescription = null;
            this.btnSubmitClose.AccessibleName = null;
            resources.ApplyResources(this.btnSubmitClose, "btnSubmitClose");
            this.btnSubmitClose.BackgroundImage = null;
            this.btnSubmitClose.Name = "btnSubmitClose";
            this.toolTip.SetToolTip(this.btnSubmitClose, resources.GetString("btnSubmitClose.ToolTip"));
            this.btnSubmitClose.UseVisualStyleBackColor = true;
            this.btnSubmitClose.Click += new System.EventHandler(this.btnSubmitClose_Click);
            // 
            // btnDownloadRefresh
            // 
            this.btnDownloadRefresh.AccessibleDescription = null;
            this.btnDownloadRefresh.AccessibleName = null;
            resources.ApplyResources(this.btnDownloadRefresh, "btnDownloadRefresh");
            this.btnDownloadRefresh.BackgroundImage = null;
            this.btnDownloadRefresh.Name = "btnDownloadRefresh";
            this.toolTip.SetToolTip(this.btnDownloadRefresh, resources.GetString("btnDownloadRefresh.ToolTip"));
            this.btnDownloadRefresh.UseVisualStyleBackColor = true;
            this.btnDownloadRefresh.Click += new System.EventHandler(this.btnDownloadRefresh_Click);
            // 
            // btnOpen
            // 
            this.btnOpen.AccessibleDescription = null;
            this.btnOpen.AccessibleName = null;
            resources.ApplyResources(this.btnOpen, "btnOpen");
            this.btnOpen.BackgroundImage = null;
            this.btnOpen.Name = "btnOpen";
            this.toolTip.SetToolTip(this.btnOpen, resources.GetString("btnOpen.ToolTip"));
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // lblHelpResources
            // 
            this.lblHelpResources.AccessibleDescription = null;
            this.lblHelpResources.AccessibleName = null;
            resources.ApplyResources(this.lblHelpResources, "lblHelpResources");
            this.lblHelpResources.Name = "lblHelpResources";
            this.toolTip.SetToolTip(this.lblHelpResources, resources.GetString("lblHelpResources.ToolTip"));
            this.lblHelpResources.UseMnemonic = false;
            // 
            // lblHelpF1
            // 
            this.lblHelpF1.AccessibleDescription = null;
            this.lblHelpF1.AccessibleName = null;
            resources.ApplyResources(this.lblHelpF1, "lblHelpF1");
            this.lblHelpF1.Font = null;
            this.lblHelpF1.Name = "lblHelpF1";
            this.toolTip.SetToolTip(this.lblHelpF1, resources.GetString("lblHelpF1.ToolTip"));
            this.lblHelpF1.UseMnemonic = false;
            // 
            // linkGuidelines
            // 
            this.linkGuidelines.AccessibleDescription = null;
            this.linkGuidelines.AccessibleName = null;
            resources.ApplyResources(this.linkGuidelines, "linkGuidelines");
            this.linkGuidelines.Font = null;
            this.linkGuidelines.Name = "linkGuidelines";
            this.linkGuidelines.TabStop = true;
            this.toolTip.SetToolTip(this.linkGuidelines, resources.GetString("linkGuidelines.ToolTip"));
            this.linkGuidelines.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkGuidelines_LinkClicked);
            // 
            // linkKnowledgeBase
            // 
            this.linkKnowledgeBase.AccessibleDescription = null;
            this.linkKnowledgeBase.AccessibleName = null;
            resources.ApplyResources(this.linkKnowledgeBase, "linkKnowledgeBase");
            this.linkKnowledgeBase.Font = null;
            this.linkKnowledgeBase.Name = "linkKnowledgeBase";
            this.linkKnowledgeBase.TabStop = true;
            this.toolTip.SetToolTip(this.linkKnowledgeBase, resources.GetString("linkKnowledgeBase.ToolTip"));
            this.linkKnowledgeBase.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkOnlineHelp_LinkClicked);
            // 
            // panelBatchListArea
            // 
            this.panelBatchListArea.AccessibleDescription = null;
            this.panelBatchListArea.AccessibleName = null;
            resources.ApplyResources(this.panelBatchListArea, "panelBatchListArea");
            this.panelBatchListArea.BackgroundImage = null;
            this.panelBatchListArea.Controls.Add(this.panelGettingStartedInstructions);
            this.panelBatchListArea.Controls.Add(this.listView);
            this.panelBatchListArea.Font = null;
            this.panelBatchListArea.Name = "panelBatchListArea";
            this.toolTip.SetToolTip(this.panelBatchListArea, resources.GetString("panelBatchListArea.ToolTip"));
            // 
            // panelGettingStartedInstructions
            // 
            this.panelGettingStartedInstructions.AccessibleDescription = null;
            this.panelGettingStartedInstructions.AccessibleName = null;
            resources.ApplyResources(this.panelGettingStartedInstructions, "panelGettingStartedInstructions");
            this.panelGettingStartedInstructions.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panelGettingStartedInstructions.BackgroundImage = null;
            this.panelGettingStartedInstructions.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelGettingStartedInstructions.Controls.Add(this.webBrowser1);
            this.panelGettingStartedInstructions.Font = null;
            this.panelGettingStartedInstructions.Name = "panelGettingStartedInstructions";
            this.toolTip.SetToolTip(this.panelGettingStartedInstructions, resources.GetString("panelGettingStartedInstructions.ToolTip"));
            // 
            // webBrowser1
            // 
            this.webBrowser1.AccessibleDescription = null;
            this.webBrowser1.AccessibleName = null;
            this.webBrowser1.AllowWebBrowserDrop = false;
            resources.ApplyResources(this.webBrowser1, "webBrowser1");
            this.webBrowser1.IsWebBrowserContextMenuEnabled = false;
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.toolTip.SetToolTip(this.webBrowser1, resources.GetString("webBrowser1.ToolTip"));
            this.webBrowser1.WebBrowserShortcutsEnabled = false;
            this.webBrowser1.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.webBrowser1_Navigating);
            // 
            // listView
            // 
            this.listView.AccessibleDescription = null;
            this.listView.AccessibleName = null;
            resources.ApplyResources(this.listView, "listView");
            this.listView.BackgroundImage = null;
            this.listView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listView.Font = null;
            this.listView.FullRowSelect = true;
            this.listView.GridLines = true;
            // The groups are built from their header text: Mono cannot add a deserialized group that holds no items.
            this.listView.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            new System.Windows.Forms.ListViewGroup(resources.GetString("listView.Groups.Header"), System.Windows.Forms.HorizontalAlignment.Left) { Name = "lvgDataEntry" },
            new System.Windows.Forms.ListViewGroup(resources.GetString("listView.Groups1.Header"), System.Windows.Forms.HorizontalAlignment.Left) { Name = "lvgDataEntryComplete" },
            new System.Windows.Forms.ListViewGroup(resources.GetString("listView.Groups2.Header"), System.Windows.Forms.HorizontalAlignment.Left) { Name = "lvgArbitrate" },
            new System.Windows.Forms.ListViewGroup(resources.GetString("listView.Groups3.Header"), System.Windows.Forms.HorizontalAlignment.Left) { Name = "lvgArbitrateComplete" },
            new System.Windows.Forms.ListViewGroup(resources.GetString("listView.Groups4.Header"), System.Windows.Forms.HorizontalAlignment.Left) { Name = "lvgAudit" },
            new System.Windows.Forms.ListViewGroup(resources.GetString("listView.Groups5.Header"), System.Windows.Forms.HorizontalAlignment.Left) { Name = "lvgAuditComplete" }});
            this.listView.HideSelection = false;
            this.listView.Name = "listView";
            this.listView.SmallImageList = this.imageList;
            this.listView.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.toolTip.SetToolTip(this.listView, resources.GetString("listView.ToolTip"));
            this.listView.UseCompatibleStateImageBehavior = false;
            this.listView.View = System.Windows.Forms.View.Details;
            this.listView.SelectedIndexChanged += new System.EventHandler(this.listView_SelectedIndexChanged);
            this.listView.DoubleClick += new System.EventHandler(this.btnOpen_Click);
            this.listView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listView_ColumnClick);
            // 
            // imageList
            // 
            this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
            resources.ApplyResources(this.imageList, "imageList");
            this.imageList.TransparentColor = System.Drawing.Color.Fuchsia;
            // 
            // backgroundWorker
            // 
            this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
            this.backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
            // 
            // BatchList
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.tableLayoutPanel);
            this.Font = null;
            this.Name = "BatchList";
            this.Tag = "SelectImageSet.html";
            this.toolTip.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panelExpiring.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panelBatchListArea.ResumeLayout(false);
            this.panelGettingStartedInstructions.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
