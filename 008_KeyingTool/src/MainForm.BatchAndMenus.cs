/*
 * Handles the main keying form's batch work: stepping back one document, setting up a newly
 * started batch, and the File and Help menus, plus splitter drawing, splitter tracking and
 * window-state syncing. RequestPreviousDocument first lets each notifiable workflow step raise an
 * alert. Only if none does, it lowers m_Batch.CurrentDocIndex, reloads the image and view, and
 * flags every step for reload. StartNewBatch changes the workflow and buttons by key type (Review,
 * Arbitrate or any other), passes a key-type ViewMessage to the steps, then picks the current step
 * and calls ChangeView. The methods share m_Batch, m_workflow, ViewMessage, AppSettings and
 * dicSplitDistance.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.ServiceModel;
using System.Runtime.CompilerServices;

using Interfaces;
using SelectBatch;
using KeyingToolUtilities;
using KTDataManager;
using JalraBex;
using EnterData;
using AdornedViewerContainer;

namespace KeyingTool  
{
    public partial class MainForm : Form, IMainForm
    {
        /// <summary>
        /// Requests to load the previous document.
        /// </summary>
        public bool RequestPreviousDocument()
        {
            // Return value, set to true only on the branch that actually moves to the previous
            // document.
            bool bigabag = false;
            
            // With no batch loaded, or at index 1, nothing changes and false is returned; the
            // guard also means the decrement below never takes the index under 1.
            if (m_Batch.IsBatchLoaded && m_Batch.CurrentDocIndex > 1)
            {
                bool bShowAlertMessage = false;
                PreviousNextControl cSetNextStepFrom = null;

                // Before changing the view to the previous document, allow subfunctions to alert the user if
                // there are any problems
                foreach (PreviousNextControl curPage in m_workflow.AllSteps)
                {
                    // Only steps passing CanNotifyView are polled; the first that reports an alert
                    // ends the loop and is remembered, so later steps are not asked.
                    if (CanNotifyView(curPage as IViewControl))
                    {
                        (curPage as IViewControl).NotifyPreviousPageRequested(out bShowAlertMessage);
                        if (bShowAlertMessage)
                        {
                            cSetNextStepFrom = curPage;
                            break;
                        }
                    }
                }

                if (!bShowAlertMessage)
                {
                    // NextStep(false) runs while CurrentDocIndex still points at the document
                    // being left, before the decrement.
                    this.NextStep(false);
                    // Set the document image.
                    --m_Batch.CurrentDocIndex;

                    LoadImage();

                    // The doc type is read for the new, already decremented index.
                    string docType = m_BatchData.GetDocType(m_Batch.CurrentDocIndex);
                    bool bNoEntryTypeDoc = DocTypeHasNoEntryFields(docType);

                    PreviousNextControl curView = m_workflow.CurrentStep;
                    // Outside Review and Arbitrate, a document type with no entry fields forces
                    // the enter-data step and a full ChangeView; otherwise the current step is
                    // only repopulated.
                    if (bNoEntryTypeDoc && ((m_Batch.KeyType != KeyType.Review) && (m_Batch.KeyType != KeyType.Arbitrate)))
                    {
                        curView = m_ctlEnterData;
                        m_workflow.CurrentStep = curView;
                        ChangeView(true);
                    }
                    else
                    {
                        PopulateView(curView);
                    }

                    // Update the navigation image.
                    object objControl = (m_workflow.CurrentStep as IViewControl).TopPanelControl;
                    // The type check is needed because TopPanelControl may be some other control.
                    if (objControl is ViewerContainerControl)
                    {
                        // Not all the control has the SetDocNavigation method.
                        (objControl as ViewerContainerControl).SetDocNavigation();
                    }

                    // Reload flags are set after the view is rebuilt for the new document.
                    foreach (PreviousNextControl curPage in m_workflow.AllSteps)
                    {
                        if (CanNotifyView(curPage as IViewControl))
                        {
                            (curPage as IViewControl).NotifyNeedsReload();
                        }
                    }
                    bigabag = true;
                }
                else if (cSetNextStepFrom != m_workflow.CurrentStep)
                {
                    // The subform received the message and needs attention.  Set the
                    // current and next step and allow the message to display.
                    ViewMessage = "HandleCancel";
                    // When a step other than the current one raised the alert, the workflow is
                    // routed from the current step to it and moved there; the method still returns
                    // false. If the current step itself raised it, nothing more happens here.
                    m_workflow.SetNextStep(m_workflow.CurrentStep, cSetNextStepFrom);
                    this.NextStep(true);
                }
            }
            return bigabag;
        }

        #region Internal Batch Loading, Setup, Current Position
        /// <summary>
        /// Starts the new batch.
        /// </summary>
        public void StartNewBatch()
        {
            // This method is called by SelectBatch on NewBatch
            LoadImage();

            // Review: the work button shows the review step text, both arbitrate buttons are
            // hidden, and the enter-data step is inserted after batch selection.
            if (m_Batch.KeyType == KeyType.Review)
            {
                this.btnWorkForm.Visible = true;
                this.btnArbitrate.Visible = false;
                this.btnArbitrateFormType.Visible = false;
                this.MainMenu.SetItemDisplayString("arbitrateToolStripMenuItem", KeyingTool.Properties.Resources.Review);
                this.btnWorkForm.Text = KeyingTool.Properties.Resources.ReviewStep;

                m_workflow.AddStepAfter(m_ctlEnterData, m_ctlSelectBatch);
            }
            else if (m_Batch.KeyType == KeyType.Arbitrate)
            {
                // Arbitrate: the enter-data step is taken out of the workflow, and ViewMessage is
                // set so the step notifications below see the arbitrate form-type request.
                this.btnWorkForm.Visible = false;
                this.btnArbitrate.Visible = true;
                this.btnArbitrateFormType.Visible = true;

                this.MainMenu.SetItemDisplayString("arbitrateToolStripMenuItem", KeyingTool.Properties.Resources.Arbitrate);
                this.MainMenu.SetItemDisplayString("acceptValueAToolStripMenuItem", KeyingTool.Properties.Resources.AcceptKeyerA);
                this.btnArbitrate.Text = KeyingTool.Properties.Resources.ArbitrateStep;
                m_workflow.RemoveStep(m_ctlEnterData);
                ViewMessage = "ArbitrateFormType";
            }
            else
            {
                // Any other key type: normal entry, with the enter-data step inserted after batch
                // selection.
                this.btnWorkForm.Visible = true;
                this.btnWorkForm.Text = KeyingTool.Properties.Resources.EnterData;
                this.btnArbitrate.Visible = false;
                this.btnArbitrateFormType.Visible = false;
                m_workflow.AddStepAfter(m_ctlEnterData, m_ctlSelectBatch);
            }

            // Each notifiable step gets a reload flag and then a next-page notice while
            // ViewMessage still holds the key-type value.
            foreach (PreviousNextControl curPage in m_workflow.AllSteps)
            {
                if (CanNotifyView(curPage as IViewControl))
                {
                    (curPage as IViewControl).NotifyNeedsReload();
                    (curPage as IViewControl).NotifyNextPage();
                }
            }

            // Cleared after the notifications so later view changes do not see the batch-start
            // message.
            ViewMessage = string.Empty;

            // Highlight rectangles are switched on only when the enter-data step is part of the
            // workflow.
            if (m_workflow.ContainsStep(m_ctlEnterData))
            {
                m_workflow.CurrentStep = m_ctlEnterData;
                m_ctlEnterData.ShowHighlightRects = true;
            }
            else
            {
                m_workflow.CurrentStep = (PreviousNextControl)m_ctlEnterData;
            }

            ChangeView(true);

            // Title gets the mode string and "(batch name - project name)".
            this.Text = string.Format(KeyingTool.Properties.Resources.TitleBarWAP, this.GetModeString(), "(" + m_Batch.BatchName + " - " + m_ConfigManager.GetProjectInfoName(m_Batch.ProjectID) + ")");
            this.lblCurrentProject.Text = m_ConfigManager.GetProjectInfoName(m_Batch.ProjectID);
            UpdateNavControlStates();
        }
        #endregion Internal Batch Loading, Setup, Current Position

        #region File Menu Event Handlers

        private void fileToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            // Re-evaluated each time the menu opens, so Close Batch is enabled only while a batch
            // is loaded.
            this.closeBatchToolStripMenuItem.Enabled = m_Batch.IsBatchLoaded;
        }

        private void rejectImageSetToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // The dialog is told whether the batch is in review mode and is disposed when the
            // using block ends.
            using (frmRejectBatch dlg = new frmRejectBatch(m_Batch.KeyType == KeyType.Review))
            {
                DialogResult dr = dlg.ShowDialog(this);

                if (dr == DialogResult.OK)
                {
                    // 29874 - if review mode, launch rework applet
                    if (m_Batch.KeyType == KeyType.Review)
                    {
                        try
                        {
                            // In review mode the review survey opens modally with the config
                            // file's folder and the batch file path; any exception from it is
                            // swallowed so the rejection below still runs.
                            frmReviewSurvey rwrkFrm = new frmReviewSurvey(
                                Path.GetDirectoryName(m_ConfigManager.ConfigFilename), m_Batch.FilePath);
                            rwrkFrm.ShowDialog();
                        }
                        catch
                        {
                            // do nothing. this is a weird edge case I don't think we care about
                        }
                    }
                    // The rejection uses the reject type chosen in the dialog.
                    HandleReject(dlg.RejectType);
                }
            }
        }

        private void clearUserSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reset restores defaults and Save persists them.
            this.AppSettings.Reset();
            this.AppSettings.Save();
        }

        private void windowSizeChangeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu text is parsed as width before the first space and height after the last
            // space, e.g. "1024 x 768" gives 1024 by 768; text with no space or non-numeric parts
            // throws.
            string strSize = ((ToolStripMenuItem)sender).Text;
            int ww = int.Parse(strSize.Substring(0, strSize.IndexOf(" ")));
            int hh = int.Parse(strSize.Substring((strSize.LastIndexOf(" ") + 1)));
            this.Width = ww;
            this.Height = hh;
        }

        private void optionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shown only when hidden, so repeated clicks do not reopen it; BatchIsOpen is set
            // first so the form knows the batch state.
            if (!m_OptionsForm.Visible)
            {
                m_OptionsForm.BatchIsOpen = m_Batch.IsBatchLoaded;
                m_OptionsForm.Show(this);
            }
        }

        #endregion File Menu Event Handlers

        #region  Help Menu Event Handlers

        private void viewMoreAboutProjecttoolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The URL is built from the project's display name and the configured language code.
            string wikiURL = KeyingToolUtilities.MainForm.CreateWikiURL(m_ConfigManager.GetProjectInfoName(m_Batch.ProjectID),
                string.Empty, m_ConfigManager.ConfigLanguageCode);
            KeyingToolUtilities.MainForm.LaunchUrl(wikiURL);
        }

        /// <summary>
        /// Draw the SplitContainer's splitter.
        /// </summary>
        private void splitContainer_Paint(object sender, PaintEventArgs e)
        {
            // The grip image is centred in the splitter, e.g. an 8x400 splitter and a 6x30 grip
            // give offsets (8-6)/2=1 and (400-30)/2=185.
            Rectangle rect = this.splitContainer.SplitterRectangle;

            Image gripImage;
            if (this.splitContainer.Orientation == Orientation.Horizontal)
            {
                gripImage = KeyingTool.Properties.Resources.split_grip;
            }
            else
            {
                gripImage = KeyingTool.Properties.Resources.vertical_split_grip;
            }

            rect.X += (rect.Width - gripImage.Width) / 2;
            rect.Y += (rect.Height - gripImage.Height) / 2;
            rect.Width = gripImage.Width;
            rect.Height = gripImage.Height;
            e.Graphics.DrawImage(gripImage, rect);
        }

        private void helpToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            // The project link needs a loaded batch with a project ID.
            this.viewMoreAboutProjecttoolStripMenuItem.Enabled = m_Batch.IsBatchLoaded && !string.IsNullOrEmpty(m_Batch.ProjectID);

            bool bView = false;
            // The instructions item is enabled only if the matching instructions HTML file exists
            // on disk.
            if (m_Batch.IsBatchLoaded && !String.IsNullOrEmpty(m_Batch.ProjectID) &&
                !String.IsNullOrEmpty(m_ConfigManager.ConfigFilename))
            {
                // The config path is lowercased and the language-prefixed name is mapped to the
                // plain one, e.g. "c:\cfg\fr_p1_config.xml" with "fr" and "p1" becomes
                // "c:\cfg\p1_config.xml".
                string localizedFile = m_ConfigManager.ConfigFilename.ToLower();
                string projId        = m_Batch.ProjectID;
                string langCode      = m_ConfigManager.ConfigLanguageCode;
                if (!String.IsNullOrEmpty(langCode))
                {
                    langCode = langCode.ToLower();
                    if (!langCode.ToLower().Equals("en"))
                    {
                        localizedFile = localizedFile.Replace(
                            String.Format(@"\{0}_{1}_config.xml", langCode, projId),
                            String.Format(@"\{0}_config.xml", projId));
                    }
                }
                   
                // The same mapping runs for every language, so an "en" prefix is stripped here
                // too.
                localizedFile = localizedFile.Replace(
                    String.Format(@"\{0}_{1}_config.xml", langCode, projId),
                    String.Format(@"\{0}_config.xml", projId));

                // "p1_config.xml" becomes "p1_instructions.html" in the same folder.
                string htmlFile = localizedFile.Replace("config.xml", "instructions.html");
                bView = m_Batch.IsBatchLoaded && !String.IsNullOrEmpty(m_Batch.ProjectID) && File.Exists(KeyingToolUtilities.MainForm.PathOnDisk(htmlFile));
            }

            this.viewProjectInstructionsToolStripMenuItem.Enabled = bView;

            // Getting Started Tips
            string noshowGST = this.AppSettings["NoShowGSTips"].ToString();
            // Enabled only when NoShowGSTips holds a value; clicking the item empties it, which
            // disables the item again.
            this.viewGettingStartedHelps.Enabled = !string.IsNullOrEmpty(noshowGST);
        }

        private void viewProjectInstructionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowProjectInstructions();
        }
        #endregion Help Menu Event Handlers


        private void ShowProjectInstructions()
        {
            // The last two flags tell the instructions whether the batch is in Arbitrate or Review
            // mode.
            KeyingToolUtilities.MainForm.LaunchProjectInstructions("", m_Batch.ProjectID,
                    m_ConfigManager.GetProjectInfoName(m_Batch.ProjectID),
                    m_ConfigManager.ConfigFilename,
                    m_ConfigManager.ConfigLanguageCode, true,
                    m_Batch.KeyType == KeyType.Arbitrate,
                    m_Batch.KeyType == KeyType.Review);
        }

        private void MainForm_SizeChanged(object sender, System.EventArgs e)
        {
            // Minimizing the main form also minimizes the handwriting sample window; restoring the
            // main form restores the sample only if it was minimized.
            if (FormWindowState.Minimized == WindowState)
            {
                if (frmHandwritingSample.CreateInst != null && FormWindowState.Minimized != frmHandwritingSample.CreateInst.WindowState)
                {
                    frmHandwritingSample.CreateInst.WindowState = FormWindowState.Minimized;
                }
            }
            else
            {
                if (frmHandwritingSample.CreateInst != null && FormWindowState.Minimized == frmHandwritingSample.CreateInst.WindowState)
                {
                    frmHandwritingSample.CreateInst.WindowState = FormWindowState.Normal;
                }
            }
        }

        private void viewGettingStartedHelps_Click(object sender, EventArgs e)
        {
            // Emptying the setting turns the tips back on and is saved at once.
            this.AppSettings["NoShowGSTips"] = string.Empty;
            this.AppSettings.Save();

            // The image-tools tip is shown only on the enter-data step, and the highlights tip is
            // hidden.
            this.gstImageTools.Visible = (m_workflow.CurrentStep == m_ctlEnterData);
            this.gstHighlights.Visible = false;

            (m_workflow.CurrentStep as IViewControl).GettingStartedTipsTurnedOn();
        }

        private void tabControl_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Switching tabs hides the highlights tip.
            this.gstHighlights.Visible = false;
        }

        private void splitContainer_SplitterMoved(object sender, SplitterEventArgs e)
        {
            // The dictionary is created on the first splitter move.
            if (dicSplitDistance == null)
            {
                dicSplitDistance = new Dictionary<string, int>();
            }

            if (m_workflow != null && m_workflow.CurrentStep != null) // While restarting the wap, during start process currunt step is null
            {
                // Remove then Add keeps one entry per step name holding its latest splitter
                // distance.
                if (dicSplitDistance.ContainsKey(m_workflow.CurrentStep.Name))
                {
                    dicSplitDistance.Remove(m_workflow.CurrentStep.Name);
                }
                dicSplitDistance.Add(m_workflow.CurrentStep.Name, this.splitContainer.SplitterDistance);
            }
        }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            // This runs after base.OnActivated, so Activated handlers run before the login window
            // is raised. The WPF login window does not run under Mono, where its type cannot load.
            if (Type.GetType("Mono.Runtime") == null)
                ActivateLoginWindow();
        }

        /// <summary>
        /// NoInlining keeps the LoginWindow reference in its own method, so that type is only
        /// loaded when this method is compiled and called, not when OnActivated is.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static void ActivateLoginWindow()
        {
            LoginWindow.ActivateIfVisible();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are disposed only on an explicit Dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
