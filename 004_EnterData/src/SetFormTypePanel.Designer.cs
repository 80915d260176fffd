namespace EnterData {
  partial class SetFormTypePanel {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetFormTypePanel));
      this.imageList = new System.Windows.Forms.ImageList(this.components);
      this.btnCancel = new System.Windows.Forms.Button();
      this.animationThread = new System.ComponentModel.BackgroundWorker();
      this.btnOK = new System.Windows.Forms.Button();
      this.listFormTypes = new System.Windows.Forms.ListView();
      this.colHotkey = new System.Windows.Forms.ColumnHeader();
      this.colFormType = new System.Windows.Forms.ColumnHeader();
      this.labelRecordTypes = new System.Windows.Forms.Label();
      this.pnlFormDescription = new System.Windows.Forms.Panel();
      this.wbDescription = new System.Windows.Forms.WebBrowser();
      this.listFormFields = new System.Windows.Forms.ListView();
      this.colFieldName = new System.Windows.Forms.ColumnHeader();
      this.label1 = new System.Windows.Forms.Label();
      this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
      this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
      this.pnlFormDescription.SuspendLayout();
      this.tableLayoutPanel1.SuspendLayout();
      this.tableLayoutPanel2.SuspendLayout();
      this.SuspendLayout();
      // 
      // imageList
      // 
      this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
      resources.ApplyResources(this.imageList, "imageList");
      this.imageList.TransparentColor = System.Drawing.Color.Fuchsia;
      // 
      // btnCancel
      // 
      resources.ApplyResources(this.btnCancel, "btnCancel");
      this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.UseVisualStyleBackColor = true;
      this.btnCancel.Click += new System.EventHandler(this.btnClose_Click);
      this.btnCancel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.control_PreviewKeyDown);
      // 
      // animationThread
      // 
      this.animationThread.WorkerReportsProgress = true;
      this.animationThread.DoWork += new System.ComponentModel.DoWorkEventHandler(this.animationThread_DoWork);
      this.animationThread.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.animationThread_ProgressChanged);
      this.animationThread.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.animationThread_RunWorkerCompleted);
      // 
      // btnOK
      // 
      resources.ApplyResources(this.btnOK, "btnOK");
      this.btnOK.BackgroundImage = global::EnterData.Properties.Resources.NextButtonGradient;
      this.btnOK.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btnOK.Name = "btnOK";
      this.btnOK.UseVisualStyleBackColor = true;
      this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
      this.btnOK.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.control_PreviewKeyDown);
      // 
      // listFormTypes
      // 
      this.listFormTypes.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colHotkey,
            this.colFormType});
      resources.ApplyResources(this.listFormTypes, "listFormTypes");
      this.listFormTypes.FullRowSelect = true;
      this.listFormTypes.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            ((System.Windows.Forms.ListViewGroup)(resources.GetObject("listFormTypes.Groups"))),
            ((System.Windows.Forms.ListViewGroup)(resources.GetObject("listFormTypes.Groups1")))});
      this.listFormTypes.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
      this.listFormTypes.HideSelection = false;
      this.listFormTypes.MultiSelect = false;
      this.listFormTypes.Name = "listFormTypes";
      this.listFormTypes.ShowItemToolTips = true;
      this.listFormTypes.UseCompatibleStateImageBehavior = false;
      this.listFormTypes.View = System.Windows.Forms.View.Details;
      this.listFormTypes.SelectedIndexChanged += new System.EventHandler(this.listFormTypes_SelectedIndexChanged);
      this.listFormTypes.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listFormTypes_MouseDoubleClick);
      this.listFormTypes.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.control_PreviewKeyDown);
      // 
      // colHotkey
      // 
      resources.ApplyResources(this.colHotkey, "colHotkey");
      // 
      // colFormType
      // 
      resources.ApplyResources(this.colFormType, "colFormType");
      // 
      // labelRecordTypes
      // 
      resources.ApplyResources(this.labelRecordTypes, "labelRecordTypes");
      this.tableLayoutPanel1.SetColumnSpan(this.labelRecordTypes, 3);
      this.labelRecordTypes.Name = "labelRecordTypes";
      this.labelRecordTypes.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.control_PreviewKeyDown);
      // 
      // pnlFormDescription
      // 
      this.pnlFormDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlFormDescription.Controls.Add(this.wbDescription);
      resources.ApplyResources(this.pnlFormDescription, "pnlFormDescription");
      this.pnlFormDescription.Name = "pnlFormDescription";
      // 
      // wbDescription
      // 
      this.wbDescription.AllowWebBrowserDrop = false;
      resources.ApplyResources(this.wbDescription, "wbDescription");
      this.wbDescription.IsWebBrowserContextMenuEnabled = false;
      this.wbDescription.Name = "wbDescription";
      this.wbDescription.Url = new System.Uri("about:blank", System.UriKind.Absolute);
      this.wbDescription.WebBrowserShortcutsEnabled = false;
      this.wbDescription.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.wbDescription_Navigating);
      this.wbDescription.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.control_PreviewKeyDown);
      // 
      // listFormFields
      // 
      this.listFormFields.BackColor = System.Drawing.Color.FromArgb(255, 255, 225);
      this.listFormFields.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colFieldName});
      resources.ApplyResources(this.listFormFields, "listFormFields");
      this.listFormFields.FullRowSelect = true;
      this.listFormFields.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            ((System.Windows.Forms.ListViewGroup)(resources.GetObject("listFormFields.Groups"))),
            ((System.Windows.Forms.ListViewGroup)(resources.GetObject("listFormFields.Groups1")))});
      this.listFormFields.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
      this.listFormFields.MultiSelect = false;
      this.listFormFields.Name = "listFormFields";
      this.listFormFields.ShowItemToolTips = true;
      this.listFormFields.TabStop = false;
      this.listFormFields.UseCompatibleStateImageBehavior = false;
      this.listFormFields.View = System.Windows.Forms.View.Details;
      this.listFormFields.SelectedIndexChanged += new System.EventHandler(this.listFormFields_SelectedIndexChanged);
      this.listFormFields.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.control_PreviewKeyDown);
      // 
      // colFieldName
      // 
      resources.ApplyResources(this.colFieldName, "colFieldName");
      // 
      // label1
      // 
      resources.ApplyResources(this.label1, "label1");
      this.tableLayoutPanel1.SetColumnSpan(this.label1, 3);
      this.label1.Name = "label1";
      this.label1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.control_PreviewKeyDown);
      // 
      // tableLayoutPanel1
      // 
      resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
      this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 2, 6);
      this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
      this.tableLayoutPanel1.Controls.Add(this.pnlFormDescription, 1, 4);
      this.tableLayoutPanel1.Controls.Add(this.listFormFields, 2, 4);
      this.tableLayoutPanel1.Controls.Add(this.labelRecordTypes, 0, 2);
      this.tableLayoutPanel1.Controls.Add(this.listFormTypes, 0, 4);
      this.tableLayoutPanel1.Name = "tableLayoutPanel1";
      // 
      // tableLayoutPanel2
      // 
      resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
      this.tableLayoutPanel2.Controls.Add(this.btnOK, 1, 0);
      this.tableLayoutPanel2.Controls.Add(this.btnCancel, 2, 0);
      this.tableLayoutPanel2.Name = "tableLayoutPanel2";
      // 
      // SetFormTypePanel
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.tableLayoutPanel1);
      this.Name = "SetFormTypePanel";
      this.Tag = "SetFormType.html";
      this.Load += new System.EventHandler(this.SetFormTypePanel_Load);
      this.SizeChanged += new System.EventHandler(this.SetFormTypePanel_SizeChanged);
      this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.control_PreviewKeyDown);
      this.pnlFormDescription.ResumeLayout(false);
      this.tableLayoutPanel1.ResumeLayout(false);
      this.tableLayoutPanel1.PerformLayout();
      this.tableLayoutPanel2.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    #endregion

    private System.Windows.Forms.ImageList imageList;
    private System.Windows.Forms.Button btnCancel;
    private System.ComponentModel.BackgroundWorker animationThread;
    private System.Windows.Forms.Button btnOK;
    private System.Windows.Forms.ListView listFormTypes;
    private System.Windows.Forms.ColumnHeader colFormType;
    private System.Windows.Forms.Label labelRecordTypes;
    private System.Windows.Forms.Panel pnlFormDescription;
    private System.Windows.Forms.WebBrowser wbDescription;
    private System.Windows.Forms.ListView listFormFields;
    private System.Windows.Forms.ColumnHeader colFieldName;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.ColumnHeader colHotkey;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
  }
}
