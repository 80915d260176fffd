namespace AdornedViewerContainer
{
    partial class Rulers
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ContextMenuStrip cornerButtonMenu;
        private System.Windows.Forms.ToolStripMenuItem itemDelete;
        private System.Windows.Forms.ToolStripMenuItem itemAutoGuide;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdornedViewerContainer.Rulers));
            this.cornerButtonMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.itemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.itemAutoGuide = new System.Windows.Forms.ToolStripMenuItem();
            this.cornerButtonMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // cornerButtonMenu
            // 
            this.cornerButtonMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itemDelete,
            this.itemAutoGuide});
            this.cornerButtonMenu.Name = "cornerButtonMenu";
            resources.ApplyResources(this.cornerButtonMenu, "cornerButtonMenu");
            this.cornerButtonMenu.Opening += new System.ComponentModel.CancelEventHandler(this.cornerButtonMenu_Opening);
            // 
            // itemDelete
            // 
            this.itemDelete.Name = "itemDelete";
            resources.ApplyResources(this.itemDelete, "itemDelete");
            this.itemDelete.Click += new System.EventHandler(this.itemDelete_Click);
            // 
            // itemAutoGuide
            // 
            this.itemAutoGuide.CheckOnClick = true;
            this.itemAutoGuide.Name = "itemAutoGuide";
            resources.ApplyResources(this.itemAutoGuide, "itemAutoGuide");
            // 
            // Rulers
            // 
            this.BackColor = System.Drawing.SystemColors.Control;
            this.VisibleChanged += new System.EventHandler(this.Rulers_VisibleChanged);
            this.Resize += new System.EventHandler(this.Rulers_Resize_1);
            this.cornerButtonMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
