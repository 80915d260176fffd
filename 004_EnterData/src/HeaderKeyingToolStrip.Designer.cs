namespace EnterData {
	partial class HeaderKeyingToolStrip {
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private	System.Windows.Forms.ToolStripButton btnOverride;
		private	System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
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

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HeaderKeyingToolStrip));
			this.btnOverride = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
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
			this.btnHandwriting = new System.Windows.Forms.ToolStripButton();
			this.btnSymbols = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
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
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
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
			this.btnAddSection.Text = "Add Section";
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
			this.btnRemoveSection.ToolTipText = "Remove the current section. Data in the current section will be lost.";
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
			this.btnStatus.Size = new System.Drawing.Size(101, 17);
			this.btnStatus.Text = "0 field(s) to review";
			this.btnStatus.ToolTipText = "Some fields must be resolved before you can continue.  Click for more informatio" +
    "n.";
			// 
			// btnHandwriting
			// 
			this.btnHandwriting.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnHandwriting.Image = global::EnterData.Properties.Resources.handwriting;
			this.btnHandwriting.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnHandwriting.Name = "btnHandwriting";
			this.btnHandwriting.Size = new System.Drawing.Size(23, 4);
			this.btnHandwriting.Text = "toolStripButton1";
			this.btnHandwriting.ToolTipText = "View sample handwriting";
			// 
			// btnSymbols
			// 
			this.btnSymbols.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnSymbols.Image = global::EnterData.Properties.Resources.symbols;
			this.btnSymbols.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnSymbols.Name = "btnSymbols";
			this.btnSymbols.Size = new System.Drawing.Size(23, 4);
			this.btnSymbols.Text = "toolStripButton1";
            this.btnSymbols.ToolTipText = "Insert international characters";
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 6);
			// 
			// HeaderKeyingToolStrip
			// 
			this.ImageScalingSize = new System.Drawing.Size(24, 24);
			this.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnOverride,
            this.btnMarkCellBlank,
            this.btnMarkCellIllegible,
            this.toolStripSeparator4,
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

		#endregion
	}
}
