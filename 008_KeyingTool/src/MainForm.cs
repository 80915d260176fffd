/*
 * Hosts the keying tool's main window, which builds one set of shared objects (three DataManager
 * instances, a ConfigManager, the options form, the image viewer and a single BatchInfo) and hands
 * the same references to every workflow view through IViewControl. OnLoad registers the
 * batch-selection view as the first Workflow step and the data-entry view after it. NextStep and
 * PreviousStep move the Workflow first and then call ChangeView, which asks the outgoing view
 * whether it may be left, rebuilds menu subscriptions, swaps the visible panels, sizes the
 * splitter and optionally loads the new view. At start-up a cached link dictionary is read from
 * the help directory before UpdateLinkURLs runs. On the first load, user settings from an older
 * per-executable settings folder may be copied in and the stored credentials encrypted.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using KeyingTool.Properties;
using KeyingToolUtilities;
using Interfaces;
using JalraBex;
using KTDataManager;
using RenmeNix;
using SelectBatch;
using SelnorixService = KeyingToolUtilities.SelnorixService;
using SelnorixStatsService = KeyingToolUtilities.SelnorixStatsService;

namespace KeyingTool
{
    public partial class MainForm : Form, IMainForm
    {
        #region Enums

        /// <summary>
        /// Starts as Key1. It is copied into m_Batch in the constructor and again by the KeyType
        /// setter, so the form and the shared batch always report the same mode.
        /// </summary>
        KeyType m_KeyType = KeyType.Key1;

        #endregion

        #region Variables / Properties

        private frmOptions m_OptionsForm;
        private ObvaLio.ImageViewerControl m_ImageViewer;
        /// <summary>
        /// The single BatchInfo given to every view by InitializeView. Its IsBatchLoaded and
        /// KeyType decide the mode string and whether ChangeView subscribes the reject command.
        /// </summary>
        private BatchInfo m_Batch;
        private DataManager m_BatchData;
        private ConfigManager m_ConfigManager;
        /// <summary>
        /// Along with m_BatchData, these two extra DataManager instances are created once and
        /// passed by reference to every view, so all views work on the same data objects.
        /// </summary>
        private DataManager m_BatchDataA;
        private DataManager m_BatchDataB;
        private EnterData.EnterFlexDataControl m_ctlEnterData;
        private SelectBatchControl m_ctlSelectBatch;
        private bool m_linkUpdateComplete = false;
        private Dictionary<string, SelnorixStatsService.linkURLInfo> m_linkDictionary;
        private SelnorixService.SelnorixWebServiceClient m_webService;
        /// <summary>
        /// Holds splitter distances keyed by view Name. When it is null or has no entry for the
        /// view being shown, ChangeView falls back to a distance derived from the form height.
        /// </summary>
        private Dictionary<string, int> dicSplitDistance = null;
        string m_message = string.Empty;

        /// <summary>
        /// Taken from the constructor argument, whose default is null, so StagingUrl can return
        /// null when no URL was supplied.
        /// </summary>
        private string _stagingUrl = string.Empty;
        public string StagingUrl
        {
            get { return _stagingUrl; }
        }

        /// <summary>
        /// The ordered list of view steps. ChangeView reads its CurrentStep and PreviousStep after
        /// NextStep or PreviousStep has moved it.
        /// </summary>
        Workflow m_workflow = new Workflow();

        private System.ComponentModel.IContainer components;
        private AutoStateMenuStrip mainMenu;
        private StatusStrip statusStrip;
        private Panel panel1;
        private TabButton btnWorkForm;
        private TabButton btnSelectBatch;
        private SplitContainer splitContainer;
        private AutoEnableToolStripItem fileToolStripMenuItem;
        private AutoEnableToolStripItem exitToolStripMenuItem;
        private AutoEnableToolStripItem pauseTimerToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private AutoEnableToolStripItem editToolStripMenuItem;
        private AutoEnableToolStripItem cutToolStripMenuItem;
        private AutoEnableToolStripItem copyToolStripMenuItem;
        private AutoEnableToolStripItem pasteToolStripMenuItem;
        private AutoEnableToolStripItem jumpToDocumentToolStripMenuItem;
        private AutoEnableToolStripItem imageToolStripMenuItem;
        private AutoEnableToolStripItem gridToolStripMenuItem;
        private AutoEnableToolStripItem fieldToolStripMenuItem;
        private AutoEnableToolStripItem helpToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private AutoEnableToolStripItem imageQualityToolStripMenuItem;
        private AutoEnableToolStripItem zoomInToolStripMenuItem;
        private AutoEnableToolStripItem zoomOutToolStripMenuItem;
        private AutoEnableToolStripItem fitWidthToolStripMenuItem;
        private AutoEnableToolStripItem fitHeightToolStripMenuItem;
        private AutoEnableToolStripItem fitSizeToolStripMenuItem;
        private AutoEnableToolStripItem rotateClockwiseToolStripMenuItem;
        private AutoEnableToolStripItem nudgeCounterClockwiseToolStripMenuItem;
        private AutoEnableToolStripItem imageControlsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator4;
        private AutoEnableToolStripItem panUpToolStripMenuItem;
        private AutoEnableToolStripItem panDownToolStripMenuItem;
        private AutoEnableToolStripItem panLeftToolStripMenuItem;
        private AutoEnableToolStripItem panRightToolStripMenuItem;
        private AutoEnableToolStripItem adjustCellUpToolStripMenuItem;
        private AutoEnableToolStripItem adjustCellDownToolStripMenuItem;
        private AutoEnableToolStripItem adjustCellLeftToolStripMenuItem;
        private AutoEnableToolStripItem adjustCellRightToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator6;
        private AutoEnableToolStripItem adjustAllUpToolStripMenuItem;
        private AutoEnableToolStripItem adjustAllDownToolStripMenuItem;
        private AutoEnableToolStripItem adjustAllLeftToolStripMenuItem;
        private AutoEnableToolStripItem adjustAllRightToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator8;
        private AutoEnableToolStripItem overrideValidationToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator9;
        private AutoEnableToolStripItem markFieldBlankToolStripMenuItem;
        private AutoEnableToolStripItem markFieldIllegibleToolStripMenuItem;
        private AutoEnableToolStripItem markRecordBlankToolStripMenuItem;
        private AutoEnableToolStripItem markRecordIllegibleToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator10;
        private AutoEnableToolStripItem clearFieldToolStripMenuItem;
        private AutoEnableToolStripItem clearRecordToolStripMenuItem;
        private System.Windows.Forms.Timer timer1;
        private ToolStripStatusLabel timerLabel;
        private ToolStripStatusLabel lblMessages;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripSeparator toolStripMenuItem2;
        private HelpProvider helpProvider;
        private AutoEnableToolStripItem adaptiveContrastToolStripMenuItem;
        private ImageList imageList;
        private TabButton btnArbitrate;
        private AutoEnableToolStripItem copyCellToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem3;
        private AutoEnableToolStripItem arbitrateToolStripMenuItem;
        private AutoEnableToolStripItem acceptValueAToolStripMenuItem;
        private AutoEnableToolStripItem acceptValueBToolStripMenuItem;
        private Panel panel2;
        private ToolStripMenuItem logoutMenuItem1;
        private ToolStripMenuItem logoutMenuItem2;
        private ToolStripMenuItem provideFeedbackToolStripMenuItem2;
        private ToolStripLabel logoutWelcome;
        private ToolStripMenuItem closeBatchToolStripMenuItem;
        private AutoEnableToolStripItem adjustToNextColumnToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem6;
        private AutoEnableToolStripItem addRowToolStripMenuItem;
        private AutoEnableToolStripItem deleteRowToolStripMenuItem;
        private AutoEnableToolStripItem goToNextRowToolStripMenuItem;
        private AutoEnableToolStripItem goToPreviousInvalidCellToolStripMenuItem;
        private AutoEnableToolStripItem goToNextInvalidCellToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator5;
        private AutoEnableToolStripItem viewHelpToolStripMenuItem;
        private ToolStripMenuItem viewSampleHandwritingToolStripMenuItem5;
        private ToolStripMenuItem viewOnlineHelpToolStripMenuItem;
        private ToolStripMenuItem viewOnlineTutorialToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripMenuItem provideFeedbackToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem4;
        private AutoEnableToolStripItem aboutToolStripMenuItem;
        private AutoEnableToolStripItem checkForUpdatesToolStripMenuItem;
        private ToolStripMenuItem debugToolStripMenuItem;
        private ToolStripMenuItem windowSizeToolStripMenuItem;
        private ToolStripMenuItem x600ToolStripMenuItem;
        private ToolStripMenuItem x768ToolStripMenuItem;
        private ToolStripMenuItem x1024ToolStripMenuItem;
        private ToolStripMenuItem x768ToolStripMenuItem1;
        private ToolStripMenuItem x960ToolStripMenuItem;
        private ToolStripMenuItem x1024ToolStripMenuItem1;
        private ToolStripMenuItem optionsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private TabButton btnArbitrateFormType;
        private AutoEnableToolStripItem rejectImageSetToolStripMenuItem;
        private AutoEnableToolStripItem viewMoreAboutProjecttoolStripMenuItem;
        private ToolStripSeparator toolStripSeparator7;
        private AutoEnableToolStripItem addSectionToolStripMenuItem;
        private AutoEnableToolStripItem deleteSectionToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem5;
        private ToolStripMenuItem viewProjectInstructionsToolStripMenuItem;
        private ToolStripMenuItem viewGettingStartedHelps;
        private GettingStartedTooltip gstImageTools;
        private GettingStartedTooltip gstHighlights;
        private Label lblCurrentProject;
        private ToolStripMenuItem viewShortcutKeysToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem7;
        private AutoEnableToolStripItem changeFormTypeToolStripMenuItem;
        private AutoEnableToolStripItem intlCharsToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem8;
        private AutoEnableToolStripItem nextNavToolStripMenuItem;
        private AutoEnableToolStripItem previousNavToolStripMenuItem;
        private ToolStripMenuItem viewOnlineGuildelinesToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem9;
        private ToolStripSeparator toolStripMenuItem10;
        private AutoEnableToolStripItem scrollUpToolStripMenuItem;
        private AutoEnableToolStripItem scrollDownToolStripMenuItem;
        private AutoEnableToolStripItem scrollLeftToolStripMenuItem;
        private AutoEnableToolStripItem scrollRightToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem11;
        private AutoEnableToolStripItem revertFieldToOriginalValueToolStripMenuItem;
        private AutoEnableToolStripItem rotateCounterClockwiseToolStripMenuItem;
        private AutoEnableToolStripItem rotateAngleToolStripMenuItem;
        private AutoEnableToolStripItem nudgeClockwiseToolStripMenuItem;
        private ToolStripMenuItem viewGettingStartedGuideToolStripMenuItem;
        private ToolStripMenuItem clearUserSettingsToolStripMenuItem;
        public System.ComponentModel.BackgroundWorker bgWorkerUpdateLinkURLs;
        private ToolStripSeparator toolStripSeparator11;
        private AutoEnableToolStripItem moveRowUpToolStripMenuItem;
        private AutoEnableToolStripItem moveRowDownToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem12;

        #endregion

        #region Constructor

        /// <summary>
        /// Main form (MDI parent)
        /// </summary>
        public MainForm(string stagingUrl = null)
        {
            _stagingUrl = stagingUrl;
            InitializeComponent();

            // Publishes this form through the static Instance slot so that code in the utilities
            // library can reach it once the designer controls exist.
            KeyingToolUtilities.MainForm.Instance = this;

            // Components
            m_BatchData = new DataManager();
            // Three separate managers, not one shared three times, so each view property
            // (BatchData, BatchDataA, BatchDataB) points at its own instance.
            m_BatchDataA = new DataManager();
            m_BatchDataB = new DataManager();
            m_ConfigManager = new ConfigManager();
            m_OptionsForm = new frmOptions();
            m_ImageViewer = new ObvaLio.ImageViewerControl();
            m_Batch = new BatchInfo();
            m_Batch.KeyType = m_KeyType;

            // The data-entry control's TopPanelControl is cast to ViewerContainerControl on the
            // next line, so it must be that type or construction throws. Its
            // ShowProjectInstructions event is routed to OnShowProjectInstructions.
            m_ctlEnterData = new EnterData.EnterFlexDataControl();
            m_ctlEnterData.MyStep = 4;
            ((AdornedViewerContainer.ViewerContainerControl)m_ctlEnterData.TopPanelControl).ShowProjectInstructions += OnShowProjectInstructions;

            m_ctlSelectBatch = new SelectBatchControl();
            m_ctlSelectBatch.MyStep = 0;


            imageList.Images.Add(KeyingTool.Properties.Resources.arrow);
            // help file initialize
            var currentPath = Application.ExecutablePath;   // It's a path string like "C:\\Program Files\\Selnorix OBTETOR Keying Bundle\\OBTETOR Keying Tool 2.0.1.4\\KeyingTool.exe"
            // Cuts the executable path at its last separator to get the install folder, e.g.
            // "C:\App\KeyingTool.exe" becomes "C:\App".
            var currentDirectoryPath = currentPath.Substring(0, currentPath.LastIndexOf(Path.DirectorySeparatorChar));
            var helpFilename = $"{currentDirectoryPath}\\{KeyingTool.Properties.Resources.HelpFilename}";
            // Falls back to KeyingTool.chm in the same folder when the resource-named help file is
            // absent. The fallback is assigned without checking that it exists.
            if (!File.Exists(helpFilename))
                helpFilename = $"{currentDirectoryPath}\\KeyingTool.chm";
            this.helpProvider.HelpNamespace = helpFilename;

            //for performance - assign mainmenu to different variable
            var fileMenu = mainMenu.Items["fileToolStripMenuItem"] as ToolStripMenuItem;
            // Removes the pause-timer command and its separator from the File menu by key,
            // matching the timer label being hidden below.
            fileMenu.DropDownItems.RemoveByKey("pauseTimerToolStripMenuItem");
            fileMenu.DropDownItems.RemoveByKey("toolStripSeparator1");
            this.MouseWheel += new MouseEventHandler(this.frmMain_MouseWheel);
            this.Text = KeyingTool.Properties.Resources.TitleBarWAPClosed;
            this.Icon = Resources.MainIcon;

            this.timerLabel.Visible = false;

            lblCurrentProject.Text = string.Empty;

            // Make sure development environment specific controls are hidden.
            debugToolStripMenuItem.Visible = false;
            // The update command and its separator are hidden together so the Help menu shows no
            // stray divider.
            checkForUpdatesToolStripMenuItem.Visible = false;
            toolStripSeparator12.Visible = false;

            //deserialize
            var binaryPath = $@"{clsOBTETORDirectories.HelpPath}\linkURLs.bin";
            // The cached links are optional. A missing file skips the read, and any failure while
            // deserializing, including a type refused by LinkURLsSerializationBinder, is swallowed
            // and leaves m_linkDictionary as it was.
            if (File.Exists(binaryPath))
            {
                try
                {
                    using (var stream = File.Open(binaryPath, FileMode.Open))
                    {
                        var binaryFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                        binaryFormatter.Binder = new LinkURLsSerializationBinder();
                        this.m_linkDictionary = (Dictionary<string, SelnorixStatsService.linkURLInfo>)binaryFormatter.Deserialize(stream);
                        stream.Close();
                    }
                }
                catch (Exception) { }
            }
            // Runs whether or not the cache was read, so the links can still be refreshed when no
            // cache file exists.
            UpdateLinkURLs();

            viewGettingStartedHelps.Visible = true; // Always display until tests have concluded.

        }

        /// <summary>
        /// Respond to the show project instructions command from the image viewer control
        /// </summary>
        /// <param name="sender">(not used)</param>
        /// <param name="eventArgs">(not used)</param>
        private void OnShowProjectInstructions(object sender, EventArgs eventArgs)
        {
            ShowProjectInstructions();
        }

        /// <summary>
        /// Does its work only for controls that implement IViewControl. It injects the shared
        /// batch, data, config, options, menu and status label, hooks the six navigation and save
        /// events, and places the view in Panel2 and its top control in Panel1. Each view should
        /// pass through here once, because every call adds another set of event subscriptions.
        /// </summary>
        private void InitializeView(PreviousNextControl view)
        {
            if (view is IViewControl)
            {
                (view as IViewControl).ImageViewer = this.m_ImageViewer;
                view.Dock = DockStyle.Fill;
                // Each view starts hidden. ChangeView makes visible only the current step.
                view.Visible = false;
                (view as IViewControl).Batch = m_Batch;
                (view as IViewControl).BatchData = this.m_BatchData;
                (view as IViewControl).BatchDataA = this.m_BatchDataA;
                (view as IViewControl).BatchDataB = this.m_BatchDataB;
                (view as IViewControl).ConfigData = this.m_ConfigManager;
                (view as IViewControl).OptionsForm = this.m_OptionsForm;
                (view as IViewControl).MainMenu = this.mainMenu;
                (view as IViewControl).StatusMessage = this.lblMessages;
                view.AppSettings = KeyingTool.Properties.Settings.Default;
                view.GotoNextStep += new EventHandler<EventArgs>(m_viewControl_GotoNextStep);
                view.GotoPreviousStep += new EventHandler<EventArgs>(m_viewControl_GotoPreviousStep);
                view.NextStepChanged += new EventHandler<PreviousNextControl.StepEventArgs>(view_NextStepChanged);
                view.PreviousStepChanged += new EventHandler<PreviousNextControl.StepEventArgs>(view_PreviousStepChanged);
                view.WantsSave += new EventHandler<EventArgs>(view_WantsSave);
                view.WorkflowRequest += new EventHandler<EventArgs>(view_WorkflowRequest);
                this.splitContainer.Panel2.Controls.Add(view);
                // For a ViewerContainerControl the top control is placed at (-1,-1) and sized 2
                // pixels wider and 1 taller than Panel1. For an 800x400 panel it becomes 802x401,
                // spanning x -1..800 and y -1..399, so its left, right and top borders fall just
                // outside the panel. The anchors on all four sides keep that fit as the splitter
                // moves.
                var topControl = (view as IViewControl).TopPanelControl;
                if (topControl is AdornedViewerContainer.ViewerContainerControl)    // we want the AdornedViewer to take the full width of the outer container and extend to the bottom edge
                {
                    topControl.Location = new Point(-1, -1);
                    topControl.Size = new Size(splitContainer.Panel1.Width + 2, splitContainer.Panel1.Height + 1);
                    topControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                }
                this.splitContainer.Panel1.Controls.Add(topControl);
            }
        }

        /// <summary>
        /// The setter writes both the form field and the shared BatchInfo, so every view that holds
        /// m_Batch sees the new key type at once.
        /// </summary>
        public KeyType KeyType
        {
            get { return m_KeyType; }
            set
            {
                m_KeyType = value;
                m_Batch.KeyType = value;
            }
        }

        protected override void OnLoad(EventArgs args)
        {
            // Migration runs before any view is initialized, so the views read the upgraded
            // settings.
            MigrateApplicationSettings();

            // initialize my form views
            InitializeView(m_ctlEnterData);
            InitializeView(m_ctlSelectBatch);

            // The views are wired by InitializeView before they are added as steps. Batch
            // selection goes first (after null) and data entry follows it.
            m_workflow.AddStepAfter(m_ctlSelectBatch, null);
            m_workflow.AddStepAfter(m_ctlEnterData, m_ctlSelectBatch);

            m_workflow.SetNextStep(m_ctlSelectBatch, m_ctlSelectBatch); // if it's the last, the next step should default to itself

            // This is the only thing we can do right now
            UpdateNavControlStates();
            // Shows the first step and requests its load. ChangeView may run that load inside a
            // progress dialog. base.OnLoad is called afterwards, so Load subscribers run once a
            // view is already shown.
            ChangeView(true);

            // Setup UI
            base.OnLoad(args);
        }

        /// <summary>
        /// Does nothing unless MigrateSettingsNeeded is true. The flag is cleared only after a
        /// source folder has been found and copied, so a start with no candidate folder leaves the
        /// flag set and the search is tried again on the next start.
        /// </summary>
        static void MigrateApplicationSettings()
        {
            var migrateNeeded = (bool)Settings.Default["MigrateSettingsNeeded"];
            if (!migrateNeeded)
                return;

            // LocalUserAppDataPath ends in the product and version folders. Taking the parent
            // twice gives the folder above the product, where per-executable settings folders
            // named keyingtool.exe* sit.
            var localAppData = Directory.GetParent(Application.LocalUserAppDataPath).Parent;
            if (localAppData == null || !Directory.Exists(localAppData.FullName))
                return;

            var setting = Settings.Default;

            var userSettingsRootPath = GetAppUserSettingsRootPath();
            // Candidate settings folders are ordered newest-created first, so the loop below picks
            // the most recent one that qualifies.
            var dirInfos = localAppData.GetDirectories("keyingtool.exe*")
                .OrderByDescending(d => d.CreationTimeUtc)
                .ToList();

            if (dirInfos.Count > 0)
            {
                DirectoryInfo newestDirInfo = null;
                // Look for the newest .exe* directory which has a directory underneath named with NUMBER.NUMBER which we
                // interpret as containing the application settings.
                foreach (var d in dirInfos)
                {
                    var filePath = Directory.EnumerateDirectories(d.FullName)
                        .OrderByDescending(x => x)
                        .ToList();
                    if (filePath.Any(f => f.Contains(@"\1.")))
                    {
                        newestDirInfo = d;
                        break;
                    }
                }

                // if we found it.
                if (newestDirInfo != null)
                {
                    // Copies the chosen folder's tree into the current settings root. Upgrade then
                    // pulls previous-version values into the current settings, Reload rereads them
                    // and Save writes them back.
                    KeyingToolUtilities.MainForm.CopyAll(newestDirInfo, new DirectoryInfo(userSettingsRootPath));

                    // Read-settings of newly created data
                    setting.Upgrade();
                    setting.Reload();
                    
                    // Save to files.
                    setting.Save();

                    // Encrypt the existing user info
                    var userName = setting["UserName"] as string;
                    var password = setting["Password"] as string;
                    // Encryption runs only when a user name was migrated. The user name and
                    // password are then replaced by their encrypted forms and saved.
                    if (!string.IsNullOrEmpty(userName))
                    {
                        setting["UserName"] = SecurityHelper.EncryptString(userName);
                        setting["Password"] = SecurityHelper.EncryptString(password);
                        setting.Save();
                    }

                    // Cleared last, so if any earlier step throws, the flag stays true and
                    // migration is attempted again.
                    setting["MigrateSettingsNeeded"] = false;
                    setting.Save();
                }
            }
        }

        public static string GetAppUserSettingsRootPath()
        {
            var exeConfiguration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal);
            var assemblyPath = Path.GetDirectoryName(exeConfiguration.FilePath);
            if (assemblyPath != null)
            {
                // strip back to the top directory of the product.
                var index = assemblyPath.LastIndexOf(Path.DirectorySeparatorChar);
                if (index > 0)
                    return assemblyPath.Substring(0, index);
            }

            return assemblyPath;
        }

        /// <summary>
        /// Returns an empty string while no batch is loaded. Otherwise Arbitration2 maps to the
        /// KeyingReview text, Arbitration to the Arbitration text, and every other key type to the
        /// Keying text.
        /// </summary>
        string GetModeString()
        {
            string strMode = string.Empty;

            if (m_Batch.IsBatchLoaded)
            {
                if (m_Batch.KeyType == KeyType.Arbitration2)
                    strMode = KeyingTool.Properties.Resources.KeyingReview;
                else if (m_Batch.KeyType == KeyType.Arbitration)
                    strMode = KeyingTool.Properties.Resources.Arbitration;
                else strMode = KeyingTool.Properties.Resources.Keying;
            }

            return strMode;
        }

        #endregion

        #region Public methods

        /// <summary>
        /// The names Duplicate, None and Other, and any name ending in Undefined (e.g.
        /// "FormUndefined"), are matched case-insensitively and return true without a config
        /// lookup. For other names, true means the data table has no detail rows and the layout
        /// table has no header rows. A type with 0 detail rows but 3 header rows returns false.
        /// </summary>
        public bool DocTypeHasNoEntryFields(string docType)
        {
            // this function checks to see if the document has entry 
            // fields. if it doesn't then it is blank or illegible and we can handle
            // it as such
            if (docType.Equals("Duplicate", StringComparison.InvariantCultureIgnoreCase) ||
               docType.Equals("None", StringComparison.InvariantCultureIgnoreCase) ||
               docType.Equals("Other", StringComparison.InvariantCultureIgnoreCase) ||
               docType.EndsWith("Undefined", StringComparison.InvariantCultureIgnoreCase))
                return true;

            List<int> iRowIds = m_ConfigManager.GetConfigRowIds(docType, ConfigTableTypes.ctData, ConfigRowTypes.Detail);
            List<int> iColIds = m_ConfigManager.GetConfigRowIds(docType, ConfigTableTypes.ctLayout, ConfigRowTypes.Header);
            bool bNoEntryFields = (iRowIds.Count == 0 && iColIds.Count == 0); //if both are 0, it's a doc with no entry fields
            return bNoEntryFields;
        }

        #endregion

        // does the next step in the navigation path.
        private void NextStep(bool bCallViewLoadForm)
        {
            // The workflow moves before ChangeView runs, so ChangeView sees the new step as
            // CurrentStep and the one being left as PreviousStep.
            m_workflow.DoNextStep();
            ChangeView(bCallViewLoadForm);
        }
        // does the previous step in the navigation path
        private void PreviousStep(bool bCallViewLoadForm)
        {
            m_workflow.DoPreviousStep();

            ChangeView(bCallViewLoadForm);
        }
        // this does the actual changing of the view. kinda.
        private void ChangeView(bool bCallViewLoadForm)
        {
            // Both are read after the workflow has moved. oldControl is the view being left and
            // view is the one to show.
            PreviousNextControl oldControl = m_workflow.PreviousStep;
            PreviousNextControl view = m_workflow.CurrentStep;

            // are we leaving the last control? if so, clean up any loose ends
            if (oldControl != null && oldControl is IViewControl)
            {
                bool bShowMessage;

                // Let the current view control know we're leaving
                (oldControl as IViewControl).NotifyViewChanging(out bShowMessage);
                // The leaving view can veto the move. CurrentStep is set back to the old step, its
                // CancelMessage is shown if non-empty, and the method returns before any menus,
                // panels or visibility change, so the old view stays on screen.
                if (bShowMessage)
                {
                    m_workflow.CurrentStep = m_workflow.PreviousStep;
                    string msg = (oldControl as IViewControl).CancelMessage;
                    if (!string.IsNullOrEmpty(msg))
                    {
                        MessageBox.Show(this, msg, KeyingTool.Properties.Resources.Info, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    return;
                }
            }

            // Navigation states and menu subscriptions are rebuilt only after the move has been
            // accepted. All existing subscribers are cleared first, so each view change starts
            // from an empty set.
            UpdateNavControlStates();
            // re-create the menu from scratch.
            this.mainMenu.ClearSubscribers();
            // this is very, very stupid and wrong, but works...
            if (view != m_ctlSelectBatch)   // make sure a new batch is already open before enable the reject button
            {
                // The reject command is subscribed only away from batch selection, with a batch
                // loaded in Arbitration or Arbitration2 mode. The project-info command below is
                // subscribed in every case.
                if (m_Batch.IsBatchLoaded)
                {
                    if (m_Batch.KeyType == KeyType.Arbitration || m_Batch.KeyType == KeyType.Arbitration2)
                        this.mainMenu.SubscribeMenuClick("rejectImageSetToolStripMenuItem", new EventHandler(rejectImageSetToolStripMenuItem_Click));
                }
            }
            this.mainMenu.SubscribeMenuClick("viewMoreAboutProjecttoolStripMenuItem", new EventHandler(viewMoreAboutProjecttoolStripMenuItem_Click));

            // get rid of my highlighting
            m_ImageViewer.HighlightPolylines.Clear();
            m_ImageViewer.HighlightRects.Clear();
            lblMessages.Text = string.Empty;
            // When both views implement IViewControl, the old top panel is hidden only if it
            // belongs to a different view and is currently visible, and the new view's top panel
            // is made visible.
            if (oldControl != null) oldControl.Visible = false;
            if (view is IViewControl)
            {
                // this is the part that sucks - we will have to add other "hidden" controls here.
                if (oldControl is IViewControl)
                {
                    if ((oldControl as IViewControl).TopPanelControl != null && oldControl != (IViewControl)view &&
                        (oldControl as IViewControl).TopPanelControl.Visible == true)
                        (oldControl as IViewControl).TopPanelControl.Visible = false;
                }

                if (view != null)
                {
                    if ((view as IViewControl).TopPanelControl != null && (view as IViewControl).TopPanelControl.Visible == false)
                        (view as IViewControl).TopPanelControl.Visible = true;
                }
            }

            //enable the keying sequence show when click for the first time on KeyingForm, for all future times it will show when click on blue button
            if (view == m_ctlEnterData && gstImageTools.CanShowTip)
                this.gstImageTools.Visible = true;
            else
                this.gstImageTools.Visible = false;
            // The image-tools tip can appear only on the data-entry view while CanShowTip is true.
            // The highlights tip is always hidden on a view change.
            this.gstHighlights.Visible = false;

            if (view != null)
            {
                int max = 0;
                // A minimized window is maximized first so that this.Height, which the splitter
                // defaults below depend on, reflects a usable size.
                var minimize = WindowState == FormWindowState.Minimized;
                if (minimize)
                {
                    WindowState = FormWindowState.Maximized;
                }
                // In vertical layout the default distance is Height minus 250, with both panels at
                // least 250. A 900-pixel form gives 650. A 400-pixel form gives 150, which is
                // below 250, so the current splitter distance is kept.
                if (view.UseVerticalOrientation)
                {
                    if (dicSplitDistance == null || dicSplitDistance.TryGetValue(view.Name, out max) == false)
                        max = this.Height - 250;

                    splitContainer.Orientation = Orientation.Vertical;
                    splitContainer.Panel1MinSize = 250;
                    splitContainer.Panel2MinSize = 250;
                    if (max >= 250)
                        splitContainer.SplitterDistance = max;
                }
                else
                {
                    // In horizontal layout the default is half the height, with a minimum of 150
                    // per panel. A 700-pixel form gives 350, while a 250-pixel form gives 125 and
                    // leaves the splitter where it was.
                    if (dicSplitDistance == null || dicSplitDistance.TryGetValue(view.Name, out max) == false)
                        max = (int)(this.Height * .50);

                    splitContainer.Orientation = Orientation.Horizontal;
                    splitContainer.Panel1MinSize = 150;
                    splitContainer.Panel2MinSize = 150;
                    if (max >= 150)
                        splitContainer.SplitterDistance = max;
                }

                // Returning to batch selection tells every other step it is closing. Each step is
                // cast to IViewControl and the returned flag is ignored, so none of them can
                // cancel this.
                if (view == m_ctlSelectBatch)
                {
                    foreach (PreviousNextControl ctrl in m_workflow.AllSteps)
                    {
                        IViewControl ictrl = (IViewControl)ctrl;
                        if (ictrl != m_ctlSelectBatch)
                        {
                            bool b;
                            ictrl.NotifyViewClosing(out b);
                        }
                    }
                }
                view.Visible = true;

                // The new view is loaded only when the caller asks. Otherwise it is just shown
                // with whatever it already holds.
                if (bCallViewLoadForm)
                {
                    // let the control notify the images things, so we don't that kicking off a 
                    //    long call and putting up a progress form when they used the 
                    //    side bar instead of the navigation bar.
                    Action loadAction = () =>
                    {
                        PopulateView(view);
                    };

                    // The load runs inside a progress dialog only on the first view shown (no
                    // previous step), when that view is not the data-entry control and a UserName
                    // is saved. Because ShowDialog blocks, ChangeView continues only after the
                    // load finishes in either path.
                    if (oldControl == null && view is EnterData.EnterFlexDataControl == false && string.IsNullOrEmpty(AppSettings["UserName"] as string) == false)
                    {
                        frmProgress progress = new frmProgress(loadAction, SelectBatch.Properties.Resources.LoggingIn);
                        progress.ShowDialog(this);  // Since new SelectBatchControl uses ShowDialog, this code will work as before.
                    }
                    else
                    {
                        loadAction();
                    }
                }

                // Help is keyed by the view's Tag. A Tag that is not a string gives a null
                // keyword.
                helpProvider.SetHelpKeyword(this, view.Tag as string);
                helpProvider.SetHelpNavigator(this, HelpNavigator.Topic);
            }

        }

        // just spins off the view load form so we can thread it later, maybe
        void PopulateView(PreviousNextControl view)
        {
            // Only IViewControl views are loaded. If LoadForm asks for exit, its CancelMessage is
            // shown, then cleared, and the application is told to exit.
            if (view is IViewControl)
            {
                bool appExit;
                (view as IViewControl).LoadForm(out appExit);
                if (appExit)
                {
                    MessageBox.Show(this, (view as IViewControl).CancelMessage, KeyingTool.Properties.Resources.AppExit, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    (view as IViewControl).CancelMessage = "";
                    Application.Exit();
                }
            }
        }

        /// <summary>
        /// Limits what the BinaryFormatter may build from the cached link file to the types the
        /// link dictionary is written with: the dictionary, its pairs, its string comparer and
        /// linkURLInfo. Any other type throws SerializationException, which the reader swallows,
        /// so the links then come from the service alone.
        /// </summary>
        private sealed class LinkURLsSerializationBinder : System.Runtime.Serialization.SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // Type.GetType is called without throwOnError, so a name that does not resolve
                // returns null. Null equals none of the allowed types, so it falls through to the
                // throw.
                Type type = Type.GetType(typeName + ", " + assemblyName);
                // The match uses exact type equality, so subclasses and other generic
                // instantiations, such as a dictionary with a different value type, are refused
                // too.
                if (type == typeof(Dictionary<string, SelnorixStatsService.linkURLInfo>) || type == typeof(KeyValuePair<string, SelnorixStatsService.linkURLInfo>)
                    || type == typeof(SelnorixStatsService.linkURLInfo) || type == EqualityComparer<string>.Default.GetType())
                {
                    return type;
                }
                throw new System.Runtime.Serialization.SerializationException("Unexpected type in the link file: " + typeName);
            }
        }

    }
}
