using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Security.Principal;
using System.ServiceModel;
using System.Text;
using System.Windows.Forms;
using KeyingToolUtilities;
using JalraBex;
using Timer = System.Windows.Forms.Timer;
using Interfaces;
using KTDataManager;
using AdornedViewerContainer;
using KeyingTool.Shared;


namespace KeyingTool
{
	public partial class MainForm : Form, IMainForm
	{
		/// <summary>
		/// Builds every control, menu and handler, taking text and layout from the form's
		/// resources; layout stays suspended until all are added, and the Controls.Add order sets
		/// docking precedence.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KeyingTool.MainForm));
			this.splitContainer = new System.Windows.Forms.SplitContainer();
			this.mainMenu = new KeyingToolUtilities.AutoStateMenuStrip();
			this.fileToolStripMenuItem = new KeyingToolUtilities.AutoEnableToolStripItem();
			this.pauseTimerToolStripMenuItem = new KeyingToolUtilities.AutoEnableToolStripItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.closeBatchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.logoutMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.exitToolStripMenuItem = new KeyingToolUtilities.AutoEnableToolStripItem();
			this.editToolStripMenuItem = new KeyingToolUtilities.AutoEnableToolStripItem();
			this.cutToolStripMenuItem = new KeyingToolUtilities.AutoEnableToolStripItem();
			this.copyToolStripMenuItem = new KeyingToolUtilities.AutoEnableToolStripItem();
			this.pasteToolStripMenuItem = new KeyingToolUtilities.AutoEnableToolStripItem();
			this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
			this.nextNavToolStripMenuItem = new KeyingToolUtilities.AutoEnableToolStripItem();
			this.previousNavToolStripMenuItem = new KeyingToolUtilities.AutoEnableToolStripItem();
			this.imageToolStripMenuItem = new KeyingToolUtilities.AutoEnableToolStripItem();
			this.zoomInToolStripMenuItem = new KeyingToolUtilities.AutoEnableToolStripItem();
			this.zoomOutToolStripMenuItem = new KeyingToolUtilities.AutoEnableToolStripItem();
			this.fitWidthToolStripMenuItem = new KeyingToolUtilities.AutoEnableToolStripItem();
			this.fitHeightToolStripMenuItem = new KeyingToolUtilities.AutoEnableToolStripItem();
			this.fitSizeToolStripMenuItem = new KeyingToolUtilities.AutoEnableToolStripItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.panUpToolStripMenuItem = new KeyingToolUtilities.AutoEnableToolStripItem();
			this.panDownToolStripMenuItem = new KeyingToolUtilities.AutoEnableToolStripItem();
			this.panLeftToolStripMenuItem = new KeyingToolUtilities.AutoEnableToolStripItem();
			this.panRightToolStripMenuItem = new KeyingToolUtilities.AutoEnableToolStripItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.scrollUpToolStripMenuItem = new KeyingToolUtilities.AutoEnableToolStripItem();
			this.scrollDownToolStripMenuItem = new KeyingToolUtilities.AutoEnableToolStripItem();
			this.scrollLeftToolStripMenuItem = new KeyingToolUtilities.AutoEnableToolStripItem();
			this.scrollRightToolStripMenuItem = new KeyingToolUtilities.AutoEnableToolStripItem();
			this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripSeparator();
			this.rotateClockwiseToolStripMenuItem = new KeyingToolUtilities.AutoEnableToolStripItem();
			this.rotateCounterClockwiseToolStripMenuItem = new KeyingToolUtilities.AutoEnableToolStripItem();
			this.rotateAngleToolStripMenuItem = new KeyingToolUtilities.AutoEnableToolStripItem();
			this.nudgeClockwiseToolStripMenuItem = new KeyingToolUtilities.AutoEnableToolStripItem();
			this.nudgeCounterClockwiseToolStripMenuItem = new KeyingToolUtilities.AutoEnableToolStripItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
			this.adaptiveContrastToolStripMenuItem = new KeyingToolUtilities.AutoEnableToolStripItem();
			this.imageControlsToolStripMenuItem = new KeyingToolUtilities.AutoEnableToolStripItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.imageQualityToolStripMenuItem = new KeyingToolUtilities.AutoEnableToolStripItem();
			this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
			this.jumpToDocumentToolStripMenuItem = new KeyingToolUtilities.AutoEnableToolStripItem();
			this.gridToolStripMenuItem = new KeyingToolUtilities.AutoEnableToolStripItem();
			this.adjustCellUpToolStripMenuItem = new KeyingToolUtilities.AutoEnableToolStripItem();
			this.adjustCellDownToolStripMenuItem = new KeyingToolUtilities.AutoEnableToolStripItem();
			this.adjustCellLeftToolStripMenuItem = new KeyingToolUtilities.AutoEnableToolStripItem();
			this.adjustCellRightToolStripMenuItem = new KeyingToolUtilities.AutoEnableToolStripItem();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.adjustAllUpToolStripMenuItem = new KeyingToolUtilities.AutoEnableToolStripItem();
			this.adjustAllDownToolStripMenuItem = new KeyingToolUtilities.AutoEnableToolStripItem();
			this.adjustAllLeftToolStripMenuItem = new KeyingToolUtilities.AutoEnableToolStripItem();
			this.adjustAllRightToolStripMenuItem = new KeyingToolUtilities.AutoEnableToolStripItem();
			this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
			this.adjustToNextColumnToolStripMenuItem = new KeyingToolUtilities.AutoEnableToolStripItem();
			this.fieldToolStripMenuItem = new KeyingToolUtilities.AutoEnableToolStripItem();
			this.addRowToolStripMenuItem = new KeyingToolUtilities.AutoEnableToolStripItem();
			this.deleteRowToolStripMenuItem = new KeyingToolUtilities.AutoEnableToolStripItem();
			this.goToNextRowToolStripMenuItem = new KeyingToolUtilities.AutoEnableToolStripItem();
			this.goToPreviousInvalidCellToolStripMenuItem = new KeyingToolUtilities.AutoEnableToolStripItem();
			this.goToNextInvalidCellToolStripMenuItem = new KeyingToolUtilities.AutoEnableToolStripItem();
			this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
			this.moveRowUpToolStripMenuItem = new KeyingToolUtilities.AutoEnableToolStripItem();
			this.moveRowDownToolStripMenuItem = new KeyingToolUtilities.AutoEnableToolStripItem();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.copyCellToolStripMenuItem = new KeyingToolUtilities.AutoEnableToolStripItem();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
			this.overrideValidationToolStripMenuItem = new KeyingToolUtilities.AutoEnableToolStripItem();
			this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
			this.markFieldBlankToolStripMenuItem = new KeyingToolUtilities.AutoEnableToolStripItem();
			this.markFieldIllegibleToolStripMenuItem = new KeyingToolUtilities.AutoEnableToolStripItem();
			this.markRecordBlankToolStripMenuItem = new KeyingToolUtilities.AutoEnableToolStripItem();
			this.markRecordIllegibleToolStripMenuItem = new KeyingToolUtilities.AutoEnableToolStripItem();
			this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
			this.clearFieldToolStripMenuItem = new KeyingToolUtilities.AutoEnableToolStripItem();
			this.clearRecordToolStripMenuItem = new KeyingToolUtilities.AutoEnableToolStripItem();
			this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.addSectionToolStripMenuItem = new KeyingToolUtilities.AutoEnableToolStripItem();
			this.deleteSectionToolStripMenuItem = new KeyingToolUtilities.AutoEnableToolStripItem();
			this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
			this.intlCharsToolStripMenuItem = new KeyingToolUtilities.AutoEnableToolStripItem();
			this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripSeparator();
			this.changeFormTypeToolStripMenuItem = new KeyingToolUtilities.AutoEnableToolStripItem();
			this.arbitrateToolStripMenuItem = new KeyingToolUtilities.AutoEnableToolStripItem();
			this.acceptValueAToolStripMenuItem = new KeyingToolUtilities.AutoEnableToolStripItem();
			this.acceptValueBToolStripMenuItem = new KeyingToolUtilities.AutoEnableToolStripItem();
			this.rejectImageSetToolStripMenuItem = new KeyingToolUtilities.AutoEnableToolStripItem();
			this.revertFieldToOriginalValueToolStripMenuItem = new KeyingToolUtilities.AutoEnableToolStripItem();
			this.helpToolStripMenuItem = new KeyingToolUtilities.AutoEnableToolStripItem();
			this.viewHelpToolStripMenuItem = new KeyingToolUtilities.AutoEnableToolStripItem();
			this.viewSampleHandwritingToolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
			this.viewShortcutKeysToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.viewOnlineHelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.viewOnlineGuildelinesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.viewOnlineTutorialToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.viewGettingStartedGuideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
			this.viewProjectInstructionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.viewMoreAboutProjecttoolStripMenuItem = new KeyingToolUtilities.AutoEnableToolStripItem();
			this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
			this.clearUserSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.viewGettingStartedHelps = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripSeparator();
			this.checkForUpdatesToolStripMenuItem = new KeyingToolUtilities.AutoEnableToolStripItem();
			this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
			this.provideFeedbackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
			this.aboutToolStripMenuItem = new KeyingToolUtilities.AutoEnableToolStripItem();
			this.provideFeedbackToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.logoutMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.logoutWelcome = new System.Windows.Forms.ToolStripLabel();
			this.debugToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.windowSizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.x600ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.x768ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.x1024ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.x768ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.x960ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.x1024ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.statusStrip = new System.Windows.Forms.StatusStrip();
			this.timerLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.lblMessages = new System.Windows.Forms.ToolStripStatusLabel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.lblCurrentProject = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.btnSelectBatch = new KeyingToolUtilities.TabButton();
			this.imageList = new System.Windows.Forms.ImageList(this.components);
			this.btnWorkForm = new KeyingToolUtilities.TabButton();
			this.btnArbitrateFormType = new KeyingToolUtilities.TabButton();
			this.btnArbitrate = new KeyingToolUtilities.TabButton();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.helpProvider = new System.Windows.Forms.HelpProvider();
			this.gstImageTools = new KeyingToolUtilities.GettingStartedTooltip();
			this.gstHighlights = new KeyingToolUtilities.GettingStartedTooltip();
			this.bgWorkerUpdateLinkURLs = new System.ComponentModel.BackgroundWorker();
			this.splitContainer.SuspendLayout();
			this.mainMenu.SuspendLayout();
			this.statusStrip.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitContainer
			// 
			this.splitContainer.AccessibleDescription = null;
			this.splitContainer.AccessibleName = null;
			resources.ApplyResources(this.splitContainer, "splitContainer");
			this.splitContainer.BackgroundImage = null;
			this.splitContainer.Font = null;
			this.helpProvider.SetHelpKeyword(this.splitContainer, null);
			this.helpProvider.SetHelpNavigator(this.splitContainer, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("splitContainer.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.splitContainer, null);
			this.splitContainer.Name = "splitContainer";
			// 
			// splitContainer.Panel1
			// 
			this.splitContainer.Panel1.AccessibleDescription = null;
			this.splitContainer.Panel1.AccessibleName = null;
			resources.ApplyResources(this.splitContainer.Panel1, "splitContainer.Panel1");
			this.splitContainer.Panel1.BackgroundImage = null;
			this.splitContainer.Panel1.Font = null;
			this.helpProvider.SetHelpKeyword(this.splitContainer.Panel1, null);
			this.helpProvider.SetHelpNavigator(this.splitContainer.Panel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("splitContainer.Panel1.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.splitContainer.Panel1, null);
			this.helpProvider.SetShowHelp(this.splitContainer.Panel1, ((bool)(resources.GetObject("splitContainer.Panel1.ShowHelp"))));
			// 
			// splitContainer.Panel2
			// 
			this.splitContainer.Panel2.AccessibleDescription = null;
			this.splitContainer.Panel2.AccessibleName = null;
			resources.ApplyResources(this.splitContainer.Panel2, "splitContainer.Panel2");
			this.splitContainer.Panel2.BackgroundImage = null;
			this.splitContainer.Panel2.Font = null;
			this.helpProvider.SetHelpKeyword(this.splitContainer.Panel2, null);
			this.helpProvider.SetHelpNavigator(this.splitContainer.Panel2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("splitContainer.Panel2.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.splitContainer.Panel2, null);
			this.helpProvider.SetShowHelp(this.splitContainer.Panel2, ((bool)(resources.GetObject("splitContainer.Panel2.ShowHelp"))));
			this.helpProvider.SetShowHelp(this.splitContainer, ((bool)(resources.GetObject("splitContainer.ShowHelp"))));
			this.splitContainer.Paint += new System.Windows.Forms.PaintEventHandler(this.splitContainer_Paint);
			this.splitContainer.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer_SplitterMoved);
			// 
			// mainMenu
			// 
			this.mainMenu.AccessibleDescription = null;
			this.mainMenu.AccessibleName = null;
			resources.ApplyResources(this.mainMenu, "mainMenu");
			this.mainMenu.BackgroundImage = null;
			this.mainMenu.Font = null;
			this.helpProvider.SetHelpKeyword(this.mainMenu, null);
			this.helpProvider.SetHelpNavigator(this.mainMenu, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("mainMenu.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.mainMenu, null);
			this.mainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.imageToolStripMenuItem,
            this.gridToolStripMenuItem,
            this.fieldToolStripMenuItem,
            this.arbitrateToolStripMenuItem,
            this.helpToolStripMenuItem,
            this.provideFeedbackToolStripMenuItem2,
            this.logoutMenuItem2,
            this.logoutWelcome,
            this.debugToolStripMenuItem});
			this.mainMenu.Name = "mainMenu";
			this.helpProvider.SetShowHelp(this.mainMenu, ((bool)(resources.GetObject("mainMenu.ShowHelp"))));
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.AccessibleDescription = null;
			this.fileToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.fileToolStripMenuItem, "fileToolStripMenuItem");
			this.fileToolStripMenuItem.BackgroundImage = null;
			this.fileToolStripMenuItem.DefaultItem = false;
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pauseTimerToolStripMenuItem,
            this.toolStripSeparator1,
            this.optionsToolStripMenuItem,
            this.toolStripSeparator2,
            this.closeBatchToolStripMenuItem,
            this.logoutMenuItem1,
            this.exitToolStripMenuItem});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.fileToolStripMenuItem.StateType = KeyingToolUtilities.ItemStateType.Always;
			this.fileToolStripMenuItem.DropDownOpening += new System.EventHandler(this.fileToolStripMenuItem_DropDownOpening);
			// 
			// pauseTimerToolStripMenuItem
			// 
			this.pauseTimerToolStripMenuItem.AccessibleDescription = null;
			this.pauseTimerToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.pauseTimerToolStripMenuItem, "pauseTimerToolStripMenuItem");
			this.pauseTimerToolStripMenuItem.BackgroundImage = null;
			this.pauseTimerToolStripMenuItem.DefaultItem = true;
			this.pauseTimerToolStripMenuItem.Name = "pauseTimerToolStripMenuItem";
			this.pauseTimerToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.pauseTimerToolStripMenuItem.StateType = KeyingToolUtilities.ItemStateType.TimerRunning;
			this.pauseTimerToolStripMenuItem.Click += new System.EventHandler(this.pauseTimerToolStripMenuItem_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.AccessibleDescription = null;
			this.toolStripSeparator1.AccessibleName = null;
			resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			// 
			// optionsToolStripMenuItem
			// 
			this.optionsToolStripMenuItem.AccessibleDescription = null;
			this.optionsToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.optionsToolStripMenuItem, "optionsToolStripMenuItem");
			this.optionsToolStripMenuItem.BackgroundImage = null;
			this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
			this.optionsToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.optionsToolStripMenuItem.Click += new System.EventHandler(this.optionsToolStripMenuItem_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.AccessibleDescription = null;
			this.toolStripSeparator2.AccessibleName = null;
			resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			// 
			// closeBatchToolStripMenuItem
			// 
			this.closeBatchToolStripMenuItem.AccessibleDescription = null;
			this.closeBatchToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.closeBatchToolStripMenuItem, "closeBatchToolStripMenuItem");
			this.closeBatchToolStripMenuItem.BackgroundImage = null;
			this.closeBatchToolStripMenuItem.Name = "closeBatchToolStripMenuItem";
			this.closeBatchToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.closeBatchToolStripMenuItem.Click += new System.EventHandler(this.closeBatchToolStripMenuItem_Click);
			// 
			// logoutMenuItem1
			// 
			this.logoutMenuItem1.AccessibleDescription = null;
			this.logoutMenuItem1.AccessibleName = null;
			resources.ApplyResources(this.logoutMenuItem1, "logoutMenuItem1");
			this.logoutMenuItem1.BackgroundImage = null;
			this.logoutMenuItem1.Name = "logoutMenuItem1";
			this.logoutMenuItem1.ShortcutKeyDisplayString = null;
			this.logoutMenuItem1.Click += new System.EventHandler(this.logoutMenuItem);
			// 
			// exitToolStripMenuItem
			// 
			this.exitToolStripMenuItem.AccessibleDescription = null;
			this.exitToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.exitToolStripMenuItem, "exitToolStripMenuItem");
			this.exitToolStripMenuItem.BackgroundImage = null;
			this.exitToolStripMenuItem.DefaultItem = true;
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.exitToolStripMenuItem.StateType = KeyingToolUtilities.ItemStateType.TimerRunning;
			this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
			// 
			// editToolStripMenuItem
			// 
			this.editToolStripMenuItem.AccessibleDescription = null;
			this.editToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.editToolStripMenuItem, "editToolStripMenuItem");
			this.editToolStripMenuItem.BackgroundImage = null;
			this.editToolStripMenuItem.DefaultItem = false;
			this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cutToolStripMenuItem,
            this.copyToolStripMenuItem,
            this.pasteToolStripMenuItem,
            this.toolStripMenuItem8,
            this.nextNavToolStripMenuItem,
            this.previousNavToolStripMenuItem});
			this.editToolStripMenuItem.Name = "editToolStripMenuItem";
			this.editToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.editToolStripMenuItem.StateType = KeyingToolUtilities.ItemStateType.Always;
			// 
			// cutToolStripMenuItem
			// 
			this.cutToolStripMenuItem.AccessibleDescription = null;
			this.cutToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.cutToolStripMenuItem, "cutToolStripMenuItem");
			this.cutToolStripMenuItem.BackgroundImage = null;
			this.cutToolStripMenuItem.DefaultItem = false;
			this.cutToolStripMenuItem.Name = "cutToolStripMenuItem";
			this.cutToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.cutToolStripMenuItem.StateType = KeyingToolUtilities.ItemStateType.TimerRunning;
			// 
			// copyToolStripMenuItem
			// 
			this.copyToolStripMenuItem.AccessibleDescription = null;
			this.copyToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.copyToolStripMenuItem, "copyToolStripMenuItem");
			this.copyToolStripMenuItem.BackgroundImage = null;
			this.copyToolStripMenuItem.DefaultItem = false;
			this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
			this.copyToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.copyToolStripMenuItem.StateType = KeyingToolUtilities.ItemStateType.TimerRunning;
			// 
			// pasteToolStripMenuItem
			// 
			this.pasteToolStripMenuItem.AccessibleDescription = null;
			this.pasteToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.pasteToolStripMenuItem, "pasteToolStripMenuItem");
			this.pasteToolStripMenuItem.BackgroundImage = null;
			this.pasteToolStripMenuItem.DefaultItem = false;
			this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
			this.pasteToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.pasteToolStripMenuItem.StateType = KeyingToolUtilities.ItemStateType.TimerRunning;
			// 
			// toolStripMenuItem8
			// 
			this.toolStripMenuItem8.AccessibleDescription = null;
			this.toolStripMenuItem8.AccessibleName = null;
			resources.ApplyResources(this.toolStripMenuItem8, "toolStripMenuItem8");
			this.toolStripMenuItem8.Name = "toolStripMenuItem8";
			// 
			// nextNavToolStripMenuItem
			// 
			this.nextNavToolStripMenuItem.AccessibleDescription = null;
			this.nextNavToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.nextNavToolStripMenuItem, "nextNavToolStripMenuItem");
			this.nextNavToolStripMenuItem.BackgroundImage = null;
			this.nextNavToolStripMenuItem.DefaultItem = false;
			this.nextNavToolStripMenuItem.Name = "nextNavToolStripMenuItem";
			this.nextNavToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.nextNavToolStripMenuItem.StateType = KeyingToolUtilities.ItemStateType.TimerRunning;
			// 
			// previousNavToolStripMenuItem
			// 
			this.previousNavToolStripMenuItem.AccessibleDescription = null;
			this.previousNavToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.previousNavToolStripMenuItem, "previousNavToolStripMenuItem");
			this.previousNavToolStripMenuItem.BackgroundImage = null;
			this.previousNavToolStripMenuItem.DefaultItem = false;
			this.previousNavToolStripMenuItem.Name = "previousNavToolStripMenuItem";
			this.previousNavToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.previousNavToolStripMenuItem.StateType = KeyingToolUtilities.ItemStateType.TimerRunning;
			// 
			// imageToolStripMenuItem
			// 
			this.imageToolStripMenuItem.AccessibleDescription = null;
			this.imageToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.imageToolStripMenuItem, "imageToolStripMenuItem");
			this.imageToolStripMenuItem.BackgroundImage = null;
			this.imageToolStripMenuItem.DefaultItem = false;
			this.imageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.zoomInToolStripMenuItem,
            this.zoomOutToolStripMenuItem,
            this.fitWidthToolStripMenuItem,
            this.fitHeightToolStripMenuItem,
            this.fitSizeToolStripMenuItem,
            this.toolStripMenuItem1,
            this.panUpToolStripMenuItem,
            this.panDownToolStripMenuItem,
            this.panLeftToolStripMenuItem,
            this.panRightToolStripMenuItem,
            this.toolStripSeparator4,
            this.scrollUpToolStripMenuItem,
            this.scrollDownToolStripMenuItem,
            this.scrollLeftToolStripMenuItem,
            this.scrollRightToolStripMenuItem,
            this.toolStripMenuItem11,
            this.rotateClockwiseToolStripMenuItem,
            this.rotateCounterClockwiseToolStripMenuItem,
            this.rotateAngleToolStripMenuItem,
            this.nudgeClockwiseToolStripMenuItem,
            this.nudgeCounterClockwiseToolStripMenuItem,
            this.toolStripMenuItem2,
            this.adaptiveContrastToolStripMenuItem,
            this.imageControlsToolStripMenuItem,
            this.toolStripSeparator3,
            this.imageQualityToolStripMenuItem,
            this.toolStripMenuItem6,
            this.jumpToDocumentToolStripMenuItem});
			this.imageToolStripMenuItem.Name = "imageToolStripMenuItem";
			this.imageToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.imageToolStripMenuItem.StateType = KeyingToolUtilities.ItemStateType.Always;
			// 
			// zoomInToolStripMenuItem
			// 
			this.zoomInToolStripMenuItem.AccessibleDescription = null;
			this.zoomInToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.zoomInToolStripMenuItem, "zoomInToolStripMenuItem");
			this.zoomInToolStripMenuItem.BackgroundImage = null;
			this.zoomInToolStripMenuItem.DefaultItem = false;
			this.zoomInToolStripMenuItem.Name = "zoomInToolStripMenuItem";
			this.zoomInToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.zoomInToolStripMenuItem.StateType = KeyingToolUtilities.ItemStateType.TimerRunning;
			// 
			// zoomOutToolStripMenuItem
			// 
			this.zoomOutToolStripMenuItem.AccessibleDescription = null;
			this.zoomOutToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.zoomOutToolStripMenuItem, "zoomOutToolStripMenuItem");
			this.zoomOutToolStripMenuItem.BackgroundImage = null;
			this.zoomOutToolStripMenuItem.DefaultItem = false;
			this.zoomOutToolStripMenuItem.Name = "zoomOutToolStripMenuItem";
			this.zoomOutToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.zoomOutToolStripMenuItem.StateType = KeyingToolUtilities.ItemStateType.TimerRunning;
			// 
			// fitWidthToolStripMenuItem
			// 
			this.fitWidthToolStripMenuItem.AccessibleDescription = null;
			this.fitWidthToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.fitWidthToolStripMenuItem, "fitWidthToolStripMenuItem");
			this.fitWidthToolStripMenuItem.BackgroundImage = null;
			this.fitWidthToolStripMenuItem.DefaultItem = false;
			this.fitWidthToolStripMenuItem.Name = "fitWidthToolStripMenuItem";
			this.fitWidthToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.fitWidthToolStripMenuItem.StateType = KeyingToolUtilities.ItemStateType.TimerRunning;
			// 
			// fitHeightToolStripMenuItem
			// 
			this.fitHeightToolStripMenuItem.AccessibleDescription = null;
			this.fitHeightToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.fitHeightToolStripMenuItem, "fitHeightToolStripMenuItem");
			this.fitHeightToolStripMenuItem.BackgroundImage = null;
			this.fitHeightToolStripMenuItem.DefaultItem = false;
			this.fitHeightToolStripMenuItem.Name = "fitHeightToolStripMenuItem";
			this.fitHeightToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.fitHeightToolStripMenuItem.StateType = KeyingToolUtilities.ItemStateType.TimerRunning;
			// 
			// fitSizeToolStripMenuItem
			// 
			this.fitSizeToolStripMenuItem.AccessibleDescription = null;
			this.fitSizeToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.fitSizeToolStripMenuItem, "fitSizeToolStripMenuItem");
			this.fitSizeToolStripMenuItem.BackgroundImage = null;
			this.fitSizeToolStripMenuItem.DefaultItem = false;
			this.fitSizeToolStripMenuItem.Name = "fitSizeToolStripMenuItem";
			this.fitSizeToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.fitSizeToolStripMenuItem.StateType = KeyingToolUtilities.ItemStateType.TimerRunning;
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.AccessibleDescription = null;
			this.toolStripMenuItem1.AccessibleName = null;
			resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			// 
			// panUpToolStripMenuItem
			// 
			this.panUpToolStripMenuItem.AccessibleDescription = null;
			this.panUpToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.panUpToolStripMenuItem, "panUpToolStripMenuItem");
			this.panUpToolStripMenuItem.BackgroundImage = null;
			this.panUpToolStripMenuItem.DefaultItem = false;
			this.panUpToolStripMenuItem.Name = "panUpToolStripMenuItem";
			this.panUpToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.panUpToolStripMenuItem.StateType = KeyingToolUtilities.ItemStateType.TimerRunning;
			// 
			// panDownToolStripMenuItem
			// 
			this.panDownToolStripMenuItem.AccessibleDescription = null;
			this.panDownToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.panDownToolStripMenuItem, "panDownToolStripMenuItem");
			this.panDownToolStripMenuItem.BackgroundImage = null;
			this.panDownToolStripMenuItem.DefaultItem = false;
			this.panDownToolStripMenuItem.Name = "panDownToolStripMenuItem";
			this.panDownToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.panDownToolStripMenuItem.StateType = KeyingToolUtilities.ItemStateType.TimerRunning;
			// 
			// panLeftToolStripMenuItem
			// 
			this.panLeftToolStripMenuItem.AccessibleDescription = null;
			this.panLeftToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.panLeftToolStripMenuItem, "panLeftToolStripMenuItem");
			this.panLeftToolStripMenuItem.BackgroundImage = null;
			this.panLeftToolStripMenuItem.DefaultItem = false;
			this.panLeftToolStripMenuItem.Name = "panLeftToolStripMenuItem";
			this.panLeftToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.panLeftToolStripMenuItem.StateType = KeyingToolUtilities.ItemStateType.TimerRunning;
			// 
			// panRightToolStripMenuItem
			// 
			this.panRightToolStripMenuItem.AccessibleDescription = null;
			this.panRightToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.panRightToolStripMenuItem, "panRightToolStripMenuItem");
			this.panRightToolStripMenuItem.BackgroundImage = null;
			this.panRightToolStripMenuItem.DefaultItem = false;
			this.panRightToolStripMenuItem.Name = "panRightToolStripMenuItem";
			this.panRightToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.panRightToolStripMenuItem.StateType = KeyingToolUtilities.ItemStateType.TimerRunning;
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.AccessibleDescription = null;
			this.toolStripSeparator4.AccessibleName = null;
			resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			// 
			// scrollUpToolStripMenuItem
			// 
			this.scrollUpToolStripMenuItem.AccessibleDescription = null;
			this.scrollUpToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.scrollUpToolStripMenuItem, "scrollUpToolStripMenuItem");
			this.scrollUpToolStripMenuItem.BackgroundImage = null;
			this.scrollUpToolStripMenuItem.DefaultItem = false;
			this.scrollUpToolStripMenuItem.Name = "scrollUpToolStripMenuItem";
			this.scrollUpToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.scrollUpToolStripMenuItem.StateType = KeyingToolUtilities.ItemStateType.TimerRunning;
			// 
			// scrollDownToolStripMenuItem
			// 
			this.scrollDownToolStripMenuItem.AccessibleDescription = null;
			this.scrollDownToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.scrollDownToolStripMenuItem, "scrollDownToolStripMenuItem");
			this.scrollDownToolStripMenuItem.BackgroundImage = null;
			this.scrollDownToolStripMenuItem.DefaultItem = false;
			this.scrollDownToolStripMenuItem.Name = "scrollDownToolStripMenuItem";
			this.scrollDownToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.scrollDownToolStripMenuItem.StateType = KeyingToolUtilities.ItemStateType.TimerRunning;
			// 
			// scrollLeftToolStripMenuItem
			// 
			this.scrollLeftToolStripMenuItem.AccessibleDescription = null;
			this.scrollLeftToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.scrollLeftToolStripMenuItem, "scrollLeftToolStripMenuItem");
			this.scrollLeftToolStripMenuItem.BackgroundImage = null;
			this.scrollLeftToolStripMenuItem.DefaultItem = false;
			this.scrollLeftToolStripMenuItem.Name = "scrollLeftToolStripMenuItem";
			this.scrollLeftToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.scrollLeftToolStripMenuItem.StateType = KeyingToolUtilities.ItemStateType.TimerRunning;
			// 
			// scrollRightToolStripMenuItem
			// 
			this.scrollRightToolStripMenuItem.AccessibleDescription = null;
			this.scrollRightToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.scrollRightToolStripMenuItem, "scrollRightToolStripMenuItem");
			this.scrollRightToolStripMenuItem.BackgroundImage = null;
			this.scrollRightToolStripMenuItem.DefaultItem = false;
			this.scrollRightToolStripMenuItem.Name = "scrollRightToolStripMenuItem";
			this.scrollRightToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.scrollRightToolStripMenuItem.StateType = KeyingToolUtilities.ItemStateType.TimerRunning;
			// 
			// toolStripMenuItem11
			// 
			this.toolStripMenuItem11.AccessibleDescription = null;
			this.toolStripMenuItem11.AccessibleName = null;
			resources.ApplyResources(this.toolStripMenuItem11, "toolStripMenuItem11");
			this.toolStripMenuItem11.Name = "toolStripMenuItem11";
			// 
			// rotateClockwiseToolStripMenuItem
			// 
			this.rotateClockwiseToolStripMenuItem.AccessibleDescription = null;
			this.rotateClockwiseToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.rotateClockwiseToolStripMenuItem, "rotateClockwiseToolStripMenuItem");
			this.rotateClockwiseToolStripMenuItem.BackgroundImage = null;
			this.rotateClockwiseToolStripMenuItem.DefaultItem = false;
			this.rotateClockwiseToolStripMenuItem.Name = "rotateClockwiseToolStripMenuItem";
			this.rotateClockwiseToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.rotateClockwiseToolStripMenuItem.StateType = KeyingToolUtilities.ItemStateType.TimerRunning;
			// 
			// rotateCounterClockwiseToolStripMenuItem
			// 
			this.rotateCounterClockwiseToolStripMenuItem.AccessibleDescription = null;
			this.rotateCounterClockwiseToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.rotateCounterClockwiseToolStripMenuItem, "rotateCounterClockwiseToolStripMenuItem");
			this.rotateCounterClockwiseToolStripMenuItem.BackgroundImage = null;
			this.rotateCounterClockwiseToolStripMenuItem.DefaultItem = false;
			this.rotateCounterClockwiseToolStripMenuItem.Name = "rotateCounterClockwiseToolStripMenuItem";
			this.rotateCounterClockwiseToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.rotateCounterClockwiseToolStripMenuItem.StateType = KeyingToolUtilities.ItemStateType.TimerRunning;
			// 
			// rotateAngleToolStripMenuItem
			// 
			this.rotateAngleToolStripMenuItem.AccessibleDescription = null;
			this.rotateAngleToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.rotateAngleToolStripMenuItem, "rotateAngleToolStripMenuItem");
			this.rotateAngleToolStripMenuItem.BackgroundImage = null;
			this.rotateAngleToolStripMenuItem.DefaultItem = false;
			this.rotateAngleToolStripMenuItem.Name = "rotateAngleToolStripMenuItem";
			this.rotateAngleToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.rotateAngleToolStripMenuItem.StateType = KeyingToolUtilities.ItemStateType.TimerRunning;
			// 
			// nudgeClockwiseToolStripMenuItem
			// 
			this.nudgeClockwiseToolStripMenuItem.AccessibleDescription = null;
			this.nudgeClockwiseToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.nudgeClockwiseToolStripMenuItem, "nudgeClockwiseToolStripMenuItem");
			this.nudgeClockwiseToolStripMenuItem.BackgroundImage = null;
			this.nudgeClockwiseToolStripMenuItem.DefaultItem = false;
			this.nudgeClockwiseToolStripMenuItem.Name = "nudgeClockwiseToolStripMenuItem";
			this.nudgeClockwiseToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.nudgeClockwiseToolStripMenuItem.StateType = KeyingToolUtilities.ItemStateType.TimerRunning;
			// 
			// nudgeCounterClockwiseToolStripMenuItem
			// 
			this.nudgeCounterClockwiseToolStripMenuItem.AccessibleDescription = null;
			this.nudgeCounterClockwiseToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.nudgeCounterClockwiseToolStripMenuItem, "nudgeCounterClockwiseToolStripMenuItem");
			this.nudgeCounterClockwiseToolStripMenuItem.BackgroundImage = null;
			this.nudgeCounterClockwiseToolStripMenuItem.DefaultItem = false;
			this.nudgeCounterClockwiseToolStripMenuItem.Name = "nudgeCounterClockwiseToolStripMenuItem";
			this.nudgeCounterClockwiseToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.nudgeCounterClockwiseToolStripMenuItem.StateType = KeyingToolUtilities.ItemStateType.TimerRunning;
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.AccessibleDescription = null;
			this.toolStripMenuItem2.AccessibleName = null;
			resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			// 
			// adaptiveContrastToolStripMenuItem
			// 
			this.adaptiveContrastToolStripMenuItem.AccessibleDescription = null;
			this.adaptiveContrastToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.adaptiveContrastToolStripMenuItem, "adaptiveContrastToolStripMenuItem");
			this.adaptiveContrastToolStripMenuItem.BackgroundImage = null;
			this.adaptiveContrastToolStripMenuItem.DefaultItem = false;
			this.adaptiveContrastToolStripMenuItem.Name = "adaptiveContrastToolStripMenuItem";
			this.adaptiveContrastToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.adaptiveContrastToolStripMenuItem.StateType = KeyingToolUtilities.ItemStateType.TimerRunning;
			// 
			// imageControlsToolStripMenuItem
			// 
			this.imageControlsToolStripMenuItem.AccessibleDescription = null;
			this.imageControlsToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.imageControlsToolStripMenuItem, "imageControlsToolStripMenuItem");
			this.imageControlsToolStripMenuItem.BackgroundImage = null;
			this.imageControlsToolStripMenuItem.DefaultItem = false;
			this.imageControlsToolStripMenuItem.Name = "imageControlsToolStripMenuItem";
			this.imageControlsToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.imageControlsToolStripMenuItem.StateType = KeyingToolUtilities.ItemStateType.TimerRunning;
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.AccessibleDescription = null;
			this.toolStripSeparator3.AccessibleName = null;
			resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			// 
			// imageQualityToolStripMenuItem
			// 
			this.imageQualityToolStripMenuItem.AccessibleDescription = null;
			this.imageQualityToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.imageQualityToolStripMenuItem, "imageQualityToolStripMenuItem");
			this.imageQualityToolStripMenuItem.BackgroundImage = null;
			this.imageQualityToolStripMenuItem.DefaultItem = false;
			this.imageQualityToolStripMenuItem.Name = "imageQualityToolStripMenuItem";
			this.imageQualityToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.imageQualityToolStripMenuItem.StateType = KeyingToolUtilities.ItemStateType.Always;
			// 
			// toolStripMenuItem6
			// 
			this.toolStripMenuItem6.AccessibleDescription = null;
			this.toolStripMenuItem6.AccessibleName = null;
			resources.ApplyResources(this.toolStripMenuItem6, "toolStripMenuItem6");
			this.toolStripMenuItem6.Name = "toolStripMenuItem6";
			// 
			// jumpToDocumentToolStripMenuItem
			// 
			this.jumpToDocumentToolStripMenuItem.AccessibleDescription = null;
			this.jumpToDocumentToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.jumpToDocumentToolStripMenuItem, "jumpToDocumentToolStripMenuItem");
			this.jumpToDocumentToolStripMenuItem.BackgroundImage = null;
			this.jumpToDocumentToolStripMenuItem.DefaultItem = false;
			this.jumpToDocumentToolStripMenuItem.Name = "jumpToDocumentToolStripMenuItem";
			this.jumpToDocumentToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.jumpToDocumentToolStripMenuItem.StateType = KeyingToolUtilities.ItemStateType.Always;
			// 
			// gridToolStripMenuItem
			// 
			this.gridToolStripMenuItem.AccessibleDescription = null;
			this.gridToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.gridToolStripMenuItem, "gridToolStripMenuItem");
			this.gridToolStripMenuItem.BackgroundImage = null;
			this.gridToolStripMenuItem.DefaultItem = false;
			this.gridToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.adjustCellUpToolStripMenuItem,
            this.adjustCellDownToolStripMenuItem,
            this.adjustCellLeftToolStripMenuItem,
            this.adjustCellRightToolStripMenuItem,
            this.toolStripSeparator6,
            this.adjustAllUpToolStripMenuItem,
            this.adjustAllDownToolStripMenuItem,
            this.adjustAllLeftToolStripMenuItem,
            this.adjustAllRightToolStripMenuItem,
            this.toolStripSeparator8,
            this.adjustToNextColumnToolStripMenuItem});
			this.gridToolStripMenuItem.Name = "gridToolStripMenuItem";
			this.gridToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.gridToolStripMenuItem.StateType = KeyingToolUtilities.ItemStateType.Always;
			// 
			// adjustCellUpToolStripMenuItem
			// 
			this.adjustCellUpToolStripMenuItem.AccessibleDescription = null;
			this.adjustCellUpToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.adjustCellUpToolStripMenuItem, "adjustCellUpToolStripMenuItem");
			this.adjustCellUpToolStripMenuItem.BackgroundImage = null;
			this.adjustCellUpToolStripMenuItem.DefaultItem = false;
			this.adjustCellUpToolStripMenuItem.Name = "adjustCellUpToolStripMenuItem";
			this.adjustCellUpToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.adjustCellUpToolStripMenuItem.StateType = KeyingToolUtilities.ItemStateType.TimerRunning;
			// 
			// adjustCellDownToolStripMenuItem
			// 
			this.adjustCellDownToolStripMenuItem.AccessibleDescription = null;
			this.adjustCellDownToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.adjustCellDownToolStripMenuItem, "adjustCellDownToolStripMenuItem");
			this.adjustCellDownToolStripMenuItem.BackgroundImage = null;
			this.adjustCellDownToolStripMenuItem.DefaultItem = false;
			this.adjustCellDownToolStripMenuItem.Name = "adjustCellDownToolStripMenuItem";
			this.adjustCellDownToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.adjustCellDownToolStripMenuItem.StateType = KeyingToolUtilities.ItemStateType.TimerRunning;
			// 
			// adjustCellLeftToolStripMenuItem
			// 
			this.adjustCellLeftToolStripMenuItem.AccessibleDescription = null;
			this.adjustCellLeftToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.adjustCellLeftToolStripMenuItem, "adjustCellLeftToolStripMenuItem");
			this.adjustCellLeftToolStripMenuItem.BackgroundImage = null;
			this.adjustCellLeftToolStripMenuItem.DefaultItem = false;
			this.adjustCellLeftToolStripMenuItem.Name = "adjustCellLeftToolStripMenuItem";
			this.adjustCellLeftToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.adjustCellLeftToolStripMenuItem.StateType = KeyingToolUtilities.ItemStateType.TimerRunning;
			// 
			// adjustCellRightToolStripMenuItem
			// 
			this.adjustCellRightToolStripMenuItem.AccessibleDescription = null;
			this.adjustCellRightToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.adjustCellRightToolStripMenuItem, "adjustCellRightToolStripMenuItem");
			this.adjustCellRightToolStripMenuItem.BackgroundImage = null;
			this.adjustCellRightToolStripMenuItem.DefaultItem = false;
			this.adjustCellRightToolStripMenuItem.Name = "adjustCellRightToolStripMenuItem";
			this.adjustCellRightToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.adjustCellRightToolStripMenuItem.StateType = KeyingToolUtilities.ItemStateType.TimerRunning;
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.AccessibleDescription = null;
			this.toolStripSeparator6.AccessibleName = null;
			resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			// 
			// adjustAllUpToolStripMenuItem
			// 
			this.adjustAllUpToolStripMenuItem.AccessibleDescription = null;
			this.adjustAllUpToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.adjustAllUpToolStripMenuItem, "adjustAllUpToolStripMenuItem");
			this.adjustAllUpToolStripMenuItem.BackgroundImage = null;
			this.adjustAllUpToolStripMenuItem.DefaultItem = false;
			this.adjustAllUpToolStripMenuItem.Name = "adjustAllUpToolStripMenuItem";
			this.adjustAllUpToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.adjustAllUpToolStripMenuItem.StateType = KeyingToolUtilities.ItemStateType.TimerRunning;
			// 
			// adjustAllDownToolStripMenuItem
			// 
			this.adjustAllDownToolStripMenuItem.AccessibleDescription = null;
			this.adjustAllDownToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.adjustAllDownToolStripMenuItem, "adjustAllDownToolStripMenuItem");
			this.adjustAllDownToolStripMenuItem.BackgroundImage = null;
			this.adjustAllDownToolStripMenuItem.DefaultItem = false;
			this.adjustAllDownToolStripMenuItem.Name = "adjustAllDownToolStripMenuItem";
			this.adjustAllDownToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.adjustAllDownToolStripMenuItem.StateType = KeyingToolUtilities.ItemStateType.TimerRunning;
			// 
			// adjustAllLeftToolStripMenuItem
			// 
			this.adjustAllLeftToolStripMenuItem.AccessibleDescription = null;
			this.adjustAllLeftToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.adjustAllLeftToolStripMenuItem, "adjustAllLeftToolStripMenuItem");
			this.adjustAllLeftToolStripMenuItem.BackgroundImage = null;
			this.adjustAllLeftToolStripMenuItem.DefaultItem = false;
			this.adjustAllLeftToolStripMenuItem.Name = "adjustAllLeftToolStripMenuItem";
			this.adjustAllLeftToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.adjustAllLeftToolStripMenuItem.StateType = KeyingToolUtilities.ItemStateType.TimerRunning;
			// 
			// adjustAllRightToolStripMenuItem
			// 
			this.adjustAllRightToolStripMenuItem.AccessibleDescription = null;
			this.adjustAllRightToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.adjustAllRightToolStripMenuItem, "adjustAllRightToolStripMenuItem");
			this.adjustAllRightToolStripMenuItem.BackgroundImage = null;
			this.adjustAllRightToolStripMenuItem.DefaultItem = false;
			this.adjustAllRightToolStripMenuItem.Name = "adjustAllRightToolStripMenuItem";
			this.adjustAllRightToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.adjustAllRightToolStripMenuItem.StateType = KeyingToolUtilities.ItemStateType.TimerRunning;
			// 
			// toolStripSeparator8
			// 
			this.toolStripSeparator8.AccessibleDescription = null;
			this.toolStripSeparator8.AccessibleName = null;
			resources.ApplyResources(this.toolStripSeparator8, "toolStripSeparator8");
			this.toolStripSeparator8.Name = "toolStripSeparator8";
			// 
			// adjustToNextColumnToolStripMenuItem
			// 
			this.adjustToNextColumnToolStripMenuItem.AccessibleDescription = null;
			this.adjustToNextColumnToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.adjustToNextColumnToolStripMenuItem, "adjustToNextColumnToolStripMenuItem");
			this.adjustToNextColumnToolStripMenuItem.BackgroundImage = null;
			this.adjustToNextColumnToolStripMenuItem.DefaultItem = false;
			this.adjustToNextColumnToolStripMenuItem.Name = "adjustToNextColumnToolStripMenuItem";
			this.adjustToNextColumnToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.adjustToNextColumnToolStripMenuItem.StateType = KeyingToolUtilities.ItemStateType.TimerRunning;
			// 
			// fieldToolStripMenuItem
			// 
			this.fieldToolStripMenuItem.AccessibleDescription = null;
			this.fieldToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.fieldToolStripMenuItem, "fieldToolStripMenuItem");
			this.fieldToolStripMenuItem.BackgroundImage = null;
			this.fieldToolStripMenuItem.DefaultItem = false;
			this.fieldToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addRowToolStripMenuItem,
            this.deleteRowToolStripMenuItem,
            this.goToNextRowToolStripMenuItem,
            this.goToPreviousInvalidCellToolStripMenuItem,
            this.goToNextInvalidCellToolStripMenuItem,
            this.toolStripSeparator11,
            this.moveRowUpToolStripMenuItem,
            this.moveRowDownToolStripMenuItem,
            this.toolStripSeparator5,
            this.copyCellToolStripMenuItem,
            this.toolStripMenuItem3,
            this.overrideValidationToolStripMenuItem,
            this.toolStripSeparator9,
            this.markFieldBlankToolStripMenuItem,
            this.markFieldIllegibleToolStripMenuItem,
            this.markRecordBlankToolStripMenuItem,
            this.markRecordIllegibleToolStripMenuItem,
            this.toolStripSeparator10,
            this.clearFieldToolStripMenuItem,
            this.clearRecordToolStripMenuItem,
            this.toolStripSeparator7,
            this.addSectionToolStripMenuItem,
            this.deleteSectionToolStripMenuItem,
            this.toolStripMenuItem7,
            this.intlCharsToolStripMenuItem,
            this.toolStripMenuItem12,
            this.changeFormTypeToolStripMenuItem});
			this.fieldToolStripMenuItem.Name = "fieldToolStripMenuItem";
			this.fieldToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.fieldToolStripMenuItem.StateType = KeyingToolUtilities.ItemStateType.Always;
			// 
			// addRowToolStripMenuItem
			// 
			this.addRowToolStripMenuItem.AccessibleDescription = null;
			this.addRowToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.addRowToolStripMenuItem, "addRowToolStripMenuItem");
			this.addRowToolStripMenuItem.BackgroundImage = null;
			this.addRowToolStripMenuItem.DefaultItem = false;
			this.addRowToolStripMenuItem.Name = "addRowToolStripMenuItem";
			this.addRowToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.addRowToolStripMenuItem.StateType = KeyingToolUtilities.ItemStateType.TimerRunning;
			// 
			// deleteRowToolStripMenuItem
			// 
			this.deleteRowToolStripMenuItem.AccessibleDescription = null;
			this.deleteRowToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.deleteRowToolStripMenuItem, "deleteRowToolStripMenuItem");
			this.deleteRowToolStripMenuItem.BackgroundImage = null;
			this.deleteRowToolStripMenuItem.DefaultItem = false;
			this.deleteRowToolStripMenuItem.Name = "deleteRowToolStripMenuItem";
			this.deleteRowToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.deleteRowToolStripMenuItem.StateType = KeyingToolUtilities.ItemStateType.TimerRunning;
			// 
			// goToNextRowToolStripMenuItem
			// 
			this.goToNextRowToolStripMenuItem.AccessibleDescription = null;
			this.goToNextRowToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.goToNextRowToolStripMenuItem, "goToNextRowToolStripMenuItem");
			this.goToNextRowToolStripMenuItem.BackgroundImage = null;
			this.goToNextRowToolStripMenuItem.DefaultItem = false;
			this.goToNextRowToolStripMenuItem.Name = "goToNextRowToolStripMenuItem";
			this.goToNextRowToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.goToNextRowToolStripMenuItem.StateType = KeyingToolUtilities.ItemStateType.TimerRunning;
			// 
			// goToPreviousInvalidCellToolStripMenuItem
			// 
			this.goToPreviousInvalidCellToolStripMenuItem.AccessibleDescription = null;
			this.goToPreviousInvalidCellToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.goToPreviousInvalidCellToolStripMenuItem, "goToPreviousInvalidCellToolStripMenuItem");
			this.goToPreviousInvalidCellToolStripMenuItem.BackgroundImage = null;
			this.goToPreviousInvalidCellToolStripMenuItem.DefaultItem = false;
			this.goToPreviousInvalidCellToolStripMenuItem.Name = "goToPreviousInvalidCellToolStripMenuItem";
			this.goToPreviousInvalidCellToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.goToPreviousInvalidCellToolStripMenuItem.StateType = KeyingToolUtilities.ItemStateType.TimerRunning;
			// 
			// goToNextInvalidCellToolStripMenuItem
			// 
			this.goToNextInvalidCellToolStripMenuItem.AccessibleDescription = null;
			this.goToNextInvalidCellToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.goToNextInvalidCellToolStripMenuItem, "goToNextInvalidCellToolStripMenuItem");
			this.goToNextInvalidCellToolStripMenuItem.BackgroundImage = null;
			this.goToNextInvalidCellToolStripMenuItem.DefaultItem = false;
			this.goToNextInvalidCellToolStripMenuItem.Name = "goToNextInvalidCellToolStripMenuItem";
			this.goToNextInvalidCellToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.goToNextInvalidCellToolStripMenuItem.StateType = KeyingToolUtilities.ItemStateType.TimerRunning;
			// 
			// toolStripSeparator11
			// 
			this.toolStripSeparator11.AccessibleDescription = null;
			this.toolStripSeparator11.AccessibleName = null;
			resources.ApplyResources(this.toolStripSeparator11, "toolStripSeparator11");
			this.toolStripSeparator11.Name = "toolStripSeparator11";
			// 
			// moveRowUpToolStripMenuItem
			// 
			this.moveRowUpToolStripMenuItem.AccessibleDescription = null;
			this.moveRowUpToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.moveRowUpToolStripMenuItem, "moveRowUpToolStripMenuItem");
			this.moveRowUpToolStripMenuItem.BackgroundImage = null;
			this.moveRowUpToolStripMenuItem.DefaultItem = false;
			this.moveRowUpToolStripMenuItem.Name = "moveRowUpToolStripMenuItem";
			this.moveRowUpToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.moveRowUpToolStripMenuItem.StateType = KeyingToolUtilities.ItemStateType.TimerRunning;
			// 
			// moveRowDownToolStripMenuItem
			// 
			this.moveRowDownToolStripMenuItem.AccessibleDescription = null;
			this.moveRowDownToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.moveRowDownToolStripMenuItem, "moveRowDownToolStripMenuItem");
			this.moveRowDownToolStripMenuItem.BackgroundImage = null;
			this.moveRowDownToolStripMenuItem.DefaultItem = false;
			this.moveRowDownToolStripMenuItem.Name = "moveRowDownToolStripMenuItem";
			this.moveRowDownToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.moveRowDownToolStripMenuItem.StateType = KeyingToolUtilities.ItemStateType.TimerRunning;
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.AccessibleDescription = null;
			this.toolStripSeparator5.AccessibleName = null;
			resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			// 
			// copyCellToolStripMenuItem
			// 
			this.copyCellToolStripMenuItem.AccessibleDescription = null;
			this.copyCellToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.copyCellToolStripMenuItem, "copyCellToolStripMenuItem");
			this.copyCellToolStripMenuItem.BackgroundImage = null;
			this.copyCellToolStripMenuItem.DefaultItem = false;
			this.copyCellToolStripMenuItem.Name = "copyCellToolStripMenuItem";
			this.copyCellToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.copyCellToolStripMenuItem.StateType = KeyingToolUtilities.ItemStateType.TimerRunning;
			// 
			// toolStripMenuItem3
			// 
			this.toolStripMenuItem3.AccessibleDescription = null;
			this.toolStripMenuItem3.AccessibleName = null;
			resources.ApplyResources(this.toolStripMenuItem3, "toolStripMenuItem3");
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			// 
			// overrideValidationToolStripMenuItem
			// 
			this.overrideValidationToolStripMenuItem.AccessibleDescription = null;
			this.overrideValidationToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.overrideValidationToolStripMenuItem, "overrideValidationToolStripMenuItem");
			this.overrideValidationToolStripMenuItem.BackgroundImage = null;
			this.overrideValidationToolStripMenuItem.DefaultItem = false;
			this.overrideValidationToolStripMenuItem.Name = "overrideValidationToolStripMenuItem";
			this.overrideValidationToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.overrideValidationToolStripMenuItem.StateType = KeyingToolUtilities.ItemStateType.TimerRunning;
			// 
			// toolStripSeparator9
			// 
			this.toolStripSeparator9.AccessibleDescription = null;
			this.toolStripSeparator9.AccessibleName = null;
			resources.ApplyResources(this.toolStripSeparator9, "toolStripSeparator9");
			this.toolStripSeparator9.Name = "toolStripSeparator9";
			// 
			// markFieldBlankToolStripMenuItem
			// 
			this.markFieldBlankToolStripMenuItem.AccessibleDescription = null;
			this.markFieldBlankToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.markFieldBlankToolStripMenuItem, "markFieldBlankToolStripMenuItem");
			this.markFieldBlankToolStripMenuItem.BackgroundImage = null;
			this.markFieldBlankToolStripMenuItem.DefaultItem = false;
			this.markFieldBlankToolStripMenuItem.Name = "markFieldBlankToolStripMenuItem";
			this.markFieldBlankToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.markFieldBlankToolStripMenuItem.StateType = KeyingToolUtilities.ItemStateType.TimerRunning;
			// 
			// markFieldIllegibleToolStripMenuItem
			// 
			this.markFieldIllegibleToolStripMenuItem.AccessibleDescription = null;
			this.markFieldIllegibleToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.markFieldIllegibleToolStripMenuItem, "markFieldIllegibleToolStripMenuItem");
			this.markFieldIllegibleToolStripMenuItem.BackgroundImage = null;
			this.markFieldIllegibleToolStripMenuItem.DefaultItem = false;
			this.markFieldIllegibleToolStripMenuItem.Name = "markFieldIllegibleToolStripMenuItem";
			this.markFieldIllegibleToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.markFieldIllegibleToolStripMenuItem.StateType = KeyingToolUtilities.ItemStateType.TimerRunning;
			// 
			// markRecordBlankToolStripMenuItem
			// 
			this.markRecordBlankToolStripMenuItem.AccessibleDescription = null;
			this.markRecordBlankToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.markRecordBlankToolStripMenuItem, "markRecordBlankToolStripMenuItem");
			this.markRecordBlankToolStripMenuItem.BackgroundImage = null;
			this.markRecordBlankToolStripMenuItem.DefaultItem = false;
			this.markRecordBlankToolStripMenuItem.Name = "markRecordBlankToolStripMenuItem";
			this.markRecordBlankToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.markRecordBlankToolStripMenuItem.StateType = KeyingToolUtilities.ItemStateType.TimerRunning;
			// 
			// markRecordIllegibleToolStripMenuItem
			// 
			this.markRecordIllegibleToolStripMenuItem.AccessibleDescription = null;
			this.markRecordIllegibleToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.markRecordIllegibleToolStripMenuItem, "markRecordIllegibleToolStripMenuItem");
			this.markRecordIllegibleToolStripMenuItem.BackgroundImage = null;
			this.markRecordIllegibleToolStripMenuItem.DefaultItem = false;
			this.markRecordIllegibleToolStripMenuItem.Name = "markRecordIllegibleToolStripMenuItem";
			this.markRecordIllegibleToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.markRecordIllegibleToolStripMenuItem.StateType = KeyingToolUtilities.ItemStateType.TimerRunning;
			// 
			// toolStripSeparator10
			// 
			this.toolStripSeparator10.AccessibleDescription = null;
			this.toolStripSeparator10.AccessibleName = null;
			resources.ApplyResources(this.toolStripSeparator10, "toolStripSeparator10");
			this.toolStripSeparator10.Name = "toolStripSeparator10";
			// 
			// clearFieldToolStripMenuItem
			// 
			this.clearFieldToolStripMenuItem.AccessibleDescription = null;
			this.clearFieldToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.clearFieldToolStripMenuItem, "clearFieldToolStripMenuItem");
			this.clearFieldToolStripMenuItem.BackgroundImage = null;
			this.clearFieldToolStripMenuItem.DefaultItem = false;
			this.clearFieldToolStripMenuItem.Name = "clearFieldToolStripMenuItem";
			this.clearFieldToolStripMenuItem.StateType = KeyingToolUtilities.ItemStateType.TimerRunning;
			// 
			// clearRecordToolStripMenuItem
			// 
			this.clearRecordToolStripMenuItem.AccessibleDescription = null;
			this.clearRecordToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.clearRecordToolStripMenuItem, "clearRecordToolStripMenuItem");
			this.clearRecordToolStripMenuItem.BackgroundImage = null;
			this.clearRecordToolStripMenuItem.DefaultItem = false;
			this.clearRecordToolStripMenuItem.Name = "clearRecordToolStripMenuItem";
			this.clearRecordToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.clearRecordToolStripMenuItem.StateType = KeyingToolUtilities.ItemStateType.TimerRunning;
			// 
			// toolStripSeparator7
			// 
			this.toolStripSeparator7.AccessibleDescription = null;
			this.toolStripSeparator7.AccessibleName = null;
			resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
			this.toolStripSeparator7.Name = "toolStripSeparator7";
			// 
			// addSectionToolStripMenuItem
			// 
			this.addSectionToolStripMenuItem.AccessibleDescription = null;
			this.addSectionToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.addSectionToolStripMenuItem, "addSectionToolStripMenuItem");
			this.addSectionToolStripMenuItem.BackgroundImage = null;
			this.addSectionToolStripMenuItem.DefaultItem = false;
			this.addSectionToolStripMenuItem.Name = "addSectionToolStripMenuItem";
			this.addSectionToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.addSectionToolStripMenuItem.StateType = KeyingToolUtilities.ItemStateType.TimerRunning;
			// 
			// deleteSectionToolStripMenuItem
			// 
			this.deleteSectionToolStripMenuItem.AccessibleDescription = null;
			this.deleteSectionToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.deleteSectionToolStripMenuItem, "deleteSectionToolStripMenuItem");
			this.deleteSectionToolStripMenuItem.BackgroundImage = null;
			this.deleteSectionToolStripMenuItem.DefaultItem = false;
			this.deleteSectionToolStripMenuItem.Name = "deleteSectionToolStripMenuItem";
			this.deleteSectionToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.deleteSectionToolStripMenuItem.StateType = KeyingToolUtilities.ItemStateType.TimerRunning;
			// 
			// toolStripMenuItem7
			// 
			this.toolStripMenuItem7.AccessibleDescription = null;
			this.toolStripMenuItem7.AccessibleName = null;
			resources.ApplyResources(this.toolStripMenuItem7, "toolStripMenuItem7");
			this.toolStripMenuItem7.Name = "toolStripMenuItem7";
			// 
			// intlCharsToolStripMenuItem
			// 
			this.intlCharsToolStripMenuItem.AccessibleDescription = null;
			this.intlCharsToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.intlCharsToolStripMenuItem, "intlCharsToolStripMenuItem");
			this.intlCharsToolStripMenuItem.BackgroundImage = null;
			this.intlCharsToolStripMenuItem.DefaultItem = false;
			this.intlCharsToolStripMenuItem.Name = "intlCharsToolStripMenuItem";
			this.intlCharsToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.intlCharsToolStripMenuItem.StateType = KeyingToolUtilities.ItemStateType.TimerRunning;
			// 
			// toolStripMenuItem12
			// 
			this.toolStripMenuItem12.AccessibleDescription = null;
			this.toolStripMenuItem12.AccessibleName = null;
			resources.ApplyResources(this.toolStripMenuItem12, "toolStripMenuItem12");
			this.toolStripMenuItem12.Name = "toolStripMenuItem12";
			// 
			// changeFormTypeToolStripMenuItem
			// 
			this.changeFormTypeToolStripMenuItem.AccessibleDescription = null;
			this.changeFormTypeToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.changeFormTypeToolStripMenuItem, "changeFormTypeToolStripMenuItem");
			this.changeFormTypeToolStripMenuItem.BackgroundImage = null;
			this.changeFormTypeToolStripMenuItem.DefaultItem = false;
			this.changeFormTypeToolStripMenuItem.Name = "changeFormTypeToolStripMenuItem";
			this.changeFormTypeToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.changeFormTypeToolStripMenuItem.StateType = KeyingToolUtilities.ItemStateType.TimerRunning;
			// 
			// arbitrateToolStripMenuItem
			// 
			this.arbitrateToolStripMenuItem.AccessibleDescription = null;
			this.arbitrateToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.arbitrateToolStripMenuItem, "arbitrateToolStripMenuItem");
			this.arbitrateToolStripMenuItem.BackgroundImage = null;
			this.arbitrateToolStripMenuItem.DefaultItem = false;
			this.arbitrateToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.acceptValueAToolStripMenuItem,
            this.acceptValueBToolStripMenuItem,
            this.rejectImageSetToolStripMenuItem,
            this.revertFieldToOriginalValueToolStripMenuItem});
			this.arbitrateToolStripMenuItem.Name = "arbitrateToolStripMenuItem";
			this.arbitrateToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.arbitrateToolStripMenuItem.StateType = KeyingToolUtilities.ItemStateType.Always;
			// 
			// acceptValueAToolStripMenuItem
			// 
			this.acceptValueAToolStripMenuItem.AccessibleDescription = null;
			this.acceptValueAToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.acceptValueAToolStripMenuItem, "acceptValueAToolStripMenuItem");
			this.acceptValueAToolStripMenuItem.BackgroundImage = null;
			this.acceptValueAToolStripMenuItem.DefaultItem = false;
			this.acceptValueAToolStripMenuItem.Name = "acceptValueAToolStripMenuItem";
			this.acceptValueAToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.acceptValueAToolStripMenuItem.StateType = KeyingToolUtilities.ItemStateType.Always;
			// 
			// acceptValueBToolStripMenuItem
			// 
			this.acceptValueBToolStripMenuItem.AccessibleDescription = null;
			this.acceptValueBToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.acceptValueBToolStripMenuItem, "acceptValueBToolStripMenuItem");
			this.acceptValueBToolStripMenuItem.BackgroundImage = null;
			this.acceptValueBToolStripMenuItem.DefaultItem = false;
			this.acceptValueBToolStripMenuItem.Name = "acceptValueBToolStripMenuItem";
			this.acceptValueBToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.acceptValueBToolStripMenuItem.StateType = KeyingToolUtilities.ItemStateType.Always;
			// 
			// rejectImageSetToolStripMenuItem
			// 
			this.rejectImageSetToolStripMenuItem.AccessibleDescription = null;
			this.rejectImageSetToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.rejectImageSetToolStripMenuItem, "rejectImageSetToolStripMenuItem");
			this.rejectImageSetToolStripMenuItem.BackgroundImage = null;
			this.rejectImageSetToolStripMenuItem.DefaultItem = false;
			this.rejectImageSetToolStripMenuItem.Name = "rejectImageSetToolStripMenuItem";
			this.rejectImageSetToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.rejectImageSetToolStripMenuItem.StateType = KeyingToolUtilities.ItemStateType.TimerRunning;
			// 
			// revertFieldToOriginalValueToolStripMenuItem
			// 
			this.revertFieldToOriginalValueToolStripMenuItem.AccessibleDescription = null;
			this.revertFieldToOriginalValueToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.revertFieldToOriginalValueToolStripMenuItem, "revertFieldToOriginalValueToolStripMenuItem");
			this.revertFieldToOriginalValueToolStripMenuItem.BackgroundImage = null;
			this.revertFieldToOriginalValueToolStripMenuItem.DefaultItem = false;
			this.revertFieldToOriginalValueToolStripMenuItem.Name = "revertFieldToOriginalValueToolStripMenuItem";
			this.revertFieldToOriginalValueToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.revertFieldToOriginalValueToolStripMenuItem.StateType = KeyingToolUtilities.ItemStateType.Always;
			// 
			// helpToolStripMenuItem
			// 
			this.helpToolStripMenuItem.AccessibleDescription = null;
			this.helpToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.helpToolStripMenuItem, "helpToolStripMenuItem");
			this.helpToolStripMenuItem.BackgroundImage = null;
			this.helpToolStripMenuItem.DefaultItem = false;
			this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewHelpToolStripMenuItem,
            this.viewSampleHandwritingToolStripMenuItem5,
            this.viewShortcutKeysToolStripMenuItem,
            this.viewOnlineHelpToolStripMenuItem,
            this.viewOnlineGuildelinesToolStripMenuItem,
            this.viewOnlineTutorialToolStripMenuItem,
            this.viewGettingStartedGuideToolStripMenuItem,
            this.toolStripMenuItem5,
            this.viewProjectInstructionsToolStripMenuItem,
            this.viewMoreAboutProjecttoolStripMenuItem,
            this.toolStripMenuItem9,
            this.clearUserSettingsToolStripMenuItem,
            this.viewGettingStartedHelps,
            this.toolStripMenuItem10,
            this.checkForUpdatesToolStripMenuItem,
            this.toolStripSeparator12,
            this.provideFeedbackToolStripMenuItem,
            this.toolStripMenuItem4,
            this.aboutToolStripMenuItem});
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.helpToolStripMenuItem.StateType = KeyingToolUtilities.ItemStateType.Always;
			this.helpToolStripMenuItem.DropDownOpening += new System.EventHandler(this.helpToolStripMenuItem_DropDownOpening);
			// 
			// viewHelpToolStripMenuItem
			// 
			this.viewHelpToolStripMenuItem.AccessibleDescription = null;
			this.viewHelpToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.viewHelpToolStripMenuItem, "viewHelpToolStripMenuItem");
			this.viewHelpToolStripMenuItem.BackgroundImage = null;
			this.viewHelpToolStripMenuItem.DefaultItem = true;
			this.viewHelpToolStripMenuItem.Name = "viewHelpToolStripMenuItem";
			this.viewHelpToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.viewHelpToolStripMenuItem.StateType = KeyingToolUtilities.ItemStateType.TimerRunning;
			this.viewHelpToolStripMenuItem.Click += new System.EventHandler(this.viewHelpToolStripMenuItem_Click);
			// 
			// viewSampleHandwritingToolStripMenuItem5
			// 
			this.viewSampleHandwritingToolStripMenuItem5.AccessibleDescription = null;
			this.viewSampleHandwritingToolStripMenuItem5.AccessibleName = null;
			resources.ApplyResources(this.viewSampleHandwritingToolStripMenuItem5, "viewSampleHandwritingToolStripMenuItem5");
			this.viewSampleHandwritingToolStripMenuItem5.BackgroundImage = null;
			this.viewSampleHandwritingToolStripMenuItem5.Name = "viewSampleHandwritingToolStripMenuItem5";
			this.viewSampleHandwritingToolStripMenuItem5.ShortcutKeyDisplayString = null;
			this.viewSampleHandwritingToolStripMenuItem5.Click += new System.EventHandler(this.viewSampleHandwritingToolStripMenuItem5_Click);
			// 
			// viewShortcutKeysToolStripMenuItem
			// 
			this.viewShortcutKeysToolStripMenuItem.AccessibleDescription = null;
			this.viewShortcutKeysToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.viewShortcutKeysToolStripMenuItem, "viewShortcutKeysToolStripMenuItem");
			this.viewShortcutKeysToolStripMenuItem.BackgroundImage = null;
			this.viewShortcutKeysToolStripMenuItem.Name = "viewShortcutKeysToolStripMenuItem";
			this.viewShortcutKeysToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.viewShortcutKeysToolStripMenuItem.Click += new System.EventHandler(this.viewShortcutKeysToolStripMenuItem_Click);
			// 
			// viewOnlineHelpToolStripMenuItem
			// 
			this.viewOnlineHelpToolStripMenuItem.AccessibleDescription = null;
			this.viewOnlineHelpToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.viewOnlineHelpToolStripMenuItem, "viewOnlineHelpToolStripMenuItem");
			this.viewOnlineHelpToolStripMenuItem.BackgroundImage = null;
			this.viewOnlineHelpToolStripMenuItem.Name = "viewOnlineHelpToolStripMenuItem";
			this.viewOnlineHelpToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.viewOnlineHelpToolStripMenuItem.Tag = "LinkOnlineHelp";
			this.viewOnlineHelpToolStripMenuItem.Click += new System.EventHandler(this.viewOnlineHelpMenuItem_Click);
			// 
			// viewOnlineGuildelinesToolStripMenuItem
			// 
			this.viewOnlineGuildelinesToolStripMenuItem.AccessibleDescription = null;
			this.viewOnlineGuildelinesToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.viewOnlineGuildelinesToolStripMenuItem, "viewOnlineGuildelinesToolStripMenuItem");
			this.viewOnlineGuildelinesToolStripMenuItem.BackgroundImage = null;
			this.viewOnlineGuildelinesToolStripMenuItem.Name = "viewOnlineGuildelinesToolStripMenuItem";
			this.viewOnlineGuildelinesToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.viewOnlineGuildelinesToolStripMenuItem.Tag = "LinkOnlineGuidelines";
			this.viewOnlineGuildelinesToolStripMenuItem.Click += new System.EventHandler(this.viewOnlineHelpMenuItem_Click);
			// 
			// viewOnlineTutorialToolStripMenuItem
			// 
			this.viewOnlineTutorialToolStripMenuItem.AccessibleDescription = null;
			this.viewOnlineTutorialToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.viewOnlineTutorialToolStripMenuItem, "viewOnlineTutorialToolStripMenuItem");
			this.viewOnlineTutorialToolStripMenuItem.BackgroundImage = null;
			this.viewOnlineTutorialToolStripMenuItem.Name = "viewOnlineTutorialToolStripMenuItem";
			this.viewOnlineTutorialToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.viewOnlineTutorialToolStripMenuItem.Tag = "LinkOnlineTutorial";
			this.viewOnlineTutorialToolStripMenuItem.Click += new System.EventHandler(this.viewOnlineHelpMenuItem_Click);
			// 
			// viewGettingStartedGuideToolStripMenuItem
			// 
			this.viewGettingStartedGuideToolStripMenuItem.AccessibleDescription = null;
			this.viewGettingStartedGuideToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.viewGettingStartedGuideToolStripMenuItem, "viewGettingStartedGuideToolStripMenuItem");
			this.viewGettingStartedGuideToolStripMenuItem.BackgroundImage = null;
			this.viewGettingStartedGuideToolStripMenuItem.Name = "viewGettingStartedGuideToolStripMenuItem";
			this.viewGettingStartedGuideToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.viewGettingStartedGuideToolStripMenuItem.Tag = "LinkGettingStartedGuide";
			this.viewGettingStartedGuideToolStripMenuItem.Click += new System.EventHandler(this.viewOnlineHelpMenuItem_Click);
			// 
			// toolStripMenuItem5
			// 
			this.toolStripMenuItem5.AccessibleDescription = null;
			this.toolStripMenuItem5.AccessibleName = null;
			resources.ApplyResources(this.toolStripMenuItem5, "toolStripMenuItem5");
			this.toolStripMenuItem5.Name = "toolStripMenuItem5";
			// 
			// viewProjectInstructionsToolStripMenuItem
			// 
			this.viewProjectInstructionsToolStripMenuItem.AccessibleDescription = null;
			this.viewProjectInstructionsToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.viewProjectInstructionsToolStripMenuItem, "viewProjectInstructionsToolStripMenuItem");
			this.viewProjectInstructionsToolStripMenuItem.BackgroundImage = null;
			this.viewProjectInstructionsToolStripMenuItem.Name = "viewProjectInstructionsToolStripMenuItem";
			this.viewProjectInstructionsToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.viewProjectInstructionsToolStripMenuItem.Click += new System.EventHandler(this.viewProjectInstructionsToolStripMenuItem_Click);
			// 
			// viewMoreAboutProjecttoolStripMenuItem
			// 
			this.viewMoreAboutProjecttoolStripMenuItem.AccessibleDescription = null;
			this.viewMoreAboutProjecttoolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.viewMoreAboutProjecttoolStripMenuItem, "viewMoreAboutProjecttoolStripMenuItem");
			this.viewMoreAboutProjecttoolStripMenuItem.BackgroundImage = null;
			this.viewMoreAboutProjecttoolStripMenuItem.DefaultItem = false;
			this.viewMoreAboutProjecttoolStripMenuItem.Name = "viewMoreAboutProjecttoolStripMenuItem";
			this.viewMoreAboutProjecttoolStripMenuItem.ShortcutKeyDisplayString = null;
			this.viewMoreAboutProjecttoolStripMenuItem.StateType = KeyingToolUtilities.ItemStateType.TimerRunning;
			// 
			// toolStripMenuItem9
			// 
			this.toolStripMenuItem9.AccessibleDescription = null;
			this.toolStripMenuItem9.AccessibleName = null;
			resources.ApplyResources(this.toolStripMenuItem9, "toolStripMenuItem9");
			this.toolStripMenuItem9.Name = "toolStripMenuItem9";
			// 
			// clearUserSettingsToolStripMenuItem
			// 
			this.clearUserSettingsToolStripMenuItem.AccessibleDescription = null;
			this.clearUserSettingsToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.clearUserSettingsToolStripMenuItem, "clearUserSettingsToolStripMenuItem");
			this.clearUserSettingsToolStripMenuItem.BackgroundImage = null;
			this.clearUserSettingsToolStripMenuItem.Name = "clearUserSettingsToolStripMenuItem";
			this.clearUserSettingsToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.clearUserSettingsToolStripMenuItem.Click += new System.EventHandler(this.clearUserSettingsToolStripMenuItem_Click);
			// 
			// viewGettingStartedHelps
			// 
			this.viewGettingStartedHelps.AccessibleDescription = null;
			this.viewGettingStartedHelps.AccessibleName = null;
			resources.ApplyResources(this.viewGettingStartedHelps, "viewGettingStartedHelps");
			this.viewGettingStartedHelps.BackgroundImage = null;
			this.viewGettingStartedHelps.Name = "viewGettingStartedHelps";
			this.viewGettingStartedHelps.ShortcutKeyDisplayString = null;
			this.viewGettingStartedHelps.Click += new System.EventHandler(this.viewGettingStartedHelps_Click);
			// 
			// toolStripMenuItem10
			// 
			this.toolStripMenuItem10.AccessibleDescription = null;
			this.toolStripMenuItem10.AccessibleName = null;
			resources.ApplyResources(this.toolStripMenuItem10, "toolStripMenuItem10");
			this.toolStripMenuItem10.Name = "toolStripMenuItem10";
			// 
			// checkForUpdatesToolStripMenuItem
			// 
			this.checkForUpdatesToolStripMenuItem.AccessibleDescription = null;
			this.checkForUpdatesToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.checkForUpdatesToolStripMenuItem, "checkForUpdatesToolStripMenuItem");
			this.checkForUpdatesToolStripMenuItem.BackgroundImage = null;
			this.checkForUpdatesToolStripMenuItem.DefaultItem = true;
			this.checkForUpdatesToolStripMenuItem.Name = "checkForUpdatesToolStripMenuItem";
			this.checkForUpdatesToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.checkForUpdatesToolStripMenuItem.StateType = KeyingToolUtilities.ItemStateType.TimerRunning;
			this.checkForUpdatesToolStripMenuItem.Click += new System.EventHandler(this.checkForUpdatesToolStripMenuItem_Click);
			// 
			// toolStripSeparator12
			// 
			this.toolStripSeparator12.AccessibleDescription = null;
			this.toolStripSeparator12.AccessibleName = null;
			resources.ApplyResources(this.toolStripSeparator12, "toolStripSeparator12");
			this.toolStripSeparator12.Name = "toolStripSeparator12";
			// 
			// provideFeedbackToolStripMenuItem
			// 
			this.provideFeedbackToolStripMenuItem.AccessibleDescription = null;
			this.provideFeedbackToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.provideFeedbackToolStripMenuItem, "provideFeedbackToolStripMenuItem");
			this.provideFeedbackToolStripMenuItem.BackgroundImage = null;
			this.provideFeedbackToolStripMenuItem.Name = "provideFeedbackToolStripMenuItem";
			this.provideFeedbackToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.provideFeedbackToolStripMenuItem.Tag = "LinkProvideFeedback";
			this.provideFeedbackToolStripMenuItem.Click += new System.EventHandler(this.viewOnlineHelpMenuItem_Click);
			// 
			// toolStripMenuItem4
			// 
			this.toolStripMenuItem4.AccessibleDescription = null;
			this.toolStripMenuItem4.AccessibleName = null;
			resources.ApplyResources(this.toolStripMenuItem4, "toolStripMenuItem4");
			this.toolStripMenuItem4.Name = "toolStripMenuItem4";
			// 
			// aboutToolStripMenuItem
			// 
			this.aboutToolStripMenuItem.AccessibleDescription = null;
			this.aboutToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.aboutToolStripMenuItem, "aboutToolStripMenuItem");
			this.aboutToolStripMenuItem.BackgroundImage = null;
			this.aboutToolStripMenuItem.DefaultItem = true;
			this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			this.aboutToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.aboutToolStripMenuItem.StateType = KeyingToolUtilities.ItemStateType.TimerRunning;
			this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
			// 
			// provideFeedbackToolStripMenuItem2
			// 
			this.provideFeedbackToolStripMenuItem2.AccessibleDescription = null;
			this.provideFeedbackToolStripMenuItem2.AccessibleName = null;
			this.provideFeedbackToolStripMenuItem2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			resources.ApplyResources(this.provideFeedbackToolStripMenuItem2, "provideFeedbackToolStripMenuItem2");
			this.provideFeedbackToolStripMenuItem2.BackgroundImage = null;
			this.provideFeedbackToolStripMenuItem2.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.provideFeedbackToolStripMenuItem2.Name = "provideFeedbackToolStripMenuItem2";
			this.provideFeedbackToolStripMenuItem2.ShortcutKeyDisplayString = null;
			this.provideFeedbackToolStripMenuItem2.Tag = "LinkProvideFeedback";
			this.provideFeedbackToolStripMenuItem2.Click += new System.EventHandler(this.viewOnlineHelpMenuItem_Click);
			// 
			// logoutMenuItem2
			// 
			this.logoutMenuItem2.AccessibleDescription = null;
			this.logoutMenuItem2.AccessibleName = null;
			this.logoutMenuItem2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			resources.ApplyResources(this.logoutMenuItem2, "logoutMenuItem2");
			this.logoutMenuItem2.BackgroundImage = null;
			this.logoutMenuItem2.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.logoutMenuItem2.Name = "logoutMenuItem2";
			this.logoutMenuItem2.ShortcutKeyDisplayString = null;
			this.logoutMenuItem2.Click += new System.EventHandler(this.logoutMenuItem);
			// 
			// logoutWelcome
			// 
			this.logoutWelcome.AccessibleDescription = null;
			this.logoutWelcome.AccessibleName = null;
			this.logoutWelcome.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			resources.ApplyResources(this.logoutWelcome, "logoutWelcome");
			this.logoutWelcome.BackgroundImage = null;
			this.logoutWelcome.Name = "logoutWelcome";
			// 
			// debugToolStripMenuItem
			// 
			this.debugToolStripMenuItem.AccessibleDescription = null;
			this.debugToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.debugToolStripMenuItem, "debugToolStripMenuItem");
			this.debugToolStripMenuItem.BackgroundImage = null;
			this.debugToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.windowSizeToolStripMenuItem});
			this.debugToolStripMenuItem.Name = "debugToolStripMenuItem";
			this.debugToolStripMenuItem.ShortcutKeyDisplayString = null;
			// 
			// windowSizeToolStripMenuItem
			// 
			this.windowSizeToolStripMenuItem.AccessibleDescription = null;
			this.windowSizeToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.windowSizeToolStripMenuItem, "windowSizeToolStripMenuItem");
			this.windowSizeToolStripMenuItem.BackgroundImage = null;
			this.windowSizeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.x600ToolStripMenuItem,
            this.x768ToolStripMenuItem,
            this.x1024ToolStripMenuItem,
            this.x768ToolStripMenuItem1,
            this.x960ToolStripMenuItem,
            this.x1024ToolStripMenuItem1});
			this.windowSizeToolStripMenuItem.Name = "windowSizeToolStripMenuItem";
			this.windowSizeToolStripMenuItem.ShortcutKeyDisplayString = null;
			// 
			// x600ToolStripMenuItem
			// 
			this.x600ToolStripMenuItem.AccessibleDescription = null;
			this.x600ToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.x600ToolStripMenuItem, "x600ToolStripMenuItem");
			this.x600ToolStripMenuItem.BackgroundImage = null;
			this.x600ToolStripMenuItem.Name = "x600ToolStripMenuItem";
			this.x600ToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.x600ToolStripMenuItem.Click += new System.EventHandler(this.windowSizeChangeToolStripMenuItem_Click);
			// 
			// x768ToolStripMenuItem
			// 
			this.x768ToolStripMenuItem.AccessibleDescription = null;
			this.x768ToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.x768ToolStripMenuItem, "x768ToolStripMenuItem");
			this.x768ToolStripMenuItem.BackgroundImage = null;
			this.x768ToolStripMenuItem.Name = "x768ToolStripMenuItem";
			this.x768ToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.x768ToolStripMenuItem.Click += new System.EventHandler(this.windowSizeChangeToolStripMenuItem_Click);
			// 
			// x1024ToolStripMenuItem
			// 
			this.x1024ToolStripMenuItem.AccessibleDescription = null;
			this.x1024ToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.x1024ToolStripMenuItem, "x1024ToolStripMenuItem");
			this.x1024ToolStripMenuItem.BackgroundImage = null;
			this.x1024ToolStripMenuItem.Name = "x1024ToolStripMenuItem";
			this.x1024ToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.x1024ToolStripMenuItem.Click += new System.EventHandler(this.windowSizeChangeToolStripMenuItem_Click);
			// 
			// x768ToolStripMenuItem1
			// 
			this.x768ToolStripMenuItem1.AccessibleDescription = null;
			this.x768ToolStripMenuItem1.AccessibleName = null;
			resources.ApplyResources(this.x768ToolStripMenuItem1, "x768ToolStripMenuItem1");
			this.x768ToolStripMenuItem1.BackgroundImage = null;
			this.x768ToolStripMenuItem1.Name = "x768ToolStripMenuItem1";
			this.x768ToolStripMenuItem1.ShortcutKeyDisplayString = null;
			this.x768ToolStripMenuItem1.Click += new System.EventHandler(this.windowSizeChangeToolStripMenuItem_Click);
			// 
			// x960ToolStripMenuItem
			// 
			this.x960ToolStripMenuItem.AccessibleDescription = null;
			this.x960ToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.x960ToolStripMenuItem, "x960ToolStripMenuItem");
			this.x960ToolStripMenuItem.BackgroundImage = null;
			this.x960ToolStripMenuItem.Name = "x960ToolStripMenuItem";
			this.x960ToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.x960ToolStripMenuItem.Click += new System.EventHandler(this.windowSizeChangeToolStripMenuItem_Click);
			// 
			// x1024ToolStripMenuItem1
			// 
			this.x1024ToolStripMenuItem1.AccessibleDescription = null;
			this.x1024ToolStripMenuItem1.AccessibleName = null;
			resources.ApplyResources(this.x1024ToolStripMenuItem1, "x1024ToolStripMenuItem1");
			this.x1024ToolStripMenuItem1.BackgroundImage = null;
			this.x1024ToolStripMenuItem1.Name = "x1024ToolStripMenuItem1";
			this.x1024ToolStripMenuItem1.ShortcutKeyDisplayString = null;
			this.x1024ToolStripMenuItem1.Click += new System.EventHandler(this.windowSizeChangeToolStripMenuItem_Click);
			// 
			// statusStrip
			// 
			this.statusStrip.AccessibleDescription = null;
			this.statusStrip.AccessibleName = null;
			resources.ApplyResources(this.statusStrip, "statusStrip");
			this.statusStrip.BackgroundImage = null;
			this.statusStrip.Font = null;
			this.helpProvider.SetHelpKeyword(this.statusStrip, null);
			this.helpProvider.SetHelpNavigator(this.statusStrip, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("statusStrip.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.statusStrip, null);
			this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.timerLabel,
            this.lblMessages});
			this.statusStrip.Name = "statusStrip";
			this.helpProvider.SetShowHelp(this.statusStrip, ((bool)(resources.GetObject("statusStrip.ShowHelp"))));
			// 
			// timerLabel
			// 
			this.timerLabel.AccessibleDescription = null;
			this.timerLabel.AccessibleName = null;
			resources.ApplyResources(this.timerLabel, "timerLabel");
			this.timerLabel.BackgroundImage = null;
			this.timerLabel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
			this.timerLabel.Name = "timerLabel";
			// 
			// lblMessages
			// 
			this.lblMessages.AccessibleDescription = null;
			this.lblMessages.AccessibleName = null;
			resources.ApplyResources(this.lblMessages, "lblMessages");
			this.lblMessages.BackColor = System.Drawing.SystemColors.Control;
			this.lblMessages.BackgroundImage = null;
			this.lblMessages.ForeColor = System.Drawing.Color.Red;
			this.lblMessages.Name = "lblMessages";
			// 
			// panel1
			// 
			this.panel1.AccessibleDescription = null;
			this.panel1.AccessibleName = null;
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.BackgroundImage = null;
			this.panel1.Controls.Add(this.lblCurrentProject);
			this.panel1.Controls.Add(this.panel2);
			this.panel1.Controls.Add(this.btnSelectBatch);
			this.panel1.Controls.Add(this.btnWorkForm);
			this.panel1.Controls.Add(this.btnArbitrateFormType);
			this.panel1.Controls.Add(this.btnArbitrate);
			this.panel1.Font = null;
			this.helpProvider.SetHelpKeyword(this.panel1, null);
			this.helpProvider.SetHelpNavigator(this.panel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panel1.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.panel1, null);
			this.panel1.Name = "panel1";
			this.helpProvider.SetShowHelp(this.panel1, ((bool)(resources.GetObject("panel1.ShowHelp"))));
			// 
			// lblCurrentProject
			// 
			this.lblCurrentProject.AccessibleDescription = null;
			this.lblCurrentProject.AccessibleName = null;
			resources.ApplyResources(this.lblCurrentProject, "lblCurrentProject");
			this.lblCurrentProject.AutoEllipsis = true;
			this.lblCurrentProject.Font = null;
			this.helpProvider.SetHelpKeyword(this.lblCurrentProject, null);
			this.helpProvider.SetHelpNavigator(this.lblCurrentProject, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblCurrentProject.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.lblCurrentProject, null);
			this.lblCurrentProject.Name = "lblCurrentProject";
			this.helpProvider.SetShowHelp(this.lblCurrentProject, ((bool)(resources.GetObject("lblCurrentProject.ShowHelp"))));
			// 
			// panel2
			// 
			this.panel2.AccessibleDescription = null;
			this.panel2.AccessibleName = null;
			resources.ApplyResources(this.panel2, "panel2");
			this.panel2.BackgroundImage = null;
			this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel2.Font = null;
			this.helpProvider.SetHelpKeyword(this.panel2, null);
			this.helpProvider.SetHelpNavigator(this.panel2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panel2.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.panel2, null);
			this.panel2.Name = "panel2";
			this.helpProvider.SetShowHelp(this.panel2, ((bool)(resources.GetObject("panel2.ShowHelp"))));
			// 
			// btnSelectBatch
			// 
			this.btnSelectBatch.AccessibleDescription = null;
			this.btnSelectBatch.AccessibleName = null;
			resources.ApplyResources(this.btnSelectBatch, "btnSelectBatch");
			this.btnSelectBatch.BackgroundImage = null;
			this.helpProvider.SetHelpKeyword(this.btnSelectBatch, null);
			this.helpProvider.SetHelpNavigator(this.btnSelectBatch, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnSelectBatch.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.btnSelectBatch, null);
			this.btnSelectBatch.ImageList = this.imageList;
			this.btnSelectBatch.Name = "btnSelectBatch";
			this.helpProvider.SetShowHelp(this.btnSelectBatch, ((bool)(resources.GetObject("btnSelectBatch.ShowHelp"))));
			this.btnSelectBatch.State = System.Windows.Forms.VisualStyles.PushButtonState.Pressed;
			this.btnSelectBatch.UseVisualStyleBackColor = true;
			this.btnSelectBatch.Click += new System.EventHandler(this.btnSelectBatch_Click);
			// 
			// imageList
			// 
			this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
			resources.ApplyResources(this.imageList, "imageList");
			this.imageList.TransparentColor = System.Drawing.Color.Fuchsia;
			// 
			// btnWorkForm
			// 
			this.btnWorkForm.AccessibleDescription = null;
			this.btnWorkForm.AccessibleName = null;
			resources.ApplyResources(this.btnWorkForm, "btnWorkForm");
			this.btnWorkForm.BackgroundImage = null;
			this.helpProvider.SetHelpKeyword(this.btnWorkForm, null);
			this.helpProvider.SetHelpNavigator(this.btnWorkForm, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnWorkForm.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.btnWorkForm, null);
			this.btnWorkForm.ImageList = this.imageList;
			this.btnWorkForm.Name = "btnWorkForm";
			this.helpProvider.SetShowHelp(this.btnWorkForm, ((bool)(resources.GetObject("btnWorkForm.ShowHelp"))));
			this.btnWorkForm.UseVisualStyleBackColor = true;
			this.btnWorkForm.Click += new System.EventHandler(this.btnWorkForm_Click);
			// 
			// btnArbitrateFormType
			// 
			this.btnArbitrateFormType.AccessibleDescription = null;
			this.btnArbitrateFormType.AccessibleName = null;
			resources.ApplyResources(this.btnArbitrateFormType, "btnArbitrateFormType");
			this.btnArbitrateFormType.BackgroundImage = null;
			this.helpProvider.SetHelpKeyword(this.btnArbitrateFormType, null);
			this.helpProvider.SetHelpNavigator(this.btnArbitrateFormType, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnArbitrateFormType.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.btnArbitrateFormType, null);
			this.btnArbitrateFormType.ImageList = this.imageList;
			this.btnArbitrateFormType.Name = "btnArbitrateFormType";
			this.helpProvider.SetShowHelp(this.btnArbitrateFormType, ((bool)(resources.GetObject("btnArbitrateFormType.ShowHelp"))));
			this.btnArbitrateFormType.UseVisualStyleBackColor = true;
			this.btnArbitrateFormType.Click += new System.EventHandler(this.btnArbitrateFormType_Click);
			// 
			// btnArbitrate
			// 
			this.btnArbitrate.AccessibleDescription = null;
			this.btnArbitrate.AccessibleName = null;
			resources.ApplyResources(this.btnArbitrate, "btnArbitrate");
			this.btnArbitrate.BackgroundImage = null;
			this.helpProvider.SetHelpKeyword(this.btnArbitrate, null);
			this.helpProvider.SetHelpNavigator(this.btnArbitrate, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnArbitrate.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.btnArbitrate, null);
			this.btnArbitrate.ImageList = this.imageList;
			this.btnArbitrate.Name = "btnArbitrate";
			this.helpProvider.SetShowHelp(this.btnArbitrate, ((bool)(resources.GetObject("btnArbitrate.ShowHelp"))));
			this.btnArbitrate.UseVisualStyleBackColor = true;
			this.btnArbitrate.Click += new System.EventHandler(this.btnArbitrate_Click);
			// 
			// timer1
			// 
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// helpProvider
			// 
			resources.ApplyResources(this.helpProvider, "helpProvider");
			// 
			// gstImageTools
			// 
			this.gstImageTools.AccessibleDescription = null;
			this.gstImageTools.AccessibleName = null;
			resources.ApplyResources(this.gstImageTools, "gstImageTools");
			this.gstImageTools.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
			this.gstImageTools.BackgroundImage = null;
			this.gstImageTools.BorderArrowType = KeyingToolUtilities.GettingStartedTooltip.ArrowType.Bottom_Middle;
			this.gstImageTools.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(94)))), ((int)(((byte)(73)))));
			this.gstImageTools.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
			this.gstImageTools.Font = null;
			this.helpProvider.SetHelpKeyword(this.gstImageTools, null);
			this.helpProvider.SetHelpNavigator(this.gstImageTools, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("gstImageTools.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.gstImageTools, null);
			this.gstImageTools.ID = "IMG1";
			this.gstImageTools.MinimumSize = new System.Drawing.Size(250, 125);
			this.gstImageTools.Name = "gstImageTools";
			this.gstImageTools.OnlineHelpLink = null;
			this.gstImageTools.RtfText = resources.GetString("gstImageTools.RtfText");
			this.helpProvider.SetShowHelp(this.gstImageTools, ((bool)(resources.GetObject("gstImageTools.ShowHelp"))));
			// 
			// gstHighlights
			// 
			this.gstHighlights.AccessibleDescription = null;
			this.gstHighlights.AccessibleName = null;
			resources.ApplyResources(this.gstHighlights, "gstHighlights");
			this.gstHighlights.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
			this.gstHighlights.BackgroundImage = null;
			this.gstHighlights.BorderArrowType = KeyingToolUtilities.GettingStartedTooltip.ArrowType.Bottom_Middle;
			this.gstHighlights.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(94)))), ((int)(((byte)(73)))));
			this.gstHighlights.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
			this.gstHighlights.Font = null;
			this.helpProvider.SetHelpKeyword(this.gstHighlights, null);
			this.helpProvider.SetHelpNavigator(this.gstHighlights, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("gstHighlights.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.gstHighlights, null);
			this.gstHighlights.ID = "IMG2";
			this.gstHighlights.MinimumSize = new System.Drawing.Size(250, 125);
			this.gstHighlights.Name = "gstHighlights";
			this.gstHighlights.OnlineHelpLink = null;
			this.gstHighlights.RtfText = resources.GetString("gstHighlights.RtfText");
			this.helpProvider.SetShowHelp(this.gstHighlights, ((bool)(resources.GetObject("gstHighlights.ShowHelp"))));
			// 
			// bgWorkerUpdateLinkURLs
			// 
			this.bgWorkerUpdateLinkURLs.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorkerUpdateLinkURLs_DoWork);
			this.bgWorkerUpdateLinkURLs.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorkerUpdateLinkURLs_RunWorkerCompleted);
			// 
			// MainForm
			// 
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = null;
			this.Controls.Add(this.gstHighlights);
			this.Controls.Add(this.gstImageTools);
			this.Controls.Add(this.splitContainer);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.statusStrip);
			this.Controls.Add(this.mainMenu);
			this.Font = null;
			this.helpProvider.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
			this.helpProvider.SetHelpString(this, null);
			this.Icon = null;
			this.MainMenuStrip = this.mainMenu;
			this.Name = "MainForm";
			this.helpProvider.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			this.Tag = "welcome.html";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.SizeChanged += new System.EventHandler(this.MainForm_SizeChanged);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
			this.splitContainer.ResumeLayout(false);
			this.mainMenu.ResumeLayout(false);
			this.mainMenu.PerformLayout();
			this.statusStrip.ResumeLayout(false);
			this.statusStrip.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
