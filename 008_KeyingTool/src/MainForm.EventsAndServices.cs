/*
 * Connects this form's buttons, menus, timer and view events to a workflow whose steps are the
 * batch-selection and data-entry views, and keeps the tab buttons matched to the current step.
 * RequestNextDocument moves through the batch by raising the document index, loading that
 * document's image and preparing the right view. The shared state is m_workflow, m_Batch,
 * m_BatchData, m_webService and m_linkDictionary. The service client is built on demand and
 * rebuilt when it is closed or faulted. Help link URLs are fetched on a background worker, and its
 * completion handler then saves them to disk.
 */
using System;
using System.IO;
using System.Text;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml;
using System.Runtime.Serialization.Formatters.Binary;
using ObvaLio;
using Interfaces;
using JalraBex;
using RenmeNix;
using KeyingToolUtilities;
using EnterData;
using SelectBatch;
using System.Configuration;
using KeyingToolUtilities.SelnorixService;
using KTDataManager;
using KeyingTool.Shared;
using AdornedViewerContainer;

namespace KeyingTool
{
    public partial class MainForm : Form, IMainForm
    {
        /// <summary>
        /// Returns false for a null view, which includes a step that the callers' as-cast turns
        /// into null because it does not implement IViewControl. It also returns false for the
        /// data-entry view when the key type is ArbitrationFormType, and true otherwise. Closing,
        /// next-page and reload notifications are filtered through it.
        /// </summary>
        private bool CanNotifyView(IViewControl view)
        {
            bool canNotifyView = true;
            if (view != null)
            {
                if (m_Batch.KeyType == KeyType.Arbitration && view.Equals(m_ctlEnterData))
                {
                    canNotifyView = true;
                }
                // Only the data-entry view under ArbitrationFormType is excluded; that same view
                // under any other key type can still be notified.
                if (m_Batch.KeyType == KeyType.ArbitrationFormType && view.Equals(m_ctlEnterData))
                {
                    canNotifyView = false;
                }
            }
            else
            {
                canNotifyView = false;
            }
            return canNotifyView;
        }

        /// <summary>
        /// Puts all four tab buttons back to regular font and Normal state, then bolds and presses
        /// the one for the current step. Only the data-entry and batch-selection steps map to a
        /// button, so neither arbitration button is pressed here. It runs after every change to a
        /// step link.
        /// </summary>
        private void UpdateNavControlStates()
        {
            Button pressedButton = null;
            PreviousNextControl current = m_workflow.CurrentStep;
            if (current != null)
            {
                if (current == m_ctlEnterData)
                {
                    pressedButton = btnWorkForm;
                }
                else if (current == m_ctlSelectBatch)
                {
                    pressedButton = btnSelectBatch;
                }
            }

            // All buttons are reset before one is marked, so at most one button stays pressed.
            // Each reset builds a new Font from the button's current font.
            btnArbitrate.Font = new Font(btnArbitrate.Font, FontStyle.Regular);
            btnArbitrate.State = PushButtonState.Normal;

            btnWorkForm.Font = new Font(btnWorkForm.Font, FontStyle.Regular);
            btnWorkForm.State = PushButtonState.Normal;

            btnSelectBatch.Font = new Font(btnSelectBatch.Font, FontStyle.Regular);
            btnSelectBatch.State = PushButtonState.Normal;

            btnArbitrateFormType.Font = new Font(btnArbitrateFormType.Font, FontStyle.Regular);
            btnArbitrateFormType.State = PushButtonState.Normal;

            if (pressedButton != null)
            {
                // The cast to TabButton is needed because State is not a member of Button; only
                // btnWorkForm or btnSelectBatch can reach this line.
                pressedButton.Font = new Font(pressedButton.Font, FontStyle.Bold);
                ((TabButton)pressedButton).State = PushButtonState.Pressed;
            }

            // A button is enabled only while its view is a step of the workflow; the two
            // arbitration buttons keep whatever Enabled value they already had.
            btnWorkForm.Enabled = m_workflow.ContainsStep(m_ctlEnterData);
            btnSelectBatch.Enabled = m_workflow.ContainsStep(m_ctlSelectBatch);
        }

        /// <summary>
        /// Switches only when another step is current, so clicking the active tab again does not
        /// run ChangeView.
        /// </summary>
        private void btnSelectBatch_Click(object sender, EventArgs e)
        {
            if (m_workflow.CurrentStep != m_ctlSelectBatch)
            {
                m_workflow.CurrentStep = m_ctlSelectBatch;
                ChangeView(true);
            }
        }

        /// <summary>
        /// Same guard as the batch button: ChangeView runs only when the step actually changes.
        /// </summary>
        private void btnWorkForm_Click(object sender, EventArgs e)
        {
            if (m_workflow.CurrentStep != m_ctlEnterData)
            {
                m_workflow.CurrentStep = m_ctlEnterData;
                ChangeView(true);
            }
        }

