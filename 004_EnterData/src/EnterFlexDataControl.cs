/*
 * Hosts the keying view for one batch document: a tabbed set of DataEntryPane sections beside an
 * image viewer, a form-type chooser and a field help box. LoadForm rebuilds the panes for the
 * current document and wires each one to the shared validator, point list and sticky values. Only
 * the pane of the current section has its events bound to this control. Navigation flows from the
 * Next button, menu items and pane requests through section changes, validation and the MainForm
 * next and previous document requests, with SaveDocument and RaiseWantsSave storing each step.
 * Mouse events from the viewer pan the image, drag the focus rectangle or draw zoom and cell
 * rectangles. Two 300 ms timers refresh field help and the focus rectangle once the user stops
 * moving between cells.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Text;
using System.Timers;
using System.Web;
using System.Windows.Forms;

using KeyingToolUtilities;
using Interfaces;
using JalraBex;
using KTDataManager;
using AdvancedControls;
using AdornedViewerContainer;
using ObvaLio;

using FieldRow = KTDataManager.DataSets.BatchDataSet.FieldRow;
using LineRow = KTDataManager.DataSets.BatchDataSet.LineRow;

namespace EnterData
{
    /// <summary>
    /// A PreviousNextControl that is also an IViewControl, so its caller drives it through LoadForm
    /// and the Notify methods. It owns the viewer container it creates and exposes that container
    /// as TopPanelControl.
    /// </summary>
    public class EnterFlexDataControl : PreviousNextControl, IViewControl
    {
        #region Vars

        /// <summary>
        /// Created in the constructor and handed to every pane; Dispose releases it.
        /// </summary>
        private ViewerContainerControl m_ViewerContainer;
        private BatchInfo m_Batch;
        private DataManager m_BatchData;
        private DataManager m_BatchDataA;
        private DataManager m_BatchDataB;
        private ConfigManager m_ConfigData;
        /// <summary>
        /// Source of the highlight color, font size and autocomplete settings, which are applied to
        /// panes on load and when a section is added.
        /// </summary>
        private frmOptions m_optionsForm;
        private string m_cancelMessage = string.Empty;
        private AutoStateMenuStrip m_mainMenu;
        private ToolStripStatusLabel m_statusMessage;
        private Validator m_validator;
        /// <summary>
        /// Index into m_sections of the section whose events are bound. It is -1 before any section
        /// is chosen, which makes CurrentSection return null.
        /// </summary>
        private int m_currentSection = -1;
        /// <summary>
        /// Highest CurrentDocIndex reached, updated by SetDocProgress; it caps the choices in the
        /// jump-to-document dialog.
        /// </summary>
        private int m_MaxDocIndexVisited;
        /// <summary>
        /// Set by NotifyNeedsReload and cleared inside LoadForm.
        /// </summary>
        private bool m_bNeedsToLoad;
        /// <summary>
        /// Set to true whenever the view leaves a document (submit, next or previous page) and
        /// cleared near the end of LoadForm.
        /// </summary>
        private bool m_bFirstLoad = true;
        /// <summary>
        /// Tells tabControl_SelectedIndexChanged to skip its ChangeSection call for a tab change
        /// this code makes itself; the handler resets it on every call.
        /// </summary>
        private bool m_bIgnoreTabChanged = false;
        /// <summary>
        /// Backing value of ShowHighlightRects.
        /// </summary>
        private bool m_bShowHighlightRects = true;
        /// <summary>
        /// True while the pointer is over a highlight rectangle, so that a left drag moves the
        /// rectangle instead of panning the image.
        /// </summary>
        private bool m_bClickMovesRect = false;
        /// <summary>
        /// True from the first drag move over a highlight rectangle until mouse up, when the
        /// distance moved is applied to the cell's focus rectangle.
        /// </summary>
        private bool m_bRectIsDragging = false;
        /// <summary>
        /// Client position of the last mouse down or move. Pans and rectangle drags use the
        /// difference from this point and then move it to the current point.
        /// </summary>
        private Size m_imageOffset = new Size(0, 0);
        /// <summary>
        /// A single jump dialog reused for every jump and disposed in Dispose.
        /// </summary>
        private frmJumpToDocument m_JumpToDlg = new frmJumpToDocument();
        private List<DataEntryPane> m_sections = new List<DataEntryPane>();
        /// <summary>
        /// Reference points for the current image. The same list object is handed to every pane, so
        /// clearing it here clears it for them too, until LoadForm assigns a new list.
        /// </summary>
        private List<Point> m_actualPoints = new List<Point>();
        /// <summary>
        /// Shared with every pane as StickyValues. It lives as long as this control, so the values
        /// carry over from one document to the next.
        /// </summary>
        private List<Dictionary<string, string>> m_StickyValues = new List<Dictionary<string, string>>();
        /// <summary>
        /// Zoom and center saved when the form-type panel expands, so they can be restored when it
        /// collapses.
        /// </summary>
        private float _zoomPercent;
        private PointF _centerPosition;
        private Rectangle _displayRectangle;
        /// <summary>
        /// Location of the first highlight rectangle at mouse down; mouse up measures the
        /// rectangle's move from this point.
        /// </summary>
        private Point m_startHilightDragPoint = Point.Empty;
        /// <summary>
        /// Instructions text as first painted, kept so that non-review mode can put it back after
        /// review text has been shown.
        /// </summary>
        private string m_oldLabelInstructions = string.Empty;

        /// <summary>
        /// Width of the help tab when collapsed; _fieldHelpMaxSize is the splitter distance set on
        /// each load.
        /// </summary>
        private int _fieldHelpMinSize = 38;
        private int _fieldHelpMaxSize = 250;

        /// <summary>
        /// Static, so help loading is serialized across all instances of this control; s_imageLock
        /// does the same for focus-rectangle drawing.
        /// </summary>
        private static object s_helpLock = new object();
        private static object s_imageLock = new object();

        #endregion // Vars

        #region Designer Vars

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.ContextMenuStrip cmnuMarkCellStates;
        private System.Windows.Forms.ToolStripMenuItem cmnuMarkCellBlank;
        private System.Windows.Forms.ToolStripMenuItem cmnuMarkCellUnreadable;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripMenuItem cmnuMarkRowBlank;
        private System.Windows.Forms.ToolStripMenuItem cmnuMarkRowUnreadable;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label labelFieldHelp;
        private System.Windows.Forms.Panel pnlHelpText;
        private System.Windows.Forms.TableLayoutPanel tableLayoutBottomPanel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem acceptFieldValueToolStripMenuItem;
        private System.Windows.Forms.WebBrowser wbHelpBox;
        private System.Windows.Forms.Button btnNavNext;
        /// <summary>
        /// Both timers have a 300 ms interval and raise Elapsed on this control's thread through
        /// SynchronizingObject; CurrentSection_CellEntered restarts them.
        /// </summary>
        private System.Timers.Timer timerFieldHelp;
        private System.Timers.Timer timerImageFocus;
        private GettingStartedTooltip gstShortcuts;
        private GettingStartedTooltip gstFormType;
        private System.Windows.Forms.TableLayoutPanel tableLayoutTopPanel;
        private System.Windows.Forms.Label lblFormType;
        private System.Windows.Forms.Label lblCurrentFormType;
        private System.Windows.Forms.Button btnFormType;
        private System.Windows.Forms.Label labelInstructions;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel;
        private System.Windows.Forms.PictureBox pictHelp;
        private System.Windows.Forms.Panel panelAnimatedHelp;
        private System.Windows.Forms.ToolTip toolTip;
        /// <summary>
        /// Slide-out chooser for the document's form type; its events move the view between data
        /// entry and form type selection.
        /// </summary>
        private SetFormTypePanel setFormTypePanel;
        private System.Windows.Forms.ImageList imageListTabs;
        private System.Windows.Forms.Label lblQuestions;
        private System.Windows.Forms.LinkLabel lnkOnlineHelp;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;

        #endregion // Designer Vars

        #region Constructors
        /// <summary>
        /// Constructor - init the stuff
        /// </summary>
        public EnterFlexDataControl()
        {
            // The designer code must run first, because the handlers below attach to
            // setFormTypePanel and the image is added to imageListTabs, both created there.
            InitializeComponent();
            // Keeps script errors in the help HTML from raising dialogs.
            wbHelpBox.ScriptErrorsSuppressed = true;

            // The viewer starts hidden; LoadForm makes it visible once a document is loaded.
            m_ViewerContainer = new ViewerContainerControl();
            m_ViewerContainer.Dock = DockStyle.Fill;
            m_ViewerContainer.Visible = false;
            m_ViewerContainer.ShowRotateButtons(true);
            // Viewer mouse events drive panning, rectangle dragging and rectangle drawing, handled
            // below.
            m_ViewerContainer.ImageViewerMouseDown += m_ViewerContainer_ImageViewerMouseDown;
            m_ViewerContainer.ImageViewerMouseMove += m_ViewerContainer_ImageViewerMouseMove;
            m_ViewerContainer.ImageViewerMouseEnteredHilightRect += m_ViewerContainer_ImageViewerMouseEnteredHilightRect;
            m_ViewerContainer.ImageViewerMouseLeftHilightRect += m_ViewerContainer_ImageViewerMouseLeftHilightRect;
            m_ViewerContainer.ImageViewerMouseUp += m_ViewerContainer_ImageViewerMouseUp;
            m_ViewerContainer.ImageViewerMouseWheel += m_ViewerContainer_ImageViewerMouseWheel;
            m_ViewerContainer.Zoomed += m_ViewerContainer_Zoomed;
            m_ViewerContainer.ImageQualityChanged += new EventHandler<EventArgs>(m_ViewerContainer_ImageQualityChanged);
            m_ViewerContainer.DuplicateImage += new EventHandler<EventArgs>(m_ViewerContainer_DuplicateImage);
            m_ViewerContainer.HighlightClicked += new EventHandler<EventArgs>(m_ViewerContainer_HighlightClicked);
            m_ViewerContainer.GuidesClicked += new EventHandler<EventArgs>(m_ViewerContainer_GuidesClicked);
            m_ViewerContainer.RotateLeft += new EventHandler<EventArgs>(m_ViewerContainer_RotateLeft);
            m_ViewerContainer.RotateRight += new EventHandler<EventArgs>(m_ViewerContainer_RotateRight);
            m_ViewerContainer.AutoGuideScrollAmountChanged += new EventHandler<EventArgs>(m_ViewerContainer_AutoGuideScrollAmountChanged);
            m_ViewerContainer.AutoGuidePositionChanged += new EventHandler<EventArgs>(m_ViewerContainer_AutoGuidePositionChanged);
            // Form type events move the view between data entry and form type selection.
            setFormTypePanel.FormTypeChanged += new EventHandler<SetFormTypePanel.FormTypeChangedEventArgs>(
                setFormTypePanel_FormTypeChanged);
            setFormTypePanel.FormTypeChanging += new EventHandler<SetFormTypePanel.FormTypeChangedEventArgs>(
                setFormTypePanel_FormTypeChanging);
            setFormTypePanel.FormTypeChangeCancelled += new EventHandler<EventArgs>(
                setFormTypePanel_FormTypeChangeCancelled);
            setFormTypePanel.FormTypeExpandedStateChanged += new EventHandler<EventArgs>(
                setFormTypePanel_FormTypeExpandedStateChanged);

            // Adds the marker image for the selected section tab; tabControl_SelectedIndexChanged
            // shows it through image index 0.
            imageListTabs.Images.Add(EnterData.Properties.Resources.SectionSelected);
        }

        /// <summary>
        /// Runs before the panel switches type. The pane's uncommitted new row is dropped only when
        /// the type really differs, so choosing the same type again keeps it.
        /// </summary>
        void setFormTypePanel_FormTypeChanging(object sender, SetFormTypePanel.FormTypeChangedEventArgs e)
        {
            if (!e.OldFormType.Equals(e.NewFormType))
            {
                // Delete the dirty row before switching to the new layout.
                CurrentSection.DeleteNewRow();
            }
        }

        /// <summary>
        /// Guides and highlight rectangles are kept exclusive. Turning guides on clears the
        /// highlight toggle, and m_ViewerContainer_HighlightClicked does the reverse.
        /// </summary>
        void m_ViewerContainer_GuidesClicked(object sender, EventArgs e)
        {
            if (m_ViewerContainer.GuidesChecked && m_ViewerContainer.HighlightChecked)
            {
                m_ViewerContainer.HighlightChecked = false;
            }
        }

        /// <summary>
        /// Both guide events store the guide position and height in the current pane as soon as
        /// either changes.
        /// </summary>
        void m_ViewerContainer_AutoGuidePositionChanged(object sender, EventArgs e)
        {
            CurrentSection.StoreCurrentAutoGuidePositionAndHeight();
        }

        void m_ViewerContainer_AutoGuideScrollAmountChanged(object sender, EventArgs e)
        {
            CurrentSection.StoreCurrentAutoGuidePositionAndHeight();
        }

        /// <summary>
        /// Refreshes the batch's arbitration counts from the batch data. It does nothing if no
        /// batch is loaded or the control is hidden, so calls made while another view is showing
        /// leave the stats unchanged.
        /// </summary>
        public void CountStats()
        {
            if (!m_Batch.IsBatchLoaded || !this.Visible)
                return;

            ArbitrationPageStats st = m_Batch.ArbitrationStats;
            int totalFields = m_BatchData.GetFieldCount(false);
            int countA = m_BatchData.GetACount();
            int countB = m_BatchData.GetBCount();
            int countC = m_BatchData.GetCCount();
            // Every field outside the A, B and C counts is counted as agreeing. For example, 50
            // fields with counts of 3, 2 and 1 give 6 disagreeing fields and 44 agreeing ones.
            int countDisagree = countA + countB + countC;
            int arbCount = m_BatchData.GetArbitratedRecordCount();

            st.CountA = countA;
            st.CountB = countB;
            st.CountC = countC;
            // Max keeps the agreement count at zero if the three counts ever exceed the field
            // total.
            st.CountAgreement = Math.Max(0, totalFields - countDisagree);
            st.ArbitratedRecords = arbCount;

            m_Batch.ArbitrationStats = st;
        }

        /// <summary>
        /// Handles a pane's request to go past its last invalid cell. It searches forward from the
        /// next section for one with errors. If none is found and no section has errors, it offers
        /// to submit (on the last document) or to move on (on other documents); otherwise it stays
        /// in the current section.
        /// </summary>
        private void HandleNextSectionRequest()
        {
            bool bHandledSection = false;
            // On the last section the forward search is skipped entirely.
            if (m_currentSection < m_sections.Count - 1)
            {
                // find the next section with invalid fields
                int section = m_currentSection + 1;
                // Stops at the first later section whose LastKnownErrorCount is positive. For
                // example, from section 0 with counts of 0, 0 and 2 it lands on section 2.
                do
                {
                    if (m_sections[section].LastKnownErrorCount > 0)
                    {
                        ChangeSection(section);
                        CurrentSection.NavigateToFirstInvalidCell();
                        bHandledSection = true;
                        break;
                    }
                    section++;
                }
                while (section <= m_sections.Count - 1);
            }

            if (!bHandledSection)
            {
                // This total also covers earlier sections and the current one, which the forward
                // search did not look at.
                int totalErrors = 0;
                foreach (DataEntryPane section in m_sections)
                    totalErrors += section.LastKnownErrorCount;

                if (totalErrors == 0)
                {
                    // CurrentDocIndex equal to DocCount marks the last document; indexes start at
                    // 1, as DocMove and SetDocProgress show.
                    if (m_Batch.CurrentDocIndex == m_Batch.DocCount)
                    {
                        // last document, no more invalid cells, go ahead and submit
                        DialogResult msgRes = DialogResult.Yes;
                        string msg = EnterData.Properties.Resources.NoMoreInvalidCellsSubmit;
                        string title = EnterData.Properties.Resources.Info;

                        using (frmMessage msgform = new frmMessage("NoInvalidCellsSubmit", msg, title, true))
                        {
                            // If the message form may not be shown, msgRes keeps its preset Yes,
                            // so the submit goes ahead without asking.
                            if (msgform.CanShowForm)
                                msgRes = msgform.ShowDialog();
                            if (msgRes == DialogResult.Yes)
                                this.AutoSubmit(false);
                        }
                    }
                    else
                    {
                        // no more invalid cells, go to the next document
                        DialogResult msgRes = DialogResult.Yes;
                        string msg = EnterData.Properties.Resources.NoMoreInvalidCells;
                        string title = EnterData.Properties.Resources.Info;

                        using (frmMessage msgform = new frmMessage("NoInvalidCells", msg, title, true))
                        {
                            // Here too, a form that cannot be shown counts as Yes, and the next
                            // document is requested.
                            if (msgform.CanShowForm)
                                msgRes = msgform.ShowDialog();
                            if (msgRes == DialogResult.Yes)
                                MainForm.Instance.RequestNextDocument();
                        }
                    }
                }
                else
                {
                    // there are errors, wrap these errors

                    CurrentSection.NavigateToFirstInvalidCell();
                }
            }
        }

        /// <summary>
        /// Finishes the batch. It commits any cell still being edited and stops if validation finds
        /// problems. Otherwise it asks for confirmation when bConfirm is true, saves the document,
        /// marks the batch complete and raises the move to the next step. HandleNextSectionRequest
        /// passes false because it has already asked.
        /// </summary>
        private void AutoSubmit(bool bConfirm)
        {
            DataGridViewCell cell = CurrentSection.CurrentFocusedCell();
            if (cell != null)
            {
                // The open editor's text is written to the cell and the edit is ended, so that
                // validation and the save see the value the user was typing.
                if (cell.IsInEditMode)
                {
                    cell.Value = cell.EditedFormattedValue;
                    cell.DataGridView.EndEdit();
                }
            }

            // A true result means errors were shown and the user was moved to them, so nothing is
            // submitted.
            if (!ShowValidationFormIfErrors())
            {
                {
                    DialogResult msgRes = DialogResult.Yes;
                    if (bConfirm)
                    {
                        string msg = EnterData.Properties.Resources.Submit_Message;
                        string title = EnterData.Properties.Resources.Submit_Title;
                        using (frmMessage msgform = new frmMessage("EDSubmitClose", msg, title, true))
                        {
                            if (msgform.CanShowForm)
                                msgRes = msgform.ShowDialog();
                        }
                    }
                    if (msgRes == DialogResult.Yes)
                    {
                        // Reveiw to compare fields
                        if (m_Batch.KeyType == KeyType.Reviewing)
                        {
                            // Any failure in the review survey is swallowed, so submission still
                            // completes.
                            try
                            {
                                frmReviewSurvey frm = new frmReviewSurvey(Path.GetDirectoryName(this.m_ConfigData.ConfigFilename), m_Batch.FilePath);
                                frm.ShowDialog();
                            }
                            catch
                            {
                            }
                        }

                        // set the current doc to complete
                        SaveDocument();
                        m_Batch.IsBatchComplete = true;
                        this.NextStep = 0;
                        // Clearing the shared point list empties it for every pane too; LoadForm
                        // builds a new one for the next document.
                        m_actualPoints.Clear();

                        MainForm.Instance.ViewMessage = "Submit";
                        this.m_bFirstLoad = true;
                        RaiseGotoNextStep();
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when the document must not be left. If any section has errors, it shows
        /// frmInvalidField and jumps to the first section with errors. In review mode it also
        /// blocks, with a warning, until every cell of every section has been visited.
        /// </summary>
        private bool ShowValidationFormIfErrors()
        {
            int totalErrors = 0;
            bool bReviewVisited = true;
            foreach (DataEntryPane section in m_sections)
            {
                totalErrors += section.LastKnownErrorCount;
                // Once one section with unvisited cells is found, the flag stays false and the
                // remaining sections are not checked for visits.
                if ((this.m_Batch.KeyType == KeyType.Reviewing) && bReviewVisited)
                {
                    if (!section.IsEveryCellVisited())
                        bReviewVisited = false;
                }
            }

            if (totalErrors > 0)
            {
                // show the wrong field form
                using (frmInvalidField frm = new frmInvalidField())
                {
                    frm.ShowDialog(this);
                }

                // go to the first invalid field
                for (int i = 0; i < m_sections.Count; ++i)
                {
                    DataEntryPane section = m_sections[i];
                    if (section.LastKnownErrorCount > 0)
                    {
                        // Setting SelectedIndex raises tabControl_SelectedIndexChanged, which
                        // calls ChangeSection, so the pane's events are rebound before the
                        // navigation.
                        tabControl.SelectedIndex = i;
                        section.NavigateToFirstInvalidCell();
                        break;
                    }
                }
            }
            else
            {
                if((this.m_Batch.KeyType == KeyType.Reviewing) && !bReviewVisited)
                {
                    MessageBox.Show(this, EnterData.Properties.Resources.ReviewAllFieldsMsg, EnterData.Properties.Resources.Warning,
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Forcing a count of one makes the result true, so unvisited cells block the
                    // move just as an error does.
                    totalErrors = 1;
                }
            }

            return totalErrors > 0;
        }

        /// <summary>
        /// Validates and saves the current document before a move forward. bCancel comes back true
        /// when validation failed and the move must not happen. Document types with no entry fields
        /// skip validation and are marked complete directly.
        /// </summary>
        private void HandleNextDocumentRequest(out bool bCancel)
        {
            bCancel = false;
            if (!MainForm.Instance.DocTypeHasNoEntryFields(m_BatchData.GetDocType(m_Batch.CurrentDocIndex)))
            {
                if (ShowValidationFormIfErrors())
                {
                    bCancel = true;
                    return;
                }
            }

            // set the current doc to complete
            m_BatchData.SetDocComplete(m_Batch.CurrentDocIndex, true);
            SaveDocument();
        }

        /// <summary>
        /// Moving back saves without validating, so a document with errors can still be left in
        /// this direction; it never cancels.
        /// </summary>
        private void HandlePreviousDocumentRequest(out bool bCancel)
        {
            SaveDocument();
            bCancel = false;
        }

        /// <summary>
        /// The backward mirror of HandleNextSectionRequest. The nearest earlier section with errors
        /// gets focus at its last invalid cell. Otherwise the current section's last invalid cell
        /// gets focus, with no document prompt.
        /// </summary>
        private void HandlePreviousSectionRequest()
        {
            bool bHandledSection = false;
            if (m_currentSection > 0)
            {
                // find the previous section with invalid fields
                int section = m_currentSection - 1;
                do
                {
                    if (m_sections[section].LastKnownErrorCount > 0)
                    {
                        ChangeSection(section);
                        CurrentSection.NavigateToLastInvalidCell();
                        bHandledSection = true;
                        break;
                    }
                    section--;
                }
                while (section >= 0);
            }

            if (!bHandledSection)
            {
                CurrentSection.NavigateToLastInvalidCell();
            }
        }

        /// <summary>
        /// Makes newSection the current section. The old pane's events are unhooked first, so only
        /// one pane at a time drives this control. newSection must be a valid index into
        /// m_sections; otherwise CurrentSection is null when the new handlers are attached.
        /// </summary>
        private void ChangeSection(int newSection)
        {
            if (CurrentSection != null)
            {
                CurrentSection.NextSectionRequested -= CurrentSection_NextSectionRequested;
                CurrentSection.PreviousSectionRequested -= CurrentSection_PreviousSectionRequested;
                CurrentSection.WantNewSection -= CurrentSection_WantNewSection;
                CurrentSection.RemoveCurrentSection -= CurrentSection_RemoveCurrentSection;
                CurrentSection.CellEntered -= CurrentSection_CellEntered;
                
            }
            m_currentSection = newSection;
            CurrentSection.NextSectionRequested += CurrentSection_NextSectionRequested;
            CurrentSection.PreviousSectionRequested += CurrentSection_PreviousSectionRequested;
            CurrentSection.WantNewSection += CurrentSection_WantNewSection;
            CurrentSection.RemoveCurrentSection += CurrentSection_RemoveCurrentSection;
            CurrentSection.CellEntered += CurrentSection_CellEntered;

            // Setting the index raises tabControl_SelectedIndexChanged, which would call back into
            // ChangeSection; the flag makes that handler skip the call.
            if (tabControl.SelectedIndex != m_currentSection)
            {
                m_bIgnoreTabChanged = true;
                tabControl.SelectedIndex = m_currentSection;
            }
            UpdateNavButtonText(newSection);
            CurrentSection.FocusDataEntryGrid();
        }

        /// <summary>
        /// Chooses the Next button and menu text. On the last tab it reads Next Batch on the last
        /// document and Next Page on any other. On every other tab it reads Next Section. For
        /// example, with three tabs, newSection 2 on document 4 of 4 gives Next Batch.
        /// </summary>
        private void UpdateNavButtonText(int newSection)
        {
            if (newSection >= this.tabControl.TabCount - 1)
            {
                // last section, set navigation to Next Batch
                if (m_Batch.CurrentDocIndex == m_Batch.DocCount)
                {
                    btnNavNext.Text = Properties.Resources.NextBatch;
                    m_mainMenu.SetItemDisplayString("nextNavToolStripMenuItem", EnterData.Properties.Resources.NextBatch_MenuText);
                }
                else
                {
                    btnNavNext.Text = Properties.Resources.NextPage;
                    m_mainMenu.SetItemDisplayString("nextNavToolStripMenuItem", EnterData.Properties.Resources.NextPage_MenuText);
                }

            }
            else
            {
                // next section
                btnNavNext.Text = Properties.Resources.NextSection;
                m_mainMenu.SetItemDisplayString("nextNavToolStripMenuItem", EnterData.Properties.Resources.NextSection_MenuText);
            }
        }

        /// <summary>
        /// Saves sticky and incrementing values from the current pane, except in review mode or
        /// when the document type is None, then raises WantsSave in every case.
        /// </summary>
        private void SaveDocument()
        {
            if (m_Batch.KeyType != KeyType.Reviewing)
            {
                // If there is no document type besides None,
                // it's an image only batch project.
                string docType = m_BatchData.GetDocType(m_Batch.CurrentDocIndex);
                // CurrentSection is null once the panes have been cleared, for instance by
                // NotifyViewClosing, so the call is guarded.
                if (CurrentSection != null && !docType.Equals("None"))
                    CurrentSection.SaveStickyAndIncrementingValues();
            }

            RaiseWantsSave();
        }

        /// <summary>
        /// Stores the pane's column order and then sets CurrentDocIndex. It returns false without
        /// moving when no batch is loaded or the index is below 1, the first document's index.
        /// </summary>
        private bool DocMove(int index)
        {
            bool bHandled = false;

            if (!m_Batch.IsBatchLoaded || index < 1)
                return bHandled;

            CurrentSection.SaveColumnOrder();
            m_Batch.CurrentDocIndex = index;
            bHandled = true;
            return bHandled;
        }

        /// <summary>
        /// Records the furthest document reached. Previous is enabled only after document 1, and
        /// Next only before the last document; on document 3 of 3, Previous is on and Next is off.
        /// </summary>
        private void SetDocProgress()
        {
            if (m_Batch.CurrentDocIndex > m_MaxDocIndexVisited)
                m_MaxDocIndexVisited = m_Batch.CurrentDocIndex;

            if (m_Batch.CurrentDocIndex > 1)
                m_mainMenu.SetItemEnabledState("previousNavToolStripMenuItem", true);
            else
                m_mainMenu.SetItemEnabledState("previousNavToolStripMenuItem", false);

            if (m_Batch.CurrentDocIndex < m_Batch.DocCount)
                m_mainMenu.SetItemEnabledState("nextNavToolStripMenuItem", true);
            else
            {
                // is this truly the last form?
                m_mainMenu.SetItemEnabledState("nextNavToolStripMenuItem", false);
            }
        }
        #endregion // Constructors

        #region Properties
        public List<DataEntryPane> Sections { get { return m_sections; } }

        /// <summary>
        /// Pane of the current section, or null when m_currentSection is -1 or past the end, as
        /// after m_sections is cleared. Many handlers use it without a null check, so they need a
        /// section to be loaded.
        /// </summary>
        private DataEntryPane CurrentSection
        {
            get
            {
                DataEntryPane currentSection = null;
                if (m_sections.Count - 1 >= m_currentSection && m_currentSection >= 0)
                {
                    currentSection = m_sections[m_currentSection];
                }
                return currentSection;
            }
        }
        #endregion // Properties

        #region IViewControl Members
        /// <summary>
        /// Counts each command key in the batch keystroke statistics and then lets the base class
        /// process it, so counting never consumes a key. One key can count in several groups.
        /// Ctrl+Delete, for instance, is not counted as a delete, because keyData then carries the
        /// Control bit, but it is counted as a function key.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            m_Batch.TotalKeystrokes++;
            if (keyData == Keys.Delete || keyData == Keys.Back)
                m_Batch.DeleteKeystrokes++;
            // Control or Alt combinations count as function keys, as do F1 through F24 (key codes
            // 112 to 135) pressed with no modifier.
            if ((keyData & Keys.Control) == Keys.Control ||
                (keyData & Keys.Alt) == Keys.Alt ||
                ((int)keyData > 111 && (int)keyData < 136))
                m_Batch.FuncKeystrokes++;
            // Codes 33 to 40 are PageUp, PageDown, End, Home and the four arrow keys.
            if ((int)keyData > 32 && (int)keyData < 41)
                m_Batch.NavKeystrokes++;
            if (keyData == Keys.Return || keyData == Keys.Escape)
                m_Batch.AcceptCancelKeystrokes++;
            // Edit keys are the digits and letters (48 to 90), space, the numeric keypad operators
            // (106 to 111) and the listed punctuation keys. The range tests compare the whole
            // keyData value, so a Shift or Ctrl combination falls outside them.
            if ((int)keyData > 47 && (int)keyData < 91 ||
                keyData == Keys.Space || 
                (int) keyData > 105 && (int) keyData < 112 ||
                keyData == Keys.OemPeriod || 
                keyData == Keys.Oemcomma ||
                keyData == Keys.OemOpenBrackets ||
                keyData == Keys.OemCloseBrackets ||
                keyData == Keys.OemPipe ||
                keyData == Keys.OemQuestion ||
                keyData == Keys.OemQuotes ||
                keyData == Keys.OemSemicolon ||
                keyData == Keys.Oemtilde ||
                keyData == Keys.Oemplus ||
                keyData == Keys.OemMinus)
            m_Batch.EditKeystrokes++;

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Reacts to MainForm's ViewMessage when the batch is suspended or closed. Each message is
        /// cleared once handled, so it is acted on only once. Suspending only drops the panes'
        /// unsaved new rows, while BatchClosed disposes and removes every pane.
        /// </summary>
        public void NotifyWorkflowRequest()
        {
            if (!m_Batch.IsBatchLoaded)
                return;
            string viewMessage = MainForm.Instance.ViewMessage;
            if (viewMessage.Equals("Suspending"))
            {
                MainForm.Instance.ViewMessage = string.Empty;
                foreach (DataEntryPane section in m_sections)
                    section.DeleteNewRow();

                // If the form type dialog was just forced
                // and the user is now suspending the batch,
                // set the form type to "undefined".
                if (setFormTypePanel.ForceSelection)
                {
                    // Writing undefined makes the next LoadForm of this document treat the type as
                    // unset and ask for it again.
                    m_BatchData.SetDocType(m_Batch.CurrentDocIndex, "undefined");
                    m_BatchData.SaveBatch();
                }
                // Leaves form type selection and restores the menus and buttons.
                SwitchToDataEntry();
            }
            else if (viewMessage.Equals("BatchClosed"))
            {
                MainForm.Instance.ViewMessage = string.Empty;
                foreach (DataEntryPane section in m_sections)
                    section.Dispose();
                m_sections.Clear();

                // If the form type dialog was just forced
                // and the user is now suspending the batch,
                // set the form type to "undefined".
                if (setFormTypePanel.ForceSelection)
                {
                    m_BatchData.SetDocType(m_Batch.CurrentDocIndex, "undefined");
                    m_BatchData.SaveBatch();
                }

                SwitchToDataEntry();
            }
        }

        /// <summary>
        /// Write-only; passes the shared image viewer into the container.
        /// </summary>
        public ImageViewerControl ImageViewer
        {
            set
            {
                m_ViewerContainer.ImageViewer = value;
            }
        }
        public Control TopPanelControl { get { return m_ViewerContainer; } }
        public BatchInfo Batch { get { return m_Batch; } set { m_Batch = value; } }
        public string CancelMessage
        {
            get { return m_cancelMessage; }
            set { m_cancelMessage = ""; }
        }
        /// <summary>
        /// The label is handed to every pane and is disposed by this control's Dispose.
        /// </summary>
        public ToolStripStatusLabel StatusMessage { set { m_statusMessage = value; } }

        public void GettingStartedTipsTurnedOn()
        {
            this.gstShortcuts.Visible = true;
            this.gstFormType.Visible = true;
        }

        /// <summary>
        /// Rebuilds the view for CurrentDocIndex. It disposes the old panes, settles the document
        /// type and layout, creates one pane and tab per section, sets the reference points and
        /// loads the data. It then picks the starting section and the field help state. bCancel is
        /// always returned false, and the main work runs under SyncLock.LockObject.
        /// </summary>
        public void LoadForm(out bool bCancel)
        {
            bCancel = false;
            this.Cursor = Cursors.WaitCursor;

            // Clears help left over from the previous document; Document and Body are null until
            // the browser has loaded a page.
            if (wbHelpBox.Document != null && wbHelpBox.Document.Body != null)
                wbHelpBox.Document.Body.InnerText = string.Empty;
            bool bDocTypeInvalid = false;
            bool bShowSectionChange = true;
            lock (SyncLock.LockObject)
            {
                // The validator is created once and reused for later documents. Its recently used
                // words are cleared here only when it is created; NotifyNeedsReload clears them on
                // each reload.
                if (m_validator == null)
                {
                    m_validator = new Validator();
                    m_validator.PrivateKey = Security.Key;
                    m_validator.CryptoInitVector = Security.IV;
                    m_validator.DictionaryPath = m_Batch.DictionaryPath;
                    m_validator.ClearRecentlyUsedWords();
                }

                // Turn off the getting started tips if needed.
                gstShortcuts.Visible = gstShortcuts.CanShowTip;
                gstFormType.Visible = gstFormType.CanShowTip;
                
                
                foreach (DataEntryPane section in m_sections)
                    section.Dispose();
                m_sections.Clear();
                System.GC.Collect();

                // Remove all tab pages instead of hiding
                // them because there's a bug in .NET where
                // the textbox cells don't resize if the
                // tab page is NOT visible on the dialog.
                m_bIgnoreTabChanged = true;
                tabControl.TabPages.Clear();

                int currentDoc = m_Batch.CurrentDocIndex;
                string docType = m_BatchData.GetDocType(currentDoc);
                PageLayout currentLayout = PageLayout.CurrentSection;
                bool bForceTypeSelect = false;
                // A document type of undefined, in any letter case, forces a type choice. The
                // configured default is used if it names a known type. Otherwise the first
                // configured type is used, and bDocTypeInvalid opens the selection panel at the
                // end of this method.
                if (docType.Equals("undefined", StringComparison.InvariantCultureIgnoreCase))
                {
                    bForceTypeSelect = true;

                    docType = ConfigData.DefaultDocumentType;
                    if (string.IsNullOrEmpty(docType) ||
                        docType.Equals("undefined",
                        StringComparison.InvariantCultureIgnoreCase) ||
                        !m_ConfigData.GetDocumentTypes().Contains(docType))
                    {
                        // At least one document type must be configured for this index to exist.
                        docType = ConfigData.GetDocumentTypes()[0];
                        bDocTypeInvalid = true;
                    }

                    // The chosen type and the CurrentSection layout are written to the batch data
                    // before SectionCount is read below.
                    m_BatchData.SetDocType(currentDoc, docType);

                    m_ViewerContainer.SetDocNavigation();
                    if (currentLayout == PageLayout.Undefined)
                        currentLayout = PageLayout.CurrentSection;
                    m_BatchData.SetLayout(currentDoc, docType, (int)currentLayout);
                }
                else
                {
                    // For a document with a known type, the stored layout number is cast back to
                    // PageLayout.
                    currentLayout = (PageLayout)m_BatchData.GetLayout(currentDoc, docType);
                }

                // Reads the type back from the batch; for a document that was undefined, this is
                // the type just set.
                int totalSections = m_BatchData.SectionCount(currentDoc,
                    m_BatchData.GetDocType(currentDoc));

                bool bOverridSectionSelection = false;
                // With no stored sections, one pane is created, or two for the Dual layout.
                // bShowSectionChange is false so that the first section is selected later.
                if (totalSections == 0)
                {
                    // create a section
                    bShowSectionChange = false;
                    totalSections = 1;
                    if (currentLayout == PageLayout.Dual)
                        totalSections = 2;
                    bOverridSectionSelection = true;
                }

                for (int i = 0; i < totalSections; ++i)
                {
                    // Every pane shares this control's point list, viewer, validator, status label
                    // and sticky values, and takes review mode from the batch's key type.
                    DataEntryPane dataEntryPane = new DataEntryPane();
                    dataEntryPane.Section = i;
                    dataEntryPane.ParentView = this;
                    dataEntryPane.ActualPoints = m_actualPoints;
                    dataEntryPane.ViewerContainer = m_ViewerContainer;
                    dataEntryPane.Validator = m_validator;
                    dataEntryPane.StatusMessage = m_statusMessage;
                    dataEntryPane.StickyValues = m_StickyValues;
                    dataEntryPane.ReviewMode = (m_Batch.KeyType == KeyType.Reviewing);
                    m_sections.Add(dataEntryPane);

                    // Only newly created sections get a SectionPage. Dual gives pane i page i, the
                    // front layouts give page 0, the back layouts page 1, and any other layout
                    // page 0.
                    if (bOverridSectionSelection)
                    {
                        switch (currentLayout)
                        {
                            case PageLayout.Dual:
                                dataEntryPane.SectionPage = i;
                                break;

                            case PageLayout.FrontSection:
                            case PageLayout.FrontTall:
                                dataEntryPane.SectionPage = 0;
                                break;

                            case PageLayout.BackSection:
                            case PageLayout.BackTall:
                                dataEntryPane.SectionPage = 1;
                                break;

                            default:
                                dataEntryPane.SectionPage = 0;
                                break;
                        }
                    }
                    
                    // add the tabs for each section
                    TabPage tabPage =
                        new TabPage(string.Format(EnterData.Properties.Resources.Section,
                        i + 1));
                    // The caption is the Section resource formatted with i + 1, so section numbers
                    // shown to the user start at one.
                    tabPage.Controls.Add(dataEntryPane);

                    dataEntryPane.Dock = DockStyle.Fill;
                    tabControl.TabPages.Add(tabPage);
                }
                // This sets page-level text only. ChangeSection at the end of LoadForm replaces it
                // with Next Section when the chosen section is not the last tab.
                if (m_Batch.CurrentDocIndex == m_Batch.DocCount)
                {
                    btnNavNext.Text = Properties.Resources.NextBatch;
                    m_mainMenu.SetItemDisplayString("nextNavToolStripMenuItem",
                        EnterData.Properties.Resources.NextBatch_MenuText);
                }
                else
                {
                    btnNavNext.Text = Properties.Resources.NextPage;
                    m_mainMenu.SetItemDisplayString("nextNavToolStripMenuItem",
                        EnterData.Properties.Resources.NextPage_MenuText);
                }
                m_ViewerContainer.MainMenu = m_mainMenu;
                m_ViewerContainer.SetCursorGrab();
                m_ViewerContainer.ImageQuality = m_BatchData.GetImageQuality(m_Batch.CurrentDocIndex);
                // Restores the viewer state that NotifyViewChanging saved, after the document's
                // image quality is applied.
                m_ViewerContainer.RestoreState();

                m_ViewerContainer.CanDrag = false;
                m_ViewerContainer.ArbitrationMode = false;
                // Puts the container in data entry mode rather than arbitration mode.
                m_ViewerContainer.EnterDataMode = true;

                // Applies when highlighting is already on, or when CurrentDocIndex is 0 and a type
                // had to be forced. Highlighting then follows the form type: simple form types
                // turn it off and disable the toggle, while other types turn it on.
                if (m_Batch.CurrentDocIndex == 0 && bForceTypeSelect || m_ViewerContainer.HighlightChecked)
                {
                    if (m_ConfigData.GetDocumentTypeSimpleForm(docType))
                    {
                        m_ViewerContainer.HighlightEnabled = false;
                        m_ViewerContainer.HighlightChecked = false;
                    }
                    else
                    {
                        m_ViewerContainer.HighlightEnabled = true;
                        m_ViewerContainer.HighlightChecked = true;
                    }
                }

                // Removing before adding keeps a single subscription however often LoadForm runs,
                // since a delegate for the same method and target matches the one added earlier.
                MainForm.Instance.AppSettings.PropertyChanged -=
                    new PropertyChangedEventHandler(AppSettings_PropertyChanged);
                MainForm.Instance.AppSettings.PropertyChanged +=
                    new PropertyChangedEventHandler(AppSettings_PropertyChanged);

                SetDocProgress();

                // Types without entry fields keep the navigation menus bound but lose the edit
                // menu handlers.
                bool bNoEntryFields = MainForm.Instance.DocTypeHasNoEntryFields(docType);
                SubscribeDocumentMenuItems();
                if (bNoEntryFields)
                    UnsubscribeEditMenuItems();
                else
                    SubscribeEditMenuItems();

                // Reference points come from the batch data; an empty list, or a first point with
                // X of -1, means none are stored.
                List<Point> points = m_BatchData.GetPoints(m_Batch.CurrentDocIndex);
                if (points.Count == 0 || points[0].X == -1)
                {
                    // readjust point
                    if (m_actualPoints.Count == 0 || m_actualPoints[0].X == -1)
                    {

                        if (!bNoEntryFields)
                        {
                            // Points are derived from the image size and the type's reference
                            // size. referenceWidthFraction is the share of the image width that
                            // the reference shape would fill at full height. For example, a 2000
                            // by 1000 image (ratio 2) with a 1000 by 1000 reference (ratio 1)
                            // gives 0.5, so the x fractions are 0.25 and 0.75, which are pixels
                            // 500 and 1500.
                            points.Clear();
                            int width = m_ViewerContainer.ImageViewer.ImageSize.Width;
                            int height = m_ViewerContainer.ImageViewer.ImageSize.Height;
                            float imageRatio = (float)width / (float)height;

                            Size referenceSize = m_ConfigData.GetImageReferenceSize(docType);
                            int refWidth = referenceSize.Width;
                            int refHeight = referenceSize.Height;
                            float refRatio = (float)refWidth / (float)refHeight;
                            float referenceWidthFraction = refRatio / imageRatio;

                            PointF[] corners = new PointF[4] {
                                new PointF((1.0f - referenceWidthFraction) / 2.0f, 0.0f),
                                new PointF(1.0f - ((1.0f - referenceWidthFraction) / 2.0f), 0.0f),
                                new PointF((1.0f - referenceWidthFraction) / 2.0f, 0.0f),
                                new PointF(1.0f - ((1.0f - referenceWidthFraction) / 2.0f), 0.0f)
                            };

                            foreach (PointF pt in corners)
                            {
                                // Each fraction is scaled by the image size and rounded to a whole
                                // pixel.
                                int x = System.Convert.ToInt32(Math.Round(width * pt.X));
                                int y = System.Convert.ToInt32(Math.Round(height * pt.Y));
                                Point point = new Point(x, y);
                                points.Add(point);
                            }
                        }
                    }
                }
                // From here the field refers to the list just read or built, so the previous
                // document's list is no longer shared.
                m_actualPoints = points;

                if (!bNoEntryFields)
                {
                    // The panes created above still hold the old list, so each one is pointed at
                    // the new list before the points are saved with the document.
                    foreach (DataEntryPane section in m_sections)
                        section.ActualPoints = m_actualPoints;
                    m_BatchData.SetPoints(m_Batch.CurrentDocIndex, m_actualPoints);
                }

                // Data loads only after every pane has its points.
                foreach (DataEntryPane section in m_sections)
                    section.LoadData();

                foreach (DataEntryPane section in m_sections)
                {
                    section.HilightColor = m_optionsForm.HilightColor;
                    section.SetFontSize(m_optionsForm.FontSize);
                    section.SetAutoFill(m_optionsForm.AutoComplete);
                }

                if (m_bNeedsToLoad)
                {
                    m_bNeedsToLoad = false;
                }
            }
            Focus();

            // HandleCancel is consumed here: the view reopens at the first section with errors
            // instead of the usual starting section.
            if (MainForm.Instance.ViewMessage.Equals("HandleCancel",
                StringComparison.InvariantCultureIgnoreCase))
            {
                MainForm.Instance.ViewMessage = string.Empty;

                // find the next section with invalid fields
                for (int section = 0; section < m_sections.Count; section++)
                {
                    if (m_sections[section].LastKnownErrorCount > 0)
                    {
                        ChangeSection(section);
                        CurrentSection.NavigateToFirstInvalidCell();
                        break;
                    }
                }
            }
            else
            {
                // switch to the last section if
                // there's more than one section
                if (bShowSectionChange && m_Batch.KeyType == KeyType.DataEntry)
                {
                    // In data entry with stored sections, work resumes on the last section. In
                    // review mode, or for a document whose sections were just created, it starts
                    // on the first section.
                    ChangeSection(m_sections.Count - 1);
                }
                else
                    ChangeSection(0);
            }

            int currentDocIndex = m_Batch.CurrentDocIndex;
            string curDocType = m_BatchData.GetDocType(currentDocIndex);
            lblCurrentFormType.Text = ConfigData.GetDocumentTypeDisplayName(curDocType);
            // ForceSelection is true only when no valid type could be found above.
            setFormTypePanel.ForceSelection = bDocTypeInvalid;
            setFormTypePanel.ClearFormList();
            if (bDocTypeInvalid)
            {
                lblCurrentFormType.Text = Properties.Resources.NoFormTypeSelected;
                // With no valid type, the user must pick one before entering data.
                SwitchToFormTypeSelection();
            }
            else if (setFormTypePanel.Expanded)
                SwitchToDataEntry();

            // make the container visible just in case it was hidden when the
            // last doc was the mark complete form
            if (!m_ViewerContainer.Visible)
                m_ViewerContainer.Visible = true;

            // Load the field help if it needs it
            m_bFirstLoad = false;

            // Whether help is open or closed is remembered per project and document type through
            // ShowFieldHelp.
            if (this.ShowFieldHelp())
            {
                this.labelFieldHelp.Image = EnterData.Properties.Resources.CloseHelp;
                this.labelFieldHelp.Text = EnterData.Properties.Resources.FieldHelp;
                this.panelAnimatedHelp.Width = this.pnlHelpText.Width;
                this.splitContainer.Panel1Collapsed = false;
            }
            else
            {
                this.labelFieldHelp.Image = EnterData.Properties.Resources.OpenHelp;
                this.labelFieldHelp.Text = string.Empty;
                this.panelAnimatedHelp.Width = _fieldHelpMinSize;
                this.splitContainer.Panel1Collapsed = true;
            }

            // The splitter distance is set even when the help panel is collapsed, so reopening
            // help uses the fixed width.
            this.splitContainer.SplitterDistance = _fieldHelpMaxSize;

            // Tag names the help page that SwitchToDataEntry later passes to SetHelpKeyword.
            if (this.m_Batch.KeyType == KeyType.Reviewing)
            {
                this.Tag = "Review.html";
            }
            else
                this.Tag = "EnteringData.html";

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Enables menu items when the edit controls are available for use.
        /// </summary>
        private void SubscribeEditMenuItems()
        {
            // The grid menu is hidden in this view. The named items are then bound to this
            // control's handlers, and the revert item is bound only in review mode.
            this.m_mainMenu.SetItemVisible("gridToolStripMenuItem", false);
            this.m_mainMenu.SubscribeMenuClick("goToNextRowToolStripMenuItem",
                new EventHandler(this.nextRowToolStripMenuItem_Click));
            this.m_mainMenu.SubscribeMenuClick("goToNextInvalidCellToolStripMenuItem",
                new EventHandler(this.goToNextInvalidCellToolStripMenuItem_Click));
            this.m_mainMenu.SubscribeMenuClick("goToPreviousInvalidCellToolStripMenuItem",
                new EventHandler(this.goToPreviousInvalidCellToolStripMenuItem_Click));
            this.m_mainMenu.SubscribeMenuClick("markFieldBlankToolStripMenuItem",
                new EventHandler(this.cmnuMarkCellBlank_Click));
            this.m_mainMenu.SubscribeMenuClick("markFieldIllegibleToolStripMenuItem",
                new EventHandler(this.cmnuMarkCellUnreadable_Click));
            this.m_mainMenu.SubscribeMenuClick("markRecordBlankToolStripMenuItem",
                new EventHandler(this.cmnuMarkRowBlank_Click));
            this.m_mainMenu.SubscribeMenuClick("markRecordIllegibleToolStripMenuItem",
                new EventHandler(this.cmnuMarkRowUnreadable_Click));
            this.m_mainMenu.SubscribeMenuClick("clearRecordToolStripMenuItem",
                new EventHandler(this.clearRecordToolStripMenuItem_Click));
            this.m_mainMenu.SubscribeMenuClick("clearFieldToolStripMenuItem",
                new EventHandler(this.clearFieldToolStripMenuItem_Click));
            this.m_mainMenu.SubscribeMenuClick("copyToolStripMenuItem",
                new EventHandler(this.copyToolStripMenuItem_Click));
            this.m_mainMenu.SubscribeMenuClick("cutToolStripMenuItem",
                new EventHandler(this.cutToolStripMenuItem_Click));
            this.m_mainMenu.SubscribeMenuClick("pasteToolStripMenuItem",
                new EventHandler(this.pasteToolStripMenuItem_Click));
            this.m_mainMenu.SubscribeMenuClick("overrideValidationToolStripMenuItem",
                new EventHandler(this.overrideValidationToolStripMenuItem_Click));
            this.m_mainMenu.SubscribeMenuClick("copyCellToolStripMenuItem",
                new EventHandler(this.copyCellToolStripMenuItem_Click));
            this.m_mainMenu.SubscribeMenuClick("addRowToolStripMenuItem",
                new EventHandler(this.cmnuAddRow_Click));
            this.m_mainMenu.SubscribeMenuClick("deleteRowToolStripMenuItem",
                new EventHandler(this.cmnuDeleteRow_Click));
            this.m_mainMenu.SubscribeMenuClick("addSectionToolStripMenuItem",
                new EventHandler(this.addSectionToolStripMenuItem_Click));
            this.m_mainMenu.SubscribeMenuClick("deleteSectionToolStripMenuItem",
                new EventHandler(this.deleteSectionToolStripMenuItem_Click));
            this.m_mainMenu.SubscribeMenuClick("changeFormTypeToolStripMenuItem",
                new EventHandler(this.changeFormTypeToolStripMenuItem_Click));
            this.m_mainMenu.SubscribeMenuClick("intlCharsToolStripMenuItem",
                new EventHandler(this.intlCharsToolStripMenuItem_Click));
            this.m_mainMenu.SubscribeMenuClick("moveRowUpToolStripMenuItem",
                new EventHandler(this.cmnuMoveRowUp_Click));
            this.m_mainMenu.SubscribeMenuClick("moveRowDownToolStripMenuItem",
                new EventHandler(this.cmnuMoveRowDown_Click));
            if (this.m_Batch.KeyType == KeyType.Reviewing)
                this.m_mainMenu.SubscribeMenuClick("revertFieldToOriginalValueToolStripMenuItem",
                    new EventHandler(this.revertFieldToOriginalValueToolStripMenuItem_Click));
        }

        /// <summary>
        /// Enables menu items when document navigation is available.
        /// </summary>
        private void SubscribeDocumentMenuItems()
        {
            // Binds Next, Previous, Jump and Change Form Type by item name on the shared main
            // menu.
            this.m_mainMenu.SubscribeMenuClick("nextNavToolStripMenuItem",
                new EventHandler(MoveNextHandler));
            this.m_mainMenu.SubscribeMenuClick("previousNavToolStripMenuItem",
                new EventHandler(MovePrevHandler));
            this.m_mainMenu.SubscribeMenuClick("jumpToDocumentToolStripMenuItem",
                new EventHandler(JumpToDocumentHandler));
            this.m_mainMenu.SubscribeMenuClick("changeFormTypeToolStripMenuItem",
                new EventHandler(this.changeFormTypeToolStripMenuItem_Click));
        }

        /// <summary>
        /// Disables menu items when the edit controls are no longer available.
        /// </summary>
        private void UnsubscribeEditMenuItems()
        {
            // Mirror of SubscribeEditMenuItems; the revert item is unbound whatever the key type.
            this.m_mainMenu.SetItemVisible("gridToolStripMenuItem", false);
            this.m_mainMenu.UnsubscribeMenuClick("goToNextRowToolStripMenuItem");
            this.m_mainMenu.UnsubscribeMenuClick("goToNextInvalidCellToolStripMenuItem");
            this.m_mainMenu.UnsubscribeMenuClick("goToPreviousInvalidCellToolStripMenuItem");
            this.m_mainMenu.UnsubscribeMenuClick("markFieldBlankToolStripMenuItem");
            this.m_mainMenu.UnsubscribeMenuClick("markFieldIllegibleToolStripMenuItem");
            this.m_mainMenu.UnsubscribeMenuClick("markRecordBlankToolStripMenuItem");
            this.m_mainMenu.UnsubscribeMenuClick("markRecordIllegibleToolStripMenuItem");
            this.m_mainMenu.UnsubscribeMenuClick("clearRecordToolStripMenuItem");
            this.m_mainMenu.UnsubscribeMenuClick("clearFieldToolStripMenuItem");
            this.m_mainMenu.UnsubscribeMenuClick("copyToolStripMenuItem");
            this.m_mainMenu.UnsubscribeMenuClick("cutToolStripMenuItem");
            this.m_mainMenu.UnsubscribeMenuClick("pasteToolStripMenuItem");
            this.m_mainMenu.UnsubscribeMenuClick("overrideValidationToolStripMenuItem");
            this.m_mainMenu.UnsubscribeMenuClick("copyCellToolStripMenuItem");
            this.m_mainMenu.UnsubscribeMenuClick("addRowToolStripMenuItem");
            this.m_mainMenu.UnsubscribeMenuClick("deleteRowToolStripMenuItem");
            this.m_mainMenu.UnsubscribeMenuClick("addSectionToolStripMenuItem");
            this.m_mainMenu.UnsubscribeMenuClick("deleteSectionToolStripMenuItem");
            this.m_mainMenu.UnsubscribeMenuClick("revertFieldToOriginalValueToolStripMenuItem");
            this.m_mainMenu.UnsubscribeMenuClick("moveRowUpToolStripMenuItem");
            this.m_mainMenu.UnsubscribeMenuClick("moveRowDownToolStripMenuItem");
            this.m_mainMenu.UnsubscribeMenuClick("intlCharsToolStripMenuItem");
        }

        /// <summary>
        /// Disables menu items when document navigation is no longer available.
        /// </summary>
        private void UnsubscribeDocumentMenuItems()
        {
            this.m_mainMenu.UnsubscribeMenuClick("nextNavToolStripMenuItem");
            this.m_mainMenu.UnsubscribeMenuClick("previousNavToolStripMenuItem");
            this.m_mainMenu.UnsubscribeMenuClick("jumpToDocumentToolStripMenuItem");
            // The Change Form Type item stays bound even while navigation is unbound.
            this.m_mainMenu.SubscribeMenuClick("changeFormTypeToolStripMenuItem",
                new EventHandler(this.changeFormTypeToolStripMenuItem_Click));
        }

        /// <summary>
        /// Before the view is switched away, it saves the viewer state for LoadForm or
        /// NotifyNeedsReload to restore and drops unsaved new rows. It never cancels.
        /// </summary>
        public void NotifyViewChanging(out bool bCancel)
        {
            bCancel = false;
            if (m_Batch.IsBatchLoaded &&
                !MainForm.Instance.DocTypeHasNoEntryFields(m_BatchData.GetDocType(m_Batch.CurrentDocIndex)))
            {
                m_ViewerContainer.SaveState();
                foreach (DataEntryPane section in m_sections)
                    section.DeleteNewRow();
            }
        }

        public void NotifyNextPage()
        {
        }

        /// <summary>
        /// Handles a request to move forward; validation in HandleNextDocumentRequest can cancel
        /// it. Document types without entry fields are not validated or saved here and leave
        /// bCancel false.
        /// </summary>
        public void NotifyNextPageRequested(out bool bCancel)
        {
            bCancel = false;
            if (!MainForm.Instance.DocTypeHasNoEntryFields(m_BatchData.GetDocType(m_Batch.CurrentDocIndex)))
            {
                HandleNextDocumentRequest(out bCancel);
                if (!bCancel)
                {
                    foreach (DataEntryPane section in Sections)
                        section.DeleteNewRow();
                    NextStep = 4;
                    // Clearing the shared points and setting m_bFirstLoad prepare for the next
                    // LoadForm.
                    m_actualPoints.Clear();
                    m_bFirstLoad = true;
                }
            }
        }

        /// <summary>
        /// Handles a request to move back. New rows are dropped for every document type, but saving
        /// happens only when the type has entry fields. It never cancels.
        /// </summary>
        public void NotifyPreviousPageRequested(out bool bCancel)
        {
            bCancel = false;
            if (!bCancel)
            {
                foreach (DataEntryPane section in Sections)
                    section.DeleteNewRow();
                if (!MainForm.Instance.DocTypeHasNoEntryFields(m_BatchData.GetDocType(m_Batch.CurrentDocIndex)))
                {
                    HandlePreviousDocumentRequest(out bCancel);
                    if (!bCancel)
                    {
                        if (this.Visible)
                            NextStep = 4;
                        m_actualPoints.Clear();
                        m_bFirstLoad = true;
                    }
                }
            }
        }

        /// <summary>
        /// Tears down per-batch state. Stats are counted first, before anything is cleared, and
        /// then the shared points, the panes, the viewer state and the viewer dialog are released.
        /// </summary>
        public void NotifyViewClosing(out bool bCancel)
        {
            bCancel = false;
            CountStats();

            m_actualPoints.Clear();
            foreach (DataEntryPane section in m_sections)
                section.Dispose();
            m_sections.Clear();
            m_ViewerContainer.ClearState();
            m_ViewerContainer.CloseViewerDialog();
            System.GC.Collect();
        }

        /// <summary>
        /// Runs before a save: it refreshes the stats, keeps the current pane's column order and
        /// drops every pane's uncommitted new row.
        /// </summary>
        public void NotifyNeedsSave()
        {
            CountStats();
            if (CurrentSection != null)
                CurrentSection.SaveColumnOrder();
            foreach (DataEntryPane section in m_sections)
                section.DeleteNewRow();
        }

        /// <summary>
        /// Marks the view for reload and reapplies the stored image quality. The validator's
        /// recently used words are cleared, and the viewer state is restored only while the control
        /// is visible.
        /// </summary>
        public void NotifyNeedsReload()
        {
            m_bNeedsToLoad = true;
            m_ViewerContainer.ImageQuality = m_BatchData.GetImageQuality(m_Batch.CurrentDocIndex);

            NextStep = 4;
            if (m_validator != null)
                m_validator.ClearRecentlyUsedWords();
            if (this.Visible)
                m_ViewerContainer.RestoreState();
        }
        #endregion // IViewControl Members

        #region Public Interface
        #region Properties
        /// <summary>
        /// LoadForm dereferences BatchData, ConfigData, OptionsForm and MainMenu without checks, so
        /// they must be set before it runs.
        /// </summary>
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

        public frmOptions OptionsForm
        {
            get { return m_optionsForm; }
            set { m_optionsForm = value; }
        }

        public AutoStateMenuStrip MainMenu
        {
            get { return m_mainMenu; }
            set { m_mainMenu = value; }
        }
        #endregion // Properties
        #endregion // Public Interface

        private void EnterFlexDataControl_Load(object sender, EventArgs e)
        {
            // need this to visually update the image location after the forcefull reload    
            this.m_ViewerContainer.ImageViewer.Pan(new Size(-this.m_ViewerContainer.ImageViewer.ImageSize.Width,
                -this.m_ViewerContainer.ImageViewer.ImageSize.Height));
        }

        /// <summary>
        /// Typed characters reach the current pane as key codes after uppercasing, so 'a' arrives
        /// as Keys.A (65). The event is handled only if the pane reports that it used the key.
        /// </summary>
        private void EnterFlexDataControl_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = CurrentSection.HandleKey((Keys)Char.ToUpper(e.KeyChar));
        }

        /// <summary>
        /// The four mark handlers differ only in the state and in whether the whole row (true) or
        /// the single cell (false) is marked.
        /// </summary>
        private void cmnuMarkCellBlank_Click(object sender, EventArgs e)
        {
            CurrentSection.MarkCellOrRow(MarkedState.BLANK, false);
        }

        private void cmnuMarkCellUnreadable_Click(object sender, EventArgs e)
        {
            CurrentSection.MarkCellOrRow(MarkedState.ILLEGIBLE, false);
        }

        private void cmnuMarkRowBlank_Click(object sender, EventArgs e)
        {
            CurrentSection.MarkCellOrRow(MarkedState.BLANK, true);
        }

        private void cmnuMarkRowUnreadable_Click(object sender, EventArgs e)
        {
            CurrentSection.MarkCellOrRow(MarkedState.ILLEGIBLE, true);
        }

        /// <summary>
        /// Raises the pane's own event, which ChangeSection bound to CurrentSection_WantNewSection;
        /// deleting a section works the same way through CurrentSection_RemoveCurrentSection.
        /// </summary>
        private void addSectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CurrentSection.RaiseWantNewSection();
        }

        private void deleteSectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CurrentSection.RaiseRemoveCurrentSection();
        }

        private void revertFieldToOriginalValueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CurrentSection.RevertCurrentCellToOriginalValue();
        }

        /// <summary>
        /// Goes through the button, so a disabled button, as during form type selection, blocks the
        /// menu item too.
        /// </summary>
        private void changeFormTypeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.btnFormType.PerformClick();
        }

        private void intlCharsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CurrentSection.ShowSymbolsDialog();
        }

        /// <summary>
        /// Acts only if the sender item is enabled; the cast expects the sender to be a
        /// ToolStripMenuItem.
        /// </summary>
        private void cmnuAddRow_Click(object sender, EventArgs e)
        {
            if ((sender as ToolStripMenuItem).Enabled)
                CurrentSection.InsertNewRow();
        }

        private void cmnuDeleteRow_Click(object sender, EventArgs e)
        {
            if ((sender as ToolStripMenuItem).Enabled)
                CurrentSection.DeleteCurrentRow();
        }

        private void cmnuMoveRowUp_Click(object sender, EventArgs e)
        {
            if ((sender as ToolStripMenuItem).Enabled)
                CurrentSection.MoveRowUp();
        }

        private void cmnuMoveRowDown_Click(object sender, EventArgs e)
        {
            if ((sender as ToolStripMenuItem).Enabled)
                CurrentSection.MoveRowDown();
        }

        /// <summary>
        /// Key down and key up are both forwarded, so the pane sees releases as well as presses.
        /// </summary>
        private void EnterFlexDataControl_KeyDown(object sender, KeyEventArgs e)
        {   
            CurrentSection.TryMetaKeyMonitor(e);
        }

        private void EnterFlexDataControl_KeyUp(object sender, KeyEventArgs e)
        {
            CurrentSection.TryMetaKeyMonitor(e);
        }

        /// <summary>
        /// Scrolling over the image returns focus to the grid so that typing continues there.
        /// </summary>
        private void m_ViewerContainer_ImageViewerMouseWheel(object sender, MouseEventArgs e)
        {
            if (this.Visible)
                CurrentSection.FocusDataEntryGrid();
        }

        /// <summary>
        /// Ends whatever the mouse began. A rectangle drag is applied to the cell's focus
        /// rectangle. A right click with no drawn rectangle selects the cell under the pointer. A
        /// drawn zoom rectangle zooms the view, and a drawn user rectangle becomes the cell's focus
        /// rectangle. Temporary rectangles are the last item of HighlightRects and are removed once
        /// used.
        /// </summary>
        private void m_ViewerContainer_ImageViewerMouseUp(object sender, MouseEventArgs e)
        {
            if(!this.Visible)
                return;
             
            if (m_bRectIsDragging)
            {
                List<Point> locations = this.m_ViewerContainer.GetHilightRectLocations();
                if (locations.Count > 0)
                {
                    Point newLoc = locations[0];
                    // The shift is the first rectangle's new location minus its location at mouse
                    // down: a move from (100, 200) to (130, 190) shifts the focus rectangle by
                    // (30, -10).
                    CurrentSection.AdjustCellFocusRectangle(Point.Subtract(newLoc, 
                        new Size(m_startHilightDragPoint)));
                }
                
                m_bRectIsDragging = false;
            }
            // If no cell lies under the pointer, focus falls back to the grid.
            if (!CurrentSection.ZoomRectVisible && !CurrentSection.UserRectVisible && e.Button == MouseButtons.Right)
            {
                if (!CurrentSection.ActivateCellAtPixel(e.X, e.Y))
                    CurrentSection.FocusDataEntryGrid();
            }
            if (CurrentSection.ZoomRectVisible)
            {
                // The zoom rectangle was appended last by the mouse move handler, so index Count -
                // 1 picks it.
                m_ViewerContainer.ImageViewer.ZoomToSrcRect(
                    m_ViewerContainer.ImageViewer.HighlightRects[
                    m_ViewerContainer.ImageViewer.HighlightRects.Count - 1].Rect);
                m_ViewerContainer.ImageViewer.HighlightRects.RemoveAt(
                    m_ViewerContainer.ImageViewer.HighlightRects.Count - 1);

                this.m_ViewerContainer.ImageViewer.Refresh();

                CurrentSection.ZoomRectVisible = false;
                // Copies the viewer's resulting zoom to the container.
                m_ViewerContainer.ZoomPercent = m_ViewerContainer.ImageViewer.ZoomPercent;

                // just in a case that they zoom on the grid
                // boxes and need to overwrite their data
                this.CurrentSection.UserAdjustedImagePosition = true;
            }
            if (CurrentSection.UserRectVisible)
            {
                CurrentSection.AssignCurrentCellFocusRectangle(
                    m_ViewerContainer.ImageViewer.HighlightRects[
                    m_ViewerContainer.ImageViewer.HighlightRects.Count - 1].Rect);
                m_ViewerContainer.ImageViewer.HighlightRects.RemoveAt(
                    m_ViewerContainer.ImageViewer.HighlightRects.Count - 1);

                this.m_ViewerContainer.ImageViewer.Refresh();

                CurrentSection.UserRectVisible = false;
            }

            CurrentSection.StoreCurrentAutoGuidePositionAndHeight();
            CurrentSection.DrawCurrentFocusRectangle();

            // The cursor is a crosshair while Ctrl is held, because a drag then draws a rectangle,
            // and the grab hand otherwise.
            if (!CurrentSection.CtrlKeyDown)
                this.m_ViewerContainer.SetCursorGrab();
            else
                this.m_ViewerContainer.SetCursorCrossHair();
            CurrentSection.FocusDataEntryGrid();
        }

        /// <summary>
        /// Leaving the rectangle in the middle of a drag does not end the drag; the flag and cursor
        /// are reset only when no drag is under way.
        /// </summary>
        private void m_ViewerContainer_ImageViewerMouseLeftHilightRect(object sender, MouseEventArgs e)
        {
            if (!m_bRectIsDragging)
            {
                m_bClickMovesRect = false;
                m_ViewerContainer.SetCursorGrab();
            }
        }

        private void m_ViewerContainer_ImageViewerMouseEnteredHilightRect(object sender, MouseEventArgs e)
        {
            m_bClickMovesRect = true;
            m_ViewerContainer.SetCursorMove();
        }

        /// <summary>
        /// Acts on drags only, while the control is visible and no cell is being edited. A left
        /// drag with Ctrl draws a green zoom rectangle. A left drag alone pans the image or moves
        /// the highlight rectangles. A right drag with Ctrl draws a user rectangle. All of them
        /// measure from m_imageOffset.
        /// </summary>
        private void m_ViewerContainer_ImageViewerMouseMove(object sender, MouseEventArgs e)
        {
            if (!this.Visible || CurrentSection != null && CurrentSection.IsEditing)
                return;
            try
            {
                int newX = e.X;
                int newY = e.Y;
                
                if (e.Button == MouseButtons.Left && CurrentSection.CtrlKeyDown)
                {
                    // The rectangle spans from the anchor to the pointer in any direction: an
                    // anchor of (100, 80) and a pointer at (60, 120) give x 60, y 80, width 40 and
                    // height 40.
                    int x = newX < m_imageOffset.Width ? newX : m_imageOffset.Width;
                    int y = newY < m_imageOffset.Height ? newY : m_imageOffset.Height;
                    int w = Math.Abs(newX - m_imageOffset.Width);
                    int h = Math.Abs(newY - m_imageOffset.Height);

                    // grab a new rectangle for a new cell
                    Rectangle imgRect =
                        this.m_ViewerContainer.ImageViewer.ClientToImage(
                        new Rectangle(x, y, w, h));
                    
                    // A new rectangle is appended only on the first move of the drag; later moves
                    // resize the same last item.
                    if (!CurrentSection.ZoomRectVisible)
                        this.m_ViewerContainer.ImageViewer.HighlightRects.Add(
                            new HighlightRect());

                    int index =
                        this.m_ViewerContainer.ImageViewer.HighlightRects.Count - 1;
                    this.m_ViewerContainer.ImageViewer.HighlightRects[index].LineColor =
                        Color.FromArgb(20, 255, 20);
                    this.m_ViewerContainer.ImageViewer.HighlightRects[index].Rect = imgRect;

                    this.m_ViewerContainer.ImageViewer.Refresh();

                    CurrentSection.ZoomRectVisible = true;
                }
                else if (e.Button == MouseButtons.Left)
                {
                    // Panning by the anchor minus the pointer, and then moving the anchor, makes
                    // each call pan only the distance since the previous call. With the anchor at
                    // 100 and the pointer at 90, the image pans by 10 and the anchor becomes 90.
                    if (!m_bClickMovesRect)
                    {
                        this.m_ViewerContainer.SetCursorGrabbing();
                        this.m_ViewerContainer.ImageViewer.Pan(new Size(
                            m_imageOffset.Width - newX,
                            m_imageOffset.Height - newY));
                        m_imageOffset.Width = newX;
                        m_imageOffset.Height = newY;
                        CurrentSection.UserAdjustedImagePosition = true;
                    }
                    else
                    {
                        // The rectangles move by the pointer minus the anchor, the opposite sign
                        // of a pan, so they follow the pointer.
                        m_bRectIsDragging = true;

                        m_ViewerContainer.UpdateHilightRectLocations(new Point(
                            -(m_imageOffset.Width - newX),
                            -(m_imageOffset.Height - newY)));

                        m_imageOffset.Width = newX;
                        m_imageOffset.Height = newY;
                    }
                }
                else if (e.Button == MouseButtons.Right && CurrentSection.CtrlKeyDown)
                {
                    int x = newX < m_imageOffset.Width ? newX : m_imageOffset.Width;
                    int y = newY < m_imageOffset.Height ? newY : m_imageOffset.Height;
                    int w = Math.Abs(newX - m_imageOffset.Width);
                    int h = Math.Abs(newY - m_imageOffset.Height);

                    // grab a new rectangle for a new cell
                    Rectangle imgRect =
                        this.m_ViewerContainer.ImageViewer.ClientToImage(
                        new Rectangle(x, y, w, h));

                    // Drawn the same way as the zoom rectangle, but tracked with UserRectVisible
                    // and left in its default line color.
                    if (!CurrentSection.UserRectVisible)
                        this.m_ViewerContainer.ImageViewer.HighlightRects.Add(
                            new HighlightRect());

                    int index =
                        this.m_ViewerContainer.ImageViewer.HighlightRects.Count - 1;
                    this.m_ViewerContainer.ImageViewer.HighlightRects[index].Rect = imgRect;
                    
                    this.m_ViewerContainer.ImageViewer.Refresh();

                    CurrentSection.UserRectVisible = true;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Records the drag anchor. Over a highlight rectangle it also records that rectangle's
        /// starting location, from which MouseUp measures the move.
        /// </summary>
        private void m_ViewerContainer_ImageViewerMouseDown(object sender, MouseEventArgs e)
        {
            if (!this.Visible)
                return;

            if (!m_bClickMovesRect)
            {
                this.m_ViewerContainer.SetCursorGrabbing();
            }
            else
            {
                List<Point> locations = this.m_ViewerContainer.GetHilightRectLocations();          
                if (locations.Count > 0)
                {
                    m_startHilightDragPoint = locations[0];
                }
            }
            m_imageOffset.Width = e.X;
            m_imageOffset.Height = e.Y;
            if (!m_bClickMovesRect)
            {
                CurrentSection.FocusDataEntryGrid();
            }
        }

        /// <summary>
        /// Moves the current cell's focus rectangle up by a step that shrinks as zoom grows,
        /// keeping it near five screen pixels. At 50% zoom the step is 10 image pixels; at 400% it
        /// is 1.25, rounded to 1. Any step that rounds to 0 is raised to 1.
        /// </summary>
        private void adjustCellUpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                int adjustUnit = Convert.ToInt32(Math.Round(100.0 / this.m_ViewerContainer.ImageViewer.ZoomPercent * 5.0));
                if (adjustUnit <= 0)
                    adjustUnit = 1;

                Point ptAdjust = new Point(0, -adjustUnit);
                CurrentSection.AdjustCellFocusRectangle(ptAdjust);

                CurrentSection.DrawCurrentFocusRectangle();
            }
            catch (Exception)
            {
                throw;
            } 
        }

        /// <summary>
        /// Shifts every cell rectangle in the section by a zoom-scaled step of about ten screen
        /// pixels. At 100% zoom the step is 10 image pixels and at 250% it is 4, with a minimum of
        /// 1.
        /// </summary>
        private void adjustAllUpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                int adjustUnit = Convert.ToInt32(Math.Round(100.0 / this.m_ViewerContainer.ImageViewer.ZoomPercent * 10.0));
                if (adjustUnit <= 0)
                    adjustUnit = 1;

                Point ptAdjust = new Point(0, -adjustUnit);
                CurrentSection.AdjustAllCellRectangles(ptAdjust);

                CurrentSection.DrawCurrentFocusRectangle();
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Same step as adjustAllUp, applied downward.
        /// </summary>
        private void adjustAllDownToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                int adjustUnit = Convert.ToInt32(Math.Round(100.0 / this.m_ViewerContainer.ImageViewer.ZoomPercent * 10.0));
                if (adjustUnit <= 0)
                    adjustUnit = 1;

                Point ptAdjust = new Point(0, adjustUnit);
                CurrentSection.AdjustAllCellRectangles(ptAdjust);

                CurrentSection.DrawCurrentFocusRectangle();
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Same step as adjustAllUp, applied to the left.
        /// </summary>
        private void adjustAllLeftToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                int adjustUnit = Convert.ToInt32(Math.Round(100.0 / this.m_ViewerContainer.ImageViewer.ZoomPercent * 10.0));
                if (adjustUnit <= 0)
                    adjustUnit = 1;

                Point ptAdjust = new Point(-adjustUnit, 0);
                CurrentSection.AdjustAllCellRectangles(ptAdjust);

                CurrentSection.DrawCurrentFocusRectangle();
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Same step as adjustAllUp, applied to the right.
        /// </summary>
        private void adjustAllRightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                int adjustUnit = Convert.ToInt32(Math.Round(100.0 / this.m_ViewerContainer.ImageViewer.ZoomPercent * 10.0));
                if (adjustUnit <= 0)
                    adjustUnit = 1;

                Point ptAdjust = new Point(adjustUnit, 0);
                CurrentSection.AdjustAllCellRectangles(ptAdjust);

                CurrentSection.DrawCurrentFocusRectangle();
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Moves only the current cell's rectangle, using the ten-pixel scaled step rather than the
        /// five-pixel step of adjustCellUp.
        /// </summary>
        private void adjustCellDownToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                int adjustUnit = Convert.ToInt32(Math.Round(100.0 / this.m_ViewerContainer.ImageViewer.ZoomPercent * 10.0));
                if (adjustUnit <= 0)
                    adjustUnit = 1;

                Point ptAdjust = new Point(0, adjustUnit);
                CurrentSection.AdjustCellFocusRectangle(ptAdjust);

                CurrentSection.DrawCurrentFocusRectangle();
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Same ten-pixel scaled step, applied to the left.
        /// </summary>
        private void adjustCellLeftToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                
                int adjustUnit = Convert.ToInt32(Math.Round(100.0 / this.m_ViewerContainer.ImageViewer.ZoomPercent * 10.0));
                if (adjustUnit <= 0)
                    adjustUnit = 1;

                Point ptAdjust = new Point(-adjustUnit, 0);
                CurrentSection.AdjustCellFocusRectangle(ptAdjust);

                CurrentSection.DrawCurrentFocusRectangle();
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Same ten-pixel scaled step, applied to the right.
        /// </summary>
        private void adjustCellRightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                int adjustUnit = Convert.ToInt32(Math.Round(100.0 / this.m_ViewerContainer.ImageViewer.ZoomPercent * 10.0));
                if (adjustUnit <= 0)
                    adjustUnit = 1;

                Point ptAdjust = new Point(adjustUnit, 0);
                CurrentSection.AdjustCellFocusRectangle(ptAdjust);

                CurrentSection.DrawCurrentFocusRectangle();
            }
            catch (Exception)
            {

                throw;
            } 
        }

        /// <summary>
        /// These edit actions delegate to the current pane, which must exist.
        /// </summary>
        private void clearFieldToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CurrentSection.ClearCurrentCell();
        }

        private void clearRecordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CurrentSection.ClearRecord();
        }

        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CurrentSection.Copy();
        }

        private void cutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CurrentSection.Cut();
        }

        private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CurrentSection.Paste();
        }

        private void nextRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CurrentSection.NavigateToNextRow();
        }

        private void goToPreviousInvalidCellToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CurrentSection.DoActionPrevious();
        }

        private void goToNextInvalidCellToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CurrentSection.DoActionNext();
        }

        private void overrideValidationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CurrentSection.ToggleOverrideCurrentCell();
        }

        private void adjustToNextColumnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CurrentSection.AdjustCellToNextColumn();
        }

        private void copyCellToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CurrentSection.CopyCellAbove();
        }

        /// <summary>
        /// Routes through the Next button so that the menu and the button share one path, and does
        /// nothing while the button is disabled.
        /// </summary>
        private void MoveNextHandler(object sender, EventArgs e)
        {
            if (this.btnNavNext.Enabled)
            {
                this.btnNavNext.PerformClick();
            }
        }

        /// <summary>
        /// Stats are counted before the previous document is requested.
        /// </summary>
        private void MovePrevHandler(object sender, EventArgs e)
        {
            this.CountStats();
            MainForm.Instance.RequestPreviousDocument();
        }

        private void JumpToDocumentHandler(object sender, EventArgs e)
        {
            // Any document up to the furthest one visited can be chosen. The moves go through the
            // usual previous/next requests, so each document left is saved (and validated going
            // forward); a move that is refused stops the jump there.
            m_JumpToDlg.MaxDocIndex = m_MaxDocIndexVisited;
            m_JumpToDlg.DocIndex = m_Batch.CurrentDocIndex;
            if (m_JumpToDlg.ShowDialog(this) != DialogResult.OK)
                return;
            this.CountStats();
            while (m_Batch.CurrentDocIndex > m_JumpToDlg.DocIndex && MainForm.Instance.RequestPreviousDocument()) { }
            while (m_Batch.CurrentDocIndex < m_JumpToDlg.DocIndex && MainForm.Instance.RequestNextDocument()) { }
        }

        /// <summary>
        /// Determines whether the keyer wants to view
        /// or edit header values or line item values.
        /// </summary>
        /// <returns>True if only header values exist, otherwise false.</returns>
        public bool IsHeaderOnly()
        {
            int currentDoc = m_Batch.CurrentDocIndex;
            string docType = m_BatchData.GetDocType(currentDoc);

            bool bHeaderOnly = false;
            List<string> headers = null;
            // A failed lookup leaves headers null and the result false; only an empty list of
            // detail value columns means the type is header only.
            try
            {
                headers = m_ConfigData.GetColumnHeaders(docType,
                    ConfigTableTypes.Detail, ConfigRowTypes.Value);
            }
            catch { }

            if (headers != null && headers.Count == 0)
            {
                bHeaderOnly = true;
            }
            return bHeaderOnly;
        }

        /// <summary>
        /// The Next button first checks whether any value was entered for this document, looking at
        /// header fields for header-only types and at detail lines otherwise. With nothing entered
        /// and the last tab showing, it warns and, on Yes, completes the document and then moves on
        /// or submits. Otherwise it moves to the next tab, or, on the last tab, completes the
        /// document and then submits or requests the next document.
        /// </summary>
        private void btnNavNext_Click(object sender, EventArgs e)
        {
            CountStats();

            bool bValuesEntered = false;
            bool bLastSection = tabControl.SelectedIndex == tabControl.TabCount - 1;
            bool headerOnly = IsHeaderOnly();
            // The search covers every section. The breaks end only the inner loops, so later
            // sections are still read after a value is found.
            for (int i = 0; i < m_sections.Count; i++)
            {
                if (headerOnly)
                {
                    // Check the header fields
                    FieldRow[] headerFields = m_BatchData.GetHeaderFields(
                        m_Batch.CurrentDocIndex, i);
                    if (headerFields != null)
                    {
                        foreach (FieldRow field in headerFields)
                        {
                            if (!string.IsNullOrEmpty(field.Value))
                            {
                                bValuesEntered = true;
                                break;
                            }
                        }
                    }
                }
                else
                {
                    // Check the detail fields
                    LineRow[] detailLines =
                        m_BatchData.GetDetailLines(m_Batch.CurrentDocIndex, i);
                    if (detailLines != null)
                    {
                        foreach (LineRow line in detailLines)
                        {
                            foreach (FieldRow field in line.GetFieldRows())
                            {
                                if (!string.IsNullOrEmpty(field.Value))
                                {
                                    bValuesEntered = true;
                                    break;
                                }
                            }

                            if (bValuesEntered)
                                break;
                        }
                    }
                }
            }

            // On earlier tabs an empty document simply moves to the next section; the warning
            // comes only on the last tab.
            if (!bValuesEntered && bLastSection)
            {
                // No values were entered, show warning.
                DialogResult msgRes = DialogResult.Yes;
                string msg =
                    EnterData.Properties.Resources.NoRecordsEntered_Message.Replace("[RTN]",
                    "\r\n");
                string title =
                    EnterData.Properties.Resources.NoRecordsEntered_Title;

                using (frmMessage msgform = new frmMessage("NoRecords", msg, title, true))
                {
                    if (msgform.CanShowForm)
                        msgRes = msgform.ShowDialog();
                }

                if (msgRes == DialogResult.Yes)
                {
                    // Both timers are stopped so that help and focus updates do not fire while the
                    // document changes.
                    timerFieldHelp.Enabled = false;
                    timerImageFocus.Enabled = false;

                    // Clear out any previously
                    // saved correction data.
                    m_actualPoints.Clear();
                    m_BatchData.SetDocComplete(m_Batch.CurrentDocIndex, true);

                    // Documents before the last move on; the last one goes to AutoSubmit with
                    // confirmation, which still validates.
                    if (m_Batch.CurrentDocIndex < m_Batch.DocCount)
                    {
                        this.NextStep = 4;
                        MainForm.Instance.RequestNextDocument();
                    }
                    else
                    {
                        AutoSubmit(true);
                        return;
                    }
                }
            }
            else
            {
                if (tabControl.SelectedIndex + 1 < tabControl.TabCount)
                    ChangeSection(tabControl.SelectedIndex + 1);
                else
                {
                    // Completion is recorded first. On the last document with no errors AutoSubmit
                    // runs; in every other case the next document is requested.
                    m_BatchData.SetDocComplete(m_Batch.CurrentDocIndex, true);

                    // last doc and no errors?
                    if (m_Batch.CurrentDocIndex == m_Batch.DocCount && !ShowValidationFormIfErrors())
                        AutoSubmit(true);
                    else
                        MainForm.Instance.RequestNextDocument();
                }
            }
        }

        /// <summary>
        /// Zooming redraws the focus rectangle at the new scale; nothing is drawn before a section
        /// exists.
        /// </summary>
        private void m_ViewerContainer_Zoomed(object sender, EventArgs e)
        {
            if (CurrentSection == null)
                return;
            this.CurrentSection.DrawCurrentFocusRectangle();
        }

        /// <summary>
        /// Image quality is stored per document, so LoadForm and NotifyNeedsReload can apply it
        /// again.
        /// </summary>
        private void m_ViewerContainer_ImageQualityChanged(object sender, EventArgs e)
        {
            m_BatchData.SetImageQuality(m_Batch.CurrentDocIndex, m_ViewerContainer.ImageQuality);
        }

        /// <summary>
        /// Paint handler for the instructions label. It keeps the first text seen, shows the review
        /// text in review mode and draws a black line along the bottom edge.
        /// </summary>
        private void label1_Paint(object sender, PaintEventArgs e)
        {
            if (String.IsNullOrEmpty(m_oldLabelInstructions))
                m_oldLabelInstructions = this.labelInstructions.Text;

            if (m_Batch.KeyType == KeyType.Reviewing)
            {
                labelInstructions.Text = EnterData.Properties.Resources.ReviewInstruction;
            }
            else
            {
                labelInstructions.Text = this.m_oldLabelInstructions;
            }
            e.Graphics.DrawLine(Pens.Black, 0, this.labelInstructions.Height,
                this.labelInstructions.Width, this.labelInstructions.Height);
        }

        /// <summary>
        /// HeightExpanded is updated even while the panel is collapsed, so the next expansion uses
        /// the current size.
        /// </summary>
        private void EnterFlexDataControl_SizeChanged(object sender, EventArgs e)
        {
            int newHeight = this.Height -
                this.flowLayoutPanel.Location.X -
                this.flowLayoutPanel.Height - 5;

            if (setFormTypePanel.Expanded)
                setFormTypePanel.Height = newHeight;
            setFormTypePanel.HeightExpanded = newHeight;
        }

        /// <summary>
        /// The pane's section requests, bound only for the current pane in ChangeSection.
        /// </summary>
        void CurrentSection_NextSectionRequested(object sender, EventArgs e)
        {
            HandleNextSectionRequest();
        }

        void CurrentSection_PreviousSectionRequested(object sender, EventArgs e)
        {
            HandlePreviousSectionRequest();
        }

        /// <summary>
        /// Adds a section after the current one. The new pane takes the current pane's page and the
        /// shared objects; all tabs are then rebuilt and renumbered, its data is loaded, and it
        /// becomes the current section. If the current pane is not on its last row, the user may
        /// first copy rows into the new section.
        /// </summary>
        void CurrentSection_WantNewSection(object sender, EventArgs e)
        {
            DataEntryPane dataEntryPane = new DataEntryPane();

            dataEntryPane.ParentView = this;
            dataEntryPane.ActualPoints = m_actualPoints;
            dataEntryPane.ViewerContainer = m_ViewerContainer;
            dataEntryPane.Validator = m_validator;
            dataEntryPane.StatusMessage = m_statusMessage;
            dataEntryPane.StickyValues = m_StickyValues;
            dataEntryPane.ReviewMode = (m_Batch.KeyType == KeyType.Reviewing);
            dataEntryPane.SectionPage = CurrentSection.SectionPage;
            // Insertion shifts later panes up by one, and the renumbering below makes each pane's
            // Section match its new index: inserting after 0 into sections 0 and 1 gives 0, 1 and
            // 2, with the old 1 now numbered 2.
            m_sections.Insert(m_currentSection + 1, dataEntryPane);

            // remove the tabs for the rest of the sections
            m_bIgnoreTabChanged = true;
            // Selecting no tab before the pages are removed makes the tab handler skip its section
            // change, since it ignores negative indexes.
            tabControl.SelectedIndex = -1;
            tabControl.TabPages.Clear();

            // reset each of the sections
            for (int i = m_sections.Count - 1; i >= 0; i--)
            {
                m_sections[i].Section = i;
            }

            //reset the tabs
            foreach (DataEntryPane section in m_sections)
            {
                // add the tabs for each section
                TabPage tabPage =
                    new TabPage(string.Format(EnterData.Properties.Resources.Section,
                    section.Section + 1));
                tabPage.Controls.Add(section);

                section.Dock = DockStyle.Fill;
                tabControl.TabPages.Add(tabPage);
            }
            // The new pane loads only after renumbering has given it its Section and it sits in
            // its tab.
            dataEntryPane.LoadData();
            dataEntryPane.SetFontSize(this.m_optionsForm.FontSize);
            dataEntryPane.SetAutoFill(this.m_optionsForm.AutoComplete);
            dataEntryPane.HilightColor = m_optionsForm.HilightColor;

            // Copying is offered only when the current pane is not on its last row. On success,
            // the new pane drops its blank new row and reloads to show the copied rows.
            if (!CurrentSection.IsOnLastRow)
            {
                if (MessageBox.Show(this, Properties.Resources.CopyRowsMsg, 
                    Properties.Resources.CopyRows,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (CurrentSection.CopyRowsToNewSection(m_currentSection + 1, false, true))
                    {
                        dataEntryPane.DeleteNewRow();
                        dataEntryPane.LoadData();
                    }
                }
            }
           
            ChangeSection(dataEntryPane.Section);
        }

        /// <summary>
        /// Deletes the current section after confirmation; section 0 cannot be removed. Its rows
        /// are first offered to the previous section. Then its header and detail data are deleted,
        /// the pane is unloaded and removed, the tabs are rebuilt with numbering from 0, and the
        /// previous section becomes current.
        /// </summary>
        void CurrentSection_RemoveCurrentSection(object sender, EventArgs e)
        {
            if (m_currentSection == 0)
            {
                MessageBox.Show(this, EnterData.Properties.Resources.NoDelSection, 
                    Properties.Resources.Info,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else
            {
                if (MessageBox.Show(this, EnterData.Properties.Resources.ConfirmDelSection,
                    Properties.Resources.Info,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                    return;
            }

            // attempt to copy what's in the current section to the one above
            int nextSection = m_currentSection - 1;
            if (m_currentSection > 0)
            {
                // On a successful copy, the receiving pane drops its blank new row and reloads.
                if (CurrentSection.CopyRowsToNewSection(nextSection, true, false))
                {
                    m_sections[nextSection].DeleteNewRow();
                    m_sections[nextSection].LoadData();
                }
            }

            // Both table ids are read before the pane is unloaded and removed.
            m_BatchData.DeleteSectionData(CurrentSection.HeaderTableId);
            m_BatchData.DeleteSectionData(CurrentSection.DetailTableId);

            CurrentSection.UnloadCurrentData();
            // Removal goes through CurrentSection while m_currentSection still points at this
            // pane.
            m_sections.Remove(CurrentSection);

            tabControl.SelectedIndex = -1;
            tabControl.TabPages.Clear();

            // reset each of the sections
            int section = 0;
            foreach (DataEntryPane myEntryPane in m_sections)
            {
                myEntryPane.Section = section;
                TabPage tabPage =
                    new TabPage(string.Format(EnterData.Properties.Resources.Section,
                    section + 1));
                tabPage.Controls.Add(myEntryPane);

                myEntryPane.Dock = DockStyle.Fill;
                tabControl.TabPages.Add(tabPage);
                section++;
            }
            ChangeSection(nextSection < 0 ? 0 : nextSection);
        }

        /// <summary>
        /// Marks the selected tab with image 0 and clears the others. It then switches section
        /// unless this code changed the tab itself (m_bIgnoreTabChanged) or no tab is selected. The
        /// flag is reset on every call, so it suppresses only one event.
        /// </summary>
        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            foreach (TabPage page in tabControl.TabPages)
            {
                if (tabControl.SelectedTab == page)
                    page.ImageIndex = 0;
                else
                    page.ImageIndex = -1;
            }

            if (!m_bIgnoreTabChanged && tabControl.SelectedIndex >= 0)
                ChangeSection(tabControl.SelectedIndex);
            m_bIgnoreTabChanged = false;

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Disabling and then enabling each timer restarts its 300 ms countdown. Moving quickly
        /// across cells therefore updates help and the focus rectangle only once the user stays on
        /// one cell for 300 ms.
        /// </summary>
        void CurrentSection_CellEntered(object sender, EventArgs e)
        {
            this.timerFieldHelp.Enabled = false;
            this.timerFieldHelp.Enabled = true;

            this.timerImageFocus.Enabled = false;
            this.timerImageFocus.Enabled = true;
        }

        /// <summary>
        /// One-shot: the timer disables itself and then shows help for the focused cell's column.
        /// The text comes from the column's Tag. RTF is converted to plain text through a
        /// RichTextBox, and the result is wrapped in MainForm's begin and end tags. The project
        /// help URL is stored in wbHelpBox.Tag for link clicks.
        /// </summary>
        private void timerFieldHelp_Elapsed(object sender, ElapsedEventArgs e)
        {
            this.timerFieldHelp.Enabled = false;
            if (!this.Visible)
                return;
            string docType = m_BatchData.GetDocType(m_Batch.CurrentDocIndex);
            if (MainForm.Instance.DocTypeHasNoEntryFields(docType))
                return;
            lock (s_helpLock)
            {
                string doctype = this.BatchData.GetDocType(this.Batch.CurrentDocIndex);
                string displaydoctype = this.ConfigData.GetDocumentTypeDisplayName(doctype);
                string helptip = string.Empty;
                string fieldName = this.ConfigData.GetProjectInfoName(this.Batch.ProjectID);

                DataGridViewCell currentCell = null;
                if (CurrentSection != null)
                    currentCell = CurrentSection.CurrentFocusedCell();
                if (currentCell == null)
                    return;

                // Retrieve the helptip if it's there.
                if (currentCell.DataGridView.Columns[currentCell.ColumnIndex].Tag
                    != null)
                    helptip =
                    currentCell.DataGridView.Columns[currentCell.ColumnIndex].Tag.ToString();
                else
                    helptip = string.Empty;

                // Show the help for the column
                int columnIndex = currentCell.DataGridView.Columns[currentCell.ColumnIndex].Index;

                int nID;
                if (CurrentSection.CurrentEditTableType == ConfigTableTypes.Header)
                    nID = this.ConfigData.GetConfigRowId(doctype,
                        CurrentSection.CurrentEditTableType, columnIndex, ConfigRowTypes.FixedKeyMapping);
                else
                    nID = this.ConfigData.GetConfigRowId(doctype,
                        CurrentSection.CurrentEditTableType, columnIndex, ConfigRowTypes.Value);

                string url = string.Empty;
                // The same URL is attached whichever format the help text has.
                url = MainForm.CreateWikiURL(ConfigData.GetProjectInfoName(this.Batch.ProjectID),
                          displaydoctype, this.ConfigData.ConfigLanguageCode);
                // Help that starts with {\rtf is treated as RTF; any other text is inserted
                // between the tags unchanged.
                if (!helptip.StartsWith(@"{\rtf"))
                {
                    wbHelpBox.DocumentText = MainForm.GetBeginTag() +
                        helptip + MainForm.GetEndTag();
                    wbHelpBox.Tag = url;
                }
                else
                {
                    System.Windows.Forms.RichTextBox conv = new System.Windows.Forms.RichTextBox();
                    conv.Rtf = helptip;
                    wbHelpBox.DocumentText = MainForm.GetBeginTag() +
                        conv.Text + MainForm.GetEndTag();
                    wbHelpBox.Tag = url;
                }
            }
        }

        /// <summary>
        /// One-shot like the help timer; it redraws the current focus rectangle once cell movement
        /// settles.
        /// </summary>
        private void timerImageFocus_Elapsed(object sender, ElapsedEventArgs e)
        {
            this.timerImageFocus.Enabled = false;    
            if (this.Visible)
            {
                lock (s_imageLock)
                {
                    if (CurrentSection != null)
                    {
                        CurrentSection.DrawCurrentFocusRectangle();
                    }
                }
            }
        }

        /// <summary>
        /// Applies a changed setting to every pane, then redraws the current focus rectangle if the
        /// control is visible. Nothing happens while no batch is loaded or there are no panes.
        /// </summary>
        private void AppSettings_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (m_Batch.IsBatchLoaded && m_sections != null && m_sections.Count > 0)
            {
                foreach (DataEntryPane pane in m_sections)
                {
                    if (e.PropertyName == "FontSize")
                    {
                        pane.SetFontSize((float)AppSettings[e.PropertyName]);
                    }
                    if (e.PropertyName == "HilightColor")
                    {
                        // Stored highlight color is R G B values separated by a space
                        string[] colorComponents =
                            ((string)MainForm.Instance.AppSettings["HilightColor"]).Split(' ');
                        // For example, "255 128 0" gives Color.FromArgb(255, 128, 0); any other
                        // number of parts, or a part that is not a number, leaves Color.Empty.
                        Color color = Color.Empty;
                        if (colorComponents.Length == 3)
                        {
                            int red = 0, green = 0, blue = 0;
                            if (Int32.TryParse(colorComponents[0], out red) &&
                                Int32.TryParse(colorComponents[1], out green) &&
                                Int32.TryParse(colorComponents[2], out blue))
                            {
                                color = Color.FromArgb(red, green, blue);
                            }
                        }
                        pane.HilightColor = color;

                    }
                    if (e.PropertyName == "AutoComplete")
                    {
                        pane.SetAutoFill((bool)AppSettings[e.PropertyName]);

                    }
                    if (e.PropertyName == "ColumnOrder")
                    {
                        // A null setting resets the header columns; the detail order and widths
                        // are reapplied either way.
                        if (MainForm.Instance.AppSettings["ColumnOrder"] == null)
                            pane.ResetHeaderColOrderAndWidths();
                        pane.SetDetailColOrderAndWidths();
                    }
                    if (e.PropertyName == "ColumnWidths")
                    {
                        if (MainForm.Instance.AppSettings["ColumnWidths"] == null)
                            pane.ResetHeaderColOrderAndWidths();
                        pane.SetDetailColOrderAndWidths();
                    }
                }
                if (this.Visible && CurrentSection != null)
                {
                    CurrentSection.DrawCurrentFocusRectangle();
                }
            }
        }

        /// <summary>
        /// Turning highlight on clears guides, just as m_ViewerContainer_GuidesClicked clears
        /// highlight. ShowHighlightRects then draws or clears the rectangles.
        /// </summary>
        private void m_ViewerContainer_HighlightClicked(object sender, EventArgs e)
        {
            if (m_ViewerContainer.HighlightChecked)
            {
                if (m_ViewerContainer.GuidesChecked)
                {
                    this.m_ViewerContainer.GuidesChecked = false;
                }

                ShowHighlightRects = true;
            }
            else
                ShowHighlightRects = false;
        }

        private void m_ViewerContainer_RotateRight(object sender, EventArgs e)
        {
        }

        private void m_ViewerContainer_RotateLeft(object sender, EventArgs e)
        {
        }

        private void m_ViewerContainer_DuplicateImage(object sender, EventArgs e)
        {
            MainForm.DoDuplicateImageDialog();
        }

        /// <summary>
        /// Turning it on draws the current focus rectangle and checks the toolbar toggle. Turning
        /// it off removes every highlight rectangle from the viewer, repaints and unchecks the
        /// toggle.
        /// </summary>
        public bool ShowHighlightRects
        {
            get { return m_bShowHighlightRects; }
            set
            {
                m_bShowHighlightRects = value;
                if (m_bShowHighlightRects)
                {
                    if (CurrentSection != null)
                    {
                        CurrentSection.DrawCurrentFocusRectangle();
                    }
                    this.m_ViewerContainer.HighlightChecked = true;
                }
                else
                {
                    this.m_ViewerContainer.ImageViewer.HighlightRects.Clear();
                    this.m_ViewerContainer.ImageViewer.Refresh();
                    this.m_ViewerContainer.HighlightChecked = false;
                }
            }
        }

        /// <summary>
        /// Keeps the help box from navigating. Any target other than about:blank, which setting
        /// DocumentText uses, is cancelled and opened through MainForm.LaunchUrl, using the URL in
        /// Tag when there is one and the clicked URL otherwise.
        /// </summary>
        private void wbHelpBox_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            if (!e.Url.ToString().Contains("about:blank"))
            {
                string url = wbHelpBox.Tag as string;
                if (string.IsNullOrEmpty(url))
                    MainForm.LaunchUrl(e.Url.ToString());
                else
                    MainForm.LaunchUrl(url);
                e.Cancel = true;
            }
        }

        private void EnterFlexData_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Opens form type selection, which disables this button until data entry resumes.
        /// </summary>
        private void btnFormType_Click(object sender, EventArgs e)
        {
            this.SwitchToFormTypeSelection();
        }

        /// <summary>
        /// Toggles the help panel between open and collapsed, swapping the icon and caption, and
        /// saves the choice for this project and document type.
        /// </summary>
        private void fieldHelp_Click(object sender, EventArgs e)
        {
            if(splitContainer.Panel1Collapsed)
            {
                labelFieldHelp.Image = EnterData.Properties.Resources.CloseHelp;
                panelAnimatedHelp.Width = pnlHelpText.Width;
                this.labelFieldHelp.Text = EnterData.Properties.Resources.FieldHelp;
                this.splitContainer.Panel1Collapsed = false;
            }
            else
            {
                labelFieldHelp.Image = EnterData.Properties.Resources.OpenHelp;
                panelAnimatedHelp.Width = _fieldHelpMinSize;
                labelFieldHelp.Text = string.Empty;
                this.splitContainer.Panel1Collapsed = true;
            }
            SaveFieldHelpSettings();
        }

        /// <summary>
        /// Draws the help tab as a filled outline with its corners cut by 2 pixels; the four lines
        /// are joined into one closed path.
        /// </summary>
        private void panelAnimatedHelp_Paint(object sender, PaintEventArgs e)
        {
            Rectangle r = panelAnimatedHelp.ClientRectangle;
            Graphics g = e.Graphics;

            using (GraphicsPath path = new GraphicsPath())
            {
                path.AddLine(2, 0, r.Width - 4, 0);
                path.AddLine(r.Width - 2, 2, r.Width - 2, r.Height - 3);
                path.AddLine(r.Width - 4, r.Height - 1, 2, r.Height - 1);
                path.AddLine(0, r.Height - 3, 0, 2);
                path.CloseFigure();

                using (Brush b = new SolidBrush(Color.FromArgb(210, 188, 146)))
                {
                    g.FillPath(b, path);
                }

                using (Pen p = new Pen(Color.FromArgb(105, 94, 73)))
                {
                    p.LineJoin = LineJoin.Round;
                    g.DrawPath(p, path);
                }
            }
        }

        /// <summary>
        /// Returns the saved help state under a key made of the project id followed by the document
        /// type, so "12" and "Invoice" give "12Invoice". With no saved entry, help is shown.
        /// </summary>
        private bool ShowFieldHelp()
        {
            string state_key = this.Batch.ProjectID + this.BatchData.GetDocType(this.Batch.CurrentDocIndex);

            bool status = true;

            if (this.AppSettings["FieldHelps"] != null)
            {
                Dictionary<string, bool> state = this.AppSettings["FieldHelps"]
                    as Dictionary<string, bool>;
                if (state.ContainsKey(state_key))
                {
                    state.TryGetValue(state_key, out status);
                }
            }
            return status;
        }

        /// <summary>
        /// Writes the current open state under the same key ShowFieldHelp reads, creating the
        /// dictionary on first use, and saves the settings at once.
        /// </summary>
        private void SaveFieldHelpSettings()
        {
            string state_key = this.Batch.ProjectID + this.BatchData.GetDocType(this.Batch.CurrentDocIndex);
            bool state_value = !this.splitContainer.Panel1Collapsed;

            // Initialize the settings collection.
            if (this.AppSettings["FieldHelps"] == null)
                this.AppSettings["FieldHelps"] = new Dictionary<string, bool>();

            // Add the key if it doesn't exist.
            Dictionary<string, bool> state = this.AppSettings["FieldHelps"] as Dictionary<string, bool>;
            if (state.ContainsKey(state_key))
                state[state_key] = state_value;
            else
                state.Add(state_key, state_value);

            // Write the settings
            this.AppSettings["FieldHelps"] = state;
            this.AppSettings.Save();
        }

        #region Set form type panel
        /// <summary>
        /// Applies a chosen form type. When e.Data is true and the type really changed, the pending
        /// new row is dropped, the document saved, mapped fields copied from the old type and the
        /// form reloaded. When e.Data is false, the document is marked complete and saved. On the
        /// last document the form then reloads and the user is offered submission; on other
        /// documents a notice is shown and the next document is requested.
        /// </summary>
        void setFormTypePanel_FormTypeChanged(object sender, SetFormTypePanel.FormTypeChangedEventArgs e)
        {
            SwitchToDataEntry();
            m_actualPoints.Clear();

            // Copy the field data to the new layout.
            if (e.Data)
            {
                // The type counts as changed when a type appears where there was none, or when the
                // old and new types differ ignoring case; choosing the same type again does
                // nothing.
                if (((string.IsNullOrEmpty(e.OldFormType) &&
                    !string.IsNullOrEmpty(e.NewFormType)) ||
                    (!string.IsNullOrEmpty(e.OldFormType) &&
                    !e.OldFormType.Equals(e.NewFormType,
                    StringComparison.InvariantCultureIgnoreCase))))
                {
                    // The form type has really changed. Copy the data.
                    CurrentSection.DeleteNewRow();
                    RaiseWantsSave();
                    m_BatchData.CopyMappedFields(e.OldFormType,
                        m_Batch.CurrentDocIndex, m_ConfigData);

                    bool bCancel = false;
                    LoadForm(out bCancel);
                }
            }
            else
            {
                string docType = m_BatchData.GetDocType(m_Batch.CurrentDocIndex);
                string displayName = m_ConfigData.GetDocumentTypeDisplayName(docType);
                m_BatchData.SetDocComplete(m_Batch.CurrentDocIndex, true);
                RaiseWantsSave();

                if (m_Batch.CurrentDocIndex == m_Batch.DocCount)
                {
                    bool bCancel = false;
                    LoadForm(out bCancel);

                    DialogResult msgRes = DialogResult.Yes;
                    string msg =
                        string.Format(
                        EnterData.Properties.Resources.Warning_NoAdditionalDataSubmit,
                        displayName).Replace("[RTN]", "\r\n");
                    string title =
                        EnterData.Properties.Resources.Submit_Title;

                    using (frmMessage msgform = new frmMessage(
                        "NoAdditionalDataSubmit", msg, title, true))
                    {
                        // As elsewhere, a message form that cannot be shown counts as Yes.
                        if (msgform.CanShowForm)
                            msgRes = msgform.ShowDialog();
                    }

                    if (msgRes == DialogResult.Yes)
                    {
                        // Review to compare fields
                        if (m_Batch.KeyType == KeyType.Reviewing)
                        {
                            // Review survey failures are ignored, so the submit still goes ahead.
                            try
                            {
                                frmReviewSurvey frm = new frmReviewSurvey(Path.GetDirectoryName(this.m_ConfigData.ConfigFilename), m_Batch.FilePath);
                                frm.ShowDialog();
                            }
                            catch
                            {
                            }
                        }

                        this.NextStep = 0;
                        m_Batch.IsBatchComplete = true;
                        MainForm.Instance.ViewMessage = "Submit";
                        RaiseGotoNextStep();
                    }
                }
                else
                {
                    string message = string.Format(
                        Properties.Resources.Warning_NoAdditionalData, displayName);
                    string title =
                        EnterData.Properties.Resources.Warning;

                    using (frmMessage msgform = new frmMessage(
                        "NoAdditionalData", message, title, false))
                    {
                        if (msgform.CanShowForm)
                            msgform.ShowDialog();
                    }
                    MainForm.Instance.RequestNextDocument();
                }
            }
        }

        void setFormTypePanel_FormTypeChangeCancelled(object sender, EventArgs e)
        {
            this.SwitchToDataEntry();
        }

        /// <summary>
        /// Zoom follows the panel: expanding it zooms to the form identifier area, and collapsing
        /// it restores the saved view.
        /// </summary>
        void setFormTypePanel_FormTypeExpandedStateChanged(object sender, EventArgs e)
        {
            AdjustZoomForFormType();
        }

        /// <summary>
        /// Returns from form type selection. It enables the edit, grid and field menus and the
        /// controls, collapses the type panel and focuses the current grid. With a batch loaded it
        /// also rebinds the menus, shows the type name and restarts help. Menu items are bound only
        /// while the control is visible, and edit items are unbound for types without entry fields.
        /// </summary>
        void SwitchToDataEntry()
        {
            ((ToolStrip)m_mainMenu).Items["editToolStripMenuItem"].Enabled = true;
            ((ToolStrip)m_mainMenu).Items["gridToolStripMenuItem"].Enabled = true;
            ((ToolStrip)m_mainMenu).Items["fieldToolStripMenuItem"].Enabled = true;

            this.btnFormType.Enabled = true;
            this.btnFormType.Image = EnterData.Properties.Resources.ChangeClosed;
            this.btnNavNext.Enabled = true;
            this.tableLayoutBottomPanel.Enabled = true;
            this.setFormTypePanel.Enabled = false;

            DataGridViewCell cell = null;
            if (this.CurrentSection != null)
            {
                cell = this.CurrentSection.CurrentFocusedCell();
            }
            if (cell != null)
                this.ActiveControl = cell.DataGridView;
            
            if (m_Batch.IsBatchLoaded)
            {
                if (setFormTypePanel.Expanded)
                    setFormTypePanel.Expanded = false;

                int currentDoc = m_Batch.CurrentDocIndex;
                string docType = m_BatchData.GetDocType(currentDoc);

                if (this.Visible)
                    SubscribeDocumentMenuItems();

                if (MainForm.Instance.DocTypeHasNoEntryFields(docType))
                    UnsubscribeEditMenuItems();
                else if (this.Visible)
                    SubscribeEditMenuItems();

                lblCurrentFormType.Text =
                    ConfigData.GetDocumentTypeDisplayName(docType);

                m_ViewerContainer.SetDocNavigation();

                MainForm.Instance.SetHelpKeyword(this.Tag as string);

                this.timerFieldHelp.Start();
            }
        }

        /// <summary>
        /// The reverse of SwitchToDataEntry. It unbinds the edit and navigation handlers, though
        /// Change Form Type stays bound, and disables the menus, buttons and data area. It then
        /// fills and expands the type panel and stops help updates.
        /// </summary>
        void SwitchToFormTypeSelection()
        {
            this.UnsubscribeEditMenuItems();
            this.UnsubscribeDocumentMenuItems();

            ((ToolStrip)m_mainMenu).Items["editToolStripMenuItem"].Enabled = false;
            ((ToolStrip)m_mainMenu).Items["gridToolStripMenuItem"].Enabled = false;
            ((ToolStrip)m_mainMenu).Items["fieldToolStripMenuItem"].Enabled = false;

            this.btnFormType.Enabled = false;
            this.btnFormType.Image = EnterData.Properties.Resources.ChangeOpened;
            this.btnNavNext.Enabled = false;
            this.tableLayoutBottomPanel.Enabled = false;
            this.setFormTypePanel.Enabled = true;

            this.setFormTypePanel.LoadFormTypes(m_ConfigData, m_Batch, m_BatchData, false);
            if(!setFormTypePanel.Expanded)
                setFormTypePanel.Expanded = true;

            MainForm.Instance.SetHelpKeyword(this.setFormTypePanel.Tag as string);

            this.timerFieldHelp.Stop();
        }
        #endregion

        /// <summary>
        /// Expanding saves the current zoom, center and display rectangle and zooms to the
        /// identifier area, whose location and size are stored as fractions of the image. For
        /// example, (0.1, 0.05) and (0.3, 0.1) on a 2000 by 3000 image give a rectangle at (200,
        /// 150) sized 600 by 300. A failed lookup or an empty rectangle zooms to fit the width
        /// instead. Collapsing sets the saved zoom and center again.
        /// </summary>
        private void AdjustZoomForFormType()
        {
            if (setFormTypePanel.Expanded)
            {
                _zoomPercent = m_ViewerContainer.ImageViewer.ZoomPercent;
                _centerPosition = m_ViewerContainer.ImageViewer.CenterPosition;
                _displayRectangle = m_ViewerContainer.ImageViewer.DisplayRectangle;
                Rectangle rect = Rectangle.Empty;
                try
                {
                    PointF pt = m_ConfigData.GetIdentifierRectLocation();
                    SizeF sz = m_ConfigData.GetIdentifierRectSize();

                    rect.X = (int)(pt.X * m_ViewerContainer.ImageViewer.ImageSize.Width);
                    rect.Y = (int)(pt.Y * m_ViewerContainer.ImageViewer.ImageSize.Height);
                    rect.Width = (int)(sz.Width * m_ViewerContainer.ImageViewer.ImageSize.Width);
                    rect.Height = (int)(sz.Height * m_ViewerContainer.ImageViewer.ImageSize.Height);
                }
                catch (Exception)
                {
                    /* Fall through and zoom to fit width. */
                }

                if (rect.IsEmpty)
                    m_ViewerContainer.ZoomToFitWidth();
                else
                    m_ViewerContainer.ZoomToSrcRect(rect);
            }
            else
            {
                m_ViewerContainer.ZoomPercent = _zoomPercent;
                m_ViewerContainer.ImageViewer.CenterPosition = _centerPosition;
            }

            // Force the image viewer to redraw
            // itself after any zoom adjustments
            // because in some cases it doesn't.
            m_ViewerContainer.ImageViewer.Refresh();
        }

        private void flowLayoutPanel_SizeChanged(object sender, EventArgs e)
        {
        }

        private void lnkOnlineHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MainForm.Instance.ViewOnlineHelp();
        }

        /// <summary>
        /// Keeps the help tab as wide as the help text and gives the instructions the remaining
        /// width less 15 pixels: with a flow panel 800 wide and help 250 wide, the instructions get
        /// 535.
        /// </summary>
        private void pnlHelpText_SizeChanged(object sender, EventArgs e)
        {
            if (pnlHelpText.Visible)
            {
                this.panelAnimatedHelp.Width = pnlHelpText.Width;
                this.labelInstructions.Width = this.flowLayoutPanel.Width
                    - this.panelAnimatedHelp.Width - 15;
            }
        }

        /// <summary>
        /// Besides the designer components, it releases the status label set through StatusMessage,
        /// the jump dialog and the viewer container this control created. All of this happens only
        /// when disposing and when components exist.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                if (m_statusMessage != null)
                    m_statusMessage.Dispose();
                m_JumpToDlg.Dispose();
                m_ViewerContainer.Dispose();
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Designer layout: the help panel and section tabs sit in a split container under the
        /// instruction strip, with the form type row on top, tooltips, and the two 300 ms timers
        /// bound to this control's thread.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnterFlexDataControl));
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pnlHelpText = new System.Windows.Forms.Panel();
            this.wbHelpBox = new System.Windows.Forms.WebBrowser();
            this.lblQuestions = new System.Windows.Forms.Label();
            this.lnkOnlineHelp = new System.Windows.Forms.LinkLabel();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.imageListTabs = new System.Windows.Forms.ImageList(this.components);
            this.labelFieldHelp = new System.Windows.Forms.Label();
            this.labelInstructions = new System.Windows.Forms.Label();
            this.btnNavNext = new System.Windows.Forms.Button();
            this.cmnuMarkCellStates = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmnuMarkCellBlank = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnuMarkCellUnreadable = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.cmnuMarkRowBlank = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnuMarkRowUnreadable = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.acceptFieldValueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tableLayoutBottomPanel = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.panelAnimatedHelp = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.pictHelp = new System.Windows.Forms.PictureBox();
            this.timerFieldHelp = new System.Timers.Timer();
            this.timerImageFocus = new System.Timers.Timer();
            this.gstShortcuts = new GettingStartedTooltip();
            this.gstFormType = new GettingStartedTooltip();
            this.tableLayoutTopPanel = new System.Windows.Forms.TableLayoutPanel();
            this.lblFormType = new System.Windows.Forms.Label();
            this.lblCurrentFormType = new System.Windows.Forms.Label();
            this.btnFormType = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.setFormTypePanel = new SetFormTypePanel();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.pnlHelpText.SuspendLayout();
            this.cmnuMarkCellStates.SuspendLayout();
            this.tableLayoutBottomPanel.SuspendLayout();
            this.flowLayoutPanel.SuspendLayout();
            this.panelAnimatedHelp.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictHelp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timerFieldHelp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timerImageFocus)).BeginInit();
            this.tableLayoutTopPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer
            // 
            resources.ApplyResources(this.splitContainer, "splitContainer");
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Panel1.Controls.Add(this.tableLayoutPanel1);
            this.splitContainer.Panel2.Controls.Add(this.tabControl);
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.pnlHelpText, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblQuestions, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lnkOnlineHelp, 0, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // pnlHelpText
            // 
            resources.ApplyResources(this.pnlHelpText, "pnlHelpText");
            this.pnlHelpText.BackColor = System.Drawing.SystemColors.Info;
            this.pnlHelpText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlHelpText.Controls.Add(this.wbHelpBox);
            this.pnlHelpText.Name = "pnlHelpText";
            this.pnlHelpText.SizeChanged += new System.EventHandler(this.pnlHelpText_SizeChanged);
            // 
            // wbHelpBox
            // 
            this.wbHelpBox.AllowWebBrowserDrop = false;
            resources.ApplyResources(this.wbHelpBox, "wbHelpBox");
            this.wbHelpBox.IsWebBrowserContextMenuEnabled = false;
            this.wbHelpBox.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbHelpBox.Name = "wbHelpBox";
            this.wbHelpBox.Url = new System.Uri("about:blank", System.UriKind.Absolute);
            this.wbHelpBox.WebBrowserShortcutsEnabled = false;
            this.wbHelpBox.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.wbHelpBox_Navigating);
            // 
            // lblQuestions
            // 
            resources.ApplyResources(this.lblQuestions, "lblQuestions");
            this.lblQuestions.Name = "lblQuestions";
            // 
            // lnkOnlineHelp
            // 
            resources.ApplyResources(this.lnkOnlineHelp, "lnkOnlineHelp");
            this.lnkOnlineHelp.Name = "lnkOnlineHelp";
            this.lnkOnlineHelp.TabStop = true;
            this.lnkOnlineHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkOnlineHelp_LinkClicked);
            // 
            // tabControl
            // 
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.ImageList = this.imageListTabs;
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // imageListTabs
            // 
            this.imageListTabs.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            resources.ApplyResources(this.imageListTabs, "imageListTabs");
            this.imageListTabs.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // labelFieldHelp
            // 
            resources.ApplyResources(this.labelFieldHelp, "labelFieldHelp");
            this.labelFieldHelp.BackColor = System.Drawing.Color.Transparent;
            this.labelFieldHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelFieldHelp.Image = EnterData.Properties.Resources.CloseHelp;
            this.labelFieldHelp.Name = "labelFieldHelp";
            this.toolTip.SetToolTip(this.labelFieldHelp, resources.GetString("labelFieldHelp.ToolTip"));
            this.labelFieldHelp.Click += new System.EventHandler(this.fieldHelp_Click);
            // 
            // labelInstructions
            // 
            this.labelInstructions.AutoEllipsis = true;
            resources.ApplyResources(this.labelInstructions, "labelInstructions");
            this.labelInstructions.Name = "labelInstructions";
            this.toolTip.SetToolTip(this.labelInstructions, resources.GetString("labelInstructions.ToolTip"));
            this.labelInstructions.Paint += new System.Windows.Forms.PaintEventHandler(this.label1_Paint);
            // 
            // btnNavNext
            // 
            this.btnNavNext.BackgroundImage = EnterData.Properties.Resources.NextButtonGradient;
            resources.ApplyResources(this.btnNavNext, "btnNavNext");
            this.btnNavNext.Name = "btnNavNext";
            this.btnNavNext.UseVisualStyleBackColor = true;
            this.btnNavNext.Click += new System.EventHandler(this.btnNavNext_Click);
            // 
            // cmnuMarkCellStates
            // 
            this.cmnuMarkCellStates.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmnuMarkCellStates.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmnuMarkCellBlank,
            this.cmnuMarkCellUnreadable,
            this.toolStripSeparator14,
            this.cmnuMarkRowBlank,
            this.cmnuMarkRowUnreadable,
            this.toolStripSeparator1,
            this.acceptFieldValueToolStripMenuItem});
            this.cmnuMarkCellStates.Name = "cmnuMarkState";
            resources.ApplyResources(this.cmnuMarkCellStates, "cmnuMarkCellStates");
            // 
            // cmnuMarkCellBlank
            // 
            this.cmnuMarkCellBlank.AutoToolTip = true;
            this.cmnuMarkCellBlank.Name = "cmnuMarkCellBlank";
            resources.ApplyResources(this.cmnuMarkCellBlank, "cmnuMarkCellBlank");
            this.cmnuMarkCellBlank.Click += new System.EventHandler(this.cmnuMarkCellBlank_Click);
            // 
            // cmnuMarkCellUnreadable
            // 
            this.cmnuMarkCellUnreadable.Name = "cmnuMarkCellUnreadable";
            resources.ApplyResources(this.cmnuMarkCellUnreadable, "cmnuMarkCellUnreadable");
            this.cmnuMarkCellUnreadable.Click += new System.EventHandler(this.cmnuMarkCellUnreadable_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            resources.ApplyResources(this.toolStripSeparator14, "toolStripSeparator14");
            // 
            // cmnuMarkRowBlank
            // 
            this.cmnuMarkRowBlank.Name = "cmnuMarkRowBlank";
            resources.ApplyResources(this.cmnuMarkRowBlank, "cmnuMarkRowBlank");
            this.cmnuMarkRowBlank.Click += new System.EventHandler(this.cmnuMarkRowBlank_Click);
            // 
            // cmnuMarkRowUnreadable
            // 
            this.cmnuMarkRowUnreadable.Name = "cmnuMarkRowUnreadable";
            resources.ApplyResources(this.cmnuMarkRowUnreadable, "cmnuMarkRowUnreadable");
            this.cmnuMarkRowUnreadable.Click += new System.EventHandler(this.cmnuMarkRowUnreadable_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // acceptFieldValueToolStripMenuItem
            // 
            this.acceptFieldValueToolStripMenuItem.Name = "acceptFieldValueToolStripMenuItem";
            resources.ApplyResources(this.acceptFieldValueToolStripMenuItem, "acceptFieldValueToolStripMenuItem");
            this.acceptFieldValueToolStripMenuItem.Click += new System.EventHandler(this.overrideValidationToolStripMenuItem_Click);
            // 
            // tableLayoutBottomPanel
            // 
            resources.ApplyResources(this.tableLayoutBottomPanel, "tableLayoutBottomPanel");
            this.tableLayoutBottomPanel.Controls.Add(this.flowLayoutPanel, 0, 0);
            this.tableLayoutBottomPanel.Controls.Add(this.splitContainer, 0, 1);
            this.tableLayoutBottomPanel.Name = "tableLayoutBottomPanel";
            // 
            // flowLayoutPanel
            // 
            resources.ApplyResources(this.flowLayoutPanel, "flowLayoutPanel");
            this.flowLayoutPanel.Controls.Add(this.panelAnimatedHelp);
            this.flowLayoutPanel.Controls.Add(this.labelInstructions);
            this.flowLayoutPanel.Name = "flowLayoutPanel";
            this.flowLayoutPanel.SizeChanged += new System.EventHandler(this.flowLayoutPanel_SizeChanged);
            // 
            // panelAnimatedHelp
            // 
            this.panelAnimatedHelp.Controls.Add(this.tableLayoutPanel2);
            this.panelAnimatedHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.panelAnimatedHelp, "panelAnimatedHelp");
            this.panelAnimatedHelp.Name = "panelAnimatedHelp";
            this.panelAnimatedHelp.Paint += new System.Windows.Forms.PaintEventHandler(this.panelAnimatedHelp_Paint);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.labelFieldHelp, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.pictHelp, 0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // pictHelp
            // 
            this.pictHelp.BackColor = System.Drawing.Color.Transparent;
            this.pictHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictHelp.Image = EnterData.Properties.Resources.Help;
            resources.ApplyResources(this.pictHelp, "pictHelp");
            this.pictHelp.Name = "pictHelp";
            this.pictHelp.TabStop = false;
            this.toolTip.SetToolTip(this.pictHelp, resources.GetString("pictHelp.ToolTip"));
            this.pictHelp.Click += new System.EventHandler(this.fieldHelp_Click);
            // 
            // timerFieldHelp
            // 
            this.timerFieldHelp.Interval = 300D;
            this.timerFieldHelp.SynchronizingObject = this;
            this.timerFieldHelp.Elapsed += new System.Timers.ElapsedEventHandler(this.timerFieldHelp_Elapsed);
            // 
            // timerImageFocus
            // 
            this.timerImageFocus.Interval = 300D;
            this.timerImageFocus.SynchronizingObject = this;
            this.timerImageFocus.Elapsed += new System.Timers.ElapsedEventHandler(this.timerImageFocus_Elapsed);
            // 
            // gstShortcuts
            // 
            this.gstShortcuts.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.gstShortcuts.BorderArrowType = GettingStartedTooltip.ArrowType.Left_Bottom;
            this.gstShortcuts.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(94)))), ((int)(((byte)(73)))));
            this.gstShortcuts.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.gstShortcuts.ID = "ED1";
            resources.ApplyResources(this.gstShortcuts, "gstShortcuts");
            this.gstShortcuts.MinimumSize = new System.Drawing.Size(250, 130);
            this.gstShortcuts.Name = "gstShortcuts";
            this.gstShortcuts.OnlineHelpLink = null;
            this.gstShortcuts.RtfText = resources.GetString("gstShortcuts.RtfText");
            // 
            // gstFormType
            // 
            this.gstFormType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.gstFormType.BorderArrowType = GettingStartedTooltip.ArrowType.Top_Middle;
            this.gstFormType.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(94)))), ((int)(((byte)(73)))));
            this.gstFormType.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.gstFormType.ID = "ED3";
            resources.ApplyResources(this.gstFormType, "gstFormType");
            this.gstFormType.MinimumSize = new System.Drawing.Size(250, 130);
            this.gstFormType.Name = "gstFormType";
            this.gstFormType.OnlineHelpLink = null;
            this.gstFormType.RtfText = resources.GetString("gstFormType.RtfText");
            // 
            // tableLayoutTopPanel
            // 
            resources.ApplyResources(this.tableLayoutTopPanel, "tableLayoutTopPanel");
            this.tableLayoutTopPanel.Controls.Add(this.lblFormType, 0, 0);
            this.tableLayoutTopPanel.Controls.Add(this.lblCurrentFormType, 1, 0);
            this.tableLayoutTopPanel.Controls.Add(this.btnFormType, 2, 0);
            this.tableLayoutTopPanel.Controls.Add(this.btnNavNext, 3, 0);
            this.tableLayoutTopPanel.Name = "tableLayoutTopPanel";
            this.tableLayoutTopPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.EnterFlexData_Paint);
            // 
            // lblFormType
            // 
            resources.ApplyResources(this.lblFormType, "lblFormType");
            this.lblFormType.Name = "lblFormType";
            // 
            // lblCurrentFormType
            // 
            this.lblCurrentFormType.AutoEllipsis = true;
            resources.ApplyResources(this.lblCurrentFormType, "lblCurrentFormType");
            this.lblCurrentFormType.Name = "lblCurrentFormType";
            this.toolTip.SetToolTip(this.lblCurrentFormType, resources.GetString("lblCurrentFormType.ToolTip"));
            // 
            // btnFormType
            // 
            resources.ApplyResources(this.btnFormType, "btnFormType");
            this.btnFormType.Name = "btnFormType";
            this.toolTip.SetToolTip(this.btnFormType, resources.GetString("btnFormType.ToolTip"));
            this.btnFormType.UseVisualStyleBackColor = true;
            this.btnFormType.Click += new System.EventHandler(this.btnFormType_Click);
            // 
            // setFormTypePanel
            // 
            resources.ApplyResources(this.setFormTypePanel, "setFormTypePanel");
            this.setFormTypePanel.Animated = false;
            this.setFormTypePanel.BackColor = System.Drawing.SystemColors.Control;
            this.setFormTypePanel.BackColorCollapsed = System.Drawing.SystemColors.Control;
            this.setFormTypePanel.BackColorExpanded = System.Drawing.SystemColors.Control;
            this.setFormTypePanel.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.setFormTypePanel.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.setFormTypePanel.Expanded = false;
            this.setFormTypePanel.ForceSelection = false;
            this.setFormTypePanel.HeightCollapsed = 0;
            this.setFormTypePanel.HeightExpanded = 350;
            this.setFormTypePanel.Name = "setFormTypePanel";
            this.setFormTypePanel.RoundedBottom = true;
            this.setFormTypePanel.RoundedTop = true;
            this.setFormTypePanel.ShowBorderCollapsed = false;
            this.setFormTypePanel.ShowBorderExpanded = true;
            this.setFormTypePanel.Tag = "SetFormType.html";
            // 
            // EnterFlexDataControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gstShortcuts);
            this.Controls.Add(this.gstFormType);
            this.Controls.Add(this.setFormTypePanel);
            this.Controls.Add(this.tableLayoutTopPanel);
            this.Controls.Add(this.tableLayoutBottomPanel);
            this.Name = "EnterFlexDataControl";
            this.Tag = "EnteringData.html";
            this.Load += new System.EventHandler(this.EnterFlexDataControl_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.EnterFlexData_Paint);
            this.SizeChanged += new System.EventHandler(this.EnterFlexDataControl_SizeChanged);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.EnterFlexDataControl_KeyPress);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.EnterFlexDataControl_KeyUp);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EnterFlexDataControl_KeyDown);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.pnlHelpText.ResumeLayout(false);
            this.cmnuMarkCellStates.ResumeLayout(false);
            this.tableLayoutBottomPanel.ResumeLayout(false);
            this.flowLayoutPanel.ResumeLayout(false);
            this.panelAnimatedHelp.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictHelp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timerFieldHelp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timerImageFocus)).EndInit();
            this.tableLayoutTopPanel.ResumeLayout(false);
            this.tableLayoutTopPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
