namespace AdvancedControls
{
    partial class CustomListForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomListForm));
            this.customList1 = new AdvancedControls.CustomList();
            this.SuspendLayout();
            // 
            // customList1
            // 
            this.customList1.AlternatingItemColor = System.Drawing.Color.LightGray;
            this.customList1.AlternatingMruItemColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.customList1, "customList1");
            this.customList1.DropDownList = false;
            this.customList1.ItemColor = System.Drawing.Color.White;
            this.customList1.MruItemColor = System.Drawing.Color.White;
            this.customList1.Name = "customList1";
            this.customList1.RenderNumbers = false;
            this.customList1.ShowMore = false;
            this.customList1.TabStop = false;
            this.customList1.Load += new System.EventHandler(this.customList1_Load);
            this.customList1.ItemIndexChanged += new AdvancedControls.CustomList.CustomListDelegate(this.customList1_IndexChanged);
            this.customList1.ItemSelected += new AdvancedControls.CustomList.CustomListDelegate(this.customList1_ItemSelected);
            this.customList1.SizeChanged += new System.EventHandler(this.customList1_SizeChanged);
            // 
            // CustomListForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.customList1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CustomListForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FontChanged += new System.EventHandler(this.CustomListForm_FontChanged);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CustomList customList1;
    }
}