        private void btnArbitrate_Click(object sender, EventArgs e)
        {
        }

        private void btnArbitrateFormType_Click(object sender, EventArgs e)
        {
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Application.Exit raises FormClosing on open forms, so MainForm_FormClosing can still
            // cancel the exit when a view objects.
            Application.Exit();
        }

        /// <summary>
        /// Views raise these events to move the workflow; both pass true, while RequestNextDocument
        /// calls NextStep(false) when it advances without a view request.
        /// </summary>
        private void m_viewControl_GotoPreviousStep(object sender, EventArgs e)
        {
            PreviousStep(true);
        }

        private void m_viewControl_GotoNextStep(object sender, EventArgs e)
        {
            NextStep(true);
        }

        /// <summary>
        /// Handles the wheel only when the pointer is over the image viewer. Ctrl alone zooms; any
        /// other modifier state pans vertically. The zoom percent is then copied into the current
        /// view's top panel so its display matches.
        /// </summary>
        private void frmMain_MouseWheel(object sender, MouseEventArgs e)
        {
            try
            {
                // on the image viewer area
                if (m_ImageViewer.ClientRectangle.Contains(e.Location))
                {
                    // pan the viewer, or zoom if ctrl is pressed
                    if (Control.ModifierKeys == Keys.Control)
                    {
                        // Only the sign of Delta matters for zooming: one wheel notch away from
                        // the user gives a single ZoomIn, one notch toward the user a single
                        // ZoomOut.
                        if (e.Delta > 0)
                        {
                            m_ImageViewer.ZoomIn();
                        }
                        else
                        {
                            m_ImageViewer.ZoomOut();
                        }
                    }
                    else
                    {
                        // The vertical pan is the negated wheel delta, so one notch forward (Delta
                        // 120) pans by Size(0, -120).
                        m_ImageViewer.Pan(new Size(0, -e.Delta));
                    }

                    // get the top panel of the view to sync the zoom percent
                    object obj = (m_workflow.CurrentStep as IViewControl).TopPanelControl;
                    // The percent is copied after a pan as well, where it has not changed; panels
                    // that are not ViewerContainerControl are left alone.
                    if (obj is ViewerContainerControl)
                    {
                        (obj as ViewerContainerControl).ZoomPercent = m_ImageViewer.ZoomPercent;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Asks each notifiable step, in workflow order and under SyncLock.LockObject, whether
        /// closing may go ahead. A view may supply a message, which is shown before its answer is
        /// applied. The first view that cancels stops the loop, so later views are never asked,
        /// while earlier ones have already received NotifyViewClosing.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            lock (SyncLock.LockObject)
            {
                foreach (PreviousNextControl view in m_workflow.AllSteps)
                {
                    if (CanNotifyView(view as IViewControl))
                    {
                        bool cancel;
                        (view as IViewControl).NotifyViewClosing(out cancel);
                        string cancelMessage = (view as IViewControl).CancelMessage;
                        if (!string.IsNullOrEmpty(cancelMessage))
                        {
                            MessageBox.Show(this, cancelMessage, Properties.Resources.Info, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }

                        // e.Cancel is overwritten for each view asked, so the last view reached
                        // decides; that is the cancelling view when the loop returns early.
                        e.Cancel = cancel;
                        if (cancel)
                        {
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads the current document's image, resets and reapplies its stored rotation, and
        /// records the image size in the batch data. CurrentDocIndex is used as-is for ImageNames
        /// and minus one for the rotation list, so it must already point at the new document.
        /// </summary>
        private void LoadImage()
        {
            string imagePath = m_Batch.ImagePath;
            // The pattern matches any extension: an ImageNames entry of "0005" gives "0005.*",
            // which would find "0005.tif".
            string imageFileName = string.Format("{0}.*", m_Batch.ImageNames[m_Batch.CurrentDocIndex]);
            // With several matches, the first file GetFiles returns is used; with none, the array
            // is empty and indexing it throws IndexOutOfRangeException.
            string imageFile = Directory.GetFiles(imagePath, imageFileName)[0];
            m_ImageViewer.ImageFile = new FileInfo(imageFile);
            // Tag holds the rotation applied to the shown image; it is reset to 0 for each new
            // file so the previous document's value does not carry over.
            m_ImageViewer.Tag = 0;

            if (ViewerContainerControl.AdaptiveContrast)
            {
                m_ImageViewer.AdaptiveContrast();
            }

            // Rotation values are stored per document in document order: document 3 reads entry
            // [2], and only when the list holds at least 3 entries.
            if (KeyingToolUtilities.MainForm.ImageRotateValues.Count >= m_Batch.CurrentDocIndex)
            {
                int rotation = KeyingToolUtilities.MainForm.ImageRotateValues[m_Batch.CurrentDocIndex - 1];
                if (rotation != 0)
                {
                    m_ImageViewer.Rotate(rotation);
                    m_ImageViewer.Tag = rotation;
                }
            }

            m_ImageViewer.ColorTransformsEnabled = false;
            // The size is stored after any rotation has been applied.
            m_BatchData.SetDocumentImageSize(m_Batch.CurrentDocIndex, m_ImageViewer.ImageSize);
        }

        /// <summary>
        /// Step code 0 links the sender's previous step to batch selection and code 4 links it to
        /// data entry. Any other code leaves the links as they are, but the buttons are still
        /// refreshed.
        /// </summary>
        private void view_PreviousStepChanged(object sender, PreviousNextControl.StepEventArgs e)
        {
            switch (e.Step)
            {
                case 0:
                    m_workflow.SetPreviousStep((PreviousNextControl)sender, m_ctlSelectBatch);
                    break;
                case 4:
                    m_workflow.SetPreviousStep((PreviousNextControl)sender, m_ctlEnterData);
                    break;
            }
            UpdateNavControlStates();
        }

        /// <summary>
        /// Same mapping as view_PreviousStepChanged (0 to batch selection, 4 to data entry),
        /// applied to the sender's next-step link.
        /// </summary>
        private void view_NextStepChanged(object sender, PreviousNextControl.StepEventArgs e)
        {
            switch (e.Step)
            {
                case 0:
                    m_workflow.SetNextStep((PreviousNextControl)sender, m_ctlSelectBatch);
                    break;
                case 4:
                    m_workflow.SetNextStep((PreviousNextControl)sender, m_ctlEnterData);
                    break;
            }
            UpdateNavControlStates();
        }

        /// <summary>
        /// Broadcasts to every step that implements IViewControl, the sender included. Unlike the
        /// closing and paging loops, this one does not filter through CanNotifyView.
        /// </summary>
        private void view_WorkflowRequest(object sender, EventArgs e)
        {
            foreach (PreviousNextControl view in m_workflow.AllSteps)
            {
                if (view is IViewControl)
                {
                    (view as IViewControl).NotifyWorkflowRequest();
                }
            }
        }

        private void view_WantsSave(object sender, EventArgs e)
        {
            HandleSave();
        }

        /// <summary>
        /// Asks both views to save, data entry first, then batch selection; HandleDuplicate and
        /// HandleReject call it after changing batch data.
        /// </summary>
        private void HandleSave()
        {
            m_ctlEnterData.NotifyNeedsSave();
            m_ctlSelectBatch.NotifyNeedsSave();
        }

        /// <summary>
        /// Work time is the wall time since StartTime minus the accumulated PausedTime. With
        /// 1:02:05 elapsed and 0:02:00 paused it shows 01:00:05. Hours come from TotalHours, so 25
        /// hours shows as 25 rather than wrapping to 01.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (m_Batch.IsBatchLoaded)
            {
                m_Batch.TotalTime = DateTime.Now.Subtract(m_Batch.StartTime);
                TimeSpan workTime = m_Batch.TotalTime.Subtract(m_Batch.PausedTime);
                timerLabel.Text = string.Format("{0:00}:{1:00}:{2:00}", (int)workTime.TotalHours, workTime.Minutes, workTime.Seconds);
            }
        }

        /// <summary>
        /// Stops the clock while the modal Paused box is open and adds the time it stayed open to
        /// PausedTime. A box left open for 90 seconds adds 0:01:30, which the timer display then
        /// leaves out.
        /// </summary>
        private void pauseTimerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem menuItem = sender as ToolStripMenuItem;
            if (menuItem.Visible && menuItem.Enabled)
            {
                timer1.Stop();

                DateTime startTime = DateTime.Now;
                MessageBox.Show(this, Properties.Resources.Paused, Properties.Resources.Info,
                    MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
                m_Batch.PausedTime = m_Batch.PausedTime.Add(DateTime.Now.Subtract(startTime));

                timer1.Start();
            }
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // The timer starts with the form, but ticks update the label only once a batch is
            // loaded.
            timer1.Start();
        }

        private void viewHelpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Uses the keyword and navigator last set by SetHelpKeyword, so the topic follows the
            // current view.
            Help.ShowHelp(this, helpProvider.HelpNamespace, helpProvider.GetHelpNavigator(this), helpProvider.GetHelpKeyword(this));
        }

        private void viewShortcutKeysToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, helpProvider.HelpNamespace, HelpNavigator.Topic, "ShortcutKeys.html");
        }

        /// <summary>
        /// Checks for an update only once the user is confirmed online, and exits the application
        /// when CheckForUpdate returns true. Any exception is swallowed, so a failed check leaves
        /// the application running without a message.
        /// </summary>
        private void checkForUpdatesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (m_ctlSelectBatch.EnsureOnlineUser(false, false))
                {
                    if (KeyingToolUtilities.MainForm.CheckForUpdate(true, true))
                    {
                        Application.Exit();
                    }
                }
            }
            catch (Exception) { }
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (AboutBox aboutBox = new AboutBox())
            {
                aboutBox.ShowDialog();
            }
        }

		private void viewOnlineHelpMenuItem_Click(object sender, EventArgs e)
		{
			if (sender is ToolStripItem)
			{
				// The menu item's Tag holds the key that GetLaunchLinkURL looks up in
				// m_linkDictionary; a Tag that is not a string gives null.
				string linkName = (sender as ToolStripItem).Tag as string;

				LaunchLinkURL(linkName);
			}
        }

        private void closeBatchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The view changes only when CloseBatch reports that the batch was closed.
            if (m_ctlSelectBatch.CloseBatch(false))
            {
                m_workflow.CurrentStep = m_ctlSelectBatch;
                ChangeView(true);
            }
        }

        /// <summary>
        /// After a successful logout it clears the survey session, resets the title as
        /// ResetAppTitle does, returns to batch selection and aborts the service client. An
        /// EndpointNotFoundException is swallowed only while there is no internet connection;
        /// otherwise it propagates, and ChangeView does not run.
        /// </summary>
        private void logoutMenuItem (object sender, EventArgs e)
        {
            if (m_ctlSelectBatch.LogoutUser ())
            {
                SurveyResultsManager.Logout();
                Text = Properties.Resources.TitleBarWAPClosed;
                lblCurrentProject.Text = string.Empty;
                m_workflow.CurrentStep = m_ctlSelectBatch;
                try
                {
                    KeyingToolUtilities.MainForm.Instance.Server.Abort();
                }
                catch (EndpointNotFoundException) when (!Auth.Singleton.IsConnectedToInternet())
                {
                }
                ChangeView(true);
            }
        }

        #region Help Menu -> Sample Handwriting

        private void viewSampleHandwritingToolStripMenuItem5_Click(object sender, EventArgs e) { KeyingToolUtilities.MainForm.ShowHandwritingSample(this); }

        #endregion

        #region IMainForm implementation

        #region State properties

        public bool IsBatchComplete() { return m_Batch.IsBatchComplete; }
        public bool IsBatchLoaded()   { return m_Batch.IsBatchLoaded;   }

        #endregion

        #region Form type helpers

        /// <summary>
        /// Returns the configured mapping for a document type, or the input unchanged when the
        /// mapping is null or empty. With no mapping for "Invoice", "Invoice" comes back.
        /// </summary>
        public string GetDocTypeMapping (string sDocType)
        {
            string sTranslatedDocType = m_ConfigManager.GetMappedDocumentType(sDocType);
            string sMappedDocType = string.IsNullOrEmpty(sTranslatedDocType) ? sDocType : sTranslatedDocType;
            return sMappedDocType;
        }

        #endregion

        #region Online services

        /// <summary>
        /// Returns false at once when no client exists; it never creates the first one. A client in
        /// the Created or Opened state is kept. Any other state leads to a forced rebuild, with a
        /// Faulted client aborted first. If the rebuild fails, the client is cleared and the
        /// exception is rethrown only when throwOnError is set. The result tells whether a client
        /// exists afterward.
        /// </summary>
        public bool CheckSelnorix (bool throwOnError = false)
        {
            if (m_webService == null)
                return false;

            bool success = m_webService.State == CommunicationState.Created || m_webService.State == CommunicationState.Opened;
            if (success)
            {
                return true;
            }

            try
            {
                if (m_webService.State == CommunicationState.Faulted)
                {
                    m_webService.Abort();
                }

                GenerateSelnorixService (true);
            }
            catch
            {
                // The failed client is aborted only when it is Faulted; then the field is cleared
                // so later calls return false until Server builds a new client.
                if (m_webService != null && m_webService.State == CommunicationState.Faulted)
                {
                    m_webService.Abort();
                }
                m_webService = null;

                if (throwOnError)
                {
                    throw;
                }
            }

            return m_webService != null;
        }

		/// <summary>
		/// Builds a client lazily when none exists, then runs the health check; null means no
		/// usable client could be obtained.
		/// </summary>
		public SelnorixWebServiceClient Server
		{
			get 
            {
                if (m_webService == null)
				{
                    string serverUrl = KeyingToolUtilities.MainForm.StatsServer.GetLiveWsUrl();
                    GenerateSelnorixService();
				}

                if (!CheckSelnorix(false))
                {
                    return null;
                }

				return m_webService; 
			}
		}

        /// <summary>
        /// Aborts and drops the client, so the next Server access builds a new one.
        /// </summary>
        public void InvalidateServer()
        {
            m_webService?.Abort();
            m_webService = null;
        }

        /// <summary>
        /// Unless forced, an existing client is kept. The client is built from the endpoint
        /// configuration chosen by the staging flag and re-pointed when _stagingUrl is set. Its
        /// binding is then replaced by a CustomBinding that uses SOAP 1.2, accepts unsecured
        /// responses and keeps the configured timeouts.
        /// </summary>
        private void GenerateSelnorixService(bool force = false)
        {
            if (!force && m_webService != null)
                return;

            string endpointConfigName = Shared.Logger.CompoundLogger.IsStaging
                ? "SelnorixStaging"
                : "SelnorixAmazon";

            m_webService = new SelnorixWebServiceClient(endpointConfigName);

            if (!string.IsNullOrEmpty(_stagingUrl))
            {
                // Keeps only the path of the configured endpoint and appends it to _stagingUrl.
                // Segments "/", "svc/" and "Selnorix.svc" join to "/svc/Selnorix.svc", so _stagingUrl
                // should hold scheme and host without a trailing slash.
                var remainingPath = String.Join("", m_webService.Endpoint.Address.Uri.Segments);
                string selnorixURL = _stagingUrl + remainingPath;

                // Abort moves the config-built client to Closed, so the following Close returns
                // without further work before the client is replaced.
                m_webService.Abort();
                m_webService.Close();

                // The override is always built from the "SelnorixAmazon" endpoint configuration,
                // even when the staging flag picked "SelnorixStaging" above.
                m_webService = new SelnorixWebServiceClient("SelnorixAmazon", selnorixURL);
            }


            // CreateBindingElements returns a new collection of new elements, so the edits below
            // reach the client only once they are wrapped in the CustomBinding.
            BindingElementCollection bindingElements = m_webService.Endpoint.Binding.CreateBindingElements();
            MessageEncodingBindingElement encodingElement = bindingElements.Find<MessageEncodingBindingElement>();
            encodingElement.MessageVersion = MessageVersion.Soap12;

            SecurityBindingElement securityElement = bindingElements.Find<SecurityBindingElement>();
            if (securityElement != null)
            {
                AcceptUnsecuredResponse(securityElement);
            }

            // A new CustomBinding starts with default timeouts, so the configured ones are copied
            // over; the initializer reads the old binding before the assignment replaces it.
            m_webService.Endpoint.Binding = new CustomBinding(bindingElements) 
            {
                SendTimeout = m_webService.Endpoint.Binding.SendTimeout,
                OpenTimeout = m_webService.Endpoint.Binding.OpenTimeout,
                ReceiveTimeout = m_webService.Endpoint.Binding.ReceiveTimeout
            };
            // The behavior is added while the client is still in the Created state; an endpoint's
            // behaviors cannot be changed once the client has opened.
            m_webService.Endpoint.Behaviors.Add(new CallsOffUIContext());

        }

        // Kept out of GenerateSelnorixService: Mono lacks this property and fails the whole method
        // that names it, which would stop every client where no security element is configured.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void AcceptUnsecuredResponse(SecurityBindingElement securityElement)
        {
            // This lets the client accept a response that carries no security header.
            securityElement.EnableUnsecuredResponse = true;
        }

        /// <summary>
        /// Builds username-over-transport security, UTF-8 SOAP 1.2 text encoding and HTTPS
        /// transport, in that order; a CustomBinding needs its transport element last.
        /// </summary>
        private CustomBinding CreateCustomBinding()
        {
            var usernameBinding = SecurityBindingElement.CreateUserNameOverTransportBindingElement();
            var textMessage = new TextMessageEncodingBindingElement(MessageVersion.Soap12, Encoding.UTF8);
            var httpsBinding = new HttpsTransportBindingElement();
            return new CustomBinding(usernameBinding, textMessage, httpsBinding);
        }

        #endregion

        #region Form State
        /// <summary>
        /// Sets both keyword and Topic navigator, so F1 and the View Help item open that topic.
        /// </summary>
        public void SetHelpKeyword (string keyword)
        {
            helpProvider.SetHelpKeyword(this, keyword);
            helpProvider.SetHelpNavigator(this, HelpNavigator.Topic);
        }

        #endregion

        #region Batch Data

        /// <summary>
        /// Marks the current document as Duplicate, clears its data, marks it complete and saves.
        /// If documents remain, it advances with RequestNextDocument(false), which skips the views'
        /// next-page checks. On the last document (5 of 5), it completes the batch and moves to
        /// batch selection with the message "Submit".
        /// </summary>
        public void HandleDuplicate()
        {
            m_BatchData.SetDocType(m_Batch.CurrentDocIndex, "Duplicate");
            m_BatchData.DeleteDocumentData(m_Batch.CurrentDocIndex, "Duplicate");
            m_BatchData.SetDocComplete(m_Batch.CurrentDocIndex, true);
            HandleSave();

            if (m_Batch.CurrentDocIndex < m_Batch.DocCount)
            {
                m_workflow.SetNextStep(m_workflow.CurrentStep, m_ctlEnterData);
                RequestNextDocument(false);
            }
            else
            {
                m_Batch.IsBatchComplete = true;
                ViewMessage = "Submit";
                m_workflow.SetNextStep(m_workflow.CurrentStep, m_ctlSelectBatch);
                NextStep(true);
            }
        }

        /// <summary>
        /// Stores the rejection name as the batch status and marks documents 1 through DocCount
        /// complete, using the same 1-based numbering as CurrentDocIndex. It then saves and returns
        /// to batch selection with the message "Reject".
        /// </summary>
        public void HandleReject (RejectionType rejectType)
        {
            m_BatchData.Status = rejectType.ToString();
            for (int index = 1; index <= m_Batch.DocCount; index++)
            {
                m_BatchData.SetDocComplete(index, true);
            }
            HandleSave();

            m_Batch.IsBatchComplete = true;
            ViewMessage = "Reject";
            m_workflow.SetNextStep(m_workflow.CurrentStep, m_ctlSelectBatch);
            NextStep(true);
        }

        public void HandleProjectClose (bool forced)
        {
            // Links the current step to batch selection and moves there.
            m_workflow.SetNextStep(m_workflow.CurrentStep, m_ctlSelectBatch);
            NextStep(true);
        }

        #endregion

        #region Logged-in state

        public void ResetAppTitle()
        {
            Text = Properties.Resources.TitleBarWAPClosed;
            lblCurrentProject.Text = string.Empty;
        }

        #endregion

        #region Online Resources
        public void ViewOnlineHelp()
        {
            // PerformClick raises the menu item's Click event, so the item's own handler and Tag
            // decide which link opens.
            viewOnlineHelpToolStripMenuItem.PerformClick();
        }

        public void ViewOnlineGuidelines()
        {
            viewOnlineGuildelinesToolStripMenuItem.PerformClick();
        }

        public void ViewOnlineTutorial()
        {
            viewOnlineTutorialToolStripMenuItem.PerformClick();
        }

        public void ViewGettingStartedGuide()
        {
            viewGettingStartedGuideToolStripMenuItem.PerformClick();
        }

        /// <summary>
        /// Returns null when the dictionary is missing or empty, or the key is unknown. Otherwise
        /// it picks the URL for the ApplicationLanguage setting, compared case-insensitively
        /// through ToUpper. An unlisted language or an empty localized URL falls back to English:
        /// "fr" gives the French URL, and "PT" gives the English one.
        /// </summary>
        public string GetLaunchLinkURL(string linkName)
        {
            string linkURLToLaunch = null;

            if ((m_linkDictionary != null) && (m_linkDictionary.Count > 0))
            {
                KeyingToolUtilities.SelnorixStatsService.linkURLInfo linkInfo;
                m_linkDictionary.TryGetValue(linkName, out linkInfo);
                if (linkInfo != null)
                {
                    var curLang = AppSettings["ApplicationLanguage"] as string;
                    if (!string.IsNullOrEmpty(curLang))
                    {
                        switch (curLang.ToUpper())
                        {
                            case "EN":  // English
                                linkURLToLaunch = linkInfo.linkURLEnglish;
                                break;
                            case "DE":  // German
                                linkURLToLaunch = linkInfo.linkURLGerman;
                                break;
                            case "FR":  // French
                                linkURLToLaunch = linkInfo.linkURLFrench;
                                break;
                            case "IT":  // Italian
                                linkURLToLaunch = linkInfo.linkURLItalian;
                                break;
                            case "ES":  // Spanish
                                linkURLToLaunch = linkInfo.linkURLSpanish;
                                break;
                            case "SV":  // Swedish
                                linkURLToLaunch = linkInfo.linkURLSwedish;
                                break;
                        }
                    }

                    if (string.IsNullOrEmpty(linkURLToLaunch))
                    {
                        linkURLToLaunch = linkInfo.linkURLEnglish;
                    }
                }

            }

            return linkURLToLaunch;
        }

        /// <summary>
        /// While offline it only shows a message; online with no URL found, nothing happens.
        /// </summary>
        public void LaunchLinkURL(string linkName)
        {
            if (Auth.Singleton.IsConnectedToInternet())
            {
                string linkURLToLaunch = GetLaunchLinkURL(linkName);

                if (!string.IsNullOrEmpty(linkURLToLaunch))
                {
                    KeyingToolUtilities.MainForm.LaunchUrl(linkURLToLaunch);
                }
            }
            else
            {
                MessageBox.Show(this, Properties.Resources.OnlineConnectionRequired, Properties.Resources.Info, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Starts the fetch only while no earlier run has completed, the worker is idle and a
        /// connection exists. IsBusy matters because RunWorkerAsync throws when called on a busy
        /// worker. Completion sets m_linkUpdateComplete even after a failed fetch, so later calls
        /// do nothing.
        /// </summary>
        public void UpdateLinkURLs()
        {
            // fire off the background task, so don't hang on first time run
            if ((!m_linkUpdateComplete) && (!bgWorkerUpdateLinkURLs.IsBusy) && (Auth.Singleton.IsConnectedToInternet()))
            {
                bgWorkerUpdateLinkURLs.RunWorkerAsync();
            }

        }

        /// <summary>
        /// Fetches the project's review options and saves them as reviewanswers.xml in the user's
        /// project folder; while offline, nothing is written.
        /// </summary>
        public void GetProjectAnswers(string prjId)
        {
            if (Auth.Singleton.IsConnectedToInternet())
            {
                List<KeyingToolUtilities.SelnorixStatsService.reviewOption> reviewOptions = KeyingToolUtilities.MainForm.StatsServer.GetReviewOptions(prjId);

                frmReviewSurvey.PossibleAnswers possibleAnswers = new frmReviewSurvey.PossibleAnswers()
                {
                    ExclusiveAnswers = new List<frmReviewSurvey.Answer>(),
                    InclusiveAnswers = new List<frmReviewSurvey.Answer>()
                };
                foreach (KeyingToolUtilities.SelnorixStatsService.reviewOption reviewOpt in reviewOptions)
                {
                    List<frmReviewSurvey.LanguageString> answerStrings = new List<frmReviewSurvey.LanguageString>();
                    answerStrings.Add(new frmReviewSurvey.LanguageString() { LanguageCode = "EN", Text = reviewOpt.optionTextEnglish });
                    answerStrings.Add(new frmReviewSurvey.LanguageString() { LanguageCode = "DE", Text = reviewOpt.optionTextGerman });
                    answerStrings.Add(new frmReviewSurvey.LanguageString() { LanguageCode = "ES", Text = reviewOpt.optionTextSpanish });
                    answerStrings.Add(new frmReviewSurvey.LanguageString() { LanguageCode = "FR", Text = reviewOpt.optionTextFrench });
                    answerStrings.Add(new frmReviewSurvey.LanguageString() { LanguageCode = "IT", Text = reviewOpt.optionTextItalian });
                    answerStrings.Add(new frmReviewSurvey.LanguageString() { LanguageCode = "SV", Text = reviewOpt.optionTextSwedish });
                    // Each option's text is stored in six languages, and its exclusiveFlag sorts
                    // it into the exclusive or inclusive list, with its ID as a string code.
                    if (reviewOpt.exclusiveFlag)
                    {
                        possibleAnswers.ExclusiveAnswers.Add(new frmReviewSurvey.Answer() { AnswerCode = reviewOpt.reviewOptionID.ToString(), IsOtherSpecify = reviewOpt.commentFlag, AnswerStrings = answerStrings });
                    }
                    else
                    {
                        possibleAnswers.InclusiveAnswers.Add(new frmReviewSurvey.Answer() { AnswerCode = reviewOpt.reviewOptionID.ToString(), IsOtherSpecify = reviewOpt.commentFlag, AnswerStrings = answerStrings });
                    }
                }

                string projectPath = clsOBTETORDirectories.ProjectPath(KeyingToolUtilities.MainForm.UserName, prjId);
                string filePath = string.Format("{0}\\reviewanswers.xml", projectPath);
                System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(possibleAnswers.GetType());
                // FileMode.Create overwrites any earlier file, so the file holds only the latest
                // options.
                using (Stream stm = new FileStream(filePath, FileMode.Create))
                {
                    ser.Serialize(stm, possibleAnswers);
                }
                KeyingToolUtilities.MainForm.MakeFileWritable(filePath);
            }
        }

        /// <summary>
        /// Runs on the worker thread. Wait blocks it until the service call and its continuation
        /// finish, so the dictionary is in place before RunWorkerCompleted runs.
        /// </summary>
        private void bgWorkerUpdateLinkURLs_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            KeyingToolUtilities.MainForm.StatsServer
                .GetKeyingToolLinkURLsAsync()
                .ContinueWith(task => 
                              {
                                    // This continuation runs on a thread-pool thread, and the
                                    // worker waits for it. task.Result rethrows a failed service
                                    // call, and Add throws on a repeated linkName; either way the
                                    // links held before are kept.
                                    var linkUrls = task.Result.Body.GetKeyingToolLinkURLsResult;
                                    var linkDictionary = new Dictionary<string, KeyingToolUtilities.SelnorixStatsService.linkURLInfo>();
                                    foreach (KeyingToolUtilities.SelnorixStatsService.linkURLInfo urlInfo in linkUrls)
                                    {
                                        linkDictionary.Add(urlInfo.linkName, urlInfo);
                                    }                 
                                    // The field is replaced only after every entry has been added,
                                    // so readers never see a partly filled dictionary.
                                    m_linkDictionary = linkDictionary;
                              }).Wait();
        }

        /// <summary>
        /// Saves the fetched links to linkURLs.bin in the help folder, overwriting any earlier
        /// file, for use when the service is unreachable. Write errors are ignored. The completion
        /// flag is set either way, which stops UpdateLinkURLs from starting again.
        /// </summary>
        private void bgWorkerUpdateLinkURLs_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                // store to disk the dictionary of URLs, for use in case the web service is not available later
                if ((m_linkDictionary != null) && (m_linkDictionary.Count > 0))
                {
                    string filePath = string.Format("{0}\\linkURLs.bin", clsOBTETORDirectories.HelpPath);
                    using (Stream fStream = File.Open(filePath, FileMode.Create))
                    {
                        BinaryFormatter bFormatter = new BinaryFormatter();
                        bFormatter.Serialize(fStream, m_linkDictionary);
                        fStream.Close();
                    }

                }
            }
            catch (Exception)
            {

            }
            m_linkUpdateComplete = true;
        }

        #endregion

        #region IMainForm

        public AutoStateMenuStrip MainMenu
        {
            get { return mainMenu; }
            set { mainMenu = value; }
        }

        public ToolStripStatusLabel StatusMessage
        {
            // Setting this swaps the field to another label object; it does not change any label
            // text.
            set { lblMessages = value; }
        }

        /// <summary>
        /// Holds a string code ("Submit", "Reject" or "HandleCancel") that this file sets just
        /// before NextStep.
        /// </summary>
        public string ViewMessage
        {
            get { return m_message; }
            set { m_message = value; }
        }

        public ApplicationSettingsBase AppSettings
        {
            get { return Properties.Settings.Default; }
        }

        /// <summary>
        /// These expose the batch, batch data and configuration objects typed as object; callers
        /// cast them back.
        /// </summary>
        public object BatchTag
        {
            get { return m_Batch; }
        }

        public object BatchDataTag
        {
            get { return m_BatchData; }
        }

        public object ConfigManagerTag
        {
            get { return m_ConfigManager; }
        }

        public bool RequestNextDocument()
        {
            // The parameterless form always asks the views first.
            return RequestNextDocument(true);
        }

        /// <summary>
        /// Advances only while a batch is loaded and documents remain: with DocCount 10 and index
        /// 10, it returns false and changes nothing. When bNotify is set, each notifiable view may
        /// veto. On a veto, the workflow moves to the vetoing view unless it is already current.
        /// The result is true only when the document actually advanced.
        /// </summary>
        public bool RequestNextDocument(bool bNotify)
        {
            bool bRequestSucceeded = false;
            if (m_Batch.IsBatchLoaded && m_Batch.CurrentDocIndex < m_Batch.DocCount)
            {
                bool bCancel = false;
                PreviousNextControl changeViewsControl = null;
                if (bNotify)
                {
                    // give a chance for views to decide they are still working
                    foreach (PreviousNextControl view in m_workflow.AllSteps)
                    {
                        if (CanNotifyView(view as IViewControl))
                        {
                            (view as IViewControl).NotifyNextPageRequested(out bCancel);
                            // bCancel is overwritten by each view asked, and the loop stops at the
                            // first true, so it ends up true only when some view vetoed.
                            if (bCancel)
                            {
                                changeViewsControl = view;
                                break;
                            }
                        }
                    }
                }
                if (!bCancel)
                {
                    // advance the document index
                    NextStep(false);

                    // load the image
                    m_Batch.CurrentDocIndex = m_Batch.CurrentDocIndex + 1;
                    LoadImage();

                    string sDocType = m_BatchData.GetDocType(m_Batch.CurrentDocIndex);
                    bool bHasNoEntryFields = DocTypeHasNoEntryFields(sDocType);

                    // prepare the new document for the user
                    PreviousNextControl currentStep = m_workflow.CurrentStep;
                    // A document type with no entry fields switches to the data-entry view, except
                    // in the two arbitration key types; otherwise the current view is refilled in
                    // place.
                    if ((bHasNoEntryFields) && 
                        (m_Batch.KeyType != KeyType.Arbitration) &&
                        (m_Batch.KeyType != KeyType.ArbitrationFormType))
                    {
                        currentStep = m_ctlEnterData;
                        m_workflow.CurrentStep = currentStep;
                        ChangeView(true);
                    }
                    else
                    {
                        PopulateView(m_workflow.CurrentStep);
                    }

                    // finish by updating the slider position
                    object obj = (m_workflow.CurrentStep as IViewControl).TopPanelControl;
                    // Only a ViewerContainerControl top panel has its document navigation, such as
                    // the slider, updated.
                    if (obj is ViewerContainerControl)
                    {
                        (obj as ViewerContainerControl).SetDocNavigation();
                    }

                    //refresh navigation for other views
                    foreach (PreviousNextControl view in m_workflow.AllSteps)
                    {
                        // The current step was already filled above, so only the other notifiable
                        // views are told to reload.
                        if (CanNotifyView(view as IViewControl) && view != m_workflow.CurrentStep)
                        {
                            (view as IViewControl).NotifyNeedsReload();
                        }
                    }

                    bRequestSucceeded = true;
                }
                else if (changeViewsControl != m_workflow.CurrentStep)
                {
                    // go to a different view
                    ViewMessage = "HandleCancel";
                    m_workflow.SetNextStep(m_workflow.CurrentStep, changeViewsControl);
                    NextStep(true);
                }
            }

            return bRequestSucceeded;
        }

        #endregion

        #endregion
    }
}
