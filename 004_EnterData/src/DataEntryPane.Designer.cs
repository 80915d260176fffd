using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using AdvancedControls;
using KeyingToolUtilities;
using KTDataManager;
using JalraBex;
using ObvaLio;
using System.Windows.Forms.VisualStyles;
using System.ComponentModel;
namespace EnterData
{
    public partial class DataEntryPane : UserControl
    {
        /// <summary>
        /// Static, so shared by every DataEntryPane instance.
        /// </summary>
        private static double s_focusSyncPoint = 0;
        private static object s_lockFocusRectObject = new object();
        private static object s_lockValidatorObject = new object();
        private static double s_validateSyncPoint = 0;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Runs only on explicit disposal. InitializeComponent always creates components, so
            // this is skipped only if that never ran.
            if (disposing && (components != null))
            {
                if (this.dgDetail != null)
                {
                    dgDetail.Dispose();
                }
                if (this.dgHeaderFields != null)
                {
                    dgHeaderFields.Dispose();
                }
                if (m_statusMessage != null)
                {
                    m_statusMessage.Dispose();
                }
                if (WantNewSection != null)
                {
                    // Reads the event's backing field, which holds the whole invocation list, so
                    // subtracting it detaches every subscriber at once. The field name must equal
                    // the event name, or GetField returns null and this throws.
                    EventHandler<EventArgs> wantNewSection = typeof(DataEntryPane).GetField("WantNewSection", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(this) as EventHandler<EventArgs>;
                    WantNewSection -= wantNewSection;
                }
                if (RemoveCurrentSection != null)
                {
                    EventHandler<EventArgs> removeCurrentSection = typeof(DataEntryPane).GetField("RemoveCurrentSection", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(this) as EventHandler<EventArgs>;
                    RemoveCurrentSection -= removeCurrentSection;
                }
                if (CellEntered != null)
                {
                    EventHandler<EventArgs> cellEntered = typeof(DataEntryPane).GetField("CellEntered", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(this) as EventHandler<EventArgs>;
                    CellEntered -= cellEntered;
                }

                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataEntryPane));
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgHeaderFields = new AdvancedControls.AdvancedDataGridView();
            this.dgDetail = new AdvancedControls.AdvancedDataGridView();
            this.headerKeyingToolStrip = new EnterData.HeaderKeyingToolStrip(this.components);
            this.gridKeyingToolStrip = new EnterData.GridKeyingToolStrip(this.components);
            this.timerHideRects = new System.Timers.Timer();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgHeaderFields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timerHideRects)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.panel1);
            resources.ApplyResources(this.toolStripContainer1.ContentPanel, "toolStripContainer1.ContentPanel");
            resources.ApplyResources(this.toolStripContainer1, "toolStripContainer1");
            this.toolStripContainer1.Name = "toolStripContainer1";
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.gridKeyingToolStrip);
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.headerKeyingToolStrip);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dgHeaderFields);
            this.panel1.Controls.Add(this.dgDetail);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // dgHeaderFields
            // 
            this.dgHeaderFields.AllowUserToAddRows = false;
            this.dgHeaderFields.AuditAcceptFieldKey = System.Windows.Forms.Keys.M;
            this.dgHeaderFields.AuditAcceptRowKey = System.Windows.Forms.Keys.R;
            this.dgHeaderFields.AuditRejectFieldKey = System.Windows.Forms.Keys.X;
            this.dgHeaderFields.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dgHeaderFields.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgHeaderFields.CorrectionColor = System.Drawing.Color.Plum;
            resources.ApplyResources(this.dgHeaderFields, "dgHeaderFields");
            this.dgHeaderFields.FailColor = System.Drawing.Color.Plum;
            this.dgHeaderFields.GridEditMode = AdvancedControls.GridEditMode.EditOnKeystrokeOrF2;
            this.dgHeaderFields.HilightNewRows = false;
            this.dgHeaderFields.InvalidColor = System.Drawing.Color.LightSalmon;
            this.dgHeaderFields.Name = "dgHeaderFields";
            this.dgHeaderFields.OverrideColor = System.Drawing.Color.PaleGreen;
            this.dgHeaderFields.PassColor = System.Drawing.Color.PaleGoldenrod;
            this.dgHeaderFields.Subdued = false;
            this.dgHeaderFields.TabMode = true;
            this.dgHeaderFields.Validator = null;
            this.dgHeaderFields.ValidColor = System.Drawing.Color.White;
            this.dgHeaderFields.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgHeaderFields_CellValueChanged);
            this.dgHeaderFields.AuditStateChanged += new AdvancedControls.AdvancedDataGridView.CellEventDelegate(this.dgHeaderFields_AuditStateChanged);
            this.dgHeaderFields.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgHeaderFields_CellLeave);
            this.dgHeaderFields.Enter += new System.EventHandler(this.dgHeaderFields_Enter);
            this.dgHeaderFields.ColumnHeadersHeightChanged += new System.EventHandler(this.dgHeaderFields_ColumnHeadersHeightChanged);
            this.dgHeaderFields.SizeChanged += new System.EventHandler(this.dgHeaderFields_ColumnHeadersHeightChanged);
            this.dgHeaderFields.RowHeightChanged += new System.Windows.Forms.DataGridViewRowEventHandler(this.dgHeaderFields_RowHeightChanged);
            this.dgHeaderFields.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgDetail_CellEndEdit);
            this.dgHeaderFields.NavigateToNextFormControl += new AdvancedControls.AdvancedDataGridView.StandardEvent(this.dgHeaderFields_NavigateToNextFormControl);
            this.dgHeaderFields.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgHeaderFields_EditingControlShowing);
            this.dgHeaderFields.CurrentCellChanged += new System.EventHandler(this.dgHeaderFields_CurrentCellChanged);
            this.dgHeaderFields.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgHeaderFields_CellEnter);
            this.dgHeaderFields.ClearCell += new AdvancedControls.AdvancedDataGridView.CellEventDelegate(this.dgHeaderFields_ClearCell);
            this.dgHeaderFields.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgHeaderFields_KeyDown);
            this.dgHeaderFields.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgHeaderFields_KeyUp);
            // 
            // dgDetail
            // 
            this.dgDetail.AllowUserToAddRows = false;
            this.dgDetail.AllowUserToDeleteRows = false;
            this.dgDetail.AllowUserToOrderColumns = true;
            resources.ApplyResources(this.dgDetail, "dgDetail");
            this.dgDetail.AuditAcceptFieldKey = System.Windows.Forms.Keys.M;
            this.dgDetail.AuditAcceptRowKey = System.Windows.Forms.Keys.R;
            this.dgDetail.AuditRejectFieldKey = System.Windows.Forms.Keys.X;
            this.dgDetail.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dgDetail.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgDetail.CorrectionColor = System.Drawing.Color.Plum;
            this.dgDetail.FailColor = System.Drawing.Color.Plum;
            this.dgDetail.GridEditMode = AdvancedControls.GridEditMode.EditOnKeystrokeOrF2;
            this.dgDetail.HilightNewRows = false;
            this.dgDetail.InvalidColor = System.Drawing.Color.LightSalmon;
            this.dgDetail.Name = "dgDetail";
            this.dgDetail.OverrideColor = System.Drawing.Color.PaleGreen;
            this.dgDetail.PassColor = System.Drawing.Color.PaleGoldenrod;
            this.dgDetail.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgDetail.Subdued = false;
            this.dgDetail.TabMode = true;
            this.dgDetail.Validator = null;
            this.dgDetail.ValidColor = System.Drawing.Color.White;
            this.dgDetail.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgDetail_CellValueChanged);
            this.dgDetail.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgDetail_CellBeginEdit);
            this.dgDetail.AuditStateChanged += new AdvancedControls.AdvancedDataGridView.CellEventDelegate(this.dgDetail_AuditStateChanged);
            this.dgDetail.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgDetail_CellLeave);
            this.dgDetail.Enter += new System.EventHandler(this.dgDetail_Enter);
            this.dgDetail.ColumnDisplayIndexChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgDetail_ColumnDisplayIndexChanged);
            this.dgDetail.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgDetail_CellEndEdit);
            this.dgDetail.NavigateToNextFormControl += new AdvancedControls.AdvancedDataGridView.StandardEvent(this.dgDetail_NavigateToNextFormControl);
            this.dgDetail.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgDetail_EditingControlShowing);
            this.dgDetail.CurrentCellChanged += new System.EventHandler(this.dgDetail_CurrentCellChanged);
            this.dgDetail.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgDetail_CellEnter);
            this.dgDetail.ClearCell += new AdvancedControls.AdvancedDataGridView.CellEventDelegate(this.dgDetail_ClearCell);
            this.dgDetail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgDetail_KeyDown);
            this.dgDetail.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgDetail_KeyUp);
            this.dgDetail.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgDetail_ColumnWidthChanged);
            // 
            // headerKeyingToolStrip
            // 
            resources.ApplyResources(this.headerKeyingToolStrip, "headerKeyingToolStrip");
            this.headerKeyingToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.headerKeyingToolStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.headerKeyingToolStrip.Name = "headerKeyingToolStrip";
            this.headerKeyingToolStrip.Stretch = true;
            this.headerKeyingToolStrip.NavigateToNextInvalid += new System.EventHandler<System.EventArgs>(this.headerKeyingToolStrip_NavigateToNextInvalid);
            this.headerKeyingToolStrip.RemoveSection += new System.EventHandler<System.EventArgs>(this.headerKeyingToolStrip_RemoveSection);
            this.headerKeyingToolStrip.AddSection += new System.EventHandler<System.EventArgs>(this.headerKeyingToolStrip_AddSection);
            this.headerKeyingToolStrip.MarkCellIllegible += new System.EventHandler<System.EventArgs>(this.headerKeyingToolStrip_MarkCellIllegible);
            this.headerKeyingToolStrip.OverrideClicked += new System.EventHandler<System.EventArgs>(this.headerKeyingToolStrip_OverrideClicked);
            this.headerKeyingToolStrip.ShowHandwriting += new System.EventHandler<System.EventArgs>(this.headerKeyingToolStrip_ShowHandwriting);
            this.headerKeyingToolStrip.NavigateToPrevInvalid += new System.EventHandler<System.EventArgs>(this.headerKeyingToolStrip_NavigateToPrevInvalid);
            this.headerKeyingToolStrip.MarkRowIllegible += new System.EventHandler<System.EventArgs>(this.headerKeyingToolStrip_MarkRowIllegible);
            this.headerKeyingToolStrip.MarkCellBlank += new System.EventHandler<System.EventArgs>(this.headerKeyingToolStrip_MarkCellBlank);
            this.headerKeyingToolStrip.MarkRowBlank += new System.EventHandler<System.EventArgs>(this.headerKeyingToolStrip_MarkRowBlank);
            this.headerKeyingToolStrip.ShowSymbols += new System.EventHandler<System.EventArgs>(this.headerKeyingToolStrip_ShowSymbols);
            // 
            // gridKeyingToolStrip
            // 
            resources.ApplyResources(this.gridKeyingToolStrip, "gridKeyingToolStrip");
            this.gridKeyingToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.gridKeyingToolStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.gridKeyingToolStrip.Name = "gridKeyingToolStrip";
            this.gridKeyingToolStrip.Stretch = true;
            this.gridKeyingToolStrip.NavigateToPrevInvalid += new System.EventHandler<System.EventArgs>(this.gridKeyingToolStrip_NavigateToPrevInvalid);
            this.gridKeyingToolStrip.MoveRowUp += new System.EventHandler<System.EventArgs>(this.gridKeyingToolStrip_MoveRowUp);
            this.gridKeyingToolStrip.CopyCellClicked += new System.EventHandler<System.EventArgs>(this.gridKeyingToolStrip_CopyCellClicked);
            this.gridKeyingToolStrip.AddRowClicked += new System.EventHandler<System.EventArgs>(this.gridKeyingToolStrip_AddRowClicked);
            this.gridKeyingToolStrip.NavigateToNextInvalid += new System.EventHandler<System.EventArgs>(this.gridKeyingToolStrip_NavigateToNextInvalid);
            this.gridKeyingToolStrip.MoveRowDown += new System.EventHandler<System.EventArgs>(this.gridKeyingToolStrip_MoveRowDown);
            this.gridKeyingToolStrip.ShowHandwriting += new System.EventHandler<System.EventArgs>(this.gridKeyingToolStrip_ShowHandwriting);
            this.gridKeyingToolStrip.OverrideClicked += new System.EventHandler<System.EventArgs>(this.gridKeyingToolStrip_OverrideClicked);
            this.gridKeyingToolStrip.ShowSymbols += new System.EventHandler<System.EventArgs>(this.gridKeyingToolStrip_ShowSymbols);
            this.gridKeyingToolStrip.MarkRowBlank += new System.EventHandler<System.EventArgs>(this.gridKeyingToolStrip_MarkRowBlank);
            this.gridKeyingToolStrip.MarkCellBlank += new System.EventHandler<System.EventArgs>(this.gridKeyingToolStrip_MarkCellBlank);
            this.gridKeyingToolStrip.AddSection += new System.EventHandler<System.EventArgs>(this.gridKeyingToolStrip_AddSection);
            this.gridKeyingToolStrip.MarkCellIllegible += new System.EventHandler<System.EventArgs>(this.gridKeyingToolStrip_MarkCellIllegible);
            this.gridKeyingToolStrip.DeleteRowClicked += new System.EventHandler<System.EventArgs>(this.gridKeyingToolStrip_DeleteRowClicked);
            this.gridKeyingToolStrip.MarkRowIllegible += new System.EventHandler<System.EventArgs>(this.gridKeyingToolStrip_MarkRowIllegible);
            this.gridKeyingToolStrip.RemoveSection += new System.EventHandler<System.EventArgs>(this.gridKeyingToolStrip_RemoveSection);
            // 
            // timerHideRects
            // 
            this.timerHideRects.Interval = 2000D;
            this.timerHideRects.SynchronizingObject = this;
            this.timerHideRects.Elapsed += new System.Timers.ElapsedEventHandler(this.timerHideRects_Elapsed);

            // 
            // DataEntryPane
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.toolStripContainer1);
            this.Name = "DataEntryPane";
            this.Tag = "EnteringData.html";
            this.Load += new System.EventHandler(this.DataEntryPane_Load);
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgHeaderFields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timerHideRects)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Holds one cell's value with its validation and marked state. As a struct, it is copied
        /// on assignment.
        /// </summary>
        private struct VirtualAdvancedEntryCell
        {
            public string Value;
            public ValidationState CellState;
            public MarkedState MarkedState;

            public VirtualAdvancedEntryCell(string value, ValidationState cellState, MarkedState markedState)
            {
                this.Value = value;
                this.CellState = cellState;
                this.MarkedState = markedState;
            }
        }

    }
}
