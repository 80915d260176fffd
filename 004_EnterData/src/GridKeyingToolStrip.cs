/*
 * A toolbar for a grid data-entry screen that turns each button click into a public event for the
 * hosting form to handle, so the strip holds no grid logic itself. Both constructors build the
 * buttons in InitializeComponent and then run WireButtonEvents, which replaces their tooltips with
 * resource strings and attaches the click handlers. Each button except the status button raises
 * its matching event with the strip as sender. The status button opens a modal frmInvalidField
 * dialog instead. The host pushes the count of fields still to review through the write-only
 * NumErrors property, which updates the status button's text and colour.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EnterData.Properties;
using KeyingToolUtilities;

namespace EnterData
{
    /// <summary>
    /// GridKeyingToolStrip
    /// </summary>
    public class GridKeyingToolStrip : ToolStrip
    {
        #region Private Fields
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStripButton btnOverride;
        private System.Windows.Forms.ToolStripButton btnCopyDown;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnAddRow;
        private System.Windows.Forms.ToolStripButton btnDeleteRow;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnNavPreviousInvalid;
        private System.Windows.Forms.ToolStripButton btnNavNextInvalid;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton btnMarkCellBlank;
        private System.Windows.Forms.ToolStripButton btnMarkCellIllegible;
        private System.Windows.Forms.ToolStripButton btnMarkRowBlank;
        private System.Windows.Forms.ToolStripButton btnMarkRowIllegible;
        private System.Windows.Forms.ToolStripButton btnAddSection;
        private System.Windows.Forms.ToolStripButton btnRemoveSection;
        private System.Windows.Forms.ToolStripButton btnStatus;
        private System.Windows.Forms.ToolStripButton btnSymbols;
        private System.Windows.Forms.ToolStripButton btnHandwriting;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnMoveRowUp;
        private System.Windows.Forms.ToolStripButton btnMoveRowDown;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        #endregion Private Fields

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="GridKeyingToolStrip"/> class.
        /// </summary>
        public GridKeyingToolStrip()
        {
            // Builds the buttons first; WireButtonEvents dereferences every button field, so it
            // would throw if it ran before this.
            InitializeComponent();

            // Must run exactly once per instance, because a second call would attach each click
            // handler again and raise every event twice per click.
            WireButtonEvents();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GridKeyingToolStrip"/> class.
        /// </summary>
        /// <param name="container">The container.</param>
        public GridKeyingToolStrip(IContainer container)
        {
            // Registers the strip with the container so that disposing the container also disposes
            // the strip; a null container throws here, before any buttons exist.
            container.Add(this);

            InitializeComponent();

            WireButtonEvents();
        }

        #endregion Constructors

        #region Public Events
        /// <summary>
        /// Each event below is raised only by its button's click handler, always with this strip as
        /// sender and EventArgs.Empty as arguments, so subscribers must read any grid state from
        /// the grid itself.
        /// </summary>
        public event EventHandler<EventArgs> OverrideClicked;

        /// <summary>
        /// Raised by btnCopyDown, not by a button named after the event.
        /// </summary>
        public event EventHandler<EventArgs> CopyCellClicked;

        public event EventHandler<EventArgs> AddRowClicked;

        public event EventHandler<EventArgs> DeleteRowClicked;

        /// <summary>
        /// Both navigation events come from the right-aligned arrow buttons that flank the status
        /// button.
        /// </summary>
        public event EventHandler<EventArgs> NavigateToNextInvalid;

        public event EventHandler<EventArgs> NavigateToPrevInvalid;

        public event EventHandler<EventArgs> MarkCellBlank;

        public event EventHandler<EventArgs> MarkCellIllegible;

        public event EventHandler<EventArgs> MarkRowBlank;

        public event EventHandler<EventArgs> MarkRowIllegible;

        public event EventHandler<EventArgs> AddSection;

        public event EventHandler<EventArgs> RemoveSection;

        public event EventHandler<EventArgs> ShowSymbols;

        public event EventHandler<EventArgs> ShowHandwriting;

        public event EventHandler<EventArgs> MoveRowUp;

        public event EventHandler<EventArgs> MoveRowDown;
        #endregion Public Events

        #region Public Properties
        /// <summary>
        /// Write-only: there is no getter, so the host must keep its own count and push every
        /// change here.
        /// </summary>
        public int NumErrors
        {
            set
            {
                // The count fills the format item of the NumInvalid resource string, replacing the
                // designer's initial status text.
                string text = string.Format(EnterData.Properties.Resources.NumInvalid, value);
                btnStatus.Text = text;
                // Any positive count highlights the button. Zero or a negative value sets
                // Color.Empty, so the button falls back to the strip's normal background.
                if (value > 0)
                {
                    btnStatus.BackColor = Color.LightSalmon;
                }
                else
                {
                    btnStatus.BackColor = Color.Empty;
                }
                // Repaints at once, so the new text and colour show even if the caller keeps the
                // UI thread busy before returning to the message loop.
                this.Refresh();
            }
        }
        #endregion Public Properties

        #region Private Methods

        /// <summary>
        /// The resource tooltips assigned here override the literal ToolTipText values set in
        /// InitializeComponent, so the shortcut hints users see come from Resources, not from the
        /// designer code.
        /// </summary>
        private void WireButtonEvents()
        {
            btnAddRow.ToolTipText = Resources.Tsb_Add_ToolTip;
            btnAddSection.ToolTipText = Resources.Tsb_AddSection_ToolTip;
            btnCopyDown.ToolTipText = Resources.Tsb_CopyDown_ToolTip;
            btnDeleteRow.ToolTipText = Resources.Tsb_Delete_ToolTip;
            btnHandwriting.ToolTipText = Resources.Tsb_Handwriting_ToolTip;
            btnMarkCellBlank.ToolTipText = Resources.Tsb_MarkCellBlank_ToolTip;
            btnMarkCellIllegible.ToolTipText = Resources.Tsb_MarkCellIllegible_ToolTip;
            btnMarkRowBlank.ToolTipText = Resources.Tsb_MarkRowBlank_ToolTip;
            btnMarkRowIllegible.ToolTipText = Resources.Tsb_MarkRowIllegible_ToolTip;
            btnNavNextInvalid.ToolTipText = Resources.Tsb_NextInvalid_ToolTip;
            btnNavPreviousInvalid.ToolTipText = Resources.Tsb_PrevInvalid_ToolTip;
            btnOverride.ToolTipText = Resources.Tsb_Override_ToolTip;
            btnRemoveSection.ToolTipText = Resources.Tsb_RemoveSection_ToolTip;
            btnStatus.ToolTipText = Resources.Tsb_Status_ToolTip;
            btnSymbols.ToolTipText = Resources.Tsb_Symbols_ToolTip;
            btnMoveRowUp.ToolTipText = Resources.Tsb_MoveRowUp_ToolTip;
            btnMoveRowDown.ToolTipText = Resources.Tsb_MoveRowDown_ToolTip;

            btnAddRow.Click += btnAddRow_Click;
            btnCopyDown.Click += btnCopyDown_Click;
            btnDeleteRow.Click += btnDeleteRow_Click;
            btnMarkCellBlank.Click += btnMarkCellBlank_Click;
            btnMarkCellIllegible.Click += btnMarkCellIllegible_Click;
            btnMarkRowBlank.Click += btnMarkRowBlank_Click;
            btnMarkRowIllegible.Click += btnMarkRowIllegible_Click;
            btnNavNextInvalid.Click += btnNavNextInvalid_Click;
            btnNavPreviousInvalid.Click += btnNavPreviousInvalid_Click;
            btnOverride.Click += btnOverride_Click;
            btnAddSection.Click += btnAddSection_Click;
            btnRemoveSection.Click += btnRemoveSection_Click;
            btnStatus.Click += btnStatus_Click;
            btnSymbols.Click += btnSymbols_Click;
            btnHandwriting.Click += btnHandwriting_Click;
            btnMoveRowUp.Click += btnMoveRowUp_Click;
            btnMoveRowDown.Click += btnMoveRowDown_Click;
        }

        /// <summary>
        /// Every raising handler follows this pattern: with no subscribers the click does nothing,
        /// and with subscribers they run synchronously on the UI thread before the click returns.
        /// </summary>
        private void btnMoveRowDown_Click(object sender, EventArgs e)
        {
            if (MoveRowDown != null)
            {
                MoveRowDown(this, EventArgs.Empty);
            }
        }

        private void btnMoveRowUp_Click(object sender, EventArgs e)
        {
            if (MoveRowUp != null)
            {
                MoveRowUp(this, EventArgs.Empty);
            }
        }

        private void btnSymbols_Click(object sender, EventArgs e)
        {
            if (ShowSymbols != null)
            {
                ShowSymbols(this, EventArgs.Empty);
            }
        }

        private void btnHandwriting_Click(object sender, EventArgs e)
        {
            if (ShowHandwriting != null)
            {
                ShowHandwriting(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Unlike the other buttons, no event is raised here. The dialog is shown modally, owned by
        /// the strip, and disposed by the using block once it closes, so each click creates a new
        /// dialog.
        /// </summary>
        private void btnStatus_Click(object sender, EventArgs e)
        {
            using (frmInvalidField frm = new frmInvalidField())
            {
                frm.ShowDialog(this);
            }
        }

        private void btnAddSection_Click(object sender, EventArgs e)
        {
            if (AddSection != null)
            {
                AddSection(this, EventArgs.Empty);
            }
        }

        private void btnRemoveSection_Click(object sender, EventArgs e)
        {
            if (RemoveSection != null)
            {
                RemoveSection(this, EventArgs.Empty);
            }
        }

        private void btnOverride_Click(object sender, EventArgs e)
        {
            if (OverrideClicked != null)
            {
                OverrideClicked(this, EventArgs.Empty);
            }
        }

        private void btnNavPreviousInvalid_Click(object sender, EventArgs e)
        {
            if (NavigateToPrevInvalid != null)
            {
                NavigateToPrevInvalid(this, EventArgs.Empty);
            }
        }

        private void btnNavNextInvalid_Click(object sender, EventArgs e)
        {
            if (NavigateToNextInvalid != null)
            {
                NavigateToNextInvalid(this, EventArgs.Empty);
            }
        }

        private void btnMarkRowIllegible_Click(object sender, EventArgs e)
        {
            if (MarkRowIllegible != null)
            {
                MarkRowIllegible(this, EventArgs.Empty);
            }
        }

        private void btnMarkRowBlank_Click(object sender, EventArgs e)
        {
            if (MarkRowBlank != null)
            {
                MarkRowBlank(this, EventArgs.Empty);
            }
        }

        private void btnMarkCellIllegible_Click(object sender, EventArgs e)
        {
            if (MarkCellIllegible != null)
            {
                MarkCellIllegible(this, EventArgs.Empty);
            }
        }

        private void btnMarkCellBlank_Click(object sender, EventArgs e)
        {
            if (MarkCellBlank != null)
            {
                MarkCellBlank(this, EventArgs.Empty);
            }
        }

        private void btnDeleteRow_Click(object sender, EventArgs e)
        {
            if (DeleteRowClicked != null)
            {
                DeleteRowClicked(this, EventArgs.Empty);
            }
        }

        private void btnCopyDown_Click(object sender, EventArgs e)
        {
            if (CopyCellClicked != null)
            {
                CopyCellClicked(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The add-row button is always enabled, unlike the delete-row button, which
        /// InitializeComponent creates disabled.
        /// </summary>
        private void btnAddRow_Click(object sender, EventArgs e)
        {
            if (AddRowClicked != null)
            {
                AddRowClicked(this, EventArgs.Empty);
            }
        }
        #endregion Private Methods

        #region Core Methods
        /// <summary>
        /// Releases unmanaged resources and performs other cleanup operations before the
        /// <see cref="Control"/> is reclaimed by garbage collection.
        /// </summary>
        /// <param name="disposing">
        /// true to release both managed and unmanaged resources; false to release only
        /// unmanaged resources.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose call (disposing is
            // true), not during finalization, and only if the container was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always called, so the base ToolStrip releases its items and window handle even when
            // components is null.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every button and separator. The order passed to Items.AddRange, not the field
        /// order, sets the order on the strip. The three items with Right alignment (next field to
        /// review, status, previous field to review) are placed against the right edge.
        /// SuspendLayout and ResumeLayout(false) batch the property changes so layout runs once
        /// rather than after each item. Delete-row starts disabled, and only code outside this
        /// class can enable it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GridKeyingToolStrip));
            this.btnOverride = new System.Windows.Forms.ToolStripButton();
            this.btnCopyDown = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAddRow = new System.Windows.Forms.ToolStripButton();
            this.btnDeleteRow = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnNavPreviousInvalid = new System.Windows.Forms.ToolStripButton();
            this.btnNavNextInvalid = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnMarkCellBlank = new System.Windows.Forms.ToolStripButton();
            this.btnMarkCellIllegible = new System.Windows.Forms.ToolStripButton();
            this.btnMarkRowBlank = new System.Windows.Forms.ToolStripButton();
            this.btnMarkRowIllegible = new System.Windows.Forms.ToolStripButton();
            this.btnAddSection = new System.Windows.Forms.ToolStripButton();
            this.btnRemoveSection = new System.Windows.Forms.ToolStripButton();
            this.btnStatus = new System.Windows.Forms.ToolStripButton();
            this.btnSymbols = new System.Windows.Forms.ToolStripButton();
            this.btnHandwriting = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnMoveRowUp = new System.Windows.Forms.ToolStripButton();
            this.btnMoveRowDown = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.SuspendLayout();
            // 
            // btnOverride
            // 
            this.btnOverride.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnOverride.Image = global::EnterData.Properties.Resources.field_accept;
            this.btnOverride.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnOverride.Name = "btnOverride";
            this.btnOverride.Size = new System.Drawing.Size(28, 22);
            this.btnOverride.Text = "toolStripButton1";
            this.btnOverride.ToolTipText = "Accept field as correct (F7)";
            // 
            // btnCopyDown
            // 
            this.btnCopyDown.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCopyDown.Image = global::EnterData.Properties.Resources.copy_cell;
            this.btnCopyDown.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCopyDown.Name = "btnCopyDown";
            this.btnCopyDown.Size = new System.Drawing.Size(28, 28);
            this.btnCopyDown.Text = "toolStripButton2";
            this.btnCopyDown.ToolTipText = "Copy field above (F3)";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnAddRow
            // 
            this.btnAddRow.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAddRow.Image = global::EnterData.Properties.Resources.row_add;
            this.btnAddRow.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddRow.Name = "btnAddRow";
            this.btnAddRow.Size = new System.Drawing.Size(28, 28);
            this.btnAddRow.Text = "toolStripButton1";
            this.btnAddRow.ToolTipText = "Add record (Ctrl+A)";
            // 
            // btnDeleteRow
            // 
            this.btnDeleteRow.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDeleteRow.Enabled = false;
            this.btnDeleteRow.Image = global::EnterData.Properties.Resources.row_delete;
            this.btnDeleteRow.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleteRow.Name = "btnDeleteRow";
            this.btnDeleteRow.Size = new System.Drawing.Size(28, 28);
            this.btnDeleteRow.Text = "toolStripButton2";
            this.btnDeleteRow.ToolTipText = "Delete record (Ctrl+D)";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 6);
            // 
            // btnNavPreviousInvalid
            // 
            this.btnNavPreviousInvalid.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnNavPreviousInvalid.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnNavPreviousInvalid.Image = global::EnterData.Properties.Resources.cell_previnvalid;
            this.btnNavPreviousInvalid.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNavPreviousInvalid.Name = "btnNavPreviousInvalid";
            this.btnNavPreviousInvalid.Size = new System.Drawing.Size(28, 28);
            this.btnNavPreviousInvalid.Text = "toolStripButton3";
            this.btnNavPreviousInvalid.ToolTipText = "Go to the last field to review (Shift+F5)";
            // 
            // btnNavNextInvalid
            // 
            this.btnNavNextInvalid.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnNavNextInvalid.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnNavNextInvalid.Image = global::EnterData.Properties.Resources.cell_nextinvalid;
            this.btnNavNextInvalid.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNavNextInvalid.Name = "btnNavNextInvalid";
            this.btnNavNextInvalid.Size = new System.Drawing.Size(28, 28);
            this.btnNavNextInvalid.Text = "toolStripButton4";
            this.btnNavNextInvalid.ToolTipText = "Go to the next field to review (F5)";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 6);
            // 
            // btnMarkCellBlank
            // 
            this.btnMarkCellBlank.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnMarkCellBlank.Image = global::EnterData.Properties.Resources.field_markblank;
            this.btnMarkCellBlank.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnMarkCellBlank.Name = "btnMarkCellBlank";
            this.btnMarkCellBlank.Size = new System.Drawing.Size(28, 22);
            this.btnMarkCellBlank.Text = "toolStripButton5";
            this.btnMarkCellBlank.ToolTipText = "Mark field blank (Ctrl+B)";
            // 
            // btnMarkCellIllegible
            // 
            this.btnMarkCellIllegible.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnMarkCellIllegible.Image = global::EnterData.Properties.Resources.field_markillegible;
            this.btnMarkCellIllegible.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnMarkCellIllegible.Name = "btnMarkCellIllegible";
            this.btnMarkCellIllegible.Size = new System.Drawing.Size(28, 28);
            this.btnMarkCellIllegible.Text = "toolStripButton6";
            this.btnMarkCellIllegible.ToolTipText = "Mark field illegible (Ctrl+I)";
            // 
            // btnMarkRowBlank
            // 
            this.btnMarkRowBlank.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnMarkRowBlank.Image = global::EnterData.Properties.Resources.row_markblank;
            this.btnMarkRowBlank.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnMarkRowBlank.Name = "btnMarkRowBlank";
            this.btnMarkRowBlank.Size = new System.Drawing.Size(28, 28);
            this.btnMarkRowBlank.Text = "toolStripButton7";
            this.btnMarkRowBlank.ToolTipText = "Mark entire record (row) blank (Ctrl+Shift+B)";
            // 
            // btnMarkRowIllegible
            // 
            this.btnMarkRowIllegible.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnMarkRowIllegible.Image = global::EnterData.Properties.Resources.row_markillegible;
            this.btnMarkRowIllegible.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnMarkRowIllegible.Name = "btnMarkRowIllegible";
            this.btnMarkRowIllegible.Size = new System.Drawing.Size(28, 28);
            this.btnMarkRowIllegible.Text = "toolStripButton8";
            this.btnMarkRowIllegible.ToolTipText = "Mark entire record (row) illegible (Ctrl+Shift+I)";
            // 
            // btnAddSection
            // 
            this.btnAddSection.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAddSection.Image = global::EnterData.Properties.Resources.section_add;
            this.btnAddSection.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddSection.Name = "btnAddSection";
            this.btnAddSection.Size = new System.Drawing.Size(28, 28);
            this.btnAddSection.Text = "toolStripButton1";
            this.btnAddSection.ToolTipText = "Add a new section following the current section";
            // 
            // btnRemoveSection
            // 
            this.btnRemoveSection.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRemoveSection.Image = global::EnterData.Properties.Resources.section_del;
            this.btnRemoveSection.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRemoveSection.Name = "btnRemoveSection";
            this.btnRemoveSection.Size = new System.Drawing.Size(28, 28);
            this.btnRemoveSection.Text = "Remove Section";
            this.btnRemoveSection.ToolTipText = "Remove the current section";
            // 
            // btnStatus
            // 
            this.btnStatus.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnStatus.AutoToolTip = false;
            this.btnStatus.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnStatus.Image = ((System.Drawing.Image)(resources.GetObject("btnStatus.Image")));
            this.btnStatus.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnStatus.Margin = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.btnStatus.Name = "btnStatus";
            this.btnStatus.Size = new System.Drawing.Size(107, 19);
            this.btnStatus.Text = "0 field(s) to review";
            this.btnStatus.ToolTipText = "Some fields must be resolved before you can continue. Click for more information." +
    "";
            // 
            // btnSymbols
            // 
            this.btnSymbols.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSymbols.Image = global::EnterData.Properties.Resources.symbols;
            this.btnSymbols.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSymbols.Name = "btnSymbols";
            this.btnSymbols.Size = new System.Drawing.Size(28, 28);
            this.btnSymbols.Text = "с";
            this.btnSymbols.ToolTipText = "Insert international characters";
            // 
            // btnHandwriting
            // 
            this.btnHandwriting.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnHandwriting.Image = global::EnterData.Properties.Resources.handwriting;
            this.btnHandwriting.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnHandwriting.Name = "btnHandwriting";
            this.btnHandwriting.Size = new System.Drawing.Size(28, 28);
            this.btnHandwriting.Text = "toolStripButton1";
            this.btnHandwriting.ToolTipText = "View sample handwriting";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 6);
            // 
            // btnMoveRowUp
            // 
            this.btnMoveRowUp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnMoveRowUp.Image = global::EnterData.Properties.Resources.row_previous;
            this.btnMoveRowUp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnMoveRowUp.Name = "btnMoveRowUp";
            this.btnMoveRowUp.Size = new System.Drawing.Size(23, 23);
            this.btnMoveRowUp.Text = "Move Row Up";
            // 
            // btnMoveRowDown
            // 
            this.btnMoveRowDown.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnMoveRowDown.Image = global::EnterData.Properties.Resources.row_next;
            this.btnMoveRowDown.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnMoveRowDown.Name = "btnMoveRowDown";
            this.btnMoveRowDown.Size = new System.Drawing.Size(23, 23);
            this.btnMoveRowDown.Text = "Move Row Down";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 6);
            // 
            // GridKeyingToolStrip
            // 
            this.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnOverride,
            this.btnMarkCellBlank,
            this.btnMarkCellIllegible,
            this.btnCopyDown,
            this.toolStripSeparator3,
            this.btnAddRow,
            this.btnDeleteRow,
            this.toolStripSeparator4,
            this.btnMoveRowUp,
            this.btnMoveRowDown,
            this.toolStripSeparator5,
            this.btnMarkRowBlank,
            this.btnMarkRowIllegible,
            this.toolStripSeparator1,
            this.btnAddSection,
            this.btnRemoveSection,
            this.toolStripSeparator2,
            this.btnSymbols,
            this.btnHandwriting,
            this.btnNavNextInvalid,
            this.btnStatus,
            this.btnNavPreviousInvalid});
            this.ResumeLayout(false);

        }

        #endregion Core Methods
    }
}
