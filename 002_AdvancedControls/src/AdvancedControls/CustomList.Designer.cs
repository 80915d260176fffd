namespace AdvancedControls
{
    partial class CustomList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomList));
            this.lbList = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // lbList
            // 
            this.lbList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lbList, "lbList");
            this.lbList.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.lbList.FormattingEnabled = true;
            this.lbList.IntegralHeight = false;
            this.lbList.Name = "lbList";
            this.lbList.TabStop = false;
            this.lbList.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lbList_MouseClick);
            this.lbList.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.lbList_DrawItem);
            this.lbList.SizeChanged += new System.EventHandler(this.lbList_SizeChanged);
            this.lbList.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.lbList_MeasureItem);
            this.lbList.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lbList_KeyPress);
            // 
            // CustomList
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lbList);
            this.Name = "CustomList";
            this.FontChanged += new System.EventHandler(this.CustomList_FontChanged);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListBox lbList;
    }
}
